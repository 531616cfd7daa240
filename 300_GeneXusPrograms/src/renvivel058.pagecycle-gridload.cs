/*
 * Runs the request cycle for a web page that has two grids: a "disponivel" grid with suffix 262
 * and an "exportado" grid with suffix 267. EVTAB2 reads the posted event name and routes it to one
 * of the E..AB2/E..AB3 handlers. Grid-row events first load that row's posted values and pass a
 * row security check. WEAB2 refreshes the page and closes the form, and PAAB2 does one-time setup.
 * The newrow methods stream grid rows as JSON for Ajax calls, and the refresh methods reset a
 * grid's record counter and reload it through RFAB2 or RFAB3.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resorces;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Routes a posted event. The request fields are "_EventName", "_EventGridId" and
		/// "_EventRowId". The first character of the name is its type and the rest is the event
		/// itself. Form-level events end in "." and grid-row events end in a four-digit row number.
		/// Example: the posted name "EGRDDISPONIVEL.LOAD.0003" has type "E". Its last character is
		/// "3", so the row branch strips "0003" and sets row 3. It then strips the trailing "." and
		/// calls E38AB2.
		/// </summary>
		protected void EVTAB2( )
		{
			// A POST that already has a pending redirect, a user return (nUserReturn 1) or an
			// error flag is not dispatched again.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 && ( context.WillRedirect( ) || context.nUserReturn == 1 || wbErr ) )
			{
				return  ;
			}
			// Only POST requests carry events, so other request methods leave this method without
			// doing anything.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the posted grid and row ids read but dispatches
				// nothing.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// The remaining name has its one-character type prefix removed. For example,
					// "EENTER." becomes "ENTER.".
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Type "M" is skipped entirely, and that includes the wbHandled flag set at
					// the end. Any other type reaches that flag even if no name matches.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused here to hold the last character, which tells a
							// form-level name ending in "." apart from one that ends in a row
							// number.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								// The trailing "." is removed so the comparisons below use bare
								// names such as "ENTER".
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										// ENTER runs E11AB2 only when the error flag is clear.
										// dynload_actions follows inside the same guard.
										Rfr0gs = false;
										if ( ! ( Rfr0gs ) )
										{
											E11AB2 ();
										}
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "VSTATUSACUSEDGI_1.CLICK") == 0 )
								{
									// Each matched event sets wbHandled to 1, calls
									// dynload_actions and then calls its own handler. The status
									// clicks, the two bulk buttons and each
									// FILTRO_TPCOMPROVANTE_*_TELA click map to one E..AB2 method
									// each, from E12 to E35.
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VSTATUSACUSEDGI_2.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E13AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VSTATUSRESPUESTA_1.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E14AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VSTATUSRESPUESTA_2.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E15AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VSTATUSRESPUESTA_3.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E16AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'EXPORTARTODOS'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E17AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRTODOS'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E18AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E19AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EREMITO_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E20AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EFACTURA_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E21AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_ETICKET_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E22AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EBOLETA_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E23AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_NORMAL_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E24AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E25AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E26AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E27AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E28AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E29AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EXPORTACION_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E30AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E31AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E32AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E33AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E34AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E35AB2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									// For LSCR, dynload_actions is the only work done, and it is
									// called twice here.
									context.wbHandled = 1;
									dynload_actions( ) ;
									dynload_actions( ) ;
								}
							}
							else
							{
								// For a row event, the last four characters are the zero-padded
								// row number, so only four-digit suffixes split correctly.
								// "...LOAD.0012" gives "0012" and leaves "...LOAD.".
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								// Prefix comparisons pick the event names that belong to the 262
								// grid. The name still ends in ".", so the exact match happens
								// below.
								if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "GRDDISPONIVEL.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'EXPORTARCAMPO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'EXPORTARCAMPO'") == 0 ) )
								{
									// The suffix is turned into an integer row index and then
									// rebuilt as four padded digits. "0012" gives 12 and then
									// "0012" again.
									nGXsfl_262_idx = (int)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_262_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_262_idx), 4, 0), 4, "0");
									// This runs after the row suffix is set and before the row's
									// posted values are read into AV10, AV11 and AV8.
									SubsflControlProps_2622( ) ;
									AV10CampoDisponivel = cgiGet( edtavCampodisponivel_Internalname);
									AV11CampoDisponivelNome = cgiGet( edtavCampodisponivelnome_Internalname);
									AV8BtnDisponivelHTML = cgiGet( edtavBtndisponivelhtml_Internalname);
									// The row is checked with its padded index. A nonzero
									// GxWebError stops the method before any row handler runs.
									CheckSecurityRowAB262( sGXsfl_262_idx) ;
									if ( GxWebError != 0 )
									{
										return  ;
									}
									// Once the row number is removed, the name still ends in ".";
									// it is stripped before the exact comparison.
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										// START, REFRESH, the grid LOAD and 'EXPORTARCAMPO' each
										// go to their own handler, E36 through E39. LSCR only
										// calls dynload_actions.
										if ( StringUtil.StrCmp(sEvt, "START") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E36AB2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E37AB2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "GRDDISPONIVEL.LOAD") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E38AB2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'EXPORTARCAMPO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E39AB2 ();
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
								else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "GRDEXPORTADO.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'EXCLUIRCAMPO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'EXCLUIRCAMPO'") == 0 ) )
								{
									// This mirrors the 262 branch for the 267 grid. It uses the
									// same four-digit row suffix and reads AV9, AV13 and AV12 from
									// that row.
									nGXsfl_267_idx = (int)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_267_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_267_idx), 4, 0), 4, "0");
									SubsflControlProps_2673( ) ;
									AV9BtnExportadoHTML = cgiGet( edtavBtnexportadohtml_Internalname);
									AV13CampoExportadoNome = cgiGet( edtavCampoexportadonome_Internalname);
									AV12CampoExportado = cgiGet( edtavCampoexportado_Internalname);
									// A nonzero GxWebError after the 267 row check ends the method
									// before the grid LOAD (E40AB3) or 'EXCLUIRCAMPO' (E41AB2)
									// runs.
									CheckSecurityRowAB267( sGXsfl_267_idx) ;
									if ( GxWebError != 0 )
									{
										return  ;
									}
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										if ( StringUtil.StrCmp(sEvt, "GRDEXPORTADO.LOAD") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E40AB3 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRCAMPO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E41AB2 ();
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
						// Marks the event as handled for every non-"M" type, whether or not a name
						// above matched.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is already set, this sets Rfr0gs and calls Refresh. It closes the HTML
		/// form only when Refresh did not redirect and the page is wrapped (nGXWrapped is 1).
		/// </summary>
		protected void WEAB2( )
		{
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

		/// <summary>
		/// The nDonePA flag is set to 1 at the end, so later calls on the same instance skip this
		/// setup. The setup reads the site key, checks JS output and initialises the web controls.
		/// </summary>
		protected void PAAB2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				// The initial focus on the cmbavFildatemiass combo is assigned only for full page
				// requests, not for Ajax calls.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavFildatemiass_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has an empty body here, so every call to it in the event routing and in
		/// clear_multi_value_controls does nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers an Ajax new-row request for the 262 grid. Starting from the current index, it
		/// sends each row and its security row until the index passes nRC_GXsfl_262. It then
		/// appends the grid container as JSON.
		/// </summary>
		protected void gxnrGrddisponivel_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2622( ) ;
			while ( ( nGXsfl_262_idx <= nRC_GXsfl_262 ) )
			{
				sendrow_2622( ) ;
				sendsecurityrow_2622( ) ;
				// On the last page, the index wraps to 1 once the next value would exceed the
				// records per page. With 10 per page, index 10 becomes 1; otherwise it just adds
				// 1. The padded suffix and control properties are rebuilt right after.
				nGXsfl_262_idx = ((subGrddisponivel_Islastpage==1)&&(nGXsfl_262_idx+1>subGrddisponivel_fnc_Recordsperpage( )) ? 1 : nGXsfl_262_idx+1);
				sGXsfl_262_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_262_idx), 4, 0), 4, "0");
				SubsflControlProps_2622( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrddisponivelContainer)) ;
		}

		protected void gxnrGrdexportado_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2673( ) ;
			// This is the same row-streaming loop for the 267 grid. It is bounded by nRC_GXsfl_267
			// and wraps on that grid's last page.
			while ( ( nGXsfl_267_idx <= nRC_GXsfl_267 ) )
			{
				sendrow_2673( ) ;
				sendsecurityrow_2673( ) ;
				nGXsfl_267_idx = ((subGrdexportado_Islastpage==1)&&(nGXsfl_267_idx+1>subGrdexportado_fnc_Recordsperpage( )) ? 1 : nGXsfl_267_idx+1);
				sGXsfl_267_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_267_idx), 4, 0), 4, "0");
				SubsflControlProps_2673( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdexportadoContainer)) ;
		}

		/// <summary>
		/// Reloads the 262 grid. Its body runs initialize_formulas, sets the HTML headers, resets
		/// GRDDISPONIVEL_nCurrentRecord to 0 so loading restarts at the first record, and calls
		/// RFAB2.
		/// </summary>
		protected void gxgrGrddisponivel_refresh( SdtSDTCamposExportar AV30SDTCamposExportar ,
		                                          bool AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA ,
		                                          bool AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA ,
		                                          bool AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA ,
		                                          bool AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA ,
		                                          bool AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA ,
		                                          bool AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA ,
		                                          bool AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA ,
		                                          bool AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA ,
		                                          bool AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA ,
		                                          bool AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA ,
		                                          bool AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA ,
		                                          bool AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA ,
		                                          bool AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA ,
		                                          bool AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA ,
		                                          bool AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA ,
		                                          bool AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA ,
		                                          bool AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA ,
		                                          bool AV96cfe_101 ,
		                                          bool AV97cfe_142 ,
		                                          bool AV98cfe_222 ,
		                                          bool AV99cfe_102 ,
		                                          bool AV100cfe_143 ,
		                                          bool AV101cfe_223 ,
		                                          bool AV102cfe_103 ,
		                                          bool AV103cfe_151 ,
		                                          bool AV104cfe_224 ,
		                                          bool AV105cfe_111 ,
		                                          bool AV106cfe_152 ,
		                                          bool AV107cfe_231 ,
		                                          bool AV108cfe_112 ,
		                                          bool AV109cfe_153 ,
		                                          bool AV110cfe_232 ,
		                                          bool AV111cfe_113 ,
		                                          bool AV112cfe_181 ,
		                                          bool AV113cfe_233 ,
		                                          bool AV114cfe_121 ,
		                                          bool AV115cfe_182 ,
		                                          bool AV116cfe_241 ,
		                                          bool AV117cfe_122 ,
		                                          bool AV118cfe_201 ,
		                                          bool AV119cfe_242 ,
		                                          bool AV120cfe_123 ,
		                                          bool AV121cfe_202 ,
		                                          bool AV122cfe_243 ,
		                                          bool AV123cfe_124 ,
		                                          bool AV124cfe_203 ,
		                                          bool AV125cfe_251 ,
		                                          bool AV126cfe_131 ,
		                                          bool AV127cfe_211 ,
		                                          bool AV128cfe_252 ,
		                                          bool AV129cfe_132 ,
		                                          bool AV130cfe_212 ,
		                                          bool AV131cfe_253 ,
		                                          bool AV132cfe_133 ,
		                                          bool AV133cfe_213 ,
		                                          bool AV134cfe_281 ,
		                                          bool AV135cfe_141 ,
		                                          bool AV136cfe_221 ,
		                                          bool AV137cfe_282 ,
		                                          string AV45StatusAcuseDGI_1 ,
		                                          string AV46StatusAcuseDGI_2 ,
		                                          short AV47StatusRespuesta_1 ,
		                                          short AV48StatusRespuesta_2 ,
		                                          short AV49StatusRespuesta_3 ,
		                                          DateTime Gx_date ,
		                                          long AV39UsrCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The record counter must be reset before RFAB2, so that rows are counted again from
			// zero on this refresh.
			GRDDISPONIVEL_nCurrentRecord = 0;
			RFAB2( ) ;
		}

		/// <summary>
		/// Reloads the 267 grid in the same way. It takes the same parameter list, resets
		/// GRDEXPORTADO_nCurrentRecord and calls RFAB3 instead of RFAB2.
		/// </summary>
		protected void gxgrGrdexportado_refresh( SdtSDTCamposExportar AV30SDTCamposExportar ,
		                                         bool AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA ,
		                                         bool AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA ,
		                                         bool AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA ,
		                                         bool AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA ,
		                                         bool AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA ,
		                                         bool AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA ,
		                                         bool AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA ,
		                                         bool AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA ,
		                                         bool AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA ,
		                                         bool AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA ,
		                                         bool AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA ,
		                                         bool AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA ,
		                                         bool AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA ,
		                                         bool AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA ,
		                                         bool AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA ,
		                                         bool AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA ,
		                                         bool AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA ,
		                                         bool AV96cfe_101 ,
		                                         bool AV97cfe_142 ,
		                                         bool AV98cfe_222 ,
		                                         bool AV99cfe_102 ,
		                                         bool AV100cfe_143 ,
		                                         bool AV101cfe_223 ,
		                                         bool AV102cfe_103 ,
		                                         bool AV103cfe_151 ,
		                                         bool AV104cfe_224 ,
		                                         bool AV105cfe_111 ,
		                                         bool AV106cfe_152 ,
		                                         bool AV107cfe_231 ,
		                                         bool AV108cfe_112 ,
		                                         bool AV109cfe_153 ,
		                                         bool AV110cfe_232 ,
		                                         bool AV111cfe_113 ,
		                                         bool AV112cfe_181 ,
		                                         bool AV113cfe_233 ,
		                                         bool AV114cfe_121 ,
		                                         bool AV115cfe_182 ,
		                                         bool AV116cfe_241 ,
		                                         bool AV117cfe_122 ,
		                                         bool AV118cfe_201 ,
		                                         bool AV119cfe_242 ,
		                                         bool AV120cfe_123 ,
		                                         bool AV121cfe_202 ,
		                                         bool AV122cfe_243 ,
		                                         bool AV123cfe_124 ,
		                                         bool AV124cfe_203 ,
		                                         bool AV125cfe_251 ,
		                                         bool AV126cfe_131 ,
		                                         bool AV127cfe_211 ,
		                                         bool AV128cfe_252 ,
		                                         bool AV129cfe_132 ,
		                                         bool AV130cfe_212 ,
		                                         bool AV131cfe_253 ,
		                                         bool AV132cfe_133 ,
		                                         bool AV133cfe_213 ,
		                                         bool AV134cfe_281 ,
		                                         bool AV135cfe_141 ,
		                                         bool AV136cfe_221 ,
		                                         bool AV137cfe_282 ,
		                                         string AV45StatusAcuseDGI_1 ,
		                                         string AV46StatusAcuseDGI_2 ,
		                                         short AV47StatusRespuesta_1 ,
		                                         short AV48StatusRespuesta_2 ,
		                                         short AV49StatusRespuesta_3 ,
		                                         DateTime Gx_date ,
		                                         long AV39UsrCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDEXPORTADO_nCurrentRecord = 0;
			RFAB3( ) ;
		}

		/// <summary>
		/// Has an empty body, so calling it adds nothing to the response.
		/// </summary>
		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only Ajax requests run dynload_actions and before_start_formulas here; a full page
		/// request leaves this method without doing anything.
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
