/*
 * Drives a page that edits a list of document items held in AV52SDTDIG008Saida, keeping related
 * values in the web session under keys that end in AV247HashCFE, so values for different hash
 * values stay apart. The refresh handler E596J2 reads values that other requests left in the
 * session, moves them into form fields and removes most of those keys. It then runs a fixed chain
 * of S-subroutines and sets visibility and messages. The grid handlers load rows (E606J2), open
 * one row for change and write its sub-collections to the session as XML (E616J2), or delete the
 * current row and save the list back (E626J2). E126J2 reloads this page with the hash as an
 * encrypted parameter, and E136J2 checks the items against the AV111CFEMntBruto setting.
 */
using System;
using System.Data.SqlClient;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   using System.Web.SessionState;
   public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	  /// <summary>
	  /// Refresh handler. Each S-call is followed by a returnInSub check, so a subroutine that sets
	  /// that flag ends the handler at once and skips every later step, including the session
	  /// removals that follow it.
	  /// </summary>
	  protected void E596J2( )
      {
         // gx_refresh_fired is set before any work is done, so a second refresh call after this
         // one returns here without repeating the session reads.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /*  Execute user event: E596J2 */
         AV257SessionRENVIVEL055 = "RENVIVEL055_Importar_e_Referenciar_"+AV247HashCFE;
         AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_"+AV247HashCFE;
         // A non-blank import marker is consumed: the marker and the saved item list are both
         // removed, so the next refresh does not see them again.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV257SessionRENVIVEL055))) )
         {
            AV5WebSession.Remove(AV257SessionRENVIVEL055);
            AV5WebSession.Remove(AV250SessionDig008Saida);
            // The label caption is a script tag; once rendered, the browser runs it and fires the
            // client event 'NEXT'.
            lblJs_Caption = "<script>gx.evt.execEvt('',false,'E\\'NEXT\\'.',this);</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         // StrCmp returning non-zero means the session value is not "true". IMESI is reset to 0
         // only when the item total is zero and the page is not duplicating; while duplicating, it
         // keeps its value.
         if ( ( AV123ValorTotalItens == Convert.ToDecimal( 0 )) && ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") != 0 ) )
         {
            AV136IMESI = 0;
            AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
         }
         // GXt_char3 is a scratch variable: pnuc038 writes its out parameter into it, and the
         // value is then copied to AV162auxLongvarchar.
         GXt_char3 = AV162auxLongvarchar;
         new pnuc038(context ).execute(  AV247HashCFE, out  GXt_char3) ;
         AV162auxLongvarchar = GXt_char3;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV162auxLongvarchar))) )
         {
            lblTxtmensagem_Caption = AV162auxLongvarchar;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            lblTxtmensagemrcp_Caption = "";
            AssignProp("", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
            lblTxtmensagemitem_Caption = "";
            AssignProp("", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
         }
         // Four blocks share one pattern: a "<Prefix>_Digitacao_<hash>" key. If that key is
         // non-blank, its value goes into a form field, an editable flag is set and the key is
         // removed, so each value is applied once.
         AV268SessionMandante = "Mandante_Digitacao_"+AV247HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV268SessionMandante))) )
         {
            AV183CFEMndRazSocial = AV5WebSession.Get(AV268SessionMandante);
            AssignAttri("", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
            AV184editavelMnd = true;
            AssignAttri("", false, "AV184editavelMnd", AV184editavelMnd);
            AV5WebSession.Remove(AV268SessionMandante);
         }
         AV269SessionReceptor = "Receptor_Digitacao_"+AV247HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV269SessionReceptor))) )
         {
            AV44CFERcpRazSocial = AV5WebSession.Get(AV269SessionReceptor);
            AssignAttri("", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
            AV121editavelRcp = true;
            AssignAttri("", false, "AV121editavelRcp", AV121editavelRcp);
            AV5WebSession.Remove(AV269SessionReceptor);
         }
         AV270SessionItemDigitacao = "Item_Digitacao_"+AV247HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV270SessionItemDigitacao))) )
         {
            AV18CFEIteNome = AV5WebSession.Get(AV270SessionItemDigitacao);
            AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
            // The session text has the form "code-name". For "123-Widget": the '-' is at 4, the
            // code is Val("123") = 123, and the name is Substring from 5 with length 10-4 = 6,
            // giving "Widget".
            AV61posSeparador = (short)(StringUtil.StringSearch( AV18CFEIteNome, "-", 1));
            AV62CadIteCodigo = (long)(NumberUtil.Val( StringUtil.Substring( AV18CFEIteNome, 1, AV61posSeparador-1), "."));
            AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
            AV63CadIteNome = StringUtil.Substring( AV18CFEIteNome, AV61posSeparador+1, StringUtil.Len( AV18CFEIteNome)-AV61posSeparador);
            // The item key is removed only after S152 returns without setting returnInSub. If S152
            // sets it, the key stays in the session for the next refresh.
            S152( ) ;
            if (returnInSub) return;
            AV122editavelItem = true;
            AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
            AV5WebSession.Remove(AV270SessionItemDigitacao);
         }
         AV259SessionProp_Dig = "Proprietario_Digitacao_"+AV247HashCFE;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV259SessionProp_Dig))) )
         {
            AV220CFEPrmRznSoc = AV5WebSession.Get(AV259SessionProp_Dig);
            AssignAttri("", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
            AV222isPropEditavel = true;
            AssignAttri("", false, "AV222isPropEditavel", AV222isPropEditavel);
            AV5WebSession.Remove(AV259SessionProp_Dig);
         }
         // S162 and S122 always run. S172 is skipped while duplicating. S182, S192 and S202 run
         // only when their editable flag is true, and the session blocks above can set those
         // flags.
         S162( ) ;
         if (returnInSub) return;
         S122( ) ;
         if (returnInSub) return;
         if ( ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") != 0 ) )
         {
            S172( ) ;
            if (returnInSub) return;
         }
         if ( AV184editavelMnd )
         {
            S182( ) ;
            if (returnInSub) return;
         }
         if ( AV121editavelRcp )
         {
            S192( ) ;
            if (returnInSub) return;
         }
         if ( AV222isPropEditavel )
         {
            S202( ) ;
            if (returnInSub) return;
         }
         // A non-zero AV104IndexOf means a row is open for change (set by E616J2). The item name
         // input then stays disabled. E626J2 sets the index back to 0.
         if ( ! ( 0 == AV104IndexOf ) )
         {
            edtavCfeitenome_Enabled = 0;
            AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
         }
         // The edit icon is only switched on here. Hiding it happens in E616J2 when the item code
         // is 0.
         if ( AV122editavelItem )
         {
            divScticoneedititem_Visible = 1;
            AssignProp("", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
         }
         S212( ) ;
         if (returnInSub) return;
         // Unlike the four blocks above, this key is read but not removed, and AV190CFEAnulacao
         // changes only when the stored value is non-blank.
         AV260SessionTipOperacao = "TipOperacao_"+AV247HashCFE;
         AV211auxCFEAnulacao = AV5WebSession.Get(AV260SessionTipOperacao);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211auxCFEAnulacao)) )
         {
            AV190CFEAnulacao = AV211auxCFEAnulacao;
            AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
         }
         // The owner table and its label share the AV219CFEMrcTerceiros flag: both become visible
         // when it is true and both are hidden otherwise.
         if ( AV219CFEMrcTerceiros )
         {
            tblTblproprietario_Visible = 1;
            AssignProp("", false, tblTblproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblproprietario_Visible), 5, 0), true);
            lblTxbrazaoprop_Visible = 1;
            AssignProp("", false, lblTxbrazaoprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrazaoprop_Visible), 5, 0), true);
         }
         else
         {
            tblTblproprietario_Visible = 0;
            AssignProp("", false, tblTblproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblproprietario_Visible), 5, 0), true);
            lblTxbrazaoprop_Visible = 0;
            AssignProp("", false, lblTxbrazaoprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrazaoprop_Visible), 5, 0), true);
         }
         // A warning built by pnuc037 (second argument 2) is shown when AV230CFESecretoProfesional
         // is not "0" and the addenda text is non-blank. Otherwise the main message label is
         // cleared.
         if ( ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV295auxEmpPersonalizacionAdenda)) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "Por favor, revise si las informaciones del secreto profesional están especificadas en la adenda.",  2,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // S222 is the last step of the refresh and runs after all visibility and message settings
         // above.
         S222( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Navigates to this same page. The URL parameter is the page name plus the URL-encoded hash,
      /// followed by its Crypto.CheckSum, all encrypted with the site key by Encrypt64.
      /// </summary>
      protected void E126J2( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV247HashCFE));
         CallWebObject(formatLink("renvivel029.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Grid load: walks the items from 1 to Count. For each one it sets CurrentItem, so the row
      /// senders read that item, and copies its name into AV94AuxCFEIteNome.
      /// </summary>
      private void E606J2( )
      {
         AV322GXV1 = 1;
         while ( AV322GXV1 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
         {
            AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1));
            AV94AuxCFEIteNome = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem).gxTpr_Cfeitenome;
            // wbStart is set to 299 before each row unless it is -1, and -1 is left unchanged.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 299;
            }
            sendrow_2992( ) ;
            sendsecurityrow_2992( ) ;
            AV322GXV1 = (int)(AV322GXV1+1);
         }
      }

      /// <summary>
      /// Row selection: loads the chosen item into AV64SDTDIG008Saida_Item by serializing the
      /// current item to XML and reading it back. Its index and fields then populate the edit form.
      /// </summary>
      protected void E616J2( )
      {
         AV64SDTDIG008Saida_Item.FromXml(AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem.ToXml(false, true, "", ""), null, "", "");
         AV104IndexOf = (short)(AV52SDTDIG008Saida.gxTpr_Itens.IndexOf(AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem));
         AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
         // The add button switches to "Cambiar" while a row is open. E626J2 restores "Agregar
         // ítem".
         bttBtnadicionaritem_Caption = "Cambiar";
         AssignProp("", false, bttBtnadicionaritem_Internalname, "Caption", bttBtnadicionaritem_Caption, true);
         AV62CadIteCodigo = AV64SDTDIG008Saida_Item.gxTpr_Caditecodigo;
         AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
         // This rebuilds the "code-name" text that E596J2 parses. Str pads the code to a
         // 10-character field, e.g. code 123 gives "       123-Widget", and E626J2 trims
         // AV18CFEIteNome.
         AV18CFEIteNome = StringUtil.Str( (decimal)(AV64SDTDIG008Saida_Item.gxTpr_Caditecodigo), 10, 0)+"-"+AV64SDTDIG008Saida_Item.gxTpr_Cfeitenome;
         AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
         edtavCfeitenome_Enabled = 0;
         AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
         // An item with code 0 is not editable and the edit icon is hidden. Any other code makes
         // it editable and shows the icon.
         if ( 0 == AV62CadIteCodigo )
         {
            AV122editavelItem = false;
            AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
            divScticoneedititem_Visible = 0;
            AssignProp("", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
         }
         else
         {
            AV122editavelItem = true;
            AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
            divScticoneedititem_Visible = 1;
            AssignProp("", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
         }
         // Each scalar field is copied from the item and pushed to the client with AssignAttri.
         // The LTrimStr length and decimals follow each field, e.g. 18,6 for the unit value and
         // 18,3 for quantity.
         AV14CFEiteAgeResponsavel = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel;
         AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
         AV25CFEIteValUnitario = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario;
         AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
         AV69CFEIteIndFaturacao = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao;
         AssignAttri("", false, "AV69CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
         AV70CFEIteUniMedida = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida;
         AssignAttri("", false, "AV70CFEIteUniMedida", AV70CFEIteUniMedida);
         AV71CFEIteDescricao = AV64SDTDIG008Saida_Item.gxTpr_Cfeitedescricao;
         AssignAttri("", false, "AV71CFEIteDescricao", AV71CFEIteDescricao);
         AV19CFEIteQuantidade = AV64SDTDIG008Saida_Item.gxTpr_Cfeitequantidade;
         AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
         AV23CFEItePercAdicional = AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional;
         AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
         AV24CFEIteValAdicional = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional;
         AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
         AV21CFEItePercDesconto = AV64SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto;
         AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
         AV22CFEIteValDesconto = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto;
         AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
         AV20CFEIteValitem = AV64SDTDIG008Saida_Item.gxTpr_Cfeitevalitem;
         AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
         AV109CFEIteOutTaxa = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa;
         AssignAttri("", false, "AV109CFEIteOutTaxa", StringUtil.LTrimStr( AV109CFEIteOutTaxa, 7, 3));
         AV110CFEIteOutValor = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor;
         AssignAttri("", false, "AV110CFEIteOutValor", StringUtil.LTrimStr( AV110CFEIteOutValor, 18, 2));
         AV145CFEIteIMESI = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteimesi;
         AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
         AV204CFEIteQtdDecimais = AV64SDTDIG008Saida_Item.gxTpr_Cfeiteqtddecimais;
         AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
         AV307CFEIteNCM = AV64SDTDIG008Saida_Item.gxTpr_Cfeitencm;
         AssignAttri("", false, "AV307CFEIteNCM", AV307CFEIteNCM);
         S212( ) ;
         if (returnInSub) return;
         // Four sub-collections (codes, additions, discounts, retentions) follow the same pattern.
         // The target is cleared, each source entry's fields are copied into a work item, that
         // item is added, and the result is stored in the session as XML.
         AV106SDTDIGItemCodigos.Clear();
         AV332GXV6 = 1;
         while ( AV332GXV6 <= AV64SDTDIG008Saida_Item.gxTpr_Codi.Count )
         {
            AV108SDTDIG008Saida_Item_Codigo = ((SdtSDTDIG008Saida_Item_CodiItem)AV64SDTDIG008Saida_Item.gxTpr_Codi.Item(AV332GXV6));
            AV107SDTDIGItemCodigos_Item.gxTpr_Cfeitecodcodigo = AV108SDTDIG008Saida_Item_Codigo.gxTpr_Cfeitecodcodigo;
            // After every field assignment, the updated work item is sent to the client.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV107SDTDIGItemCodigos_Item", AV107SDTDIGItemCodigos_Item);
            AV107SDTDIGItemCodigos_Item.gxTpr_Cfeitecodtpocodigo = AV108SDTDIG008Saida_Item_Codigo.gxTpr_Cfeitecodtpocodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV107SDTDIGItemCodigos_Item", AV107SDTDIGItemCodigos_Item);
            AV106SDTDIGItemCodigos.Add(AV107SDTDIGItemCodigos_Item, 0);
            // A new work item is created after each Add, so the next pass writes into a fresh
            // object instead of the one just added.
            AV107SDTDIGItemCodigos_Item = new SdtSDTDIGItemCodigos_Item(context);
            AV332GXV6 = (int)(AV332GXV6+1);
         }
         AV261SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_"+AV247HashCFE;
         // The XML root name "SDTDIGItemCodigos" is passed explicitly. The stored text is what
         // later reads of this key receive.
         AV5WebSession.Set(AV261SessionDigCodItens, AV106SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
         // Only the inner Subadi collection is cleared, not the whole AV87SDTDIGItemSubAdic
         // object.
         AV87SDTDIGItemSubAdic.gxTpr_Subadi.Clear();
         AV333GXV7 = 1;
         while ( AV333GXV7 <= AV64SDTDIG008Saida_Item.gxTpr_Subadic.Count )
         {
            AV89SDTDIG008Saida_Item_SubAdic = ((SdtSDTDIG008Saida_Item_SubAdicItem)AV64SDTDIG008Saida_Item.gxTpr_Subadic.Item(AV333GXV7));
            AV88SDTDIGItemSubAdic_SubAdic.gxTpr_Cfeitesubaditipo = AV89SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV88SDTDIGItemSubAdic_SubAdic", AV88SDTDIGItemSubAdic_SubAdic);
            AV88SDTDIGItemSubAdic_SubAdic.gxTpr_Cfeitesubadivalor = AV89SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV88SDTDIGItemSubAdic_SubAdic", AV88SDTDIGItemSubAdic_SubAdic);
            AV87SDTDIGItemSubAdic.gxTpr_Subadi.Add(AV88SDTDIGItemSubAdic_SubAdic, 0);
            AV88SDTDIGItemSubAdic_SubAdic = new SdtSDTDIGItemSubAdic_SubAdiItem(context);
            AV333GXV7 = (int)(AV333GXV7+1);
         }
         // The key follows the same pattern as the others: prefix plus hash.
         AV262SessionDigItemSubAdic = "Digitacao_SDTDIGItemSubAdic_"+AV247HashCFE;
         AV5WebSession.Set(AV262SessionDigItemSubAdic, AV87SDTDIGItemSubAdic.ToXml(false, true, "SDTDIGItemSubAdic", ""));
         AV83SDTDIGSubDescItem.gxTpr_Subdesc.Clear();
         AV334GXV8 = 1;
         while ( AV334GXV8 <= AV64SDTDIG008Saida_Item.gxTpr_Subdesc.Count )
         {
            AV85SDTDIG008Saida_Item_SubDesc = ((SdtSDTDIG008Saida_Item_SubDescItem)AV64SDTDIG008Saida_Item.gxTpr_Subdesc.Item(AV334GXV8));
            AV84SDTDIGSubDescItem_SubDesc.gxTpr_Cfeitesubdesctipo = AV85SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV84SDTDIGSubDescItem_SubDesc", AV84SDTDIGSubDescItem_SubDesc);
            AV84SDTDIGSubDescItem_SubDesc.gxTpr_Cfeitesubdescvalor = AV85SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV84SDTDIGSubDescItem_SubDesc", AV84SDTDIGSubDescItem_SubDesc);
            AV83SDTDIGSubDescItem.gxTpr_Subdesc.Add(AV84SDTDIGSubDescItem_SubDesc, 0);
            AV84SDTDIGSubDescItem_SubDesc = new SdtSDTDIGSubDescItem_SubDescItem(context);
            AV334GXV8 = (int)(AV334GXV8+1);
         }
         AV263SessionDigSubDescItem = "Digitacao_SDTDIGSubDescItem_"+AV247HashCFE;
         AV5WebSession.Set(AV263SessionDigSubDescItem, AV83SDTDIGSubDescItem.ToXml(false, true, "SDTDIGSubDescItem", ""));
         // The retention entries carry seven fields, and each field is copied and pushed to the
         // client in the same way.
         AV86SDTDIGItemRetPerc.gxTpr_Retperc.Clear();
         AV335GXV9 = 1;
         while ( AV335GXV9 <= AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Count )
         {
            AV90SDTDIG008Saida_Item_RetPerc = ((SdtSDTDIG008Saida_Item_ItensRetPercItem)AV64SDTDIG008Saida_Item.gxTpr_Itensretperc.Item(AV335GXV9));
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperccodigo = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercdescricao = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperctaxa = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretperc = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV91SDTDIGItemRetPerc_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV90SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91SDTDIGItemRetPerc_RetPerc", AV91SDTDIGItemRetPerc_RetPerc);
            AV86SDTDIGItemRetPerc.gxTpr_Retperc.Add(AV91SDTDIGItemRetPerc_RetPerc, 0);
            AV91SDTDIGItemRetPerc_RetPerc = new SdtSDTDIGItemRetPerc_RetPercItem(context);
            AV335GXV9 = (int)(AV335GXV9+1);
         }
         AV264SessionDigItemRetPerc = "Digitacao_SDTDIGItemRetPerc_"+AV247HashCFE;
         // Once these four keys are written, the session holds the selected item's sub-collections
         // as XML, along with any earlier values under other keys.
         AV5WebSession.Set(AV264SessionDigItemRetPerc, AV86SDTDIGItemRetPerc.ToXml(false, true, "SDTDIGItemRetPerc", ""));
      }

      /// <summary>
      /// Row deletion: resets the form to add mode, removes the current item from the list, writes
      /// the shortened list to the session and re-runs S162 and S172.
      /// </summary>
      protected void E626J2( )
      {
         AV104IndexOf = 0;
         AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
         bttBtnadicionaritem_Caption = "Agregar ítem";
         AssignProp("", false, bttBtnadicionaritem_Internalname, "Caption", bttBtnadicionaritem_Caption, true);
         // The name is trimmed because the text built in E616J2 can start with padding spaces.
         AV18CFEIteNome = StringUtil.Trim( AV18CFEIteNome);
         AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
         // The item is found by the index of CurrentItem, so it acts on whichever row was last
         // made current.
         AV52SDTDIG008Saida.gxTpr_Itens.RemoveItem(AV52SDTDIG008Saida.gxTpr_Itens.IndexOf(AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem));
         // gx_BV299 is set after the list changes.
         gx_BV299 = true;
         AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_"+AV247HashCFE;
         // This writes the same key that E596J2 removes when the import marker is present.
         AV5WebSession.Set(AV250SessionDig008Saida, AV52SDTDIG008Saida.ToXml(false, true, "SDTDIG008Saida", ""));
         S162( ) ;
         if (returnInSub) return;
         // S172 runs here without the duplicate check that the refresh applies.
         S172( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// When AV111CFEMntBruto is 1, the items are scanned in order. The first item whose billing
      /// indicator is 4 shows the message text for code 259 from pcfe025, formatted by pnuc037 with
      /// 3, in both labels, sets AV158isError and stops the scan. Any other setting clears both
      /// labels.
      /// </summary>
      protected void E136J2( )
      {
         if ( AV111CFEMntBruto == 1 )
         {
            AV336GXV10 = 1;
            while ( AV336GXV10 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
            {
               // AV64SDTDIG008Saida_Item is assigned the list entry itself, so after the loop it
               // refers to the last item examined.
               AV64SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV336GXV10));
               if ( AV64SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao == 4 )
               {
                  GXt_char3 = AV57ErroDsc;
                  new pcfe025(context ).execute(  259, 0, out  GXt_char3) ;
                  AV57ErroDsc = GXt_char3;
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErroDsc,  3,  "", out  GXt_char3) ;
                  lblTxtmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV158isError = true;
                  // Example: indicators [1,4,2]. The first item clears the labels, the second sets
                  // the error and leaves the loop, and the third is never checked. With an empty
                  // list the labels are left as they were.
                  if (true) break;
               }
               else
               {
                  // Every item that does not match clears both labels again, so only a match keeps
                  // text in them.
                  lblTxtmensagem2_Caption = "";
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  lblTxtmensagem_Caption = "";
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               AV336GXV10 = (int)(AV336GXV10+1);
            }
         }
         else
         {
            lblTxtmensagem2_Caption = "";
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

   }

}
