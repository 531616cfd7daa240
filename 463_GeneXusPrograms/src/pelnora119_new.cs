/*
 * Builds a paged web grid of task rows with filter and status combo boxes, and moves between pages
 * of that grid. The combo setup runs once per request: it fills each list with fixed code/label
 * pairs, checks the page variables against the new lists and echoes them to the Ajax response. A
 * refresh clears the grid container and sets its properties. It then reads a database cursor row
 * by row into the A-prefixed fields, calling a per-row handler, until the cursor ends or the
 * current page is full. The paging helpers share GRIDFILA_nFirstRecordOnPage and GRIDFILA_nEOF
 * with that read loop, so each page move takes effect on the next refresh.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora119_new : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Guarded by nDonePA: the body runs only while it is 0 and sets it to 1 at the end, so a
      /// second call in the same request does not add every combo item again. Each combo follows
      /// the same pattern: name, items, then the bound variable is checked against the items and
      /// pushed to the client.
      /// </summary>
      protected void PAD52( )
      {
         if ( nDonePA == 0 )
         {
            // The site key is read from Crypto on each first pass, before any control is
            // configured.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            cmbavFiltro_filtipotarefa.Name = "vFILTRO_FILTIPOTAREFA";
            cmbavFiltro_filtipotarefa.WebTags = "";
            // The first item's value is 0 formatted with width 4 and trimmed, i.e. "0", with a
            // blank label, so a variable holding 0 still matches an item in the list.
            cmbavFiltro_filtipotarefa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
            cmbavFiltro_filtipotarefa.addItem("1", "Envío de notificaciones", 0);
            cmbavFiltro_filtipotarefa.addItem("2", "Comunicación entre empresas", 0);
            cmbavFiltro_filtipotarefa.addItem("3", "Impresión del CFE", 0);
            cmbavFiltro_filtipotarefa.addItem("4", "Envío de la anulación", 0);
            cmbavFiltro_filtipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
            cmbavFiltro_filtipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
            cmbavFiltro_filtipotarefa.addItem("7", "Envío del acuse de recibo", 0);
            cmbavFiltro_filtipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
            cmbavFiltro_filtipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
            cmbavFiltro_filtipotarefa.addItem("10", "Importación de Reporte Diario", 0);
            cmbavFiltro_filtipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
            cmbavFiltro_filtipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
            if ( cmbavFiltro_filtipotarefa.ItemCount > 0 )
            {
               // Round trip through text: the short is formatted (width 4), trimmed, checked by
               // getValidValue, then parsed back with "." as the decimal separator. For example 3
               // becomes "   3", then "3", and is parsed back to 3.
               AV31Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cmbavFiltro_filtipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0));
            }
            cmbavFiltro_filstatus.Name = "vFILTRO_FILSTATUS";
            cmbavFiltro_filstatus.WebTags = "";
            // The status filter starts with an empty-code, empty-label item, so an empty
            // AV32Filtro_FilStatus matches an entry.
            cmbavFiltro_filstatus.addItem("", "", 0);
            cmbavFiltro_filstatus.addItem("N", "No procesado", 0);
            cmbavFiltro_filstatus.addItem("E", "En proceso", 0);
            cmbavFiltro_filstatus.addItem("C", "Completado", 0);
            cmbavFiltro_filstatus.addItem("R", "Error", 0);
            if ( cmbavFiltro_filstatus.ItemCount > 0 )
            {
               AV32Filtro_FilStatus = cmbavFiltro_filstatus.getValidValue(AV32Filtro_FilStatus);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32Filtro_FilStatus", AV32Filtro_FilStatus);
            }
            cmbavCombo_empcodigo.Name = "vCOMBO_EMPCODIGO";
            cmbavCombo_empcodigo.WebTags = "";
            // No items are added to this combo in this method, so the check below runs only if
            // items were added before PAD52 ran.
            if ( cmbavCombo_empcodigo.ItemCount > 0 )
            {
               AV48Combo_EmpCodigo = (long)(NumberUtil.Val( cmbavCombo_empcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV48Combo_EmpCodigo), 10, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV48Combo_EmpCodigo), 10, 0));
            }
            cmbavFiltro_cfetipo.Name = "vFILTRO_CFETIPO";
            cmbavFiltro_cfetipo.WebTags = "";
            // CFE type codes have at most three digits, so this combo formats with width 3, where
            // the task-type combo uses width 4.
            cmbavFiltro_cfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            cmbavFiltro_cfetipo.addItem("101", "e-Ticket", 0);
            cmbavFiltro_cfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavFiltro_cfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavFiltro_cfetipo.addItem("111", "e-Factura", 0);
            cmbavFiltro_cfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavFiltro_cfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavFiltro_cfetipo.addItem("151", "e-Boleta", 0);
            cmbavFiltro_cfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavFiltro_cfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavFiltro_cfetipo.addItem("181", "e-Remito", 0);
            cmbavFiltro_cfetipo.addItem("182", "e-Resguardo", 0);
            cmbavFiltro_cfetipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavFiltro_cfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavFiltro_cfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavFiltro_cfetipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavFiltro_cfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavFiltro_cfetipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavFiltro_cfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavFiltro_cfetipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavFiltro_cfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavFiltro_cfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavFiltro_cfetipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavFiltro_cfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavFiltro_cfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavFiltro_cfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavFiltro_cfetipo.ItemCount > 0 )
            {
               AV24Filtro_CFETipo = (short)(NumberUtil.Val( cmbavFiltro_cfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24Filtro_CFETipo", StringUtil.LTrimStr( (decimal)(AV24Filtro_CFETipo), 3, 0));
            }
            cmbavFiltro_tipodata.Name = "vFILTRO_TIPODATA";
            cmbavFiltro_tipodata.WebTags = "";
            // Only codes 1 and 2 exist, so width 1 is enough. The echo below uses Str without
            // LTrim, which keeps the width-1 text, e.g. "2".
            cmbavFiltro_tipodata.addItem("1", "ct_Data de Inclusão", 0);
            cmbavFiltro_tipodata.addItem("2", "ct_Data de Execução", 0);
            if ( cmbavFiltro_tipodata.ItemCount > 0 )
            {
               AV27Filtro_TipoData = (short)(NumberUtil.Val( cmbavFiltro_tipodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Filtro_TipoData", StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0));
            }
            cmbavUpdfilstatus.Name = "vUPDFILSTATUS";
            cmbavUpdfilstatus.WebTags = "";
            // Same codes and blank entry as the status filter, but bound to AV23UpdFilStatus
            // instead of the filter variable.
            cmbavUpdfilstatus.addItem("", "", 0);
            cmbavUpdfilstatus.addItem("N", "No procesado", 0);
            cmbavUpdfilstatus.addItem("E", "En proceso", 0);
            cmbavUpdfilstatus.addItem("C", "Completado", 0);
            cmbavUpdfilstatus.addItem("R", "Error", 0);
            if ( cmbavUpdfilstatus.ItemCount > 0 )
            {
               AV23UpdFilStatus = cmbavUpdfilstatus.getValidValue(AV23UpdFilStatus);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UpdFilStatus", AV23UpdFilStatus);
            }
            // Per-row controls are named with the current row suffix sGXsfl_127_idx, a four-digit
            // zero-padded index. Row 1 gives "vGRDSELECIONADO_0001".
            GXCCtl = "vGRDSELECIONADO_" + sGXsfl_127_idx;
            chkavGrdselecionado.Name = GXCCtl;
            chkavGrdselecionado.WebTags = "";
            chkavGrdselecionado.Caption = "";
            chkavGrdselecionado.CheckedValue = "false";
            GXCCtl = "FILSTATUS_" + sGXsfl_127_idx;
            cmbFilStatus.Name = GXCCtl;
            cmbFilStatus.WebTags = "";
            // Unlike the filter and update status combos, the row status combo has no blank entry,
            // only the four status codes.
            cmbFilStatus.addItem("N", "No procesado", 0);
            cmbFilStatus.addItem("E", "En proceso", 0);
            cmbFilStatus.addItem("C", "Completado", 0);
            cmbFilStatus.addItem("R", "Error", 0);
            if ( cmbFilStatus.ItemCount > 0 )
            {
               // Row attributes such as A848FilStatus are validated here but, unlike the AV
               // variables, are not echoed to the Ajax response.
               A848FilStatus = cmbFilStatus.getValidValue(A848FilStatus);
            }
            GXCCtl = "FILTIPOTAREFA_" + sGXsfl_127_idx;
            cmbFilTipoTarefa.Name = GXCCtl;
            cmbFilTipoTarefa.WebTags = "";
            cmbFilTipoTarefa.addItem("1", "Envío de notificaciones", 0);
            cmbFilTipoTarefa.addItem("2", "Comunicación entre empresas", 0);
            cmbFilTipoTarefa.addItem("3", "Impresión del CFE", 0);
            cmbFilTipoTarefa.addItem("4", "Envío de la anulación", 0);
            cmbFilTipoTarefa.addItem("5", "Impresión Distribuida de CFE", 0);
            cmbFilTipoTarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
            cmbFilTipoTarefa.addItem("7", "Envío del acuse de recibo", 0);
            cmbFilTipoTarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
            cmbFilTipoTarefa.addItem("9", "Exportación de Reporte Diário", 0);
            cmbFilTipoTarefa.addItem("10", "Importación de Reporte Diario", 0);
            cmbFilTipoTarefa.addItem("11", "Exportación de CFE Recibidos", 0);
            cmbFilTipoTarefa.addItem("12", "Importación de CFE Recibidos", 0);
            if ( cmbFilTipoTarefa.ItemCount > 0 )
            {
               A847FilTipoTarefa = (short)(NumberUtil.Val( cmbFilTipoTarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0))), "."));
            }
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            // Page-size choices; AV41Mostrando2 is validated against them with width 4, so "500"
            // fits.
            cmbavMostrando2.addItem("50", "50", 0);
            cmbavMostrando2.addItem("100", "100", 0);
            cmbavMostrando2.addItem("250", "250", 0);
            cmbavMostrando2.addItem("500", "500", 0);
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               AV41Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41Mostrando2", StringUtil.LTrimStr( (decimal)(AV41Mostrando2), 4, 0));
            }
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            // Like the company combo, the current-page combo gets no items here; its check depends
            // on items added earlier.
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV43PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43PagAtual", StringUtil.LTrimStr( (decimal)(AV43PagAtual), 4, 0));
            }
            // Focus is set only on full page requests, so Ajax round-trips do not move the cursor
            // to the sequence filter field.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltro_filsequencial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks setup done; later calls in this request skip the whole block.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Sends the rows from the current nGXsfl_127_idx up to nRC_GXsfl_127, then writes the grid
      /// container as JavaScript source into the response.
      /// </summary>
      protected void gxnrGridfila_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1272( ) ;
         while ( nGXsfl_127_idx <= nRC_GXsfl_127 )
         {
            sendrow_1272( ) ;
            // Advances the row index by one. When subGridfila_Islastpage is 1 and the next index
            // would pass the page size, it wraps to 1 instead. With 50 rows per page, index 50 on
            // the last page becomes 1, otherwise 51.
            nGXsfl_127_idx = (short)(((subGridfila_Islastpage==1)&&(nGXsfl_127_idx+1>subGridfila_Recordsperpage( )) ? 1 : nGXsfl_127_idx+1));
            // The string suffix is rebuilt from the new number, e.g. 7 becomes "0007", before the
            // next row's controls are named.
            sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
            // Called again after every index change, so the next sendrow_1272 works with the
            // updated suffix.
            SubsflControlProps_1272( ) ;
         }
         context.GX_webresponse.AddString(GridfilaContainer.ToJavascriptSource());
         /* End function gxnrGridfila_newrow */
      }

      /// <summary>
      /// Public entry point for re-reading the grid; all the work is in RFD52.
      /// </summary>
      public void Refresh( )
      {
         RFD52( ) ;
      }

      /// <summary>
      /// Sets the current date and program name, clears the error code, and disables display-only
      /// edit fields. Only the two totals fields also have their Enabled property sent to the
      /// client.
      /// </summary>
      protected void initialize_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV59Pgmdesc = "PELNORA119_NEW";
         AV58Pgmname = "PELNORA119_NEW";
         context.Gx_err = 0;
         edtavGrdcfetipo_str_Enabled = 0;
         edtavGrdempresa_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         // Enabled 0 is sent as the trimmed text "0".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0));
      }

      /// <summary>
      /// Clears the grid on Ajax calls, runs E22D52, resets the row index to 1 and sets the grid
      /// properties. Then, if nothing is redirecting, it reads cursor H00D52 row by row into the
      /// grid until the data or the page runs out.
      /// </summary>
      protected void RFD52( )
      {
         if ( isAjaxCallMode( ) )
         {
            // On Ajax calls the container still holds the previous rows, so they are cleared
            // before new rows are added.
            GridfilaContainer.ClearRows();
         }
         wbStart = 127;
         E22D52 ();
         // Row numbering restarts at 1 ("0001") for each refresh.
         nGXsfl_127_idx = 1;
         sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
         SubsflControlProps_1272( ) ;
         nGXsfl_127_Refreshing = 1;
         GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
         GridfilaContainer.AddObjectProperty("CmpContext", "");
         GridfilaContainer.AddObjectProperty("InMasterPage", "false");
         GridfilaContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         // Numeric properties are sent as text: 0 with four digits and "." as separator gives "0".
         GridfilaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridfilaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridfilaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Backcolorstyle), 1, 0, ".", "")));
         GridfilaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Width), 9, 0, ".", "")));
         // When subGridfila_Rows is 0 or negative, PageSize becomes -1.
         GridfilaContainer.PageSize = subGridfila_Recordsperpage( );
         // Rows are loaded only when context.wjLoc is blank and nUserReturn is not 1. Otherwise
         // the cursor is never opened and WBD50 is not called.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1272( ) ;
            /* Using cursor H00D52 */
            pr_default.execute(0);
            nGXsfl_127_idx = 1;
            GRIDFILA_nEOF = 0;
            // Stops when the cursor reports status 101, or when GRIDFILA_nCurrentRecord reaches
            // the first record on the page plus the page size. With an offset of 100 and 50 rows,
            // reading stops once the current record reaches 150. If subGridfila_Rows is 0 there is
            // no page limit.
            while ( ( pr_default.getStatus(0) != 101 ) && ( ( subGridfila_Rows == 0 ) || ( GRIDFILA_nCurrentRecord < GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) ) ) )
            {
               // BRKD52 is reset for each row. If E21D52 leaves it true, the cursor is not
               // advanced here.
               BRKD52 = false;
               // Each column is copied from slot 0 of its cursor buffer into the matching
               // A-prefixed field, with the paired n-prefixed value copied next to it.
               A1EmpCodigo = H00D52_A1EmpCodigo[0];
               A846FilSequencial = H00D52_A846FilSequencial[0];
               A1326FilFchHorEjecucion = H00D52_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = H00D52_n1326FilFchHorEjecucion[0];
               A1325FilFchHorCreacion = H00D52_A1325FilFchHorCreacion[0];
               n1325FilFchHorCreacion = H00D52_n1325FilFchHorCreacion[0];
               A28CFENumero = H00D52_A28CFENumero[0];
               n28CFENumero = H00D52_n28CFENumero[0];
               A27CFESerie = H00D52_A27CFESerie[0];
               n27CFESerie = H00D52_n27CFESerie[0];
               A26CFEtipo = H00D52_A26CFEtipo[0];
               // CFE type, RUC and branch name are also sent to the client for every row read.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26CFEtipo", StringUtil.LTrimStr( (decimal)(A26CFEtipo), 3, 0));
               n26CFEtipo = H00D52_n26CFEtipo[0];
               A848FilStatus = H00D52_A848FilStatus[0];
               A847FilTipoTarefa = H00D52_A847FilTipoTarefa[0];
               A948FilRuc = H00D52_A948FilRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A948FilRuc", A948FilRuc);
               n948FilRuc = H00D52_n948FilRuc[0];
               A563EmpNomSucursal = H00D52_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A563EmpNomSucursal = H00D52_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               // Per-row handler, called after all columns of the row have been copied.
               E21D52 ();
               if ( ! BRKD52 )
               {
                  BRKD52 = true;
                  pr_default.readNext(0);
               }
            }
            // GRIDFILA_nEOF is 1 only if the loop ended because the cursor reached status 101, and
            // 0 if it stopped at the page limit. subgridfila_nextpage reads this flag.
            GRIDFILA_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The cursor is closed before WBD50 runs, so it is reopened from the start on the next
            // refresh.
            pr_default.close(0);
            wbEnd = 127;
            WBD50( ) ;
         }
         // The refreshing flag stays 1 only while RFD52 is running.
         nGXsfl_127_Refreshing = 0;
      }

      /// <summary>
      /// Ceiling division of the record count by the page size. 100 records at 50 per page gives 2;
      /// 120 gives 2 + 1 = 3. The count comes from subGridfila_Recordcount, which here returns -1.
      /// </summary>
      protected int subGridfila_Pagecount( )
      {
         GRIDFILA_nRecordCount = subGridfila_Recordcount( );
         if ( ((int)((GRIDFILA_nRecordCount) % (subGridfila_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRIDFILA_nRecordCount/ (decimal)(subGridfila_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRIDFILA_nRecordCount/ (decimal)(subGridfila_Recordsperpage( ))))+1) ;
      }

      protected int subGridfila_Recordcount( )
      {
         // Returns the constant -1; no record count is computed in this class.
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns subGridfila_Rows when it is positive, otherwise -1. The read loop in RFD52 skips
      /// its page limit when Rows is 0.
      /// </summary>
      protected int subGridfila_Recordsperpage( )
      {
         if ( subGridfila_Rows > 0 )
         {
            return subGridfila_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Returns the constant -1; the current page is tracked only through
      /// GRIDFILA_nFirstRecordOnPage.
      /// </summary>
      protected int subGridfila_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Moves the offset back to the first record. This takes effect on the next refresh.
      /// </summary>
      protected short subgridfila_firstpage( )
      {
         GRIDFILA_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves forward one page only if the last load did not hit the end of the cursor. It returns
      /// 0 when the offset moved and 2 when it stayed at the end. At offset 50 with 50 rows and
      /// GRIDFILA_nEOF 0, the offset becomes 100.
      /// </summary>
      protected short subgridfila_nextpage( )
      {
         if ( GRIDFILA_nEOF == 0 )
         {
            GRIDFILA_nFirstRecordOnPage = (long)(GRIDFILA_nFirstRecordOnPage+subGridfila_Recordsperpage( ));
         }
         return (short)(((GRIDFILA_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when a full page fits before the offset. At offset 100 with 50
      /// rows it becomes 50; at offset 30 it stays put and 2 is returned.
      /// </summary>
      protected short subgridfila_previouspage( )
      {
         if ( GRIDFILA_nFirstRecordOnPage >= subGridfila_Recordsperpage( ) )
         {
            GRIDFILA_nFirstRecordOnPage = (long)(GRIDFILA_nFirstRecordOnPage-subGridfila_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets only the last-page flag, with no offset change. gxnrGridfila_newrow uses the flag to
      /// wrap the row index.
      /// </summary>
      protected short subgridfila_lastpage( )
      {
         subGridfila_Islastpage = 1;
         return 0 ;
      }

      /// <summary>
      /// Computes the offset from a 1-based page number: page 3 with 50 rows gives 100. Zero or
      /// negative page numbers go to offset 0. It returns 0 in both cases.
      /// </summary>
      protected int subgridfila_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDFILA_nFirstRecordOnPage = (long)(subGridfila_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDFILA_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

   }

}
