/*
 * Runs the request cycle of a web panel titled "Panel de control", which acts as a menu of links
 * to other screens. WS432 calls START432, which resets the per-request flags and runs STRUP430;
 * STRUP430 applies the before-start formulas and then the Start event E11432. EVT432 then reads
 * the posted event name and passes it to DispatchEvent432, which looks the name up in a lazily
 * built table of handlers. Of the click handlers in this file, most redirect to another page, some
 * with an encrypted, checksummed query string, and a few first block the action when the selected
 * branch is inactive. WE432 re-renders the form through Refresh and RF432, which runs the Load
 * event and WB430. The handlers share AV5VariaveisGlobais, which E11432 fills, and the session
 * object AV14WebSession.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora020 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void START432( )
      {
         // These flags are cleared at the start of each request so that nothing from a previous
         // cycle changes how this one renders.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag is added only for full-page requests, and only when metadata
         // exposure is turned on; the description tag below is always added.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Panel de control", 0) ;
         // The redirect target and the user-return flag start cleared; EVT432 and RF432 skip their
         // work when nUserReturn is 1.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr must be false before STRUP430 runs, because EVT432 and the ENTER branch of
         // DispatchEvent432 check it.
         wbErr = false;
         STRUP430( ) ;
      }

      protected void WS432( )
      {
         // START432 must run before EVT432, because the Start event it triggers loads
         // AV5VariaveisGlobais, and the click handlers read that value.
         START432( ) ;
         EVT432( ) ;
      }

      protected void EVT432( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Posted events are ignored when a redirect is already pending, when the user-return
            // flag is set, or when an error was raised earlier in the cycle.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is the name. For example,
                  // "EENTER." gives kind "E" and "ENTER."; the trailing "." is then removed and
                  // "ENTER" is dispatched. A kind of "M" leaves wbHandled unchanged.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only kind "E" names that end in "." are dispatched. Any other kind except
                     // "M" is still marked as handled, but no handler runs.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                           // RTrim drops trailing blanks so the name matches a key in the handler
                           // table exactly.
                           DispatchEvent432( StringUtil.RTrim( sEvt)) ;
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      private void DispatchEvent432( string eventName )
      {
         Action handler;
         if ( StringUtil.StrCmp(eventName, "ENTER") == 0 )
         {
            context.wbHandled = 1;
            // The form-error flag is not checked for ENTER here, so the form-side actions run only
            // when no error was raised in this request.
            if ( ! wbErr )
            {
               Rfr0gs = false;
               dynload_actions( ) ;
            }
         }
         else if ( StringUtil.StrCmp(eventName, "LSCR") == 0 )
         {
            context.wbHandled = 1;
            dynload_actions( ) ;
            dynload_actions( ) ;
         }
         else if ( GetUserEvents432( ).TryGetValue(eventName, out handler) )
         {
            context.wbHandled = 1;
            dynload_actions( ) ;
            if ( handler != null )
            {
               handler( ) ;
            }
         }
      }

      private Dictionary<string, Action> GetUserEvents432( )
      {
         // The table is built on the first call and kept in userEvents432 for later calls. Keys
         // use the default case-sensitive comparison, and the quoted keys such as "'CAE'" include
         // the single quotes, so the posted name must contain them too.
         if ( userEvents432 == null )
         {
            userEvents432 = new Dictionary<string, Action>
            {
               { "RFR", null },
               { "START", E11432 },
               { "'DADOSRUT'", E12432 },
               { "'CERTIFICADOS'", E13432 },
               { "'EMAILEMPRESA'", E14432 },
               { "'PERFIS'", E15432 },
               { "'NOTIFICACOES'", E16432 },
               { "'ADDSUCURSAL'", E17432 },
               { "'CAE'", E18432 },
               { "'EMAILDOWNLOAD'", E19432 },
               { "'RECEBEDORES'", E20432 },
               { "'TAREFASAGENDADAEMPRESA'", E21432 },
               { "'IMPORTACAODOCUMENTOS'", E22432 },
               { "'EXPORTACAODOCUMENTOS'", E23432 },
               { "'VALIDACAOOC'", E24432 },
               { "'CONFIGINFORMES'", E25432 },
               { "'MEUSDADOS'", E26432 },
               { "'USUARIOS'", E27432 },
               { "'LOGO'", E28432 },
               { "'DORRAVIAWEB'", E29432 },
               { "'PONTOSEMISSAO'", E30432 },
               { "'IMPRESSORAS'", E31432 },
               { "'CONFINTEGRACAO'", E32432 },
               { "'RECEBEDORESDIGITACAO'", E33432 },
               { "'ITENSDIGITACAO'", E34432 },
               { "'MANDANTESDIGITACAO'", E35432 },
               { "'PROPRIETARIOSMERCADORIAS'", E36432 },
               { "'PERSONALIZACAO'", E37432 },
               { "'PARAMETROS'", E38432 },
               { "'ESQUEMAS'", E39432 },
               { "'EMPRESAS'", E40432 },
               { "'NOVA EMPRESA'", E41432 },
               { "'USUARIOSDOSISTEMA'", E42432 },
               { "'MOEDAS'", E43432 },
               { "'CONFLDAP'", E44432 },
               { "'PROXY'", E45432 },
               { "'PAISES'", E46432 },
               { "'VENDAS'", E47432 },
               { "'WEBSERVICES'", E48432 },
               { "'TAREFASAGENDADAS'", E49432 },
               { "'IMS'", E50432 },
               { "'LIMPEZADADOS'", E51432 },
               { "'ACTIVACIONESLICENCIAMIENTO'", E52432 },
               { "'WHITELABEL'", E53432 },
               { "'FILA DE TAREFAS'", E54432 },
               { "'CAEESPECIAL'", E55432 },
               { "'LOGSREQUISICOES'", E56432 },
               { "'MODCOMERCIAIS'", E57432 },
               { "'PARCEIROS'", E58432 },
               { "'GESTAOPDE'", E59432 },
               { "'CONFSMTP'", E60432 },
               { "'CERTIFICADOSDGI'", E61432 },
               { "'PROVEEDOREMAIL'", E62432 },
               { "'ACTIVACIONESFRANQUICIA'", E63432 },
               { "'COTIZACIONUI'", E64432 },
               { "'MIGEMPRESAS'", E65432 },
               { "'SOLUCIONES'", E66432 },
               { "'CREDENCIALESOAUTH'", E67432 },
               { "'RETENCAOEOUTROSIMPOSTOS'", E68432 },
               { "'TIPOSDECODIGO'", E69432 },
               { "'EMAILSALERTA'", E70432 },
               { "'ACTIVACIONESDORRAVIAMAIL'", E71432 },
               { "'BLACKLIST'", E72432 },
               { "'HERRAMIENTASSOPORTE'", E73432 },
               { "'GESTIONDORRAVIAMAIL'", E74432 },
               { "'TAREASCONERROR'", E75432 },
               { "'HERRAMIENTASINTEGRACION'", E76432 },
               { "'MEDIOSDEPAGOS'", E77432 },
               { "'EXTENSIONES'", E78432 },
               { "'FACINTERECAMBIO'", E79432 },
               { "'LOGSSMTP'", E80432 },
               { "LOAD", E81432 }
            };
         }
         return userEvents432 ;
      }

      protected void WE432( )
      {
         // The form is refreshed and closed only when no redirect is pending. Refresh is checked
         // again because the Load event it runs may start a redirect itself.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true here, while the ENTER branch of DispatchEvent432 sets it to
            // false.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA432( )
      {
         // nDonePA guards this block, so the site key and the web controls are set up only once
         // per instance.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void E11432( )
      {
         /* Start Routine */
         returnInSub = false;
         // The screen description is copied into the breadcrumb object, sent to the client, and
         // saved in the session as XML under "Bread".
         AV13SDTBRead.gxTpr_Nometelaatual = AV78Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTBRead", AV13SDTBRead);
         AV14WebSession.Set("Bread", AV13SDTBRead.ToXml(false, true, "", ""));
         // The value 2 is passed together with AV5VariaveisGlobais by ref; the checks below read
         // its user type, Tipodorravia and company fields.
         new pnuc004(context ).execute(  2, ref  AV5VariaveisGlobais) ;
         S112 ();
         // When subroutine S112 sets returnInSub, the rest of the Start event is skipped,
         // including the session cleanup and the label setup.
         if (returnInSub) return;
         // These session keys are removed, and "RemoveVELSADEXEmpresasSelecionadas" is set to "S",
         // each time the panel starts.
         AV14WebSession.Remove("WLValido");
         AV14WebSession.Remove("VELSADEXEmpresasSelecionadas");
         AV14WebSession.Set("RemoveVELSADEXEmpresasSelecionadas", "S");
         // GXt_boolean1 is a temporary that carries the out result of pnuc303 back into
         // AV45isExistDirXsd.
         GXt_boolean1 = AV45isExistDirXsd;
         new pnuc303(context ).execute( out  GXt_boolean1) ;
         AV45isExistDirXsd = GXt_boolean1;
         // The directory warning is shown only to user type "A" when pnuc303 reports false. Every
         // other case clears the label, so an earlier warning does not stay on screen.
         if ( ! AV45isExistDirXsd && StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "Identificamos que la ruta configurada en el campo \"Directorio de Archivos\" de los \"Parámetros\" esta incorrecta o no existe. Acceda a la opción y revise. También es importante revisar la ruta de los esquemas en la opción \"Lista de esquemas\".", 4, "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            lblTxtmensagem_Caption = "";
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The message label used by the click handlers is cleared on each start, so a
         // blocked-action message from an earlier click is not shown again.
         lblTxtmensimp_Caption = "";
         AssignProp("", false, lblTxtmensimp_Internalname, "Caption", lblTxtmensimp_Caption, true);
         // Injects a helper script. It sends the browser to another screen by replacing "pelnora020"
         // in the current URL, so the query string and the site path are kept.
         lblJs_Caption = "<script>function redirectExtensao(tela){let urlAtual = window.location.href; let urlNova = urlAtual.replace(\"pelnora020\", tela);window.location.href = urlNova}</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // The extensions block opens only when Tipodorravia is 2 and the user type is "P" or "A".
         // In every other case the block is hidden.
         if ( ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 2 ) && ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) || ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) ) )
         {
            /* Execute user subroutine: 'ABREBLOCO' */
            S122 ();
            // As after S112, a returnInSub set by S122 ends the Start event here.
            if (returnInSub) return;
         }
         else
         {
            divGestionextensao_Visible = 0;
            // Visibility is sent to the client as the text "0" produced by LTrimStr.
            AssignProp("", false, divGestionextensao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGestionextensao_Visible), 5, 0), true);
         }
      }

      protected void E12432( )
      {
         /* DadosRut_Click Routine */
         returnInSub = false;
         // The site key is read again here because it is the key that encrypts the query string
         // built below.
         GXKey = Crypto.GetSiteKey( );
         // The encrypted text is the target page name followed by the URL-encoded, right-trimmed
         // RUC. A 6-character checksum of that text is appended, and the result is encrypted with
         // the site key.
         GXEncryptionTmp = "pelnora069.aspx"+UrlEncode(StringUtil.RTrim(AV5VariaveisGlobais.gxTpr_Rucempresa));
         CallWebObject(formatLink("pelnora069.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // wjLocDisableFrm is set after each redirect in this file, which marks the form as
         // disabled while the browser leaves the page.
         context.wjLocDisableFrm = 1;
      }

      protected void E13432( )
      {
         /* Certificados_Click Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The values are joined with commas in positional order. The order must match what the
         // target page expects: the return program, the fixed "PELNORA011", then the company code.
         // The company code is trimmed to at most 10 digits.
         GXEncryptionTmp = "pelnora043.aspx"+UrlEncode(StringUtil.RTrim(AV79Pgmname))+","+UrlEncode(StringUtil.RTrim("PELNORA011"))+","+UrlEncode(StringUtil.LTrimStr(AV5VariaveisGlobais.gxTpr_Codigoempresa,10,0));
         CallWebObject(formatLink("pelnora043.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E14432( )
      {
         /* Emailempresa_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora158.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E15432( )
      {
         /* Perfis_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora008.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E16432( )
      {
         /* Notificacoes_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora059.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E17432( )
      {
         /* Addsucursal_Click Routine */
         returnInSub = false;
         // A branch status of 3 blocks this action: the message is shown in lblTxtmensimp and no
         // redirect happens. E21432 and E22432 use the same check.
         if ( AV5VariaveisGlobais.gxTpr_Empsucstatus == 3 )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "La Casa Principal/Sucursal seleccionada está INACTIVA y por eso no es posible crear una nueva sucursal para la empresa.", 2, "", out  GXt_char2) ;
            lblTxtmensimp_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensimp_Internalname, "Caption", lblTxtmensimp_Caption, true);
         }
         else
         {
            // The "FlagIsCadEmpresa" flag is stored in the session before the redirect, so
            // pelnora026 can read it.
            AV14WebSession.Set("FlagIsCadEmpresa", "true");
            GXKey = Crypto.GetSiteKey( );
            // The parameters, in order, are this program's name, which tells the target where to
            // return, then the right-trimmed RUC.
            GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV79Pgmname))+","+UrlEncode(StringUtil.RTrim(AV5VariaveisGlobais.gxTpr_Rucempresa));
            CallWebObject(formatLink("pelnora026.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E18432( )
      {
         /* 'Cae' Routine */
         returnInSub = false;
         CallWebObject(formatLink("hcae002.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E19432( )
      {
         /* Emaildownload_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora159.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E20432( )
      {
         /* Recebedores_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora016.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E21432( )
      {
         /* Tarefasagendadaempresa_Click Routine */
         returnInSub = false;
         // When the status is 3, no redirect happens; otherwise the browser is sent to pelnora090
         // with no parameters.
         if ( AV5VariaveisGlobais.gxTpr_Empsucstatus == 3 )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "La Casa Principal/Sucursal seleccionada está INACTIVA y por eso no se puede gestionar las tareas programadas de la empresa.", 2, "", out  GXt_char2) ;
            lblTxtmensimp_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensimp_Internalname, "Caption", lblTxtmensimp_Caption, true);
         }
         else
         {
            CallWebObject(formatLink("pelnora090.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E22432( )
      {
         /* Importacaodocumentos_Click Routine */
         returnInSub = false;
         // The same inactive-branch rule blocks the document import page.
         if ( AV5VariaveisGlobais.gxTpr_Empsucstatus == 3 )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "La Casa Principal/Sucursal seleccionada está INACTIVA y por eso no es posible importar documentos en la aplicación.", 2, "", out  GXt_char2) ;
            lblTxtmensimp_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensimp_Internalname, "Caption", lblTxtmensimp_Caption, true);
         }
         else
         {
            CallWebObject(formatLink("pelnora100.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E23432( )
      {
         /* Exportacaodocumentos_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora101.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E24432( )
      {
         /* Validacaooc_Click Routine */
         returnInSub = false;
         // This handler opens a 600 by 300 popup with autoresize off and no return parameters,
         // instead of leaving the page. For that reason wjLocDisableFrm is not set.
         AV12Window.Url = formatLink("pelnora117.aspx") ;
         AV12Window.SetReturnParms(new Object[] {});
         AV12Window.Autoresize = 0;
         AV12Window.Width = 600;
         AV12Window.Height = 300;
         context.NewWindow(AV12Window);
      }

      protected void E25432( )
      {
         /* Configinformes_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora164.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E26432( )
      {
         /* Meusdados_Click Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The parameter order here is company code first, trimmed to at most 10 digits, then the
         // program name. This is the reverse of the order used in E13432.
         GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(StringUtil.LTrimStr(AV5VariaveisGlobais.gxTpr_Codigoempresa,10,0))+","+UrlEncode(StringUtil.RTrim(AV79Pgmname));
         CallWebObject(formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E27432( )
      {
         /* Usuarios_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("renvoro.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E28432( )
      {
         /* Logo_Click Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora039.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // The formulas are applied again only for Ajax requests; a full request already runs them
         // in STRUP430.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( );
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      public void Refresh( )
      {
         // The order is integrity hashes, then render, then footer hashes, and the footer hashes
         // are sent only in full Ajax mode.
         send_integrity_hashes( ) ;
         RF432( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         // AV79Pgmname is used as the return program in the encrypted links, and AV78Pgmdesc
         // becomes the breadcrumb title in E11432.
         AV79Pgmname = "PELNORA020";
         AV78Pgmdesc = "Panel de control";
         // lblJs and lblTxbcredoauth3 start hidden. lblJs still delivers the helper script set as
         // its caption in E11432.
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblTxbcredoauth3_Visible = 0;
         AssignProp("", false, lblTxbcredoauth3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcredoauth3_Visible), 5, 0), true);
      }

      protected void RF432( )
      {
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and WB430 are skipped when a redirect is pending or the user-return flag
         // is set.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E81432 ();
            WB430( ) ;
         }
      }

      protected void send_integrity_lvl_hashes432( )
      {
      }

      protected void before_start_formulas( )
      {
         // These are the same assignments as in initialize_formulas, followed by
         // fix_multi_value_controls.
         AV79Pgmname = "PELNORA020";
         AV78Pgmdesc = "Panel de control";
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblTxbcredoauth3_Visible = 0;
         AssignProp("", false, lblTxbcredoauth3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcredoauth3_Visible), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      protected void STRUP430( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 after it, so code can tell whether
         // Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11432 ();
         context.wbGlbDoneStart = 1;
         // On POST only the site key is reloaded. A GET request runs dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            /* Read variables values. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11432 ();
         // GXStart runs only the Start event, without the before-start formulas that STRUP430
         // applies first.
         if (returnInSub) return;
      }

      /// <summary>
      /// This holds the cached event table built by GetUserEvents432; it stays null until the first
      /// dispatch.
      /// </summary>
      private Dictionary<string, Action> userEvents432 ;
   }

}
