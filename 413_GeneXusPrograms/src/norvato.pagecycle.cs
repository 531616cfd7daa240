/*
 * Handles the postback side of the norvato page. EVTES2 reads the posted event name, strips its
 * type and position markers, and sends it to a handler method. Page-wide events are dispatched
 * directly; names carrying a four-digit row suffix first have that Grid1 row's posted values read
 * into the AV fields. PAES2 runs one-time setup guarded by nDonePA, WEES2 refreshes and closes the
 * form unless a redirect is pending, and Refresh wraps RFES2 with integrity hashes.
 * gxnrGrid1_newrow streams grid rows to the response, and fix_multi_value_controls pulls each
 * combo-bound field back to a value its combo accepts.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class norvato : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Parses the posted _EventName and dispatches it. The first character is the event type,
		/// and a trailing "." marks a page-level event. For example, "EVPAGATUAL.CLICK." becomes
		/// type "E" and name "VPAGATUAL.CLICK", which runs E12ES2. "E'CONFIRMAR'.0003" has no
		/// trailing ".", so its last four characters "0003" are taken as the grid row. That row's
		/// fields are read, and the remaining "'CONFIRMAR'." is then dispatched to E25ES2.
		/// </summary>
		protected void EVTES2( )
		{
			// Only POST requests carry events, so any other request method leaves this method
			// without effect.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Events are skipped when a redirect is already pending, when the user-return flag
				// is 1, or when an earlier step has already set wbErr.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Event Parameters */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name dispatches nothing, and wbHandled is left as it was.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Drops the one-character type prefix. From here on sEvt holds the name
						// with its trailing markers still attached.
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// sEvtType is reused here to hold the last character, which
								// decides between the page-level branch and the grid-row branch.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Each branch sets wbHandled before calling its handler, so
									// the request counts as handled even if the handler does
									// nothing further.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E11ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Primeiro' */
										E13ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Anterior' */
										E14ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Proximo' */
										E15ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Ultimo' */
										E16ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CONFIRMARTODOS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'ConfirmarTodos' */
										E17ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REJEITARTODOS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'RejeitarTodos' */
										E18ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CONFIRMARSELECIONADAS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'ConfirmarSelecionadas' */
										E19ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'UPLOADCFEEE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'uploadCFEEE' */
										E20ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PESQUISAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Pesquisar' */
										E21ES2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Load Method */
										dynload_actions( ) ;
									}
								}
								else
								{
									// Without a trailing ".", the last four characters are taken
									// as the zero-padded row number and removed from the name,
									// leaving for example "GRID1.LOAD." with "0001" split off.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Row values are read only for names that start with one of
									// the listed event names. Any other row-suffixed name skips
									// both the reading and the dispatch, and only gets wbHandled
									// set further down.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'CONFIRMAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'REJEITAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'DETALHES'") == 0 ) )
									{
										// Val of "0003" gives 3, and the index string is padded
										// back to four digits, giving "0003".
										// SubsflControlProps_2542 is called with this index before
										// the row's control internal names are read below.
										nGXsfl_254_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
										SubsflControlProps_2542( ) ;
										AV7AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
										AV65ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
										AV67ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
										AV70ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
										AV63EntSerieGrid = StringUtil.Upper( cgiGet( edtavEntseriegrid_Internalname));
										// The number must lie between 0 and 9999999. Outside that
										// range a message is queued against vENTNUMEROGRID, focus
										// moves to the control, wbErr is set and the field becomes
										// 0. A set wbErr later keeps ENTER from clearing Rfr0gs.
										if ( ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMEROGRID");
											GX_FocusControl = edtavEntnumerogrid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV59EntNumeroGrid = 0;
										}
										else
										{
											AV59EntNumeroGrid = (int)(context.localUtil.CToN( cgiGet( edtavEntnumerogrid_Internalname), ",", "."));
										}
										// VCDate returns 0 when the posted text is not a valid
										// date in format 2. The field then falls back to
										// DateTime.MinValue and wbErr is set.
										if ( context.localUtil.VCDate( cgiGet( edtavEntfchemisgrid_Internalname), 2) == 0 )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ent Fch Emis Grid"}), 1, "vENTFCHEMISGRID");
											GX_FocusControl = edtavEntfchemisgrid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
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
										// The NSU, emitter id and response id fields accept 0 to
										// 9999999999 and are stored as long. They follow the same
										// reject-and-zero pattern as the number field.
										if ( ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUGRID");
											GX_FocusControl = edtavEntnsugrid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV56EntNSUGrid = 0;
										}
										else
										{
											AV56EntNSUGrid = (long)(context.localUtil.CToN( cgiGet( edtavEntnsugrid_Internalname), ",", "."));
										}
										AV6Acoes = cgiGet( edtavAcoes_Internalname);
										AV52EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
										cmbavAuxenttipo.Name = cmbavAuxenttipo_Internalname;
										cmbavAuxenttipo.CurrentValue = cgiGet( cmbavAuxenttipo_Internalname);
										// Combo values are read twice: once into the combo's
										// CurrentValue, so the control keeps the posted choice,
										// and once parsed into the AV field, short here.
										AV27auxENTTipo = (short)(NumberUtil.Val( cgiGet( cmbavAuxenttipo_Internalname), "."));
										cmbavEntfrmvalidagrid.Name = cmbavEntfrmvalidagrid_Internalname;
										cmbavEntfrmvalidagrid.CurrentValue = cgiGet( cmbavEntfrmvalidagrid_Internalname);
										AV54EntFrmValidaGrid = cgiGet( cmbavEntfrmvalidagrid_Internalname);
										if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
											GX_FocusControl = edtavEntidemisor_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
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
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV114EntIdRespuesta = 0;
										}
										else
										{
											AV114EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtavEntidrespuesta_Internalname), ",", "."));
										}
										AV116EntEmiCorreo = cgiGet( edtavEntemicorreo_Internalname);
										// The branch code accepts only 0 to 9999 because it is
										// stored in a short.
										if ( ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTCODDGISUCURSAL");
											GX_FocusControl = edtavEntcoddgisucursal_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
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
										cmbavAuxentestrespuesta.Name = cmbavAuxentestrespuesta_Internalname;
										cmbavAuxentestrespuesta.CurrentValue = cgiGet( cmbavAuxentestrespuesta_Internalname);
										AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavAuxentestrespuesta_Internalname), "."));
										// The row is checked after all its values are read. A
										// nonzero GxWebError ends the method at once, so no row
										// handler runs and wbHandled is not set by this method.
										CheckSecurityRowES254( sGXsfl_254_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										// After the four-digit suffix is removed the name must
										// still end in "." to be dispatched, and that dot is
										// stripped before the names are compared.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E22ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E23ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Grid1.Load */
												E24ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'CONFIRMAR'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Confirmar' */
												E25ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'REJEITAR'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Rejeitar' */
												E26ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Detalhes' */
												E27ES2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												// ENTER clears Rfr0gs only when no field in this row
												// failed validation. With wbErr set, Rfr0gs keeps
												// its current value.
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
												/* Load Method */
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Reached for every non-"M" event, including unrecognised names, so
							// they are also marked as handled.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets Rfr0gs before Refresh so that RFES2 runs with it true. The form is closed only when
		/// the page is wrapped and Refresh itself did not trigger a redirect.
		/// </summary>
		protected void WEES2( )
		{
			/* Start websession. */
			if (!GxWebStd.gx_redirect( context)) {
				Rfr0gs = true;
				Refresh();
				if (!GxWebStd.gx_redirect( context)) {
					if (nGXWrapped==1) {
						RenderHtmlCloseForm();
					}
				}
			}
		}

		/// <summary>
		/// nDonePA makes this setup run once per page instance. This holds even when several entry
		/// points call it.
		/// </summary>
		protected void PAES2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the emitter RUC field only on full page loads, so Ajax
					// calls do not move the user's cursor.
					GX_FocusControl = edtavEntrucemi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes Grid1 rows starting at the current nGXsfl_254_idx up to nRC_GXsfl_254, sending
		/// each row with its security row. The container's JavaScript is written once after the
		/// loop.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2542( ) ;
			while ( nGXsfl_254_idx <= nRC_GXsfl_254 )
			{
				sendrow_2542( ) ;
				sendsecurityrow_2542( ) ;
				// On the last page, the index wraps to 1 once the next value would exceed the
				// records per page. For example, with 10 records per page and the index at 10, the
				// next index is 1 instead of 11; otherwise it simply increments.
				nGXsfl_254_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_254_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_254_idx+1);
				// The string index is rebuilt from the number each time because control names and
				// posted keys use the four-digit padded form, such as "0012".
				sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
				SubsflControlProps_2542( ) ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Runs dynload_actions and before_start_formulas only for Ajax requests; full page
			// loads do nothing here.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// Each combo-bound field is formatted as text using its field width, replaced by what
			// the combo's getValidValue returns for that text, and parsed back. AssignAttri then
			// sends the result to the client. Combos with no items are skipped, so their fields
			// keep whatever value they had.
			if ( cmbavTipodtafiltro.ItemCount > 0 )
			{
				// For example, AV104TipoDtaFiltro = 5 is formatted by Str(5, 4, 0) and trimmed to
				// "5" before being checked against the combo.
				AV104TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0))), "."));
				AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
			}
			if ( cmbavEntstatusacusedgi.ItemCount > 0 )
			{
				AV64ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV64ENTStatusAcuseDGI);
				AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
			}
			if ( cmbavEntestado.ItemCount > 0 )
			{
				AV51EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0))), "."));
				AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
			}
			if ( cmbavEntstatusrespuesta.ItemCount > 0 )
			{
				AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0))), "."));
				AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
			}
			if ( cmbavEntorigem.ItemCount > 0 )
			{
				AV142EntOrigem = (short)(NumberUtil.Val( cmbavEntorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0))), "."));
				// Single-digit fields are sent with Str instead of LTrimStr, since a width of one
				// leaves no padding to trim.
				AssignAttri("", false, "AV142EntOrigem", StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0));
			}
			if ( cmbavAuxentpagocuentaterceros.ItemCount > 0 )
			{
				AV133AuxEntPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavAuxentpagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0))), "."));
				AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
			}
			if ( cmbavEnttipo.ItemCount > 0 )
			{
				AV68EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0))), "."));
				AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
			}
			if ( cmbavAuxentcobranzapropia.ItemCount > 0 )
			{
				AV132auxEntCobranzaPropia = (short)(NumberUtil.Val( cmbavAuxentcobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV132auxEntCobranzaPropia), 4, 0))), "."));
				AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
			}
			if ( cmbavCferecebidoordenacao.ItemCount > 0 )
			{
				AV135CFERecebidoOrdenacao = (short)(NumberUtil.Val( cmbavCferecebidoordenacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0))), "."));
				AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV89Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 4, 0))), "."));
				AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
			}
			// The flag is not tied to a combo, so it is only normalised by a round trip through
			// its string form and is always sent back.
			AV128isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
			AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// The page selector uses an 18-digit width because the current page number is held
				// in a long.
				AV94PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0))), "."));
				AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
			}
		}

		/// <summary>
		/// Integrity hashes are sent before RFES2 rebuilds the page. The footer hashes follow only
		/// in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFES2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}
	}
}
