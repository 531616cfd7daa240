/*
 * Computes the page count and page selector for a results grid, and writes the HTML tables around
 * that grid. S152 turns the record count AV10Cont and the page size AV36Mostrando2 into
 * AV50TotalPaginas, fills the page combo around AV37PagAtual, and sets the class and enabled flags
 * of the first, previous, next and last buttons. The wb_table methods render nested tables as a
 * chain: each start method opens its markup and calls the next nested start, and each method
 * ending in e closes its markup and moves on to the end of the enclosing table or the start of a
 * sibling. The button and combo state S152 sets is read during rendering, so S152 has to run
 * before the pagination tables are written for the HTML to show the current page. When wbgen is
 * false every method writes nothing but still walks the same chain.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class brateren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Derives the paging state from AV10Cont and AV36Mostrando2 and pushes each changed value to
      /// the client with AssignAttri or AssignProp. It reads AV37PagAtual as the page to centre on,
      /// so the caller sets that first; when there is more than one page, a value of 0 is treated
      /// as page 1.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // No records: both totals are forced to zero and the division below is skipped.
         if ( ( AV10Cont == 0 ) )
         {
            AV51TotalRegistors = "0";
            AssignAttri("", false, "AV51TotalRegistors", AV51TotalRegistors);
            AV50TotalPaginas = 0;
            AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
            // Each time AV50TotalPaginas changes, a signed token of its formatted value is written
            // to the hidden field gxhash_vTOTALPAGINAS, keeping that field in step with the last
            // value sent.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // The page count starts at 0 and stays 0 when the page size is 0, because the division
            // below runs only with a non-zero divisor.
            AV44resto = 0;
            AV50TotalPaginas = 0;
            AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            if ( ( AV36Mostrando2 != 0 ) )
            {
               // Whole pages come first, then one more page for any remainder. With 45 records and
               // 10 per page, Trunc(4.5) gives 4, the remainder 5 is positive, and the total
               // becomes 5. With 40 records the remainder is 0 and the total stays 4.
               AV50TotalPaginas = (long)(NumberUtil.Trunc( AV10Cont/ (decimal)(AV36Mostrando2), 0));
               AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
               AV44resto = (decimal)(AV10Cont%AV36Mostrando2);
               if ( ( AV44resto > Convert.ToDecimal( 0 )) )
               {
                  AV50TotalPaginas = (long)(AV50TotalPaginas+1);
                  AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
               }
            }
         }
         // The record total text is set from AV10Cont on every path, replacing the "0" set above;
         // Str pads the number to 10 characters and Trim removes the padding.
         AV51TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Cont), 10, 0));
         AssignAttri("", false, "AV51TotalRegistors", AV51TotalRegistors);
         // The combo and the current page depend on the page count. No pages gives a disabled
         // combo holding only 0. One page gives a disabled combo holding only 1. More pages give
         // an enabled combo with a window of page numbers.
         if ( AV50TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV37PagAtual = 0;
            AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
         }
         else if ( AV50TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV37PagAtual = 1;
            AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
            // The page count and its token are sent again even though the value is already 1, so
            // value and token match on this branch too.
            AV50TotalPaginas = 1;
            AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // With several pages, a current page of 0 is moved to page 1 before the window is
            // built.
            if ( 0 == AV37PagAtual )
            {
               AV37PagAtual = 1;
               AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Offers up to eleven page numbers, from five below to five above the current page,
            // and drops any number outside 1 to AV50TotalPaginas. Example: page 3 of 20 walks i
            // from -2 to 8 and adds 1 through 8; page 18 of 20 adds 13 through 20.
            AV20i = (long)(AV37PagAtual-5);
            while ( AV20i <= AV37PagAtual + 5 )
            {
               if ( ( AV20i > 0 ) && ( AV20i <= AV50TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 18, 0)), 0);
               }
               AV20i = (long)(AV20i+1);
            }
         }
         // On page 1, first and previous are inactive; next and last are active only if a later
         // page exists.
         if ( AV37PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            // With a single page there is nowhere to move, so all four navigation buttons end up
            // inactive.
            if ( AV50TotalPaginas > 1 )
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
            // On the last page the buttons mirror page 1: first and previous are active, next and
            // last inactive. With no records, AV37PagAtual and AV50TotalPaginas are both 0, so
            // that case also takes this branch.
            if ( AV37PagAtual == AV50TotalPaginas )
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
               // Any middle page enables all four buttons.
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
      /// Opens the outermost table, full width and centred. Its first cell holds the title label
      /// inside a div with class chamada_pag, followed by the nested content started by
      /// wb_table2_8_J32. The closing tags for this table are written in wb_table3_68_J32e, at the
      /// end of the chain.
      /// </summary>
      protected void wb_table1_3_J32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Round(100) formatted without decimals gives the style text " width: 100%;"; the same
            // width is built the same way for the pagination tables below.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( (decimal)(100), 18, MidpointRounding.ToEven), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom;height:24px")+"\"") ;
            context.WriteHtmlText( ">") ;
            /*  Section start id="Section4"  */
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            // The title text comes from lblTxttitulo_Caption, so it can be set before rendering.
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            /*  Section end  */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /*  Table table2 start */
            wb_table2_8_J32( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the call still walks into the nested
            // tables.
            wb_table2_8_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the search and resend buttons, then grid 53. Once the grid has finished, it moves
      /// on to the pagination table in wb_table3_68_J32.
      /// </summary>
      protected void wb_table2_8_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 mb10 mr20 floatLeft";
            StyleString = "";
            // Buscar raises the same E'PRIMEIRO' event string as the Primero button, and
            // setGridEvt ties the click to grid 53.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            // Reenviar Seleccionados raises E'REENVIARSELECCIONADOS', also tied to grid 53.
            GxWebStd.gx_button_ctrl( context, bttBtnreenviarselecionados_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Reenviar Seleccionados", bttBtnreenviarselecionados_Jsonclick, 5, "Reenviar Seleccionados", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'REENVIARSELECCIONADOS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl53( ) ;
         }
         // wbEnd equal to 53 marks that grid 53 has finished rendering. It is reset to 0 so the
         // closing work below runs once.
         if ( wbEnd == 53 )
         {
            wbEnd = 0;
            // The rendered row count is the grid index minus one; for example, an index of 11
            // records 10 rows.
            nRC_GXsfl_53 = nGXsfl_53_idx-1;
            // A wrapped grid was written inline, so only its table and div need closing. Otherwise
            // an empty container div is written and the grid content is sent as data.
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
               // The grid's full JavaScript source is written as a hidden field only on a normal
               // page load, not on Ajax or SPA requests.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // Grid values go through the hidden-field helper on Ajax and SPA requests, and as a
               // literal hidden input in the page HTML on a normal load.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The pagination table is written after the grid only when the grid end was reached;
            // otherwise the non-writing walk continues.
            wb_table3_68_J32( true) ;
         }
         else
         {
            wb_table3_68_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell of the outermost table that held the grid and pagination, adds an empty
      /// cell, closes that table's row, body and table, and then passes on to wb_table1_3_J32e.
      /// </summary>
      protected void wb_table3_68_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_J32e( true) ;
         }
         else
         {
            wb_table1_3_J32e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the full-width pagination table with class tabborderspacing and, inside its cell,
      /// the Section3 div with class paginacao. Both are closed in wb_table4_72_J32e.
      /// </summary>
      protected void wb_table3_68_J32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( (decimal)(100), 18, MidpointRounding.ToEven), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Section start id="Section3"  */
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            /*  Table table4 start */
            wb_table4_72_J32( true) ;
         }
         else
         {
            wb_table4_72_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the Section3 div and the table opened in wb_table3_68_J32, then continues to
      /// wb_table3_68_J32e.
      /// </summary>
      protected void wb_table4_72_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Section end  */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_68_J32e( true) ;
         }
         else
         {
            wb_table3_68_J32e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens a full-width inner table whose first cell holds the Section2 div with class
      /// total_pag; the contents of that div come from wb_table5_76_J32.
      /// </summary>
      protected void wb_table4_72_J32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( (decimal)(100), 18, MidpointRounding.ToEven), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Section start id="Section2"  */
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_76_J32( true) ;
         }
         else
         {
            wb_table5_76_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Ends the total_pag cell and opens a second cell holding the Section1 div with class
      /// lista_pag, which contains the navigation controls written by wb_table6_93_J32.
      /// </summary>
      protected void wb_table5_76_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Section end  */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Section start id="Section1"  */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_93_J32( true) ;
         }
         else
         {
            wb_table6_93_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the lista_pag div and the table opened in wb_table4_72_J32, then continues to
      /// wb_table4_72_J32e.
      /// </summary>
      protected void wb_table6_93_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Section end  */
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_72_J32e( true) ;
         }
         else
         {
            wb_table4_72_J32e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the navigation table. The first cell holds Primero and Atrás, and the second holds
      /// the page selector table from wb_table7_99_J32. The third cell and the closing tags come
      /// from wb_table7_99_J32e.
      /// </summary>
      protected void wb_table6_93_J32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            // The class and enabled flag come from fields that S152 sets, so those values must be
            // current before this runs.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 97,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            // Atrás raises E'ANTERIOR' for grid 53, again using the class and enabled values from
            // S152.
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Table table3 start  */
            wb_table7_99_J32( true) ;
         }
         else
         {
            wb_table7_99_J32( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the third navigation cell with Siguiente, which raises E'PROXIMO', and Última,
      /// which raises E'ULTIMO'. Both use S152's class and enabled fields. It then closes the
      /// navigation table and continues to wb_table6_93_J32e.
      /// </summary>
      protected void wb_table7_99_J32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // These buttons are inactive on the last page and when there is at most one page,
            // following the branches in S152.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_93_J32e( true) ;
         }
         else
         {
            wb_table6_93_J32e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes a one-row table that reads: Página, the page combo, de, then the page count, with
      /// 5px spacer cells between the items. The table is opened and closed here before
      /// wb_table7_99_J32e runs.
      /// </summary>
      protected void wb_table7_99_J32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Página", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_53_idx+"',0)\"";
            // The combo is rendered with AV37PagAtual selected and with the items S152 added; a
            // change raises EVPAGATUAL.CLICK. Its enabled flag is the one S152 sets, which is off
            // when there are fewer than two pages.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,106);\"", "", true, 1, "HLP_BRATEREN.htm");
            // After rendering, the selected value is stored on the control and its item list is
            // passed to AssignProp as JavaScript source under Values.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'',false,'"+sGXsfl_53_idx+"',0)\"";
            // Shows AV50TotalPaginas as a numeric field of up to 18 digits, formatted without
            // separators or leading zeros; whether it can be edited depends on
            // edtavTotalpaginas_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9") : context.localUtil.Format( AV50TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,111);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_99_J32e( true) ;
         }
         else
         {
            wb_table7_99_J32e( false) ;
         }
         return  ;
      }
   }
}
