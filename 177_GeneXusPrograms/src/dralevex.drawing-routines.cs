/*
 * Recomputes the paging state of a data grid page and writes the page's nested HTML layout tables.
 * S122 turns a record count and a page size into a page total. It then rebuilds the page-number
 * combo as a window around the current page and sets the style class and enabled flag of the
 * first, previous, next and last buttons, publishing each value to the client. The wb_table
 * methods come in open/close pairs: an opener writes a table's start and calls the opener of the
 * table nested inside it, and a closer writes the end tags and calls the closer of the enclosing
 * table, so the markup nests correctly. Most of them pass their wbgen flag along, so the same
 * chain of calls runs even when nothing is written. The paging buttons are rendered from the
 * fields S122 last stored, so the bar shows whatever state that routine left behind.
 */
using System ;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class dralevex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the paging bar from AV53NumRegistros (record count), AV21Mostrando2 (rows per
      /// page) and AV22PagAtual (current page). Every change to AV23TotalPaginas is followed by
      /// AssignAttri plus a fresh gxhash_vTOTALPAGINAS hidden field, so the signed token always
      /// matches the latest total, formatted with the four-digit "ZZZ9" picture.
      /// </summary>
      protected void S122( )
      {
         // Reset at entry so a flag left over from an earlier subroutine call cannot carry into
         // this one.
         returnInSub = false;
         GXt_char2 = AV52auxHTML;
         // The message text comes back through the out parameter into the temporary and is then
         // copied into AV52auxHTML.
         new pnuc038(context ).execute( "", out  GXt_char2) ;
         AV52auxHTML = GXt_char2;
         // Only a message that is non-blank after trimming trailing spaces replaces the label
         // caption; a blank result leaves the previous caption in place.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52auxHTML)) )
         {
            lblTxbmensagem_Caption = AV52auxHTML;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The combo is emptied before being refilled below, so page numbers from an earlier call
         // do not pile up.
         cmbavPagatual.removeAllItems();
         // With no records there are no pages. The total is shown as the text "0" and the page
         // count as 0, which leads to the disabled single-item combo further down.
         if ( AV53NumRegistros == 0 )
         {
            AV56TotalRegistros = "0";
            AssignAttri("", false, "AV56TotalRegistros", AV56TotalRegistros);
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            // The total is first zeroed and published, so if the page size turns out to be zero
            // the client still receives 0 rather than a stale total.
            AV54resto = 0;
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            // This check prevents a division by zero when the page size is 0; that case falls to
            // the else branch and keeps zero pages.
            if ( AV21Mostrando2 != 0 )
            {
               // The page count is rounded up in two steps: truncated division here, then plus one
               // if there is a remainder. Example: 23 records at 10 per page gives Trunc(2.3) = 2,
               // remainder 3, so 3 pages; 20 records gives 2 with remainder 0, so 2 pages.
               AV23TotalPaginas = (short)(NumberUtil.Trunc( AV53NumRegistros/ (decimal)(AV21Mostrando2), 0));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
               // The remainder decides whether a last, partially filled page exists.
               AV54resto = (short)(AV53NumRegistros%AV21Mostrando2);
               if ( AV54resto > 0 )
               {
                  AV23TotalPaginas = (short)(AV23TotalPaginas+1);
                  AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
               }
            }
            else
            {
               AV23TotalPaginas = 0;
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            }
         }
         // Three cases follow: no pages, exactly one page, or several. Only the several-pages case
         // enables the combo and lists more than one number.
         if ( AV23TotalPaginas == 0 )
         {
            // The combo is disabled with the single entry "0" and the current page forced to 0, so
            // the selector cannot point at a page that does not exist.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            AV22PagAtual = 0;
            AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         }
         else if ( AV23TotalPaginas == 1 )
         {
            // With a single page, selection is pointless, so the combo holds only "1", is
            // disabled, and the current page is pinned to 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV22PagAtual = 1;
            AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
            AV23TotalPaginas = 1;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            // The combo is enabled and filled with at most eleven page numbers, from current-5 to
            // current+5, keeping only those between 1 and the total. Example: page 3 of 10 runs i
            // from -2 to 8 and adds 1..8; page 9 of 10 adds 4..10.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The current page is kept in AV88Auxpagatual across the loop and written back
            // afterwards, then pushed to the client.
            AV88Auxpagatual = AV22PagAtual;
            AV55i = (short)(AV22PagAtual-5);
            while ( AV55i <= AV22PagAtual + 5 )
            {
               if ( ( AV55i > 0 ) && ( AV55i <= AV23TotalPaginas ) )
               {
                  // Each page number is trimmed text used as both the item value and its label,
                  // the same form the combo's current value takes when rendered.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV55i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV55i), 4, 0)), 0);
               }
               AV55i = (short)(AV55i+1);
            }
            AV22PagAtual = AV88Auxpagatual;
            AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         }
         // The button states depend on where the current page sits. On page 1, "first" and
         // "previous" are inactive; "next" and "last" are active only when more pages exist. On
         // the last page the pattern is reversed, and on any middle page all four are active.
         if ( AV22PagAtual == 1 )
         {
            // The class string switches between "paginacao_ativa" and "paginacao_inativa" together
            // with the enabled flag, so the look and the behaviour of each button change as a
            // pair.
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV23TotalPaginas > 1 )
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
            // This branch is reached for any page other than 1. Matching the total means there is
            // nothing further, so only backward navigation stays enabled.
            if ( AV22PagAtual == AV23TotalPaginas )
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
      }

      /// <summary>
      /// Opens the outer page table: a 100%-wide table whose first row holds the "Facturación
      /// Intercambio" heading. The cell opened at the end is filled by wb_table2_10_IJ2, and the
      /// chain continues inward from there.
      /// </summary>
      protected void wb_table1_3_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The width comes out as " width: 100%;", with the number formatted by LTrimStr to
            // strip leading spaces.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Facturación  Intercambio", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_DRALEVEX.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:100%")+"\">") ;
            wb_table2_10_IJ2( true) ;
         }
         else
         {
            // Even when nothing is written, the nested opener is still called with false so the
            // chain of calls is the same in both modes.
            wb_table2_10_IJ2( false) ;
         }
      }

      /// <summary>
      /// Closes the nested search table, then writes the action row and starts grid 66. The grid is
      /// closed and the paging tables are opened only when wbEnd is 66; in that case
      /// wb_table3_78_IJ2 is called with true whatever wbgen is.
      /// </summary>
      protected void wb_table2_10_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+GXUtil.CSSPrettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // The "Buscar" button fires the event string 'PRIMEIRO', the same one the "Primero"
            // paging button fires, so a search starts from the first page.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow btn-md mt10 floatRight";
            StyleString = "";
            // The export button fires 'EXPORTAREXCEL'. Both buttons are bound through
            // gx.evt.setGridEvt with 66, the grid's number.
            GxWebStd.gx_button_ctrl( context, bttBtnexportarexcel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Exportar a Excel", bttBtnexportarexcel_Jsonclick, 5, "Exportar a Excel", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXPORTAREXCEL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+GXUtil.CSSPrettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "vertical-align:top;width:100%")+"\">") ;
            // The wrapped mode is set before StartGridControl66 so the grid starts in the correct
            // layout.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl66( ) ;
         }
         if ( wbEnd == 66 )
         {
            wbEnd = 0;
            // nGXsfl_66_idx points one past the last row written, so the row count is one less:
            // after 10 rows the index is 11 and nRC_GXsfl_66 becomes 10.
            nRC_GXsfl_66 = (int)(nGXsfl_66_idx-1);
            // A wrapped grid was written inline, so only its table and div need closing; otherwise
            // an empty container div is written and the grid travels as data for the client to
            // draw.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // A full page request gets the grid's JavaScript source as a hidden field. Ajax and
               // SPA requests skip it and rely on the ajax_rsp_assign_grid response above.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // Grid values always reach the client as GrddadosContainerDataV: through
               // gx_hidden_field on Ajax/SPA requests, or as a literal hidden input on a full
               // page.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name="+"GrddadosContainerDataV"+" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_78_IJ2( true) ;
         }
         else
         {
            wb_table3_78_IJ2( false) ;
         }
      }

      /// <summary>
      /// Writes the download label, whose caption and visibility are taken from fields at render
      /// time, then closes the paging table and hands off to the outer table's closer.
      /// </summary>
      protected void wb_table3_78_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtiframedownload_Visible, 1, 0, (short)(1), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_IJ2e( true) ;
         }
         else
         {
            wb_table1_3_IJ2e( false) ;
         }
      }

      /// <summary>
      /// Opens a 100%-wide table with a single cell and starts the "paginacao" section div inside
      /// it. That div and the table are closed later by wb_table4_82_IJ2e and this pair's own
      /// closer.
      /// </summary>
      protected void wb_table3_78_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_82_IJ2( true) ;
         }
         else
         {
            wb_table4_82_IJ2( false) ;
         }
      }

      /// <summary>
      /// Closes the "paginacao" div and its table, then passes control outward to
      /// wb_table3_78_IJ2e, reversing the opening order.
      /// </summary>
      protected void wb_table4_82_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_78_IJ2e( true) ;
         }
         else
         {
            wb_table3_78_IJ2e( false) ;
         }
      }

      /// <summary>
      /// Opens a table aligned to "start" and begins the "total_pag" section div in its first cell,
      /// where the next nested table is rendered.
      /// </summary>
      protected void wb_table4_82_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_86_IJ2( true) ;
         }
         else
         {
            wb_table5_86_IJ2( false) ;
         }
      }

      /// <summary>
      /// Closes the "total_pag" div, then opens a second cell holding the "lista_pag" div, into
      /// which wb_table6_107_IJ2 writes the navigation buttons.
      /// </summary>
      protected void wb_table5_86_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_107_IJ2( true) ;
         }
         else
         {
            wb_table6_107_IJ2( false) ;
         }
      }

      /// <summary>
      /// Closes the "lista_pag" div together with its row and table, then continues outward to
      /// wb_table4_82_IJ2e.
      /// </summary>
      protected void wb_table6_107_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_82_IJ2e( true) ;
         }
         else
         {
            wb_table4_82_IJ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the "Primero" and "Atrás" buttons. Their class and enabled state come from the
      /// fields S122 set, so they reflect the current page.
      /// </summary>
      protected void wb_table6_107_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Clicking fires the 'PRIMEIRO' event; the enabled flag passed in decides whether the
            // button accepts the click.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_113_IJ2( true) ;
         }
         else
         {
            wb_table7_113_IJ2( false) ;
         }
      }

      /// <summary>
      /// Writes the "Siguiente" and "Última" buttons after the page selector cell, using the
      /// classes and enabled flags S122 stored, then closes this table.
      /// </summary>
      protected void wb_table7_113_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 128,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            // The "Siguiente" and "Última" buttons fire 'PROXIMO' and 'ULTIMO'; each one's enabled
            // flag comes from S122.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 129,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_107_IJ2e( true) ;
         }
         else
         {
            wb_table6_107_IJ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the "Página &lt;combo&gt; de &lt;total&gt;" row, with fixed 5px spacer cells
      /// between the items.
      /// </summary>
      protected void wb_table7_113_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The onfocus handler includes the current grid row index, sGXsfl_66_idx, in its
            // arguments.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'"+sGXsfl_66_idx+"',0)\"";
            // The combo is rendered with the current page as trimmed text, so the value matches
            // one of the items S122 added. Changing it fires the 'EVPAGATUAL.CLICK' event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,120);\"", "", true, (short)(1), "HLP_DRALEVEX.htm");
            // The current value and the item list are pushed after rendering, so the client-side
            // control gets the same items and selection the server built.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'"+sGXsfl_66_idx+"',0)\"";
            // The total-pages box shows AV23TotalPaginas with the "ZZZ9" picture whether or not it
            // is enabled, and its change and blur handlers check that the input is an integer.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'."+"');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'."+"');"+";gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "end", false, "", "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_113_IJ2e( true) ;
         }
         else
         {
            wb_table7_113_IJ2e( false) ;
         }
      }
   }
}
