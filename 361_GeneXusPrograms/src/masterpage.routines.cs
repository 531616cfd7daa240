/*
 * Builds parts of the master page for a signed-in user: an HTML settings menu pushed to the client
 * through a script label, a notification list prepared from an auxiliary collection, a check that
 * the user may still reach the current company (signing them out if not), and the list of
 * extensions handed to client script. The routines share state through page fields, chiefly
 * AV9VariaveisGlobais, AV13WebSession and the returnInSub flag. Each routine clears that flag on
 * entry, and callers return early if it is set after a nested call. Extension loading runs S152,
 * then S182 and S192, then S202 and S212 for each sequence, and caches the JSON in the session key
 * "extensions". Database reads use pr_default cursors 0, 1 and 2; each is opened with execute,
 * read while its status is not 101, then closed.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Utils.Tree;
using GeneXus.Application;
using GeneXus.Xml;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web.Security;
using System.Xml.XPath;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
	public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the settings dropdown as one HTML string, adding a link for each entry whose access
      /// flag or user type allows it, and sends it to the browser as a script in a label caption.
      /// </summary>
      protected void S142( )
      {
         /* 'TRAZER_CONFIGURACOES' Routine */
         returnInSub = false;
         // StringUtil.Format fills %1 with the link target and %2 with the visible text. The
         // attributes use double quotes so the result can sit inside the single-quoted JavaScript
         // string built at the end of the routine.
         AV58HtmlPadraoConfiguracoes = "<a class=\"Hyperlink link_geral sub\" href=\"%1\"><span class=\"dsc_menu_topo\">%2</span></a>" ;
         AV35HtmlConfiguracoes = "<span class=\"sub_2\">Configuraciones</span>" ;
         // Encrypted links follow one pattern. The page name and its URL-encoded parameters are
         // joined with commas, a 6-character Crypto.CheckSum of that text is appended, and the
         // whole is encrypted with the site key by UriEncrypt64.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora030.aspx" + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV161Pgmname));
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Datos de la sucursal", "", "", "", "", "", "", "");
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora020.aspx"), "Panel de control", "", "", "", "", "", "", "");
         // Each optional entry is added only when its access flag is nonzero. A value of 0 leaves
         // the entry out of the menu.
         if ( ! ( 0 == AV56TemAcessoPELNORA070 ) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora070.aspx"), "Anular rango de CFE", "", "", "", "", "", "", "");
         }
         if ( ! ( 0 == AV84TemAcessoPELNORA092 ) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora092.aspx"), "Consulta RUT DGI", "", "", "", "", "", "", "");
         }
         if ( ! ( 0 == AV57TemAcessoPELNORA073 ) )
         {
            // This entry is gated by AV57TemAcessoPELNORA073 but links to pelnora140.aspx.
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora140.aspx"), "Certificación", "", "", "", "", "", "", "");
         }
         if ( ! ( 0 == AV98TemAcessoPELNORA037 ) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora037.aspx"), "Repositorio", "", "", "", "", "", "", "");
         }
         if ( ! ( 0 == AV97TemAcessoPELNORA045 ) )
         {
            // AV146isNuvem picks which of two pages serves the user-log entry. Both pages get the
            // logged user code as their only encrypted parameter.
            if ( AV146isNuvem )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora193.aspx" + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0));
               AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Logs de usuarios", "", "", "", "", "", "", "");
            }
            else
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora045.aspx" + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0));
               AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora045.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Logs de usuarios", "", "", "", "", "", "", "");
            }
         }
         if ( ! ( 0 == AV79TemAcessoPELNORA029 ) )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora029.aspx"), "Logs del sistema", "", "", "", "", "", "", "");
         }
         // Only users of type "A" get the interchange-log entry and, further down, the XML signing
         // and DGI contact entries.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora196.aspx"), "Logs del intercambio", "", "", "", "", "", "", "");
         }
         // Every user type except "N" gets "Mis Datos", encrypted with user code, company code,
         // the literal "UPD" and the program name, in that order.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora035.aspx" + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Usuariologado,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV9VariaveisGlobais.gxTpr_Codigoempresa,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV161Pgmname));
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "Mis Datos", "", "", "", "", "", "", "");
         }
         // This entry fires the ETROCARSENHA_MPAGE event through gx.evt.execEvt instead of opening
         // a page. Its quotes are escaped as \\' so they come out as \' and remain valid inside
         // the single-quoted innerHTML string assigned below.
         AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, "javascript:gx.evt.execEvt(\\'\\',true,\\'ETROCARSENHA_MPAGE.\\',this);", "Cambiar contraseña", "", "", "", "", "", "", "");
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("firmaxml.aspx"), "Firma XML", "", "", "", "", "", "", "");
            AV35HtmlConfiguracoes = AV35HtmlConfiguracoes + StringUtil.Format( AV58HtmlPadraoConfiguracoes, formatLink("pelnora189.aspx"), "Cambiar Datos de Contacto en DGI", "", "", "", "", "", "", "");
         }
         // The menu is written into the divConteudo_configuracoes element on the client. Any
         // unescaped single quote in the accumulated HTML would end the JavaScript string early.
         lblTxbhtmlconfiguracoes_Caption = "<script> document.getElementById('"+divConteudo_configuracoes_Internalname+"').innerHTML = '"+AV35HtmlConfiguracoes+"'; </script>";
         AssignProp("", true, lblTxbhtmlconfiguracoes_Internalname, "Caption", lblTxbhtmlconfiguracoes_Caption, true);
      }

      /// <summary>
      /// Moves every item from AV125AuxSDTNotificacoes into AV76SDTNotificacoes after running its
      /// description through pnuc399 twice, then empties the auxiliary collection.
      /// </summary>
      protected void S172( )
      {
         /* 'PREPARAR_PROXIMAS_NOTIFICACOES' Routine */
         returnInSub = false;
         // GeneXus collections are 1-based, so the loop runs from 1 through Count inclusive.
         AV172GXV11 = 1;
         while ( AV172GXV11 <= AV125AuxSDTNotificacoes.Count )
         {
            AV124AuxSDTNotificacoesItem = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV125AuxSDTNotificacoes.Item(AV172GXV11));
            AV122AuxNotDescricao = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            GXt_char2 = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            // The first pass uses one flag set with an empty final argument. The second pass below
            // uses the opposite flags with a single space. The output of the first pass is the
            // input of the second.
            new pnuc399(context ).execute(  AV122AuxNotDescricao, false, true, true, true, true, true, "", out  GXt_char2) ;
            AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao = GXt_char2;
            // Each change to the item is also pushed to the Ajax response so the client copy
            // matches.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV124AuxSDTNotificacoesItem", AV124AuxSDTNotificacoesItem);
            AV122AuxNotDescricao = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            GXt_char2 = AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao;
            new pnuc399(context ).execute(  AV122AuxNotDescricao, true, false, false, false, false, false, " ", out  GXt_char2) ;
            AV124AuxSDTNotificacoesItem.gxTpr_Notdescricao = GXt_char2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV124AuxSDTNotificacoesItem", AV124AuxSDTNotificacoesItem);
            AV76SDTNotificacoes.Add(AV124AuxSDTNotificacoesItem, 0);
            AV172GXV11 = (int)(AV172GXV11+1);
         }
         // Clearing the source afterwards stops a later call from adding the same items to
         // AV76SDTNotificacoes again.
         AV125AuxSDTNotificacoes.Clear();
      }

      /// <summary>
      /// Checks whether the user may still reach the current company and signs them out if not. A
      /// company code of 0 skips the whole check.
      /// </summary>
      protected void S112( )
      {
         /* 'CHECAR_EMPRESA' Routine */
         returnInSub = false;
         // Only types "N" and "P" are checked. For any other user type AV145isSemAcessoEmpresa
         // stays false and nothing further happens.
         if ( ! (0==AV9VariaveisGlobais.gxTpr_Codigoempresa) )
         {
            AV145isSemAcessoEmpresa = false;
            if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               // The level flag records whether the cursor returned at least one row. Only the
               // first row matters, so the loop breaks right after setting it.
               AV173GXLvl1083 = 0;
               /* Using cursor H00042 */
               pr_default.execute(0, new Object[] {AV9VariaveisGlobais.gxTpr_Usuariologado, AV9VariaveisGlobais.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A491UsrCodigo = H00042_A491UsrCodigo[0];
                  A1EmpCodigo = H00042_A1EmpCodigo[0];
                  AV173GXLvl1083 = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               if ( AV173GXLvl1083 == 0 )
               {
                  AV145isSemAcessoEmpresa = true;
               }
            }
            else if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
            {
               // Partner users ("P") are matched on company code and partner key, not on the user
               // code.
               AV174GXLvl1095 = 0;
               /* Using cursor H00043 */
               pr_default.execute(1, new Object[] {AV9VariaveisGlobais.gxTpr_Codigoempresa, AV9VariaveisGlobais.gxTpr_Usrchaveparceiro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A508EmpChaveParceiro = H00043_A508EmpChaveParceiro[0];
                  A1EmpCodigo = H00043_A1EmpCodigo[0];
                  AV174GXLvl1095 = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               if ( AV174GXLvl1095 == 0 )
               {
                  AV145isSemAcessoEmpresa = true;
               }
            }
            if ( AV145isSemAcessoEmpresa )
            {
               // pnuc108 is called with the user code, 0 and 1, and its ref result replaces
               // AV142UsrPrefJSON. That text is parsed as the user's company list.
               GXt_char2 = AV142UsrPrefJSON;
               new pnuc108(context ).execute(  AV9VariaveisGlobais.gxTpr_Usuariologado,  0,  1, ref  GXt_char2) ;
               AV142UsrPrefJSON = GXt_char2;
               AV143VG_Empresas.FromJSonString(AV142UsrPrefJSON, null);
               AV175GXV12 = 1;
               // Finds the entry for the current company and removes it through IndexOf. The loop
               // stops at the first match, so only one entry is removed even if the code appears
               // more than once.
               while ( AV175GXV12 <= AV143VG_Empresas.Count )
               {
                  AV144empresa = ((SdtVariaveisGlobais_EmpresasItem)AV143VG_Empresas.Item(AV175GXV12));
                  if ( AV144empresa.gxTpr_Codigoempresa == AV9VariaveisGlobais.gxTpr_Codigoempresa )
                  {
                     AV143VG_Empresas.RemoveItem(AV143VG_Empresas.IndexOf(AV144empresa));
                     if (true) break;
                  }
                  AV175GXV12 = (int)(AV175GXV12+1);
               }
               GXt_char2 = AV143VG_Empresas.ToJSonString(false);
               // The same pnuc108 call is made again, this time passing the JSON of the reduced
               // list through the ref argument.
               new pnuc108(context ).execute(  AV9VariaveisGlobais.gxTpr_Usuariologado,  0,  1, ref  GXt_char2) ;
               AV13WebSession.Destroy();
               // The sign-out target depends on Isdorraviaweb. jallaren receives the value 2 and an
               // empty string as encrypted parameters.
               if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "jallaren.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
                  CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  // The message is set after Destroy, so the destroy call does not clear it before
                  // hweb001.aspx is shown.
                  AV13WebSession.Set("Msg_Retorno_Info", "¡Logoff realizado correctamente!");
                  CallWebObject(formatLink("hweb001.aspx") );
                  context.wjLocDisableFrm = 1;
               }
            }
         }
      }

      /// <summary>
      /// Rebuilds AV152SDTCollectionDatosExtension from every known extension sequence, marking the
      /// ones enabled for the current partner.
      /// </summary>
      protected void S182( )
      {
         /* 'CHECAR_EXTENSIONS' Routine */
         returnInSub = false;
         // The enabled list is cleared first. If S192 leaves AV150SocSequencial at 0, the list
         // stays empty and every extension is marked not enabled.
         AV149ExtSeqCollection.Clear();
         S192 ();
         if (returnInSub) return;
         if ( ! (0==AV150SocSequencial) )
         {
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_todasextensionesdelsocio(  AV150SocSequencial, out  AV149ExtSeqCollection) ;
         }
         AV152SDTCollectionDatosExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodossequenciais(out  AV156AllExtSeqCollection) ;
         AV176GXV13 = 1;
         while ( AV176GXV13 <= AV156AllExtSeqCollection.Count )
         {
            // The current sequence is kept in AV151ExtSeq because S202 and S212 read it from
            // there, not from a parameter. It is also sent to the client together with a signed
            // hash field.
            AV151ExtSeq = AV156AllExtSeqCollection.GetNumeric(AV176GXV13);
            AssignAttri("", true, "AV151ExtSeq", StringUtil.LTrimStr( (decimal)(AV151ExtSeq), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( AV151ExtSeq, "ZZZZZZZZZ9"), context));
            S202( ) ;
            if (returnInSub) return;
            AV176GXV13 = (int)(AV176GXV13+1);
         }
      }

      /// <summary>
      /// Reads the partner sequence for the user's partner key from cursor 2, using the first row
      /// only. With no row, AV150SocSequencial keeps whatever value it had before.
      /// </summary>
      protected void S192( )
      {
         returnInSub = false;
         /* Using cursor H00044 */
         pr_default.execute(2, new Object[] {AV9VariaveisGlobais.gxTpr_Usrchaveparceiro});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = H00044_A1575SocClaveSocio[0];
            A1574SocSequencial = H00044_A1574SocSequencial[0];
            AV150SocSequencial = A1574SocSequencial;
            AssignAttri("", true, "AV150SocSequencial", StringUtil.LTrimStr( (decimal)(AV150SocSequencial), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( AV150SocSequencial, "ZZZZZZZZZ9"), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Loads the data for sequence AV151ExtSeq. Only extensions whose state is "A" are passed on
      /// to S212, so the others never reach the collection.
      /// </summary>
      protected void S202( )
      {
         /* 'EXTENSIONES_EXISTENTES' Routine */
         returnInSub = false;
         AV153SDTDatosExtension = new GeneXus.Programs.extensoes.SdtSDTDatosExtension(context);
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodosdatos(  AV151ExtSeq, out  AV153SDTDatosExtension) ;
         if ( StringUtil.StrCmp(AV153SDTDatosExtension.gxTpr_Extestado, "A") == 0 )
         {
            S212 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Wraps the loaded extension data in a collection item together with an enabled flag and
      /// appends it to the collection S182 is building.
      /// </summary>
      protected void S212( )
      {
         /* 'CARGAR_DATOS' Routine */
         returnInSub = false;
         AV154isHabilitada = false;
         // IndexOf returns the 1-based position, or 0 when the value is absent. For example, with
         // enabled sequences {7, 9}, sequence 9 gives 2 and is enabled, while sequence 5 gives 0
         // and is not.
         if ( AV149ExtSeqCollection.IndexOf(AV151ExtSeq) > 0 )
         {
            AV154isHabilitada = true;
         }
         AV155SDTCollectionDatosExtensionItem = new GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item(context);
         AV155SDTCollectionDatosExtensionItem.gxTpr_Sdtdatosextension = AV153SDTDatosExtension;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV155SDTCollectionDatosExtensionItem", AV155SDTCollectionDatosExtensionItem);
         AV155SDTCollectionDatosExtensionItem.gxTpr_Ishabilitada = AV154isHabilitada;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV155SDTCollectionDatosExtensionItem", AV155SDTCollectionDatosExtensionItem);
         AV152SDTCollectionDatosExtension.Add(AV155SDTCollectionDatosExtensionItem, 0);
      }

      /// <summary>
      /// Supplies the extension list to client script, loading it from the database only when the
      /// session has no cached copy.
      /// </summary>
      protected void S152( )
      {
         /* 'CHECAR_EXTENSIONS_SESSION' Routine */
         returnInSub = false;
         // Extensions load only when Tipodorravia is 2 or 3 and the user type is not "N". Everyone
         // else gets a script that removes the extension area.
         if ( ((AV9VariaveisGlobais.gxTpr_Tipodorravia==2) || (AV9VariaveisGlobais.gxTpr_Tipodorravia==3)) && StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 )
         {
            // An empty or blank session value counts as no cache. The list is then rebuilt and
            // stored, so later requests in the same session read the stored JSON.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get("extensions"))) )
            {
               S182 ();
               if (returnInSub) return;
               AV13WebSession.Remove("extensions");
               AV13WebSession.Set("extensions", AV152SDTCollectionDatosExtension.ToJSonString(false));
            }
            else
            {
               // A fresh collection is created before parsing, so items from an earlier build are
               // not mixed into the list read from the session.
               AV152SDTCollectionDatosExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
               AV152SDTCollectionDatosExtension.FromJSonString(AV13WebSession.Get("extensions"), null);
            }
            // The JSON is passed as a literal argument to loadHtml_MP inside the label's script.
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

      /// <summary>
      /// The Loaded event does nothing beyond the flag reset that every routine here performs.
      /// </summary>
      protected void E24042( )
      {
         /* Loaded Routine */
         returnInSub = false;
      }
   }
}
