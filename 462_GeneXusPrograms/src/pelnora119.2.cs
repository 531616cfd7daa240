/*
 * Part of a paged web page class that searches a task list by filters and shows it in a grid. S122
 * copies the filter fields into a filter object, asks a data provider for the matching rows and
 * logs them as XML. E22D42 reads the row count that S122 left in the shared collection and sets
 * the page count, the page-number combo and the four paging buttons. S112 fills the company combo
 * from a database cursor keyed by the RUC filter. The wb_table methods write nested HTML tables;
 * with wbgen false they write nothing themselves but still call the nested table method. Every
 * ajax_rsp_assign call pushes the new value of a variable or control property into the Ajax
 * response so the browser stays in step with the server.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pelnora119 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a new filter object from the screen filters, runs the data provider with it and
      /// stores the result in AV17SDTNUC021, which E22D42 later counts for paging. Each property
      /// set is followed by a push of the whole object to the client.
      /// </summary>
      protected void S122( )
      {
         AV41SDTFiltrosPELNORA119 = new SdtSDTFiltrosPELNORA119(context);
         // ResetTime drops the time of day, so the range start is midnight of the chosen start
         // date.
         AV39DataHorIni = DateTimeUtil.ResetTime( AV28Filtro_DataIni ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DataHorIni", context.localUtil.TToC( AV39DataHorIni, 8, 5, 0, 3, "/", ":", " "));
         AV40DataHorFim = DateTimeUtil.ResetTime( AV30Filtro_DataFim ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40DataHorFim", context.localUtil.TToC( AV40DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         // The three additions of 82800, 3540 and 59 seconds (23 h, 59 min, 59 s) move the end
         // from midnight to the last second of that day; for example 00:00:00 becomes 23:59:59 of
         // the same date. Each step is pushed to the client on its own.
         AV40DataHorFim = DateTimeUtil.TAdd( AV40DataHorFim, 82800);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40DataHorFim", context.localUtil.TToC( AV40DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         AV40DataHorFim = DateTimeUtil.TAdd( AV40DataHorFim, 3540);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40DataHorFim", context.localUtil.TToC( AV40DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         AV40DataHorFim = DateTimeUtil.TAdd( AV40DataHorFim, 59);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40DataHorFim", context.localUtil.TToC( AV40DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         // Company selection: when neither the combo nor the typed company code is set (both 0),
         // the filter uses the RUC text instead of a code. Otherwise a combo choice wins over the
         // typed code; for example combo 0 and typed 15 gives 15, while combo 8 and typed 15 gives
         // 8.
         if ( (0==AV49Combo_EmpCodigo) && (0==AV34Filtro_EmpCodigo) )
         {
            AV41SDTFiltrosPELNORA119.gxTpr_Filruc = AV35Filtro_EmpRUC;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         }
         else
         {
            if ( 0 == AV49Combo_EmpCodigo )
            {
               AV41SDTFiltrosPELNORA119.gxTpr_Empcodigo = AV34Filtro_EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
            }
            else
            {
               AV41SDTFiltrosPELNORA119.gxTpr_Empcodigo = AV49Combo_EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
            }
         }
         AV41SDTFiltrosPELNORA119.gxTpr_Filsequencial = AV31Filtro_FilSequencial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Cfenumero = AV26Filtro_CFENumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Cfeserie = AV25Filtro_CFESerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Cfetipo = AV24Filtro_CFETipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Filtipotarefa = AV32Filtro_FilTipoTarefa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Filstatus = AV33Filtro_FilStatus;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         AV41SDTFiltrosPELNORA119.gxTpr_Tipodata = AV27Filtro_TipoData;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         // The filter object gets the date-only values, midnight of each date, not the 23:59:59
         // end computed in AV40DataHorFim above.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV28Filtro_DataIni ) ;
         AV41SDTFiltrosPELNORA119.gxTpr_Dataini = GXt_dtime1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         GXt_dtime1 = DateTimeUtil.ResetTime( AV30Filtro_DataFim ) ;
         AV41SDTFiltrosPELNORA119.gxTpr_Datafim = GXt_dtime1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTFiltrosPELNORA119", AV41SDTFiltrosPELNORA119);
         // A fresh, empty collection is passed through the temporary and replaced by the
         // provider's out result, so rows from an earlier search are not kept.
         AV17SDTNUC021 = new GxObjectCollection( context, "SDTNUC021.Item", "KB_DorraViaUY", "SdtSDTNUC021_Item", "GeneXus.Programs");
         GXt_objcol_SdtSDTNUC021_Item2 = AV17SDTNUC021;
         new GeneXus.Programs.dp_pelnora119_filatarefas(context ).execute( AV41SDTFiltrosPELNORA119, out  GXt_objcol_SdtSDTNUC021_Item2) ;
         AV17SDTNUC021 = GXt_objcol_SdtSDTNUC021_Item2;
         // Sends the program name, a label and the result collection serialized as XML to pdbg001.
         new GeneXus.Programs.pdbg001(context ).execute( AV59Pgmname, "SDTNUC001", AV17SDTNUC021.ToXml(false, true, "SDTNUC021", "KB_DorraViaUY")) ;
      }

      /// <summary>
      /// Sets the page count, the page combo and the paging buttons from the row count in
      /// AV17SDTNUC021, so S122 must have filled that collection first.
      /// </summary>
      protected void E22D42( )
      {
         // After the first call the flag is set, so later calls return without changing anything.
         if ( this.gx_refresh_fired )
         {
            return  ;
         }
         this.gx_refresh_fired = true;
         // The count is first pushed as 0 and then as the real count, so the client receives both
         // values in order.
         AV48TotalRegistros_Num = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48TotalRegistros_Num", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48TotalRegistros_Num), 10, 0)));
         AV48TotalRegistros_Num = AV17SDTNUC021.Count;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48TotalRegistros_Num", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48TotalRegistros_Num), 10, 0)));
         AV43TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(AV48TotalRegistros_Num), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalRegistros", AV43TotalRegistros);
         // AV42Mostrando2 sets the grid's rows per page and is also the divisor of the page count
         // below.
         subGridfila_Rows = AV42Mostrando2;
         cmbavPagatual.removeAllItems();
         if ( ! (0==AV48TotalRegistros_Num) )
         {
            // Page count is the whole-number quotient plus one page for any remainder. For example
            // 23 rows at 10 per page gives 2, remainder 3, so 3 pages; 20 rows gives exactly 2. No
            // rows means 0 pages.
            AV45TotalPaginas = (short)(NumberUtil.Trunc( AV48TotalRegistros_Num/ (decimal)(AV42Mostrando2), 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45TotalPaginas), 4, 0)));
            if ( AV48TotalRegistros_Num%AV42Mostrando2 != 0 )
            {
               AV45TotalPaginas = (short)(AV45TotalPaginas+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45TotalPaginas), 4, 0)));
            }
         }
         else
         {
            AV45TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45TotalPaginas), 4, 0)));
         }
         // With 0 or 1 pages the combo is disabled and holds just that one number; otherwise it
         // lists a window of pages around the current one.
         if ( AV45TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("0", "0", 0);
            AV44PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)));
         }
         else if ( AV45TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("1", "1", 0);
            AV44PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            // The window runs from five pages before the current page to five after. A negative
            // start is raised to 1; a start of exactly 0 is kept but skipped by the range check in
            // the loop.
            AV46i = (short)(subGridfila_Currentpage()-5);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46i), 4, 0)));
            if ( AV46i < 0 )
            {
               AV46i = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46i), 4, 0)));
            }
            // Only pages from 1 to the total are added. For example current page 3 of 22 gives a
            // start of -2, raised to 1, and pages 1 to 8; current page 20 gives 15 to 25, of which
            // 15 to 22 are added.
            while ( AV46i <= subGridfila_Currentpage()+5 )
            {
               if ( ( AV46i > 0 ) && ( AV46i <= AV45TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV46i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV46i), 4, 0)), 0);
               }
               AV46i = (short)(AV46i+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46i), 4, 0)));
            }
            // The combo's selected value follows the grid's current page.
            AV44PagAtual = (short)(subGridfila_Currentpage());
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)));
         }
         // Button states: on page 1, first and previous are disabled and next and last are enabled
         // only when there is more than one page. On the last page of several, only first and
         // previous are enabled. On any middle page all four are enabled. A single page is caught
         // by the first branch, so all four are disabled.
         if ( subGridfila_Currentpage() == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            if ( subGridfila_Pagecount() > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
         else if ( subGridfila_Currentpage() == subGridfila_Pagecount() )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            bttBtn_proximo_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
            bttBtn_proximo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
            bttBtn_ultimo_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
            bttBtn_ultimo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            bttBtn_proximo_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
            bttBtn_proximo_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
            bttBtn_ultimo_Class = "paginacao_ativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
            bttBtn_ultimo_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Rebuilds the company combo. Its first entry has value 0 and an empty label, and a 0 is
      /// what S122 reads as no company chosen.
      /// </summary>
      protected void S112( )
      {
         cmbavCombo_empcodigo.removeAllItems();
         cmbavCombo_empcodigo.addItem("0", "", 0);
         // The cursor is queried only when the RUC has text after trailing blanks are trimmed;
         // otherwise the combo keeps just the empty entry.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35Filtro_EmpRUC)) )
         {
            /* Using cursor H00D42 */
            pr_default.execute(0, new Object[] {AV35Filtro_EmpRUC});
            // Reads rows until the cursor status is 101, which the loop treats as the end of rows.
            // Each row adds one combo item, with the company code as its value and the branch name
            // as its label.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = H00D42_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A563EmpNomSucursal = H00D42_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A1EmpCodigo = H00D42_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               cmbavCombo_empcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(0);
            }
            // Closes cursor 0 after the loop so that the next call can run it again.
            pr_default.close(0);
         }
      }

      /// <summary>
      /// Opens the outer content table, sized to 100% of the width, with its first row and cell,
      /// then writes the second table inside that cell.
      /// </summary>
      protected void wb_table1_5_D42( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The style string built here is " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTblconteudo_Internalname, tblTblconteudo_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_8_D42( true) ;
         }
         else
         {
            wb_table2_8_D42( false) ;
         }
      }

      /// <summary>
      /// Closing part of the second table: writes the Buscar button, ends the current cell and
      /// opens a right and bottom aligned cell that holds the third table.
      /// </summary>
      protected void wb_table2_8_D42e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // The button's click sets the grid event for grid 127 and raises the 'BUSCAR' event,
            // with its help page set to HLP_PELNORA119.htm.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+","+"null"+");", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BUSCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:bottom")+"\">") ;
            wb_table3_112_D42( true) ;
         }
         else
         {
            wb_table3_112_D42( false) ;
         }
      }
   }

}
