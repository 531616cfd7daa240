/*
 * Copies a loaded CFE output structure (AV52SDTDIG008Saida) into the page's form variables and
 * announces each change to the client through AssignAttri. Most fields take the loaded value only
 * while the form field is still empty or zero, so values already typed are kept, but a few fields
 * are overwritten outright. When the loaded currency is set, the code calls S112, and if that sets
 * returnInSub the remaining steps are skipped. The collections for retentions/perceptions,
 * subtotals and discounts/surcharges are kept as XML in the web session under keys that end in
 * AV247HashCFE. They are seeded from the loaded data only when the session copy has no items, so
 * edits already held in session survive a reload.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void S142( )
		{
			// The flag is cleared first so a value left over from an earlier sub cannot end this
			// one early; S112 below may set it again.
			returnInSub = false;
			// Remitos and resguardos with an empty form value take the loaded flag. In every other
			// case, a non-empty loaded flag becomes "N". For example, an invoice that loads "S"
			// ends with "N", and so does a remito whose form already holds a value. An empty
			// loaded flag leaves the form untouched.
			if ( ( AV119IseRemito || AV120IseResguardo ) && string.IsNullOrEmpty(StringUtil.RTrim( AV190CFEAnulacao)) && ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeanulacao)) ) ) )
			{
				AV190CFEAnulacao = AV52SDTDIG008Saida.gxTpr_Cfeanulacao;
				AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
			}
			else
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeanulacao)) ) )
				{
					AV190CFEAnulacao = "N";
					AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
				}
			}
			// Any non-empty loaded value replaces the form value, even one the user already
			// entered.
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfemndencriptar)) ) )
			{
				AV185CFEMndEncriptar = AV52SDTDIG008Saida.gxTpr_Cfemndencriptar;
				AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
			}
			// Builds the display text "code-name". Str pads the code to width 10 and Trim strips
			// that padding and the name's spaces, so code 15 and name " Foo " give "15-Foo". A
			// code of 0 leaves the field empty.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV183CFEMndRazSocial)) && ( AV52SDTDIG008Saida.gxTpr_Cadmndcodigo != 0 ) )
			{
				AV183CFEMndRazSocial = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Cadmndcodigo), 10, 0)) + "-" + StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cadmndrazsocial);
				AssignAttri("", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV44CFERcpRazSocial)) && ( AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo != 0 ) )
			{
				AV44CFERcpRazSocial = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo), 10, 0)) + "-" + StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cadrcprazsocial);
				AssignAttri("", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
			}
			// Same "code-name" pattern as above, except the name is upper-cased.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV220CFEPrmRznSoc)) && ( AV52SDTDIG008Saida.gxTpr_Prmcodigo != 0 ) )
			{
				AV220CFEPrmRznSoc = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Prmcodigo), 10, 0)) + "-" + StringUtil.Upper(StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Prmrznsocial));
				AssignAttri("", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
			}
			// For remitos this value is copied unconditionally, including a zero or empty loaded
			// value.
			if ( AV119IseRemito )
			{
				AV219CFEMrcTerceiros = AV52SDTDIG008Saida.gxTpr_Cfemrcterceiros;
				AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
			}
			// The purchase indicator and value date are only loaded when the format flag equals
			// "S" exactly.
			if ( StringUtil.StrCmp(AV303ParFormatoV21, "S") == 0 )
			{
				if ( AV214isBoleta )
				{
					if ( ( AV304CFEIndCompraME == 0 ) && ( AV52SDTDIG008Saida.gxTpr_Cfeindcomprame != 0 ) )
					{
						AV304CFEIndCompraME = AV52SDTDIG008Saida.gxTpr_Cfeindcomprame;
						AssignAttri("", false, "AV304CFEIndCompraME", StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0));
					}
				}
				if ( AV120IseResguardo )
				{
					// DateTime.MinValue serves as the "no date" marker on both sides, so an empty
					// loaded date never replaces a set one.
					if ( ( DateTime.MinValue == AV305CFEFechaValor ) && ! ( DateTime.MinValue == AV52SDTDIG008Saida.gxTpr_Cfefechavalor ) )
					{
						AV305CFEFechaValor = AV52SDTDIG008Saida.gxTpr_Cfefechavalor;
						AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
					}
				}
			}
			// When the session flag "SessionDuplicar" is "true", the emission date is reset to
			// Gx_date instead of the original date. Otherwise the loaded date always overwrites
			// the form date.
			if ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") == 0 )
			{
				AV144CFEDatEmiss = Gx_date;
				AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
			}
			else
			{
				AV144CFEDatEmiss = AV52SDTDIG008Saida.gxTpr_Cfedatemiss;
				AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
			}
			// Operation types 0 and 1 are treated as replaceable defaults. Any other current value
			// is kept even if the loaded value differs.
			if ( ( AV179CFETpoOperacion == 0 ) || ( AV179CFETpoOperacion == 1 ) )
			{
				if ( AV52SDTDIG008Saida.gxTpr_Cfetpooperacion != 0 )
				{
					AV179CFETpoOperacion = AV52SDTDIG008Saida.gxTpr_Cfetpooperacion;
					AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
					// Loading operation type 2 switches on the omit-remito-fields flag. This code
					// never switches that flag back off.
					if ( AV179CFETpoOperacion == 2 )
					{
						AV202isOmitirCamposRemito = true;
						AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
					}
				}
			}
			// From here the fill-if-zero pattern repeats. A field the user left at zero is
			// indistinguishable from an unfilled one, so a deliberate zero is replaced by the
			// loaded value.
			if ( AV281CFEPagoCuentaTerceros == 0 )
			{
				AV281CFEPagoCuentaTerceros = AV52SDTDIG008Saida.gxTpr_Cfepagocuentaterceros;
				AssignAttri("", false, "AV281CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0));
			}
			if ( AV272CFECobranzaPropia == 0 )
			{
				AV272CFECobranzaPropia = AV52SDTDIG008Saida.gxTpr_Cfecobranzapropia;
				AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
			}
			if ( AV111CFEMntBruto == 0 )
			{
				AV111CFEMntBruto = AV52SDTDIG008Saida.gxTpr_Cfemntbruto;
				// Unlike the other amounts, this value is sent to the client formatted as a single
				// digit with no decimals.
				AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
			}
			// The decimal totals below are sent to the client with LTrimStr(value, 18, 2), meaning
			// up to 18 digits with two decimals and no leading spaces.
			if ( AV38CFETotIVABasica == Convert.ToDecimal(0) )
			{
				AV38CFETotIVABasica = AV52SDTDIG008Saida.gxTpr_Cfetotivabasica;
				AssignAttri("", false, "AV38CFETotIVABasica", StringUtil.LTrimStr( AV38CFETotIVABasica, 18, 2));
			}
			if ( AV37CFETotIVAMinima == Convert.ToDecimal(0) )
			{
				AV37CFETotIVAMinima = AV52SDTDIG008Saida.gxTpr_Cfetotivaminima;
				AssignAttri("", false, "AV37CFETotIVAMinima", StringUtil.LTrimStr( AV37CFETotIVAMinima, 18, 2));
			}
			if ( AV39CFETotIVAOutra == Convert.ToDecimal(0) )
			{
				AV39CFETotIVAOutra = AV52SDTDIG008Saida.gxTpr_Cfetotivaoutra;
				AssignAttri("", false, "AV39CFETotIVAOutra", StringUtil.LTrimStr( AV39CFETotIVAOutra, 18, 2));
			}
			// The two tax-rate fields are integers sent as up to two digits.
			if ( AV36CFETotIVATaxBasica == 0 )
			{
				AV36CFETotIVATaxBasica = AV52SDTDIG008Saida.gxTpr_Cfetotivataxbasica;
				AssignAttri("", false, "AV36CFETotIVATaxBasica", StringUtil.LTrimStr( (decimal)(AV36CFETotIVATaxBasica), 2, 0));
			}
			if ( AV35CFETotIVATaxMinima == 0 )
			{
				AV35CFETotIVATaxMinima = AV52SDTDIG008Saida.gxTpr_Cfetotivataxminima;
				AssignAttri("", false, "AV35CFETotIVATaxMinima", StringUtil.LTrimStr( (decimal)(AV35CFETotIVATaxMinima), 2, 0));
			}
			if ( AV29CFETotMntExportacao == Convert.ToDecimal(0) )
			{
				AV29CFETotMntExportacao = AV52SDTDIG008Saida.gxTpr_Cfetotmntexportacao;
				AssignAttri("", false, "AV29CFETotMntExportacao", StringUtil.LTrimStr( AV29CFETotMntExportacao, 18, 2));
			}
			if ( AV30CFETotMntImpPercebido == Convert.ToDecimal(0) )
			{
				AV30CFETotMntImpPercebido = AV52SDTDIG008Saida.gxTpr_Cfetotmntimppercebido;
				AssignAttri("", false, "AV30CFETotMntImpPercebido", StringUtil.LTrimStr( AV30CFETotMntImpPercebido, 18, 2));
			}
			if ( AV33CFETotMntIVABasica == Convert.ToDecimal(0) )
			{
				AV33CFETotMntIVABasica = AV52SDTDIG008Saida.gxTpr_Cfetotmntivabasica;
				AssignAttri("", false, "AV33CFETotMntIVABasica", StringUtil.LTrimStr( AV33CFETotMntIVABasica, 18, 2));
			}
			if ( AV32CFETotMntIVAMinima == Convert.ToDecimal(0) )
			{
				AV32CFETotMntIVAMinima = AV52SDTDIG008Saida.gxTpr_Cfetotmntivaminima;
				AssignAttri("", false, "AV32CFETotMntIVAMinima", StringUtil.LTrimStr( AV32CFETotMntIVAMinima, 18, 2));
			}
			if ( AV34CFETotMntIVAOutra == Convert.ToDecimal(0) )
			{
				AV34CFETotMntIVAOutra = AV52SDTDIG008Saida.gxTpr_Cfetotmntivaoutra;
				AssignAttri("", false, "AV34CFETotMntIVAOutra", StringUtil.LTrimStr( AV34CFETotMntIVAOutra, 18, 2));
			}
			if ( AV31CFETotMntIVASuspenso == Convert.ToDecimal(0) )
			{
				AV31CFETotMntIVASuspenso = AV52SDTDIG008Saida.gxTpr_Cfetotmntivasuspenso;
				AssignAttri("", false, "AV31CFETotMntIVASuspenso", StringUtil.LTrimStr( AV31CFETotMntIVASuspenso, 18, 2));
			}
			if ( AV42CFETotMntNaoFaturavel == Convert.ToDecimal(0) )
			{
				AV42CFETotMntNaoFaturavel = AV52SDTDIG008Saida.gxTpr_Cfetotmntnaofaturavel;
				AssignAttri("", false, "AV42CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV42CFETotMntNaoFaturavel, 18, 2));
			}
			if ( AV28CFETotMntNaoGravado == Convert.ToDecimal(0) )
			{
				AV28CFETotMntNaoGravado = AV52SDTDIG008Saida.gxTpr_Cfetotmntnaogravado;
				AssignAttri("", false, "AV28CFETotMntNaoGravado", StringUtil.LTrimStr( AV28CFETotMntNaoGravado, 18, 2));
			}
			if ( AV43CFETotMntPagar == Convert.ToDecimal(0) )
			{
				AV43CFETotMntPagar = AV52SDTDIG008Saida.gxTpr_Cfetotmntpagar;
				AssignAttri("", false, "AV43CFETotMntPagar", StringUtil.LTrimStr( AV43CFETotMntPagar, 18, 2));
			}
			if ( AV40CFETotMntTotal == Convert.ToDecimal(0) )
			{
				AV40CFETotMntTotal = AV52SDTDIG008Saida.gxTpr_Cfetotmnttotal;
				AssignAttri("", false, "AV40CFETotMntTotal", StringUtil.LTrimStr( AV40CFETotMntTotal, 18, 2));
			}
			if ( AV41CFETotMntTotRetido == Convert.ToDecimal(0) )
			{
				AV41CFETotMntTotRetido = AV52SDTDIG008Saida.gxTpr_Cfetotmnttotretido;
				AssignAttri("", false, "AV41CFETotMntTotRetido", StringUtil.LTrimStr( AV41CFETotMntTotRetido, 18, 2));
			}
			if ( AV196CFETotMntCreditoFiscal == Convert.ToDecimal(0) )
			{
				AV196CFETotMntCreditoFiscal = AV52SDTDIG008Saida.gxTpr_Cfetotmntcreditofiscal;
				AssignAttri("", false, "AV196CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV196CFETotMntCreditoFiscal, 18, 2));
			}
			// The exchange rate is sent with three decimals rather than the two used for amounts.
			if ( AV27CFETotTipCambio == Convert.ToDecimal(0) )
			{
				AV27CFETotTipCambio = AV52SDTDIG008Saida.gxTpr_Cfetottipcambio;
				AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
			}
			// A non-empty loaded currency always overwrites the form currency and AV311MdaCodigo
			// before S112 runs. If S112 sets returnInSub, everything after this point is skipped,
			// including the session seeding of collections.
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda)) ) )
			{
				AV26CFETotTipMoeda = AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda;
				AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
				AV311MdaCodigo = AV26CFETotTipMoeda;
				AssignAttri("", false, "AV311MdaCodigo", AV311MdaCodigo);
				S112 ();
				if (returnInSub) return;
			}
			if ( AV129CFETipTranslado == 0 )
			{
				AV129CFETipTranslado = AV52SDTDIG008Saida.gxTpr_Cfetiptranslado;
				AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV151CFEIdCompra)) )
			{
				// The purchase id is trimmed before it is stored, unlike most of the copied
				// strings.
				AV151CFEIdCompra = StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeidcompra);
				AssignAttri("", false, "AV151CFEIdCompra", AV151CFEIdCompra);
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV155CFEExpClaVenta)) )
			{
				AV155CFEExpClaVenta = AV52SDTDIG008Saida.gxTpr_Cfeexpclaventa;
				AssignAttri("", false, "AV155CFEExpClaVenta", AV155CFEExpClaVenta);
			}
			if ( AV156CFEExpModVenta == 0 )
			{
				AV156CFEExpModVenta = AV52SDTDIG008Saida.gxTpr_Cfeexpmodventa;
				AssignAttri("", false, "AV156CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0));
			}
			if ( AV157CFEExpViaTransporte == 0 )
			{
				AV157CFEExpViaTransporte = AV52SDTDIG008Saida.gxTpr_Cfeexpviatransporte;
				AssignAttri("", false, "AV157CFEExpViaTransporte", StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0));
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV346CFEIvaAlDia)) )
			{
				AV346CFEIvaAlDia = AV52SDTDIG008Saida.gxTpr_Cfeivaaldia;
				AssignAttri("", false, "AV346CFEIvaAlDia", AV346CFEIvaAlDia);
			}
			if ( AV351CFEImpFormato == 0 )
			{
				AV351CFEImpFormato = AV52SDTDIG008Saida.gxTpr_Cfeimpformato;
				AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
			}
			// The adenda is only seeded when both the adenda session key and the screen-adenda
			// session key are empty, so text already in session is never replaced.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV163SessionAdenda))) && string.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV164SessionTelaAdenda))) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeadenda)) ) )
				{
					// The loaded CFE's own adenda takes priority over the company default read
					// below.
					AV5WebSession.Set(AV163SessionAdenda, StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeadenda));
				}
				else
				{
					/* Using cursor H006J10 */
					pr_default.execute(8, new Object[] {AV296EmpCodigo});
					while ( (pr_default.getStatus(8) != 101) )
					{
						// Only the first row is used because of the break below, and close
						// releases cursor 8 on both paths.
						A1653EmpPersonalizacionAdenda = H006J10_A1653EmpPersonalizacionAdenda[0];
						n1653EmpPersonalizacionAdenda = H006J10_n1653EmpPersonalizacionAdenda[0];
						A1EmpCodigo = H006J10_A1EmpCodigo[0];
						AV5WebSession.Set(AV163SessionAdenda, StringUtil.Trim( A1653EmpPersonalizacionAdenda));
						break;
					}
					pr_default.close(8);
				}
			}
			// Additional info follows the adenda rule, but it has no database fallback when the
			// loaded value is empty.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV193SessionInfAdicional))) && ( string.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV194SessionTelaInfAdicional))) ) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeinfadicional)) ) )
				{
					AV5WebSession.Set(AV193SessionInfAdicional, StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeinfadicional));
				}
			}
			// Each CFE hash gets its own session key, so two documents open in the same session do
			// not share retention lists.
			AV252SessionDIGRetPerc = "Digitacao_SDTDIGRetPerc_" + AV247HashCFE;
			AV112SDTDIGRetPerc.FromXml(AV5WebSession.Get(AV252SessionDIGRetPerc), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
			if ( AV112SDTDIGRetPerc.gxTpr_Retperc.Count == 0 )
			{
				// The loaded collection is walked with a 1-based index through Item, from 1 to
				// Count inclusive.
				AV393GXV31 = 1;
				while ( AV393GXV31 <= AV52SDTDIG008Saida.gxTpr_Retperc.Count )
				{
					AV105SDTDIG008Saida_RetPerc = ((SdtSDTDIG008Saida_RetPercItem)AV52SDTDIG008Saida.gxTpr_Retperc.Item(AV393GXV31));
					AV113SDTDIGRetPerc_RetPerc = new SdtSDTDIGRetPerc_RetPercItem(context);
					AV113SDTDIGRetPerc_RetPerc.gxTpr_Retperccodigo = AV105SDTDIG008Saida_RetPerc.gxTpr_Retperccodigo;
					// The client is notified after each field assignment as well as after the item
					// is complete.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV113SDTDIGRetPerc_RetPerc", AV113SDTDIGRetPerc_RetPerc);
					AV113SDTDIGRetPerc_RetPerc.gxTpr_Retpercval = AV105SDTDIG008Saida_RetPerc.gxTpr_Retpercval;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV113SDTDIGRetPerc_RetPerc", AV113SDTDIGRetPerc_RetPerc);
					AV112SDTDIGRetPerc.gxTpr_Retperc.Add(AV113SDTDIGRetPerc_RetPerc, 0);
					AV393GXV31 = (int)(AV393GXV31+1);
				}
				// The seeded list is written back as XML under the same key, so the next call
				// finds it non-empty and does not seed again.
				AV5WebSession.Set(AV252SessionDIGRetPerc, AV112SDTDIGRetPerc.ToXml(false, true, "", ""));
			}
			AV253SessionSubTotais = "Digitacao_SDTDIGSubTotais_" + AV247HashCFE;
			AV101SDTDIGSubTotais.FromXml(AV5WebSession.Get(AV253SessionSubTotais), (GXBaseCollection<SdtMessages_Message>)(null), "SDTDIGSubTotais", "");
			if ( AV101SDTDIGSubTotais.Count == 0 )
			{
				AV394GXV32 = 1;
				while ( AV394GXV32 <= AV52SDTDIG008Saida.gxTpr_Subtot.Count )
				{
					AV103SDTDIG008Saida_SubTot = ((SdtSDTDIG008Saida_SubTotItem)AV52SDTDIG008Saida.gxTpr_Subtot.Item(AV394GXV32));
					// A subtotal whose trimmed, upper-cased description is "IMESI" is not copied
					// into the list; its value is added to AV136IMESI instead. That variable is
					// not reset here, so the amounts accumulate onto it. For example, entries
					// "imesi " 10.00 and "IMESI" 5.50 starting from 0 give 15.50.
					if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao)), "IMESI") == 0 )
					{
						AV136IMESI = (decimal)(AV136IMESI+AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor);
						AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
					}
					else
					{
						// Every other subtotal is copied field by field into a new item, which
						// keeps its description, number, order and value.
						AV102SDTDIGSubTotaisItem = new SdtSDTDIGSubTotais_SubTotaisItem(context);
						AV102SDTDIGSubTotaisItem.gxTpr_Cfesubtotdescricao = AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDIGSubTotaisItem", AV102SDTDIGSubTotaisItem);
						AV102SDTDIGSubTotaisItem.gxTpr_Cfesubtotnumero = AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotnumero;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDIGSubTotaisItem", AV102SDTDIGSubTotaisItem);
						AV102SDTDIGSubTotaisItem.gxTpr_Cfesubtotordem = AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotordem;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDIGSubTotaisItem", AV102SDTDIGSubTotaisItem);
						AV102SDTDIGSubTotaisItem.gxTpr_Cfesubtotvalor = AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDIGSubTotaisItem", AV102SDTDIGSubTotaisItem);
						AV101SDTDIGSubTotais.Add(AV102SDTDIGSubTotaisItem, 0);
					}
					AV394GXV32 = (int)(AV394GXV32+1);
				}
				AV5WebSession.Set(AV253SessionSubTotais, AV101SDTDIGSubTotais.ToXml(false, true, "SDTDIGSubTotais", ""));
			}
			// Both "updated" flags default to false and are set only when the session holds
			// exactly "true" under the flag name followed by the hash.
			AV285isDescUpd = false;
			if ( StringUtil.StrCmp(AV5WebSession.Get("isDescUpd"+AV247HashCFE), "true") == 0 )
			{
				AV285isDescUpd = true;
			}
			AV286isAdicUpd = false;
			if ( StringUtil.StrCmp(AV5WebSession.Get("isAdicUpd"+AV247HashCFE), "true") == 0 )
			{
				AV286isAdicUpd = true;
			}
			AV254SessionDIGAdic = "Digitacao_SDTDIGAdic_" + AV247HashCFE;
			AV255SessionDIGDesc = "Digitacao_SDTDIGDesc_" + AV247HashCFE;
			// Of the two new keys, only the discount key is pushed to the client.
			AssignAttri("", false, "AV255SessionDIGDesc", AV255SessionDIGDesc);
			AV100SDTDIGAdic.FromXml(AV5WebSession.Get(AV254SessionDIGAdic), (GXBaseCollection<SdtMessages_Message>)(null), "SDTDIGDescAdic", "");
			AV99SDTDIGDesc.FromXml(AV5WebSession.Get(AV255SessionDIGDesc), (GXBaseCollection<SdtMessages_Message>)(null), "SDTDIGDescAdic", "");
			// Discounts and surcharges are seeded only when neither list was marked as updated and
			// both session lists are empty. If either list already has items, neither one is
			// seeded.
			if ( ! ( AV286isAdicUpd ) && ! ( AV285isDescUpd ) )
			{
				if ( ( AV100SDTDIGAdic.Count == 0 ) && ( AV99SDTDIGDesc.Count == 0 ) )
				{
					AV395GXV33 = 1;
					while ( AV395GXV33 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
					{
						AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV395GXV33));
						AV98SDTDIGDescAdic_Item = new SdtSDTDIGDescAdic_DescAdicItem(context);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescadicodigo = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadicodigo;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescadidescricao = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadidescricao;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescadiindfaturacao = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescaditipmovimento = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescaditipo = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipo;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						AV98SDTDIGDescAdic_Item.gxTpr_Cfedescadivalor = AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescadivalor;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV98SDTDIGDescAdic_Item", AV98SDTDIGDescAdic_Item);
						// A movement type of exactly "D" marks a discount. Any other value,
						// including an empty one, sends the item to the surcharge list.
						if ( StringUtil.StrCmp(AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
						{
							AV99SDTDIGDesc.Add(AV98SDTDIGDescAdic_Item, 0);
						}
						else
						{
							AV100SDTDIGAdic.Add(AV98SDTDIGDescAdic_Item, 0);
						}
						AV395GXV33 = (int)(AV395GXV33+1);
					}
					// Both lists are saved even when one of them stayed empty, using the same root
					// element name that FromXml reads above.
					AV5WebSession.Set(AV254SessionDIGAdic, AV100SDTDIGAdic.ToXml(false, true, "SDTDIGDescAdic", ""));
					AV5WebSession.Set(AV255SessionDIGDesc, AV99SDTDIGDesc.ToXml(false, true, "SDTDIGDescAdic", ""));
				}
			}
			// The professional-secret flag is only taken for non-boleta documents whose current
			// value is "0" and whose loaded value is non-empty.
			if ( ! ( AV214isBoleta ) && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") == 0 ) && ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional)) ) ) )
			{
				AV230CFESecretoProfesional = AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional;
				AssignAttri("", false, "AV230CFESecretoProfesional", AV230CFESecretoProfesional);
			}
		}

	}
}
