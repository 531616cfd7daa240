/*
 * Turns the CFE list kept in session as JSON into grid rows, and handles the paging and filter
 * events of the page class. E81EH2 reads that list and fills the row variables for each item: type
 * text, recipient name, amount, status HTML, row colour, and action buttons that carry encrypted
 * links. It sends each row, then empties the list. The other handlers set the current page number,
 * clear the refresh flag, ask for an Ajax refresh, and push the combo, radio and SDT values back
 * to the client. All of them share the page's fields, so the next grid load sees what they set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Gx;
using System.ServiceModel;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one grid row per CFE item. Every column value is written into page fields, which
      /// sendrow_8262 reads at the end of each pass, so everything a row shows must be assigned
      /// before that call.
      /// </summary>
      private void E81EH2( )
      {
         returnInSub = false;
         // Deserializes the JSON stored under the session key "SDT_CFE_EMITIDOS". The resulting
         // Count is the number of rows sent; an empty list sends no rows at all.
         AV254GrdSDT_CFE_EMITIDOS.FromJSonString(AV122WebSession.Get("SDT_CFE_EMITIDOS"), (GXBaseCollection<SdtMessages_Message>)null);
         // The index starts at 1 because Item is read with a 1-based position here, so the loop
         // runs exactly Count times.
         AV372GXV1 = 1;
         while ( AV372GXV1 <= AV254GrdSDT_CFE_EMITIDOS.Count )
         {
            // The item's fields are copied into the Aux and Grid variables, which the rest of this
            // pass uses to build the row.
            AV235CFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV254GrdSDT_CFE_EMITIDOS.Item(AV372GXV1));
            AV182AuxCFETipoGrid = AV235CFE.gxTpr_Cfetipo;
            AV183AuxCFEStatusGrid = AV235CFE.gxTpr_Cfestatus;
            AV184AuxCFEProcessamentoGrid = AV235CFE.gxTpr_Cfeprocessamento;
            AV185AuxCFETotTipMoedaGrid = AV235CFE.gxTpr_Cfetottipmoeda;
            AV186AuxCFETotMntGrid = AV235CFE.gxTpr_Cfetotmntgrid;
            AV187AuxCFEEnvIntentosGrid = AV235CFE.gxTpr_Cfeenvintentos;
            AV189AuxCFETpoAnulacaoGrid = AV235CFE.gxTpr_Cfetpoanulacao;
            AV172CFESerieGrid = AV235CFE.gxTpr_Cfeserie;
            AV173CFENumeroGrid = AV235CFE.gxTpr_Cfenumero;
            AV174CFEDatEmissGrid = AV235CFE.gxTpr_Cfedatemiss;
            // The signature date column shows only when AV34FilDatEmiAss is 2 and the item's date
            // is neither DateTime.MinValue nor formatted by DToC as the literal "01/01/53".
            // Visibility is set on every pass, so each row gets its own setting.
            if ( AV34FilDatEmiAss == 2 )
            {
               if ( ! ( (DateTime.MinValue==AV235CFE.gxTpr_Cfedatassinatura) ) && ( StringUtil.StrCmp(context.localUtil.DToC( AV235CFE.gxTpr_Cfedatassinatura, 2, "/"), "01/01/53")!=0) )
               {
                  AV367CFEDatAssinaturaGrid = AV235CFE.gxTpr_Cfedatassinatura;
                  edtavCfedatassinaturagrid_Visible = 1;
               }
               else
               {
                  edtavCfedatassinaturagrid_Visible = 0;
               }
            }
            else
            {
               edtavCfedatassinaturagrid_Visible = 0;
            }
            // Names longer than 50 characters are cut to 47 characters plus "...", so the short
            // form is exactly 50. For example, a 60-character name becomes its first 47 characters
            // and "...", while a 50-character name is kept whole. The full and short texts go into
            // two spans of one bcontexto div.
            if ( StringUtil.Len( AV235CFE.gxTpr_Cfercprazsocial) > 50 )
            {
               AV240AuxCFERcpRazSocialGrid = StringUtil.Substring( AV235CFE.gxTpr_Cfercprazsocial, 1, 47);
               AV240AuxCFERcpRazSocialGrid += "...";
               AV175CFERcpRazSocialGrid = "<div class=\"bcontexto\">";
               AV175CFERcpRazSocialGrid = AV175CFERcpRazSocialGrid + "	<span>" + HttpUtility.HtmlEncode( AV235CFE.gxTpr_Cfercprazsocial) + "</span>";
               AV175CFERcpRazSocialGrid = AV175CFERcpRazSocialGrid + "	<span>" + HttpUtility.HtmlEncode( AV240AuxCFERcpRazSocialGrid) + "</span>";
               AV175CFERcpRazSocialGrid += "</div>";
            }
            else
            {
               // Short names are HTML-encoded as well, so this column always holds encoded text,
               // whether or not it is wrapped in markup.
               AV175CFERcpRazSocialGrid = HttpUtility.HtmlEncode( AV235CFE.gxTpr_Cfercprazsocial);
            }
            // The currency field is joined directly to the formatted amount with no separator. The
            // picture gives group separators and two decimals, so 1234.5 appears as 1,234.50 after
            // the prefix.
            AV180CFETotMntGridGrid = AV185AuxCFETotTipMoedaGrid + context.localUtil.Format( AV186AuxCFETotMntGrid, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
            // A type code counts as recognized only when IndexOf on the domain values returns a
            // position greater than zero. Any other code shows the fixed text "Tipo no
            // reconocido".
            if ( gxdomaintpcomprovante.getValues().IndexOf(AV182AuxCFETipoGrid) > 0 )
            {
               // pnuc105 returns the type text through GXt_char4. When Cfecobranzapropia is 1,
               // that text is bolded and gets a receipt suffix; any other value uses the text as
               // returned.
               if ( AV235CFE.gxTpr_Cfecobranzapropia == 1 )
               {
                  GXt_char4 = AV20CFETipoGrid;
                  new pnuc105(context ).execute(  AV182AuxCFETipoGrid,  33, out  GXt_char4) ;
                  AV20CFETipoGrid = "<b>" + GXt_char4 + " (Recibo Elect.)</b>";
               }
               else
               {
                  GXt_char4 = AV20CFETipoGrid;
                  new pnuc105(context ).execute(  AV182AuxCFETipoGrid,  33, out  GXt_char4) ;
                  AV20CFETipoGrid = GXt_char4;
               }
            }
            else
            {
               AV20CFETipoGrid = "Tipo no reconocido";
            }
            // Status and actions are cleared before being rebuilt, so no text from the previous
            // row can carry over.
            AV18CFEStatusGrid = "";
            AV188AcoesGrid = "";
            // A processing value of 2 gives a light grey row and anything else gives white. The
            // same colour is then set on all nine columns, so the whole row has one shade.
            if ( AV184AuxCFEProcessamentoGrid == 2 )
            {
               AV24Cor = GXUtil.RGB( 245, 245, 245);
            }
            else
            {
               AV24Cor = GXUtil.RGB( 255, 255, 255);
            }
            edtavCfetipogrid_Backcolor = (int)(AV24Cor);
            edtavCfeseriegrid_Backcolor = (int)(AV24Cor);
            edtavCfenumerogrid_Backcolor = (int)(AV24Cor);
            edtavCfedatemissgrid_Backcolor = (int)(AV24Cor);
            edtavCfedatassinaturagrid_Backcolor = (int)(AV24Cor);
            edtavCfercprazsocialgrid_Backcolor = (int)(AV24Cor);
            edtavCfetotmntgridgrid_Backcolor = (int)(AV24Cor);
            edtavCfestatusgrid_Backcolor = (int)(AV24Cor);
            edtavAcoesgrid_Backcolor = (int)(AV24Cor);
            // A new key object is created for each row, so it never keeps fields from the previous
            // item. It holds the company code, the table literal "cfe1", and the type, series and
            // number of this CFE.
            AV115SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV115SDTChavesTabela.gxTpr_Empcodigo = AV30EmpCodigo;
            // Pushes the key object's current state into the Ajax response. This is done again
            // after Tabela is set.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV115SDTChavesTabela", AV115SDTChavesTabela);
            AV115SDTChavesTabela.gxTpr_Tabela = "cfe1";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV115SDTChavesTabela", AV115SDTChavesTabela);
            AV115SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV182AuxCFETipoGrid;
            AV115SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV172CFESerieGrid;
            AV115SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV173CFENumeroGrid;
            // PDF link: the key object's JSON is URL-encoded after the page name, a 6-character
            // checksum is added, and the whole string is encrypted with the site key into a single
            // query string.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(AV115SDTChavesTabela.ToJSonString(false, true)));
            AV106LinkPDF = formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
            // This suffix closes the href quote and adds a target attribute. The link is therefore
            // only valid when placed into the href="%1" slot of the button template.
            AV106LinkPDF += "\" target=\"_blank";
            GXKey = Crypto.GetSiteKey( );
            // The XML link passes positional, comma-separated values instead of JSON: the company
            // (up to 10 digits), the type (3), the right-trimmed series and the number (7), each
            // URL-encoded. For example, 12, 101, "A", 345 gives "12,101,A,345" before the checksum
            // and encryption.
            GXEncryptionTmp = "renvivel022.aspx"+UrlEncode(StringUtil.LTrimStr(AV30EmpCodigo,10,0))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.LTrimStr(AV182AuxCFETipoGrid,3,0))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.RTrim(AV172CFESerieGrid))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.LTrimStr(AV173CFENumeroGrid,7,0));
            AV107LinkXML = formatLink("renvivel022.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
            // The delete link is built the same way with the same four values, but for
            // renvivel075.aspx.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel075.aspx"+UrlEncode(StringUtil.LTrimStr(AV30EmpCodigo,10,0))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.LTrimStr(AV182AuxCFETipoGrid,3,0))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.RTrim(AV172CFESerieGrid))+",";
            GXEncryptionTmp = GXEncryptionTmp+UrlEncode(StringUtil.LTrimStr(AV173CFENumeroGrid,7,0));
            AV370LinkEXCLUIR = formatLink("renvivel075.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
            // Button template: %1 is the href, %2 the icon class suffix and %3 the tooltip text.
            // The other Format arguments are passed as empty strings.
            AV7BaseBtnGridHTML = "<a class=\"ico icon-link-sm ico-%2 link_geral bcontexto bcontexto-left\" style=\"z-index:auto\" href=\"%1\"><span style=\"width:130px;\">%3</span></a>";
            // Button rules by status: 2, 4 and 5 enable print and export, linked to the PDF and
            // XML pages; 9 enables only delete; 3, 6, 8 and any other value leave all three
            // buttons inactive, with javascript:void(0).
            if ( ( AV183AuxCFEStatusGrid == 3 ) || ( AV183AuxCFEStatusGrid == 8 ) )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "file-x-o inactive", "Eliminar CFE no disponible", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 5 )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, AV106LinkPDF, "print", "Imprimir Documento", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, AV107LinkXML, "download", "Exportar Documento", "", "", "", "", "", "");
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "file-x-o inactive", "Eliminar CFE no disponible", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 6 )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "file-x-o inactive", "Eliminar CFE no disponible", "", "", "", "", "", "");
            }
            else if ( ( AV183AuxCFEStatusGrid == 4 ) || ( AV183AuxCFEStatusGrid == 2 ) )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, AV106LinkPDF, "print", "Imprimir Documento", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, AV107LinkXML, "download", "Exportar Documento", "", "", "", "", "", "");
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "file-x-o inactive", "Eliminar CFE no disponible", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 9 )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
               // The delete URL sits inside a single-quoted JavaScript string within the
               // double-quoted href. The browser navigates to it only if the confirm dialog
               // returns true.
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:if(confirm('¿Confirmar la eliminación?')){window.location.href='" + AV370LinkEXCLUIR + "';}", "file-x-o", "Permitido eliminar CFE en Digitación", "", "", "", "", "", "");
            }
            else
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
               AV8btnExportarHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
               AV369btnExcluirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "file-x-o inactive", "Eliminar CFE no disponible", "", "", "", "", "", "");
            }
            // After the status rules run, pnuc011 reports whether the type is a contingency type.
            // If it is, the print button is replaced by the inactive one whatever the status was;
            // export and delete are left as chosen.
            new pnuc011(context ).execute(  AV182AuxCFETipoGrid, out  AV102isContingencia) ;
            if ( AV102isContingencia )
            {
               AV9btnImprimirHTML = StringUtil.Format( AV7BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
            }
            // The actions column is the three anchors joined in a fixed order: print, export,
            // delete.
            AV188AcoesGrid = AV9btnImprimirHTML + AV8btnExportarHTML + AV369btnExcluirHTML;
            AV195HTMLStatus = "";
            // Status template: %1 is the first span's text, %2 the domain description in the
            // second span, and %3 the CSS class of that second span.
            AV195HTMLStatus = "<div class=\"bcontexto\">";
            AV195HTMLStatus += "	<span>%1</span>";
            AV195HTMLStatus += "	<span class=\"%3\">%2</span>";
            AV195HTMLStatus += "</div>";
            // Each known status fills the template with its own text and class; the description
            // always comes from gxdomainstatuscfe for the same code.
            if ( AV183AuxCFEStatusGrid == 1 )
            {
               AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Importado en la base de datos", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 2 )
            {
               // For status 2 (and likewise for 4), the alert text and statusAlerta class replace
               // the normal text once the send attempts reach 25. For example, 24 attempts still
               // shows the normal text, while 25 shows the alert.
               if ( AV187AuxCFEEnvIntentosGrid >= 25 )
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Este CFE está bloqueado y necesita interación", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusAlerta", "", "", "", "", "", "");
               }
               else
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Firmado, no enviado para DGI", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "", "", "", "", "", "", "");
               }
            }
            else if ( AV183AuxCFEStatusGrid == 3 )
            {
               AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Rechazado por DorraVia", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusRejeitado", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 8 )
            {
               AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Rechazado por la DGI", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusRejeitado", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 4 )
            {
               if ( AV187AuxCFEEnvIntentosGrid >= 25 )
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Este CFE está bloqueado y necesita interación", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusAlerta", "", "", "", "", "", "");
               }
               else
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Enviado para DGI, esperando respuesta", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "", "", "", "", "", "", "");
               }
            }
            else if ( AV183AuxCFEStatusGrid == 5 )
            {
               AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Autorizado por DGI", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusConfirmado", "", "", "", "", "", "");
            }
            else if ( AV183AuxCFEStatusGrid == 6 )
            {
               // Status 6 takes its text from the annulment type: "D", "U", or any other value for
               // the generic text. All three use the statusInativo class.
               if ( StringUtil.StrCmp(AV189AuxCFETpoAnulacaoGrid, "D") == 0 )
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Anulado debido a rechazo de DGI", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusInativo", "", "", "", "", "", "");
               }
               else if ( StringUtil.StrCmp(AV189AuxCFETpoAnulacaoGrid, "U") == 0 )
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "Anulado por un usuario desde DorraVia", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusInativo", "", "", "", "", "", "");
               }
               else
               {
                  AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "CFE Anulado", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "statusInativo", "", "", "", "", "", "");
               }
            }
            else if ( AV183AuxCFEStatusGrid == 9 )
            {
               AV195HTMLStatus = StringUtil.Format( AV195HTMLStatus, "En digitación, es posible emitir o anular el comprobante", gxdomainstatuscfe.getDescription(context,AV183AuxCFEStatusGrid), "", "", "", "", "", "", "");
            }
            AV18CFEStatusGrid = AV195HTMLStatus;
            // wbStart is set to 826 before each row is sent, unless it is -1, which is left as it
            // is.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 826;
            }
            // Emits the row from the variables assigned above, then the matching security row,
            // before the index moves to the next item.
            sendrow_8262( ) ;
            sendsecurityrow_8262( ) ;
            AV372GXV1 = (int)(AV372GXV1+1);
         }
         // The list is emptied once all rows have been sent, so its items are used by this single
         // load only.
         AV254GrdSDT_CFE_EMITIDOS.Clear();
         // The combos take the type and status of the last item processed. If the list had no
         // items, they keep whatever values those fields already held.
         cmbavAuxcfetipogrid.CurrentValue = StringUtil.Trim( StringUtil.Str( AV182AuxCFETipoGrid, 3, 0));
         cmbavAuxcfestatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( AV183AuxCFEStatusGrid, 2, 0));
      }

      /// <summary>
      /// Sets the page back to 1, clears the refresh flag, asks for an Ajax refresh, and then
      /// republishes the page combo, the date radio, the CFE list, the filter SDT and the display
      /// combo. The client then holds the same values the server uses.
      /// </summary>
      protected void E12EH2( )
      {
         returnInSub = false;
         // Going back to 1 means the refreshed grid starts from the first page, whatever page was
         // shown before.
         AV114PagAtual = 1;
         AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         // The flag is cleared before DoAjaxRefresh. Every handler in this class keeps this same
         // order.
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same sequence as E12EH2, but the current page number is kept, so only the refresh and the
      /// re-sync of controls and SDTs happen.
      /// </summary>
      protected void E13EH2( )
      {
         /* Filterradpagcompemit_Onchange Routine */
         returnInSub = false;
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Applying a filter also resets the page to 1 before the refresh, and republishes the same
      /// controls and SDTs as the other handlers.
      /// </summary>
      protected void E14EH2( )
      {
         /* 'AplicarFiltro' Routine */
         returnInSub = false;
         AV114PagAtual = 1;
         AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      protected void E15EH2( )
      {
         /* 'PagAnterior' Routine */
         returnInSub = false;
         // Moves one page back from the current value; for example, page 3 becomes 2. The new
         // value is published to the client before the refresh.
         AV114PagAtual = (int)(AV114PagAtual-1);
         AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      protected void E16EH2( )
      {
         /* 'PagProxima' Routine */
         returnInSub = false;
         // Moves one page forward; for example, page 2 becomes 3. It is published and refreshed
         // the same way as the other handlers.
         AV114PagAtual = (int)(AV114PagAtual+1);
         AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      protected void E17EH2( )
      {
         /* 'PagUltima' Routine */
         returnInSub = false;
         // Jumps straight to AV118TotalPaginas; for example, with 7 pages in total the current
         // page becomes 7.
         AV114PagAtual = AV118TotalPaginas;
         AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
         AV251isExecRefresh = false;
         AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }
   }

}
