/*
 * Resolves the outgoing-mail (SMTP) settings for one e-mail queue item, writes them into the
 * item's configuration block, passes the item to pnuc540 and turns the codes it returns into an
 * error flag and an error text. S111 looks for settings in up to three sources and stops at the
 * first that yields a record: a per-company record (through S121, only for usage type 3), a record
 * chosen by usage type, and a company record chosen by RUC. S132 replaces host, port and user with
 * OAuth-account data when the chosen record is marked OAuth. S141 then resolves the sender display
 * name. All routines share state through instance fields, and returnInSub tells ExecutePrivate to
 * stop early. initialize must run before ExecutePrivate because it builds the cursor buffers and
 * pr_default, whose cursors 0 to 8 the routines open by index.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// Every call's inputs, intermediate settings and outputs live in the instance fields declared
   /// at the end of the class. The entry points copy the parameters into these fields, and the
   /// subroutines read and overwrite them in a fixed order.
   /// </summary>
   public class pnuc372 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates a new context and loads its data stores. IsMain is set to
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc372( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         // The theme only matters when the procedure runs on its own, which is why the
         // shared-context constructor does not set it.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor runs inside a caller's context and reuses its data stores without loading
      /// them again. IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc372( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// The queue item is passed by ref, and after the run the same field is copied back to the
      /// caller, including the configuration and the return codes written into it. isErro and
      /// ErrorDsc are reset before initialize, so a run that fails nowhere returns false and an
      /// empty text.
      /// </summary>
      public void execute( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                           short aP1_pUsoSMTP ,
                           long aP2_EmpCodigo ,
                           string aP3_pEmpRuc ,
                           bool aP4_isGeraNotificacao ,
                           long aP5_TarConfQtdIntentos ,
                           bool aP6_isValIntentos ,
                           bool aP7_isConteudoHTML ,
                           out bool aP8_isErro ,
                           out string aP9_ErrorDsc )
      {
         this.AV20SDTFila_Email = aP0_SDTFila_Email;
         this.AV31pUsoSMTP = aP1_pUsoSMTP;
         this.AV29EmpCodigo = aP2_EmpCodigo;
         this.AV32pEmpRuc = aP3_pEmpRuc;
         this.AV45isGeraNotificacao = aP4_isGeraNotificacao;
         this.AV44TarConfQtdIntentos = aP5_TarConfQtdIntentos;
         this.AV43isValIntentos = aP6_isValIntentos;
         this.AV46isConteudoHTML = aP7_isConteudoHTML;
         this.AV18isErro = false ;
         this.AV19ErrorDsc = "" ;
         // initialize has to come first. It resets the working strings and builds pr_default,
         // which every cursor call in ExecutePrivate and the subroutines depends on.
         initialize();
         ExecutePrivate();
         // The outputs are copied only after cleanup has run inside ExecutePrivate, so they hold
         // the final values of the fields, including those set in the exception handler.
         aP0_SDTFila_Email=this.AV20SDTFila_Email;
         aP8_isErro=this.AV18isErro;
         aP9_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Wraps execute and returns the error description as the method result. The description is
      /// also stored in the aP9_ErrorDsc field, so the caller receives it only through the return
      /// value.
      /// </summary>
      public string executeUdp( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                                short aP1_pUsoSMTP ,
                                long aP2_EmpCodigo ,
                                string aP3_pEmpRuc ,
                                bool aP4_isGeraNotificacao ,
                                long aP5_TarConfQtdIntentos ,
                                bool aP6_isValIntentos ,
                                bool aP7_isConteudoHTML ,
                                out bool aP8_isErro )
      {
         execute(ref aP0_SDTFila_Email, aP1_pUsoSMTP, aP2_EmpCodigo, aP3_pEmpRuc, aP4_isGeraNotificacao, aP5_TarConfQtdIntentos, aP6_isValIntentos, aP7_isConteudoHTML, out aP8_isErro, out aP9_ErrorDsc);
         return AV19ErrorDsc ;
      }

      /// <summary>
      /// Copies the inputs just as execute does, but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The outputs are copied back as soon as SubmitImpl
      /// returns and hold whatever the fields contain at that moment.
      /// </summary>
      public void executeSubmit( ref SdtSDTFila_Email aP0_SDTFila_Email ,
                                 short aP1_pUsoSMTP ,
                                 long aP2_EmpCodigo ,
                                 string aP3_pEmpRuc ,
                                 bool aP4_isGeraNotificacao ,
                                 long aP5_TarConfQtdIntentos ,
                                 bool aP6_isValIntentos ,
                                 bool aP7_isConteudoHTML ,
                                 out bool aP8_isErro ,
                                 out string aP9_ErrorDsc )
      {
         this.AV20SDTFila_Email = aP0_SDTFila_Email;
         this.AV31pUsoSMTP = aP1_pUsoSMTP;
         this.AV29EmpCodigo = aP2_EmpCodigo;
         this.AV32pEmpRuc = aP3_pEmpRuc;
         this.AV45isGeraNotificacao = aP4_isGeraNotificacao;
         this.AV44TarConfQtdIntentos = aP5_TarConfQtdIntentos;
         this.AV43isValIntentos = aP6_isValIntentos;
         this.AV46isConteudoHTML = aP7_isConteudoHTML;
         this.AV18isErro = false ;
         this.AV19ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTFila_Email=this.AV20SDTFila_Email;
         aP8_isErro=this.AV18isErro;
         aP9_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Main flow: normalise the usage type, resolve the SMTP settings (S111), resolve the sender
      /// name (S141), fill the configuration, call pnuc540, then build the error text from the
      /// overall return code and from each send item. Any exception in these steps goes to the
      /// catch block.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV18isErro = false ;
         AV15isSmtpConfigurado = false ;
         // The working RUC starts as the caller's value. S111 or S141 may fill it in from the
         // company code, and whatever value it holds is what pnuc540 receives.
         AV30EmpRuc = AV32pEmpRuc;
         try
         {
            AV28usoSMTP = AV31pUsoSMTP;
            // A usage type of 0 is looked up as 4. For example, pUsoSMTP 0 makes cursor 0 search
            // with 4, while 3 first tries the per-company lookup in S121.
            if ( 0 == AV28usoSMTP )
            {
               AV28usoSMTP = 4;
            }
            /* Execute user subroutine: 'S111' */
            S111 ();
            // When S111 sets returnInSub, it has already written code 939 or 940 and its text into
            // the item's Retornos block. Cleanup runs here and nothing is sent.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Sending goes ahead only when settings were resolved without error.
            if ( ! AV18isErro )
            {
               if ( 0 == AV14EmailTimeout )
               {
                  AV14EmailTimeout = 30;
               }
               /* Execute user subroutine: 'S141' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Host = AV8EmailHost;
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Port = AV9EmailPorta;
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha = AV10EmailSenha;
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl = AV11EmailSSL;
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_User = AV12EmailUsuario;
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente = AV13EmailRemetente;
               // The stored timeout is in seconds and the configuration takes milliseconds. For
               // example, 30 becomes 30000 and 45 becomes 45000.
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout = AV14EmailTimeout*1000;
               // A trimmed, non-blank company-specific sender name wins. Otherwise the name from
               // the resolved SMTP record is used, and it may itself be blank.
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = (string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV55EmpDorraviaMailNomeEmitente))) ? AV53EmailNombreRemetente : StringUtil.Trim( AV55EmpDorraviaMailNomeEmitente));
               // A blank authenticate-server value from the record is replaced with "S", the same
               // default initialize gives the field, so the item never carries a blank value here.
               AV20SDTFila_Email.gxTpr_Configuracao.gxTpr_Empemailautenticaserver = ((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV57EmailAutenticaServer)))) ? AV57EmailAutenticaServer : "S");
               // pnuc540 receives the filled item together with the company code, the resolved
               // RUC, the OAuth flag and account sequence, and the notification, retry and HTML
               // flags, and sets AV18isErro through its out parameter. The checks that follow can
               // only turn that flag to true, never back to false.
               new GeneXus.Programs.pnuc540(context ).execute( ref  AV20SDTFila_Email,  AV29EmpCodigo,  AV30EmpRuc,  AV39isOAuth,  AV42AuthContaSeq,  AV45isGeraNotificacao,  AV44TarConfQtdIntentos,  AV43isValIntentos,  AV46isConteudoHTML, out  AV18isErro) ;
               // A non-zero overall return code starts the description as "[code] - text", with
               // the code formatted by Str to a three-character width and no decimals.
               if ( ! ( 0 == AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo ) )
               {
                  AV18isErro = true;
                  AV19ErrorDsc = "[" + StringUtil.Str( (decimal)(AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0) + "] - " + AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
               }
               // Collection items are addressed from 1 to Count, so the loop counter starts at 1
               // and stops after Count.
               AV59GXV1 = 1;
               while ( AV59GXV1 <= AV20SDTFila_Email.gxTpr_Sending.Count )
               {
                  AV21SDTFila_EmailSendin = ((SdtSDTFila_Email_SendItem)AV20SDTFila_Email.gxTpr_Sending.Item(AV59GXV1));
                  // Item codes 100, 0 and 351 do not count as errors and get no bracketed code.
                  // Any other code sets the error flag and appends "[code] ".
                  if ( AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 )
                  {
                     if ( 0 != AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo )
                     {
                        if ( AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 351 )
                        {
                           AV18isErro = true;
                           AV19ErrorDsc = AV19ErrorDsc + "[" + StringUtil.Str( (decimal)(AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0) + "] ";
                        }
                     }
                  }
                  AV19ErrorDsc = AV19ErrorDsc + AV21SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrdescricao + " ";
                  AV59GXV1 = (int)(AV59GXV1+1);
               }
            }
         }
         catch ( Exception e )
         {
            // Exception path: the text for code 805 is fetched first, then the full exception
            // string is appended in brackets. The same text and code are written into the message
            // return block so the caller sees them on the object as well, and the error flag is set.
            AV50isError = true;
            AV18isErro = true;
            AV49Exception = e.ToString() ;
            // The text for code 805 comes from pcfe025 with a second argument of 0, the same call
            // pattern used for codes 939 and 940 in S111.
            AV51ErrorCode = 805;
            GXt_char1 = AV19ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV51ErrorCode,  0L, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1;
            AV19ErrorDsc = AV19ErrorDsc + " [" + AV49Exception + "]";
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = AV51ErrorCode;
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
         }
         // Reached after normal completion and after the catch block. It closes the cursors, and
         // also the connections when the procedure runs standalone.
         cleanup();
      }

      /// <summary>
      /// Tries the sources in a fixed order and stops at the first that yields a record. Usage type
      /// 3 tries S121 first, then cursor 0 by usage type, then the company record by RUC on cursor
      /// 2. Afterwards it checks that host and sender are set and that a company-sourced record is
      /// not in state "I", and sets returnInSub on failure.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCAR CLIENTE DA TABELA $C0TNUC007 (Retorna: EmailSeq, Host, Porta, Senha, SSL, Usuario, Remetente, Timeout) X[TNUC007]' Routine */
         returnInSub = false;
         AV36EmailSeq = 0;
         AV48isTNUC007RutSMTP = false;
         AV38isEncontrouRegistro = false;
         // Only usage type 3 tries the per-company lookup. When S121 finds a record it sets
         // AV38isEncontrouRegistro, so the usage-type cursor below is skipped.
         if ( AV28usoSMTP == 3 )
         {
            /* Execute user subroutine: 'S121' */
            S121 ();
            if (returnInSub) return;
         }
         if ( ! AV38isEncontrouRegistro )
         {
            /* Using cursor P00X52 */
            pr_default.execute(0, new Object[] {AV28usoSMTP});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1858EmailUsoSMTP = P00X52_A1858EmailUsoSMTP[0];
               A1954EmailIsOAuth = P00X52_A1954EmailIsOAuth[0];
               A1968AuthContaSeq = P00X52_A1968AuthContaSeq[0];
               n1968AuthContaSeq = P00X52_n1968AuthContaSeq[0];
               A1673EmailHost = P00X52_A1673EmailHost[0];
               A1674EmailPorta = P00X52_A1674EmailPorta[0];
               A1675EmailSSL = P00X52_A1675EmailSSL[0];
               A1670EmailUsuario = P00X52_A1670EmailUsuario[0];
               A1671EmailRemetente = P00X52_A1671EmailRemetente[0];
               A1676EmailTimeOut = P00X52_A1676EmailTimeOut[0];
               A1669EmailSeq = P00X52_A1669EmailSeq[0];
               A2101EmailNombreRemetente = P00X52_A2101EmailNombreRemetente[0];
               n2101EmailNombreRemetente = P00X52_n2101EmailNombreRemetente[0];
               A2328EmailAutenticaServer = P00X52_A2328EmailAutenticaServer[0];
               n2328EmailAutenticaServer = P00X52_n2328EmailAutenticaServer[0];
               A1672EmailSenha = P00X52_A1672EmailSenha[0];
               A1954EmailIsOAuth = P00X52_A1954EmailIsOAuth[0];
               A1968AuthContaSeq = P00X52_A1968AuthContaSeq[0];
               n1968AuthContaSeq = P00X52_n1968AuthContaSeq[0];
               A1673EmailHost = P00X52_A1673EmailHost[0];
               A1674EmailPorta = P00X52_A1674EmailPorta[0];
               A1675EmailSSL = P00X52_A1675EmailSSL[0];
               A1670EmailUsuario = P00X52_A1670EmailUsuario[0];
               A1671EmailRemetente = P00X52_A1671EmailRemetente[0];
               A1676EmailTimeOut = P00X52_A1676EmailTimeOut[0];
               A2101EmailNombreRemetente = P00X52_A2101EmailNombreRemetente[0];
               n2101EmailNombreRemetente = P00X52_n2101EmailNombreRemetente[0];
               A2328EmailAutenticaServer = P00X52_A2328EmailAutenticaServer[0];
               n2328EmailAutenticaServer = P00X52_n2328EmailAutenticaServer[0];
               A1672EmailSenha = P00X52_A1672EmailSenha[0];
               OV57EmailAutenticaServer = AV57EmailAutenticaServer;
               // All settings are copied from the row before the OAuth branch, so S132 can
               // overwrite host, port, SSL, user and sender with account and provider data.
               AV39isOAuth = A1954EmailIsOAuth;
               AV42AuthContaSeq = A1968AuthContaSeq;
               AV8EmailHost = A1673EmailHost;
               AV9EmailPorta = A1674EmailPorta;
               AV11EmailSSL = A1675EmailSSL;
               AV12EmailUsuario = A1670EmailUsuario;
               AV13EmailRemetente = A1671EmailRemetente;
               AV14EmailTimeout = A1676EmailTimeOut;
               AV36EmailSeq = A1669EmailSeq;
               AV53EmailNombreRemetente = A2101EmailNombreRemetente;
               AV57EmailAutenticaServer = A2328EmailAutenticaServer;
               // For OAuth records the password is not decrypted from the row. S132 supplies a
               // token instead, and only for provider type 1.
               if ( AV39isOAuth )
               {
                  /* Execute user subroutine: 'S132' */
                  S132 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  // The stored password is decrypted with Decrypt64, using the key that pnuc005
                  // returns.
                  new GeneXus.Programs.pnuc005(context ).execute( out  AV10EmailSenha) ;
                  AV10EmailSenha = Decrypt64( A1672EmailSenha, AV10EmailSenha);
               }
               AV15isSmtpConfigurado = true;
               AV38isEncontrouRegistro = true;
               if (true) break;
            }
            pr_default.close(0);
         }
         if ( ! AV38isEncontrouRegistro )
         {
            // The RUC is filled from the company code only when a code is given and no RUC was
            // passed. If both are empty, cursor 2 runs with a blank RUC.
            if ( ! (0==AV29EmpCodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpRuc)) )
            {
               /* Using cursor P00X53 */
               pr_default.execute(1, new Object[] {AV29EmpCodigo});
               // Only the first matching company row is read. Its RUC replaces the working value,
               // which later goes to S141 and pnuc540.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = P00X53_A1EmpCodigo[0];
                  A156EmpRuc = P00X53_A156EmpRuc[0];
                  n156EmpRuc = P00X53_n156EmpRuc[0];
                  AV30EmpRuc = A156EmpRuc;
                  if (true) break;
               }
               pr_default.close(1);
            }
            /* Using cursor P00X54 */
            pr_default.execute(2, new Object[] {AV30EmpRuc});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A156EmpRuc = P00X54_A156EmpRuc[0];
               n156EmpRuc = P00X54_n156EmpRuc[0];
               A1943EmpEmailIsOAuth = P00X54_A1943EmpEmailIsOAuth[0];
               A1971EmpEmailAuthContaSeq = P00X54_A1971EmpEmailAuthContaSeq[0];
               n1971EmpEmailAuthContaSeq = P00X54_n1971EmpEmailAuthContaSeq[0];
               A163EmpEmailHost = P00X54_A163EmpEmailHost[0];
               n163EmpEmailHost = P00X54_n163EmpEmailHost[0];
               A166EmpEmailPort = P00X54_A166EmpEmailPort[0];
               n166EmpEmailPort = P00X54_n166EmpEmailPort[0];
               A164EmpEmailSSL = P00X54_A164EmpEmailSSL[0];
               n164EmpEmailSSL = P00X54_n164EmpEmailSSL[0];
               A161EmpEmailUser = P00X54_A161EmpEmailUser[0];
               n161EmpEmailUser = P00X54_n161EmpEmailUser[0];
               A167EmpEmailRemetente = P00X54_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = P00X54_n167EmpEmailRemetente[0];
               A981EmpEmailTimeout = P00X54_A981EmpEmailTimeout[0];
               A1941EmpEmailEstado = P00X54_A1941EmpEmailEstado[0];
               A2103EmpEmailNombreRemetente = P00X54_A2103EmpEmailNombreRemetente[0];
               n2103EmpEmailNombreRemetente = P00X54_n2103EmpEmailNombreRemetente[0];
               A2327EmpEmailAutenticaServer = P00X54_A2327EmpEmailAutenticaServer[0];
               n2327EmpEmailAutenticaServer = P00X54_n2327EmpEmailAutenticaServer[0];
               A162EmpEmailSenha = P00X54_A162EmpEmailSenha[0];
               n162EmpEmailSenha = P00X54_n162EmpEmailSenha[0];
               OV47EmpEmailEstado = AV47EmpEmailEstado;
               OV57EmailAutenticaServer = AV57EmailAutenticaServer;
               AV39isOAuth = A1943EmpEmailIsOAuth;
               AV42AuthContaSeq = A1971EmpEmailAuthContaSeq;
               AV8EmailHost = A163EmpEmailHost;
               AV9EmailPorta = A166EmpEmailPort;
               AV11EmailSSL = A164EmpEmailSSL;
               AV12EmailUsuario = A161EmpEmailUser;
               AV13EmailRemetente = A167EmpEmailRemetente;
               AV14EmailTimeout = A981EmpEmailTimeout;
               AV47EmpEmailEstado = A1941EmpEmailEstado;
               AV53EmailNombreRemetente = A2103EmpEmailNombreRemetente;
               AV57EmailAutenticaServer = A2327EmpEmailAutenticaServer;
               AV48isTNUC007RutSMTP = true;
               if ( AV39isOAuth )
               {
                  /* Execute user subroutine: 'S132' */
                  S132 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  new GeneXus.Programs.pnuc005(context ).execute( out  AV10EmailSenha) ;
                  AV10EmailSenha = Decrypt64( A162EmpEmailSenha, AV10EmailSenha);
               }
               AV15isSmtpConfigurado = true;
               if (true) break;
            }
            pr_default.close(2);
         }
         // Fails with code 939 when no source produced a record, or when the record has a blank
         // host or a blank sender. For example, a record found with an empty host still ends the
         // run here.
         if ( ! AV15isSmtpConfigurado || ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmailHost)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailRemetente))) )
         {
            AV18isErro = true;
            // pcfe025 returns the text for the code through its out parameter, and that text
            // becomes both the error description and the description in the item's Retornos block.
            GXt_char1 = AV19ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  939L,  0L, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1;
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = 939;
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
            // returnInSub tells ExecutePrivate to clean up and return without calling pnuc540.
            returnInSub = true;
            if (true) return;
         }
         // Fails with code 940 only when the settings came from the company record and its state
         // is exactly "I". AV47 starts as "A" in initialize and is set only by cursor 2, so the
         // other sources never match.
         if ( AV48isTNUC007RutSMTP && ( StringUtil.StrCmp(AV47EmpEmailEstado, "I") == 0 ) )
         {
            AV18isErro = true;
            GXt_char1 = AV19ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  940L,  0L, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1;
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo = 940;
            AV20SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao = AV19ErrorDsc;
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S121( )
      {
         /* 'BUSCAR CONFIG. WEBLOGOTIPO (Retorna: Host, Porta, Senha, SSL, Usuario, Remetente, Timeout)' Routine */
         returnInSub = false;
         // The company code takes precedence: when it is non-zero the RUC is not consulted, even
         // if one was passed.
         if ( ! (0==AV29EmpCodigo) )
         {
            /* Using cursor P00X55 */
            pr_default.execute(3, new Object[] {AV29EmpCodigo});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1409WLbCodigo = P00X55_A1409WLbCodigo[0];
               A2545WLbEmailEstado = P00X55_A2545WLbEmailEstado[0];
               n2545WLbEmailEstado = P00X55_n2545WLbEmailEstado[0];
               A1411WLbStatus = P00X55_A1411WLbStatus[0];
               A1590WLbEmpCodigo = P00X55_A1590WLbEmpCodigo[0];
               A2546WLbEmailHost = P00X55_A2546WLbEmailHost[0];
               n2546WLbEmailHost = P00X55_n2546WLbEmailHost[0];
               A2547WLbEmailPort = P00X55_A2547WLbEmailPort[0];
               n2547WLbEmailPort = P00X55_n2547WLbEmailPort[0];
               A2550WLbEmailSSL = P00X55_A2550WLbEmailSSL[0];
               n2550WLbEmailSSL = P00X55_n2550WLbEmailSSL[0];
               A2548WLbEmailUser = P00X55_A2548WLbEmailUser[0];
               n2548WLbEmailUser = P00X55_n2548WLbEmailUser[0];
               A2551WLbEmailRemetente = P00X55_A2551WLbEmailRemetente[0];
               n2551WLbEmailRemetente = P00X55_n2551WLbEmailRemetente[0];
               A2552WLbEmailNombreRemetente = P00X55_A2552WLbEmailNombreRemetente[0];
               n2552WLbEmailNombreRemetente = P00X55_n2552WLbEmailNombreRemetente[0];
               A2553WLbEmailTimeout = P00X55_A2553WLbEmailTimeout[0];
               n2553WLbEmailTimeout = P00X55_n2553WLbEmailTimeout[0];
               A2554WLbEmailAutenticaServer = P00X55_A2554WLbEmailAutenticaServer[0];
               n2554WLbEmailAutenticaServer = P00X55_n2554WLbEmailAutenticaServer[0];
               A2549WLbEmailSenha = P00X55_A2549WLbEmailSenha[0];
               n2549WLbEmailSenha = P00X55_n2549WLbEmailSenha[0];
               OV57EmailAutenticaServer = AV57EmailAutenticaServer;
               // OAuth is forced to false for this source, so S132 is never called for it and
               // pnuc540 receives false.
               AV39isOAuth = false;
               AV8EmailHost = A2546WLbEmailHost;
               AV9EmailPorta = A2547WLbEmailPort;
               AV11EmailSSL = A2550WLbEmailSSL;
               AV12EmailUsuario = A2548WLbEmailUser;
               AV13EmailRemetente = A2551WLbEmailRemetente;
               AV53EmailNombreRemetente = A2552WLbEmailNombreRemetente;
               AV14EmailTimeout = A2553WLbEmailTimeout;
               AV57EmailAutenticaServer = A2554WLbEmailAutenticaServer;
               // Same password handling as the other sources: decrypt the stored value with the
               // key returned by pnuc005.
               new GeneXus.Programs.pnuc005(context ).execute( out  AV10EmailSenha) ;
               AV10EmailSenha = Decrypt64( A2549WLbEmailSenha, AV10EmailSenha);
               AV15isSmtpConfigurado = true;
               // Finding a record here makes S111 skip both the usage-type and the company
               // lookups.
               AV38isEncontrouRegistro = true;
               if (true) break;
            }
            pr_default.close(3);
         }
         else
         {
            // When the code is 0 and the RUC is blank, neither cursor runs, nothing is found, and
            // S111 continues with cursor 0.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpRuc)) )
            {
               /* Using cursor P00X56 */
               pr_default.execute(4, new Object[] {AV30EmpRuc});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1409WLbCodigo = P00X56_A1409WLbCodigo[0];
                  A1590WLbEmpCodigo = P00X56_A1590WLbEmpCodigo[0];
                  A2545WLbEmailEstado = P00X56_A2545WLbEmailEstado[0];
                  n2545WLbEmailEstado = P00X56_n2545WLbEmailEstado[0];
                  A1411WLbStatus = P00X56_A1411WLbStatus[0];
                  A156EmpRuc = P00X56_A156EmpRuc[0];
                  n156EmpRuc = P00X56_n156EmpRuc[0];
                  A2546WLbEmailHost = P00X56_A2546WLbEmailHost[0];
                  n2546WLbEmailHost = P00X56_n2546WLbEmailHost[0];
                  A2547WLbEmailPort = P00X56_A2547WLbEmailPort[0];
                  n2547WLbEmailPort = P00X56_n2547WLbEmailPort[0];
                  A2550WLbEmailSSL = P00X56_A2550WLbEmailSSL[0];
                  n2550WLbEmailSSL = P00X56_n2550WLbEmailSSL[0];
                  A2548WLbEmailUser = P00X56_A2548WLbEmailUser[0];
                  n2548WLbEmailUser = P00X56_n2548WLbEmailUser[0];
                  A2551WLbEmailRemetente = P00X56_A2551WLbEmailRemetente[0];
                  n2551WLbEmailRemetente = P00X56_n2551WLbEmailRemetente[0];
                  A2552WLbEmailNombreRemetente = P00X56_A2552WLbEmailNombreRemetente[0];
                  n2552WLbEmailNombreRemetente = P00X56_n2552WLbEmailNombreRemetente[0];
                  A2553WLbEmailTimeout = P00X56_A2553WLbEmailTimeout[0];
                  n2553WLbEmailTimeout = P00X56_n2553WLbEmailTimeout[0];
                  A2554WLbEmailAutenticaServer = P00X56_A2554WLbEmailAutenticaServer[0];
                  n2554WLbEmailAutenticaServer = P00X56_n2554WLbEmailAutenticaServer[0];
                  A2549WLbEmailSenha = P00X56_A2549WLbEmailSenha[0];
                  n2549WLbEmailSenha = P00X56_n2549WLbEmailSenha[0];
                  A2545WLbEmailEstado = P00X56_A2545WLbEmailEstado[0];
                  n2545WLbEmailEstado = P00X56_n2545WLbEmailEstado[0];
                  A1411WLbStatus = P00X56_A1411WLbStatus[0];
                  A2546WLbEmailHost = P00X56_A2546WLbEmailHost[0];
                  n2546WLbEmailHost = P00X56_n2546WLbEmailHost[0];
                  A2547WLbEmailPort = P00X56_A2547WLbEmailPort[0];
                  n2547WLbEmailPort = P00X56_n2547WLbEmailPort[0];
                  A2550WLbEmailSSL = P00X56_A2550WLbEmailSSL[0];
                  n2550WLbEmailSSL = P00X56_n2550WLbEmailSSL[0];
                  A2548WLbEmailUser = P00X56_A2548WLbEmailUser[0];
                  n2548WLbEmailUser = P00X56_n2548WLbEmailUser[0];
                  A2551WLbEmailRemetente = P00X56_A2551WLbEmailRemetente[0];
                  n2551WLbEmailRemetente = P00X56_n2551WLbEmailRemetente[0];
                  A2552WLbEmailNombreRemetente = P00X56_A2552WLbEmailNombreRemetente[0];
                  n2552WLbEmailNombreRemetente = P00X56_n2552WLbEmailNombreRemetente[0];
                  A2553WLbEmailTimeout = P00X56_A2553WLbEmailTimeout[0];
                  n2553WLbEmailTimeout = P00X56_n2553WLbEmailTimeout[0];
                  A2554WLbEmailAutenticaServer = P00X56_A2554WLbEmailAutenticaServer[0];
                  n2554WLbEmailAutenticaServer = P00X56_n2554WLbEmailAutenticaServer[0];
                  A2549WLbEmailSenha = P00X56_A2549WLbEmailSenha[0];
                  n2549WLbEmailSenha = P00X56_n2549WLbEmailSenha[0];
                  A156EmpRuc = P00X56_A156EmpRuc[0];
                  n156EmpRuc = P00X56_n156EmpRuc[0];
                  OV57EmailAutenticaServer = AV57EmailAutenticaServer;
                  AV39isOAuth = false;
                  AV8EmailHost = A2546WLbEmailHost;
                  AV9EmailPorta = A2547WLbEmailPort;
                  AV11EmailSSL = A2550WLbEmailSSL;
                  AV12EmailUsuario = A2548WLbEmailUser;
                  AV13EmailRemetente = A2551WLbEmailRemetente;
                  AV53EmailNombreRemetente = A2552WLbEmailNombreRemetente;
                  AV14EmailTimeout = A2553WLbEmailTimeout;
                  AV57EmailAutenticaServer = A2554WLbEmailAutenticaServer;
                  new GeneXus.Programs.pnuc005(context ).execute( out  AV10EmailSenha) ;
                  AV10EmailSenha = Decrypt64( A2549WLbEmailSenha, AV10EmailSenha);
                  AV15isSmtpConfigurado = true;
                  AV38isEncontrouRegistro = true;
                  if (true) break;
               }
               pr_default.close(4);
            }
         }
      }

      /// <summary>
      /// Loads the OAuth account chosen by AV42AuthContaSeq: its token, its e-mail (which becomes
      /// both user and sender) and its provider type. It then reads host, port and SSL from the
      /// first matching provider row on cursor 6, and uses the token as the password for provider
      /// type 1.
      /// </summary>
      protected void S132( )
      {
         /* 'BUSCAR AUTH CONTA (Retorna: Host, Porta, Senha, SSL, Usuario, Remetente)' Routine */
         returnInSub = false;
         /* Using cursor P00X57 */
         pr_default.execute(5, new Object[] {AV42AuthContaSeq});
         // Only the first account row is used. If no row matches, user, sender and token keep the
         // values they had before this call.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1968AuthContaSeq = P00X57_A1968AuthContaSeq[0];
            n1968AuthContaSeq = P00X57_n1968AuthContaSeq[0];
            A1965AuthContaToken = P00X57_A1965AuthContaToken[0];
            A1963AuthContaEmail = P00X57_A1963AuthContaEmail[0];
            A2263AuthContaTpProvedorOAuth = P00X57_A2263AuthContaTpProvedorOAuth[0];
            n2263AuthContaTpProvedorOAuth = P00X57_n2263AuthContaTpProvedorOAuth[0];
            AV40OAuthToken = A1965AuthContaToken;
            AV13EmailRemetente = A1963AuthContaEmail;
            AV12EmailUsuario = A1963AuthContaEmail;
            AV54AuthContaTpProvedorOAuth = A2263AuthContaTpProvedorOAuth;
            if (true) break;
         }
         pr_default.close(5);
         // This test reads AV13EmailRemetente, which also holds the sender copied from the record
         // before S132 was called. It is therefore non-blank whenever either the record or the
         // account supplied a sender.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailRemetente)) )
         {
            /* Using cursor P00X58 */
            pr_default.dynParam(6, new Object[]{ new Object[]{
                                                 AV54AuthContaTpProvedorOAuth ,
                                                 A1937ProvIsGoogle ,
                                                 A2274ProvIsMicrosoft } ,
                                                 new int[]{
                                                 2, 10, 10
                                                 }
            });
            pr_default.execute(6);
            // Only the first provider row is used. Its host, port and SSL replace the values taken
            // from the e-mail record.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A2274ProvIsMicrosoft = P00X58_A2274ProvIsMicrosoft[0];
               A1937ProvIsGoogle = P00X58_A1937ProvIsGoogle[0];
               A1846ProvHostSMTP = P00X58_A1846ProvHostSMTP[0];
               A1847ProvPortaSMTP = P00X58_A1847ProvPortaSMTP[0];
               A1848ProvSSLSMTP = P00X58_A1848ProvSSLSMTP[0];
               A1844ProvSequencial = P00X58_A1844ProvSequencial[0];
               AV8EmailHost = A1846ProvHostSMTP;
               AV9EmailPorta = A1847ProvPortaSMTP;
               AV11EmailSSL = A1848ProvSSLSMTP;
               if (true) break;
            }
            pr_default.close(6);
            // For provider type 1 the OAuth token becomes the password. For any other type the
            // password keeps its earlier value, which on the OAuth path is not set from the
            // record.
            if ( AV54AuthContaTpProvedorOAuth == 1 )
            {
               AV10EmailSenha = AV40OAuthToken;
            }
         }
      }

      /// <summary>
      /// Resolves the company-specific sender display name. It first makes sure a RUC is known,
      /// then asks interfacebd whether entity 1 is active for that RUC, and reads the name on
      /// cursor 8 only if it is.
      /// </summary>
      protected void S141( )
      {
         /* 'BUSCAR NOME EMPRESA DORRAVIA' Routine */
         returnInSub = false;
         AV55EmpDorraviaMailNomeEmitente = "";
         // A blank RUC is filled from the company code on cursor 7. Because this runs before
         // pnuc540, the RUC found here is also what pnuc540 receives.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpRuc)) )
         {
            /* Using cursor P00X59 */
            pr_default.execute(7, new Object[] {AV29EmpCodigo});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1EmpCodigo = P00X59_A1EmpCodigo[0];
               A156EmpRuc = P00X59_A156EmpRuc[0];
               n156EmpRuc = P00X59_n156EmpRuc[0];
               AV30EmpRuc = A156EmpRuc;
               if (true) break;
            }
            pr_default.close(7);
         }
         GXt_char1 = "";
         GXt_char2 = "";
         // Of this call's outputs only AV56isAtiva is used here. The other outputs go into
         // temporaries and into AV49Exception, which the catch block later overwrites with the
         // exception text.
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  1L,  AV30EmpRuc, out  GXt_char1, out  AV56isAtiva, out  GXt_char2, out  AV49Exception) ;
         if ( AV56isAtiva )
         {
            /* Using cursor P00X510 */
            pr_default.execute(8, new Object[] {AV30EmpRuc});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A156EmpRuc = P00X510_A156EmpRuc[0];
               n156EmpRuc = P00X510_n156EmpRuc[0];
               A2298EmpDorraviaMailNomeEmitente = P00X510_A2298EmpDorraviaMailNomeEmitente[0];
               n2298EmpDorraviaMailNomeEmitente = P00X510_n2298EmpDorraviaMailNomeEmitente[0];
               AV55EmpDorraviaMailNomeEmitente = A2298EmpDorraviaMailNomeEmitente;
               if (true) break;
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Called once per run on every path. It closes any open cursors and closes the connections
      /// only when this instance owns its context (IsMain), then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs before each execution. It resets the working strings, creates a one-element buffer
      /// array for every column each cursor returns, and builds pr_default over those buffers.
      /// </summary>
      public override void initialize( )
      {
         AV19ErrorDsc = "";
         AV30EmpRuc = "";
         AV8EmailHost = "";
         AV10EmailSenha = "";
         AV11EmailSSL = "";
         AV12EmailUsuario = "";
         AV13EmailRemetente = "";
         AV55EmpDorraviaMailNomeEmitente = "";
         AV53EmailNombreRemetente = "";
         AV57EmailAutenticaServer = "S";
         // A fresh send-item holder is created here, but the loop in ExecutePrivate replaces it
         // with each item from the collection.
         AV21SDTFila_EmailSendin = new SdtSDTFila_Email_SendItem(context);
         AV49Exception = "";
         P00X52_A1858EmailUsoSMTP = new short[1] ;
         P00X52_A1954EmailIsOAuth = new bool[] {false} ;
         P00X52_A1968AuthContaSeq = new long[1] ;
         P00X52_n1968AuthContaSeq = new bool[] {false} ;
         P00X52_A1673EmailHost = new string[] {""} ;
         P00X52_A1674EmailPorta = new int[1] ;
         P00X52_A1675EmailSSL = new string[] {""} ;
         P00X52_A1670EmailUsuario = new string[] {""} ;
         P00X52_A1671EmailRemetente = new string[] {""} ;
         P00X52_A1676EmailTimeOut = new long[1] ;
         P00X52_A1669EmailSeq = new long[1] ;
         P00X52_A2101EmailNombreRemetente = new string[] {""} ;
         P00X52_n2101EmailNombreRemetente = new bool[] {false} ;
         P00X52_A2328EmailAutenticaServer = new string[] {""} ;
         P00X52_n2328EmailAutenticaServer = new bool[] {false} ;
         P00X52_A1672EmailSenha = new string[] {""} ;
         A1673EmailHost = "";
         A1675EmailSSL = "";
         A1670EmailUsuario = "";
         A1671EmailRemetente = "";
         A2101EmailNombreRemetente = "";
         A2328EmailAutenticaServer = "";
         A1672EmailSenha = "";
         OV57EmailAutenticaServer = "";
         P00X53_A1EmpCodigo = new long[1] ;
         P00X53_A156EmpRuc = new string[] {""} ;
         P00X53_n156EmpRuc = new bool[] {false} ;
         A156EmpRuc = "";
         P00X54_A156EmpRuc = new string[] {""} ;
         P00X54_n156EmpRuc = new bool[] {false} ;
         P00X54_A1943EmpEmailIsOAuth = new bool[] {false} ;
         P00X54_A1971EmpEmailAuthContaSeq = new long[1] ;
         P00X54_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
         P00X54_A163EmpEmailHost = new string[] {""} ;
         P00X54_n163EmpEmailHost = new bool[] {false} ;
         P00X54_A166EmpEmailPort = new int[1] ;
         P00X54_n166EmpEmailPort = new bool[] {false} ;
         P00X54_A164EmpEmailSSL = new string[] {""} ;
         P00X54_n164EmpEmailSSL = new bool[] {false} ;
         P00X54_A161EmpEmailUser = new string[] {""} ;
         P00X54_n161EmpEmailUser = new bool[] {false} ;
         P00X54_A167EmpEmailRemetente = new string[] {""} ;
         P00X54_n167EmpEmailRemetente = new bool[] {false} ;
         P00X54_A981EmpEmailTimeout = new long[1] ;
         P00X54_A1941EmpEmailEstado = new string[] {""} ;
         P00X54_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00X54_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         P00X54_A2327EmpEmailAutenticaServer = new string[] {""} ;
         P00X54_n2327EmpEmailAutenticaServer = new bool[] {false} ;
         P00X54_A162EmpEmailSenha = new string[] {""} ;
         P00X54_n162EmpEmailSenha = new bool[] {false} ;
         A163EmpEmailHost = "";
         A164EmpEmailSSL = "";
         A161EmpEmailUser = "";
         A167EmpEmailRemetente = "";
         A1941EmpEmailEstado = "";
         A2103EmpEmailNombreRemetente = "";
         A2327EmpEmailAutenticaServer = "";
         A162EmpEmailSenha = "";
         OV47EmpEmailEstado = "";
         AV47EmpEmailEstado = "A";
         P00X55_A1409WLbCodigo = new long[1] ;
         P00X55_A2545WLbEmailEstado = new string[] {""} ;
         P00X55_n2545WLbEmailEstado = new bool[] {false} ;
         P00X55_A1411WLbStatus = new string[] {""} ;
         P00X55_A1590WLbEmpCodigo = new long[1] ;
         P00X55_A2546WLbEmailHost = new string[] {""} ;
         P00X55_n2546WLbEmailHost = new bool[] {false} ;
         P00X55_A2547WLbEmailPort = new int[1] ;
         P00X55_n2547WLbEmailPort = new bool[] {false} ;
         P00X55_A2550WLbEmailSSL = new string[] {""} ;
         P00X55_n2550WLbEmailSSL = new bool[] {false} ;
         P00X55_A2548WLbEmailUser = new string[] {""} ;
         P00X55_n2548WLbEmailUser = new bool[] {false} ;
         P00X55_A2551WLbEmailRemetente = new string[] {""} ;
         P00X55_n2551WLbEmailRemetente = new bool[] {false} ;
         P00X55_A2552WLbEmailNombreRemetente = new string[] {""} ;
         P00X55_n2552WLbEmailNombreRemetente = new bool[] {false} ;
         P00X55_A2553WLbEmailTimeout = new long[1] ;
         P00X55_n2553WLbEmailTimeout = new bool[] {false} ;
         P00X55_A2554WLbEmailAutenticaServer = new string[] {""} ;
         P00X55_n2554WLbEmailAutenticaServer = new bool[] {false} ;
         P00X55_A2549WLbEmailSenha = new string[] {""} ;
         P00X55_n2549WLbEmailSenha = new bool[] {false} ;
         A2545WLbEmailEstado = "";
         A1411WLbStatus = "";
         A2546WLbEmailHost = "";
         A2550WLbEmailSSL = "";
         A2548WLbEmailUser = "";
         A2551WLbEmailRemetente = "";
         A2552WLbEmailNombreRemetente = "";
         A2554WLbEmailAutenticaServer = "";
         A2549WLbEmailSenha = "";
         P00X56_A1409WLbCodigo = new long[1] ;
         P00X56_A1590WLbEmpCodigo = new long[1] ;
         P00X56_A2545WLbEmailEstado = new string[] {""} ;
         P00X56_n2545WLbEmailEstado = new bool[] {false} ;
         P00X56_A1411WLbStatus = new string[] {""} ;
         P00X56_A156EmpRuc = new string[] {""} ;
         P00X56_n156EmpRuc = new bool[] {false} ;
         P00X56_A2546WLbEmailHost = new string[] {""} ;
         P00X56_n2546WLbEmailHost = new bool[] {false} ;
         P00X56_A2547WLbEmailPort = new int[1] ;
         P00X56_n2547WLbEmailPort = new bool[] {false} ;
         P00X56_A2550WLbEmailSSL = new string[] {""} ;
         P00X56_n2550WLbEmailSSL = new bool[] {false} ;
         P00X56_A2548WLbEmailUser = new string[] {""} ;
         P00X56_n2548WLbEmailUser = new bool[] {false} ;
         P00X56_A2551WLbEmailRemetente = new string[] {""} ;
         P00X56_n2551WLbEmailRemetente = new bool[] {false} ;
         P00X56_A2552WLbEmailNombreRemetente = new string[] {""} ;
         P00X56_n2552WLbEmailNombreRemetente = new bool[] {false} ;
         P00X56_A2553WLbEmailTimeout = new long[1] ;
         P00X56_n2553WLbEmailTimeout = new bool[] {false} ;
         P00X56_A2554WLbEmailAutenticaServer = new string[] {""} ;
         P00X56_n2554WLbEmailAutenticaServer = new bool[] {false} ;
         P00X56_A2549WLbEmailSenha = new string[] {""} ;
         P00X56_n2549WLbEmailSenha = new bool[] {false} ;
         P00X57_A1968AuthContaSeq = new long[1] ;
         P00X57_n1968AuthContaSeq = new bool[] {false} ;
         P00X57_A1965AuthContaToken = new string[] {""} ;
         P00X57_A1963AuthContaEmail = new string[] {""} ;
         P00X57_A2263AuthContaTpProvedorOAuth = new short[1] ;
         P00X57_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
         A1965AuthContaToken = "";
         A1963AuthContaEmail = "";
         AV40OAuthToken = "";
         P00X58_A2274ProvIsMicrosoft = new bool[] {false} ;
         P00X58_A1937ProvIsGoogle = new bool[] {false} ;
         P00X58_A1846ProvHostSMTP = new string[] {""} ;
         P00X58_A1847ProvPortaSMTP = new short[1] ;
         P00X58_A1848ProvSSLSMTP = new string[] {""} ;
         P00X58_A1844ProvSequencial = new long[1] ;
         A1846ProvHostSMTP = "";
         A1848ProvSSLSMTP = "";
         P00X59_A1EmpCodigo = new long[1] ;
         P00X59_A156EmpRuc = new string[] {""} ;
         P00X59_n156EmpRuc = new bool[] {false} ;
         GXt_char1 = "";
         GXt_char2 = "";
         P00X510_A156EmpRuc = new string[] {""} ;
         P00X510_n156EmpRuc = new bool[] {false} ;
         P00X510_A2298EmpDorraviaMailNomeEmitente = new string[] {""} ;
         P00X510_n2298EmpDorraviaMailNomeEmitente = new bool[] {false} ;
         A2298EmpDorraviaMailNomeEmitente = "";
         // The outer Object array lists the buffer sets in cursor order 0 to 8, matching the
         // indexes passed to execute, getStatus and close. Within each set the order must match
         // the column order the pnuc372__default definitions return, or values land in the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc372__default(),
            new Object[][] {
                new Object[] {
               P00X52_A1858EmailUsoSMTP, P00X52_A1954EmailIsOAuth, P00X52_A1968AuthContaSeq, P00X52_n1968AuthContaSeq, P00X52_A1673EmailHost, P00X52_A1674EmailPorta, P00X52_A1675EmailSSL, P00X52_A1670EmailUsuario, P00X52_A1671EmailRemetente, P00X52_A1676EmailTimeOut,
               P00X52_A1669EmailSeq, P00X52_A2101EmailNombreRemetente, P00X52_n2101EmailNombreRemetente, P00X52_A2328EmailAutenticaServer, P00X52_n2328EmailAutenticaServer, P00X52_A1672EmailSenha
               }
               , new Object[] {
               P00X53_A1EmpCodigo, P00X53_A156EmpRuc
               }
               , new Object[] {
               P00X54_A156EmpRuc, P00X54_A1943EmpEmailIsOAuth, P00X54_A1971EmpEmailAuthContaSeq, P00X54_n1971EmpEmailAuthContaSeq, P00X54_A163EmpEmailHost, P00X54_n163EmpEmailHost, P00X54_A166EmpEmailPort, P00X54_n166EmpEmailPort, P00X54_A164EmpEmailSSL, P00X54_n164EmpEmailSSL,
               P00X54_A161EmpEmailUser, P00X54_n161EmpEmailUser, P00X54_A167EmpEmailRemetente, P00X54_n167EmpEmailRemetente, P00X54_A981EmpEmailTimeout, P00X54_A1941EmpEmailEstado, P00X54_A2103EmpEmailNombreRemetente, P00X54_n2103EmpEmailNombreRemetente, P00X54_A2327EmpEmailAutenticaServer, P00X54_n2327EmpEmailAutenticaServer,
               P00X54_A162EmpEmailSenha, P00X54_n162EmpEmailSenha
               }
               , new Object[] {
               P00X55_A1409WLbCodigo, P00X55_A2545WLbEmailEstado, P00X55_n2545WLbEmailEstado, P00X55_A1411WLbStatus, P00X55_A1590WLbEmpCodigo, P00X55_A2546WLbEmailHost, P00X55_n2546WLbEmailHost, P00X55_A2547WLbEmailPort, P00X55_n2547WLbEmailPort, P00X55_A2550WLbEmailSSL,
               P00X55_n2550WLbEmailSSL, P00X55_A2548WLbEmailUser, P00X55_n2548WLbEmailUser, P00X55_A2551WLbEmailRemetente, P00X55_n2551WLbEmailRemetente, P00X55_A2552WLbEmailNombreRemetente, P00X55_n2552WLbEmailNombreRemetente, P00X55_A2553WLbEmailTimeout, P00X55_n2553WLbEmailTimeout, P00X55_A2554WLbEmailAutenticaServer,
               P00X55_n2554WLbEmailAutenticaServer, P00X55_A2549WLbEmailSenha, P00X55_n2549WLbEmailSenha
               }
               , new Object[] {
               P00X56_A1409WLbCodigo, P00X56_A1590WLbEmpCodigo, P00X56_A2545WLbEmailEstado, P00X56_n2545WLbEmailEstado, P00X56_A1411WLbStatus, P00X56_A156EmpRuc, P00X56_n156EmpRuc, P00X56_A2546WLbEmailHost, P00X56_n2546WLbEmailHost, P00X56_A2547WLbEmailPort,
               P00X56_n2547WLbEmailPort, P00X56_A2550WLbEmailSSL, P00X56_n2550WLbEmailSSL, P00X56_A2548WLbEmailUser, P00X56_n2548WLbEmailUser, P00X56_A2551WLbEmailRemetente, P00X56_n2551WLbEmailRemetente, P00X56_A2552WLbEmailNombreRemetente, P00X56_n2552WLbEmailNombreRemetente, P00X56_A2553WLbEmailTimeout,
               P00X56_n2553WLbEmailTimeout, P00X56_A2554WLbEmailAutenticaServer, P00X56_n2554WLbEmailAutenticaServer, P00X56_A2549WLbEmailSenha, P00X56_n2549WLbEmailSenha
               }
               , new Object[] {
               P00X57_A1968AuthContaSeq, P00X57_A1965AuthContaToken, P00X57_A1963AuthContaEmail, P00X57_A2263AuthContaTpProvedorOAuth, P00X57_n2263AuthContaTpProvedorOAuth
               }
               , new Object[] {
               P00X58_A2274ProvIsMicrosoft, P00X58_A1937ProvIsGoogle, P00X58_A1846ProvHostSMTP, P00X58_A1847ProvPortaSMTP, P00X58_A1848ProvSSLSMTP, P00X58_A1844ProvSequencial
               }
               , new Object[] {
               P00X59_A1EmpCodigo, P00X59_A156EmpRuc
               }
               , new Object[] {
               P00X510_A156EmpRuc, P00X510_A2298EmpDorraviaMailNomeEmitente, P00X510_n2298EmpDorraviaMailNomeEmitente
               }
            }
         );
      }

      /// <summary>
      /// The caller's usage type as received. AV28usoSMTP holds the normalised value used for the
      /// lookups.
      /// </summary>
      private short AV31pUsoSMTP ;
      /// <summary>
      /// Usage type after mapping 0 to 4. It selects whether S121 runs (value 3) and is the key for
      /// cursor 0.
      /// </summary>
      private short AV28usoSMTP ;
      /// <summary>
      /// Error code used by the exception handler, set to 805 there before the matching text is
      /// fetched.
      /// </summary>
      private short AV51ErrorCode ;
      private short A1858EmailUsoSMTP ;
      private short A2263AuthContaTpProvedorOAuth ;
      private short AV54AuthContaTpProvedorOAuth ;
      private short A1847ProvPortaSMTP ;
      /// <summary>
      /// Port taken from whichever source or provider row was applied last, copied unchanged into
      /// the configuration.
      /// </summary>
      private int AV9EmailPorta ;
      /// <summary>
      /// 1-based index into the Sending collection, used only by the result loop.
      /// </summary>
      private int AV59GXV1 ;
      private int A1674EmailPorta ;
      private int A166EmpEmailPort ;
      private int A2547WLbEmailPort ;
      private long AV29EmpCodigo ;
      private long AV44TarConfQtdIntentos ;
      /// <summary>
      /// Timeout in seconds as stored. ExecutePrivate replaces 0 with 30 and multiplies by 1000
      /// when filling the configuration.
      /// </summary>
      private long AV14EmailTimeout ;
      /// <summary>
      /// Account sequence from the chosen record. It is the key for cursor 5 in S132 and is also
      /// passed to pnuc540.
      /// </summary>
      private long AV42AuthContaSeq ;
      private long AV36EmailSeq ;
      private long A1968AuthContaSeq ;
      private long A1676EmailTimeOut ;
      private long A1669EmailSeq ;
      private long A1EmpCodigo ;
      private long A1971EmpEmailAuthContaSeq ;
      private long A981EmpEmailTimeout ;
      private long A1409WLbCodigo ;
      private long A1590WLbEmpCodigo ;
      private long A2553WLbEmailTimeout ;
      private long A1844ProvSequencial ;
      private string AV32pEmpRuc ;
      /// <summary>
      /// Working RUC: it starts as the caller's value, may be filled from the company code in S111
      /// or S141, and is the key for cursors 2, 4 and 8.
      /// </summary>
      private string AV30EmpRuc ;
      private string A156EmpRuc ;
      /// <summary>
      /// Temporary for pcfe025's output text, and for one of interfacebd's outputs in S141.
      /// </summary>
      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool AV45isGeraNotificacao ;
      private bool AV43isValIntentos ;
      private bool AV46isConteudoHTML ;
      /// <summary>
      /// Result flag returned to the caller. It is set by S111, by pnuc540, by the result checks
      /// and by the exception handler.
      /// </summary>
      private bool AV18isErro ;
      /// <summary>
      /// True once any source supplied a record. Without it, S111 ends with code 939.
      /// </summary>
      private bool AV15isSmtpConfigurado ;
      /// <summary>
      /// Set by subroutines to tell their caller to stop. Each subroutine resets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV39isOAuth ;
      private bool AV50isError ;
      /// <summary>
      /// True only when the settings came from the company record on cursor 2, which enables the
      /// state check for "I".
      /// </summary>
      private bool AV48isTNUC007RutSMTP ;
      /// <summary>
      /// Set by S121 or by cursor 0 when a record is found, so the later lookups are skipped.
      /// </summary>
      private bool AV38isEncontrouRegistro ;
      private bool A1954EmailIsOAuth ;
      /// <summary>
      /// Null indicator read alongside its column from the cursor buffer, one for each nullable
      /// column.
      /// </summary>
      private bool n1968AuthContaSeq ;
      private bool n2101EmailNombreRemetente ;
      private bool n2328EmailAutenticaServer ;
      private bool n156EmpRuc ;
      private bool A1943EmpEmailIsOAuth ;
      private bool n1971EmpEmailAuthContaSeq ;
      private bool n163EmpEmailHost ;
      private bool n166EmpEmailPort ;
      private bool n164EmpEmailSSL ;
      private bool n161EmpEmailUser ;
      private bool n167EmpEmailRemetente ;
      private bool n2103EmpEmailNombreRemetente ;
      private bool n2327EmpEmailAutenticaServer ;
      private bool n162EmpEmailSenha ;
      private bool n2545WLbEmailEstado ;
      private bool n2546WLbEmailHost ;
      private bool n2547WLbEmailPort ;
      private bool n2550WLbEmailSSL ;
      private bool n2548WLbEmailUser ;
      private bool n2551WLbEmailRemetente ;
      private bool n2552WLbEmailNombreRemetente ;
      private bool n2553WLbEmailTimeout ;
      private bool n2554WLbEmailAutenticaServer ;
      private bool n2549WLbEmailSenha ;
      private bool n2263AuthContaTpProvedorOAuth ;
      private bool A1937ProvIsGoogle ;
      private bool A2274ProvIsMicrosoft ;
      /// <summary>
      /// Activity result from interfacebd in S141. Only when it is true is the company-specific
      /// sender name read.
      /// </summary>
      private bool AV56isAtiva ;
      private bool n2298EmpDorraviaMailNomeEmitente ;
      /// <summary>
      /// Accumulated error text: either a single code message, or the overall code followed by each
      /// send item's description.
      /// </summary>
      private string AV19ErrorDsc ;
      private string AV8EmailHost ;
      /// <summary>
      /// Password or token placed into the configuration: decrypted from the stored value, or the
      /// OAuth token for provider type 1.
      /// </summary>
      private string AV10EmailSenha ;
      private string AV11EmailSSL ;
      private string AV12EmailUsuario ;
      private string AV13EmailRemetente ;
      private string AV55EmpDorraviaMailNomeEmitente ;
      /// <summary>
      /// Sender name from the resolved record, used when the company-specific name is blank.
      /// </summary>
      private string AV53EmailNombreRemetente ;
      private string AV57EmailAutenticaServer ;
      private string AV49Exception ;
      private string A1673EmailHost ;
      private string A1675EmailSSL ;
      private string A1670EmailUsuario ;
      private string A1671EmailRemetente ;
      private string A2101EmailNombreRemetente ;
      private string A2328EmailAutenticaServer ;
      private string A1672EmailSenha ;
      private string OV57EmailAutenticaServer ;
      private string A163EmpEmailHost ;
      private string A164EmpEmailSSL ;
      private string A161EmpEmailUser ;
      private string A167EmpEmailRemetente ;
      private string A1941EmpEmailEstado ;
      private string A2103EmpEmailNombreRemetente ;
      private string A2327EmpEmailAutenticaServer ;
      private string A162EmpEmailSenha ;
      private string OV47EmpEmailEstado ;
      /// <summary>
      /// Company e-mail state read from cursor 2. It starts as "A" and is compared with "I" only
      /// for company-sourced settings.
      /// </summary>
      private string AV47EmpEmailEstado ;
      private string A2545WLbEmailEstado ;
      private string A1411WLbStatus ;
      private string A2546WLbEmailHost ;
      private string A2550WLbEmailSSL ;
      private string A2548WLbEmailUser ;
      private string A2551WLbEmailRemetente ;
      private string A2552WLbEmailNombreRemetente ;
      private string A2554WLbEmailAutenticaServer ;
      private string A2549WLbEmailSenha ;
      private string A1965AuthContaToken ;
      private string A1963AuthContaEmail ;
      /// <summary>
      /// Token from the OAuth account, used as the password only for provider type 1.
      /// </summary>
      private string AV40OAuthToken ;
      private string A1846ProvHostSMTP ;
      private string A1848ProvSSLSMTP ;
      private string A2298EmpDorraviaMailNomeEmitente ;
      /// <summary>
      /// Receives the error text when executeUdp calls execute. The caller gets the same text as
      /// executeUdp's return value.
      /// </summary>
      private string aP9_ErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The caller's queue item. Its configuration block is filled here, and its return and
      /// Sending data are read after pnuc540 runs.
      /// </summary>
      private SdtSDTFila_Email AV20SDTFila_Email ;
      private SdtSDTFila_Email aP0_SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV21SDTFila_EmailSendin ;
      /// <summary>
      /// Data provider over the Default store. Cursor indexes 0 to 8 select the lookups, and each
      /// fills its buffer arrays with the current row.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: after each fetch, index 0 holds the current row's column value, which
      /// the loops copy into the matching A field.
      /// </summary>
      private short[] P00X52_A1858EmailUsoSMTP ;
      private bool[] P00X52_A1954EmailIsOAuth ;
      private long[] P00X52_A1968AuthContaSeq ;
      private bool[] P00X52_n1968AuthContaSeq ;
      private string[] P00X52_A1673EmailHost ;
      private int[] P00X52_A1674EmailPorta ;
      private string[] P00X52_A1675EmailSSL ;
      private string[] P00X52_A1670EmailUsuario ;
      private string[] P00X52_A1671EmailRemetente ;
      private long[] P00X52_A1676EmailTimeOut ;
      private long[] P00X52_A1669EmailSeq ;
      private string[] P00X52_A2101EmailNombreRemetente ;
      private bool[] P00X52_n2101EmailNombreRemetente ;
      private string[] P00X52_A2328EmailAutenticaServer ;
      private bool[] P00X52_n2328EmailAutenticaServer ;
      private string[] P00X52_A1672EmailSenha ;
      private long[] P00X53_A1EmpCodigo ;
      private string[] P00X53_A156EmpRuc ;
      private bool[] P00X53_n156EmpRuc ;
      private string[] P00X54_A156EmpRuc ;
      private bool[] P00X54_n156EmpRuc ;
      private bool[] P00X54_A1943EmpEmailIsOAuth ;
      private long[] P00X54_A1971EmpEmailAuthContaSeq ;
      private bool[] P00X54_n1971EmpEmailAuthContaSeq ;
      private string[] P00X54_A163EmpEmailHost ;
      private bool[] P00X54_n163EmpEmailHost ;
      private int[] P00X54_A166EmpEmailPort ;
      private bool[] P00X54_n166EmpEmailPort ;
      private string[] P00X54_A164EmpEmailSSL ;
      private bool[] P00X54_n164EmpEmailSSL ;
      private string[] P00X54_A161EmpEmailUser ;
      private bool[] P00X54_n161EmpEmailUser ;
      private string[] P00X54_A167EmpEmailRemetente ;
      private bool[] P00X54_n167EmpEmailRemetente ;
      private long[] P00X54_A981EmpEmailTimeout ;
      private string[] P00X54_A1941EmpEmailEstado ;
      private string[] P00X54_A2103EmpEmailNombreRemetente ;
      private bool[] P00X54_n2103EmpEmailNombreRemetente ;
      private string[] P00X54_A2327EmpEmailAutenticaServer ;
      private bool[] P00X54_n2327EmpEmailAutenticaServer ;
      private string[] P00X54_A162EmpEmailSenha ;
      private bool[] P00X54_n162EmpEmailSenha ;
      private long[] P00X55_A1409WLbCodigo ;
      private string[] P00X55_A2545WLbEmailEstado ;
      private bool[] P00X55_n2545WLbEmailEstado ;
      private string[] P00X55_A1411WLbStatus ;
      private long[] P00X55_A1590WLbEmpCodigo ;
      private string[] P00X55_A2546WLbEmailHost ;
      private bool[] P00X55_n2546WLbEmailHost ;
      private int[] P00X55_A2547WLbEmailPort ;
      private bool[] P00X55_n2547WLbEmailPort ;
      private string[] P00X55_A2550WLbEmailSSL ;
      private bool[] P00X55_n2550WLbEmailSSL ;
      private string[] P00X55_A2548WLbEmailUser ;
      private bool[] P00X55_n2548WLbEmailUser ;
      private string[] P00X55_A2551WLbEmailRemetente ;
      private bool[] P00X55_n2551WLbEmailRemetente ;
      private string[] P00X55_A2552WLbEmailNombreRemetente ;
      private bool[] P00X55_n2552WLbEmailNombreRemetente ;
      private long[] P00X55_A2553WLbEmailTimeout ;
      private bool[] P00X55_n2553WLbEmailTimeout ;
      private string[] P00X55_A2554WLbEmailAutenticaServer ;
      private bool[] P00X55_n2554WLbEmailAutenticaServer ;
      private string[] P00X55_A2549WLbEmailSenha ;
      private bool[] P00X55_n2549WLbEmailSenha ;
      private long[] P00X56_A1409WLbCodigo ;
      private long[] P00X56_A1590WLbEmpCodigo ;
      private string[] P00X56_A2545WLbEmailEstado ;
      private bool[] P00X56_n2545WLbEmailEstado ;
      private string[] P00X56_A1411WLbStatus ;
      private string[] P00X56_A156EmpRuc ;
      private bool[] P00X56_n156EmpRuc ;
      private string[] P00X56_A2546WLbEmailHost ;
      private bool[] P00X56_n2546WLbEmailHost ;
      private int[] P00X56_A2547WLbEmailPort ;
      private bool[] P00X56_n2547WLbEmailPort ;
      private string[] P00X56_A2550WLbEmailSSL ;
      private bool[] P00X56_n2550WLbEmailSSL ;
      private string[] P00X56_A2548WLbEmailUser ;
      private bool[] P00X56_n2548WLbEmailUser ;
      private string[] P00X56_A2551WLbEmailRemetente ;
      private bool[] P00X56_n2551WLbEmailRemetente ;
      private string[] P00X56_A2552WLbEmailNombreRemetente ;
      private bool[] P00X56_n2552WLbEmailNombreRemetente ;
      private long[] P00X56_A2553WLbEmailTimeout ;
      private bool[] P00X56_n2553WLbEmailTimeout ;
      private string[] P00X56_A2554WLbEmailAutenticaServer ;
      private bool[] P00X56_n2554WLbEmailAutenticaServer ;
      private string[] P00X56_A2549WLbEmailSenha ;
      private bool[] P00X56_n2549WLbEmailSenha ;
      private long[] P00X57_A1968AuthContaSeq ;
      private bool[] P00X57_n1968AuthContaSeq ;
      private string[] P00X57_A1965AuthContaToken ;
      private string[] P00X57_A1963AuthContaEmail ;
      private short[] P00X57_A2263AuthContaTpProvedorOAuth ;
      private bool[] P00X57_n2263AuthContaTpProvedorOAuth ;
      private bool[] P00X58_A2274ProvIsMicrosoft ;
      private bool[] P00X58_A1937ProvIsGoogle ;
      private string[] P00X58_A1846ProvHostSMTP ;
      private short[] P00X58_A1847ProvPortaSMTP ;
      private string[] P00X58_A1848ProvSSLSMTP ;
      private long[] P00X58_A1844ProvSequencial ;
      private long[] P00X59_A1EmpCodigo ;
      private string[] P00X59_A156EmpRuc ;
      private bool[] P00X59_n156EmpRuc ;
      private string[] P00X510_A156EmpRuc ;
      private bool[] P00X510_n156EmpRuc ;
      private string[] P00X510_A2298EmpDorraviaMailNomeEmitente ;
      private bool[] P00X510_n2298EmpDorraviaMailNomeEmitente ;
      private bool aP8_isErro ;
   }

}
