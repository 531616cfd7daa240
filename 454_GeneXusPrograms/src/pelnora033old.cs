/*
 * A GeneXus web page for consulting CFE documents. It builds its filter controls, answers suggest
 * requests for PdeApodo values and runs the refresh cycle. PA4W2 sets up the combos and checkboxes
 * once per instance, guarded by nDonePA. WE4W2 drives Refresh, which goes to RF4W2 and then on to
 * the event and render routines. GXSGVvPDEAPODO4W0 fills two shared code/description lists through
 * GXSGVvPDEAPODO_data4W0 and writes them to the response as a JavaScript array literal.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Graphics;
using GeneXus.Management;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// pelnora033old
   /// </summary>
   public partial class pelnora033old : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes the request. If a redirect is already pending, the page is neither refreshed nor
      /// closed.
      /// </summary>
      protected void WE4W2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         else
         {
            // Marks the refresh before it runs. The flag is an instance field, so other code in
            // the page can see that a refresh took place.
            Rfr0gs = true;
            this.Refresh();
            // Checked again after the refresh, so that a redirect requested during the refresh
            // skips closing the form.
            if ( GxWebStd.gx_redirect( context) )
            {
               return  ;
            }
            // The form is closed here only when nGXWrapped is 1. For any other value, this method
            // leaves the form markup alone.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlCloseForm();
            }
         }
      }

      /// <summary>
      /// Sets up every filter control: names, captions and checked values. The captions are pushed
      /// to the client through the Ajax context. Because of the nDonePA guard, repeated calls on
      /// the same instance do nothing.
      /// </summary>
      protected void PA4W2( )
      {
         if ( nDonePA == 0 )
         {
            // The site key is read from Crypto at setup, before any control is built.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            cmbavFildatemiass.Name = "vFILDATEMIASS";
            cmbavFildatemiass.WebTags = "";
            cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
            cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
            if ( cmbavFildatemiass.ItemCount > 0 )
            {
               // Puts the current value through the combo's validation. It is formatted as a
               // one-character, zero-decimal string, checked against the items and parsed back to
               // a short. For example, 2 becomes "2", which is an item, so it stays 2. The value
               // is then echoed to the client.
               AV70FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV70FilDatEmiAss), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70FilDatEmiAss", StringUtil.Str( (decimal)(AV70FilDatEmiAss), 1, 0));
            }
            cmbavFiltrodata.Name = "vFILTRODATA";
            cmbavFiltrodata.WebTags = "";
            cmbavFiltrodata.addItem("1", "Una Semana", 0);
            cmbavFiltrodata.addItem("5", "Día en Curso", 0);
            cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
            cmbavFiltrodata.addItem("4", "Personalizado", 0);
            if ( cmbavFiltrodata.ItemCount > 0 )
            {
               // Same round trip as the emission-date combo. The items are added out of numeric
               // order (1, 5, 2, 4), but validation matches by value, so the order only affects
               // how the list is displayed.
               AV11FiltroData = (short)(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11FiltroData), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11FiltroData", StringUtil.Str( (decimal)(AV11FiltroData), 1, 0));
            }
            chkavTperesguardo.Name = "vTPERESGUARDO";
            chkavTperesguardo.WebTags = "";
            chkavTperesguardo.Caption = "e-Resguardo";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTperesguardo_Internalname, "TitleCaption", chkavTperesguardo.Caption);
            // The document-type checkboxes and the CFE/acuse status checkboxes use "0" as their
            // checked value. The Normal, Contingencia, note, export, third-party and interaction
            // boxes use "false" instead. A new checkbox should follow the style of its group.
            chkavTperesguardo.CheckedValue = "0";
            chkavTperemito.Name = "vTPEREMITO";
            chkavTperemito.WebTags = "";
            chkavTperemito.Caption = "e-Remito";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTperemito_Internalname, "TitleCaption", chkavTperemito.Caption);
            chkavTperemito.CheckedValue = "0";
            chkavTpefactura.Name = "vTPEFACTURA";
            chkavTpefactura.WebTags = "";
            chkavTpefactura.Caption = "e-Factura";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpefactura_Internalname, "TitleCaption", chkavTpefactura.Caption);
            chkavTpefactura.CheckedValue = "0";
            chkavTpeticket.Name = "vTPETICKET";
            chkavTpeticket.WebTags = "";
            chkavTpeticket.Caption = "e-Ticket";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpeticket_Internalname, "TitleCaption", chkavTpeticket.Caption);
            chkavTpeticket.CheckedValue = "0";
            chkavTpeboleta.Name = "vTPEBOLETA";
            chkavTpeboleta.WebTags = "";
            chkavTpeboleta.Caption = "e-Boleta";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpeboleta_Internalname, "TitleCaption", chkavTpeboleta.Caption);
            chkavTpeboleta.CheckedValue = "0";
            chkavTpnormal.Name = "vTPNORMAL";
            chkavTpnormal.WebTags = "";
            chkavTpnormal.Caption = "Normal";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnormal_Internalname, "TitleCaption", chkavTpnormal.Caption);
            // The checked value here is the literal "false", unlike the "0" used by the e-document
            // type boxes above.
            chkavTpnormal.CheckedValue = "false";
            chkavTpcontingencia.Name = "vTPCONTINGENCIA";
            chkavTpcontingencia.WebTags = "";
            chkavTpcontingencia.Caption = "Contingencia";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpcontingencia_Internalname, "TitleCaption", chkavTpcontingencia.Caption);
            chkavTpcontingencia.CheckedValue = "false";
            chkavTpnotacredito.Name = "vTPNOTACREDITO";
            chkavTpnotacredito.WebTags = "";
            chkavTpnotacredito.Caption = "Notas de Crédito";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnotacredito_Internalname, "TitleCaption", chkavTpnotacredito.Caption);
            chkavTpnotacredito.CheckedValue = "false";
            chkavTpnotadebito.Name = "vTPNOTADEBITO";
            chkavTpnotadebito.WebTags = "";
            chkavTpnotadebito.Caption = "Notas de Débito";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnotadebito_Internalname, "TitleCaption", chkavTpnotadebito.Caption);
            chkavTpnotadebito.CheckedValue = "false";
            chkavTpexportacion.Name = "vTPEXPORTACION";
            chkavTpexportacion.WebTags = "";
            chkavTpexportacion.Caption = "Exportación";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpexportacion_Internalname, "TitleCaption", chkavTpexportacion.Caption);
            chkavTpexportacion.CheckedValue = "false";
            chkavTpcuentaajena.Name = "vTPCUENTAAJENA";
            chkavTpcuentaajena.WebTags = "";
            chkavTpcuentaajena.Caption = "Cuenta Ajena";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpcuentaajena_Internalname, "TitleCaption", chkavTpcuentaajena.Caption);
            chkavTpcuentaajena.CheckedValue = "false";
            chkavStatuscfe1.Name = "vSTATUSCFE1";
            chkavStatuscfe1.WebTags = "";
            chkavStatuscfe1.Caption = "Importado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe1_Internalname, "TitleCaption", chkavStatuscfe1.Caption);
            chkavStatuscfe1.CheckedValue = "0";
            chkavStatuscfe2.Name = "vSTATUSCFE2";
            chkavStatuscfe2.WebTags = "";
            chkavStatuscfe2.Caption = "Firmado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe2_Internalname, "TitleCaption", chkavStatuscfe2.Caption);
            chkavStatuscfe2.CheckedValue = "0";
            chkavStatuscfe3.Name = "vSTATUSCFE3";
            chkavStatuscfe3.WebTags = "";
            chkavStatuscfe3.Caption = "Rechazado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe3_Internalname, "TitleCaption", chkavStatuscfe3.Caption);
            chkavStatuscfe3.CheckedValue = "0";
            chkavStatuscfe4.Name = "vSTATUSCFE4";
            chkavStatuscfe4.WebTags = "";
            chkavStatuscfe4.Caption = "Enviado DGI";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe4_Internalname, "TitleCaption", chkavStatuscfe4.Caption);
            chkavStatuscfe4.CheckedValue = "0";
            chkavStatuscfe9.Name = "vSTATUSCFE9";
            chkavStatuscfe9.WebTags = "";
            chkavStatuscfe9.Caption = "En digitación";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe9_Internalname, "TitleCaption", chkavStatuscfe9.Caption);
            chkavStatuscfe9.CheckedValue = "0";
            chkavFiltro_necessitainteracao.Name = "vFILTRO_NECESSITAINTERACAO";
            chkavFiltro_necessitainteracao.WebTags = "";
            chkavFiltro_necessitainteracao.Caption = "Necesita de interacción";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_necessitainteracao_Internalname, "TitleCaption", chkavFiltro_necessitainteracao.Caption);
            chkavFiltro_necessitainteracao.CheckedValue = "false";
            chkavStatuscfe6.Name = "vSTATUSCFE6";
            chkavStatuscfe6.WebTags = "";
            chkavStatuscfe6.Caption = "Anulado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe6_Internalname, "TitleCaption", chkavStatuscfe6.Caption);
            chkavStatuscfe6.CheckedValue = "0";
            chkavStatuscfe5.Name = "vSTATUSCFE5";
            chkavStatuscfe5.WebTags = "";
            chkavStatuscfe5.Caption = "Autorizado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe5_Internalname, "TitleCaption", chkavStatuscfe5.Caption);
            chkavStatuscfe5.CheckedValue = "0";
            chkavStatusacuseenviado.Name = "vSTATUSACUSEENVIADO";
            chkavStatusacuseenviado.WebTags = "";
            chkavStatusacuseenviado.Caption = "EE Enviado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuseenviado_Internalname, "TitleCaption", chkavStatusacuseenviado.Caption);
            chkavStatusacuseenviado.CheckedValue = "0";
            chkavStatusacuserecebidoporreceptor.Name = "vSTATUSACUSERECEBIDOPORRECEPTOR";
            chkavStatusacuserecebidoporreceptor.WebTags = "";
            chkavStatusacuserecebidoporreceptor.Caption = "Acuse Recibido";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserecebidoporreceptor_Internalname, "TitleCaption", chkavStatusacuserecebidoporreceptor.Caption);
            chkavStatusacuserecebidoporreceptor.CheckedValue = "0";
            chkavStatusacuseconfirmado.Name = "vSTATUSACUSECONFIRMADO";
            chkavStatusacuseconfirmado.WebTags = "";
            chkavStatusacuseconfirmado.Caption = "CFE Confirmado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuseconfirmado_Internalname, "TitleCaption", chkavStatusacuseconfirmado.Caption);
            chkavStatusacuseconfirmado.CheckedValue = "0";
            chkavStatusacuserejeitado.Name = "vSTATUSACUSEREJEITADO";
            chkavStatusacuserejeitado.WebTags = "";
            chkavStatusacuserejeitado.Caption = "CFE Rechazado";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserejeitado_Internalname, "TitleCaption", chkavStatusacuserejeitado.Caption);
            chkavStatusacuserejeitado.CheckedValue = "0";
            chkavStatusacusenaoenviado.Name = "vSTATUSACUSENAOENVIADO";
            chkavStatusacusenaoenviado.WebTags = "";
            chkavStatusacusenaoenviado.Caption = "EE No Enviado (con correo)";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacusenaoenviado_Internalname, "TitleCaption", chkavStatusacusenaoenviado.Caption);
            chkavStatusacusenaoenviado.CheckedValue = "0";
            chkavStatusacusenaoenviadosemcorreo.Name = "vSTATUSACUSENAOENVIADOSEMCORREO";
            chkavStatusacusenaoenviadosemcorreo.WebTags = "";
            chkavStatusacusenaoenviadosemcorreo.Caption = "EE No Enviado (sin correo)";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacusenaoenviadosemcorreo_Internalname, "TitleCaption", chkavStatusacusenaoenviadosemcorreo.Caption);
            chkavStatusacusenaoenviadosemcorreo.CheckedValue = "0";
            // Initial focus goes to the business-name field only on full page loads. Ajax
            // postbacks keep whatever focus the client already has.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCfercprazsocial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Set last, so that a later call skips the whole setup block.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the suggest response for the PdeApodo field. The output has the form (new Array(
      /// new Array({c:"..",d:".."},...))), with both strings escaped through EncodeJSConstant.
      /// </summary>
      protected void GXSGVvPDEAPODO4W0( string A1070PdeApodo )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Caching is disabled only for non-Ajax requests.
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
         }
         context.GX_webresponse.AddString("(new Array( new Array(");
         GXSGVvPDEAPODO_data4W0(A1070PdeApodo) ;
         // The lists are read from 1 to Count inclusive. With three rows, for example, items 1, 2
         // and 3 are written.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // After the first element, the separator becomes a comma, so the elements that follow
            // are comma-delimited.
            gxwrpcisep = ",";
         }
         context.GX_webresponse.AddString(")");
         // When no row matched, ",101" is appended after the inner array. 101 is the same status
         // the cursor loop treats as the end of data.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString("))");
      }

      /// <summary>
      /// Loads the suggestion lists from cursor 0 using a prefix pattern. Each row adds the same
      /// PdeApodo value to both the code list and the description list.
      /// </summary>
      protected void GXSGVvPDEAPODO_data4W0( string A1070PdeApodo )
      {
         // Trailing blanks are trimmed and "%" is appended. For example, "ABC  " becomes "ABC%",
         // which is passed to the cursor as its only parameter.
         l1070PdeApodo = StringUtil.Concat( StringUtil.RTrim( A1070PdeApodo), "%", "");
         /* Using cursor H004W2 */
         pr_default.execute(0, new Object[] {l1070PdeApodo});
         // Both lists are cleared before reading, so they hold only this query's rows. If no row
         // comes back, they stay empty.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // Rows are read until the cursor status is 101. An empty result leaves the loop without
         // adding anything.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(H004W2_A1070PdeApodo[0]);
            gxdynajaxctrldescr.Add(H004W2_A1070PdeApodo[0]);
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop, so it can be executed again on the next suggest
         // request.
         pr_default.close(0);
      }

      /// <summary>
      /// Public entry point for refreshing the page; all the work happens in RF4W2.
      /// </summary>
      public void Refresh( )
      {
         RF4W2( ) ;
      }

      /// <summary>
      /// Resets the per-request values: today's date from the context, the program description and
      /// name, and the error code, which is set to 0.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         AV88Pgmdesc = "Consultar CFE";
         AV87Pgmname = "PELNORA033Old";
         context.Gx_err = 0;
      }

      /// <summary>
      /// E124W2 always runs. E154W2 and WB4W0 run only when context.wjLoc is empty or blank after
      /// RTrim and nUserReturn is not 1. For example, a non-empty wjLoc skips both calls.
      /// </summary>
      protected void RF4W2( )
      {
         E124W2 ();
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || context.nUserReturn == 1 ) )
         {
            E154W2 ();
            WB4W0( ) ;
         }
      }
   }

}
