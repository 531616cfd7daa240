/*
 * Web panel for editing which companies or branches, profile and object access a user has.
 * STRUPBB0 runs the Start routine E15BB2 first and, on a POST, reads the posted control values
 * back into the AV variables and checks a hash over the partner-key field. E15BB2 checks
 * permissions, builds the breadcrumb, reads the user's name and email, and loads the SDTPerUsuario
 * structure from the web session or builds it through pnuc179. E17BB2 turns that session structure
 * into grid rows, one group and object at a time. The click handlers E11BB2, E12BB2 and E13BB2
 * keep the company, partner key, profile and RUC fields consistent with each other.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Results;
using System;
namespace GeneXus.Programs {
   public partial class pelnora097 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start always runs before any posted value is read, so values that E15BB2 assigns are
      /// overwritten by what the browser posted. A request that is not a POST skips the reading and
      /// the hash check and goes to dynload_actions.
      /// </summary>
      protected void STRUPBB0( )
      {
         /* GeneXus formulas */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E15BB2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_47 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_47"), ",", "."), 18, MidpointRounding.ToEven));
            subGrdobjetos_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdobjetos_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // Each read of the partner key re-emits its signed token into gxhash_vPERCHAVESOCIO,
            // so the token matches the value just read; the second read below does the same.
            AV83PerChaveSocio = cgiGet( edtavPerchavesocio_Internalname);
            AssignAttri("", false, "AV83PerChaveSocio", AV83PerChaveSocio);
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCHAVESOCIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")), context));
            cmbavChavesimnao.Name = cmbavChavesimnao_Internalname;
            cmbavChavesimnao.CurrentValue = cgiGet( cmbavChavesimnao_Internalname);
            AV88ChaveSimNao = cgiGet( cmbavChavesimnao_Internalname);
            AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
            cmbavEmpcodigo.Name = cmbavEmpcodigo_Internalname;
            cmbavEmpcodigo.CurrentValue = cgiGet( cmbavEmpcodigo_Internalname);
            // The combo text is parsed with "." as the decimal separator and rounded before the
            // cast to long; "105" gives company 105.
            AV13EmpCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpcodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
            AV16EmpRuc = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
            cmbavPercodigo.Name = cmbavPercodigo_Internalname;
            cmbavPercodigo.CurrentValue = cgiGet( cmbavPercodigo_Internalname);
            AV33PerCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPercodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
            /* Read variables values. */
            /* Check if it is a secure request */
            GXKey = Crypto.GetSiteKey( );
            // The hash input is the salt "hshPELNORA097" plus the trimmed, formatted partner key.
            // The posted "hsh" value must match it under the site key, so a changed partner key
            // without a matching hash fails the check.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA097");
            AV83PerChaveSocio = cgiGet( edtavPerchavesocio_Internalname);
            AssignAttri("", false, "AV83PerChaveSocio", AV83PerChaveSocio);
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCHAVESOCIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")), context));
            forbiddenHiddens.Add("PerChaveSocio", StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On mismatch the checked properties are logged as JSON, GxWebError is set and a
               // bare 403 page is written. The return ends processing of this request before any
               // further step.
               GXUtil.WriteLogError("pelnora097:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString() ;
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the same Start routine that STRUPBB0 runs.
      /// </summary>
      protected void GXStart( )
      {
         E15BB2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: it checks access, hides controls for user type "N", picks the working
      /// company by mode, builds the breadcrumb, reads the user header, and prepares the session
      /// structure that E17BB2 later renders.
      /// </summary>
      protected void E15BB2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // Only the first out value of each pnuc002 call is kept. The three trailing ints go into
         // scratch GXt_int variables and are not read afterwards.
         new pnuc002(context ).execute(  AV91Pgmname, out  AV29ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         GXt_int4 = 0;
         GXt_int5 = 0;
         GXt_int6 = 0;
         new pnuc002(context ).execute(  "EMPRESAS/SUCURSALES ASIGNADAS AL USUARIO", out  AV90ObjUsrIncluir, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         AssignAttri("", false, "AV90ObjUsrIncluir", StringUtil.Str( (decimal)(AV90ObjUsrIncluir), 1, 0));
         // The redirect to pelnora004 happens only when both access values are 0. The URL carries
         // 1 and AV43SisObjNome plus a 6-character checksum, encrypted with the site key. The
         // method does not return here, so the rest of Start still runs in this request.
         if ( ( AV29ObjUsrConsultar == 0 ) && ( 0 == AV90ObjUsrIncluir ) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV43SisObjNome));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 with code 2 fills AV53VariaveisGlobais by reference. Its Usrtipo and
         // Codigoempresa fields are read below and in E17BB2.
         new pnuc004(context ).execute(  2, ref  AV53VariaveisGlobais) ;
         // For user type "N", four controls are hidden: the partner-key label and field, a second
         // label, and the yes/no combo. E17BB2 also locks every access checkbox for the same type.
         if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            lblTextblock3_Visible = 0;
            AssignProp("", false, lblTextblock3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock3_Visible), 5, 0), true);
            edtavPerchavesocio_Visible = 0;
            AssignProp("", false, edtavPerchavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPerchavesocio_Visible), 5, 0), true);
            lblTextblockpernome4_Visible = 0;
            AssignProp("", false, lblTextblockpernome4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpernome4_Visible), 5, 0), true);
            cmbavChavesimnao.Visible = 0;
            AssignProp("", false, cmbavChavesimnao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavChavesimnao.Visible), 5, 0), true);
         }
         // Only mode "INS" takes the company from the global variables. Every other mode, "UPD"
         // included, takes the AV71pEmpCodigo parameter.
         if ( StringUtil.StrCmp(AV76Modo, "INS") == 0 )
         {
            AV84empcodigoAux = AV53VariaveisGlobais.gxTpr_Codigoempresa;
            AssignAttri("", false, "AV84empcodigoAux", StringUtil.LTrimStr( (decimal)(AV84empcodigoAux), 10, 0));
         }
         else
         {
            AV84empcodigoAux = AV71pEmpCodigo;
            AssignAttri("", false, "AV84empcodigoAux", StringUtil.LTrimStr( (decimal)(AV84empcodigoAux), 10, 0));
         }
         // S112 may set returnInSub, in which case the rest of Start is skipped.
         S112 ();
         if (returnInSub) return;
         // Each property change to the breadcrumb is followed by an ajax assign so the client copy
         // stays in step. Level 3 points to pelnora096 with the user code and
         // AV81RENVOROOrPELNORA057, encrypted with a checksum like the redirect above.
         AV36SDTBRead.gxTpr_Nometelaatual = AV92Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Nometelaanterior3 = "Empresas/Sucursales del usuario";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora096.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV81RENVOROOrPELNORA057));
         AV36SDTBRead.gxTpr_Linktelaanterior3 = formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         // Both branches build the same level-2 link from the trimmed AV81RENVOROOrPELNORA057 plus
         // ".aspx"; "RENVORO" gives "RENVORO.aspx". Only the label differs, and the branch is
         // chosen by an exact match on "RENVORO".
         if ( StringUtil.StrCmp(AV81RENVOROOrPELNORA057, "RENVORO") == 0 )
         {
            AV36SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios de la Sucursal";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
            AV36SDTBRead.gxTpr_Linktelaanterior2 = StringUtil.Trim( AV81RENVOROOrPELNORA057)+".aspx";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         }
         else
         {
            AV36SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios del Sistema";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
            AV36SDTBRead.gxTpr_Linktelaanterior2 = StringUtil.Trim( AV81RENVOROOrPELNORA057)+".aspx";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         }
         // Every Start run resets the partner-key choice to "N".
         AV88ChaveSimNao = "N";
         AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
         AV36SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         // The finished breadcrumb is stored in the session under "Bread" as XML, after all three
         // levels are set.
         AV56WebSession.Set("Bread", AV36SDTBRead.ToXml(false, true, "", ""));
         /* Optimized group. */
         /* Using cursor H00BB2 */
         pr_default.execute(0, new Object[] {AV50pUsrCodigo});
         // Status 101 means the cursor has no more rows. The break at the end of the loop body
         // stops after the first user row. If no row exists, AV73UsrNome and AV70UsrEmail keep
         // whatever they held and the title uses those values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = H00BB2_A491UsrCodigo[0];
            A486UsrEmail = H00BB2_A486UsrEmail[0];
            A24UsrNome = H00BB2_A24UsrNome[0];
            AV70UsrEmail = A486UsrEmail;
            AV73UsrNome = A24UsrNome;
            // Only in "UPD" mode is the user's link to AV71pEmpCodigo read from H00BB3, and again
            // only its first row. The company combo is then disabled with that single company
            // added as an item, and the company and RUC are taken from the row.
            if ( StringUtil.StrCmp(AV76Modo, "UPD") == 0 )
            {
               /* Using cursor H00BB3 */
               pr_default.execute(1, new Object[] {A491UsrCodigo, AV71pEmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = H00BB3_A1EmpCodigo[0];
                  A563EmpNomSucursal = H00BB3_A563EmpNomSucursal[0];
                  A8PerCodigo = H00BB3_A8PerCodigo[0];
                  n8PerCodigo = H00BB3_n8PerCodigo[0];
                  A156EmpRuc = H00BB3_A156EmpRuc[0];
                  A563EmpNomSucursal = H00BB3_A563EmpNomSucursal[0];
                  A156EmpRuc = H00BB3_A156EmpRuc[0];
                  cmbavEmpcodigo.Enabled = 0;
                  AssignProp("", false, cmbavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpcodigo.Enabled), 5, 0), true);
                  cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
                  AV13EmpCodigo = A1EmpCodigo;
                  AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
                  // A profile already set is kept and only a 0 is replaced: 0 becomes the row's
                  // A8PerCodigo, while 7 stays 7.
                  if ( 0 == AV33PerCodigo )
                  {
                     AV33PerCodigo = A8PerCodigo;
                     AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
                  }
                  AV16EmpRuc = A156EmpRuc;
                  AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
                  if (true) break;
               }
               pr_default.close(1);
            }
            // Unconditional exit: at most one user row is processed.
            if (true) break;
         }
         pr_default.close(0);
         // The title reads as program description, " | ", user name, " - ", email.
         lblTxbtitulo_Caption = AV92Pgmdesc+" | "+AV73UsrNome+" - "+AV70UsrEmail;
         AssignProp("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption, true);
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // The structure is restored from the "SDTPerUsuario" session key. When it has no groups,
         // it is rebuilt from the current user, company, RUC and profile with action "B", filled
         // by pnuc179, and written back. Unlike E11BB2, this path also sets Empcodigo.
         AV37SDTPerUsuario.FromXml(AV56WebSession.Get("SDTPerUsuario"), null, "", "");
         if ( AV37SDTPerUsuario.gxTpr_Gruposcollection.Count == 0 )
         {
            AV37SDTPerUsuario = new SdtSDTPerUsuario(context);
            AV37SDTPerUsuario.gxTpr_Usrcodigo = AV50pUsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Empcodigo = AV13EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Empruc = AV16EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Percodigo = AV33PerCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV37SDTPerUsuario.gxTpr_Acao = "B";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            new pnuc179(context ).execute( ref  AV37SDTPerUsuario) ;
            AV56WebSession.Set("SDTPerUsuario", AV37SDTPerUsuario.ToXml(false, true, "", ""));
         }
         // S122 runs only when inserting and no company has been chosen yet, that is, when
         // AV13EmpCodigo is still 0.
         if ( StringUtil.StrCmp(AV76Modo, "INS") == 0 && 0 == AV13EmpCodigo )
         {
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh routine. gx_refresh_fired makes every call after the first return at once, and
      /// nothing in these methods clears the flag.
      /// </summary>
      protected void E16BB2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         GXt_char7 = AV6auxHTML;
         // pnuc038 is called with an empty argument and returns HTML. The message label changes
         // only when that text is non-blank after trimming; otherwise it keeps the empty caption
         // set in Start.
         new pnuc038(context ).execute(  "", out  GXt_char7) ;
         AV6auxHTML = GXt_char7;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6auxHTML)) )
         {
            lblTxbmensagem_Caption = AV6auxHTML;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         S132 ();
         if (returnInSub) return;
         // After S132, the profile combo is synced to AV33PerCodigo and its item list is pushed to
         // the client.
         cmbavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0));
         AssignProp("", false, cmbavPercodigo_Internalname, "Values", cmbavPercodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Grid load. It re-reads the structure from the session and sends rows for each group and
      /// its objects, using the parity of each group's object count to decide which rows carry
      /// visible cells.
      /// </summary>
      private void E17BB2( )
      {
         returnInSub = false;
         AV37SDTPerUsuario.FromXml(AV56WebSession.Get("SDTPerUsuario"), null, "", "");
         /* Start For Each Line */
         AV95GXV1 = 1;
         while ( AV95GXV1 <= AV37SDTPerUsuario.gxTpr_Gruposcollection.Count )
         {
            AV38SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV37SDTPerUsuario.gxTpr_Gruposcollection.Item(AV95GXV1));
            // The parity of the object count decides the layout: 5 objects gives remainder 1 and
            // isImpar true, while 4 gives 0 and false.
            AV65countObjetos = (short)(AV38SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count);
            AV80Result = (short)(AV65countObjetos%2);
            AV79isImpar = true;
            if ( AV80Result == 0 )
            {
               AV79isImpar = false;
            }
            AV42SisObjGrupo = AV38SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo;
            AV64auxGrupo = 1;
            /* Start For Each Line */
            AV96GXV2 = 1;
            while ( AV96GXV2 <= AV38SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
            {
               AV39SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV38SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV96GXV2));
               // The counter is decremented before the checks below, so it holds the number of
               // objects after the current one; for the last object it is 0.
               AV65countObjetos = (short)(AV65countObjetos-1);
               // Only the group's first object shows the group combo and sets the box class. The
               // second object keeps that class, and from the third object on the class is
               // cleared.
               if ( AV64auxGrupo == 1 )
               {
                  cmbavSisobjgrupo.Visible = 1;
                  divDivgrupo_Class = "fundo_box_painel";
                  AssignProp("", false, divDivgrupo_Internalname, "Class", divDivgrupo_Class, !bGXsfl_47_Refreshing);
                  AV64auxGrupo = (short)(AV64auxGrupo+1);
               }
               else
               {
                  cmbavSisobjgrupo.Visible = 0;
                  if ( AV64auxGrupo != 2 )
                  {
                     divDivgrupo_Class = "";
                     AssignProp("", false, divDivgrupo_Internalname, "Class", divDivgrupo_Class, !bGXsfl_47_Refreshing);
                  }
                  AV64auxGrupo = (short)(AV64auxGrupo+1);
               }
               AV43SisObjNome = AV39SDTPerUsuario_Objetos.gxTpr_Sisobjnome;
               AV41SisObjDescricao = AV39SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao;
               AV60TipoAcessoObjeto = AV39SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso;
               // Profile access gives a checked, locked box. User access gives a checked, editable
               // box, and no access gives an unchecked, editable one. User type "N" then locks the
               // box in every case.
               if ( AV39SDTPerUsuario_Objetos.gxTpr_Acessodoperfil )
               {
                  AV59AcessoObjeto = true;
                  chkavAcessoobjeto.Enabled = 0;
               }
               else
               {
                  if ( AV39SDTPerUsuario_Objetos.gxTpr_Acessodousuario )
                  {
                     AV59AcessoObjeto = true;
                     chkavAcessoobjeto.Enabled = 1;
                  }
                  else
                  {
                     AV59AcessoObjeto = false;
                     chkavAcessoobjeto.Enabled = 1;
                  }
               }
               if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
               {
                  chkavAcessoobjeto.Enabled = 0;
               }
               // Every object except the last sends a row here. The last object sends a row only
               // when the count is odd.
               if ( AV65countObjetos != 0 )
               {
                  chkavAcessoobjeto.Visible = 1;
                  edtavSisobjdescricao_Visible = 1;
                  if ( wbStart != -1 )
                  {
                     wbStart = 47;
                  }
                  sendrow_472( ) ;
                  sendsecurityrow_472( ) ;
               }
               if ( ( AV65countObjetos == 0 ) && AV79isImpar )
               {
                  chkavAcessoobjeto.Visible = 1;
                  edtavSisobjdescricao_Visible = 1;
                  if ( wbStart != -1 )
                  {
                     wbStart = 47;
                  }
                  sendrow_472( ) ;
                  sendsecurityrow_472( ) ;
               }
               AV96GXV2 = (int)(AV96GXV2+1);
            }
            // One more row is sent per group after its objects. When the count is odd, its
            // checkbox and description are hidden. When it is even, the row still holds the last
            // object's values. Traced: 3 objects send rows at counts 2, 1 and 0, plus a hidden
            // trailing row, 4 in all; 2 objects send one row plus a visible trailing row for
            // object 2.
            if ( AV79isImpar )
            {
               chkavAcessoobjeto.Visible = 0;
               edtavSisobjdescricao_Visible = 0;
            }
            if ( wbStart != -1 )
            {
               wbStart = 47;
            }
            sendrow_472( ) ;
            sendsecurityrow_472( ) ;
            /* End For Each Line */
            AV95GXV1 = (int)(AV95GXV1+1);
         }
         // The group and access-type combos end up holding the values of the last object iterated.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
         cmbavSisobjgrupo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SisObjGrupo), 2, 0));
         cmbavTipoacessoobjeto.CurrentValue = StringUtil.RTrim( AV60TipoAcessoObjeto);
      }

      /// <summary>
      /// Rebuilds the structure from scratch with user, RUC, profile and action "B", but no
      /// company. It then runs pnuc179 and replaces the session copy.
      /// </summary>
      protected void E11BB2( )
      {
         /* Iniciarcalculo_Click Routine */
         returnInSub = false;
         AV37SDTPerUsuario = new SdtSDTPerUsuario(context);
         AV37SDTPerUsuario.gxTpr_Usrcodigo = AV50pUsrCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
         AV37SDTPerUsuario.gxTpr_Empruc = AV16EmpRuc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
         AV37SDTPerUsuario.gxTpr_Percodigo = AV33PerCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
         AV37SDTPerUsuario.gxTpr_Acao = "B";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
         new pnuc179(context ).execute( ref  AV37SDTPerUsuario) ;
         AV56WebSession.Set("SDTPerUsuario", AV37SDTPerUsuario.ToXml(false, true, "", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
      }

      /// <summary>
      /// Partner key and company exclude each other. Choosing a key zeroes the company and runs
      /// S132. Choosing "N" clears the key in the structure and, when no company is set, resets the
      /// profile, empties the profile combo and clears the RUC.
      /// </summary>
      protected void E12BB2( )
      {
         /* Acaochavesimnao_Click Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV88ChaveSimNao, "N") == 0 )
         {
            AV37SDTPerUsuario.gxTpr_Perchavesocio = "";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            if ( 0 == AV13EmpCodigo )
            {
               AV33PerCodigo = 0;
               AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
               cmbavPercodigo.removeAllItems();
               AV16EmpRuc = "";
               AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
            }
         }
         else
         {
            AV37SDTPerUsuario.gxTpr_Perchavesocio = AV83PerChaveSocio;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
            AV13EmpCodigo = 0;
            AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
            S132 ();
            if (returnInSub) return;
         }
         cmbavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0));
         AssignProp("", false, cmbavPercodigo_Internalname, "Values", cmbavPercodigo.ToJavascriptSource(), true);
         cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0));
         AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
      }

      /// <summary>
      /// Delegates to S142, then pushes the structure to the client.
      /// </summary>
      protected void E18BB2( )
      {
         /* Tipoacessoobjeto_Controlvaluechanged Routine */
         returnInSub = false;
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
      }

      /// <summary>
      /// Company 0 clears the profile, the profile combo and the RUC. Any other company forces the
      /// partner-key choice to "N", the mirror of E12BB2, then takes the RUC from the first H00BB4
      /// row. It then resets the profile to 0 before S152.
      /// </summary>
      protected void E13BB2( )
      {
         /* Empcodigo_Click Routine */
         returnInSub = false;
         if ( 0 == AV13EmpCodigo )
         {
            AV33PerCodigo = 0;
            AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
            cmbavPercodigo.removeAllItems();
            AV16EmpRuc = "";
            AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
         }
         else
         {
            AV88ChaveSimNao = "N";
            AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
            /* Using cursor H00BB4 */
            pr_default.execute(2, new Object[] {AV13EmpCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = H00BB4_A1EmpCodigo[0];
               A156EmpRuc = H00BB4_A156EmpRuc[0];
               AV16EmpRuc = A156EmpRuc;
               AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
               if (true) break;
            }
            pr_default.close(2);
            AV33PerCodigo = 0;
            AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
            S152 ();
            if (returnInSub) return;
         }
         cmbavChavesimnao.CurrentValue = StringUtil.RTrim( AV88ChaveSimNao);
         AssignProp("", false, cmbavChavesimnao_Internalname, "Values", cmbavChavesimnao.ToJavascriptSource(), true);
         cmbavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0));
         AssignProp("", false, cmbavPercodigo_Internalname, "Values", cmbavPercodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTPerUsuario", AV37SDTPerUsuario);
      }

      /// <summary>
      /// Runs the Enter event E14BB2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E14BB2 ();
         if (returnInSub) return;
      }

   }
}
