/*
 * Validates one electronic fiscal document held in AV24SDTEnvioCFE_CFE. It also builds
 * AV50SDTCFEItensValoresTotais, the structure of items, retentions and global discounts that
 * pnuc139 checks against the declared totals. S111 first copies data into that structure and, when
 * AV97isCamposValidar is set, passes every field name and text value through S121; it then runs a
 * long chain of rule checks. A failing check puts a code in AV23ErrorCode and a message in
 * AV22ErrorDsc, usually pcfe025's text for that code with field names chosen by Cfeorigem, and
 * then calls S151. After every subroutine call, a set returnInSub ends S111 at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class pcfe007 : GXProcedure
	{
		/// <summary>
		/// Works in a fixed order: build the comparison structure, register fields, run S131 and
		/// S141, then check rules. The order matters because pnuc139, called in the middle, reads
		/// the collections filled in the first half. Many flags are read here but never assigned
		/// here, including AV44isRemito, AV72isFactura, AV76isNotaCredito, AV99isOffline and
		/// AV197CFESecretoProfesional, so they must already describe the document before S111 is
		/// called. The method returns nothing; its outcome is the error fields, the built
		/// structure, and whatever S151 and the other subroutines do with them.
		/// </summary>
		protected void S111( )
		{
			// The field-entry collection is emptied first, so each call starts from an empty list
			// whatever an earlier document left in it.
			AV20SDT_Campos_CFE.Clear();
			// A new structure is created on every call and its item and discount collections are
			// cleared. This way entries from an earlier document cannot be mixed into the data
			// later handed to pnuc139.
			AV50SDTCFEItensValoresTotais = new SdtSDTCFEItensValoresTotais(context);
			AV50SDTCFEItensValoresTotais.gxTpr_Itens.Clear();
			AV50SDTCFEItensValoresTotais.gxTpr_Descadi.Clear();
			// Header values are copied before any loop: the V15 validation flag, the document
			// type, the gross-amount indicator Cfemntbruto, and Cfeorigem. Cfeorigem is also what
			// later checks use to choose between CBD field names and tag names in their messages.
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Empvalidardadosv15 = AV82EmpValidarDadosV15;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfetipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfemntbruto = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfeorigem = AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem;
			// Totmntivaotra is copied twice, here at the top level and again into Valida.Totais
			// further down. The two copies always start equal.
			AV50SDTCFEItensValoresTotais.gxTpr_Cfetotivaoutra = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
			// Each Totales amount is mirrored into Valida.Totais under its own property name.
			// These copies are the declared totals that pnuc139 receives, so a total left uncopied
			// would reach it as the property's default value.
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaogravado = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntexportacao = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntimppercebido = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivasuspenso = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaminima = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivabasica = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntivaoutra = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxminima = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivataxbasica = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaminima = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivabasica = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotivaoutra = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotal = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmnttotretido = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntnaofaturavel = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntpagar = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
			// The credit-fiscal total is the last amount copied; pnuc139 reports on it under its
			// own error code further down.
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntcreditofiscal = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
			// Field registration runs only when AV97isCamposValidar is true. Each step writes a
			// field name into Cfecampo and its text form into Cfecampovalor of the shared
			// AV21SDT_Campos_CFE_Item, then calls S121 with no arguments. The shared item is
			// therefore the only way the pair reaches S121, and both properties must be set before
			// the call. If S121 sets returnInSub, S111 stops at that field.
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmpCodigo";
				// Numbers become text through StringUtil.Str(value, length, decimals) followed by
				// Trim, which removes the padding. For example, an EmpCodigo of 42 formatted to 10
				// places is right-aligned with spaces and registered as "42".
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV81EmpCodigo), 10, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFETipoCFE";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), 3, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFchEmis";
				// Dates go through localUtil.DToC with the "/" separator and are trimmed, so date
				// fields are registered as text and not as date values.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/"));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPeriodoDesde";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde, 2, "/"));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPeriodoHasta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta, 2, "/"));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEMntBruto";
				// One-digit indicators such as Cfemntbruto use width 1 with no decimals. A value
				// outside one digit would not fit that width, so the width on each line reflects
				// the size that field is expected to have.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFmaPago";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago), 1, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFchVenc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc, 2, "/"));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFETipoTraslado";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEAdenda";
				// Text fields are only trimmed. A value made of spaces alone is therefore
				// registered as an empty string and not as blanks.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEEfectivo";
				// Amounts use 18 positions and 2 decimals, so a Cfeefectivo of 1500.5 is
				// registered as "1500.50". Weight and exchange below follow the same pattern.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPesoTotal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFECambio";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEIdCompra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpClaVenta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpModVenta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpViaTransporte";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte), 1, 0));
				S121 ();
				if (returnInSub) return;
				// From here the registration walks the emitter, receptor, goods-owner and totals
				// groups in turn, with one S121 call per field and the same trimming rules as
				// above.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiComercial";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiGiroEmis";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiTelefono";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiCorreoEmisor";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiSucursal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpTipoDocRecep";
				// The receptor document type is a code of up to two digits; its number itself is
				// registered as trimmed text a few steps later.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpTipoDocDscRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCodPaisRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDocRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpRznSocRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDirRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCiudadRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDeptoRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCP";
				// The postal code is formatted to 5 digits with no decimals, so a value of 11200
				// is registered as "11200".
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp), 5, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCorreoRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpInfAdiRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDirPaisRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDstEntregaRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpEmlArchivos";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos), 1, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmTipDocumento";
				// The goods-owner group is registered whether or not the document is a remito.
				// Whether that group may be filled at all is decided later by the 752 check.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmNroDocumento";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmTipDocDsc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmRznSocial";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmCodPais";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotTpoMoneda";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda);
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotTpoCambio";
				// The exchange rate keeps three decimals in 8 positions, unlike the two-decimal
				// amounts. A rate of 39.5 is registered as "39.500".
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio, 8, 3));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNoGrv";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntExpoyAsim";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntImpuestoPerc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVaenSusp";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIvaTasaMin";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIVAOtra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotIVATasaMin";
				// The two VAT rates are registered as whole numbers of up to two digits with no
				// decimals, while the VAT amounts after them keep two decimals.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica), 2, 0));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVATasaMin";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVAOtra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntTotal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntTotRetenido";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMontoNF";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf, 18, 2));
				S121 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntPagar";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar, 18, 2));
				S121 ();
				if (returnInSub) return;
			}
			// Total-level retentions are numbered from 1 by AV67RetPercSeq and walked with a
			// 1-based index, since Item() is 1-based. With an empty collection the body never runs
			// and no RetPerc entries are added. The counter is a short, so its value stays
			// meaningful only for fewer than 32768 entries.
			AV67RetPercSeq = 0;
			AV216GXV1 = 1;
			while ( AV216GXV1 <= AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
			{
				AV65SDTEnvioCFE_RetencPercep_Item = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV216GXV1));
				AV67RetPercSeq = (short)(AV67RetPercSeq+1);
				AV66SDTCFEItensValoresTotais_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
				// The sequence stored in the structure is the position in this loop, not a value
				// taken from the input.
				AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercseq = AV67RetPercSeq;
				AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retperccodigo = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
				// StringSearch returns the 1-based position of "2181" in the trimmed code, so only
				// codes that start with it take the credit-fiscal value. For example, " 2181 "
				// trims to "2181" and matches at 1, while "12181" matches at 2 and falls through
				// to the retention value.
				if ( StringUtil.StringSearch( StringUtil.Trim( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret), "2181", 1) == 1 )
				{
					AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercval = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal;
				}
				else
				{
					AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercval = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc;
				}
				// The entry is added with index 0, which appends it, so RetPerc keeps the input
				// order.
				AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Retperc.Add(AV66SDTCFEItensValoresTotais_RetPerc, 0);
				// The three fields of each retention are registered inside the loop, so they
				// appear right after that retention is added to the structure.
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercCodRet";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercValRetPerc";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc, 18, 2));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercValCreditoFiscal";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal, 18, 2));
					S121 ();
					if (returnInSub) return;
				}
				AV216GXV1 = (int)(AV216GXV1+1);
			}
			// After the loop, the number of total-level retentions is registered under its own
			// group name with 9 digits. With no retentions this registers "0".
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetencPercepTotItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count), 9, 0));
				S121 ();
				if (returnInSub) return;
			}
			// Each detail line becomes one ItensItem numbered by AV64CFEIteSeq from 1. The new
			// object's retention list is cleared before anything is added to it.
			AV64CFEIteSeq = 0;
			AV217GXV2 = 1;
			while ( AV217GXV2 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV217GXV2));
				AV64CFEIteSeq = (short)(AV64CFEIteSeq+1);
				AV63SDTCFEItensValoresTotais_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Itensretperc.Clear();
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteseq = AV64CFEIteSeq;
				// Detail values are copied one to one into the item under the structure's own
				// property names. Billing indicator, quantity, price, discount, surcharge,
				// other-rate values and line amount are all carried over for pnuc139.
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteindfaturacao = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteageresponsavel = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitenome = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitequantidade = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteunimedida = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitevalunitario = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitepercdesconto = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitevaldesconto = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitepercadicional = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargopct;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitevaladicional = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargomnt;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteouttaxa = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteotratasa;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteoutvalor = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteotravalor;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeitevalitem = AV56SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem;
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteimesi = AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteimesi;
				// The per-line field registration again depends on AV97isCamposValidar. The item
				// structure above is filled whether or not the flag is set.
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteIndFact";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact), 2, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteIndAgenteResp";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteNomItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDscItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCantidad";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad, 18, 3));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteUniMed";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "ItePrecioUnitario";
					// The unit price keeps six decimals, while percentages use 7 positions with 3
					// decimals. So 12.5 as a discount percentage is registered as "12.500".
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario, 18, 6));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDescuentoPct";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct, 7, 3));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDescuentoMonto";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto, 18, 2));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRecargoPct";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargopct, 7, 3));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRecargoMnt";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargomnt, 18, 2));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteMontoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem, 18, 2));
					S121 ();
					if (returnInSub) return;
					// Item codes, sub-discounts and sub-surcharges are visited only for
					// registration. Each loop registers its pairs of fields and then the count of
					// entries for that line.
					AV83CFEIteCodSeq = 0;
					AV218GXV3 = 1;
					while ( AV218GXV3 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
					{
						AV62SDTEnvioCFE_Detale_Item_CodItem = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV218GXV3));
						AV83CFEIteCodSeq = (short)(AV83CFEIteCodSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCodiTpoCod";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod);
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCodiCod";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod);
						S121 ();
						if (returnInSub) return;
						AV218GXV3 = (int)(AV218GXV3+1);
					}
					// The code count is registered after the codes themselves, so a line with no
					// codes registers only "0" under CodItemItem.
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CodItemItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count), 9, 0));
					S121 ();
					if (returnInSub) return;
					AV85CFEIteSubDescSeq = 0;
					AV219GXV4 = 1;
					while ( AV219GXV4 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
					{
						AV61SDTEnvioCFE_Detale_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV219GXV4));
						AV85CFEIteSubDescSeq = (short)(AV85CFEIteSubDescSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescDescTipo";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV61SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdesctipo), 1, 0));
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescDescVal";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV61SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdescval, 18, 2));
						S121 ();
						if (returnInSub) return;
						AV219GXV4 = (int)(AV219GXV4+1);
					}
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescuentoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count), 9, 0));
					S121 ();
					if (returnInSub) return;
					AV86CFEIteSubAdiSeq = 0;
					AV220GXV5 = 1;
					while ( AV220GXV5 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
					{
						AV60SDTEnvioCFE_Detale_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV220GXV5));
						AV86CFEIteSubAdiSeq = (short)(AV86CFEIteSubAdiSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecaRecargoTipo";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV60SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargotipo), 1, 0));
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecaRecargoVal";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV60SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargoval, 18, 2));
						S121 ();
						if (returnInSub) return;
						AV220GXV5 = (int)(AV220GXV5+1);
					}
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecargoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count), 9, 0));
					S121 ();
					if (returnInSub) return;
				}
				// A line's retentions are collected outside the AV97isCamposValidar test, so
				// pnuc139 always receives them. Only their field registration depends on the flag.
				AV58CFEIteRetPercSeq = 0;
				AV221GXV6 = 1;
				while ( AV221GXV6 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
				{
					AV57SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV221GXV6));
					AV58CFEIteRetPercSeq = (short)(AV58CFEIteRetPercSeq+1);
					// Each line retention gets its own sequence counted from 1 within that line,
					// together with its code and retained value.
					AV59SDTCFEItensValoresTotais_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretpercseq = AV58CFEIteRetPercSeq;
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret;
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
					AV63SDTCFEItensValoresTotais_Itens.gxTpr_Itensretperc.Add(AV59SDTCFEItensValoresTotais_Itens_RetPerc, 0);
					if ( AV97isCamposValidar )
					{
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercCodRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret);
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercDscRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercdscret);
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercTasa";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperctasa, 7, 3));
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercMntSujetoaRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret, 18, 2));
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercValRetPerc";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc, 18, 2));
						S121 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPerc";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperc);
						S121 ();
						if (returnInSub) return;
					}
					AV221GXV6 = (int)(AV221GXV6+1);
				}
				// The per-line retention count is registered after the loop; a line with no
				// retentions registers "0".
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetencPercepItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count), 9, 0));
					S121 ();
					if (returnInSub) return;
				}
				// The item is appended only after its retentions are attached. Because items are
				// appended in input order, each item's position in Itens equals its AV64CFEIteSeq.
				AV50SDTCFEItensValoresTotais.gxTpr_Itens.Add(AV63SDTCFEItensValoresTotais_Itens, 0);
				AV217GXV2 = (int)(AV217GXV2+1);
			}
			// Subtotal lines feed no structure. When AV97isCamposValidar is false, the loop still
			// walks them but leaves everything unchanged.
			AV222GXV7 = 1;
			while ( AV222GXV7 <= AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
			{
				AV55SDTEnvioCFE_SubTotInfo_Item = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV222GXV7));
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotNroSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotnrosti), 2, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotGlosaSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotglosasti);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotOrdenSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotordensti), 2, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotValSubtotSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotvalsubtotsti, 18, 2));
					S121 ();
					if (returnInSub) return;
				}
				AV222GXV7 = (int)(AV222GXV7+1);
			}
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "STIItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count), 9, 0));
				S121 ();
				if (returnInSub) return;
			}
			// Global discounts and surcharges are always copied into Descadi. Unlike items and
			// retentions, their sequence comes from the input line number Dscrcgnrolindr rather
			// than a counter, so gaps or repeated numbers in the input reach pnuc139 as they are.
			AV223GXV8 = 1;
			while ( AV223GXV8 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
			{
				AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV223GXV8));
				AV88SDTCFEItensValoresTotais_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescadiseq = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgnrolindr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescaditipmovimento = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescaditipo = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescadicodigo = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescadidescricao = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescadivalor = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr;
				AV88SDTCFEItensValoresTotais_DescAdi.gxTpr_Cfedescadiindfaturacao = AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr;
				AV50SDTCFEItensValoresTotais.gxTpr_Descadi.Add(AV88SDTCFEItensValoresTotais_DescAdi, 0);
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgNroLinDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgnrolindr), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgTpoMovDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgTpoDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr), 1, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgCodDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgGlosaDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgValorDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr, 18, 2));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgIndFactDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr), 2, 0));
					S121 ();
					if (returnInSub) return;
				}
				AV223GXV8 = (int)(AV223GXV8+1);
			}
			// The global-discount count, the payment methods and the references are registered
			// only inside this block. Payments and references do not feed the structure at all.
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DRGItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count), 9, 0));
				S121 ();
				if (returnInSub) return;
				AV224GXV9 = 1;
				while ( AV224GXV9 <= AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
				{
					AV52SDTEnvioCFE_MediosPago_Item = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV224GXV9));
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagNroLinMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagCodMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagGlosaMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagOrdenMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp), 2, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagValorPago";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago, 18, 2));
					S121 ();
					if (returnInSub) return;
					AV224GXV9 = (int)(AV224GXV9+1);
				}
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedioPagoItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Count), 9, 0));
				S121 ();
				if (returnInSub) return;
				AV225GXV10 = 1;
				while ( AV225GXV10 <= AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
				{
					AV53SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV225GXV10));
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefNroLinRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefIndGlobal";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal), 1, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefTpoDocRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref), 3, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefSerie";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refserie);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefNroCFERef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef), 7, 0));
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefRazonRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref);
					S121 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefFechaCFEref";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef, 2, "/"));
					S121 ();
					if (returnInSub) return;
					AV225GXV10 = (int)(AV225GXV10+1);
				}
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "ReferenciaItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count), 9, 0));
				S121 ();
				if (returnInSub) return;
			}
			// The error flag is cleared before S131. The error code and texts are then reset
			// between S131 and S141, so S141 always starts with code 0 and empty texts, whatever
			// S131 left there.
			AV104isErro = false;
			S131 ();
			if (returnInSub) return;
			AV23ErrorCode = 0;
			AV22ErrorDsc = "";
			AV29DscAdicional = "";
			S141 ();
			if (returnInSub) return;
			// The adenda image is processed only when its text is not blank after a right trim. In
			// that case it is checked for size, then decoded, then possibly shrunk.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen)) )
			{
				// The limit is on the length of the base64 text: 3145728 characters decode to at
				// most 2359296 bytes. The message placeholder is filled with "2mb".
				AV106LimiteAdendaImagen = 3145728;
				if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen) > AV106LimiteAdendaImagen )
				{
					AV23ErrorCode = 114;
					// GXt_char1 only carries pcfe025's out parameter, so loading it with
					// AV22ErrorDsc first does not affect the text returned. Every lookup in this
					// method passes the code and 0L in the same way.
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					// StringUtil.Format takes the message plus nine arguments and fills its
					// placeholders in order; unused slots receive empty strings.
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "2mb", "", "", "", "", "", "", "", "");
					S151 ();
					if (returnInSub) return;
					// The oversized image is blanked after S151 runs, so for the rest of the pass
					// the document carries no image.
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = "";
				}
				else
				{
					// The text is decoded into GxImage. A false result means the base64 could not
					// be loaded as an image, which gives code 113.
					if ( ! GxImage.loadbase64(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen) )
					{
						AV23ErrorCode = 113;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S151 ();
						if (returnInSub) return;
					}
					else
					{
						// The largest value of the size domain is found by a linear scan starting
						// from 0. For example, domain values 100 and 200 give a maximum of 200.
						// With an empty domain the maximum stays 0.
						AV110maxTamanhoImagemAdenda = 0;
						AV227GXV12 = 1;
						AV226GXV11 = gxdomaintamanhoimagemadenda.getValues();
						while ( AV227GXV12 <= AV226GXV11.Count )
						{
							AV109TamanhoImagemAdenda = AV226GXV11.GetNumeric(AV227GXV12);
							if ( AV109TamanhoImagemAdenda > AV110maxTamanhoImagemAdenda )
							{
								AV110maxTamanhoImagemAdenda = AV109TamanhoImagemAdenda;
							}
							AV227GXV12 = (int)(AV227GXV12+1);
						}
						// Only images taller than the maximum are changed. They are resized to
						// that height with width 0 and the proportional mode, so the width scales
						// to match: with a maximum of 200, a 400×350 image would become about
						// 229×200. The result is re-encoded into the document.
						if ( GxImage.gxTpr_Height > AV110maxTamanhoImagemAdenda )
						{
							GxImage.resize(0, (int)AV110maxTamanhoImagemAdenda, GxImageResizeTypes.gxTpr_Proportional);
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = GxImage.tobase64();
						}
					}
				}
			}
			// Credit and debit notes must carry at least one reference; an empty reference list
			// with either flag set gives 679.
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count == 0 )
			{
				if ( AV76isNotaCredito || AV77isNotaDebito )
				{
					AV23ErrorCode = 679;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					S151 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// The place name used in the date message depends on Cfeorigem. Origin 2 names a
				// CBD field; origins 1, 4 and 5 name a tag; any other origin leaves the
				// placeholder empty.
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV189tagFchRef = "campo CBDRefFechaCFEref";
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
				{
					AV189tagFchRef = "tag RefFechaCFEref";
				}
				else
				{
					AV189tagFchRef = "";
				}
				AV228GXV13 = 1;
				while ( AV228GXV13 <= AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
				{
					AV53SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV228GXV13));
					// References with an empty date (DateTime.MinValue) are skipped. Otherwise the
					// date must lie between the two fixed bounds and must not be later than today
					// plus 5184000 seconds, which TAdd adds as 60 days.
					if ( DateTime.MinValue != AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef )
					{
						AV190CFERefData = AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
						AV179DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
						AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
						// Time of day is removed before and after the addition, so the comparison
						// is against a plain date. A reference dated exactly 60 days ahead passes;
						// one dated a day later gives 775.
						AV191Data2Meses = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
						GXt_dtime2 = DateTimeUtil.ResetTime( AV191Data2Meses);
						AV191Data2Meses = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime2, 5184000));
						if ( AV179DataMinima > AV190CFERefData || AV180DataMaxima < AV190CFERefData || AV191Data2Meses < AV190CFERefData )
						{
							AV23ErrorCode = 775;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV189tagFchRef, "", "", "", "", "", "", "", "");
							S151 ();
							if (returnInSub) return;
						}
					}
					AV228GXV13 = (int)(AV228GXV13+1);
				}
			}
			// pnuc102 checks the receptor's document number against its type. Its outputs
			// overwrite AV23ErrorCode and AV22ErrorDsc even when the document is valid, so after
			// this call those fields hold pnuc102's values, not the reset ones.
			new pnuc102(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep, AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep, out  AV51isDocValido, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! AV51isDocValido )
			{
				// On failure the description becomes a fixed text, and pcfe025's text for
				// pnuc102's code goes, in square brackets, into AV29DscAdicional.
				AV22ErrorDsc = "Documento del receptor no es válido";
				GXt_char1 = AV29DscAdicional;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV29DscAdicional = "["+GXt_char1+"]";
				S151 ();
				if (returnInSub) return;
			}
			// Receptor document type 6 is accepted only with country codes AR, BR, CL or PY. Any
			// other country, including a blank one, gives 856, with the placeholder naming the CBD
			// field for origin 2 and the tag otherwise.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 6 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "AR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "BR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "CL") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "PY") != 0 ) )
			{
				AV23ErrorCode = 856;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDRcpTipoDocRecep", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "RcpTipoDocRecep", "", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// Invoices, remitos, resguardos, exports and boletas need a receptor document type
			// unless AV197CFESecretoProfesional is "1" or "2". When the first branch does not
			// apply, the second one requires that a receptor, once started, be complete.
			if ( ( AV72isFactura || AV44isRemito || AV74isResguardo || AV45isExportacion || AV130isBoleta ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) )
			{
				AV23ErrorCode = 910;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S151 ();
				if (returnInSub) return;
			}
			else if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) )
			{
				// A partly filled receptor gives 675. For example, type 2 with country "UY" and a
				// blank document number fails, because any one of the three fields being filled
				// triggers the check and any one missing fails it.
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
				{
					AV23ErrorCode = 675;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDRcpDocRecep)", " (CBDRcpTipoDocRecep)", " (CBDRcpCodPaisRecep)", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag RcpDocRecep)", " (tag RcpTipoDocRecep)", " (tag RcpCodPaisRecep)", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
				}
			}
			// A third-party invoice (AV75isCuentaAjena with AV72isFactura) needs the mandante's
			// document type, number and country all present; a zero type or a blank number or
			// country gives 918.
			if ( AV75isCuentaAjena && AV72isFactura && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais)) ) )
			{
				AV23ErrorCode = 918;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S151 ();
				if (returnInSub) return;
			}
			// For a mandante with document type 2, the number is validated by pnuc102 with that
			// type passed directly. The returned code is used as the error code and its text is
			// wrapped in brackets after a fixed message.
			if ( AV75isCuentaAjena && ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 2 ) )
			{
				new pnuc102(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento,  2, out  AV138isValid, out  AV139AuxErrorCode, out  AV30auxErrorDsc) ;
				if ( ! AV138isValid )
				{
					AV23ErrorCode = AV139AuxErrorCode;
					AV22ErrorDsc = "Número del documento del mandante no es válido ["+AV30auxErrorDsc+"]";
					S151 ();
					if (returnInSub) return;
				}
			}
			// The goods-owner group is allowed only on remitos. Any non-zero type or non-blank
			// owner field on another document type gives 752.
			if ( ! AV44isRemito && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
			{
				AV23ErrorCode = 752;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S151 ();
				if (returnInSub) return;
			}
			// AV135CFEMrcTerceiros is recomputed on every call and becomes true only for a remito
			// that has at least one owner field filled.
			AV135CFEMrcTerceiros = false;
			if ( AV44isRemito && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
			{
				AV135CFEMrcTerceiros = true;
			}
			if ( AV135CFEMrcTerceiros )
			{
				// The names of missing owner fields are collected into AV136strCampos, separated
				// by ", ", so they can be reported in one message. For example, origin 1 with type
				// 0 and a blank business name gives "PrmTipDocumento, PrmRznSocial".
				AV136strCampos = "";
				if ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV136strCampos = AV136strCampos + "CBDPrmTipDocumento";
					}
					else
					{
						AV136strCampos = AV136strCampos + "PrmTipDocumento";
					}
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136strCampos)) )
					{
						AV136strCampos = AV136strCampos + ", ";
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV136strCampos = AV136strCampos + "CBDPrmRznSocial";
					}
					else
					{
						AV136strCampos = AV136strCampos + "PrmRznSocial";
					}
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136strCampos)) )
					{
						AV136strCampos = AV136strCampos + ", ";
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV136strCampos = AV136strCampos + "CBDPrmCodPais";
					}
					else
					{
						AV136strCampos = AV136strCampos + "PrmCodPais";
					}
				}
				else
				{
					// A filled owner country other than "UY" cannot be combined with owner
					// document type 2 or 3; that combination gives 757.
					if ( ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 ) && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
					{
						AV23ErrorCode = 757;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDPrmTipDocumento", "CBDPrmCodPais", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "PrmTipDocumento", "PrmCodPais", "", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136strCampos)) )
					{
						AV136strCampos = AV136strCampos + ", ";
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV136strCampos = AV136strCampos + "CBDPrmNroDocumento";
					}
					else
					{
						AV136strCampos = AV136strCampos + "PrmNroDocumento";
					}
				}
				else
				{
					// A non-blank owner number is validated by pnuc326 only when the owner type is
					// non-zero. If the type is 0, the type itself is already in the missing list.
					if ( 0 != AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento )
					{
						new pnuc326(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV138isValid, out  AV139AuxErrorCode, out  AV30auxErrorDsc) ;
						if ( ! AV138isValid )
						{
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV141auxCampo = AV141auxCampo + "campo CBDPrmNroDocumento";
							}
							else
							{
								AV141auxCampo = AV141auxCampo + "tag <PrmNroDocumento>";
							}
							// Code 756 reports the place name built in AV141auxCampo together with
							// pnuc326's own message as the second placeholder.
							AV23ErrorCode = 756;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV141auxCampo, AV30auxErrorDsc, "", "", "", "", "", "", "");
							S151 ();
							if (returnInSub) return;
						}
					}
				}
				// All missing owner fields are reported together, with 753 for origin 2 and 754
				// for any other origin, so one S151 call covers the whole list.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136strCampos)) )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV23ErrorCode = 753;
					}
					else
					{
						AV23ErrorCode = 754;
					}
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV136strCampos, "", "", "", "", "", "", "", "");
					S151 ();
					if (returnInSub) return;
				}
				// Owner type 7 needs both a number and a country. This is checked after the
				// missing-field list, so the same blank field can produce both 753/754 and 269.
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 7 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
				{
					AV23ErrorCode = 269;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDPrmNroDocumento", "CBDPrmCodPais", "propietario de la mercaderia", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "PrmNroDocumento", "PrmCodPais", "propietario de la mercaderia", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
				}
			}
			// pnuc263 validates the emission date for the given origin and supplies its own code
			// and text. So on failure S151 is called without a pcfe025 lookup here.
			new pnuc263(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis,  AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem, out  AV162isDataEmissValida, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! AV162isDataEmissValida )
			{
				S151 ();
				if (returnInSub) return;
			}
			// A period start date is checked only when it is set, and only against the fixed lower
			// and upper bounds; outside them gives 771.
			if ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV185tagPerDesde = "campo CBDCFEPeriodoDesde";
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
				{
					AV185tagPerDesde = "tag CFEPeriodoDesde";
				}
				else
				{
					AV185tagPerDesde = "";
				}
				AV181CFEPeriodoDesde = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
				AV179DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
				AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
				if ( AV179DataMinima > AV181CFEPeriodoDesde || AV180DataMaxima < AV181CFEPeriodoDesde )
				{
					AV23ErrorCode = 771;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV185tagPerDesde, "", "", "", "", "", "", "", "");
					S151 ();
					if (returnInSub) return;
				}
			}
			// The end-date block sets both place names, because the start-date block ran only when
			// a start date exists, and the order message 773 needs both names.
			if ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV186tagPerHasta = "campo CBDCFEPeriodoHasta";
					AV185tagPerDesde = "campo CBDCFEPeriodoDesde";
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
				{
					AV186tagPerHasta = "tag CFEPeriodoHasta";
					AV185tagPerDesde = "tag CFEPeriodoDesde";
				}
				else
				{
					AV186tagPerHasta = "";
					AV185tagPerDesde = "";
				}
				AV182CFEPeriodoHasta = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
				AV179DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
				AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
				if ( AV179DataMinima > AV182CFEPeriodoHasta || AV180DataMaxima < AV182CFEPeriodoHasta )
				{
					AV23ErrorCode = 772;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV186tagPerHasta, "", "", "", "", "", "", "", "");
					S151 ();
					if (returnInSub) return;
				}
				else
				{
					// The order check runs only when the end date is inside the bounds and a start
					// date exists. An end date earlier than the start date gives 773; equal dates
					// pass.
					if ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde )
					{
						AV181CFEPeriodoDesde = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
						if ( AV182CFEPeriodoHasta < AV181CFEPeriodoDesde )
						{
							AV23ErrorCode = 773;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV186tagPerHasta, AV185tagPerDesde, "", "", "", "", "", "", "");
							S151 ();
							if (returnInSub) return;
						}
					}
				}
			}
			// The due date is checked only when set. The place name here includes parentheses,
			// unlike the period and reference names.
			if ( DateTime.MinValue != AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV188tagFchVenc = "(campo CBDCFEFchVenc)";
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
				{
					AV188tagFchVenc = "(tag CFEFchVenc)";
				}
				else
				{
					AV188tagFchVenc = "";
				}
				// The due date uses an earlier lower bound than the period and reference checks,
				// with the same upper bound; a date outside them gives 774.
				AV179DataMinima = context.localUtil.YMDToD( 2000, 1, 1);
				AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
				AV187CFEDtaVencimento = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
				if ( AV179DataMinima > AV187CFEDtaVencimento || AV180DataMaxima < AV187CFEDtaVencimento )
				{
					AV23ErrorCode = 774;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV188tagFchVenc, "", "", "", "", "", "", "", "");
					S151 ();
					if (returnInSub) return;
				}
			}
			// Business name, city, department and fiscal address of the emitter must all be
			// filled. The 296 message always names all four tags, not only the blank ones.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal)) )
			{
				AV23ErrorCode = 296;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag EmiRznSoc", "tag EmiCiudad", "tag EmiDepartamento", "tag EmiDomFiscal", "", "", "", "", "");
				S151 ();
				if (returnInSub) return;
			}
			// The validation result is created fresh and its three collections are cleared, so
			// only what pnuc139 writes during this call is read below.
			AV46SDTCFEValidacao = new SdtSDTCFEValidacao(context);
			AV46SDTCFEValidacao.gxTpr_Retperc.Clear();
			AV46SDTCFEValidacao.gxTpr_Itens.Clear();
			AV46SDTCFEValidacao.gxTpr_Descadi.Clear();
			// pnuc139 takes the structure built at the start, the tolerance and the format
			// parameter, and fills AV46SDTCFEValidacao by reference. This is why the copying and
			// collecting steps above must come first.
			new pnuc139(context ).execute(  AV50SDTCFEItensValoresTotais,  ref AV46SDTCFEValidacao,  AV203ParValToleranciaMontos,  AV199ParmParFormatov19) ;
			// Each total that pnuc139 flagged with a non-zero code is reported in this fixed
			// order, using the code and text pnuc139 supplied. As long as S151 does not set
			// returnInSub, every flagged total gets its own S151 call.
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc;
				S151 ();
				if (returnInSub) return;
			}
			// Retention results are scanned next, one S151 call for each retention with a non-zero
			// code.
			AV229GXV14 = 1;
			while ( AV229GXV14 <= AV46SDTCFEValidacao.gxTpr_Retperc.Count )
			{
				AV49SDTCFEValidacao_RetPerc = ((SdtSDTCFEValidacao_RetPercItem)AV46SDTCFEValidacao.gxTpr_Retperc.Item(AV229GXV14));
				if ( AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode != 0 )
				{
					AV23ErrorCode = AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode;
					AV22ErrorDsc = AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc;
					S151 ();
					if (returnInSub) return;
				}
				AV229GXV14 = (int)(AV229GXV14+1);
			}
			// For each item, three separate codes are checked: billing indicator, responsible
			// agent and unit value. One item can therefore lead to up to three S151 calls.
			AV230GXV15 = 1;
			while ( AV230GXV15 <= AV46SDTCFEValidacao.gxTpr_Itens.Count )
			{
				AV48SDTCFEValidacao_Item = ((SdtSDTCFEValidacao_ItensItem)AV46SDTCFEValidacao.gxTpr_Itens.Item(AV230GXV15));
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc;
					S151 ();
					if (returnInSub) return;
				}
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrordsc;
					S151 ();
					if (returnInSub) return;
				}
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrordsc;
					S151 ();
					if (returnInSub) return;
				}
				AV230GXV15 = (int)(AV230GXV15+1);
			}
			// Discount and surcharge results come last in the pnuc139 section, with one check per
			// entry.
			AV231GXV16 = 1;
			while ( AV231GXV16 <= AV46SDTCFEValidacao.gxTpr_Descadi.Count )
			{
				AV47SDTCFEValidacao_DescAdi = ((SdtSDTCFEValidacao_DescAdiItem)AV46SDTCFEValidacao.gxTpr_Descadi.Item(AV231GXV16));
				if ( AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode != 0 )
				{
					AV23ErrorCode = AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode;
					AV22ErrorDsc = AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrordsc;
					S151 ();
					if (returnInSub) return;
				}
				AV231GXV16 = (int)(AV231GXV16+1);
			}
			// Currency and exchange rate are copied into locals because they are reused in both
			// checks below and again in the threshold check further down.
			AV42CFETotTipMoeda = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			AV43CFETotTipCambio = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
			// A blank currency gives 306, except on remitos that are not exports. For example, a
			// plain remito with no currency passes, while an export remito with no currency fails.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV42CFETotTipMoeda), "") == 0 ) && ( ! AV44isRemito || AV45isExportacion ) )
			{
				AV23ErrorCode = 306;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S151 ();
				if (returnInSub) return;
			}
			// Any currency other than "UYU" needs a positive exchange rate, with the same remito
			// exception. A blank currency is also different from "UYU", so a blank currency with
			// rate 0 gives both 306 and 684.
			if ( ( StringUtil.StrCmp(AV42CFETotTipMoeda, "UYU") != 0 ) && ( AV43CFETotTipCambio <= Convert.ToDecimal(0) ) && ( ! AV44isRemito || AV45isExportacion ) )
			{
				AV23ErrorCode = 684;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S151 ();
				if (returnInSub) return;
			}
			// The code is reset here because the Abitab check below runs only while the code is
			// still 0. Without the reset, an earlier error would silently skip that check.
			AV23ErrorCode = 0;
			AV22ErrorDsc = "";
			// 683 means a partly filled RedPagos group. The first half asks whether any field is
			// set, the second whether any is missing. An empty group and a fully filled group both
			// pass, while company code "AB" with currency 0 fails.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento != DateTime.MinValue ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal != Convert.ToDecimal(0) ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento == DateTime.MinValue ) || (0==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal == Convert.ToDecimal(0) ) ) )
			{
				AV23ErrorCode = 683;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				// Here origins 1 and 4 get tag names and origin 2 gets CBD names. Origin 5 falls
				// to the empty-name branch in this check, unlike the date checks above.
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDCodBarRedPagCodEmpresa)", " (CBDCodBarRedPagFchVencimiento)", " (CBDCodBarRedPagMoneda)", " (CBDCodBarRedPagImpTotal)", "", "", "", "", "");
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag CodBarRedPagCodEmpresa)", " (tag CodBarRedPagFchVencimiento)", " (tag CodBarRedPagMoneda)", " (tag CodBarRedPagImpTotal)", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "", "", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// The RedPagos company code may be at most 2 characters long; a 3-character code gives
			// 685.
			if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa) > 2 )
			{
				AV23ErrorCode = 685;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDCodBarRedPagCodEmpresa)", "", "", "", "", "", "", "", "");
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag CodBarRedPagCodEmpresa)", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "", "", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// The Abitab group is checked for partial filling only if neither RedPagos check set a
			// code, so a document reports at most one 683 from the two barcode groups.
			if ( AV23ErrorCode == 0 )
			{
				if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento != DateTime.MinValue ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte != Convert.ToDecimal(0) ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento == DateTime.MinValue ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte == Convert.ToDecimal(0) ) ) )
				{
					AV23ErrorCode = 683;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDCodBarAbtCodEmpresa)", " (CBDCodBarAbtNroCliente)", " (CBDCodBarAbtFchVencimiento)", " (CBDCodBarAbtMoneda)", " (CBDCodBarAbtImporte)", "", "", "", "");
					}
					else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag CodBarAbtCodEmpresa)", " (tag CodBarAbtNroCliente)", " (tag CodBarAbtFchVencimiento)", " (tag CodBarAbtMoneda)", " (tag CodBarAbtImporte)", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
				}
			}
			// A remito must state a transfer type; a value of 0 gives 689.
			if ( AV44isRemito && ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado ) )
			{
				AV23ErrorCode = 689;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDCFETipoTraslado)", "", "", "", "", "", "", "", "");
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag CFETipoTraslado)", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "", "", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// A detail line with billing indicator 4 is not allowed when Cfemntbruto is 1. The
			// loop stops at the first such line, so the document gets one 261 however many lines
			// match.
			AV232GXV17 = 1;
			while ( AV232GXV17 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV232GXV17));
				if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 4 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 1 ) )
				{
					AV23ErrorCode = 261;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDCFEMntBruto", "CBDIteIndFact.", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEMntBruto", "IteIndFact", "", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
					if (true) break;
				}
				AV232GXV17 = (int)(AV232GXV17+1);
			}
			// The trimmed adenda text is placed in AV113StrDadosAdenda before S161 is called, as
			// that field is the only value prepared for it here.
			AV113StrDadosAdenda = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
			S161 ();
			if (returnInSub) return;
			// S171 runs only for boletas.
			if ( AV130isBoleta )
			{
				S171 ();
				if (returnInSub) return;
			}
			// The export checks apply only when AV45isExportacion is set. Sale clause applies to
			// invoices only, while sale mode and transport route apply to invoices and remitos.
			if ( AV45isExportacion )
			{
				if ( AV72isFactura )
				{
					// A blank sale clause on an export invoice gives 763. The second placeholder
					// is a document label built just below.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa)) )
					{
						AV23ErrorCode = 763;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						// The label starts as "e-Factura" and gets "NC " or "ND " in front for
						// credit or debit notes. For example, a credit note becomes "NC
						// e-Factura".
						AV154tpoDocumento = "e-Factura";
						if ( AV76isNotaCredito )
						{
							AV154tpoDocumento = "NC "+AV154tpoDocumento;
						}
						if ( AV77isNotaDebito )
						{
							AV154tpoDocumento = "ND "+AV154tpoDocumento;
						}
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpClaVenta", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpClaVenta", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						// The contingency text is appended after formatting, so it ends up at the
						// very end of the message.
						if ( AV161isContigencia )
						{
							AV22ErrorDsc = AV22ErrorDsc + " em Contingencia";
						}
						S151 ();
						if (returnInSub) return;
					}
					else
					{
						// Offline, the sale clause is only checked for a length of exactly 3
						// characters. Online, it is checked through pnuc296 instead, except for
						// origin 3, which skips the check.
						if ( AV99isOffline )
						{
							if ( ! ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) == 3 ) )
							{
								AV23ErrorCode = 299;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpClaVenta", "", "", "", "", "", "", "", "");
								S151 ();
								if (returnInSub) return;
							}
						}
						else
						{
							if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 3 ) )
							{
								// executeUdp returns whether the clause is accepted. On false,
								// code 300 reports the clause value itself as the first
								// placeholder and the field name as the second.
								if ( ! new pnuc296(context).executeUdp( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) )
								{
									AV23ErrorCode = 300;
									GXt_char1 = AV22ErrorDsc;
									new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
									AV22ErrorDsc = GXt_char1;
									if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa, "CBDExpClaVenta", "", "", "", "", "", "", "");
									}
									else
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa, "CFEExpClaVenta", "", "", "", "", "", "", "");
									}
									S151 ();
									if (returnInSub) return;
								}
							}
						}
					}
				}
				if ( AV72isFactura || AV44isRemito )
				{
					// The label for the mode and transport messages is "e-Remito" or "e-Factura"
					// and is rebuilt here, so a prefix added in the clause check does not carry
					// over.
					if ( AV44isRemito )
					{
						AV154tpoDocumento = "e-Remito";
					}
					else
					{
						AV154tpoDocumento = "e-Factura";
					}
					// A missing sale mode gives 764 only on documents that are not credit or debit
					// notes. A zero mode on a note passes without any check.
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 0 ) && ! AV76isNotaCredito && ! AV77isNotaDebito )
					{
						AV23ErrorCode = 764;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV76isNotaCredito )
						{
							AV154tpoDocumento = "NC "+AV154tpoDocumento;
						}
						if ( AV77isNotaDebito )
						{
							AV154tpoDocumento = "ND "+AV154tpoDocumento;
						}
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpModVenta", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpModVenta", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						if ( AV161isContigencia )
						{
							AV22ErrorDsc = AV22ErrorDsc + " em Contingencia";
						}
						S151 ();
						if (returnInSub) return;
					}
					else
					{
						if ( ! ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa ) )
						{
							AV157isCFEExpModVentaInvalido = true;
							// A non-zero sale mode must be one of the values of the sale-mode
							// domain. The loop stops at the first match; with no match, or an
							// empty domain, the result is 766.
							AV234GXV19 = 1;
							AV233GXV18 = gxdomainexpmodventa.getValues();
							while ( AV234GXV19 <= AV233GXV18.Count )
							{
								AV156checkCFEExpModVenta = AV233GXV18.GetNumeric(AV234GXV19);
								if ( AV156checkCFEExpModVenta == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa )
								{
									AV157isCFEExpModVentaInvalido = false;
									if (true) break;
								}
								AV234GXV19 = (int)(AV234GXV19+1);
							}
							if ( AV157isCFEExpModVentaInvalido )
							{
								AV23ErrorCode = 766;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpModVenta", "", "", "", "", "", "", "", "");
								}
								else
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpModVenta", "", "", "", "", "", "", "", "");
								}
								S151 ();
								if (returnInSub) return;
							}
						}
					}
					// A missing transport route gives 765 on notes too, unlike the sale mode, and
					// the label then gets its "NC " or "ND " prefix.
					if ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte )
					{
						AV23ErrorCode = 765;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV76isNotaCredito )
						{
							AV154tpoDocumento = "NC "+AV154tpoDocumento;
						}
						if ( AV77isNotaDebito )
						{
							AV154tpoDocumento = "ND "+AV154tpoDocumento;
						}
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpViaTransporte", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpViaTransporte", AV154tpoDocumento, "", "", "", "", "", "", "");
						}
						if ( AV161isContigencia )
						{
							AV22ErrorDsc = AV22ErrorDsc + " em Contingencia";
						}
						S151 ();
						if (returnInSub) return;
					}
					else
					{
						// The route must be one of the transport domain values. This loop has no
						// break, but the result is the same because a match only ever clears the
						// flag.
						AV158isCFEExpViaTransporteInvalido = true;
						AV236GXV21 = 1;
						AV235GXV20 = gxdomainexpviatransporte.getValues();
						while ( AV236GXV21 <= AV235GXV20.Count )
						{
							AV159checkExpViaTransporte = AV235GXV20.GetNumeric(AV236GXV21);
							if ( AV159checkExpViaTransporte == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte )
							{
								AV158isCFEExpViaTransporteInvalido = false;
							}
							AV236GXV21 = (int)(AV236GXV21+1);
						}
						if ( AV158isCFEExpViaTransporteInvalido )
						{
							AV23ErrorCode = 767;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpViaTransporte", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpViaTransporte", "", "", "", "", "", "", "", "");
							}
							S151 ();
							if (returnInSub) return;
						}
					}
				}
			}
			// The own-collection rules apply to tickets and invoices that are neither notes nor
			// exports, and only when Cfecobranzapropia is 1.
			if ( ( AV73isTicket || AV72isFactura ) && ! ( ( AV76isNotaCredito || AV77isNotaDebito ) || AV45isExportacion ) )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia == 1 )
				{
					AV237GXV22 = 1;
					while ( AV237GXV22 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
					{
						AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV237GXV22));
						// Every detail line must have billing indicator 6 or 7. The first line
						// that does not gives 777 and ends the loop.
						if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 6 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 7 ) )
						{
							AV23ErrorCode = 777;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", " campo CBDIteIndFact", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "tag CFEIteIndFaturacao", "", "", "", "", "", "", "");
							}
							S151 ();
							if (returnInSub) return;
							if (true) break;
						}
						AV237GXV22 = (int)(AV237GXV22+1);
					}
					// With own collection, global discounts are not allowed (778) and at least one
					// reference is required (779). These two checks run independently of the line
					// check.
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count >= 1 )
					{
						AV23ErrorCode = 778;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", "tabla TCBD001DescAdi", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "grupo DscRcgGlobal", "", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count == 0 )
					{
						AV23ErrorCode = 779;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", "tabla TCBD001Refer", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "grupo Referencia", "", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
				}
			}
			// For an emitter flagged "S" in AV134EmpContriExonerado, the additional emitter
			// information may be at most 100 characters; a longer text gives 265.
			if ( StringUtil.StrCmp(AV134EmpContriExonerado, "S") == 0 )
			{
				if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional) > 100 )
				{
					AV23ErrorCode = 265;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "EmiInfAdicional", "", "", "", "", "", "", "", "");
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "EmiInfAdicional", "", "", "", "", "", "", "", "");
					}
					else if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDEmiInfAdicional", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "", "", "", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
				}
			}
			// The flag collects over all lines and all their retentions. So however many retention
			// texts exceed 150 characters, a single 267 is reported.
			AV143isRetPercInfoInvalid = false;
			int GXDetIdx = 1;
			while ( GXDetIdx <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
			AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(GXDetIdx));
			AV238GXV23 = 1;
			while ( AV238GXV23 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
			{
				AV57SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV238GXV23));
				if ( StringUtil.Len( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercinfoadicional) > 150 )
				{
					AV143isRetPercInfoInvalid = true;
				}
				AV238GXV23 = (int)(AV238GXV23+1);
			}
			GXDetIdx = (int)(GXDetIdx+1);
			}
			if ( AV143isRetPercInfoInvalid )
			{
				AV23ErrorCode = 267;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteRetPercInfoAdicional", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteRetPercInfoAdicional", "", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// The amount compared with the threshold is the sum of the seven net and non-taxed
			// totals; the VAT amounts are not included. For example, 100.00 non-taxed plus 500.00
			// net at the basic rate gives 600.00, passed on with the currency and exchange rate.
			if ( AV153ParUICotizacion != Convert.ToDecimal(0) )
			{
				AV145CFETotUIValor = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
				// pnuc249 is used when a quotation value is set, and pnuc087 when it is 0. Both
				// return AV152CFEAcimaUI, and the same rule follows in each branch.
				new pnuc249(context ).execute( AV145CFETotUIValor,  AV42CFETotTipMoeda,  AV43CFETotTipCambio,  AV153ParUICotizacion, out  AV152CFEAcimaUI) ;
				// A ticket whose result is "S" must identify the receptor with document type,
				// country and number, unless AV197CFESecretoProfesional is "1" or "2". Any missing
				// one gives 270.
				if ( ( AV73isTicket && StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) )
				{
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
				}
			}
			else
			{
				AV145CFETotUIValor = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
				new pnuc087(context ).execute( AV145CFETotUIValor,  AV42CFETotTipMoeda,  AV43CFETotTipCambio,  AV153ParUICotizacion, out  AV152CFEAcimaUI) ;
				if ( ( AV73isTicket && StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) )
				{
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
				}
			}
			// The reservation and saving steps run only online. AV105CFENumReferencia_Reservado is
			// cleared first, so it can only be true below if a subroutine in this block sets it.
			if ( ! AV99isOffline )
			{
				AV105CFENumReferencia_Reservado = false;
				// S181 runs only when the document is to be saved and the reference number is to
				// be validated. S191 and S201 follow in that order whenever AV92isGravarCFE is
				// still true.
				if ( AV92isGravarCFE && AV208isValidaCFENumReferencia )
				{
					S181 ();
					if (returnInSub) return;
				}
				if ( AV92isGravarCFE )
				{
					S191 ();
					if (returnInSub) return;
				}
				if ( AV92isGravarCFE )
				{
					S201 ();
					if (returnInSub) return;
				}
				// Because the flag is cleared above and S181 runs only while AV92isGravarCFE is
				// true, this branch is reached only when the subroutines in between leave the
				// number reserved and the save flag false. pcfe123 then receives the RUC and the
				// reference number.
				if ( AV105CFENumReferencia_Reservado && ! AV92isGravarCFE )
				{
					new pcfe123(context ).execute( AV80EmpRuc,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia) ;
				}
			}
			// A line with billing indicator 5 must have no positive amount and no positive unit
			// price. The first line that breaks this gives 279 and ends the loop.
			AV239GXV24 = 1;
			while ( AV239GXV24 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV239GXV24));
				if ( ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem > Convert.ToDecimal(0) ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario > Convert.ToDecimal(0) ) ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 5 ) )
				{
					AV23ErrorCode = 279;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDIteIndFact", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEIteIndFaturacao", "", "", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
					if (true) break;
				}
				AV239GXV24 = (int)(AV239GXV24+1);
			}
			// Receptor document type 2 requires country "UY"; any other country, including blank,
			// gives 302.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "UY") != 0 ) )
			{
				AV23ErrorCode = 302;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDRcpTipoDocRecep", "CBDRcpCodPaisRecep", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "RcpTipoDocRecep", "RcpCodPaisRecep", "", "", "", "", "", "", "");
				}
				S151 ();
				if (returnInSub) return;
			}
			// The gross-amount rules apply only when AV198ParFormatov19 is "S", and never to
			// resguardos or remitos.
			if ( StringUtil.StrCmp(AV198ParFormatov19, "S") == 0 )
			{
				if ( ! ( AV74isResguardo || AV44isRemito ) )
				{
					if ( ! AV99isOffline )
					{
						// Online, pcfe149 decides from the CAE sequence whether gross value 3
						// applies. Offline, AV211ValidaMontosBrutosVal3 keeps whatever value it
						// already had when S111 started.
						GXt_boolean3 = AV211ValidaMontosBrutosVal3;
						new pcfe149(context ).execute( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq, out  GXt_boolean3) ;
						AV211ValidaMontosBrutosVal3 = GXt_boolean3;
					}
					// When value 3 applies, Cfemntbruto must be 3. Otherwise 859 reports the value
					// actually sent, for example "1".
					if ( AV211ValidaMontosBrutosVal3 && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 3 ) )
					{
						AV23ErrorCode = 859;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0)), "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0)), "", "", "", "", "", "", "");
						}
						S151 ();
						if (returnInSub) return;
					}
					else
					{
						// Sending 3 when it does not apply gives 862. When it does apply, each
						// line and each global discount is checked for the indicators listed
						// below.
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 3 )
						{
							if ( ! AV211ValidaMontosBrutosVal3 )
							{
								AV23ErrorCode = 862;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
								}
								else
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
								}
								S151 ();
								if (returnInSub) return;
							}
							else
							{
								AV240GXV25 = 1;
								while ( AV240GXV25 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
								{
									AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV240GXV25));
									// With gross value 3, billing indicators 1, 2, 3, 4, 11 and 12
									// are not allowed on lines. Only the first offending line
									// gives 860.
									if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 1 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 2 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 3 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 4 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 11 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 12 ) )
									{
										AV23ErrorCode = 860;
										GXt_char1 = AV22ErrorDsc;
										new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
										AV22ErrorDsc = GXt_char1;
										if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
										}
										else
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
										}
										S151 ();
										if (returnInSub) return;
										if (true) break;
									}
									AV240GXV25 = (int)(AV240GXV25+1);
								}
								AV241GXV26 = 1;
								while ( AV241GXV26 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
								{
									AV213SDT_ItemDscRcg = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV241GXV26));
									// The same six indicators are not allowed on global discounts;
									// the first offending entry gives 863 and ends the loop.
									if ( ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 1 ) || ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 2 ) || ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 3 ) || ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 4 ) || ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 11 ) || ( AV213SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 12 ) )
									{
										AV23ErrorCode = 863;
										GXt_char1 = AV22ErrorDsc;
										new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
										AV22ErrorDsc = GXt_char1;
										if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "");
										}
										else
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "tag DscRcgIndFactDR", "", "", "", "", "", "", "");
										}
										S151 ();
										if (returnInSub) return;
										if (true) break;
									}
									AV241GXV26 = (int)(AV241GXV26+1);
								}
							}
						}
					}
				}
			}
			// Online, pnuc391 looks up the branch code for the company and emission date. If it
			// reports an error, 842 puts the emission date as text and the field or tag name into
			// the message.
			if ( ! AV99isOffline )
			{
				new pnuc391(context ).execute( AV81EmpCodigo,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, out  AV209EmpSucCodDGI, out  AV210isError) ;
				if ( AV210isError )
				{
					AV23ErrorCode = 842;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/")), "campo CBDCFEFchEmis", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/")), "tag <CFEFchEmis>", "", "", "", "", "", "", "");
					}
					S151 ();
					if (returnInSub) return;
				}
			}
		}

	}
}
