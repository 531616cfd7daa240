/*
 * Event handlers of a web panel for one received CFE entry, keyed by the five values AV24EmpRuc,
 * AV28EntRucEmi, AV31EntTipo, AV30EntSerie and AV29EntNumero that every entry cursor here is
 * given. The start handler builds the message caption, reads the entry row and turns its statuses,
 * repository code and interchange settings into an HTML block of action links and status badges.
 * It then adds script functions that turn the links into server events. E13622 runs the two
 * receipt-acknowledgment subroutines and records the outcome in the web session; E14622 looks up
 * stored acknowledgment files for the entry and passes each one found to pint007, falling back to
 * S149. Results reach the browser through AssignProp/AssignAttri and session keys, and each
 * handler stops as soon as a subroutine sets returnInSub.
 */
using GeneXus.Mime;
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class hent002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Start event: builds every caption the page shows on load. Steps run in order and append to
      /// the same captions, so moving one changes what ends up in lblTxtmensagem_Caption or
      /// AV15HTML.
      /// </summary>
      protected void E12622( )
      {
         /* Start Routine */
         returnInSub = false;
         // The status is passed through the temporary GXt_int7 because it is an out argument;
         // AV68StatusDGI is read again later, where the value 2 disables the refresh action.
         GXt_int7 = AV68StatusDGI;
         new pnuc255(context ).execute(  out  GXt_int7) ;
         AV68StatusDGI = GXt_int7;
         // The message caption is reset to the fixed HTML first, so the appends below never pile
         // up on text left over from an earlier response.
         lblTxtmensagem_Caption = AV50MsgFixaHTML;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         GXt_char1 = AV38auxHTML;
         new pnuc038(context ).execute( "", out  GXt_char1) ;
         AV38auxHTML = GXt_char1;
         // The pnuc038 result is added only when it is non-blank after right-trimming; a string of
         // spaces adds nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38auxHTML)) )
         {
            lblTxtmensagem_Caption = lblTxtmensagem_Caption + AV38auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Status 2 appends a fixed maintenance notice, formatted by pnuc037 at level 4, after
         // whatever pnuc038 produced.
         if ( AV68StatusDGI == 2 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute( "¡DGI en mantenimiento! Todas las opciones y tareas de comunicación con DGI fueron inactivadas automáticamente. Los CFEs no se cambiarán de estado hasta que los servicios sean normalizados.", 4, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Runs only when the caption is exactly "General". If S112 sets returnInSub, the whole
         // start event returns here, and visibility, action HTML and the session error message
         // below are all skipped.
         if ( StringUtil.StrCmp(lblTxbgeral_Caption, "General") == 0 )
         {
            /* Execute user subroutine: 'ATIVAR_LADO_ESQUERDO_FILTRO_PRINCIPAL' */
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The caption is rebuilt from the AV49BtnLadoEsqBaseHTML template, with "General" and
            // "ativo" filling its first two placeholders and the rest left empty.
            lblTxbgeral_Caption = StringUtil.Format( AV49BtnLadoEsqBaseHTML, "General", "ativo", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxbgeral_Internalname, "Caption", lblTxbgeral_Caption, true);
         }
         // The owner label's Visible property is sent to the client as text: 1 becomes "1" and 0
         // becomes "0" through LTrimStr with 5 digits.
         if ( AV66isRemito )
         {
            lblTxbproprietario_Visible = 1;
            AssignProp("", false, lblTxbproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbproprietario_Visible), 5, 0), true);
         }
         else
         {
            lblTxbproprietario_Visible = 0;
            AssignProp("", false, lblTxbproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbproprietario_Visible), 5, 0), true);
         }
         // AV15HTML starts empty; when the user is not logged in it stays empty and the
         // actions/status label is not reassigned in this event.
         AV15HTML = "";
         if ( AV47isLogado )
         {
            AV46LinkDownloadEE = "";
            /* Using cursor H00624 */
            pr_default.execute(2, new Object[] {AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie, AV29EntNumero});
            // The loop stops when the cursor reports status 101, and the break at its end means
            // only the first matching entry row is ever read.
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Columns are copied from the cursor buffers into the A-prefixed attributes, and
               // each n-prefixed flag records whether the nullable column beside it was null.
               A156EmpRuc = H00624_A156EmpRuc[0];
               A286EntNumero = H00624_A286EntNumero[0];
               A285EntSerie = H00624_A285EntSerie[0];
               A284EntTipo = H00624_A284EntTipo[0];
               A282EntRutEmi = H00624_A282EntRutEmi[0];
               A835EntIdRespuesta = H00624_A835EntIdRespuesta[0];
               n835EntIdRespuesta = H00624_n835EntIdRespuesta[0];
               A1375EntAcuRepCodigo = H00624_A1375EntAcuRepCodigo[0];
               n1375EntAcuRepCodigo = H00624_n1375EntAcuRepCodigo[0];
               A1369EntAckCFERepCodigo = H00624_A1369EntAckCFERepCodigo[0];
               n1369EntAckCFERepCodigo = H00624_n1369EntAckCFERepCodigo[0];
               A1368EntAnlRepCodigo = H00624_A1368EntAnlRepCodigo[0];
               n1368EntAnlRepCodigo = H00624_n1368EntAnlRepCodigo[0];
               A932EntEstRespuesta = H00624_A932EntEstRespuesta[0];
               n932EntEstRespuesta = H00624_n932EntEstRespuesta[0];
               A906EntEstSobre = H00624_A906EntEstSobre[0];
               A1088EntEstado = H00624_A1088EntEstado[0];
               n1088EntEstado = H00624_n1088EntEstado[0];
               A193RepCodigo = H00624_A193RepCodigo[0];
               n193RepCodigo = H00624_n193RepCodigo[0];
               A1136EntOrigem = H00624_A1136EntOrigem[0];
               n1136EntOrigem = H00624_n1136EntOrigem[0];
               A2059EntEmailObjectKey = H00624_A2059EntEmailObjectKey[0];
               n2059EntEmailObjectKey = H00624_n2059EntEmailObjectKey[0];
               // Values the actions and badges depend on are copied into AV variables; the ones
               // passed to AssignAttri are also pushed to the client.
               AV101EntIdRespuesta = A835EntIdRespuesta;
               AV94EntAcuRepCodigo = A1375EntAcuRepCodigo;
               AssignAttri("", false, "AV94EntAcuRepCodigo", StringUtil.LTrimStr( (decimal)(AV94EntAcuRepCodigo), 10, 0));
               AV109EntAckCFERepCodigo = A1369EntAckCFERepCodigo;
               AssignAttri("", false, "AV109EntAckCFERepCodigo", StringUtil.LTrimStr( (decimal)(AV109EntAckCFERepCodigo), 10, 0));
               AV108EntAnlRepCodigo = A1368EntAnlRepCodigo;
               AV41ENTStatusRespuesta = A932EntEstRespuesta;
               AssignAttri("", false, "AV41ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV41ENTStatusRespuesta), 2, 0));
               // A signed token for the response status goes into a hidden field, so the value
               // coming back from the client can be checked against it.
               GxWebStd.gx_hidden_field( context, "gxhash_vENTSTATUSRESPUESTA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41ENTStatusRespuesta), "Z9"), context));
               AV40ENTStatusAcuseDGI = A906EntEstSobre;
               AV53EntEstado = A1088EntEstado;
               AV72AuxRepCodigo = A193RepCodigo;
               AssignAttri("", false, "AV72AuxRepCodigo", StringUtil.LTrimStr( (decimal)(AV72AuxRepCodigo), 10, 0));
               AV73EntOrigem = A1136EntOrigem;
               AV74EntEmailObjectKey = A2059EntEmailObjectKey;
               // A repository code of 0 or null means there is no stored file to download.
               // Otherwise the flag stays false unless cursor H00625 finds the code for this
               // company.
               if ( (0==A193RepCodigo) || H00624_n193RepCodigo[0] )
               {
                  AV70isTemNoRepositorio = false;
               }
               else
               {
                  AV70isTemNoRepositorio = false;
                  /* Using cursor H00625 */
                  pr_default.execute(3, new Object[] {AV72AuxRepCodigo, A156EmpRuc});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A933RepEmpRuc = H00625_A933RepEmpRuc[0];
                     n933RepEmpRuc = H00625_n933RepEmpRuc[0];
                     A193RepCodigo = H00625_A193RepCodigo[0];
                     n193RepCodigo = H00625_n193RepCodigo[0];
                     // The first matching repository row is enough to set the flag, so the loop
                     // breaks at once.
                     AV70isTemNoRepositorio = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Shared button template: %1 is the href, %2 is added after "ico-" in the class, and
            // %3 is the label. For example, "javascript:void(0);", "download inactive" and
            // "Descargar CFE EE Recibido indisponible" give an anchor with class "ico ico-download
            // inactive icon-link-sm bcontexto" and that label in the span.
            AV37BtnModeloHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\"><span>%3</span></a>";
            AV15HTML = AV15HTML + "<div class=\"actions-status\"><div class=\"title\">Acciones</div><div class=\"actions\">";
            if ( AV70isTemNoRepositorio )
            {
               // Encrypted link: the page name and the URL-encoded repository code are joined, a
               // 6-character checksum of that text is appended, the result is encrypted with the
               // site key, and it is placed after "?" on the formatted page link. The same scheme
               // is used for the PDF and mail links below.
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "renvivel062.aspx"+UrlEncode(StringUtil.LTrimStr(AV72AuxRepCodigo,10,0));
               AV46LinkDownloadEE = formatLink("renvivel062.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, AV46LinkDownloadEE, "download", "Descargar CFE EE Recibido", "", "", "", "", "", "");
            }
            else
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "download inactive", "Descargar CFE EE Recibido indisponible", "", "", "", "", "", "");
            }
            // This key object identifies the entry; its JSON form is the parameter of the print
            // link built below. Company code and table "ent1" are pushed to the client before the
            // five key fields are set.
            AV61SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV61SDTChavesTabela.gxTpr_Empcodigo = AV48EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTChavesTabela", AV61SDTChavesTabela);
            AV61SDTChavesTabela.gxTpr_Tabela = "ent1";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTChavesTabela", AV61SDTChavesTabela);
            AV61SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV24EmpRuc;
            AV61SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV28EntRucEmi;
            AV61SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV31EntTipo;
            AV61SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV30EntSerie;
            AV61SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV29EntNumero;
            // An acknowledgment status of "NR" makes print and mail resend inactive; in every
            // other case both links are active.
            if ( StringUtil.StrCmp(AV40ENTStatusAcuseDGI, "NR") == 0 )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "envelope inactive", "Reenviar e-mail indisponible", "", "", "", "", "", "");
            }
            else
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GxUserType)AV61SDTChavesTabela).ToJSonString(false, true)));
               AV18LinkPDF = formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               // This text closes the href value and adds a target attribute, so once placed into
               // the template the PDF opens in a new window.
               AV18LinkPDF += "\" target=\"_blank";
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, AV18LinkPDF, "print", "Imprimir Documento", "", "", "", "", "", "");
               // Response status 3 picks the receipt-acknowledgment email event; any other status
               // picks the acceptance email event. Both are script functions defined at the end of
               // this block.
               if ( AV41ENTStatusRespuesta == 3 )
               {
                  AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:email_acuse(this);", "envelope", "Re-enviar e-mail de Acuse de Recibo", "", "", "", "", "", "");
               }
               else
               {
                  AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:email_aceptacion(this);", "envelope", "Re-enviar e-mail de Aceptación", "", "", "", "", "", "");
               }
               // Refresh is active only when the module flag is on, the entry state is 1, the
               // acknowledgment status is not "BS" and status 2 is not set. When the module flag
               // is on but the other conditions fail, an inactive refresh link is shown instead,
               // and with the flag off no refresh link is added.
               if ( AV63isModVOCAtivo && ( AV53EntEstado == 1 ) && ( StringUtil.StrCmp(AV40ENTStatusAcuseDGI, "BS") != 0 ) )
               {
                  if ( AV68StatusDGI == 2 )
                  {
                     AV15HTML = AV15HTML + "<a class=\"ico ico-refresh inactive icon-link-sm bcontexto\" ><span>¡DGI en mantenimiento! Intente más tarde.</span></a>";
                  }
                  else
                  {
                     AV64LinkAtualizar = "javascript:f5()";
                     AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, AV64LinkAtualizar, "refresh", "Actualizar estado", "", "", "", "", "", "");
                  }
               }
               else
               {
                  if ( AV63isModVOCAtivo )
                  {
                     AV64LinkAtualizar = "javascript:f5()";
                     AV15HTML = AV15HTML + "<a class=\"ico ico-refresh inactive icon-link-sm bcontexto\" ><span>ct_Atualizar Status</span></a>";
                  }
               }
            }
            // The received-mail download link is added only when an email object key exists and
            // the user type is exactly "A".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74EntEmailObjectKey)) && ( StringUtil.StrCmp(AV75UsrTipo, "A") == 0 ) )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "renvivel069.aspx"+UrlEncode(StringUtil.RTrim(AV74EntEmailObjectKey));
               AV76LinkDownloadEml = formatLink("renvivel069.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, AV76LinkDownloadEml, "cloud-download", "Descargar correo recebido por DorraViaMail", "", "", "", "", "", "");
            }
            // The URL is cleared and pushed to the client first. It stays empty unless cursor
            // H00626 finds a row, which only happens when AV105isNuvem is true.
            AV83RecWsvURL = "";
            AssignAttri("", false, "AV83RecWsvURL", AV83RecWsvURL);
            GXt_boolean6 = AV105isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean6) ;
            AV105isNuvem = GXt_boolean6;
            if ( AV105isNuvem )
            {
               // isAtiva is reset to false and its hash is refreshed before the lookup. Then both
               // are sent again with the value the lookup returned as its second out argument.
               AV112isAtiva = false;
               AssignAttri("", false, "AV112isAtiva", AV112isAtiva);
               GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV112isAtiva, context));
               GXt_char1 = "";
               GXt_char8 = "";
               new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 3L,  AV24EmpRuc, out  GXt_char1, out  AV112isAtiva, out  GXt_char8, out  AV111Exception) ;
               AssignAttri("", false, "AV112isAtiva", AV112isAtiva);
               GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV112isAtiva, context));
               // The receptor flag defaults to true and is cleared below only when no row exists
               // for the issuer RUC; AV118GXLvl247 records whether the first-row loop ran.
               AV107isReceptorEmissorEletronico = true;
               AssignAttri("", false, "AV107isReceptorEmissorEletronico", AV107isReceptorEmissorEletronico);
               GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV107isReceptorEmissorEletronico, context));
               AV118GXLvl247 = 0;
               /* Using cursor H00626 */
               pr_default.execute(4, new Object[] {AV28EntRucEmi});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A258RecRUC = H00626_A258RecRUC[0];
                  A2316RecWsvURL = H00626_A2316RecWsvURL[0];
                  n2316RecWsvURL = H00626_n2316RecWsvURL[0];
                  AV118GXLvl247 = 1;
                  AV83RecWsvURL = A2316RecWsvURL;
                  AssignAttri("", false, "AV83RecWsvURL", AV83RecWsvURL);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               if ( AV118GXLvl247 == 0 )
               {
                  AV107isReceptorEmissorEletronico = false;
                  AssignAttri("", false, "AV107isReceptorEmissorEletronico", AV107isReceptorEmissorEletronico);
                  GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV107isReceptorEmissorEletronico, context));
               }
            }
            // The first matching branch decides the single interchange button. The reasons are
            // checked in this order: interchange inactive, receptor not an electronic issuer,
            // receptor without URL, then pint008 returning false. Each has a receipt variant for
            // status 3 and a vouchers variant for any other status. Only the first six branches
            // depend on AV105isNuvem.
            if ( ! AV112isAtiva && ( AV41ENTStatusRespuesta == 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Recibo vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
            }
            else if ( ! AV112isAtiva && ( AV41ENTStatusRespuesta != 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Comprobantes vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
            }
            else if ( ! AV107isReceptorEmissorEletronico && ( AV41ENTStatusRespuesta == 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Recibo vía Intercambio no disponible – Receptor no es Emisor Electrónico", "", "", "", "", "", "");
            }
            else if ( ! AV107isReceptorEmissorEletronico && ( AV41ENTStatusRespuesta != 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Comprobantes vía Intercambio no disponible – Receptor no es Emisor Electrónico", "", "", "", "", "", "");
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV83RecWsvURL)) && ( AV41ENTStatusRespuesta == 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Recibo vía Intercambio no disponible – Receptor sin URL para Intercambio", "", "", "", "", "", "");
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV83RecWsvURL)) && ( AV41ENTStatusRespuesta != 3 ) && AV105isNuvem )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Comprobantes vía Intercambio no disponible – Receptor sin URL para Intercambio", "", "", "", "", "", "");
            }
            else if ( ! new GeneXus.Programs.pint008(context).executeUdp(  AV24EmpRuc,  AV28EntRucEmi) && ( AV41ENTStatusRespuesta == 3 ) )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Recibo vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
            }
            else if ( ! new GeneXus.Programs.pint008(context).executeUdp(  AV24EmpRuc,  AV28EntRucEmi) && ( AV41ENTStatusRespuesta != 3 ) )
            {
               AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:void(0);", "file-xml inactive", "Reenviar Acuse de Comprobantes vía Intercambio no disponible – Intercambio inactivo", "", "", "", "", "", "");
            }
            else
            {
               // Reached only when no reason above applies: an active link calls the script
               // function matching the response status.
               if ( AV41ENTStatusRespuesta == 3 )
               {
                  AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:REENVIAR_ACUSE_RECIBO();", "file-xml", "Reenviar Acuse de Recibo vía Intercambio", "", "", "", "", "", "");
               }
               else
               {
                  AV15HTML = AV15HTML + StringUtil.Format( AV37BtnModeloHTML, "javascript:REENVIAR_ACUSE_COMPROBANTE();", "file-xml", "Reenviar Acuse de Comprobantes vía Intercambio", "", "", "", "", "", "");
               }
            }
            // Closes the actions container; the status section that follows is built inside the
            // same outer block.
            AV15HTML = AV15HTML + "</div>";
            AV62HTMLIconCheck = "<i class=\"ico ico-check icon-success icon-statuscfe\"></i>";
            AV15HTML = AV15HTML + "<div class=\"title\">Estado</div>";
            AV15HTML = AV15HTML + "<div class=\"status_detalhes_2\">";
            // The first badge shows the acknowledgment status: "AS" is shown as ok and "BS" as
            // rejected, both with the domain description. Any other code, "NR" included, is shown
            // as not answered.
            if ( StringUtil.StrCmp(AV40ENTStatusAcuseDGI, "AS") == 0 )
            {
               AV15HTML = AV15HTML + "<div class=\"status_ok_1\"><span class=\"texto_status\">" + gxdomainstatusacusedgi.getDescription(context,(String)AV40ENTStatusAcuseDGI) + "</span></div>";
            }
            else if ( StringUtil.StrCmp(AV40ENTStatusAcuseDGI, "BS") == 0 )
            {
               AV15HTML = AV15HTML + "<div class=\"status_rejeitado first\"><span class=\"texto_status\">" + gxdomainstatusacusedgi.getDescription(context,(String)AV40ENTStatusAcuseDGI) + "</span></div>";
            }
            else
            {
               AV15HTML = AV15HTML + "<div class=\"status_inativo first\"><span class=\"texto_status\">No respondido</span></div>";
            }
            // Entry state 6 takes priority over the response status and is shown as a rejected
            // CFE. Otherwise response status 1 gets the ok badge with the check icon, 2 gets the
            // rejected badge, and any other value gets the inactive badge.
            if ( AV53EntEstado == 6 )
            {
               AV15HTML = AV15HTML + "<div class=\"status_rejeitado\"><span class=\"texto_status\">CFE " + gxdomainstatuscferecebido.getDescription(context,AV53EntEstado) + "</span></div>";
            }
            else if ( AV41ENTStatusRespuesta == 1 )
            {
               AV15HTML = AV15HTML + "<div class=\"status_ok_2\"><span class=\"texto_status\">" + gxdomainstatusrespuesta.getDescription(context,(short)AV41ENTStatusRespuesta) + "</span>" + AV62HTMLIconCheck + "</div>";
            }
            else if ( AV41ENTStatusRespuesta == 2 )
            {
               AV15HTML = AV15HTML + "<div class=\"status_rejeitado\"><span class=\"texto_status\">" + gxdomainstatusrespuesta.getDescription(context,(short)AV41ENTStatusRespuesta) + "</span></div>";
            }
            else
            {
               AV15HTML = AV15HTML + "<div class=\"status_inativo_2\"><span class=\"texto_status\">" + gxdomainstatusrespuesta.getDescription(context,(short)AV41ENTStatusRespuesta) + "</span></div>";
            }
            AV15HTML = AV15HTML + "</div>";
            AV15HTML = AV15HTML + "</div>";
            // The finished HTML is placed in the label in a single assignment.
            lblTxtacoesstatushtml_Caption = AV15HTML;
            AssignProp("", false, lblTxtacoesstatushtml_Internalname, "Caption", lblTxtacoesstatushtml_Caption, true);
            // Defines the four script functions used by the links above. Each one fires the server
            // event of the same name through gx.evt.execEvt, so renaming an event or function
            // breaks its button.
            lblTxbhtmlaux_Caption = "<script> function email_aceptacion(o) { javascript:gx.evt.execEvt('',false,'E\\'EMAIL_ACEPTACION\\'.',o); } function email_acuse(o) { javascript:gx.evt.execEvt('',false,'E\\'EMAIL_ACUSE\\'.',o); } function REENVIAR_ACUSE_RECIBO() { gx.evt.execEvt('',false,'E\\'REENVIAR_ACUSE_RECIBO\\'.',this); } function REENVIAR_ACUSE_COMPROBANTE() { gx.evt.execEvt('',false,'E\\'REENVIAR_ACUSE_COMPROBANTE\\'.',this); }</script>";
            AssignProp("", false, lblTxbhtmlaux_Internalname, "Caption", lblTxbhtmlaux_Caption, true);
         }
         // An error stored in the session under "ErroDownloadAWS" is appended at level 2 and then
         // removed, so it is shown only once. This runs whether or not the user is logged in.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WebSession.Get("ErroDownloadAWS"))) )
         {
            GXt_char8 = "";
            new pnuc037(context ).execute( AV21WebSession.Get("ErroDownloadAWS"), 2, "", out  GXt_char8) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char8;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV21WebSession.Remove("ErroDownloadAWS");
         }
      }

      /// <summary>
      /// Enter event: runs S122, and only when it leaves AV43ErrorDsc blank runs S132 and stores
      /// the success text. A non-blank error is shown on the page at level 3 and also stored under
      /// "Msg_Retorno_Erro".
      /// </summary>
      protected void E13622( )
      {
         /* Enter Routine */
         returnInSub = false;
         /* Execute user subroutine: 'ENVIAR_ACUSE_RECIBO' */
         S122 ();
         // If either subroutine sets returnInSub, the event ends at once, with no session message
         // and no push of the interchange queue object.
         if (returnInSub) return;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43ErrorDsc)) )
         {
            /* Execute user subroutine: 'BAIXAR_ACUSE_RECIBO' */
            S132 ();
            if (returnInSub) return;
            AV21WebSession.Set("Msg_Retorno_Sucesso", "¡El Acuse de Recibo fue enviado vía intercambio!");
         }
         else
         {
            GXt_char8 = "";
            new pnuc037(context ).execute( AV43ErrorDsc, 3, "", out  GXt_char8) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char8;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV21WebSession.Set("Msg_Retorno_Erro", AV43ErrorDsc);
         }
         // The queue object is sent to the client after both outcomes, so it reflects whatever
         // S122 and S132 left in it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV82SDTFilaIntercambio", AV82SDTFilaIntercambio);
      }

      /// <summary>
      /// Sends the vouchers acknowledgment: reads the entry's acknowledgment repository code, then
      /// processes every repository row that matches it.
      /// </summary>
      protected void E14622( )
      {
         /* 'Enviar_Acuse_Aceptacao' Routine */
         returnInSub = false;
         /* Using cursor H00627 */
         pr_default.execute(5, new Object[] {AV24EmpRuc, AV28EntRucEmi, AV31EntTipo, AV30EntSerie, AV29EntNumero});
         // Only the first row is read; it supplies AV109EntAckCFERepCodigo, the first parameter of
         // the next cursor.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A286EntNumero = H00627_A286EntNumero[0];
            A285EntSerie = H00627_A285EntSerie[0];
            A284EntTipo = H00627_A284EntTipo[0];
            A282EntRutEmi = H00627_A282EntRutEmi[0];
            A156EmpRuc = H00627_A156EmpRuc[0];
            A1369EntAckCFERepCodigo = H00627_A1369EntAckCFERepCodigo[0];
            n1369EntAckCFERepCodigo = H00627_n1369EntAckCFERepCodigo[0];
            A835EntIdRespuesta = H00627_A835EntIdRespuesta[0];
            n835EntIdRespuesta = H00627_n835EntIdRespuesta[0];
            AV109EntAckCFERepCodigo = A1369EntAckCFERepCodigo;
            AssignAttri("", false, "AV109EntAckCFERepCodigo", StringUtil.LTrimStr( (decimal)(AV109EntAckCFERepCodigo), 10, 0));
            AV101EntIdRespuesta = A835EntIdRespuesta;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         // AV120GXLvl385 stays 0 when the next cursor returns no rows, which triggers the fallback
         // to S149 after the loop.
         AV120GXLvl385 = 0;
         // The dynamic parameters are set before cursor 6 runs, pairing attributes with the AV
         // values given to it. The entry number is passed twice in the execute call.
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              AV109EntAckCFERepCodigo ,
                                              A193RepCodigo ,
                                              A933RepEmpRuc ,
                                              AV24EmpRuc ,
                                              A201RepTipCFE ,
                                              AV31EntTipo ,
                                              A200RepCFESerie ,
                                              AV30EntSerie ,
                                              A198RepCFENumIni ,
                                              AV29EntNumero ,
                                              A199RepCFENumFim ,
                                              A194RepTipo } ,
                                              new int[]{
                                              4, 4, 10, 10, 2, 10, 2, 10, 3, 10, 3, 3, 10, 2
                                              }
         });
         /* Using cursor H00628 */
         pr_default.execute(6, new Object[] {AV109EntAckCFERepCodigo, AV24EmpRuc, AV31EntTipo, AV30EntSerie, AV29EntNumero, AV29EntNumero});
         // Unlike the first-row loops above, this loop calls readNext, so every matching
         // repository row is processed.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A199RepCFENumFim = H00628_A199RepCFENumFim[0];
            n199RepCFENumFim = H00628_n199RepCFENumFim[0];
            A198RepCFENumIni = H00628_A198RepCFENumIni[0];
            n198RepCFENumIni = H00628_n198RepCFENumIni[0];
            A200RepCFESerie = H00628_A200RepCFESerie[0];
            n200RepCFESerie = H00628_n200RepCFESerie[0];
            A201RepTipCFE = H00628_A201RepTipCFE[0];
            n201RepTipCFE = H00628_n201RepTipCFE[0];
            A933RepEmpRuc = H00628_A933RepEmpRuc[0];
            n933RepEmpRuc = H00628_n933RepEmpRuc[0];
            A194RepTipo = H00628_A194RepTipo[0];
            A193RepCodigo = H00628_A193RepCodigo[0];
            n193RepCodigo = H00628_n193RepCodigo[0];
            AV120GXLvl385 = 1;
            // The Empty_ variables and the found flag are reset for each row, so one row's result
            // never carries over to the next.
            AV103ArquivoRetorno = 0;
            AV95Empty_TpComprovante = 0;
            AV96Empty_CFESerie = "";
            AV97Empty_CFENumero = 0;
            AV98Empty_RepTipo = 0;
            AV99Empty_RepArquivo = "";
            AV93isAchouArquivo = false;
            // pstor013 is given the repository code with zero or empty values for the other keys
            // and mode 3; it returns a found flag, a file name and the XML content.
            new GeneXus.Programs.pstor013(context ).execute(  A193RepCodigo,  0L,  AV95Empty_TpComprovante,  AV96Empty_CFESerie,  AV97Empty_CFENumero,  AV98Empty_RepTipo,  3, out  AV93isAchouArquivo, out  AV99Empty_RepArquivo, out  AV110Filename, out  AV104ArquivoXMLConteudo) ;
            AssignAttri("", false, "AV104ArquivoXMLConteudo", AV104ArquivoXMLConteudo);
            // When no file was found, S149 is run for this row. If it sets returnInSub, cursor 6
            // is closed before returning and no success message is stored.
            if ( ! AV93isAchouArquivo )
            {
               /* Execute user subroutine: 'BUSCAR_ARQUIVO_S3' */
               S149 ();
               if (returnInSub) {
                  returnInSub = true;
                  pr_default.close(6);
                  if (true) return;
               }
            }
            else
            {
               // A file that was found is passed to pint007 together with the entry's type, series
               // and number.
               new GeneXus.Programs.pint007(context ).execute(  AV24EmpRuc,  AV31EntTipo,  AV30EntSerie,  AV29EntNumero,  AV110Filename,  AV104ArquivoXMLConteudo) ;
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // With no matching repository row at all, S149 is run once for the whole entry.
         if ( AV120GXLvl385 == 0 )
         {
            /* Execute user subroutine: 'BUSCAR_ARQUIVO_S3' */
            S149 ();
            if (returnInSub) return;
         }
         // The success message is stored whenever the event gets this far, including when files
         // came only from S149.
         AV21WebSession.Set("Msg_Retorno_Sucesso", "¡El Acuse de Comprobantes fue enviado vía intercambio!");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81SDTENTAceptacion", AV81SDTENTAceptacion);
      }

	}
}
