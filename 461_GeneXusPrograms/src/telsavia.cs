/*
 * Renders the closing part of a page built around the paginated grid GrddadosContainer, and turns
 * posted form events into calls to the page's handlers. WSCF2 first runs STARTCF2, which resets
 * the per-request flags, and then EVTCF2. EVTCF2 reads the posted event name, works out whether it
 * is a page-level event or a grid-row event, and validates the posted row fields before calling
 * the matching E..CF2 handler or grid paging routine. WECF2 then refreshes the page and closes the
 * form unless a redirect is pending. PACF2 does one-time setup, and gxnrGrddados_newrow streams
 * grid rows back for an AJAX row request. The methods share wbErr, wbEnd, sEvt and the row index
 * pair nGXsfl_70_idx and sGXsfl_70_idx.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using System;
namespace GeneXus.Programs
{
	public partial class telsavia : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the footer controls (back button, "top" link, hidden section with a button, two
		/// checkboxes and a label) only when wbgen is false. Whenever wbEnd has reached 70, it also
		/// finishes the grid container, so that closing step still runs when wbgen is true. It
		/// always ends by setting wbLoad.
		/// </summary>
		protected void wb_table1_4_CF2e( bool wbgen )
		{
			if ( ! wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				// TempTags is rebuilt before every control so that each control gets its own
				// onfocus hook with its own control number.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 138,'',false,'',0)\"";
				/* Button btnVoltar */
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button posts the ECANCEL event in the grid-event context, with an empty
				// row id.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
				// The opening anchor and the closing tag written after the label must bracket the
				// "Arriba" label, so that clicking it jumps to the MAINFORM anchor.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_TELSAVIA.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top", "div");
				// The hidden-section div takes its visibility from divOcultos_Visible, so every
				// control in it is shown or hidden as a group.
				GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 100, "px", 100, "px", "Section", "left", "top", "", "", "div");
				/* Button btnVerrabbit */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 141,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// This button posts 'VERIFICARABBIT', which EVTCF2 matches in its page-event
				// branch and sends to E19CF2. Its own visibility comes from bttVerrabbit_Visible,
				// separate from the enclosing div.
				GxWebStd.gx_button_ctrl( context, bttVerrabbit_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "VERIFICARABBIT", bttVerrabbit_Jsonclick, 5, "VERIFICARABBIT", "", StyleString, ClassString, bttVerrabbit_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VERIFICARABBIT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_TELSAVIA.htm");
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 142,'',false,'"+sGXsfl_70_idx+"',0)\"";
				// The checkbox renders AV72isRefresh as "true"/"false". Its onfocus hook embeds
				// the current row index sGXsfl_70_idx, so it carries whatever row index is current
				// when the footer is drawn.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsrefresh_Internalname, StringUtil.BoolToStr( AV72isRefresh), "", "", chkavIsrefresh.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(142, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,142);\"");
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 143,'',false,'"+sGXsfl_70_idx+"',0)\"";
				// Same pattern as the previous checkbox, bound to AV73isEntrou with its own
				// control number.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsentrou_Internalname, StringUtil.BoolToStr( AV73isEntrou), "", "", chkavIsentrou.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(143, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,143);\"");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 1, "HLP_TELSAVIA.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// wbEnd equal to 70 marks that the grid has finished rendering. It is reset to 0 first
			// so the closing markup is written only once per render.
			if ( wbEnd == 70 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					// A wrapped grid only needs its open table and div closed. Otherwise the grid
					// state is serialized into the page instead.
					if ( GrddadosContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						// The EOF flag and the first-record offset travel with the container so
						// the client can drive paging without a round trip to recompute them.
						GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
						GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
						sStyleString = "";
						// An empty placeholder div is written so the client script has a known
						// element id to render the grid into.
						context.WriteHtmlText( "<div"+" id=\""+"GrddadosContainerDiv"+"\""+" "+sStyleString+">"+"</div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
						// A full page load gets the whole grid definition as JavaScript source.
						// AJAX and SPA requests skip it because the client already holds it.
						if ( ! ( context.isAjaxRequest() || context.isSpaRequest() ) )
						{
							GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
						}
						// Grid values are always sent. For AJAX/SPA they go through
						// gx_hidden_field, and for a full load they are written as a raw input
						// element.
						if ( (context.isAjaxRequest() || context.isSpaRequest()) )
						{
							GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
						}
						else
						{
							// The value is wrapped in single quotes, so the output of
							// GridValuesHidden() is inserted as is between them.
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'"+"/>") ;
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render and error flags at the start of each request, then calls STRUPCF0.
		/// Nothing in EVTCF2 should run before this, because EVTCF2 relies on wbErr starting out
		/// false.
		/// </summary>
		protected void STARTCF2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// The generator and description meta items are added only for requests that are not
			// SPA navigations.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Log de llamadas", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// wbErr is set to true by any failed field validation in EVTCF2, and an ENTER event
			// then skips its action.
			wbErr = false;
			STRUPCF0( ) ;
		}

		/// <summary>
		/// Order matters: STARTCF2 must clear the flags and run STRUPCF0 before EVTCF2 reads and
		/// dispatches the posted event.
		/// </summary>
		protected void WSCF2( )
		{
			STARTCF2( ) ;
			EVTCF2( ) ;
		}

		/// <summary>
		/// Dispatches a POSTed event. The first character of _EventName is the type: "M" is
		/// ignored, and "E" is followed by either name + "." for page events or name + "." + a
		/// 4-digit row index for grid-row events. Example: "E'PESQUISAR'." becomes "'PESQUISAR'."
		/// and then "'PESQUISAR'", which calls E11CF2.
		/// </summary>
		protected void EVTCF2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Nothing is dispatched when a redirect is already scheduled or the user-return
				// flag is set, so handlers never run against a page that is leaving.
				if ( ! ( context.WillRedirect() || ( context.nUserReturn == 1 ) ) )
				{
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						// An empty event name means a plain post: nothing is dispatched and
						// wbHandled stays 0.
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							// The type character is removed, so from here sEvt holds only the
							// event name and any row suffix.
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
							{
								if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
								{
									sEvtType = StringUtil.Right( sEvt, 1);
									// A trailing "." means a page-level event. Any other last
									// character means a 4-digit row index follows the ".".
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										// RFR only runs dynload_actions. The actual refresh
										// happens later in WECF2.
										if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "'PESQUISAR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'Pesquisar' */
											E11CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'VMostrando2.Click' */
											E12CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'VPagAtual.Click' */
											E13CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'Primeiro' */
											E14CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'Anterior' */
											E15CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'Proximo' */
											E16CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'Ultimo' */
											E17CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VINDIDENTIFICADOR.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'VIndIdentificador.Click' */
											E18CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'VERIFICARABBIT'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'VerificarABBIT' */
											E19CF2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* No code required. */
										}
										else if ( StringUtil.StrCmp(sEvt, "GRDDADOSPAGING") == 0 )
										{
											context.wbHandled = 1;
											// The paging direction comes from a separate posted
											// field. A value other than FIRST, PREV, NEXT or LAST
											// changes no page and only reaches dynload_actions.
											sEvt = cgiGet( "GRDDADOSPAGING");
											if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
											{
												subgrddados_firstpage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
											{
												subgrddados_previouspage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
											{
												subgrddados_nextpage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
											{
												subgrddados_lastpage( ) ;
											}
											dynload_actions( ) ;
										}
									}
									else
									{
										// Splits off the row suffix. Example:
										// "VREQKBSAIDA.CLICK.0003" gives sEvtType "0003" and sEvt
										// "VREQKBSAIDA.CLICK.", whose trailing "." is removed
										// later before the exact match.
										sEvtType = StringUtil.Right( sEvt, 4);
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
										// Only the listed row events go on to field parsing and
										// dispatch. Any other row event name is dropped, though
										// wbHandled is still set below.
										if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VREQKBENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "VREQKBSAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQDTAHRAENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VREQDTAHRASAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "VREQTMPPROCESSAMENTO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQQTDDOCUMENTOS.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VREQSERVIDOR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VREQKBENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "VREQKBSAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQDTAHRAENTRADA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VREQDTAHRASAIDA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 26), "VREQTMPPROCESSAMENTO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VREQQTDDOCUMENTOS.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VREQSERVIDOR.CLICK") == 0 ) )
										{
											// The 4-character suffix becomes the current row
											// index. Example: "0003" parses to 3, and PadL
											// restores "0003", keeping both index forms in step.
											nGXsfl_70_idx = (int)(NumberUtil.Val( sEvtType, "."));
											sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
											// Called right after the row index changes, as in
											// every other place the index is updated.
											SubsflControlProps_702( ) ;
											// An empty GUID field becomes Guid.Empty. A malformed
											// one adds an error, moves focus to the field and sets
											// wbErr, while AV43ReqGUID keeps its previous value.
											if ( StringUtil.StrCmp(cgiGet( edtavReqguid_Internalname), "") == 0 )
											{
												AV43ReqGUID = Guid.Empty;
											}
											else
											{
												try
												{
													AV43ReqGUID = StringUtil.StrToGuid( cgiGet( edtavReqguid_Internalname));
												}
												catch ( Exception e )
												{
													GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vREQGUID");
													GX_FocusControl = edtavReqguid_Internalname;
													AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
													wbErr = true;
												}
											}
											// The company code must lie between 0 and 9999999999.
											// Out-of-range input is reported, sets wbErr and
											// stores 0, and valid input is truncated to long.
											if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
												GX_FocusControl = edtavEmpcodigo_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV38EmpCodigo = 0;
											}
											else
											{
												AV38EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
											}
											cmbavReqtipo.Name = cmbavReqtipo_Internalname;
											// Each combo keeps the raw posted string as its
											// CurrentValue, while the variable gets the value
											// parsed to short by NumberUtil.Val.
											cmbavReqtipo.CurrentValue = cgiGet( cmbavReqtipo_Internalname);
											AV53ReqTipo = (short)(NumberUtil.Val( cgiGet( cmbavReqtipo_Internalname), "."));
											cmbavMetodo.Name = cmbavMetodo_Internalname;
											cmbavMetodo.CurrentValue = cgiGet( cmbavMetodo_Internalname);
											AV82Metodo = (short)(NumberUtil.Val( cgiGet( cmbavMetodo_Internalname), "."));
											// The identifier text is taken exactly as posted, with
											// no validation.
											AV78Identificador = cgiGet( edtavIdentificador_Internalname);
											// The KB values and the processing time accept 0 to
											// 999999999999999.99. Any value outside that range is
											// reported, sets wbErr and becomes 0.
											if ( ( context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQKBENTRADA");
												GX_FocusControl = edtavReqkbentrada_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV56ReqKBEntrada = 0;
											}
											else
											{
												AV56ReqKBEntrada = context.localUtil.CToN( cgiGet( edtavReqkbentrada_Internalname), ",", ".");
											}
											if ( ( context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQKBSAIDA");
												GX_FocusControl = edtavReqkbsaida_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV57ReqKBSaida = 0;
											}
											else
											{
												AV57ReqKBSaida = context.localUtil.CToN( cgiGet( edtavReqkbsaida_Internalname), ",", ".");
											}
											// VCDateTime returning 0 means the text is not a valid
											// date-time. The field is then reported and set to
											// DateTime.MinValue instead of being parsed by CToT.
											if ( context.localUtil.VCDateTime( cgiGet( edtavReqdtahraentrada_Internalname), 2, 0) == 0 )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Req Dta Hra Entrada"}), 1, "vREQDTAHRAENTRADA");
												GX_FocusControl = edtavReqdtahraentrada_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV58ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
											}
											else
											{
												AV58ReqDtaHraEntrada = context.localUtil.CToT( cgiGet( edtavReqdtahraentrada_Internalname));
											}
											if ( context.localUtil.VCDateTime( cgiGet( edtavReqdtahrasaida_Internalname), 2, 0) == 0 )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Req Dta Hra Saida"}), 1, "vREQDTAHRASAIDA");
												GX_FocusControl = edtavReqdtahrasaida_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV59ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
											}
											else
											{
												AV59ReqDtaHraSaida = context.localUtil.CToT( cgiGet( edtavReqdtahrasaida_Internalname));
											}
											if ( ( context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQTMPPROCESSAMENTO");
												GX_FocusControl = edtavReqtmpprocessamento_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV60ReqTmpProcessamento = 0;
											}
											else
											{
												AV60ReqTmpProcessamento = context.localUtil.CToN( cgiGet( edtavReqtmpprocessamento_Internalname), ",", ".");
											}
											// The document count accepts 0 to 999999999999999999
											// and is cast to long, which holds that upper bound.
											if ( ( context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQQTDDOCUMENTOS");
												GX_FocusControl = edtavReqqtddocumentos_Internalname;
												AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV61ReqQtdDocumentos = 0;
											}
											else
											{
												AV61ReqQtdDocumentos = (long)(context.localUtil.CToN( cgiGet( edtavReqqtddocumentos_Internalname), ",", "."));
											}
											// The server name and the two download fields are
											// copied as posted, with no checks.
											AV62ReqServidor = cgiGet( edtavReqservidor_Internalname);
											AV7DownloadXMLEntrada = cgiGet( edtavDownloadxmlentrada_Internalname);
											AV8DownloadXMLSaida = cgiGet( edtavDownloadxmlsaida_Internalname);
											// The row's security check runs after all fields are
											// read. If it sets GxWebError, the method returns
											// before any row handler is dispatched.
											CheckSecurityRowCF70( sGXsfl_70_idx) ;
											if ( GxWebError != 0 )
											{
												return  ;
											}
											// The trailing "." left by the suffix split is removed
											// here so the name can be matched exactly.
											sEvtType = StringUtil.Right( sEvt, 1);
											if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
											{
												sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
												if ( StringUtil.StrCmp(sEvt, "START") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'Start' */
													E20CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'Grddados.Load' */
													E21CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'Refresh' */
													E22CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQKBENTRADA.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqkbentrada.Click' */
													E23CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQKBSAIDA.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqkbsaida.Click' */
													E24CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQDTAHRAENTRADA.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqdtahraentrada.Click' */
													E25CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQDTAHRASAIDA.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqdtahrasaida.Click' */
													E26CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQTMPPROCESSAMENTO.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqtmpprocessamento.Click' */
													E27CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQQTDDOCUMENTOS.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqqtddocumentos.Click' */
													E28CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "VREQSERVIDOR.CLICK") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: 'VReqservidor.Click' */
													E29CF2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
												{
													// ENTER does its work only when every row field
													// above passed validation. A single bad field makes
													// ENTER a no-op apart from wbHandled.
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														Rfr0gs = false;
														dynload_actions( ) ;
													}
												}
												else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* No code required. */
												}
											}
										}
									}
								}
								// Set for every event whose type is not "M", even one that matched
								// no branch, which tells the framework the post was consumed.
								context.wbHandled = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after event handling. Refresh is skipped if a handler scheduled a redirect, and the
		/// redirect is checked again after Refresh because Refresh may schedule one too. The form
		/// is closed only when nGXWrapped is 1.
		/// </summary>
		protected void WECF2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if (nGXWrapped == 1)
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// nDonePA makes this setup run once per instance. It loads the site key, records whether
		/// JS output is enabled and initializes the web controls.
		/// </summary>
		protected void PACF2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Initial focus goes to the request-type filter combo only on full page loads, so
				// AJAX updates do not move the user's cursor.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavFilreqtipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, yet every dispatch branch calls it before its handler, so behaviour added
		/// here runs on each handled event.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Answers a grid new-row request by sending, for each row from the current index up to
		/// nRC_GXsfl_70, the row, its integrity hashes and its security data, in that order.
		/// </summary>
		protected void gxnrGrddados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_702( ) ;
			while ( nGXsfl_70_idx <= nRC_GXsfl_70 )
			{
				sendrow_702( ) ;
				send_integrity_lvl_hashes_CF70( ) ;
				sendsecurityrow_702( ) ;
				// On the last page, an index that would pass records-per-page wraps back to 1.
				// Example: with 10 per page, index 10 becomes 1 rather than 11.
				nGXsfl_70_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_70_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_70_idx+1);
				sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
				SubsflControlProps_702( ) ;
			}
			// The container's JSON is appended only after all rows have been sent, so the response
			// describes the complete set.
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
			/* End function gxnrGrddados_newrow */
		}

		/// <summary>
		/// Has no body, so no page-level integrity hashes are emitted here. Row-level hashes come
		/// from send_integrity_lvl_hashes_CF70.
		/// </summary>
		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Acts only on AJAX requests, where it runs dynload_actions and then before_start_formulas
		/// in that order.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

	}
}
