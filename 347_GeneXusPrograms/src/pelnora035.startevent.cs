/*
 * Partial page class for a user form that runs in one of three modes held in AV16Modo: "INS",
 * "UPD" or "DLT". E175H2 is the start routine. It fetches a permission flag per mode through
 * pnuc002 and sends the browser to pelnora004.aspx when every flag is zero. It then shows, hides
 * or locks controls by mode and by the global user type, reads company and parameter rows, stores
 * the breadcrumb and SDTPerUsuario in the web session, and in UPD/DLT loads the existing record.
 * After that it runs S112, the portrait display and S122, in that order. E185H2 is the refresh
 * routine; it re-derives visibility from the loaded record's own type and syncs the profile and
 * login-type combos, and almost every value change is followed by an AssignAttri, AssignProp or
 * ajax call that mirrors it to the client.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebComponents;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs {
   public partial class pelnora035 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E175H2( )
      {
         /* Start Routine */
         returnInSub = false;
         chkavAcessoobjeto_Class = "";
         // Appends rather than replaces, so any header HTML already on the form is kept and the
         // button stylesheet link is added after it.
         Form.Headerrawhtml = Form.Headerrawhtml + "<link rel='stylesheet' type='text/css' media='screen' href='Resources/gbutton/wgbutton.css'>";
         // GXt_int1..3 only receive pnuc002's last three out values; nothing in this method reads
         // them afterwards. Only the first out value, stored in AV28ObjUsrConsultar, is used.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute(  AV123Pgmname, out  AV28ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // Only the flag for the current mode is fetched. The other two of AV114/AV115/AV116 keep
         // whatever value their fields already hold, and all four flags take part in the check
         // below.
         if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
         {
            GXt_int3 = 0;
            GXt_int2 = 0;
            GXt_int1 = 0;
            new pnuc002(context ).execute(  "CREAR NUEVO USUARIO", out  AV114ObjUsrIncluir, out  GXt_int3, out  GXt_int2, out  GXt_int1) ;
            AssignAttri("", false, "AV114ObjUsrIncluir", StringUtil.Str( (decimal)(AV114ObjUsrIncluir), 1, 0));
         }
         if ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 )
         {
            GXt_int3 = 0;
            GXt_int2 = 0;
            GXt_int1 = 0;
            new pnuc002(context ).execute(  "EDITAR DATOS DEL USUARIO", out  AV115ObjUsrAlterar, out  GXt_int3, out  GXt_int2, out  GXt_int1) ;
            AssignAttri("", false, "AV115ObjUsrAlterar", StringUtil.Str( (decimal)(AV115ObjUsrAlterar), 1, 0));
         }
         if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
         {
            GXt_int3 = 0;
            GXt_int2 = 0;
            GXt_int1 = 0;
            new pnuc002(context ).execute(  "ELIMINAR USUARIO", out  AV116ObjUsrExcluir, out  GXt_int3, out  GXt_int2, out  GXt_int1) ;
            AssignAttri("", false, "AV116ObjUsrExcluir", StringUtil.Str( (decimal)(AV116ObjUsrExcluir), 1, 0));
            // In DLT mode the login-type combo is locked, in addition to the fields locked further
            // down.
            cmbavCtlusrtpologin.Enabled = 0;
            AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtpologin.Enabled), 5, 0), true);
         }
         // Redirects only when all four permission flags are zero. The target gets parameters 1
         // and the program name, encrypted with the site key plus a 6-character checksum.
         // wjLocDisableFrm is set after the redirect call; the method itself does not return here.
         if ( ( AV28ObjUsrConsultar == 0 ) && ( AV114ObjUsrIncluir == 0 ) && ( AV115ObjUsrAlterar == 0 ) && ( 0 == AV116ObjUsrExcluir ) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV123Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Fills AV25VariaveisGlobais by reference. Its Usrtipo and Usrchaveparceiro drive the
         // visibility choices and the partner-key default below.
         new pnuc004(context ).execute( 2, ref  AV25VariaveisGlobais) ;
         // A global type of "A" shows the user-type and partner-key controls. Any other type hides
         // them and forces the record's partner key to the global one, so a non-"A" operator
         // cannot edit it.
         if ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            lblTbtipousuario_Visible = 1;
            AssignProp("", false, lblTbtipousuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtipousuario_Visible), 5, 0), true);
            cmbavCtlusrtipo.Visible = 1;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Visible), 5, 0), true);
            lblTbchaveparceiro_Visible = 1;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 1;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         else
         {
            lblTbtipousuario_Visible = 0;
            AssignProp("", false, lblTbtipousuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtipousuario_Visible), 5, 0), true);
            cmbavCtlusrtipo.Visible = 0;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Visible), 5, 0), true);
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
            // Only a new record gets type "N" here. In UPD/DLT the type comes from the record
            // loaded later.
            if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
            {
               AV14TNUC002.gxTpr_Usrtipo = "N";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            }
            AV14TNUC002.gxTpr_Usrchaveparceiro = AV25VariaveisGlobais.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
         }
         // Help captions are raw HTML. The icon's inner span carries the tooltip text, so the
         // markup must stay valid for the label to render.
         lblTxtajudausremail_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">El" +
         " e-mail informado deberá ser usado para hacer login desde el sistema. Campo oblig" +
         "atorio.</span></i>";
         AssignProp("", false, lblTxtajudausremail_Internalname, "Caption", lblTxtajudausremail_Caption, true);
         lblTxtajudausrsenha_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span st" +
         "yle=\"width:200px;\">Su contraseña no se muestra por razones de seguridad, sólo se" +
         " introduce una contraseña si desea cambiar la contraseña actual.</span></i>";
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Caption", lblTxtajudausrsenha_Caption, true);
         // Second DLT block: this one changes content and locks inputs, while the block above only
         // dealt with permission and the login combo.
         if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute( "Confirme la eliminación del registro", 4, "", out GXt_char4) ;
            // Appends the confirmation text to the existing caption with +=. The Usrwebeliminar
            // branch further down assigns with =, so when that flag is set the deletion notice
            // replaces this confirmation.
            lblTxtmensagem_Caption += GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // Hides both password rows through the displayNone CSS class rather than the Visible
            // property.
            rowRowsenha_Class = "displayNone";
            rowRowconfirmasenha_Class = "displayNone";
            edtavCtlusremail_Enabled = 0;
            AssignProp("", false, edtavCtlusremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusremail_Enabled), 5, 0), true);
            edtavCtlusrnome_Enabled = 0;
            AssignProp("", false, edtavCtlusrnome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusrnome_Enabled), 5, 0), true);
            dynavPercodigo.Enabled = 0;
            AssignProp("", false, dynavPercodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPercodigo.Enabled), 5, 0), true);
            cmbavCtlusrativo.Enabled = 0;
            AssignProp("", false, cmbavCtlusrativo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlusrativo.Enabled), 5, 0), true);
            cmbavCtlusrtipo.Enabled = 0;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Enabled), 5, 0), true);
            edtavCtlusrchaveparceiro_Enabled = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Enabled), 5, 0), true);
            lblTxtajudausremail_Visible = 0;
            AssignProp("", false, lblTxtajudausremail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudausremail_Visible), 5, 0), true);
         }
         // Cursor 1 is filtered by AV8EmpCodigo. Status 101 ends the loop, and the unconditional
         // break keeps only the first row. With no row, AV27EmpRuc keeps its previous value.
         pr_default.execute(1, new Object[] {AV8EmpCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = H005H3_A1EmpCodigo[0];
            A156EmpRuc = H005H3_A156EmpRuc[0];
            AV27EmpRuc = A156EmpRuc;
            AssignAttri("", false, "AV27EmpRuc", AV27EmpRuc);
            // Writes a gxhash_ hidden field holding a signed token of the formatted RUC, so the
            // value is paired with a signature on the client.
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
            if (true) break;
         }
         pr_default.close(1);
         // Cursor 2 takes no parameters. As above, only the first row's ParWebTipo is kept and
         // signed into a hidden field.
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A994ParWebTipo = H005H4_A994ParWebTipo[0];
            AV41ParWebTipo = A994ParWebTipo;
            AssignAttri("", false, "AV41ParWebTipo", StringUtil.Str( (decimal)(AV41ParWebTipo), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARWEBTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41ParWebTipo), "9"), context));
            if (true) break;
         }
         pr_default.close(2);
         // Breadcrumb data is built field by field and then serialized to XML under session key
         // "Bread". Each intermediate state is also pushed to the client.
         AV7SDTBRead.gxTpr_Nometelaatual = AV126Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
         AV7SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios de la sucursal";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
         AV7SDTBRead.gxTpr_Linktelaanterior2 = formatLink("renvoro.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
         AV7SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
         AV7SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
         AV6WebSession.Set("Bread", AV7SDTBRead.ToXml(false, true, "", ""));
         // UPD and DLT both load the record from AV11pUsrCodigo. Everything inside this branch
         // reads from that loaded record.
         if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 ) )
         {
            AV14TNUC002.Load((long)AV11pUsrCodigo);
            // Keeps the stored password apart in AV113OldUsrSenha and adds a signed hidden field
            // for it.
            AV113OldUsrSenha = AV14TNUC002.gxTpr_Usrsenha;
            AssignAttri("", false, "AV113OldUsrSenha", AV113OldUsrSenha);
            GxWebStd.gx_hidden_field( context, "gxhash_vOLDUSRSENHA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113OldUsrSenha, "")), context));
            AV19i = 0;
            AV127GXV7 = 1;
            // The Empresas collection is 1-based and scanned until an entry matches AV8EmpCodigo.
            // AV19i counts visited entries including the match; for example, a match at item 3
            // leaves AV19i = 3 and AV15PerCodigo set from that item. With no match, AV19i equals
            // Count and AV15PerCodigo is left unchanged.
            while ( AV127GXV7 <= AV14TNUC002.gxTpr_Empresas.Count )
            {
               AV17Empresa = ((SdtTNUC002_Empresas)AV14TNUC002.gxTpr_Empresas.Item(AV127GXV7));
               AV19i = (short)(AV19i+1);
               if ( AV17Empresa.gxTpr_Empcodigo == AV8EmpCodigo )
               {
                  AV15PerCodigo = AV17Empresa.gxTpr_Percodigo;
                  AssignAttri("", false, "AV15PerCodigo", StringUtil.LTrimStr( (decimal)(AV15PerCodigo), 10, 0));
                  if (true) break;
               }
               AV127GXV7 = (int)(AV127GXV7+1);
            }
            if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
            {
               bttBtn_enter_Caption = "Eliminar";
               AssignProp("", false, bttBtn_enter_Internalname, "Caption", bttBtn_enter_Caption, true);
            }
            // When the loaded record is flagged Usrwebeliminar, the message label is overwritten
            // with the pending-synchronization notice, type 2 through pnuc037.
            if ( AV14TNUC002.gxTpr_Usrwebeliminar )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute( "Este usuario fue eliminado y está en espera del proceso de sincronización para su" +
               " remoción efectiva.", 2, "", out GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // Snapshots type, partner key and portrait into the Old* variables. AV99UsrSSORetrato
            // and AV101OldUsrSSORetrato start equal, and S112 may later change AV99 only.
            AV87OldUsrTipo = AV14TNUC002.gxTpr_Usrtipo;
            AssignAttri("", false, "AV87OldUsrTipo", AV87OldUsrTipo);
            AV86OldUsrChaveParceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
            AssignAttri("", false, "AV86OldUsrChaveParceiro", AV86OldUsrChaveParceiro);
            AV99UsrSSORetrato = AV14TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV99UsrSSORetrato", AV99UsrSSORetrato);
            AV101OldUsrSSORetrato = AV14TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV101OldUsrSSORetrato", AV101OldUsrSSORetrato);
         }
         else
         {
            // A record in INS mode starts active. S112 can still overwrite Usrativo from the
            // session payload.
            AV14TNUC002.gxTpr_Usrativo = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
         }
         // Restores SDTPerUsuario from the session. It is rebuilt only when its Gruposcollection
         // is empty, so a populated copy from an earlier request is reused as is.
         AV58SDTPerUsuario.FromXml(AV6WebSession.Get("SDTPerUsuario"), null, "", "");
         if ( AV58SDTPerUsuario.gxTpr_Gruposcollection.Count == 0 )
         {
            AV58SDTPerUsuario = new SdtSDTPerUsuario(context);
            // Must run after the RUC cursor and the Empresas scan, since it copies AV27EmpRuc and
            // AV15PerCodigo. With Acao "B" the object passes through pnuc179 by reference and is
            // stored back in the session.
            AV58SDTPerUsuario.gxTpr_Empcodigo = AV8EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Empruc = AV27EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Percodigo = AV15PerCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Usrcodigo = AV11pUsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            AV58SDTPerUsuario.gxTpr_Acao = "B";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
            new pnuc179(context ).execute( ref  AV58SDTPerUsuario) ;
            AV6WebSession.Set("SDTPerUsuario", AV58SDTPerUsuario.ToXml(false, true, "", ""));
         }
         // Both portrait text fields are always hidden; only the image control below can show the
         // portrait.
         edtavUsrssoretrato_Visible = 0;
         AssignProp("", false, edtavUsrssoretrato_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrssoretrato_Visible), 5, 0), true);
         edtavOldusrssoretrato_Visible = 0;
         AssignProp("", false, edtavOldusrssoretrato_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrssoretrato_Visible), 5, 0), true);
         // S112 may replace AV99UsrSSORetrato from the session payload, so it has to run before
         // the portrait check. returnInSub lets it stop this routine.
         S112 ();
         if (returnInSub) return;
         // A non-blank portrait path shows the image, otherwise the image control is hidden.
         // Inside this branch AV100 is non-blank, so each Bitmap ternary takes the convertURL path
         // and not AV128.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99UsrSSORetrato)) )
         {
            AV100UsrSSORetratoImage = AV99UsrSSORetrato;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV100UsrSSORetratoImage)) ? AV128Usrssoretratoimage_GXI : context.convertURL( context.PathToRelativeUrl( AV100UsrSSORetratoImage))), true);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "SrcSet", context.GetImageSrcSet( AV100UsrSSORetratoImage), true);
            // AV128 is recomputed from the portrait path after the first Bitmap/SrcSet push, and
            // both properties are then pushed again.
            AV128Usrssoretratoimage_GXI = GXDbFile.PathToUrl( AV99UsrSSORetrato, context);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV100UsrSSORetratoImage)) ? AV128Usrssoretratoimage_GXI : context.convertURL( context.PathToRelativeUrl( AV100UsrSSORetratoImage))), true);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "SrcSet", context.GetImageSrcSet( AV100UsrSSORetratoImage), true);
         }
         else
         {
            imgavUsrssoretratoimage_Visible = 0;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         // S122 is the last step of the start routine; its returnInSub check has nothing left to
         // skip.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reads a JSON payload from session key "DadosCadastroGoogle" into a fresh
      /// SdtSDTCadastroGoogle, then removes the entry so it is consumed once. Only when the payload
      /// has a non-blank trimmed e-mail does it set login type 2 and copy e-mail, name, portrait,
      /// active flag, type and partner key onto AV14TNUC002. In UPD this overrides the loaded
      /// values and in INS the defaults set above. It then mirrors the portrait into
      /// AV99UsrSSORetrato and calls S162.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADCADASTRO' Routine */
         returnInSub = false;
         // A new instance is created first, so fields from an earlier payload cannot carry over
         // when FromJSonString fills fewer of them.
         AV102SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV102SDTCadastroGoogle.FromJSonString(AV6WebSession.Get("DadosCadastroGoogle"), null);
         // Removal happens whether or not the payload had an e-mail.
         AV6WebSession.Remove("DadosCadastroGoogle");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV102SDTCadastroGoogle.gxTpr_Email))) )
         {
            AV14TNUC002.gxTpr_Usrtpologin = 2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usremail = AV102SDTCadastroGoogle.gxTpr_Email;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usrnome = AV102SDTCadastroGoogle.gxTpr_Nome;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usrssoretrato = AV102SDTCadastroGoogle.gxTpr_Retrato;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usrativo = AV102SDTCadastroGoogle.gxTpr_Usrativo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usrtipo = AV102SDTCadastroGoogle.gxTpr_Usrtipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV14TNUC002.gxTpr_Usrchaveparceiro = AV102SDTCadastroGoogle.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            AV99UsrSSORetrato = AV14TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV99UsrSSORetrato", AV99UsrSSORetrato);
            // S162 runs only on the e-mail path; its returnInSub is passed up to E175H2 through
            // this routine's own returnInSub.
            S162 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh routine. While gx_refresh_fired stays set, later calls return at once, so the body
      /// runs at most once per setting of the flag.
      /// </summary>
      protected void E185H2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // pnuc038 returns HTML through GXt_char4. Only a non-blank result replaces the message
         // caption, so an empty result keeps the caption built during start.
         GXt_char4 = AV38auxHTML;
         new pnuc038(context ).execute( "", out  GXt_char4) ;
         AV38auxHTML = GXt_char4;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38auxHTML)) )
         {
            lblTxtmensagem_Caption = AV38auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Here visibility follows the loaded record's type, whereas E175H2 used the global user
         // type. A record of type "A" hides the partner-key controls even after start showed them.
         if ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") == 0 )
         {
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         // Types "A" and "P" hide the profile selector, its label and the objects grid. Every
         // other type, including "N", shows them.
         if ( ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") == 0 ) || ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "P") == 0 ) )
         {
            lblTextblock2_Visible = 0;
            AssignProp("", false, lblTextblock2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock2_Visible), 5, 0), true);
            dynavPercodigo.Visible = 0;
            AssignProp("", false, dynavPercodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavPercodigo.Visible), 5, 0), true);
            lblTextblock7_Visible = 0;
            AssignProp("", false, lblTextblock7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock7_Visible), 5, 0), true);
            subGrdobjetos_Visible = 0;
            AssignProp("", false, "GrdobjetosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdobjetos_Visible), 5, 0), true);
         }
         else
         {
            lblTextblock2_Visible = 1;
            AssignProp("", false, lblTextblock2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock2_Visible), 5, 0), true);
            dynavPercodigo.Visible = 1;
            AssignProp("", false, dynavPercodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavPercodigo.Visible), 5, 0), true);
            lblTextblock7_Visible = 1;
            AssignProp("", false, lblTextblock7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock7_Visible), 5, 0), true);
            subGrdobjetos_Visible = 1;
            AssignProp("", false, "GrdobjetosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdobjetos_Visible), 5, 0), true);
         }
         // AV15PerCodigo is taken from the session-backed SDTPerUsuario and not from the Empresas
         // scan, and S132 runs before the combo is set.
         AV15PerCodigo = AV58SDTPerUsuario.gxTpr_Percodigo;
         AssignAttri("", false, "AV15PerCodigo", StringUtil.LTrimStr( (decimal)(AV15PerCodigo), 10, 0));
         S132 ();
         if (returnInSub) return;
         // The combo value is the code formatted to 10 digits and trimmed. For example, 7 becomes
         // "7", matching how the combo options are keyed.
         dynavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PerCodigo), 10, 0));
         AssignProp("", false, dynavPercodigo_Internalname, "Values", dynavPercodigo.ToJavascriptSource(), true);
         // Login type is formatted to width 2 and trimmed; the value 2 set by S112 becomes "2".
         cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 2, 0));
         AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Values", cmbavCtlusrtpologin.ToJavascriptSource(), true);
         // Final push of the whole record so the client sees every change made during refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
      }

   }

}
