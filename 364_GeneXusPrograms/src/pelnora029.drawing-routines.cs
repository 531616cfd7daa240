/*
 * Counts system log entries under the current filters, turns that count into a page total and
 * page-selector state, and writes the HTML layout of the log page. S152 fills the log collection
 * from one of two count procedures, chosen by AV58isNuvem, and stores its size as text in
 * AV22TotalRegistors. S132 parses that text back, divides it by the page size AV6Mostrando2, and
 * sets the page combo, the current page and the enabled state and CSS class of the four navigation
 * buttons. The wb_table methods render nested tables as a chain: each opener writes its start tags
 * and calls the next inner opener, and each closer, named with a trailing e, writes the end tags
 * of the level around it and calls the next closer outward. A false wbgen flag travels down the
 * same chain without writing anything, and the navigation buttons are drawn from the class and
 * enabled fields that S132 last set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pelnora029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the log collection for the current filter variables and publishes its size. Both
      /// branches pass the same twelve filter arguments in the same order and differ only in the
      /// procedure called, so a new filter has to be added to both calls to keep them in step.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         AV53SDTLogSistema.Clear();
         // AV58isNuvem picks which count procedure answers the query; in both cases the result
         // lands in the same AV53SDTLogSistema collection.
         if ( AV58isNuvem )
         {
            new adp_tlog001count(context ).execute(  AV13VariaveisGlobais,  AV9FilLogErrCodigo,  AV8FilLogErrDescricao,  AV20FilIniLogDtaHora,  AV21FilFimLogDtaHora,  AV26FilLogTipoErro,  AV28FilLogTipoAlerta,  AV29FilLogTipoMensagem,  AV55FilLogNro,  AV56FilLogSerie,  AV57FilLogTipoDoc,  AV54FilLogOrigem, out  AV53SDTLogSistema) ;
         }
         else
         {
            new dp_buscalogsistemacount(context ).execute(  AV13VariaveisGlobais,  AV9FilLogErrCodigo,  AV8FilLogErrDescricao,  AV20FilIniLogDtaHora,  AV21FilFimLogDtaHora,  AV26FilLogTipoErro,  AV28FilLogTipoAlerta,  AV29FilLogTipoMensagem,  AV55FilLogNro,  AV56FilLogSerie,  AV57FilLogTipoDoc,  AV54FilLogOrigem, out  AV53SDTLogSistema) ;
         }
         // The total is the collection's element count, formatted as a number string nine
         // characters wide with no decimals. S132 later parses this same string to work out the
         // pages, so the count survives only in this text form.
         AV22TotalRegistors = StringUtil.Str( (decimal)(AV53SDTLogSistema.Count), 9, 0);
         // Pushes the new total to the client so that the total field beside the page size shows
         // it.
         AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
      }

      /// <summary>
      /// Derives the page count from the total text AV22TotalRegistors and the page size
      /// AV6Mostrando2. It then sets the page combo, the current page AV12PagAtual and the four
      /// navigation buttons to match, so the result depends on S152 having written the total first.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         // Parses the total back from its text form with '.' as the decimal separator, then rounds
         // it to a whole long.
         AV42count = (long)(Math.Round(NumberUtil.Val( AV22TotalRegistors, "."), 18, MidpointRounding.ToEven));
         // With no records, the page total is forced to 0 and the total text is normalised to "0".
         if ( AV42count == 0 )
         {
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
            AV22TotalRegistors = "0";
            AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
         }
         else
         {
            // The page count is the truncated quotient, plus one when a remainder is left. For
            // example, 25 records at 10 per page give trunc(2.5)=2 with remainder 5, so 3 pages;
            // 20 records give exactly 2.
            AV52resto = 0;
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
            // A page size of 0 skips the division and leaves the page total at 0, which the combo
            // and button blocks below then treat like an empty result.
            if ( 0 != AV6Mostrando2 )
            {
               // Trunc drops the fraction before rounding, so the rounding step never changes the
               // value it is given.
               AV23TotalPaginas = (long)(Math.Round(NumberUtil.Trunc( AV42count/ (decimal)(AV6Mostrando2), 0), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
               AV52resto = (int)((AV42count)%(AV6Mostrando2));
               if ( AV52resto > 0 )
               {
                  AV23TotalPaginas = (long)(AV23TotalPaginas+1);
                  AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
               }
            }
         }
         // The combo takes one of three states: no pages, a single page, or several pages.
         if ( AV23TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The disabled combo gets only a placeholder item "0".
            cmbavPagatual.addItem("0", "0", 0);
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
            // A current page of 0 marks the empty state. With a total of 0, the button block below
            // then reaches its branch that makes all four buttons inactive.
            AV12PagAtual = 0;
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
         else if ( AV23TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            // A single page pins the current page to 1. The button block then takes its page-1
            // branch and, because the total is 1, disables every button.
            AV12PagAtual = 1;
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            AV23TotalPaginas = 1;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 18, 0));
         }
         else
         {
            // With several pages, a current page of 0, as left behind by an empty result, is moved
            // to page 1 before the page list is built.
            if ( 0 == AV12PagAtual )
            {
               AV12PagAtual = 1;
               AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Lists a window of up to eleven pages centred on the current one, clipped to the
            // range 1 to total. For example, page 3 of 10 lists pages 1 to 8, and page 10 of 12
            // lists pages 5 to 12.
            AV24i = (short)(AV12PagAtual-5);
            while ( AV24i <= AV12PagAtual+5 )
            {
               if ( ( AV24i > 0 ) && ( AV24i <= AV23TotalPaginas ) )
               {
                  // The item value and its label are both the trimmed page number.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 9, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 4, 0)), 0);
               }
               AV24i = (short)(AV24i+1);
            }
         }
         // Button state follows the current page. This test comes first, so page 1 of a single
         // page disables all four buttons through the inner else.
         if ( AV12PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            // Next and last are active only when at least one page follows page 1.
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
         else if ( AV23TotalPaginas == 0 )
         {
            // Reached when there are no pages and the current page was set to 0 above; all four
            // buttons become inactive.
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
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
         else if ( AV12PagAtual == AV23TotalPaginas )
         {
            // On the last of several pages, only first and previous stay active.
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
            // A page in the middle of the range enables all four buttons.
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

      /// <summary>
      /// Opens the outer full-width table, writes the heading row, and starts the second row, whose
      /// cell is filled by wb_table2_10_582. With wbgen false it writes nothing but still calls
      /// onward, so the chain of closers is still reached.
      /// </summary>
      protected void wb_table1_3_582( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Builds the style string " width: 100%;" for the table.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Logs del sistema", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA029.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_582( true) ;
         }
         else
         {
            wb_table2_10_582( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the row that holds the inner table, then renders the search button row and starts
      /// grid 77 inside a full-width, top-aligned cell.
      /// </summary>
      protected void wb_table2_10_582e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow btn-md mt10";
            StyleString = "";
            // The search button raises the same 'PRIMEIRO' event as the Primero button drawn in
            // wb_table4_93_582, so both run one event handler.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl77( ) ;
         }
         // wbEnd equals 77 only once the grid has been fully written. Until then the pagination
         // tables are walked with false and produce no output, which keeps the pagination bar
         // below a finished grid.
         if ( wbEnd == 77 )
         {
            wbEnd = 0;
            // The row count is one less than the next free row index; for example, an index of 11
            // after ten rows gives 10.
            nRC_GXsfl_77 = (int)(nGXsfl_77_idx-1);
            // A wrapped grid only needs its table and div closed. Otherwise the grid is sent as an
            // empty container div plus its serialized data.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // The grid's full JavaScript definition goes into a hidden field only on a plain
               // page load.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // Row values are sent through a hidden field on Ajax or SPA requests, and as a raw
               // hidden input otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_89_582( true) ;
         }
         else
         {
            wb_table3_89_582( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid's cell and row and the outer table opened in wb_table1_3_582, then passes
      /// control to wb_table1_3_582e.
      /// </summary>
      protected void wb_table3_89_582e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_582e( true) ;
         }
         else
         {
            wb_table1_3_582e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens a full-width table whose single cell holds the div with class paginacao. Inside that
      /// div, wb_table4_93_582 draws the pagination bar.
      /// </summary>
      protected void wb_table3_89_582( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_93_582( true) ;
         }
         else
         {
            wb_table4_93_582( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Ends the paginacao div and closes the table opened in wb_table3_89_582, then continues
      /// outward to wb_table3_89_582e.
      /// </summary>
      protected void wb_table4_93_582e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_89_582e( true) ;
         }
         else
         {
            wb_table3_89_582e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the pagination table. The left cell reads "Mostrando [page size] de [total]
      /// registro(s)", and the right cell gets the first and previous buttons; the next and last
      /// buttons are added later in wb_table5_105_582e.
      /// </summary>
      protected void wb_table4_93_582( bool wbgen )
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
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_77_idx+"',0)\"";
            // The page-size combo shows AV6Mostrando2 and is wired to the VMOSTRANDO2.CLICK event.
            // Its value is formatted three digits wide.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,98);\"", "", true, (short)(1), "HLP_PELNORA029.htm");
            // The combo's current value and its item list are re-sent as properties, so the
            // selection shown on the client matches AV6Mostrando2.
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "&nbsp;de ") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_77_idx+"',0)\"";
            // Shows the total text written by S152; whether it can be edited comes from
            // edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV22TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV22TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,99);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA029.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 103,'',false,'',0)\"";
            // Each navigation button takes its class and enabled flag from the fields S132 sets,
            // so the bar reflects the last paging computation made before rendering.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            // Atrás raises the 'ANTERIOR' event. Like the other navigation buttons, its click
            // script passes grid 77 to gx.evt.setGridEvt.
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            wb_table5_105_582( true) ;
         }
         else
         {
            wb_table5_105_582( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Draws the Siguiente and Última buttons with the state from S132, which raise the 'PROXIMO'
      /// and 'ULTIMO' events. It then closes the lista_pag div and the table opened in
      /// wb_table4_93_582 and continues to wb_table4_93_582e.
      /// </summary>
      protected void wb_table5_105_582e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_93_582e( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the chain of closers still runs outward to
            // the outermost level.
            wb_table4_93_582e( false) ;
         }
         return  ;
      }

   }

}
