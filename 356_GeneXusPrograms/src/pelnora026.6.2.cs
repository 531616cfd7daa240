/*
 * Runs a multi-step company registration wizard page, and these handlers drive it from button
 * clicks. AV5Etapa holds the current step. The enter handler E114B2 checks the branch codes read
 * from the web session on step 1 and then calls S142, which saves data or moves AV5Etapa forward.
 * E124B2 moves AV5Etapa back or leaves the page. After the last step, AV21Terminou is set and
 * "previous" leaves the wizard. Other handlers open popup pages with encrypted query strings,
 * cancel through pnuc031, and swap the certificate sub-component between two embedded wizards.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.SD;
	using GeneXus.Thumb;
	using System.Xml.Serialization;
	using System.Web.SessionState;
	using System.Web.Security;
	using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
        /// <summary>
        /// Step 1 validates the branch code list before anything is saved; on any other step it
        /// goes straight to S142. Each failed check writes its message into lblTxbmensagem and adds
        /// a scrollTo(0, 0) script so the user sees it at the top of the page.
        /// </summary>
        protected void E114B2 ()
        {
           /* Enter Routine */
           if ( AV5Etapa == 1 )
           {
              // A new collection is built on every call, so nothing from an earlier request stays
              // in it before the session XML is loaded.
              AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
              // The list is read from the "CodigosSucursal" session entry, so whatever put it
              // there must run before the user presses enter.
              AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
              // An empty or missing session list skips every check and goes to the "at least one
              // code" error at the end of this method.
              if ( AV168SDTTNUC007CodigosSucursal.Count > 0 )
              {
                 // All three flags and the date list are reset, because they are fields and keep
                 // their values between requests.
                 AV179isSemData = false;
                 AV180isVigenciaAtual = false;
                 AV178isMesmaData = false;
                 AV181EmpSucFechaVigenciaCollection.Clear();
                 // The loop index starts at 1 because the collection's Item is 1-based.
                 AV230GXV23 = 1;
                 while ( AV230GXV23 <= AV168SDTTNUC007CodigosSucursal.Count )
                 {
                    AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV230GXV23));
                    // Items flagged Excluir are ignored by every check in this loop, so a deleted
                    // code with no date does not block saving.
                    if ( ( DateTime.MinValue == AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                    {
                       AV179isSemData = true;
                       GXt_char2 = "";
                       new pnuc037(context ).execute( "¡Es obligatorio informar la Fecha de Vigencia del código de la sucursal!", 3, "", out  GXt_char2) ;
                       lblTxbmensagem_Caption = GXt_char2;
                       AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                       lblTopojs_Caption =  "<script>scrollTo(0, 0)</script>";
                       AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                       // Stops the loop at the first missing date. Later items are not checked,
                       // and because AV179isSemData is now true the block below is skipped, so
                       // only this message shows.
                       if (true) break;
                    }
                    // A date counts as current when it is on or before the date-only value from
                    // pnuc140. For example, with today's date, a code dated yesterday sets the
                    // flag and a code dated next month does not.
                    if ( ( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia <= DateTimeUtil.ResetTime ( new pnuc140(context).executeUdp( ) ) ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                    {
                       AV180isVigenciaAtual = true;
                    }
                    // The collection is 1-based, so an IndexOf above zero means the date was
                    // already added by an earlier item. For example, dates 01/03, 01/05, 01/03 set
                    // AV178isMesmaData on the third item.
                    if ( ( AV181EmpSucFechaVigenciaCollection.IndexOf(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) > 0 ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                    {
                       AV178isMesmaData = true;
                    }
                    else
                    {
                       // Only dates of items that are kept are recorded, so an excluded code
                       // cannot trigger a duplicate error against a kept one.
                       if ( ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                       {
                          AV181EmpSucFechaVigenciaCollection.Add(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, 0);
                       }
                    }
                    AV230GXV23 = (int)(AV230GXV23+1);
                 }
                 // The messages are checked in this order: no current code first, then duplicate
                 // dates. A list with both problems shows only the first message.
                 if ( ! AV179isSemData )
                 {
                    if ( ! AV180isVigenciaAtual )
                    {
                       GXt_char2 = "";
                       new pnuc037(context ).execute( "¡Es necesario tener al menos un código de la sucursal con vigencia actual!", 3, "", out  GXt_char2) ;
                       lblTxbmensagem_Caption = GXt_char2;
                       AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                       lblTopojs_Caption =  "<script>scrollTo(0, 0)</script>";
                       AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                    }
                    else if ( AV178isMesmaData )
                    {
                       GXt_char2 = "";
                       new pnuc037(context ).execute( "¡No es posible tener dos códigos con la misma fecha de vigencia!", 3, "", out  GXt_char2) ;
                       lblTxbmensagem_Caption = GXt_char2;
                       AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                       lblTopojs_Caption =  "<script>scrollTo(0, 0)</script>";
                       AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                    }
                    else
                    {
                       // The responsible e-mail is checked only when it is filled in. An empty
                       // address goes straight on to processing.
                       AV197isEmailErro = false;
                       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Empemailresponsavelrut)) )
                       {
                          // pblk002 builds the validation SDT from the address, and pblk001
                          // updates it by reference. A non-empty Errordsc afterwards counts as a
                          // failed check, and its text is shown as the message.
                          new pblk002(context ).execute( AV64TNUC007RUT.gxTpr_Empemailresponsavelrut, out  AV196SDTBlkEmailValidacao) ;
                          new pblk001(context ).execute( ref  AV196SDTBlkEmailValidacao) ;
                          if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                          {
                             GXt_char2 = "";
                             new pnuc037(context ).execute( AV196SDTBlkEmailValidacao.gxTpr_Errordsc, 3, "", out  GXt_char2) ;
                             lblTxbmensagem_Caption = GXt_char2;
                             AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                             lblTopojs_Caption =  "<script>scrollTo(0, 0)</script>";
                             AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                             AV197isEmailErro = true;
                          }
                       }
                       // S142 runs only when every branch code check and the e-mail check have
                       // passed.
                       if ( ! AV197isEmailErro )
                       {
                          /* Execute user subroutine: 'PROCESSA' */
                          S142 ();
                          // returnInSub set inside the subroutine ends this handler as well.
                          if (returnInSub) return;
                       }
                    }
                 }
              }
              else
              {
                 // Reached when the session list has no items at all.
                 GXt_char2 = "";
                 new pnuc037(context ).execute( "¡Es obligatorio tener al menos un código de la sucursal registrado en la DGI!", 3, "", out  GXt_char2) ;
                 lblTxbmensagem_Caption = GXt_char2;
                 AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                 lblTopojs_Caption =  "<script>scrollTo(0, 0)</script>";
                 AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
              }
           }
           else
           {
              /* Execute user subroutine: 'PROCESSA' */
              S142 ();
              if (returnInSub) return;
           }
        }

        /// <summary>
        /// Handles "previous". From a middle step, the step number goes back by the reverse of the
        /// jumps S142 makes going forward.
        /// </summary>
        protected void E124B2 ()
        {
           /* 'Dispara_Anterior' Routine */
           if ( ( AV5Etapa == 1 ) || AV21Terminou )
           {
              // On the first step, or once the wizard has finished, "previous" leaves the wizard
              // and goes back to the page it was opened from. Any caller other than PELNORA010 goes
              // to pelnora020.
              if ( StringUtil.StrCmp(AV48TelaAnterior, "PELNORA010") == 0 )
              {
                 CallWebObject(formatLink("pelnora010.aspx") );
                 context.wjLocDisableFrm = 1;
              }
              else
              {
                 CallWebObject(formatLink("pelnora020.aspx") );
                 context.wjLocDisableFrm = 1;
              }
           }
           else
           {
              // Step 5 goes back to step 1 only when AV112pEmpRuc is filled in. When it is empty,
              // step 5 falls to the last branch and goes back to step 4.
              if ( ( AV5Etapa == 5 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
              {
                 AV5Etapa = 1;
                 AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
              }
              else if ( AV5Etapa == 3 )
              {
                 // S142 jumps from 3 to 6, so going back from 3 goes to step 1, skipping step 2.
                 AV5Etapa = (short)(AV5Etapa-2);
                 AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
              }
              else if ( AV5Etapa == 6 )
              {
                 // Step 6 goes back to 3, which matches the forward jump from 3 to 6.
                 AV5Etapa = (short)(AV5Etapa-3);
                 AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
              }
              else
              {
                 // Any other step goes back by one, for example 4 to 3.
                 AV5Etapa = (short)(AV5Etapa-1);
                 AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
              }
              // Only the AJAX refresh redraws the page for the new step. Leaving the page above
              // uses CallWebObject instead.
              context.DoAjaxRefresh();
           }
        }

        /// <summary>
        /// Opens pelnora027 in a 900x500 popup with the company code, RUC and a user code of 0.
        /// </summary>
        protected void E134B2 ()
        {
           /* 'Dispara_Proximo' Routine */
           AV24UsrCodigo = 0;
           GXKey = Crypto.GetSiteKey( );
           // The parameters are joined with commas, a checksum of the text is added, and the
           // result is encrypted with the site key, so pelnora027 receives them as one opaque
           // query string.
           GXEncryptionTmp = "pelnora027.aspx"+UrlEncode(StringUtil.LTrimStr(AV49EmpCodigo,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV44EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr(AV24UsrCodigo,8,0));
           AV19Window.Url = formatLink("pelnora027.aspx") +"?"+ Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
           // The popup can hand a value back into AV24UsrCodigo. This handler resets it to 0
           // first, so an old value is not sent.
           AV19Window.SetReturnParms(new Object[] {"AV24UsrCodigo"});
           AV19Window.Autoresize = 0;
           AV19Window.Height = 500;
           AV19Window.Width = 900;
           context.NewWindow(AV19Window);
           context.DoAjaxRefresh();
        }

        /// <summary>
        /// Calls pnuc031 with the company, RUC, current AV24UsrCodigo and "DEL", then refreshes the
        /// page.
        /// </summary>
        protected void E254B2 ()
        {
           /* 'Dispara_Cancelar' Routine */
           new pnuc031(context ).execute( AV49EmpCodigo, AV44EmpRuc, AV24UsrCodigo, "DEL") ;
           context.DoAjaxRefresh();
        }

        /// <summary>
        /// Removes "SDTPerUsuario" from the session before opening pelnora035. This way the popup
        /// does not start from data left over from an earlier edit.
        /// </summary>
        protected void E144B2 ()
        {
           /* 'Dispara_Novo' Routine */
           AV23WebSession.Remove("SDTPerUsuario");
           GXKey = Crypto.GetSiteKey( );
           // Sends code 0, the company code, mode "INS" and this program's name, encrypted with a
           // checksum in the same way as in E134B2.
           GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(0,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV49EmpCodigo,9,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV223Pgmname));
           AV19Window.Url = formatLink("pelnora035.aspx") +"?"+ Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
           // An empty return list means the popup sends nothing back to this page.
           AV19Window.SetReturnParms(new Object[] {});
           AV19Window.Height = 670;
           AV19Window.Width = 800;
           AV19Window.Autoresize = 0;
           context.NewWindow(AV19Window);
           context.DoAjaxRefresh();
        }

        /// <summary>
        /// Each click flips AV61TpCertificado between 1 and 2 and loads the matching embedded
        /// wizard. A value of 1 loads pelnora014_wizard and stores 2; any other value loads
        /// pelnora015_wizard and stores 1.
        /// </summary>
        protected void E154B2 ()
        {
           /* Lblcertificadoixdaveldorravia_Click Routine */
           if ( AV61TpCertificado == 1 )
           {
              // The component is created again only when a different one is loaded, so clicking
              // twice does not rebuild the same wizard.
              if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA014_WIZARD")) != 0 )
              {
                 WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora014_wizard", new Object[] {context} );
                 WebComp_Webcomp1.ComponentInit();
                 WebComp_Webcomp1.Name = "PELNORA014_WIZARD";
                 WebComp_Webcomp1_Component = "PELNORA014_WIZARD";
              }
              // The component is marked as just created when it differs from OldWebcomp1, so it
              // starts from scratch instead of reusing earlier state.
              if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
              {
                 WebComp_Webcomp1.setjustcreated();
              }
              if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
              {
                 // Passes the RUC, company code and AV27ExibirBotao to the component. The bind
                 // list links the first two to vEMPRUC and vEMPCODIGO.
                 WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0369",(string)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(string)AV27ExibirBotao});
                 WebComp_Webcomp1.componentbind(new Object[] {(string)"vEMPRUC",(string)"vEMPCODIGO",(string)""});
              }
              AV61TpCertificado = 2;
              AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
              // The new type and the "S" flag are copied into the certificates SDT. Each change is
              // pushed to the client, so the SDT in the browser matches the selection.
              AV25TNUC007Certificados.gxTpr_Certype = AV61TpCertificado;
              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
              AV25TNUC007Certificados.gxTpr_Cerusasistemafirma = "S";
              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
              lblCertificadoixdaveldorravia_Caption = "Si ud. desea que DorraVia haga la gestión de los certificados digitales, haga clic aquí.";
              AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
           }
           else
           {
              if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA015_WIZARD")) != 0 )
              {
                 WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora015_wizard", new Object[] {context} );
                 WebComp_Webcomp1.ComponentInit();
                 WebComp_Webcomp1.Name = "PELNORA015_WIZARD";
                 WebComp_Webcomp1_Component = "PELNORA015_WIZARD";
              }
              if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
              {
                 WebComp_Webcomp1.setjustcreated();
              }
              if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
              {
                 WebComp_Webcomp1.componentprepare(new Object[] {(string)"W0369",(string)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(string)AV27ExibirBotao});
                 WebComp_Webcomp1.componentbind(new Object[] {(string)"vEMPRUC",(string)"vEMPCODIGO",(string)""});
              }
              AV61TpCertificado = 1;
              AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
              AV25TNUC007Certificados.gxTpr_Certype = AV61TpCertificado;
              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
              // This branch stores "N" in Cerusasistemafirma, the opposite of the branch above.
              // The link caption changes to offer switching back.
              AV25TNUC007Certificados.gxTpr_Cerusasistemafirma = "N";
              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
              lblCertificadoixdaveldorravia_Caption = "Si la gestión de sus certificados será hecha por Ixdavel, haga clic aquí.";
              AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
           }
        }

        /// <summary>
        /// Saves step 1 or moves AV5Etapa forward, then either finishes the wizard or redraws the
        /// page for the new step.
        /// </summary>
        protected void S142( )
        {
           /* 'PROCESSA' Routine */
           lblTxbmensagem_Caption = "";
           // The message is cleared first, so an error from an earlier attempt does not stay on
           // screen after a successful step.
           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
           // The step-1 branch does not change AV5Etapa here, so the total check below still sees
           // step 1 unless the called subroutines change it.
           if ( AV5Etapa == 1 )
           {
              /* Execute user subroutine: 'INSERIROUATUALIZARRUT' */
              S152 ();
              if (returnInSub) return;
              // The company is inserted only when the RUC step succeeded and AV112pEmpRuc is
              // empty. With a RUC passed in, the company is kept and only the branches are saved.
              if ( AV63isSuccess && String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
              {
                 /* Execute user subroutine: 'INSERIREMPRESA' */
                 S162 ();
                 if (returnInSub) return;
              }
              // Branches are saved only when every earlier save left AV63isSuccess true.
              if ( AV63isSuccess )
              {
                 /* Execute user subroutine: 'INSERIRSUCURSAIS' */
                 S172 ();
                 if (returnInSub) return;
              }
           }
           else if ( AV5Etapa == 3 )
           {
              // Step 3 jumps to 6, skipping 4 and 5. E124B2 mirrors this by going back from 6 to
              // 3.
              AV5Etapa = (short)(AV5Etapa+3);
              AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
           }
           else if ( AV5Etapa == 4 )
           {
              // Step 4 also goes to 6, skipping 5. Going back from 6 still lands on 3, not 4.
              AV5Etapa = (short)(AV5Etapa+2);
              AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
           }
           else
           {
              AV5Etapa = (short)(AV5Etapa+1);
              AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
           }
           // For example, with 6 total steps, moving past step 6 ends the wizard. Setting
           // AV21Terminou makes a later "previous" leave the page instead of stepping back.
           if ( AV5Etapa > AV6TotalEtapas )
           {
              // "FlagIsCadEmpresa" is removed from the session only when the wizard finishes, so
              // it stays set while any step is still open.
              AV23WebSession.Remove("FlagIsCadEmpresa");
              AV21Terminou = true;
              AssignAttri("", false, "AV21Terminou", AV21Terminou);
              GXt_char2 = "";
              new pnuc037(context ).execute( "¡Empresa registrada y configurada correctamente!", 1, "", out  GXt_char2) ;
              lblTxbmensagem_Caption = GXt_char2;
              AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
           }
           else
           {
              /* Execute user subroutine: 'DISPLAY' */
              S132 ();
              // returnInSub from the display subroutine stops this routine, and the check after
              // each call passes that on to the handler that called it.
              if (returnInSub) return;
           }
        }
  }
}
