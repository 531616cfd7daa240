/*
 * Runs a migration batch for the company RUC passed in, after making sure no conflicting copy of
 * the same executable is already running. ExecutePrivate does that guard, then runs S111 twice:
 * first for state 2, then for state 1. S111 walks header rows and marks each one started through
 * S122. For each detail row of that header, it marks the row started (S133), then S143 fetches the
 * retroactive limit through S151 and calls the pmig procedure chosen by the detail's data code.
 * The detail is then closed with an end date. Subroutines share values through instance fields and
 * signal an early stop through returnInSub.
 */
using System;
using System.Diagnostics;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose working values all live in instance fields. Those fields are reset by
   /// initialize before each synchronous run.
   /// </summary>
   public class aempezarmigracionnube : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. It builds a standalone instance with its own context and hands
      /// the arguments to the base class's MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new aempezarmigracionnube().MainImpl( args ) ;
      }

      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Only the first argument is read, as the company RUC. With no argument the empty string
      /// selects the per-executable duplicate check in ExecutePrivate. The value returned is the
      /// runtime exit code, not a migration result.
      /// </summary>
      protected override int ExecuteCmdLine(string [] args)
      {
             String aP0_EmpRuc = "" ;
             if ( 0 < args.Length )
             {
             aP0_EmpRuc = args[0] ;
             }
             else
             {
             aP0_EmpRuc = "" ;
             }
         this.execute(aP0_EmpRuc);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It creates and owns its context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public aempezarmigracionnube( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call constructor. It shares the caller's context and connections, so IsMain is
      /// false and cleanup leaves the connections open for the caller.
      /// </summary>
      public aempezarmigracionnube( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. It stores the RUC, resets every working field through initialize, then
      /// performs the whole migration before returning.
      /// </summary>
      public void execute( string aP0_EmpRuc )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the RUC and hands the run to the base class's SubmitImpl, instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Process name used both to count running instances and to read their command lines.
            // It must match the executable's name for either check to find anything.
            AV30NomeProcess = "U_EmpezarMigracionNube";
            // Without a RUC the guard works per executable. GetProcessesByName includes this
            // process, so a length above 1 means another copy is running, and this one exits with
            // code 0 before touching any data.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24EmpRuc)) )
            {
               Process[] processRunning = System.Diagnostics.Process.GetProcessesByName(AV30NomeProcess); 
               if (processRunning != null && processRunning.Length > 1) Environment.Exit(0); 
            }
            else
            {
               AV29lista = AV32CommandLineArgumentsProcess.getcommandlineprocess(AV30NomeProcess);
               AV25count = 0;
               AV38GXV1 = 1;
               // With a RUC the guard works per company. Every running copy's command line is
               // inspected, including this process's own, so this process supplies one match.
               while ( AV38GXV1 <= AV29lista.Count )
               {
                  AV28item = AV29lista.GetString(AV38GXV1);
                  // Quotes are stripped so that a quoted path does not leave a quote right after
                  // '.exe'. A quote there would land inside the 20-character slice and make it 13
                  // characters long after trimming.
                  AV28item = StringUtil.StringReplace( AV28item, "\"", "");
                  // The argument is taken to start right after '.exe'. Example: for 'app.exe
                  // 123456789012', '.exe' is found at 1-based position 4, so inicioParm is 8, the
                  // space. The 20 characters from there, trimmed, give '123456789012'.
                  AV26inicioParm = (short)(StringUtil.StringSearch( AV28item, ".exe", 1)+4);
                  AV31Parametro = StringUtil.Substring( AV28item, AV26inicioParm, 20);
                  AV31Parametro = StringUtil.Trim( AV31Parametro);
                  // Any copy whose extracted argument is not exactly 12 characters makes this
                  // process exit, including a copy started with no argument.
                  if ( !(StringUtil.Len( AV31Parametro)==12) )
                  {
                     Environment.Exit(0);
                  }
                  // The extracted value is also checked by pnuc326 with the constant 2. An invalid
                  // result ends this process, so a single sibling with a rejected value stops the
                  // run.
                  new GeneXus.Programs.pnuc326(context ).execute(  AV31Parametro,  2, out  AV27IsValid, out  AV8ErrorCode, out  AV9ErrorDsc) ;
                  if ( ! AV27IsValid )
                  {
                     Environment.Exit(0);
                  }
                  // Only copies carrying the same RUC are counted. The first is this process; a
                  // second one means a parallel run for the same company, so this process exits.
                  if ( StringUtil.StrCmp(AV31Parametro, AV24EmpRuc) == 0 )
                  {
                     AV25count = (short)(AV25count+1);
                     if ( AV25count > 1 )
                     {
                        Environment.Exit(0);
                     }
                  }
                  AV38GXV1 = (int)(AV38GXV1+1);
               }
            }
         }
         catch ( Exception )
         {
         }
         // Any exception raised during the guard is caught and dropped, so the run continues. The
         // value 10 is what S143 passes to the pmig procedures that take AV17QntdEnviadaPar.
         AV17QntdEnviadaPar = 10;
         // Headers in state 2 are processed before those in state 1. If S111 stops early, the
         // second pass is skipped and cleanup runs at once.
         AV10Estado = 2;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV10Estado = 1;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Walks the header cursor in slot 0, opened with AV10Estado and AV24EmpRuc as parameters.
      /// Each header, and each detail within it, is updated and committed on its own, so work
      /// finished before an early stop stays saved. A header is closed only after all its details
      /// finish without a failure.
      /// </summary>
      protected void S111( )
      {
         /* 'MIGRATIONPROCESSES' Routine */
         returnInSub = false;
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV24EmpRuc ,
                                              A1882MigRuc ,
                                              A1883MigEstado ,
                                              AV10Estado } ,
                                              new int[]{
                                              2, 2
                                              }
         });
         /* Using cursor P013F2 */
         pr_default.execute(0, new Object[] {AV10Estado, AV24EmpRuc});
         // Reads until the cursor status is 101. Each fetch refills element 0 of the P013F2 buffer
         // arrays that initialize bound to slot 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            GXT13F2 = 0;
            A1882MigRuc = P013F2_A1882MigRuc[0];
            A1883MigEstado = P013F2_A1883MigEstado[0];
            A1885MigFechaFin = P013F2_A1885MigFechaFin[0];
            n1885MigFechaFin = P013F2_n1885MigFechaFin[0];
            A1879MigSec = P013F2_A1879MigSec[0];
            // The header key and RUC are copied to AV fields because S122, S133, S151 and S143
            // read them from there.
            AV16MigSec = A1879MigSec;
            AV15MigRuc = A1882MigRuc;
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            /* Using cursor P013F3 */
            pr_default.execute(1, new Object[] {AV16MigSec});
            // Detail rows for this header come from slot 1, opened with AV16MigSec.
            while ( (pr_default.getStatus(1) != 101) )
            {
               GXT13F3 = 0;
               A1896MigDatEstado = P013F3_A1896MigDatEstado[0];
               A1879MigSec = P013F3_A1879MigSec[0];
               A1901MigDatUltimoRegEnviado = P013F3_A1901MigDatUltimoRegEnviado[0];
               n1901MigDatUltimoRegEnviado = P013F3_n1901MigDatUltimoRegEnviado[0];
               A1898MigDatFechaFin = P013F3_A1898MigDatFechaFin[0];
               n1898MigDatFechaFin = P013F3_n1898MigDatFechaFin[0];
               A1887MigDatosMigracion = P013F3_A1887MigDatosMigracion[0];
               // The detail's data code selects both the row that S133 marks as started and the
               // pmig procedure that S143 calls.
               AV13MigDatosMigracion = A1887MigDatosMigracion;
               /* Execute user subroutine: S133 */
               S133 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
               // Reset for each detail, so an empty stored value never carries over the previous
               // detail's marker. The result is passed to the pmig procedures as the last record
               // already sent.
               AV14MigDatUltimoRegEnviado = "";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1901MigDatUltimoRegEnviado)) )
               {
                  AV14MigDatUltimoRegEnviado = A1901MigDatUltimoRegEnviado;
               }
               // Cleared before S143, so a data code with no matching branch leaves it false and
               // the detail is closed as state 3.
               AV11isNotEmpty = false;
               /* Execute user subroutine: S143 */
               S143 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
               // pnuc460 fills the end date through its out parameter, so the value copied in
               // beforehand cannot be read by the call.
               GXt_dtime1 = A1898MigDatFechaFin;
               new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
               A1898MigDatFechaFin = GXt_dtime1;
               // Clearing the null indicator makes the update write the new date rather than a
               // null.
               n1898MigDatFechaFin = false;
               // Outcome table. Data returned with success gives state 3. Data returned with
               // failure stops the whole run without updating this detail or its header. Nothing
               // returned gives state 3 whatever isSucesso holds.
               if ( AV11isNotEmpty )
               {
                  if ( AV12isSucesso )
                  {
                     A1896MigDatEstado = 3;
                  }
                  else
                  {
                     // On failure the detail cursor is closed and returnInSub propagates up
                     // through S111. ExecutePrivate then goes straight to cleanup, which still
                     // commits earlier updates.
                     GXT13F3 = 1;
                     pr_default.close(1);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  A1896MigDatEstado = 3;
               }
               GXT13F3 = 1;
               /* Using cursor P013F4 */
               pr_default.execute(2, new Object[] {A1896MigDatEstado, n1898MigDatFechaFin, A1898MigDatFechaFin, A1879MigSec, A1887MigDatosMigracion});
               // The update in slot 2 writes the state, the end date and its indicator, keyed by
               // MigSec and the data code. Afterwards the smart cache for TMIG001Datos is marked
               // as updated.
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
               // GXT13F3 was set to 1 just above, so this commit runs for every detail that
               // reaches the update.
               if ( GXT13F3 == 1 )
               {
                  context.CommitDataStores("empezarmigracionnube",pr_default);
               }
               // Fetches the next detail row into the P013F3 buffers.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Every detail of this header finished without a failure, so the header is closed
            // next.
            GXt_dtime1 = A1885MigFechaFin;
            new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
            A1885MigFechaFin = GXt_dtime1;
            n1885MigFechaFin = false;
            // The header gets state 3 and the end date from pnuc460, written through slot 3 keyed
            // by MigSec, then committed.
            A1883MigEstado = 3;
            GXT13F2 = 1;
            /* Using cursor P013F5 */
            pr_default.execute(3, new Object[] {A1883MigEstado, n1885MigFechaFin, A1885MigFechaFin, A1879MigSec});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TMIG001");
            if ( GXT13F2 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            // Continues the outer cursor with the next header.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Dispatches on AV13MigDatosMigracion to one pmig procedure; each branch returns isSucesso
      /// and isNotEmpty through out parameters. S151 runs first, so AV35MaxRetroativoDateTime is
      /// current for the branches that take it. A code with no branch calls nothing, leaving
      /// isNotEmpty false and isSucesso as pmig038 set it in S151.
      /// </summary>
      protected void S143( )
      {
         returnInSub = false;
         /* Execute user subroutine: S151 */
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV13MigDatosMigracion == 1 )
         {
            new GeneXus.Programs.pmig037(context ).execute(  AV16MigSec,  AV15MigRuc, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else
         {
            if ( AV13MigDatosMigracion == 2 )
            {
               new GeneXus.Programs.pmig039(context ).execute(  AV16MigSec,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
            }
            else
            {
               if ( AV13MigDatosMigracion == 3 )
               {
                  new GeneXus.Programs.pmig040(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
               }
               else
               {
                  if ( AV13MigDatosMigracion == 4 )
                  {
                     // Code 4 passes the last-sent marker twice, in two argument positions, along
                     // with the batch size and the retroactive limit.
                     new GeneXus.Programs.pmig026(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                  }
                  else
                  {
                     if ( AV13MigDatosMigracion == 5 )
                     {
                        new GeneXus.Programs.pmig027(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                     }
                     else
                     {
                        // Codes 30 to 33 share one argument list: header key, RUC, batch size and
                        // last-sent marker, without the retroactive limit.
                        if ( AV13MigDatosMigracion == 30 )
                        {
                           new GeneXus.Programs.pmig028(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                        }
                        else
                        {
                           if ( AV13MigDatosMigracion == 31 )
                           {
                              new GeneXus.Programs.pmig029(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                           }
                           else
                           {
                              if ( AV13MigDatosMigracion == 32 )
                              {
                                 new GeneXus.Programs.pmig030(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                              }
                              else
                              {
                                 if ( AV13MigDatosMigracion == 33 )
                                 {
                                    new GeneXus.Programs.pmig031(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                 }
                                 else
                                 {
                                    if ( AV13MigDatosMigracion == 6 )
                                    {
                                       new GeneXus.Programs.pmig032(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                    }
                                    else
                                    {
                                       // Codes 10, 11 and 12 take the RUC, the last-sent marker
                                       // and the retroactive limit, but no batch size.
                                       if ( AV13MigDatosMigracion == 10 )
                                       {
                                          new GeneXus.Programs.pmig033(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                       }
                                       else
                                       {
                                          if ( AV13MigDatosMigracion == 11 )
                                          {
                                             new GeneXus.Programs.pmig034(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                          }
                                          else
                                          {
                                             if ( AV13MigDatosMigracion == 12 )
                                             {
                                                new GeneXus.Programs.pmig035(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado,  AV35MaxRetroativoDateTime, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                             }
                                             else
                                             {
                                                if ( AV13MigDatosMigracion == 20 )
                                                {
                                                   new GeneXus.Programs.pmig036(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                                }
                                                else
                                                {
                                                   if ( AV13MigDatosMigracion == 34 )
                                                   {
                                                      // Code 34 takes neither the RUC nor the retroactive
                                                      // limit.
                                                      new GeneXus.Programs.pmig043(context ).execute(  AV16MigSec,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Marks header AV16MigSec as started. It reads the header through slot 4, sets the start
      /// date from pnuc460 and state 2, writes through slot 5, then commits. The break limits the
      /// work to the first row; if no row matches, nothing is written.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         /* Using cursor P013F6 */
         pr_default.execute(4, new Object[] {AV16MigSec});
         while ( (pr_default.getStatus(4) != 101) )
         {
            GXT13F4 = 0;
            A1879MigSec = P013F6_A1879MigSec[0];
            A1884MigFechaInicio = P013F6_A1884MigFechaInicio[0];
            n1884MigFechaInicio = P013F6_n1884MigFechaInicio[0];
            A1883MigEstado = P013F6_A1883MigEstado[0];
            GXt_dtime1 = A1884MigFechaInicio;
            new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
            A1884MigFechaInicio = GXt_dtime1;
            n1884MigFechaInicio = false;
            A1883MigEstado = 2;
            GXT13F4 = 1;
            /* Using cursor P013F7 */
            pr_default.execute(5, new Object[] {n1884MigFechaInicio, A1884MigFechaInicio, A1883MigEstado, A1879MigSec});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TMIG001");
            if ( GXT13F4 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Same pattern for the detail keyed by AV16MigSec and AV13MigDatosMigracion. Slot 7 reads
      /// the row, and state 2 plus a start date from pnuc460 are written through slot 8 and
      /// committed before the detail's pmig procedure runs.
      /// </summary>
      protected void S133( )
      {
         /* 'UPDATEESTADODATOS' Routine */
         returnInSub = false;
         /* Using cursor P013F9 */
         pr_default.execute(7, new Object[] {AV16MigSec, AV13MigDatosMigracion});
         while ( (pr_default.getStatus(7) != 101) )
         {
            GXT13F5 = 0;
            A1887MigDatosMigracion = P013F9_A1887MigDatosMigracion[0];
            A1879MigSec = P013F9_A1879MigSec[0];
            A1896MigDatEstado = P013F9_A1896MigDatEstado[0];
            A1897MigDatFechaInicio = P013F9_A1897MigDatFechaInicio[0];
            n1897MigDatFechaInicio = P013F9_n1897MigDatFechaInicio[0];
            A1896MigDatEstado = 2;
            GXt_dtime1 = A1897MigDatFechaInicio;
            new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
            A1897MigDatFechaInicio = GXt_dtime1;
            n1897MigDatFechaInicio = false;
            GXT13F5 = 1;
            /* Using cursor P013F10 */
            pr_default.execute(8, new Object[] {A1896MigDatEstado, n1897MigDatFechaInicio, A1897MigDatFechaInicio, A1879MigSec, A1887MigDatosMigracion});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
            if ( GXT13F5 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Gets the retroactive limit for the current header. The request SDT carries only the RUC;
      /// it is serialized to XML and sent through pmig038 with the header key and the constant 98.
      /// The returned XML is parsed into AV34SDTMigracionRetorno. The call also overwrites
      /// AV12isSucesso, AV8ErrorCode and AV9ErrorDsc.
      /// </summary>
      protected void S151( )
      {
         /* 'GET_RETROATIVOPERMISSION' Routine */
         returnInSub = false;
         AV37SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
         AV37SDTPermissaoMigrar.gxTpr_Empruc = AV15MigRuc;
         new GeneXus.Programs.pmig038(context ).execute(  AV16MigSec,  98,  AV37SDTPermissaoMigrar.ToXml(false, true, "", ""), out  AV12isSucesso, out  AV8ErrorCode, out  AV9ErrorDsc, out  AV33XMLRetorno) ;
         AV34SDTMigracionRetorno.FromXml(AV33XMLRetorno, null, "", "");
         // A month count of zero yields DateTime.MinValue as the limit.
         if ( AV34SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Qtdmesretroativo == 0 )
         {
            AV35MaxRetroativoDateTime = (DateTime)(DateTime.MinValue);
         }
         else
         {
            GXt_dtime1 = AV35MaxRetroativoDateTime;
            GXt_dtime2 = DateTimeUtil.ResetMilliseconds( GXt_dtime1);
            // pnuc140 supplies the base date-time through its out parameter, replacing the value
            // prepared on the line above. The limit is that value moved back by the returned month
            // count; for example, 3 months back from month 7 gives month 4.
            new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
            GXt_dtime1 = GXt_dtime2;
            AV35MaxRetroativoDateTime = DateTimeUtil.AddMth( GXt_dtime1, -AV34SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Qtdmesretroativo);
         }
      }

      /// <summary>
      /// Commits, closes cursors, closes connections only when this instance owns its context, then
      /// calls ExitApp. Every return from ExecutePrivate passes through here; Environment.Exit does
      /// not.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("empezarmigracionnube",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field and builds the buffer arrays. Cursor fetches write into element
      /// 0 of these arrays and the loops read from there, so the arrays must exist before
      /// pr_default is built on them.
      /// </summary>
      public override void initialize( )
      {
         AV30NomeProcess = "";
         AV29lista = new GxSimpleCollection<string>();
         AV32CommandLineArgumentsProcess = new SdtCommandLineArgumentsProcess(context);
         AV28item = "";
         AV31Parametro = "";
         AV9ErrorDsc = "";
         A1882MigRuc = "";
         P013F2_A1882MigRuc = new string[] {""} ;
         P013F2_A1883MigEstado = new short[1] ;
         P013F2_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
         P013F2_n1885MigFechaFin = new bool[] {false} ;
         P013F2_A1879MigSec = new long[1] ;
         A1885MigFechaFin = (DateTime)(DateTime.MinValue);
         AV15MigRuc = "";
         P013F3_A1896MigDatEstado = new short[1] ;
         P013F3_A1879MigSec = new long[1] ;
         P013F3_A1901MigDatUltimoRegEnviado = new string[] {""} ;
         P013F3_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
         P013F3_A1898MigDatFechaFin = new DateTime[] {DateTime.MinValue} ;
         P013F3_n1898MigDatFechaFin = new bool[] {false} ;
         P013F3_A1887MigDatosMigracion = new short[1] ;
         A1901MigDatUltimoRegEnviado = "";
         A1898MigDatFechaFin = (DateTime)(DateTime.MinValue);
         AV14MigDatUltimoRegEnviado = "";
         AV35MaxRetroativoDateTime = (DateTime)(DateTime.MinValue);
         P013F6_A1879MigSec = new long[1] ;
         P013F6_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
         P013F6_n1884MigFechaInicio = new bool[] {false} ;
         P013F6_A1883MigEstado = new short[1] ;
         A1884MigFechaInicio = (DateTime)(DateTime.MinValue);
         P013F9_A1887MigDatosMigracion = new short[1] ;
         P013F9_A1879MigSec = new long[1] ;
         P013F9_A1896MigDatEstado = new short[1] ;
         P013F9_A1897MigDatFechaInicio = new DateTime[] {DateTime.MinValue} ;
         P013F9_n1897MigDatFechaInicio = new bool[] {false} ;
         A1897MigDatFechaInicio = (DateTime)(DateTime.MinValue);
         AV37SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
         AV33XMLRetorno = "";
         AV34SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         pr_dashboards = new DataStoreProvider(context, new aempezarmigracionnube__dashboards(),
            new Object[][] {
               }
         );
         pr_logs = new DataStoreProvider(context, new aempezarmigracionnube__logs(),
            new Object[][] {
               }
         );
         // Slot order matches the indexes used in pr_default.execute: 0 is headers, 1 is details,
         // 4 is the header read in S122, and 7 is the detail read in S133. Update slots have empty
         // buffer lists.
         pr_default = new DataStoreProvider(context, new aempezarmigracionnube__default(),
            new Object[][] {
                new Object[] {
               P013F2_A1882MigRuc, P013F2_A1883MigEstado, P013F2_A1885MigFechaFin, P013F2_n1885MigFechaFin, P013F2_A1879MigSec
               }
               , new Object[] {
               P013F3_A1896MigDatEstado, P013F3_A1879MigSec, P013F3_A1901MigDatUltimoRegEnviado, P013F3_n1901MigDatUltimoRegEnviado, P013F3_A1898MigDatFechaFin, P013F3_n1898MigDatFechaFin, P013F3_A1887MigDatosMigracion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P013F6_A1879MigSec, P013F6_A1884MigFechaInicio, P013F6_n1884MigFechaInicio, P013F6_A1883MigEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P013F9_A1887MigDatosMigracion, P013F9_A1879MigSec, P013F9_A1896MigDatEstado, P013F9_A1897MigDatFechaInicio, P013F9_n1897MigDatFechaInicio
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Copies found carrying the same RUC; this process counts as one.
      /// </summary>
      private short AV25count ;
      private short AV26inicioParm ;
      private short AV8ErrorCode ;
      /// <summary>
      /// Batch size handed to the pmig procedures, set to 10 in ExecutePrivate.
      /// </summary>
      private short AV17QntdEnviadaPar ;
      /// <summary>
      /// Header state that S111 passes to its cursor: 2 on the first pass, 1 on the second.
      /// </summary>
      private short AV10Estado ;
      private short A1883MigEstado ;
      /// <summary>
      /// GXT13F2 to GXT13F5 mark that the matching update has run and gate its commit.
      /// </summary>
      private short GXT13F2 ;
      private short GXT13F3 ;
      private short A1896MigDatEstado ;
      private short A1887MigDatosMigracion ;
      /// <summary>
      /// Current detail's data code, read by S133 for its key and by S143 for dispatch.
      /// </summary>
      private short AV13MigDatosMigracion ;
      private short GXT13F4 ;
      private short GXT13F5 ;
      private int AV38GXV1 ;
      private long A1879MigSec ;
      /// <summary>
      /// Current header key shared by all subroutines.
      /// </summary>
      private long AV16MigSec ;
      private string AV24EmpRuc ;
      private string AV28item ;
      private string AV31Parametro ;
      private string A1882MigRuc ;
      private string AV15MigRuc ;
      private DateTime A1885MigFechaFin ;
      private DateTime A1898MigDatFechaFin ;
      /// <summary>
      /// Lower bound computed by S151, or DateTime.MinValue when the month count is zero.
      /// </summary>
      private DateTime AV35MaxRetroativoDateTime ;
      private DateTime A1884MigFechaInicio ;
      private DateTime A1897MigDatFechaInicio ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime2 ;
      private bool AV27IsValid ;
      /// <summary>
      /// Set by a subroutine to make its callers close their cursors and return early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed fields are null indicators, read and written together with their nullable
      /// columns.
      /// </summary>
      private bool n1885MigFechaFin ;
      private bool n1901MigDatUltimoRegEnviado ;
      private bool n1898MigDatFechaFin ;
      private bool AV11isNotEmpty ;
      private bool AV12isSucesso ;
      private bool n1884MigFechaInicio ;
      private bool n1897MigDatFechaInicio ;
      private string AV33XMLRetorno ;
      private string AV30NomeProcess ;
      private string AV9ErrorDsc ;
      private string A1901MigDatUltimoRegEnviado ;
      private string AV14MigDatUltimoRegEnviado ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<string> AV29lista ;
      private SdtCommandLineArgumentsProcess AV32CommandLineArgumentsProcess ;
      private IDataStoreProvider pr_default ;
      private string[] P013F2_A1882MigRuc ;
      private short[] P013F2_A1883MigEstado ;
      private DateTime[] P013F2_A1885MigFechaFin ;
      private bool[] P013F2_n1885MigFechaFin ;
      private long[] P013F2_A1879MigSec ;
      private short[] P013F3_A1896MigDatEstado ;
      private long[] P013F3_A1879MigSec ;
      private string[] P013F3_A1901MigDatUltimoRegEnviado ;
      private bool[] P013F3_n1901MigDatUltimoRegEnviado ;
      private DateTime[] P013F3_A1898MigDatFechaFin ;
      private bool[] P013F3_n1898MigDatFechaFin ;
      private short[] P013F3_A1887MigDatosMigracion ;
      private long[] P013F6_A1879MigSec ;
      private DateTime[] P013F6_A1884MigFechaInicio ;
      private bool[] P013F6_n1884MigFechaInicio ;
      private short[] P013F6_A1883MigEstado ;
      private short[] P013F9_A1887MigDatosMigracion ;
      private long[] P013F9_A1879MigSec ;
      private short[] P013F9_A1896MigDatEstado ;
      private DateTime[] P013F9_A1897MigDatFechaInicio ;
      private bool[] P013F9_n1897MigDatFechaInicio ;
      private SdtSDTPermissaoMigrar AV37SDTPermissaoMigrar ;
      private SdtSDTMigracionRetorno AV34SDTMigracionRetorno ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Data-store helper for the Dashboards store. It defines no cursors, so the provider built on
   /// it in initialize has nothing to run.
   /// </summary>
   public class aempezarmigracionnube__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      /// <summary>
      /// Shared by all instances and filled once, on first use.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
          }
      }

      /// <summary>
      /// No cursors exist, so there are no results to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

   /// <summary>
   /// Same empty helper, for the Logs store.
   /// </summary>
   public class aempezarmigracionnube__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Name under which this helper's store is registered.
         return "LOGS";
      }

      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
