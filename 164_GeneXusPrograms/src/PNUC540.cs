/*
 * Sends each e-mail item of a queue object over SMTP and writes a result code and text onto each
 * item it processes. Callers use execute, executeUdp or executeSubmit; initialize prepares the
 * fields and the data store provider, and executePrivate does the work. For OAuth accounts,
 * executePrivate reads the stored token through cursor P017E2 of pnuc540__default, and S111
 * refreshes the token when it is missing or close to expiry. Each recipient is checked by pnuc306,
 * pblk002 and pblk001 before the message is built and sent. Failures go through S121 for
 * notifications, and an unexpected exception also goes through S131 for logging.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in instance fields, which execute or executeSubmit set and executePrivate
   /// and the S1xx subroutines read, so one instance should not run two calls at the same time.
   /// </summary>
   public class pnuc540 : GXProcedure {
      /// <summary>
      /// Standalone entry point: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the connections.
      /// </summary>
      public pnuc540( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc540( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. It copies the arguments into fields, calls initialize and then
      /// executePrivate, and returns the same queue object, now carrying per-item results, together
      /// with the error flag.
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
         executePrivate();
         aP0_SDTFila_Email=this.AV27SDTFila_Email;
         aP9_isError=this.AV24isError;
      }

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
         // The out value lands in the aP9_isError field, and the method returns AV24isError, so a
         // caller gets the error flag as a return value.
         execute(ref aP0_SDTFila_Email, aP1_EmpCodigo, aP2_EmpRuc, aP3_isOAuth, aP4_AuthContaSeq, aP5_isGeraNotificacao, aP6_TarConfQtdIntentos, aP7_isValIntentos, aP8_isConteudoHTML, out aP9_isError);
         return AV24isError ;
      }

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
         pnuc540 objpnuc540;
         // The background run gets a separate instance, which the parameterless constructor builds
         // with its own context.
         objpnuc540 = new pnuc540();
         objpnuc540.AV27SDTFila_Email = aP0_SDTFila_Email;
         objpnuc540.AV54EmpCodigo = aP1_EmpCodigo;
         objpnuc540.AV53EmpRuc = aP2_EmpRuc;
         objpnuc540.AV28isOAuth = aP3_isOAuth;
         objpnuc540.AV32AuthContaSeq = aP4_AuthContaSeq;
         objpnuc540.AV42isGeraNotificacao = aP5_isGeraNotificacao;
         objpnuc540.AV43TarConfQtdIntentos = aP6_TarConfQtdIntentos;
         objpnuc540.AV44isValIntentos = aP7_isValIntentos;
         objpnuc540.AV16isConteudoHTML = aP8_isConteudoHTML;
         objpnuc540.AV24isError = false ;
         // This has to come before initialize, because initialize builds the data store provider
         // on the new instance's context.
         objpnuc540.context.SetSubmitInitialConfig(context);
         objpnuc540.initialize();
         // The call returns at once. The queued work runs executePrivateCatch with objpnuc540 as
         // its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc540);
         // These values come from this instance's own fields, not from objpnuc540, and they are
         // written before the queued run finishes.
         aP0_SDTFila_Email=this.AV27SDTFila_Email;
         aP9_isError=this.AV24isError;
      }

      /// <summary>
      /// Thread-pool wrapper: any exception from executePrivate is saved to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pnuc540 obj;
            obj = (pnuc540)(stateInfo);
            obj.executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV24isError = false ;
         // Only the exact string "S" turns SSL on. Any other value, including an empty one, leaves
         // it off.
         if ( StringUtil.StrCmp(AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl, "S") == 0 )
         {
            AV21isSSL = true ;
         }
         else
         {
            AV21isSSL = false ;
         }
         try
         {
            // An empty token later means password authentication. It also means no OAuth2 flag on
            // the SMTP object.
            AV31OAuthToken = "";
            if ( AV28isOAuth )
            {
               /* Using cursor P017E2 */
               pr_default.execute(0, new Object[] {AV32AuthContaSeq});
               // Status 101 ends the loop when no row matches. Together with TOP 1 and the break,
               // at most one row is read. With no row, the token stays empty and the expiration
               // stays at MinValue, which S111 treats as needing a refresh.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1968AuthContaSeq = P017E2_A1968AuthContaSeq[0];
                  A1965AuthContaToken = P017E2_A1965AuthContaToken[0];
                  A1966AuthContaExpiration = P017E2_A1966AuthContaExpiration[0];
                  A1967AuthContaRefreshToken = P017E2_A1967AuthContaRefreshToken[0];
                  AV31OAuthToken = A1965AuthContaToken;
                  AV30EmailExpireToken = A1966AuthContaExpiration;
                  AV33OAuthRefreshToken = A1967AuthContaRefreshToken;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(0);
               // Refreshes before any item is sent. If the refresh fails, the whole queue stops
               // here without sending anything.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // The collection is 1-based, so the counter runs from 1 to Count inclusive.
            AV63GXV1 = 1;
            while ( AV63GXV1 <= AV27SDTFila_Email.gxTpr_Sending.Count )
            {
               AV36EmailEnviar = ((SdtSDTFila_Email_SendItem)AV27SDTFila_Email.gxTpr_Sending.Item(AV63GXV1));
               AV13Exception = "";
               AV45isGeraNotificacaoAux = AV42isGeraNotificacao;
               // Notifications are held back while attempts remain. Example: TarConfQtdIntentos 3
               // with Filenvintentos 1 gives 1 < 2, so no notification. With Filenvintentos 2 the
               // test fails, and the caller's flag applies.
               if ( AV36EmailEnviar.gxTpr_Cfe.gxTpr_Filenvintentos < AV43TarConfQtdIntentos - 1 && AV44isValIntentos )
               {
                  AV45isGeraNotificacaoAux = false ;
               }
               AV48EmailRecebedor = AV36EmailEnviar.gxTpr_Emailrecebedor;
               // pnuc306 fills the recipient collection used below and returns an invalid flag;
               // AV47auxRetEmail is not read again in this method.
               new pnuc306(context ).execute(  AV48EmailRecebedor, out  AV11DestinatariosCollection, out  AV46isEmailInvalido, out  AV47auxRetEmail) ;
               if ( ! AV46isEmailInvalido )
               {
                  // pblk002 builds the validation object from the address, and pblk001 updates it
                  // by reference. An empty Errordsc afterwards means the address may be sent to.
                  new pblk002(context ).execute(  AV48EmailRecebedor, out  AV58SDTBlkEmailValidacao) ;
                  new pblk001(context ).execute( ref  AV58SDTBlkEmailValidacao) ;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV58SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                  {
                     if ( AV28isOAuth )
                     {
                        // Checked again for each item, so a token that nears expiry during a long
                        // queue is renewed before the next send.
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // With a sender name, the From value becomes "Name <address>", both parts
                     // trimmed. Without a name, only the bare sender address is used.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente)) )
                     {
                        AV59EmailEmitente = StringUtil.Trim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente)+" <"+StringUtil.Trim( AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente)+">";
                     }
                     else
                     {
                        AV59EmailEmitente = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente;
                     }
                     GxSMTPMessage.formmessage(AV59EmailEmitente, AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Assunto, AV36EmailEnviar.gxTpr_Informacoes.gxTpr_Mensagem, AV16isConteudoHTML, "");
                     AV64GXV2 = 1;
                     // Adds every address that pnuc306 returned, trimmed, as a To recipient.
                     while ( AV64GXV2 <= AV11DestinatariosCollection.Count )
                     {
                        AV23Destinatario = ((string)AV11DestinatariosCollection.Item(AV64GXV2));
                        GxSMTPMessage.addto( StringUtil.Trim( AV23Destinatario));
                        AV64GXV2 = (int)(AV64GXV2+1);
                     }
                     AV65GXV3 = 1;
                     while ( AV65GXV3 <= AV36EmailEnviar.gxTpr_Anexos.Count )
                     {
                        AV40Anexo = ((SdtSDTFila_Email_SendItem_AnexosItem)AV36EmailEnviar.gxTpr_Anexos.Item(AV65GXV3));
                        // A file path takes priority. Inline content is used only when the path is
                        // empty and both the content and the file name are present; otherwise the
                        // attachment is skipped.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Arquivo)) )
                        {
                           GxSMTPMessage.addattachment( AV40Anexo.gxTpr_Arquivo);
                        }
                        else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Conteudoarquivo)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40Anexo.gxTpr_Nomearquivo)) )
                        {
                           AV41base64 = "";
                           GXt_char1 = AV40Anexo.gxTpr_Conteudoarquivo;
                           // pnuc098 gets the content by reference and fills AV41base64. The
                           // possibly changed content is written back onto the attachment item.
                           new pnuc098(context ).execute(  "", ref  GXt_char1, ref  AV41base64) ;
                           AV40Anexo.gxTpr_Conteudoarquivo = GXt_char1;
                           GxSMTPMessage.addattachment1( AV40Anexo.gxTpr_Nomearquivo, AV41base64);
                        }
                        AV65GXV3 = (int)(AV65GXV3+1);
                     }
                     AV57GXSMTPMailNew.gxTpr_Username = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_User;
                     // A non-empty token replaces the configured password and switches on the
                     // OAuth2 flag. Otherwise the configured password is sent with the flag off.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31OAuthToken)) )
                     {
                        AV57GXSMTPMailNew.gxTpr_Userpassword = AV31OAuthToken;
                        AV57GXSMTPMailNew.gxTpr_Useoauth2google = true;
                     }
                     else
                     {
                        AV57GXSMTPMailNew.gxTpr_Userpassword = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha;
                        AV57GXSMTPMailNew.gxTpr_Useoauth2google = false;
                     }
                     AV57GXSMTPMailNew.gxTpr_Serverhost = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Host;
                     AV57GXSMTPMailNew.gxTpr_Serverport = AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Port;
                     AV57GXSMTPMailNew.gxTpr_Usessl = AV21isSSL;
                     // Timeout is narrowed to int.
                     AV57GXSMTPMailNew.gxTpr_Timeout = (int)(AV27SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout);
                     // send reports failure through the out string instead of throwing. An empty
                     // string counts as success.
                     AV57GXSMTPMailNew.send(GxSMTPMessage, out  AV13Exception);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
                     {
                        // Success is recorded on the item itself with code 100 and a fixed
                        // message.
                        AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 100;
                        AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = "¡E-mail enviado correctamente!";
                     }
                     else
                     {
                        // Send failure: this sets the overall error flag. The description is the
                        // pcfe025 text for code 805 with the SMTP message in brackets. The loop
                        // then goes on to the next item.
                        AV24isError = true ;
                        AV49ErrorCode = 805;
                        new pcfe025(context ).execute(  AV49ErrorCode,  0,  out  AV38ErrorDsc) ;
                        AV38ErrorDsc = AV38ErrorDsc+" ["+AV13Exception+"]";
                        AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                        AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                        S121();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     // Rejection by the pblk checks: code 628 with the checks' own description.
                     // AV24isError stays unchanged, so the overall flag does not show a rejected
                     // address.
                     AV49ErrorCode = 628;
                     AV38ErrorDsc = AV58SDTBlkEmailValidacao.gxTpr_Errordsc;
                     AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                     AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                     S121();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  // pnuc306 marked the address invalid: code 628, with the pcfe025 text followed
                  // by ": " and the trimmed address.
                  AV49ErrorCode = 628;
                  new pcfe025(context ).execute(  AV49ErrorCode,  0,  out  AV38ErrorDsc) ;
                  AV38ErrorDsc = AV38ErrorDsc+": "+StringUtil.Trim( AV48EmailRecebedor);
                  AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV49ErrorCode;
                  AV36EmailEnviar.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV38ErrorDsc;
                  S121();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // The cast keeps the counter an int while it steps to the next item.
               AV63GXV1 = (int)(AV63GXV1+1);
            }
         }
         catch ( Exception e )
         {
            // Any exception stops the loop, so later items get no result. The error is written on
            // the queue's Retornos, not on the current item.
            AV24isError = true ;
            AV13Exception = e.ToString();
            // Type 1 is set before S131, so S131 keeps it instead of using its default of 3.
            AV56TipoLog = 1;
            AV49ErrorCode = 805;
            new pcfe025(context ).execute(  AV49ErrorCode,  0,  out  AV38ErrorDsc) ;
            AV38ErrorDsc = AV38ErrorDsc+" ["+AV13Exception+"]";
            AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV49ErrorCode;
            AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV38ErrorDsc;
            // Logs first and then notifies, so both record the same code and description.
            S131();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S121();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Normal end, reached after every item or after a handled exception.
         cleanup();
      }

      /// <summary>
      /// Refreshes the token when no expiration is known or it is 300 or less ahead of now by
      /// TDiff. Example: expiration 10:05:00, now 10:01:00 gives 240, so pnuc548 renews it. An
      /// expiration already past gives a negative value, which also triggers a renewal.
      /// </summary>
      protected void S111( )
      {
         /* 'SE ESTA PERTO DE ATIVAR O TOKEN' */
         AV29DTAgora = DateTimeUtil.Now( context);
         AV34Diferenca = DateTimeUtil.TDiff( AV30EmailExpireToken, AV29DTAgora);
         if ( ( AV30EmailExpireToken == DateTime.MinValue ) || ( AV34Diferenca <= 300 ) )
         {
            // pnuc548 overwrites the token and the expiration, and the later send uses them. The
            // refresh token itself is left as it is.
            new pnuc548(context ).execute(  AV32AuthContaSeq,  AV33OAuthRefreshToken, out  AV31OAuthToken, out  AV30EmailExpireToken, out  AV35RetErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35RetErrorDsc)) )
            {
               AV24isError = true ;
               AV49ErrorCode = 805;
               new pcfe025(context ).execute(  AV49ErrorCode,  0,  out  AV38ErrorDsc) ;
               AV38ErrorDsc = AV38ErrorDsc+" ["+AV35RetErrorDsc+"]";
               AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV49ErrorCode;
               AV27SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV38ErrorDsc;
               // Tells the caller to clean up and stop. The error goes on the queue's Retornos.
               returnInSub = true;
            }
         }
      }

      /// <summary>
      /// Sends at most one notification, and only when the caller asked for notifications and the
      /// attempt check in the item loop did not suppress them. It uses whatever is currently in
      /// AV38ErrorDsc.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVA NOTIFICACAO' */
         if ( AV42isGeraNotificacao && AV45isGeraNotificacaoAux )
         {
            AV50NotCodigo = 76;
            new pnuc023(context ).execute(  AV50NotCodigo, out  AV51NotDescricao) ;
            // The pnuc023 text for code 76 is followed by the current error description in
            // brackets.
            AV51NotDescricao = StringUtil.Trim( AV51NotDescricao)+" ["+StringUtil.Trim( AV38ErrorDsc)+"]";
            // The same object is used on every call, so it is cleared first. That way each pnuc025
            // call carries exactly this one notification.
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
      /// Writes a log entry through plog005 with the current code, description and program name. A
      /// type left at 0 becomes 3.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVA LOG' */
         if ( 0 == AV56TipoLog )
         {
            AV56TipoLog = 3;
         }
         new plog005(context ).execute(  AV54EmpCodigo,  AV53EmpRuc,  13,  AV49ErrorCode,  AV38ErrorDsc,  AV66Pgmname,  AV56TipoLog) ;
         // Reset so the next call defaults again unless its caller sets a type.
         AV56TipoLog = 0;
      }

      /// <summary>
      /// Always runs on the way out of executePrivate. Connections are closed only for a standalone
      /// instance, and exitApplication runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Has to run before executePrivate. It resets all working fields and creates pr_default,
      /// whose buffer arrays are the same P017E2 arrays that the cursor loop reads.
      /// </summary>
      public override void initialize( )
      {
         AV31OAuthToken = "";
         scmdbuf = "";
         P017E2_A1968AuthContaSeq = new long[1] ;
         P017E2_A1965AuthContaToken = new string[] {""} ;
         P017E2_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
         P017E2_A1967AuthContaRefreshToken = new string[] {""} ;
         A1965AuthContaToken = "";
         A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
         A1967AuthContaRefreshToken = "";
         AV30EmailExpireToken = (DateTime)(DateTime.MinValue);
         AV33OAuthRefreshToken = "";
         AV36EmailEnviar = new SdtSDTFila_Email_SendItem(context);
         AV13Exception = "";
         AV48EmailRecebedor = "";
         AV11DestinatariosCollection = new GxSimpleCollection<string>();
         AV47auxRetEmail = "";
         AV58SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV59EmailEmitente = "";
         GxSMTPMessage = new SdtGxSMTPMessage(context);
         AV23Destinatario = "";
         AV40Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV41base64 = "";
         AV57GXSMTPMailNew = new SdtGxSMTPMail(context);
         AV38ErrorDsc = "";
         AV29DTAgora = (DateTime)(DateTime.MinValue);
         AV35RetErrorDsc = "";
         AV51NotDescricao = "";
         GXt_char1 = "";
         AV52SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV55SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV66Pgmname = "";
         // The inner array order must match getResults: sequence, token, expiration, refresh
         // token.
         pr_default = new DataStoreProvider(context, new pnuc540__default(),
            new Object[][] {
                new Object[] {
               P017E2_A1968AuthContaSeq, P017E2_A1965AuthContaToken, P017E2_A1966AuthContaExpiration, P017E2_A1967AuthContaRefreshToken
               }
            }
         );
         /* GeneXus formulas. */
         AV66Pgmname = "PNUC540";
         context.Gx_err = 0;
      }

      private short AV49ErrorCode ;
      private short AV56TipoLog ;
      private short AV50NotCodigo ;
      /// <summary>
      /// 1-based loop counters for the items, the recipients and the attachments.
      /// </summary>
      private int AV63GXV1 ;
      private int AV64GXV2 ;
      private int AV65GXV3 ;
      private long AV54EmpCodigo ;
      private long AV32AuthContaSeq ;
      private long AV43TarConfQtdIntentos ;
      private long A1968AuthContaSeq ;
      private long AV34Diferenca ;
      private string AV53EmpRuc ;
      private string scmdbuf ;
      private string AV23Destinatario ;
      private string GXt_char1 ;
      private string AV66Pgmname ;
      private DateTime A1966AuthContaExpiration ;
      private DateTime AV30EmailExpireToken ;
      private DateTime AV29DTAgora ;
      private bool AV28isOAuth ;
      private bool AV42isGeraNotificacao ;
      private bool AV44isValIntentos ;
      private bool AV16isConteudoHTML ;
      private bool AV24isError ;
      private bool AV21isSSL ;
      /// <summary>
      /// Set only by a failed token refresh in S111. The caller checks it after each subroutine
      /// call and stops when it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Per-item copy of AV42isGeraNotificacao. The attempt check can turn it off for a single
      /// item.
      /// </summary>
      private bool AV45isGeraNotificacaoAux ;
      private bool AV46isEmailInvalido ;
      private string AV41base64 ;
      private string AV31OAuthToken ;
      private string A1965AuthContaToken ;
      private string A1967AuthContaRefreshToken ;
      private string AV33OAuthRefreshToken ;
      private string AV13Exception ;
      private string AV48EmailRecebedor ;
      private string AV47auxRetEmail ;
      private string AV59EmailEmitente ;
      private string AV38ErrorDsc ;
      private string AV35RetErrorDsc ;
      private string AV51NotDescricao ;
      private IGxDataStore dsDefault ;
      private SdtSDTFila_Email aP0_SDTFila_Email ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults writes the current row into index 0, and executePrivate
      /// copies it from there.
      /// </summary>
      private long[] P017E2_A1968AuthContaSeq ;
      private string[] P017E2_A1965AuthContaToken ;
      private DateTime[] P017E2_A1966AuthContaExpiration ;
      private string[] P017E2_A1967AuthContaRefreshToken ;
      private bool aP9_isError ;
      private GxSimpleCollection<string> AV11DestinatariosCollection ;
      private SdtGxSMTPMessage GxSMTPMessage ;
      private SdtGxSMTPMail AV57GXSMTPMailNew ;
      private SdtSDTBlkEmailValidacao AV58SDTBlkEmailValidacao ;
      private SdtSDTCreaNotificacion AV52SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV55SDTCreaNotificacion_Notificacion ;
      private SdtSDTFila_Email AV27SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV36EmailEnviar ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV40Anexo ;
   }

   /// <summary>
   /// Holds the SQL and the parameter and result mapping for the one cursor that pnuc540 uses.
   /// </summary>
   public class pnuc540__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions on demand and returns a single for-each cursor, which is index 0
         // in the calls from pnuc540.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static, so they are built once and then shared by all instances.
         if ( def == null )
         {
            Object[] prmP017E2;
            prmP017E2 = new Object[] {
            new Object[] {"@AV32AuthContaSeq",SqlDbType.Decimal,18,0}
            };
            // Reads at most one account row by sequence, with NOLOCK, so the read takes no shared
            // locks.
            def= new CursorDef[] {
                new CursorDef("P017E2", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaExpiration], [AuthContaRefreshToken] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV32AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017E2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies result columns 1 to 4 into the buffers in the same order that initialize
         // registered them.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the account sequence as parameter 1, declared above as Decimal(18,0).
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
      }
   }

   }

}
