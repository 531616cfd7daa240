/*
 * Sends a company's pending queue tasks by e-mail, block by block. ExecutePrivate first resolves
 * the company and RUC and stops early unless the RUC's active-sending flag matches isDorraViaMail
 * and the company passes its status and authorization checks; it then loads the signing
 * certificate, the task limits and the work directory. Each pass of its loop calls S111, which
 * asks S121 for a block of tasks of types 2, 4 and 7 and hands each due task to S221. S221 sends
 * type 7 to S181 and the other types to S141, whose helpers S151, S161 and S191 add send items to
 * AV18SDTFila_Email for pcfe056 to send. The subroutines share all state through instance fields,
 * and each one resets returnInSub, which callers check after every subroutine call.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   /// <summary>
   /// A GeneXus procedure. Every value a subroutine needs, such as the current task keys, the file
   /// paths and the recipient, is left in a field by an earlier step, so the order of the calls
   /// matters.
   /// </summary>
   public class pnuc078 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It builds its own context and loads the data
      /// stores, and IsMain = true makes cleanup close the connections at the end.
      /// </summary>
      public pnuc078( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It reuses the caller's context, and IsMain =
      /// false keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public pnuc078( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the whole step right away. A company code of 0 means working from the RUC alone, and
      /// isDorraViaMail must match the RUC's active-sending flag for anything to happen.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_pEmpRuc ,
                           bool aP2_isDorraViaMail )
      {
         // The three inputs are stored before initialize runs. initialize never assigns these
         // fields, so it resets the working state without losing them.
         this.AV17EmpCodigo = aP0_EmpCodigo;
         this.AV115pEmpRuc = aP1_pEmpRuc;
         this.AV179isDorraViaMail = aP2_isDorraViaMail;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same three inputs as execute and hands the run to SubmitImpl. This method does
      /// not call initialize itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_pEmpRuc ,
                                 bool aP2_isDorraViaMail )
      {
         this.AV17EmpCodigo = aP0_EmpCodigo;
         this.AV115pEmpRuc = aP1_pEmpRuc;
         this.AV179isDorraViaMail = aP2_isDorraViaMail;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // pnuc140 returns the time through an out parameter, so the GXt_dtime1 temporary carries
         // it into AV86Now. The value is passed to the task query in S121 and written as the
         // execution time on error rows.
         GXt_dtime1 = AV86Now;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV86Now = GXt_dtime1;
         // A fresh send container for this run. Its Configuracao.Nomeemitente becomes the sender
         // name: the commercial name when a company code is given, or the legal name as a
         // fallback.
         AV18SDTFila_Email = new SdtSDTFila_Email(context);
         // A nonzero company code reads that company's row. A zero code skips the read and uses
         // the RUC parameter directly, so AV78EmpEndDorraViaWeb and AV66EmpEmailResponsavel keep
         // the empty values set in initialize.
         if ( ! (0==AV17EmpCodigo) )
         {
            /* Using cursor P00952 */
            pr_default.execute(0, new Object[] {AV17EmpCodigo});
            // A status of 101 marks the end of the cursor's rows. The break at the end of the body
            // means only the first row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00952_A1EmpCodigo[0];
               n1EmpCodigo = P00952_n1EmpCodigo[0];
               A1005EmpEndDorraviaWeb = P00952_A1005EmpEndDorraviaWeb[0];
               n1005EmpEndDorraviaWeb = P00952_n1005EmpEndDorraviaWeb[0];
               A160EmpEmailResponsavel = P00952_A160EmpEmailResponsavel[0];
               n160EmpEmailResponsavel = P00952_n160EmpEmailResponsavel[0];
               A156EmpRuc = P00952_A156EmpRuc[0];
               A1285EmpSucStatus = P00952_A1285EmpSucStatus[0];
               A2EmpNomComercial = P00952_A2EmpNomComercial[0];
               AV78EmpEndDorraViaWeb = A1005EmpEndDorraviaWeb;
               AV66EmpEmailResponsavel = A160EmpEmailResponsavel;
               AV53EmpRuc = A156EmpRuc;
               // When the company's branch status is 3, pnuc152 is called with 4 and the whole run
               // stops before any queue work. The status goes by ref, so pnuc152 may change
               // A1285EmpSucStatus.
               if ( A1285EmpSucStatus == 3 )
               {
                  new GeneXus.Programs.pnuc152(context ).execute(  AV17EmpCodigo, ref  A1285EmpSucStatus,  4, out  AV62ErrorCode, out  AV61ErrorDsc) ;
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // This sender name set from the commercial name is kept; the fallback to the legal
               // name further on only fills it when it is still blank.
               AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = A2EmpNomComercial;
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            // In RUC-only mode the later queue count and task queries get AV17EmpCodigo = 0
            // together with AV115pEmpRuc.
            AV53EmpRuc = AV115pEmpRuc;
         }
         // pnuc623 reports whether sending is active for this RUC. The check that follows compares
         // it with the isDorraViaMail input.
         new GeneXus.Programs.pnuc623(context ).execute(  AV53EmpRuc, out  AV178isEnvioActivo) ;
         // The run continues only when the company's active-sending flag matches the isDorraViaMail
         // mode. If exactly one of the two is true, the procedure returns without touching any
         // queue.
         if ( ! AV178isEnvioActivo && AV179isDorraViaMail || AV178isEnvioActivo && ! AV179isDorraViaMail )
         {
            cleanup();
            if (true) return;
         }
         // "A" is passed with the RUC to the certificate cursor further on. It is the only place
         // this value is used.
         AV153AtivoInativo = "A";
         /* Using cursor P00953 */
         pr_default.execute(1, new Object[] {AV53EmpRuc});
         // The body runs at most once, because of the break at its end. If the RUC has no row,
         // none of the status, authorization and certificate steps run, and the settings keep
         // their initialize defaults, such as AV60EmpEmailArchivos = 2.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P00953_A156EmpRuc[0];
            A810EmpRazSocial = P00953_A810EmpRazSocial[0];
            A979EmpEmailArchivos = P00953_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = P00953_n979EmpEmailArchivos[0];
            A240EmpEsqCodigo = P00953_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00953_n240EmpEsqCodigo[0];
            A869EmpEmailResponsavelRUT = P00953_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = P00953_n869EmpEmailResponsavelRUT[0];
            A1286EmpStatus = P00953_A1286EmpStatus[0];
            OV60EmpEmailArchivos = AV60EmpEmailArchivos;
            AV54EmpRazSocial = A810EmpRazSocial;
            // The company's send setting. In S141 it replaces a CFE's own setting of 0 or 1 when
            // isDorraViaMail is false.
            AV60EmpEmailArchivos = A979EmpEmailArchivos;
            AV68EmpEsqCodigo = A240EmpEsqCodigo;
            AV112EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            /* Execute user subroutine: 'S211' */
            S211 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // A company status of 3 is handled like the branch status: pnuc153 is called with 4
            // and the run stops.
            if ( A1286EmpStatus == 3 )
            {
               new GeneXus.Programs.pnuc153(context ).execute(  AV53EmpRuc, ref  A1286EmpStatus,  4, out  AV62ErrorCode, out  AV61ErrorDsc) ;
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // pnuc172 is asked for the RUC with argument 2. If the answer is "I", the run stops
            // before any authorization check.
            if ( StringUtil.StrCmp(new GeneXus.Programs.pnuc172(context).executeUdp( AV53EmpRuc, 2), "I") == 0 )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // In RUC-only mode every company under the RUC is asked in turn, and the scan stops at
            // the first one answering "S". If none does, AV171Autorizado keeps the last company's
            // answer. For example, answers N, N, N leave "N" and stop the run. If the RUC has no
            // companies, the value stays "" and the run goes on.
            if ( 0 == AV17EmpCodigo )
            {
               /* Using cursor P00954 */
               pr_default.execute(2, new Object[] {AV53EmpRuc});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A156EmpRuc = P00954_A156EmpRuc[0];
                  A1EmpCodigo = P00954_A1EmpCodigo[0];
                  n1EmpCodigo = P00954_n1EmpCodigo[0];
                  new plic023(context).execute(  A1EmpCodigo, out  AV171Autorizado, out  AV62ErrorCode, out  AV61ErrorDsc) ;
                  if ( StringUtil.StrCmp(AV171Autorizado, "S") == 0 )
                  {
                     if (true) break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            else
            {
               // With a specific company code, only that company's authorization is checked.
               new GeneXus.Programs.plic023(context ).execute(  AV17EmpCodigo, out  AV171Autorizado, out  AV62ErrorCode, out  AV61ErrorDsc) ;
            }
            // Only an exact "N" stops the run. "S", an empty answer or any other value lets
            // processing continue.
            if ( StringUtil.StrCmp(AV171Autorizado, "N") == 0 )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // Gives the sender name a fallback: the legal name is used only when the commercial
            // name was not set or is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente)) )
            {
               AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = A810EmpRazSocial;
            }
            /* Using cursor P00955 */
            pr_default.execute(3, new Object[] {A156EmpRuc, AV153AtivoInativo});
            // The first certificate row found for the RUC and "A" supplies AV19CerX509Certificate,
            // which S141 passes to pcfe047 when it builds the XML. If there is no row, the
            // certificate stays "".
            while ( (pr_default.getStatus(3) != 101) )
            {
               A180CerAtivoInativo = P00955_A180CerAtivoInativo[0];
               n180CerAtivoInativo = P00955_n180CerAtivoInativo[0];
               A179CerX509Certificate = P00955_A179CerX509Certificate[0];
               n179CerX509Certificate = P00955_n179CerX509Certificate[0];
               A173CerSequencial = P00955_A173CerSequencial[0];
               AV19CerX509Certificate = A179CerX509Certificate;
               if (true) break;
            }
            pr_default.close(3);
            // This break ends the company loop after the first row, so the closing line after it
            // always runs.
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P00956 */
         pr_default.execute(4);
         // The first task settings row supplies the retry count, the run limit and the block size.
         // If there is no row, all three stay 0, so AV130QtdRegistros becomes 0 and the main loop
         // never runs.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A860TarTipo = P00956_A860TarTipo[0];
            A1566TarConfQtdIntentos = P00956_A1566TarConfQtdIntentos[0];
            n1566TarConfQtdIntentos = P00956_n1566TarConfQtdIntentos[0];
            A1543TarQtdExecucao = P00956_A1543TarQtdExecucao[0];
            n1543TarQtdExecucao = P00956_n1543TarQtdExecucao[0];
            A1544TarQtdLote = P00956_A1544TarQtdLote[0];
            n1544TarQtdLote = P00956_n1544TarQtdLote[0];
            A859TarEmpCodigo = P00956_A859TarEmpCodigo[0];
            AV169TarConfQtdIntentos = A1566TarConfQtdIntentos;
            AV158TarQtdExecucao = A1543TarQtdExecucao;
            AV159TarQtdLote = A1544TarQtdLote;
            if (true) break;
         }
         pr_default.close(4);
         // pnuc027 with argument 1 gives the work directory. pcfe047 takes it by value; pcfe065
         // takes it by ref and may change it.
         GXt_char2 = AV114Diretorio;
         new GeneXus.Programs.pnuc027(context ).execute(  1, out  GXt_char2) ;
         AV114Diretorio = GXt_char2;
         // The run limit is the most tasks processed in this run, and the block is the most tasks
         // fetched per type in one pass. For example, a limit of 500 with a block of 50 gives up
         // to 50 tasks of each type per pass.
         AV130QtdRegistros = AV158TarQtdExecucao;
         AV154QtdBloco = AV159TarQtdLote;
         AV155QtdProcessadas = 0;
         // Keeps the block within the limit. For example, a limit of 20 with a block of 50 lowers
         // the block to 20.
         if ( AV130QtdRegistros < AV154QtdBloco )
         {
            AV154QtdBloco = AV130QtdRegistros;
         }
         // Lists the three task types that S111 processes (2, 4 and 7). The queue count below uses
         // this list, so the count only includes those types.
         AV162CollectionTipoTarefaFila.Clear();
         AV162CollectionTipoTarefaFila.Add(2, 0);
         AV162CollectionTipoTarefaFila.Add(4, 0);
         AV162CollectionTipoTarefaFila.Add(7, 0);
         AV163CountFila = 0;
         // dynParam gives cursor 5 the values it uses to build its filters at run time: the
         // task-type list, the company code and the RUC parameter, together with the attribute
         // fields they are compared against.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A847FilTipoTarefa ,
                                              AV162CollectionTipoTarefaFila ,
                                              AV17EmpCodigo ,
                                              AV115pEmpRuc ,
                                              A1EmpCodigo ,
                                              A948FilRuc } ,
                                              new int[]{
                                              2, 4, 4, 10, 10
                                              }
         });
         /* Using cursor P00957 */
         pr_default.execute(5, new Object[] {AV17EmpCodigo, AV115pEmpRuc});
         // The count read here is the number of matching queue rows that cursor 5 returns for this
         // company code and RUC.
         cV163CountFila = P00957_AV163CountFila[0];
         pr_default.close(5);
         // AV163CountFila was just set to 0, so after this line it equals the count read.
         AV163CountFila = (long)(AV163CountFila+cV163CountFila);
         // The limit shrinks to the number of pending rows. For example, a limit of 500 with 120
         // pending rows gives 120, so the loop aims to process 120 tasks.
         if ( AV163CountFila < AV130QtdRegistros )
         {
            AV130QtdRegistros = AV163CountFila;
         }
         // Each pass handles one block through S111. S221 raises AV155QtdProcessadas for every
         // task it handles. The loop ends when that count reaches the limit, when a pass with no
         // work makes S111 signal a return, or when a send fails.
         while ( AV155QtdProcessadas < AV130QtdRegistros )
         {
            AV84qtdEntreEmpresas = 0;
            AV85qtdAnulacao = 0;
            AV118qtdAcuseRecibo = 0;
            // The three counters and the send list are reset for each pass, so the summaries and
            // pcfe056 only see this pass's tasks.
            AV18SDTFila_Email.gxTpr_Sending.Clear();
            /* Execute user subroutine: 'S111' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Committing after every pass saves that block's status changes and error rows before
            // the next block is fetched.
            context.CommitDataStores("pnuc078",pr_default);
            // AV161isError is set by S111 when any queued item came back without code 100. The run
            // then stops taking new blocks, and cleanup still commits.
            if ( AV161isError )
            {
               if (true) break;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs one pass. It fetches and processes tasks of types 2, 4 and 7 in that order, logs a
      /// summary, sends the queued items, reports each result and deletes the temporary files.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESO_ENTRE_EMPRESAS' Routine */
         returnInSub = false;
         // S221 changes AV138StatusTarefa to "E" while it works, so the value is set back to "N"
         // before each S121 call. Otherwise the next task query would receive "E".
         AV138StatusTarefa = "N";
         AV139TipoTarefaFila = 2;
         /* Execute user subroutine: 'S121' */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         AV138StatusTarefa = "N";
         AV139TipoTarefaFila = 4;
         /* Execute user subroutine: 'S121' */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         AV138StatusTarefa = "N";
         AV139TipoTarefaFila = 7;
         /* Execute user subroutine: 'S121' */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // The counters only rise for tasks that reach sending, annulment or acknowledgment work.
         // Tasks skipped for an invalid address or a missing CFE row do not count. A pass that
         // counts none sets the processed count to the limit plus 100 (for example 120 becomes
         // 220) and sets returnInSub, so ExecutePrivate cleans up and returns.
         if ( ( AV84qtdEntreEmpresas == 0 ) && ( AV85qtdAnulacao == 0 ) && ( AV118qtdAcuseRecibo == 0 ) )
         {
            AV155QtdProcessadas = (long)(AV130QtdRegistros+100);
            returnInSub = true;
            if (true) return;
         }
         // pnuc020 gives the text for code 96. Its placeholders are then filled with the three
         // task counts and the number of queued items.
         AV62ErrorCode = 96;
         new GeneXus.Programs.pnuc020(context ).execute(  AV62ErrorCode, out  AV61ErrorDsc) ;
         // Str with length 10 and 0 decimals writes the count as a padded integer, and Trim
         // removes the padding. For example, 7 becomes "7".
         AV94qtdEntreEmpresasStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV84qtdEntreEmpresas), 10, 0));
         AV95qtdAnulacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV85qtdAnulacao), 10, 0));
         AV117qtdAcuseReciboStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118qtdAcuseRecibo), 10, 0));
         AV97qtdEmails = AV18SDTFila_Email.gxTpr_Sending.Count;
         AV96qtdEmailsStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV97qtdEmails), 10, 0));
         AV61ErrorDsc = StringUtil.Format( AV61ErrorDsc, AV94qtdEntreEmpresasStr, AV95qtdAnulacaoStr, AV117qtdAcuseReciboStr, AV96qtdEmailsStr, "", "", "", "", "");
         // Log type 3 is chosen before S131 runs, because S131 sets it back to 0 after every log.
         AV83TipoLog = 3;
         /* Execute user subroutine: 'S131' */
         S131 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // pcfe056 is called only when this pass queued at least one item. It receives the
         // container by ref together with the company, the RUC, the retry count and the mode, and
         // the code below reads its per-item results from Retornosenvio.
         if ( AV18SDTFila_Email.gxTpr_Sending.Count > 0 )
         {
            // AV161isError is cleared only when pcfe056 runs; the loop below sets it again if any
            // item fails.
            AV161isError = false;
            new GeneXus.Programs.pcfe056(context ).execute(  AV17EmpCodigo,  AV115pEmpRuc,  0,  AV169TarConfQtdIntentos,  AV179isDorraViaMail, ref  AV18SDTFila_Email) ;
         }
         AV160QtdEmailEnviados = 0;
         AV186GXV1 = 1;
         // Counts the items whose result code is 100 and flags any other code as an error. For
         // example, with 5 items of which 4 return 100, AV160QtdEmailEnviados is 4 and
         // AV161isError is true.
         while ( AV186GXV1 <= AV18SDTFila_Email.gxTpr_Sending.Count )
         {
            AV51SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV18SDTFila_Email.gxTpr_Sending.Item(AV186GXV1));
            if ( AV51SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
            {
               AV160QtdEmailEnviados = (short)(AV160QtdEmailEnviados+1);
            }
            else
            {
               AV161isError = true;
            }
            AV186GXV1 = (int)(AV186GXV1+1);
         }
         // On failure, P00958 runs for every item in the batch that was not sent.
         // Each item is keyed by its queue company and sequence.
         if ( AV161isError )
         {
            AV187GXV2 = 1;
            while ( AV187GXV2 <= AV18SDTFila_Email.gxTpr_Sending.Count )
            {
               AV51SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV18SDTFila_Email.gxTpr_Sending.Item(AV187GXV2));
               if ( AV51SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 )
               {
                  /* Using cursor P00958 */
                  pr_default.execute(6, new Object[] {AV51SDTFila_Email_Sending.gxTpr_Empcodigo, AV51SDTFila_Email_Sending.gxTpr_Filsequencial});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               }
               AV187GXV2 = (int)(AV187GXV2+1);
            }
         }
         // Code 97 is the second summary. It logs how many items came back with code 100 and how
         // many temporary files are waiting to be deleted.
         AV62ErrorCode = 97;
         new GeneXus.Programs.pnuc020(context ).execute(  AV62ErrorCode, out  AV61ErrorDsc) ;
         // AV81FilesToDelete is never cleared during the run, so this number includes files
         // gathered in earlier passes.
         AV119qtdArquivos = AV81FilesToDelete.Count;
         AV120qtdArquivosStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV119qtdArquivos), 10, 0));
         AV97qtdEmails = AV18SDTFila_Email.gxTpr_Sending.Count;
         // The sent count AV160QtdEmailEnviados, not the queued count in AV97qtdEmails, fills the
         // first placeholder, formatted with length 4.
         AV96qtdEmailsStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV160QtdEmailEnviados), 4, 0));
         AV61ErrorDsc = StringUtil.Format( AV61ErrorDsc, AV96qtdEmailsStr, AV120qtdArquivosStr, "", "", "", "", "", "", "");
         AV83TipoLog = 3;
         /* Execute user subroutine: 'S131' */
         S131 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // Deletes each gathered path that is not blank. Paths from earlier passes are still in
         // the list; the Exists check skips any file that is already gone.
         AV189GXV3 = 1;
         while ( AV189GXV3 <= AV81FilesToDelete.Count )
         {
            AV82Arquivo = (string)(AV81FilesToDelete.Item(AV189GXV3));
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV82Arquivo)) )
            {
               AV46File.Source = AV82Arquivo;
               if ( AV46File.Exists() )
               {
                  AV46File.Delete();
               }
            }
            AV189GXV3 = (int)(AV189GXV3+1);
         }
      }

      /// <summary>
      /// Handles one task of type 2 or 4 for the CFE keys that S221 set. It reads the CFE, decides
      /// the recipient and which files to produce, builds them and passes them to S161. It records
      /// an error when there is nothing to send or when the address cannot be used.
      /// </summary>
      protected void S141( )
      {
         /* 'PROCESSO_ENTRE_EMPRESAS' Routine */
         returnInSub = false;
         // These outputs are cleared so that a file from the previous task cannot pass the "any
         // file produced" check further down.
         AV90RetornoXML = "";
         AV91RetornoPDF = "";
         AV143SDT_PNUC078_TCFE001.Clear();
         /* Using cursor P00959 */
         pr_default.execute(7, new Object[] {AV17EmpCodigo, AV11CFEtipo, AV10CFESerie, AV9CFENumero});
         // Only the first row is copied, so the list holds zero or one item. With no row, nothing
         // is sent or recorded here, but S221 still counts the task as processed.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A26CFEtipo = P00959_A26CFEtipo[0];
            A27CFESerie = P00959_A27CFESerie[0];
            A28CFENumero = P00959_A28CFENumero[0];
            A1EmpCodigo = P00959_A1EmpCodigo[0];
            n1EmpCodigo = P00959_n1EmpCodigo[0];
            A499CFENumReferencia = P00959_A499CFENumReferencia[0];
            A452CFEIDEmissor = P00959_A452CFEIDEmissor[0];
            A50CFERcpNroDocumento = P00959_A50CFERcpNroDocumento[0];
            n50CFERcpNroDocumento = P00959_n50CFERcpNroDocumento[0];
            A386CFEAdenda = P00959_A386CFEAdenda[0];
            A446CFEEmpRuc = P00959_A446CFEEmpRuc[0];
            A447CFEEmpCodDGISucursal = P00959_A447CFEEmpCodDGISucursal[0];
            A32CFEDatEmiss = P00959_A32CFEDatEmiss[0];
            A48CFERcpTipDoc = P00959_A48CFERcpTipDoc[0];
            n48CFERcpTipDoc = P00959_n48CFERcpTipDoc[0];
            A56CFERcpEmail = P00959_A56CFERcpEmail[0];
            A51CFERcpRazSocial = P00959_A51CFERcpRazSocial[0];
            A71CFETotMntTotal = P00959_A71CFETotMntTotal[0];
            A72CFETotMntTotRetido = P00959_A72CFETotMntTotRetido[0];
            A74CFETotMntPagar = P00959_A74CFETotMntPagar[0];
            A448CFEDatAssinatura = P00959_A448CFEDatAssinatura[0];
            A273CFEHASH = P00959_A273CFEHASH[0];
            n273CFEHASH = P00959_n273CFEHASH[0];
            A976CFEEmlArchivos = P00959_A976CFEEmlArchivos[0];
            n976CFEEmlArchivos = P00959_n976CFEEmlArchivos[0];
            A866CFEImpFormato = P00959_A866CFEImpFormato[0];
            n866CFEImpFormato = P00959_n866CFEImpFormato[0];
            A1628CFECobranzaPropia = P00959_A1628CFECobranzaPropia[0];
            n1628CFECobranzaPropia = P00959_n1628CFECobranzaPropia[0];
            AV144SDT_PNUC078_TCFE001_Item = new SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item(context);
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetipo = A26CFEtipo;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeserie = A27CFESerie;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumero = A28CFENumero;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumreferencia = A499CFENumReferencia;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeidemissor = A452CFEIDEmissor;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeadenda = A386CFEAdenda;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempruc = A446CFEEmpRuc;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatemiss = A32CFEDatEmiss;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpemail = A56CFERcpEmail;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfehash = A273CFEHASH;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeemlarchivos = A976CFEEmlArchivos;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeimpformato = A866CFEImpFormato;
            AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
            // The row is copied into the list before cursor 7 closes, so S151 and the other steps
            // that open cursors run after it is closed.
            AV143SDT_PNUC078_TCFE001.Add(AV144SDT_PNUC078_TCFE001_Item, 0);
            if (true) break;
         }
         pr_default.close(7);
         AV191GXV4 = 1;
         while ( AV191GXV4 <= AV143SDT_PNUC078_TCFE001.Count )
         {
            AV144SDT_PNUC078_TCFE001_Item = ((SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item)AV143SDT_PNUC078_TCFE001.Item(AV191GXV4));
            AV11CFEtipo = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetipo;
            AV10CFESerie = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeserie;
            AV9CFENumero = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumero;
            AV80CFENumReferencia = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumreferencia;
            AV26CFEIDEmissor = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeidemissor;
            AV25CFERcpNroDocumento = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpnrodocumento;
            AV27CFEAdenda = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeadenda;
            AV20CFEEmpRuc = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempruc;
            AV77CFEEmpCodDGISucursal = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempcoddgisucursal;
            AV35CFEDatEmiss = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatemiss;
            AV37CFERcpTipDoc = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercptipdoc;
            AV49CFERcpEmail = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpemail;
            AV50CFERcpRazSocial = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercprazsocial;
            AV69CFETotMntTotal = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotal;
            AV70CFETotMntTotRetido = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotretido;
            AV71CFETotMntPagar = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmntpagar;
            AV72CFEDatAssinatura = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatassinatura;
            AV73CFEHash = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfehash;
            AV56CFEEmlArchivos = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeemlarchivos;
            AV59CFEImpFormato = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeimpformato;
            AV172CFECobranzaPropia = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfecobranzapropia;
            // Send settings 0 and 1 mean "use the default". In DorraVia mail mode the default is 3.
            // Otherwise it is the company setting, which keeps the value 2 set in initialize when
            // P00953 gave no row.
            if ( ( AV56CFEEmlArchivos == 1 ) || ( 0 == AV56CFEEmlArchivos ) )
            {
               if ( AV179isDorraViaMail )
               {
                  AV56CFEEmlArchivos = 3;
               }
               else
               {
                  AV56CFEEmlArchivos = AV60EmpEmailArchivos;
               }
            }
            AV30XMLGerado = "";
            AV91RetornoPDF = "";
            // A receiver document type of 2 triggers a lookup of the receiver by document number
            // through pnuc159, unless pnuc237 returns true for the CFE type. An e-mail found this
            // way marks the receiver as electronic; otherwise AV88RecEmail stays "".
            if ( AV37CFERcpTipDoc == 2 )
            {
               AV88RecEmail = "";
               if ( ! new GeneXus.Programs.pnuc237(context).executeUdp(  AV11CFEtipo) )
               {
                  new GeneXus.Programs.pnuc159(context ).execute(  AV53EmpRuc,  AV25CFERcpNroDocumento,  true, out  AV87RecRazSocial, out  AV88RecEmail, out  AV62ErrorCode, out  AV61ErrorDsc) ;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88RecEmail)) )
               {
                  AV89isEletronico = true;
               }
               else
               {
                  AV89isEletronico = false;
               }
            }
            else
            {
               AV89isEletronico = false;
            }
            // A blank address counts as invalid without a call. Otherwise pnuc306 checks the
            // address and returns the form in AV128auxRcpEmail, which S191 uses.
            AV127isEmailInvalido = false;
            AV128auxRcpEmail = "";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49CFERcpEmail)) )
            {
               AV127isEmailInvalido = true;
            }
            else
            {
               new GeneXus.Programs.pnuc306(context ).execute(  AV49CFERcpEmail, out  AV126EmailCollection, out  AV127isEmailInvalido, out  AV128auxRcpEmail) ;
            }
            // Work goes ahead when the setting is not 4 and the address is valid, or whenever the
            // receiver is electronic. For example, setting 4 with a valid address and no
            // electronic receiver gets error 805, while an electronic receiver goes ahead even
            // with a blank CFE address.
            if ( ( AV56CFEEmlArchivos != 4 ) && ! AV127isEmailInvalido || AV89isEletronico )
            {
               // Task type 2 builds the XML and/or PDF. Type 4 goes to the annulment branch
               // through pcfe065.
               if ( AV12FilTipoTarefa == 2 )
               {
                  AV84qtdEntreEmpresas = (long)(AV84qtdEntreEmpresas+1);
                  // S151 loads the stored XML into AV31XMLEnvio before pcfe047 builds the envelope
                  // file. This only runs for setting 2 or 3, or when the receiver is electronic.
                  if ( ( AV56CFEEmlArchivos == 2 ) || ( AV56CFEEmlArchivos == 3 ) || AV89isEletronico )
                  {
                     /* Execute user subroutine: 'S151' */
                     S151 ();
                     if ( returnInSub )
                     {
                        if (true) return;
                     }
                     try
                     {
                        // pcfe047 returns the envelope file name, a file path in AV90RetornoXML
                        // and the XML text in AV30XMLGerado, which is what S161 attaches.
                        new GeneXus.Programs.pcfe047(context ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV10CFESerie,  AV9CFENumero,  AV19CerX509Certificate,  AV114Diretorio,  AV25CFERcpNroDocumento,  AV31XMLEnvio,  AV26CFEIDEmissor,  AV27CFEAdenda,  AV20CFEEmpRuc,  false,  true, out  AV36NomArquivoSobre, out  AV90RetornoXML, out  AV30XMLGerado) ;
                     }
                     catch ( Exception e )
                     {
                        // An exception does not stop the task. It is logged with code 244 as "text
                        // [exception message]", and the task continues with whatever outputs were
                        // set.
                        AV61ErrorDsc = e.Message;
                        AV62ErrorCode = 244;
                        GXt_char2 = AV61ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
                        AV61ErrorDsc = GXt_char2 + " [" + AV61ErrorDsc + "]";
                        AV83TipoLog = 1;
                        /* Execute user subroutine: 'S131' */
                        S131 ();
                        if ( returnInSub )
                        {
                           if (true) return;
                        }
                     }
                     // The XML file path is added to the files deleted at the end of the pass.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) )
                     {
                        AV81FilesToDelete.Add(AV90RetornoXML, 0);
                     }
                  }
                  // Settings 5 and 3 also produce a PDF through pcfe075. The print format goes by
                  // ref and may be changed, and its last two outputs are ignored.
                  if ( ( AV56CFEEmlArchivos == 5 ) || ( AV56CFEEmlArchivos == 3 ) )
                  {
                     try
                     {
                        GXt_int3 = 0;
                        GXt_char2 = "";
                        new GeneXus.Programs.pcfe075(context ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV9CFENumero,  AV10CFESerie, out  AV91RetornoPDF, ref  AV59CFEImpFormato, out  GXt_int3, out  GXt_char2) ;
                     }
                     catch ( Exception e )
                     {
                        AV61ErrorDsc = e.Message;
                        AV62ErrorCode = 189;
                        GXt_char2 = AV61ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
                        AV61ErrorDsc = GXt_char2 + " [" + AV61ErrorDsc + "]";
                        AV83TipoLog = 1;
                        /* Execute user subroutine: 'S131' */
                        S131 ();
                        if ( returnInSub )
                        {
                           if (true) return;
                        }
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91RetornoPDF)) )
                     {
                        AV81FilesToDelete.Add(AV91RetornoPDF, 0);
                     }
                  }
               }
               else
               {
                  // Annulment tasks are counted before pcfe065 runs, so they count even when it
                  // fails.
                  AV85qtdAnulacao = (long)(AV85qtdAnulacao+1);
                  try
                  {
                     // pcfe065 fills AV30XMLGerado and the envelope file name and may change the
                     // directory, but it does not set AV90RetornoXML.
                     new GeneXus.Programs.pcfe065(context ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV10CFESerie,  AV9CFENumero,  AV25CFERcpNroDocumento,  AV35CFEDatEmiss, ref  AV114Diretorio, out  AV30XMLGerado, out  AV36NomArquivoSobre) ;
                  }
                  catch ( Exception e )
                  {
                     AV61ErrorDsc = e.Message;
                     AV62ErrorCode = 245;
                     GXt_char2 = AV61ErrorDsc;
                     new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
                     AV61ErrorDsc = GXt_char2 + " [" + AV61ErrorDsc + "]";
                     AV83TipoLog = 1;
                     /* Execute user subroutine: 'S131' */
                     S131 ();
                     if ( returnInSub )
                     {
                        if (true) return;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) )
                  {
                     AV81FilesToDelete.Add(AV90RetornoXML, 0);
                  }
               }
               // Any of the three outputs is enough to move on to S161. When all are blank, error
               // 805 lists the XML and PDF values that were checked.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV91RetornoPDF)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV30XMLGerado)) )
               {
                  /* Execute user subroutine: 'S161' */
                  S161 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
               else
               {
                  AV62ErrorCode = 805;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
                  AV61ErrorDsc = AV61ErrorDsc + " [Ningún archivo encontrado. ";
                  AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV90RetornoXML + ", ";
                  AV61ErrorDsc = AV61ErrorDsc + "PDF: " + AV91RetornoPDF;
                  AV61ErrorDsc = AV61ErrorDsc + "]";
                  /* Execute user subroutine: 'S171' */
                  S171 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
            else
            {
               // An invalid address is written directly to the task row by cursor 8, with the
               // description and AV86Now. Unlike S171, this path does not log through S131.
               if ( AV127isEmailInvalido )
               {
                  AV62ErrorCode = 628;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
                  AV61ErrorDsc = AV61ErrorDsc + " [" + StringUtil.Trim( AV49CFERcpEmail) + "]";
                  n850FilErrDesc = false;
                  n1326FilFchHorEjecucion = false;
                  /* Using cursor P009510 */
                  pr_default.execute(8, new Object[] {n850FilErrDesc, AV61ErrorDsc, n1326FilFchHorEjecucion, AV86Now, AV146FEmpCodigo, AV145FilSequencial});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC021");
               }
               else
               {
                  // The address is valid but the setting is 4 and the receiver is not electronic,
                  // so the task is closed with error 805 and a note that this setting does not
                  // send to the receiver.
                  AV62ErrorCode = 805;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
                  AV61ErrorDsc = AV61ErrorDsc + " [DorraVia está configurado para no enviar el e-mail al receptor]";
                  /* Execute user subroutine: 'S171' */
                  S171 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
            // Moves to the next list item. There is at most one, because of the single-row read
            // above.
            AV191GXV4 = (int)(AV191GXV4+1);
         }
      }

      /// <summary>
      /// Handles one acknowledgment task of type 7 for the lot that S221 set. pent011 returns the
      /// reply XML, its file name, the envelope data and its status, and the reply is queued with
      /// the XML as inline content.
      /// </summary>
      protected void S181( )
      {
         /* 'PROCESO_ACUSE_RECIBO' Routine */
         returnInSub = false;
         // Counted before any check, so a failing acknowledgment still stops S111 from treating
         // the pass as empty.
         AV118qtdAcuseRecibo = (long)(AV118qtdAcuseRecibo+1);
         new GeneXus.Programs.pent011(context ).execute(  AV53EmpRuc,  AV116EntRutEmi,  AV121FilIdLote, out  AV99XMLRetorno, out  AV101NomeAcuseRecibo, out  AV100SDTEnvioCFE_EE, out  AV111EntStatusAcuseDGI) ;
         // An empty reply XML closes the task with error 805 and nothing is queued.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99XMLRetorno)) )
         {
            AV62ErrorCode = 805;
            new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
            AV61ErrorDsc = AV61ErrorDsc + " [Ningún archivo encontrado. ";
            AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV99XMLRetorno;
            AV61ErrorDsc = AV61ErrorDsc + "]";
            /* Execute user subroutine: 'S171' */
            S171 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else
         {
            // Uses the first adenda entry when there is one. Otherwise an empty object makes the
            // fallback fields below read as empty.
            if ( AV100SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
            {
               AV103SDTEnvioCFE_EE_CFE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV100SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
            }
            else
            {
               AV103SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
            }
            // The recipient comes from the pnuc159 lookup by the issuer RUT only when both a name
            // and an e-mail are found. Otherwise both come from the emitter section of the
            // returned envelope.
            new GeneXus.Programs.pnuc159(context ).execute(  AV53EmpRuc,  AV116EntRutEmi,  true, out  AV87RecRazSocial, out  AV88RecEmail, out  AV62ErrorCode, out  AV61ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87RecRazSocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV88RecEmail)) )
            {
               AV107FleEmail = AV88RecEmail;
               AV113FleEmitente = AV87RecRazSocial;
            }
            else
            {
               AV107FleEmail = AV103SDTEnvioCFE_EE_CFE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
               AV113FleEmitente = AV103SDTEnvioCFE_EE_CFE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
            }
            // No e-mail from either source closes the task with error 805.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV107FleEmail)) )
            {
               AV62ErrorCode = 805;
               new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
               AV61ErrorDsc = AV61ErrorDsc + " [";
               AV61ErrorDsc = AV61ErrorDsc + "No hay email para el destinatario";
               AV61ErrorDsc = AV61ErrorDsc + "]";
               /* Execute user subroutine: 'S171' */
               S171 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            else
            {
               AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               // The lot id is used as the item's lot code and as the reply id in the template
               // values.
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo = AV121FilIdLote;
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor = AV116EntRutEmi;
               AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV107FleEmail;
               AV51SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV113FleEmitente;
               AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
               AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV53EmpRuc;
               // The receiver document type is fixed at 2 and the issuer RUT is used as the
               // document number, so the template treats the issuer as the receiver.
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV116EntRutEmi;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV113FleEmitente;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV107FleEmail;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV100SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV54EmpRazSocial;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV112EmpEmailResponsavelRUT;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV100SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
               AV64SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV111EntStatusAcuseDGI;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta = AV121FilIdLote;
               AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
               AV193GXV5 = 1;
               // Copies each reason from the reason collection into the template values as motivo,
               // glosa and detalle. An empty collection gives no reasons.
               while ( AV193GXV5 <= AV105SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
               {
                  AV104SDTEnvioCFE_EERetorno_Motivo = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV105SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV193GXV5));
                  AV106SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
                  AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Motivo;
                  AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Glosa;
                  AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Detalle;
                  AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV106SDTVarEnvioEmailValores_Motivo, 0);
                  AV193GXV5 = (int)(AV193GXV5+1);
               }
               AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV101NomeAcuseRecibo;
               // The "ACS" template gives the subject and body for the acknowledgment.
               new GeneXus.Programs.pnuc147(context ).execute(  "ACS",  AV64SDTVarEnvioEmailValores, out  AV75AssuntoEmail, out  AV76ConteudoEmail) ;
               AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV75AssuntoEmail;
               AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV76ConteudoEmail;
               AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
               // The XML text is attached as content under the acknowledgment file name. No file
               // path is involved, so nothing is added to AV81FilesToDelete.
               AV52SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV99XMLRetorno;
               AV52SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV101NomeAcuseRecibo;
               AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
               // The company and sequence keys let S111 find this task's row again if pcfe056
               // reports a failure.
               AV51SDTFila_Email_Sending.gxTpr_Filsequencial = AV145FilSequencial;
               AV51SDTFila_Email_Sending.gxTpr_Empcodigo = AV146FEmpCodigo;
               AV18SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
            }
         }
      }

      /// <summary>
      /// Chooses the files for each recipient and enqueues through S191. An electronic receiver is
      /// sent to first, then the address on the CFE unless it is the same one.
      /// </summary>
      protected void S161( )
      {
         /* 'ENVIAR_MAIL' Routine */
         returnInSub = false;
         // AV16WsEmail is set here and is not read anywhere in this procedure.
         AV16WsEmail = 2;
         // Settings 3 and 5 carry the PDF. Any other setting carries only the XML. For example,
         // setting 2 gives the XML text and no PDF.
         if ( ( AV56CFEEmlArchivos == 3 ) || ( AV56CFEEmlArchivos == 5 ) )
         {
            AV29ArquivoRetornoXML = AV30XMLGerado;
            AV58ArquivoRetornoPDF = AV91RetornoPDF;
         }
         else
         {
            AV29ArquivoRetornoXML = AV30XMLGerado;
            AV58ArquivoRetornoPDF = "";
         }
         // The electronic receiver is sent the files chosen above, using the name and address from
         // the pnuc159 lookup.
         if ( AV89isEletronico )
         {
            AV92RcpEmail = AV88RecEmail;
            AV93RcpRazSocial = AV87RecRazSocial;
            /* Execute user subroutine: 'S191' */
            S191 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         // The CFE's own address is added when there is no electronic receiver or when it differs
         // from the receiver's address, so one address does not get two items.
         if ( ! AV89isEletronico || ( StringUtil.StrCmp(AV49CFERcpEmail, AV88RecEmail) != 0 ) )
         {
            AV92RcpEmail = AV49CFERcpEmail;
            AV93RcpRazSocial = AV50CFERcpRazSocial;
            // For an electronic receiver, the CFE address gets files by setting: 3 gives XML and
            // PDF, 5 gives PDF, 2 gives XML, and any other value gives nothing. With a
            // non-electronic receiver, the choice made above stays.
            if ( AV89isEletronico )
            {
               if ( AV56CFEEmlArchivos == 3 )
               {
                  AV29ArquivoRetornoXML = AV30XMLGerado;
                  AV58ArquivoRetornoPDF = AV91RetornoPDF;
               }
               else if ( AV56CFEEmlArchivos == 5 )
               {
                  AV29ArquivoRetornoXML = "";
                  AV58ArquivoRetornoPDF = AV91RetornoPDF;
               }
               else if ( AV56CFEEmlArchivos == 2 )
               {
                  AV29ArquivoRetornoXML = AV30XMLGerado;
                  AV58ArquivoRetornoPDF = "";
               }
               else
               {
                  AV29ArquivoRetornoXML = "";
                  AV58ArquivoRetornoPDF = "";
               }
            }
            // With no file chosen, nothing is queued for this address and no error is recorded.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ArquivoRetornoXML)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
            {
               /* Execute user subroutine: 'S191' */
               S191 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Builds one send item for AV92RcpEmail and AV93RcpRazSocial with the current CFE's template
      /// values and attachments. A blank address returns without doing anything.
      /// </summary>
      protected void S191( )
      {
         /* 'ENCOLAR_EMAIL' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92RcpEmail)) )
         {
            // The address is checked again here because S161 may pass the receiver's address,
            // which the check in S141 did not cover.
            new GeneXus.Programs.pnuc306(context ).execute(  AV92RcpEmail, out  AV126EmailCollection, out  AV127isEmailInvalido, out  AV128auxRcpEmail) ;
            if ( ! AV127isEmailInvalido )
            {
               AV92RcpEmail = StringUtil.Trim( AV92RcpEmail);
               AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
               // Collects the values the mail template needs: the CFE keys and totals, the emitter
               // details, AV67EsqAmbiente from S211 and the company's address from the first
               // company read.
               AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV53EmpRuc;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = AV37CFERcpTipDoc;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV25CFERcpNroDocumento;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV50CFERcpRazSocial;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV49CFERcpEmail;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV20CFEEmpRuc;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeempcoddgisucursal = AV77CFEEmpCodDGISucursal;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV54EmpRazSocial;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV66EmpEmailResponsavel;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV11CFEtipo;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV10CFESerie;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV9CFENumero;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV26CFEIDEmissor;
               AV64SDTVarEnvioEmailValores.gxTpr_Esqambiente = AV67EsqAmbiente;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV69CFETotMntTotal;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV70CFETotMntTotRetido;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV71CFETotMntPagar;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV72CFEDatAssinatura;
               AV64SDTVarEnvioEmailValores.gxTpr_Cfehash = AV73CFEHash;
               AV64SDTVarEnvioEmailValores.gxTpr_Enddorraviaweb = AV78EmpEndDorraViaWeb;
               AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               // Invoice items use lot code 0. Only acknowledgment items in S181 carry a lot id.
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo = 0;
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor = AV116EntRutEmi;
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfenumero = AV9CFENumero;
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfeserie = AV10CFESerie;
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfetipo = AV11CFEtipo;
               // The item is sent to the address form returned by pnuc306, not to the raw
               // AV92RcpEmail.
               AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV128auxRcpEmail;
               AV51SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV93RcpRazSocial;
               // The task's retry count, copied by S221, goes along with the item.
               AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Filenvintentos = AV170FilEnvIntentos;
               // The XML attachment is added only when AV29ArquivoRetornoXML holds XML for
               // this recipient. Its content comes from AV29ArquivoRetornoXML.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ArquivoRetornoXML)) )
               {
                  AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
                  AV52SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV29ArquivoRetornoXML;
                  AV52SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV36NomArquivoSobre;
                  AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
               }
               // The PDF is attached by path only when the file exists. If it does not, the path
               // is cleared so the template choice below treats the item as having no PDF.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
               {
                  AV46File.Source = AV58ArquivoRetornoPDF;
                  if ( AV46File.Exists() )
                  {
                     // Fills the template's file name from the PDF's name when it is still blank.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo)) )
                     {
                        AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV46File.GetName();
                     }
                     AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
                     AV52SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV58ArquivoRetornoPDF;
                     AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
                  }
                  else
                  {
                     AV58ArquivoRetornoPDF = "";
                  }
               }
               // Template choice for type 2 tasks: XML and PDF give RXP or CXP, XML only gives REX
               // or XML, PDF only gives REP or PDF, where CFECobranzaPropia = 1 picks the first of
               // each pair. Other task types use ANL. For example, an XML-only type 2 task with
               // CFECobranzaPropia 0 uses "XML". With no files the type stays "".
               AV63EmlEnvTipo = "";
               if ( AV12FilTipoTarefa == 2 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ArquivoRetornoXML)) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
                     {
                        if ( AV172CFECobranzaPropia == 1 )
                        {
                           AV63EmlEnvTipo = "RXP";
                        }
                        else
                        {
                           AV63EmlEnvTipo = "CXP";
                        }
                     }
                     else
                     {
                        if ( AV172CFECobranzaPropia == 1 )
                        {
                           AV63EmlEnvTipo = "REX";
                        }
                        else
                        {
                           AV63EmlEnvTipo = "XML";
                        }
                     }
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
                     {
                        if ( AV172CFECobranzaPropia == 1 )
                        {
                           AV63EmlEnvTipo = "REP";
                        }
                        else
                        {
                           AV63EmlEnvTipo = "PDF";
                        }
                     }
                  }
               }
               else
               {
                  AV63EmlEnvTipo = "ANL";
               }
               new GeneXus.Programs.pnuc147(context ).execute(  AV63EmlEnvTipo,  AV64SDTVarEnvioEmailValores, out  AV75AssuntoEmail, out  AV76ConteudoEmail) ;
               AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV75AssuntoEmail;
               AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV76ConteudoEmail;
               // An item is queued only when it has at least one attachment. Otherwise the task
               // gets error 805, which lists the XML and PDF values it tried.
               if ( ! ( AV51SDTFila_Email_Sending.gxTpr_Anexos.Count < 1 ) )
               {
                  // The task keys are put on the item so that S111 can find the task's row again
                  // if this item fails.
                  AV51SDTFila_Email_Sending.gxTpr_Filsequencial = AV145FilSequencial;
                  AV51SDTFila_Email_Sending.gxTpr_Empcodigo = AV146FEmpCodigo;
                  AV18SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
               }
               else
               {
                  AV62ErrorCode = 805;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
                  AV61ErrorDsc = AV61ErrorDsc + " [No se encontró ningún archivo para anexar. ";
                  AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV29ArquivoRetornoXML + ", ";
                  AV61ErrorDsc = AV61ErrorDsc + "PDF: " + AV58ArquivoRetornoPDF;
                  AV61ErrorDsc = AV61ErrorDsc + "]";
                  /* Execute user subroutine: 'S171' */
                  S171 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
            else
            {
               // An invalid address records error 628 on the task row through S171, and S201 also
               // creates a notification for the RUC.
               AV62ErrorCode = 628;
               new GeneXus.Programs.pcfe025(context ).execute(  AV62ErrorCode,  0, out  AV61ErrorDsc) ;
               AV61ErrorDsc = AV61ErrorDsc + " [" + StringUtil.Trim( AV92RcpEmail) + "]";
               /* Execute user subroutine: 'S171' */
               S171 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               /* Execute user subroutine: 'S201' */
               S201 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Finds the stored XML for the current CFE in the company's records and leaves it in
      /// AV31XMLEnvio for pcfe047.
      /// </summary>
      protected void S151( )
      {
         /* 'ARMAR_EE' Routine */
         returnInSub = false;
         // The first lookup uses type 4. A matching row only sets AV151IsExisteCFe; none of its
         // values are used.
         AV147RepTipo = 4;
         AV151IsExisteCFe = false;
         /* Using cursor P009511 */
         pr_default.execute(9, new Object[] {AV17EmpCodigo, AV147RepTipo, AV9CFENumero, AV10CFESerie, AV11CFEtipo});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A201RepTipCFE = P009511_A201RepTipCFE[0];
            n201RepTipCFE = P009511_n201RepTipCFE[0];
            A200RepCFESerie = P009511_A200RepCFESerie[0];
            n200RepCFESerie = P009511_n200RepCFESerie[0];
            A199RepCFENumFim = P009511_A199RepCFENumFim[0];
            n199RepCFENumFim = P009511_n199RepCFENumFim[0];
            A198RepCFENumIni = P009511_A198RepCFENumIni[0];
            n198RepCFENumIni = P009511_n198RepCFENumIni[0];
            A194RepTipo = P009511_A194RepTipo[0];
            A1EmpCodigo = P009511_A1EmpCodigo[0];
            n1EmpCodigo = P009511_n1EmpCodigo[0];
            A193RepCodigo = P009511_A193RepCodigo[0];
            AV151IsExisteCFe = true;
            if (true) break;
         }
         pr_default.close(9);
         // Cleared first, so when a type 4 row exists the XML passed on stays "".
         AV31XMLEnvio = "";
         if ( ! AV151IsExisteCFe )
         {
            // Without a type-4 row, the first type-2 row supplies either base64 content or a file
            // path. If no type-2 row exists, the values stay empty.
            AV149ReqArqBase64 = "";
            AV148ReqArqTipo = 0;
            AV150RepArquivo = "";
            AV147RepTipo = 2;
            /* Using cursor P009512 */
            pr_default.execute(10, new Object[] {AV17EmpCodigo, AV147RepTipo, AV9CFENumero, AV10CFESerie, AV11CFEtipo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A201RepTipCFE = P009512_A201RepTipCFE[0];
               n201RepTipCFE = P009512_n201RepTipCFE[0];
               A200RepCFESerie = P009512_A200RepCFESerie[0];
               n200RepCFESerie = P009512_n200RepCFESerie[0];
               A199RepCFENumFim = P009512_A199RepCFENumFim[0];
               n199RepCFENumFim = P009512_n199RepCFENumFim[0];
               A198RepCFENumIni = P009512_A198RepCFENumIni[0];
               n198RepCFENumIni = P009512_n198RepCFENumIni[0];
               A194RepTipo = P009512_A194RepTipo[0];
               A1EmpCodigo = P009512_A1EmpCodigo[0];
               n1EmpCodigo = P009512_n1EmpCodigo[0];
               A196RepNome = P009512_A196RepNome[0];
               n196RepNome = P009512_n196RepNome[0];
               A341RepExtArquivo = P009512_A341RepExtArquivo[0];
               n341RepExtArquivo = P009512_n341RepExtArquivo[0];
               A1535ReqArqBase64 = P009512_A1535ReqArqBase64[0];
               n1535ReqArqBase64 = P009512_n1535ReqArqBase64[0];
               A1536ReqArqTipo = P009512_A1536ReqArqTipo[0];
               n1536ReqArqTipo = P009512_n1536ReqArqTipo[0];
               A193RepCodigo = P009512_A193RepCodigo[0];
               A195RepArquivo = P009512_A195RepArquivo[0];
               n195RepArquivo = P009512_n195RepArquivo[0];
               AV149ReqArqBase64 = A1535ReqArqBase64;
               AV148ReqArqTipo = A1536ReqArqTipo;
               AV150RepArquivo = A195RepArquivo;
               if (true) break;
            }
            pr_default.close(10);
            // A file type of 1 means the stored base64 content is passed by ref to pnuc098, which
            // fills AV31XMLEnvio. Any other value, including 0 when no row was found, reads the
            // file at AV150RepArquivo.
            if ( AV148ReqArqTipo == 1 )
            {
               new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV31XMLEnvio, ref  AV149ReqArqBase64) ;
            }
            else
            {
               AV31XMLEnvio = "";
               // dfropen returns 0 on success. Each line read is added with a newline, and the
               // whole text is trimmed at the end.
               AV32i = context.FileIOInstance.dfropen(AV150RepArquivo, 1024, "", "", "");
               if ( AV32i == 0 )
               {
                  while ( context.FileIOInstance.dfrnext() == 0 )
                  {
                     AV32i = context.FileIOInstance.dfrgtxt( out  AV33auxLongvarchar, 0);
                     AV31XMLEnvio = AV31XMLEnvio + AV33auxLongvarchar + StringUtil.NewLine( );
                  }
                  AV32i = context.FileIOInstance.dfrclose();
                  AV31XMLEnvio = StringUtil.Trim( AV31XMLEnvio);
               }
               else
               {
                  // A failed open turns its return code into the error code, looks up its text,
                  // prefixes the context and records it through S171. AV31XMLEnvio stays "".
                  AV62ErrorCode = AV32i;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV32i,  0, out  AV61ErrorDsc) ;
                  AV61ErrorDsc = "[Lectura del CFE para generación del EE] " + AV61ErrorDsc;
                  /* Execute user subroutine: 'S171' */
                  S171 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Records a task error. It logs with type 1 and writes AV61ErrorDsc and the current
      /// time to the task's queue row, keyed by AV146FEmpCodigo and AV145FilSequencial.
      /// </summary>
      protected void S171( )
      {
         /* 'PROCESO_ERRORS_LOCAL_BD' Routine */
         returnInSub = false;
         AV83TipoLog = 1;
         /* Execute user subroutine: 'S131' */
         S131 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // Setting the n flags to false means the description and the execution time are written
         // as values, not as nulls.
         n850FilErrDesc = false;
         n1326FilFchHorEjecucion = false;
         /* Using cursor P009513 */
         pr_default.execute(11, new Object[] {n850FilErrDesc, AV61ErrorDsc, n1326FilFchHorEjecucion, AV86Now, AV146FEmpCodigo, AV145FilSequencial});
         pr_default.close(11);
         // Marks TNUC021 as changed for the data store's smart cache, so cached reads of that
         // table are not reused after this write.
         pr_default.SmartCacheProvider.SetUpdated("TNUC021");
      }

      /// <summary>
      /// Reads the environment of the company's scheme. With no matching row, AV67EsqAmbiente keeps
      /// its previous value, which is 0 on the first run.
      /// </summary>
      protected void S211( )
      {
         /* 'ESQAMBIENTE' Routine */
         returnInSub = false;
         /* Using cursor P009514 */
         pr_default.execute(12, new Object[] {AV68EmpEsqCodigo});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A184EsqCodigo = P009514_A184EsqCodigo[0];
            A497EsqAmbiente = P009514_A497EsqAmbiente[0];
            AV67EsqAmbiente = A497EsqAmbiente;
            if (true) break;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Writes one log entry with the current code and description. It passes the company, the
      /// RUC, the fixed value 6 and the program name set in initialize.
      /// </summary>
      protected void S131( )
      {
         /* 'GUARDAR_LOG' Routine */
         returnInSub = false;
         // A caller that set no log type gets type 3.
         if ( 0 == AV83TipoLog )
         {
            AV83TipoLog = 3;
         }
         new GeneXus.Programs.plog005(context ).execute(  AV17EmpCodigo,  AV53EmpRuc,  6,  AV62ErrorCode,  AV61ErrorDsc,  AV198Pgmname,  AV83TipoLog) ;
         // The type is reset after each write, so every caller must set it again before calling
         // S131.
         AV83TipoLog = 0;
      }

      /// <summary>
      /// Builds one notification with code 76. Its text is the code's description from pnuc023
      /// followed by the current error text in brackets, and pnuc025 sends it for the RUC.
      /// </summary>
      protected void S201( )
      {
         /* 'CREAR_NOTIFICACION' Routine */
         returnInSub = false;
         AV122NotCodigo = 76;
         new GeneXus.Programs.pnuc023(context ).execute(  AV122NotCodigo, out  AV123NotDescricao) ;
         AV123NotDescricao = StringUtil.Trim( AV123NotDescricao) + " [" + StringUtil.Trim( AV61ErrorDsc) + "]";
         // The list is cleared first, so each call sends only the notification created here.
         AV125SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
         AV125SDTCreaNotificacion.gxTpr_Empruc = AV53EmpRuc;
         AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV124SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
         AV124SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV122NotCodigo;
         AV124SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV123NotDescricao;
         AV124SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV53EmpRuc;
         AV124SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV17EmpCodigo;
         AV125SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV124SDTCreaNotificacion_Notificacion, 0);
         new GeneXus.Programs.pnuc025(context ).execute(  AV125SDTCreaNotificacion) ;
      }

      /// <summary>
      /// Fetches a block of queue tasks for one type and runs each one that is due. The data
      /// provider gets the company, the RUC parameter, the status, the type, the block size and the
      /// current time.
      /// </summary>
      protected void S121( )
      {
         /* 'GET_AND_UPDATE_TAREAS' Routine */
         returnInSub = false;
         // Cleared before the provider fills it, so tasks from the previous type are not run
         // again.
         AV129SDT_PCFE078_Filas.Clear();
         new GeneXus.Programs.dp_pnuc078_tarefas_upd(context).execute(  AV17EmpCodigo,  AV115pEmpRuc,  AV138StatusTarefa,  AV139TipoTarefaFila,  AV154QtdBloco,  AV86Now, out  AV129SDT_PCFE078_Filas) ;
         // The time is read again after the fetch, so the retry check below and the execution
         // times stored later use the time after the query.
         GXt_dtime1 = AV86Now;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV86Now = GXt_dtime1;
         // "Now" shifted back 43200 seconds, which is 12 hours, is used below to decide which
         // retries are due. Tasks processed after this point (S171, P009510) store the unshifted
         // value as their execution time.
         AV199GXV6 = 1;
         while ( AV199GXV6 <= AV129SDT_PCFE078_Filas.Count )
         {
            AV131SDT_PCFE078_Filas_Item = ((SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem)AV129SDT_PCFE078_Filas.Item(AV199GXV6));
            // A task never attempted (FilEnvIntentos 0) runs at once. A retried task runs only if
            // its last execution time is at least 12 hours old, compared against AV86Now shifted
            // back 12 hours. Any other task is left for a later run.
            if ( AV131SDT_PCFE078_Filas_Item.gxTpr_Filenvintentos == 0 )
            {
               /* Execute user subroutine: 'S221' */
               S221 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            else if ( AV131SDT_PCFE078_Filas_Item.gxTpr_Filfchhorejecucion <= DateTimeUtil.TAdd( AV86Now, -43200) )
            {
               /* Execute user subroutine: 'S221' */
               S221 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
            // A task that is not due is skipped without being counted, so it does not raise
            // AV155QtdProcessadas.
            AV199GXV6 = (int)(AV199GXV6+1);
         }
      }

      /// <summary>
      /// Starts one task. It marks the task's row with status "E", copies the task fields into the
      /// shared fields read by S141, S181 and S191, and then sends the task to the handler for its
      /// type.
      /// </summary>
      protected void S221( )
      {
         /* '#PROCESAR_TAREAS' Routine */
         returnInSub = false;
         AV145FilSequencial = AV131SDT_PCFE078_Filas_Item.gxTpr_Filsequencial;
         AV146FEmpCodigo = AV131SDT_PCFE078_Filas_Item.gxTpr_Empcodigo;
         AV138StatusTarefa = "E";
         /* Using cursor P009515 */
         pr_default.execute(13, new Object[] {AV138StatusTarefa, AV146FEmpCodigo, AV145FilSequencial});
         pr_default.close(13);
         pr_default.SmartCacheProvider.SetUpdated("TNUC021");
         AV75AssuntoEmail = "";
         AV76ConteudoEmail = "";
         // From here on, every step uses these task fields, including the keys AV146FEmpCodigo and
         // AV145FilSequencial used for error rows and for failure handling.
         AV116EntRutEmi = AV131SDT_PCFE078_Filas_Item.gxTpr_Filrucemisor;
         AV9CFENumero = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfenumero;
         AV10CFESerie = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfeserie;
         AV11CFEtipo = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfetipo;
         AV12FilTipoTarefa = AV131SDT_PCFE078_Filas_Item.gxTpr_Filtipotarefa;
         AV121FilIdLote = AV131SDT_PCFE078_Filas_Item.gxTpr_Filidlote;
         AV170FilEnvIntentos = AV131SDT_PCFE078_Filas_Item.gxTpr_Filenvintentos;
         // Type 7 tasks are handled only when AV115pEmpRuc is not blank. In that case the CFE keys
         // are zeroed and S181 runs. Otherwise the task is only counted.
         if ( AV139TipoTarefaFila == 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV115pEmpRuc))) )
            {
               AV9CFENumero = 0;
               AV10CFESerie = "";
               AV11CFEtipo = 0;
               /* Execute user subroutine: 'S181' */
               S181 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }
         else
         {
            /* Execute user subroutine: 'S141' */
            S141 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         // Every task that reaches this line is counted, whether it succeeded, recorded an error
         // or did nothing, so the run limit caps the tasks handled rather than the e-mails sent.
         AV155QtdProcessadas = (long)(AV155QtdProcessadas+1);
      }

      /// <summary>
      /// Runs at the end of every path. It commits the default data store, closes the cursors,
      /// closes connections only when this procedure owns them (IsMain), and then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc078",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Sets every field to a known start value and binds the result arrays to the cursors. Some
      /// defaults affect logic: AV60EmpEmailArchivos = 2 and AV56CFEEmlArchivos = 1.
      /// </summary>
      public override void initialize( )
      {
         AV86Now = (DateTime)(DateTime.MinValue);
         AV18SDTFila_Email = new SdtSDTFila_Email(context);
         P00952_A1EmpCodigo = new long[1] ;
         P00952_n1EmpCodigo = new bool[] {false} ;
         P00952_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00952_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00952_A160EmpEmailResponsavel = new string[] {""} ;
         P00952_n160EmpEmailResponsavel = new bool[] {false} ;
         P00952_A156EmpRuc = new string[] {""} ;
         P00952_A1285EmpSucStatus = new short[1] ;
         P00952_A2EmpNomComercial = new string[] {""} ;
         A1005EmpEndDorraviaWeb = "";
         A160EmpEmailResponsavel = "";
         A156EmpRuc = "";
         A2EmpNomComercial = "";
         AV78EmpEndDorraViaWeb = "";
         AV66EmpEmailResponsavel = "";
         AV53EmpRuc = "";
         AV61ErrorDsc = "";
         AV153AtivoInativo = "";
         P00953_A156EmpRuc = new string[] {""} ;
         P00953_A810EmpRazSocial = new string[] {""} ;
         P00953_A979EmpEmailArchivos = new short[1] ;
         P00953_n979EmpEmailArchivos = new bool[] {false} ;
         P00953_A240EmpEsqCodigo = new long[1] ;
         P00953_n240EmpEsqCodigo = new bool[] {false} ;
         P00953_A869EmpEmailResponsavelRUT = new string[] {""} ;
         P00953_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         P00953_A1286EmpStatus = new short[1] ;
         A810EmpRazSocial = "";
         A869EmpEmailResponsavelRUT = "";
         // This 2 is the send setting used in S141 when the company row is not found.
         AV60EmpEmailArchivos = 2;
         AV54EmpRazSocial = "";
         AV112EmpEmailResponsavelRUT = "";
         P00954_A156EmpRuc = new string[] {""} ;
         P00954_A1EmpCodigo = new long[1] ;
         P00954_n1EmpCodigo = new bool[] {false} ;
         AV171Autorizado = "";
         P00955_A156EmpRuc = new string[] {""} ;
         P00955_A180CerAtivoInativo = new string[] {""} ;
         P00955_n180CerAtivoInativo = new bool[] {false} ;
         P00955_A179CerX509Certificate = new string[] {""} ;
         P00955_n179CerX509Certificate = new bool[] {false} ;
         P00955_A173CerSequencial = new long[1] ;
         A180CerAtivoInativo = "";
         A179CerX509Certificate = "";
         AV19CerX509Certificate = "";
         P00956_A860TarTipo = new short[1] ;
         P00956_A1566TarConfQtdIntentos = new long[1] ;
         P00956_n1566TarConfQtdIntentos = new bool[] {false} ;
         P00956_A1543TarQtdExecucao = new long[1] ;
         P00956_n1543TarQtdExecucao = new bool[] {false} ;
         P00956_A1544TarQtdLote = new short[1] ;
         P00956_n1544TarQtdLote = new bool[] {false} ;
         P00956_A859TarEmpCodigo = new long[1] ;
         AV114Diretorio = "";
         AV162CollectionTipoTarefaFila = new GxSimpleCollection<short>();
         A948FilRuc = "";
         P00957_AV163CountFila = new long[1] ;
         // The task status starts as "N", the value S121 passes when fetching tasks.
         AV138StatusTarefa = "N";
         AV94qtdEntreEmpresasStr = "";
         AV95qtdAnulacaoStr = "";
         AV117qtdAcuseReciboStr = "";
         AV96qtdEmailsStr = "";
         AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         // Created once per run and only added to, so file paths from every pass build up in this
         // list.
         AV81FilesToDelete = new GxSimpleCollection<string>();
         AV120qtdArquivosStr = "";
         AV82Arquivo = "";
         // One file object rooted at the application's physical path. Both S111 and S191 point it
         // at paths through Source.
         AV46File = new GxFile( context.GetPhysicalPath());
         AV90RetornoXML = "";
         AV91RetornoPDF = "";
         AV143SDT_PNUC078_TCFE001 = new GXBaseCollection<SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item>( context, "SDT_PNUC078_TCFE001Item", "");
         AV10CFESerie = "";
         P00959_A26CFEtipo = new short[1] ;
         P00959_A27CFESerie = new string[] {""} ;
         P00959_A28CFENumero = new int[1] ;
         P00959_A1EmpCodigo = new long[1] ;
         P00959_n1EmpCodigo = new bool[] {false} ;
         P00959_A499CFENumReferencia = new long[1] ;
         P00959_A452CFEIDEmissor = new long[1] ;
         P00959_A50CFERcpNroDocumento = new string[] {""} ;
         P00959_n50CFERcpNroDocumento = new bool[] {false} ;
         P00959_A386CFEAdenda = new string[] {""} ;
         P00959_A446CFEEmpRuc = new string[] {""} ;
         P00959_A447CFEEmpCodDGISucursal = new short[1] ;
         P00959_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P00959_A48CFERcpTipDoc = new short[1] ;
         P00959_n48CFERcpTipDoc = new bool[] {false} ;
         P00959_A56CFERcpEmail = new string[] {""} ;
         P00959_A51CFERcpRazSocial = new string[] {""} ;
         P00959_A71CFETotMntTotal = new decimal[1] ;
         P00959_A72CFETotMntTotRetido = new decimal[1] ;
         P00959_A74CFETotMntPagar = new decimal[1] ;
         P00959_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00959_A273CFEHASH = new string[] {""} ;
         P00959_n273CFEHASH = new bool[] {false} ;
         P00959_A976CFEEmlArchivos = new short[1] ;
         P00959_n976CFEEmlArchivos = new bool[] {false} ;
         P00959_A866CFEImpFormato = new short[1] ;
         P00959_n866CFEImpFormato = new bool[] {false} ;
         P00959_A1628CFECobranzaPropia = new short[1] ;
         P00959_n1628CFECobranzaPropia = new bool[] {false} ;
         A27CFESerie = "";
         A50CFERcpNroDocumento = "";
         A386CFEAdenda = "";
         A446CFEEmpRuc = "";
         A32CFEDatEmiss = DateTime.MinValue;
         A56CFERcpEmail = "";
         A51CFERcpRazSocial = "";
         A448CFEDatAssinatura = DateTime.MinValue;
         A273CFEHASH = "";
         AV144SDT_PNUC078_TCFE001_Item = new SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item(context);
         AV25CFERcpNroDocumento = "";
         AV27CFEAdenda = "";
         AV20CFEEmpRuc = "";
         AV35CFEDatEmiss = DateTime.MinValue;
         AV49CFERcpEmail = "";
         AV50CFERcpRazSocial = "";
         AV72CFEDatAssinatura = DateTime.MinValue;
         AV73CFEHash = "";
         AV56CFEEmlArchivos = 1;
         AV59CFEImpFormato = 0;
         AV30XMLGerado = "";
         AV88RecEmail = "";
         AV87RecRazSocial = "";
         AV128auxRcpEmail = "";
         AV126EmailCollection = new GxSimpleCollection<string>();
         AV31XMLEnvio = "";
         AV36NomArquivoSobre = "";
         A850FilErrDesc = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         AV116EntRutEmi = "";
         AV99XMLRetorno = "";
         AV101NomeAcuseRecibo = "";
         AV100SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV111EntStatusAcuseDGI = "";
         AV103SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV107FleEmail = "";
         AV113FleEmitente = "";
         AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV105SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
         AV104SDTEnvioCFE_EERetorno_Motivo = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV106SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
         AV75AssuntoEmail = "";
         AV76ConteudoEmail = "";
         AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV29ArquivoRetornoXML = "";
         AV58ArquivoRetornoPDF = "";
         AV92RcpEmail = "";
         AV93RcpRazSocial = "";
         AV170FilEnvIntentos = 0;
         AV63EmlEnvTipo = "";
         P009511_A201RepTipCFE = new short[1] ;
         P009511_n201RepTipCFE = new bool[] {false} ;
         P009511_A200RepCFESerie = new string[] {""} ;
         P009511_n200RepCFESerie = new bool[] {false} ;
         P009511_A199RepCFENumFim = new int[1] ;
         P009511_n199RepCFENumFim = new bool[] {false} ;
         P009511_A198RepCFENumIni = new int[1] ;
         P009511_n198RepCFENumIni = new bool[] {false} ;
         P009511_A194RepTipo = new short[1] ;
         P009511_A1EmpCodigo = new long[1] ;
         P009511_n1EmpCodigo = new bool[] {false} ;
         P009511_A193RepCodigo = new long[1] ;
         A200RepCFESerie = "";
         P009512_A201RepTipCFE = new short[1] ;
         P009512_n201RepTipCFE = new bool[] {false} ;
         P009512_A200RepCFESerie = new string[] {""} ;
         P009512_n200RepCFESerie = new bool[] {false} ;
         P009512_A199RepCFENumFim = new int[1] ;
         P009512_n199RepCFENumFim = new bool[] {false} ;
         P009512_A198RepCFENumIni = new int[1] ;
         P009512_n198RepCFENumIni = new bool[] {false} ;
         P009512_A194RepTipo = new short[1] ;
         P009512_A1EmpCodigo = new long[1] ;
         P009512_n1EmpCodigo = new bool[] {false} ;
         P009512_A196RepNome = new string[] {""} ;
         P009512_n196RepNome = new bool[] {false} ;
         P009512_A341RepExtArquivo = new string[] {""} ;
         P009512_n341RepExtArquivo = new bool[] {false} ;
         P009512_A1535ReqArqBase64 = new string[] {""} ;
         P009512_n1535ReqArqBase64 = new bool[] {false} ;
         P009512_A1536ReqArqTipo = new short[1] ;
         P009512_n1536ReqArqTipo = new bool[] {false} ;
         P009512_A193RepCodigo = new long[1] ;
         P009512_A195RepArquivo = new string[] {""} ;
         P009512_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV149ReqArqBase64 = "";
         AV150RepArquivo = "";
         AV33auxLongvarchar = "";
         P009514_A184EsqCodigo = new long[1] ;
         P009514_A497EsqAmbiente = new short[1] ;
         AV198Pgmname = "";
         AV123NotDescricao = "";
         GXt_char2 = "";
         AV125SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV129SDT_PCFE078_Filas = new GXBaseCollection<SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem>( context, "SDT_PCFE078_FilasItem", "");
         GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem5 = new GXBaseCollection<SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem>( context, "SDT_PCFE078_FilasItem", "");
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV131SDT_PCFE078_Filas_Item = new SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem(context);
         A848FilStatus = "";
         // The logs data store is opened with no cursors.
         pr_logs = new DataStoreProvider(context, new pnuc078__logs(),
            new Object[][] {
            }
         );
         // Each inner array holds the output buffers for one cursor, by index from 0 to 13.
         // Cursors 6, 8, 11 and 13 have empty arrays because they return no rows. Reading a row
         // copies its values into these arrays, which the loops read at index 0.
         pr_default = new DataStoreProvider(context, new pnuc078__default(),
            new Object[][] {
                new Object[] {
               P00952_A1EmpCodigo, P00952_A1005EmpEndDorraviaWeb, P00952_n1005EmpEndDorraviaWeb, P00952_A160EmpEmailResponsavel, P00952_n160EmpEmailResponsavel, P00952_A156EmpRuc, P00952_A1285EmpSucStatus, P00952_A2EmpNomComercial
               }
               , new Object[] {
               P00953_A156EmpRuc, P00953_A810EmpRazSocial, P00953_A979EmpEmailArchivos, P00953_n979EmpEmailArchivos, P00953_A240EmpEsqCodigo, P00953_n240EmpEsqCodigo, P00953_A869EmpEmailResponsavelRUT, P00953_n869EmpEmailResponsavelRUT, P00953_A1286EmpStatus
               }
               , new Object[] {
               P00954_A156EmpRuc, P00954_A1EmpCodigo
               }
               , new Object[] {
               P00955_A156EmpRuc, P00955_A180CerAtivoInativo, P00955_n180CerAtivoInativo, P00955_A179CerX509Certificate, P00955_n179CerX509Certificate, P00955_A173CerSequencial
               }
               , new Object[] {
               P00956_A860TarTipo, P00956_A1566TarConfQtdIntentos, P00956_n1566TarConfQtdIntentos, P00956_A1543TarQtdExecucao, P00956_n1543TarQtdExecucao, P00956_A1544TarQtdLote, P00956_n1544TarQtdLote, P00956_A859TarEmpCodigo
               }
               , new Object[] {
               P00957_AV163CountFila
               }
               , new Object[] {
               }
               , new Object[] {
               P00959_A26CFEtipo, P00959_A27CFESerie, P00959_A28CFENumero, P00959_A1EmpCodigo, P00959_A499CFENumReferencia, P00959_A452CFEIDEmissor, P00959_A50CFERcpNroDocumento, P00959_n50CFERcpNroDocumento, P00959_A386CFEAdenda, P00959_A446CFEEmpRuc,
               P00959_A447CFEEmpCodDGISucursal, P00959_A32CFEDatEmiss, P00959_A48CFERcpTipDoc, P00959_n48CFERcpTipDoc, P00959_A56CFERcpEmail, P00959_A51CFERcpRazSocial, P00959_A71CFETotMntTotal, P00959_A72CFETotMntTotRetido, P00959_A74CFETotMntPagar, P00959_A448CFEDatAssinatura,
               P00959_A273CFEHASH, P00959_n273CFEHASH, P00959_A976CFEEmlArchivos, P00959_n976CFEEmlArchivos, P00959_A866CFEImpFormato, P00959_n866CFEImpFormato, P00959_A1628CFECobranzaPropia, P00959_n1628CFECobranzaPropia
               }
               , new Object[] {
               }
               , new Object[] {
               P009511_A201RepTipCFE, P009511_n201RepTipCFE, P009511_A200RepCFESerie, P009511_n200RepCFESerie, P009511_A199RepCFENumFim, P009511_n199RepCFENumFim, P009511_A198RepCFENumIni, P009511_n198RepCFENumIni, P009511_A194RepTipo, P009511_A1EmpCodigo,
               P009511_n1EmpCodigo, P009511_A193RepCodigo
               }
               , new Object[] {
               P009512_A201RepTipCFE, P009512_n201RepTipCFE, P009512_A200RepCFESerie, P009512_n200RepCFESerie, P009512_A199RepCFENumFim, P009512_n199RepCFENumFim, P009512_A198RepCFENumIni, P009512_n198RepCFENumIni, P009512_A194RepTipo, P009512_A1EmpCodigo,
               P009512_n1EmpCodigo, P009512_A196RepNome, P009512_n196RepNome, P009512_A341RepExtArquivo, P009512_n341RepExtArquivo, P009512_A1535ReqArqBase64, P009512_n1535ReqArqBase64, P009512_A1536ReqArqTipo, P009512_n1536ReqArqTipo, P009512_A193RepCodigo,
               P009512_A195RepArquivo, P009512_n195RepArquivo
               }
               , new Object[] {
               }
               , new Object[] {
               P009514_A184EsqCodigo, P009514_A497EsqAmbiente
               }
               , new Object[] {
               }
            }
         );
         // The program name given to the logger in S131.
         AV198Pgmname = "PNUC078";
         /* GeneXus formulas. */
         AV198Pgmname = "PNUC078";
      }

      private short A1285EmpSucStatus ;
      private short AV62ErrorCode ;
      private short A979EmpEmailArchivos ;
      private short A1286EmpStatus ;
      private short OV60EmpEmailArchivos ;
      private short AV60EmpEmailArchivos ;
      private short A860TarTipo ;
      private short A1544TarQtdLote ;
      /// <summary>
      /// The block size from the task settings, read into AV154QtdBloco.
      /// </summary>
      private short AV159TarQtdLote ;
      private short A847FilTipoTarefa ;
      private short AV139TipoTarefaFila ;
      /// <summary>
      /// The log type for S131. It is 0 between calls and means type 3 when left unset.
      /// </summary>
      private short AV83TipoLog ;
      private short AV160QtdEmailEnviados ;
      private short AV11CFEtipo ;
      private short A26CFEtipo ;
      private short A447CFEEmpCodDGISucursal ;
      private short A48CFERcpTipDoc ;
      private short A976CFEEmlArchivos ;
      private short A866CFEImpFormato ;
      private short A1628CFECobranzaPropia ;
      private short AV77CFEEmpCodDGISucursal ;
      private short AV37CFERcpTipDoc ;
      /// <summary>
      /// The send setting for the current CFE after defaults are applied. Values 2, 3, 4 and 5
      /// choose XML, XML and PDF, no send, or PDF.
      /// </summary>
      private short AV56CFEEmlArchivos ;
      private short AV59CFEImpFormato ;
      private short AV172CFECobranzaPropia ;
      private short AV12FilTipoTarefa ;
      private short AV16WsEmail ;
      private short AV67EsqAmbiente ;
      private short AV147RepTipo ;
      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV148ReqArqTipo ;
      private short AV32i ;
      private short GXt_int4 ;
      private short A497EsqAmbiente ;
      private short AV122NotCodigo ;
      private int AV186GXV1 ;
      private int AV187GXV2 ;
      private int AV189GXV3 ;
      private int AV9CFENumero ;
      private int A28CFENumero ;
      private int AV191GXV4 ;
      private int AV193GXV5 ;
      private int A199RepCFENumFim ;
      private int A198RepCFENumIni ;
      private int AV199GXV6 ;
      private long AV17EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long AV68EmpEsqCodigo ;
      private long A173CerSequencial ;
      private long A1566TarConfQtdIntentos ;
      private long A1543TarQtdExecucao ;
      private long A859TarEmpCodigo ;
      private long AV169TarConfQtdIntentos ;
      private long AV158TarQtdExecucao ;
      /// <summary>
      /// The run limit: the lower of the settings limit and the pending count. S111 pushes it past
      /// reach to end the run.
      /// </summary>
      private long AV130QtdRegistros ;
      private long AV154QtdBloco ;
      /// <summary>
      /// The number of tasks handled in this run, raised once per task in S221.
      /// </summary>
      private long AV155QtdProcessadas ;
      private long AV163CountFila ;
      private long cV163CountFila ;
      private long AV84qtdEntreEmpresas ;
      private long AV85qtdAnulacao ;
      private long AV118qtdAcuseRecibo ;
      private long AV97qtdEmails ;
      private long AV119qtdArquivos ;
      private long A499CFENumReferencia ;
      private long A452CFEIDEmissor ;
      private long AV80CFENumReferencia ;
      private long AV26CFEIDEmissor ;
      private long GXt_int3 ;
      /// <summary>
      /// The company and sequence of the current task's queue row. They key every status and error
      /// write for the task.
      /// </summary>
      private long AV146FEmpCodigo ;
      private long AV145FilSequencial ;
      private long AV121FilIdLote ;
      private long AV170FilEnvIntentos ;
      private long A193RepCodigo ;
      private long A184EsqCodigo ;
      private decimal A71CFETotMntTotal ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A74CFETotMntPagar ;
      private decimal AV69CFETotMntTotal ;
      private decimal AV70CFETotMntTotRetido ;
      private decimal AV71CFETotMntPagar ;
      private string AV115pEmpRuc ;
      private string A156EmpRuc ;
      private string AV53EmpRuc ;
      private string A948FilRuc ;
      private string A446CFEEmpRuc ;
      private string AV20CFEEmpRuc ;
      private string AV116EntRutEmi ;
      private string AV198Pgmname ;
      private string GXt_char2 ;
      /// <summary>
      /// The time used for task selection and error stamps. It is refreshed in S121 after each
      /// fetch.
      /// </summary>
      private DateTime AV86Now ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime GXt_dtime1 ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime AV35CFEDatEmiss ;
      private DateTime AV72CFEDatAssinatura ;
      private bool AV179isDorraViaMail ;
      private bool n1EmpCodigo ;
      private bool n1005EmpEndDorraviaWeb ;
      private bool n160EmpEmailResponsavel ;
      private bool AV178isEnvioActivo ;
      private bool n979EmpEmailArchivos ;
      private bool n240EmpEsqCodigo ;
      private bool n869EmpEmailResponsavelRUT ;
      /// <summary>
      /// Set true only when S111 finds an empty pass. Every subroutine clears it on entry, and
      /// callers return as soon as they see it.
      /// </summary>
      private bool returnInSub ;
      private bool n180CerAtivoInativo ;
      private bool n179CerX509Certificate ;
      private bool n1566TarConfQtdIntentos ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      /// <summary>
      /// True when a send in the current pass came back without code 100. It stops the main loop.
      /// </summary>
      private bool AV161isError ;
      private bool n50CFERcpNroDocumento ;
      private bool n48CFERcpTipDoc ;
      private bool n273CFEHASH ;
      private bool n976CFEEmlArchivos ;
      private bool n866CFEImpFormato ;
      private bool n1628CFECobranzaPropia ;
      /// <summary>
      /// True when the receiver is of document type 2 and has an e-mail from the lookup. It lets
      /// sending go ahead despite setting 4 or a bad CFE address.
      /// </summary>
      private bool AV89isEletronico ;
      private bool AV127isEmailInvalido ;
      private bool n850FilErrDesc ;
      private bool n1326FilFchHorEjecucion ;
      private bool AV151IsExisteCFe ;
      private bool n201RepTipCFE ;
      private bool n200RepCFESerie ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1535ReqArqBase64 ;
      private bool n1536ReqArqTipo ;
      private bool n195RepArquivo ;
      private string AV82Arquivo ;
      private string AV90RetornoXML ;
      private string A386CFEAdenda ;
      private string AV27CFEAdenda ;
      private string AV30XMLGerado ;
      private string AV31XMLEnvio ;
      private string AV99XMLRetorno ;
      private string AV76ConteudoEmail ;
      private string AV29ArquivoRetornoXML ;
      private string A1535ReqArqBase64 ;
      private string AV149ReqArqBase64 ;
      private string AV33auxLongvarchar ;
      private string A1005EmpEndDorraviaWeb ;
      private string A160EmpEmailResponsavel ;
      private string A2EmpNomComercial ;
      private string AV78EmpEndDorraViaWeb ;
      private string AV66EmpEmailResponsavel ;
      private string AV61ErrorDsc ;
      private string AV153AtivoInativo ;
      private string A810EmpRazSocial ;
      private string A869EmpEmailResponsavelRUT ;
      private string AV54EmpRazSocial ;
      private string AV112EmpEmailResponsavelRUT ;
      /// <summary>
      /// The last authorization answer. Only "N" stops the run.
      /// </summary>
      private string AV171Autorizado ;
      private string A180CerAtivoInativo ;
      private string A179CerX509Certificate ;
      private string AV19CerX509Certificate ;
      private string AV114Diretorio ;
      /// <summary>
      /// The task status: "N" when fetching, "E" while a task is being handled.
      /// </summary>
      private string AV138StatusTarefa ;
      private string AV94qtdEntreEmpresasStr ;
      private string AV95qtdAnulacaoStr ;
      private string AV117qtdAcuseReciboStr ;
      private string AV96qtdEmailsStr ;
      private string AV120qtdArquivosStr ;
      private string AV91RetornoPDF ;
      private string AV10CFESerie ;
      private string A27CFESerie ;
      private string A50CFERcpNroDocumento ;
      private string A56CFERcpEmail ;
      private string A51CFERcpRazSocial ;
      private string A273CFEHASH ;
      private string AV25CFERcpNroDocumento ;
      private string AV49CFERcpEmail ;
      private string AV50CFERcpRazSocial ;
      private string AV73CFEHash ;
      private string AV88RecEmail ;
      private string AV87RecRazSocial ;
      private string AV128auxRcpEmail ;
      private string AV36NomArquivoSobre ;
      private string A850FilErrDesc ;
      private string AV101NomeAcuseRecibo ;
      private string AV111EntStatusAcuseDGI ;
      private string AV107FleEmail ;
      private string AV113FleEmitente ;
      private string AV75AssuntoEmail ;
      private string AV58ArquivoRetornoPDF ;
      private string AV92RcpEmail ;
      private string AV93RcpRazSocial ;
      private string AV63EmlEnvTipo ;
      private string A200RepCFESerie ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV123NotDescricao ;
      private string A848FilStatus ;
      private string A195RepArquivo ;
      private string AV150RepArquivo ;
      private GxFile AV46File ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The send container. S181 and S191 add items to it, pcfe056 fills the results, and it is
      /// cleared at the start of each pass.
      /// </summary>
      private SdtSDTFila_Email AV18SDTFila_Email ;
      /// <summary>
      /// The default data store with the cursors set up in initialize. Its index numbers are used
      /// by every execute and close call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00952_A1EmpCodigo ;
      private bool[] P00952_n1EmpCodigo ;
      private string[] P00952_A1005EmpEndDorraviaWeb ;
      private bool[] P00952_n1005EmpEndDorraviaWeb ;
      private string[] P00952_A160EmpEmailResponsavel ;
      private bool[] P00952_n160EmpEmailResponsavel ;
      private string[] P00952_A156EmpRuc ;
      private short[] P00952_A1285EmpSucStatus ;
      private string[] P00952_A2EmpNomComercial ;
      private string[] P00953_A156EmpRuc ;
      private string[] P00953_A810EmpRazSocial ;
      private short[] P00953_A979EmpEmailArchivos ;
      private bool[] P00953_n979EmpEmailArchivos ;
      private long[] P00953_A240EmpEsqCodigo ;
      private bool[] P00953_n240EmpEsqCodigo ;
      private string[] P00953_A869EmpEmailResponsavelRUT ;
      private bool[] P00953_n869EmpEmailResponsavelRUT ;
      private short[] P00953_A1286EmpStatus ;
      private string[] P00954_A156EmpRuc ;
      private long[] P00954_A1EmpCodigo ;
      private bool[] P00954_n1EmpCodigo ;
      private string[] P00955_A156EmpRuc ;
      private string[] P00955_A180CerAtivoInativo ;
      private bool[] P00955_n180CerAtivoInativo ;
      private string[] P00955_A179CerX509Certificate ;
      private bool[] P00955_n179CerX509Certificate ;
      private long[] P00955_A173CerSequencial ;
      private short[] P00956_A860TarTipo ;
      private long[] P00956_A1566TarConfQtdIntentos ;
      private bool[] P00956_n1566TarConfQtdIntentos ;
      private long[] P00956_A1543TarQtdExecucao ;
      private bool[] P00956_n1543TarQtdExecucao ;
      private short[] P00956_A1544TarQtdLote ;
      private bool[] P00956_n1544TarQtdLote ;
      private long[] P00956_A859TarEmpCodigo ;
      private GxSimpleCollection<short> AV162CollectionTipoTarefaFila ;
      private long[] P00957_AV163CountFila ;
      private SdtSDTFila_Email_SendItem AV51SDTFila_Email_Sending ;
      /// <summary>
      /// The temporary XML and PDF paths, deleted at the end of each pass.
      /// </summary>
      private GxSimpleCollection<string> AV81FilesToDelete ;
      private GXBaseCollection<SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item> AV143SDT_PNUC078_TCFE001 ;
      private short[] P00959_A26CFEtipo ;
      private string[] P00959_A27CFESerie ;
      private int[] P00959_A28CFENumero ;
      private long[] P00959_A1EmpCodigo ;
      private bool[] P00959_n1EmpCodigo ;
      private long[] P00959_A499CFENumReferencia ;
      private long[] P00959_A452CFEIDEmissor ;
      private string[] P00959_A50CFERcpNroDocumento ;
      private bool[] P00959_n50CFERcpNroDocumento ;
      private string[] P00959_A386CFEAdenda ;
      private string[] P00959_A446CFEEmpRuc ;
      private short[] P00959_A447CFEEmpCodDGISucursal ;
      private DateTime[] P00959_A32CFEDatEmiss ;
      private short[] P00959_A48CFERcpTipDoc ;
      private bool[] P00959_n48CFERcpTipDoc ;
      private string[] P00959_A56CFERcpEmail ;
      private string[] P00959_A51CFERcpRazSocial ;
      private decimal[] P00959_A71CFETotMntTotal ;
      private decimal[] P00959_A72CFETotMntTotRetido ;
      private decimal[] P00959_A74CFETotMntPagar ;
      private DateTime[] P00959_A448CFEDatAssinatura ;
      private string[] P00959_A273CFEHASH ;
      private bool[] P00959_n273CFEHASH ;
      private short[] P00959_A976CFEEmlArchivos ;
      private bool[] P00959_n976CFEEmlArchivos ;
      private short[] P00959_A866CFEImpFormato ;
      private bool[] P00959_n866CFEImpFormato ;
      private short[] P00959_A1628CFECobranzaPropia ;
      private bool[] P00959_n1628CFECobranzaPropia ;
      private SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item AV144SDT_PNUC078_TCFE001_Item ;
      private GxSimpleCollection<string> AV126EmailCollection ;
      private SdtSDTEnvioCFE_EE AV100SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV103SDTEnvioCFE_EE_CFE ;
      private SdtSDTVarEnvioEmailValores AV64SDTVarEnvioEmailValores ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV105SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV104SDTEnvioCFE_EERetorno_Motivo ;
      private SdtSDTVarEnvioEmailValores_Motivo AV106SDTVarEnvioEmailValores_Motivo ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV52SDTFila_Email_Sending_Anexo ;
      private short[] P009511_A201RepTipCFE ;
      private bool[] P009511_n201RepTipCFE ;
      private string[] P009511_A200RepCFESerie ;
      private bool[] P009511_n200RepCFESerie ;
      private int[] P009511_A199RepCFENumFim ;
      private bool[] P009511_n199RepCFENumFim ;
      private int[] P009511_A198RepCFENumIni ;
      private bool[] P009511_n198RepCFENumIni ;
      private short[] P009511_A194RepTipo ;
      private long[] P009511_A1EmpCodigo ;
      private bool[] P009511_n1EmpCodigo ;
      private long[] P009511_A193RepCodigo ;
      private short[] P009512_A201RepTipCFE ;
      private bool[] P009512_n201RepTipCFE ;
      private string[] P009512_A200RepCFESerie ;
      private bool[] P009512_n200RepCFESerie ;
      private int[] P009512_A199RepCFENumFim ;
      private bool[] P009512_n199RepCFENumFim ;
      private int[] P009512_A198RepCFENumIni ;
      private bool[] P009512_n198RepCFENumIni ;
      private short[] P009512_A194RepTipo ;
      private long[] P009512_A1EmpCodigo ;
      private bool[] P009512_n1EmpCodigo ;
      private string[] P009512_A196RepNome ;
      private bool[] P009512_n196RepNome ;
      private string[] P009512_A341RepExtArquivo ;
      private bool[] P009512_n341RepExtArquivo ;
      private string[] P009512_A1535ReqArqBase64 ;
      private bool[] P009512_n1535ReqArqBase64 ;
      private short[] P009512_A1536ReqArqTipo ;
      private bool[] P009512_n1536ReqArqTipo ;
      private long[] P009512_A193RepCodigo ;
      private string[] P009512_A195RepArquivo ;
      private bool[] P009512_n195RepArquivo ;
      private long[] P009514_A184EsqCodigo ;
      private short[] P009514_A497EsqAmbiente ;
      private SdtSDTCreaNotificacion AV125SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV124SDTCreaNotificacion_Notificacion ;
      /// <summary>
      /// The tasks fetched by S121 for one type. S221 reads the current one through
      /// AV131SDT_PCFE078_Filas_Item.
      /// </summary>
      private GXBaseCollection<SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem> AV129SDT_PCFE078_Filas ;
      private GXBaseCollection<SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem> GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem5 ;
      private SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem AV131SDT_PCFE078_Filas_Item ;
      private IDataStoreProvider pr_logs ;
   }

}
