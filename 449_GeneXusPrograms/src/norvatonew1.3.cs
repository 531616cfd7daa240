/*
 * Sets up a web page's filter combos and per-row grid combos, renders rows for the grid numbered
 * 180, and puts formula values and control states into their starting form. PAES2 adds each
 * combo's items, normalises the bound variable through getValidValue and, for the filter combos,
 * sends it to the Ajax response; nDonePA ensures this happens only while it is still 0.
 * gxnrGrid1_newrow steps a four-digit row index through the rows up to nRC_GXsfl_180, sending each
 * row before writing the grid container's script. initialize_formulas sets the program name and
 * description, hides three controls and disables the grid and total fields, pushing some of these
 * changes to the client.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web.Hosting;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class norvatonew1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Builds every combo on the page and aligns each bound variable with its item list; the
      /// ItemCount checks run after the items are added, so each block below runs whenever its
      /// combo holds at least one item.
      /// </summary>
      protected void PAES2( )
      {
         // Guard so the combos are filled once: nDonePA is set to 1 at the end of this block, and
         // a second call adds nothing while it stays 1.
         if ( nDonePA == 0 )
         {
            // The site key is read into GXKey before any control is built.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            cmbavTipodtafiltro.Name = "vTIPODTAFILTRO";
            cmbavTipodtafiltro.WebTags = "";
            // Items show in the order they are added, not by value: "2" comes first, then "1" and
            // "3".
            cmbavTipodtafiltro.addItem("2", "Importación", 0);
            cmbavTipodtafiltro.addItem("1", "Emisión", 0);
            cmbavTipodtafiltro.addItem("3", "Firma", 0);
            if ( cmbavTipodtafiltro.ItemCount > 0 )
            {
               // Round trip through the item list: the short is formatted 4 wide and trimmed (1
               // becomes "   1", then "1"), checked with getValidValue, and parsed back to a short
               // with "." as the decimal point.
               AV104TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0))), "."));
               // Sends the normalised value back in the Ajax response so the client field matches
               // the server variable.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0)));
            }
            cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI";
            cmbavEntstatusacusedgi.WebTags = "";
            // Unlike the per-row copy built further down, this filter combo starts with an entry
            // whose value and text are both empty.
            cmbavEntstatusacusedgi.addItem("", "", 0);
            cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavEntstatusacusedgi.ItemCount > 0 )
            {
               // A string variable, so it goes to getValidValue directly with no numeric
               // formatting.
               AV64ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV64ENTStatusAcuseDGI);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
            }
            cmbavEntestado.Name = "vENTESTADO";
            cmbavEntestado.WebTags = "";
            // The blank entry's value comes from formatting 0 two wide (" 0") and trimming it, so
            // its key is "0" and matches a short variable holding 0.
            cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
            cmbavEntestado.addItem("5", "Autorizado", 0);
            cmbavEntestado.addItem("6", "Anulado", 0);
            if ( cmbavEntestado.ItemCount > 0 )
            {
               // Width 2 fits the codes of this list, which run from 0 to 6.
               AV51EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0)));
            }
            cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA";
            cmbavEntstatusrespuesta.WebTags = "";
            cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
            cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
            cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
            if ( cmbavEntstatusrespuesta.ItemCount > 0 )
            {
               AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0)));
            }
            cmbavEnttipo.Name = "vENTTIPO";
            cmbavEnttipo.WebTags = "";
            // Width 3 fits the three-digit type codes, and the blank entry gets the key "0" in the
            // same way as the state combo.
            cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            // Codes are not added in numeric order; for example 121–124 come after 181 and 182,
            // and the contingency codes 221–224 come after 281 and 282.
            cmbavEnttipo.addItem("101", "e-Ticket", 0);
            cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavEnttipo.addItem("111", "e-Factura", 0);
            cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavEnttipo.addItem("151", "e-Boleta", 0);
            cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavEnttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavEnttipo.addItem("181", "e-Remito", 0);
            cmbavEnttipo.addItem("182", "e-Resguardo", 0);
            cmbavEnttipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavEnttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavEnttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavEnttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavEnttipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavEnttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavEnttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavEnttipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavEnttipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavEnttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavEnttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavEnttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavEnttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavEnttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavEnttipo.ItemCount > 0 )
            {
               // Example: AV68EntTipo = 111 formats as "111", matches the e-Factura item and
               // parses back to 111.
               AV68EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0)));
            }
            // Per-row control: its name gets the row suffix sGXsfl_180_idx, which is the row index
            // padded to four digits, so row 1 gives "vAUXENTTIPO_0001".
            GXCCtl = "vAUXENTTIPO_" + sGXsfl_180_idx;
            cmbavAuxenttipo.Name = GXCCtl;
            cmbavAuxenttipo.WebTags = "";
            // Same codes as the filter combo but with no blank entry, so a row value is always one
            // of the listed types.
            cmbavAuxenttipo.addItem("101", "e-Ticket", 0);
            cmbavAuxenttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavAuxenttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavAuxenttipo.addItem("111", "e-Factura", 0);
            cmbavAuxenttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavAuxenttipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavAuxenttipo.addItem("151", "e-Boleta", 0);
            cmbavAuxenttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavAuxenttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavAuxenttipo.addItem("181", "e-Remito", 0);
            cmbavAuxenttipo.addItem("182", "e-Resguardo", 0);
            cmbavAuxenttipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavAuxenttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavAuxenttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavAuxenttipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavAuxenttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxenttipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavAuxenttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavAuxenttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavAuxenttipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavAuxenttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavAuxenttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavAuxenttipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavAuxenttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavAuxenttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavAuxenttipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavAuxenttipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavAuxenttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavAuxenttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavAuxenttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavAuxenttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavAuxenttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxenttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxenttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxenttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxenttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxenttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavAuxenttipo.ItemCount > 0 )
            {
               // No Ajax assignment follows for the per-row variables, unlike the filter combos
               // above.
               AV27auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."));
            }
            GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_180_idx;
            cmbavEntfrmvalidagrid.Name = GXCCtl;
            cmbavEntfrmvalidagrid.WebTags = "";
            // Two-valued flag with the keys "S" and "N".
            cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
            cmbavEntfrmvalidagrid.addItem("N", "No", 0);
            if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
            {
               AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
            }
            // Named with the same row suffix as the other per-row combos, and built with the same
            // three items as the next combo.
            GXCCtl = "vAUXENTSTATUSACUSEDGI_" + sGXsfl_180_idx;
            cmbavAuxentstatusacusedgi.Name = GXCCtl;
            cmbavAuxentstatusacusedgi.WebTags = "";
            cmbavAuxentstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentstatusacusedgi.ItemCount > 0 )
            {
               AV26auxENTStatusAcuseDGI = cmbavAuxentstatusacusedgi.getValidValue(AV26auxENTStatusAcuseDGI);
            }
            GXCCtl = "vAUXENTESTSOBRE_" + sGXsfl_180_idx;
            cmbavAuxentestsobre.Name = GXCCtl;
            cmbavAuxentestsobre.WebTags = "";
            cmbavAuxentestsobre.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentestsobre.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentestsobre.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentestsobre.ItemCount > 0 )
            {
               AV20auxEntEstSobre = cmbavAuxentestsobre.getValidValue(AV20auxEntEstSobre);
            }
            // Page-size choices from 5 to 100.
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            cmbavMostrando2.addItem("5", "5", 0);
            cmbavMostrando2.addItem("10", "10", 0);
            cmbavMostrando2.addItem("15", "15", 0);
            cmbavMostrando2.addItem("20", "20", 0);
            cmbavMostrando2.addItem("50", "50", 0);
            cmbavMostrando2.addItem("100", "100", 0);
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               // Width 3 is needed because the largest choice is 100.
               AV89Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0)));
            }
            // No items are added here, so the block below runs only when the combo already holds
            // items.
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV94PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PagAtual), 4, 0)));
            }
            if ( toggleJsOutput )
            {
            }
            // Initial focus goes to the emitter RUC field only on full page loads, not on Ajax
            // requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEntrucemi_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the combos as built; see the guard above.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a grid new-row request: sends rows from the current index through nRC_GXsfl_180,
      /// then writes the grid container as script into the response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Called once before the loop and again after each index change, so it always runs with
         // the index that the next sendrow_1802 uses.
         SubsflControlProps_1802( ) ;
         // The loop stops once the index passes nRC_GXsfl_180; with nRC_GXsfl_180 = 3 and a start
         // at 1, rows 1, 2 and 3 are sent.
         while ( ( nGXsfl_180_idx <= nRC_GXsfl_180 ) )
         {
            sendrow_1802( ) ;
            // On the last page, the index wraps to 1 when the next value would pass the records
            // per page; with 10 per page and index 10 it becomes 1, otherwise it goes up by one.
            nGXsfl_180_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_180_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_180_idx+1);
            // Keeps the string suffix in step with the numeric index, padded to four digits: 7
            // becomes "0007".
            sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_idx), 4, 0), 4, "0");
            SubsflControlProps_1802( ) ;
         }
         // The container script is written once, after all rows have been sent.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Public entry that hands the refresh to RFES2.
      /// </summary>
      public void Refresh( )
      {
         RFES2( ) ;
      }

      /// <summary>
      /// Sets values that do not depend on user input and puts controls into their starting
      /// visibility and enabled state; some changes are also pushed to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         // Description and program name kept in AV127Pgmdesc and AV126Pgmname.
         AV127Pgmdesc = "CFE Recibidos";
         AV126Pgmname = "NORVATONew1";
         // Clears the context error code before any later step sets it.
         context.Gx_err = 0;
         // Each Visible change is paired with ajax_rsp_assign_prop, so the client hides the
         // control during an Ajax response as well as on first render.
         edtavStrsdtcamposmarcados_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0));
         lblTxbrejeitartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0));
         lblTxbconfirmartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0));
         // Grid column controls are made read-only on the server side only; no Ajax property push
         // follows these assignments.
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
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         edtavAcoes_Enabled = 0;
         // The total-record, total-page and selected-fields boxes are read-only and, unlike the
         // grid columns, each change is pushed to the client with ajax_rsp_assign_prop.
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0));
         edtavStrsdtcamposmarcados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0));
      }

   }

}
