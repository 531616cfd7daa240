/*
 * Resets and applies the filters of a paged receipt listing, keeping each server-side variable in
 * step with the browser: every change that the page must see is followed by AssignAttri or
 * AssignProp, so the Ajax response carries the new value. S262 returns every filter flag, type
 * code, counter, date, number range, text filter and period option to its empty value and then
 * runs S242. S242 settles the date filters according to the AV282filData mode, moves back to page
 * 1 and runs three subroutines in a fixed order. The filter and refresh handlers reach S242,
 * E77EH2 sometimes through S262, and then resend the page combo, the date radio and the filter
 * SDT. All routines share the returnInSub flag, which stops the caller as soon as a called
 * subroutine sets it.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Isso é para poder facilitar e não precisar carregar com valores inciais os combos, visto que a tela esta condicionada com uma lista de opções 
		/// que dependem de outros campos.
		/// Ex: Filtro e status de comprovantes
		/// </summary>
		protected void S262( )
		{
			/* 'AJUSTATELANOPRIMEIROLOAD' Routine */
			returnInSub = false;
			// The numeric status filters go to the client through StringUtil.Str with length 1 and
			// no decimals, so a 0 reaches the page as the one-character string "0".
			AV41filtro_StatusCFE1 = 0;
			AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
			AV42filtro_StatusCFE2 = 0;
			AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
			AV43filtro_StatusCFE3 = 0;
			AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
			AV44filtro_StatusCFE4 = 0;
			AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
			AV45filtro_StatusCFE5 = 0;
			AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
			AV46filtro_StatusCFE6 = 0;
			AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
			AV35Filtro_NecessitaInteracao = false;
			AssignAttri("", false, "AV35Filtro_NecessitaInteracao", AV35Filtro_NecessitaInteracao);
			AV48filtro_StatusCFE9 = 0;
			AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
			AV268filtro_StatusEmitidos = false;
			AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
			AV269filtro_StatusPendentes = false;
			AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
			// The acknowledgement status filters use LTrimStr with width 2 instead, so the value
			// is sent without leading blanks rather than padded to a fixed width.
			AV37filtro_StatusAcuseEnviado = 0;
			AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
			AV39filtro_StatusAcuseRecebidoPorReceptor = 0;
			AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
			AV36filtro_StatusAcuseConfirmado = 0;
			AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0));
			AV40filtro_StatusAcuseRejeitado = 0;
			AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0));
			AV38filtro_StatusAcuseNaoEnviado = 0;
			AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0));
			AV142filtro_StatusAcuseNaoEnviadoSemEmail = 0;
			AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
			// Only the _Tela booleans, which back the screen checkboxes, are sent to the client;
			// the numeric type codes and their Cnt counters below are reset on the server side
			// only and are never posted with AssignAttri here.
			AV69filtro_TpComprovante_eTicket_Tela = false;
			AssignAttri("", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
			AV68filtro_TpComprovante_eTicket = 0;
			AV70filtro_TpComprovante_eTicketCnt = 0;
			AV81filtro_TpComprovante_NCeTicket = 0;
			AV82filtro_TpComprovante_NCeTicketCnt = 0;
			AV91filtro_TpComprovante_NDeTicket = 0;
			AV92filtro_TpComprovante_NDeTicketCnt = 0;
			AV54filtro_TpComprovante_eFactura_Tela = false;
			AssignAttri("", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
			AV53filtro_TpComprovante_eFactura = 0;
			AV55filtro_TpComprovante_eFacturaCnt = 0;
			AV75filtro_TpComprovante_NCeFactura = 0;
			AV76filtro_TpComprovante_NCeFacturaCnt = 0;
			AV85filtro_TpComprovante_NDeFactura = 0;
			AV86filtro_TpComprovante_NDeFacturaCnt = 0;
			AV58filtro_TpComprovante_eFacturaExp = 0;
			AV59filtro_TpComprovante_eFacturaExpCnt = 0;
			AV79filtro_TpComprovante_NCeFacturaExp = 0;
			AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AV89filtro_TpComprovante_NDeFacturaExp = 0;
			AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AV61filtro_TpComprovante_eRemito_Tela = false;
			AssignAttri("", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
			AV60filtro_TpComprovante_eRemito = 0;
			AV62filtro_TpComprovante_eRemitoCnt = 0;
			AV63filtro_TpComprovante_eRemitoExp = 0;
			AV64filtro_TpComprovante_eRemitoExpCnt = 0;
			AV66filtro_TpComprovante_eResguardo_Tela = false;
			AssignAttri("", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
			AV65filtro_TpComprovante_eResguardo = 0;
			AV67filtro_TpComprovante_eResguardoCnt = 0;
			AV132filtro_tpComprovante_eBoleta_Tela = false;
			AssignAttri("", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
			AV133filtro_TpComprovante_eBoleta = 0;
			AV134filtro_TpComprovante_eBoletaCnt = 0;
			AV135filtro_TpComprovante_NCeBoleta = 0;
			AV136filtro_TpComprovante_NDeBoleta = 0;
			AV137filtro_TpComprovante_NCeBoletaCnt = 0;
			AV138filtro_TpComprovante_NDeBoletaCnt = 0;
			AV68filtro_TpComprovante_eTicket = 0;
			AV53filtro_TpComprovante_eFactura = 0;
			AV60filtro_TpComprovante_eRemito = 0;
			AV65filtro_TpComprovante_eResguardo = 0;
			AV133filtro_TpComprovante_eBoleta = 0;
			// AV95filtro_TpComprovante_Normal is a server-only flag, while its _Tela twin on the
			// next lines is the value shown on screen; both must be false so the normal-receipt
			// option starts unchecked.
			AV95filtro_TpComprovante_Normal = false;
			AV96filtro_TpComprovante_Normal_Tela = false;
			AssignAttri("", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
			AV70filtro_TpComprovante_eTicketCnt = 0;
			AV55filtro_TpComprovante_eFacturaCnt = 0;
			AV62filtro_TpComprovante_eRemitoCnt = 0;
			AV67filtro_TpComprovante_eResguardoCnt = 0;
			AV82filtro_TpComprovante_NCeTicketCnt = 0;
			AV92filtro_TpComprovante_NDeTicketCnt = 0;
			AV76filtro_TpComprovante_NCeFacturaCnt = 0;
			AV86filtro_TpComprovante_NDeFacturaCnt = 0;
			AV59filtro_TpComprovante_eFacturaExpCnt = 0;
			AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AV64filtro_TpComprovante_eRemitoExpCnt = 0;
			AV134filtro_TpComprovante_eBoletaCnt = 0;
			AV137filtro_TpComprovante_NCeBoletaCnt = 0;
			AV138filtro_TpComprovante_NDeBoletaCnt = 0;
			AV50filtro_TpComprovante_Contingencia_Tela = false;
			AssignAttri("", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
			AV49filtro_TpComprovante_Contingencia = false;
			AV81filtro_TpComprovante_NCeTicket = 0;
			AV82filtro_TpComprovante_NCeTicketCnt = 0;
			AV75filtro_TpComprovante_NCeFactura = 0;
			AV135filtro_TpComprovante_NCeBoleta = 0;
			AV137filtro_TpComprovante_NCeBoletaCnt = 0;
			AV76filtro_TpComprovante_NCeFacturaCnt = 0;
			AV79filtro_TpComprovante_NCeFacturaExp = 0;
			AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AV98filtro_TpComprovante_NotaCredito_Tela = false;
			AssignAttri("", false, "AV98filtro_TpComprovante_NotaCredito_Tela", AV98filtro_TpComprovante_NotaCredito_Tela);
			// The credit-note sub-options for normal, contingency, export and third-party receipts
			// are each cleared and posted, so none of them stays checked on the page after the
			// reset.
			AV276filtro_TpComprovante_Normal_NC_Tela = false;
			AssignAttri("", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
			AV270filtro_TpComprovante_Contingencia_NC_Tela = false;
			AssignAttri("", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
			AV274filtro_TpComprovante_Exportacion_NC_Tela = false;
			AssignAttri("", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
			AV272filtro_TpComprovante_CuentaAjena_NC_Tela = false;
			AssignAttri("", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
			AV97filtro_TpComprovante_NotaCredito = false;
			AV277filtro_TpComprovante_Normal_ND_Tela = false;
			AssignAttri("", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
			AV271filtro_TpComprovante_Contingencia_ND_Tela = false;
			AssignAttri("", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
			AV275filtro_TpComprovante_Exportacion_ND_Tela = false;
			AssignAttri("", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
			AV273filtro_TpComprovante_CuentaAjena_ND_Tela = false;
			AssignAttri("", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
			AV91filtro_TpComprovante_NDeTicket = 0;
			AV92filtro_TpComprovante_NDeTicketCnt = 0;
			AV85filtro_TpComprovante_NDeFactura = 0;
			AV136filtro_TpComprovante_NDeBoleta = 0;
			AV138filtro_TpComprovante_NDeBoletaCnt = 0;
			AV86filtro_TpComprovante_NDeFacturaCnt = 0;
			AV89filtro_TpComprovante_NDeFacturaExp = 0;
			AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AV100filtro_TpComprovante_NotaDebito_Tela = false;
			AV99filtro_TpComprovante_NotaDebito = false;
			AV58filtro_TpComprovante_eFacturaExp = 0;
			AV79filtro_TpComprovante_NCeFacturaExp = 0;
			AV89filtro_TpComprovante_NDeFacturaExp = 0;
			AV63filtro_TpComprovante_eRemitoExp = 0;
			AV59filtro_TpComprovante_eFacturaExpCnt = 0;
			AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AV64filtro_TpComprovante_eRemitoExpCnt = 0;
			AV74filtro_TpComprovante_Exportacion_Tela = false;
			AssignAttri("", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
			AV73filtro_TpComprovante_Exportacion = false;
			AV71filtro_TpComprovante_eTicketCtaAj = 0;
			AV83filtro_TpComprovante_NCeTicketCtaAj = 0;
			AV93filtro_TpComprovante_NDeTicketCtaAj = 0;
			AV56filtro_TpComprovante_eFacturaCtaAj = 0;
			AV77filtro_TpComprovante_NCeFacturaCtaAj = 0;
			AV87filtro_TpComprovante_NDeFacturaCtaAj = 0;
			AV72filtro_TpComprovante_eTicketCtaAjCnt = 0;
			AV84filtro_TpComprovante_NCeTicketCtaAjCnt = 0;
			AV94filtro_TpComprovante_NDeTicketCtaAjCnt = 0;
			AV57filtro_TpComprovante_eFacturaCtaAjCnt = 0;
			AV78filtro_TpComprovante_NCeFacturaCtaAjCnt = 0;
			AV88filtro_TpComprovante_NDeFacturaCtaAjCnt = 0;
			AV52filtro_TpComprovante_CuentaAjena_Tela = false;
			AssignAttri("", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
			AV51filtro_TpComprovante_CuentaAjena = false;
			// DateTime.MinValue is how an empty date is represented; E77EH2 and S242 test for
			// exactly this value to decide whether a date was entered. It is posted in the
			// "99/99/9999" picture, so the field shows as blank.
			AV201filtro_DataInicial = DateTime.MinValue;
			AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
			AV202filtro_DataFinal = DateTime.MinValue;
			AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
			AV104isFiltroData = false;
			// The numeric ranges below differ in width: receipt numbers use 7 digits, the PDE code
			// uses 10, the reference number uses 18, and the amount bounds use 18 digits with 2
			// decimals. Each posted string must match the width of its screen field.
			AV198filtro_CFENumeroInicial = 0;
			AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
			AV199filtro_CFENumeroFim = 0;
			AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
			AV204filtro_CFERcpRazSocial = "";
			AssignAttri("", false, "AV204filtro_CFERcpRazSocial", AV204filtro_CFERcpRazSocial);
			AV205filtro_CFERcpNroDocumento = "";
			AssignAttri("", false, "AV205filtro_CFERcpNroDocumento", AV205filtro_CFERcpNroDocumento);
			AV197filtro_CFESerie = "";
			AssignAttri("", false, "AV197filtro_CFESerie", AV197filtro_CFESerie);
			AV206filtro_CFEPdeCodigo = 0;
			AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
			// The amount bounds are already decimal, so they are passed to LTrimStr without the
			// cast used for the integer filters.
			AV208filtro_CFETotMntGridInicial = 0;
			AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
			AV209filtro_CFETotMntGridFinal = 0;
			AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
			AV210filtro_CFETotTipMoeda = "";
			AssignAttri("", false, "AV210filtro_CFETotTipMoeda", AV210filtro_CFETotTipMoeda);
			AV200filtro_CFENumReferencia = 0;
			AssignAttri("", false, "AV200filtro_CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
			// Each origin filter, such as web service, database, typing, offline, imported and
			// mobile, is cleared to 0 and posted as a one-digit string, like the status filters.
			AV211filtro_TipIntWebService = 0;
			AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
			AV219filtro_TipIntCBD = 0;
			AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
			AV214filtro_TipIntDigitacao = 0;
			AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
			AV215filtro_TipIntEmissaoOffline = 0;
			AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
			AV216filtro_TipIntImportado = 0;
			AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
			AV348filtro_TipIntMobile = 0;
			AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
			AV354filtro_tpComprovante_reciboEletronico_Tela_MF = false;
			AssignAttri("", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
			AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = false;
			AssignAttri("", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
			// The period options (current day, one week, two weeks, last 30 days, custom) are all
			// cleared, so no period shortcut remains selected.
			AV262isDiaEnCurso = false;
			AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
			AV264isDosSemanas = false;
			AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
			AV266isPersonalizado = false;
			AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
			AV265isUltimos30Dias = false;
			AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
			AV263isUnaSemana = false;
			AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
			// isFiltrando is cleared here; E77EH2 reads it when mode 6 is chosen with no dates, to
			// decide whether to set isExcFilDocRec.
			AV150isFiltrando = false;
			AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
			// isLimpaFiltros is the only flag this routine sets to true; it marks on the page that
			// the filters have just been cleared.
			AV255isLimpaFiltros = true;
			AssignAttri("", false, "AV255isLimpaFiltros", AV255isLimpaFiltros);
			/* Execute user subroutine: 'LOAD' */
			S242 ();
			// If the load sets returnInSub, the flag is left set so that E77EH2, which calls this
			// routine, also stops before resending its controls.
			if (returnInSub) return;
		}

		/// <summary>
		/// Opens renvivel047.aspx in a fixed 500 by 250 pop-up window, but only when AV140StatusDGI
		/// equals 1; for any other value the click does nothing. An empty parameter array is
		/// registered as the return parameters, and Autoresize 0 keeps the window at the size
		/// given.
		/// </summary>
		protected void E76EH2( )
		{
			/* 'CHAMAINDICONFAOSENASEFAZ' Routine */
			returnInSub = false;
			if ( AV140StatusDGI == 1 )
			{
				AV123Window.Url = formatLink("renvivel047.aspx");
				AV123Window.SetReturnParms(new Object[] {});
				AV123Window.Height = 250;
				AV123Window.Width = 500;
				AV123Window.Autoresize = 0;
				context.NewWindow(AV123Window);
			}
		}

		/// <summary>
		/// Refresh button: reloads through S242, requests an Ajax refresh and then resends the page
		/// combo, the filter SDT, the date radio, the emitted-receipt SDT and the rows-shown combo,
		/// so the browser matches the reloaded state.
		/// </summary>
		protected void E83EH2( )
		{
			/* Refreshbutton_Click Routine */
			returnInSub = false;
			// The label caption carries a script element that writes 'evento' to the browser
			// console; AssignProp sends it to the client with the rest of the response.
			lblJsprueba2_Caption = "<script>console.log('evento');</script>";
			AssignProp("", false, lblJsprueba2_Internalname, "Caption", lblJsprueba2_Caption, true);
			/* Execute user subroutine: 'LOAD' */
			S242 ();
			// If the load sets returnInSub, nothing below runs: there is no Ajax refresh and none
			// of the controls is resent.
			if (returnInSub) return;
			context.DoAjaxRefresh();
			// S242 sets AV114PagAtual to 1 before calling its subroutines, so unless one of them
			// changes it the combo is sent "1". Str pads the number to 8 characters, and Trim
			// removes the padding so the text matches the combo's option values.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The radio button gets the date mode as trimmed text, for example 7 becomes "7", and
			// its value list is resent so the selection shown matches AV282filData.
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Filter button: first completes or adjusts the date filters, then either clears all
		/// filters (standard mode) or reads the PDE code from the nickname field, then loads and
		/// resends the controls.
		/// </summary>
		protected void E77EH2( )
		{
			/* Avbtnfiltrar_Click Routine */
			returnInSub = false;
			// Mode 6 with both dates empty turns recent documents off. When no filter is active
			// yet it also sets isExcFilDocRec, which later keeps S242 from turning recent
			// documents back on in mode 1.
			if ( (DateTime.MinValue == AV201filtro_DataInicial) && (DateTime.MinValue == AV202filtro_DataFinal) && ( AV282filData == 6 ) )
			{
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				if ( ! AV150isFiltrando )
				{
					AV344isExcFilDocRec = true;
					AssignAttri("", false, "AV344isExcFilDocRec", AV344isExcFilDocRec);
				}
			}
			// In mode 7, when only the start date is filled, the end date takes the same value, so
			// the search covers that single day. Example: start 05/03/2024 and an empty end give
			// the range 05/03/2024 to 05/03/2024.
			if ( ! (DateTime.MinValue==AV201filtro_DataInicial) && (DateTime.MinValue==AV202filtro_DataFinal) && ( AV282filData == 7 ) )
			{
				AV202filtro_DataFinal = AV201filtro_DataInicial;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
			}
			// The mirror case: only the end date filled in mode 7 copies it into the start date.
			// The two checks cannot both fire, because the first one already filled the end date.
			if ( ! (DateTime.MinValue==AV202filtro_DataFinal) && (DateTime.MinValue==AV201filtro_DataInicial) && ( AV282filData == 7 ) )
			{
				AV201filtro_DataInicial = AV202filtro_DataFinal;
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
			}
			// Standard mode forces date mode 1, hides the custom date table and clears every
			// filter through S262, which itself reloads. The flag is then cleared, so the next
			// click takes the nickname branch.
			if ( AV333isFilEstandar )
			{
				AV282filData = 1;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				tblTbldatapersonalizado_Visible = 0;
				AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
				/* Execute user subroutine: 'AJUSTATELANOPRIMEIROLOAD' */
				S262 ();
				if (returnInSub) return;
				AV333isFilEstandar = false;
				AssignAttri("", false, "AV333isFilEstandar", AV333isFilEstandar);
			}
			else
			{
				// The nickname field is expected as "code-name". For "12-Store", StringSearch
				// finds the dash at position 3, the substring of length 2 gives "12" and the PDE
				// filter becomes 12.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CFEPdeApodo)) )
				{
					AV331posSeparador = (short)(StringUtil.StringSearch( AV13CFEPdeApodo, "-", 1));
					AV206filtro_CFEPdeCodigo = (long)(NumberUtil.Val( StringUtil.Substring( AV13CFEPdeApodo, 1, AV331posSeparador-1), "."));
					AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
					// With no dash, StringSearch gives 0, and any text whose numeric value is 0
					// also counts as no PDE. In both cases the code and the nickname are cleared
					// and the list is loaded without a PDE filter.
					if ( ( AV206filtro_CFEPdeCodigo == 0 ) || ( AV331posSeparador == 0 ) )
					{
						AV206filtro_CFEPdeCodigo = 0;
						AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
						AV13CFEPdeApodo = "";
						AssignAttri("", false, "AV13CFEPdeApodo", AV13CFEPdeApodo);
						/* Execute user subroutine: 'LOAD' */
						S242 ();
						if (returnInSub) return;
						// The message is built only after that unfiltered load: its text goes
						// through pnuc037 and the returned string is shown in lblTxtmensagem.
						GXt_char4 = "";
						new pnuc037(context ).execute( "¡Ningún PDE fue seleccionado!", 3, "", out  GXt_char4) ;
						lblTxtmensagem_Caption = GXt_char4;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						// Keeps only the text after the dash: in "12-Store" the dash is at 3, so
						// the copy starts at 4 and takes the rest, leaving "Store" in the field.
						// The length passed is the whole string length, which is more than the
						// characters left.
						AV343AuxposSeparador = (short)(AV331posSeparador+1);
						AV13CFEPdeApodo = StringUtil.Substring( AV13CFEPdeApodo, AV343AuxposSeparador, StringUtil.Len( AV13CFEPdeApodo));
						AssignAttri("", false, "AV13CFEPdeApodo", AV13CFEPdeApodo);
						/* Execute user subroutine: 'LOAD' */
						S242 ();
						if (returnInSub) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'LOAD' */
					S242 ();
					if (returnInSub) return;
				}
			}
			// Runs after every branch that did not stop early, so the date radio, the page combo
			// and the filter SDT reach the browser with any values changed above.
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		}

		/// <summary>
		/// The shared load step used by the filter, refresh and reset paths. It settles the date
		/// filters for the current mode, goes back to the first page and runs the three subroutines
		/// in order, stopping at the first one that sets returnInSub.
		/// </summary>
		protected void S242( )
		{
			/* 'LOAD' Routine */
			returnInSub = false;
			// Modes 1 and 6 ignore typed dates: both are cleared and the custom date table is
			// hidden. Only mode 1 turns recent documents on, and only when E77EH2 has not set
			// isExcFilDocRec.
			if ( ( AV282filData == 1 ) || ( AV282filData == 6 ) )
			{
				AV201filtro_DataInicial = DateTime.MinValue;
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = DateTime.MinValue;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				if ( ( AV282filData == 1 ) && ! AV344isExcFilDocRec )
				{
					AV244isDocumentosRecentes = true;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				}
				tblTbldatapersonalizado_Visible = 0;
				AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
			}
			// Every load restarts at page 1, so a changed filter never leaves the user on a page
			// number past the end of the new result.
			AV114PagAtual = 1;
			AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
			/* Execute user subroutine: 'NUMQUANTPORPAG' */
			S272 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'CARREGACFERELATORIO' */
			S172 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'TOTALCFERELATORIO' */
			S182 ();
			if (returnInSub) return;
			// These two flags are cleared only when all three subroutines finish; an early return
			// leaves them as they were. isJaExecLoad is kept on the server only and is not posted
			// to the client.
			AV251isExecRefresh = false;
			AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
			AV253isJaExecLoad = false;
		}
	}
}
