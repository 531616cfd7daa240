/*
 * S142 copies values from the output structure AV52SDTDIG008Saida into the form's variables and
 * sends each changed variable to the client through AssignAttri. Most fields are copied only while
 * the form value is still empty, zero or DateTime.MinValue, so a value already on the form is
 * kept. The emission date and a few flag fields are overwritten instead. Several lists
 * (retentions/perceptions, subtotals, discounts and surcharges) are stored in the web session as
 * XML under keys suffixed with AV247HashCFE, and they are seeded from the structure only when the
 * session copy is empty. Setting the currency calls S112, and a raised returnInSub ends S142
 * before any later field is filled.
 */
using System;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Deploy.AzureFunctions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void S142( )
		{
			// Remito and resguardo documents with no cancellation value yet take the structure's
			// value. In every other case, a non-empty structure value sets "N". For example, a
			// remito whose AV190CFEAnulacao is already "S", with the structure also holding "S",
			// falls into the else branch and ends as "N".
			if ( ( AV119IseRemito || AV120IseResguardo ) && String.IsNullOrEmpty(StringUtil.RTrim( AV190CFEAnulacao)) && !String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeanulacao)) )
			{
				AV190CFEAnulacao = AV52SDTDIG008Saida.gxTpr_Cfeanulacao;
				AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeanulacao)) )
				{
					AV190CFEAnulacao = "N";
					AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
				}
			}
			// The encryption value is overwritten whenever the structure has one, with no check on
			// the current value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfemndencriptar)) )
			{
				AV185CFEMndEncriptar = AV52SDTDIG008Saida.gxTpr_Cfemndencriptar;
				AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
			}
			// The label is built as code, dash, trimmed name, and only when the label is empty and
			// the code is non-zero. Str(…,10,0) left-pads the number, so the Trim is needed: code
			// 15 with name " Loja " gives "15-Loja".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV183CFEMndRazSocial)) && ! (0==AV52SDTDIG008Saida.gxTpr_Cadmndcodigo) )
			{
				AV183CFEMndRazSocial = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Cadmndcodigo), 10, 0)) + "-" + StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cadmndrazsocial);
				AssignAttri("", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44CFERcpRazSocial)) && ! (0==AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo) )
			{
				AV44CFERcpRazSocial = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Cadrcpcodigo), 10, 0)) + "-" + StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cadrcprazsocial);
				AssignAttri("", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
			}
			// The same code-dash-name pattern as above, except that the name is upper-cased here.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220CFEPrmRznSoc)) && ! (0==AV52SDTDIG008Saida.gxTpr_Prmcodigo) )
			{
				AV220CFEPrmRznSoc = StringUtil.Trim( StringUtil.Str( (decimal)(AV52SDTDIG008Saida.gxTpr_Prmcodigo), 10, 0)) + "-" + StringUtil.Upper( StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Prmrznsocial));
				AssignAttri("", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
			}
			// For remitos the third-party mark is copied unconditionally and replaces any value
			// already on the form.
			if ( AV119IseRemito )
			{
				AV219CFEMrcTerceiros = AV52SDTDIG008Saida.gxTpr_Cfemrcterceiros;
				AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
			}
			// The boleta purchase indicator and the resguardo value date are filled only when
			// AV303ParFormatoV21 is exactly "S".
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
					// DateTime.MinValue stands for an unset date on both sides, so a value date
					// already entered is never replaced.
					if ( (DateTime.MinValue==AV305CFEFechaValor) && ! (DateTime.MinValue==AV52SDTDIG008Saida.gxTpr_Cfefechavalor) )
					{
						AV305CFEFechaValor = AV52SDTDIG008Saida.gxTpr_Cfefechavalor;
						AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
					}
				}
			}
			// When the session flag SessionDuplicar is "true", the emission date becomes the
			// current date Gx_date. Otherwise it is always overwritten from the structure, with no
			// empty check.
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
			// The operation type is replaced only when the current value is 0 or 1 and the
			// incoming value is non-zero. An incoming 2 also sets AV202isOmitirCamposRemito to
			// true; nothing here sets it back to false.
			if ( ( ( AV179CFETpoOperacion == 0 ) || ( AV179CFETpoOperacion == 1 ) ) && ( AV52SDTDIG008Saida.gxTpr_Cfetpooperacion != 0 ) )
			{
				AV179CFETpoOperacion = AV52SDTDIG008Saida.gxTpr_Cfetpooperacion;
				AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
				if ( AV179CFETpoOperacion == 2 )
				{
					AV202isOmitirCamposRemito = true;
					AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
				}
			}
			// From here on, each numeric field takes the structure's value only while it is zero.
			// A user-entered non-zero value therefore wins, and a real zero cannot be told apart
			// from unset. The format passed to AssignAttri follows each field's picture:
			// Str(x,1,0) sends one digit, and LTrimStr(x,18,2) sends two decimals.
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
				AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
			}
			// Decimal amounts are compared against Convert.ToDecimal(0), so 0.00 counts as empty
			// and gets filled.
			if ( Convert.ToDecimal(0) == AV38CFETotIVABasica )
			{
				AV38CFETotIVABasica = AV52SDTDIG008Saida.gxTpr_Cfetotivabasica;
				AssignAttri("", false, "AV38CFETotIVABasica", StringUtil.LTrimStr( AV38CFETotIVABasica, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV37CFETotIVAMinima )
			{
				AV37CFETotIVAMinima = AV52SDTDIG008Saida.gxTpr_Cfetotivaminima;
				AssignAttri("", false, "AV37CFETotIVAMinima", StringUtil.LTrimStr( AV37CFETotIVAMinima, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV39CFETotIVAOutra )
			{
				AV39CFETotIVAOutra = AV52SDTDIG008Saida.gxTpr_Cfetotivaoutra;
				AssignAttri("", false, "AV39CFETotIVAOutra", StringUtil.LTrimStr( AV39CFETotIVAOutra, 18, 2));
			}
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
			if ( Convert.ToDecimal(0) == AV29CFETotMntExportacao )
			{
				AV29CFETotMntExportacao = AV52SDTDIG008Saida.gxTpr_Cfetotmntexportacao;
				AssignAttri("", false, "AV29CFETotMntExportacao", StringUtil.LTrimStr( AV29CFETotMntExportacao, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV30CFETotMntImpPercebido )
			{
				AV30CFETotMntImpPercebido = AV52SDTDIG008Saida.gxTpr_Cfetotmntimppercebido;
				AssignAttri("", false, "AV30CFETotMntImpPercebido", StringUtil.LTrimStr( AV30CFETotMntImpPercebido, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV33CFETotMntIVABasica )
			{
				AV33CFETotMntIVABasica = AV52SDTDIG008Saida.gxTpr_Cfetotmntivabasica;
				AssignAttri("", false, "AV33CFETotMntIVABasica", StringUtil.LTrimStr( AV33CFETotMntIVABasica, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV32CFETotMntIVAMinima )
			{
				AV32CFETotMntIVAMinima = AV52SDTDIG008Saida.gxTpr_Cfetotmntivaminima;
				AssignAttri("", false, "AV32CFETotMntIVAMinima", StringUtil.LTrimStr( AV32CFETotMntIVAMinima, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV34CFETotMntIVAOutra )
			{
				AV34CFETotMntIVAOutra = AV52SDTDIG008Saida.gxTpr_Cfetotmntivaoutra;
				AssignAttri("", false, "AV34CFETotMntIVAOutra", StringUtil.LTrimStr( AV34CFETotMntIVAOutra, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV31CFETotMntIVASuspenso )
			{
				AV31CFETotMntIVASuspenso = AV52SDTDIG008Saida.gxTpr_Cfetotmntivasuspenso;
				AssignAttri("", false, "AV31CFETotMntIVASuspenso", StringUtil.LTrimStr( AV31CFETotMntIVASuspenso, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV42CFETotMntNaoFaturavel )
			{
				AV42CFETotMntNaoFaturavel = AV52SDTDIG008Saida.gxTpr_Cfetotmntnaofaturavel;
				AssignAttri("", false, "AV42CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV42CFETotMntNaoFaturavel, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV28CFETotMntNaoGravado )
			{
				AV28CFETotMntNaoGravado = AV52SDTDIG008Saida.gxTpr_Cfetotmntnaogravado;
				AssignAttri("", false, "AV28CFETotMntNaoGravado", StringUtil.LTrimStr( AV28CFETotMntNaoGravado, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV43CFETotMntPagar )
			{
				AV43CFETotMntPagar = AV52SDTDIG008Saida.gxTpr_Cfetotmntpagar;
				AssignAttri("", false, "AV43CFETotMntPagar", StringUtil.LTrimStr( AV43CFETotMntPagar, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV40CFETotMntTotal )
			{
				AV40CFETotMntTotal = AV52SDTDIG008Saida.gxTpr_Cfetotmnttotal;
				AssignAttri("", false, "AV40CFETotMntTotal", StringUtil.LTrimStr( AV40CFETotMntTotal, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV41CFETotMntTotRetido )
			{
				AV41CFETotMntTotRetido = AV52SDTDIG008Saida.gxTpr_Cfetotmnttotretido;
				AssignAttri("", false, "AV41CFETotMntTotRetido", StringUtil.LTrimStr( AV41CFETotMntTotRetido, 18, 2));
			}
			if ( Convert.ToDecimal(0) == AV196CFETotMntCreditoFiscal )
			{
				AV196CFETotMntCreditoFiscal = AV52SDTDIG008Saida.gxTpr_Cfetotmntcreditofiscal;
				AssignAttri("", false, "AV196CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV196CFETotMntCreditoFiscal, 18, 2));
			}
			// The exchange rate is sent with three decimals (8,3), unlike the two-decimal amounts
			// above.
			if ( Convert.ToDecimal(0) == AV27CFETotTipCambio )
			{
				AV27CFETotTipCambio = AV52SDTDIG008Saida.gxTpr_Cfetottipcambio;
				AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
			}
			// A non-empty currency code overwrites both AV26CFETotTipMoeda and AV311MdaCodigo
			// before S112 runs. S112 reads AV311MdaCodigo, so this order matters. If S112 sets
			// returnInSub, every field below is left unfilled.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda)) )
			{
				AV26CFETotTipMoeda = AV52SDTDIG008Saida.gxTpr_Cfetottipmoeda;
				AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
				AV311MdaCodigo = AV26CFETotTipMoeda;
				AssignAttri("", false, "AV311MdaCodigo", AV311MdaCodigo);
				S112( ) ;
				if (returnInSub) return;
			}
			if ( AV129CFETipTranslado == 0 )
			{
				AV129CFETipTranslado = AV52SDTDIG008Saida.gxTpr_Cfetiptranslado;
				AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
			}
			// An empty purchase id is filled with the trimmed structure value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV151CFEIdCompra)) )
			{
				AV151CFEIdCompra = StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeidcompra);
				AssignAttri("", false, "AV151CFEIdCompra", AV151CFEIdCompra);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV155CFEExpClaVenta)) )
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
			// The addenda is seeded only when both session keys are blank. The structure's value
			// is preferred; otherwise cursor 5 is opened with AV296EmpCodigo as its parameter.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV163SessionAdenda))) && String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV164SessionTelaAdenda))) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeadenda)) )
				{
					AV5WebSession.Set(AV163SessionAdenda, StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeadenda));
				}
				else
				{
					/* Using cursor H006J7 */
					pr_default.execute(5, new Object[] {AV296EmpCodigo});
					// The loop breaks after the first row, so only the first record's addenda is
					// stored. If there is no row, status 101 ends the loop at once and the session
					// key stays unset.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1653EmpPersonalizacionAdenda = H006J7_A1653EmpPersonalizacionAdenda[0];
						n1653EmpPersonalizacionAdenda = H006J7_n1653EmpPersonalizacionAdenda[0];
						A1EmpCodigo = H006J7_A1EmpCodigo[0];
						AV5WebSession.Set(AV163SessionAdenda, StringUtil.Trim( A1653EmpPersonalizacionAdenda));
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// The cursor is closed on both the row and the no-row path, so the next
					// execute of cursor 5 starts clean.
					pr_default.close(5);
				}
			}
			// Additional info follows the addenda rule, but it has no database fallback; an empty
			// structure value leaves the session untouched.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV193SessionInfAdicional))) && String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV194SessionTelaInfAdicional))) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfeinfadicional)) )
			{
				AV5WebSession.Set(AV193SessionInfAdicional, StringUtil.Trim( AV52SDTDIG008Saida.gxTpr_Cfeinfadicional));
			}
			// The key is scoped by AV247HashCFE so each document keeps its own list. FromXml loads
			// any earlier session copy, and seeding happens only when that copy has no items.
			AV252SessionDIGRetPerc = "Digitacao_SDTDIGRetPerc_" + AV247HashCFE;
			AV112SDTDIGRetPerc.FromXml(AV5WebSession.Get(AV252SessionDIGRetPerc), null, "SDTDIGRetPerc", "");
			if ( AV112SDTDIGRetPerc.gxTpr_Retperc.Count == 0 )
			{
				// Collection indexes are 1-based, so the loop runs from 1 through Count inclusive.
				AV355GXV26 = 1;
				while ( AV355GXV26 <= AV52SDTDIG008Saida.gxTpr_Retperc.Count )
				{
					AV105SDTDIG008Saida_RetPerc = ((SdtSDTDIG008Saida_RetPercItem)AV52SDTDIG008Saida.gxTpr_Retperc.Item(AV355GXV26));
					AV113SDTDIGRetPerc_RetPerc = new SdtSDTDIGRetPerc_RetPercItem(context);
					AV113SDTDIGRetPerc_RetPerc.gxTpr_Retperccodigo = AV105SDTDIG008Saida_RetPerc.gxTpr_Retperccodigo;
					// Each property assignment is followed by sending the whole item to the
					// client, so the client sees the item as it is built.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV113SDTDIGRetPerc_RetPerc", AV113SDTDIGRetPerc_RetPerc);
					AV113SDTDIGRetPerc_RetPerc.gxTpr_Retpercval = AV105SDTDIG008Saida_RetPerc.gxTpr_Retpercval;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV113SDTDIGRetPerc_RetPerc", AV113SDTDIGRetPerc_RetPerc);
					AV112SDTDIGRetPerc.gxTpr_Retperc.Add(AV113SDTDIGRetPerc_RetPerc, 0);
					AV355GXV26 = (int)(AV355GXV26+1);
				}
				// The seeded list is saved back as XML, so later calls find Count above zero and
				// skip seeding.
				AV5WebSession.Set(AV252SessionDIGRetPerc, AV112SDTDIGRetPerc.ToXml(false, true, "SDTDIGRetPerc", ""));
			}
			AV253SessionSubTotais = "Digitacao_SDTDIGSubTotais_" + AV247HashCFE;
			// Subtotals use the same per-document session pattern, checking the collection's own
			// Count.
			AV101SDTDIGSubTotais.FromXml(AV5WebSession.Get(AV253SessionSubTotais), null, "SDTDIGSubTotais", "");
			if ( AV101SDTDIGSubTotais.Count == 0 )
			{
				AV356GXV27 = 1;
				while ( AV356GXV27 <= AV52SDTDIG008Saida.gxTpr_Subtot.Count )
				{
					AV103SDTDIG008Saida_SubTot = ((SdtSDTDIG008Saida_SubTotItem)AV52SDTDIG008Saida.gxTpr_Subtot.Item(AV356GXV27));
					// A subtotal whose trimmed, upper-cased description is "IMESI" is kept out of
					// the list and added to AV136IMESI instead. AV136IMESI is not reset here, so
					// entries of 10.00 and 5.50 add 15.50 to whatever it already held.
					if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao)), "IMESI") == 0 )
					{
						AV136IMESI = (decimal)(AV136IMESI+AV103SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor);
						AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
					}
					else
					{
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
					AV356GXV27 = (int)(AV356GXV27+1);
				}
				AV5WebSession.Set(AV253SessionSubTotais, AV101SDTDIGSubTotais.ToXml(false, true, "SDTDIGSubTotais", ""));
			}
			// Both flags are reset on every call and become true only when the session value is
			// exactly "true".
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
			// Surcharges and discounts are stored under different keys but deserialized with the
			// same root name, SDTDIGDescAdic.
			AV100SDTDIGAdic.FromXml(AV5WebSession.Get(AV254SessionDIGAdic), null, "SDTDIGDescAdic", "");
			AV99SDTDIGDesc.FromXml(AV5WebSession.Get(AV255SessionDIGDesc), null, "SDTDIGDescAdic", "");
			// The lists are seeded only when neither list was marked updated and both are empty.
			// This keeps the user's edits from being replaced by the structure's entries.
			if ( ! AV286isAdicUpd && ! AV285isDescUpd )
			{
				if ( ( AV100SDTDIGAdic.Count == 0 ) && ( AV99SDTDIGDesc.Count == 0 ) )
				{
					AV357GXV28 = 1;
					while ( AV357GXV28 <= AV52SDTDIG008Saida.gxTpr_Descadi.Count )
					{
						AV97SDTDIG008Saida_DescAdi = ((SdtSDTDIG008Saida_DescAdiItem)AV52SDTDIG008Saida.gxTpr_Descadi.Item(AV357GXV28));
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
						// Items with movement type "D" go to the discount list, and any other
						// type, including blank, goes to the surcharge list.
						if ( StringUtil.StrCmp(AV97SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
						{
							AV99SDTDIGDesc.Add(AV98SDTDIGDescAdic_Item, 0);
						}
						else
						{
							AV100SDTDIGAdic.Add(AV98SDTDIGDescAdic_Item, 0);
						}
						AV357GXV28 = (int)(AV357GXV28+1);
					}
					// Both lists are written back even when the structure had no entries, which
					// stores empty lists.
					AV5WebSession.Set(AV254SessionDIGAdic, AV100SDTDIGAdic.ToXml(false, true, "SDTDIGDescAdic", ""));
					AV5WebSession.Set(AV255SessionDIGDesc, AV99SDTDIGDesc.ToXml(false, true, "SDTDIGDescAdic", ""));
				}
			}
			// The professional secret is copied only for non-boleta documents whose current value
			// is "0" and whose incoming value is non-empty.
			if ( ! AV214isBoleta && ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional)) )
			{
				AV230CFESecretoProfesional = AV52SDTDIG008Saida.gxTpr_Cfesecretoprofesional;
				AssignAttri("", false, "AV230CFESecretoProfesional", AV230CFESecretoProfesional);
			}
		}

	}
}
