/*
 * Checks one outgoing fiscal document held in AV24SDTEnvioCFE_CFE against a long chain of field
 * and consistency rules. Along the way it copies the document's totals, lines, retentions and
 * global discounts into AV50SDTCFEItensValoresTotais so pnuc139 can cross-check them. When
 * AV97isCamposValidar is set, every field is also staged as a name and text value in
 * AV21SDT_Campos_CFE_Item and passed to S141 one at a time. Each failed rule sets AV23ErrorCode
 * and AV22ErrorDsc, usually from pcfe025 with placeholders filled by StringUtil.Format, and then
 * calls S121. Document-kind flags such as AV72isFactura and format switches such as
 * AV221ParFormatoV221 are read here but never set, so they must hold their values before this
 * routine runs.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	public partial class pcfe007 : GXProcedure
	{
		/// <summary>
		/// Every call to S121, S141 or another S routine is followed by a returnInSub test, so the
		/// routine ends at the first call that leaves that flag set. When no call sets it, checking
		/// goes on and later checks overwrite AV23ErrorCode and AV22ErrorDsc. The checks run in a
		/// fixed order: field staging and building of the totals structure, then the adenda image,
		/// references, receptor, mandante, owner of goods, dates, pnuc139 results, currency, bar
		/// codes, export rules, retentions, the UI amount, the reservation routines, gross-amount
		/// mode, the ParFormatoV232 block, item codes and the company date. Reordering them changes
		/// which error is reported first.
		/// </summary>
		protected void S131( )
		{
			/* 'PREENCHECFE' Routine */
			returnInSub = false;
			// The staged-field collection is emptied at the start of every run. No line of this
			// routine adds to it directly, so whatever it holds afterwards was put there by the
			// routines it calls.
			AV20SDT_Campos_CFE.Clear();
			// A new totals structure is created on every run, and its Itens and Descadi lists are
			// cleared explicitly. Lines and global discounts from an earlier document therefore
			// never mix with this one before the structure reaches pnuc139.
			AV50SDTCFEItensValoresTotais = new SdtSDTCFEItensValoresTotais(context);
			AV50SDTCFEItensValoresTotais.gxTpr_Itens.Clear();
			AV50SDTCFEItensValoresTotais.gxTpr_Descadi.Clear();
			// AV82EmpValidarDadosV15 travels inside the structure, so pnuc139 receives it together
			// with the totals rather than as a separate argument.
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Empvalidardadosv15 = AV82EmpValidarDadosV15;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfetipo = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfemntbruto = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
			AV50SDTCFEItensValoresTotais.gxTpr_Cfeorigem = AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem;
			// The other-rate IVA amount Totmntivaotra is written twice: here at the top level of
			// the structure and again inside Valida.Totais further down. Both copies come from the
			// same source value.
			AV50SDTCFEItensValoresTotais.gxTpr_Cfetotivaoutra = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
			// The header totals of the document's Totales group are copied one by one into
			// Valida.Totais, each under a Portuguese-style name. pnuc139 later compares these
			// figures with the line items and discounts built further down and returns an error
			// code per total. Adding a new total means adding both the copy here and its result
			// check after the pnuc139 call.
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
			AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Totais.gxTpr_Cfetotmntcreditofiscal = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
			// When field staging is on, each field is written into the single reused
			// AV21SDT_Campos_CFE_Item as a field name plus trimmed text, and S141 is called once
			// per field. The next field overwrites the same object, so S141 has to take what it
			// needs during its own call. Numbers become text through StringUtil.Str(value, length,
			// decimals) followed by Trim. For example, an EmpCodigo of 42 with length 10 and no
			// decimals yields a space-padded string that Trim reduces to "42".
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmpCodigo";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV81EmpCodigo), 10, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFETipoCFE";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), 3, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFchEmis";
				// Dates are converted with context.localUtil.DToC using format argument 2 and a
				// "/" separator, then trimmed. Every date field in this routine, including the
				// reference date further down, is staged in that same textual form.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/"));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFechaValor";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor, 2, "/"));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPeriodoDesde";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde, 2, "/"));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPeriodoHasta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta, 2, "/"));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEMntBruto";
				// Single-digit indicators such as CFEMntBruto, CFEFmaPago and the export means of
				// transport use length 1 with no decimals, so an indicator of 3 is staged as "3".
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFmaPago";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago), 1, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEFchVenc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc, 2, "/"));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFETipoTraslado";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEAdenda";
				// Free-text fields such as the adenda, sale clause and purchase id are only
				// trimmed, not converted. A blank field is therefore staged as an empty string
				// rather than skipped.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEEfectivo";
				// Money amounts such as CFEEfectivo use length 18 with 2 decimals. For example,
				// 1234.5 is staged as "1234.50" once the padding is trimmed.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEPesoTotal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFECambio";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEIdCompra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpClaVenta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpModVenta";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CFEExpViaTransporte";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte), 1, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiComercial";
				// The emitter, receptor and owner-of-goods groups follow the same pattern: one
				// name, one trimmed value and one S141 call each. Numeric codes among them, such
				// as the receptor document type, are formatted with the width shown, for example
				// length 5 for the postal code.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiGiroEmis";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiTelefono";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiCorreoEmisor";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "EmiSucursal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpTipoDocRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpTipoDocDscRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCodPaisRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDocRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpRznSocRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDirRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCiudadRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDeptoRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCP";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp), 5, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpCorreoRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpInfAdiRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDirPaisRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpDstEntregaRecep";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RcpEmlArchivos";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos), 1, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmTipDocumento";
				// The owner-of-goods group is staged for every document, whether or not it is a
				// remito. The rule restricting that group to remitos is applied separately, much
				// further down.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmNroDocumento";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmTipDocDsc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmRznSocial";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "PrmCodPais";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotTpoMoneda";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda);
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotTpoCambio";
				// The exchange rate keeps three decimals at length 8, so 39.5 is staged as
				// "39.500". All the amounts around it keep two.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio, 8, 3));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNoGrv";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntExpoyAsim";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntImpuestoPerc";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVaenSusp";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIvaTasaMin";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntNetoIVAOtra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotIVATasaMin";
				// The two IVA rates are staged as whole numbers with length 2 and no decimals,
				// unlike the surrounding amounts, which keep two decimals.
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica), 2, 0));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVATasaMin";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVATasaBasica";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntIVAOtra";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntTotal";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntTotRetenido";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMontoNF";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf, 18, 2));
				S141 ();
				if (returnInSub) return;
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "TotMntPagar";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar, 18, 2));
				S141 ();
				if (returnInSub) return;
			}
			// Each header retention or perception line becomes one RetPerc entry in Valida, with a
			// running sequence starting at 1, so three lines get 1, 2 and 3 in list order. This
			// list is built whether or not staging is on, because pnuc139 reads it.
			AV67RetPercSeq = 0;
			AV254GXV5 = 1;
			while ( AV254GXV5 <= AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
			{
				AV65SDTEnvioCFE_RetencPercep_Item = (SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV254GXV5));
				AV67RetPercSeq = (int)(AV67RetPercSeq+1);
				AV66SDTCFEItensValoresTotais_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
				AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercseq = AV67RetPercSeq;
				AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retperccodigo = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
				// StringSearch returns the 1-based position of "2181" in the trimmed code, so the
				// test holds only when the code starts with those characters. Such lines pass
				// their fiscal-credit value on for checking, and every other line passes its
				// retained or perceived value. Only the start of the code is compared, so any
				// longer code with that prefix takes the same branch.
				if ( StringUtil.StringSearch( StringUtil.Trim( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret), "2181", 1) == 1 )
				{
					AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercval = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal;
				}
				else
				{
					AV66SDTCFEItensValoresTotais_RetPerc.gxTpr_Retpercval = AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc;
				}
				AV50SDTCFEItensValoresTotais.gxTpr_Valida.gxTpr_Retperc.Add(AV66SDTCFEItensValoresTotais_RetPerc, 0);
				// With staging on, the code and both values of the line are staged every time,
				// even though only one of the two values went into the RetPerc entry above.
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercCodRet";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercValRetPerc";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc, 18, 2));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetPercValCreditoFiscal";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV65SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal, 18, 2));
					S141 ();
					if (returnInSub) return;
				}
				AV254GXV5 = (int)(AV254GXV5+1);
			}
			// The line count is staged after the lines themselves, as length 9 with no decimals.
			// An empty list stages "0", so the count is present even when no line was staged.
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetencPercepTotItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count), 9, 0));
				S141 ();
				if (returnInSub) return;
			}
			// Each detail line becomes one Itens entry, with CFEIteSeq counting from 1 in list
			// order. The quantity, unit, unit price, discount and surcharge figures, other rate
			// and value, line amount and IMESI value are copied unchanged. The entry is appended
			// to AV50 only at the end of the iteration, after its own retention list has been
			// filled.
			AV64CFEIteSeq = 0;
			AV255GXV6 = 1;
			while ( AV255GXV6 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV255GXV6));
				AV64CFEIteSeq = (int)(AV64CFEIteSeq+1);
				AV63SDTCFEItensValoresTotais_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Itensretperc.Clear();
				AV63SDTCFEItensValoresTotais_Itens.gxTpr_Cfeiteseq = AV64CFEIteSeq;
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
				// The line fields, and the code, sub-discount and sub-surcharge lists below, are
				// read only here, inside staging. Those three lists are not copied into
				// AV50SDTCFEItensValoresTotais, so turning staging off skips them entirely in this
				// part of the routine.
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteIndFact";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact), 2, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteIndAgenteResp";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteNomItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDscItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCantidad";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad, 18, 3));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteUniMed";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "ItePrecioUnitario";
					// The unit price is staged with 6 decimals, and the discount and surcharge
					// percentages with length 7 and 3 decimals. A 12.5 percent discount therefore
					// becomes "12.500", while the line amount keeps two decimals.
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario, 18, 6));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDescuentoPct";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct, 7, 3));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteDescuentoMonto";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto, 18, 2));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRecargoPct";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargopct, 7, 3));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRecargoMnt";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iterecargomnt, 18, 2));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteMontoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem, 18, 2));
					S141 ();
					if (returnInSub) return;
					// Each nested list is staged item by item and then followed by its count
					// entry. For example, a line with two codes stages IteCodiTpoCod and
					// IteCodiCod twice, then CodItemItem with "2". A line with no codes stages
					// only CodItemItem with "0".
					AV83CFEIteCodSeq = 0;
					AV256GXV7 = 1;
					while ( AV256GXV7 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
					{
						AV62SDTEnvioCFE_Detale_Item_CodItem = (SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV256GXV7));
						AV83CFEIteCodSeq = (int)(AV83CFEIteCodSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCodiTpoCod";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod);
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteCodiCod";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod);
						S141 ();
						if (returnInSub) return;
						AV256GXV7 = (int)(AV256GXV7+1);
					}
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "CodItemItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count), 9, 0));
					S141 ();
					if (returnInSub) return;
					AV85CFEIteSubDescSeq = 0;
					AV257GXV8 = 1;
					while ( AV257GXV8 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
					{
						AV61SDTEnvioCFE_Detale_Item_SubDescuento = (SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV257GXV8));
						AV85CFEIteSubDescSeq = (int)(AV85CFEIteSubDescSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescDescTipo";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV61SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdesctipo), 1, 0));
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescDescVal";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV61SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdescval, 18, 2));
						S141 ();
						if (returnInSub) return;
						AV257GXV8 = (int)(AV257GXV8+1);
					}
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubDescuentoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count), 9, 0));
					S141 ();
					if (returnInSub) return;
					AV86CFEIteSubAdiSeq = 0;
					AV258GXV9 = 1;
					while ( AV258GXV9 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
					{
						AV60SDTEnvioCFE_Detale_Item_SubRecargo = (SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV258GXV9));
						AV86CFEIteSubAdiSeq = (int)(AV86CFEIteSubAdiSeq+1);
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecaRecargoTipo";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV60SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargotipo), 1, 0));
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecaRecargoVal";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV60SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargoval, 18, 2));
						S141 ();
						if (returnInSub) return;
						AV258GXV9 = (int)(AV258GXV9+1);
					}
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubRecargoItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count), 9, 0));
					S141 ();
					if (returnInSub) return;
				}
				// Per-line retentions restart their sequence at 1 for every detail line and are
				// always added to that line's Itensretperc list. Only the staging of their six
				// fields, including the description and rate that are not copied, depends on the
				// flag.
				AV58CFEIteRetPercSeq = 0;
				AV259GXV10 = 1;
				while ( AV259GXV10 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
				{
					AV57SDTEnvioCFE_Detale_Item_RetencPercep = (SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV259GXV10));
					AV58CFEIteRetPercSeq = (int)(AV58CFEIteRetPercSeq+1);
					AV59SDTCFEItensValoresTotais_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretpercseq = AV58CFEIteRetPercSeq;
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretperccodigo = AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret;
					AV59SDTCFEItensValoresTotais_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
					AV63SDTCFEItensValoresTotais_Itens.gxTpr_Itensretperc.Add(AV59SDTCFEItensValoresTotais_Itens_RetPerc, 0);
					if ( AV97isCamposValidar )
					{
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercCodRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret);
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercDscRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercdscret);
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercTasa";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperctasa, 7, 3));
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercMntSujetoaRet";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret, 18, 2));
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPercValRetPerc";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc, 18, 2));
						S141 ();
						if (returnInSub) return;
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "IteRetPerc";
						AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperc);
						S141 ();
						if (returnInSub) return;
					}
					AV259GXV10 = (int)(AV259GXV10+1);
				}
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RetencPercepItem";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count), 9, 0));
					S141 ();
					if (returnInSub) return;
				}
				// The line is appended only after its retentions were added, so the list pnuc139
				// receives holds complete entries in the document's line order.
				AV50SDTCFEItensValoresTotais.gxTpr_Itens.Add(AV63SDTCFEItensValoresTotais_Itens, 0);
				AV255GXV6 = (int)(AV255GXV6+1);
			}
			// Subtotal information lines contribute nothing to the totals structure. With staging
			// off, this loop only walks the list and changes nothing.
			AV260GXV11 = 1;
			while ( AV260GXV11 <= AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
			{
				AV55SDTEnvioCFE_SubTotInfo_Item = (SdtSDTEnvioCFE_CFEItem_STIItem)(AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV260GXV11));
				if ( AV97isCamposValidar )
				{
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotNroSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotnrosti), 2, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotGlosaSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotglosasti);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotOrdenSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotordensti), 2, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "SubTotValSubtotSTI";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV55SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotvalsubtotsti, 18, 2));
					S141 ();
					if (returnInSub) return;
				}
				AV260GXV11 = (int)(AV260GXV11+1);
			}
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "STIItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count), 9, 0));
				S141 ();
				if (returnInSub) return;
			}
			// Global discounts and surcharges are copied into Descadi with the document's own
			// DscRcgNroLinDR as their sequence, not a running counter. Repeated or gapped line
			// numbers therefore reach pnuc139 exactly as they were sent. This copy happens
			// whatever the staging flag holds.
			AV261GXV12 = 1;
			while ( AV261GXV12 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
			{
				AV54SDTEnvioCFE_DscRcgGlobal_Item = (SdtSDTEnvioCFE_CFEItem_DRGItem)(AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV261GXV12));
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
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgTpoMovDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgTpoDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr), 1, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgCodDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr), 3, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgGlosaDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgValorDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr, 18, 2));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DscRcgIndFactDR";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr), 2, 0));
					S141 ();
					if (returnInSub) return;
				}
				AV261GXV12 = (int)(AV261GXV12+1);
			}
			// Payment means and references are read here only for staging, so the whole block,
			// including both loops and their count entries, is skipped when staging is off.
			// References are checked again below regardless of the flag.
			if ( AV97isCamposValidar )
			{
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "DRGItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count), 9, 0));
				S141 ();
				if (returnInSub) return;
				AV262GXV13 = 1;
				while ( AV262GXV13 <= AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
				{
					AV52SDTEnvioCFE_MediosPago_Item = (SdtSDTEnvioCFE_CFEItem_MediosPagoItem)(AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV262GXV13));
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagNroLinMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp), 3, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagCodMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp), 3, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagGlosaMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagOrdenMP";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp), 2, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedPagValorPago";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( AV52SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago, 18, 2));
					S141 ();
					if (returnInSub) return;
					AV262GXV13 = (int)(AV262GXV13+1);
				}
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "MedioPagoItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Mediospago.Count), 9, 0));
				S141 ();
				if (returnInSub) return;
				AV263GXV14 = 1;
				while ( AV263GXV14 <= AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
				{
					AV53SDTEnvioCFE_Referencia_Item = (SdtSDTEnvioCFE_CFEItem_ReferenciaItem)(AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV263GXV14));
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefNroLinRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref), 3, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefIndGlobal";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal), 1, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefTpoDocRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref), 3, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefSerie";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refserie);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefNroCFERef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef), 7, 0));
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefRazonRef";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref);
					S141 ();
					if (returnInSub) return;
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "RefFechaCFEref";
					AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( context.localUtil.DToC( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef, 2, "/"));
					S141 ();
					if (returnInSub) return;
					AV263GXV14 = (int)(AV263GXV14+1);
				}
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo = "ReferenciaItem";
				AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor = StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count), 9, 0));
				S141 ();
				if (returnInSub) return;
			}
			// The error state is reset around the two routine calls. AV104isErro is cleared before
			// S151, and the code, description and extra description are cleared before S161, so
			// S161 starts from an empty error.
			AV104isErro = false;
			S151 ();
			if (returnInSub) return;
			AV23ErrorCode = 0;
			AV22ErrorDsc = "";
			AV29DscAdicional = "";
			S161 ();
			if (returnInSub) return;
			// An adenda image is processed only when its base64 text is not blank. Text longer
			// than 0x300000 (3,145,728) characters is reported with code 114 and, if the routine
			// is still running, blanked in the document. Shorter text must load through
			// GxImage.loadbase64, or code 113 is reported and the text is left as it was.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen)) )
			{
				AV106LimiteAdendaImagen = 0x300000;
				if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen) > AV106LimiteAdendaImagen )
				{
					AV23ErrorCode = 114;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					// StringUtil.Format replaces the %1 to %9 markers in the pcfe025 text with its
					// nine arguments in order. Throughout this routine, unused positions are
					// passed as empty strings.
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "2mb", "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = "";
				}
				else
				{
					if ( ! GxImage.loadbase64( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen) )
					{
						AV23ErrorCode = 113;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						// The largest value in the gxdomaintamanhoimagemadenda domain is found by
						// a linear scan starting from 0. If the loaded image is taller, it is
						// resized to that height with width 0 in proportional mode, and the
						// document's adenda text is replaced by the re-encoded base64. For
						// example, with domain values 200 and 400, an image 800 high becomes 400
						// high. An image at or below the maximum keeps its original text.
						AV110maxTamanhoImagemAdenda = 0;
						AV265GXV16 = 1;
						AV264GXV15 = gxdomaintamanhoimagemadenda.getValues();
						while ( AV265GXV16 <= AV264GXV15.Count )
						{
							AV109TamanhoImagemAdenda = (long)(AV264GXV15.GetNumeric(AV265GXV16));
							if ( (AV109TamanhoImagemAdenda>AV110maxTamanhoImagemAdenda) )
							{
								AV110maxTamanhoImagemAdenda = AV109TamanhoImagemAdenda;
							}
							AV265GXV16 = (int)(AV265GXV16+1);
						}
						if ( GxImage.gxTpr_Height > AV110maxTamanhoImagemAdenda )
						{
							GxImage.resize(0, (int)(AV110maxTamanhoImagemAdenda), GxImageResizeTypes.gxTpr_Proportional);
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = GxImage.tobase64();
						}
					}
				}
			}
			// Without any reference line, a credit or debit note is rejected with 679. Other
			// documents may carry no references at this point.
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count == 0 )
			{
				if ( ( AV76isNotaCredito ) || ( AV77isNotaDebito ) )
				{
					AV23ErrorCode = 679;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					S121 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// AV189tagFchRef only labels the reference-date message. Origin 2 names the CBD
				// field, origins 1, 4 and 5 name the tag, and any other origin leaves the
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
				AV266GXV17 = 1;
				while ( AV266GXV17 <= AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
				{
					AV53SDTEnvioCFE_Referencia_Item = (SdtSDTEnvioCFE_CFEItem_ReferenciaItem)(AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV266GXV17));
					// A reference date equal to DateTime.MinValue counts as not given and is
					// skipped. Otherwise it must lie within the fixed lower and upper bounds and
					// must not be later than today plus 60 days. ResetTime strips the time part
					// before each comparison, so only calendar days count. For example, a
					// reference dated 61 days from today gives 775 even though it is inside the
					// fixed range.
					if ( ! (DateTime.MinValue==AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef) )
					{
						AV190CFERefData = AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
						AV179DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
						AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
						AV191Data2Meses = DateTimeUtil.ResetTime( DateTimeUtil.Now( context ) ) ;
						AV191Data2Meses = DateTimeUtil.DAdd(AV191Data2Meses,60);
						if ( (DateTimeUtil.ResetTime((AV179DataMinima))>DateTimeUtil.ResetTime((AV190CFERefData))) || (DateTimeUtil.ResetTime((AV180DataMaxima))<DateTimeUtil.ResetTime((AV190CFERefData))) || (DateTimeUtil.ResetTime((AV191Data2Meses))<DateTimeUtil.ResetTime((AV190CFERefData))) )
						{
							AV23ErrorCode = 775;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV189tagFchRef, "", "", "", "", "", "", "", "");
							S121 ();
							if (returnInSub) return;
						}
					}
					// A reference whose series, document type and number all equal this document's
					// own AV70CFESerie, AV71CFEtipo and AV69CFENumero points at itself and gives
					// 987. Matching only two of the three passes.
					if ( ( StringUtil.StrCmp(AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refserie, AV70CFESerie) == 0 ) && ( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref == AV71CFEtipo ) && ( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef == AV69CFENumero ) )
					{
						AV23ErrorCode = 987;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub) return;
					}
					// A reference with the global indicator set to 1 needs a non-blank reason
					// (982). The message names the CBD fields for origin 2 and the plain tags for
					// every other origin.
					if ( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal == 1 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref)) )
						{
							AV23ErrorCode = 982;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDRefIndGlobal", "CBDRefRazonRef", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "RefIndGlobal", "RefRazonRef", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
					}
					AV266GXV17 = (int)(AV266GXV17+1);
				}
			}
			// pnuc102 checks the receptor number for its document type and writes AV23ErrorCode
			// and AV22ErrorDsc directly. On failure, the description is replaced by a fixed
			// Spanish sentence, and the pcfe025 text for the returned code goes in square brackets
			// into AV29DscAdicional. The specific reason thus travels apart from the main message.
			new pnuc102(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep,  AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep, out  AV51isDocValido, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! AV51isDocValido )
			{
				AV22ErrorDsc = "Documento del receptor no es válido";
				GXt_char1 = AV29DscAdicional;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV29DscAdicional = "["+GXt_char1+"]";
				S121 ();
				if (returnInSub) return;
			}
			// Receptor document type 6 is accepted only with country code AR, BR, CL or PY; any
			// other code gives 856. The placeholder names the CBD field for origin 2, the tag for
			// origins 1, 4 and 5, and "Nro. Documento" otherwise.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 6 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "AR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "BR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "CL") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "PY") != 0 ) )
			{
				AV23ErrorCode = 856;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDRcpTipoDocRecep", "", "", "", "", "", "", "", "");
				}
				else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "RcpTipoDocRecep", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "Nro. Documento", "", "", "", "", "", "", "", "");
				}
				S121 ();
				if (returnInSub) return;
			}
			// Because && binds tighter than ||, the second half reads (secreto "0" and
			// ParFormatoV221 "S") or ParFormatoV221 "N". So under "N", every factura or exported
			// remito needs receptor name, address and city, whatever CFESecretoProfesional holds.
			// Under "S", the codes are 560 to 562. Under "N", they are 569 to 571, whose text is
			// filled with the gxdomaintpcomprovante description of AV71CFEtipo.
			if ( (AV72isFactura || ( ( AV44isRemito ) && ( AV45isExportacion ) ))  && ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") == 0 ) && ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 ) || ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 ) ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep))) )
				{
					if ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 )
					{
						AV23ErrorCode = 560;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
					}
					else
					{
						AV23ErrorCode = 569;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep))) )
				{
					if ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 )
					{
						AV23ErrorCode = 561;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
					}
					else
					{
						AV23ErrorCode = 570;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep))) )
				{
					if ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 )
					{
						AV23ErrorCode = 562;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
					}
					else
					{
						AV23ErrorCode = 571;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
				// The receptor department is required only under ParFormatoV221 "N" (568), or
				// under any other value for exports (566). When the format is "N", the first
				// branch is always taken, so 566 is never used with that format.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep))) )
				{
					if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 || AV45isExportacion )
					{
						if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
						{
							AV23ErrorCode = 568;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
							S121 ();
							if (returnInSub) return;
						}
						else
						{
							if ( AV45isExportacion )
							{
								AV23ErrorCode = 566;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								S121 ();
								if (returnInSub) return;
							}
						}
					}
				}
				// A blank receptor country address matters only for exports. It gives 567 under
				// format "S", and otherwise 572 with the comprobante description.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep))) && AV45isExportacion )
				{
					if ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 )
					{
						AV23ErrorCode = 567;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						AV23ErrorCode = 572;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			else
			{
				// This branch runs when the condition above did not hold. A boleta then needs
				// name, address and city when ParFormatoV232 is "N" and either ParFormatoV221 is
				// "N", or it is "S" with secreto "0" and Cfeindcomprame not 1. Under "S" the codes
				// are 563 to 565; under "N" they are the same 569 to 571 as above, with the
				// comprobante description.
				if ( ( AV130isBoleta ) && ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") == 0 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 ) || ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 ) ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep))) )
					{
						if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
						{
							AV23ErrorCode = 569;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
						}
						else
						{
							AV23ErrorCode = 563;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
						}
						S121 ();
						if (returnInSub) return;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep))) )
					{
						if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
						{
							AV23ErrorCode = 570;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
						}
						else
						{
							AV23ErrorCode = 564;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
						}
						S121 ();
						if (returnInSub) return;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep))) )
					{
						if ( StringUtil.StrCmp(AV221ParFormatoV221, "N") == 0 )
						{
							AV23ErrorCode = 571;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV71CFEtipo)), "", "", "", "", "", "", "", "");
						}
						else
						{
							AV23ErrorCode = 565;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// A factura, remito, resguardo or export with receptor document type 0 gives 910,
			// unless CFESecretoProfesional is "1" or "2". A blank secreto does not exempt the
			// document.
			if ( ( ( AV72isFactura || AV44isRemito || AV74isResguardo || AV45isExportacion ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) ) )
			{
				AV23ErrorCode = 910;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				// Otherwise, under ParFormatoV232 "N", receptor identification is all or nothing:
				// if any of type, country or number is given, all three must be. For example, type
				// 2 with a number but no country gives 675. For origins other than 1, 2, 4 and 5,
				// the empty else leaves the text exactly as pcfe025 returned it.
				if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) ) && ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 675;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (CBDRcpDocRecep)", " (CBDRcpTipoDocRecep)", " (CBDRcpCodPaisRecep)", "", "", "", "", "", "");
						}
						else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag RcpDocRecep)", " (tag RcpTipoDocRecep)", " (tag RcpCodPaisRecep)", "", "", "", "", "", "");
						}
						else
						{
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// A factura on behalf of a third party needs the mandante's document type, number and
			// country. A zero type or any blank text field gives 918.
			if ( AV75isCuentaAjena && AV72isFactura )
			{
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais)) )
				{
					AV23ErrorCode = 918;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					S121 ();
					if (returnInSub) return;
				}
			}
			// On behalf of a third party, a mandante of type 2 has its number checked by pnuc102
			// with type 2. On failure, pnuc102's text is put in brackets after a fixed Spanish
			// sentence, and its code is used as is. Mandante types 1, 2 and 3 also require country
			// "UY", otherwise 933.
			if ( AV75isCuentaAjena )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 2 )
				{
					new pnuc102(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento,  2, out  AV138isValid, out  AV139AuxErrorCode, out  AV30auxErrorDsc) ;
					if ( ! AV138isValid )
					{
						AV23ErrorCode = AV139AuxErrorCode;
						AV22ErrorDsc = "Número del documento del mandante no es válido ["+AV30auxErrorDsc+"]";
						S121 ();
						if (returnInSub) return;
					}
				}
				if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 2 || AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 1 || AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 3 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "UY") != 0 ) )
				{
					AV23ErrorCode = 933;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (campo CBDCFEMndTipDoc)", " (campo CBDCFEMndCodPais)", "", "", "", "", "", "", "");
					}
					else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag MndTipDoc)", " (tag MndCodPais)", "", "", "", "", "", "", "");
					}
					else
					{
					}
					S121 ();
					if (returnInSub) return;
				}
			}
			// Only a remito may carry owner-of-goods data. Any non-zero type or non-blank text in
			// that group on another kind of document gives 752.
			if ( ! AV44isRemito && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
			{
				AV23ErrorCode = 752;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
			// For a remito, any owner field being present switches on the full owner checks below.
			// AV135CFEMrcTerceiros is cleared first, so a value from an earlier run cannot switch
			// them on.
			AV135CFEMrcTerceiros = false;
			if ( AV44isRemito && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
			{
				AV135CFEMrcTerceiros = true;
			}
			if ( AV135CFEMrcTerceiros )
			{
				// AV136strCampos collects the names of missing owner fields, separated by ", ",
				// using CBD names for origin 2 and plain names otherwise. For example, origin 1
				// with type 0 and a blank name gives "PrmTipDocumento, PrmRznSocial". The list is
				// reported once, with 753 for origin 2 or 754 otherwise, after the country and
				// number checks have had their own chance to report.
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
					// A country that is present but not "UY" is refused with 757 only when the
					// owner document type is 2 or 3. Other types accept any country here.
					if ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais, "UY") != 0 && ( ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 2 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 3 ) ) )
					{
						AV23ErrorCode = 757;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDPrmTipDocumento", "CBDPrmCodPais", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "PrmTipDocumento", "PrmCodPais", "", "", "", "", "", "", "");
						}
						S121 ();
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
					// A number that is present is validated by pnuc326 only when a type is also
					// given. A type of 0 was already added to the missing list, so its number goes
					// unchecked. On failure, pnuc326's description fills the second placeholder of
					// 756.
					if ( 0 != AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento )
					{
						new pnuc326(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento,  AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, out  AV138isValid, out  AV139AuxErrorCode, out  AV30auxErrorDsc) ;
						if ( ! AV138isValid )
						{
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV141auxCampo += "campo CBDPrmNroDocumento";
							}
							else if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 ) )
							{
								AV141auxCampo += "tag <PrmNroDocumento>";
							}
							else
							{
							}
							AV23ErrorCode = 756;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV141auxCampo, AV30auxErrorDsc, "", "", "", "", "", "", "");
							S121 ();
							if (returnInSub) return;
						}
					}
				}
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
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV136strCampos, "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
				}
				// Owner type 7 needs both number and country. Code 269 is used, with a third
				// placeholder naming the owner of the goods.
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento == 7 && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais)) ) )
				{
					AV23ErrorCode = 269;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDPrmNroDocumento", "CBDPrmCodPais", "propietario de la mercaderia", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "PrmNroDocumento", "PrmCodPais", "propietario de la mercaderia", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
			}
			// pnuc263 checks the emission date for this origin and fills the error code and
			// description itself, so S121 is called without any pcfe025 lookup.
			new pnuc263(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis,  AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem, out  AV162isDataEmissValida, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! AV162isDataEmissValida )
			{
				S121 ();
				if (returnInSub) return;
			}
			// A resguardo with a fecha valor has it checked by pnuc591, which likewise writes the
			// code and description. An unset date (MinValue) is not passed to it.
			if ( AV74isResguardo )
			{
				if ( ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor) )
				{
					new pnuc591(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor,  AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem, out  AV216isDataFechaValida, out  AV23ErrorCode, out  AV22ErrorDsc) ;
				}
			}
			if ( ! AV216isDataFechaValida )
			{
				S121 ();
				if (returnInSub) return;
			}
			// A period start, when set, must lie within the fixed bounds, otherwise 771. The label
			// is chosen by origin first, so the message names the right field, or nothing for
			// unknown origins.
			if ( ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde) )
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
				if ( (DateTimeUtil.ResetTime((AV179DataMinima))>DateTimeUtil.ResetTime((AV181CFEPeriodoDesde))) || (DateTimeUtil.ResetTime((AV180DataMaxima))<DateTimeUtil.ResetTime((AV181CFEPeriodoDesde))) )
				{
					AV23ErrorCode = 771;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV185tagPerDesde, "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
				}
			}
			// The period end is checked against the same bounds (772). Only if it passes is it
			// compared with the start, and an end earlier than the start gives 773; equal dates
			// pass. Both labels are set again here because the start block above may have been
			// skipped.
			if ( ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta) )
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
				if ( (DateTimeUtil.ResetTime((AV179DataMinima))>DateTimeUtil.ResetTime((AV182CFEPeriodoHasta))) || (DateTimeUtil.ResetTime((AV180DataMaxima))<DateTimeUtil.ResetTime((AV182CFEPeriodoHasta))) )
				{
					AV23ErrorCode = 772;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV186tagPerHasta, "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					if ( ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde) )
					{
						AV181CFEPeriodoDesde = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
						if ( (DateTimeUtil.ResetTime((AV182CFEPeriodoHasta))<DateTimeUtil.ResetTime((AV181CFEPeriodoDesde))) )
						{
							AV23ErrorCode = 773;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV186tagPerHasta, AV185tagPerDesde, "", "", "", "", "", "", "");
							S121 ();
							if (returnInSub) return;
						}
					}
				}
			}
			// The due date has its own lower bound, different from the period bounds, rebuilt with
			// YMDToD just before the test. A date out of range gives 774 with a label in
			// parentheses.
			if ( ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc) )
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
				AV179DataMinima = context.localUtil.YMDToD( 2000, 1, 1);
				AV180DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
				AV187CFEDtaVencimento = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
				if ( (DateTimeUtil.ResetTime((AV179DataMinima))>DateTimeUtil.ResetTime((AV187CFEDtaVencimento))) || (DateTimeUtil.ResetTime((AV180DataMaxima))<DateTimeUtil.ResetTime((AV187CFEDtaVencimento))) )
				{
					AV23ErrorCode = 774;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV188tagFchVenc, "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
				}
			}
			// All four emitter fields are required. The 296 message always lists all four tags,
			// not just the blank ones.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal)) )
			{
				AV23ErrorCode = 296;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag EmiRznSoc", "tag EmiCiudad", "tag EmiDepartamento", "tag EmiDomFiscal", "", "", "", "", "");
				S121 ();
				if (returnInSub) return;
			}
			// A fresh validation structure with emptied RetPerc, Itens and Descadi lists is passed
			// by ref to pnuc139, together with the totals built above and the amount tolerance
			// AV203ParValToleranciaMontos. Each per-total result is then read in a fixed order. A
			// non-zero code is copied with its text into AV23ErrorCode and AV22ErrorDsc before
			// S121, so this order decides which mismatch is reported first.
			AV46SDTCFEValidacao = new SdtSDTCFEValidacao(context);
			AV46SDTCFEValidacao.gxTpr_Retperc.Clear();
			AV46SDTCFEValidacao.gxTpr_Itens.Clear();
			AV46SDTCFEValidacao.gxTpr_Descadi.Clear();
			new pnuc139(context ).execute(  AV50SDTCFEItensValoresTotais, ref  AV46SDTCFEValidacao,  AV203ParValToleranciaMontos) ;
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaogravadoerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntexportacaoerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntimppercebidoerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivasuspensoerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaminimaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivabasicaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntivaoutraerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivataxminimaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivataxbasicaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivaminimaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivabasicaerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotivaoutraerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotalerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmnttotretidoerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntcreditofiscalerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntnaofaturavelerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			if ( AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode != 0 )
			{
				AV23ErrorCode = AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrorcode;
				AV22ErrorDsc = AV46SDTCFEValidacao.gxTpr_Cfetotmntpagarerrordsc;
				S121 ();
				if (returnInSub) return;
			}
			// The retention, line-item and global-discount results follow the header totals, in
			// that order. Within each list, entries are read in the order pnuc139 left them.
			AV267GXV18 = 1;
			while ( AV267GXV18 <= AV46SDTCFEValidacao.gxTpr_Retperc.Count )
			{
				AV49SDTCFEValidacao_RetPerc = (SdtSDTCFEValidacao_RetPercItem)(AV46SDTCFEValidacao.gxTpr_Retperc.Item(AV267GXV18));
				if ( AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode != 0 )
				{
					AV23ErrorCode = AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrorcode;
					AV22ErrorDsc = AV49SDTCFEValidacao_RetPerc.gxTpr_Retpercerrordsc;
					S121 ();
					if (returnInSub) return;
				}
				AV267GXV18 = (int)(AV267GXV18+1);
			}
			// Only three per-line results are examined: billing indicator, responsible agent and
			// unit price. Any other error fields pnuc139 may fill on a line are not read here.
			AV268GXV19 = 1;
			while ( AV268GXV19 <= AV46SDTCFEValidacao.gxTpr_Itens.Count )
			{
				AV48SDTCFEValidacao_Item = (SdtSDTCFEValidacao_ItensItem)(AV46SDTCFEValidacao.gxTpr_Itens.Item(AV268GXV19));
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteindfaturacaoerrordsc;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeiteageresponsavelerrordsc;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode != 0 )
				{
					AV23ErrorCode = AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrorcode;
					AV22ErrorDsc = AV48SDTCFEValidacao_Item.gxTpr_Cfeitevalunitarioerrordsc;
					S121 ();
					if (returnInSub) return;
				}
				AV268GXV19 = (int)(AV268GXV19+1);
			}
			AV269GXV20 = 1;
			while ( AV269GXV20 <= AV46SDTCFEValidacao.gxTpr_Descadi.Count )
			{
				AV47SDTCFEValidacao_DescAdi = (SdtSDTCFEValidacao_DescAdiItem)(AV46SDTCFEValidacao.gxTpr_Descadi.Item(AV269GXV20));
				if ( AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode != 0 )
				{
					AV23ErrorCode = AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrorcode;
					AV22ErrorDsc = AV47SDTCFEValidacao_DescAdi.gxTpr_Cfedescadierrordsc;
					S121 ();
					if (returnInSub) return;
				}
				AV269GXV20 = (int)(AV269GXV20+1);
			}
			// The currency code is required for every document except a remito that is not an
			// export. An exported remito still needs it (306).
			AV42CFETotTipMoeda = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			AV43CFETotTipCambio = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42CFETotTipMoeda)) && ( ! AV44isRemito || AV45isExportacion ) )
			{
				AV23ErrorCode = 306;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
			// Any code other than "UYU", including a blank one, needs an exchange rate above zero
			// under the same remito rule, otherwise 684. A blank currency can therefore raise 306
			// and then 684 if the routine carries on.
			if ( StringUtil.StrCmp(AV42CFETotTipMoeda, "UYU") != 0 && AV43CFETotTipCambio <= Convert.ToDecimal(0) && ( ! AV44isRemito || AV45isExportacion ) )
			{
				AV23ErrorCode = 684;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
			// Code and text are cleared here so that the test before the Abitab check sees only
			// codes set by the two RedPagos checks that follow.
			AV23ErrorCode = 0;
			AV22ErrorDsc = "";
			// The RedPagos bar-code group is all or nothing. The first half holds when at least
			// one of company code, due date, currency or total is set, the second when at least
			// one is missing. For example, a company code with no total gives 683. Only origins 1
			// and 4 get tag names here; origin 5 falls to the empty formatting.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) || ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento) || (0!=AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda) || (Convert.ToDecimal(0)!=AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) || (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento) || (0==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda) || (Convert.ToDecimal(0)==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal) ) )
			{
				AV23ErrorCode = 683;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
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
				S121 ();
				if (returnInSub) return;
			}
			// The RedPagos company code may be at most two characters long; a longer code gives
			// 685, with the label chosen the same way as above.
			if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa) > 2 )
			{
				AV23ErrorCode = 685;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
				S121 ();
				if (returnInSub) return;
			}
			// The Abitab group gets the same all-or-nothing test over five fields, including the
			// client number. It runs only when neither RedPagos check set a code; if one did and
			// the routine went on, Abitab is not checked at all.
			if ( AV23ErrorCode == 0 )
			{
				if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) || (0!=AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente) || ! (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento) || (0!=AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda) || (Convert.ToDecimal(0)!=AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) || (0==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente) || (DateTime.MinValue==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento) || (0==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda) || (Convert.ToDecimal(0)==AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte) ) )
				{
					AV23ErrorCode = 683;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
					S121 ();
					if (returnInSub) return;
				}
			}
			// A remito must state its transfer type; 0 gives 689.
			if ( AV44isRemito && ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado ) )
			{
				AV23ErrorCode = 689;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
				S121 ();
				if (returnInSub) return;
			}
			// Lines with IteIndFact 4 are not allowed when CFEMntBruto is 1. The loop stops at the
			// first such line, so 261 is reported at most once however many lines match.
			AV270GXV21 = 1;
			while ( AV270GXV21 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV270GXV21));
				if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 4 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 1 ) )
				{
					AV23ErrorCode = 261;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDCFEMntBruto", "CBDIteIndFact.", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEMntBruto", "IteIndFact", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
					if (true) break;
				}
				AV270GXV21 = (int)(AV270GXV21+1);
			}
			// The trimmed adenda text is left in AV113StrDadosAdenda just before S171 is called.
			// S181 runs only for a boleta.
			AV113StrDadosAdenda = StringUtil.Trim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
			S171 ();
			if (returnInSub) return;
			if ( AV130isBoleta )
			{
				S181 ();
				if (returnInSub) return;
			}
			// This block applies to exports and to documents where only the sale modality matters.
			// For an export factura, a blank sale clause gives 763. Its label is "e-Factura",
			// prefixed by "NC " or "ND " and followed by " em Contingencia" when
			// AV161isContigencia is set, so a credit note reads "NC e-Factura".
			if ( AV45isExportacion || AV223isSoloModalidadVenta )
			{
				if ( AV45isExportacion )
				{
					if ( AV72isFactura )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa)) )
						{
							AV23ErrorCode = 763;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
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
							if ( AV161isContigencia )
							{
								AV22ErrorDsc += " em Contingencia";
							}
							S121 ();
							if (returnInSub) return;
						}
						else
						{
							// A clause that is not blank is only length-checked when offline: it
							// must be exactly 3 characters, otherwise 299. Online, and unless the
							// origin is 3, pnuc296.executeUdp must accept it, otherwise 300 is
							// reported with the clause value and the field name.
							if ( AV99isOffline )
							{
								if ( ! ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) == 3 ) )
								{
									AV23ErrorCode = 299;
									GXt_char1 = AV22ErrorDsc;
									new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
									AV22ErrorDsc = GXt_char1;
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpClaVenta", "", "", "", "", "", "", "", "");
									S121 ();
									if (returnInSub) return;
								}
							}
							else
							{
								if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 3 ) )
								{
									if ( ! new pnuc296(context).executeUdp(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) )
									{
										AV23ErrorCode = 300;
										GXt_char1 = AV22ErrorDsc;
										new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
										AV22ErrorDsc = GXt_char1;
										if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa, "CBDExpClaVenta", "", "", "", "", "", "", "");
										}
										else
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa, "CFEExpClaVenta", "", "", "", "", "", "", "");
										}
										S121 ();
										if (returnInSub) return;
									}
								}
							}
						}
					}
				}
				// The label gives priority to remito over factura over ticket. A zero sale
				// modality is an error (764) only for exports; elsewhere zero skips the modality
				// checks.
				if ( AV72isFactura || AV44isRemito || AV73isTicket )
				{
					if ( AV44isRemito )
					{
						AV154tpoDocumento = "e-Remito";
					}
					else if ( AV72isFactura )
					{
						AV154tpoDocumento = "e-Factura";
					}
					else if ( AV73isTicket )
					{
						AV154tpoDocumento = "e-Ticket";
					}
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 0 ) && AV45isExportacion )
					{
						AV23ErrorCode = 764;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
							AV22ErrorDsc += " em Contingencia";
						}
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						// A non-zero modality must match a value of gxdomainexpmodventa; the scan
						// stops at the first match. A modality found in the domain is then checked
						// per mode. With AV223isSoloModalidadVenta, a ticket may use only 90 or 80
						// (598) and a factura only 90 (599); for an export, 80 is refused (597).
						// The ticket rule is tested first, so it wins when several apply.
						if ( ! ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa ) )
						{
							AV157isCFEExpModVentaInvalido = true;
							AV272GXV23 = 1;
							AV271GXV22 = gxdomainexpmodventa.getValues();
							while ( AV272GXV23 <= AV271GXV22.Count )
							{
								AV156checkCFEExpModVenta = (long)(AV271GXV22.GetNumeric(AV272GXV23));
								if ( AV156checkCFEExpModVenta == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa )
								{
									AV157isCFEExpModVentaInvalido = false;
									if (true) break;
								}
								AV272GXV23 = (int)(AV272GXV23+1);
							}
							if ( AV157isCFEExpModVentaInvalido )
							{
								AV23ErrorCode = 766;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpModVenta", "", "", "", "", "", "", "", "");
								}
								else
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpModVenta", "", "", "", "", "", "", "", "");
								}
								S121 ();
								if (returnInSub) return;
							}
							else
							{
								if ( AV223isSoloModalidadVenta || AV45isExportacion )
								{
									if ( AV223isSoloModalidadVenta && AV73isTicket && ! ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 90 || AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 80 ) )
									{
										AV23ErrorCode = 598;
									}
									else if ( AV223isSoloModalidadVenta && AV72isFactura && ! ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 90 ) )
									{
										AV23ErrorCode = 599;
									}
									else if ( AV45isExportacion && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa == 80 ) )
									{
										AV23ErrorCode = 597;
									}
									// The message is built only when AV23ErrorCode holds one of
									// the three codes above.
									if ( ( AV23ErrorCode == 598 ) || ( AV23ErrorCode == 599 ) || ( AV23ErrorCode == 597 ) )
									{
										GXt_char1 = AV22ErrorDsc;
										new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
										AV22ErrorDsc = GXt_char1;
										if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpModVenta", "", "", "", "", "", "", "", "");
										}
										else
										{
											AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpModVenta", "", "", "", "", "", "", "", "");
										}
										S121 ();
										if (returnInSub) return;
									}
								}
							}
						}
					}
					// For exports, a zero means of transport gives 765 unless
					// AV223isSoloModalidadVenta is set. Any other value, including 0 in that mode,
					// must appear in gxdomainexpviatransporte, which is scanned in full with no
					// early exit, otherwise 767.
					if ( AV45isExportacion )
					{
						if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte == 0 ) && ! AV223isSoloModalidadVenta )
						{
							AV23ErrorCode = 765;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
								AV22ErrorDsc += " em Contingencia";
							}
							S121 ();
							if (returnInSub) return;
						}
						else
						{
							AV158isCFEExpViaTransporteInvalido = true;
							AV274GXV25 = 1;
							AV273GXV24 = gxdomainexpviatransporte.getValues();
							while ( AV274GXV25 <= AV273GXV24.Count )
							{
								AV159checkExpViaTransporte = (long)(AV273GXV24.GetNumeric(AV274GXV25));
								if ( AV159checkExpViaTransporte == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte )
								{
									AV158isCFEExpViaTransporteInvalido = false;
								}
								AV274GXV25 = (int)(AV274GXV25+1);
							}
							if ( AV158isCFEExpViaTransporteInvalido )
							{
								AV23ErrorCode = 767;
								GXt_char1 = AV22ErrorDsc;
								new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
								AV22ErrorDsc = GXt_char1;
								if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDExpViaTransporte", "", "", "", "", "", "", "", "");
								}
								else
								{
									AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEExpViaTransporte", "", "", "", "", "", "", "", "");
								}
								S121 ();
								if (returnInSub) return;
							}
						}
					}
				}
			}
			// For a ticket or factura that is not a credit note, debit note or export,
			// Cfecobranzapropia equal to 1 adds three rules. Every line must have IteIndFact 6 or
			// 7 (777, first offending line only). No global discount or surcharge may be present
			// (778). At least one reference is required (779).
			if ( ( AV73isTicket || AV72isFactura ) && ( ! AV76isNotaCredito && ! AV77isNotaDebito && ! AV45isExportacion ) )
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia == 1 )
				{
					AV275GXV26 = 1;
					while ( AV275GXV26 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
					{
						AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV275GXV26));
						if ( ! ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 6 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 7 ) ) )
						{
							AV23ErrorCode = 777;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", " campo CBDIteIndFact", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "tag CFEIteIndFaturacao", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
							if (true) break;
						}
						AV275GXV26 = (int)(AV275GXV26+1);
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count >= 1 )
					{
						AV23ErrorCode = 778;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", "tabla TCBD001DescAdi", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "grupo DscRcgGlobal", "", "", "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count == 0 )
					{
						AV23ErrorCode = 779;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFECobranzaPropia", "tabla TCBD001Refer", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFECobranzaPropia", "grupo Referencia", "", "", "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// When AV134EmpContriExonerado is "S", the emitter's additional information may be at
			// most 100 characters long, otherwise 265.
			if ( StringUtil.StrCmp(AV134EmpContriExonerado, "S") == 0 )
			{
				if ( StringUtil.Len( AV24SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional) > 100 )
				{
					AV23ErrorCode = 265;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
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
					S121 ();
					if (returnInSub) return;
				}
			}
			// Every retention of every line is examined. Additional information over 150
			// characters only sets AV143isRetPercInfoInvalid, which is reported once with 267
			// after all lines. Online, each retention code must also exist in the database,
			// otherwise 947 is reported with the code text.
			AV143isRetPercInfoInvalid = false;
			int GXDetIdx = 1;
			while ( GXDetIdx <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
			AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(GXDetIdx));
			AV276GXV27 = 1;
			while ( AV276GXV27 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
			{
				AV57SDTEnvioCFE_Detale_Item_RetencPercep = (SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV276GXV27));
				if ( StringUtil.Len( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercinfoadicional) > 150 )
				{
					AV143isRetPercInfoInvalid = true;
				}
				if ( ! AV99isOffline )
				{
					// NumberUtil.Val reads the code with "." as decimal separator and the result
					// is cast to int, so the code "1234" is searched as 1234. Status 101 ends the
					// read loop, which breaks after the first row, since one row is enough.
					// pr_default.close(0) frees the cursor before the next code is read.
					AV214Codigo = (int)(NumberUtil.Val( AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret, "."));
					AV213isEncontrouRet = false;
					/* Using cursor P001E2 */
					pr_default.execute(0, new Object[] {AV214Codigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1982CodRetCodigo = P001E2_A1982CodRetCodigo[0];
						AV213isEncontrouRet = true;
						if (true) break;
					}
					pr_default.close(0);
					if ( ! AV213isEncontrouRet )
					{
						AV23ErrorCode = 947;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV57SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret, "", "", "", "", "", "", "", "");
						S121 ();
						if (returnInSub) return;
					}
				}
				AV276GXV27 = (int)(AV276GXV27+1);
			}
			GXDetIdx = (int)(GXDetIdx+1);
			}
			if ( AV143isRetPercInfoInvalid )
			{
				AV23ErrorCode = 267;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteRetPercInfoAdicional", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteRetPercInfoAdicional", "", "", "", "", "", "", "", "");
				}
				S121 ();
				if (returnInSub) return;
			}
			// Both branches add the same seven totals: non-taxed, export, perceived tax, suspended
			// IVA and the three net IVA amounts. For example, 100 non-taxed plus 200 net basic
			// gives 300. pnuc249 takes this sum with currency, exchange rate, AV153ParUICotizacion
			// and ParFormatoV232 and returns AV152CFEAcimaUI, which the rules below compare with
			// "S".
			if ( ! ( Convert.ToDecimal(0) == AV153ParUICotizacion ) )
			{
				AV145CFETotUIValor = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
				new pnuc249(context ).execute(  AV145CFETotUIValor,  AV42CFETotTipMoeda,  AV43CFETotTipCambio,  AV153ParUICotizacion,  AV224parmParFormatoV232, out  AV152CFEAcimaUI) ;
				// A ticket with AV152CFEAcimaUI "S" needs full receptor identification under
				// ParFormatoV232 "N", unless the secreto is "1" or "2". Otherwise 270 is reported,
				// with AV229strUI in the fourth placeholder.
				if ( ( AV73isTicket ) && ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
				// With a non-zero cotizacion, a boleta under formats V221 "S" and V232 "N" needs
				// full receptor identification when it is marked "S", or when Cfeindcomprame is
				// not 1 and the secreto is "0".
				if ( ( AV130isBoleta ) && ( ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") == 0 ) ) && ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			else
			{
				// With a zero cotizacion the sum and pnuc249 call are identical. Only the boleta
				// rule differs: the Cfeindcomprame test here does not also require secreto "0".
				AV145CFETotUIValor = AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
				new pnuc249(context ).execute(  AV145CFETotUIValor,  AV42CFETotTipMoeda,  AV43CFETotTipCambio,  AV153ParUICotizacion,  AV224parmParFormatoV232, out  AV152CFEAcimaUI) ;
				if ( ( AV73isTicket ) && ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
				if ( ( AV130isBoleta ) && ( ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) ) && ( StringUtil.StrCmp(AV221ParFormatoV221, "S") == 0 ) && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 270;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpTipoDocRecep", " CBDRcpCodPaisRecep", " CBDRcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpTipoDocRecep", " tag RcpCodPaisRecep", " tag RcpDocRecep", AV229strUI, "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// Online only, the reservation flag is cleared first, then S191, S201 and S211 run in
			// that order when AV92isGravarCFE is set. S191 also requires
			// AV206isValidaCFENumReferencia. If the flag is set afterwards while AV92isGravarCFE
			// is false, pcfe123 receives the company RUC and the document's reference number.
			if ( ! AV99isOffline )
			{
				AV105CFENumReferencia_Reservado = false;
				if ( AV92isGravarCFE && AV206isValidaCFENumReferencia )
				{
					S191 ();
					if (returnInSub) return;
				}
				if ( AV92isGravarCFE )
				{
					S201 ();
					if (returnInSub) return;
				}
				if ( AV92isGravarCFE )
				{
					S211 ();
					if (returnInSub) return;
				}
				if ( AV105CFENumReferencia_Reservado && ! AV92isGravarCFE )
				{
					new pcfe123(context ).execute(  AV80EmpRuc,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia) ;
				}
			}
			// A line with IteIndFact 5 must have neither a positive amount nor a positive unit
			// price. The first offending line gives 279 and ends the scan.
			AV278GXV28 = 1;
			while ( AV278GXV28 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV278GXV28));
				if ( ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem > Convert.ToDecimal(0) ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario > Convert.ToDecimal(0) ) ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 5 ) )
				{
					AV23ErrorCode = 279;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDIteIndFact", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFEIteIndFaturacao", "", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
					if (true) break;
				}
				AV278GXV28 = (int)(AV278GXV28+1);
			}
			// Receptor document type 2 requires country "UY", otherwise 302.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep, "UY") != 0 ) )
			{
				AV23ErrorCode = 302;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDRcpTipoDocRecep", "CBDRcpCodPaisRecep", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "RcpTipoDocRecep", "RcpCodPaisRecep", "", "", "", "", "", "", "");
				}
				S121 ();
				if (returnInSub) return;
			}
			// This gross-amount check applies to documents that are neither resguardos nor
			// remitos. Online, pcfe149 sets AV209ValidaMontosBrutosVal3 from the CAE sequence;
			// offline, the flag keeps the value it already had. When the flag is set under
			// ParFormatoV232 "N", CFEMntBruto must be 3, otherwise 859, with the sent value in the
			// message.
			if ( ! AV74isResguardo && ! AV44isRemito )
			{
				if ( ! AV99isOffline )
				{
					GXt_boolean2 = AV209ValidaMontosBrutosVal3;
					new pcfe149(context ).execute(  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq, out  GXt_boolean2) ;
					AV209ValidaMontosBrutosVal3 = GXt_boolean2;
				}
				if ( AV209ValidaMontosBrutosVal3 && AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 3 && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
				{
					AV23ErrorCode = 859;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0)), "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto), 1, 0)), "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					// CFEMntBruto 3 without the flag gives 862 under format "N". Otherwise, no
					// line and no global discount may use indicators 1, 2, 3, 4, 11 or 12. The
					// first offending line gives 860 and the first offending discount 863.
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 3 )
					{
						if ( ! AV209ValidaMontosBrutosVal3 && ( StringUtil.StrCmp(AV224parmParFormatoV232, "N") == 0 ) )
						{
							AV23ErrorCode = 862;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						else
						{
							AV279GXV29 = 1;
							while ( AV279GXV29 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
							{
								AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV279GXV29));
								if ( ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 1 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 2 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 3 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 4 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 11 ) || ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 12 ) )
								{
									AV23ErrorCode = 860;
									GXt_char1 = AV22ErrorDsc;
									new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
									AV22ErrorDsc = GXt_char1;
									if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
									}
									else
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
									}
									S121 ();
									if (returnInSub) return;
									if (true) break;
								}
								AV279GXV29 = (int)(AV279GXV29+1);
							}
							AV280GXV30 = 1;
							while ( AV280GXV30 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
							{
								AV211SDT_ItemDscRcg = (SdtSDTEnvioCFE_CFEItem_DRGItem)(AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV280GXV30));
								if ( ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 1 ) || ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 2 ) || ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 3 ) || ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 4 ) || ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 11 ) || ( AV211SDT_ItemDscRcg.gxTpr_Dscrcgindfactdr == 12 ) )
								{
									AV23ErrorCode = 863;
									GXt_char1 = AV22ErrorDsc;
									new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
									AV22ErrorDsc = GXt_char1;
									if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "");
									}
									else
									{
										AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "tag DscRcgIndFactDR", "", "", "", "", "", "", "");
									}
									S121 ();
									if (returnInSub) return;
									if (true) break;
								}
								AV280GXV30 = (int)(AV280GXV30+1);
							}
						}
					}
				}
			}
			// Online, pnuc391 looks up the branch for the company code and emission date. A
			// failure gives 842, with the date as DToC text and the field name.
			if ( ! AV99isOffline )
			{
				new pnuc391(context ).execute(  AV81EmpCodigo,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, out  AV207EmpSucCodDGI, out  AV208isError) ;
				if ( AV208isError )
				{
					AV23ErrorCode = 842;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/")), "campo CBDCFEFchEmis", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, 2, "/")), "tag <CFEFchEmis>", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
			}
			// A boleta whose secreto is not blank must have "0" or "1"; any other value, including
			// "2", gives 900.
			if ( ( AV130isBoleta ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197CFESecretoProfesional)) && ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) ) )
			{
				AV23ErrorCode = 900;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFESecretoProfesional", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag <CFESecretoProfesional>", "", "", "", "", "", "", "", "");
				}
				S121 ();
				if (returnInSub) return;
			}
			// When ParFormatoV232 is "S", this block replaces several checks that above were
			// limited to "N". It covers all-or-nothing receptor identification (675, with no field
			// names), CAE type against gross mode, the ticket and boleta receptor rules, and the
			// mandante for Cfeindcomprame 2.
			if ( StringUtil.StrCmp(AV224parmParFormatoV232, "S") == 0 )
			{
				if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) ) && ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) ) )
				{
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
					{
						AV23ErrorCode = 675;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub) return;
					}
				}
				// Outside third-party documents, the CAE type comes from Cfetipocae. When that is
				// blank and the routine is online, S221 runs instead, and
				// AV220auxCAETipoCAEEspecial is used as that call leaves it. The text is read as a
				// number, so "3" becomes 3.
				if ( ! AV75isCuentaAjena )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae)) && ! AV99isOffline )
					{
						S221 ();
						if (returnInSub) return;
					}
					else
					{
						AV220auxCAETipoCAEEspecial = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae;
					}
					AV226TipoCAEEspecial = (short)(NumberUtil.Val( AV220auxCAETipoCAEEspecial, "."));
					AV225isGeraErro = false;
					// Gross mode 3 and special CAE types 2, 3 or 4 must go together. For example,
					// CFEMntBruto 1 with type 3, or CFEMntBruto 3 with type 1, gives 960.
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 3 && ( ( AV226TipoCAEEspecial == 2 ) || ( AV226TipoCAEEspecial == 3 ) || ( AV226TipoCAEEspecial == 4 ) ) )
					{
						AV225isGeraErro = true;
					}
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto == 3 && ( ( AV226TipoCAEEspecial != 2 ) && ( AV226TipoCAEEspecial != 3 ) && ( AV226TipoCAEEspecial != 4 ) ) )
					{
						AV225isGeraErro = true;
					}
					if ( AV225isGeraErro )
					{
						AV23ErrorCode = 960;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag <CFEMntBruto>", "", "", "", "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
				// A ticket with receptor type 0, and a secreto other than "1" or "2", is refused
				// with 972 when it is marked "S" by pnuc249 or has at least one header retention.
				// The loop only tests that the list is not empty.
				if ( AV73isTicket && ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "1") != 0 ) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") != 0 ) )
				{
					AV227hasRetenciones = false;
					AV281GXV31 = 1;
					while ( AV281GXV31 <= AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
					{
						AV165SDT_RetencPercepTotItem = (SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)(AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV281GXV31));
						AV227hasRetenciones = true;
						if (true) break;
					}
					if ( ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) || AV227hasRetenciones )
					{
						AV23ErrorCode = 972;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV229strUI, "", "", "", "", "", "", "", "");
						S121 ();
						if (returnInSub) return;
					}
				}
				// Receptor types 1, 2 or 3 need a document number, except on a boleta, otherwise
				// 962.
				if ( ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 1 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 3 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) && ! AV130isBoleta )
				{
					AV23ErrorCode = 962;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " CBDRcpDocRecep", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " tag RcpDocRecep", "", "", "", "", "", "", "", "");
					}
					S121 ();
					if (returnInSub) return;
				}
				// For a boleta, name, address and city are each required when the receptor type is
				// 2, Cfeindcomprame is neither 1 nor 2, or the document is marked "S". Each blank
				// field gives its own 964, with AV229strUI in the message.
				if ( AV130isBoleta )
				{
					if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) || ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 1 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame != 2 ) ) || ( StringUtil.StrCmp(AV152CFEAcimaUI, "S") == 0 ) )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep)) )
						{
							AV23ErrorCode = 964;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[CBDCFERcpRznSocRecep]", AV229strUI, "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[tag CFERcpRznSocial]", AV229strUI, "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep)) )
						{
							AV23ErrorCode = 964;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[CBDRcpDirRecep]", AV229strUI, "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[tag CFERcpDirRecep]", AV229strUI, "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep)) )
						{
							AV23ErrorCode = 964;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[CBDRcpCiudadRecep]", AV229strUI, "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[tag CFERcpCiudadRecep]", AV229strUI, "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
					}
					// Cfeindcomprame 2 needs mandante type, country, number and name, each
					// reported with its own 967. The type must be 1, 2 or 7 (968). Types 1, 2 and
					// 3 require "UY" (933), and type 6 allows only AR, BR, CL or PY (969).
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame == 2 )
					{
						if ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc )
						{
							AV23ErrorCode = 967;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Tipo documento [CBDCFEMndTipDoc]", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Tipo documento [tag CFEMndTipDoc]", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais)) )
						{
							AV23ErrorCode = 967;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Codigo Pais [CBDCFEMndCodPais]", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Codigo Pais [tag CFEMndCodPais]", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento)) )
						{
							AV23ErrorCode = 967;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Numero documento [CBDCFEMndNroDocumento]", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Numero documento [tag CFEMndNroDocumento]", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial)) )
						{
							AV23ErrorCode = 967;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Nombre del mandante [CBDCFEMndRazSocial]", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el Nombre del mandante [tag CFEMndRazSocial]", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc != 2 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc != 1 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc != 7 ) )
						{
							AV23ErrorCode = 968;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[CBDCFEMndTipDoc]", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[tag CFEMndTipDoc]", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 2 || AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 1 || AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 3 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "UY") != 0 ) )
						{
							AV23ErrorCode = 933;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (campo CBDCFEMndTipDoc)", " (campo CBDCFEMndCodPais)", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag MndTipDoc)", " (tag MndCodPais)", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc == 6 && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "AR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "BR") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "CL") != 0 ) && ( StringUtil.StrCmp(AV24SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais, "PY") != 0 ) )
						{
							AV23ErrorCode = 969;
							GXt_char1 = AV22ErrorDsc;
							new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
							AV22ErrorDsc = GXt_char1;
							if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (campo CBDCFEMndTipDoc)", "", "", "", "", "", "", "", "");
							}
							else
							{
								AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, " (tag MndTipDoc)", "", "", "", "", "", "", "", "");
							}
							S121 ();
							if (returnInSub) return;
						}
					}
				}
				// An exported remito with secreto "0" needs the receptor department, otherwise
				// 965.
				if ( AV44isRemito && AV45isExportacion && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") == 0 ) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep)) )
					{
						AV23ErrorCode = 965;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[CBDRcpDeptoRecep]", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "[tag RcpDeptoRecep]", "", "", "", "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// Every code of every line goes to pnuc713 with its trimmed type and value and
			// AV233parmParFormatoV233. On failure, pnuc713's own code and text are used unchanged,
			// and the loop goes on to the next code if the routine is still running.
			AV282GXV32 = 1;
			while ( AV282GXV32 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = (SdtSDTEnvioCFE_CFEItem_Item)(AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV282GXV32));
				AV283GXV33 = 1;
				while ( AV283GXV33 <= AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
				{
					AV62SDTEnvioCFE_Detale_Item_CodItem = (SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)(AV56SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV283GXV33));
					AV230isValidCode = true;
					AV231CodeErrorDsc = "";
					new pnuc713(context ).execute(  StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod),  StringUtil.Trim( AV62SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod),  AV233parmParFormatoV233, out  AV230isValidCode, out  AV232codeErrorCode, out  AV231CodeErrorDsc) ;
					if ( ! AV230isValidCode )
					{
						AV23ErrorCode = AV232codeErrorCode;
						AV22ErrorDsc = AV231CodeErrorDsc;
						S121 ();
						if (returnInSub) return;
					}
					AV283GXV33 = (int)(AV283GXV33+1);
				}
				AV282GXV32 = (int)(AV282GXV32+1);
			}
			// When ParFormatoV24 is "S", each reference must give document type, series and number
			// together or leave all three empty. Any partial set gives 980.
			if ( StringUtil.StrCmp(AV235parmParFormatoV24, "S") == 0 )
			{
				AV284GXV34 = 1;
				while ( AV284GXV34 <= AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
				{
					AV53SDTEnvioCFE_Referencia_Item = (SdtSDTEnvioCFE_CFEItem_ReferenciaItem)(AV24SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV284GXV34));
					if ( ( ( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refserie)) || AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef != 0 ) && ( ( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refserie)) || ( 0 == AV53SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef ) ) )
					{
						AV23ErrorCode = 980;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub) return;
					}
					AV284GXV34 = (int)(AV284GXV34+1);
				}
			}
			// Secreto "2" is allowed only on a document issued on behalf of a third party,
			// otherwise 983.
			if ( ( StringUtil.StrCmp(AV197CFESecretoProfesional, "2") == 0 ) && ! AV75isCuentaAjena )
			{
				AV23ErrorCode = 983;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "el campo CBDCFESecretoProfesional", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "la tag <CFESecretoProfesional>", "", "", "", "", "", "", "", "");
				}
				S121 ();
				if (returnInSub) return;
			}
			// Online, the company's year, month and day are read from cursor P001E3 by RUC, using
			// the first row only. If today comes before the date built from them, 1000 is reported
			// with the trimmed RUC. This is the last check of the routine.
			if ( ! AV99isOffline )
			{
				/* Using cursor P001E3 */
				pr_default.execute(1, new Object[] {AV80EmpRuc});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = P001E3_A156EmpRuc[0];
					A277EmpResAno = P001E3_A277EmpResAno[0];
					n277EmpResAno = P001E3_n277EmpResAno[0];
					A1558EmpResMes = P001E3_A1558EmpResMes[0];
					n1558EmpResMes = P001E3_n1558EmpResMes[0];
					A1863EmpResDia = P001E3_A1863EmpResDia[0];
					n1863EmpResDia = P001E3_n1863EmpResDia[0];
					OV245EmpResDia = AV245EmpResDia;
					AV244EmpResAno = A277EmpResAno;
					AV246EmpResMes = A1558EmpResMes;
					AV245EmpResDia = A1863EmpResDia;
					if (true) break;
				}
				pr_default.close(1);
				AV247DataEmpresa = context.localUtil.YMDToD( (int)(AV244EmpResAno), (int)(AV246EmpResMes), (int)(AV245EmpResDia));
				AV249DataHoje = DateTimeUtil.Today( context);
				if ( DateTimeUtil.ResetTime(AV249DataHoje) < DateTimeUtil.ResetTime(AV247DataEmpresa) )
				{
					AV23ErrorCode = 1000;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.Trim( AV80EmpRuc), "", "", "", "", "", "", "", "");
					S121 ();
					if (returnInSub) return;
				}
			}
		}
	}
}
