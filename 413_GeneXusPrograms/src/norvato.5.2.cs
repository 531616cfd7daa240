/*
 * Two members of a partial web page class: one rebuilds the page-number combo and the pagination
 * buttons from the current and total page counts, and the other writes the opening HTML of the
 * page's outer layout table. S142 first publishes the record total, then runs S172, then reads
 * AV105TotalPaginas and AV94PagAtual to fill the combo and to set the CSS class and enabled flag
 * of four navigation buttons. Each field change is followed by AssignAttri or AssignProp, so the
 * client receives the same value. wb_table1_3_ES2 writes markup only when wbgen is true, and it
 * always hands on to wb_table2_12_ES2.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Picks one of three combo layouts (zero pages, one page, several pages), then one of
		/// three button layouts (on page 1, on the last page, in between).
		/// </summary>
		protected void S142( )
		{
			// The combo is cleared first so that calling this again does not stack old page
			// options on top of new ones.
			cmbavPagatual.removeAllItems();
			AV121TotalCFE = AV134AuxTotalCFE;
			AssignAttri("", false, "AV121TotalCFE", StringUtil.LTrimStr( (decimal)(AV121TotalCFE), 18, 0));
			// The hidden field holds a signed token of the total formatted with the same grouping
			// mask that AV106TotalRegistors uses further down.
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
			S172 ();
			// When S172 sets returnInSub, the method stops here with the combo left empty and the
			// buttons unchanged.
			if (returnInSub) return;
			// With no pages, the combo is disabled and shows a single "0", and the current page is
			// forced to 0.
			if ( AV105TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV105TotalPaginas = 0;
				AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
				AV94PagAtual = 0;
				AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
			}
			else if ( AV105TotalPaginas == 1 )
			{
				// With one page, the combo is locked to "1" and the current page is forced to 1.
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV94PagAtual = 1;
				AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
				AV105TotalPaginas = 1;
				AssignAttri("", false, "AV105TotalPaginas", StringUtil.LTrimStr( (decimal)(AV105TotalPaginas), 18, 0));
			}
			else
			{
				// With several pages, the combo is enabled and offers at most 11 pages centred on
				// the current one.
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				AV123AuxPagAtual = AV94PagAtual;
				// The window runs from five pages before to five pages after the current one,
				// clipped to 1..total. For example, page 3 of 20 runs i from -2 to 8 and adds
				// 1..8, and page 18 of 20 runs 13..23 and adds 13..20.
				AV76i = AV94PagAtual-5;
				while ( AV76i <= AV94PagAtual+5 )
				{
					if ( ( AV76i > 0 ) && ( AV76i <= AV105TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV76i), 18, 0)), 0);
					}
					AV76i = (long)(AV76i+1);
				}
				// The saved current page is put back and then sent to the client again after the
				// combo is refilled.
				AV94PagAtual = AV123AuxPagAtual;
				AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
			}
			AV106TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
			AssignAttri("", false, "AV106TotalRegistors", AV106TotalRegistors);
			// On page 1, first and previous are always inactive, and next and last turn active
			// only when there is more than one page.
			if ( AV94PagAtual == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				if ( AV105TotalPaginas > 1 )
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
				// This branch also catches the zero-page case, because both values are 0 there, so
				// first and previous come out active and next and last inactive.
				if ( AV94PagAtual == AV105TotalPaginas )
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
					// For any page between the first and the last, all four buttons are active.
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
		}

		/// <summary>
		/// Writes the table start, a title row, an empty row, and then opens a third row's cell
		/// that wb_table2_12_ES2 fills.
		/// </summary>
		protected void wb_table1_3_ES2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// The table is styled to take 100% of the width.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				// The title label's caption comes from lblTxttitulo_Caption, so changing that
				// field changes the heading.
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 1, "HLP_NORVATO.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The second row is written with an empty cell spanning both columns.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The third row's cell is left open here, and the nested table is written into it.
				wb_table2_12_ES2( true) ;
			}
			else
			{
				// When wbgen is false, nothing is written, but the nested builder is still called
				// and passed false.
				wb_table2_12_ES2( false) ;
			}
		}
	}
}
