/*
 * Downloads the inbound email of one company, identified by its EmpRuc, from a POP server, hands
 * each message to pcfe164, and writes progress and failures to a log through plog002.
 * executePrivate reads the company's mailbox settings through cursor 0 and stops early on the
 * inactive, status-3, pnuc268 and plic023 checks. It then loads POP parameters and prepares the
 * save folder before calling S111. S111 connects through S121, walks the messages from the highest
 * index down, and logs each stage through S131. S141 and S151 handle failures. Results and
 * subroutines talk only through instance fields, and the running count of processed messages goes
 * back to the caller as aP3_auxTarQtdExecucao.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure whose state lives entirely in fields. Each execute call must first run
   /// initialize, which allocates the cursor buffers and sets the defaults that the flow relies on.
   /// </summary>
   public class pcfe162 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns a new context and loads its data stores. IsMain is true,
      /// so cleanup closes that context's connections.
      /// </summary>
      public pcfe162( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program. It shares the caller's context, and IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe162( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the arguments into fields, resets state with
      /// initialize, and runs the whole flow. It then writes the updated execution counter back
      /// through the ref argument so the caller can carry it into the next call.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_TarQtdExecucao ,
                           short aP2_TarQtdLote ,
                           ref long aP3_auxTarQtdExecucao )
      {
         this.AV31EmpRuc = aP0_EmpRuc;
         this.AV50TarQtdExecucao = aP1_TarQtdExecucao;
         this.AV45TarQtdLote = aP2_TarQtdLote;
         this.AV51auxTarQtdExecucao = aP3_auxTarQtdExecucao;
         // initialize must run before executePrivate, because it creates the cursor buffers, the
         // POP object and the collections that executePrivate uses.
         initialize();
         executePrivate();
         aP3_auxTarQtdExecucao=this.AV51auxTarQtdExecucao;
      }

      /// <summary>
      /// Function-style wrapper. It passes the private aP3_auxTarQtdExecucao field by reference as
      /// the starting counter. That field therefore ends up holding the final count, which is also
      /// returned.
      /// </summary>
      public long executeUdp( string aP0_EmpRuc ,
                              long aP1_TarQtdExecucao ,
                              short aP2_TarQtdLote )
      {
         execute(aP0_EmpRuc, aP1_TarQtdExecucao, aP2_TarQtdLote, ref aP3_auxTarQtdExecucao);
         return AV51auxTarQtdExecucao ;
      }

      /// <summary>
      /// Runs the same flow on a thread-pool thread through a fresh instance with its own context,
      /// configured from this one by SetSubmitInitialConfig. The method returns as soon as the work
      /// is queued. The value written back to the ref argument is this instance's field, not the
      /// queued instance's result.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_TarQtdExecucao ,
                                 short aP2_TarQtdLote ,
                                 ref long aP3_auxTarQtdExecucao )
      {
         pcfe162 objpcfe162;
         objpcfe162 = new pcfe162();
         objpcfe162.AV31EmpRuc = aP0_EmpRuc;
         objpcfe162.AV50TarQtdExecucao = aP1_TarQtdExecucao;
         objpcfe162.AV45TarQtdLote = aP2_TarQtdLote;
         objpcfe162.AV51auxTarQtdExecucao = aP3_auxTarQtdExecucao;
         objpcfe162.context.SetSubmitInitialConfig(context);
         objpcfe162.initialize();
         // PropagateCulture wraps the callback so the worker thread uses the culture of the
         // submitting thread. The new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe162);
         aP3_auxTarQtdExecucao=this.AV51auxTarQtdExecucao;
      }

      /// <summary>
      /// Thread-pool callback. It records any exception in the event log under a fixed label and
      /// then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe162)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -" , e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. It reads the company row, rejects inactive, status-3 or unauthorized companies,
      /// and validates the mailbox settings. It then hands off to S111. Each exit path ends in
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P01AC2 */
         pr_default.execute(0, new Object[] {AV31EmpRuc});
         // 101 is the cursor status that this loop treats as "no more rows". Only the first row is
         // used, because the body ends with an unconditional break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01AC2_A156EmpRuc[0];
            A810EmpRazSocial = P01AC2_A810EmpRazSocial[0];
            A869EmpEmailResponsavelRUT = P01AC2_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = P01AC2_n869EmpEmailResponsavelRUT[0];
            A974EmpEmlEntGravar = P01AC2_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = P01AC2_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = P01AC2_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = P01AC2_n975EmpEmlEntDirGravar[0];
            A461EmpEmlEntHost = P01AC2_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = P01AC2_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = P01AC2_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = P01AC2_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = P01AC2_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = P01AC2_n462EmpEmlEntSSL[0];
            A459EmpEmlEntUser = P01AC2_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = P01AC2_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = P01AC2_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = P01AC2_n460EmpEmlEntSenha[0];
            A980EmpEmlEntAuthMethod = P01AC2_A980EmpEmlEntAuthMethod[0];
            A2089EmpEmlEntMailKitAuth = P01AC2_A2089EmpEmlEntMailKitAuth[0];
            n2089EmpEmlEntMailKitAuth = P01AC2_n2089EmpEmlEntMailKitAuth[0];
            A1286EmpStatus = P01AC2_A1286EmpStatus[0];
            A1433EmpEmlQtdDownload = P01AC2_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = P01AC2_n1433EmpEmlQtdDownload[0];
            A1947EmpEmlEstado = P01AC2_A1947EmpEmlEstado[0];
            A1949EmpEmlIsOAuth = P01AC2_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = P01AC2_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = P01AC2_n1970EmpEmlAuthContaSeq[0];
            // The OV-prefixed fields keep the values from before the row overwrites the working
            // copies.
            OV18EmpEmlEntAuthMethod = AV18EmpEmlEntAuthMethod;
            OV19EmpStatus = AV19EmpStatus;
            OV21EmpEmlEstado = AV21EmpEmlEstado;
            OV22EmpEmlIsOAuth = AV22EmpEmlIsOAuth;
            OV62EmpEmlEntMailKitAuth = AV62EmpEmlEntMailKitAuth;
            AV9EmpRazSocial = A810EmpRazSocial;
            AV10EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            AV11EmpEmlEntGravar = A974EmpEmlEntGravar;
            AV12EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
            AV13EmpEmlEntHost = A461EmpEmlEntHost;
            AV14EmpEmlEntPort = A464EmpEmlEntPort;
            AV15EmpEmlEntSSL = A462EmpEmlEntSSL;
            AV16EmpEmlEntUser = A459EmpEmlEntUser;
            // pnuc005 supplies the key that Decrypt64 uses to turn the stored password into plain
            // text. The pnuc005 output also goes through GXt_char1, which several calls share as a
            // scratch out-parameter.
            GXt_char1 = AV17EmpEmlEntSenha;
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV17EmpEmlEntSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1) ;
            AV18EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
            AV62EmpEmlEntMailKitAuth = A2089EmpEmlEntMailKitAuth;
            AV19EmpStatus = A1286EmpStatus;
            AV20EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
            AV21EmpEmlEstado = A1947EmpEmlEstado;
            AV22EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
            AV23EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // If the cursor found no row, the AV fields keep the values set by initialize. Estado is
         // then "A" and status is 1, so the flow goes on to the pnuc268 check rather than stopping
         // as inactive.
         pr_default.close(0);
         if ( 0 == AV62EmpEmlEntMailKitAuth )
         {
            AV62EmpEmlEntMailKitAuth = 0;
         }
         // Estado "I" stops the run. Before stopping, it logs code 879 as type 1, with the text
         // fetched from pcfe025.
         if ( StringUtil.StrCmp(AV21EmpEmlEstado, "I") == 0 )
         {
            AV24TipoLog = 1;
            AV25LogErrCodigo = 879;
            GXt_char1 = AV26LogErrDescricao;
            new pcfe025(context ).execute( AV25LogErrCodigo, 0, out  GXt_char1) ;
            AV26LogErrDescricao = GXt_char1;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            cleanup();
         }
         else if ( AV19EmpStatus == 3 )
         {
            // Status 3 does not touch the mailbox at all. pnuc153 is called with the status by
            // reference and the value 4, and its error outputs are not checked here.
            new pnuc153(context ).execute( AV31EmpRuc, ref  AV19EmpStatus, 4, out  AV38ErrorCode, out  AV39ErrorDsc) ;
            cleanup();
         }
         else if ( ! new pnuc268(context ).executeUdp( AV31EmpRuc,  7) )
         {
            cleanup();
         }
         else
         {
            /* Using cursor P01AC3 */
            pr_default.execute(1, new Object[] {AV31EmpRuc});
            // The loop stops at the first code plic023 authorizes with "S". If the cursor yields
            // no row, AV48Autorizado stays "" and the run continues, because only an explicit "N"
            // stops it below.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P01AC3_A156EmpRuc[0];
               A1EmpCodigo = P01AC3_A1EmpCodigo[0];
               new plic023(context ).execute( A1EmpCodigo, out  AV48Autorizado, out  AV38ErrorCode, out  AV39ErrorDsc) ;
               if ( StringUtil.StrCmp(AV48Autorizado, "S") == 0 )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Only the last answer from plic023 matters here. A final "N" ends the run without
            // logging.
            if ( StringUtil.StrCmp(AV48Autorizado, "N") == 0 )
            {
               cleanup();
            }
            else
            {
               // POP parameters come back from interfacebd as JSON and are parsed into an SDT.
               // Limiteemail becomes the attachment byte limit that S121 passes to the POP object.
               new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros( 1, out  AV59json) ;
               AV58SDTParametrosPOP3.FromJSonString(AV59json, null);
               AV28BytesLimit = (int)(AV58SDTParametrosPOP3.gxTpr_Limiteemail);
               AV27ExtensionWhiteList.Clear();
               // The whitelist collection is 1-based, so the counter runs from 1 to Count. Each
               // extension is trimmed before it is added. Clear runs first so that entries from
               // earlier runs cannot build up.
               AV67GXV1 = 1;
               while ( AV67GXV1 <= AV58SDTParametrosPOP3.gxTpr_Extensionwhitelist.Count )
               {
                  AV60ext = AV58SDTParametrosPOP3.gxTpr_Extensionwhitelist.GetString(AV67GXV1);
                  AV27ExtensionWhiteList.Add(StringUtil.Trim( AV60ext), 0);
                  AV67GXV1 = (int)(AV67GXV1+1);
               }
               // Only the exact value "S" turns on SSL. Any other value, including an empty or
               // null column, means plain connection.
               if ( StringUtil.StrCmp(AV15EmpEmlEntSSL, "S") == 0 )
               {
                  AV29isSSL = true;
               }
               else
               {
                  AV29isSSL = false;
               }
               // pnuc308's boolean result is handed unchanged to pcfe164 for every downloaded
               // message.
               GXt_boolean2 = AV54isNuvem;
               new pnuc308(context ).execute( out  GXt_boolean2) ;
               AV54isNuvem = GXt_boolean2;
               // All four settings must be present before connecting: host, a nonzero port, user,
               // and the decrypted password. Values made only of blanks count as missing because
               // of RTrim. Otherwise the else branch logs code 880.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpEmlEntHost)) && AV14EmpEmlEntPort != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpEmlEntUser)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17EmpEmlEntSenha)) )
               {
                  // A stored batch size of 0 falls back to the caller's TarQtdLote. For example,
                  // with a stored 0 and TarQtdLote 50, S111 reconnects after every 50 messages.
                  if ( 0 == AV20EmpEmlQtdDownload )
                  {
                     AV20EmpEmlQtdDownload = AV45TarQtdLote;
                  }
                  // Saving to a folder applies only when EmpEmlEntGravar is "S" and a folder path
                  // is set. Otherwise pcfe164 receives the flag and path as read.
                  if ( ( StringUtil.StrCmp(AV11EmpEmlEntGravar, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12EmpEmlEntDirGravar)) )
                  {
                     AV46Directory.Source = AV12EmpEmlEntDirGravar;
                     // An attempt is made to create a missing folder. Existence is checked again
                     // afterwards, because Create may fail without throwing.
                     if ( ! AV46Directory.Exists() )
                     {
                        AV46Directory.Create();
                     }
                     if ( ! AV46Directory.Exists() )
                     {
                        // If the folder still cannot be created, saving is switched off for this
                        // run by setting the flag to "N". The download continues, and the failure
                        // is logged as type 2 with code 87 plus an extra sentence.
                        AV11EmpEmlEntGravar = "N";
                        AV24TipoLog = 2;
                        AV25LogErrCodigo = 87;
                        GXt_char1 = AV26LogErrDescricao;
                        new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
                        AV26LogErrDescricao = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
                        S131 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        // Substring with start at Len reads the last character, because positions
                        // are 1-based. For example, "C:\xml" ends in "l", so it becomes "C:\xml\".
                        // "D:/out/" is kept as is, since it already ends in "/".
                        if ( ( StringUtil.StrCmp(StringUtil.Substring( AV12EmpEmlEntDirGravar, StringUtil.Len( AV12EmpEmlEntDirGravar), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV12EmpEmlEntDirGravar, StringUtil.Len( AV12EmpEmlEntDirGravar), 1), "/") != 0 ) )
                        {
                           AV12EmpEmlEntDirGravar = AV12EmpEmlEntDirGravar+"\\";
                        }
                     }
                  }
                  // S111 sets returnInSub only when the download limit is reached inside its batch
                  // loop. In that case cleanup runs here and the method returns at once.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  // Missing connection settings are logged as type 1 with code 880, and nothing is
                  // downloaded.
                  AV24TipoLog = 1;
                  AV25LogErrCodigo = 880;
                  GXt_char1 = AV26LogErrDescricao;
                  new pcfe025(context ).execute( AV25LogErrCodigo, 0, out  GXt_char1) ;
                  AV26LogErrDescricao = GXt_char1;
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               cleanup();
            }
         }
      }

      /// <summary>
      /// Connects, reports the message count, and processes messages from the highest index down.
      /// It stops when indices run out or the caller's execution limit is reached. The method calls
      /// itself again to reconnect after each full batch. Any exception inside is logged as code
      /// 803 with its text and followed by a notification from S151.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE REGISTRY' Routine */
         try
         {
            // S121 sets both AV30QtdMensagens and AV38ErrorCode. The branch below depends on the
            // error code, not on the count.
            S121 ();
            if (returnInSub) return;
            if ( 0 == AV38ErrorCode )
            {
               // pnuc277 is called with true after a successful connect and again after each
               // message that is read without error. The call passes only the company and the
               // flag, and its output is overwritten without being checked here.
               new pnuc277(context ).execute( AV31EmpRuc, true, out  AV40isExcedeuTentativas) ;
               // An empty mailbox logs code 19 with the user name appended in brackets, then
               // disconnects.
               if ( 0 == AV30QtdMensagens )
               {
                  AV25LogErrCodigo = 19;
                  GXt_char1 = AV26LogErrDescricao;
                  new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
                  AV26LogErrDescricao = GXt_char1;
                  AV26LogErrDescricao = AV26LogErrDescricao+" ["+AV16EmpEmlEntUser+"]";
                  S131 ();
                  if (returnInSub) return;
                  AV8POPMailKit.disconnet();
               }
               else
               {
                  // A non-empty mailbox logs code 16 followed by the count. For example, 5
                  // messages give Str(5,10,0) = "         5", which is trimmed to "5" and followed
                  // by " [user]".
                  AV25LogErrCodigo = 16;
                  GXt_char1 = AV26LogErrDescricao;
                  new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
                  AV26LogErrDescricao = GXt_char1;
                  AV26LogErrDescricao = AV26LogErrDescricao + StringUtil.Trim( StringUtil.Str( (decimal)(AV30QtdMensagens), 10, 0));
                  AV26LogErrDescricao = AV26LogErrDescricao+" ["+AV16EmpEmlEntUser+"]";
                  S131 ();
                  if (returnInSub) return;
                  // Indices run from count-1 down to 0. For example, QtdMensagens 5 gives the
                  // indices 4, 3, 2, 1, 0.
                  AV32i = (short)(AV30QtdMensagens-1);
                  AV55count = 0;
                  /* Using cursor P01AC4 */
                  pr_default.execute(2);
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1937ProvIsGoogle = P01AC4_A1937ProvIsGoogle[0];
                     A1849ProvHostPOP3 = P01AC4_A1849ProvHostPOP3[0];
                     A1844ProvSequencial = P01AC4_A1844ProvSequencial[0];
                     AV49ProvHostPOP3 = A1849ProvHostPOP3;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(2);
                  // Two limits apply: the remaining message indices and the caller's execution
                  // budget. For example, with TarQtdExecucao 10 and the counter already at 8, at
                  // most two messages are processed in this call, across all batches.
                  while ( ( AV32i >= 0 ) && ( AV51auxTarQtdExecucao < AV50TarQtdExecucao ) )
                  {
                     GxEmailObject = AV8POPMailKit.getmessage((int)(AV32i));
                     AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
                     // A read error on one message is handled by S141, which logs it and may
                     // notify. Unless returnInSub is set, the loop then moves on to the next lower
                     // index.
                     if ( 0 == AV38ErrorCode )
                     {
                        new pnuc277(context ).execute( AV31EmpRuc, true, out  AV40isExcedeuTentativas) ;
                        // pcfe164 receives the company, the save flag and folder, the pnuc308
                        // result, this connection's message counter and the message itself.
                        new pcfe164(context ).execute( AV31EmpRuc, AV11EmpEmlEntGravar, AV12EmpEmlEntDirGravar, AV54isNuvem, AV55count, GxEmailObject) ;
                        // Messages are deleted from the server only when the company's host
                        // differs, ignoring case, from the default provider's POP3 host. When no
                        // default provider was found, the comparison is against "", so any
                        // non-empty host leads to deletion.
                        if ( StringUtil.StrCmp(StringUtil.Lower( AV13EmpEmlEntHost), StringUtil.Lower( AV49ProvHostPOP3)) != 0 )
                        {
                           AV8POPMailKit.deletemessage((int)(AV32i));
                        }
                        // AV55count counts messages within this connection and is passed to
                        // pcfe164. AV56countAux counts toward the batch size.
                        // AV51auxTarQtdExecucao is the counter returned to the caller.
                        AV55count = (short)(AV55count+1);
                        AV56countAux = (short)(AV56countAux+1);
                        AV51auxTarQtdExecucao = (long)(AV51auxTarQtdExecucao+1);
                        // When a batch fills, the count is logged as code 18 and the connection is
                        // closed. For example, with a batch size of 2 this happens after the
                        // second message in the batch. pnuc020's text is used as the format, the
                        // trimmed count is the first argument, and the other eight arguments are
                        // empty.
                        if ( AV56countAux == AV20EmpEmlQtdDownload )
                        {
                           AV25LogErrCodigo = 18;
                           GXt_char1 = AV26LogErrDescricao;
                           new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
                           AV26LogErrDescricao = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV56countAux), 4, 0)), "", "", "", "", "", "", "", "");
                           S131 ();
                           if (returnInSub) return;
                           AV56countAux = 0;
                           AV8POPMailKit.disconnet();
                           // If budget remains, S111 runs again, which reconnects through S121 and
                           // starts from a fresh message count. Once the budget is used up,
                           // returnInSub is set so that every caller up the chain stops and
                           // executePrivate runs cleanup.
                           if ( AV51auxTarQtdExecucao < AV50TarQtdExecucao )
                           {
                              /* Execute user subroutine: S111 */
                              S111 ();
                              if (returnInSub) return;
                           }
                           else
                           {
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: S141 */
                        S141 ();
                        if (returnInSub) return;
                     }
                     AV32i = (short)(AV32i-1);
                     AV36emailJson = "";
                  }
                  // Normal end of the loop: disconnect and log code 88.
                  AV32i = 0;
                  AV8POPMailKit.disconnet();
                  AV25LogErrCodigo = 88;
                  GXt_char1 = AV26LogErrDescricao;
                  new pnuc020(context ).execute( AV25LogErrCodigo, out  GXt_char1) ;
                  AV26LogErrDescricao = GXt_char1;
                  S131 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
         }
         catch( Exception e )
         {
            // The full exception text, stack included, is appended to the log description after "
            // - ".
            AV47Erro = e.ToString();
            AV24TipoLog = 2;
            AV25LogErrCodigo = 803;
            GXt_char1 = AV26LogErrDescricao;
            new pcfe025(context ).execute( AV25LogErrCodigo, 0, out  GXt_char1) ;
            AV26LogErrDescricao = GXt_char1;
            AV26LogErrDescricao = AV26LogErrDescricao+" - "+AV47Erro;
            S131 ();
            if (returnInSub) return;
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Copies the company settings, SSL flag, extension whitelist and attachment byte limit onto
      /// the POP object, then connects. connect returns the message count, and the object's error
      /// code is read afterwards. The MailKit auth value goes through NumberUtil.Int before use as
      /// the auth method.
      /// </summary>
      protected void S121( )
      {
         /* 'INITIALIZE CONECTION' Routine */
         AV8POPMailKit.gxTpr_Serverhost = AV13EmpEmlEntHost;
         AV8POPMailKit.gxTpr_Serverport = AV14EmpEmlEntPort;
         AV8POPMailKit.gxTpr_Username = AV16EmpEmlEntUser;
         AV8POPMailKit.gxTpr_Password = AV17EmpEmlEntSenha;
         AV8POPMailKit.gxTpr_Usessl = AV29isSSL;
         AV8POPMailKit.gxTpr_Extensionwhitelist = AV27ExtensionWhiteList;
         AV8POPMailKit.gxTpr_Byteslimitattachment = (long)(AV28BytesLimit);
         AV8POPMailKit.gxTpr_Authmethod = NumberUtil.Int( AV62EmpEmlEntMailKitAuth) ;
         AV30QtdMensagens = AV8POPMailKit.connect();
         AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
      }

      /// <summary>
      /// Writes one log entry for the company from the current code, description and program name,
      /// using the value 16 as the second argument. A TipoLog of 0 is written as 3. TipoLog is
      /// reset to 0 after each write, so every caller must set the type again before calling this
      /// method, or it falls back to 3.
      /// </summary>
      protected void S131( )
      {
         /* 'INSERT LOG' Routine */
         if ( 0 == AV24TipoLog )
         {
            AV24TipoLog = 3;
         }
         new plog002(context ).execute( AV31EmpRuc, 16, AV25LogErrCodigo, AV26LogErrDescricao, AV69Pgmname, AV24TipoLog) ;
         AV24TipoLog = 0;
      }

      /// <summary>
      /// Logs the POP object's current error as type 2. Its error code becomes the log code, and
      /// its error text is prefixed with a fixed message. pnuc277 is then called with false. If
      /// pnuc277 reports that the allowed attempts are exceeded, a notification is raised through
      /// S151.
      /// </summary>
      protected void S141( )
      {
         /* 'TRATAR VALIDACOES' Routine */
         AV24TipoLog = 2;
         AV38ErrorCode = (short)(AV8POPMailKit.gxTpr_Errorcode);
         AV25LogErrCodigo = AV38ErrorCode;
         AV26LogErrDescricao = StringUtil.Trim( AV8POPMailKit.gxTpr_Errordescription);
         AV26LogErrDescricao = "Error al conectar al e-mail: "+StringUtil.Trim( AV26LogErrDescricao);
         S131 ();
         if (returnInSub) return;
         new pnuc277(context ).execute( AV31EmpRuc, false, out  AV40isExcedeuTentativas) ;
         if ( AV40isExcedeuTentativas )
         {
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Builds a request holding a single notification for this company with code 75, action 7 and
      /// the text from pnuc023, then sends it through pnuc024. The collection is cleared first, so
      /// repeated calls within one run do not send older entries again.
      /// </summary>
      protected void S151( )
      {
         /* 'GERAR NOTIFICACAO' Routine */
         AV41NotCodigo = 75;
         GXt_char1 = AV42NotDescricao;
         new pnuc023(context ).execute( AV41NotCodigo, out  GXt_char1) ;
         AV42NotDescricao = GXt_char1;
         AV43SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
         AV43SDTCreaNotificacion.gxTpr_Empruc = AV31EmpRuc;
         AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV44SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
         AV44SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
         AV44SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
         AV44SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV31EmpRuc;
         AV43SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV44SDTCreaNotificacion_Notificacion, 0);
         new pnuc024(context ).execute( AV43SDTCreaNotificacion, out  AV38ErrorCode, out  AV39ErrorDsc) ;
      }

      /// <summary>
      /// Closes this procedure's connections only when it owns its context (IsMain), then ends the
      /// procedure through exitApplication.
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
      /// Allocates the one-element buffers that the cursors fill, and the working objects. It also
      /// sets the defaults that matter when no company row is found: Estado "A", status 1 and auth
      /// method 2.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01AC2_A156EmpRuc = new string[] {""} ;
         P01AC2_A810EmpRazSocial = new string[] {""} ;
         P01AC2_A869EmpEmailResponsavelRUT = new string[] {""} ;
         P01AC2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         P01AC2_A974EmpEmlEntGravar = new string[] {""} ;
         P01AC2_n974EmpEmlEntGravar = new bool[] {false} ;
         P01AC2_A975EmpEmlEntDirGravar = new string[] {""} ;
         P01AC2_n975EmpEmlEntDirGravar = new bool[] {false} ;
         P01AC2_A461EmpEmlEntHost = new string[] {""} ;
         P01AC2_n461EmpEmlEntHost = new bool[] {false} ;
         P01AC2_A464EmpEmlEntPort = new int[1] ;
         P01AC2_n464EmpEmlEntPort = new bool[] {false} ;
         P01AC2_A462EmpEmlEntSSL = new string[] {""} ;
         P01AC2_n462EmpEmlEntSSL = new bool[] {false} ;
         P01AC2_A459EmpEmlEntUser = new string[] {""} ;
         P01AC2_n459EmpEmlEntUser = new bool[] {false} ;
         P01AC2_A460EmpEmlEntSenha = new string[] {""} ;
         P01AC2_n460EmpEmlEntSenha = new bool[] {false} ;
         P01AC2_A980EmpEmlEntAuthMethod = new short[1] ;
         P01AC2_A2089EmpEmlEntMailKitAuth = new short[1] ;
         P01AC2_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
         P01AC2_A1286EmpStatus = new short[1] ;
         P01AC2_A1433EmpEmlQtdDownload = new long[1] ;
         P01AC2_n1433EmpEmlQtdDownload = new bool[] {false} ;
         P01AC2_A1947EmpEmlEstado = new string[] {""} ;
         P01AC2_A1949EmpEmlIsOAuth = new bool[] {false} ;
         P01AC2_A1970EmpEmlAuthContaSeq = new long[1] ;
         P01AC2_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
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
         // These defaults survive only if cursor 0 returns no row. executePrivate's branch choice
         // then depends on them.
         AV18EmpEmlEntAuthMethod = 2;
         AV19EmpStatus = 1;
         OV21EmpEmlEstado = "";
         AV21EmpEmlEstado = "A";
         AV22EmpEmlIsOAuth = false;
         AV62EmpEmlEntMailKitAuth = 0;
         AV9EmpRazSocial = "";
         AV10EmpEmailResponsavelRUT = "";
         AV11EmpEmlEntGravar = "";
         AV12EmpEmlEntDirGravar = "";
         AV13EmpEmlEntHost = "";
         AV15EmpEmlEntSSL = "";
         AV16EmpEmlEntUser = "";
         AV17EmpEmlEntSenha = "";
         AV26LogErrDescricao = "";
         P01AC3_A156EmpRuc = new string[] {""} ;
         P01AC3_A1EmpCodigo = new long[1] ;
         P01AC4_A1937ProvIsGoogle = new bool[] {false} ;
         P01AC4_A1849ProvHostPOP3 = new string[] {""} ;
         P01AC4_A1844ProvSequencial = new long[1] ;
         A1849ProvHostPOP3 = "";
         AV39ErrorDsc = "";
         AV49ProvHostPOP3 = "";
         AV48Autorizado = "";
         AV59json = "";
         AV58SDTParametrosPOP3 = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPOP3(context);
         AV27ExtensionWhiteList = new GxSimpleCollection<string>();
         AV60ext = "";
         // GxDirectory starts at the application's physical path. Its Source is replaced later
         // when a save folder is configured.
         AV46Directory = new GxDirectory(context.GetPhysicalPath());
         AV8POPMailKit = new SdtPOPMailKit(context);
         GxEmailObject = new SdtGxEmailObject(context);
         AV36emailJson = "";
         AV47Erro = "";
         AV69Pgmname = "";
         AV42NotDescricao = "";
         GXt_char1 = "";
         AV43SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         // Each inner array lists the buffers for one cursor. The array index must match the
         // cursor number used with pr_default.execute, and the buffer order must match the indices
         // that getResults writes.
         pr_default = new DataStoreProvider(context, new pcfe162__default(),
            new Object[][] {
                new Object[] {
               P01AC2_A156EmpRuc, P01AC2_A810EmpRazSocial, P01AC2_A869EmpEmailResponsavelRUT, P01AC2_n869EmpEmailResponsavelRUT, P01AC2_A974EmpEmlEntGravar, P01AC2_n974EmpEmlEntGravar, P01AC2_A975EmpEmlEntDirGravar, P01AC2_n975EmpEmlEntDirGravar, P01AC2_A461EmpEmlEntHost, P01AC2_n461EmpEmlEntHost,
               P01AC2_A464EmpEmlEntPort, P01AC2_n464EmpEmlEntPort, P01AC2_A462EmpEmlEntSSL, P01AC2_n462EmpEmlEntSSL, P01AC2_A459EmpEmlEntUser, P01AC2_n459EmpEmlEntUser, P01AC2_A460EmpEmlEntSenha, P01AC2_n460EmpEmlEntSenha, P01AC2_A980EmpEmlEntAuthMethod, P01AC2_A2089EmpEmlEntMailKitAuth,
               P01AC2_n2089EmpEmlEntMailKitAuth, P01AC2_A1286EmpStatus, P01AC2_A1433EmpEmlQtdDownload, P01AC2_n1433EmpEmlQtdDownload, P01AC2_A1947EmpEmlEstado, P01AC2_A1949EmpEmlIsOAuth, P01AC2_A1970EmpEmlAuthContaSeq, P01AC2_n1970EmpEmlAuthContaSeq
               }
               , new Object[] {
               P01AC3_A156EmpRuc, P01AC3_A1EmpCodigo
               }
               , new Object[] {
               P01AC4_A1937ProvIsGoogle, P01AC4_A1849ProvHostPOP3, P01AC4_A1844ProvSequencial
               }
            }
         );
         // The program name fills the program-name argument of every log entry written by S131.
         AV69Pgmname = "PCFE162";
         /* GeneXus formulas. */
         AV69Pgmname = "PCFE162";
         context.Gx_err = 0;
      }

      /// <summary>
      /// TarQtdLote is the fallback batch size that is used when the company's stored download
      /// quantity is 0.
      /// </summary>
      private short AV45TarQtdLote ;
      private short A980EmpEmlEntAuthMethod ;
      private short A2089EmpEmlEntMailKitAuth ;
      private short A1286EmpStatus ;
      private short OV18EmpEmlEntAuthMethod ;
      private short AV18EmpEmlEntAuthMethod ;
      private short OV19EmpStatus ;
      private short AV19EmpStatus ;
      private short OV62EmpEmlEntMailKitAuth ;
      private short AV62EmpEmlEntMailKitAuth ;
      private short AV24TipoLog ;
      private short AV25LogErrCodigo ;
      private short AV38ErrorCode ;
      private short AV32i ;
      private short AV55count ;
      private short AV56countAux ;
      private short AV41NotCodigo ;
      private int A464EmpEmlEntPort ;
      private int AV14EmpEmlEntPort ;
      private int AV28BytesLimit ;
      private int AV67GXV1 ;
      private long AV50TarQtdExecucao ;
      /// <summary>
      /// Execution counter. It enters through the ref argument, is incremented once per processed
      /// message, and goes back to the caller at the end of execute.
      /// </summary>
      private long AV51auxTarQtdExecucao ;
      private long A1433EmpEmlQtdDownload ;
      private long A1970EmpEmlAuthContaSeq ;
      private long AV20EmpEmlQtdDownload ;
      private long AV23EmpEmlAuthContaSeq ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Message count returned by the last connect. It is set again on every reconnect in S111.
      /// </summary>
      private long AV30QtdMensagens ;
      private long A1844ProvSequencial ;
      private string AV31EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV60ext ;
      private string AV69Pgmname ;
      private string GXt_char1 ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool n974EmpEmlEntGravar ;
      private bool n975EmpEmlEntDirGravar ;
      private bool n461EmpEmlEntHost ;
      private bool n464EmpEmlEntPort ;
      private bool n462EmpEmlEntSSL ;
      private bool n459EmpEmlEntUser ;
      private bool n460EmpEmlEntSenha ;
      private bool n2089EmpEmlEntMailKitAuth ;
      private bool n1433EmpEmlQtdDownload ;
      private bool A1949EmpEmlIsOAuth ;
      private bool n1970EmpEmlAuthContaSeq ;
      private bool OV22EmpEmlIsOAuth ;
      private bool AV22EmpEmlIsOAuth ;
      /// <summary>
      /// Set only when the execution budget is reached inside S111's batch loop. Every subroutine
      /// call site checks it so that the whole chain returns without further work.
      /// </summary>
      private bool returnInSub ;
      private bool AV29isSSL ;
      private bool AV54isNuvem ;
      private bool GXt_boolean2 ;
      private bool AV40isExcedeuTentativas ;
      private bool A1937ProvIsGoogle ;
      private string AV59json ;
      private string AV36emailJson ;
      private string A810EmpRazSocial ;
      private string A869EmpEmailResponsavelRUT ;
      private string A974EmpEmlEntGravar ;
      private string A975EmpEmlEntDirGravar ;
      private string A461EmpEmlEntHost ;
      private string A462EmpEmlEntSSL ;
      private string A459EmpEmlEntUser ;
      private string A460EmpEmlEntSenha ;
      private string A1947EmpEmlEstado ;
      private string OV21EmpEmlEstado ;
      private string AV21EmpEmlEstado ;
      private string AV9EmpRazSocial ;
      private string AV10EmpEmailResponsavelRUT ;
      private string AV11EmpEmlEntGravar ;
      private string AV12EmpEmlEntDirGravar ;
      private string AV13EmpEmlEntHost ;
      private string AV15EmpEmlEntSSL ;
      private string AV16EmpEmlEntUser ;
      private string AV17EmpEmlEntSenha ;
      private string AV26LogErrDescricao ;
      private string AV39ErrorDsc ;
      private string AV48Autorizado ;
      private string A1849ProvHostPOP3 ;
      private string AV49ProvHostPOP3 ;
      private string AV47Erro ;
      private string AV42NotDescricao ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Backing field for executeUdp's ref argument. It keeps the last returned counter between
      /// calls on the same instance.
      /// </summary>
      private long aP3_auxTarQtdExecucao ;
      private IDataStoreProvider pr_default ;
      private string[] P01AC2_A156EmpRuc ;
      private string[] P01AC2_A810EmpRazSocial ;
      private string[] P01AC2_A869EmpEmailResponsavelRUT ;
      private bool[] P01AC2_n869EmpEmailResponsavelRUT ;
      private string[] P01AC2_A974EmpEmlEntGravar ;
      private bool[] P01AC2_n974EmpEmlEntGravar ;
      private string[] P01AC2_A975EmpEmlEntDirGravar ;
      private bool[] P01AC2_n975EmpEmlEntDirGravar ;
      private string[] P01AC2_A461EmpEmlEntHost ;
      private bool[] P01AC2_n461EmpEmlEntHost ;
      private int[] P01AC2_A464EmpEmlEntPort ;
      private bool[] P01AC2_n464EmpEmlEntPort ;
      private string[] P01AC2_A462EmpEmlEntSSL ;
      private bool[] P01AC2_n462EmpEmlEntSSL ;
      private string[] P01AC2_A459EmpEmlEntUser ;
      private bool[] P01AC2_n459EmpEmlEntUser ;
      private string[] P01AC2_A460EmpEmlEntSenha ;
      private bool[] P01AC2_n460EmpEmlEntSenha ;
      private short[] P01AC2_A980EmpEmlEntAuthMethod ;
      private short[] P01AC2_A2089EmpEmlEntMailKitAuth ;
      private bool[] P01AC2_n2089EmpEmlEntMailKitAuth ;
      private short[] P01AC2_A1286EmpStatus ;
      private long[] P01AC2_A1433EmpEmlQtdDownload ;
      private bool[] P01AC2_n1433EmpEmlQtdDownload ;
      private string[] P01AC2_A1947EmpEmlEstado ;
      private bool[] P01AC2_A1949EmpEmlIsOAuth ;
      private long[] P01AC2_A1970EmpEmlAuthContaSeq ;
      private bool[] P01AC2_n1970EmpEmlAuthContaSeq ;
      private string[] P01AC3_A156EmpRuc ;
      private long[] P01AC3_A1EmpCodigo ;
      private bool[] P01AC4_A1937ProvIsGoogle ;
      private string[] P01AC4_A1849ProvHostPOP3 ;
      private long[] P01AC4_A1844ProvSequencial ;
      private GxSimpleCollection<string> AV27ExtensionWhiteList ;
      private GxDirectory AV46Directory ;
      private SdtPOPMailKit AV8POPMailKit ;
      private SdtGxEmailObject GxEmailObject ;
      private SdtSDTCreaNotificacion AV43SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV44SDTCreaNotificacion_Notificacion ;
      private GeneXus.Programs.funcionalidades.SdtSDTParametrosPOP3 AV58SDTParametrosPOP3 ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the three cursors, and copies each fetched row
   /// into the buffers that pcfe162 reads.
   /// </summary>
   public class pcfe162__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned cursors follow the order of def, which is the cursor number that pcfe162
      /// passes to execute, close and getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy setup without locking. Concurrent first calls may each build the array, and the
         // last assignment wins.
         if ( def == null )
         {
            Object[] prmP01AC2;
            // Cursors 0 and 1 each take the company key as a 10-character Char parameter. Cursor 2
            // takes no parameters.
            prmP01AC2 = new Object[] {
            new ParDef("@AV31EmpRuc",GXType.Char,10,0)
            };
            Object[] prmP01AC3;
            prmP01AC3 = new Object[] {
            new ParDef("@AV31EmpRuc",GXType.Char,10,0)
            };
            Object[] prmP01AC4;
            prmP01AC4 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01AC2", "SELECT [EmpRuc], [EmpRazSocial], [EmpEmailResponsavelRUT], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntAuthMethod], [EmpEmlEntMailKitAuth], [EmpStatus], [EmpEmlQtdDownload], [EmpEmlEstado], [EmpEmlIsOAuth], [EmpEmlAuthContaSeq] FROM [EMPRESA] WITH (NOLOCK) WHERE [EmpRuc] = @AV31EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, false, false , 1,0,true,false )
               ,new CursorDef("P01AC3", "SELECT TOP 1 EmpRuc, EmpCodigo FROM EMPRESA WITH (NOLOCK) WHERE EmpRuc = @AV31EmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, false, false , 1,0,true,false )
               ,new CursorDef("P01AC4", "SELECT COALESCE( T2.[ProvIsGoogle], 0) AS ProvIsGoogle, T1.[ProvHostPOP3], T1.[ProvSequencial] FROM ([PROVEDOR] T1 WITH (NOLOCK) LEFT JOIN [PROVEDOR] T2 WITH (NOLOCK) ON T2.[ProvGUID] = T1.[ProvAdotanteGUID]) WHERE T1.[ProvPadrao] = 1 ORDER BY T1.[ProvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, false, false , 1,0,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the one-element buffers. Columns are
      /// 1-based. Each wasNull call directly follows the read of its nullable column, and fills the
      /// matching n-prefixed flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: the company row. The string lengths follow the column sizes, for
               // example 10 for EmpRuc and 200 for the save folder and stored password. Auth
               // method, status, Estado and IsOAuth have no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 200);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 50);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 200);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((short[]) buf[19])[0] = rslt.getShort(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((short[]) buf[21])[0] = rslt.getShort(13);
                  ((long[]) buf[22])[0] = rslt.getLong(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[25])[0] = rslt.getBool(16);
                  ((long[]) buf[26])[0] = rslt.getLong(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  return;
               // Cursor 1: the company key and EmpCodigo, the code that executePrivate passes to
               // plic023.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursor 2: the default provider row. ProvIsGoogle comes from the joined adopter
               // provider and is 0 through COALESCE when none exists.
               case 2 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
