/*
 * Downloads e-mail for one company over POP3 and turns the XML attachments into Base64 records.
 * Each record is either published through prabbit001 or inserted into TNUC040, and a per-message
 * XML summary can also be saved to a folder. execute copies its arguments into fields and runs
 * executePrivate. That method reads the company's mail settings, can swap in OAuth2 host and token
 * data, checks status, permission and authorization, and then calls S111. S111 connects through
 * S121 and walks the messages from the highest number down, reconnecting by calling itself after
 * each batch. All routines share state through instance fields, and returnInSub carries an early
 * stop from an S-routine back to executePrivate, which then calls cleanup.
 */
using GeneXus;
using System;
using System.IO;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// One instance holds all working state for a single run. Fields prefixed A mirror database
   /// columns, AV are working variables, and OV keep the previous value of an AV field. The
   /// S-routines communicate only through these fields, so their call order inside executePrivate
   /// and S111 matters.
   /// </summary>
   public class pcfe156 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores. IsMain is set
      /// true so that cleanup also closes the database connections this instance opened.
      /// </summary>
      public pcfe156( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when another program already owns the context. IsMain stays false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pcfe156( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP3_auxTarQtdExecucao is both input and output: the caller passes
      /// the number of messages already handled, and this run raises it by one per message
      /// processed, up to aP1_TarQtdExecucao. For example, passing 95 with a limit of 100 lets at
      /// most five more messages be handled.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_TarQtdExecucao ,
                           short aP2_TarQtdLote ,
                           ref long aP3_auxTarQtdExecucao )
      {
         this.AV41EmpRuc = aP0_EmpRuc;
         this.AV90TarQtdExecucao = aP1_TarQtdExecucao;
         this.AV91TarQtdLote = aP2_TarQtdLote;
         this.AV18auxTarQtdExecucao = aP3_auxTarQtdExecucao;
         // initialize must run before executePrivate, because it allocates the cursor buffers and
         // creates pr_default. Without it, the first pr_default.execute call would have no
         // provider.
         initialize();
         executePrivate();
         // Hands the updated processed-message count back through the ref parameter.
         aP3_auxTarQtdExecucao=this.AV18auxTarQtdExecucao;
      }

      /// <summary>
      /// Function-style wrapper around execute. It passes the instance field aP3_auxTarQtdExecucao
      /// as the ref argument, so the starting count is whatever that field holds, and it returns
      /// the updated counter.
      /// </summary>
      public long executeUdp( string aP0_EmpRuc ,
                              long aP1_TarQtdExecucao ,
                              short aP2_TarQtdLote )
      {
         execute(aP0_EmpRuc, aP1_TarQtdExecucao, aP2_TarQtdLote, ref aP3_auxTarQtdExecucao);
         return AV18auxTarQtdExecucao ;
      }

      /// <summary>
      /// Asynchronous entry point. It copies the arguments into a separate new instance and queues
      /// that instance's executePrivate on the thread pool, so the caller does not wait for the
      /// mail download.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_TarQtdExecucao ,
                                 short aP2_TarQtdLote ,
                                 ref long aP3_auxTarQtdExecucao )
      {
         pcfe156 objpcfe156;
         objpcfe156 = new pcfe156();
         objpcfe156.AV41EmpRuc = aP0_EmpRuc;
         objpcfe156.AV90TarQtdExecucao = aP1_TarQtdExecucao;
         objpcfe156.AV91TarQtdLote = aP2_TarQtdLote;
         objpcfe156.AV18auxTarQtdExecucao = aP3_auxTarQtdExecucao;
         // The new instance receives the submit configuration of the calling context before
         // initialize builds its cursors on that context.
         objpcfe156.context.SetSubmitInitialConfig(context);
         objpcfe156.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture. The new instance is passed as the state object that executePrivateCatch casts
         // back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe156);
         // The ref value is read from this instance's own field, not from the queued worker, which
         // may still be running or not yet started.
         aP3_auxTarQtdExecucao=this.AV18auxTarQtdExecucao;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. It writes any exception from the run to the event
      /// log with a fixed label and then rethrows it, so the failure is recorded before it leaves
      /// the worker.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe156)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. It loads the company mail configuration, returns early for an inactive mailbox,
      /// bad status, missing permission or missing authorization, and prepares the OAuth2 token and
      /// the download folders. It then calls S111 when host, port, user and password are all
      /// present, or logs that they are not. Each exit path goes through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P017S2 */
         pr_default.execute(0, new Object[] {AV41EmpRuc});
         // Cursor 0 is a For First read of the Empresa row for the given RUC: the loop copies one
         // row and breaks. If no row exists, the AV fields keep their initialize defaults, such as
         // host "", state "A" and status 1. An empty host then leads to the missing-credentials
         // branch further down.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P017S2_A156EmpRuc[0];
            A810EmpRazSocial = P017S2_A810EmpRazSocial[0];
            A869EmpEmailResponsavelRUT = P017S2_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = P017S2_n869EmpEmailResponsavelRUT[0];
            A974EmpEmlEntGravar = P017S2_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = P017S2_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = P017S2_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = P017S2_n975EmpEmlEntDirGravar[0];
            A461EmpEmlEntHost = P017S2_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = P017S2_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = P017S2_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = P017S2_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = P017S2_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = P017S2_n462EmpEmlEntSSL[0];
            A459EmpEmlEntUser = P017S2_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = P017S2_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = P017S2_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = P017S2_n460EmpEmlEntSenha[0];
            A980EmpEmlEntAuthMethod = P017S2_A980EmpEmlEntAuthMethod[0];
            A1286EmpStatus = P017S2_A1286EmpStatus[0];
            A1433EmpEmlQtdDownload = P017S2_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = P017S2_n1433EmpEmlQtdDownload[0];
            A1947EmpEmlEstado = P017S2_A1947EmpEmlEstado[0];
            A1949EmpEmlIsOAuth = P017S2_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = P017S2_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = P017S2_n1970EmpEmlAuthContaSeq[0];
            // The OV fields take the values the AV fields had before this row overwrites them.
            OV31EmpEmlEntAuthMethod = AV31EmpEmlEntAuthMethod;
            OV42EmpStatus = AV42EmpStatus;
            OV96EmpEmlEstado = AV96EmpEmlEstado;
            OV97EmpEmlIsOAuth = AV97EmpEmlIsOAuth;
            AV40EmpRazSocial = A810EmpRazSocial;
            AV30EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            AV33EmpEmlEntGravar = A974EmpEmlEntGravar;
            AV32EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
            AV34EmpEmlEntHost = A461EmpEmlEntHost;
            AV35EmpEmlEntPort = A464EmpEmlEntPort;
            AV37EmpEmlEntSSL = A462EmpEmlEntSSL;
            AV38EmpEmlEntUser = A459EmpEmlEntUser;
            // pnuc005 returns a key string. Decrypt64 uses it to turn the stored password column
            // into the plain password that S121 gives to the POP client.
            GXt_char1 = AV36EmpEmlEntSenha;
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV36EmpEmlEntSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1);
            AV31EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
            AV42EmpStatus = A1286EmpStatus;
            AV39EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
            AV96EmpEmlEstado = A1947EmpEmlEstado;
            AV97EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
            AV99EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A mailbox whose state column is "I" is logged with code 879 through S131 and the run
         // stops without connecting. Both branches after S131 call cleanup, so the result is the
         // same whether or not S131 requested a stop.
         if ( StringUtil.StrCmp(AV96EmpEmlEstado, "I") == 0 )
         {
            AV92TipoLog = 1;
            AV65LogErrCodigo = 879;
            GXt_char1 = AV66LogErrDescricao;
            new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
            AV66LogErrDescricao = GXt_char1;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // OAuth2 is used only when the company flag is set and an AuthConta sequence is linked. A
         // flag with sequence 0 falls through to the else branch and uses password login.
         if ( AV97EmpEmlIsOAuth && ( AV99EmpEmlAuthContaSeq != 0 ) )
         {
            AV107UseOauth2 = true;
            /* Using cursor P017S3 */
            pr_default.execute(1);
            // Cursor 1 takes the Provedor row with ProvIsGoogle set and the highest
            // ProvSequencial. It replaces the company's host, port, SSL flag and authentication
            // method with that provider's POP3 settings.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1937ProvIsGoogle = P017S3_A1937ProvIsGoogle[0];
               A1849ProvHostPOP3 = P017S3_A1849ProvHostPOP3[0];
               A1850ProvPortaPOP3 = P017S3_A1850ProvPortaPOP3[0];
               A1851ProvSSLPOP3 = P017S3_A1851ProvSSLPOP3[0];
               A1853ProvMetodoAut = P017S3_A1853ProvMetodoAut[0];
               A1844ProvSequencial = P017S3_A1844ProvSequencial[0];
               OV31EmpEmlEntAuthMethod = AV31EmpEmlEntAuthMethod;
               AV34EmpEmlEntHost = A1849ProvHostPOP3;
               AV35EmpEmlEntPort = A1850ProvPortaPOP3;
               AV37EmpEmlEntSSL = A1851ProvSSLPOP3;
               AV31EmpEmlEntAuthMethod = A1853ProvMetodoAut;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Using cursor P017S4 */
            pr_default.execute(2, new Object[] {AV99EmpEmlAuthContaSeq});
            // Cursor 2 loads the token, its expiration, the refresh token and the account e-mail
            // for the linked sequence. The account e-mail replaces the configured user name, so
            // S121 logs in as that address.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1968AuthContaSeq = P017S4_A1968AuthContaSeq[0];
               A1965AuthContaToken = P017S4_A1965AuthContaToken[0];
               A1966AuthContaExpiration = P017S4_A1966AuthContaExpiration[0];
               A1967AuthContaRefreshToken = P017S4_A1967AuthContaRefreshToken[0];
               A1963AuthContaEmail = P017S4_A1963AuthContaEmail[0];
               AV102OAuthToken = A1965AuthContaToken;
               AV100EmailExpireToken = A1966AuthContaExpiration;
               AV101OAuthRefreshToken = A1967AuthContaRefreshToken;
               AV38EmpEmlEntUser = A1963AuthContaEmail;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // S171 refreshes the access token when it is missing or near expiry. If the refresh
            // reports an error, S171 sets returnInSub and the run stops here through cleanup.
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // With OAuth2 the access token takes the place of the decrypted password. Because of
            // this, the later non-empty password check requires a token.
            AV36EmpEmlEntSenha = AV102OAuthToken;
         }
         else
         {
            // Password login clears the flag that S121 passes to the POP client as
            // Useoauth2google.
            AV107UseOauth2 = false;
         }
         // AV63isNuvem, returned by pnuc308, decides later whether each attachment is published
         // through prabbit001 or only inserted into TNUC040.
         GXt_boolean2 = AV63isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean2) ;
         AV63isNuvem = GXt_boolean2;
         AV14auxCountLeitura = 0;
         AV57i = 0;
         GXt_char1 = AV72ParDirArquivos;
         new pnuc029(context ).execute( out  GXt_char1) ;
         // Attachments are downloaded into the XMLPOP3 subfolder of the directory returned by
         // pnuc029. The folder is created if missing, because getsomeattachments writes into it
         // and each file is deleted again after processing.
         AV72ParDirArquivos = GXt_char1 + "XMLPOP3\\";
         if ( ! ( Directory.Exists(AV72ParDirArquivos)) )
         {
            Directory.CreateDirectory(AV72ParDirArquivos);
         }
         // Only attachments with the extension in this whitelist are requested from the server.
         AV48ExtensionWhiteList.Add("xml", 0);
         // Per-attachment size limit in bytes passed to getsomeattachments: 20 × 1024 × 1024 =
         // 20971520, that is 20 MiB.
         AV21BytesLimit = 20971520;
         // Company status 3 is handed to pnuc153 together with the value 4, and the run ends
         // without reading mail. AV42EmpStatus is passed by ref, so pnuc153 can change it.
         if ( AV42EmpStatus == 3 )
         {
            GXt_int3 = (short)(AV45ErrorCode);
            new pnuc153(context ).execute(  AV41EmpRuc, ref  AV42EmpStatus, 4, out  GXt_int3, out  AV46ErrorDsc) ;
            AV45ErrorCode = GXt_int3;
            cleanup();
            if (true) return;
         }
         // pnuc268 is asked with the RUC and the value 7, and a false answer ends the run before
         // any connection is made.
         if ( ! new pnuc268(context).executeUdp( AV41EmpRuc, 7) )
         {
            cleanup();
            if (true) return;
         }
         /* Using cursor P017S5 */
         pr_default.execute(3, new Object[] {AV41EmpRuc});
         // Unlike the For First cursors, cursor 3 walks every Empresa row with this RUC, asking
         // plic023 for each company code. The loop stops at the first "S"; otherwise readNext
         // moves on and AV13Autorizado keeps the answer for the last row.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P017S5_A156EmpRuc[0];
            A1EmpCodigo = P017S5_A1EmpCodigo[0];
            GXt_int3 = (short)(AV45ErrorCode);
            new plic023(context ).execute(  A1EmpCodigo, out  AV13Autorizado, out  GXt_int3, out  AV46ErrorDsc) ;
            AV45ErrorCode = GXt_int3;
            if ( StringUtil.StrCmp(AV13Autorizado, "S") == 0 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // Only an exact "N" stops the run. If cursor 3 returned no rows, AV13Autorizado is still
         // "" from initialize, so processing continues.
         if ( StringUtil.StrCmp(AV13Autorizado, "N") == 0 )
         {
            cleanup();
            if (true) return;
         }
         // All four connection values must be usable: host, user and password non-blank after
         // right-trimming, and port non-zero. For example, host "pop.x" with port 0 goes to the
         // else branch and logs code 880.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34EmpEmlEntHost)) && ! (0==AV35EmpEmlEntPort) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38EmpEmlEntUser)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV36EmpEmlEntSenha)) )
         {
            // A stored batch size of 0 falls back to the task's batch size. S111 disconnects and
            // reconnects after every AV39EmpEmlQtdDownload messages.
            if ( 0 == AV39EmpEmlQtdDownload )
            {
               AV39EmpEmlQtdDownload = (long)(AV91TarQtdLote);
            }
            // Saving message summaries needs the save flag "S" and a non-blank target folder. The
            // folder is created on demand.
            if ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32EmpEmlEntDirGravar)) )
            {
               AV28Directory.Source = AV32EmpEmlEntDirGravar;
               if ( ! AV28Directory.Exists() )
               {
                  AV28Directory.Create();
               }
               // If the folder still does not exist after Create, saving is switched off for this
               // run. This keeps later writes from failing, and the problem is logged with code 87
               // as type 2.
               if ( ! AV28Directory.Exists() )
               {
                  AV33EmpEmlEntGravar = "N";
                  AV92TipoLog = 2;
                  AV65LogErrCodigo = 87;
                  GXt_char1 = AV66LogErrDescricao;
                  new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                  // Appends fixed guidance text to the message returned by pnuc020 for code 87.
                  AV66LogErrDescricao = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // StringUtil.Substring is 1-based, so start Len with length 1 is the last
                  // character. For example, "D:\mail" ends in "l", becomes "D:\mail\", and the
                  // file name from pnom006 can then be appended directly.
                  if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32EmpEmlEntDirGravar, StringUtil.Len( AV32EmpEmlEntDirGravar), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32EmpEmlEntDirGravar, StringUtil.Len( AV32EmpEmlEntDirGravar), 1), "/") != 0 ) )
                  {
                     AV32EmpEmlEntDirGravar += "\\";
                  }
               }
            }
            // S111 does the whole download. Both outcomes lead to cleanup, so returnInSub only
            // matters for skipping work inside the S-routines.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         else
         {
            // Missing connection data is logged with code 880 as type 1, and nothing is
            // downloaded.
            AV92TipoLog = 1;
            AV65LogErrCodigo = 880;
            GXt_char1 = AV66LogErrDescricao;
            new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
            AV66LogErrDescricao = GXt_char1;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
      }

      /// <summary>
      /// Connects, then processes messages from number AV75QtdMensagens down to 1. The loop stops
      /// when the shared counter AV18auxTarQtdExecucao reaches AV90TarQtdExecucao. After each batch
      /// of AV39EmpEmlQtdDownload messages it disconnects and calls itself again for a fresh
      /// connection. Any exception inside is logged with code 803 and followed by a failure
      /// notification through S161.
      /// </summary>
      protected void S111( )
      {
         /* 'CONECTAEMAIL' Routine */
         AV14auxCountLeitura = (short)(AV14auxCountLeitura+1);
         try
         {
            // S121 sets the credentials and connects. It leaves the server's message count in
            // AV75QtdMensagens and the POP error code in AV45ErrorCode, which the next check
            // reads.
            S121 ();
            if (returnInSub) return;
            if ( 0 == AV45ErrorCode )
            {
               // A successful connection is reported to pnuc277 with true. The out flag is read
               // only in S151, where pnuc277 is called with false after a failure.
               new pnuc277(context ).execute(  AV41EmpRuc,  true, out  AV60isExcedeuTentativas) ;
               if ( ! ( 0 == AV75QtdMensagens ) )
               {
                  AV65LogErrCodigo = 16;
                  GXt_char1 = AV66LogErrDescricao;
                  new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                  AV66LogErrDescricao = GXt_char1;
                  // The log text is the message for code 16 followed by the number of messages and
                  // the user in brackets. With 12 messages for user a@b the tail reads "12 [a@b]".
                  AV66LogErrDescricao += StringUtil.Trim( StringUtil.Str( (decimal)(AV75QtdMensagens), 9, 0));
                  AV66LogErrDescricao = AV66LogErrDescricao+" ["+AV38EmpEmlEntUser+"]";
                  S131 ();
                  if (returnInSub) return;
                  // Messages are read from the highest number down. AV57i is a field, so a nested
                  // S111 call also changes it.
                  AV57i = AV75QtdMensagens;
                  AV26count = 0;
                  /* Using cursor P017S6 */
                  pr_default.execute(4);
                  // Cursor 4 picks the Provedor row with the highest ProvSequencial, with no
                  // filter, and keeps its POP3 host. Messages on a mailbox whose host equals that
                  // value are later left on the server.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1937ProvIsGoogle = P017S6_A1937ProvIsGoogle[0];
                     A1849ProvHostPOP3 = P017S6_A1849ProvHostPOP3[0];
                     A1844ProvSequencial = P017S6_A1844ProvSequencial[0];
                     AV108ProvHostPOP3 = A1849ProvHostPOP3;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  // Both limits apply. For example, with 30 messages and AV90TarQtdExecucao 100
                  // after a start of 95, the loop handles messages 30 down to 26 and then stops,
                  // leaving AV57i at 25.
                  while ( AV57i > 0 && AV18auxTarQtdExecucao < AV90TarQtdExecucao )
                  {
                     // A failed read of one message is logged by S151, and the loop still
                     // decrements AV57i and moves on to the next message.
                     GxPopMail.getmessage(AV57i);
                     AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
                     if ( 0 == AV45ErrorCode )
                     {
                        new pnuc277(context ).execute(  AV41EmpRuc,  true, out  AV60isExcedeuTentativas) ;
                        AV52FleEmail = GxPopMail.gxTpr_Address;
                        AV53FleEmitente = GxPopMail.gxTpr_Namefrom;
                        // The summary object is rebuilt for each message only when saving is on.
                        // pnuc140 provides the download timestamp, and the POP message provides
                        // sender, date, subject and body.
                        if ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 )
                        {
                           AV79SDTEmailDescarga = new SdtSDTEmailDescarga(context);
                           AV79SDTEmailDescarga.gxTpr_Ruc = AV41EmpRuc;
                           GXt_dtime4 = DateTime.MinValue;
                           new pnuc140(context ).execute( out  GXt_dtime4) ;
                           AV79SDTEmailDescarga.gxTpr_Fchdescarga = GXt_dtime4;
                           AV79SDTEmailDescarga.gxTpr_Fchemail = GxPopMail.gxTpr_Date;
                           AV79SDTEmailDescarga.gxTpr_Fromemail = GxPopMail.gxTpr_Address;
                           AV79SDTEmailDescarga.gxTpr_Fromnombre = GxPopMail.gxTpr_Namefrom;
                           AV79SDTEmailDescarga.gxTpr_Assunto = GxPopMail.gxTpr_Subject;
                           AV79SDTEmailDescarga.gxTpr_Cuerpo = GxPopMail.gxTpr_Body;
                        }
                        try
                        {
                           // Saves the allowed attachments (the xml whitelist, at most 20 MiB
                           // each) into the XMLPOP3 folder and returns their descriptors. The
                           // collection is read 1-based.
                           GxAnexosPOPCollection = GxPopMail.getsomeattachments(AV72ParDirArquivos, AV48ExtensionWhiteList, AV21BytesLimit);
                           if ( GxAnexosPOPCollection.Count > 0 )
                           {
                              AV116GXV1 = 1;
                              // Each attachment is classified, converted or logged, and then its
                              // downloaded file is deleted at the end of the iteration.
                              while ( AV116GXV1 <= GxAnexosPOPCollection.Count )
                              {
                                 GxAnexosPOP = ((SdtGxAnexosPOP)GxAnexosPOPCollection.Item(AV116GXV1));
                                 AV68Nomearquivo = StringUtil.Trim( GxAnexosPOP.gxTpr_Nomearquivo);
                                 AV49File.Source = AV68Nomearquivo;
                                 AV11Arquivo = AV49File.GetAbsoluteName();
                                 // StringSearchRev gives the 1-based position of the last dot, and
                                 // adding one moves to the first extension character. For
                                 // "C:\d\XMLPOP3\inv.xml" the dot is at 17, the extension starts
                                 // at 18 and reads "xml". The comparison below trims and
                                 // lowercases it, so "XML" also qualifies.
                                 AV74Posicao = (short)(StringUtil.StringSearchRev( AV11Arquivo, ".", -1));
                                 AV74Posicao = (short)(AV74Posicao+1);
                                 AV47Extensao = StringUtil.Substring( AV11Arquivo, (int)(AV74Posicao), StringUtil.Len( AV11Arquivo));
                                 if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV47Extensao)), "xml") == 0 )
                                 {
                                    // A non-zero result from dfropen leaves AV93XML empty and
                                    // skips the reading block, but the empty text still goes
                                    // through the conversion and storage steps below.
                                    AV17auxNumeric = context.FileIOInstance.dfropen(AV11Arquivo, 1024, "", "", "");
                                    AV93XML = "";
                                    if ( AV17auxNumeric == 0 )
                                    {
                                       AV61isFirst = true;
                                       // Rebuilds the file as text line by line with a newline
                                       // after each line. The first line is read separately so
                                       // S141 can test it before anything is kept.
                                       while ( context.FileIOInstance.dfrnext() == 0 )
                                       {
                                          if ( AV61isFirst )
                                          {
                                             AV61isFirst = false;
                                             GXt_int3 = (short)(context.FileIOInstance.dfrgtxt(out  AV50firstLine, 0));
                                             AV17auxNumeric = GXt_int3;
                                             AV62isMatch = false;
                                             S141 ();
                                             if (returnInSub) return;
                                             // When the first line carries the
                                             // eFacCertComprobanteDetalleList tag, reading stops
                                             // at once. dfrclose below still runs, because it
                                             // follows the loop inside the same block.
                                             if ( AV62isMatch )
                                             {
                                                /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                                if (true) break;
                                             }
                                             AV93XML = AV93XML + AV50firstLine + StringUtil.NewLine( );
                                          }
                                          else
                                          {
                                             GXt_int3 = (short)(context.FileIOInstance.dfrgtxt(out  AV16auxLongvarchar, 0));
                                             AV17auxNumeric = GXt_int3;
                                             AV93XML = AV93XML + AV16auxLongvarchar + StringUtil.NewLine( );
                                          }
                                       }
                                       AV17auxNumeric = context.FileIOInstance.dfrclose();
                                       // Trimming drops the newline added after the last line,
                                       // along with any surrounding blanks.
                                       AV93XML = StringUtil.Trim( AV93XML);
                                    }
                                    if ( ! AV62isMatch )
                                    {
                                       // Joins the first line break that directly follows a run of
                                       // exactly 76 characters at the start of the text. For
                                       // example, 76 characters, CRLF, then more text becomes one
                                       // continuous line. A break at any other position is left as
                                       // it is.
                                       AV93XML = GxRegex.Replace(AV93XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
                                       // pnuc098 fills AV20Base64 from the XML text, and that
                                       // value becomes both the stored record and the attachment
                                       // content in the summary.
                                       new pnuc098(context ).execute(  "", ref  AV93XML, ref  AV20Base64) ;
                                       // AV117GXLvl322 records whether cursor 5 found a row,
                                       // because the While loop itself gives no other sign.
                                       AV117GXLvl322 = 0;
                                       /* Using cursor P017S7 */
                                       pr_default.execute(5, new Object[] {AV41EmpRuc});
                                       while ( (pr_default.getStatus(5) != 101) )
                                       {
                                          A1EmpCodigo = P017S7_A1EmpCodigo[0];
                                          A1435EmpStatusLicenca = P017S7_A1435EmpStatusLicenca[0];
                                          A451EmpAmbiente = P017S7_A451EmpAmbiente[0];
                                          A156EmpRuc = P017S7_A156EmpRuc[0];
                                          A169ProCodigo = P017S7_A169ProCodigo[0];
                                          A156EmpRuc = P017S7_A156EmpRuc[0];
                                          AV117GXLvl322 = 1;
                                          // An active licence for product 2 in environment 1 or 2
                                          // sets the environment value to 3 here, rather than
                                          // copying the column.
                                          AV9AmbienteLicenca = 3;
                                          /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                          if (true) break;
                                          /* Exiting from a For First loop. */
                                          if (true) break;
                                       }
                                       pr_default.close(5);
                                       // Otherwise an active licence in environment 3 is looked up
                                       // and its column copied. If neither cursor finds a row,
                                       // AV9AmbienteLicenca keeps the value from the previous
                                       // attachment, or 0 from the field default.
                                       if ( AV117GXLvl322 == 0 )
                                       {
                                          /* Using cursor P017S8 */
                                          pr_default.execute(6, new Object[] {AV41EmpRuc});
                                          while ( (pr_default.getStatus(6) != 101) )
                                          {
                                             A1EmpCodigo = P017S8_A1EmpCodigo[0];
                                             A156EmpRuc = P017S8_A156EmpRuc[0];
                                             A451EmpAmbiente = P017S8_A451EmpAmbiente[0];
                                             A169ProCodigo = P017S8_A169ProCodigo[0];
                                             A156EmpRuc = P017S8_A156EmpRuc[0];
                                             AV9AmbienteLicenca = A451EmpAmbiente;
                                             /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                             if (true) break;
                                             /* Exiting from a For First loop. */
                                             if (true) break;
                                          }
                                          pr_default.close(6);
                                       }
                                       // One transfer object carries everything stored for the
                                       // attachment. It is serialized to JSON for prabbit001 and
                                       // also feeds the TNUC040 insert.
                                       AV89SDTXMLPop3 = new SdtSDTXMLPop3(context);
                                       GXt_int5 = (long)(0);
                                       // pnuc019 returns the next key for TNUC040. It is drawn
                                       // before knowing whether the row will be inserted, so a
                                       // published record still consumes a number.
                                       new pnuc019(context ).execute(  "TNUC040", out  GXt_int5) ;
                                       AV89SDTXMLPop3.gxTpr_Cfepop3recseq = GXt_int5;
                                       AV89SDTXMLPop3.gxTpr_Cfepop3ruc = AV41EmpRuc;
                                       AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV20Base64;
                                       AV89SDTXMLPop3.gxTpr_Cfepop3ambiente = AV9AmbienteLicenca;
                                       AV89SDTXMLPop3.gxTpr_Nomearquivo = AV68Nomearquivo;
                                       AV89SDTXMLPop3.gxTpr_Extensao = AV47Extensao;
                                       AV89SDTXMLPop3.gxTpr_Fleemail = AV52FleEmail;
                                       AV89SDTXMLPop3.gxTpr_Fleemitente = AV53FleEmitente;
                                       // Only in the isNuvem setup is the record sent through
                                       // prabbit001, with two fixed string arguments and the JSON
                                       // text. That call sets AV45ErrorCode.
                                       if ( AV63isNuvem )
                                       {
                                          GXt_int3 = (short)(AV45ErrorCode);
                                          new prabbit001(context ).execute(  "FilaPop3",  "DorraVia",  AV89SDTXMLPop3.ToJSonString(false, true), out  GXt_int3, out  AV46ErrorDsc) ;
                                          AV45ErrorCode = GXt_int3;
                                       }
                                       // The insert into TNUC040 runs when the setup is not
                                       // isNuvem, or when publishing reported a non-zero error.
                                       // The table therefore receives the record even if
                                       // publishing fails.
                                       if ( ( 0 != AV45ErrorCode ) || ! AV63isNuvem )
                                       {
                                          A1760CFEPop3RecSeq = AV89SDTXMLPop3.gxTpr_Cfepop3recseq;
                                          A1767CFEPop3RUC = AV89SDTXMLPop3.gxTpr_Cfepop3ruc;
                                          n1767CFEPop3RUC = false;
                                          A1761CFEPop3XMLBase64 = AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
                                          n1761CFEPop3XMLBase64 = false;
                                          A1768CFEPop3Ambiente = AV89SDTXMLPop3.gxTpr_Cfepop3ambiente;
                                          n1768CFEPop3Ambiente = false;
                                          A1769CFEPop3Nomearquivo = AV89SDTXMLPop3.gxTpr_Nomearquivo;
                                          n1769CFEPop3Nomearquivo = false;
                                          A1770CFEPop3Extensao = AV89SDTXMLPop3.gxTpr_Extensao;
                                          n1770CFEPop3Extensao = false;
                                          A1771CFEPop3FleEmail = AV89SDTXMLPop3.gxTpr_Fleemail;
                                          n1771CFEPop3FleEmail = false;
                                          A1772CFEPop3FleEmitente = AV89SDTXMLPop3.gxTpr_Fleemitente;
                                          n1772CFEPop3FleEmitente = false;
                                          // New rows are stored with Processado false. The n*
                                          // flags set to false above mark each nullable column as
                                          // holding a value.
                                          A1773CFEPop3Processado = false;
                                          /* Using cursor P017S9 */
                                          pr_default.execute(7, new Object[] {A1760CFEPop3RecSeq, n1761CFEPop3XMLBase64, A1761CFEPop3XMLBase64, n1767CFEPop3RUC, A1767CFEPop3RUC, n1768CFEPop3Ambiente, A1768CFEPop3Ambiente, n1769CFEPop3Nomearquivo, A1769CFEPop3Nomearquivo, n1770CFEPop3Extensao, A1770CFEPop3Extensao, n1771CFEPop3FleEmail, A1771CFEPop3FleEmail, n1772CFEPop3FleEmitente, A1772CFEPop3FleEmitente, A1773CFEPop3Processado});
                                          pr_default.close(7);
                                          // Marks TNUC040 as changed in the smart cache so later
                                          // cached reads of that table are refreshed.
                                          dsDefault.SmartCacheProvider.SetUpdated("TNUC040");
                                          // A status of 1 after the insert is treated as a
                                          // rejected row. Gx_err is set to 1 and the record fields
                                          // are reloaded with a freshly drawn sequence number and
                                          // inserted once more.
                                          if ( (pr_default.getStatus(7) == 1) )
                                          {
                                             context.Gx_err = 1;
                                             Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                                             GXt_int5 = (long)(A1760CFEPop3RecSeq);
                                             new pnuc019(context ).execute(  "TNUC040", out  GXt_int5) ;
                                             A1760CFEPop3RecSeq = GXt_int5;
                                             A1767CFEPop3RUC = AV89SDTXMLPop3.gxTpr_Cfepop3ruc;
                                             n1767CFEPop3RUC = false;
                                             A1761CFEPop3XMLBase64 = AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
                                             n1761CFEPop3XMLBase64 = false;
                                             A1768CFEPop3Ambiente = AV89SDTXMLPop3.gxTpr_Cfepop3ambiente;
                                             n1768CFEPop3Ambiente = false;
                                             A1769CFEPop3Nomearquivo = AV89SDTXMLPop3.gxTpr_Nomearquivo;
                                             n1769CFEPop3Nomearquivo = false;
                                             A1770CFEPop3Extensao = AV89SDTXMLPop3.gxTpr_Extensao;
                                             n1770CFEPop3Extensao = false;
                                             A1771CFEPop3FleEmail = AV89SDTXMLPop3.gxTpr_Fleemail;
                                             n1771CFEPop3FleEmail = false;
                                             A1772CFEPop3FleEmitente = AV89SDTXMLPop3.gxTpr_Fleemitente;
                                             n1772CFEPop3FleEmitente = false;
                                             pr_default.execute(7, new Object[] {A1760CFEPop3RecSeq, n1761CFEPop3XMLBase64, A1761CFEPop3XMLBase64, n1767CFEPop3RUC, A1767CFEPop3RUC, n1768CFEPop3Ambiente, A1768CFEPop3Ambiente, n1769CFEPop3Nomearquivo, A1769CFEPop3Nomearquivo, n1770CFEPop3Extensao, A1770CFEPop3Extensao, n1771CFEPop3FleEmail, A1771CFEPop3FleEmail, n1772CFEPop3FleEmitente, A1772CFEPop3FleEmitente, A1773CFEPop3Processado});
                                             pr_default.close(7);
                                             dsDefault.SmartCacheProvider.SetUpdated("TNUC040");
                                             // If the second insert also returns status 1, Gx_err
                                             // stays 1 with the GXM_noupdate text and no third
                                             // attempt is made.
                                             if ( pr_default.getStatus(7) != 1 )
                                             {
                                                context.Gx_err = 0;
                                                Gx_emsg = "";
                                             }
                                          }
                                          else
                                          {
                                             context.Gx_err = 0;
                                             Gx_emsg = "";
                                          }
                                       }
                                       // AV51FirstTag is cleared so a document without any of the
                                       // four root tags leaves Tipxml unset, instead of reusing
                                       // the previous attachment's tag.
                                       AV51FirstTag = "";
                                       AV73PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
                                       // The pattern allows a namespace prefix and attributes. For
                                       // example, "<ns:ACKSobre xmlns='x'>" gives group 1
                                       // "ACKSobre". Only the first match that has groups is used.
                                       AV77RegExMatchCollection = GxRegex.Matches(AV93XML, AV73PatternRegEx);
                                       AV119GXV2 = 1;
                                       while ( AV119GXV2 <= AV77RegExMatchCollection.Count )
                                       {
                                          AV76RegExMatch = ((GxRegexMatch)AV77RegExMatchCollection.Item(AV119GXV2));
                                          if ( AV76RegExMatch.Groups.Count > 0 )
                                          {
                                             AV51FirstTag = AV76RegExMatch.Groups.Item(1);
                                             /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                             if (true) break;
                                          }
                                          AV119GXV2 = (int)(AV119GXV2+1);
                                       }
                                       AV80SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
                                       // Maps the detected tag to a short type code: ACKSobre to
                                       // ACUSE, EnvioCFE_entreEmpresas to CFEEE, ACKCFE to ACK,
                                       // and CFEs_Anulados_x_RechazoDGI to ANULA.
                                       if ( StringUtil.StrCmp(AV51FirstTag, "ACKSobre") == 0 )
                                       {
                                          AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACUSE";
                                       }
                                       else if ( StringUtil.StrCmp(AV51FirstTag, "EnvioCFE_entreEmpresas") == 0 )
                                       {
                                          AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "CFEEE";
                                       }
                                       else if ( StringUtil.StrCmp(AV51FirstTag, "ACKCFE") == 0 )
                                       {
                                          AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACK";
                                       }
                                       else if ( StringUtil.StrCmp(AV51FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
                                       {
                                          AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ANULA";
                                       }
                                       // Stores the attachment name relative to the download
                                       // folder by removing the folder prefix from the full path.
                                       AV80SDTEmailDescarga_Anexo.gxTpr_Nomarchivo = StringUtil.StringReplace( GxAnexosPOP.gxTpr_Nomearquivo, AV72ParDirArquivos, "");
                                       AV80SDTEmailDescarga_Anexo.gxTpr_Archivo = StringUtil.Trim( AV20Base64);
                                       // The attachment is added to the message summary whether or
                                       // not saving is on. The summary is only written to disk
                                       // when the save flag is "S".
                                       AV79SDTEmailDescarga.gxTpr_Anexos.Add(AV80SDTEmailDescarga_Anexo, 0);
                                    }
                                    else
                                    {
                                       // A file whose first line has the
                                       // eFacCertComprobanteDetalleList tag is neither converted
                                       // nor stored. Only log code 798 is written, as type 2.
                                       AV92TipoLog = 2;
                                       AV65LogErrCodigo = 798;
                                       GXt_char1 = AV66LogErrDescricao;
                                       new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
                                       AV66LogErrDescricao = GXt_char1;
                                       S131 ();
                                       if (returnInSub) return;
                                    }
                                 }
                                 else
                                 {
                                    // Attachments with any other extension are logged with code 12
                                    // as type 2, and their downloaded file is still deleted below.
                                    AV92TipoLog = 2;
                                    AV65LogErrCodigo = 12;
                                    GXt_char1 = AV66LogErrDescricao;
                                    new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                                    AV66LogErrDescricao = GXt_char1;
                                    S131 ();
                                    if (returnInSub) return;
                                 }
                                 // Removes the local copy from the XMLPOP3 folder, so the folder
                                 // holds no processed attachments after each iteration.
                                 AV49File.Delete();
                                 AV116GXV1 = (int)(AV116GXV1+1);
                              }
                           }
                           else
                           {
                              // A message with no qualifying attachment is logged with code 14 but
                              // still counts toward the batch and run limits below.
                              AV92TipoLog = 2;
                              AV65LogErrCodigo = 14;
                              GXt_char1 = AV66LogErrDescricao;
                              new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                              AV66LogErrDescricao = GXt_char1;
                              S131 ();
                              if (returnInSub) return;
                           }
                        }
                        catch ( Exception e )
                        {
                           // An exception while handling attachments is logged with code 802, the
                           // message count so far and the exception text. The message then
                           // continues to the save, delete and count steps as if it had been
                           // handled.
                           AV44Erro = e.ToString();
                           AV92TipoLog = 2;
                           AV65LogErrCodigo = 802;
                           GXt_char1 = AV66LogErrDescricao;
                           new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
                           AV66LogErrDescricao = GXt_char1;
                           AV66LogErrDescricao = AV66LogErrDescricao + StringUtil.Trim( StringUtil.Str( (decimal)(AV26count), 10, 0))+" - "+AV44Erro;
                           AV66LogErrDescricao += " - El e-mail fue ignorado.";
                           S131 ();
                           if (returnInSub) return;
                        }
                        // Writes the message summary as XML under the name given by pnom006.
                        // Because the summary was rebuilt per message, each file holds one message
                        // and its attachments.
                        if ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 )
                        {
                           try
                           {
                              GXt_char1 = "";
                              new pnom006(context ).execute( AV41EmpRuc, out  GXt_char1) ;
                              // Writing happens only if the file opens. dfwclose is called in both
                              // cases to release the writer.
                              if (context.FileIOInstance.dfwopen(AV32EmpEmlEntDirGravar+GXt_char1+".xml", "", "", 0, "UTF-8") == 0)
                              {
                                 if (context.FileIOInstance.dfwptxt(AV79SDTEmailDescarga.ToXml(false, true, "EmailDescarga", ""), 0) == 0)
                                 {
                                    context.FileIOInstance.dfwnext();
                                 }
                              }
                              AV17auxNumeric = context.FileIOInstance.dfwclose();
                           }
                           catch ( Exception e )
                           {
                              AV44Erro = e.ToString();
                              AV92TipoLog = 1;
                              AV65LogErrCodigo = 811;
                              GXt_char1 = AV66LogErrDescricao;
                              new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
                              AV66LogErrDescricao = GXt_char1;
                              // The message text for code 811 is filled with the subject, the
                              // message date and the exception text, and logged as type 1.
                              AV66LogErrDescricao = StringUtil.Format( AV66LogErrDescricao, AV79SDTEmailDescarga.gxTpr_Assunto, context.localUtil.TToC( AV79SDTEmailDescarga.gxTpr_Fchemail, 10, 8, 0, 3, "/", ":", " "), AV44Erro, "", "", "", "", "", "");
                              S131 ();
                              if (returnInSub) return;
                           }
                        }
                        // The message is deleted from the server unless the configured host equals
                        // the provider host from cursor 4, compared case-insensitively. For
                        // example, host "POP.X" against provider "pop.x" keeps the message.
                        if ( StringUtil.StrCmp(StringUtil.Lower( AV34EmpEmlEntHost), StringUtil.Lower( AV108ProvHostPOP3)) != 0 )
                        {
                           GxPopMail.deletemessage(AV57i);
                        }
                        // count numbers messages within this connection for logging, countAux
                        // counts toward the batch size, and AV18auxTarQtdExecucao is the run-wide
                        // counter returned to the caller.
                        AV26count = (long)(AV26count+1);
                        AV27countAux = (long)(AV27countAux+1);
                        AV18auxTarQtdExecucao = (long)(AV18auxTarQtdExecucao+1);
                        // Batch end. With a batch size of 10, the tenth message of a connection
                        // logs code 18 with "10", resets countAux, disconnects, and then
                        // reconnects through S111 or stops the run.
                        if ( AV27countAux == AV39EmpEmlQtdDownload )
                        {
                           AV65LogErrCodigo = 18;
                           GXt_char1 = AV66LogErrDescricao;
                           new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                           AV66LogErrDescricao = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV27countAux), 10, 0)), "", "", "", "", "", "", "", "");
                           S131 ();
                           if (returnInSub) return;
                           AV27countAux = 0;
                           GxPopMail.disconnect();
                           if ( AV18auxTarQtdExecucao < AV90TarQtdExecucao )
                           {
                              // The nested S111 opens a new connection and reads a fresh message
                              // count. Because AV57i is shared, an inner call that finishes
                              // normally leaves it at 0, so after this call the outer loop's
                              // decrement makes it -1 and the loop ends.
                              S111 ();
                              if ( returnInSub )
                              {
                                 returnInSub = true;
                                 if (true) return;
                              }
                           }
                           else
                           {
                              // The run limit is reached, and returnInSub makes every caller up to
                              // executePrivate return at once.
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                     else
                     {
                        // S151 logs the POP error for this message and may send a failure
                        // notification if pnuc277 reports too many attempts.
                        S151 ();
                        if (returnInSub) return;
                     }
                     AV57i = (int)(AV57i-1);
                  }
                  // Normal end of the message loop. The connection is closed and the end is logged
                  // with code 88.
                  AV57i = 0;
                  GxPopMail.disconnect();
                  AV65LogErrCodigo = 88;
                  GXt_char1 = AV66LogErrDescricao;
                  new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                  AV66LogErrDescricao = GXt_char1;
                  S131 ();
                  if (returnInSub) return;
               }
               else
               {
                  // The server reports no messages. Code 19 is logged with the user name, and the
                  // connection opened by S121 is closed.
                  AV65LogErrCodigo = 19;
                  GXt_char1 = AV66LogErrDescricao;
                  new pnuc020(context ).execute( AV65LogErrCodigo, out  GXt_char1) ;
                  AV66LogErrDescricao = GXt_char1;
                  AV66LogErrDescricao = AV66LogErrDescricao+" ["+AV38EmpEmlEntUser+"]";
                  S131 ();
                  if (returnInSub) return;
                  GxPopMail.disconnect();
               }
            }
            else
            {
               S151 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // An exception anywhere in the routine outside the per-message catches is logged with
            // code 803, and S161 then creates a failure notification.
            AV44Erro = e.ToString();
            AV92TipoLog = 2;
            AV65LogErrCodigo = 803;
            GXt_char1 = AV66LogErrDescricao;
            new pcfe025(context ).execute( AV65LogErrCodigo, 0L, out  GXt_char1) ;
            AV66LogErrDescricao = GXt_char1;
            AV66LogErrDescricao = AV66LogErrDescricao+" - "+AV44Erro;
            S131 ();
            if (returnInSub) return;
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Shared logging step. It sends the current code and description to plog002 with the RUC,
      /// the value 16 and this program's name. A TipoLog of 0 is replaced by 3, and after each call
      /// it is reset to 0. So a caller that sets no type, such as the code 16 log in S111, is
      /// logged as type 3.
      /// </summary>
      protected void S131( )
      {
         /* Cria_log_Routine Routine */
         if ( 0 == AV92TipoLog )
         {
            AV92TipoLog = 3;
         }
         new plog002(context ).execute(  AV41EmpRuc,  16,  AV65LogErrCodigo,  AV66LogErrDescricao,  AV120Pgmname,  AV92TipoLog) ;
         AV92TipoLog = 0;
      }

      /// <summary>
      /// Builds a notification request holding one entry with code 75, action 7 and the text
      /// returned by pnuc023, and hands it to pnuc024. The collection is cleared first so an
      /// earlier failure in the same run is not sent again.
      /// </summary>
      protected void S161( )
      {
         /* 'GERANOTIFICACAOFALHA' Routine */
         AV69NotCodigo = 75;
         GXt_char1 = AV70NotDescricao;
         new pnuc023(context ).execute( AV69NotCodigo, out  GXt_char1) ;
         AV70NotDescricao = GXt_char1;
         AV8SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
         AV8SDTCreaNotificacion.gxTpr_Empruc = AV41EmpRuc;
         AV78SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV78SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
         AV78SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV69NotCodigo;
         AV78SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV70NotDescricao;
         AV78SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV41EmpRuc;
         AV8SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV78SDTCreaNotificacion_Notificacion, 0);
         GXt_int3 = (short)(AV45ErrorCode);
         // pnuc024 overwrites AV45ErrorCode and AV46ErrorDsc with its own result.
         new pnuc024(context ).execute(  AV8SDTCreaNotificacion, out  GXt_int3, out  AV46ErrorDsc) ;
         AV45ErrorCode = GXt_int3;
      }

      /// <summary>
      /// Logs a POP failure as type 2 using the client's error code and description. It adds
      /// address, sender name, subject and date when present, and prefixes "Error al conectar al
      /// e-mail: ". It then reports the failure to pnuc277 with false, and sends a notification
      /// through S161 when pnuc277 says the attempts were exceeded.
      /// </summary>
      protected void S151( )
      {
         /* 'LOGERRO' Routine */
         AV92TipoLog = 2;
         AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
         // The long error code is narrowed to short to fit the log code field.
         AV65LogErrCodigo = (short)(AV45ErrorCode);
         AV66LogErrDescricao = StringUtil.Trim( GxPopMail.gxTpr_Errordescription);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Address)) )
         {
            AV66LogErrDescricao = AV66LogErrDescricao+"Address: "+StringUtil.Trim( GxPopMail.gxTpr_Address)+" ";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Namefrom)) )
         {
            AV66LogErrDescricao = AV66LogErrDescricao+"NameFrom: "+StringUtil.Trim( GxPopMail.gxTpr_Namefrom)+" ";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Subject)) )
         {
            AV66LogErrDescricao = AV66LogErrDescricao+"EmailSubject: "+StringUtil.Trim( GxPopMail.gxTpr_Subject)+" ";
         }
         if ( ! (DateTime.MinValue==GxPopMail.gxTpr_Date) )
         {
            AV66LogErrDescricao = AV66LogErrDescricao+"EmailDateSent: "+StringUtil.Trim( context.localUtil.TToC( GxPopMail.gxTpr_Date, 8, 0, 0, 3, "/", ":", " "))+" ";
         }
         // The detail parts already end with a space, so only the whole text is trimmed before the
         // prefix is added.
         AV66LogErrDescricao = "Error al conectar al e-mail: "+StringUtil.Trim( AV66LogErrDescricao);
         S131 ();
         if (returnInSub) return;
         new pnuc277(context ).execute(  AV41EmpRuc,  false, out  AV60isExcedeuTentativas) ;
         if ( AV60isExcedeuTentativas )
         {
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Checks only the first line of a file for the eFacCertComprobanteDetalleList tag and sets
      /// AV62isMatch. The pattern cannot start at "&lt;?", so a first line holding only an XML
      /// declaration never matches, even if the tag appears on line two.
      /// </summary>
      protected void S141( )
      {
         /* 'CAPTUROUSUARIOS' Routine */
         AV73PatternRegEx = "<[^<?]*?(eFacCertComprobanteDetalleList)(\\s[^>]*)?>";
         AV77RegExMatchCollection = GxRegex.Matches(AV50firstLine, AV73PatternRegEx);
         AV62isMatch = false;
         AV121GXV3 = 1;
         // The loop returns at the first match that has groups. If there is no match, AV62isMatch
         // stays false.
         while ( AV121GXV3 <= AV77RegExMatchCollection.Count )
         {
            AV76RegExMatch = ((GxRegexMatch)AV77RegExMatchCollection.Item(AV121GXV3));
            if ( AV76RegExMatch.Groups.Count > 0 )
            {
               AV62isMatch = true;
               if (true) return;
            }
            AV121GXV3 = (int)(AV121GXV3+1);
         }
      }

      /// <summary>
      /// Loads the connection values prepared by executePrivate into the shared POP client and
      /// connects. The returned message count and the client's error code are left in fields for
      /// S111.
      /// </summary>
      protected void S121( )
      {
         /* 'CONFIGURACREDENCIAIS' Routine */
         GxPopMail.gxTpr_Serverhost = AV34EmpEmlEntHost;
         GxPopMail.gxTpr_Serverport = AV35EmpEmlEntPort;
         GxPopMail.gxTpr_Username = AV38EmpEmlEntUser;
         GxPopMail.gxTpr_Password = AV36EmpEmlEntSenha;
         GxPopMail.gxTpr_Authmethod = (short)(AV31EmpEmlEntAuthMethod);
         // Only the exact value "S" turns on SSL. Any other value, including blank, connects
         // without it.
         if ( StringUtil.StrCmp(AV37EmpEmlEntSSL, "S") == 0 )
         {
            AV64isSSL = true;
         }
         else
         {
            AV64isSSL = false;
         }
         GxPopMail.gxTpr_Usessl = AV64isSSL;
         // OAuth2 mode is taken from executePrivate, where the password field already holds the
         // access token.
         GxPopMail.gxTpr_Useoauth2google = AV107UseOauth2;
         AV75QtdMensagens = GxPopMail.connect();
         AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
      }

      /// <summary>
      /// Refreshes the OAuth2 access token when it has no expiration or expires within 300 seconds.
      /// For example, an expiration of 10:04:00 at 10:00:00 gives 240, which is at most 300, so
      /// pnuc548 is called. A token that has already expired gives a negative difference and is
      /// refreshed as well.
      /// </summary>
      protected void S171( )
      {
         /* 'RENOVAOAUTH2' Routine */
         AV103DTAgora = DateTimeUtil.Now( context);
         AV104Diferenca = DateTimeUtil.TDiff(AV100EmailExpireToken, AV103DTAgora);
         if ( (DateTime.MinValue==AV100EmailExpireToken) || ( AV104Diferenca <= (double)(300) ) )
         {
            // pnuc548 receives the account sequence and the refresh token, and returns a new
            // token, a new expiration and an error text. Success is judged only by that text being
            // blank.
            new pnuc548(context ).execute(  AV99EmpEmlAuthContaSeq,  AV101OAuthRefreshToken, out  AV102OAuthToken, out  AV100EmailExpireToken, out  AV106RetErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106RetErrorDsc)) )
            {
               AV92TipoLog = 1;
               AV65LogErrCodigo = 0;
               AV66LogErrDescricao = StringUtil.Trim( AV106RetErrorDsc);
               S131 ();
               if (returnInSub) return;
               // On a refresh error the problem is logged as type 1 with code 0, and returnInSub
               // makes executePrivate clean up without connecting.
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Common exit. It commits the data store work, including any TNUC040 inserts, and closes
      /// connections only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe156",pr_default);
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
      /// Resets every field before a run and creates pr_default. The defaults matter when cursor 0
      /// finds no company row: authentication method 2, status 1, state "A", OAuth off and empty
      /// connection values.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P017S2_A156EmpRuc = new string[] {""} ;
         P017S2_A810EmpRazSocial = new string[] {""} ;
         P017S2_A869EmpEmailResponsavelRUT = new string[] {""} ;
         P017S2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         P017S2_A974EmpEmlEntGravar = new string[] {""} ;
         P017S2_n974EmpEmlEntGravar = new bool[] {false} ;
         P017S2_A975EmpEmlEntDirGravar = new string[] {""} ;
         P017S2_n975EmpEmlEntDirGravar = new bool[] {false} ;
         P017S2_A461EmpEmlEntHost = new string[] {""} ;
         P017S2_n461EmpEmlEntHost = new bool[] {false} ;
         P017S2_A464EmpEmlEntPort = new int[1] ;
         P017S2_n464EmpEmlEntPort = new bool[] {false} ;
         P017S2_A462EmpEmlEntSSL = new string[] {""} ;
         P017S2_n462EmpEmlEntSSL = new bool[] {false} ;
         P017S2_A459EmpEmlEntUser = new string[] {""} ;
         P017S2_n459EmpEmlEntUser = new bool[] {false} ;
         P017S2_A460EmpEmlEntSenha = new string[] {""} ;
         P017S2_n460EmpEmlEntSenha = new bool[] {false} ;
         P017S2_A980EmpEmlEntAuthMethod = new short[1] ;
         P017S2_A1286EmpStatus = new short[1] ;
         P017S2_A1433EmpEmlQtdDownload = new long[1] ;
         P017S2_n1433EmpEmlQtdDownload = new bool[] {false} ;
         P017S2_A1947EmpEmlEstado = new string[] {""} ;
         P017S2_A1949EmpEmlIsOAuth = new bool[] {false} ;
         P017S2_A1970EmpEmlAuthContaSeq = new long[1] ;
         P017S2_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
         A156EmpRuc = "";
         A810EmpRazSocial = "";
         A869EmpEmailResponsavelRUT = "";
         A974EmpEmlEntGravar = "";
         A975EmpEmlEntDirGravar = "";
         A461EmpEmlEntHost = "";
         A462EmpEmlEntSSL = "";
         A459EmpEmlEntUser = "";
         A460EmpEmlEntSenha = "";
         A1947EmpEmlEstado = "";
         AV31EmpEmlEntAuthMethod = 2;
         AV42EmpStatus = 1;
         OV96EmpEmlEstado = "";
         AV96EmpEmlEstado = "A";
         AV97EmpEmlIsOAuth = false;
         AV40EmpRazSocial = "";
         AV30EmpEmailResponsavelRUT = "";
         AV33EmpEmlEntGravar = "";
         AV32EmpEmlEntDirGravar = "";
         AV34EmpEmlEntHost = "";
         AV37EmpEmlEntSSL = "";
         AV38EmpEmlEntUser = "";
         AV36EmpEmlEntSenha = "";
         AV66LogErrDescricao = "";
         P017S3_A1937ProvIsGoogle = new bool[] {false} ;
         P017S3_A1849ProvHostPOP3 = new string[] {""} ;
         P017S3_A1850ProvPortaPOP3 = new short[1] ;
         P017S3_A1851ProvSSLPOP3 = new string[] {""} ;
         P017S3_A1853ProvMetodoAut = new short[1] ;
         P017S3_A1844ProvSequencial = new long[1] ;
         A1849ProvHostPOP3 = "";
         A1851ProvSSLPOP3 = "";
         P017S4_A1968AuthContaSeq = new long[1] ;
         P017S4_A1965AuthContaToken = new string[] {""} ;
         P017S4_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
         P017S4_A1967AuthContaRefreshToken = new string[] {""} ;
         P017S4_A1963AuthContaEmail = new string[] {""} ;
         A1965AuthContaToken = "";
         A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
         A1967AuthContaRefreshToken = "";
         A1963AuthContaEmail = "";
         AV102OAuthToken = "";
         AV100EmailExpireToken = (DateTime)(DateTime.MinValue);
         AV101OAuthRefreshToken = "";
         AV72ParDirArquivos = "";
         // Whitelist and regex objects are created here and filled later in executePrivate and the
         // S-routines.
         AV48ExtensionWhiteList = new GxSimpleCollection<string>();
         AV46ErrorDsc = "";
         P017S5_A156EmpRuc = new string[] {""} ;
         P017S5_A1EmpCodigo = new long[1] ;
         AV13Autorizado = "";
         // Directory and file helpers are rooted at the physical path, and their Source is set
         // before each use.
         AV28Directory = new GxDirectory(context.GetPhysicalPath());
         P017S6_A1937ProvIsGoogle = new bool[] {false} ;
         P017S6_A1849ProvHostPOP3 = new string[] {""} ;
         P017S6_A1844ProvSequencial = new long[1] ;
         AV108ProvHostPOP3 = "";
         GxPopMail = new SdtGxPOPMail(context);
         AV52FleEmail = "";
         AV53FleEmitente = "";
         AV79SDTEmailDescarga = new SdtSDTEmailDescarga(context);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         GxAnexosPOPCollection = new GXExternalCollection<SdtGxAnexosPOP>( context, "SdtGxAnexosPOP", "GeneXus.Programs");
         GxAnexosPOP = new SdtGxAnexosPOP(context);
         AV68Nomearquivo = "";
         AV49File = new GxFile(context.GetPhysicalPath());
         AV11Arquivo = "";
         AV47Extensao = "";
         AV93XML = "";
         AV50firstLine = "";
         AV16auxLongvarchar = "";
         AV20Base64 = "";
         P017S7_A1EmpCodigo = new long[1] ;
         P017S7_A1435EmpStatusLicenca = new string[] {""} ;
         P017S7_A451EmpAmbiente = new short[1] ;
         P017S7_A156EmpRuc = new string[] {""} ;
         P017S7_A169ProCodigo = new long[1] ;
         A1435EmpStatusLicenca = "";
         P017S8_A1EmpCodigo = new long[1] ;
         P017S8_A156EmpRuc = new string[] {""} ;
         P017S8_A451EmpAmbiente = new short[1] ;
         P017S8_A169ProCodigo = new long[1] ;
         AV89SDTXMLPop3 = new SdtSDTXMLPop3(context);
         A1767CFEPop3RUC = "";
         A1761CFEPop3XMLBase64 = "";
         A1769CFEPop3Nomearquivo = "";
         A1770CFEPop3Extensao = "";
         A1771CFEPop3FleEmail = "";
         A1772CFEPop3FleEmitente = "";
         Gx_emsg = "";
         AV51FirstTag = "";
         AV73PatternRegEx = "";
         AV77RegExMatchCollection = new GxUnknownObjectCollection();
         AV76RegExMatch = new GxRegexMatch();
         AV80SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
         AV44Erro = "";
         AV120Pgmname = "";
         AV70NotDescricao = "";
         GXt_char1 = "";
         AV8SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV78SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV103DTAgora = (DateTime)(DateTime.MinValue);
         AV106RetErrorDsc = "";
         // The provider is built with one buffer group per cursor, in the same index order as
         // getCursors. getResults writes row values into these single-element arrays, and the
         // routines copy them into fields. The eighth group is empty because cursor 7 only
         // inserts.
         pr_default = new DataStoreProvider(context, new pcfe156__default(),
            new Object[][] {
                new Object[] {
               P017S2_A156EmpRuc, P017S2_A810EmpRazSocial, P017S2_A869EmpEmailResponsavelRUT, P017S2_n869EmpEmailResponsavelRUT, P017S2_A974EmpEmlEntGravar, P017S2_n974EmpEmlEntGravar, P017S2_A975EmpEmlEntDirGravar, P017S2_n975EmpEmlEntDirGravar, P017S2_A461EmpEmlEntHost, P017S2_n461EmpEmlEntHost,
               P017S2_A464EmpEmlEntPort, P017S2_n464EmpEmlEntPort, P017S2_A462EmpEmlEntSSL, P017S2_n462EmpEmlEntSSL, P017S2_A459EmpEmlEntUser, P017S2_n459EmpEmlEntUser, P017S2_A460EmpEmlEntSenha, P017S2_n460EmpEmlEntSenha, P017S2_A980EmpEmlEntAuthMethod, P017S2_A1286EmpStatus,
               P017S2_A1433EmpEmlQtdDownload, P017S2_n1433EmpEmlQtdDownload, P017S2_A1947EmpEmlEstado, P017S2_A1949EmpEmlIsOAuth, P017S2_A1970EmpEmlAuthContaSeq, P017S2_n1970EmpEmlAuthContaSeq
               }
               , new Object[] {
               P017S3_A1937ProvIsGoogle, P017S3_A1849ProvHostPOP3, P017S3_A1850ProvPortaPOP3, P017S3_A1851ProvSSLPOP3, P017S3_A1853ProvMetodoAut, P017S3_A1844ProvSequencial
               }
               , new Object[] {
               P017S4_A1968AuthContaSeq, P017S4_A1965AuthContaToken, P017S4_A1966AuthContaExpiration, P017S4_A1967AuthContaRefreshToken, P017S4_A1963AuthContaEmail
               }
               , new Object[] {
               P017S5_A156EmpRuc, P017S5_A1EmpCodigo
               }
               , new Object[] {
               P017S6_A1937ProvIsGoogle, P017S6_A1849ProvHostPOP3, P017S6_A1844ProvSequencial
               }
               , new Object[] {
               P017S7_A1EmpCodigo, P017S7_A1435EmpStatusLicenca, P017S7_A451EmpAmbiente, P017S7_A156EmpRuc, P017S7_A169ProCodigo
               }
               , new Object[] {
               P017S8_A1EmpCodigo, P017S8_A156EmpRuc, P017S8_A451EmpAmbiente, P017S8_A169ProCodigo
               }
               , new Object[] {
               }
            }
         );
         // The program name is passed to plog002 with every log entry.
         AV120Pgmname = "PCFE156";
         /* GeneXus formulas. */
         AV120Pgmname = "PCFE156";
         context.Gx_err = 0;
      }

      private short AV91TarQtdLote ;
      private short A980EmpEmlEntAuthMethod ;
      private short A1286EmpStatus ;
      private short OV31EmpEmlEntAuthMethod ;
      private short AV31EmpEmlEntAuthMethod ;
      private short OV42EmpStatus ;
      private short AV42EmpStatus ;
      private short AV92TipoLog ;
      private short AV65LogErrCodigo ;
      private short A1850ProvPortaPOP3 ;
      private short A1853ProvMetodoAut ;
      private short AV14auxCountLeitura ;
      private short AV74Posicao ;
      private short AV117GXLvl322 ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// Environment value stored with each attachment record. It is set by cursor 5 or 6 and kept
      /// across attachments when neither finds a row.
      /// </summary>
      private short AV9AmbienteLicenca ;
      private short A1768CFEPop3Ambiente ;
      private short AV69NotCodigo ;
      private short GXt_int3 ;
      private int A464EmpEmlEntPort ;
      private int AV35EmpEmlEntPort ;
      /// <summary>
      /// Number of the message being read. It counts down from the server's count and is shared
      /// with nested S111 calls.
      /// </summary>
      private int AV57i ;
      private int AV75QtdMensagens ;
      private int AV116GXV1 ;
      private int AV119GXV2 ;
      private int AV121GXV3 ;
      /// <summary>
      /// Upper limit for the run-wide processed-message counter.
      /// </summary>
      private long AV90TarQtdExecucao ;
      /// <summary>
      /// Run-wide processed-message counter. It is seeded by the caller and returned through the
      /// ref parameter.
      /// </summary>
      private long AV18auxTarQtdExecucao ;
      private long A1433EmpEmlQtdDownload ;
      private long A1970EmpEmlAuthContaSeq ;
      /// <summary>
      /// Messages per connection before a reconnect. A stored 0 is replaced by the task's batch
      /// size.
      /// </summary>
      private long AV39EmpEmlQtdDownload ;
      private long AV99EmpEmlAuthContaSeq ;
      private long A1844ProvSequencial ;
      private long A1968AuthContaSeq ;
      private long AV21BytesLimit ;
      private long AV45ErrorCode ;
      private long A1EmpCodigo ;
      private long AV26count ;
      private long AV17auxNumeric ;
      private long A169ProCodigo ;
      private long A1760CFEPop3RecSeq ;
      private long GXt_int5 ;
      /// <summary>
      /// Messages handled on the current connection, reset to 0 at each batch end.
      /// </summary>
      private long AV27countAux ;
      private long AV104Diferenca ;
      private string AV41EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A1767CFEPop3RUC ;
      private string Gx_emsg ;
      private string AV120Pgmname ;
      private string GXt_char1 ;
      private DateTime A1966AuthContaExpiration ;
      private DateTime AV100EmailExpireToken ;
      private DateTime GXt_dtime4 ;
      private DateTime AV103DTAgora ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool n974EmpEmlEntGravar ;
      private bool n975EmpEmlEntDirGravar ;
      private bool n461EmpEmlEntHost ;
      private bool n464EmpEmlEntPort ;
      private bool n462EmpEmlEntSSL ;
      private bool n459EmpEmlEntUser ;
      private bool n460EmpEmlEntSenha ;
      private bool n1433EmpEmlQtdDownload ;
      private bool A1949EmpEmlIsOAuth ;
      private bool n1970EmpEmlAuthContaSeq ;
      private bool OV97EmpEmlIsOAuth ;
      private bool AV97EmpEmlIsOAuth ;
      /// <summary>
      /// Set by an S-routine to stop everything: after each S-routine call, callers check it and
      /// return at once. It is never cleared within a run.
      /// </summary>
      private bool returnInSub ;
      private bool AV107UseOauth2 ;
      private bool A1937ProvIsGoogle ;
      private bool AV63isNuvem ;
      private bool GXt_boolean2 ;
      private bool AV60isExcedeuTentativas ;
      private bool AV61isFirst ;
      private bool AV62isMatch ;
      private bool n1767CFEPop3RUC ;
      private bool n1761CFEPop3XMLBase64 ;
      private bool n1768CFEPop3Ambiente ;
      private bool n1769CFEPop3Nomearquivo ;
      private bool n1770CFEPop3Extensao ;
      private bool n1771CFEPop3FleEmail ;
      private bool n1772CFEPop3FleEmitente ;
      private bool A1773CFEPop3Processado ;
      private bool AV64isSSL ;
      private string AV93XML ;
      private string AV50firstLine ;
      private string AV16auxLongvarchar ;
      private string AV20Base64 ;
      private string A1761CFEPop3XMLBase64 ;
      private string A810EmpRazSocial ;
      private string A869EmpEmailResponsavelRUT ;
      private string A974EmpEmlEntGravar ;
      private string A975EmpEmlEntDirGravar ;
      private string A461EmpEmlEntHost ;
      private string A462EmpEmlEntSSL ;
      private string A459EmpEmlEntUser ;
      private string A460EmpEmlEntSenha ;
      private string A1947EmpEmlEstado ;
      private string OV96EmpEmlEstado ;
      private string AV96EmpEmlEstado ;
      private string AV40EmpRazSocial ;
      private string AV30EmpEmailResponsavelRUT ;
      private string AV33EmpEmlEntGravar ;
      private string AV32EmpEmlEntDirGravar ;
      private string AV34EmpEmlEntHost ;
      private string AV37EmpEmlEntSSL ;
      private string AV38EmpEmlEntUser ;
      private string AV36EmpEmlEntSenha ;
      private string AV66LogErrDescricao ;
      private string A1849ProvHostPOP3 ;
      private string A1851ProvSSLPOP3 ;
      private string A1965AuthContaToken ;
      private string A1967AuthContaRefreshToken ;
      private string A1963AuthContaEmail ;
      private string AV102OAuthToken ;
      private string AV101OAuthRefreshToken ;
      private string AV72ParDirArquivos ;
      private string AV46ErrorDsc ;
      private string AV13Autorizado ;
      /// <summary>
      /// POP3 host of the highest-sequence provider. Messages on a mailbox with this same host are
      /// not deleted.
      /// </summary>
      private string AV108ProvHostPOP3 ;
      private string AV52FleEmail ;
      private string AV53FleEmitente ;
      private string AV68Nomearquivo ;
      private string AV11Arquivo ;
      private string AV47Extensao ;
      private string A1435EmpStatusLicenca ;
      private string A1769CFEPop3Nomearquivo ;
      private string A1770CFEPop3Extensao ;
      private string A1771CFEPop3FleEmail ;
      private string A1772CFEPop3FleEmitente ;
      private string AV51FirstTag ;
      private string AV73PatternRegEx ;
      private string AV44Erro ;
      private string AV70NotDescricao ;
      private string AV106RetErrorDsc ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Field used only by executeUdp as its ref argument, so its value seeds the counter for that
      /// call.
      /// </summary>
      private long aP3_auxTarQtdExecucao ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element result buffers that pr_default fills on each fetch. The n-prefixed arrays
      /// receive the column's null flag.
      /// </summary>
      private string[] P017S2_A156EmpRuc ;
      private string[] P017S2_A810EmpRazSocial ;
      private string[] P017S2_A869EmpEmailResponsavelRUT ;
      private bool[] P017S2_n869EmpEmailResponsavelRUT ;
      private string[] P017S2_A974EmpEmlEntGravar ;
      private bool[] P017S2_n974EmpEmlEntGravar ;
      private string[] P017S2_A975EmpEmlEntDirGravar ;
      private bool[] P017S2_n975EmpEmlEntDirGravar ;
      private string[] P017S2_A461EmpEmlEntHost ;
      private bool[] P017S2_n461EmpEmlEntHost ;
      private int[] P017S2_A464EmpEmlEntPort ;
      private bool[] P017S2_n464EmpEmlEntPort ;
      private string[] P017S2_A462EmpEmlEntSSL ;
      private bool[] P017S2_n462EmpEmlEntSSL ;
      private string[] P017S2_A459EmpEmlEntUser ;
      private bool[] P017S2_n459EmpEmlEntUser ;
      private string[] P017S2_A460EmpEmlEntSenha ;
      private bool[] P017S2_n460EmpEmlEntSenha ;
      private short[] P017S2_A980EmpEmlEntAuthMethod ;
      private short[] P017S2_A1286EmpStatus ;
      private long[] P017S2_A1433EmpEmlQtdDownload ;
      private bool[] P017S2_n1433EmpEmlQtdDownload ;
      private string[] P017S2_A1947EmpEmlEstado ;
      private bool[] P017S2_A1949EmpEmlIsOAuth ;
      private long[] P017S2_A1970EmpEmlAuthContaSeq ;
      private bool[] P017S2_n1970EmpEmlAuthContaSeq ;
      private bool[] P017S3_A1937ProvIsGoogle ;
      private string[] P017S3_A1849ProvHostPOP3 ;
      private short[] P017S3_A1850ProvPortaPOP3 ;
      private string[] P017S3_A1851ProvSSLPOP3 ;
      private short[] P017S3_A1853ProvMetodoAut ;
      private long[] P017S3_A1844ProvSequencial ;
      private long[] P017S4_A1968AuthContaSeq ;
      private string[] P017S4_A1965AuthContaToken ;
      private DateTime[] P017S4_A1966AuthContaExpiration ;
      private string[] P017S4_A1967AuthContaRefreshToken ;
      private string[] P017S4_A1963AuthContaEmail ;
      private string[] P017S5_A156EmpRuc ;
      private long[] P017S5_A1EmpCodigo ;
      private bool[] P017S6_A1937ProvIsGoogle ;
      private string[] P017S6_A1849ProvHostPOP3 ;
      private long[] P017S6_A1844ProvSequencial ;
      private long[] P017S7_A1EmpCodigo ;
      private string[] P017S7_A1435EmpStatusLicenca ;
      private short[] P017S7_A451EmpAmbiente ;
      private string[] P017S7_A156EmpRuc ;
      private long[] P017S7_A169ProCodigo ;
      private long[] P017S8_A1EmpCodigo ;
      private string[] P017S8_A156EmpRuc ;
      private short[] P017S8_A451EmpAmbiente ;
      private long[] P017S8_A169ProCodigo ;
      private GxSimpleCollection<string> AV48ExtensionWhiteList ;
      private GXExternalCollection<SdtGxAnexosPOP> GxAnexosPOPCollection ;
      private GxFile AV49File ;
      private GxDirectory AV28Directory ;
      private GxRegexMatch AV76RegExMatch ;
      private GxUnknownObjectCollection AV77RegExMatchCollection ;
      private SdtSDTCreaNotificacion AV8SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV78SDTCreaNotificacion_Notificacion ;
      private SdtGxAnexosPOP GxAnexosPOP ;
      private SdtGxPOPMail GxPopMail ;
      private SdtSDTEmailDescarga AV79SDTEmailDescarga ;
      private SdtSDTEmailDescarga_Anexo AV80SDTEmailDescarga_Anexo ;
      private SdtSDTXMLPop3 AV89SDTXMLPop3 ;
   }

   /// <summary>
   /// SQL definitions and result mapping for the eight cursors of pcfe156. Cursor index i here is
   /// the number passed to pr_default.execute, getStatus and close.
   /// </summary>
   public class pcfe156__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0 to 6 are read cursors and cursor 7 is the TNUC040 insert, matching the order of
      /// the def array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Shared by all instances and built on first use, so the definitions are created once per
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP017S2;
          prmP017S2 = new Object[] {
          new ParDef("AV41EmpRuc",GXType.VarChar,15,0)
          };
          Object[] prmP017S3;
          prmP017S3 = new Object[] {
          };
          Object[] prmP017S4;
          prmP017S4 = new Object[] {
          new ParDef("AV99EmpEmlAuthContaSeq",GXType.Numeric,10,0)
          };
          Object[] prmP017S5;
          prmP017S5 = new Object[] {
          new ParDef("AV41EmpRuc",GXType.VarChar,15,0)
          };
          Object[] prmP017S6;
          prmP017S6 = new Object[] {
          };
          Object[] prmP017S7;
          prmP017S7 = new Object[] {
          new ParDef("AV41EmpRuc",GXType.VarChar,15,0)
          };
          Object[] prmP017S8;
          prmP017S8 = new Object[] {
          new ParDef("AV41EmpRuc",GXType.VarChar,15,0)
          };
          // Parameter order must match the value array built in S111. Each nullable column gets
          // its null flag followed by its value, for example n1761CFEPop3XMLBase64 and then
          // A1761CFEPop3XMLBase64.
          Object[] prmP017S9;
          prmP017S9 = new Object[] {
          new ParDef("CFEPop3RecSeq",GXType.Number,10,0) ,
          new ParDef("CFEPop3XMLBase64",GXType.LongVarChar,1000000000,0){Nullable=true} ,
          new ParDef("CFEPop3RUC",GXType.VarChar,15,0){Nullable=true} ,
          new ParDef("CFEPop3Ambiente",GXType.Decimal,9,0){Nullable=true} ,
          new ParDef("CFEPop3Nomearquivo",GXType.VarChar,255,0){Nullable=true} ,
          new ParDef("CFEPop3Extensao",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("CFEPop3FleEmail",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("CFEPop3FleEmitente",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("CFEPop3Processado",GXType.Boolean,4,0)
          };
          // Every read uses the OPTION (FAST 1) hint. Cursors 0, 1, 2, 4, 5 and 6 are consumed as
          // For First, while cursor 3 is read to the end or to the first authorized company.
          // Cursors 5 and 6 also force the TNUCLICENSEEMPRUC index and take TOP 1.
          def = new CursorDef[] {
              new CursorDef("P017S2", "SELECT EmpRuc, EmpRazSocial, EmpEmailResponsavelRUT, EmpEmlEntGravar, EmpEmlEntDirGravar, EmpEmlEntHost, EmpEmlEntPort, EmpEmlEntSSL, EmpEmlEntUser, EmpEmlEntSenha, EmpEmlEntAuthMethod, EmpStatus, EmpEmlQtdDownload, EmpEmlEstado, EmpEmlIsOAuth, EmpEmlAuthContaSeq FROM Empresa WHERE EmpRuc = ( :AV41EmpRuc) ORDER BY EmpRuc  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S3", "SELECT ProvIsGoogle, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvMetodoAut, ProvSequencial FROM Provedor WHERE ProvIsGoogle = CONVERT(BIT, 1 ) ORDER BY ProvSequencial DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S4", "SELECT AuthContaSeq, AuthContaToken, AuthContaExpiration, AuthContaRefreshToken, AuthContaEmail FROM AuthConta WHERE AuthContaSeq = :AV99EmpEmlAuthContaSeq ORDER BY AuthContaSeq  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S5", "SELECT EmpRuc, EmpCodigo FROM Empresa WHERE EmpRuc = ( :AV41EmpRuc)  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, true, this,prmP017S5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S6", "SELECT ProvIsGoogle, ProvHostPOP3, ProvSequencial FROM Provedor ORDER BY ProvSequencial DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S7", "SELECT TOP 1 TNUCLICENSE.EmpCodigo, TNUCLICENSE.EmpStatusLicenca, TNUCLICENSE.EmpAmbiente, TNUCLICENSE.EmpRuc, MIN(TNUCLICENSE.ProCodigo) AS ProCodigo FROM TNUCLICENSE WITH (INDEX (TNUCLICENSEEMPRUC)) WHERE TNUCLICENSE.EmpRuc = ( :AV41EmpRuc) AND (TNUCLICENSE.EmpStatusLicenca = 'A' and TNUCLICENSE.ProCodigo = ( 2) and (TNUCLICENSE.EmpAmbiente = 1 or TNUCLICENSE.EmpAmbiente = 2)) GROUP BY TNUCLICENSE.EmpCodigo, TNUCLICENSE.EmpStatusLicenca, TNUCLICENSE.EmpAmbiente, TNUCLICENSE.EmpRuc ORDER BY TNUCLICENSE.EmpRuc  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S8", "SELECT TOP 1 TNUCLICENSE.EmpCodigo, TNUCLICENSE.EmpRuc, TNUCLICENSE.EmpAmbiente, MIN(TNUCLICENSE.ProCodigo) AS ProCodigo FROM TNUCLICENSE WITH (INDEX (TNUCLICENSEEMPRUC)) WHERE TNUCLICENSE.EmpRuc = ( :AV41EmpRuc) AND (TNUCLICENSE.EmpStatusLicenca = 'A' and TNUCLICENSE.ProCodigo = ( 2) and TNUCLICENSE.EmpAmbiente = 3) GROUP BY TNUCLICENSE.EmpCodigo, TNUCLICENSE.EmpRuc, TNUCLICENSE.EmpAmbiente ORDER BY TNUCLICENSE.EmpRuc  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP017S8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P017S9", "INSERT INTO TNUC040(CFEPop3RecSeq, CFEPop3XMLBase64, CFEPop3RUC, CFEPop3Ambiente, CFEPop3Nomearquivo, CFEPop3Extensao, CFEPop3FleEmail, CFEPop3FleEmitente, CFEPop3Processado) VALUES(:CFEPop3RecSeq, :CFEPop3XMLBase64, :CFEPop3RUC, :CFEPop3Ambiente, :CFEPop3Nomearquivo, :CFEPop3Extensao, :CFEPop3FleEmail, :CFEPop3FleEmitente, :CFEPop3Processado)", GxErrorMask.GX_NOMASK,prmP017S9)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the buffer arrays, in the column order of that
    /// cursor's SELECT. Cursor 7 has no case because it returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are 1-based. Each wasNull call checks the column just read, so buf[3] tells
             // whether column 3, EmpEmailResponsavelRUT, was null.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((int[]) buf[10])[0] = rslt.getInt(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((short[]) buf[18])[0] = rslt.getShort(11);
                ((short[]) buf[19])[0] = rslt.getShort(12);
                ((long[]) buf[20])[0] = rslt.getLong(13);
                ((bool[]) buf[21])[0] = rslt.wasNull(13);
                ((string[]) buf[22])[0] = rslt.getVarchar(14);
                ((bool[]) buf[23])[0] = rslt.getBool(15);
                ((long[]) buf[24])[0] = rslt.getLong(16);
                ((bool[]) buf[25])[0] = rslt.wasNull(16);
                return;
             // Provider settings for the OAuth2 host override. Port and method are read as short
             // and later widened into the int and short fields.
             case 1 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 200);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 4 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
       }
    }

 }

}
