/*
 * Implements part of a web component that lists electronic documents in a paged grid with filter
 * and action combo boxes. Refresh hands off to RFEV2. gxnrGrdcfe_newrow answers a grid new-row
 * request by sending rows from the current row index up to the requested count, then writing the
 * grid container as JavaScript. PAEV2 fills every combo box and binds each one's variable to a
 * value the combo accepts; the nDonePA flag makes this happen once per instance. The methods share
 * the row index pair nGXsfl_85_idx and sGXsfl_85_idx, and sPrefix, which is non-empty when the
 * component is embedded under a prefix.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   public partial class alnoren : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Public entry point that does no work of its own and runs the RFEV2 routine.
      /// </summary>
      public void Refresh( )
      {
         RFEV2 ();
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Handles a grid new-row request. It starts at nGXsfl_85_idx and emits one row per pass
      /// until the index passes nRC_GXsfl_85, then appends the grid's JavaScript to the response.
      /// </summary>
      protected void gxnrGrdcfe_newrow( )
      {
         // Sets the response headers before any row output is added to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Row control names carry the row suffix, so the controls must be renamed for the
         // starting index before the first sendrow_852 call.
         SubsflControlProps_852( ) ;
         while ( ( nGXsfl_85_idx <= nRC_GXsfl_85 ) )
         {
            sendrow_852( ) ;
            // Moves to the next row number, wrapping to 1 only on the last page once the next
            // number would pass the page size. Example: with 10 records per page, index 10 and
            // Islastpage 1, the index becomes 1; with Islastpage 0 it becomes 11.
            nGXsfl_85_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_85_idx+1);
            // Builds the zero-padded four-character row suffix used in control names. For example,
            // index 7 gives Str "   7", which is trimmed to "7" and padded to "0007".
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
            // Renames the row controls for the new suffix so the next sendrow_852 writes controls
            // with distinct names.
            SubsflControlProps_852( ) ;
         }
         // Sends the whole grid container once, after all rows have been added, so the client
         // receives every row in a single payload.
         context.GX_webresponse.AddString(GrdcfeContainer.ToJavascriptSource());
      }

      /// <summary>
      /// Prepares the page's combo boxes and per-row controls. It runs its body once, because
      /// nDonePA is set to 1 at the end and later calls skip all the work.
      /// </summary>
      protected void PAEV2( )
      {
         if ( nDonePA == 0 )
         {
            // initialize_properties runs only when the component has a prefix, which is the
            // embedded case.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( )  ;
            }
            // Stores the site key in GXKey for later use by the component.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
            }
            cmbavFilcfetipo.Name = "vFILCFETIPO";
            cmbavFilcfetipo.WebTags = "";
            // The first filter entry has value "0" and an empty label. Str(0, 3, 0) yields "  0"
            // and Trim reduces it to "0", so a zero AV8FilCFETipo matches this blank entry.
            cmbavFilcfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            cmbavFilcfetipo.addItem("101", "e-Ticket", 0);
            cmbavFilcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavFilcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavFilcfetipo.addItem("111", "e-Factura", 0);
            cmbavFilcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavFilcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavFilcfetipo.addItem("151", "e-Boleta", 0);
            cmbavFilcfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavFilcfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavFilcfetipo.addItem("181", "e-Remito", 0);
            cmbavFilcfetipo.addItem("182", "e-Resguardo", 0);
            cmbavFilcfetipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavFilcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavFilcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavFilcfetipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavFilcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavFilcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavFilcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavFilcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavFilcfetipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavFilcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavFilcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavFilcfetipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavFilcfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavFilcfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavFilcfetipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavFilcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavFilcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavFilcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavFilcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavFilcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavFilcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFilcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFilcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavFilcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavFilcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavFilcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            // Formats the current filter value, passes it through getValidValue and parses the
            // result back into AV8FilCFETipo, so the variable holds a value the combo offers. The
            // value is then pushed to the client, left-trimmed to match the item values.
            if ( cmbavFilcfetipo.ItemCount > 0 )
            {
               AV8FilCFETipo = (short)(NumberUtil.Val( cmbavFilcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
            }
            // Status filter with a blank "0" entry followed by nine coded statuses. Its width of 2
            // is enough for the single-digit codes and the zero.
            cmbavFilcfestatus.Name = "vFILCFESTATUS";
            cmbavFilcfestatus.WebTags = "";
            cmbavFilcfestatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavFilcfestatus.addItem("1", "Importado", 0);
            cmbavFilcfestatus.addItem("2", "Firmado", 0);
            cmbavFilcfestatus.addItem("3", "Rechazado", 0);
            cmbavFilcfestatus.addItem("4", "Enviado DGI", 0);
            cmbavFilcfestatus.addItem("5", "Autorizado", 0);
            cmbavFilcfestatus.addItem("6", "Anulado", 0);
            cmbavFilcfestatus.addItem("7", "Aceptado", 0);
            cmbavFilcfestatus.addItem("8", "Rechazado por la DGI", 0);
            cmbavFilcfestatus.addItem("9", "En digitación", 0);
            // Same normalize-and-push pattern as the type filter, here for AV13FilCFEStatus.
            if ( cmbavFilcfestatus.ItemCount > 0 )
            {
               AV13FilCFEStatus = (short)(NumberUtil.Val( cmbavFilcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
            }
            // Date-kind selector with only two entries and no blank entry, so there is no empty
            // choice.
            cmbavFildatemiass.Name = "vFILDATEMIASS";
            cmbavFildatemiass.WebTags = "";
            cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
            cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
            if ( cmbavFildatemiass.ItemCount > 0 )
            {
               AV12FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0))), "."));
               // StringUtil.Str is used here without LTrim: with a width of 1, a one-digit value
               // has no leading padding to remove.
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
            }
            // Per-row controls take the row suffix in their name, for example
            // "vISCFESELECIONADO_0003" for row 3. The name is built from whatever sGXsfl_85_idx
            // holds when PAEV2 runs.
            GXCCtl = "vISCFESELECIONADO_" + sGXsfl_85_idx;
            chkavIscfeselecionado.Name = GXCCtl;
            chkavIscfeselecionado.WebTags = "";
            chkavIscfeselecionado.Caption = "";
            chkavIscfeselecionado.CheckedValue = "false";
            GXCCtl = "vCFETIPO_" + sGXsfl_85_idx;
            cmbavCfetipo.Name = GXCCtl;
            cmbavCfetipo.WebTags = "";
            // The per-row type combo repeats the filter's codes and labels but has no blank "0"
            // entry, so a row always shows a concrete document type.
            cmbavCfetipo.addItem("101", "e-Ticket", 0);
            cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavCfetipo.addItem("111", "e-Factura", 0);
            cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavCfetipo.addItem("151", "e-Boleta", 0);
            cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavCfetipo.addItem("181", "e-Remito", 0);
            cmbavCfetipo.addItem("182", "e-Resguardo", 0);
            cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavCfetipo.ItemCount > 0 )
            {
               // Row values are normalized in place but, unlike the filter values, are not pushed
               // to the client with ajax_rsp_assign_attri at this point.
               AV58CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0))), "."));
            }
            GXCCtl = "vCFESTATUS_" + sGXsfl_85_idx;
            cmbavCfestatus.Name = GXCCtl;
            cmbavCfestatus.WebTags = "";
            // The per-row status combo has the same nine statuses as the filter, again without a
            // blank entry.
            cmbavCfestatus.addItem("1", "Importado", 0);
            cmbavCfestatus.addItem("2", "Firmado", 0);
            cmbavCfestatus.addItem("3", "Rechazado", 0);
            cmbavCfestatus.addItem("4", "Enviado DGI", 0);
            cmbavCfestatus.addItem("5", "Autorizado", 0);
            cmbavCfestatus.addItem("6", "Anulado", 0);
            cmbavCfestatus.addItem("7", "Aceptado", 0);
            cmbavCfestatus.addItem("8", "Rechazado por la DGI", 0);
            cmbavCfestatus.addItem("9", "En digitación", 0);
            if ( cmbavCfestatus.ItemCount > 0 )
            {
               AV59CFEStatus = (short)(NumberUtil.Val( cmbavCfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0))), "."));
            }
            // Page-size choices run from 5 to 100. A width of 3 in the formatting below fits the
            // largest value, 100.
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
               AV34Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
            }
            // No items are added to the page combo in this method, so the block under the
            // ItemCount check runs only if the combo already holds items. The value is a long,
            // formatted with width 18.
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV36PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
            }
            // Target-status combo with the same blank "0" entry and nine statuses as the status
            // filter. The blank entry lets AV46NovoCFEStatus stay at zero.
            cmbavNovocfestatus.Name = "vNOVOCFESTATUS";
            cmbavNovocfestatus.WebTags = "";
            cmbavNovocfestatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavNovocfestatus.addItem("1", "Importado", 0);
            cmbavNovocfestatus.addItem("2", "Firmado", 0);
            cmbavNovocfestatus.addItem("3", "Rechazado", 0);
            cmbavNovocfestatus.addItem("4", "Enviado DGI", 0);
            cmbavNovocfestatus.addItem("5", "Autorizado", 0);
            cmbavNovocfestatus.addItem("6", "Anulado", 0);
            cmbavNovocfestatus.addItem("7", "Aceptado", 0);
            cmbavNovocfestatus.addItem("8", "Rechazado por la DGI", 0);
            cmbavNovocfestatus.addItem("9", "En digitación", 0);
            if ( cmbavNovocfestatus.ItemCount > 0 )
            {
               AV46NovoCFEStatus = (short)(NumberUtil.Val( cmbavNovocfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46NovoCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0)));
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( toggleJsOutput )
               {
               }
            }
            // Initial focus is set only on a full page request, so AJAX round-trips do not move
            // the user's cursor. The focus control name is also sent to the client.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCodigonomesucursal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks preparation as done, so repeated PAEV2 calls in the same instance do not add
            // the combo items a second time.
            nDonePA = 1;
         }
      }

   }

}
