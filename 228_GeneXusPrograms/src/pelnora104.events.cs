/*
 * Handles refresh, paging and row-load events for the grid subGrdcferecebidos on a web page.
 * E22BO2 runs once per request because gx_refresh_fired guards it. It runs S112, sets the page
 * size from AV49Mostrando2, rebuilds the cmbavPagatual page combo, and then enables or disables
 * the four paging buttons and sets the export captions. The click handlers move the grid through
 * its subgrdcferecebidos_* paging calls and mostly end with an Ajax refresh and a push of the
 * combo value. E23BO2 prepares one grid row: it picks its date, sets its colours and sends it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	/// <summary>
	/// Class pelnora104
	/// </summary>
	public partial class pelnora104 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void E22BO2( )
		{
			// The flag makes any later call in the same request do nothing, so the combo is not
			// rebuilt and the buttons are not reset twice.
			if ( gx_refresh_fired )
			{
			}
			else
			{
				gx_refresh_fired = true;
				returnInSub = false;
				S112 ();
				// If S112 sets returnInSub, the handler stops here and none of the paging state
				// below is updated.
				if (returnInSub) return;
				// The page size is written both to the grid and to a hidden form field, so the
				// client-side grid sees the same row count.
				subGrdcferecebidos_Rows = (int)(AV49Mostrando2);
				GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Rows), 6, 0, ".", "")));
				// The combo is emptied first because every refresh adds a new set of items, and
				// they would pile up otherwise.
				cmbavPagatual.removeAllItems();
				AV77TotalPaginas = (short)(subGrdcferecebidos_fnc_Pagecount( ));
				AssignAttri("", false, "AV77TotalPaginas", StringUtil.LTrimStr( (decimal)(AV77TotalPaginas), 4, 0));
				// With 0 or 1 pages the combo is disabled and holds the single item "0" or "1",
				// and AV55PagAtual is set to match.
				if ( AV77TotalPaginas == 0 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("0", "0", 0);
					AV55PagAtual = 0;
					AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
				}
				else if ( AV77TotalPaginas == 1 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("1", "1", 0);
					AV55PagAtual = 1;
					AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
				}
				else
				{
					cmbavPagatual.Enabled = 1;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					// The combo lists a window of pages around the current one, from current-5 to
					// current+5. For example, current 10 with 12 pages gives a start of 5 and
					// items 5 to 12. Current 3 gives -2, which is lifted to 1, so the items run
					// from 1 to 8.
					AV37i = (long)(subGrdcferecebidos_fnc_Currentpage( )-5);
					if ( AV37i < 0 )
					{
						// A start of exactly 0, when the current page is 5, is not lifted; the
						// loop check below skips it instead.
						AV37i = 1;
					}
					while ( AV37i <= subGrdcferecebidos_fnc_Currentpage( )+5 )
					{
						// Pages outside 1..AV77TotalPaginas are passed over, so the window is cut
						// at both ends.
						if ( ( AV37i > 0 ) && ( AV37i <= AV77TotalPaginas ) )
						{
							cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV37i), 10, 0)), 0);
						}
						AV37i = (long)(AV37i+1);
					}
					AV55PagAtual = (short)(subGrdcferecebidos_fnc_Currentpage( ));
					AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
				}
				// The record count is kept as a trimmed string because it is reused below in the
				// export button captions.
				AV79TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrdcferecebidos_fnc_Recordcount( )), 10, 0));
				AssignAttri("", false, "AV79TotalRegistros", AV79TotalRegistros);
				// On page 1 the first/previous buttons are always inactive. Next/last become
				// active only if there is more than one page.
				if ( subGrdcferecebidos_fnc_Currentpage( ) == 1 )
				{
					bttBtn_primeiro_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 0;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 0;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					if ( subGrdcferecebidos_fnc_Pagecount( ) > 1 )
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
					// On the last page, which is not page 1, first/previous are active and
					// next/last inactive. Any middle page activates all four buttons.
					if ( subGrdcferecebidos_fnc_Currentpage( ) == subGrdcferecebidos_fnc_Pagecount( ) )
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
				bttBtnexportar_Caption = "Exportar Todos (" + StringUtil.Trim( AV79TotalRegistros) + ")";
				AssignProp("", false, bttBtnexportar_Internalname, "Caption", bttBtnexportar_Caption, true);
				bttBtnexportar2_Caption = "Exportar Todos (" + StringUtil.Trim( AV79TotalRegistros) + ")";
				AssignProp("", false, bttBtnexportar2_Internalname, "Caption", bttBtnexportar2_Caption, true);
				// The selected value is set after the items are rebuilt, and the "Values" property
				// sends the whole item list to the client.
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			}
		}

		protected void E12BO2( )
		{
			returnInSub = false;
			// Going back to page 1 and then applying AV49Mostrando2 as the row count lets a change
			// of page size restart paging from the first page.
			subgrdcferecebidos_firstpage( ) ;
			subGrdcferecebidos_Rows = (int)(AV49Mostrando2);
			GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Rows), 6, 0, ".", "")));
			// The row count and hidden field are written before the Ajax refresh is requested.
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E13BO2( )
		{
			/* Pagatual_Click Routine */
			returnInSub = false;
			// Jumps straight to the page picked in the combo. Unlike the button handlers, it
			// requests no Ajax refresh and does not push the combo value.
			subgrdcferecebidos_gotopage( AV55PagAtual) ;
		}

		protected void E14BO2( )
		{
			/* Btn_anterior_Click Routine */
			returnInSub = false;
			// The previous, first, next and last handlers share one pattern: move the grid,
			// request an Ajax refresh, then send AV55PagAtual back as the combo value.
			subgrdcferecebidos_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E15BO2( )
		{
			/* Btn_primeiro_Click Routine */
			returnInSub = false;
			subgrdcferecebidos_firstpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E16BO2( )
		{
			/* Btn_proximo_Click Routine */
			returnInSub = false;
			subgrdcferecebidos_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E17BO2( )
		{
			/* Btn_ultimo_Click Routine */
			returnInSub = false;
			subgrdcferecebidos_lastpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected void E20BO2( )
		{
			/* Btnexportar_Click Routine */
			returnInSub = false;
			// The export click only runs S112. The return check mirrors the one in E22BO2.
			S112 ();
			if (returnInSub) return;
		}

		private void E23BO2( )
		{
			// Runs once per loaded record. Each row starts with its selection checkbox unchecked
			// and enabled.
			returnInSub = false;
			AV40isCFESelecionado = false;
			chkavIscfeselecionado.Enabled = 1;
			// AV88FilDatEmiAss picks which date the row shows. Value 1 uses A289EntFchEmis as is.
			// Values 2 and 3 take A288EntFchHorFirma or A1355EntDtaHraImportacao with the time
			// reset. Any other value leaves AV91Fecha as it was for the previous row.
			if ( AV88FilDatEmiAss == 1 )
			{
				AV91Fecha = A289EntFchEmis;
			}
			else if ( AV88FilDatEmiAss == 2 )
			{
				AV91Fecha = DateTimeUtil.ResetTime( A288EntFchHorFirma ) ;
			}
			else if ( AV88FilDatEmiAss == 3 )
			{
				AV91Fecha = DateTimeUtil.ResetTime( A1355EntDtaHraImportacao ) ;
			}
			// RGB(245, 245, 245) is a light grey, applied as the background of every visible
			// column of the row.
			AV24Cor = GXUtil.RGB( 245, 245, 245);
			chkavIscfeselecionado.BackColor = (int)(AV24Cor);
			cmbEntTipo.BackColor = (int)(AV24Cor);
			edtEntSerie_Backcolor = (int)(AV24Cor);
			edtEntNumero_Backcolor = (int)(AV24Cor);
			edtEntRutEmi_Backcolor = (int)(AV24Cor);
			edtavFecha_Backcolor = (int)(AV24Cor);
			// The date cell is read-only in the grid.
			edtavFecha_Enabled = 0;
			edtEntEmiRazSocial_Backcolor = (int)(AV24Cor);
			// wbStart is changed only when it is not -1.
			if ( ( wbStart != -1 ) )
			{
				wbStart = 98;
			}
			// The row is sent first and then its security row; after that the record counter moves
			// on, so the next row gets the next index.
			sendrow_982( ) ;
			sendsecurityrow_982( ) ;
			GRDCFERECEBIDOS_nCurrentRecord = (long)(GRDCFERECEBIDOS_nCurrentRecord+1);
		}

	}
}
