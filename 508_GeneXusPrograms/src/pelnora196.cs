/*
 * Runs a web page that shows log records in grid 76 ("Grddados"), with filter fields and paging
 * controls. A POST request goes through STRUPIX0 first: it runs the Start event, then reads and
 * checks the posted filter values. EVTIX2 then turns the posted event name into a call to one of
 * the E11IX2 to E20IX2 handlers. Refresh goes through RFIX2, which runs the grid's Refresh event,
 * sets up the grid container, then runs the Load event and renders. The steps share state through
 * the AV fields, the row index nGXsfl_76_idx, wbErr and returnInSub.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Decodes "_EventName". Its first character is the event type; for 'E' events, a trailing
		/// '.' marks a page-level event, and otherwise a 4-digit row number follows. Example:
		/// "EGRDDADOS.LOAD.0003" loses its 'E'. Its last character is '3', not '.', so "0003"
		/// becomes row 3, which leaves "GRDDADOS.LOAD.". That name ends in '.', so it is trimmed to
		/// "GRDDADOS.LOAD" and E20IX2 runs.
		/// </summary>
		protected void EVTIX2( )
		{
			// Events are handled only on POST, and not when a redirect is pending, the user has
			// returned, or an earlier step has set wbErr.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web page input from an wizard step control */
					sEvt = cgiGet( "_EventName") ;
					EvtGridId = cgiGet( "_EventGridId") ;
					EvtRowId = cgiGet( "_EventRowId") ;
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The type character is split off before matching; 'M' events are not
						// dispatched here.
						sEvtType = StringUtil.Left( sEvt, 1) ;
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// Page-level events end in '.'; anything else is expected to carry
								// a 4-character row suffix.
								sEvtType = StringUtil.Right( sEvt, 1) ;
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E11IX2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12IX2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13IX2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E14IX2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15IX2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16IX2 ();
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
									// The last four characters are the grid row number,
									// zero-padded as in sGXsfl_76_idx.
									sEvtType = StringUtil.Right( sEvt, 4) ;
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4)) ;
									// Only these four event names take a row suffix; any other
									// suffixed event is marked handled and does nothing.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "GRDDADOS.REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) )
									{
										// The row index is set before SubsflControlProps_762 and
										// before the cgiGet calls below, which read this row's
										// posted values through the control internal names.
										nGXsfl_76_idx = (int)(NumberUtil.Val( sEvtType, ".")) ;
										sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0") ;
										SubsflControlProps_762( ) ;
										AV33LogSequencial = (long)(context.localUtil.CToN( cgiGet( edtavLogsequencial_Internalname), ",", ".")) ;
										AV59DownloadXML = cgiGet( edtavDownloadxml_Internalname) ;
										AV27LogDtaHora = context.localUtil.CToT( cgiGet( edtavLogdtahora_Internalname)) ;
										AV53LgIntEmiEmpRuc = cgiGet( edtavLgintemiempruc_Internalname) ;
										AV55LgIntRcpEmpRuc = cgiGet( edtavLgintrcpempruc_Internalname) ;
										cmbavLginttipo.Name = cmbavLginttipo_Internalname ;
										cmbavLginttipo.CurrentValue = cgiGet( cmbavLginttipo_Internalname) ;
										AV56LgIntTipo = cgiGet( cmbavLginttipo_Internalname) ;
										cmbavLgintacaointercambio.Name = cmbavLgintacaointercambio_Internalname ;
										cmbavLgintacaointercambio.CurrentValue = cgiGet( cmbavLgintacaointercambio_Internalname) ;
										AV52LgIntAcaoIntercambio = cgiGet( cmbavLgintacaointercambio_Internalname) ;
										AV29LogErrDescricao = cgiGet( edtavLogerrdescricao_Internalname) ;
										AV23LogCFENro = (int)(context.localUtil.CToN( cgiGet( edtavLogcfenro_Internalname), ",", ".")) ;
										// The series value is stored upper-cased, as the
										// Fillogserie filter is in STRUPIX0.
										AV24LogCfeSerie = StringUtil.Upper( cgiGet( edtavLogcfeserie_Internalname)) ;
										cmbavLogcfetipodescricao.Name = cmbavLogcfetipodescricao_Internalname ;
										cmbavLogcfetipodescricao.CurrentValue = cgiGet( cmbavLogcfetipodescricao_Internalname) ;
										AV26LogCFETipoDescricao = (short)(NumberUtil.Val( cgiGet( cmbavLogcfetipodescricao_Internalname), ".")) ;
										AV25LogCfeTipo = (short)(context.localUtil.CToN( cgiGet( edtavLogcfetipo_Internalname), ",", ".")) ;
										cmbavLogtipo.Name = cmbavLogtipo_Internalname ;
										cmbavLogtipo.CurrentValue = cgiGet( cmbavLogtipo_Internalname) ;
										AV34LogTipo = (short)(NumberUtil.Val( cgiGet( cmbavLogtipo_Internalname), ".")) ;
										// If the row check reports a web error, the event is
										// dropped and no handler runs.
										CheckSecurityRowIX76( sGXsfl_76_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1) ;
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E17IX2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												// Enter runs only when no input error was flagged.
												// Rfr0gs is cleared just before the test, so E18IX2
												// always runs inside this branch.
												if ( ! wbErr )
												{
													Rfr0gs = false;
													if ( ! Rfr0gs )
													{
														E18IX2 ();
													}
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E19IX2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E20IX2 ();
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
							// Every event that is not of type 'M' is marked handled, even when its
							// name matched nothing.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// After an event, redraws the page through Refresh unless a redirect is pending. The form
		/// is closed only when the page is wrapped, which is nGXWrapped == 1.
		/// </summary>
		protected void WEIX2( )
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
		/// Does its set-up once per instance, guarded by nDonePA. The first filter date gets focus
		/// only on full page loads, not on Ajax calls.
		/// </summary>
		protected void PAIX2( )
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
					GX_FocusControl = edtavFilinilogdtahora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends grid rows from the current nGXsfl_76_idx up to nRC_GXsfl_76. Each pass emits the
		/// row and its security row, then steps the index by one. On the last page, once the index
		/// passes the page size, it wraps to 1.
		/// </summary>
		protected void gxnrGrddados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_762( ) ;
			while ( ( nGXsfl_76_idx <= nRC_GXsfl_76 ) )
			{
				sendrow_762( ) ;
				sendsecurityrow_762( ) ;
				nGXsfl_76_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_76_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_76_idx+1);
				sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
				SubsflControlProps_762( ) ;
			}
			// The filled container goes back to the client as a JSON response.
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
			/* End function gxnrGrddados_newrow */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only Ajax requests recompute the formulas; they also re-validate the combo values.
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
		/// Every combo that has items gets its variable forced to one of its valid values, and the
		/// result is pushed to the client. Numeric combos are matched as text: AV35Mostrando2 = 50
		/// becomes " 50" with Str(50,3,0), then "50" after Trim. If that text is not valid, the
		/// variable takes whatever getValidValue returns, parsed back to a number.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavFiltroacaointercambio.ItemCount > 0 )
			{
				AV63FiltroAcaoIntercambio = cmbavFiltroacaointercambio.getValidValue(AV63FiltroAcaoIntercambio);
				AssignAttri("", false, "AV63FiltroAcaoIntercambio", AV63FiltroAcaoIntercambio);
			}
			if ( cmbavFillogtipodoc.ItemCount > 0 )
			{
				AV17FilLogTipoDoc = (short)(NumberUtil.Val( cmbavFillogtipodoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilLogTipoDoc), 3, 0))), "."));
				AssignAttri("", false, "AV17FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV17FilLogTipoDoc), 3, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV35Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV35Mostrando2", StringUtil.LTrimStr( (decimal)(AV35Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV40PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0))), "."));
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			}
		}

		/// <summary>
		/// Integrity hashes are sent before the grid refresh. Footer hashes are sent only in
		/// full-Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFIX2( ) ;
			if ( this.isFullAjaxMode() )
			{
				send_integrity_footer_hashes( ) ;
			}
			/* End function Refresh */
		}

		/// <summary>
		/// Sets the page title, the program name and today's date. Disables the row fields and the
		/// two total fields, and tells the client about the disabled totals. Unlike
		/// before_start_formulas, it does not re-check the combos.
		/// </summary>
		protected void initialize_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas */
			AV65Pgmdesc = "Logs do Intercambio";
			AV64Pgmname = "PELNORA196";
			edtavLogsequencial_Enabled = 0;
			edtavLogcfetipo_Enabled = 0;
			cmbavLogtipo.Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
		}

		/// <summary>
		/// On Ajax calls, clears the old rows so they are not duplicated. The user Refresh event
		/// runs before the row index is reset to 1, and the Load event runs only after the grid
		/// properties and combo checks are in place.
		/// </summary>
		protected void RFIX2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrddadosContainer.ClearRows();
			}
			wbStart = 76;
			/* Execute user event: Refresh */
			E19IX2 ();
			nGXsfl_76_idx = 1;
			sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
			SubsflControlProps_762( ) ;
			// The grid is flagged as refreshing while the container is rebuilt.
			bGXsfl_76_Refreshing = true;
			GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			GrddadosContainer.AddObjectProperty("CmpContext", "");
			GrddadosContainer.AddObjectProperty("InMasterPage", "false");
			GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
			// On the last page, the first record is the record count minus the page size. Both
			// functions return -1 here, which gives -1 - (-1) = 0. The value goes to the client as
			// a hidden field and as a container property.
			if ( subGrddados_Islastpage != 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
			}
			// The flag is raised only while fix_multi_value_controls runs, so that combo
			// corrections made during a refresh can be told apart.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Loading and rendering are skipped when a redirect or user return is pending.
			if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_762( ) ;
				E20IX2 ();
				wbEnd = 76;
				WBIX0( ) ;
			}
			bGXsfl_76_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesIX2( )
		{
		}

		/// <summary>
		/// Only reloads the site key into GXKey; nothing is checked against the row index.
		/// </summary>
		protected void CheckSecurityRowIX76( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Each of these four grid paging functions returns -1. RFIX2 and gxnrGrddados_newrow use
		/// the page size and record count in their first-record and wrap-around math.
		/// </summary>
		protected int subGrddados_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Repeats initialize_formulas and then checks the combo values, so it must run before any
		/// event reads them.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas */
			AV65Pgmdesc = "Logs do Intercambio";
			AV64Pgmname = "PELNORA196";
			edtavLogsequencial_Enabled = 0;
			edtavLogcfetipo_Enabled = 0;
			cmbavLogtipo.Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the formulas and the Start event, with wbGlbDoneStart at 0 during Start and 1 after
		/// it. On POST it then reads each filter field. A bad value adds a message, moves focus to
		/// the field, sets wbErr and resets the variable; EVTIX2 then skips the event. On GET
		/// nothing is read.
		/// </summary>
		protected void STRUPIX0( )
		{
			before_start_formulas( ) ;
			/* Start event trigger. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E17IX2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				/* Read variables values. */
				nRC_GXsfl_76 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_76"), ",", "."));
				subGrddados_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."));
				// A date-time that fails validation becomes DateTime.MinValue rather than a partly
				// parsed value.
				if ( context.localUtil.VCDateTime( cgiGet( edtavFilinilogdtahora_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Ini Log Dta Hora"}), 1, "vFILINILOGDTAHORA");
					GX_FocusControl = edtavFilinilogdtahora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10FilIniLogDtaHora = DateTime.MinValue;
					AssignAttri("", false, "AV10FilIniLogDtaHora", context.localUtil.TToC( AV10FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV10FilIniLogDtaHora = context.localUtil.CToT( cgiGet( edtavFilinilogdtahora_Internalname));
					AssignAttri("", false, "AV10FilIniLogDtaHora", context.localUtil.TToC( AV10FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				}
				if ( context.localUtil.VCDateTime( cgiGet( edtavFilfimlogdtahora_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Fim Log Dta Hora"}), 1, "vFILFIMLOGDTAHORA");
					GX_FocusControl = edtavFilfimlogdtahora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9FilFimLogDtaHora = DateTime.MinValue;
					AssignAttri("", false, "AV9FilFimLogDtaHora", context.localUtil.TToC( AV9FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV9FilFimLogDtaHora = context.localUtil.CToT( cgiGet( edtavFilfimlogdtahora_Internalname));
					AssignAttri("", false, "AV9FilFimLogDtaHora", context.localUtil.TToC( AV9FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				}
				AV12FilLogErrDescricao = cgiGet( edtavFillogerrdescricao_Internalname);
				AssignAttri("", false, "AV12FilLogErrDescricao", AV12FilLogErrDescricao);
				cmbavFiltroacaointercambio.Name = cmbavFiltroacaointercambio_Internalname;
				cmbavFiltroacaointercambio.CurrentValue = cgiGet( cmbavFiltroacaointercambio_Internalname);
				AV63FiltroAcaoIntercambio = cgiGet( cmbavFiltroacaointercambio_Internalname);
				AssignAttri("", false, "AV63FiltroAcaoIntercambio", AV63FiltroAcaoIntercambio);
				AV50FiltroRUC = cgiGet( edtavFiltroruc_Internalname);
				AssignAttri("", false, "AV50FiltroRUC", AV50FiltroRUC);
				// The log number must lie between 0 and 9999999. For example, "10000000" gives
				// GXM_badnum and leaves AV13FilLogNro at 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOGNRO");
					GX_FocusControl = edtavFillognro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13FilLogNro = 0;
					AssignAttri("", false, "AV13FilLogNro", StringUtil.LTrimStr( (decimal)(AV13FilLogNro), 7, 0));
				}
				else
				{
					AV13FilLogNro = (int)(context.localUtil.CToN( cgiGet( edtavFillognro_Internalname), ",", "."));
					AssignAttri("", false, "AV13FilLogNro", StringUtil.LTrimStr( (decimal)(AV13FilLogNro), 7, 0));
				}
				// The series filter is upper-cased on input.
				AV15FilLogSerie = StringUtil.Upper( cgiGet( edtavFillogserie_Internalname));
				AssignAttri("", false, "AV15FilLogSerie", AV15FilLogSerie);
				cmbavFillogtipodoc.Name = cmbavFillogtipodoc_Internalname;
				cmbavFillogtipodoc.CurrentValue = cgiGet( cmbavFillogtipodoc_Internalname);
				AV17FilLogTipoDoc = (short)(NumberUtil.Val( cgiGet( cmbavFillogtipodoc_Internalname), "."));
				AssignAttri("", false, "AV17FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV17FilLogTipoDoc), 3, 0));
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV35Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV35Mostrando2", StringUtil.LTrimStr( (decimal)(AV35Mostrando2), 3, 0));
				AV46TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV46TotalRegistors", AV46TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV40PagAtual = (int)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
				// The total-pages field accepts 0 up to eighteen 9s, and is reset to 0 outside
				// that range.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV45TotalPaginas = 0;
					AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
				}
				else
				{
					AV45TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs Start and stops if a subroutine set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E17IX2 ();
			if (returnInSub) return;
		}

		protected void E17IX2( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc002 returns the consult, insert, alter and delete flags for this program name.
			// Only the consult flag is checked below.
			new pnuc002(context ).execute(  AV64Pgmname, out  AV37ObjUsrConsultar, out  AV39ObjUsrIncluir, out  AV36ObjUsrAlterar, out  AV38ObjUsrExcluir) ;
			// A user without consult permission is sent to pelnora004 with the arguments 1 and the
			// program name. These are encrypted with the site key and carry a 6-character
			// checksum, so they can't be changed in the URL. The rest of Start still runs after
			// this call.
			if ( 0 == AV37ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV64Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 is called with 2 and fills AV47VariaveisGlobais by reference.
			new pnuc004(context ).execute(  2, ref  AV47VariaveisGlobais) ;
			AV63FiltroAcaoIntercambio = "";
			AssignAttri("", false, "AV63FiltroAcaoIntercambio", AV63FiltroAcaoIntercambio);
			// The out parameter goes through the GXt_boolean1 temporary before it is copied to
			// AV49isNuvem.
			GXt_boolean1 = AV49isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV49isNuvem = GXt_boolean1;
			AssignAttri("", false, "AV49isNuvem", AV49isNuvem);
			// AV49isNuvem is also written as a signed token in a hidden field, so the value can be
			// checked when it comes back.
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV49isNuvem, context));
			// The page description becomes the current screen name in the SDT. The SDT is sent to
			// the client and also stored in the web session as XML under "Bread".
			AV42SDTBRead.gxTpr_Nometelaatual = AV65Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", AV42SDTBRead);
			AV48WebSession.Set("Bread", AV42SDTBRead.ToXml(false, true, "", ""));
			// Sets the default of 50 before S112 runs, so S112 sees it.
			AV35Mostrando2 = 50;
			AssignAttri("", false, "AV35Mostrando2", StringUtil.LTrimStr( (decimal)(AV35Mostrando2), 3, 0));
			AV21isErrorData = false;
			AssignAttri("", false, "AV21isErrorData", AV21isErrorData);
			// If S112 sets returnInSub, Start ends here and the message caption is not cleared.
			S112 ();
			if (returnInSub) return;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E18IX2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs S122. If that sets returnInSub, no Ajax refresh happens and the log SDT is not
		/// sent. Otherwise the page refreshes and AV57SDTLogsIntercambio goes to the client.
		/// </summary>
		protected void E18IX2( )
		{
			/* Enter Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

	}

}
