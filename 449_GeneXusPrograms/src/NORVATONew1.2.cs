/*
 * Renders the "CFE Recibidos" page of norvatonew1 and routes its posted events: a grid (subfile
 * 180) of received CFE rows with paging, bulk confirm/reject, upload and search actions. A request
 * runs WSES2, which calls STARTES2 to reset the render flags and then EVTES2 to decode the posted
 * "_EventName" and call the matching E..ES2 handler. WEES2 then refreshes the page and, in wrapped
 * mode, finishes it with RenderHtmlCloseForm, which writes page state back as hidden fields. WBES0
 * and wb_table1_3_ES2e share the wbLoad flag to tell a first render from later ones.
 */
using System;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
public override void RenderHtmlCloseForm( )
{
// The grid row count goes out as a hidden field with width 4 and no decimals, so the page state
// reaches the client with the rendered markup.
GxWebStd.gx_hidden_field( context, "nRC_GXsfl_180", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_180), 4, 0, ",", "")));
GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV126Pgmname));
// Ajax responses carry the structured value as an attribute assignment. Full page loads embed it
// as a hidden SDT field instead. The same choice is repeated for vVARIAVEISGLOBAIS below.
if ( context.isAjaxRequest( ) )
{
context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFERECEBIDO", AV97SDTCFERecebido);
}
else
{
context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFERECEBIDO", AV97SDTCFERecebido);
}
GxWebStd.gx_boolean_hidden_field( context, "vISFILTROERRADO", AV83isFiltroErrado);
if ( context.isAjaxRequest( ) )
{
context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV108VariaveisGlobais);
}
else
{
context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV108VariaveisGlobais);
}
GxWebStd.gx_boolean_hidden_field( context, "vISFILTROCHAVESCFE", AV82isFiltroChavesCFE);
GxWebStd.gx_hidden_field( context, "vTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV121TotalCFE), 4, 0, ",", "")));
// A GetHash value, computed over the ToString form of AV121TotalCFE, is sent beside the total.
// vAUXBOTOESHTML gets the same pairing below.
GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetHash("",  AV121TotalCFE.ToString()));
GxWebStd.gx_hidden_field( context, "vGRIDCOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75gridCount), 4, 0, ",", "")));
GxWebStd.gx_hidden_field( context, "vAUXBOTOESHTML", AV8auxBotoesHTML);
GxWebStd.gx_hidden_field( context, "gxhash_vAUXBOTOESHTML", GetHash("", AV8auxBotoesHTML));
// The visibility flag uses "." as its separator and width 5, where the counts above use "," and
// width 4.
GxWebStd.gx_hidden_field( context, "vACOESHTML_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAcoeshtml_Visible), 5, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
// The encryption key, component objects, server commands and state are all sent before the form
// tag is closed.
SendAjaxEncryptionKey();
SendComponentObjects();
SendServerCommands();
SendState();
// "</form>" is written only when the page is not wrapped. WEES2 calls this method only when
// nGXWrapped is 1, so on that path the tag is left out.
if ( ! ( nGXWrapped == 1 ) )
{
context.WriteHtmlTextNl( "</form>") ;
}
include_jscripts( ) ;
}
public override void RenderHtmlContent( )
{
// gxajaxcallmode is 1 for an Ajax call and 0 otherwise. The body div is written only for a
// non-Ajax call with no web error.
gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
{
context.WriteHtmlText( "<div") ;
// The class is "gx-ct-body " plus the form class plus "-fx", with "Form" used when the form class
// is blank. For example, a blank class gives "gx-ct-body Form-fx" and a class "Main" gives
// "gx-ct-body Main-fx".
GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
context.WriteHtmlText( ">") ;
WEES2( ) ;
context.WriteHtmlText( "</div>") ;
}
}
public override void DispatchEvents( )
{
// Events are dispatched here without the STARTES2 reset that WSES2 performs first.
EVTES2( ) ;
}
public override bool HasEnterEvent( )
{
return false;
}
public override GXWebForm GetForm( )
{
return Form ;
}
public override String GetSelfLink( )
{
return formatLink("norvatonew1.aspx")  ;
}
public override String GetPgmname( )
{
return "NORVATONew1" ;
}
public override String GetPgmdesc( )
{
return "CFE Recibidos" ;
}
protected void WBES0( )
{
// On Ajax requests output is disabled, so none of the markup below is emitted.
if ( context.isAjaxRequest( ) )
{
disableOutput();
}
// While wbLoad is false, this is the first pass: in wrapped mode the headers and the form opening
// are written, then the message list, the message label and the table with generation on. Later
// passes call the table with generation off.
if ( ! wbLoad )
{
if ( nGXWrapped == 1 )
{
RenderHtmlHeaders( ) ;
RenderHtmlOpenForm( ) ;
}
GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
/* Text block start */
GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_NORVATONew1.htm");
/* Text block end */
wb_table1_3_ES2( true) ;
}
else
{
wb_table1_3_ES2( false) ;
}
}
/// <summary>
/// When wbgen is true, this writes the footer div (a back button, a link to the top anchor and two
/// labels) and the AV103StrSDTCamposMarcados textarea. It always sets wbLoad, so the next WBES0
/// call takes its non-generating branch.
/// </summary>
protected void wb_table1_3_ES2e( bool wbgen )
{
if ( wbgen )
{
/* Div Control */
GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
/* Button start */
TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 251,'',false,'',0)\"";
ClassString = "btn-secundario btn-voltar";
StyleString = "";
// The button posts the event string "ECANCEL.", which follows the EVTES2 encoding: "E" is the
// type, "CANCEL" is the name and the trailing "." marks a form-level event.
GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 180, 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATONew1.htm");
context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
/* Text block start */
GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_NORVATONew1.htm");
/* Text block end */
context.WriteHtmlText( "</a>") ;
/* Div Control */
GxWebStd.gx_div_end( context, "left", "top");
/* Object Property */
TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 253,'',false,'"+sGXsfl_180_idx+"',0)\"";
ClassString = "";
StyleString = "";
ClassString = "";
StyleString = "";
// The textarea is 80 columns by 10 rows. Its visibility and enabled state come from the
// edtavStrsdtcamposmarcados fields rather than constants.
GxWebStd.gx_html_textarea( context, edtavStrsdtcamposmarcados_Internalname, AV103StrSDTCamposMarcados, "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,253);\"", 0, edtavStrsdtcamposmarcados_Visible, edtavStrsdtcamposmarcados_Enabled, 0, 80, "chr", 10, "row", StyleString, ClassString, "", "2097152", -1, "", "", -1, true, "", "HLP_NORVATONew1.htm");
/* Text block start */
GxWebStd.gx_label_ctrl( context, lblTxtatualizar_Internalname, "", "", "", lblTxtatualizar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 2, "HLP_NORVATONew1.htm");
/* Text block end */
/* Text block start */
GxWebStd.gx_label_ctrl( context, lblTxtjs_Internalname, "", "", "", lblTxtjs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_NORVATONew1.htm");
/* Text block end */
}
wbLoad = true;
}
protected void STARTES2( )
{
// The render flags are reset so the new request starts a fresh pass. The meta tags are added only
// for non-SPA requests.
wbLoad = false;
wbEnd = 0;
wbStart = 0;
if ( ! context.isSpaRequest( ) )
{
((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_3_11-108056", 0) ;
((GXWebListControl)Form.Meta).addItem("description", "CFE Recibidos", 0) ;
}
// EVTES2 dispatches only when wjLoc is blank and nUserReturn is not 1, so clearing both here lets
// dispatch proceed.
context.wjLoc = "";
context.nUserReturn = 0;
context.wbHandled = 0;
if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
{
}
// wbErr is cleared before dispatch. Any failed numeric or date input in EVTES2 sets it again, and
// that stops ENTER handling.
wbErr = false;
STRUPES0( ) ;
}
protected void WSES2( )
{
// The reset has to run before dispatch, or the flags left from an earlier pass would decide
// whether events run.
STARTES2( ) ;
EVTES2( ) ;
}
protected void EVTES2( )
{
/* Read Web buffers */
if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
{
// Events are decoded only on a POST with no pending redirect, no user return and no earlier error.
if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 && ! wbErr )
{
sEvt = cgiGet( "_EventName");
EvtGridId = cgiGet( "_EventGridId");
EvtRowId = cgiGet( "_EventRowId");
if ( StringUtil.Len( sEvt) > 0 )
{
// The first character is the event type and the rest is the name. Type "M" events are skipped.
// Example: "E'PROXIMO'." gives type "E" and the rest "'PROXIMO'.". The last character is ".", so
// the name becomes "'PROXIMO'" and E15ES2 runs.
sEvtType = StringUtil.Left( sEvt, 1);
sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
{
if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
{
// After an "E" type, a trailing "." marks a form-level event. Any other ending means the last four
// characters are a grid row number.
sEvtType = StringUtil.Right( sEvt, 1);
if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
{
sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
{
// Each matched branch marks the event handled and runs dynload_actions before its user event.
context.wbHandled = 1;
dynload_actions( ) ;
}
else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E11ES2 */
E11ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E12ES2 */
E12ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E13ES2 */
E13ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E14ES2 */
E14ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E15ES2 */
E15ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E16ES2 */
E16ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'CONFIRMARTODOS'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E17ES2 */
E17ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'REJEITARTODOS'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E18ES2 */
E18ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'CONFIRMARSELECIONADAS'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E19ES2 */
E19ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'UPLOADCFEEE'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E20ES2 */
E20ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'PESQUISAR'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E21ES2 */
E21ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
dynload_actions( ) ;
}
}
else
{
// Row events carry a four-digit row suffix. Example: "'CONFIRMAR'.0003" splits into the row "0003"
// and the name "'CONFIRMAR'.". The prefix test accepts it, the row index becomes 3, and E25ES2
// runs once the trailing "." is stripped.
sEvtType = StringUtil.Right( sEvt, 4);
sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'CONFIRMAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'REJEITAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) )
{
// The row index and its zero-padded form ("0003") are set before SubsflControlProps_1802 and the
// cgiGet reads below, so those reads target this row's inputs.
nGXsfl_180_idx = (short)(NumberUtil.Val( sEvtType, "."));
sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_180_idx), 4, 0)), 4, "0");
SubsflControlProps_1802( ) ;
AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
// The series value is upper-cased as it is read.
AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
// Valid values run from 0 to 9999999. Anything outside that range adds GXM_badnum, moves focus to
// the field, sets wbErr and stores 0. Parsing treats "," as the decimal separator and "." as the
// thousands separator.
if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
{
GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
GX_FocusControl = edtavEntnumerogrid_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV59EntNumeroGrid = 0;
}
else
{
AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
}
// VCDate returning 0 means the text is not a valid date in format 2. The field then gets
// GXM_faildate and focus, wbErr is set and DateTime.MinValue is stored.
if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
{
GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
GX_FocusControl = edtavEntfchemisgrid_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV53EntFchEmisGrid = DateTime.MinValue;
}
else
{
AV53EntFchEmisGrid = context.localUtil.CToD( cgiGet( edtavEntfchemisgrid_Internalname), 2);
}
AV61EntRutEmiGrid = cgiGet( edtavEntrutemigrid_Internalname);
AV50EntEmiRazSocialGrid = cgiGet( edtavEntemirazsocialgrid_Internalname);
AV107TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
// The NSU, emitter id and response id fields share the range 0 to 9999999999 and are stored as
// long. Out-of-range values become 0 and set wbErr.
if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
{
GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
GX_FocusControl = edtavEntnsugrid_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV56EntNSUGrid = 0;
}
else
{
AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
}
AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
// For each combo, its Name and CurrentValue are set from the posted value before the variable is
// read. The tipo combo's value is parsed as a number with NumberUtil.Val.
cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
{
GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
GX_FocusControl = edtavEntidemisor_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV115EntIdEmisor = 0;
}
else
{
AV115EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
}
if ( ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
{
GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDRESPUESTA");
GX_FocusControl = edtavEntidrespuesta_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV114EntIdRespuesta = 0;
}
else
{
AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
}
AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
// The branch code is limited to 0 to 9999 because it is stored as a short.
if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
{
GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
GX_FocusControl = edtavEntcoddgisucursal_Internalname;
context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV113EntCodDGISucursal = 0;
}
else
{
AV113EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", "."));
}
AV112EmpRuc = cgiGet( edtavEmpruc_Internalname);
cmbavAuxentstatusacusedgi.Name = cmbavAuxentstatusacusedgi_Internalname;
cmbavAuxentstatusacusedgi.CurrentValue = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
AV26auxENTStatusAcuseDGI = cgiGet( cmbavAuxentstatusacusedgi_Internalname);
cmbavAuxentestsobre.Name = cmbavAuxentestsobre_Internalname;
cmbavAuxentestsobre.CurrentValue = cgiGet( cmbavAuxentestsobre_Internalname);
AV20auxEntEstSobre = cgiGet( cmbavAuxentestsobre_Internalname);
AV6Acoes = cgiGet( edtavAcoes_Internalname);
// After all the row inputs are read, the trailing "." is stripped to get the event name.
sEvtType = StringUtil.Right( sEvt, 1);
if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
{
sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
if ( StringUtil.StrCmp(sEvt, "START") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E22ES2 */
E22ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E23ES2 */
E23ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E24ES2 */
E24ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'CONFIRMAR'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E25ES2 */
E25ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'REJEITAR'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E26ES2 */
E26ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
/* Execute user event: E27ES2 */
E27ES2 ();
}
else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
{
context.wbHandled = 1;
// With no validation error, ENTER only clears Rfr0gs and reloads the dynamic actions. No user
// event runs.
if ( ! wbErr )
{
Rfr0gs = false;
if ( ! Rfr0gs )
{
}
dynload_actions( ) ;
}
}
else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
{
context.wbHandled = 1;
dynload_actions( ) ;
}
}
else
{
}
}
}
}
// Every event whose type is not "M" ends marked handled, including names that matched no branch.
context.wbHandled = 1;
}
}
}
}
}
protected void WEES2( )
{
// Unless a redirect is already pending, Rfr0gs is set and the page refreshed. The redirect is
// checked again after Refresh, before the form is closed in wrapped mode.
if ( ! GxWebStd.gx_redirect( context) )
{
Rfr0gs = true;
Refresh( ) ;
if ( ! GxWebStd.gx_redirect( context) )
{
if ( nGXWrapped == 1 )
{
RenderHtmlCloseForm( ) ;
}
}
}
}
}
}
