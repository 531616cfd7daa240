/*
 * Partial page class that builds and pages the Grid1 grid and reads the page's posted filter
 * inputs. RFEQ2 runs event E21EQ2, sets the grid's display properties and fills at most one page
 * of rows from cursor 0, calling E22EQ2 for each row. The paging helpers share
 * GRID1_nFirstRecordOnPage, GRID1_nRecordCount, GRID1_nEOF and subGrid1_Rows, and they count rows
 * through cursor 1. STRUPEQ0 sets the program names and hides or disables controls, then runs the
 * start event E20EQ2 between the wbGlbDoneStart flags. On a POST it then validates the filter
 * fields and restores the paging state from hidden fields; on any other request it calls
 * dynload_actions.
 */
using System;
using GeneXus;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class norvatonew : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void RFEQ2( )
		{
			// In an Ajax call the grid already holds rows on the client, so they are cleared first
			// and the reload starts from an empty grid.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 177;
			/* Execute Event */
			E21EQ2 ();
			nGXsfl_177_idx = 1;
			// The row index is left-padded to four digits, so index 1 becomes "0001"; this string
			// is the row suffix that SubsflControlProps_1772 works with.
			sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
			SubsflControlProps_1772( ) ;
			// The refreshing flag stays 1 while rows are loaded and is set back to 0 at the end of
			// the method, whether or not the load branch ran.
			nGXsfl_177_Refreshing = 1;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
			// A page size of -1 comes back when subGrid1_Rows is not positive, as
			// subGrid1_Recordsperpage shows.
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			// Rows are read only when context.wjLoc is empty and context.nUserReturn is not 1;
			// otherwise the grid keeps only the properties set above and WBEQ0 is not called here.
			if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H00EQ2 */
				SubsflControlProps_1772( ) ;
				pr_default.execute(0);
				nGXsfl_177_idx = 1;
				// GRID1_nEOF is reset before the scan and set again after the loop from the cursor
				// status.
				GRID1_nEOF = 0 ;
				// Status 101 ends the scan when cursor 0 has no more rows. With subGrid1_Rows at 0
				// the page limit is ignored; otherwise, with 10 rows per page and
				// GRID1_nFirstRecordOnPage at 20, the loop runs only while GRID1_nCurrentRecord is
				// below 30.
				while ( (pr_default.getStatus(0) != 101) && ( (subGrid1_Rows == 0) || ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
				{
					// Each column of the current cursor row is copied from its buffer into its
					// attribute and sent to the client through ajax_rsp_assign_attri; the
					// n-prefixed fields take the cursor's matching flag for the same column.
					A156EmpRuc = H00EQ2_A156EmpRuc[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
					A193RepCodigo = H00EQ2_A193RepCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193RepCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A193RepCodigo), 10, 0)));
					n193RepCodigo = H00EQ2_n193RepCodigo[0];
					A932EntEstRespuesta = H00EQ2_A932EntEstRespuesta[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A932EntEstRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0)));
					n932EntEstRespuesta = H00EQ2_n932EntEstRespuesta[0];
					// E22EQ2 handles the row now held in the attributes, so it must run before
					// readNext replaces them.
					E22EQ2 ();
					pr_default.readNext(0);
				}
				// GRID1_nEOF becomes 1 only when the cursor is exhausted, not when the page limit
				// stopped the loop; subgrid1_nextpage reads this value.
				GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				// The cursor is closed before WBEQ0 is called.
				pr_default.close(0);
				wbEnd = 177;
				WBEQ0( ) ;
			}
			nGXsfl_177_Refreshing = 0;
		}

		protected int subGrid1_Pagecount( )
		{
			// Page count is the record count divided by the page size, rounded up. For example, 25
			// records at 10 per page gives 25 % 10 = 5, so the second return yields Int(2.5) + 1 =
			// 3 pages, while 20 records give exactly 2.
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(((decimal)(GRID1_nRecordCount))/ ((decimal)(subGrid1_Recordsperpage( ))))));
			}
			return (int)((NumberUtil.Int( (long)(((decimal)(GRID1_nRecordCount))/ ((decimal)(subGrid1_Recordsperpage( ))))))+1) ;
		}

		protected int subGrid1_Recordcount( )
		{
			/* Using cursor H00EQ3 */
			pr_default.execute(1);
			// Cursor 1 returns the count in the first element of its buffer; the value is also
			// kept in GRID1_nRecordCount for the paging helpers.
			GRID1_nRecordCount = H00EQ3_AGRID1_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRID1_nRecordCount) ;
		}

		protected int subGrid1_Recordsperpage( )
		{
			// subGrid1_Rows is the page size when it is positive; any other value gives -1.
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		protected int subGrid1_Currentpage( )
		{
			// The page number is derived from the start offset, so GRID1_nFirstRecordOnPage at 20
			// with 10 rows per page gives Int(2) + 1 = page 3.
			return (int)(NumberUtil.Int( (long)(((decimal)(GRID1_nFirstRecordOnPage))/ ((decimal)(subGrid1_Recordsperpage( )))))+1) ;
		}

		protected short subgrid1_firstpage( )
		{
			// Moving to the first page only resets the start offset; rows are read again on the
			// next RFEQ2.
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		protected short subgrid1_nextpage( )
		{
			// The count is read again from the database so that the check below uses current data.
			GRID1_nRecordCount = subGrid1_Recordcount( );
			// The offset moves forward one page only when there are at least a page's worth of
			// records and the last load did not reach the end of the cursor. For example, 10 per
			// page and offset 10 become offset 20.
			if ( ( GRID1_nRecordCount >= subGrid1_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
			}
			else
			{
				// 2 reports that the offset did not move.
				return (short)(2) ;
			}
			return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgrid1_previouspage( )
		{
			// The offset moves back one page only when a whole page lies before it. For example,
			// offset 20 at 10 per page becomes 10, while offset 5 is left as it is and 2 is
			// returned.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		protected short subgrid1_lastpage( )
		{
			// The last page's start is computed from a fresh record count.
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_Recordsperpage( ) )
			{
				// When the count divides evenly the last page is full, so it starts one page
				// before the end. For example, 30 records at 10 per page start at 20. Otherwise
				// the remainder is dropped, so 25 records start at 25 - 5 = 20.
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))));
				}
			}
			else
			{
				// When all records fit on one page, the last page is the first page.
				GRID1_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			// Pages are numbered from 1, so page 3 at 10 per page starts at offset 10 * 2 = 20;
			// page numbers of zero or less fall back to offset 0.
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected void STRUPEQ0( )
		{
			/* Before Start, stand alone formulas. */
			AV126Pgmdesc = "NORVATO New";
			// These values are set before the start event so that E20EQ2 can read them.
			AV125Pgmname = "NORVATONew";
			context.Gx_err = 0;
			// Each change to Visible or Enabled that must reach the browser is followed by
			// ajax_rsp_assign_prop. The grid column settings in between are only assigned here.
			edtavStrsdtcamposmarcados_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0)));
			lblTxbrejeitartodos_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbrejeitartodos_Visible), 5, 0)));
			lblTxbconfirmartodos_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfirmartodos_Visible), 5, 0)));
			edtavAcoeshtml_Enabled = 0;
			edtavEntstatusacusedgigrid_Enabled = 0;
			edtavEntstatusrespuestagrid_Enabled = 0;
			edtavEnttipogrid_Enabled = 0;
			edtavEntseriegrid_Enabled = 0;
			edtavEntnumerogrid_Enabled = 0;
			edtavEntfchemisgrid_Enabled = 0;
			edtavEntrutemigrid_Enabled = 0;
			edtavEntemirazsocialgrid_Enabled = 0;
			edtavTotmntpagar_Enabled = 0;
			edtavEntnsugrid_Enabled = 0;
			edtavEntestadogrid_Enabled = 0;
			cmbavAuxenttipo.Enabled = 0;
			cmbavEntfrmvalidagrid.Enabled = 0;
			edtavAcoes_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
			edtavTotalpaginas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
			edtavStrsdtcamposmarcados_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0)));
			// wbGlbDoneStart is 0 while the start event E20EQ2 runs and 1 after it.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E20EQ2 */
			E20EQ2 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			/* Read saved values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				AV45EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45EntRucEmi", AV45EntRucEmi);
				AV39ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39ENTEmiNomComercial", AV39ENTEmiNomComercial);
				cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
				cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
				AV82TipoDtaFiltro = (short)(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82TipoDtaFiltro), 4, 0)));
				// An invalid date adds an error message for the field, moves focus to that
				// control, sets wbErr and stores DateTime.MinValue, so later code sees an empty
				// date rather than the bad text. Dates are shown in the "99/99/99" format.
				if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
					GX_FocusControl = edtavDatainicial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV33DataInicial = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33DataInicial", context.localUtil.Format(AV33DataInicial, "99/99/99"));
				}
				else
				{
					AV33DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33DataInicial", context.localUtil.Format(AV33DataInicial, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
					GX_FocusControl = edtavDatafinal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32DataFinal = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32DataFinal", context.localUtil.Format(AV32DataFinal, "99/99/99"));
				}
				else
				{
					AV32DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32DataFinal", context.localUtil.Format(AV32DataFinal, "99/99/99"));
				}
				cmbavEntstatusacusedgi.Name = cmbavEntstatusacusedgi_Internalname;
				cmbavEntstatusacusedgi.CurrentValue = cgiGet( cmbavEntstatusacusedgi_Internalname);
				AV47ENTStatusAcuseDGI = cgiGet( cmbavEntstatusacusedgi_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47ENTStatusAcuseDGI", AV47ENTStatusAcuseDGI);
				cmbavEntestado.Name = cmbavEntestado_Internalname;
				cmbavEntestado.CurrentValue = cgiGet( cmbavEntestado_Internalname);
				AV40EntEstado = (short)(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40EntEstado), 2, 0)));
				cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
				cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
				AV49ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49ENTStatusRespuesta), 2, 0)));
				// The starting NSU must lie between 0 and 9999999999; a value outside that range
				// is reported, wbErr is set and the variable is zeroed. The same pattern follows
				// for the ending NSU, for the number (0 to 9999999) and for the total pages (0 to
				// 9999).
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUINI");
					GX_FocusControl = edtavEntnsuini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43EntNSUIni = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43EntNSUIni", StringUtil.LTrimStr( (decimal)(AV43EntNSUIni), 10, 0));
				}
				else
				{
					AV43EntNSUIni = (long)(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43EntNSUIni), 10, 0)));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUFIM");
					GX_FocusControl = edtavEntnsufim_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42EntNSUFim = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42EntNSUFim", StringUtil.LTrimStr( (decimal)(AV42EntNSUFim), 10, 0));
				}
				else
				{
					AV42EntNSUFim = (long)(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42EntNSUFim), 10, 0)));
				}
				cmbavEnttipo.Name = cmbavEnttipo_Internalname;
				cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
				AV51EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EntTipo), 3, 0)));
				// The series filter is always stored in upper case, whatever the user typed.
				AV46Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46Entserie", AV46Entserie);
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
					GX_FocusControl = edtavEntnumero_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44EntNumero = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44EntNumero), 7, 0)));
				}
				else
				{
					AV44EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44EntNumero), 7, 0)));
				}
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV70Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70Mostrando2), 3, 0)));
				// The total-records text is read back as a plain string without numeric checks.
				AV84TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84TotalRegistors", AV84TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV75PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75PagAtual), 4, 0)));
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV83TotalPaginas = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83TotalPaginas), 4, 0)));
				}
				else
				{
					AV83TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV83TotalPaginas), 4, 0)));
				}
				AV81StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81StrSDTCamposMarcados", AV81StrSDTCamposMarcados);
				/* Read saved SDTs. */
				nRC_GXsfl_177 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_177"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				// GXKey is loaded from Crypto.GetSiteKey after the posted values are read.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E20EQ2 */
			E20EQ2 ();
			// returnInSub lets E20EQ2 end GXStart early; nothing else follows in the method.
			if (returnInSub) return;
		}

	}
}
