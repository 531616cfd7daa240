/*
 * Runs the forward, back, dialog and certificate-toggle events of a multi-step wizard page. The
 * current step lives in AV5Etapa and is shared by all events. E114B2 checks the branch codes read
 * from session and the responsible person's email at step 1, then hands off to S142. S142 runs the
 * step-1 subroutines or moves the step counter forward, skipping some steps. E124B2 moves the
 * counter back, mirroring those skips, or leaves the page. Each event ends by pushing the
 * structured variables and the certificate-type combo value back to the client so the page matches
 * server state.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Linq;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.XPath;
using GeneXus;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.Security;
using GeneXus.XMLSerialize;
using GeneXus.XMLSerialize.Context;
using GeneXus.XMLSerialize.Serializers;
using System.IO.Compression;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs.tnuc007;
using GeneXus.Programs.genexusserverless;
using GeneXus.Programs.firmadigital;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Forward action. At step 1, the first failed check writes its message to the message label,
      /// scrolls the page to the top and stops without advancing. The checks run in this order: no
      /// branch codes, a code with no date, no code currently in force, two codes on the same date,
      /// then an email error. Any other step goes straight to S142.
      /// </summary>
      protected void E114B2( )
      {
         // The subroutines set returnInSub to stop processing, and the checks after each S142 call
         // read it. Clearing it first stops a value left from an earlier event from ending this
         // one early.
         returnInSub = false;
         if ( AV5Etapa == 1 )
         {
            // Rebuilt from the "CodigosSucursal" session entry on every click, so the checks
            // always see the stored list rather than a copy kept on the page.
            AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
            AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
            // An empty list, including one where the session entry yields no items, goes to the
            // else branch below with the "at least one code" message.
            if ( AV168SDTTNUC007CodigosSucursal.Count > 0 )
            {
               // The flags and the date list are reset on each click. Otherwise dates collected on
               // an earlier click would be reported as duplicates.
               AV179isSemData = false;
               AV180isVigenciaAtual = false;
               AV178isMesmaData = false;
               AV181EmpSucFechaVigenciaCollection.Clear();
               // The collection's Item accessor is 1-based, so the index runs from 1 to Count
               // inclusive.
               AV231GXV23 = 1;
               while ( AV231GXV23 <= AV168SDTTNUC007CodigosSucursal.Count )
               {
                  AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV231GXV23));
                  // DateTime.MinValue is the empty date. The first non-excluded item without a
                  // date ends the loop at once, so later items are never checked for vigencia or
                  // duplicates, and isSemData suppresses every message after the loop.
                  if ( ( DateTime.MinValue == AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV179isSemData = true;
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  "¡Es obligatorio informar la Fecha de Vigencia del código de la sucursal!",  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                     break;
                  }
                  // Only the date parts are compared. For example, an item dated the same day as
                  // pnuc140's result, or any earlier day, counts as in force, while one dated the
                  // next day does not. Excluded items never count.
                  if ( ( DateTimeUtil.ResetTime( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia ) <= DateTimeUtil.ResetTime( new pnuc140(context ).executeUdp( ) ) ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV180isVigenciaAtual = true;
                  }
                  // Because the collection is 1-based, IndexOf returning above zero means the date
                  // was already collected. Only non-excluded items add their date or count as a
                  // repeat.
                  if ( ( AV181EmpSucFechaVigenciaCollection.IndexOf(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia) > 0 ) && ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                  {
                     AV178isMesmaData = true;
                  }
                  else
                  {
                     if ( ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
                     {
                        AV181EmpSucFechaVigenciaCollection.Add(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, 0);
                     }
                  }
                  // Moves the 1-based index on to the next item.
                  AV231GXV23 = (int)(AV231GXV23+1);
               }
               // The "in force" test comes before the duplicate test. A list with two codes on the
               // same future date and none in force therefore reports only the missing current
               // code.
               if ( ! AV179isSemData )
               {
                  // Example: one code dated next month and another excluded code dated last year.
                  // The excluded one is ignored, no code is in force, and this message is shown.
                  if ( ! AV180isVigenciaAtual )
                  {
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  "¡Es necesario tener al menos un código de la sucursal con vigencia actual!",  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
                  else if ( AV178isMesmaData )
                  {
                     GXt_char2 = "";
                     new pnuc037(context ).execute(  "¡No es posible tener dos códigos con la misma fecha de vigencia!",  3,  "", out  GXt_char2) ;
                     lblTxbmensagem_Caption = GXt_char2;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                     AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                  }
                  else
                  {
                     // The email is validated only when it is non-blank. A blank address skips
                     // validation and the flag stays false, so S142 still runs.
                     AV197isEmailErro = false;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Empemailresponsavelrut)) )
                     {
                        // pblk002 produces the result structure from the address, and pblk001
                        // updates it in place through ref. A non-blank Errordsc afterwards is
                        // treated as a failure, and its text becomes the shown message.
                        new pblk002(context ).execute(  AV64TNUC007RUT.gxTpr_Empemailresponsavelrut, out  AV196SDTBlkEmailValidacao) ;
                        new pblk001(context ).execute( ref  AV196SDTBlkEmailValidacao) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                        {
                           GXt_char2 = "";
                           new pnuc037(context ).execute(  AV196SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char2) ;
                           lblTxbmensagem_Caption = GXt_char2;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                           lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
                           AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
                           AV197isEmailErro = true;
                        }
                     }
                     // S142 runs only after every check above has passed. That includes this email
                     // check.
                     if ( ! AV197isEmailErro )
                     {
                        S142 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            else
            {
               GXt_char2 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio tener al menos un código de la sucursal registrado en la DGI!",  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
               AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
            }
         }
         else
         {
            // Steps other than 1 have no checks in this event and advance directly.
            S142 ();
            if (returnInSub) return;
         }
         // Runs after all paths except an early return from S142. It sends the current structured
         // variables back so the client copies match the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV195MimeTypeEsperado", AV195MimeTypeEsperado);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC008", AV14TNUC008);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54VariaveisGlobais", AV54VariaveisGlobais);
         // Str with width 2 pads the number (1 becomes " 1"), and Trim removes the padding so the
         // combo value is "1" or "2".
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV203VariaveisGlobaisSessao", AV203VariaveisGlobaisSessao);
      }

      /// <summary>
      /// Back action. At step 1, or once the wizard has finished, it leaves the page. Otherwise it
      /// moves AV5Etapa back by the reverse of S142's skips: 6 goes to 3, 3 goes to 1, 5 goes to 1
      /// when pEmpRuc is set, and any other step goes back by one.
      /// </summary>
      protected void E124B2( )
      {
         returnInSub = false;
         if ( ( AV5Etapa == 1 ) || AV21Terminou )
         {
            // Returns to PELNORA010 only when that was recorded as the previous screen. Any other
            // value goes to pelnora020.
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
            // Example: at step 5 with a non-blank pEmpRuc the page returns to step 1. With a blank
            // pEmpRuc it falls through to the default and goes to step 4.
            if ( ( AV5Etapa == 5 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
            {
               AV5Etapa = 1;
               this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
            }
            else
            {
               // Step 3 goes back to 1, skipping step 2, even though S142 advances from 2 to 3 one
               // step at a time.
               if ( AV5Etapa == 3 )
               {
                  AV5Etapa = (short)(AV5Etapa-2);
                  this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
               }
               else
               {
                  // Step 6 goes back to 3. S142 reaches 6 from both 3 and 4, and this always
                  // returns to 3.
                  if ( AV5Etapa == 6 )
                  {
                     AV5Etapa = (short)(AV5Etapa-3);
                     this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
                  }
                  else
                  {
                     AV5Etapa = (short)(AV5Etapa-1);
                     this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
                  }
               }
            }
            // The refresh is requested only when the page stays in the wizard. The branches that
            // leave the page skip it.
            context.DoAjaxRefresh();
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens the pelnora027 dialog with user code 0. The dialog's return value is written back into
      /// AV24UsrCodigo.
      /// </summary>
      protected void E134B2( )
      {
         returnInSub = false;
         AV24UsrCodigo = 0;
         GXKey = Crypto.GetSiteKey( );
         // The parameter text is the page name followed by company code, RUC and user code, each
         // URL-encoded and separated by commas. For company code 42 and RUC "ABC" it is
         // "pelnora027.aspx42,ABC,0". A 6-character checksum of that text is appended before the
         // whole is encrypted with the site key into the query string.
         GXEncryptionTmp = "pelnora027.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(AV49EmpCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV44EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV24UsrCodigo),10,0));
         AV19Window.Url = formatLink("pelnora027.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // Registers AV24UsrCodigo as the variable that receives the dialog's returned value.
         AV19Window.SetReturnParms(new Object[] {"AV24UsrCodigo"});
         AV19Window.Autoresize = 0;
         AV19Window.Height = 500;
         AV19Window.Width = 900;
         context.NewWindow(AV19Window);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sends "DEL" to pnuc031 together with the company code, RUC and whatever user code is
      /// currently in AV24UsrCodigo. That value is 0 unless a dialog has written one back. The page
      /// is then refreshed.
      /// </summary>
      protected void E254B2( )
      {
         returnInSub = false;
         new pnuc031(context ).execute(  AV49EmpCodigo,  AV44EmpRuc,  AV24UsrCodigo,  "DEL") ;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Removes the "SDTPerUsuario" session entry before opening pelnora035. The encrypted
      /// parameters are 0, the company code, "INS" and this program's name. No return variables are
      /// registered.
      /// </summary>
      protected void E144B2( )
      {
         returnInSub = false;
         AV23WebSession.Remove("SDTPerUsuario");
         GXKey = Crypto.GetSiteKey( );
         // NumberUtil.Val("0", ".") parses to 0, so the first parameter is always "0".
         GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(NumberUtil.Val( "0", "."),1,0)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV49EmpCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV224Pgmname));
         AV19Window.Url = formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV19Window.SetReturnParms(new Object[] {});
         AV19Window.Height = 670;
         AV19Window.Width = 800;
         AV19Window.Autoresize = 0;
         context.NewWindow(AV19Window);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Toggles between the two certificate modes. The component shown is the one for the mode
      /// being switched to. Type 1 loads PELNORA014_WIZARD and becomes type 2 with Cerusasistemafirma
      /// "S". Any other type loads PELNORA015_WIZARD and becomes type 1 with "N".
      /// </summary>
      protected void E154B2( )
      {
         returnInSub = false;
         if ( AV61TpCertificado == 1 )
         {
            // The component is created only when the loaded one has a different name (compared
            // case-insensitively). Repeated events in the same mode keep the existing instance.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA014_WIZARD")) != 0 )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora014_wizard", new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "PELNORA014_WIZARD";
               WebComp_Webcomp1_Component = "PELNORA014_WIZARD";
            }
            // setjustcreated is called whenever the previously recorded component name differs
            // from the current one, including right after a switch.
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
            {
               WebComp_Webcomp1.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               // The component is prepared with prefix "W0375", the RUC, the company code and
               // AV27ExibirBotao. It is then bound to the vEMPRUC and vEMPCODIGO variables.
               WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0375",(String)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(string)AV27ExibirBotao});
               WebComp_Webcomp1.componentbind(new Object[] {(String)"vEMPRUC",(String)"vEMPCODIGO",(String)""});
            }
            AV61TpCertificado = 2;
            this.AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
            // Certype and Cerusasistemafirma are updated together, so the certificate record
            // always matches the new type.
            AV25TNUC007Certificados.gxTpr_Certype = AV61TpCertificado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
            AV25TNUC007Certificados.gxTpr_Cerusasistemafirma = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
            lblCertificadoixdaveldorravia_Caption = "Si ud. desea que DorraVia haga la gestión de los certificados digitales, haga clic aquí.";
            AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
         }
         else
         {
            // Same reuse rule as above for the second component, compared by name without regard
            // to case.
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
               WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0375",(String)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(string)AV27ExibirBotao});
               WebComp_Webcomp1.componentbind(new Object[] {(String)"vEMPRUC",(String)"vEMPCODIGO",(String)""});
            }
            // Any type other than 1, including 0 or an unexpected value, becomes 1 here.
            AV61TpCertificado = 1;
            this.AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
            AV25TNUC007Certificados.gxTpr_Certype = AV61TpCertificado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
            AV25TNUC007Certificados.gxTpr_Cerusasistemafirma = "N";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
            lblCertificadoixdaveldorravia_Caption = "Si la gestión de sus certificados será hecha por Ixdavel, haga clic aquí.";
            AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
         }
         // The combo is set from the new type after both branches, so the client shows the mode
         // the toggle just switched to.
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TNUC007Certificados", AV25TNUC007Certificados);
      }

      /// <summary>
      /// Advances the wizard. At step 1 it runs S152, then S162 only when S152 succeeded and
      /// pEmpRuc is blank, then S172 only if AV63isSuccess is still true. This method does not
      /// change the step at 1. Steps 3 and 4 both jump to 6, and every other step adds one. Past
      /// AV6TotalEtapas the wizard is marked finished. Otherwise S132 runs for the new step.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // Clears any earlier message first, so a message from a previous click does not stay on
         // screen after a successful advance.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         if ( AV5Etapa == 1 )
         {
            S152 ();
            if (returnInSub) return;
            // The success flag set by S152 decides whether S162 runs. A non-blank pEmpRuc skips
            // S162 but still allows S172.
            if ( (AV63isSuccess) && String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
            {
               S162 ();
               if (returnInSub) return;
            }
            if ( AV63isSuccess )
            {
               S172 ();
               if (returnInSub) return;
            }
         }
         else if ( AV5Etapa == 3 )
         {
            // Step 3 jumps to 6, skipping steps 4 and 5. E124B2 reverses this by going from 6 back
            // to 3.
            AV5Etapa = (short)(AV5Etapa+3);
            this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
         }
         else if ( AV5Etapa == 4 )
         {
            AV5Etapa = (short)(AV5Etapa+2);
            this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
         }
         else
         {
            AV5Etapa = (short)(AV5Etapa+1);
            this.AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
         }
         // Example: with 6 total steps, leaving step 6 gives 7. The wizard then sets Terminou,
         // drops the "FlagIsCadEmpresa" session entry and shows the success message at level 1.
         // E124B2 then leaves the page instead of stepping back.
         if ( AV5Etapa > AV6TotalEtapas )
         {
            AV23WebSession.Remove("FlagIsCadEmpresa");
            AV21Terminou = true;
            this.AssignAttri("", false, "AV21Terminou", AV21Terminou);
            GXt_char2 = "";
            new pnuc037(context ).execute(  "¡Empresa registrada y configurada correctamente!",  1,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // S132 runs only for a step still within the total. It is skipped once the wizard is
            // marked finished.
            S132 ();
            if (returnInSub) return;
         }
      }

   }

}
