/*
 * Sends each queued e-mail in an SdtSDTFila_Email batch and writes a result code and text back
 * onto every send item. Inside a try block, when OAuth is requested, ExecutePrivate loads the
 * account's token row and refreshes it through S111. It then loops over the send items, validating
 * each recipient string and address. Each valid item goes out either through the SdtMicrosoftMail
 * path (OAuth accounts whose OfficeOldAPI flag is "N") or through SdtGxSMTPMail, which is also
 * used when the first path does not send. Failures route through S141 (log), S131 (notification)
 * or both, and the returnInSub flag lets a subroutine stop the whole run. The pnuc540__default
 * helper supplies the two SQL cursors, and its getResults fills the buffer arrays that initialize
 * binds into pr_default.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Holds every working value as an instance field, so the subroutines S111 to S141 talk to
   /// ExecutePrivate only through shared fields such as AV38ErrorDsc, AV49ErrorCode, AV56TipoLog
   /// and returnInSub.
   /// </summary>
   public class pnuc540 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and sets IsMain to true, so cleanup also closes the database
      /// connections that this instance opened.
      /// </summary>
      public pnuc540( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc540( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The inputs are copied into fields before initialize runs, and initialize must run before
      /// ExecutePrivate because it creates the cursor buffers and pr_default. The batch object is
      /// handed back by ref, so result codes written onto its items reach the caller.
      /// </summary>
      public void execute( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                           long aP1_EmpCodigo ,
                           string aP2_EmpRuc ,
                           bool aP3_isOAuth ,
                           long aP4_AuthContaSeq ,
                           bool aP5_isGeraNotificacao ,
                           long aP6_TarConfQtdIntentos ,
                           bool aP7_isValIntentos ,
                           bool aP8_isConteudoHTML ,
                           out bool aP9_isError )
      {
         this.AV27SDTFila_Email = aP0_SDTFila_Email;
         this.AV54EmpCodigo = aP1_EmpCodigo;
         this.AV53EmpRuc = aP2_EmpRuc;
         this.AV28isOAuth = aP3_isOAuth;
         this.AV32AuthContaSeq = aP4_AuthContaSeq;
         this.AV42isGeraNotificacao = aP5_isGeraNotificacao;
         this.AV43TarConfQtdIntentos = aP6_TarConfQtdIntentos;
         this.AV44isValIntentos = aP7_isValIntentos;
         this.AV16isConteudoHTML = aP8_isConteudoHTML;
         this.AV24isError = false ;
         initialize();
         ExecutePrivate();
         aP0_SDTFila_Email=this.AV27SDTFila_Email;
         aP9_isError=this.AV24isError;
      }

      /// <summary>
      /// Same as execute, except that the error flag is returned as the method result instead of
      /// through an out parameter.
      /// </summary>
      public bool executeUdp( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                              long aP1_EmpCodigo ,
                              string aP2_EmpRuc ,
                              bool aP3_isOAuth ,
                              long aP4_AuthContaSeq ,
                              bool aP5_isGeraNotificacao ,
                              long aP6_TarConfQtdIntentos ,
                              bool aP7_isValIntentos ,
                              bool aP8_isConteudoHTML )
      {
         execute(ref aP0_SDTFila_Email, aP1_EmpCodigo, aP2_EmpRuc, aP3_isOAuth, aP4_AuthContaSeq, aP5_isGeraNotificacao, aP6_TarConfQtdIntentos, aP7_isValIntentos, aP8_isConteudoHTML, out aP9_isError);
         return AV24isError ;
      }

      /// <summary>
      /// Loads the same fields as execute, but runs the work through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly, then copies the batch and error flag back.
      /// </summary>
      public void executeSubmit( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                                 long aP1_EmpCodigo ,
                                 string aP2_EmpRuc ,
                                 bool aP3_isOAuth ,
                                 long aP4_AuthContaSeq ,
                                 bool aP5_isGeraNotificacao ,
                                 long aP6_TarConfQtdIntentos ,
                                 bool aP7_isValIntentos ,
                                 bool aP8_isConteudoHTML ,
                                 out bool aP9_isError )
      {
         this.AV27SDTFila_Email = aP0_SDTFila_Email;
         this.AV54EmpCodigo = aP1_EmpCodigo;
         this.AV53EmpRuc = aP2_EmpRuc;
         this.AV28isOAuth = aP3_isOAuth;
         this.AV32AuthContaSeq = aP4_AuthContaSeq;
         this.AV42isGeraNotificacao = aP5_isGeraNotificacao;
         this.AV43TarConfQtdIntentos = aP6_TarConfQtdIntentos;
         this.AV44isValIntentos = aP7_isValIntentos;
         this.AV16isConteudoHTML = aP8_isConteudoHTML;
         this.AV24isError = false ;
         SubmitImpl();
         aP0_SDTFila_Email=this.AV27SDTFila_Email;
         aP9_isError=this.AV24isError;
      }

      /// <summary>
      /// The SSL choice is made once per batch, and all OAuth setup happens before the per-item
      /// loop. Any exception thrown inside the try block ends the whole batch at the catch, and no
      /// further items are processed.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV24isError = false;
         // Only the exact string "S" turns SSL on. Any other value, including an empty one, leaves
         // SSL off.
         if ( StringUtil.StrCmp(AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl, "S") == 0 )
         {
            AV21isSSL = true;
         }
         else
         {
            AV21isSSL = false;
         }
         /* Try */
         try
         {
            // These are reset because the SMTP path later tests AV31OAuthToken: an empty token
            // means password authentication.
            AV31OAuthToken = "";
            AV61AuthContaOfficeOldAPI = "";
            AV65IsEmailEnviado = false;
            if ( AV28isOAuth )
            {
               /* Using cursor P017E2 */
               pr_default.execute(0, new Object[] {AV32AuthContaSeq});
               // Status 101 marks the end of data. The loop copies only the first matching
               // AuthConta row and then breaks, so a missing row leaves the token fields empty and
               // the expiry at DateTime.MinValue.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1968AuthContaSeq = P017E2_A1968AuthContaSeq[0];
                  A1965AuthContaToken = P017E2_A1965AuthContaToken[0];
                  A1966AuthContaExpiration = P017E2_A1966AuthContaExpiration[0];
                  A1967AuthContaRefreshToken = P017E2_A1967AuthContaRefreshToken[0];
                  A2263AuthContaTpProvedorOAuth = P017E2_A2263AuthContaTpProvedorOAuth[0];
                  n2263AuthContaTpProvedorOAuth = P017E2_n2263AuthContaTpProvedorOAuth[0];
                  A2360AuthContaOfficeOldAPI = P017E2_A2360AuthContaOfficeOldAPI[0];
                  n2360AuthContaOfficeOldAPI = P017E2_n2360AuthContaOfficeOldAPI[0];
                  AV31OAuthToken = A1965AuthContaToken;
                  AV30EmailExpireToken = A1966AuthContaExpiration;
                  AV33OAuthRefreshToken = A1967AuthContaRefreshToken;
                  AV60AuthContaTpProvedorOAuth = A2263AuthContaTpProvedorOAuth;
                  AV61AuthContaOfficeOldAPI = A2360AuthContaOfficeOldAPI;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // The cursor is closed before S111 runs, because S121 (called from S111) opens the
               // second cursor on the same provider.
               pr_default.close(0);
               // Refreshes the token if needed and builds AV63SDTOAuthToken. A failed refresh sets
               // returnInSub, and the whole batch ends before any item is sent.
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  return  ;
               }
            }
            // Walks the Sending collection by 1-based index, which is how the GeneXus collections
            // here are addressed.
            AV69GXV1 = 1;
            while ( AV69GXV1 <= AV27SDTFila_Email.gxTpr_Sending.Count )
            {
               AV36EmailEnviar = ((SdtSDTFila_Email_SendItem)AV27SDTFila_Email.gxTpr_Sending.Item(AV69GXV1));
               AV13Exception = "";
               // The notification switch is recomputed per item, so one item's retry state never
               // carries over to the next.
               AV45isGeraNotificacaoAux = AV42isGeraNotificacao;
               // Suppresses the notification on early attempts when retry checking is on. Example:
               // with TarConfQtdIntentos 3, an item at 1 prior attempt gives 1 < 2, so no
               // notification. At 2 attempts, 2 < 2 is false, so a failure does notify.
               if ( AV36EmailEnviar.gxTpr_Cfe.gxTpr_Filenvintentos < AV43TarConfQtdIntentos - 1 && AV44isValIntentos )
               {
                  AV45isGeraNotificacaoAux = false;
               }
               AV48EmailRecebedor = AV36EmailEnviar.gxTpr_Emailrecebedor;
               // pnuc306 turns the raw recipient text into the recipient collection used by both
               // send paths and reports whether the input is invalid. An invalid result skips
               // sending and records error 628.
               new pnuc306(context ).execute(  AV48EmailRecebedor, out  AV11DestinatariosCollection, out  AV46isEmailInvalido, out  AV47auxRetEmail) ;
               if ( ! AV46isEmailInvalido )
               {
                  // pblk002 fills the validation structure for the address and pblk001 completes
                  // it by ref. An empty Errordsc afterwards is the only case that continues to
                  // sending.
                  new pblk002(context ).execute(  AV48EmailRecebedor, out  AV58SDTBlkEmailValidacao) ;
                  new pblk001(context ).execute( ref  AV58SDTBlkEmailValidacao) ;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV58SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                  {
                     if ( AV28isOAuth )
                     {
                        // The token check repeats for every item, so a long batch can renew a
                        // token that approaches expiry partway through.
                        S111( ) ;
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return  ;
                        }
                        // Only accounts whose OfficeOldAPI flag is exactly "N" use the
                        // SdtMicrosoftMail path. Other OAuth accounts fall through to SMTP, with
                        // the token as the password.
                        if ( StringUtil.StrCmp(AV61AuthContaOfficeOldAPI, "N") == 0 )
                        {
                           AV62MicrosoftMail = new SdtMicrosoftMail(context);
                           AV66isOldAPI = (bool)(((StringUtil.StrCmp(AV61AuthContaOfficeOldAPI, "N")==0) ? 0 : 1)!=0);
                           // The body format string is "html" or "text" depending on the
                           // isConteudoHTML argument passed to execute.
                           AV62MicrosoftMail.newmessage(AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Assunto, AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Mensagem, AV16isConteudoHTML ? "html" : "text", AV66isOldAPI) ;
                           AV70GXV2 = 1;
                           while ( AV70GXV2 <= AV11DestinatariosCollection.Count )
                           {
                              AV23Destinatario = AV11DestinatariosCollection.GetString(AV70GXV2);
                              AV62MicrosoftMail.addtorecipient(AV23Destinatario) ;
                              AV70GXV2 = (int)(AV70GXV2+1);
                           }
                           AV71GXV3 = 1;
                           while ( AV71GXV3 <= AV36EmailEnviar.gxTpr_Anexos.Count )
                           {
                              AV40Anexo = ((SdtSDTFila_Email_SendItem_AnexosItem)AV36EmailEnviar.gxTpr_Anexos.Item(AV71GXV3));
                              // An item with an Arquivo path is attached from disk. The file
                              // object is only used to read the file name, while pnuc098 produces
                              // the base64 content from the path.
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Arquivo)) )
                              {
                                 AV41base64 = "";
                                 AV67File = new GxFile(context.GetPhysicalPath());
                                 AV67File.Source = AV40Anexo.gxTpr_Arquivo;
                                 GXt_char1 = "";
                                 new pnuc098(context ).execute(  AV40Anexo.gxTpr_Arquivo, ref  GXt_char1, ref  AV41base64) ;
                                 // An attachment is added only when both the file name and the
                                 // base64 content are non-blank, so an unreadable file is silently
                                 // left off instead of failing the send.
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67File.GetName())) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV41base64)) )
                                 {
                                    AV62MicrosoftMail.addattachment(AV67File.GetName(), AV41base64) ;
                                 }
                                 AV67File.Close();
                              }
                              else
                              {
                                 // Inline attachments need both content and a name. pnuc098 is
                                 // called with an empty path, converts the content to base64 and
                                 // writes its by-ref value back onto the attachment item.
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Conteudoarquivo)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Nomearquivo)) )
                                 {
                                    AV41base64 = "";
                                    GXt_char1 = AV40Anexo.gxTpr_Conteudoarquivo;
                                    new pnuc098(context ).execute(  "",  ref  GXt_char1,  ref  AV41base64) ;
                                    AV40Anexo.gxTpr_Conteudoarquivo = GXt_char1;
                                    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Nomearquivo)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV41base64)) )
                                    {
                                       AV62MicrosoftMail.addattachment(AV40Anexo.gxTpr_Nomearquivo, AV41base64) ;
                                    }
                                 }
                              }
                              AV71GXV3 = (int)(AV71GXV3+1);
                           }
                           // The send uses AV63SDTOAuthToken, which the latest S111 call built
                           // with the current access token and the API URL from S121.
                           new pnuc711(context ).gxep_sendemail(  AV63SDTOAuthToken,  AV62MicrosoftMail, out  AV65IsEmailEnviado, out  AV38ErrorDsc) ;
                           // A failure is only handled here when an error text came back. It is
                           // logged through S141 with TipoLog 1, and because AV65IsEmailEnviado
                           // stays false, the SMTP block below then also runs for the same item.
                           if ( ! AV65IsEmailEnviado && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38ErrorDsc)) )
                           {
                              AV56TipoLog = 1;
                              AV49ErrorCode = 805;
                              AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV49ErrorCode);
                              AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV38ErrorDsc;
                              S141( ) ;
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 return  ;
                              }
                           }
                           else
                           {
                              // Code 100 with this text marks a delivered item; the SMTP path
                              // writes the same pair.
                              AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 100;
                              AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = "¡E-mail enviado correctamente!";
                           }
                        }
                     }
                     // Runs for every non-OAuth batch, for OAuth accounts outside the "N" flag,
                     // and after an unsuccessful send on the mail-API path.
                     if ( ! AV65IsEmailEnviado )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente)) )
                        {
                           AV59EmailEmitente = StringUtil.Trim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente) + " <" + StringUtil.Trim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente) + ">";
                        }
                        else
                        {
                           AV59EmailEmitente = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente;
                        }
                        // The message object is a shared field, and formmessage starts it afresh
                        // for each item before recipients and attachments are added.
                        GxSMTPMessage.formmessage(AV59EmailEmitente, AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Assunto, AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Mensagem, AV16isConteudoHTML, "") ;
                        AV72GXV4 = 1;
                        while ( AV72GXV4 <= AV11DestinatariosCollection.Count )
                        {
                           AV23Destinatario = AV11DestinatariosCollection.GetString(AV72GXV4);
                           GxSMTPMessage.addto( StringUtil.Trim( AV23Destinatario)) ;
                           AV72GXV4 = (int)(AV72GXV4+1);
                        }
                        AV73GXV5 = 1;
                        while ( AV73GXV5 <= AV36EmailEnviar.gxTpr_Anexos.Count )
                        {
                           AV40Anexo = ((SdtSDTFila_Email_SendItem_AnexosItem)AV36EmailEnviar.gxTpr_Anexos.Item(AV73GXV5));
                           // File attachments are passed by path to the SMTP message. Only inline
                           // content goes through the base64 conversion.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Arquivo)) )
                           {
                              GxSMTPMessage.addattachment( AV40Anexo.gxTpr_Arquivo) ;
                           }
                           else
                           {
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Conteudoarquivo)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Nomearquivo)) )
                              {
                                 AV41base64 = "";
                                 GXt_char1 = AV40Anexo.gxTpr_Conteudoarquivo;
                                 new pnuc098(context ).execute(  "",  ref  GXt_char1,  ref  AV41base64) ;
                                 AV40Anexo.gxTpr_Conteudoarquivo = GXt_char1;
                                 GxSMTPMessage.addattachment1( AV40Anexo.gxTpr_Nomearquivo, AV41base64) ;
                              }
                           }
                           AV73GXV5 = (int)(AV73GXV5+1);
                        }
                        // prepare runs only after every recipient and attachment has been added.
                        GxSMTPMessage.prepare() ;
                        AV57GXSMTPMailNew.gxTpr_Username = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_User;
                        // A non-empty token selects OAuth with auth method 4, and the Google OAuth
                        // flag is set only when the stored provider type is 2. Otherwise the
                        // configured password is used with method 0, or method 5 when
                        // Empemailautenticaserver is "N".
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31OAuthToken)) )
                        {
                           AV57GXSMTPMailNew.gxTpr_Userpassword = AV31OAuthToken;
                           AV57GXSMTPMailNew.gxTpr_Useoauth2google = (bool)((AV60AuthContaTpProvedorOAuth==2 ? 1 : 0)!=0);
                           AV57GXSMTPMailNew.gxTpr_Authmethod = (short)(4);
                        }
                        else
                        {
                           AV57GXSMTPMailNew.gxTpr_Userpassword = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha;
                           AV57GXSMTPMailNew.gxTpr_Useoauth2google = false;
                           AV57GXSMTPMailNew.gxTpr_Authmethod = (short)(0);
                           if ( StringUtil.StrCmp(AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Empemailautenticaserver, "N") == 0 )
                           {
                              AV57GXSMTPMailNew.gxTpr_Authmethod = (short)(5);
                           }
                        }
                        AV57GXSMTPMailNew.gxTpr_Serverhost = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Host;
                        AV57GXSMTPMailNew.gxTpr_Serverport = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Port;
                        AV57GXSMTPMailNew.gxTpr_Usessl = AV21isSSL;
                        AV57GXSMTPMailNew.gxTpr_Timeout = (int)(AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout);
                        // ServicePointManager.SecurityProtocol is process-wide, so this assignment
                        // also affects every other outgoing TLS connection in the process.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        // send reports failure through the out text instead of throwing, so an
                        // empty AV13Exception is the success test.
                        AV57GXSMTPMailNew.send(GxSMTPMessage, out  AV13Exception) ;
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
                        {
                           AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 100;
                           AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = "¡E-mail enviado correctamente!";
                        }
                        else
                        {
                           // The stored description is the catalog text for code 805 from pcfe025,
                           // followed by the exception text in brackets, for example "text
                           // [timeout]". It goes on the item and triggers S131, but the item loop
                           // keeps going.
                           AV24isError = true;
                           AV49ErrorCode = 805;
                           GXt_char1 = AV38ErrorDsc;
                           new pcfe025(context ).execute(  AV49ErrorCode,  0,  out GXt_char1) ;
                           AV38ErrorDsc = GXt_char1;
                           AV38ErrorDsc = AV38ErrorDsc + " [" + AV13Exception + "]";
                           AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                           AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                           // S131 only raises a notification when both the caller's flag and this
                           // item's retry-adjusted flag are true.
                           S131( ) ;
                           if ( returnInSub )
                           {
                              this.cleanup();
                              return  ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A blacklist or validation failure uses code 628 and keeps the validator's
                     // own description instead of a catalog text.
                     AV49ErrorCode = 628;
                     AV38ErrorDsc = AV58SDTBlkEmailValidacao.gxTpr_Errordsc;
                     AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                     AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                     S131( ) ;
                     if ( returnInSub )
                     {
                        this.cleanup();
                        return  ;
                     }
                  }
               }
               else
               {
                  // An invalid recipient also uses code 628, but with the catalog text for 628
                  // followed by ": " and the trimmed recipient string.
                  AV49ErrorCode = 628;
                  GXt_char1 = AV38ErrorDsc;
                  new pcfe025(context ).execute(  AV49ErrorCode,  0,  out GXt_char1) ;
                  AV38ErrorDsc = GXt_char1 + ": " + StringUtil.Trim( AV48EmailRecebedor);
                  AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                  AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                  S131( ) ;
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return  ;
                  }
               }
               // The counter is advanced at the end of the loop body, so every branch above,
               // success or failure, moves on to the next item.
               AV69GXV1 = (int)(AV69GXV1+1);
            }
         }
         catch ( Exception e )
         {
            // Any exception ends the batch. The error is recorded at batch level in Retornos
            // rather than on an item, then logged with TipoLog 1 and notified. S131 uses whatever
            // notification flag the current item last computed.
            AV24isError = true;
            AV13Exception = e.ToString();
            AV56TipoLog = 1;
            AV49ErrorCode = 805;
            GXt_char1 = AV38ErrorDsc;
            new pcfe025(context ).execute(  AV49ErrorCode,  0,  out GXt_char1) ;
            AV38ErrorDsc = GXt_char1;
            AV38ErrorDsc = AV38ErrorDsc + " [" + AV13Exception + "]";
            AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV49ErrorCode);
            AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV38ErrorDsc;
            S141( ) ;
            if ( returnInSub )
            {
               this.cleanup();
               return  ;
            }
            S131( ) ;
            if ( returnInSub )
            {
               this.cleanup();
               return  ;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Renews the access token when it is missing or close to expiry, then builds the token
      /// structure used by the mail-API send. On a failed renewal it sets returnInSub, which makes
      /// callers run cleanup and return.
      /// </summary>
      protected void S111( )
      {
         /* 'INSEREACHEDAOATUALIZAR' Routine */
         returnInSub = false;
         AV29DTAgora = DateTimeUtil.Now( context);
         // TDiff gives expiry minus now in seconds. Example: an expiry of 10:00:00 checked at
         // 09:56:00 gives 240, which is 300 or less, so the token is renewed; an expired token
         // gives a negative value and is renewed too.
         AV34Diferenca = DateTimeUtil.TDiff( AV30EmailExpireToken, AV29DTAgora);
         if ( ( DateTime.MinValue == AV30EmailExpireToken ) || ( AV34Diferenca <= 300 ) )
         {
            // pnuc548 overwrites AV31OAuthToken and AV30EmailExpireToken in place, so later items
            // see the new token and expiry without reading the database again.
            new pnuc548(context ).execute(  AV32AuthContaSeq,  AV33OAuthRefreshToken,  AV53EmpRuc, out  AV31OAuthToken, out  AV30EmailExpireToken, out  AV35RetErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35RetErrorDsc)) )
            {
               AV24isError = true;
               AV49ErrorCode = 805;
               GXt_char1 = AV38ErrorDsc;
               new pcfe025(context ).execute(  AV49ErrorCode,  0,  out GXt_char1) ;
               AV38ErrorDsc = GXt_char1;
               AV38ErrorDsc = AV38ErrorDsc + " [" + AV35RetErrorDsc + "]";
               AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = (short)(AV49ErrorCode);
               AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV38ErrorDsc;
               // This is the only place in this file that sets returnInSub to true. The
               // batch-level Retornos already holds code 805 and the description at this point.
               returnInSub = true;
               if (true) return;
            }
         }
         // The token structure is rebuilt on every call, even when no renewal happened, so it
         // always carries the current token.
         AV63SDTOAuthToken = new SdtSDTOAuthToken(context);
         AV63SDTOAuthToken.gxTpr_Accesstoken = AV31OAuthToken;
         S121 ();
         if (returnInSub) return;
         AV63SDTOAuthToken.gxTpr_Apiurl = AV64ApiURL;
      }

      /// <summary>
      /// Finds the API URL for the mail-API path. It keeps the WsvDireccion of the first WebService
      /// row; if no row matches, AV64ApiURL keeps its earlier value.
      /// </summary>
      protected void S121( )
      {
         /* 'BUSCAURL' Routine */
         returnInSub = false;
         // The OfficeOldAPI flag is passed so that conditional_P017E3 can decide whether to add
         // its WHERE clause.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV61AuthContaOfficeOldAPI ,
                                              A214WsvCodigo } ,
                                              new int[]{
                                              4
                                              }
         });
         /* Using cursor P017E3 */
         pr_default.execute(1);
         // Only the first row, the lowest WsvCodigo because of the ORDER BY, is used; the loop
         // then breaks.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P017E3_A214WsvCodigo[0];
            A1000WsvDireccion = P017E3_A1000WsvDireccion[0];
            n1000WsvDireccion = P017E3_n1000WsvDireccion[0];
            AV64ApiURL = A1000WsvDireccion;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Raises one notification for the current error, using notification code 76 and action 7.
      /// </summary>
      protected void S131( )
      {
         /* 'GERANOTIFICACAO' Routine */
         returnInSub = false;
         // Both gates must be true: the batch-level argument and the per-item value that the retry
         // rule can switch off.
         if ( AV42isGeraNotificacao && AV45isGeraNotificacaoAux )
         {
            AV50NotCodigo = 76;
            GXt_char1 = AV51NotDescricao;
            new pnuc023(context ).execute(  AV50NotCodigo, out  GXt_char1) ;
            // The text is the trimmed catalog description for code 76, followed by the current
            // AV38ErrorDsc in brackets.
            AV51NotDescricao = StringUtil.Trim( GXt_char1) + " [" + StringUtil.Trim( AV38ErrorDsc) + "]";
            // The request object is reused across calls, so its list is cleared first so that
            // exactly one notification is sent each time.
            AV52SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV52SDTCreaNotificacion.gxTpr_Empruc = AV53EmpRuc;
            AV55SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV55SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
            AV55SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV50NotCodigo;
            AV55SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV51NotDescricao;
            AV55SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV53EmpRuc;
            AV55SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV54EmpCodigo;
            AV52SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV55SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV52SDTCreaNotificacion) ;
         }
      }

      /// <summary>
      /// Writes a log entry with the current code and description, the fixed category 13 and the
      /// program name "PNUC540".
      /// </summary>
      protected void S141( )
      {
         /* 'GERALOG' Routine */
         returnInSub = false;
         // Callers that did not set a log type get type 3.
         if ( 0 == AV56TipoLog )
         {
            AV56TipoLog = 3;
         }
         new plog005(context ).execute(  AV54EmpCodigo,  AV53EmpRuc,  13,  AV49ErrorCode,  AV38ErrorDsc,  AV75Pgmname,  AV56TipoLog) ;
         // The type is reset after each call so that a type set for one log entry does not carry
         // into the next.
         AV56TipoLog = 0;
      }

      /// <summary>
      /// Closes this procedure's cursors, closes connections only when this instance created its
      /// own context, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates every working object and the one-element cursor buffers. The program name is set
      /// last, and S141 passes it to the logger.
      /// </summary>
      public override void initialize( )
      {
         AV31OAuthToken = "";
         AV61AuthContaOfficeOldAPI = "";
         P017E2_A1968AuthContaSeq = new long[1] ;
         P017E2_A1965AuthContaToken = new string[] {""} ;
         P017E2_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
         P017E2_A1967AuthContaRefreshToken = new string[] {""} ;
         P017E2_A2263AuthContaTpProvedorOAuth = new short[1] ;
         P017E2_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
         P017E2_A2360AuthContaOfficeOldAPI = new string[] {""} ;
         P017E2_n2360AuthContaOfficeOldAPI = new bool[] {false} ;
         A1965AuthContaToken = "";
         A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
         A1967AuthContaRefreshToken = "";
         A2360AuthContaOfficeOldAPI = "";
         AV30EmailExpireToken = (DateTime)(DateTime.MinValue);
         AV33OAuthRefreshToken = "";
         AV36EmailEnviar = new SdtSDTFila_Email_SendItem(context);
         AV13Exception = "";
         AV48EmailRecebedor = "";
         AV11DestinatariosCollection = new GxSimpleCollection<string>();
         AV47auxRetEmail = "";
         AV58SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV62MicrosoftMail = new SdtMicrosoftMail(context);
         AV23Destinatario = "";
         AV40Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV41base64 = "";
         AV67File = new GxFile(context.GetPhysicalPath());
         AV63SDTOAuthToken = new SdtSDTOAuthToken(context);
         AV38ErrorDsc = "";
         AV59EmailEmitente = "";
         GxSMTPMessage = new SdtGxSMTPMessage(context);
         AV57GXSMTPMailNew = new SdtGxSMTPMail(context);
         AV29DTAgora = (DateTime)(DateTime.MinValue);
         AV35RetErrorDsc = "";
         AV64ApiURL = "";
         P017E3_A214WsvCodigo = new long[1] ;
         P017E3_A1000WsvDireccion = new string[] {""} ;
         P017E3_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         AV51NotDescricao = "";
         GXt_char1 = "";
         AV52SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV55SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV75Pgmname = "";
         // The buffer arrays are bound in the same order as the buf indexes in getResults, so
         // reordering either side would put column values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pnuc540__default(),
            new Object[][] {
                new Object[] {
               P017E2_A1968AuthContaSeq, P017E2_A1965AuthContaToken, P017E2_A1966AuthContaExpiration, P017E2_A1967AuthContaRefreshToken, P017E2_A2263AuthContaTpProvedorOAuth, P017E2_n2263AuthContaTpProvedorOAuth, P017E2_A2360AuthContaOfficeOldAPI, P017E2_n2360AuthContaOfficeOldAPI
               }
               , new Object[] {
               P017E3_A214WsvCodigo, P017E3_A1000WsvDireccion, P017E3_n1000WsvDireccion
               }
            }
         );
         /* GeneXus formulas. */
         AV75Pgmname = "PNUC540";
      }

      private short A2263AuthContaTpProvedorOAuth ;
      private short AV60AuthContaTpProvedorOAuth ;
      /// <summary>
      /// 0 means "not set", and S141 turns that into 3; the code sets it to 1 before S141 on its
      /// error paths.
      /// </summary>
      private short AV56TipoLog ;
      private short AV49ErrorCode ;
      private short AV50NotCodigo ;
      /// <summary>
      /// 1-based index counters for the item, recipient and attachment loops. Each one is reset to
      /// 1 before its loop starts.
      /// </summary>
      private int AV69GXV1 ;
      private int AV70GXV2 ;
      private int AV71GXV3 ;
      private int AV72GXV4 ;
      private int AV73GXV5 ;
      private long AV54EmpCodigo ;
      private long AV32AuthContaSeq ;
      private long AV43TarConfQtdIntentos ;
      private long A1968AuthContaSeq ;
      private long AV34Diferenca ;
      private long A214WsvCodigo ;
      private string AV53EmpRuc ;
      private string AV23Destinatario ;
      private string GXt_char1 ;
      private string AV75Pgmname ;
      private DateTime A1966AuthContaExpiration ;
      private DateTime AV30EmailExpireToken ;
      private DateTime AV29DTAgora ;
      private bool AV28isOAuth ;
      private bool AV42isGeraNotificacao ;
      private bool AV44isValIntentos ;
      private bool AV16isConteudoHTML ;
      private bool AV24isError ;
      private bool AV21isSSL ;
      private bool AV65IsEmailEnviado ;
      private bool n2263AuthContaTpProvedorOAuth ;
      private bool n2360AuthContaOfficeOldAPI ;
      /// <summary>
      /// A subroutine sets this to ask its caller to stop; every call site checks it and then runs
      /// cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The per-item notification switch: it starts from AV42isGeraNotificacao and is cleared by
      /// the retry rule.
      /// </summary>
      private bool AV45isGeraNotificacaoAux ;
      private bool AV46isEmailInvalido ;
      private bool AV66isOldAPI ;
      private bool n1000WsvDireccion ;
      private string AV41base64 ;
      private string AV31OAuthToken ;
      private string AV61AuthContaOfficeOldAPI ;
      private string A1965AuthContaToken ;
      private string A1967AuthContaRefreshToken ;
      private string A2360AuthContaOfficeOldAPI ;
      private string AV33OAuthRefreshToken ;
      private string AV13Exception ;
      private string AV48EmailRecebedor ;
      private string AV47auxRetEmail ;
      private string AV38ErrorDsc ;
      private string AV59EmailEmitente ;
      private string AV35RetErrorDsc ;
      private string AV64ApiURL ;
      private string A1000WsvDireccion ;
      private string AV51NotDescricao ;
      private GxFile AV67File ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTFila_Email AV27SDTFila_Email ;
      private SdtSDTFila_Email aP0_SDTFila_Email ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers that the provider fills from cursor P017E2; the n-prefixed flags record
      /// a NULL column.
      /// </summary>
      private long[] P017E2_A1968AuthContaSeq ;
      private string[] P017E2_A1965AuthContaToken ;
      private DateTime[] P017E2_A1966AuthContaExpiration ;
      private string[] P017E2_A1967AuthContaRefreshToken ;
      private short[] P017E2_A2263AuthContaTpProvedorOAuth ;
      private bool[] P017E2_n2263AuthContaTpProvedorOAuth ;
      private string[] P017E2_A2360AuthContaOfficeOldAPI ;
      private bool[] P017E2_n2360AuthContaOfficeOldAPI ;
      private SdtSDTFila_Email_SendItem AV36EmailEnviar ;
      private GxSimpleCollection<string> AV11DestinatariosCollection ;
      private SdtSDTBlkEmailValidacao AV58SDTBlkEmailValidacao ;
      private SdtMicrosoftMail AV62MicrosoftMail ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV40Anexo ;
      private SdtSDTOAuthToken AV63SDTOAuthToken ;
      private SdtGxSMTPMessage GxSMTPMessage ;
      private SdtGxSMTPMail AV57GXSMTPMailNew ;
      private long[] P017E3_A214WsvCodigo ;
      private string[] P017E3_A1000WsvDireccion ;
      private bool[] P017E3_n1000WsvDireccion ;
      private SdtSDTCreaNotificacion AV52SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV55SDTCreaNotificacion_Notificacion ;
      private bool aP9_isError ;
   }

   /// <summary>
   /// Supplies SQL and row mapping for the two cursors. Index 0 is the AuthConta lookup and index 1
   /// is the WebService lookup.
   /// </summary>
   public class pnuc540__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the WebService query at run time. It returns the SQL text and an empty parameter
      /// array, because no values are bound.
      /// </summary>
      protected Object[] conditional_P017E3( IGxContext context ,
                                             string AV61AuthContaOfficeOldAPI ,
                                             long A214WsvCodigo )
      {
         string scmdbuf;
         short[] GXv_int2 = new short[0];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [WebService] WITH (NOLOCK)";
         // With the flag "N", only the row tagged MChangeClidMail is eligible. With any other
         // value, the first WebService row by code is taken.
         if ( StringUtil.StrCmp(AV61AuthContaOfficeOldAPI, "N") == 0 )
         {
            scmdbuf += " WHERE ([WsvMailClidToken] = 'MChangeClidMail')";
         }
         scmdbuf += " ORDER BY [WsvCodigo]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Only cursor 1 has run-time SQL. Any other index goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P017E3(context, (string)dynConstraints[0] , (long)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The order of the array must match the cursor indexes used by pr_default.execute, getStatus
      /// and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and filled once, so every instance shares the same cursor definitions after the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check builds the definitions only once, on the first call.
       if ( def == null )
       {
          Object[] prmP017E2;
          prmP017E2 = new Object[] {
          new ParDef("@AV32AuthContaSeq",GXType.Int64,10,0)
          };
          Object[] prmP017E3;
          prmP017E3 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P017E2", "SELECT [AuthContaSeq], [AuthContaToken], [AuthContaExpiration], [AuthContaRefreshToken], [AuthContaTpProvedorOAuth], [AuthContaOfficeOldAPI] FROM [AuthConta] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV32AuthContaSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmP017E2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P017E3", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP017E3,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers passed to the provider. Each wasNull call follows
    /// the read of its own column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The token and refresh token are read with a 2048-character limit; the provider type
             // and OfficeOldAPI columns each carry a null flag.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2048);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, false);
                ((string[]) buf[3])[0] = rslt.getString(4, 2048);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             // Column 1 is the code and column 2 the address, with a null flag for the address.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
