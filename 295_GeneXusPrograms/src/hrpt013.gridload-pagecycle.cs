/*
 * Runs the request cycle of a report-summary web page and fills its grids. PA9B2 runs once per
 * request, guarded by nDonePA. It checks the encoded query string by checksum and page-name
 * prefix, or answers 403. It then reads the report parameters into AV variables and writes a
 * signed hidden token for each. WE9B2 calls Refresh, which loads the grids through RF9B2 to RF9B5,
 * each resetting its row index and running its events before rendering. The gxgr*_refresh methods
 * zero one grid's record counter and reload it, and the gxnr*_newrow methods stream a grid's rows
 * as JavaScript source.
 */
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void WE9B2( )
		{
			// Refresh runs only while no redirect is pending, so a redirect already requested is
			// not overwritten by grid output.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh so the grid loads run with this flag on.
				Rfr0gs = true;
				Refresh();
				// A user event raised during Refresh can request a redirect, so the check is
				// repeated before the form is closed.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					// The closing form markup is written only in wrapped mode (nGXWrapped equal to
					// 1).
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm();
					}
				}
			}
		}

		protected void PA9B2( )
		{
			// nDonePA makes this method run once per request; repeat calls after nDonePA is set to
			// 1 do nothing.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The query-string check runs only when a query string is present, no earlier
				// error is recorded and the request is not an Ajax call.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// The query string is decoded with the site key, and the result must end in a
					// 6-character checksum of everything before it.
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// A decoded string of 40 characters has its first 34 characters checksummed,
					// and the result is compared with its last 6. Any mismatch sets GxWebError and
					// writes a 403 page.
					if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) != 0 )
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
					else
					{
						// After the checksum passes, the decoded text must also start with the
						// page name, or the request is rejected with 403 as well.
						if ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hrpt013.aspx")), "hrpt013.aspx") == 0 )
						{
							// Both the 6-character checksum and the 12-character page name are
							// removed. A decoded value of 22 characters leaves 16 after the
							// checksum and 4 after the page name, and those 4 become the query
							// string that GetPar reads.
							SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "hrpt013.aspx")));
						}
						else
						{
							GxWebError = 1;
							context.HttpContext.Response.StatusDescription = 403.ToString();
							context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>");
							context.WriteHtmlText( "<h1>403 Forbidden</h1>");
							context.WriteHtmlText( "<p /><hr />");
							GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						}
					}
				}
				// Parameters are read only on full-page requests that have not already got them
				// (nGotPars equal to 0).
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						// The first parameter is the RUC value, and it is the one value read even
						// when it is "viewer".
						gxfirstwebparm = GetFirstPar( "pRptRucEmi");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! (entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( )) )
						{
							AV23pRptRucEmi = gxfirstwebparm;
							AssignAttri("", false, "AV23pRptRucEmi", AV23pRptRucEmi);
							// A hidden field carries a signed token of the trimmed, formatted
							// value, so the value sent to the browser comes with its signature.
							GxWebStd.gx_hidden_field( context, "gxhash_vPRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23pRptRucEmi, "")), context));
							// When the first parameter is "viewer", the date, sequence and summary
							// parameters are not read and keep their current values.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// The date is parsed from the request and shown in the 99/99/9999
								// pattern. The token below is signed over the date value itself.
								AV27pRptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "pRptDtaAssinatura"));
								AssignAttri("", false, "AV27pRptDtaAssinatura", context.localUtil.Format(AV27pRptDtaAssinatura, "99/99/9999"));
								GxWebStd.gx_hidden_field( context, "gxhash_vPRPTDTAASSINATURA", GetSecureSignedToken( "", AV27pRptDtaAssinatura, context));
								// The parameter is parsed as a decimal, rounding to 18 places
								// leaves it unchanged, and the cast to int truncates: "12.7"
								// becomes 12.
								AV28pRptSeq = (int)(Math.Round(NumberUtil.Val( GetPar( "pRptSeq"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV28pRptSeq", StringUtil.LTrimStr( (decimal)(AV28pRptSeq), 5, 0));
								// The token is signed over the value formatted as ZZZZ9, so it
								// must match the 5-digit format used for the displayed value.
								GxWebStd.gx_hidden_field( context, "gxhash_vPRPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pRptSeq), "ZZZZ9"), context));
								// iResumo goes through the same parse and truncation into a short,
								// and its token uses the 4-digit ZZZ9 format.
								AV13iResumo = (short)(Math.Round(NumberUtil.Val( GetPar( "iResumo"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV13iResumo", StringUtil.LTrimStr( (decimal)(AV13iResumo), 4, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vIRESUMO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13iResumo), "ZZZ9"), context));
							}
						}
					}
				}
				// The JavaScript-output flag is read again here, so it is set even when the
				// parameter block above was skipped.
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Initial focus goes to the RUC field only on non-Ajax requests, so a partial
				// refresh does not move the user's focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavRptrucemi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void gxnrFsgrestotais_newrow( )
		{
			// Each newrow method streams one grid's rows: it sends every row up to the row count
			// nRC_GXsfl_77, then adds the container's JavaScript source to the response.
			GxWebStd.set_html_headers( context, 0, "", "");
			// SubsflControlProps_772 is called before the loop and after each index change, so row
			// rendering always uses the current index suffix.
			SubsflControlProps_772( ) ;
			while ( nGXsfl_77_idx <= nRC_GXsfl_77 )
			{
				sendrow_772( ) ;
				sendsecurityrow_772( ) ;
				// The index normally goes up by one. On the last page it wraps to 1 when the next
				// index would pass the page size, so with 10 rows per page, index 10 goes to 1.
				nGXsfl_77_idx = ((subFsgrestotais_Islastpage==1)&&(nGXsfl_77_idx+1>subFsgrestotais_fnc_Recordsperpage( )) ? 1 : nGXsfl_77_idx+1);
				// The row suffix is the index padded to four digits, so index 7 gives "0007".
				sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
				SubsflControlProps_772( ) ;
			}
			context.GX_webresponse.AddString(FsgrestotaisContainer.ToJavascriptSource());
			/* End function gxnrFsgrestotais_newrow */
		}

		protected void gxnrGrdresutilizados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1833( ) ;
			while ( nGXsfl_183_idx <= nRC_GXsfl_183 )
			{
				sendrow_1833( ) ;
				sendsecurityrow_1833( ) ;
				// The same advance-and-wrap rule as the totals grid applies, using this grid's
				// last-page flag and page size.
				nGXsfl_183_idx = ((subGrdresutilizados_Islastpage==1)&&(nGXsfl_183_idx+1>subGrdresutilizados_fnc_Recordsperpage( )) ? 1 : nGXsfl_183_idx+1);
				sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
				SubsflControlProps_1833( ) ;
			}
			context.GX_webresponse.AddString(GrdresutilizadosContainer.ToJavascriptSource());
			/* End function gxnrGrdresutilizados_newrow */
		}

		protected void gxnrGrdresanulados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1924( ) ;
			while ( nGXsfl_192_idx <= nRC_GXsfl_192 )
			{
				sendrow_1924( ) ;
				sendsecurityrow_1924( ) ;
				// The same row loop is used for the canceled-ranges grid, with its own counter and
				// row count.
				nGXsfl_192_idx = ((subGrdresanulados_Islastpage==1)&&(nGXsfl_192_idx+1>subGrdresanulados_fnc_Recordsperpage( )) ? 1 : nGXsfl_192_idx+1);
				sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
				SubsflControlProps_1924( ) ;
			}
			context.GX_webresponse.AddString(GrdresanuladosContainer.ToJavascriptSource());
			/* End function gxnrGrdresanulados_newrow */
		}

		protected void gxnrGrid4_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2525( ) ;
			while ( nGXsfl_252_idx <= nRC_GXsfl_252 )
			{
				sendrow_2525( ) ;
				sendsecurityrow_2525( ) ;
				// Grid4's suffix is only its own four digits. The Grid1, Grid2 and Grid3 suffixes
				// below add Grid4's suffix after theirs.
				nGXsfl_252_idx = ((subGrid4_Islastpage==1)&&(nGXsfl_252_idx+1>subGrid4_fnc_Recordsperpage( )) ? 1 : nGXsfl_252_idx+1);
				sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
				SubsflControlProps_2525( ) ;
			}
			context.GX_webresponse.AddString(Grid4Container.ToJavascriptSource());
			/* End function gxnrGrid4_newrow */
		}

		protected void gxnrGrid3_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_3126( ) ;
			while ( nGXsfl_312_idx <= nRC_GXsfl_312 )
			{
				sendrow_3126( ) ;
				sendsecurityrow_3126( ) ;
				nGXsfl_312_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_312_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_312_idx+1);
				// Grid3's suffix is its own padded index followed by Grid4's current suffix: row 3
				// under Grid4 row 2 gives "00030002", so nested rows get distinct names.
				sGXsfl_312_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
				SubsflControlProps_3126( ) ;
			}
			context.GX_webresponse.AddString(Grid3Container.ToJavascriptSource());
			/* End function gxnrGrid3_newrow */
		}

		protected void gxnrGrid2_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_3057( ) ;
			while ( nGXsfl_305_idx <= nRC_GXsfl_305 )
			{
				sendrow_3057( ) ;
				sendsecurityrow_3057( ) ;
				nGXsfl_305_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_305_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_305_idx+1);
				// Grid2 builds its suffix the same way, as its own index followed by Grid4's
				// suffix.
				sGXsfl_305_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
				SubsflControlProps_3057( ) ;
			}
			context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
			/* End function gxnrGrid2_newrow */
		}

		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2858( ) ;
			while ( nGXsfl_285_idx <= nRC_GXsfl_285 )
			{
				sendrow_2858( ) ;
				sendsecurityrow_2858( ) ;
				nGXsfl_285_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_285_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_285_idx+1);
				// Grid1 builds its suffix the same way, so it depends on sGXsfl_252_idx being set
				// by Grid4's rendering.
				sGXsfl_285_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
				SubsflControlProps_2858( ) ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		protected void gxgrFsgrestotais_refresh( SdtSDTRPT001 AV15SDTRPT001 ,
		                                         short AV13iResumo ,
		                                         string AV23pRptRucEmi ,
		                                         DateTime AV27pRptDtaAssinatura ,
		                                         int AV28pRptSeq )
		{
			// Formulas are reset before the reload, so control states are back to their defaults
			// before the rows are rebuilt.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The record counter is zeroed so the reload through RF9B2 starts from the first
			// record.
			FSGRESTOTAIS_nCurrentRecord = 0;
			RF9B2( ) ;
			/* End function gxgrFsgrestotais_refresh */
		}

		protected void gxgrGrdresutilizados_refresh( SdtSDTRPT001 AV15SDTRPT001 ,
		                                             short AV13iResumo ,
		                                             string AV23pRptRucEmi ,
		                                             DateTime AV27pRptDtaAssinatura ,
		                                             int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDRESUTILIZADOS_nCurrentRecord = 0;
			// The used-ranges grid reloads through RF9B3.
			RF9B3( ) ;
			/* End function gxgrGrdresutilizados_refresh */
		}

		protected void gxgrGrdresanulados_refresh( SdtSDTRPT001 AV15SDTRPT001 ,
		                                           short AV13iResumo ,
		                                           string AV23pRptRucEmi ,
		                                           DateTime AV27pRptDtaAssinatura ,
		                                           int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDRESANULADOS_nCurrentRecord = 0;
			// The canceled-ranges grid reloads through RF9B4.
			RF9B4( ) ;
			/* End function gxgrGrdresanulados_refresh */
		}

		protected void gxgrGrid1_refresh( short AV13iResumo ,
		                                  string AV23pRptRucEmi ,
		                                  DateTime AV27pRptDtaAssinatura ,
		                                  int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// Grid1 is served by RF9B8; the grid numbering and RF numbering run in opposite order
			// for Grid1 to Grid4.
			GRID1_nCurrentRecord = 0;
			RF9B8( ) ;
			/* End function gxgrGrid1_refresh */
		}

		protected void gxgrGrid2_refresh( short AV13iResumo ,
		                                  string AV23pRptRucEmi ,
		                                  DateTime AV27pRptDtaAssinatura ,
		                                  int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID2_nCurrentRecord = 0;
			// Grid2 reloads through RF9B7.
			RF9B7( ) ;
			/* End function gxgrGrid2_refresh */
		}

		protected void gxgrGrid3_refresh( short AV13iResumo ,
		                                  string AV23pRptRucEmi ,
		                                  DateTime AV27pRptDtaAssinatura ,
		                                  int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID3_nCurrentRecord = 0;
			// Grid3 reloads through RF9B6.
			RF9B6( ) ;
			/* End function gxgrGrid3_refresh */
		}

		protected void gxgrGrid4_refresh( short AV13iResumo ,
		                                  string AV23pRptRucEmi ,
		                                  DateTime AV27pRptDtaAssinatura ,
		                                  int AV28pRptSeq )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID4_nCurrentRecord = 0;
			// Grid4 reloads through RF9B5, the last of the loads that Refresh runs.
			RF9B5( ) ;
			/* End function gxgrGrid4_refresh */
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Dynamic-load actions and before-start formulas are rerun only on Ajax requests.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// Each combo value is replaced by the combo's valid value for it, but only when the
			// combo has items, because with an empty list there is nothing to check against.
			if ( cmbavRptstatus.ItemCount > 0 )
			{
				// The status is turned into a 1-digit string, checked against the combo, then
				// parsed back and truncated to a short before being sent to the client.
				AV21RptStatus = (short)(Math.Round(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21RptStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV21RptStatus", StringUtil.Str( (decimal)(AV21RptStatus), 1, 0));
			}
			if ( cmbavRestipcfe.ItemCount > 0 )
			{
				AV6ResTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavRestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6ResTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV6ResTipCFE", StringUtil.LTrimStr( (decimal)(AV6ResTipCFE), 3, 0));
			}
			if ( cmbavCtlrptstatus.ItemCount > 0 )
			{
				// The status inside the SDT is checked the same way, but unlike the two combos
				// above it is not sent to the client with AssignAttri.
				AV15SDTRPT001.gxTpr_Rptstatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlrptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTRPT001.gxTpr_Rptstatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
		}

		public void Refresh( )
		{
			// The four top-level grids are loaded in a fixed order: totals, used, canceled, then
			// Grid4.
			send_integrity_hashes( ) ;
			RF9B2( ) ;
			RF9B3( ) ;
			RF9B4( ) ;
			RF9B5( ) ;
			// The footer integrity hashes are sent only in full-Ajax mode.
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV117Pgmdesc = "Resumen del Reporte Diario";
			AV116Pgmname = "HRPT013";
			// The summary table starts hidden, and the change is pushed to the client with
			// AssignProp.
			tblTblsdtrpt001resumo_Visible = 0;
			AssignProp("", false, tblTblsdtrpt001resumo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsdtrpt001resumo_Visible), 5, 0), true);
			// Every edit and combo control below is disabled, so the page is display-only. Only
			// some of them are pushed with AssignProp; the rest only have their field set to 0.
			edtavRestotseq_Visible = 0;
			edtavRptrucemi_Enabled = 0;
			AssignProp("", false, edtavRptrucemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptrucemi_Enabled), 5, 0), true);
			edtavRptdtaassinatura_Enabled = 0;
			AssignProp("", false, edtavRptdtaassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptdtaassinatura_Enabled), 5, 0), true);
			edtavRptseq_Enabled = 0;
			AssignProp("", false, edtavRptseq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptseq_Enabled), 5, 0), true);
			cmbavRptstatus.Enabled = 0;
			AssignProp("", false, cmbavRptstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavRptstatus.Enabled), 5, 0), true);
			edtavRestotseq_Enabled = 0;
			edtavRestotexcluirhtml_Enabled = 0;
			edtavResutiseq_Enabled = 0;
			edtavResutiexcluirhtml_Enabled = 0;
			edtavResanuseq_Enabled = 0;
			edtavResanuexcluirhtml_Enabled = 0;
			edtavCtlrptrucemi_Enabled = 0;
			AssignProp("", false, edtavCtlrptrucemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrptrucemi_Enabled), 5, 0), true);
			edtavCtlrptdtaassinatura_Enabled = 0;
			AssignProp("", false, edtavCtlrptdtaassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrptdtaassinatura_Enabled), 5, 0), true);
			edtavCtlrptseq_Enabled = 0;
			AssignProp("", false, edtavCtlrptseq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrptseq_Enabled), 5, 0), true);
			edtavCtlrptqtdcomprovantes_Enabled = 0;
			AssignProp("", false, edtavCtlrptqtdcomprovantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrptqtdcomprovantes_Enabled), 5, 0), true);
			edtavCtlrpttmstassreporte_Enabled = 0;
			AssignProp("", false, edtavCtlrpttmstassreporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrpttmstassreporte_Enabled), 5, 0), true);
			cmbavCtlrptstatus.Enabled = 0;
			AssignProp("", false, cmbavCtlrptstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlrptstatus.Enabled), 5, 0), true);
			edtavCtlrptrepcodigo_Enabled = 0;
			AssignProp("", false, edtavCtlrptrepcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlrptrepcodigo_Enabled), 5, 0), true);
			cmbavCtlrestipcfe.Enabled = 0;
			edtavCtlrescantdocsutil_Enabled = 0;
			edtavCtlrescantdocsmay_topeui_Enabled = 0;
			edtavCtlrescantdocsanulados_Enabled = 0;
			edtavCtlrescantdocsemi_Enabled = 0;
			cmbavCtlresxmlorden.Enabled = 0;
			edtavCtlrestotseq_Enabled = 0;
			edtavCtlrestotdtaemissao_Enabled = 0;
			edtavCtlrestotcoddgisucur_Enabled = 0;
			edtavCtlrestotmntnogrv_Enabled = 0;
			edtavCtlrestotmntexpyasim_Enabled = 0;
			edtavCtlrestotmntimpperc_Enabled = 0;
			edtavCtlrestotmntivaensusp_Enabled = 0;
			edtavCtlrestotmntivatasamin_Enabled = 0;
			edtavCtlrestotmntivatasabas_Enabled = 0;
			edtavCtlrestotmntivaotra_Enabled = 0;
			edtavCtlresmntivatasamin_Enabled = 0;
			edtavCtlresmntivatasabas_Enabled = 0;
			edtavCtlresmntivaotra_Enabled = 0;
			cmbavCtlresivatasamin.Enabled = 0;
			cmbavCtlresivatasabas.Enabled = 0;
			edtavCtlrestotmnttotal_Enabled = 0;
			edtavCtlrestotmntretenido_Enabled = 0;
			edtavCtlresutiseq_Enabled = 0;
			edtavCtlresutiserie_Enabled = 0;
			edtavCtlresutinrode_Enabled = 0;
			edtavCtlresutinroate_Enabled = 0;
			edtavCtlresanuseq_Enabled = 0;
			edtavCtlresanuserie_Enabled = 0;
			edtavCtlresanunrode_Enabled = 0;
			edtavCtlresanunroate_Enabled = 0;
			edtavCtlrescontutilizados_Enabled = 0;
			edtavCtlrescontanulados_Enabled = 0;
			edtavCtlrescontefetivados_Enabled = 0;
		}

		protected void RF9B2( )
		{
			// On Ajax calls the old rows are cleared first, so the reload replaces the rows
			// instead of adding to them.
			if ( isAjaxCallMode( ) )
			{
				FsgrestotaisContainer.ClearRows();
			}
			// wbStart and wbEnd bracket the render with the grid's number, 77, which is the same
			// number as in its index fields.
			wbStart = 77;
			/* Execute user event: E209B2 */
			E209B2 ();
			// The row index restarts at 1 with suffix "0001" before the container properties and
			// rows are produced.
			nGXsfl_77_idx = 1;
			sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
			SubsflControlProps_772( ) ;
			bGXsfl_77_Refreshing = true;
			FsgrestotaisContainer.AddObjectProperty("GridName", "Fsgrestotais");
			FsgrestotaisContainer.AddObjectProperty("CmpContext", "");
			FsgrestotaisContainer.AddObjectProperty("InMasterPage", "false");
			FsgrestotaisContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			FsgrestotaisContainer.AddObjectProperty("Class", "FreeStyleGrid");
			FsgrestotaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subFsgrestotais_Backcolorstyle), 1, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subFsgrestotais_Borderwidth), 4, 0, ".", "")));
			FsgrestotaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subFsgrestotais_Width), 9, 0, ".", "")));
			FsgrestotaisContainer.PageSize = subFsgrestotais_fnc_Recordsperpage( );
			// On the last page the first record shown is the record count minus the page size: 23
			// records at 10 per page gives 13. The value is also written to a hidden field and to
			// the container.
			if ( subFsgrestotais_Islastpage != 0 )
			{
				FSGRESTOTAIS_nFirstRecordOnPage = (long)(subFsgrestotais_fnc_Recordcount( )-subFsgrestotais_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "FSGRESTOTAIS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(FSGRESTOTAIS_nFirstRecordOnPage), 15, 0, ".", "")));
				FsgrestotaisContainer.AddObjectProperty("FSGRESTOTAIS_nFirstRecordOnPage", FSGRESTOTAIS_nFirstRecordOnPage);
			}
			// fix_multi_value_controls runs with gxdyncontrolsrefreshing set to true, and the flag
			// is cleared right after.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The closing event and the render are skipped when a redirect is pending or the user
			// return flag (nUserReturn) equals 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_772( ) ;
				/* Execute user event: E219B2 */
				E219B2 ();
				wbEnd = 77;
				WB9B0( ) ;
			}
			bGXsfl_77_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9B2( )
		{
		}

		protected void CheckSecurityRow9B77( string sGXChecksfl_idx )
		{
			// The only work done here is loading the site key into GXKey; the row index argument
			// is not read.
			GXKey = Crypto.GetSiteKey( );
		}

		protected void RF9B3( )
		{
			// The used-ranges grid follows the same load sequence as RF9B2, including the same
			// E209B2 event, with grid number 183.
			if ( isAjaxCallMode( ) )
			{
				GrdresutilizadosContainer.ClearRows();
			}
			wbStart = 183;
			/* Execute user event: E209B2 */
			E209B2 ();
			nGXsfl_183_idx = 1;
			sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
			SubsflControlProps_1833( ) ;
			bGXsfl_183_Refreshing = true;
			GrdresutilizadosContainer.AddObjectProperty("GridName", "Grdresutilizados");
			GrdresutilizadosContainer.AddObjectProperty("CmpContext", "");
			GrdresutilizadosContainer.AddObjectProperty("InMasterPage", "false");
			GrdresutilizadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdresutilizadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdresutilizadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdresutilizadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Backcolorstyle), 1, 0, ".", "")));
			GrdresutilizadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Width), 9, 0, ".", "")));
			GrdresutilizadosContainer.PageSize = subGrdresutilizados_fnc_Recordsperpage( );
			// On the last page the first record shown is again the record count minus the page
			// size.
			if ( subGrdresutilizados_Islastpage != 0 )
			{
				GRDRESUTILIZADOS_nFirstRecordOnPage = (long)(subGrdresutilizados_fnc_Recordcount( )-subGrdresutilizados_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDRESUTILIZADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDRESUTILIZADOS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdresutilizadosContainer.AddObjectProperty("GRDRESUTILIZADOS_nFirstRecordOnPage", GRDRESUTILIZADOS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The closing event is E259B3, and it runs only when no redirect is pending and
			// nUserReturn is not 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_1833( ) ;
				/* Execute user event: E259B3 */
				E259B3 ();
				wbEnd = 183;
				WB9B0( ) ;
			}
			bGXsfl_183_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9B3( )
		{
		}

		protected void CheckSecurityRow9B183( string sGXChecksfl_idx )
		{
			// As in the other security-row check, the only step is loading the site key.
			GXKey = Crypto.GetSiteKey( );
		}
	}
}
