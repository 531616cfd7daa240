/*
 * Produces daily reports per company tax ID (the RUC column), moving day by day from a start day
 * chosen by S131 up to, but not including, the current date. ExecutePrivate logs a start entry and
 * checks a global status from pnuc255. It then picks the RUCs to process, either every company
 * with status 1 or 2 or those matched by the three code filters, and calls S111 for each. S111
 * chains S121, S131 and S141 before its day loop, which calls prpt015, prpt001 and S161 once per
 * day. All subroutines share state through instance fields, chiefly AV13EmpRUC, AV11Data,
 * AV43DataAtual, the error code and description pair and AV23TipoLog, so these must be set before
 * S151 or S171 logs them.
 */
using GeneXus.Mime;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Date;
using GeneXus.Internet;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Text;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Xml;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose working state is held entirely in instance fields that initialize allocates,
   /// so the subroutines pass data to each other only through those fields.
   /// </summary>
   public class areportediario : GXProcedure
   {
      /// <summary>
      /// Entry point for standalone runs; the parameterless constructor makes this instance own its
      /// context, so cleanup also closes the connections.
      /// </summary>
      public static int Main( string[] args )
      {
         return new areportediario().MainImpl(args);
      }
      public int executeCmdLine( string [] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads up to three numeric arguments in the order company code, range start, range end; a
      /// missing argument becomes 0, and three zeros select the all-companies branch in
      /// ExecutePrivate. Returns the runtime exit code after the run.
      /// </summary>
      protected override int ExecuteCmdLine( string [] args )
      {
         // The cast to long drops any fraction of the parsed value, so an argument such as 12.9
         // becomes 12.
         long aP0_EmpCodigo = (0 < args.Length) ? (long)(NumberUtil.Val( args[0], ".")) : 0 ;
         long aP1_iniEmpCodigo = (1 < args.Length) ? (long)(NumberUtil.Val( args[1], ".")) : 0 ;
         long aP2_finEmpCodigo = (2 < args.Length) ? (long)(NumberUtil.Val( args[2], ".")) : 0 ;
         this.execute(aP0_EmpCodigo, aP1_iniEmpCodigo, aP2_finEmpCodigo );
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the database connections.
      /// </summary>
      public areportediario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup leaves the shared connections open.
      /// </summary>
      public areportediario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run: stores the three filters, allocates buffers with initialize, then runs
      /// ExecutePrivate, which ends in cleanup.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_iniEmpCodigo ,
                           long aP2_finEmpCodigo )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV45iniEmpCodigo = aP1_iniEmpCodigo;
         this.AV48finEmpCodigo = aP2_finEmpCodigo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same three filters but passes control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_iniEmpCodigo ,
                                 long aP2_finEmpCodigo )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV45iniEmpCodigo = aP1_iniEmpCodigo;
         this.AV48finEmpCodigo = aP2_finEmpCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The description of task type 6 fills the first placeholder of every start, end and
            // failure message; the same 6 is passed to pnuc268 for each RUC.
            AV24TipoTarefaStr = gxdomaintipotarefa.getDescription(context,6);
            // Code 90 is looked up through pnuc020 and logged as the start entry; AV13EmpRUC is
            // still empty at this point, so this entry carries no RUC.
            AV15ErrorCode = 90;
            GXt_char1 = AV16ErrorDsc;
            new GeneXus.Programs.pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
            AV23TipoLog = 3;
            /* Execute user subroutine: 'S171' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Only a status of 1 from pnuc255 lets any company be processed; any other value logs
            // code 99 and goes straight to the closing entry.
            GXt_int2 = AV20StatusDGI ;
            new GeneXus.Programs.pnuc255(context ).execute( out  GXt_int2) ;
            AV20StatusDGI = GXt_int2 ;
            if ( AV20StatusDGI == 1 )
            {
               // When all three filters are 0, every company with status 1 or 2 is scanned; if any
               // filter is non-zero, the range branch below is used, where the cursor applies the
               // filters.
               if ( (0==AV12EmpCodigo) && (0==AV45iniEmpCodigo) && (0==AV48finEmpCodigo) )
               {
                  // The list {1, 2} is handed to the dynamic cursor together with A1286EmpStatus
                  // to restrict the company status.
                  AV21StatusEmpresa.Clear();
                  AV21StatusEmpresa.Add(1, 0);
                  AV21StatusEmpresa.Add(2, 0);
                  pr_default.dynParam(0, new Object[]{ new Object[]{
                                                       A1286EmpStatus ,
                                                       AV21StatusEmpresa } ,
                                                       new int[]{
                                                       2
                                                       }
                  });
                  /* Using cursor P00ST2 */
                  pr_default.execute(0);
                  // Loops until getStatus returns 101, with readNext fetching each row into the
                  // P00ST2 buffers.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1286EmpStatus = P00ST2_A1286EmpStatus[0];
                     A156EmpRuc = P00ST2_A156EmpRuc[0];
                     AV13EmpRUC = A156EmpRuc ;
                     // pnuc268 decides per RUC whether task type 6 applies; a RUC it rejects is
                     // skipped without any log entry.
                     if ( new GeneXus.Programs.pnuc268(context).executeUdp(  AV13EmpRUC, 6) )
                     {
                        /* Using cursor P00ST3 */
                        pr_default.execute(1, new Object[] {AV13EmpRUC});
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A156EmpRuc = P00ST3_A156EmpRuc[0];
                           A1EmpCodigo = P00ST3_A1EmpCodigo[0];
                           // plic023 checks each company code that shares this RUC; the first one
                           // that returns "S" triggers one S111 run for the whole RUC, and the
                           // break ends the inner scan. S111 therefore runs at most once per row
                           // of the outer cursor.
                           new GeneXus.Programs.plic023(context ).execute(  A1EmpCodigo, out  AV44Autorizado, out  AV15ErrorCode, out  AV16ErrorDsc) ;
                           if ( StringUtil.StrCmp(AV44Autorizado, "S") == 0 )
                           {
                              /* Execute user subroutine: 'S111' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 // Cursor 1 is closed before this early return so it is not left
                                 // open.
                                 pr_default.close(1);
                                 cleanup();
                                 if (true) return;
                              }
                              break;
                           }
                           pr_default.readNext(1);
                        }
                        // Reached both after the break and when no company is authorized, so
                        // cursor 1 is closed before the next outer row.
                        pr_default.close(1);
                     }
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
               }
               else
               {
                  // Works in two passes: it first collects the distinct authorized RUCs, then runs
                  // S111 for each after cursor 2 is closed, so S111's cursors never run while
                  // cursor 2 is open.
                  AV21StatusEmpresa.Clear();
                  AV21StatusEmpresa.Add(1, 0);
                  AV21StatusEmpresa.Add(2, 0);
                  AV46CollectionEmpRuc.Clear();
                  pr_default.dynParam(2, new Object[]{ new Object[]{
                                                       A1286EmpStatus ,
                                                       AV21StatusEmpresa ,
                                                       AV45iniEmpCodigo ,
                                                       AV48finEmpCodigo ,
                                                       A1EmpCodigo ,
                                                       AV12EmpCodigo } ,
                                                       new int[]{
                                                       2, 4, 4, 4, 4
                                                       }
                  });
                  /* Using cursor P00ST4 */
                  pr_default.execute(2, new Object[] {AV45iniEmpCodigo, AV48finEmpCodigo, AV12EmpCodigo});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1286EmpStatus = P00ST4_A1286EmpStatus[0];
                     A1EmpCodigo = P00ST4_A1EmpCodigo[0];
                     A1285EmpSucStatus = P00ST4_A1285EmpSucStatus[0];
                     A156EmpRuc = P00ST4_A156EmpRuc[0];
                     A1286EmpStatus = P00ST4_A1286EmpStatus[0];
                     // The collection is 1-based, so IndexOf returns 0 for a value it lacks; the >
                     // 0 test skips RUCs already collected. The fetched value is right-trimmed
                     // before the search.
                     if ( ! ( AV46CollectionEmpRuc.IndexOf(StringUtil.RTrim( A156EmpRuc)) > 0 ) )
                     {
                        // Uses the same per-RUC check as the first branch, but authorization is
                        // tested on the company code of the current row. A RUC is added only by
                        // the first authorized row seen for it.
                        if ( new GeneXus.Programs.pnuc268(context).executeUdp(  A156EmpRuc, 6) )
                        {
                           new GeneXus.Programs.plic023(context ).execute(  A1EmpCodigo, out  AV44Autorizado, out  AV15ErrorCode, out  AV16ErrorDsc) ;
                           if ( StringUtil.StrCmp(AV44Autorizado, "S") == 0 )
                           {
                              AV46CollectionEmpRuc.Add(A156EmpRuc, 0);
                           }
                        }
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // Walks the collected RUCs from 1 to Count in the order they were added; an
                  // empty collection runs no S111.
                  AV52GXV1 = 1;
                  while ( AV52GXV1 <= AV46CollectionEmpRuc.Count )
                  {
                     AV47auxRUC = AV46CollectionEmpRuc.GetString(AV52GXV1);
                     AV13EmpRUC = AV47auxRUC ;
                     /* Execute user subroutine: 'S111' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV52GXV1 = (int)(AV52GXV1+1) ;
                  }
               }
            }
            else
            {
               // Code 99 logs that the global status check blocked processing.
               AV15ErrorCode = 99;
               GXt_char1 = AV16ErrorDsc;
               new GeneXus.Programs.pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
               AV16ErrorDsc = GXt_char1;
               AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
               AV23TipoLog = 3;
               /* Execute user subroutine: 'S171' */
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // The code 91 closing entry is logged whichever branch ran; AV13EmpRUC then holds the
            // last RUC assigned, or stays empty if none was assigned.
            AV15ErrorCode = 91;
            GXt_char1 = AV16ErrorDsc;
            new GeneXus.Programs.pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
            AV23TipoLog = 3;
            /* Execute user subroutine: 'S171' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception in the main block, including one thrown inside a subroutine, stops the
            // remaining RUCs. Its full text fills the second placeholder of message 98, which is
            // logged with TipoLog 1.
            AV8auxErrorDsc = e.ToString();
            AV15ErrorCode = 98;
            GXt_char1 = AV16ErrorDsc;
            new GeneXus.Programs.pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
            AV16ErrorDsc = GXt_char1;
            AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, AV8auxErrorDsc, "", "", "", "", "", "", "");
            AV23TipoLog = 1;
            try
            {
               /* Execute user subroutine: 'S171' */
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            catch ( Exception )
            {
               // If logging the failure also throws, the text is only shown as a status message,
               // so the run still reaches S181 and cleanup.
               context.StatusMessage( AV16ErrorDsc );
            }
         }
         /* Execute user subroutine: 'S181' */
         S181 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Generates reports for AV13EmpRUC. It first revisits pending reports (S121), picks the
      /// first day (S131) and reads today's date (S141), then makes one report per day while that
      /// day is before today. Example: if S131 sets AV11Data to two days before today, the loop
      /// runs twice and stops when AV11Data equals today; if AV11Data is already today or later,
      /// nothing is generated.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESSA_E_GERA_REPORTE' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'S121' */
         S121 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'S131' */
         S131 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'S141' */
         S141 ();
         if (returnInSub) return;
         // ResetTime makes this a date-only comparison, so any time part in either value is
         // ignored.
         while ( DateTimeUtil.ResetTime(AV11Data) < DateTimeUtil.ResetTime(AV43DataAtual) )
         {
            AV15ErrorCode = 100;
            // The start-of-day message is sent to the report event log through S151, with the day
            // formatted by DToC using '/' separators.
            AV16ErrorDsc = "Inicio de procesamiento automático del reporte diario del día: " + context.localUtil.DToC( AV11Data, 2, "/");
            AV23TipoLog = 3;
            /* Execute user subroutine: 'S151' */
            S151 ();
            if (returnInSub) return;
            // prpt015 gives the attempt count for this RUC and day. prpt001 takes that count and
            // the program name and returns the report sequence, its status and the error pair.
            new GeneXus.Programs.prpt015(context ).execute(  AV13EmpRUC,  AV11Data, out  AV26QtdIntentos) ;
            new GeneXus.Programs.prpt001(context ).execute(  AV13EmpRUC,  AV11Data,  AV53Pgmname,  AV26QtdIntentos, out  AV18RptSeq, out  AV19RptStatus, out  AV15ErrorCode, out  AV16ErrorDsc) ;
            /* Execute user subroutine: 'S161' */
            S161 ();
            if (returnInSub) return;
            // The loop stops early only when the report got sequence 1 and S161 left status 3 in
            // AV41RetStatusReporte; any other result moves on to the next day.
            if ( AV18RptSeq == 1 )
            {
               if ( AV41RetStatusReporte == 3 )
               {
                  if (true) break;
               }
            }
            AV11Data = DateTimeUtil.DAdd( AV11Data, 1);
            // The sequence is reset so the next day's start event does not carry this day's
            // number. S141 then re-reads the clock, so a run that passes midnight also covers the
            // day that has just ended.
            AV18RptSeq = 0;
            /* Execute user subroutine: 'S141' */
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sends every report of AV13EmpRUC with status value 1 to prpt006, which returns a report
      /// status, an error flag and a description; this routine does not check those results.
      /// </summary>
      protected void S121( )
      {
         /* 'FINALIZAR_PROCESSO' Routine */
         returnInSub = false;
         // Only the final value 1 reaches the cursor.
         AV9AuxRptStatus = 0;
         AV9AuxRptStatus = 1;
         /* Using cursor P00ST5 */
         pr_default.execute(3, new Object[] {AV13EmpRUC, AV9AuxRptStatus});
         // Each row's columns, including the nullable A439RptRepCodigo and its flag, are copied
         // from the P00ST5 buffers before prpt006 is called.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A393RptStatus = P00ST5_A393RptStatus[0];
            A388RptRucEmi = P00ST5_A388RptRucEmi[0];
            A389RptDtaAssinatura = P00ST5_A389RptDtaAssinatura[0];
            A390RptSeq = P00ST5_A390RptSeq[0];
            A439RptRepCodigo = P00ST5_A439RptRepCodigo[0];
            n439RptRepCodigo = P00ST5_n439RptRepCodigo[0];
            new GeneXus.Programs.prpt006(context ).execute(  0,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out  AV41RetStatusReporte, out  AV17isError, out  AV16ErrorDsc) ;
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Sets AV11Data to the first day to process. The preferred source is the first row cursor 4
      /// returns for this RUC with report status 6, 2, 5 or 7, which gives its signature date plus
      /// one. Otherwise the first row of cursor 5 gives its start date minus one, or yesterday when
      /// that date is empty; if there is no row at all, yesterday is used.
      /// </summary>
      protected void S131( )
      {
         /* 'PROXIMA_DATA_PROCESSAMENTO' Routine */
         returnInSub = false;
         // Reset so that a day computed for the previous RUC is never reused.
         AV11Data = DateTime.MinValue;
         AV22StatusReporte.Clear();
         AV22StatusReporte.Add(6, 0);
         AV22StatusReporte.Add(2, 0);
         AV22StatusReporte.Add(5, 0);
         AV22StatusReporte.Add(7, 0);
         // Set to 1 once cursor 4 yields a row; a value of 0 after the loop means no matching
         // report exists.
         AV55GXLvl188 = 0;
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A393RptStatus ,
                                              AV22StatusReporte ,
                                              AV13EmpRUC ,
                                              A388RptRucEmi } ,
                                              new int[]{
                                              2
                                              }
         });
         /* Using cursor P00ST6 */
         pr_default.execute(4, new Object[] {AV13EmpRUC});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A393RptStatus = P00ST6_A393RptStatus[0];
            A388RptRucEmi = P00ST6_A388RptRucEmi[0];
            A389RptDtaAssinatura = P00ST6_A389RptDtaAssinatura[0];
            A390RptSeq = P00ST6_A390RptSeq[0];
            AV55GXLvl188 = 1;
            // Example: a signature date one day before today makes AV11Data equal to today, so the
            // S111 loop generates nothing.
            AV11Data = DateTimeUtil.DAdd( A389RptDtaAssinatura, 1);
            // Only the first row is used.
            if (true) break;
         }
         pr_default.close(4);
         // The fallback needs the current date, so S141 runs here before yesterday is derived.
         if ( AV55GXLvl188 == 0 )
         {
            /* Execute user subroutine: 'S141' */
            S141 ();
            if (returnInSub) return;
            AV56GXLvl199 = 0;
            /* Using cursor P00ST7 */
            pr_default.execute(5, new Object[] {AV13EmpRUC});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1364EmpTarTipo = P00ST7_A1364EmpTarTipo[0];
               A156EmpRuc = P00ST7_A156EmpRuc[0];
               A1559EmpTarDataInicio = P00ST7_A1559EmpTarDataInicio[0];
               n1559EmpTarDataInicio = P00ST7_n1559EmpTarDataInicio[0];
               AV56GXLvl199 = 1;
               // An empty date and the null flag both count as having no start date.
               if ( (DateTime.MinValue==A1559EmpTarDataInicio) || P00ST7_n1559EmpTarDataInicio[0] )
               {
                  AV11Data = DateTimeUtil.DAdd( AV43DataAtual, -(1));
               }
               else
               {
                  // Example: a start date three days before today gives AV11Data four days before
                  // today, so the loop processes four days, starting the day before the start
                  // date.
                  AV11Data = DateTimeUtil.DAdd( A1559EmpTarDataInicio, -(1));
               }
               if (true) break;
            }
            pr_default.close(5);
            if ( AV56GXLvl199 == 0 )
            {
               // No row for this RUC, so processing starts from yesterday and only yesterday's
               // report is generated.
               AV11Data = DateTimeUtil.DAdd( AV43DataAtual, -(1));
            }
         }
      }

      /// <summary>
      /// Sends the reports of AV13EmpRUC on day AV11Data with status value 1 to prpt006.
      /// AV41RetStatusReporte ends with the status from the last such row, or 0 when there is none.
      /// With no row, code 402 from pcfe025 plus the day is logged as an event with TipoLog 2.
      /// </summary>
      protected void S161( )
      {
         /* 'VERIFICA_RETORNO_REPORTE' Routine */
         returnInSub = false;
         AV41RetStatusReporte = 0;
         AV9AuxRptStatus = 0;
         AV9AuxRptStatus = 1;
         // Found-row flag for cursor 6: 0 after the loop triggers the missing-report event.
         AV57GXLvl229 = 0;
         /* Using cursor P00ST8 */
         pr_default.execute(6, new Object[] {AV13EmpRUC, AV11Data, AV9AuxRptStatus});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A393RptStatus = P00ST8_A393RptStatus[0];
            A389RptDtaAssinatura = P00ST8_A389RptDtaAssinatura[0];
            A388RptRucEmi = P00ST8_A388RptRucEmi[0];
            A390RptSeq = P00ST8_A390RptSeq[0];
            A439RptRepCodigo = P00ST8_A439RptRepCodigo[0];
            n439RptRepCodigo = P00ST8_n439RptRepCodigo[0];
            AV57GXLvl229 = 1;
            new GeneXus.Programs.prpt006(context ).execute(  0,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out  AV41RetStatusReporte, out  AV17isError, out  AV16ErrorDsc) ;
            pr_default.readNext(6);
         }
         pr_default.close(6);
         if ( AV57GXLvl229 == 0 )
         {
            AV15ErrorCode = 402;
            GXt_char1 = AV16ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV15ErrorCode,  0L, out  GXt_char1) ;
            // The day is appended in brackets, formatted with the 99/99/9999 picture and trimmed.
            AV16ErrorDsc = GXt_char1+" [Fecha: "+StringUtil.Trim( context.localUtil.Format( AV11Data, "99/99/9999"))+"]";
            AV23TipoLog = 2;
            /* Execute user subroutine: 'S151' */
            S151 ();
            if (returnInSub) return;
         }
      }

      protected void S151( )
      {
         /* 'EVENTO' Routine */
         returnInSub = false;
         // Writes an event keyed by RUC, day and current sequence, with the program name, log
         // type, code and description; the literal 4, the empty strings and the trailing 1 are the
         // same on every call.
         new GeneXus.Programs.prpt012(context ).execute(  AV13EmpRUC,  AV11Data,  AV18RptSeq,  AV53Pgmname,  AV23TipoLog,  4,  AV15ErrorCode,  AV16ErrorDsc, ""
                                                        , "", "", 1) ;
      }

      /// <summary>
      /// Takes the current date-time from pnuc140 and keeps only its year, month and day in
      /// AV43DataAtual, which bounds the S111 loop and the yesterday fallbacks.
      /// </summary>
      protected void S141( )
      {
         /* 'DATAS' Routine */
         returnInSub = false;
         GXt_dtime3 = AV42AuxDateTimeAtual;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
         AV42AuxDateTimeAtual = GXt_dtime3;
         AV43DataAtual = context.localUtil.YMDToD( DateTimeUtil.Year( AV42AuxDateTimeAtual), DateTimeUtil.Month( AV42AuxDateTimeAtual), DateTimeUtil.Day( AV42AuxDateTimeAtual));
      }

      /// <summary>
      /// Writes a general log entry through plog002 with the current RUC, code, description and
      /// TipoLog; ExecutePrivate uses it for the start, end, blocked and failure entries.
      /// </summary>
      protected void S171( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         new GeneXus.Programs.plog002(context ).execute(  AV13EmpRUC,  4,  AV15ErrorCode,  AV16ErrorDsc,  AV53Pgmname,  AV23TipoLog) ;
      }

      /// <summary>
      /// Last step of ExecutePrivate, reached after both normal completion and a handled exception.
      /// </summary>
      protected void S181( )
      {
         /* 'FECHAR_CONEXOES' Routine */
         returnInSub = false;
         // Ends the run; the caller of S181 then performs cleanup() and returns normally.
         returnInSub = true;
      }

      /// <summary>
      /// Closes all cursors, closes the connections only when this instance owns its context, then
      /// ends through ExitApp.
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
      /// Resets strings, dates and collections and allocates one-element buffers for each cursor
      /// column before pr_default is built over them.
      /// </summary>
      public override void initialize( )
      {
         AV24TipoTarefaStr = "";
         AV16ErrorDsc = "";
         AV21StatusEmpresa = new GxSimpleCollection<short>();
         P00ST2_A1286EmpStatus = new short[1] ;
         P00ST2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV13EmpRUC = "";
         P00ST3_A156EmpRuc = new string[] {""} ;
         P00ST3_A1EmpCodigo = new long[1] ;
         AV44Autorizado = "";
         AV46CollectionEmpRuc = new GxSimpleCollection<string>();
         P00ST4_A1286EmpStatus = new short[1] ;
         P00ST4_A1EmpCodigo = new long[1] ;
         P00ST4_A1285EmpSucStatus = new short[1] ;
         P00ST4_A156EmpRuc = new string[] {""} ;
         AV47auxRUC = "";
         AV8auxErrorDsc = "";
         AV11Data = DateTime.MinValue;
         AV43DataAtual = DateTime.MinValue;
         AV53Pgmname = "";
         P00ST5_A393RptStatus = new short[1] ;
         P00ST5_A388RptRucEmi = new string[] {""} ;
         P00ST5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00ST5_A390RptSeq = new int[1] ;
         P00ST5_A439RptRepCodigo = new long[1] ;
         P00ST5_n439RptRepCodigo = new bool[] {false} ;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         AV22StatusReporte = new GxSimpleCollection<short>();
         P00ST6_A393RptStatus = new short[1] ;
         P00ST6_A388RptRucEmi = new string[] {""} ;
         P00ST6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00ST6_A390RptSeq = new int[1] ;
         P00ST7_A1364EmpTarTipo = new short[1] ;
         P00ST7_A156EmpRuc = new string[] {""} ;
         P00ST7_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
         P00ST7_n1559EmpTarDataInicio = new bool[] {false} ;
         A1559EmpTarDataInicio = DateTime.MinValue;
         P00ST8_A393RptStatus = new short[1] ;
         P00ST8_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00ST8_A388RptRucEmi = new string[] {""} ;
         P00ST8_A390RptSeq = new int[1] ;
         P00ST8_A439RptRepCodigo = new long[1] ;
         P00ST8_n439RptRepCodigo = new bool[] {false} ;
         GXt_char1 = "";
         AV42AuxDateTimeAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         // The array groups are in cursor order 0 to 6 (P00ST2 to P00ST8), matching the indexes
         // passed to execute, readNext and close; within each group, the order must match the
         // columns read back in the loops.
         pr_default = new DataStoreProvider(context, new areportediario__default(),
            new Object[][] {
                new Object[] {
               P00ST2_A1286EmpStatus, P00ST2_A156EmpRuc
               }
               , new Object[] {
               P00ST3_A156EmpRuc, P00ST3_A1EmpCodigo
               }
               , new Object[] {
               P00ST4_A1286EmpStatus, P00ST4_A1EmpCodigo, P00ST4_A1285EmpSucStatus, P00ST4_A156EmpRuc
               }
               , new Object[] {
               P00ST5_A393RptStatus, P00ST5_A388RptRucEmi, P00ST5_A389RptDtaAssinatura, P00ST5_A390RptSeq, P00ST5_A439RptRepCodigo, P00ST5_n439RptRepCodigo
               }
               , new Object[] {
               P00ST6_A393RptStatus, P00ST6_A388RptRucEmi, P00ST6_A389RptDtaAssinatura, P00ST6_A390RptSeq
               }
               , new Object[] {
               P00ST7_A1364EmpTarTipo, P00ST7_A156EmpRuc, P00ST7_A1559EmpTarDataInicio, P00ST7_n1559EmpTarDataInicio
               }
               , new Object[] {
               P00ST8_A393RptStatus, P00ST8_A389RptDtaAssinatura, P00ST8_A388RptRucEmi, P00ST8_A390RptSeq, P00ST8_A439RptRepCodigo, P00ST8_n439RptRepCodigo
               }
            }
         );
         // Program name that prpt001, prpt012 and plog002 receive as the source of their entries.
         AV53Pgmname = "AReporteDiario";
         /* GeneXus formulas. */
         AV53Pgmname = "AReporteDiario";
      }

      private short AV15ErrorCode ;
      private short AV23TipoLog ;
      private short AV20StatusDGI ;
      private short GXt_int2 ;
      private short A1286EmpStatus ;
      private short A1285EmpSucStatus ;
      private short AV19RptStatus ;
      private short AV41RetStatusReporte ;
      private short AV9AuxRptStatus ;
      private short A393RptStatus ;
      /// <summary>
      /// Found-row flags for cursors 4 and 5 (and AV57GXLvl229 for cursor 6): each is reset to 0
      /// before its loop and set to 1 on the first row.
      /// </summary>
      private short AV55GXLvl188 ;
      private short AV56GXLvl199 ;
      private short A1364EmpTarTipo ;
      private short AV57GXLvl229 ;
      private int AV52GXV1 ;
      private int AV18RptSeq ;
      private int A390RptSeq ;
      private long AV12EmpCodigo ;
      private long AV45iniEmpCodigo ;
      private long AV48finEmpCodigo ;
      private long A1EmpCodigo ;
      private long AV26QtdIntentos ;
      private long A439RptRepCodigo ;
      private string AV53Pgmname ;
      private string GXt_char1 ;
      private DateTime AV42AuxDateTimeAtual ;
      private DateTime GXt_dtime3 ;
      private DateTime AV11Data ;
      private DateTime AV43DataAtual ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime A1559EmpTarDataInicio ;
      /// <summary>
      /// A subroutine sets this to ask its caller to stop. Every subroutine clears it on entry, and
      /// S181 is the only one that sets it true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Flag read with A439RptRepCodigo from cursors 3 and 6; it is not passed on to prpt006.
      /// </summary>
      private bool n439RptRepCodigo ;
      private bool AV17isError ;
      private bool n1559EmpTarDataInicio ;
      private string AV24TipoTarefaStr ;
      private string AV16ErrorDsc ;
      private string AV44Autorizado ;
      private string AV8auxErrorDsc ;
      private string A156EmpRuc ;
      private string AV13EmpRUC ;
      private string AV47auxRUC ;
      private string A388RptRucEmi ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Status filters for the dynamic cursors: company statuses 1 and 2, and report statuses 6,
      /// 2, 5 and 7, both rebuilt before each use.
      /// </summary>
      private GxSimpleCollection<short> AV21StatusEmpresa ;
      private GxSimpleCollection<short> AV22StatusReporte ;
      /// <summary>
      /// Data store provider whose cursors are addressed by index 0 to 6.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00ST2_A1286EmpStatus ;
      private string[] P00ST2_A156EmpRuc ;
      private string[] P00ST3_A156EmpRuc ;
      private long[] P00ST3_A1EmpCodigo ;
      /// <summary>
      /// Distinct RUCs for the range branch, kept in the order they were first found.
      /// </summary>
      private GxSimpleCollection<string> AV46CollectionEmpRuc ;
      private short[] P00ST4_A1286EmpStatus ;
      private long[] P00ST4_A1EmpCodigo ;
      private short[] P00ST4_A1285EmpSucStatus ;
      private string[] P00ST4_A156EmpRuc ;
      private short[] P00ST5_A393RptStatus ;
      private string[] P00ST5_A388RptRucEmi ;
      private DateTime[] P00ST5_A389RptDtaAssinatura ;
      private int[] P00ST5_A390RptSeq ;
      private long[] P00ST5_A439RptRepCodigo ;
      private bool[] P00ST5_n439RptRepCodigo ;
      private short[] P00ST6_A393RptStatus ;
      private string[] P00ST6_A388RptRucEmi ;
      private DateTime[] P00ST6_A389RptDtaAssinatura ;
      private int[] P00ST6_A390RptSeq ;
      private short[] P00ST7_A1364EmpTarTipo ;
      private string[] P00ST7_A156EmpRuc ;
      private DateTime[] P00ST7_A1559EmpTarDataInicio ;
      private bool[] P00ST7_n1559EmpTarDataInicio ;
      private short[] P00ST8_A393RptStatus ;
      private DateTime[] P00ST8_A389RptDtaAssinatura ;
      private string[] P00ST8_A388RptRucEmi ;
      private int[] P00ST8_A390RptSeq ;
      private long[] P00ST8_A439RptRepCodigo ;
      private bool[] P00ST8_n439RptRepCodigo ;
   }

}
