/*
 * Applies a one-off schema and data upgrade to the default data store and reports failure through
 * a single error string. The upgrade first asks pnuc089 for the database kind and runs an Oracle
 * or a bracket-quoted list of ALTER statements through S111. It then runs three data steps in
 * order: a fixed update (S121), per-RUC task rows (S131 with S143), and a version stamp on the
 * first parameter row (S151). When pnuc324 reports false, it finally copies a web.config (S161).
 * Any exception rolls back the data stores, and the error text is combined with any earlier
 * description; cleanup always ends the run.
 */
using System;
using com.genexus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Windows;

namespace GeneXus.Programs {
   public class apupd111 : GXWinProcedure
   {
      /// <summary>
      /// Command-line entry point: an argument starting with "\config:" sets the config file name
      /// and is dropped from args; all other arguments pass on in order.
      /// </summary>
      public static int Main( string[] args )
      {
	 try
	 {
	    System.Collections.ArrayList newArgs = new System.Collections.ArrayList() ;
	    foreach ( string o in args ) {
		    // The prefix "\config:" is 8 characters long, so Substring(8) keeps only the path
		    // after it, e.g. "\config:app.cfg" gives "app.cfg".
		    if ( o.StartsWith("\\config:") )
		       GeneXus.Configuration.Config.ConfigFileName = o.Substring(8);
		    else
		       newArgs.Add(o);
	    }
	    args = ((string[])(newArgs.ToArray(typeof(string)))) ;
	    // The wrapper type is looked up by its full name and registered as the application main
	    // class before any context is built from it.
	    java.lang.Class mainClass = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd111_wrapper"));
	    com.genexus.Application.init(mainClass);
	    com.genexus.ModelContext  context = new com.genexus.ModelContext(mainClass);
	    GXJWin aprog = new apupd111_wrapper(-1, context);
	    apupd111 mainObject = new apupd111(-1, context);
	    com.genexus.Application.realMainProgram = aprog;
	    mainObject.executeCmdLine(args);
	    return 0 ;
	 }
	 catch ( Exception e )
	 {
	    // The exception is logged and rethrown, so the process still ends with the failure instead
	    // of returning 0.
	    GXUtil.SaveToEventLog( "Design", e);
	    throw e ;
	 }
      }

      /// <summary>
      /// Only the first argument is looked at, and it is passed as an out parameter, so execute
      /// overwrites cgiGet with the error description.
      /// </summary>
      public void executeCmdLine( String[] args )
      {
	 String cgiGet ;
	 if (0 < args.Length)
	 {
	    cgiGet = args[0] ;
	 }
	 else
	    cgiGet = "";
	 execute(out cgiGet );
      }

      /// <summary>
      /// This constructor and the parameterless one build their own GxContext and load the data
      /// stores, and IsMain = true makes cleanup close those connections.
      /// </summary>
      public apupd111( int hnd ,
                       ModelContext jContext ) : base(hnd, jContext)
      {
	 this.IsMain = true;
	 context = new GxContext( );
	 DataStoreUtil.LoadDataStores( context);
	 context.SetDefaultTheme("Blank");
	 dsDefault = context.GetDataStore("Default");
      }

      public apupd111( )
      {
	 context = new GxContext( );
	 DataStoreUtil.LoadDataStores( context);
	 dsDefault = context.GetDataStore("Default");
	 this.IsMain = true;
	 context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses a caller's context; IsMain = false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public apupd111( IGxContext context ) : base(-1, (ModelContext)null)
      {
	 this.context = context;
	 this.IsMain = false;
	 dsDefault = context.GetDataStore("Default");
      }

      public apupd111( IGxContext context ,
                       int hnd ,
                       ModelContext jContext ) : base(hnd, jContext)
      {
	 this.context = context;
	 this.IsMain = false;
	 dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the description is cleared, initialize must build pr_default before
      /// executePrivate uses it, and the result is read back afterwards.
      /// </summary>
      public void execute( out String aP0_ErrorDsc )
      {
	 this.AV11ErrorDsc = "" ;
	 initialize();
	 executePrivate();
	 aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but it returns the description; an empty string means neither pnuc089
      /// nor the catch block left any text.
      /// </summary>
      public String executeUdp( )
      {
	 this.AV11ErrorDsc = "" ;
	 initialize();
	 executePrivate();
	 aP0_ErrorDsc=this.AV11ErrorDsc;
	 return AV11ErrorDsc ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool with this context's submit settings and returns
      /// at once. The out value is this object's AV11ErrorDsc, not the queued instance's result.
      /// </summary>
      public void executeSubmit( out String aP0_ErrorDsc )
      {
	 apupd111 objapupd111;
	 objapupd111 = new apupd111();
	 objapupd111.AV11ErrorDsc = "" ;
	 objapupd111.context.SetSubmitInitialConfig(context);
	 objapupd111.initialize();
	 System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapupd111);
	 aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo must be an apupd111 whose initialize has already run, as
      /// executeSubmit ensures.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
	 try
	 {
	    ((apupd111)stateInfo).executePrivate();
	 }
	 catch ( Exception e )
	 {
	    GXUtil.SaveToEventLog( "Design", e);
	    throw e ;
	 }
      }

      void executePrivate( )
      {
	 try
	 {
	    // pnuc089 fills both the database kind and a first error description; later failures
	    // append to that description in the catch block.
	    new pnuc089(context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV11ErrorDsc) ;
	    // Exact match on "oracle" selects Oracle syntax; any other value, including an empty one,
	    // takes the bracket-quoted branch.
	    if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
	    {
	       // Adding the columns NOT NULL with a default fills existing rows; the following MODIFY
	       // statements then drop the defaults so later inserts must supply values.
	       AV13SQL = "ALTER TABLE TNUC007 ADD (EmpImpDescRecAcimaNetoA5 VARCHAR2(1) DEFAULT 'N' NOT NULL , EmpImpSubTotTopoA5 VARCHAR2(1) DEFAULT 'N' NOT NULL , EmpImpMontoTotalA5 VARCHAR2(1) DEFAULT 'S' NOT NULL )" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       // Each statement runs in this fixed order; returnInSub is checked after every step and,
	       // when set, stops the run through cleanup.
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpDescRecAcimaNetoA5 DEFAULT NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpSubTotTopoA5 DEFAULT NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpMontoTotalA5 DEFAULT NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE GALRORIO ADD (ParAlgoritmoFirma NUMERIC(1) DEFAULT 1 NOT NULL )" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE GALRORIO MODIFY ParAlgoritmoFirma DEFAULT NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TRPT001 ADD (RptIntentosRechazo NUMERIC(10) )" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       // The hash columns are widened to VARCHAR2(50) in place; the same change in the other
	       // branch uses ALTER COLUMN.
	       AV13SQL = "ALTER TABLE TCFE001 MODIFY CFEHASH VARCHAR2(50)" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TNUC026 ADD (PdeNETInstalado VARCHAR2(150) , PdeSOInstalado VARCHAR2(100) , PdeNomeMaquina VARCHAR2(100) )" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE TENT001 MODIFY EntHASH VARCHAR2(50)" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE GALRORIO ADD (ParFormatoV19 VARCHAR2(1) DEFAULT 'N' )" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE GALRORIO MODIFY ParFormatoV19 DEFAULT NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	    }
	    else
	    {
	       // The defaults get explicit constraint names so the next statements can drop them by
	       // name; an unnamed default could not be addressed here.
	       AV13SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDescRecAcimaNetoA5] varchar(1) NOT NULL CONSTRAINT EmpImpDescRecAcimaNetoA5TNUC007_DEFAULT DEFAULT 'N', [EmpImpSubTotTopoA5] varchar(1) NOT NULL CONSTRAINT EmpImpSubTotTopoA5TNUC007_DEFAULT DEFAULT 'N', [EmpImpMontoTotalA5] varchar(1) NOT NULL CONSTRAINT EmpImpMontoTotalA5TNUC007_DEFAULT DEFAULT 'S'" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDescRecAcimaNetoA5TNUC007_DEFAULT" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpSubTotTopoA5TNUC007_DEFAULT" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpMontoTotalA5TNUC007_DEFAULT" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParAlgoritmoFirma] smallint NOT NULL CONSTRAINT ParAlgoritmoFirmaGALRORIO_DEFAULT DEFAULT 1" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParAlgoritmoFirmaGALRORIO_DEFAULT" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       // The TNUC026 columns are added here only when pnuc336 returns false, while the Oracle
	       // branch always adds them. pnuc336 is pnuc324 under another name: the cloud check that
	       // apupd109 calls in the same form (machine columns only on an in-house installation).
	       if ( ! new pnuc324(context).executeUdp( ) )
	       {
	          AV13SQL = "ALTER TABLE [TNUC026] ADD [PdeNETInstalado] varchar(150) NULL , [PdeSOInstalado] varchar(100) NULL , [PdeNomeMaquina] varchar(100) NULL" ;
	          /* Execute user subroutine: 'SQLEXEC' */
	          S111 ();
	          if ( returnInSub )
	          {
	             cleanup();
	             if (true) return;
	          }
	       }
	       // RptIntentosRechazo is added nullable with no default on both branches, so existing
	       // rows keep NULL.
	       AV13SQL = "ALTER TABLE [TRPT001] ADD [RptIntentosRechazo] decimal( 10) NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [TCFE001] ALTER COLUMN [CFEHASH] varchar(50) NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [TENT001] ALTER COLUMN [EntHASH] varchar(50) NULL" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       // WITH VALUES writes 'N' into existing rows even though the column is nullable; the
	       // default is then dropped, leaving new rows NULL unless set.
	       AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParFormatoV19] varchar(1) NULL CONSTRAINT ParFormatoV19GALRORIO_DEFAULT DEFAULT 'N' WITH VALUES" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	       AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParFormatoV19GALRORIO_DEFAULT" ;
	       /* Execute user subroutine: 'SQLEXEC' */
	       S111 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	    }
	    /* Execute user subroutine: 'UPDATE' */
	    S121 ();
	    if ( returnInSub )
	    {
	       cleanup();
	       if (true) return;
	    }
	    /* Execute user subroutine: 'UPDATETAREAS' */
	    S131 ();
	    if ( returnInSub )
	    {
	       cleanup();
	       if (true) return;
	    }
	    /* Execute user subroutine: 'STAMP' */
	    S151 ();
	    if ( returnInSub )
	    {
	       cleanup();
	       if (true) return;
	    }
	    // The web.config copy has the same pnuc336 (pnuc324) condition as the TNUC026 columns on SQL Server.
	    if ( ! new pnuc324(context).executeUdp( ) )
	    {
	       /* Execute user subroutine: 'FILE' */
	       S161 ();
	       if ( returnInSub )
	       {
	          cleanup();
	          if (true) return;
	       }
	    }
	 }
	 catch( Exception e )
	 {
	    // All pending changes in the data stores are rolled back, then code 101 is recorded.
	    context.RollbackDataStores("PUPD111");
	    AV10ErrorCode = 101;
	    AV9ErroDsc = e.ToString() ;
	    // The exception text comes first and any earlier description is kept in brackets, e.g.
	    // "System.Exception: boom - [ x ]" when pnuc089 had left "x".
	    AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]" ;
	 }
	 // Reached after normal completion or a caught exception; early returns call cleanup
	 // themselves.
	 cleanup();
      }

      /// <summary>
      /// Runs AV13SQL as one statement when it is not blank after a right-trim, so an empty slot is
      /// a no-op.
      /// </summary>
      protected void S111( )
      {
	 /* 'SQLEXEC' Routine */
	 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
	 {
	    // A leading space is prepended to the command text before it is handed to GxCommand.
	    cmdBuffer=" " + AV13SQL;
	    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
	    // The error mask combines GX_NOMASK with GX_MASKFOREIGNKEY as the command's error
	    // handling.
	    RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
	    RGZ.ExecuteStmt();
	    RGZ.Drop();
	    // Clearing AV13SQL after a run means a later S111 call without a new assignment does
	    // nothing.
	    AV13SQL = "" ;
	 }
      }

      /// <summary>
      /// Runs cursor 0 with no parameters, then marks the TNUC002Preferencias cache entry as
      /// updated so cached reads of that table are refreshed.
      /// </summary>
      protected void S121( )
      {
	 /* 'UPDATE' Routine */
	 /* Using cursor P00UV2 */
	 pr_default.execute(0);
	 pr_default.close(0);
	 dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
      }

      /// <summary>
      /// Walks every row of cursor 1; status 101 ends the loop, and each fetched EmpRuc arrives in
      /// P00UV3_A156EmpRuc[0].
      /// </summary>
      protected void S131( )
      {
	 /* 'UPDATETAREAS' Routine */
	 /* Using cursor P00UV3 */
	 pr_default.execute(1);
	 while ( (pr_default.getStatus(1) != 101) )
	 {
	    A156EmpRuc = P00UV3_A156EmpRuc[0] ;
	    AV39AuxEmpRUC = A156EmpRuc;
	    // Rows with a blank RUC are skipped; every other RUC gets its missing task types inserted
	    // by S143.
	    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39AuxEmpRUC)) )
	    {
	       /* Execute user subroutine: 'Insert/Check' */
	       S143 ();
	       if ( returnInSub )
	       {
	          // The outer cursor is closed before leaving, so no cursor stays open when the caller
	          // stops.
	          pr_default.close(1);
	          returnInSub = true;
	          if (true) return;
	       }
	    }
	    pr_default.readNext(1);
	 }
	 pr_default.close(1);
      }

      /// <summary>
      /// For the RUC in AV39AuxEmpRUC, inserts one task row with status "A" for each domain task
      /// type that has no row yet. Running it again adds nothing for types already present.
      /// </summary>
      protected void S143( )
      {
	 // The domain values come back as a numeric collection indexed from 1, so the loop runs
	 // AV60GXV2 = 1 to Count.
	 AV59GXV1 = gxdomaintipotarefa.getValues();

	 AV60GXV2 = 1;
	 while ( AV60GXV2 <= AV59GXV1.Count )
	 {
	    AV50AuxTipoTarefa = (short)(AV59GXV1.GetNumeric(AV60GXV2));
	    // Types 16, 17 and 18 are never created here; with domain values 1, 16, 2 only types 1 and
	    // 2 are checked.
	    if ( AV50AuxTipoTarefa != 17 && AV50AuxTipoTarefa != 16 && AV50AuxTipoTarefa != 18 )
	    {
	       AV16isExisteTarefa = false ;
	       /* Using cursor P00UV4 */
	       pr_default.execute(2, new Object[] {AV39AuxEmpRUC, AV50AuxTipoTarefa});
	       // A single matching row is enough: the first fetch sets the flag and breaks, as in a
	       // For First loop.
	       while ( (pr_default.getStatus(2) != 101) )
	       {
	          A1364EmpTarTipo = P00UV4_A1364EmpTarTipo[0] ;
	          A156EmpRuc = P00UV4_A156EmpRuc[0] ;
	          AV16isExisteTarefa = true ;
	          /* Exiting from a For First loop. */
	          if (true) break;
	       }
	       pr_default.close(2);
	       if ( ! ( AV16isExisteTarefa ) )
	       {
	          A156EmpRuc = AV39AuxEmpRUC;
	          A1364EmpTarTipo = AV50AuxTipoTarefa;
	          A1365EmpTarStatus = "A";
	          /* Using cursor P00UV5 */
	          pr_default.execute(3, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus});
	          pr_default.close(3);
	          // The cache is marked as updated before the insert status is examined, so it is
	          // refreshed even when the insert failed.
	          dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
	          // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any other
	          // status resets Gx_err to 0 and clears the message.
	          if ( (pr_default.getStatus(3) == 1) )
	          {
	             context.Gx_err = 1;
	             Gx_emsg = context.GetMessage( "GXM_noupdate", "");
	          }
	          else
	          {
	             context.Gx_err = 0;
	             Gx_emsg = "";
	          }
	       }
	    }
	    AV60GXV2 = (int)(AV60GXV2+1);
	 }
      }

      /// <summary>
      /// Updates only the first row of cursor 4 because of the break; with no rows, nothing is
      /// stamped.
      /// </summary>
      protected void S151( )
      {
	 /* 'STAMP' Routine */
	 /* Using cursor P00UV6 */
	 pr_default.execute(4);
	 while ( (pr_default.getStatus(4) != 101) )
	 {
	    A1526ParVerDados = P00UV6_A1526ParVerDados[0] ;
	    n1526ParVerDados = P00UV6_n1526ParVerDados[0] ;
	    A1603ParVerXSD = P00UV6_A1603ParVerXSD[0] ;
	    n1603ParVerXSD = P00UV6_n1603ParVerXSD[0] ;
	    A224ParCodigo = P00UV6_A224ParCodigo[0] ;
	    // The version counter goes up by one, e.g. 41 becomes 42.
	    AV51ParVerDados = (long)(A1526ParVerDados);
	    A1526ParVerDados = (long)(AV51ParVerDados+1);
	    // Clearing the null flags makes the update write both values instead of NULL, and
	    // ParVerXSD is set to the fixed value 18.
	    n1526ParVerDados = false ;
	    A1603ParVerXSD = 18;
	    n1603ParVerXSD = false ;
	    /* Using cursor P00UV7 */
	    pr_default.execute(5, new Object[] {n1526ParVerDados, A1526ParVerDados, n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
	    pr_default.close(5);
	    // The GALRORIO cache entry is marked as updated so readers see the new version stamp.
	    dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
	    if (true) break;
	 }
	 pr_default.close(4);
      }

      /// <summary>
      /// Copies web.config from a folder reached through ".." from the application base directory
      /// into its CmdLn subfolder. Both paths are built by plain string concatenation on the
      /// trimmed base directory.
      /// </summary>
      protected void S161( )
      {
	 /* 'FILE' Routine */
	 AV54DiretorioAtual = AppDomain.CurrentDomain.BaseDirectory.ToString()
	 ;
	 AV52DiretorioOrigem = StringUtil.Trim( AV54DiretorioAtual) + "..\\web\\DorraVia\\";
	 AV53DiretorioDestino = StringUtil.Trim( AV54DiretorioAtual) + "CmdLn\\";
	 AV28File.Source = AV52DiretorioOrigem + "web.config";
	 AV28File.Copy(AV53DiretorioDestino + "web.config");
      }

      /// <summary>
      /// Always ends with exitApplication, and closes connections only for instances that built
      /// their own context.
      /// </summary>
      public override void cleanup( )
      {
	 CloseOpenCursors();
	 if ( IsMain )
	 {
	    context.CloseConnections() ;
	 }
	 exitApplication();
      }

      public override int getOutputType( )
      {
	 return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working fields and builds pr_default. Each inner array lists the buffers one
      /// cursor fills, in cursor-number order: 1 fills P00UV3, 2 fills P00UV4 and 4 fills P00UV6.
      /// The others return no columns.
      /// </summary>
      public override void initialize( )
      {
	 AV8DBMS = "" ;
	 AV13SQL = "" ;
	 AV9ErroDsc = "" ;
	 cmdBuffer = "" ;
	 scmdbuf = "" ;
	 P00UV3_A156EmpRuc = new string[] {""} ;
	 A156EmpRuc = "" ;
	 AV39AuxEmpRUC = "" ;
	 AV59GXV1 = new GxSimpleCollection();
	 P00UV4_A1364EmpTarTipo = new short[1] ;
	 P00UV4_A156EmpRuc = new string[] {""} ;
	 A1365EmpTarStatus = "" ;
	 Gx_emsg = "" ;
	 P00UV6_A1526ParVerDados = new long[1] ;
	 P00UV6_n1526ParVerDados = new bool[] {false} ;
	 P00UV6_A1603ParVerXSD = new short[1] ;
	 P00UV6_n1603ParVerXSD = new bool[] {false} ;
	 P00UV6_A224ParCodigo = new long[1] ;
	 AV54DiretorioAtual = "" ;
	 AV52DiretorioOrigem = "" ;
	 AV53DiretorioDestino = "" ;
	 AV28File = new GxFile("");
	 // Cursors write fetched values into these same array objects, so the code reads index [0]
	 // after each execute or readNext.
	 pr_default = new DataStoreProvider(context, new apupd111__default(),
	    new Object[][] {
	    new Object[] {
	    },
	    new Object[] {
	    P00UV3_A156EmpRuc
	    },
	    new Object[] {
	    P00UV4_A1364EmpTarTipo, P00UV4_A156EmpRuc
	    },
	    new Object[] {
	    },
	    new Object[] {
	    P00UV6_A1526ParVerDados, P00UV6_n1526ParVerDados, P00UV6_A1603ParVerXSD, P00UV6_n1603ParVerXSD, P00UV6_A224ParCodigo
	    },
	    new Object[] {
	    },
	    new Object[] {
	    }
	 }
	 );
	 context.Gx_err = 0;
      }

      private short AV10ErrorCode ;
      private short AV50AuxTipoTarefa ;
      private short A1364EmpTarTipo ;
      private short A1603ParVerXSD ;
      private int AV60GXV2 ;
      private int GX_INS185 ;
      private long A1526ParVerDados ;
      private long A224ParCodigo ;
      private long AV51ParVerDados ;
      private String cmdBuffer ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private String AV39AuxEmpRUC ;
      private String Gx_emsg ;
      /// <summary>
      /// When set, a subroutine asks executePrivate to stop; every caller checks it after each
      /// step.
      /// </summary>
      private bool returnInSub ;
      private bool AV16isExisteTarefa ;
      private bool n1526ParVerDados ;
      private bool n1603ParVerXSD ;
      /// <summary>
      /// Holds the next statement for S111; it is emptied after each run.
      /// </summary>
      private String AV13SQL ;
      private String AV11ErrorDsc ;
      private String AV8DBMS ;
      private String AV9ErroDsc ;
      private String A1365EmpTarStatus ;
      private String AV54DiretorioAtual ;
      private String AV52DiretorioOrigem ;
      private String AV53DiretorioDestino ;
      private String aP0_ErrorDsc ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Cursor provider created in initialize; cursor numbers 0 to 6 index the buffer list given
      /// there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P00UV3_A156EmpRuc ;
      private short[] P00UV4_A1364EmpTarTipo ;
      private String[] P00UV4_A156EmpRuc ;
      private long[] P00UV6_A1526ParVerDados ;
      private bool[] P00UV6_n1526ParVerDados ;
      private short[] P00UV6_A1603ParVerXSD ;
      private bool[] P00UV6_n1603ParVerXSD ;
      private long[] P00UV6_A224ParCodigo ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV59GXV1 ;
      private GxFile AV28File ;
   }

}
