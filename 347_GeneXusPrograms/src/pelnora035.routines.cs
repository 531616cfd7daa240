/*
 * Holds the save and screen-state routines of the pelnora035 user edit page. S172 saves the user
 * held in AV14TNUC002 through pnuc615 according to AV16Modo ("INS", "UPD" or "DLT"), then shows a
 * success or error message and updates the session preferences. S122 reads the single sign-on
 * parameters from cursor H005H5 and hands over to S132, which adjusts the login-type combo. S132
 * then calls S162, which shows the password or portrait fields and, through S202 and S212,
 * rebuilds the Google button markup. Every routine resets returnInSub to false, and callers return
 * at once when it is set after a nested call; E165H2 reruns S162 whenever that event fires.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pelnora035 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the user according to AV16Modo and then reports the outcome. The result section at
      /// the end runs after every mode, including "DLT" after its redirect has been queued. An
      /// empty AV39ErrorDsc is read as success, and any other text as an error.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
         {
            // The new company entry holds the current company code and chosen profile and is added
            // to the user's company list before the insert call. The error branch below removes
            // this same entry again if the call reports a problem.
            AV17Empresa = new SdtTNUC002_Empresas(context);
            AV17Empresa.gxTpr_Empcodigo = AV8EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17Empresa", AV17Empresa);
            AV17Empresa.gxTpr_Percodigo = AV15PerCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17Empresa", AV17Empresa);
            AV14TNUC002.gxTpr_Empresas.Add(AV17Empresa, 0);
            AV92UsrChaveParceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
            AV93UsrTipo = AV14TNUC002.gxTpr_Usrtipo;
            // AV34UsrCodigo starts at 0 and is passed by ref to the insert call. The value it
            // holds afterwards is used for the portrait call and is stamped into the session
            // preferences object below.
            AV34UsrCodigo = 0;
            AssignAttri("", false, "AV34UsrCodigo", StringUtil.LTrimStr( (decimal)(AV34UsrCodigo), 10, 0));
            new GeneXus.Programs.pnuc615(context ).gxep_incluirusuario( AV8EmpCodigo, ref  AV34UsrCodigo, AV14TNUC002.gxTpr_Usremail, AV5UsrSenha, AV14TNUC002.gxTpr_Usrnome, AV92UsrChaveParceiro, AV93UsrTipo, AV14TNUC002.gxTpr_Usrativo, AV15PerCodigo, AV14TNUC002.gxTpr_Usrtpologin, out  AV39ErrorDsc) ;
            AssignAttri("", false, "AV34UsrCodigo", StringUtil.LTrimStr( (decimal)(AV34UsrCodigo), 10, 0));
            // The portrait goes out only when AV99UsrSSORetrato has non-blank text, because the
            // value is trimmed before the empty test. A value made only of spaces therefore sends
            // nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV99UsrSSORetrato))) )
            {
               new GeneXus.Programs.pnuc615(context ).gxep_atualizarusuariofoto( AV34UsrCodigo, AV99UsrSSORetrato) ;
            }
         }
         else if ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 )
         {
            // For any user type other than "A", the loop gives the chosen profile to the first
            // company entry whose code matches AV8EmpCodigo. The index runs from 1 to Count. With
            // companies [5, 7, 9] and code 7, it reads items 1 and 2, updates item 2 and breaks,
            // so item 3 is never read. Type "A" users keep their list unchanged.
            if ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 )
            {
               AV19i = 0;
               AV135GXV14 = 1;
               while ( AV135GXV14 <= AV14TNUC002.gxTpr_Empresas.Count )
               {
                  AV17Empresa = ((SdtTNUC002_Empresas)AV14TNUC002.gxTpr_Empresas.Item(AV135GXV14));
                  AV19i = (short)(AV19i+1);
                  if ( AV17Empresa.gxTpr_Empcodigo == AV8EmpCodigo )
                  {
                     AV17Empresa.gxTpr_Percodigo = AV15PerCodigo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17Empresa", AV17Empresa);
                     if (true) break;
                  }
                  AV135GXV14 = (int)(AV135GXV14+1);
               }
            }
            // In update mode the user code comes from the page parameter AV11pUsrCodigo, not from
            // the edit call. The portrait call and the preferences stamp below use this value.
            AV34UsrCodigo = AV11pUsrCodigo;
            AssignAttri("", false, "AV34UsrCodigo", StringUtil.LTrimStr( (decimal)(AV34UsrCodigo), 10, 0));
            // Type and partner key are passed only when they changed. If the type changed, both
            // current values go out. Otherwise the type goes as "" and the key goes only if it
            // differs from AV86OldUsrChaveParceiro. Example: old and new type "N" with the key
            // unchanged sends both as "".
            if ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, AV87OldUsrTipo) != 0 )
            {
               AV93UsrTipo = AV14TNUC002.gxTpr_Usrtipo;
               AV92UsrChaveParceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
            }
            else
            {
               AV93UsrTipo = "";
               if ( StringUtil.StrCmp(AV86OldUsrChaveParceiro, AV14TNUC002.gxTpr_Usrchaveparceiro) != 0 )
               {
                  AV92UsrChaveParceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
               }
               else
               {
                  AV92UsrChaveParceiro = "";
               }
            }
            // The edit call receives an empty GUID, an empty current password and false, plus
            // AV5UsrSenha as the new password. S192 blanks AV5UsrSenha whenever login type 2 is
            // shown.
            AV91GUID = Guid.Empty;
            AV90UsrSenhaAtual = "";
            new GeneXus.Programs.pnuc615(context ).gxep_editarusuario( AV8EmpCodigo, AV14TNUC002.gxTpr_Usrcodigo, AV91GUID, AV14TNUC002.gxTpr_Usremail, AV90UsrSenhaAtual, AV5UsrSenha, AV14TNUC002.gxTpr_Usrnome, AV92UsrChaveParceiro, AV93UsrTipo, AV14TNUC002.gxTpr_Usrativo, AV15PerCodigo, false, AV14TNUC002.gxTpr_Usrtpologin, out  AV39ErrorDsc) ;
            // The portrait is sent again only when it is non-blank and its trimmed text differs
            // from the trimmed AV101OldUsrSSORetrato. An unchanged portrait causes no call.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV99UsrSSORetrato))) && ( StringUtil.StrCmp(StringUtil.Trim( AV101OldUsrSSORetrato), StringUtil.Trim( AV99UsrSSORetrato)) != 0 ) )
            {
               new GeneXus.Programs.pnuc615(context ).gxep_atualizarusuariofoto( AV34UsrCodigo, AV99UsrSSORetrato) ;
            }
         }
         else if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
         {
            // AV43isExcluido picks the session key: "Msg_Retorno_Sucesso" when true and
            // "Msg_Retorno_Info" when false. The latter text says the user is scheduled for
            // removal at a later synchronization.
            new GeneXus.Programs.pnuc615(context ).gxep_excluirusuario( AV8EmpCodigo, AV14TNUC002.gxTpr_Usrcodigo, AV41ParWebTipo, AV14TNUC002.gxTpr_Usrwebcodigo, out  AV43isExcluido) ;
            if ( AV43isExcluido )
            {
               AV6WebSession.Set("Msg_Retorno_Sucesso", "¡Usuario eliminado con sucesso!");
            }
            else
            {
               AV6WebSession.Set("Msg_Retorno_Info", "¡Usuario agendado para eliminación! El usuario será eliminado cuando ocurra el proceso de sincronización con DorraVia Web.");
            }
            // Only queues the move to renvoro.aspx and sets wjLocDisableFrm. The routine does not
            // return here, so the result section below still runs in this same call.
            CallWebObject(formatLink("renvoro.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The message label is cleared before the outcome is known. The success branch therefore
         // shows only its new message, and the error branch appends its text to this empty
         // caption.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
         {
            // The preferences object is rebuilt from the XML kept in session key "SDTPerUsuario".
            // It is then stamped with the user code, company code, action "G" and partner key
            // before it may go to pnuc179.
            AV58SDTPerUsuario.FromXml(AV6WebSession.Get("SDTPerUsuario"), null, "", "");
            AV58SDTPerUsuario.gxTpr_Usrcodigo = AV34UsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Empcodigo = AV8EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Acao = "G";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Perchavesocio = AV14TNUC002.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            // Records whether pnuc396 ran, which only happens in "UPD". The triggers are: old type
            // "N" changed to another type; a new type other than "A" that was "A" and is now "P";
            // or a changed partner key with a new type other than "A". Old "A", new "P" with a
            // changed key calls pnuc396 twice.
            AV89isLimpaPreferencias = false;
            if ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 )
            {
               if ( ( StringUtil.StrCmp(AV87OldUsrTipo, "N") == 0 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, AV87OldUsrTipo) != 0 ) )
               {
                  new GeneXus.Programs.pnuc396(context ).execute( AV34UsrCodigo) ;
                  AV89isLimpaPreferencias = true;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 )
                  {
                     if ( ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV87OldUsrTipo, "A") == 0 ) )
                     {
                        new GeneXus.Programs.pnuc396(context ).execute( AV34UsrCodigo) ;
                        AV89isLimpaPreferencias = true;
                     }
                     if ( StringUtil.StrCmp(AV86OldUsrChaveParceiro, AV14TNUC002.gxTpr_Usrchaveparceiro) != 0 )
                     {
                        new GeneXus.Programs.pnuc396(context ).execute( AV34UsrCodigo) ;
                        AV89isLimpaPreferencias = true;
                     }
                  }
               }
            }
            // pnuc179 gets the stamped preferences object by ref only when no pnuc396 call
            // happened in this save. Inserts and deletes always reach it on success.
            if ( ! AV89isLimpaPreferencias )
            {
               new GeneXus.Programs.pnuc179(context ).execute( ref  AV58SDTPerUsuario) ;
            }
            GXt_char4 = "";
            // pnuc037 returns the caption text through GXt_char4. The success path passes 1 with
            // no details, and the error path passes 3 with AV95auxDetalhes.
            new GeneXus.Programs.pnuc037(context ).execute( "¡Usuario guardado correctamente!", 1, "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // After a successful save the confirm button is disabled and AV79Salvou becomes "S".
            // The error branch instead leaves the button alone and sets "N".
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
            AV79Salvou = "S";
            AssignAttri("", false, "AV79Salvou", AV79Salvou);
         }
         else
         {
            GXt_char4 = "";
            new GeneXus.Programs.pnuc037(context ).execute( AV39ErrorDsc, 3, AV95auxDetalhes, out  GXt_char4) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // Field visibility is applied again after an error. If S162 sets returnInSub, this
            // routine returns before the insert cleanup and before AV79Salvou is set.
            S162( ) ;
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
            {
               // Removes the company entry added in insert mode by looking up that same object.
               // Without this, a second attempt would append another entry for the same company.
               AV14TNUC002.gxTpr_Empresas.RemoveItem(AV14TNUC002.gxTpr_Empresas.IndexOf(AV17Empresa));
            }
            AV79Salvou = "N";
            AssignAttri("", false, "AV79Salvou", AV79Salvou);
         }
      }

      /// <summary>
      /// Reads only the first row of cursor 3 into the four sign-on parameters, because the loop
      /// breaks after one pass. With no rows the parameters keep their previous values. The cursor
      /// is closed and S132 runs in either case.
      /// </summary>
      protected void S122( )
      {
         /* 'PARAMETROSSSOGOOGLE' Routine */
         returnInSub = false;
         /* Using cursor H005H5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2321ParSsoGoogle = H005H5_A2321ParSsoGoogle[0];
            n2321ParSsoGoogle = H005H5_n2321ParSsoGoogle[0];
            A2322ParSsoGoogleUsuarios = H005H5_A2322ParSsoGoogleUsuarios[0];
            n2322ParSsoGoogleUsuarios = H005H5_n2322ParSsoGoogleUsuarios[0];
            A2323ParSsoGoogleDominios = H005H5_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = H005H5_n2323ParSsoGoogleDominios[0];
            A2324ParSsoGoogleDominiosBloqueados = H005H5_A2324ParSsoGoogleDominiosBloqueados[0];
            n2324ParSsoGoogleDominiosBloqueados = H005H5_n2324ParSsoGoogleDominiosBloqueados[0];
            // Each parameter is copied to a screen variable and also emitted as a signed token in
            // a hidden "gxhash_v" field. The token is built from its formatted text, using "Z9"
            // for the two-digit user setting.
            AV97ParSsoGoogle = A2321ParSsoGoogle;
            AssignAttri("", false, "AV97ParSsoGoogle", AV97ParSsoGoogle);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97ParSsoGoogle, "")), context));
            AV98ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios;
            AssignAttri("", false, "AV98ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(AV98ParSsoGoogleUsuarios), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEUSUARIOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV98ParSsoGoogleUsuarios), "Z9"), context));
            AV107ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
            AssignAttri("", false, "AV107ParSsoGoogleDominios", AV107ParSsoGoogleDominios);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107ParSsoGoogleDominios, "")), context));
            AV106ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
            AssignAttri("", false, "AV106ParSsoGoogleDominiosBloqueados", AV106ParSsoGoogleDominiosBloqueados);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOSBLOQUEADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV106ParSsoGoogleDominiosBloqueados, "")), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         /* End For */
         S132( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Chooses login-type options from the sign-on parameters. When AV97ParSsoGoogle is not "S",
      /// or the user setting is 1, or it is 2 and the type is not "A", option 2 is removed, login
      /// type is forced to 1 and the button is hidden. Only setting 2 with type "A" adds option 2.
      /// Any other setting value under "S" changes nothing.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDALOGINGOOGLEPERUSUARIO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV97ParSsoGoogle, "S") == 0 )
         {
            if ( AV98ParSsoGoogleUsuarios == 1 )
            {
               cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
               AV14TNUC002.gxTpr_Usrtpologin = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
               lblTxbgoogle_Visible = 0;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
            else if ( ( AV98ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
            {
               cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
               AV14TNUC002.gxTpr_Usrtpologin = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
               lblTxbgoogle_Visible = 0;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
            else if ( ( AV98ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") == 0 ) )
            {
               // Option 2 is added back with its description from gxdomaintipologin. The current
               // login type is left as it is, so a user already on 2 stays on 2.
               cmbavCtlusrtpologin.addItem(StringUtil.Str( (decimal)(2), 1, 0), gxdomaintipologin.getDescription(context,(short)2), 2);
               lblTxbgoogle_Visible = 1;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
         }
         else
         {
            cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
            AV14TNUC002.gxTpr_Usrtpologin = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            lblTxbgoogle_Visible = 0;
            AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
         }
         // Coming from PELNORA026 always hides the Google button, whatever the SSO settings say.
         if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV24TelaAnterior)), "PELNORA026") == 0 )
         {
            lblTxbgoogle_Visible = 0;
            AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
         }
         // Runs last so that visibility follows the login type as possibly just forced to 1; in
         // that case the password fields are shown.
         S162( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Shows the password and confirmation fields by clearing the class of the four cells and
      /// setting five controls visible. It leaves the typed values untouched, unlike S192.
      /// </summary>
      protected void S182( )
      {
         /* 'HABILITASENHALOCALUSUARIO' Routine */
         returnInSub = false;
         cellCellsenha1_Class = "";
         AssignProp("", false, cellCellsenha1_Internalname, "Class", cellCellsenha1_Class, true);
         cellCellsenha2_Class = "";
         AssignProp("", false, cellCellsenha2_Internalname, "Class", cellCellsenha2_Class, true);
         cellCellconfirmasenha1_Class = "";
         AssignProp("", false, cellCellconfirmasenha1_Internalname, "Class", cellCellconfirmasenha1_Class, true);
         cellCellconfirmasenha2_Class = "";
         AssignProp("", false, cellCellconfirmasenha2_Internalname, "Class", cellCellconfirmasenha2_Class, true);
         lblTextblockusrsenha_Visible = 1;
         AssignProp("", false, lblTextblockusrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha_Visible), 5, 0), true);
         edtavUsrsenha_Visible = 1;
         AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
         lblTxtajudausrsenha_Visible = 1;
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudausrsenha_Visible), 5, 0), true);
         lblTextblockusrsenha3_Visible = 1;
         AssignProp("", false, lblTextblockusrsenha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha3_Visible), 5, 0), true);
         edtavConfirmacaousrsenha_Visible = 1;
         AssignProp("", false, edtavConfirmacaousrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavConfirmacaousrsenha_Visible), 5, 0), true);
      }

      /// <summary>
      /// Hides the same cells and controls with class "gx-invisible" and visibility 0. It also
      /// blanks AV5UsrSenha and AV84ConfirmacaoUsrSenha, so no earlier typed password stays in the
      /// value S172 passes to the insert and edit calls.
      /// </summary>
      protected void S192( )
      {
         /* 'DESABILITASENHALOCALUSUARIO' Routine */
         returnInSub = false;
         cellCellsenha1_Class = "gx-invisible";
         AssignProp("", false, cellCellsenha1_Internalname, "Class", cellCellsenha1_Class, true);
         cellCellsenha2_Class = "gx-invisible";
         AssignProp("", false, cellCellsenha2_Internalname, "Class", cellCellsenha2_Class, true);
         cellCellconfirmasenha1_Class = "gx-invisible";
         AssignProp("", false, cellCellconfirmasenha1_Internalname, "Class", cellCellconfirmasenha1_Class, true);
         cellCellconfirmasenha2_Class = "gx-invisible";
         AssignProp("", false, cellCellconfirmasenha2_Internalname, "Class", cellCellconfirmasenha2_Class, true);
         AV5UsrSenha = "";
         AssignAttri("", false, "AV5UsrSenha", AV5UsrSenha);
         lblTextblockusrsenha_Visible = 0;
         AssignProp("", false, lblTextblockusrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha_Visible), 5, 0), true);
         edtavUsrsenha_Visible = 0;
         AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
         lblTxtajudausrsenha_Visible = 0;
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudausrsenha_Visible), 5, 0), true);
         AV84ConfirmacaoUsrSenha = "";
         AssignAttri("", false, "AV84ConfirmacaoUsrSenha", AV84ConfirmacaoUsrSenha);
         lblTextblockusrsenha3_Visible = 0;
         AssignProp("", false, lblTextblockusrsenha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha3_Visible), 5, 0), true);
         edtavConfirmacaousrsenha_Visible = 0;
         AssignProp("", false, edtavConfirmacaousrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavConfirmacaousrsenha_Visible), 5, 0), true);
      }

      /// <summary>
      /// Sets which fields show for the current login type: 1 shows the password fields, 2 shows
      /// the SSO portrait. Any other value leaves both as they are. The Google button is then
      /// hidden when coming from PELNORA026, or rebuilt otherwise.
      /// </summary>
      protected void S162( )
      {
         /* 'HABILITADISABLEDSECTIONUSRTPOLOGIN' Routine */
         returnInSub = false;
         if ( AV14TNUC002.gxTpr_Usrtpologin == 1 )
         {
            S182( ) ;
            if (returnInSub) return;
            imgavUsrssoretratoimage_Visible = 0;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         else if ( AV14TNUC002.gxTpr_Usrtpologin == 2 )
         {
            S192( ) ;
            if (returnInSub) return;
            imgavUsrssoretratoimage_Visible = 1;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         // The PELNORA026 check is repeated here because S162 is also reached from S172 and
         // E165H2, not only after S132.
         if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV24TelaAnterior)), "PELNORA026") == 0 )
         {
            lblTxbgoogle_Visible = 0;
            AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
         }
         else
         {
            S202( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sets the Google button caption from the mode and login type. "DLT" is tested first, so
      /// delete mode always gets an empty caption. Login types other than 1 or 2 get an empty
      /// caption too. Types 1 and 2 get a label and the markup built by S212.
      /// </summary>
      protected void S202( )
      {
         /* 'DESABILITABTNGOOGLE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
         {
            lblTxbgoogle_Caption = "";
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
         else if ( AV14TNUC002.gxTpr_Usrtpologin == 1 )
         {
            // The label must be set before S212 runs, because S212 reads AV104descbt while
            // assembling the markup.
            AV104descbt = "Usar login del Google";
            AssignAttri("", false, "AV104descbt", AV104descbt);
            S212( ) ;
            if (returnInSub) return;
            lblTxbgoogle_Caption = AV105HTML;
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
         else if ( AV14TNUC002.gxTpr_Usrtpologin == 2 )
         {
            AV104descbt = "Desvincular del Google";
            AssignAttri("", false, "AV104descbt", AV104descbt);
            S212( ) ;
            if (returnInSub) return;
            lblTxbgoogle_Caption = AV105HTML;
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
         else
         {
            lblTxbgoogle_Caption = "";
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
      }

      /// <summary>
      /// Builds the button markup piece by piece in AV105HTML as fixed div and svg text.
      /// AV104descbt is inserted twice, and the second copy sits in a span with display:none. Each
      /// step also sends the growing value to the client.
      /// </summary>
      protected void S212( )
      {
         /* 'MONTABT' Routine */
         returnInSub = false;
         AV105HTML = "<div style=\"height:35px;width:200px;margin-left:35px;\" class=\"abcRioButton abcRioButtonLightBlue\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"        <div class=\"abcRioButtonContentWrapper\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"            <div class=\"abcRioButtonIcon\" style=\"padding:8px\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                <div style=\"width:18px;height:18px;\" class=\"abcRioButtonSvgImageWithFallback abcRioButtonIconImage abcRioButtonIconImage18\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                    <svg version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" width=\"18px\" height=\"18px\" viewBox=\"0 0 48 48\" class=\"abcRioButtonSvg\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                        <g>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                            <path fill=\"#EA4335\" d=\"M24 9.5c3.54 0 6.71 1.22 9.21 3.6l6.85-6.85C35.9 2.38 30.47 0 24 0 14.62 0 6.51 5.38 2.56 13.22l7.98 6.19C12.43 13.72 17.74 9.5 24 9.5z\"/>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                            <path fill=\"#4285F4\" d=\"M46.98 24.55c0-1.57-.15-3.09-.38-4.55H24v9.02h12.94c-.58 2.96-2.26 5.48-4.78 7.18l7.73 6c4.51-4.18 7.09-10.36 7.09-17.65z\"/>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                            <path fill=\"#FBBC05\" d=\"M10.53 28.59c-.48-1.45-.76-2.99-.76-4.59s.27-3.14.76-4.59l-7.98-6.19C.92 16.46 0 20.12 0 24c0 3.88.92 7.54 2.56 10.78l7.97-6.19z\"/>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                            <path fill=\"#34A853\" d=\"M24 48c6.48 0 11.93-2.13 15.89-5.81l-7.73-6c-2.15 1.45-4.92 2.3-8.16 2.3-6.26 0-11.57-4.22-13.47-9.91l-7.98 6.19C6.51 42.62 14.62 48 24 48z\"/>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                            <path fill=\"none\" d=\"M0 0h48v48H0z\"/>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                        </g>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                    </svg>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                </div>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"            </div>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"            <span style=\"font-size:13px;line-height:33px;\" class=\"abcRioButtonContents\">"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                <span>"+AV104descbt+"</span>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"                <span style=\"display:none\">"+AV104descbt+"</span>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"            </span>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         AV105HTML = AV105HTML+"        </div>"+StringUtil.NewLine( );
         AssignAttri("", false, "AV105HTML", AV105HTML);
         // The closing tag is appended with no trailing newline, unlike the lines before it.
         AV105HTML += "    </div>";
         AssignAttri("", false, "AV105HTML", AV105HTML);
      }

      /// <summary>
      /// Reruns S162, so the password fields, portrait and button follow the value of
      /// AV14TNUC002.gxTpr_Usrtpologin at the time this event fires.
      /// </summary>
      protected void E165H2( )
      {
         /* 'DoAlterarTipoLogin' Routine */
         returnInSub = false;
         S162( ) ;
         if (returnInSub) return;
      }
   }

}
