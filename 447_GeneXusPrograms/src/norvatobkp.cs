/*
 * Builds a listing page for received electronic documents, with filter combo boxes and a paged
 * grid named Grid1. PA5I2 fills every combo once, snaps each bound variable to one of its item
 * keys, and echoes the filter values back through the AJAX response. gxnrGrid1_newrow streams rows
 * for the grid and advances the row index, which also renames the per-row controls.
 * gxgrGrid1_refresh and Refresh both end in RF5I2. The refresh routes messages to a local list
 * while it runs, after initialize_formulas has set the program name and the initial visibility and
 * enabled state of controls.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Code and description pairs shared by the type filter combo vENTTIPO and the per-row combo
      /// ENTTIPO_; rows are added in table order, so reordering them changes the order of the
      /// drop-down items. Codes are strings and are parsed to short with NumberUtil.Val when read
      /// back.
      /// </summary>
      private static readonly string[,] EntTipoItems = {
         {"101", "e-Ticket"},
         {"102", "Nota de Crédito de e-Ticket"},
         {"103", "Nota de Débito de e-Ticket"},
         {"111", "e-Factura"},
         {"112", "Nota de Crédito de e-Factura"},
         {"113", "Nota de Débito de e-Factura"},
         {"151", "e-Boleta"},
         {"152", "Nota de Crédito de e-Boleta"},
         {"153", "Nota de Débito de e-Boleta"},
         {"181", "e-Remito"},
         {"182", "e-Resguardo"},
         {"121", "e-Factura de Exportación"},
         {"122", "Nota de Crédito de e-Factura de Exportación"},
         {"123", "Nota de Débito de e-Factura de Exportación"},
         {"124", "e-Remito de Exportación"},
         {"131", "e-Ticket Venta por Cuenta Ajena"},
         {"132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena"},
         {"133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena"},
         {"141", "e-Factura Venta por Cuenta Ajena"},
         {"142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena"},
         {"143", "Nota de Débito de e-Factura Venta por Cuenta Ajena"},
         {"201", "e-Ticket en Contingencia"},
         {"202", "Nota de Crédito de e-Ticket en Contingencia"},
         {"203", "Nota de Débito de e-Ticket en Contingencia"},
         {"211", "e-Factura en Contingencia"},
         {"212", "Nota de Crédito de e-Factura en contingencia"},
         {"213", "Nota de Débito de e-Factura en contingencia"},
         {"251", "e-Boleta en contingencia"},
         {"252", "Nota de Crédito de e-Boleta en contingencia"},
         {"253", "Nota de Débito de e-Boleta en contingencia"},
         {"281", "e-Remito en Contingencia"},
         {"282", "e-Resguardo en Contingencia"},
         {"221", "e-Factura de Exportación en Contingencia"},
         {"222", "Nota de Crédito de e-Factura de Exportación Contingência"},
         {"223", "Nota de Débito de e-Factura de Exportación Contingência"},
         {"224", "e-Remito de Exportación en Contingencia"},
         {"231", "e-Ticket Venta por Cuenta Ajena Contingencia"},
         {"232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia"},
         {"233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia"},
         {"241", "e-Factura Venta por Cuenta Ajena Contingencia"},
         {"242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia"},
         {"243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia"}
      };

      /// <summary>
      /// Prepares the combo boxes and the initial focus; the nDonePA guard means only the first
      /// call on an instance does any work.
      /// </summary>
      protected void PA5I2( )
      {
         if ( nDonePA == 0 )
         {
            // The site key is read into GXKey before any control is built.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            cmbavTipodtafiltro.Name = "vTIPODTAFILTRO";
            cmbavTipodtafiltro.WebTags = "";
            cmbavTipodtafiltro.addItem("2", "Importación", 0);
            cmbavTipodtafiltro.addItem("1", "Emisión", 0);
            cmbavTipodtafiltro.addItem("3", "Firma", 0);
            if ( cmbavTipodtafiltro.ItemCount > 0 )
            {
               // The short is formatted as a trimmed string so it matches item keys such as "2",
               // passed through getValidValue, then parsed back with "." as decimal separator; for
               // example a value of 1 becomes "1", the key of the "Emisión" item, and parses back
               // to 1.
               AV106TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV106TipoDtaFiltro), 4, 0))), "."));
               // Sends the normalized value to the client so its copy of the variable agrees with
               // the server after normalization.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106TipoDtaFiltro), 4, 0)));
            }
            cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI";
            cmbavEntstatusacusedgi.WebTags = "";
            // The empty key gives the acknowledgement filter a blank first choice; unlike the
            // numeric combos, this value stays a string and needs no parse.
            cmbavEntstatusacusedgi.addItem("", "", 0);
            cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavEntstatusacusedgi.ItemCount > 0 )
            {
               AV71ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV71ENTStatusAcuseDGI);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71ENTStatusAcuseDGI", AV71ENTStatusAcuseDGI);
            }
            cmbavEntestado.Name = "vENTESTADO";
            cmbavEntestado.WebTags = "";
            // Formatting 0 with width 2 and trimming yields "0", which serves as the blank entry
            // for the numeric state filter.
            cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
            cmbavEntestado.addItem("5", "Autorizado", 0);
            cmbavEntestado.addItem("6", "Anulado", 0);
            if ( cmbavEntestado.ItemCount > 0 )
            {
               AV100EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV100EntEstado), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100EntEstado), 2, 0)));
            }
            cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA";
            cmbavEntstatusrespuesta.WebTags = "";
            cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
            cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
            cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
            cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
            if ( cmbavEntstatusrespuesta.ItemCount > 0 )
            {
               AV81ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81ENTStatusRespuesta), 2, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81ENTStatusRespuesta), 2, 0)));
            }
            cmbavEnttipo.Name = "vENTTIPO";
            cmbavEnttipo.WebTags = "";
            // The type filter gets the same "0" blank entry ahead of the shared table, while the
            // per-row type combo below gets only the table.
            cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            for ( int i = 0 ; i < EntTipoItems.GetLength(0) ; i++ )
            {
               cmbavEnttipo.addItem(EntTipoItems[i, 0], EntTipoItems[i, 1], 0);
            }
            if ( cmbavEnttipo.ItemCount > 0 )
            {
               AV105EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV105EntTipo), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105EntTipo), 3, 0)));
            }
            GXCCtl = "ENTTIPO_" + sGXsfl_177_idx;
            cmbEntTipo.Name = GXCCtl;
            cmbEntTipo.WebTags = "";
            for ( int i = 0 ; i < EntTipoItems.GetLength(0) ; i++ )
            {
               cmbEntTipo.addItem(EntTipoItems[i, 0], EntTipoItems[i, 1], 0);
            }
            if ( cmbEntTipo.ItemCount > 0 )
            {
               // Row attributes are normalized like the filters but are not echoed to the AJAX
               // response.
               A284EntTipo = (short)(NumberUtil.Val( cmbEntTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0))), "."));
            }
            GXCCtl = "ENTESTRESPUESTA_" + sGXsfl_177_idx;
            cmbEntEstRespuesta.Name = GXCCtl;
            cmbEntEstRespuesta.WebTags = "";
            cmbEntEstRespuesta.addItem("1", "Confirmado", 0);
            cmbEntEstRespuesta.addItem("2", "Rechazado", 0);
            cmbEntEstRespuesta.addItem("3", "No respondido", 0);
            if ( cmbEntEstRespuesta.ItemCount > 0 )
            {
               A932EntEstRespuesta = (short)(NumberUtil.Val( cmbEntEstRespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A932EntEstRespuesta), 2, 0))), "."));
               // Clearing the null flag marks the attribute as holding a value once it has been
               // validated.
               n932EntEstRespuesta = false;
            }
            GXCCtl = "ENTFRMVALIDA_" + sGXsfl_177_idx;
            cmbEntFrmValida.Name = GXCCtl;
            cmbEntFrmValida.WebTags = "";
            cmbEntFrmValida.addItem("S", "Sí", 0);
            cmbEntFrmValida.addItem("N", "No", 0);
            if ( cmbEntFrmValida.ItemCount > 0 )
            {
               // The form-validity flag is a string attribute, so the validated key is stored
               // directly, with no numeric parse.
               A934EntFrmValida = cmbEntFrmValida.getValidValue(A934EntFrmValida);
               n934EntFrmValida = false;
            }
            // Page-size choices; the selected value is parsed back to a short through a
            // three-character format.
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
               AV19Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19Mostrando2), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19Mostrando2), 3, 0)));
            }
            // No items are added to the page combo here, so its value is normalized only when the
            // combo already holds items at this point.
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV21PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
            }
            // Initial focus on the issuer field is set only for full page loads, not for AJAX
            // requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEntrucemi_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the setup as done so later calls on the same instance skip it.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a grid new-row request by sending rows from the current index up to nRC_GXsfl_177,
      /// then writing the grid container as JavaScript.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Control names must match the current index before the first row is sent.
         SubsflControlProps_1772( ) ;
         while ( nGXsfl_177_idx <= nRC_GXsfl_177 )
         {
            sendrow_1772( ) ;
            // On the last page, an index that would pass the records per page wraps to 1;
            // otherwise it just advances. With 10 records per page on the last page, index 10
            // wraps to 1, and elsewhere 10 becomes 11.
            nGXsfl_177_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_177_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_177_idx+1));
            // Pads the index to four characters, for example 7 becomes "0007", the suffix used in
            // per-row control names.
            sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
            // Recomputes the per-row control names for the new index before the next row is sent.
            SubsflControlProps_1772( ) ;
         }
         // The serialized grid container is appended to the response after all rows.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Grid refresh entry that receives the filter values, paging settings and record attributes
      /// as parameters, resets state and re-renders through RF5I2.
      /// </summary>
      protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                        string AV26EntRucEmi ,
                                        string AV27ENTEmiNomComercial ,
                                        short AV106TipoDtaFiltro ,
                                        string AV71ENTStatusAcuseDGI ,
                                        short AV100EntEstado ,
                                        short AV81ENTStatusRespuesta ,
                                        long AV87EntNSUIni ,
                                        long AV88EntNSUFim ,
                                        short AV105EntTipo ,
                                        string AV30Entserie ,
                                        int AV29EntNumero ,
                                        DateTime AV117FilDataInicial ,
                                        DateTime AV118FilDataFinal ,
                                        SdtVariaveisGlobais AV6VariaveisGlobais ,
                                        short AV19Mostrando2 ,
                                        short A1088EntEstado ,
                                        short AV74gridCount ,
                                        string AV36StrSDTCamposMarcados ,
                                        string A906EntEstSobre ,
                                        short A932EntEstRespuesta ,
                                        short A284EntTipo ,
                                        short A283EntCodDGISucursal ,
                                        int A286EntNumero ,
                                        string A282EntRutEmi ,
                                        string A285EntSerie ,
                                        string AV47auxBotoesHTML ,
                                        string A156EmpRuc ,
                                        long A193RepCodigo ,
                                        short A194RepTipo ,
                                        string A195RepArquivo ,
                                        decimal A329EntTotMntTotRetenido ,
                                        decimal A1196EntTotMntCreditoFiscal ,
                                        string A315EntTotTipMoneda ,
                                        decimal A331EntTotMntPagar )
      {
         // Formulas and initial control states are reset before rendering, so each refresh starts
         // from hidden and disabled controls.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Saves the context message list and swaps in LclMsgLst, so messages raised while RF5I2
         // runs collect in the local list; the original list is restored after the call.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Resetting the record counter makes rendering start from the first record again.
         GRID1_nCurrentRecord = 0;
         RF5I2( ) ;
         /* End function gxgrGrid1_refresh */
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Public refresh that calls RF5I2 directly, without resetting formulas, headers, the record
      /// counter or the message list.
      /// </summary>
      public void Refresh( )
      {
         RF5I2( ) ;
      }

      /// <summary>
      /// Sets the program name and description, clears the context error code, and puts controls
      /// into their starting visibility and enabled state.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV128Pgmdesc = "CFE Recibidos";
         AV127Pgmname = "NORVATOBkp";
         context.Gx_err = 0;
         // The marked-fields text box and the confirm-all and reject-all labels start hidden, and
         // each change is also pushed to the client.
         edtavStrsdtcamposmarcados_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0));
         lblTxbrejeitartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0));
         lblTxbconfirmartodos_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0));
         // Grid column controls are made read-only by setting only their fields, whereas the
         // page-level total fields below also get the Enabled property pushed to the client.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         // The total-records and total-pages fields are display only and cannot be edited.
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0));
         // The marked-fields box is disabled as well as hidden, with both properties sent to the
         // client.
         edtavStrsdtcamposmarcados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0));
      }
   }
}
