/*
 * Runs the postback and render cycle of a web page that lists CFE records in a paged grid with
 * filters. WS8W2 calls START8W2 to reset the render flags, then EVT8W2 to read the posted event
 * name and dispatch it to the matching E-handler. WE8W2 then always calls Refresh, and RF8W2 reads
 * the filter variables, queries cursor 0 for one page window and calls E248W2 once per fetched
 * row. WB8W0 writes the markup, and the wbLoad, wbEnd and wbStart flags decide which parts are
 * written on each pass. The row index nGXsfl_69_idx and the A-prefixed and AV-prefixed fields are
 * shared state, filled either from the request or from the cursor.
 */
using System;
using System.Drawing.Drawing2D;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.SpecificImplementation;
using GeneXus.Utils;
using GeneXus.Gx;
namespace GeneXus.Programs
{
	public partial class pelnora073 : GXDataArea,
						   System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the page body in two modes, chosen by wbLoad. On the first pass it writes the
		/// form opening when wrapped, the message list, the message label and the table with
		/// wb_table1_3_8W2(true). Once wb_table1_3_8W2e has set wbLoad, later passes call
		/// wb_table1_3_8W2(false).
		/// </summary>
		protected void WB8W0( )
		{
			// Output is turned off for AJAX requests before any of the rendering calls below run.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// The page writes its own HTML headers and opening form only when wrapped; WE8W2
				// writes the matching close under the same nGXWrapped == 1 test.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA073.htm");
				wb_table1_3_8W2( true) ;
			}
			else
			{
				wb_table1_3_8W2( false) ;
			}
		}

		/// <summary>
		/// Closing half of the main table. When wbgen is true it writes the footer div with the
		/// Volver button and an anchor to #MAINFORM labelled Arriba. The button posts the ECANCEL
		/// event through setGridEvt with grid number 69. The grid itself is closed only on the pass
		/// where wbEnd is 69.
		/// </summary>
		protected void wb_table1_3_8W2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Using coded buttons */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 139,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA073.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA073.htm");
				context.WriteHtmlText( "</a>") ;
				/* Div Control */
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// RF8W2 sets wbEnd to 69 just before calling WB8W0 after the rows are loaded. The grid
			// is therefore closed only after its rows exist, and resetting wbEnd to 0 stops it
			// being closed twice.
			if ( wbEnd == 69 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					// A wrapped grid only needs its open table and div tags closed. Otherwise an
					// empty container div is written and the grid is sent as data.
					if ( GrdcfeContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdcfe", GrdcfeContainer, subGrdcfe_Internalname);
						// Full page loads get the grid definition as JavaScript source. The row
						// values are always sent: as a hidden field for AJAX and SPA requests, and
						// as a raw hidden input otherwise.
						if (!context.isAjaxRequest( ) && !context.isSpaRequest( ))
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
						}
						if (context.isAjaxRequest( ) || context.isSpaRequest( ))
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcfeContainerDataV"+"\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Set on every call, so the next WB8W0 call takes the else branch and skips the header
			// rendering.
			wbLoad = true;
		}

		/// <summary>
		/// Clears wbLoad, wbEnd and wbStart so WB8W0 renders from the top again. It also adds the
		/// page description meta item, resets redirect and handled state and clears wbErr before
		/// STRUP8W0 runs.
		/// </summary>
		protected void START8W2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ))
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Certificación Tradicional / Nuevo CFE", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP8W0( ) ;
		}

		/// <summary>
		/// START8W2 must run first, because EVT8W2 checks wbErr, which START8W2 resets to false.
		/// </summary>
		protected void WS8W2( )
		{
			START8W2( ) ;
			EVT8W2( ) ;
		}

		/// <summary>
		/// Parses the posted event name. Example: "E'BUSCAR'." loses its type letter E, then its
		/// trailing "." becomes "'BUSCAR'", and E118W2 runs. Events whose type letter is M are not
		/// dispatched. A name with no trailing "." carries a four-digit row suffix. For example,
		/// "EGRDCFE.LOAD.0003" splits into "0003" and "GRDCFE.LOAD.", and the final "." is stripped
		/// later.
		/// </summary>
		protected void EVT8W2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// No event is dispatched when a redirect is pending or a user return is already
				// set.
				if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
				{
					if ( wbErr )
					{
					}
					else
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
							{
								if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
								{
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e118w2 */
											E118W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e128w2 */
											E128W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e138w2 */
											E138W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e148w2 */
											E148W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e158w2 */
											E158W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e168w2 */
											E168W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e178w2 */
											E178W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'GERARXML'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e188w2 */
											E188W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRCFE'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e198w2 */
											E198W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: e208w2 */
											E208W2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											// LSCR runs no user event here; it only calls
											// dynload_actions.
											context.wbHandled = 1;
											dynload_actions( ) ;
											dynload_actions( ) ;
										}
									}
									else
									{
										sEvtType = StringUtil.Right( sEvt, 4);
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
										if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) )
										{
											// The row suffix becomes the index, for example "0003"
											// becomes 3 and is padded back to "0003". It is set
											// before the row reads and before
											// CheckSecurityRow8W69, which builds the hash field
											// name from it.
											nGXsfl_69_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
											sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
											SubsflControlProps_692( ) ;
											AV33isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
											A1EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
											cmbCFEtipo.Name = cmbCFEtipo_Internalname;
											cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
											A26CFEtipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."), 18, MidpointRounding.ToEven));
											A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
											A28CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
											A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
											A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
											AV85CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
											cmbCFEStatus.Name = cmbCFEStatus_Internalname;
											cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
											A29CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."), 18, MidpointRounding.ToEven));
											/* Check Security before processing Enter/Refresh events */
											CheckSecurityRow8W69( sGXsfl_69_idx) ;
											if ( GxWebError != 0 )
											{
												return  ;
											}
											sEvtType = StringUtil.Right( sEvt, 1);
											if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
											{
												sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
												if ( StringUtil.StrCmp(sEvt, "START") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: e218w2 */
													E218W2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														// Each GXH_ hidden field is compared with its
														// current filter variable, and dates are compared
														// with the time part reset. If any filter differs,
														// E228W2 is skipped, and the refresh in WE8W2
														// reloads the grid with the new filters instead.
														Rfr0gs = false;
														if ( context.localUtil.CToN( cgiGet( "GXH_vCFETIPO"), ",", ".") != Convert.ToDecimal( AV21CFEtipo) )
														{
															Rfr0gs = true;
														}
														if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERCPRAZSOCIAL"), AV19CFERcpRazSocial) != 0 )
														{
															Rfr0gs = true;
														}
														if ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV20CFESerie) != 0 )
														{
															Rfr0gs = true;
														}
														if ( context.localUtil.CToN( cgiGet( "GXH_vSTATUSCFE"), ",", ".") != Convert.ToDecimal( AV65StatusCFE) )
														{
															Rfr0gs = true;
														}
														if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != Convert.ToDecimal( AV16CFENumero) )
														{
															Rfr0gs = true;
														}
														if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRODATA"), ",", ".") != Convert.ToDecimal( AV30FiltroData) )
														{
															Rfr0gs = true;
														}
														if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2)) != DateTimeUtil.ResetTime( AV23DataIni ) )
														{
															Rfr0gs = true;
														}
														if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2)) != DateTimeUtil.ResetTime( AV22DataFim ) )
														{
															Rfr0gs = true;
														}
														if ( ! Rfr0gs )
														{
															/* Execute user event: e228w2 */
															E228W2 ();
														}
														dynload_actions( ) ;
													}
												}
												else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: e238w2 */
													E238W2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: e248w2 */
													E248W2 ();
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
								// Every event whose type is not M is marked handled here, even
								// when no branch above matched it.
								context.wbHandled = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, the grid is refreshed on every request. The form is closed
		/// only if Refresh itself did not cause a redirect.
		/// </summary>
		protected void WE8W2( )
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
		/// nDonePA makes this body run once. It loads the site key, sets up the web controls and,
		/// outside AJAX requests, puts the focus on the type filter combo.
		/// </summary>
		protected void PA8W2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavCfetipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends the rows from the current index up to nRC_GXsfl_69, each followed by its security
		/// row, then returns the grid as JSON. On the last page the index wraps back: with 10 rows
		/// per page, index 10 becomes 1 instead of 11.
		/// </summary>
		protected void gxnrGrdcfe_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_692( ) ;
			while ( nGXsfl_69_idx <= nRC_GXsfl_69 )
			{
				sendrow_692( ) ;
				sendsecurityrow_692( ) ;
				nGXsfl_69_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_69_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_idx+1);
				sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
				SubsflControlProps_692( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcfeContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Formulas are recomputed only for AJAX requests.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// For each combo that has items, the variable is replaced by the valid item value for its
		/// trimmed text and pushed to the client. The Str widths 3, 2, 1, 3 and 4 follow each
		/// variable's picture. RF8W2 calls this with gxdyncontrolsrefreshing set to true.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavCfetipo.ItemCount > 0 )
			{
				AV21CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV21CFEtipo", StringUtil.LTrimStr( (decimal)(AV21CFEtipo), 3, 0));
			}
			if ( cmbavStatuscfe.ItemCount > 0 )
			{
				AV65StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV65StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV65StatusCFE", StringUtil.LTrimStr( (decimal)(AV65StatusCFE), 2, 0));
			}
			if ( cmbavFiltrodata.ItemCount > 0 )
			{
				AV30FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30FiltroData", StringUtil.Str( (decimal)(AV30FiltroData), 1, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV40Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV40Mostrando2", StringUtil.LTrimStr( (decimal)(AV40Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV46PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
			}
		}

		/// <summary>
		/// Integrity footer hashes are sent only in full AJAX mode, after RF8W2 has rebuilt the
		/// grid.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF8W2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Gx_date is set to today here and is later passed six times to the grid query. The total
		/// and grid amount fields are disabled, and the page count and record count fields have
		/// that pushed to the client.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV91Pgmdesc = "Certificación Tradicional / Nuevo CFE";
			AV90Pgmname = "PELNORA073";
			Gx_date = DateTimeUtil.Today( context);
			edtavCfetotmntpagargrid_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
		}

		/// <summary>
		/// The grid is rebuilt from scratch. In AJAX call mode the old rows are cleared first.
		/// E238W2 runs before the filter variables are read, so anything it assigns feeds the
		/// query. The container properties are then set and the combo values validated.
		/// </summary>
		protected void RF8W2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcfeContainer.ClearRows();
			}
			wbStart = 69;
			/* Execute user event: e238w2 */
			E238W2 ();
			nGXsfl_69_idx = 1;
			sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
			SubsflControlProps_692( ) ;
			bGXsfl_69_Refreshing = true;
			GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
			GrdcfeContainer.AddObjectProperty("CmpContext", "");
			GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
			GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
			GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
			GrdcfeContainer.PageSize = subGrdcfe_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_692( ) ;
				// When Rows is 0 the window is 1 to 10000. Otherwise, with
				// GRDCFE_nFirstRecordOnPage at 20 and 10 records per page, the window is 21 to 31.
				GXPagingFrom2 = (int)((subGrdcfe_Rows == 0) ? 1 : GRDCFE_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)((subGrdcfe_Rows == 0) ? 10000 : GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( )+1);
				// The filter variables and the matching row fields are handed to cursor 0 before
				// it runs.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV21CFEtipo ,
													 AV20CFESerie ,
													 AV16CFENumero ,
													 AV65StatusCFE ,
													 AV30FiltroData ,
													 AV23DataIni ,
													 AV22DataFim ,
													 A26CFEtipo ,
													 A27CFESerie ,
													 A28CFENumero ,
													 A29CFEStatus ,
													 A32CFEDatEmiss ,
													 Gx_date ,
													 A51CFERcpRazSocial ,
													 AV19CFERcpRazSocial ,
													 AV26EmpCodigo ,
													 A1EmpCodigo } ,
													 new int[]{
													 2, 3, 2, 2, 8, 8, 2, 3, 2, 8, 8, 4, 4
													 }
				});
				// The name filter becomes a prefix match: trailing blanks are trimmed and "%" is
				// appended, so "ABC  " becomes "ABC%".
				lV19CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV19CFERcpRazSocial), "%", "");
				/* Using cursor H008W2 */
				pr_default.execute(0, new Object[] {AV26EmpCodigo, lV19CFERcpRazSocial, AV21CFEtipo, AV20CFESerie, AV16CFENumero, AV65StatusCFE, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, AV23DataIni, AV22DataFim, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				nGXsfl_69_idx = 1;
				sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
				SubsflControlProps_692( ) ;
				// Fetching stops at cursor status 101 or, when paged, once GRDCFE_nCurrentRecord
				// reaches the records per page.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrdcfe_Rows == 0 || GRDCFE_nCurrentRecord < subGrdcfe_fnc_Recordsperpage( ) ) ) )
				{
					// The current cursor row is copied from the first slot of each H008W2 buffer
					// into the A-prefixed fields and their paired n-prefixed fields. E248W2 then
					// sees these values.
					A1189CFETotMntCreditoFiscal = H008W2_A1189CFETotMntCreditoFiscal[0];
					n1189CFETotMntCreditoFiscal = H008W2_n1189CFETotMntCreditoFiscal[0];
					A72CFETotMntTotRetido = H008W2_A72CFETotMntTotRetido[0];
					A57CFETotTipMoeda = H008W2_A57CFETotTipMoeda[0];
					A74CFETotMntPagar = H008W2_A74CFETotMntPagar[0];
					A480CFEProcessamento = H008W2_A480CFEProcessamento[0];
					A986CFENSU = H008W2_A986CFENSU[0];
					n986CFENSU = H008W2_n986CFENSU[0];
					A29CFEStatus = H008W2_A29CFEStatus[0];
					A51CFERcpRazSocial = H008W2_A51CFERcpRazSocial[0];
					A32CFEDatEmiss = H008W2_A32CFEDatEmiss[0];
					A28CFENumero = H008W2_A28CFENumero[0];
					A27CFESerie = H008W2_A27CFESerie[0];
					A26CFEtipo = H008W2_A26CFEtipo[0];
					A1EmpCodigo = H008W2_A1EmpCodigo[0];
					/* Execute user event: e248w2 */
					E248W2 ();
					pr_default.readNext(0);
				}
				// GRDCFE_nEOF is 1 only when the cursor ran out of rows before the page was full
				// or exactly at its end.
				GRDCFE_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				// wbEnd must be 69 before WB8W0 is called, so the table closer writes the loaded
				// grid.
				wbEnd = 69;
				WB8W0( ) ;
			}
			bGXsfl_69_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes8W2( )
		{
		}

		/// <summary>
		/// Rebuilds the row hash input from the salt "hsh_69_" plus the row index plus the program
		/// name, followed by the formatted row keys. For row "0003" it is checked against the
		/// posted field "hsh_69_0003" using the site key. The pictures such as "ZZZZZZZZZ9" and
		/// "@!" must format the values exactly as they were when the hash was produced, or every
		/// row fails.
		/// </summary>
		protected void CheckSecurityRow8W69( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_69_"+sGXChecksfl_idx+"PELNORA073");
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
			forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
			forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(A29CFEStatus), "Z9"));
			hsh = cgiGet( "hsh"+"_69_"+sGXChecksfl_idx);
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("pelnora073:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>");
				context.WriteHtmlText( "<h1>403 Forbidden</h1>");
				context.WriteHtmlText( "<p /><hr />");
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Ceiling division of the record count by the records per page. With 25 records and 10 per
		/// page, 25 % 10 is 5, so 2.5 is truncated to 2 and then 1 is added, giving 3. With 30
		/// records the result is exactly 3, and with 0 records it is 0.
		/// </summary>
		protected int subGrdcfe_fnc_Pagecount( )
		{
			GRDCFE_nRecordCount = subGrdcfe_fnc_Recordcount( );
			if ( (int)(((int)(GRDCFE_nRecordCount) % (subGrdcfe_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDCFE_nRecordCount) / (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDCFE_nRecordCount) / (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1);
		}
	}
}
