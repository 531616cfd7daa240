/*
 * Builds parts of the master page for the logged-in user, driven by the shared global-variables
 * object AV9VariaveisGlobais. S142 assembles the configuration menu as HTML from access flags and
 * user type and sends it to the client as a script that fills a div. S172 runs queued notification
 * descriptions through pnuc399 twice, moves them into the main notification list and empties the
 * queue. S112 checks that the user may still see the current company; if not, it removes that
 * company from the stored preferences, ends the session and redirects. S152 produces the extension
 * list through S182, S192, S202 and S212, caches it as JSON in the session, and all of these
 * routines stop early through the shared returnInSub flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.Services;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs.extensoes;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      protected void S142( )
      {
         /* 'HTML_CONFIGURACOES' Routine */
         returnInSub = false;
         // Template for one menu entry: StringUtil.Format puts the href in %1 and the label in %2,
         // and every later call passes empty strings for the unused positions.
         AV58HtmlPadraoConfiguracoes = "<a class=\"Hyperlink link_geral sub\" href=\"%1\"><span class=\"dsc_menu_topo\">%2</span></a>";
         AV35HtmlConfiguracoes = "<span class=\"sub_2\">Configuraciones</span>";
         // Links with parameters follow one pattern: the page name plus URL-encoded parameters get
         // a 6-character checksum and are then encrypted with the site key by UriEncrypt64, so the
         // target page receives an opaque query string.
         GXKey = Crypto.GetSiteKey( );
         // Parameters here are the company code, left-trimmed to at most 10 digits, and the
         // current program name, joined by commas.
         GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV159Pgmname));
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Datos de la sucursal", "", "", "", "", "", "", "");
         // No parameters are needed, so the entry uses a plain formatted link with no encryption.
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora020.aspx"), "Panel de control", "", "", "", "", "", "", "");
         // Each access flag is numeric, and any non-zero value adds its entry, so zero hides the
         // link.
         if ( ! (0==AV56TemAcessoPELNORA070) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora070.aspx"), "Anular rango de CFE", "", "", "", "", "", "", "");
         }
         if ( ! (0==AV84TemAcessoPELNORA092) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora092.aspx"), "Consulta RUT DGI", "", "", "", "", "", "", "");
         }
         if ( ! (0==AV57TemAcessoPELNORA073) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora140.aspx"), "Certificación", "", "", "", "", "", "", "");
         }
         if ( ! (0==AV98TemAcessoPELNORA037) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora037.aspx"), "Repositorio", "", "", "", "", "", "", "");
         }
         if ( ! (0==AV97TemAcessoPELNORA045) )
         {
            // In the cloud setup the user log link points to pelnora193 instead of pelnora045; both
            // carry the logged-in user encrypted.
            if ( AV146isNuvem )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora193.aspx"+UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0));
               AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Logs de usuarios", "", "", "", "", "", "", "");
            }
            else
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora045.aspx"+UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0));
               AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora045.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Logs de usuarios", "", "", "", "", "", "", "");
            }
         }
         if ( ! (0==AV79TemAcessoPELNORA029) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora029.aspx"), "Logs del sistema", "", "", "", "", "", "", "");
         }
         // Only user type "A" gets the interchange log entry.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora196.aspx"), "Logs del intercambio", "", "", "", "", "", "", "");
         }
         // Every user type except "N" gets "Mis Datos", which passes user, company, the literal
         // "UPD" and the program name.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV159Pgmname));
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Mis Datos", "", "", "", "", "", "", "");
         }
         // This entry raises the client event ETROCARSENHA_MPAGE instead of navigating. Its single
         // quotes are escaped with a backslash because the finished HTML is later placed inside a
         // single-quoted JavaScript string.
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, "javascript:gx.evt.execEvt(\\'\\',true,\\'ETROCARSENHA_MPAGE.\\',this);", "Cambiar contraseña", "", "", "", "", "", "", "");
         // User type "A" also gets the two extra entries at the end of the menu.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("firmaxml.aspx"), "Firma XML", "", "", "", "", "", "", "");
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora189.aspx"), "Cambiar Datos de Contacto en DGI", "", "", "", "", "", "", "");
         }
         // The menu goes to the client as a script in a label caption that sets innerHTML of the
         // configuration div. An unescaped single quote in any label or link would end the
         // JavaScript string early.
         lblTxbhtmlconfiguracoes_Caption = "<script> document.getElementById('"+divConteudo_configuracoes_Internalname+"').innerHTML = '"+AV35HtmlConfiguracoes+"'; </script>";
         // AssignProp sends the new caption in the response so the browser runs the script.
         AssignProp("", true, lblTxbhtmlconfiguracoes_Internalname, "Caption", lblTxbhtmlconfiguracoes_Caption, true);
      }

      protected void S172( )
      {
         /* 'MONTAR_HTML_MENU' Routine */
         returnInSub = false;
         // GeneXus collections are 1-based, so the index runs from 1 through Count. An empty queue
         // skips the loop.
         AV170GXV11 = 1;
         while ( AV170GXV11 <= AV125AuxSDTNotificacoes.Count )
         {
            AV124AuxSDTNotificacoesItem = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV125AuxSDTNotificacoes.Item(AV170GXV11));
            AV122AuxNotDescricao = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            GXt_char2 = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            // First pnuc399 pass on the description, with flags false, true, true, true, true,
            // true and an empty string. Its output replaces the item's description.
            new pnuc399(context ).execute(  AV122AuxNotDescricao,  false,  true,  true,  true,  true,  true,  "", out  GXt_char2) ;
            AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV124AuxSDTNotificacoesItem", AV124AuxSDTNotificacoesItem);
            // The second pass reads the result of the first, with flags true then five false and a
            // single space, so the order of the two passes matters.
            AV122AuxNotDescricao = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            GXt_char2 = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            new pnuc399(context ).execute(  AV122AuxNotDescricao,  true,  false,  false,  false,  false,  false,  " ",  out  GXt_char2) ;
            AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV124AuxSDTNotificacoesItem", AV124AuxSDTNotificacoesItem);
            /*
               INSERT RECORD ON TABLE AV76SDTNotificacoes

            */
            AV76SDTNotificacoes.Add(AV124AuxSDTNotificacoesItem, 0);
            // Each queued item, already rewritten, is added to AV76SDTNotificacoes before the
            // index moves on.
            AV170GXV11 = (int)(AV170GXV11+1);
         }
         // The queue is emptied after the transfer, so a later call only handles items queued
         // after this one.
         AV125AuxSDTNotificacoes.Clear();
      }

      /// <summary>
      /// Apart from resetting returnInSub, this click handler does nothing.
      /// </summary>
      protected void E24042( )
      {
         /* Refresh_menus_Click Routine */
         returnInSub = false;
      }

      protected void S112( )
      {
         /* 'VERIFICAR_ACESSO' Routine */
         returnInSub = false;
         // A company code of 0 skips the whole check, so the user is never logged off here.
         if ( ! (0==AV9VariaveisGlobais.gxTpr_Codigoempresa) )
         {
            AV145isSemAcessoEmpresa = false;
            // For user type "N", cursor H00042 looks for the user/company pair. The loop breaks on
            // the first row, so it only tests whether a row exists, and status 101 ends it when
            // none is found.
            if ( ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) )
            {
               AV171GXLvl1049 = 0;
               /* Using cursor H00042 */
               pr_default.execute(0, new Object[] {AV9VariaveisGlobais.gxTpr_Usuariologado, AV9VariaveisGlobais.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A491UsrCodigo = H00042_A491UsrCodigo[0];
                  A1EmpCodigo = H00042_A1EmpCodigo[0];
                  AV171GXLvl1049 = 1;
                  break;
               }
               pr_default.close(0);
               if ( AV171GXLvl1049 == 0 )
               {
                  AV145isSemAcessoEmpresa = true;
               }
            }
            else if ( ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) )
            {
               AV172GXLvl1061 = 0;
               /* Using cursor H00043 */
               pr_default.execute(1, new Object[] {AV9VariaveisGlobais.gxTpr_Codigoempresa, AV9VariaveisGlobais.gxTpr_Usrchaveparceiro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A508EmpChaveParceiro = H00043_A508EmpChaveParceiro[0];
                  A1EmpCodigo = H00043_A1EmpCodigo[0];
                  AV172GXLvl1061 = 1;
                  break;
               }
               pr_default.close(1);
               if ( AV172GXLvl1061 == 0 )
               {
                  AV145isSemAcessoEmpresa = true;
               }
            }
            if ( AV145isSemAcessoEmpresa )
            {
               // pnuc108 is called with user, 0L and 1, and its ref result is parsed as the user's
               // company list.
               GXt_char2 = AV142UsrPrefJSON;
               new pnuc108(context ).execute(  AV9VariaveisGlobais.gxTpr_Usuariologado,  0L,  1, ref  GXt_char2) ;
               AV142UsrPrefJSON = GXt_char2;
               AV143VG_Empresas.FromJSonString(AV142UsrPrefJSON, null);
               AV173GXV12 = 1;
               // The loop removes the first entry whose code equals the current company and then
               // stops, so only one duplicate would be removed.
               while ( AV173GXV12 <= AV143VG_Empresas.Count )
               {
                  AV144empresa = ((SdtVariaveisGlobais_EmpresasItem)AV143VG_Empresas.Item(AV173GXV12));
                  if ( AV144empresa.gxTpr_Codigoempresa == AV9VariaveisGlobais.gxTpr_Codigoempresa )
                  {
                     AV143VG_Empresas.RemoveItem(AV143VG_Empresas.IndexOf(AV144empresa));
                     if (true) break;
                  }
                  AV173GXV12 = (int)(AV173GXV12+1);
               }
               // The reduced list goes back to pnuc108 as JSON through the same ref parameter.
               GXt_char2 = AV143VG_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV9VariaveisGlobais.gxTpr_Usuariologado,  0L,  1, ref  GXt_char2) ;
               // Destroying the session also drops the cached "extensions" value that S152 reads.
               AV13WebSession.Destroy();
               // Users with Isdorraviaweb false go to jallaren with the encrypted parameter 2. Web
               // users get a logoff message in the session and go to hweb001.
               if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0));
                  CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  AV13WebSession.Set("Msg_Retorno_Info", "¡Logoff realizado correctamente!");
                  CallWebObject(formatLink("hweb001.aspx") );
                  context.wjLocDisableFrm = 1;
               }
            }
         }
      }

      protected void S182( )
      {
         /* 'VERIFICAR_EXTENSOES' Routine */
         returnInSub = false;
         // The list of enabled extension numbers is cleared first so values from an earlier run
         // never mark an extension as enabled.
         AV149ExtSeqCollection.Clear();
         /* Execute user subroutine: 'BUSCA_SOCSEQUENCIAL' */
         S192 ();
         // If a called routine sets returnInSub, this routine stops too, and the callers check the
         // flag the same way.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // A partner sequence of 0 skips the lookup, so the enabled list stays empty and every
         // extension is later marked not enabled.
         if ( !(0==AV150SocSequencial) )
         {
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_todasextensionesdelsocio( AV150SocSequencial, out AV149ExtSeqCollection);
         }
         // A new collection is made on each run, so the results never build up across runs.
         AV152SDTCollectionDatosExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodossequenciais( out  AV156AllExtSeqCollection);
         AV174GXV13 = 1;
         // Each extension number is stored in the field AV151ExtSeq before S202 runs, and S202 and
         // S212 both read that field, so it must be set first.
         while ( AV174GXV13 <= AV156AllExtSeqCollection.Count )
         {
            AV151ExtSeq = AV156AllExtSeqCollection.GetNumeric(AV174GXV13);
            AssignAttri("", true, "AV151ExtSeq", StringUtil.LTrimStr( (decimal)(AV151ExtSeq), 10, 0));
            // Beside the assigned value, a signed token of its 10-digit formatted form is written
            // as a hidden field.
            GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV151ExtSeq), "ZZZZZZZZZ9"), context));
            /* Execute user subroutine: 'VERIFICAR_EXTENSAO' */
            S202 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV174GXV13 = (int)(AV174GXV13+1);
         }
      }

      protected void S192( )
      {
         /* 'BUSCA_SOCSEQUENCIAL' Routine */
         returnInSub = false;
         /* Using cursor H00044 */
         pr_default.execute(2, new Object[] {AV9VariaveisGlobais.gxTpr_Usrchaveparceiro});
         // Only the first row for the partner key is used, and its sequence is assigned to the
         // client with a signed hidden field.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = H00044_A1575SocClaveSocio[0];
            A1574SocSequencial = H00044_A1574SocSequencial[0];
            AV150SocSequencial = A1574SocSequencial;
            AssignAttri("", true, "AV150SocSequencial", StringUtil.LTrimStr( (decimal)(AV150SocSequencial), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV150SocSequencial), "ZZZZZZZZZ9"), context));
            break;
         }
         pr_default.close(2);
      }

      protected void S202( )
      {
         /* 'VERIFICAR_EXTENSAO' Routine */
         returnInSub = false;
         // The full data for the current extension is loaded, and only state "A" leads to an
         // entry. Extensions in other states are left out of the collection.
         AV153SDTDatosExtension = new GeneXus.Programs.extensoes.SdtSDTDatosExtension(context);
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodosdatos( AV151ExtSeq, out  AV153SDTDatosExtension);
         if ( StringUtil.StrCmp(AV153SDTDatosExtension.gxTpr_Extestado, "A") == 0 )
         {
            /* Execute user subroutine: 'HABILITAR_EXTENSAO' */
            S212 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S212( )
      {
         /* 'HABILITAR_EXTENSAO' Routine */
         returnInSub = false;
         AV154isHabilitada = false;
         // IndexOf is 1-based and gives 0 when the value is absent. For example, with enabled list
         // {5, 9} and AV151ExtSeq 9, it returns 2 and the extension is enabled.
         if ( AV149ExtSeqCollection.IndexOf(AV151ExtSeq) > 0 )
         {
            AV154isHabilitada = true;
         }
         // A new item is created for each extension so that entries in the collection never share
         // one object.
         AV155SDTCollectionDatosExtensionItem = new GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item(context);
         AV155SDTCollectionDatosExtensionItem.gxTpr_Sdtdatosextension = AV153SDTDatosExtension;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV155SDTCollectionDatosExtensionItem", AV155SDTCollectionDatosExtensionItem);
         AV155SDTCollectionDatosExtensionItem.gxTpr_Ishabilitada = AV154isHabilitada;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV155SDTCollectionDatosExtensionItem", AV155SDTCollectionDatosExtensionItem);
         AV152SDTCollectionDatosExtension.Add(AV155SDTCollectionDatosExtensionItem, 0);
      }

      protected void S152( )
      {
         /* 'BUSCAR_EXTENSOES' Routine */
         returnInSub = false;
         // Extensions load only when Tipodorravia is 2 or 3 and the user type is not "N". In every
         // other case the client runs removeExtension instead.
         if ( ( ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 2 ) || ( AV9VariaveisGlobais.gxTpr_Tipodorravia == 3 ) ) && ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 ) )
         {
            // The session key "extensions" caches the list. An empty value triggers the full
            // lookup and stores its JSON, and later requests only deserialize it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("extensions"))) )
            {
               /* Execute user subroutine: 'VERIFICAR_EXTENSOES' */
               S182 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV13WebSession.Remove("extensions");
               AV13WebSession.Set("extensions", AV152SDTCollectionDatosExtension.ToJSonString(false));
            }
            else
            {
               AV152SDTCollectionDatosExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
               AV152SDTCollectionDatosExtension.FromJSonString(AV13WebSession.Get("extensions"), null);
            }
            // The collection JSON is written straight into the script as the argument to
            // loadHtml_MP.
            lblJsext_Caption = "<script>loadHtml_MP("+AV152SDTCollectionDatosExtension.ToJSonString(false)+")</script>";
            AssignProp("", true, lblJsext_Internalname, "Caption", lblJsext_Caption, true);
         }
         else
         {
            lblJsext_Caption = "<script>removeExtension()</script>";
            AssignProp("", true, lblJsext_Internalname, "Caption", lblJsext_Caption, true);
         }
      }

      protected void nextLoad( )
      {
      }

   }

}
