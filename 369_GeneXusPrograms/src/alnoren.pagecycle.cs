/*
 * Processes one request cycle of a web panel that shows a paged grid. EVTEV2 reads the posted
 * event name and dispatches it to the E..EV2 handlers. For grid row events it first reads the
 * row's posted values and checks them against a keyed hash, and stops on mismatch. PAEV2 does
 * one-time setup, including fetching the site key that the hash check needs. WEEV2, Refresh and
 * RFEV2 re-render the page by running the Refresh event, then the grid Load event.
 * gxnrGrdcfe_newrow streams grid rows for Ajax requests. The row index pair
 * nGXsfl_85_idx/sGXsfl_85_idx, wbErr and GxWebError are shared across these methods.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Only POST requests are dispatched, and only when no redirect, user return or earlier
		/// error is pending. The first character of _EventName gives the kind of event. Names
		/// starting with "M" are skipped without setting wbHandled. For "E", a trailing "." marks a
		/// form-level event, and otherwise the last four characters are a grid row number.
		/// </summary>
		protected void EVTEV2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Splits the type character off, for example "E'BUSCAR'." gives type "E"
						// and remaining text "'BUSCAR'.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									// The trailing dot is removed before matching, so "'BUSCAR'."
									// is compared as "'BUSCAR'". An unmatched name falls through
									// with no handler run.
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Buscar' */
										E11EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E14EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E17EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CAMBIARSTATUS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E18EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CAMBIARFECHA'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E19EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'CAMBIARFECHAEMISS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E20EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ASSINAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E21EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DESBL0QUEAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E22EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DESVINCULAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E23EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DESBLOQUEARTODOS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E24EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DESBLOQUEIO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E25EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E26EV2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										// The LSCR branch runs no user event.
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
									// A grid event carries its row as a four-digit suffix. For
									// example, "GRDCFE.LOAD.0003" splits into sEvtType "0003" and
									// sEvt "GRDCFE.LOAD.", so the dot check below still applies.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										// The row number is re-padded to four digits ("0003"), and
										// SubsflControlProps_852 is called so that the control
										// internal names read next refer to that row.
										nGXsfl_85_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
										SubsflControlProps_852( ) ;
										AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
										AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
										AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
										// The number field must convert to a value from 0 to
										// 9999999. Outside that range, an error is queued, focus
										// moves to the field, wbErr is set and the variable
										// becomes 0, so later steps see a defined value.
										if ( ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
											GX_FocusControl = edtavGridcfenumero_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV22gridCFENumero = 0;
										}
										else
										{
											AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
										}
										// VCDate returning 0 means the posted text is not a valid
										// date. The variable is then set to DateTime.MinValue and
										// wbErr is raised, like the number check.
										if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
											GX_FocusControl = edtavGridcfedatemiss_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV23GridCFEDatEmiss = DateTime.MinValue;
										}
										else
										{
											AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
										}
										if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
											GX_FocusControl = edtavGridcfedatassinatura_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV24GridCFEDatAssinatura = DateTime.MinValue;
										}
										else
										{
											AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
										}
										AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
										AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
										AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
										cmbavCfetipo.Name = cmbavCfetipo_Internalname;
										cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
										AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
										cmbavCfestatus.Name = cmbavCfestatus_Internalname;
										cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
										AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
										// The hash check has to run after all row values above are
										// read, because it hashes AV20, AV21, AV22, AV58 and AV59
										// as they were just posted.
										CheckSecurityRowEV85( sGXsfl_85_idx) ;
										// When CheckSecurityRowEV85 has flagged a failure, the
										// method returns before any row event handler runs,
										// leaving the 403 response already written.
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E27EV2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Grdcfe.Load */
												E28EV2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E29EV2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												// ENTER only clears Rfr0gs when no validation error
												// was raised while reading the row.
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
											}
										}
									}
								}
							}
							// Every event whose type is not "M" is marked handled, whether or not
							// any branch above matched.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after event processing. Unless a redirect is pending, it sets Rfr0gs and calls
		/// Refresh. It closes the form only when the page is wrapped and Refresh did not itself
		/// trigger a redirect.
		/// </summary>
		protected void WEEV2( )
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
		/// nDonePA makes this setup run once per instance. GXKey fetched here is later used to
		/// verify row hashes. Initial focus on the code/name field is set only for full-page
		/// requests, not Ajax calls.
		/// </summary>
		protected void PAEV2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavCodigonomesucursal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no statements, so each call to it in this file has no effect.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders rows for an Ajax grid request from the current nGXsfl_85_idx up to nRC_GXsfl_85.
		/// It sends each row's content followed by its security row, then appends the grid
		/// container as JSON.
		/// </summary>
		protected void gxnrGrdcfe_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_852( ) ;
			while ( nGXsfl_85_idx <= nRC_GXsfl_85 )
			{
				sendrow_852( ) ;
				sendsecurityrow_852( ) ;
				// The index normally advances by one. When the grid reports its last page and the
				// next index would exceed the records-per-page value, it wraps to 1.
				nGXsfl_85_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
				sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
				// Control names are recomputed after each index change so that the next row
				// renders with suffix names such as "0007".
				SubsflControlProps_852( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcfeContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only on Ajax requests does this reapply dynamic loads and start formulas. For full-page
		/// requests it does nothing.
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
		/// For each combo that has items, the variable is replaced by the combo's valid value for
		/// its current text, then pushed to the client. Combos with no items keep their value
		/// untouched.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavFilcfetipo.ItemCount > 0 )
			{
				// The value is formatted to the variable's digit width (3 here, 2 or 1 for the
				// filters below, 18 for the page number) before lookup, so the compared text
				// matches the combo item values.
				AV8FilCFETipo = (short)(NumberUtil.Val( cmbavFilcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0))), "."));
				AssignAttri("", false, "AV8FilCFETipo", StringUtil.LTrimStr( (decimal)(AV8FilCFETipo), 3, 0));
			}
			if ( cmbavFilcfestatus.ItemCount > 0 )
			{
				AV13FilCFEStatus = (short)(NumberUtil.Val( cmbavFilcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0))), "."));
				AssignAttri("", false, "AV13FilCFEStatus", StringUtil.LTrimStr( (decimal)(AV13FilCFEStatus), 2, 0));
			}
			if ( cmbavFildatemiass.ItemCount > 0 )
			{
				AV12FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0))), "."));
				// Uses Str rather than LTrimStr, so the sent text keeps the width-1 formatting.
				AssignAttri("", false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV34Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV34Mostrando2", StringUtil.LTrimStr( (decimal)(AV34Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV36PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0))), "."));
				AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
			}
			if ( cmbavNovocfestatus.ItemCount > 0 )
			{
				AV46NovoCFEStatus = (short)(NumberUtil.Val( cmbavNovocfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0))), "."));
				AssignAttri("", false, "AV46NovoCFEStatus", StringUtil.LTrimStr( (decimal)(AV46NovoCFEStatus), 2, 0));
			}
		}

		/// <summary>
		/// Refresh runs RFEV2 between the integrity hash steps. send_integrity_hashes has no
		/// statements. Footer hashes are sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFEV2( ) ;
			/*  Sending Event outputs  */
			if ( this.isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name and description and hides the JavaScript helper labels and buttons
		/// and the tab_cfs_bloq table. It also disables the read-only fields. Form-level changes
		/// are sent to the client through AssignProp. Grid column variables only have their Enabled
		/// field set.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas */
			AV88Pgmdesc = "CFE";
			AV87Pgmname = "ALNOREN";
			lblJsconfirm_Visible = 0;
			AssignProp("", false, lblJsconfirm_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsconfirm_Visible), 5, 0), true);
			bttCambiarstatusjs_Visible = 0;
			AssignProp("", false, bttCambiarstatusjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarstatusjs_Visible), 5, 0), true);
			bttCambiarfechajs_Visible = 0;
			AssignProp("", false, bttCambiarfechajs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarfechajs_Visible), 5, 0), true);
			bttAssinarjs_Visible = 0;
			AssignProp("", false, bttAssinarjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAssinarjs_Visible), 5, 0), true);
			bttCambiarfechaemissjs_Visible = 0;
			AssignProp("", false, bttCambiarfechaemissjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarfechaemissjs_Visible), 5, 0), true);
			bttDesbloquearjs_Visible = 0;
			AssignProp("", false, bttDesbloquearjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDesbloquearjs_Visible), 5, 0), true);
			bttDesvincularjs_Visible = 0;
			AssignProp("", false, bttDesvincularjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDesvincularjs_Visible), 5, 0), true);
			tblTab_cfs_bloq_Visible = 0;
			AssignProp("", false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTab_cfs_bloq_Visible), 5, 0), true);
			lblJstopo_Visible = 0;
			AssignProp("", false, lblJstopo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstopo_Visible), 5, 0), true);
			edtavCodigonomesucursal_Enabled = 0;
			AssignProp("", false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0), true);
			edtavGridcfetipo_Enabled = 0;
			edtavGridcfeserie_Enabled = 0;
			edtavGridcfenumero_Enabled = 0;
			edtavGridcfedatemiss_Enabled = 0;
			edtavGridcfedatassinatura_Enabled = 0;
			edtavGridcfercprazsocial_Enabled = 0;
			edtavCfetotmntpagargrid_Enabled = 0;
			edtavGridcfestatus_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			cmbavCfestatus.Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtavCountgenerado_Enabled = 0;
			AssignProp("", false, edtavCountgenerado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCountgenerado_Enabled), 5, 0), true);
			edtavCountenviado_Enabled = 0;
			AssignProp("", false, edtavCountenviado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCountenviado_Enabled), 5, 0), true);
		}

		/// <summary>
		/// In Ajax call mode, existing grid rows are cleared first so the reload does not append to
		/// old rows. The Refresh event (E29EV2) runs before the Load event (E28EV2), so Load sees
		/// any values that Refresh sets.
		/// </summary>
		protected void RFEV2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcfeContainer.ClearRows();
			}
			wbStart = 85;
			/* Execute user event: Refresh */
			E29EV2 ();
			// Rendering always restarts at row 1, padded to "0001".
			nGXsfl_85_idx = 1;
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
			SubsflControlProps_852( ) ;
			bGXsfl_85_Refreshing = true;
			GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
			GrdcfeContainer.AddObjectProperty("CmpContext", "");
			GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
			GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
			GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
			// PageSize comes from subGrdcfe_fnc_Recordsperpage, which returns -1.
			GrdcfeContainer.PageSize = subGrdcfe_fnc_Recordsperpage( );
			if ( subGrdcfe_Islastpage != 0 )
			{
				// The first record on the last page is the record count minus records per page.
				// With both functions returning -1, this gives -1 - (-1) = 0, which is written to
				// a hidden field and to the container.
				GRDCFE_nFirstRecordOnPage = (long)(subGrdcfe_fnc_Recordcount( )-subGrdcfe_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDCFE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("GRDCFE_nFirstRecordOnPage", GRDCFE_nFirstRecordOnPage);
			}
			// The flag is set only while combo values are normalized, and cleared right after.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The Load event and grid output are skipped when a redirect or user return is
			// pending.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_852( ) ;
				/* Execute user event: Grdcfe.Load */
				E28EV2 ();
				wbEnd = 85;
				WBEV0( ) ;
			}
			bGXsfl_85_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesEV2( )
		{
		}

		/// <summary>
		/// Rebuilds the string that a grid row's hash covers. It uses a salt of "hsh_85_" plus the
		/// row suffix plus the program name, and the row's type, series, number and combo values in
		/// their display pictures. It then checks that string against the posted hidden field
		/// "hsh_85_&lt;row&gt;" with the site key.
		/// </summary>
		protected void CheckSecurityRowEV85( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_85_"+sGXChecksfl_idx+"ALNOREN");
			forbiddenHiddens.Add("GridCFETipo", StringUtil.RTrim( context.localUtil.Format( AV20GridCFETipo, "")));
			forbiddenHiddens.Add("GridCFESerie", StringUtil.RTrim( context.localUtil.Format( AV21GridCFESerie, "@!")));
			// The picture strings decide the exact text that is hashed, so changing any of them
			// changes what the check compares.
			forbiddenHiddens.Add("gridCFENumero", context.localUtil.Format( (decimal)(AV22gridCFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("CFETipo", context.localUtil.Format( (decimal)(AV58CFETipo), "ZZ9"));
			forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(AV59CFEStatus), "Z9"));
			hsh = cgiGet( "hsh"+"_85_"+sGXChecksfl_idx);
			// On mismatch the failure and the checked values are logged, GxWebError is set so
			// EVTEV2 returns, and a 403 status with a short HTML body is written.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("alnoren:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Each of these four grid paging functions returns the constant -1.
		/// </summary>
		protected int subGrdcfe_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Currentpage( )
		{
			return -1 ;
		}

	}

}
