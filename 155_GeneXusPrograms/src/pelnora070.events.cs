/*
 * Event handlers for a GeneXus web page that lists records in a paged grid (Grid1) with filter
 * controls and custom paging buttons. E138T2 runs on refresh and does most of the work. It
 * switches the filter controls between a number-range search and a period/status search, applies
 * the page size, rebuilds the page-number combo and the record total, and sets which paging
 * buttons are active. The other handlers move the grid to the first, previous, next, last or a
 * chosen page, then request an Ajax refresh and re-send the two combos. They share AV48PagAtual
 * (current page), AV46Mostrando2 (rows per page), AV8CAESeq and the gx_refresh_fired guard.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GxClasses.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh handler. Once gx_refresh_fired is true, later calls return at once, so the work
		/// below runs at most once while the flag stays set. Nothing in this code clears the flag.
		/// </summary>
		protected void E138T2( )
		{
			/* Start Event Handler */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			// The flag is set before any work, so a repeat call stops at the guard even when S122
			// ends this handler early.
			gx_refresh_fired = true;
			// This clears a returnInSub value left over from an earlier subroutine. Without it,
			// the check after S122 could stop the handler on a stale value.
			returnInSub = false;
			// AV60isNewFilters picks which CAE input is shown. When true, the series text field is
			// shown with the label "Serie". When false, the CAE combo is shown with the label
			// "CAE" and S122 runs. Both controls are hidden through the "displayNone" CSS class,
			// which is separate from the Visible flags set further down.
			if ( AV60isNewFilters )
			{
				cmbavCaeseq_Class = "displayNone";
				AssignProp("", false, cmbavCaeseq_Internalname, "Class", cmbavCaeseq_Class, true);
				edtavCaeserie_Class = "Attribute";
				AssignProp("", false, edtavCaeserie_Internalname, "Class", edtavCaeserie_Class, true);
				lblTxtcae_Caption = "Serie";
				AssignProp("", false, lblTxtcae_Internalname, "Caption", lblTxtcae_Caption, true);
			}
			else
			{
				cmbavCaeseq_Class = "Attribute";
				AssignProp("", false, cmbavCaeseq_Internalname, "Class", cmbavCaeseq_Class, true);
				edtavCaeserie_Class = "displayNone";
				AssignProp("", false, edtavCaeserie_Internalname, "Class", edtavCaeserie_Class, true);
				lblTxtcae_Caption = "CAE";
				AssignProp("", false, lblTxtcae_Internalname, "Caption", lblTxtcae_Caption, true);
				// S122 runs only on the combo path. If it sets returnInSub, the handler stops
				// here. Visibility, grid rows, the page combo and the paging buttons then keep the
				// values they held before this call.
				S122( ) ;
				if (returnInSub) return;
			}
			// AV35buscarPor == 1 selects number-range search. The CAE filters and the start/end
			// number fields are shown. The grid, paging bar, period, status, date fields and
			// date-filter button are hidden. Any other value gives the reverse, except the date
			// fields, which follow AV43periodo.
			if ( AV35buscarPor == 1 )
			{
				lblTxtcae_Visible = 1;
				AssignProp("", false, lblTxtcae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcae_Visible), 5, 0), true);
				cmbavCaeseq.Visible = 1;
				AssignProp("", false, cmbavCaeseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaeseq.Visible), 5, 0), true);
				edtavCaeserie_Visible = 1;
				AssignProp("", false, edtavCaeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaeserie_Visible), 5, 0), true);
				chkavIsnewfilters.Visible = 1;
				AssignProp("", false, chkavIsnewfilters_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnewfilters.Visible), 5, 0), true);
				lblTxtnroinicial_Visible = 1;
				AssignProp("", false, lblTxtnroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnroinicial_Visible), 5, 0), true);
				lblTxtnrofinal_Visible = 1;
				AssignProp("", false, lblTxtnrofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnrofinal_Visible), 5, 0), true);
				edtavCfenumeroinicial_Visible = 1;
				AssignProp("", false, edtavCfenumeroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumeroinicial_Visible), 5, 0), true);
				edtavCfenumerofinal_Visible = 1;
				AssignProp("", false, edtavCfenumerofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumerofinal_Visible), 5, 0), true);
				// The grid's visibility is set on its container div, "Grid1ContainerDiv", rather
				// than on an internal control name.
				subGrid1_Visible = 0;
				AssignProp("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid1_Visible), 5, 0), true);
				divDivpaginacao_Visible = 0;
				AssignProp("", false, divDivpaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpaginacao_Visible), 5, 0), true);
				cmbavPeriodo.Visible = 0;
				AssignProp("", false, cmbavPeriodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPeriodo.Visible), 5, 0), true);
				lblTbperiodo_Visible = 0;
				AssignProp("", false, lblTbperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodo_Visible), 5, 0), true);
				cmbavStatuscfe.Visible = 0;
				AssignProp("", false, cmbavStatuscfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavStatuscfe.Visible), 5, 0), true);
				lblTbstatus_Visible = 0;
				AssignProp("", false, lblTbstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbstatus_Visible), 5, 0), true);
				edtavDataini_Visible = 0;
				AssignProp("", false, edtavDataini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDataini_Visible), 5, 0), true);
				lblTbdatini_Visible = 0;
				AssignProp("", false, lblTbdatini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatini_Visible), 5, 0), true);
				edtavDatafim_Visible = 0;
				AssignProp("", false, edtavDatafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatafim_Visible), 5, 0), true);
				lblTbdatfin_Visible = 0;
				AssignProp("", false, lblTbdatfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatfin_Visible), 5, 0), true);
				bttBtfiltradata_Visible = 0;
				AssignProp("", false, bttBtfiltradata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtfiltradata_Visible), 5, 0), true);
			}
			else
			{
				lblTxtcae_Visible = 0;
				AssignProp("", false, lblTxtcae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcae_Visible), 5, 0), true);
				cmbavCaeseq.Visible = 0;
				AssignProp("", false, cmbavCaeseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaeseq.Visible), 5, 0), true);
				edtavCaeserie_Visible = 0;
				AssignProp("", false, edtavCaeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaeserie_Visible), 5, 0), true);
				chkavIsnewfilters.Visible = 0;
				AssignProp("", false, chkavIsnewfilters_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnewfilters.Visible), 5, 0), true);
				subGrid1_Visible = 1;
				AssignProp("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid1_Visible), 5, 0), true);
				divDivpaginacao_Visible = 1;
				AssignProp("", false, divDivpaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpaginacao_Visible), 5, 0), true);
				cmbavPeriodo.Visible = 1;
				AssignProp("", false, cmbavPeriodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPeriodo.Visible), 5, 0), true);
				lblTbperiodo_Visible = 1;
				AssignProp("", false, lblTbperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodo_Visible), 5, 0), true);
				cmbavStatuscfe.Visible = 1;
				AssignProp("", false, cmbavStatuscfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavStatuscfe.Visible), 5, 0), true);
				lblTbstatus_Visible = 1;
				AssignProp("", false, lblTbstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbstatus_Visible), 5, 0), true);
				lblTxtnroinicial_Visible = 0;
				AssignProp("", false, lblTxtnroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnroinicial_Visible), 5, 0), true);
				lblTxtnrofinal_Visible = 0;
				AssignProp("", false, lblTxtnrofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnrofinal_Visible), 5, 0), true);
				edtavCfenumeroinicial_Visible = 0;
				AssignProp("", false, edtavCfenumeroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumeroinicial_Visible), 5, 0), true);
				edtavCfenumerofinal_Visible = 0;
				AssignProp("", false, edtavCfenumerofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumerofinal_Visible), 5, 0), true);
				bttBtfiltradata_Visible = 1;
				AssignProp("", false, bttBtfiltradata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtfiltradata_Visible), 5, 0), true);
				// Only period value 4 turns the date range inputs and their labels on. Other
				// period values leave those four controls' Visible settings as they were before
				// this handler ran.
				if ( AV43periodo == 4 )
				{
					edtavDataini_Visible = 1;
					AssignProp("", false, edtavDataini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDataini_Visible), 5, 0), true);
					lblTbdatini_Visible = 1;
					AssignProp("", false, lblTbdatini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatini_Visible), 5, 0), true);
					edtavDatafim_Visible = 1;
					AssignProp("", false, edtavDatafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatafim_Visible), 5, 0), true);
					lblTbdatfin_Visible = 1;
					AssignProp("", false, lblTbdatfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatfin_Visible), 5, 0), true);
				}
			}
			// AV46Mostrando2 becomes the grid page size. It is applied before the page count and
			// current page are read below, so those reads use the current page size.
			subGrid1_Rows = AV46Mostrando2;
			// The page size goes into the GRID1_Rows hidden field as a plain integer, up to 6
			// digits with no decimals.
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			// The page combo is emptied and rebuilt on every refresh, so its entries follow the
			// current page count instead of piling up.
			cmbavPagatual.removeAllItems();
			AV49TotalPaginas = (short)(subGrid1_fnc_Pagecount());
			AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
			// With no pages, the combo is disabled and holds only "0", and AV48PagAtual becomes 0.
			// With exactly one page, it is disabled with only "1", and AV48PagAtual becomes 1.
			if ( AV49TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV48PagAtual = 0;
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			else if ( AV49TotalPaginas == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV48PagAtual = 1;
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			else
			{
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				// This offers a window of page numbers from five before to five after the current
				// page, at most 11 entries. For example, with current page 3 of 20, i starts at
				// -2, is raised to 1, and pages 1 to 8 are added. With current page 10 of 12, i
				// runs 5 to 15, but pages 13 to 15 fail the bound check, so 5 to 12 are added.
				// When i starts at 0, it is not raised, but the i > 0 test skips it.
				AV50i = (short)(subGrid1_fnc_Currentpage()-5);
				if ( AV50i < 0 )
				{
					AV50i = 1;
				}
				while ( AV50i <= subGrid1_fnc_Currentpage()+5 )
				{
					// The bounds test keeps the window from listing page 0, negative pages or
					// pages past AV49TotalPaginas.
					if ( ( AV50i > 0 ) && ( AV50i <= AV49TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV50i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV50i), 4, 0)), 0);
					}
					AV50i = (short)(AV50i+1);
				}
				// AV48PagAtual is set from the grid's current page so that the combo selection
				// made at the end of this handler points at an entry that exists.
				AV48PagAtual = (short)(subGrid1_fnc_Currentpage());
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			// The total record count is stored as trimmed text with up to 10 digits, and sent to
			// the client as an attribute.
			AV55TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount()), 10, 0));
			AssignAttri("", false, "AV55TotalRegistros", AV55TotalRegistros);
			// The paging buttons follow the grid position, with Class and Enabled changed together
			// so the style matches whether the button can be clicked. On page 1, first and
			// previous are inactive, and next and last are active only when there is more than one
			// page. On the last page, first and previous are active and next and last are
			// inactive. On any middle page, all four are active.
			if ( subGrid1_fnc_Currentpage() == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				if ( subGrid1_fnc_Pagecount() > 1 )
				{
					bttBtn_proximo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 1;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 1;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
				else
				{
					bttBtn_proximo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 0;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 0;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
			}
			else
			{
				// This branch runs only when the current page is not 1. So here, a current page
				// equal to the page count means the last of two or more pages.
				if ( subGrid1_fnc_Currentpage() == subGrid1_fnc_Pagecount() )
				{
					bttBtn_primeiro_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 1;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 1;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					bttBtn_proximo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 0;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 0;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
				else
				{
					bttBtn_primeiro_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 1;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 1;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					bttBtn_proximo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 1;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 1;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
			}
			// The selection is set after the items are rebuilt. The "Values" property sends the
			// whole item list plus the current value to the client in one step.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			// The CAE combo is re-sent with AV8CAESeq as its selection, formatted as up to 10
			// digits with no decimals.
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler moves the grid back to the first page and applies AV46Mostrando2 as the
		/// page size. It then writes the hidden row count and requests an Ajax refresh. Going back
		/// to page 1 first keeps the grid from pointing at a page that may not exist under the new
		/// page size.
		/// </summary>
		protected void E148T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_firstpage( ) ;
			subGrid1_Rows = AV46Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			// The refresh is requested before the combos are re-sent. The page combo's selection
			// still uses AV48PagAtual as it stands when this handler runs.
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler jumps the grid to the page held in AV48PagAtual, the page-number combo's
		/// value. Unlike the other paging handlers, it does not call DoAjaxRefresh or re-send the
		/// combos.
		/// </summary>
		protected void E158T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_gotopage( AV48PagAtual) ;
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler steps back one page, then refreshes and re-sends both combos. The page move
		/// comes before DoAjaxRefresh so the refresh works from the new position.
		/// </summary>
		protected void E168T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler goes to the first page, then refreshes and re-sends both combos. Unlike the
		/// handler that also goes to page 1 above, it leaves the page size unchanged.
		/// </summary>
		protected void E178T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_firstpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler advances one page, then refreshes and re-sends both combos. The move is
		/// made before the refresh request.
		/// </summary>
		protected void E188T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler goes to the last page, then refreshes and re-sends both combos in the same
		/// order as the other paging handlers.
		/// </summary>
		protected void E198T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			subgrid1_lastpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler only requests an Ajax refresh and re-sends both combos with their current
		/// selections. It does not change the grid page or the page size.
		/// </summary>
		protected void E208T2( )
		{
			/* Start Event Handler */
			returnInSub = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
		}

	}
}
