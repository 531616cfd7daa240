/*
 * Runs the queued migration records for one company. A guard in executePrivate first stops the
 * whole process when another run seems to be active. Then S111 walks the header rows picked by
 * AV10Estado and the company id, first with 2 and then with 1. For each header, S122 marks it as
 * started and cursor 1 yields its detail rows. S133 marks each detail as started, S143 passes it
 * to the procedure chosen by its type code, and the detail and then the header are written with
 * state 3 and an end timestamp. The subroutines share row values through fields, and returnInSub
 * carries a failure back up to stop the run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Programs.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// Runs either as its own program through Main, which owns a new context, or inside a caller's
   /// process through the constructor that takes an IGxContext.
   /// </summary>
   public class aempezarmigracionnube : GXProcedure
   {
      /// <summary>
      /// Entry point when run as a program. Any exception is logged to the event log and printed,
      /// and the exit code is then 1 instead of the runtime's code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs may remove configuration switches from args by reference, so what is left
            // starts with the company id.
            Config.ParseArgs (ref args);
            return new aempezarmigracionnube ().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",  e );
            Console.WriteLine( e.ToString() );
            return 1;
         }
      }

      /// <summary>
      /// Reads at most one argument, the company id, and returns whatever exit code the runtime
      /// holds after execute finishes.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         String cgiGet_EmpRuc = new String(' ', 0);

         if (args.Length > 0)
         {
            cgiGet_EmpRuc = args[0];
         }
         else
         {
            // With no argument the id is empty, which in executePrivate selects the plain
            // process-count guard instead of the command-line scan.
            cgiGet_EmpRuc = "";
         }

         execute(cgiGet_EmpRuc);

         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Builds its own context and data stores and sets IsMain. Because of this, cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public aempezarmigracionnube( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup commits without closing the
      /// caller's connections.
      /// </summary>
      public aempezarmigracionnube( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates pr_default
      /// and the cursor buffers.
      /// </summary>
      public void execute( string aP0_EmpRuc )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a pooled thread. It uses a fresh instance with its own context, seeded
      /// from this context's submit settings, so the two runs share no field state.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         aempezarmigracionnube objaempezarmigracionnube = new aempezarmigracionnube();
         objaempezarmigracionnube.AV24EmpRuc = aP0_EmpRuc;
         objaempezarmigracionnube.context.SetSubmitInitialConfig(context);
         objaempezarmigracionnube.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objaempezarmigracionnube);
      }

      /// <summary>
      /// Keeps exceptions off the pool thread: they are logged and printed but not rethrown, so the
      /// caller gets no signal that the run failed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aempezarmigracionnube)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",  e );
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// Runs the duplicate-run guard, then a pass with state 2 and a pass with state 1. If the
      /// first pass fails, the second is skipped.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // The same name is used both to count processes and to ask for command lines, so the
            // two guard branches look at the same set of processes.
            AV30NomeProcess = "U_EmpezarMigracionNube";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24EmpRuc)) )
            {
               // With no company id, more than one process under this name ends the run through
               // Environment.Exit, which ends the whole process and not only this procedure.
               System.Diagnostics.Process[] aProc = System.Diagnostics.Process.GetProcessesByName(AV30NomeProcess);
               if (aProc != null && aProc.Length > 1)
                  System.Environment.Exit(0);
            }
            else
            {
               // Each listed entry is a command line. For every entry, the company id after ".exe"
               // is pulled out and checked.
               AV29lista = AV32CommandLineArgumentsProcess.getcommandlineprocess( AV30NomeProcess);
               // Counts how many listed command lines carry this run's company id. A count of 1 is
               // allowed, and a second match exits.
               AV25count = 0;
               AV35GXV1 = 1;
               while ( AV35GXV1 <= AV29lista.Count )
               {
                  AV28item = AV29lista.GetString(AV35GXV1);
                  // Quotes are removed first, so a quoted executable path still has ".exe"
                  // directly before the argument text.
                  AV28item = StringUtil.StringReplace( AV28item, "\"", "");
                  // The start position is the position of ".exe" plus 4, the first character after
                  // it. For example, if ".exe" starts at position 11, the argument is read from
                  // position 15.
                  AV26inicioParm = (short)(StringUtil.StringSearch( AV28item, ".exe", 1)+4);
                  // Takes up to 20 characters from there. Trim then drops the space that separated
                  // the argument from the executable name.
                  AV31Parametro = StringUtil.Substring( AV28item, (int)(AV26inicioParm), 20);
                  AV31Parametro = StringUtil.Trim( AV31Parametro);
                  // Any listed command line whose id is not exactly 12 characters ends the
                  // process, not just that entry.
                  if ( ! ( StringUtil.Len( AV31Parametro) == 12 ) )
                  {
                     System.Environment.Exit(0);
                  }
                  // pnuc326 checks the id with mode 2. The error code and description it returns
                  // are not used here; only the flag decides.
                  new pnuc326(context ).execute(  AV31Parametro,  2, out  AV27IsValid, out  AV8ErrorCode, out  AV9ErrorDsc) ;
                  if ( ! AV27IsValid )
                  {
                     System.Environment.Exit(0);
                  }
                  // Matching is exact after trimming, so an id with different letter case or
                  // padding is not counted.
                  if ( StringUtil.StrCmp(AV31Parametro, AV24EmpRuc) == 0 )
                  {
                     AV25count = (short)(AV25count+1);
                     if ( AV25count > 1 )
                     {
                        System.Environment.Exit(0);
                     }
                  }
                  AV35GXV1 = (int)(AV35GXV1+1);
               }
            }
         }
         catch ( System.Exception )
         {/* handled */
         }
         // This value, 10, is passed unchanged to the type handlers in S143 that take it: codes 4,
         // 5, 6, 30 to 33 and 34.
         AV17QntdEnviadaPar = 10;
         // Headers selected with state 2 are handled before those with state 1. S122 also writes 2
         // when it marks a header as started.
         AV10Estado = 2;
         S111 ();
         // returnInSub is set only when a handler reports data but no success. That ends the run
         // here, so no state-1 headers are touched.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV10Estado = 1;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // cleanup commits the pending work, closes connections when this instance owns the
         // context, and leaves through exitApplication.
         cleanup();
      }

      /// <summary>
      /// Outer loop over the headers. Each fetch fills the P013F2 buffers, which are copied into
      /// the A fields and into AV16MigSec and AV15MigRuc for the subroutines.
      /// </summary>
      protected void S111( )
      {
         // Gives cursor 0 the values it uses to build its dynamic filter: the company id, the
         // row's id and state columns, and the wanted state.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV24EmpRuc ,
                                              A1882MigRuc ,
                                              A1883MigEstado ,
                                              AV10Estado } ,
                                              new int[]{
                                              7, 7, 2, 2
                                              }
         });
         pr_default.execute(0, new Object[] {AV10Estado, AV24EmpRuc});
         // Loops until the cursor status becomes 101, the value this code treats as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            GXT13F2 = 0;
            A1882MigRuc = P013F2_A1882MigRuc[0];
            A1883MigEstado = P013F2_A1883MigEstado[0];
            A1885MigFechaFin = P013F2_A1885MigFechaFin[0];
            n1885MigFechaFin = P013F2_n1885MigFechaFin[0];
            A1879MigSec = P013F2_A1879MigSec[0];
            AV16MigSec = A1879MigSec;
            AV15MigRuc = A1882MigRuc;
            // Marks the header as started and commits that before any detail is processed.
            S122 ();
            if ( returnInSub )
            {
               // Closes the outer cursor before leaving, so no cursor stays open when
               // executePrivate goes on to cleanup.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Opens the detail rows of the current header, keyed by its sequence number.
            pr_default.execute(1, new Object[] {AV16MigSec});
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
               // The type code is kept in AV13MigDatosMigracion because S133 and S143 read it from
               // there, not from the cursor fields.
               AV13MigDatosMigracion = A1887MigDatosMigracion;
               S133 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
               // Reset for each detail, so a blank stored value reaches the handler as "" and not
               // as the previous detail's value.
               AV14MigDatUltimoRegEnviado = "";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1901MigDatUltimoRegEnviado)) )
               {
                  AV14MigDatUltimoRegEnviado = A1901MigDatUltimoRegEnviado;
               }
               // Reset before dispatch so that an unknown type code, which calls no handler,
               // leaves it false. Such a detail then takes the else branch and is closed with
               // state 3.
               AV11isNotEmpty = false;
               S143 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
               GXt_dtime1 = A1898MigDatFechaFin;
               // pnuc460 fills the detail's end timestamp through its out parameter. The value is
               // only written if the update below runs.
               new pnuc460(context ).execute( out  GXt_dtime1) ;
               A1898MigDatFechaFin = GXt_dtime1;
               n1898MigDatFechaFin = false;
               // A handler that reports data but no success stops the run. The detail keeps the
               // state S133 gave it, and neither the detail nor its header is closed.
               if ( AV11isNotEmpty )
               {
                  if ( AV12isSucesso )
                  {
                     A1896MigDatEstado = 3;
                  }
                  else
                  {
                     GXT13F3 = 1;
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
               }
               else
               {
                  A1896MigDatEstado = 3;
               }
               GXT13F3 = 1;
               // Writes the detail's new state and end timestamp. The row is keyed by its header
               // sequence number and its type code.
               pr_default.execute(2, new Object[] {A1896MigDatEstado, n1898MigDatFechaFin, A1898MigDatFechaFin, A1879MigSec, A1887MigDatosMigracion});
               pr_default.close(2);
               // Tells the data store's smart cache that TMIG001Datos changed.
               dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
               // GXT13F3 was set to 1 just above, so each finished detail is committed on its own.
               if ( GXT13F3 == 1 )
               {
                  context.CommitDataStores("empezarmigracionnube",pr_default);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The header is closed only after all of its details are done. Its end timestamp also
            // comes from pnuc460.
            GXt_dtime1 = A1885MigFechaFin;
            new pnuc460(context ).execute( out  GXt_dtime1) ;
            A1885MigFechaFin = GXt_dtime1;
            n1885MigFechaFin = false;
            A1883MigEstado = 3;
            GXT13F2 = 1;
            // Writes state 3 and the end timestamp for the header, keyed by its sequence number,
            // and then commits.
            pr_default.execute(3, new Object[] {A1883MigEstado, n1885MigFechaFin, A1885MigFechaFin, A1879MigSec});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TMIG001") ;
            if ( GXT13F2 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Chooses the handler procedure by type code. The handlers differ in whether they take the
      /// company id, the value 10 and the last sent record. Each one returns a success flag and a
      /// flag saying whether it found data.
      /// </summary>
      protected void S143( )
      {
         if ( AV13MigDatosMigracion == 1 )
         {
            new pmig037(context ).execute(  AV16MigSec,  AV15MigRuc, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 2 )
         {
            new pmig039(context ).execute(  AV16MigSec,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 3 )
         {
            new pmig040(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 4 )
         {
            // Codes 4, 5, 6, 30, 31, 32 and 33 all take the sequence number, company id, the value
            // 10 and the last sent record.
            new pmig026(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 5 )
         {
            new pmig027(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 30 )
         {
            new pmig028(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 31 )
         {
            new pmig029(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 32 )
         {
            new pmig030(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 33 )
         {
            new pmig031(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 6 )
         {
            new pmig032(context ).execute(  AV16MigSec,  AV15MigRuc,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 10 )
         {
            // Codes 10, 11, 12 and 20 take the company id and the last sent record, but not the
            // value 10.
            new pmig033(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 11 )
         {
            new pmig034(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 12 )
         {
            new pmig035(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 20 )
         {
            new pmig036(context ).execute(  AV16MigSec,  AV15MigRuc,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else if ( AV13MigDatosMigracion == 34 )
         {
            // Code 34 takes the value 10 but not the company id.
            new pmig043(context ).execute(  AV16MigSec,  AV17QntdEnviadaPar,  AV14MigDatUltimoRegEnviado, out  AV12isSucesso, out  AV11isNotEmpty) ;
         }
         else
         {
         }
      }

      /// <summary>
      /// Marks the current header as started: it sets state 2 and a start timestamp from pnuc460,
      /// writes the row through cursor 5, and commits.
      /// </summary>
      protected void S122( )
      {
         // Only the first row returned for this sequence number is used, because of the break
         // below. If there is no row, nothing is written.
         pr_default.execute(4, new Object[] {AV16MigSec});
         while ( (pr_default.getStatus(4) != 101) )
         {
            GXT13F4 = 0;
            A1879MigSec = P013F6_A1879MigSec[0];
            A1884MigFechaInicio = P013F6_A1884MigFechaInicio[0];
            n1884MigFechaInicio = P013F6_n1884MigFechaInicio[0];
            A1883MigEstado = P013F6_A1883MigEstado[0];
            GXt_dtime1 = A1884MigFechaInicio;
            new pnuc460(context ).execute( out  GXt_dtime1) ;
            A1884MigFechaInicio = GXt_dtime1;
            n1884MigFechaInicio = false;
            A1883MigEstado = 2;
            GXT13F4 = 1;
            pr_default.execute(5, new Object[] {n1884MigFechaInicio, A1884MigFechaInicio, A1883MigEstado, A1879MigSec});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TMIG001") ;
            if ( GXT13F4 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Marks the current detail as started, with state 2 and a start timestamp. The row is found
      /// by sequence number and type code, and only the first match is used.
      /// </summary>
      protected void S133( )
      {
         pr_default.execute(7, new Object[] {AV16MigSec, AV13MigDatosMigracion});
         while ( (pr_default.getStatus(7) != 101) )
         {
            GXT13F5 = 0;
            A1887MigDatosMigracion = P013F9_A1887MigDatosMigracion[0];
            A1879MigSec = P013F9_A1879MigSec[0];
            A1896MigDatEstado = P013F9_A1896MigDatEstado[0];
            A1897MigDatFechaInicio = P013F9_A1897MigDatFechaInicio[0];
            n1897MigDatFechaInicio = P013F9_n1897MigDatFechaInicio[0];
            // The state is set before the timestamp is fetched. Both reach the database together
            // through cursor 8 and are committed right away, so a failure in the handler still
            // leaves the start recorded.
            A1896MigDatEstado = 2;
            GXt_dtime1 = A1897MigDatFechaInicio;
            new pnuc460(context ).execute( out  GXt_dtime1) ;
            A1897MigDatFechaInicio = GXt_dtime1;
            n1897MigDatFechaInicio = false;
            GXT13F5 = 1;
            pr_default.execute(8, new Object[] {A1896MigDatEstado, n1897MigDatFechaInicio, A1897MigDatFechaInicio, A1879MigSec, A1887MigDatosMigracion});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
            if ( GXT13F5 == 1 )
            {
               context.CommitDataStores("empezarmigracionnube",pr_default);
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Also runs after a failure stopped S111, so any updates made before the stop are committed
      /// rather than lost.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("empezarmigracionnube",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before any cursor is used. It sets empty strings and minimum dates, and gives
      /// each cursor its one-element output arrays.
      /// </summary>
      public override void initialize( )
      {
         AV30NomeProcess = "";
         AV29lista = new GxSimpleCollection<string>();
         AV32CommandLineArgumentsProcess = new SdtCommandLineArgumentsProcess(context);
         AV28item = "";
         AV31Parametro = "";
         AV9ErrorDsc = "";
         scmdbuf = "";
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
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // The buffer sets are listed in cursor order. The select cursors 0, 1, 4 and 7 get arrays
         // that each fetch fills. The update cursors 2, 3, 5 and 8, and the unused slots 6 and 9,
         // get empty sets.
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of matching company ids found in the command-line scan. It is a short, cast back
      /// after each increment.
      /// </summary>
      private short AV25count ;
      private short AV26inicioParm ;
      private short AV8ErrorCode ;
      private short AV17QntdEnviadaPar ;
      private short AV10Estado ;
      private short A1883MigEstado ;
      /// <summary>
      /// Set to 1 just before each header, detail or start-mark update, and then checked to decide
      /// whether to commit.
      /// </summary>
      private short GXT13F2 ;
      private short GXT13F3 ;
      private short A1896MigDatEstado ;
      private short A1887MigDatosMigracion ;
      private short AV13MigDatosMigracion ;
      private short GXT13F4 ;
      private short GXT13F5 ;
      private int AV35GXV1 ;
      private long A1879MigSec ;
      private long AV16MigSec ;
      private string AV24EmpRuc ;
      private string AV28item ;
      private string AV31Parametro ;
      private string scmdbuf ;
      private string A1882MigRuc ;
      private string AV15MigRuc ;
      private DateTime A1885MigFechaFin ;
      private DateTime A1898MigDatFechaFin ;
      private DateTime A1884MigFechaInicio ;
      private DateTime A1897MigDatFechaInicio ;
      private DateTime GXt_dtime1 ;
      private bool AV27IsValid ;
      /// <summary>
      /// Stays false unless a handler fails. Once true, every level checks it, closes its cursor
      /// and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Passed alongside the date it goes with in each update call. It is set false before every
      /// write that carries a new timestamp.
      /// </summary>
      private bool n1885MigFechaFin ;
      private bool n1901MigDatUltimoRegEnviado ;
      private bool n1898MigDatFechaFin ;
      private bool AV11isNotEmpty ;
      private bool AV12isSucesso ;
      private bool n1884MigFechaInicio ;
      private bool n1897MigDatFechaInicio ;
      private string AV30NomeProcess ;
      private string AV9ErrorDsc ;
      private string A1901MigDatUltimoRegEnviado ;
      private string AV14MigDatUltimoRegEnviado ;
      private SdtCommandLineArgumentsProcess AV32CommandLineArgumentsProcess ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that cursor 0 fills on each fetch. The loop in S111 reads index 0 of
      /// each.
      /// </summary>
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
      private GxSimpleCollection<string> AV29lista ;
   }

}
