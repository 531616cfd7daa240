/*
 * Defines part of a web panel that filters a list of received electronic tax documents and shows
 * them in a paged grid. PACY2 runs once per instance. It fills the filter and grid-cell combo
 * boxes with fixed code/label pairs, normalizes each bound variable against its combo, and echoes
 * the filter values to the Ajax response. gxnrGrid1_newrow streams grid rows to the client by
 * advancing a four-digit row index shared through sGXsfl_167_idx. initialize_formulas resets
 * program names and the error code, and hides or disables several controls; Refresh delegates to
 * RFCY2.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XSLT;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class norvato_bkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the combo boxes and normalizes their bound values. Because of the nDonePA guard,
      /// repeated calls on the same instance do nothing after the first.
      /// </summary>
      protected void PACY2( )
      {
         // nDonePA is set to 1 only at the end of this block, so everything inside it runs once
         // per instance.
         if ( nDonePA == 0 )
         {
            // Reads the site key before any control is built; it is kept in GXKey.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            // Filter combo for document type, bound to AV73EntTipo. Its first item has the code 0
            // and an empty label, so 0 is the blank choice.
            cmbavEnttipo.Name = "vENTTIPO";
            cmbavEnttipo.WebTags = "";
            // Str(0, 3, 0) gives a right-aligned "  0" and Trim reduces it to "0", the same text
            // the normalization below produces for a variable holding 0.
            cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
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
            // ItemCount is always above zero here because items were just added.
            if ( cmbavEnttipo.ItemCount > 0 )
            {
               // The short value goes through text and back. For example, 111 becomes "111",
               // getValidValue checks it against the items above, and Val parses the result with
               // "." as the decimal separator before it is cast back to short.
               AV73EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73EntTipo), 3, 0))), "."));
               // Sends the normalized value to the client so the browser-side variable matches the
               // server-side one.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73EntTipo), 3, 0)));
            }
            // Date-type filter with three fixed codes. It has no blank item, unlike the other
            // filters.
            cmbavTipodtafiltro.Name = "vTIPODTAFILTRO";
            cmbavTipodtafiltro.WebTags = "";
            cmbavTipodtafiltro.addItem("1", "Emisión", 0);
            cmbavTipodtafiltro.addItem("2", "Importación", 0);
            cmbavTipodtafiltro.addItem("3", "Firma", 0);
            if ( cmbavTipodtafiltro.ItemCount > 0 )
            {
               // Uses width 4 for the text round trip, while the type filter uses 3 and the state
               // filters use 2. Codes longer than the width would not fit the formatted text.
               AV74TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74TipoDtaFiltro), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74TipoDtaFiltro), 4, 0)));
            }
            cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI";
            cmbavEntstatusacusedgi.WebTags = "";
            // Uses an empty-string code as the blank choice, because this combo's codes are text
            // rather than numbers.
            cmbavEntstatusacusedgi.addItem("", "", 0);
            cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavEntstatusacusedgi.ItemCount > 0 )
            {
               // The value is a string, so it is validated directly with no numeric conversion.
               AV37ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV37ENTStatusAcuseDGI);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37ENTStatusAcuseDGI", AV37ENTStatusAcuseDGI);
            }
            cmbavEntestado.Name = "vENTESTADO";
            cmbavEntestado.WebTags = "";
            // The blank item is "0" from Str(0, 2, 0) trimmed, which matches the width-2 round
            // trip used below.
            cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
            cmbavEntestado.addItem("5", "Autorizado", 0);
            cmbavEntestado.addItem("6", "Anulado", 0);
            if ( cmbavEntestado.ItemCount > 0 )
            {
               AV69EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV69EntEstado), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69EntEstado), 2, 0)));
            }
            cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA";
            cmbavEntstatusrespuesta.WebTags = "";
            // The blank choice is code 0 again, followed by three response-status codes.
            cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
            cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
            cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
            if ( cmbavEntstatusrespuesta.ItemCount > 0 )
            {
               AV39ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39ENTStatusRespuesta), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV39ENTStatusRespuesta), 2, 0)));
            }
            // Grid-cell combos are named with the current row suffix, for example "ENTTIPO_0001".
            // Their names therefore depend on sGXsfl_167_idx at the moment this runs.
            GXCCtl = "ENTTIPO_" + sGXsfl_167_idx;
            cmbEntTipo.Name = GXCCtl;
            cmbEntTipo.WebTags = "";
            // Same codes and labels as the type filter except the blank entry, so a grid cell
            // cannot show an empty type.
            cmbEntTipo.addItem("101", "e-Ticket", 0);
            cmbEntTipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbEntTipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbEntTipo.addItem("111", "e-Factura", 0);
            cmbEntTipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbEntTipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbEntTipo.addItem("151", "e-Boleta", 0);
            cmbEntTipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbEntTipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbEntTipo.addItem("181", "e-Remito", 0);
            cmbEntTipo.addItem("182", "e-Resguardo", 0);
            cmbEntTipo.addItem("121", "e-Factura de Exportación", 0);
            cmbEntTipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbEntTipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbEntTipo.addItem("124", "e-Remito de Exportación", 0);
            cmbEntTipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbEntTipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbEntTipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbEntTipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbEntTipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbEntTipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbEntTipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbEntTipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbEntTipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbEntTipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbEntTipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbEntTipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbEntTipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbEntTipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbEntTipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbEntTipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbEntTipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbEntTipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbEntTipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbEntTipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbEntTipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbEntTipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbEntTipo.ItemCount > 0 )
            {
               // Grid attributes are normalized on the server only; no Ajax assignment is sent for
               // them.
               A284EntTipo = (short)(NumberUtil.Val( cmbEntTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0))), "."));
            }
            GXCCtl = "ENTESTRESPUESTA_" + sGXsfl_167_idx;
            cmbEntEstRespuesta.Name = GXCCtl;
            cmbEntEstRespuesta.WebTags = "";
            cmbEntEstRespuesta.addItem("1", "Confirmado", 0);
            cmbEntEstRespuesta.addItem("2", "Rechazado", 0);
            cmbEntEstRespuesta.addItem("3", "No respondido", 0);
            if ( cmbEntEstRespuesta.ItemCount > 0 )
            {
               A932EntEstRespuesta = (short)(NumberUtil.Val( cmbEntEstRespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0))), "."));
               // After the value has been set from the combo, its companion flag is cleared.
               n932EntEstRespuesta = false;
            }
            GXCCtl = "ENTFRMVALIDA_" + sGXsfl_167_idx;
            cmbEntFrmValida.Name = GXCCtl;
            cmbEntFrmValida.WebTags = "";
            // Two-item text combo, "S" or "N", with no blank option.
            cmbEntFrmValida.addItem("S", "Sí", 0);
            cmbEntFrmValida.addItem("N", "No", 0);
            if ( cmbEntFrmValida.ItemCount > 0 )
            {
               // Text value validated directly. The flag cleared on the next line follows the same
               // pattern as the response-status cell.
               A934EntFrmValida = cmbEntFrmValida.getValidValue(A934EntFrmValida);
               n934EntFrmValida = false;
            }
            // Page-size combo with six fixed sizes, bound to AV50Mostrando2.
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
               // Width 3 is enough for the largest option, "100".
               AV50Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50Mostrando2), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50Mostrando2), 3, 0)));
            }
            // No items are added to the current-page combo here. Its normalization block therefore
            // runs only if items were added to the control before this call.
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV55PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)));
            }
            // Initial focus goes to the type filter only on full page requests; Ajax calls leave
            // focus unchanged.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavEnttipo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the setup as done so later calls skip all of the above.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Handles a grid-row request. It sets headers, renders rows from nGXsfl_167_idx up to
      /// nRC_GXsfl_167, then writes the container as JavaScript to the response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Called before the first row and again after every index change, so it always sees the
         // index of the row about to be sent.
         SubsflControlProps_1672( ) ;
         while ( nGXsfl_167_idx <= nRC_GXsfl_167 )
         {
            sendrow_1672( ) ;
            // Normally moves to the next row. On the last page, once the next index would pass the
            // page size, it wraps to 1: with 10 records per page and index 10, the next index is
            // 1.
            nGXsfl_167_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_167_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_167_idx+1));
            // Keeps the text form of the index at four digits, for example 7 becomes "0007", which
            // is the suffix used in cell control names such as "ENTTIPO_0007".
            sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_167_idx), 4, 0), 4, "0");
            SubsflControlProps_1672( ) ;
         }
         // Sends the whole grid container only after all rows have been added to it.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Public entry point that re-runs the grid refresh through RFCY2 with no further work.
      /// </summary>
      public void Refresh( )
      {
         RFCY2( ) ;
      }

      /// <summary>
      /// Resets per-request values and the initial state of several controls before the panel
      /// renders.
      /// </summary>
      protected void initialize_formulas( )
      {
         // Both the description and the program name get the same literal.
         AV80Pgmdesc = "NORVATO_BKP";
         AV79Pgmname = "NORVATO_BKP";
         // Clears the context error code so an earlier error does not carry into this request.
         context.Gx_err = 0;
         // Each Visible or Enabled flag is sent as text made by Str(value, 5, 0) with leading
         // blanks trimmed, so 0 travels as "0".
         edtavStrsdtcamposmarcados_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0)));
         // The two bulk-action labels start hidden, and the client is told at once.
         lblTxbrejeitartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbrejeitartodos_Visible), 5, 0)));
         lblTxbconfirmartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfirmartodos_Visible), 5, 0)));
         // These grid-cell flags are only set on the server here. Unlike the form-level controls
         // below, no Ajax property update is sent for them, so they take effect when rows are
         // rendered.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         // The totals fields and the marked-fields field are form-level controls, so their
         // disabled state is pushed to the client right away.
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         edtavStrsdtcamposmarcados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0)));
      }

   }

}
