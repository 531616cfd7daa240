/*
 * Builds a paged "Gestión de Empresas" listing page: it loads records, works out the page count,
 * drives the pager controls, checks two facts about one company, and writes the page's HTML. S162
 * calls pnuc350 with the shared filter and current page, once to count and, if that count is
 * non-zero, again to fill the grid collection. S182 then turns the count and the page size in
 * AV23Mostrando2 into a page total, refills the page combo, and sets each navigation button's
 * class and Enabled flag. The wb_table routines write these fields into the markup, so S182 has to
 * run before rendering for the pager to show the right state. S202 and S192 each read rows for
 * AV87EmpCodigoGrid into flags that the page exposes through AssignAttri.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the records for the current page; a current page of 0 is treated as page 1. The
      /// total goes to AV138TotalRegistrosSDT and the page rows go to AV129SDTTNUC007. S182 reads
      /// that total, so this routine runs first.
      /// </summary>
      protected void S162( )
      {
         /* 'CARREGAR' Routine */
         returnInSub = false;
         if ( AV14PagAtual == 0 )
         {
            AV14PagAtual = 1;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         }
         // Starts from a fresh empty collection, so a zero count below leaves the grid empty
         // instead of keeping the previous page's rows.
         AV129SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "");
         GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5 = AV166aSDTTNUC007;
         // The call with the flag set to true is used here only for its count; its rows are not
         // bound to the grid. The filter is passed by ref, so pnuc350 may change
         // AV136SDTFiltrosGestionDeEmpresas for later calls.
         new GeneXus.Programs.pnuc350(context ).execute( ref  AV136SDTFiltrosGestionDeEmpresas,  AV14PagAtual,  true, out  GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5) ;
         AV166aSDTTNUC007 = GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5;
         AV138TotalRegistrosSDT = (long)(AV166aSDTTNUC007.Count);
         AssignAttri("", false, "AV138TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV138TotalRegistrosSDT), 10, 0));
         // With no records the second query is skipped and AV129SDTTNUC007 stays the empty
         // collection from above.
         if ( (0==AV138TotalRegistrosSDT) )
         {
            return  ;
         }
         GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5 = AV129SDTTNUC007;
         // The same filter and page with the flag set to false gives the rows that the grid shows.
         new GeneXus.Programs.pnuc350(context ).execute( ref  AV136SDTFiltrosGestionDeEmpresas,  AV14PagAtual,  false, out  GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5) ;
         AV129SDTTNUC007 = GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5;
      }

      /// <summary>
      /// Works out the page total from the record count and the page size, rebuilds the page combo,
      /// and sets the first, previous, next and last buttons to match the current page.
      /// </summary>
      protected void S182( )
      {
         /* 'CONTAR' Routine */
         returnInSub = false;
         if ( (0==AV138TotalRegistrosSDT) )
         {
            AV26TotalRegistors = ((!(Math.Abs(NumberUtil.Val( "0", "."))<0.00001m)) ? "0" : "0");
            AssignAttri("", false, "AV26TotalRegistors", AV26TotalRegistors);
            AV16TotalPaginas = 0;
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
            // The hidden field holds a signed token over the page total formatted with "ZZZ9" (up
            // to four digits). It is written again after every change below, so the last one
            // written matches the final value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            AV139resto = 0;
            AV16TotalPaginas = 0;
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
            // A page size of zero skips the division, so the page total stays 0 even when records
            // exist, and the combo then takes the no-pages branch.
            if ( ! (0==AV23Mostrando2) )
            {
               // Whole pages come from the truncated quotient. For 23 records at 10 per page:
               // 23/10 = 2.3, truncated to 2.
               AV16TotalPaginas = (short)(NumberUtil.Trunc( AV138TotalRegistrosSDT/ (decimal)(AV23Mostrando2), 0));
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
               // The remainder adds one page for a partial last page. For 23 records at 10 per
               // page the remainder is 3, so the total becomes 3. For 20 records it is 0, so the
               // total stays 2.
               AV139resto = (short)(AV138TotalRegistrosSDT%(decimal)(AV23Mostrando2));
               if ( AV139resto > 0 )
               {
                  AV16TotalPaginas = (short)(AV16TotalPaginas+1);
                  AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
               }
            }
         }
         AV26TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV138TotalRegistrosSDT), 10, 0));
         AssignAttri("", false, "AV26TotalRegistors", AV26TotalRegistors);
         // The combo is cleared each time, so items never build up across postbacks; each branch
         // below adds only the pages that now apply.
         cmbavPagatual.removeAllItems();
         if ( AV16TotalPaginas == 0 )
         {
            // With no pages the combo is locked to a single "0" item, and the current page is
            // forced to 0 to match it.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV14PagAtual = 0;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         }
         else if ( AV16TotalPaginas == 1 )
         {
            // With one page there is nothing to choose, so the combo is disabled and holds only
            // "1".
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV14PagAtual = 1;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         }
         else
         {
            // With several pages a current page of 0 is moved to 1 so the window below starts at a
            // real page.
            if ( AV14PagAtual == 0 )
            {
               AV14PagAtual = 1;
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Lists a window of up to eleven pages, five on each side of the current one, clipped
            // to the range 1 to total. On page 2 of 20 the loop runs from -3 to 7 and adds 1 to 7;
            // on page 19 of 20 it adds 14 to 20.
            AV27i = (short)(AV14PagAtual-5);
            while ( AV27i <= AV14PagAtual+5 )
            {
               if ( ( AV27i > 0 ) && ( AV27i <= AV16TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV27i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV27i), 4, 0)), 0);
               }
               AV27i = (short)(AV27i+1);
            }
         }
         // Each button's CSS class and Enabled flag change together: "paginacao_ativa" goes with 1
         // and "paginacao_inativa" with 0. The render routines read both fields.
         if ( AV14PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            // On page 1, next and last are enabled only when a second page exists. A single page
            // leaves all four buttons inactive.
            if ( AV16TotalPaginas > 1 )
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
            // Reached on the last page of several, and also when there are no pages: the current
            // page and the total are then both 0, so first and previous are enabled while next and
            // last are not.
            if ( AV14PagAtual == AV16TotalPaginas )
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
      /// Sets AV159isExisteSucAtiva from two cursor reads for the company in AV87EmpCodigoGrid. The
      /// first read takes that company's RUC; the second checks whether any row matches that RUC
      /// together with the company code.
      /// </summary>
      protected void S202( )
      {
         /* 'VERIFICASUCSATIVA' Routine */
         returnInSub = false;
         // Both outputs are reset first, so a company with no rows leaves a blank RUC and a false
         // flag instead of values from an earlier run.
         AV158auxRuc = "";
         AssignAttri("", false, "AV158auxRuc", AV158auxRuc);
         AV159isExisteSucAtiva = false;
         AssignAttri("", false, "AV159isExisteSucAtiva", AV159isExisteSucAtiva);
         /* Using cursor H000H6 */
         pr_default.execute(4, new Object[] {AV87EmpCodigoGrid});
         // Status 101 ends the cursor. The unconditional break keeps only the first row, so at
         // most one RUC is taken.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A2132EmpCasaPrincipal = H000H6_A2132EmpCasaPrincipal[0];
            A1EmpCodigo = H000H6_A1EmpCodigo[0];
            A156EmpRuc = H000H6_A156EmpRuc[0];
            AV158auxRuc = A156EmpRuc;
            AssignAttri("", false, "AV158auxRuc", AV158auxRuc);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each cursor is closed right after its first-row loop, so its slot in pr_default can be
         // run again on a later call.
         pr_default.close(4);
         // A blank RUC skips the second query and the flag stays false.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158auxRuc)) )
         {
            /* Using cursor H000H7 */
            pr_default.execute(5, new Object[] {AV158auxRuc, AV87EmpCodigoGrid});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1285EmpSucStatus = H000H7_A1285EmpSucStatus[0];
               A1EmpCodigo = H000H7_A1EmpCodigo[0];
               A156EmpRuc = H000H7_A156EmpRuc[0];
               // Any row returned by cursor 5 is enough to set the flag; the break stops after the
               // first one.
               AV159isExisteSucAtiva = true;
               AssignAttri("", false, "AV159isExisteSucAtiva", AV159isExisteSucAtiva);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Copies the company's cloud-migration field into AV156EmpMigradaNube, reading the first row
      /// for AV87EmpCodigoGrid only.
      /// </summary>
      protected void S192( )
      {
         /* 'VERIFMIGRADOSUITE' Routine */
         returnInSub = false;
         /* Using cursor H000H8 */
         pr_default.execute(6, new Object[] {AV87EmpCodigoGrid});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = H000H8_A1EmpCodigo[0];
            A1902EmpMigradaNube = H000H8_A1902EmpMigradaNube[0];
            n1902EmpMigradaNube = H000H8_n1902EmpMigradaNube[0];
            // The n-prefixed value flags a null column, so the result is true only for a stored
            // true value. A null or false value gives false.
            if ( A1902EmpMigradaNube && ! n1902EmpMigradaNube )
            {
               AV156EmpMigradaNube = true;
               AssignAttri("", false, "AV156EmpMigradaNube", AV156EmpMigradaNube);
            }
            else
            {
               AV156EmpMigradaNube = false;
               AssignAttri("", false, "AV156EmpMigradaNube", AV156EmpMigradaNube);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // If the cursor returns no row, AV156EmpMigradaNube is not assigned here and keeps its
         // earlier value.
         pr_default.close(6);
      }

      /// <summary>
      /// Only clears returnInSub; the event has no other effect.
      /// </summary>
      private void E290H2( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Opens the outer full-width table, writes the heading row with the "Gestión de Empresas"
      /// label, then opens the next row's cell and passes on to the nested table routine. When
      /// wbgen is false nothing is written, but the call chain still runs so every paired end
      /// routine is reached.
      /// </summary>
      protected void wb_table1_4_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable21_Internalname, tblTable21_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Gestión de Empresas", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"',false,'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA010.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div table end */
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_11_0H2( true) ;
         }
         else
         {
            wb_table2_11_0H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell that held the nested table, then opens a 245px-high row for the grid
      /// table. Each routine ending in "e" closes its own markup and then calls either the next
      /// sibling's start routine or its parent's end routine.
      /// </summary>
      protected void wb_table2_11_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:245px")+"\">") ;
            wb_table3_82_0H2( true) ;
         }
         else
         {
            wb_table3_82_0H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes an empty 19px spacer row, closes the outer table, then hands control to the outer
      /// table's end routine.
      /// </summary>
      protected void wb_table3_82_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
            /* Div Control */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_0H2e( true) ;
         }
         else
         {
            wb_table1_4_0H2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the table holding grid 85 and starts its container. The closing block below runs
      /// whenever wbEnd is 85, even when wbgen is false.
      /// </summary>
      protected void wb_table3_82_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl85( ) ;
         }
         // wbEnd reaching 85 means the grid's rows are done. It is reset to 0 so the closing
         // markup is written once.
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            // The row index stops one past the last written row, so subtracting 1 gives the row
            // count. For example, an index of 11 after ten rows gives 10.
            nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
            // A wrapped grid only needs its table and div closed. Otherwise an empty container div
            // is written and the grid is sent as data for the client to draw.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               /* End of table */
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // The full JavaScript definition of the grid goes out only on a full page load.
               // Ajax and SPA requests get only the row values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  // On a full load the values hidden field is written as a raw input, with the
                  // values in single quotes; on Ajax or SPA requests it goes through
                  // gx_hidden_field instead.
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table4_110_0H2( true) ;
         }
         else
         {
            wb_table4_110_0H2( false) ;
         }
         return  ;
      }

      protected void wb_table4_110_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_82_0H2e( true) ;
         }
         else
         {
            wb_table3_82_0H2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the full-width pager table and its "paginacao" div, which hold the record total and
      /// the navigation buttons.
      /// </summary>
      protected void wb_table4_110_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_114_0H2( true) ;
         }
         else
         {
            wb_table5_114_0H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the "paginacao" div, its cell and the pager table, in reverse order of opening,
      /// before returning to the grid table's end routine.
      /// </summary>
      protected void wb_table5_114_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_110_0H2e( true) ;
         }
         else
         {
            wb_table4_110_0H2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the inner pager row; its first cell holds the "total_pag" div filled by the nested
      /// table routine.
      /// </summary>
      protected void wb_table5_114_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_118_0H2( true) ;
         }
         else
         {
            wb_table6_118_0H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the "total_pag" cell and opens a second cell with the "lista_pag" div for the
      /// navigation controls.
      /// </summary>
      protected void wb_table6_118_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_139_0H2( true) ;
         }
         else
         {
            wb_table7_139_0H2( false) ;
         }
         return  ;
      }

      protected void wb_table7_139_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_114_0H2e( true) ;
         }
         else
         {
            wb_table5_114_0H2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Primero and Atrás buttons. Their class and Enabled values come from the fields
      /// S182 last set, so a disabled button is rendered disabled. Each button's click is tied to
      /// grid 85 and raises its own quoted event name.
      /// </summary>
      protected void wb_table7_139_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "&nbsp;") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 142,'',false,'',0)"+"\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 143,'',false,'',0)"+"\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table8_145_0H2( true) ;
         }
         else
         {
            wb_table8_145_0H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Siguiente and Última buttons after the nested control cell, closes the
      /// navigation table, and returns up the chain through the end routines.
      /// </summary>
      protected void wb_table8_145_0H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 160,'',false,'',0)"+"\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 161,'',false,'',0)"+"\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_139_0H2e( true) ;
         }
         else
         {
            wb_table7_139_0H2e( false) ;
         }
         return  ;
      }

   }

}
