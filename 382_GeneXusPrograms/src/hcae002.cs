/*
 * Builds and pages a grid of CAE rows filtered by form variables, and reads those filters back
 * from posted form data. On a POST, STRUP440 restores the paging state and each filter from the
 * request, range-checks the numeric and date inputs, and resets GRID1_nFirstRecordOnPage to 0 when
 * a filter differs from its GXH_ hidden copy. RF442 passes the same filters to cursor 0, copies
 * each fetched row into the A-prefixed fields and runs E23442 for it, while
 * subGrid1_fnc_Recordcount runs the count cursor 1 with the same filter list. The subgrid1_ paging
 * methods change GRID1_nFirstRecordOnPage, which RF442 turns into a paging range, and
 * CheckSecurityRow4484 checks a posted per-row hash against one rebuilt from the site key and the
 * row's CAESeq.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class hcae002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes grid 84: it resets the row index, sets the container's layout properties and
		/// page size, then fetches the current window of rows through cursor 0 and runs E23442 once
		/// per row.
		/// </summary>
		protected void RF442()
		{
			// In an Ajax call the container is emptied first, so refreshed rows replace the old
			// ones instead of being appended after them.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 84;
			/* Execute user event: E24442 */
			E24442 ();
			nGXsfl_84_idx = 1;
			// The row index is carried as a four-character, zero-padded string, so index 1 becomes
			// "0001" before SubsflControlProps_842 is called with it.
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
			SubsflControlProps_842( ) ;
			bGXsfl_84_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
			// PageSize takes subGrid1_fnc_Recordsperpage, which is -1 when subGrid1_Rows is 0 or
			// less.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			// The flag is true only while fix_multi_value_controls runs and is cleared right after
			// it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rows are fetched only when the response will not redirect and nUserReturn is not 1;
			// otherwise the grid keeps just the properties set above.
			if ( ! ( context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_842( ) ;
				// Turns the zero-based first record into a one-based paging range. Example: Rows
				// 10, first record 20 gives From 21 and To 10 + 20 + 1 = 31. With Rows 0 (no
				// paging) the range is fixed at 1 to 10000.
				GXPagingFrom2 = (int)(subGrid1_Rows==0 ? 1 : GRID1_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)(subGrid1_Rows==0 ? 10000 : subGrid1_fnc_Recordsperpage( ) + GRID1_nFirstRecordOnPage+1);
				// The filter variables and the matching attributes are handed to dynParam for
				// cursor 0. subGrid1_fnc_Recordcount passes the same list to cursor 1, so the row
				// count and the page rows rest on the same filters.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV42CAEId ,
				                                     AV43CAETipoCFE ,
				                                     AV44CAESerie ,
				                                     AV45CAENroIni ,
				                                     AV46CAENroFim ,
				                                     AV47CAEDtaVencimento ,
				                                     AV49CAEEspecial ,
				                                     AV62filCAEPadrao ,
				                                     A148CAEId ,
				                                     A155CAETipoCFE ,
				                                     A149CAESerie ,
				                                     A150CAENroIni ,
				                                     A151CAENroFim ,
				                                     A153CAEDtaVencimento ,
				                                     A1488CAEEspecial ,
				                                     A154CAEPadrao ,
				                                     AV41EmpRuc ,
				                                     A469CAERuc } ,
				                                     new int[]{
				                                     4, 2, 3, 3, 8, 4, 2, 3, 3, 8, 10
				                                     }
				});
				/* Using cursor H00442 */
				pr_default.execute(0, new Object[] {AV41EmpRuc, AV42CAEId, AV43CAETipoCFE, AV44CAESerie, AV45CAENroIni, AV46CAENroFim, AV47CAEDtaVencimento, AV49CAEEspecial, AV62filCAEPadrao, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				// The index is reset again after the cursor opens, so the first fetched row is
				// numbered "0001".
				nGXsfl_84_idx = 1;
				sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
				SubsflControlProps_842( ) ;
				// Status 101 marks the end of the cursor. With paging on, the loop also stops once
				// GRID1_nCurrentRecord reaches the page size. That counter is not advanced in this
				// method.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					// Copies the current cursor row from the H00442 buffers into the A-prefixed
					// fields. E23442 runs only after these copies, so it sees the values of the
					// row being loaded. The n-prefixed values are copied alongside their fields.
					A469CAERuc = H00442_A469CAERuc[0];
					A1560EmpCAETpoEmissao = H00442_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = H00442_n1560EmpCAETpoEmissao[0];
					A1692CAETipoCAEEspecial = H00442_A1692CAETipoCAEEspecial[0];
					n1692CAETipoCAEEspecial = H00442_n1692CAETipoCAEEspecial[0];
					A154CAEPadrao = H00442_A154CAEPadrao[0];
					A1488CAEEspecial = H00442_A1488CAEEspecial[0];
					n1488CAEEspecial = H00442_n1488CAEEspecial[0];
					A155CAETipoCFE = H00442_A155CAETipoCFE[0];
					A148CAEId = H00442_A148CAEId[0];
					A153CAEDtaVencimento = H00442_A153CAEDtaVencimento[0];
					A1387CAEQtdNroDisponiveis = H00442_A1387CAEQtdNroDisponiveis[0];
					n1387CAEQtdNroDisponiveis = H00442_n1387CAEQtdNroDisponiveis[0];
					A151CAENroFim = H00442_A151CAENroFim[0];
					A150CAENroIni = H00442_A150CAENroIni[0];
					A149CAESerie = H00442_A149CAESerie[0];
					A30CAESeq = H00442_A30CAESeq[0];
					A469CAERuc = H00442_A469CAERuc[0];
					A1692CAETipoCAEEspecial = H00442_A1692CAETipoCAEEspecial[0];
					n1692CAETipoCAEEspecial = H00442_n1692CAETipoCAEEspecial[0];
					A154CAEPadrao = H00442_A154CAEPadrao[0];
					A1488CAEEspecial = H00442_A1488CAEEspecial[0];
					n1488CAEEspecial = H00442_n1488CAEEspecial[0];
					A155CAETipoCFE = H00442_A155CAETipoCFE[0];
					A148CAEId = H00442_A148CAEId[0];
					A153CAEDtaVencimento = H00442_A153CAEDtaVencimento[0];
					A1387CAEQtdNroDisponiveis = H00442_A1387CAEQtdNroDisponiveis[0];
					n1387CAEQtdNroDisponiveis = H00442_n1387CAEQtdNroDisponiveis[0];
					A151CAENroFim = H00442_A151CAENroFim[0];
					A150CAENroIni = H00442_A150CAENroIni[0];
					A149CAESerie = H00442_A149CAESerie[0];
					/* Execute user event: E23442 */
					E23442 ();
					// Advances cursor 0. The next pass either reads the new row or stops on status
					// 101.
					pr_default.readNext(0);
				}
				// GRID1_nEOF becomes 1 only when the cursor ran out of rows, not when the loop
				// stopped at the page size. subgrid1_nextpage uses it to refuse moving past the
				// last page.
				GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				wbEnd = 84;
				WB440( ) ;
			}
			bGXsfl_84_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes442( )
		{
		}

		/// <summary>
		/// Recomputes the hash for row sGXChecksfl_idx from a salt holding that index and the
		/// program name, plus A30CAESeq formatted as "ZZZZZZZZZ9". It compares the result with the
		/// posted hsh_84_ field for that row using the site key. A30CAESeq must already hold that
		/// row's value when this is called.
		/// </summary>
		protected void CheckSecurityRow4484( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_84_"+sGXChecksfl_idx+"HCAE002");
			forbiddenHiddens.Add("CAESeq", context.localUtil.Format( (decimal)(A30CAESeq), "ZZZZZZZZZ9"));
			hsh = cgiGet( "hsh_84_"+sGXChecksfl_idx);
			// On a mismatch the method logs the expected values, sets GxWebError to 1, sets status
			// 403 and writes a short 403 page. It does not return a value, so callers find out
			// through GxWebError.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
			{
				GXUtil.WriteLogError("hcae002:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = (403).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Page count is the record count divided by the page size, rounded up. Example: 25 records
		/// at 10 per page gives 25 % 10 = 5, so Int(2.5) + 1 = 3 pages. 20 records gives 20 % 10 =
		/// 0, so exactly 2 pages.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			// Each call runs the count cursor again and stores the result in GRID1_nRecordCount.
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
		}

		/// <summary>
		/// Counts the rows that match the current filters by running cursor 1 with the same dynamic
		/// filter list as RF442. No paging range is passed, so the count covers every page.
		/// </summary>
		protected int subGrid1_fnc_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV42CAEId ,
			                                     AV43CAETipoCFE ,
			                                     AV44CAESerie ,
			                                     AV45CAENroIni ,
			                                     AV46CAENroFim ,
			                                     AV47CAEDtaVencimento ,
			                                     AV49CAEEspecial ,
			                                     AV62filCAEPadrao ,
			                                     A148CAEId ,
			                                     A155CAETipoCFE ,
			                                     A149CAESerie ,
			                                     A150CAENroIni ,
			                                     A151CAENroFim ,
			                                     A153CAEDtaVencimento ,
			                                     A1488CAEEspecial ,
			                                     A154CAEPadrao ,
			                                     AV41EmpRuc ,
			                                     A469CAERuc } ,
			                                     new int[]{
			                                     4, 2, 3, 3, 8, 4, 2, 3, 3, 8, 10
			                                     }
			});
			/* Using cursor H00443 */
			pr_default.execute(1, new Object[] {AV41EmpRuc, AV42CAEId, AV43CAETipoCFE, AV44CAESerie, AV45CAENroIni, AV46CAENroFim, AV47CAEDtaVencimento, AV49CAEEspecial, AV62filCAEPadrao});
			// The count cursor returns a single value in its first buffer slot. The value is
			// cached in GRID1_nRecordCount before the cursor is closed.
			GRID1_nRecordCount = H00443_AGRID1_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRID1_nRecordCount) ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			// A positive subGrid1_Rows is the page size. Zero or less means no paging, which is
			// reported as -1.
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			// Current page is the first record divided by the page size, plus one. Example: first
			// record 20 at 10 per page gives Int(2) + 1 = 3.
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
		}

		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves forward one page only when the count fills at least one page and the last fetch
		/// did not reach the cursor end. It returns 0 when the move was made and more rows may
		/// follow, and 2 otherwise. Example: 25 records, 10 per page, first 0, EOF 0 moves the
		/// first record to 10 and returns 0.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				// Returns 2 without changing GRID1_nFirstRecordOnPage.
				return (short)(2) ;
			}
			return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgrid1_previouspage( )
		{
			// Steps back one page only when a whole page lies before the current one. Example:
			// first 10 at 10 per page gives 0. First 5 returns 2 and stays put.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the first record at the start of the last page. Example at 10 per page: 25 records
		/// gives 25 - 5 = 20, 30 records gives 30 - 10 = 20, and 8 records gives 0.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Converts a one-based page number into a zero-based first record. Example: page 3 at 10
		/// per page gives 20. Zero or a negative page number falls back to 0.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (int)(0) ;
		}

		/// <summary>
		/// Sets the program name and description and hides the delete button, the cancel button,
		/// the label and the auxiliary CAESeq field. It disables the grid columns and the total
		/// fields.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV69Pgmdesc = "Lista de CAEs";
			AV68Pgmname = "HCAE002";
			bttBtnexcluir_Visible = 0;
			// AssignProp sends each form-level Visible or Enabled change to the client. The grid
			// column Enabled flags below are only set in fields and are not sent here.
			AssignProp("", false, bttBtnexcluir_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexcluir_Visible), 5, 0), true);
			bttBtnanular_Visible = 0;
			AssignProp("", false, bttBtnanular_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnanular_Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			edtavAuxcaeseq_Visible = 0;
			AssignProp("", false, edtavAuxcaeseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxcaeseq_Visible), 5, 0), true);
			edtavEditarcfc_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavEmpresas_Enabled = 0;
			edtavAnular_Enabled = 0;
			edtavCaeidgrid_Enabled = 0;
			edtavCaetipocfegrid_Enabled = 0;
			edtavCaeespecialhtml_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtCAESeq_Enabled = 0;
			edtCAESerie_Enabled = 0;
			edtCAENroIni_Enabled = 0;
			edtCAENroFim_Enabled = 0;
			edtCAEQtdNroDisponiveis_Enabled = 0;
			edtCAEDtaVencimento_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the start formulas and event E22442, and on POST reads the form back into the
		/// filter and paging variables. For other request methods it calls dynload_actions instead.
		/// </summary>
		protected void STRUP440( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 only while E22442 runs and is set to 1 right after it.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E22442 */
			E22442 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_84 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_84"), ",", "."), 18, MidpointRounding.ToEven));
				// The paging state is restored from hidden fields, with each value rounded half to
				// even before the cast. GRID1_Rows is written back as a hidden field so it carries
				// over to the next post.
				GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
				GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
				subGrid1_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."), 18, MidpointRounding.ToEven));
				GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
				// CAEId must lie between 0 and 99999999999. An out-of-range value adds a
				// GXM_badnum message, moves focus to the field, sets wbErr and resets the variable
				// to 0. The same pattern guards CAENroIni, CAENroFim, TotalPaginas and auxCAESeq,
				// each with its own upper bound.
				if ( ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAEID");
					GX_FocusControl = edtavCaeid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42CAEId = 0;
					AssignAttri("", false, "AV42CAEId", StringUtil.LTrimStr( (decimal)(AV42CAEId), 11, 0));
				}
				else
				{
					AV42CAEId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV42CAEId", StringUtil.LTrimStr( (decimal)(AV42CAEId), 11, 0));
				}
				cmbavCaetipocfe.Name = cmbavCaetipocfe_Internalname;
				cmbavCaetipocfe.CurrentValue = cgiGet( cmbavCaetipocfe_Internalname);
				AV43CAETipoCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCaetipocfe_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV43CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV43CAETipoCFE), 3, 0));
				// Serie is stored upper-cased, so the later comparison with GXH_vCAESERIE uses the
				// upper-cased text.
				AV44CAESerie = StringUtil.Upper( cgiGet( edtavCaeserie_Internalname));
				AssignAttri("", false, "AV44CAESerie", AV44CAESerie);
				cmbavListaempresas.Name = cmbavListaempresas_Internalname;
				cmbavListaempresas.CurrentValue = cgiGet( cmbavListaempresas_Internalname);
				AV64listaEmpresas = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavListaempresas_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV64listaEmpresas", StringUtil.LTrimStr( (decimal)(AV64listaEmpresas), 10, 0));
				if ( ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROINI");
					GX_FocusControl = edtavCaenroini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV45CAENroIni = 0;
					AssignAttri("", false, "AV45CAENroIni", StringUtil.LTrimStr( (decimal)(AV45CAENroIni), 7, 0));
				}
				else
				{
					AV45CAENroIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV45CAENroIni", StringUtil.LTrimStr( (decimal)(AV45CAENroIni), 7, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROFIM");
					GX_FocusControl = edtavCaenrofim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46CAENroFim = 0;
					AssignAttri("", false, "AV46CAENroFim", StringUtil.LTrimStr( (decimal)(AV46CAENroFim), 7, 0));
				}
				else
				{
					AV46CAENroFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV46CAENroFim", StringUtil.LTrimStr( (decimal)(AV46CAENroFim), 7, 0));
				}
				// A zero result from VCDate sends the date to the failure branch. That branch
				// reports GXM_faildate and sets the variable to DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavCaedtavencimento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CAEDta Vencimento"}), 1, "vCAEDTAVENCIMENTO");
					GX_FocusControl = edtavCaedtavencimento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47CAEDtaVencimento = DateTime.MinValue;
					AssignAttri("", false, "AV47CAEDtaVencimento", context.localUtil.Format(AV47CAEDtaVencimento, "99/99/9999"));
				}
				else
				{
					AV47CAEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCaedtavencimento_Internalname), 2);
					AssignAttri("", false, "AV47CAEDtaVencimento", context.localUtil.Format(AV47CAEDtaVencimento, "99/99/9999"));
				}
				cmbavCaeespecial.Name = cmbavCaeespecial_Internalname;
				cmbavCaeespecial.CurrentValue = cgiGet( cmbavCaeespecial_Internalname);
				AV49CAEEspecial = cgiGet( cmbavCaeespecial_Internalname);
				AssignAttri("", false, "AV49CAEEspecial", AV49CAEEspecial);
				cmbavFilcaepadrao.Name = cmbavFilcaepadrao_Internalname;
				cmbavFilcaepadrao.CurrentValue = cgiGet( cmbavFilcaepadrao_Internalname);
				AV62filCAEPadrao = cgiGet( cmbavFilcaepadrao_Internalname);
				AssignAttri("", false, "AV62filCAEPadrao", AV62filCAEPadrao);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV30Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
				AV31TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV31TotalRegistors", AV31TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36TotalPaginas = 0;
					AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
				}
				else
				{
					AV36TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavAuxcaeseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAuxcaeseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUXCAESEQ");
					GX_FocusControl = edtavAuxcaeseq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61auxCAESeq = 0;
					AssignAttri("", false, "AV61auxCAESeq", StringUtil.LTrimStr( (decimal)(AV61auxCAESeq), 10, 0));
				}
				else
				{
					AV61auxCAESeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavAuxcaeseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV61auxCAESeq", StringUtil.LTrimStr( (decimal)(AV61auxCAESeq), 10, 0));
				}
				/* Read saved values. */
				GXKey = Crypto.GetSiteKey( );
				/* Check if conditions changed and reset current page numbers */
				if ( context.localUtil.CToN( cgiGet( "GXH_vCAEID"), ",", ".") != Convert.ToDecimal( AV42CAEId ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCAETIPOCFE"), ",", ".") != Convert.ToDecimal( AV43CAETipoCFE ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCAESERIE"), AV44CAESerie) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCAENROINI"), ",", ".") != Convert.ToDecimal( AV45CAENroIni ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vCAENROFIM"), ",", ".") != Convert.ToDecimal( AV46CAENroFim ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Both dates have their time part removed, so only the calendar date is compared.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCAEDTAVENCIMENTO"), 2)) != DateTimeUtil.ResetTime( AV47CAEDtaVencimento ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vCAEESPECIAL"), AV49CAEEspecial) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFILCAEPADRAO"), AV62filCAEPadrao) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				/* Not processing form variables. Process form variables when performing form actions. */
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs start event E22442 on its own, without the form reading that STRUP440 does.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E22442 */
			E22442 ();
			if (returnInSub) return;
		}

	}
}
