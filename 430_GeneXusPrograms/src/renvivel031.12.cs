/*
 * Sets up the document-entry form when its start event runs. It checks the per-document session
 * flag and reads the parsed entry data stored under keys that end in AV350HashCFE. Helper
 * procedures turn the document type into boolean flags, and each flag is published both as a
 * client attribute and as a signed hidden field. It then reads company settings through numbered
 * cursors on pr_default and fills the country and currency combos. It clears stale per-document
 * session entries and builds captions, icons and the visibility of sections and buttons from those
 * flags. The subroutines S112, S122, S132 and S142 run at fixed points, and each can end the
 * method early through returnInSub.
 */
namespace GeneXus.Programs {
   using GeneXus;
   using System;
   using System.Collections.Generic;
   using System.Drawing.Imaging;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Http.Client;
   using GeneXus.Http.HttpClient;
   using GeneXus.Xml;
   using GxEncryptionKey = GeneXus.Encryption.Key;
   using GxCrypto = GeneXus.Encryption.Crypto;
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event handler. The steps are ordered: the type flags and AV213VariaveisGlobais must
      /// be filled before the cursors, combos and section visibility that read them, and AV319HTML
      /// must be fully built before it is published as a caption.
      /// </summary>
      protected void E466L2( )
      {
         // Resetting the flag first means a true left over from an earlier call cannot make the
         // checks after the subroutines return too soon.
         returnInSub = false;
         // Every session key in this method is a fixed prefix plus AV350HashCFE. For example, a
         // hash of "abc" gives the key "isDigitandoabc". This gives each document being entered
         // its own set of keys within one web session.
         AV362sessionIsDigitando = "isDigitando" + AV350HashCFE;
         // Only the exact string "true" passes. A missing key or any other value sends the user to
         // pelnora130.aspx.
         if ( StringUtil.StrCmp(AV11WebSession.Get(AV362sessionIsDigitando), "true") != 0 )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The parsed entry data is stored as XML in the session under "Digitacao_SDTDig001Saida_"
         // plus the hash. Its Cfetipo field drives every classification call below.
         AV351SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV350HashCFE;
         AV99SDTDig001Saida.FromXml(AV11WebSession.Get(AV351SessionDig001Saida), null, "", "");
         // The temporaries are initialised because pnuc009 takes them by ref. Only AV371VersaoStr
         // is used later, as a cache-busting query string on suggest.js.
         GXt_boolean1 = false;
         GXt_decimal2 = (decimal)(0);
         new pnuc009(context ).execute( ref  GXt_boolean1,  out  AV371VersaoStr, ref  GXt_decimal2) ;
         // When pnuc132 rejects the document type, the user is redirected to pelnora004.aspx with
         // encrypted parameters.
         if ( ! new pnuc132(context).executeUdp(  AV99SDTDig001Saida.gxTpr_Cfetipo) )
         {
            // The redirect parameters are the string "1" (LTrimStr of 1 with one digit) and the
            // trimmed program name, joined by a comma after the page name. A 6-character checksum
            // is appended, and the whole string is encrypted with the site key.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV388Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)
            , GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc010 returns seven flags by out parameters, all derived from the same Cfetipo. More
         // than one flag may be true, and several later conditions combine them.
         new pnuc010(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo,  out  AV259isFactura,  out  AV260isTicket,  out  AV261isRemito,  out  AV209isResguardo,  out  AV262isExportacion,  out  AV273isCuentaAjena,  out  AV323isBoleta) ;
         // Each flag follows the same pair of steps: AssignAttri sends the value to the client,
         // and gx_hidden_field writes a signed token of it under "gxhash_v" plus the upper-cased
         // variable name.
         AssignAttri("", false, "AV259isFactura", AV259isFactura);
         GxWebStd.gx_hidden_field( context, "gxhash_vISFACTURA", GetSecureSignedToken( "", AV259isFactura, context));
         AssignAttri("", false, "AV260isTicket", AV260isTicket);
         GxWebStd.gx_hidden_field( context, "gxhash_vISTICKET", GetSecureSignedToken( "", AV260isTicket, context));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
         // isCuentaAjena is sent to the client without a matching gxhash field, unlike the other
         // flags around it.
         AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
         AssignAttri("", false, "AV323isBoleta", AV323isBoleta);
         GxWebStd.gx_hidden_field( context, "gxhash_vISBOLETA", GetSecureSignedToken( "", AV323isBoleta, context));
         // pnuc011 and pnuc012 classify the same Cfetipo further: contingency, credit note and
         // debit note. The combined conditions further down use the note flags.
         new pnuc011(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo, out  AV266isContingencia) ;
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
         new pnuc012(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo, out  AV287isNotaCredito, out  AV288isNotaDebito) ;
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
         // The fiscal-complement title cell and table are hidden by setting their CSS class to
         // "displayNone" rather than through Visible. They therefore stay in the page but are not
         // displayed.
         if ( ! AV273isCuentaAjena )
         {
            cellTdtitcomplementofiscal_Class = "displayNone";
            AssignProp("", false, cellTdtitcomplementofiscal_Internalname, "Class", cellTdtitcomplementofiscal_Class, true);
            tblTblcomplementofiscal_Class = "displayNone";
            AssignProp("", false, tblTblcomplementofiscal_Internalname, "Class", tblTblcomplementofiscal_Class, true);
         }
         // pnuc004 with 2 fills AV213VariaveisGlobais by ref. Its company code and RUC are used by
         // cursors H006L3 and H006L5 and by pdig038, so this call must come before them.
         new pnuc004(context ).execute(  2,  ref  AV213VariaveisGlobais) ;
         // GXt_char3 carries the out value of pcfe147, which is then copied to AV373ParFormatoV21.
         // The hashed field stores the trimmed, formatted form of that value.
         GXt_char3 = AV373ParFormatoV21;
         new pcfe147(context ).execute( out  GXt_char3) ;
         AV373ParFormatoV21 = GXt_char3;
         AssignAttri("", false, "AV373ParFormatoV21", AV373ParFormatoV21);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV21", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV373ParFormatoV21, "")), context));
         // AV319HTML collects script fragments and is published once, as the lblTxthtml caption
         // further down. Anything appended after that point would not reach the page.
         AV319HTML = "";
         /* Using cursor H006L3 */
         pr_default.execute(1, new Object[] {AV213VariaveisGlobais.gxTpr_Codigoempresa});
         // Status 101 on a cursor means there are no more rows. The unconditional break keeps only
         // the first row for the company. If no row exists, AV265EmpImpTipo keeps the value it
         // already had.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = H006L3_A1EmpCodigo[0];
            A840EmpImpTipo = H006L3_A840EmpImpTipo[0];
            n840EmpImpTipo = H006L3_n840EmpImpTipo[0];
            AV265EmpImpTipo = A840EmpImpTipo;
            // The value is sent as a one-digit string, with Str length 1 and 0 decimals, and
            // hashed with the "9" picture. Values above 9 would not fit that width.
            AssignAttri("", false, "AV265EmpImpTipo", StringUtil.Str( (decimal)(AV265EmpImpTipo), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPIMPTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV265EmpImpTipo), "9"), context));
            if (true) break;
         }
         pr_default.close(1);
         // The breadcrumb title is set and the whole breadcrumb object is saved in the session as
         // XML under "Bread", where other pages can read it.
         AV10SdtBread.gxTpr_Nometelaatual = "Emitir CFE";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SdtBread", AV10SdtBread);
         AV11WebSession.Set("Bread", AV10SdtBread.ToXml(false, true, "", ""));
         AV252isEditandoRecebedor = false;
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         // The country combo is emptied before it is refilled, so a second run of this event does
         // not duplicate the options.
         cmbavCfercpcodpais.removeAllItems();
         // pdig038 receives the company code and RUC taken from AV213VariaveisGlobais. Its output
         // supplies the country list.
         AV247SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV213VariaveisGlobais.gxTpr_Codigoempresa;
         AV247SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empruc = AV213VariaveisGlobais.gxTpr_Rucempresa;
         // The "N" and "S" options are removed from the professional-secrecy combo, leaving only
         // whatever other items it was defined with.
         cmbavCfesecretoprofesional.removeItem("N");
         cmbavCfesecretoprofesional.removeItem("S");
         new pdig038(context ).execute(  AV247SDTDIG038Entrada, out  AV248SDTDIG038Saida) ;
         // The GeneXus collection is 1-based, so the index runs from 1 to Count inclusive. An
         // empty list leaves the combo with no options. Each label is the description, " - ", then
         // the code; for example, code "UY" with description "Uruguay" gives "Uruguay - UY".
         AV390GXV1 = 1;
         while ( AV390GXV1 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
         {
            AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV390GXV1));
            cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
            AV390GXV1 = (int)(AV390GXV1+1);
         }
         // S112 runs after the flags and the country list are ready. If it sets returnInSub, the
         // rest of the setup is skipped.
         S112 ();
         if (returnInSub) return;
         // Adding AV371VersaoStr as a query string changes the script URL when the version
         // changes, so browsers fetch the new file.
         Form.Jscriptsrc.Add("Resources\\js\\suggest.js?"+AV371VersaoStr);
         // The four dynamic and fixed JavaScript labels start empty. Anything they show must be
         // written into them by the later subroutines or client code.
         lblTxbjavascriptdinamico_Caption = "";
         AssignProp("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption, true);
         lblTxbjavascriptfixo_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixo_Internalname, "Caption", lblTxbjavascriptfixo_Caption, true);
         lblTxbjavascriptfixomnd_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixomnd_Internalname, "Caption", lblTxbjavascriptfixomnd_Caption, true);
         lblTxbjavascriptfixoprop_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixoprop_Internalname, "Caption", lblTxbjavascriptfixoprop_Caption, true);
         // S122 and S132 run in this order, and each is followed by its own early-exit check.
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         // Session keys for the subform data, addenda and additional information are built from
         // the same hash. Removing them means later reads find nothing left over from an earlier
         // pass over the same document.
         AV352SessionDig008Saida = "Digitacao_SDTDIG008Saida_" + AV350HashCFE;
         AV353SessionAdenda = "Dig_CFEAdenda_" + AV350HashCFE;
         AV354SessionTelaAdenda = "Tela_CFEAdenda_" + AV350HashCFE;
         AV355SessionInfAdicional = "Dig_CFEInfAdicional_" + AV350HashCFE;
         AV356SessionTelaInfAdicional = "Tela_CFEInfAdicional_" + AV350HashCFE;
         AV11WebSession.Remove(AV352SessionDig008Saida);
         AV11WebSession.Remove(AV353SessionAdenda);
         AV11WebSession.Remove(AV354SessionTelaAdenda);
         AV11WebSession.Remove(AV355SessionInfAdicional);
         AV11WebSession.Remove(AV356SessionTelaInfAdicional);
         // The blank currency option is added first, and only for a remito that is not an export.
         // In every other case the combo starts with the first currency row, so a currency is
         // always selected.
         cmbavCfetottipmoeda.removeAllItems();
         if ( AV261isRemito && ! AV262isExportacion )
         {
            cmbavCfetottipmoeda.addItem("", " ", 0);
         }
         /* Using cursor H006L4 */
         pr_default.execute(2);
         // Cursor 2 takes no parameters and is read to the end with readNext. Each row adds an
         // option whose label is the code followed by the description in parentheses; for example,
         // "USD" and "Dólar" give "USD (Dólar)".
         while ( (pr_default.getStatus(2) != 101) )
         {
            A817MdaDescricao = H006L4_A817MdaDescricao[0];
            A816MdaCodigo = H006L4_A816MdaCodigo[0];
            A827MdaNroUtilizada = H006L4_A827MdaNroUtilizada[0];
            cmbavCfetottipmoeda.addItem(A816MdaCodigo, A816MdaCodigo+" ("+A817MdaDescricao+")", 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // For a remito or resguardo, wizard step 3 gets the inactive classes, and a jQuery
         // snippet is appended to AV319HTML. The snippet replaces that step's text with a notice
         // that such documents cannot have payment methods.
         if ( AV261isRemito || AV209isResguardo )
         {
            lblWizardpasso3_Class = "wizard-step past-step inactive bcontexto";
            AssignProp("", false, lblWizardpasso3_Internalname, "Class", lblWizardpasso3_Class, true);
            AV319HTML = AV319HTML+"<script>$(function() { $(\"#"+lblWizardpasso3_Internalname+"\").html(\"<span>e-Remitos y e-Resguardos no pueden tener medios de pago.</span> 3. Medio de Pago\") });</script>";
         }
         // StringUtil.Format puts the first argument in place of %1. The eight empty arguments
         // fill the unused placeholders, so each subtitle becomes the div with its section name
         // inside.
         AV207auxVarchar = "<div class=\"chamada_emitir\">%1</div>";
         lblTxtsubtitlegeral_Caption = StringUtil.Format( AV207auxVarchar, "General", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitlegeral_Internalname, "Caption", lblTxtsubtitlegeral_Caption, true);
         lblTxtsubtitle_Caption = StringUtil.Format( AV207auxVarchar, "Emisor", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle_Internalname, "Caption", lblTxtsubtitle_Caption, true);
         lblTxtsubtitlecmpfsc_Caption = StringUtil.Format( AV207auxVarchar, "Complemento Fiscal", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitlecmpfsc_Internalname, "Caption", lblTxtsubtitlecmpfsc_Caption, true);
         lblTxtsubtitle2_Caption = StringUtil.Format( AV207auxVarchar, "Receptor", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle2_Internalname, "Caption", lblTxtsubtitle2_Caption, true);
         lblTxtsubtitle3_Caption = StringUtil.Format( AV207auxVarchar, "Totales", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle3_Internalname, "Caption", lblTxtsubtitle3_Caption, true);
         lblTxtsubtitle4_Caption = StringUtil.Format( AV207auxVarchar, "Retenciones y Percepciones", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle4_Internalname, "Caption", lblTxtsubtitle4_Caption, true);
         lblTxtsubtitle5_Caption = StringUtil.Format( AV207auxVarchar, "Ítems", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle5_Internalname, "Caption", lblTxtsubtitle5_Caption, true);
         lblTxtsubtitle6_Caption = StringUtil.Format( AV207auxVarchar, "Subtotales", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle6_Internalname, "Caption", lblTxtsubtitle6_Caption, true);
         lblTxtsubtitle7_Caption = StringUtil.Format( AV207auxVarchar, "Descuentos y Recargos", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle7_Internalname, "Caption", lblTxtsubtitle7_Caption, true);
         lblTxtsubtitle8_Caption = StringUtil.Format( AV207auxVarchar, "Medios de pago", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle8_Internalname, "Caption", lblTxtsubtitle8_Caption, true);
         lblTxtsubtitle9_Caption = StringUtil.Format( AV207auxVarchar, "Referencias", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle9_Internalname, "Caption", lblTxtsubtitle9_Caption, true);
         lblTxtsubtitle10_Caption = StringUtil.Format( AV207auxVarchar, "Propietario de la mercadería", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxtsubtitle10_Internalname, "Caption", lblTxtsubtitle10_Caption, true);
         lblTxbsubtitcodbarras_Caption = StringUtil.Format( AV207auxVarchar, "Código de Barras", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbsubtitcodbarras_Internalname, "Caption", lblTxbsubtitcodbarras_Caption, true);
         // The save and delete icon markup is kept in variables with signed hashes, not written
         // directly as captions. This lets other handlers reuse the same markup.
         AV109BtnGravarHTML = "<i class=\"ico ico-floppy icon-link-sm floatRight bcontexto bcontexto-left\"><span style=\"width: 130px;\">Haga clic para guardar los datos de esta guía.</span></i>";
         AssignAttri("", false, "AV109BtnGravarHTML", AV109BtnGravarHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNGRAVARHTML", GetSecureSignedToken( "", AV109BtnGravarHTML, context));
         AV191BtnExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm btn_excluirvalidacao bcontexto\"><span>Eliminar</span></i>";
         AssignAttri("", false, "AV191BtnExcluirHTML", AV191BtnExcluirHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNEXCLUIRHTML", GetSecureSignedToken( "", AV191BtnExcluirHTML, context));
         // The per-section save captions start empty. The items save label is hidden with Visible
         // 0 instead, so it is not rendered at all.
         lblTxthtmlgravargeral_Caption = "";
         AssignProp("", false, lblTxthtmlgravargeral_Internalname, "Caption", lblTxthtmlgravargeral_Caption, true);
         lblTxthtmlgravaremiss_Caption = "";
         AssignProp("", false, lblTxthtmlgravaremiss_Internalname, "Caption", lblTxthtmlgravaremiss_Caption, true);
         lblTxthtmlgravarcmpfsc_Caption = "";
         AssignProp("", false, lblTxthtmlgravarcmpfsc_Internalname, "Caption", lblTxthtmlgravarcmpfsc_Caption, true);
         lblTxthtmlgravarreceb_Caption = "";
         AssignProp("", false, lblTxthtmlgravarreceb_Internalname, "Caption", lblTxthtmlgravarreceb_Caption, true);
         lblTxthtmlgravarprop_Caption = "";
         AssignProp("", false, lblTxthtmlgravarprop_Internalname, "Caption", lblTxthtmlgravarprop_Caption, true);
         lblTxthtmlgravartotal_Caption = "";
         AssignProp("", false, lblTxthtmlgravartotal_Internalname, "Caption", lblTxthtmlgravartotal_Caption, true);
         lblTxthtmlgravarreten_Caption = "";
         AssignProp("", false, lblTxthtmlgravarreten_Internalname, "Caption", lblTxthtmlgravarreten_Caption, true);
         lblTxthtmlgravaritens_Visible = 0;
         AssignProp("", false, lblTxthtmlgravaritens_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxthtmlgravaritens_Visible), 5, 0), true);
         lblTxthtmlgravarsubto_Caption = "";
         AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
         lblTxthtmlgravardesco_Caption = "";
         AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
         lblTxthtmlgravarmeipg_Caption = "";
         AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
         lblTxthtmlgravarrefer_Caption = "";
         AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
         lblTxthtmlgravarcodbarra_Caption = "";
         AssignProp("", false, lblTxthtmlgravarcodbarra_Internalname, "Caption", lblTxthtmlgravarcodbarra_Caption, true);
         // The pencil template fills %1 into the element id. For example, "geral" gives id
         // "icon_lapis_geral". The owner section uses the token "propr", while its label name ends
         // in "prop".
         AV97AuxLapisHTML = "<i id=\"icon_lapis_%1\" class=\"ico ico-pencil icon-link-sm floatRight bcontexto bcontexto-left\"><span style=\"width: 130px; z-index:auto;\">Al hacer clic en el lápiz, los campos del grupo quedan editables.</span></i>";
         AssignAttri("", false, "AV97AuxLapisHTML", AV97AuxLapisHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXLAPISHTML", GetSecureSignedToken( "", AV97AuxLapisHTML, context));
         lblTxthtmllapisgeral_Caption = StringUtil.Format( AV97AuxLapisHTML, "geral", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisgeral_Internalname, "Caption", lblTxthtmllapisgeral_Caption, true);
         lblTxthtmllapisemiss_Caption = StringUtil.Format( AV97AuxLapisHTML, "emiss", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisemiss_Internalname, "Caption", lblTxthtmllapisemiss_Caption, true);
         lblTxthtmllapiscmpfsc_Caption = StringUtil.Format( AV97AuxLapisHTML, "cmpfsc", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapiscmpfsc_Internalname, "Caption", lblTxthtmllapiscmpfsc_Caption, true);
         lblTxthtmllapisreceb_Caption = StringUtil.Format( AV97AuxLapisHTML, "receb", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisreceb_Internalname, "Caption", lblTxthtmllapisreceb_Caption, true);
         lblTxthtmllapisprop_Caption = StringUtil.Format( AV97AuxLapisHTML, "propr", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisprop_Internalname, "Caption", lblTxthtmllapisprop_Caption, true);
         lblTxthtmllapistotal_Caption = StringUtil.Format( AV97AuxLapisHTML, "total", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapistotal_Internalname, "Caption", lblTxthtmllapistotal_Caption, true);
         lblTxthtmllapisreten_Caption = StringUtil.Format( AV97AuxLapisHTML, "reten", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisreten_Internalname, "Caption", lblTxthtmllapisreten_Caption, true);
         // The items pencil is hidden, not captioned, just like the items save label above.
         lblTxthtmllapisitens_Visible = 0;
         AssignProp("", false, lblTxthtmllapisitens_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxthtmllapisitens_Visible), 5, 0), true);
         lblTxthtmllapissubto_Caption = StringUtil.Format( AV97AuxLapisHTML, "subto", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
         lblTxthtmllapisdesco_Caption = StringUtil.Format( AV97AuxLapisHTML, "desco", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
         lblTxthtmllapismeipg_Caption = StringUtil.Format( AV97AuxLapisHTML, "meipg", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         lblTxthtmllapisrefer_Caption = StringUtil.Format( AV97AuxLapisHTML, "refer", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapisrefer_Internalname, "Caption", lblTxthtmllapisrefer_Caption, true);
         lblTxthtmllapiscodbarra_Caption = StringUtil.Format( AV97AuxLapisHTML, "codbarra", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxthtmllapiscodbarra_Internalname, "Caption", lblTxthtmllapiscodbarra_Caption, true);
         // The top message copies whatever caption lblTxbmensagem holds at this point, including
         // any text set by the subroutines that ran before.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         // All recalculate and add buttons start hidden. Showing them is left to other handlers.
         bttBtnrecalculartotais_Visible = 0;
         AssignProp("", false, bttBtnrecalculartotais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrecalculartotais_Visible), 5, 0), true);
         bttBtnrecalcularreten_Visible = 0;
         AssignProp("", false, bttBtnrecalcularreten_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrecalcularreten_Visible), 5, 0), true);
         bttBtnadicionarretperc_Visible = 0;
         AssignProp("", false, bttBtnadicionarretperc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarretperc_Visible), 5, 0), true);
         bttBtnadicionarsubto_Visible = 0;
         AssignProp("", false, bttBtnadicionarsubto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarsubto_Visible), 5, 0), true);
         bttBtnadicionardescadi_Visible = 0;
         AssignProp("", false, bttBtnadicionardescadi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionardescadi_Visible), 5, 0), true);
         bttBtnadicionarmeiopago_Visible = 0;
         AssignProp("", false, bttBtnadicionarmeiopago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarmeiopago_Visible), 5, 0), true);
         bttBtnadicionarrefer_Visible = 0;
         AssignProp("", false, bttBtnadicionarrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarrefer_Visible), 5, 0), true);
         // AV319HTML is published here, after every fragment has been appended to it.
         lblTxthtml_Caption = AV319HTML;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // S142 runs after all captions and buttons are set. Its early exit skips the help
         // tooltips and the section rules below.
         S142 ();
         if (returnInSub) return;
         lblTxtajudaemitir_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Desde la opción Emitir, el comprobante es firmado y pronto para su envío a DGI. Después de firmado, ya no es posible hacer ningún cambio.</span></i>";
         AssignProp("", false, lblTxtajudaemitir_Internalname, "Caption", lblTxtajudaemitir_Caption, true);
         lblTxtajudavisualizarpdf_Caption = "<i class=\"ico ico-question-circle icon-help ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Desde la opción Visualizar Impresión es posible visualizar la impresión del CFE antes que sea firmado, permitiendo cambios si fuera necesario.</span></i>";
         AssignProp("", false, lblTxtajudavisualizarpdf_Internalname, "Caption", lblTxtajudavisualizarpdf_Caption, true);
         // Str(1,1,0) and Str(2,1,0) give "1" and "2". A boleta loses option "1" and every other
         // type loses option "2", so exactly one of the two stays in the gross-amount combo.
         if ( AV323isBoleta )
         {
            cmbavCfemntbruto.removeItem(StringUtil.Str( 1, 1, 0));
         }
         else
         {
            cmbavCfemntbruto.removeItem(StringUtil.Str( 2, 1, 0));
         }
         // The third-party merchandise label and div are shown only for a remito.
         if ( ! AV261isRemito )
         {
            lblTxbcfemrcterceiros_Visible = 0;
            AssignProp("", false, lblTxbcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfemrcterceiros_Visible), 5, 0), true);
            divDivcfemrcterceiros_Visible = 0;
            AssignProp("", false, divDivcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfemrcterceiros_Visible), 5, 0), true);
         }
         // The then-branch is empty on purpose, so the own-collection section stays visible only
         // for a ticket or factura that is neither a credit or debit note nor an export. For
         // example, an export factura fails the test, and both the label and the div are hidden.
         if ( ( AV260isTicket || AV259isFactura ) && ( ! (AV287isNotaCredito || AV288isNotaDebito) && ! AV262isExportacion ) )
         {
         }
         else
         {
            lblTxbcfecobranzapropia_Visible = 0;
            AssignProp("", false, lblTxbcfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecobranzapropia_Visible), 5, 0), true);
            divDivcfecobranzapropia_Visible = 0;
            AssignProp("", false, divDivcfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfecobranzapropia_Visible), 5, 0), true);
         }
         // The third-party payment account section is hidden for a remito, a resguardo or a
         // boleta.
         if ( AV261isRemito || AV209isResguardo || AV323isBoleta )
         {
            lblTxtcfepagocuentaterceros_Visible = 0;
            AssignProp("", false, lblTxtcfepagocuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfepagocuentaterceros_Visible), 5, 0), true);
            divDivcuentapagoter_Visible = 0;
            AssignProp("", false, divDivcuentapagoter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcuentapagoter_Visible), 5, 0), true);
         }
         // The custom purchase-ID label starts empty. It is then filled from the first row of
         // cursor 3 for the company, and stays empty if no row is found.
         AV370auxEmpPersonalizacionIDCompra = "";
         /* Using cursor H006L5 */
         pr_default.execute(3, new Object[] {AV213VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1EmpCodigo = H006L5_A1EmpCodigo[0];
            A1654EmpPersonalizacionIDCompra = H006L5_A1654EmpPersonalizacionIDCompra[0];
            n1654EmpPersonalizacionIDCompra = H006L5_n1654EmpPersonalizacionIDCompra[0];
            AV370auxEmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
            if (true) break;
         }
         pr_default.close(3);
         // Only a value that is non-empty after trimming replaces the purchase-ID caption.
         // Otherwise the caption defined in the form stays as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370auxEmpPersonalizacionIDCompra)) )
         {
            lblTxbcfeidcompra_Caption = StringUtil.Trim( AV370auxEmpPersonalizacionIDCompra);
            AssignProp("", false, lblTxbcfeidcompra_Internalname, "Caption", lblTxbcfeidcompra_Caption, true);
         }
         // AV19CFEtipo and AV365CFECobranzaPropia are not assigned in this method, so this test
         // uses whatever values they already hold. Type 111 or 101 with own collection equal to 1
         // gives the caption "Total"; any other combination gives "Monto Total a pagar".
         if ( ( AV19CFEtipo == 111 || AV19CFEtipo == 101 ) && AV365CFECobranzaPropia == 1 )
         {
            lblTxtmontototalpagar_Caption = "Total";
            AssignProp("", false, lblTxtmontototalpagar_Internalname, "Caption", lblTxtmontototalpagar_Caption, true);
         }
         else
         {
            lblTxtmontototalpagar_Caption = "Monto Total a pagar";
            AssignProp("", false, lblTxtmontototalpagar_Internalname, "Caption", lblTxtmontototalpagar_Caption, true);
         }
         // The delete table is hidden first and shown again only when AV378CFEStatus equals 9.
         // That way it ends up hidden for every other status value.
         tblTbeliminar_Visible = 0;
         AssignProp("", false, tblTbeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbeliminar_Visible), 5, 0), true);
         if ( AV378CFEStatus == 9 )
         {
            tblTbeliminar_Visible = 1;
            AssignProp("", false, tblTbeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbeliminar_Visible), 5, 0), true);
         }
      }

   }
}
