/*
 * Runs the start event of a receipt-entry web page and prepares it before the first render.
 * GXStart calls E476L2, which first checks the per-receipt session flag and loads the receipt data
 * saved in session. It then sorts the receipt type into flags through a chain of procedures and
 * reads company data through numbered cursors. Those flags and that data fill the combos,
 * captions, buttons and section visibility. AV350HashCFE keys every session entry used here, and
 * returnInSub is tested after each subroutine call so that a subroutine can stop the rest of the
 * routine. E116L2 runs S142 again without the rest of the setup.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.Xml;
using System.Web.SessionState;
using System.Web.Caching ;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the start event; it does no work of its own and only hands control to
      /// E476L2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: e476L2 */
         E476L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Order matters here: the receipt type must come from the session data before the type flags
      /// are computed, and those flags must be set before any control is shown or hidden by them.
      /// </summary>
      protected void E476L2( )
      {
         /* Start Routine */
         AV362sessionIsDigitando = "isDigitando" + AV350HashCFE;
         // The session key carries the receipt hash, so each receipt being typed keeps its own
         // flag. Only the exact string "true" counts as an active entry; a missing or other value
         // sends the user to pelnora130.
         if ( ( StringUtil.StrCmp(AV11WebSession.Get(AV362sessionIsDigitando), "true") != 0 ) )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Uses the same hash suffix as the flag key, so the data loaded here belongs to the
         // receipt whose flag was just checked.
         AV351SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV350HashCFE;
         // gxTpr_Cfetipo of this loaded object is the receipt type passed to pnuc132, pnuc010,
         // pnuc011 and pnuc012 below, so this load must happen before those calls.
         AV99SDTDig001Saida.FromXml(AV11WebSession.Get(AV351SessionDig001Saida), null, "SDTDig001Saida", "");
         // GXt_boolean1 and GXt_decimal2 are reset temporaries passed by ref. Of pnuc009's outputs
         // only AV371VersaoStr is kept; it is later appended as the query string of suggest.js, so
         // a new value makes the browser fetch the script again instead of using a cached copy.
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV371VersaoStr, ref  GXt_decimal2) ;
         // When pnuc132 rejects the receipt type, the user goes to pelnora004 with the parameters "1"
         // and this program's name.
         if ( ! new pnuc132(context).executeUdp(  AV99SDTDig001Saida.gxTpr_Cfetipo) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The page name is part of the string that gets checksummed. The 6-character checksum
            // is appended, and the result is encrypted with the site key, so pelnora004 can detect
            // altered parameters.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("1") + "," + UrlEncode(StringUtil.RTrim(AV377Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc010 turns the single receipt type into seven independent flags. Each AssignAttri
         // call publishes one flag to the client under its variable name, so the page scripts can
         // read the same classification the server uses.
         new pnuc010(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo, out  AV259isFactura, out  AV260isTicket, out  AV261isRemito, out  AV209isResguardo, out  AV262isExportacion, out  AV273isCuentaAjena, out  AV323isBoleta) ;
         AssignAttri("", false, "AV259isFactura", AV259isFactura);
         AssignAttri("", false, "AV260isTicket", AV260isTicket);
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
         AssignAttri("", false, "AV323isBoleta", AV323isBoleta);
         // Contingency is classified by a separate procedure but from the same receipt type.
         new pnuc011(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo, out  AV266isContingencia) ;
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         // Credit and debit note flags are used further down to decide whether the own-collection
         // section is shown.
         new pnuc012(context ).execute(  AV99SDTDig001Saida.gxTpr_Cfetipo, out  AV287isNotaCredito, out  AV288isNotaDebito) ;
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
         // The fiscal complement section is only kept for the third-party-account type. For any
         // other type, both the title cell and the table get the class displayNone, which hides
         // them without removing them from the page.
         if ( ! AV273isCuentaAjena )
         {
            cellTdtitcomplementofiscal_Class = "displayNone";
            AssignProp("", false, cellTdtitcomplementofiscal_Internalname, "Class", cellTdtitcomplementofiscal_Class, true);
            tblTblcomplementofiscal_Class = "displayNone";
            AssignProp("", false, tblTblcomplementofiscal_Internalname, "Class", tblTblcomplementofiscal_Class, true);
         }
         // Loads the global variables; the company code and tax id they hold feed cursors H006L3
         // and H006L5 and the pdig038 input, so this call must come before all three.
         new pnuc004(context ).execute(  2, ref  AV213VariaveisGlobais) ;
         new pcfe147(context ).execute( out  AV373ParFormatoV21) ;
         AssignAttri("", false, "AV373ParFormatoV21", AV373ParFormatoV21);
         // AV319HTML starts empty on each run and collects script snippets until it is written to
         // lblTxthtml near the end.
         AV319HTML = "";
         /* Using cursor H006L3 */
         pr_default.execute(1, new Object[] {AV213VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = H006L3_A1EmpCodigo[0];
            A840EmpImpTipo = H006L3_A840EmpImpTipo[0];
            n840EmpImpTipo = H006L3_n840EmpImpTipo[0];
            AV265EmpImpTipo = A840EmpImpTipo;
            AssignAttri("", false, "AV265EmpImpTipo", StringUtil.Str( (decimal)(AV265EmpImpTipo), 1, 0));
            // The value is formatted with the one-digit picture "9" and stored as a signed token
            // in the gxhash_vEMPIMPTIPO hidden field, which pairs the variable sent to the client
            // with a signed copy of its value.
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPIMPTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV265EmpImpTipo), "9"), context));
            break;
         }
         pr_default.close(1);
         // Sets the breadcrumb title, pushes it to the client, and saves it in session as XML
         // under the shared key "Bread".
         AV10SdtBread.gxTpr_Nometelaatual = "Emitir CFE";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SdtBread", AV10SdtBread);
         AV11WebSession.Set("Bread", AV10SdtBread.ToXml(false, true, "SDTBread", ""));
         // The receiver section starts in non-editing mode.
         AV252isEditandoRecebedor = false;
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         // The country combo is emptied before the refill so that running this routine again does
         // not duplicate the entries.
         cmbavCfercpcodpais.removeAllItems();
         // pdig038 gets the company code and tax id from the global variables and returns the
         // country list.
         AV247SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV213VariaveisGlobais.gxTpr_Codigoempresa;
         AV247SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empruc = AV213VariaveisGlobais.gxTpr_Rucempresa;
         // Removes the "N" and "S" options from the professional-secrecy combo.
         cmbavCfesecretoprofesional.removeItem("N");
         cmbavCfesecretoprofesional.removeItem("S");
         new pdig038(context ).execute(  AV247SDTDIG038Entrada, out  AV248SDTDIG038Saida) ;
         // The country collection is 1-based, so the counter starts at 1 and runs up to Count
         // inclusive. Each option stores the code as its value and shows "description - code"; for
         // example, description "Alpha" and code "AL" display as "Alpha - AL".
         AV379GXV1 = 1;
         while ( AV379GXV1 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
         {
            AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV379GXV1));
            cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
            AV379GXV1 = (int)(AV379GXV1+1);
         }
         /* Execute user subroutine: 'LE AMBIENTE' */
         S112 ();
         if (returnInSub) return;
         Form.Jscriptsrc.Add("Resources\\js\\suggest.js?" + AV371VersaoStr);
         // The four script labels are cleared so that no earlier script text is rendered again.
         lblTxbjavascriptdinamico_Caption = "";
         AssignProp("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption, true);
         lblTxbjavascriptfixo_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixo_Internalname, "Caption", lblTxbjavascriptfixo_Caption, true);
         lblTxbjavascriptfixomnd_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixomnd_Internalname, "Caption", lblTxbjavascriptfixomnd_Caption, true);
         lblTxbjavascriptfixoprop_Caption = "";
         AssignProp("", false, lblTxbjavascriptfixoprop_Internalname, "Caption", lblTxbjavascriptfixoprop_Caption, true);
         /* Execute user subroutine: 'TRATA PERMISSOES' */
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         // Builds five more session keys on the same receipt hash and removes those entries. Later
         // reads of them for this receipt then find nothing, so the addenda and
         // additional-information screens start over on each start event.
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
         // The currency combo is rebuilt. A blank first option is added only for a remito that is
         // not an export, so other types always show a currency from the list.
         cmbavCfetottipmoeda.removeAllItems();
         if ( AV261isRemito && ! AV262isExportacion )
         {
            cmbavCfetottipmoeda.addItem("", " ", 0);
         }
         /* Using cursor H006L4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A817MdaDescricao = H006L4_A817MdaDescricao[0];
            A816MdaCodigo = H006L4_A816MdaCodigo[0];
            A827MdaNroUtilizada = H006L4_A827MdaNroUtilizada[0];
            cmbavCfetottipmoeda.addItem(A816MdaCodigo, A816MdaCodigo+" ("+A817MdaDescricao+")", 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Remitos and resguardos have no payment step. Wizard step 3 is marked past and inactive,
         // and a jQuery ready handler is appended to AV319HTML to replace that step's label text
         // in the browser.
         if ( ( AV261isRemito ) || ( AV209isResguardo ) )
         {
            lblWizardpasso3_Class = "wizard-step past-step inactive bcontexto";
            AssignProp("", false, lblWizardpasso3_Internalname, "Class", lblWizardpasso3_Class, true);
            AV319HTML = AV319HTML + "<script>$(function() { $(\"#"+lblWizardpasso3_Internalname+"\").html(\"<span>e-Remitos y e-Resguardos no pueden tener medios de pago.</span> 3. Medio de Pago\")" + " });</script>";
         }
         // %1 in the template is filled by the first argument of StringUtil.Format; "General"
         // gives <div class="chamada_emitir">General</div>. The same template is reused for every
         // section subtitle below.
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
         // Save-button markup, also stored as a signed token in the gxhash_vBTNGRAVARHTML hidden
         // field so that its value is tied to this render.
         AV109BtnGravarHTML = "<i class=\"ico ico-floppy icon-link-sm floatRight bcontexto bcontexto-left\"><span style=\"width: 130px;\">Haga clic para guardar los datos de esta guía.</span></i>";
         AssignAttri("", false, "AV109BtnGravarHTML", AV109BtnGravarHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNGRAVARHTML", GetSecureSignedToken( "", AV109BtnGravarHTML, context));
         // Delete-button markup; unlike the save button, no signed token is written for it.
         AV191BtnExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm btn_excluirvalidacao bcontexto\"><span>Eliminar</span></i>";
         AssignAttri("", false, "AV191BtnExcluirHTML", AV191BtnExcluirHTML);
         // Every section's save caption starts empty. The items section's save label is hidden
         // instead of cleared.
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
         // %1 becomes part of the icon id, so "geral" yields id icon_lapis_geral. Each section
         // gets its own pencil id. The owner section uses "propr" as its suffix, while its label
         // name uses "prop".
         AV97AuxLapisHTML = "<i id=\"icon_lapis_%1\" class=\"ico ico-pencil icon-link-sm floatRight bcontexto bcontexto-left\"><span style=\"width: 130px; z-index:auto;\">Al hacer clic en el lápiz, los campos del grupo quedan editables.</span></i>";
         AssignAttri("", false, "AV97AuxLapisHTML", AV97AuxLapisHTML);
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
         // As with its save label, the items section's pencil label is hidden instead of filled.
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
         // Copies the message caption as it stands at this point, so any message set earlier in
         // this routine also shows at the top.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         // The recalculation and add buttons all start hidden.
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
         // Must stay after every append to AV319HTML, including the wizard-step script, or those
         // scripts would not reach the page.
         lblTxthtml_Caption = AV319HTML;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // S142 is also called alone by E116L2.
         S142 ();
         if (returnInSub) return;
         lblTxtajudaemitir_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Desde la opción Emitir, el comprobante es firmado y pronto para su envío a DGI. Después de firmado, ya no es posible hacer ningún cambio.</span></i>";
         AssignProp("", false, lblTxtajudaemitir_Internalname, "Caption", lblTxtajudaemitir_Caption, true);
         lblTxtajudavisualizarpdf_Caption = "<i class=\"ico ico-question-circle icon-help ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Desde la opción Visualizar Impresión es posible visualizar la impresión del CFE antes que sea firmado, permitiendo cambios si fuera necesario.</span></i>";
         AssignProp("", false, lblTxtajudavisualizarpdf_Internalname, "Caption", lblTxtajudavisualizarpdf_Caption, true);
         // StringUtil.Str(1, 1, 0) yields "1". A boleta loses option "1" of the gross-amount combo
         // and every other type loses option "2", so exactly one of the two stays.
         if ( AV323isBoleta )
         {
            cmbavCfemntbruto.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
         }
         else
         {
            cmbavCfemntbruto.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
         }
         // The third-party goods section applies only to remitos and is hidden for all other
         // types.
         if ( ! AV261isRemito )
         {
            lblTxbcfemrcterceiros_Visible = 0;
            AssignProp("", false, lblTxbcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfemrcterceiros_Visible), 5, 0), true);
            divDivcfemrcterceiros_Visible = 0;
            AssignProp("", false, divDivcfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfemrcterceiros_Visible), 5, 0), true);
         }
         // Own collection is shown only for a ticket or factura that is neither a credit note, a
         // debit note nor an export. For example, a factura that is also a credit note fails the
         // inner test, so the label and its div are hidden.
         if ( ! ( ( AV260isTicket || AV259isFactura ) && ( ! AV287isNotaCredito && ! AV288isNotaDebito && ! AV262isExportacion ) ) )
         {
            lblTxbcfecobranzapropia_Visible = 0;
            AssignProp("", false, lblTxbcfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecobranzapropia_Visible), 5, 0), true);
            divDivcfecobranzapropia_Visible = 0;
            AssignProp("", false, divDivcfecobranzapropia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfecobranzapropia_Visible), 5, 0), true);
         }
         // Remitos, resguardos and boletas hide the third-party payment account section.
         if ( ( AV261isRemito ) || ( AV209isResguardo ) || ( AV323isBoleta ) )
         {
            lblTxtcfepagocuentaterceros_Visible = 0;
            AssignProp("", false, lblTxtcfepagocuentaterceros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcfepagocuentaterceros_Visible), 5, 0), true);
            divDivcuentapagoter_Visible = 0;
            AssignProp("", false, divDivcuentapagoter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcuentapagoter_Visible), 5, 0), true);
         }
         // Starts empty, so when no company row is found the default purchase-id caption stays in
         // place.
         AV370auxEmpPersonalizacionIDCompra = "";
         /* Using cursor H006L5 */
         pr_default.execute(3, new Object[] {AV213VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1EmpCodigo = H006L5_A1EmpCodigo[0];
            A1654EmpPersonalizacionIDCompra = H006L5_A1654EmpPersonalizacionIDCompra[0];
            n1654EmpPersonalizacionIDCompra = H006L5_n1654EmpPersonalizacionIDCompra[0];
            AV370auxEmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
            break;
         }
         pr_default.close(3);
         // A value that is blank after trimming trailing spaces counts as empty. Otherwise the
         // trimmed company text replaces the purchase-id label caption.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370auxEmpPersonalizacionIDCompra)) )
         {
            lblTxbcfeidcompra_Caption = StringUtil.Trim( AV370auxEmpPersonalizacionIDCompra);
            AssignProp("", false, lblTxbcfeidcompra_Internalname, "Caption", lblTxbcfeidcompra_Caption, true);
         }
      }

      /// <summary>
      /// Reruns S142 alone, without repeating the session checks or the control setup of the start
      /// routine.
      /// </summary>
      protected void E116L2( )
      {
         S142 ();
         if (returnInSub) return;
      }

   }
}
