/*
 * Applies a batch of schema changes and data updates to the Default data store as one unit of
 * work. executePrivate asks pnuc089 for the DBMS name and picks either an Oracle list or a
 * bracket-quoted list of ALTER TABLE statements. Each statement is placed in AV13SQL and passed to
 * S111, which runs it and then clears it. After the DDL, S121 runs the GALRORIO update, and S131
 * runs the TNUC007 update only when pnuc324 reports false. The work is committed under the name
 * PUPD109, or rolled back on an exception, which is then reported through AV11ErrorDsc.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class apupd109 : GXWinProcedure {
		/// <summary>
		/// Creates its own GxContext and loads the data stores, so IsMain is true and cleanup
		/// closes the connections when the run ends; Main uses this form.
		/// </summary>
		public apupd109( int hnd ,  com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme( "Blank" );
			dsDefault = this.context.GetDataStore("Default");
		}

		public apupd109( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank" );
		}

		/// <summary>
		/// Reuses the caller's context instead of creating one, so IsMain is false and cleanup
		/// leaves the caller's connections open for the caller to commit and close.
		/// </summary>
		public apupd109( IGxContext context ) : base( -1, null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd109( IGxContext context, int hnd ,  com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Command-line entry: any argument starting with \config: sets the configuration file name
		/// from the text after that 8-character prefix and is dropped, e.g. \config:app.cfg gives
		/// app.cfg; the other arguments go on to executeCmdLine.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList largs= new System.Collections.ArrayList();
				/* Load configuration file if specified  */
				foreach (string arg in args)
				{
					if(arg.StartsWith("\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName=arg.Substring(8);
					}
					else
						largs.Add(arg);
				}
				args= (string[])largs.ToArray(typeof(string));
				// Sets up the Java-bridge application state with the wrapper type, and registers
				// the wrapper as realMainProgram before the procedure runs.
				java.lang.Class appClass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd109_wrapper"));
				com.genexus.Application.init(appClass);
				com.genexus.ModelContext modelContext = new com.genexus.ModelContext(appClass);
				GXJWin mainProgram = new apupd109_wrapper(-1, modelContext);
				apupd109 procedure = new apupd109(-1, modelContext);
				com.genexus.Application.realMainProgram = mainProgram;
				procedure.executeCmdLine(args);
				return 0;
			}
			catch(Exception e)
			{
				// Logs the exception under the Design source before passing it on to the caller.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void release( )
		{
		}
		/// <summary>
		/// Takes the first argument, or an empty string when there is none, but execute's out
		/// parameter replaces that value with the result.
		/// </summary>
		public void executeCmdLine( string[] args)
		{
			string aP0_ErrorDsc=new string(' ', 0);
			if ( 0 < args.Length )
			{
				 aP0_ErrorDsc = (string)(args[0]);
			}
			else
			{
				 aP0_ErrorDsc = "";
			}
			execute(out aP0_ErrorDsc );
		}

		/// <summary>
		/// Resets the error text, builds the cursor provider in initialize and runs the update; the
		/// out value holds whatever pnuc089 returned, or the combined exception text on failure.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Runs the update on a thread-pool worker using a fresh instance whose context takes this
		/// one's submit settings; it returns at once, so the out value is this instance's field,
		/// not the worker's result.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd109 objapupd109;
			objapupd109 = new apupd109();
			objapupd109.AV11ErrorDsc = "";
			objapupd109.context.SetSubmitInitialConfig(context);
			objapupd109.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd109);
			aP0_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback that logs any exception to the event log and rethrows it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apupd109)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		void executePrivate( )
		{
			try
			{
			// pnuc089 fills in the DBMS name and an initial error description; only the exact
			// lowercase name oracle selects the Oracle branch, and any other name gets the
			// bracket-quoted statements.
			new pnuc089(context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV11ErrorDsc) ;
			if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
			{
				AV13SQL = "ALTER TABLE TNUC030 ADD (WLbIconRepCodigo NUMERIC(10) , WLbIconRepTipo NUMERIC(2) , WLbWebIconRepCodigo NUMERIC(10))";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// Adding a column with DEFAULT 'N' NOT NULL fills existing rows with N; the two
				// MODIFY statements that follow remove the defaults, so later inserts get no value
				// from the database.
				AV13SQL = "ALTER TABLE TNUC007 ADD (EmpImpAdendaAbajoTot VARCHAR2(1) DEFAULT 'N' NOT NULL , EmpImpDestacarAdenda VARCHAR2(1) DEFAULT 'N' )";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpAdendaAbajoTot DEFAULT NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpDestacarAdenda DEFAULT NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// Same add-then-remove-default pattern: existing rows get 0 and later inserts get
				// no default.
				AV13SQL = "ALTER TABLE TRPT001ResumoTotais ADD (ResPagosCtaTerceros NUMERIC(1) DEFAULT 0 NOT NULL )";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TRPT001ResumoTotais MODIFY ResPagosCtaTerceros DEFAULT NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TCBD001 ADD (CBDCFEPagoCuentaTerceros NUMERIC(1) , CBDCFECobranzaPropia NUMERIC(1) )";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TCFE001 ADD (CFEPagoCuentaTerceros NUMERIC(1) , CFECobranzaPropia NUMERIC(1) , CFETotMntGrid NUMERIC(17,2) )";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE TENT001 ADD (EntSecretoProfesional VARCHAR2(1) , EntPagoCuentaTerceros NUMERIC(1) , EntCobranzaPropia NUMERIC(1) )";
				S111 ();
				if (returnInSub) {cleanup(); return;}
			}
			else
			{
				AV13SQL = "ALTER TABLE [TNUC030] ADD [WLbIconRepCodigo] decimal( 10) NULL , [WLbIconRepTipo] smallint NULL , [WLbWebIconRepCodigo] decimal( 10) NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// The default constraint has a fixed name so the next statement can drop it; WITH
				// VALUES writes N into existing rows even though the column is nullable.
				AV13SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDestacarAdenda] varchar(1) NULL CONSTRAINT EmpImpDestacarAdendaTNUC007_DEFAULT DEFAULT 'N' WITH VALUES";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// Must follow the ADD above; afterwards the column keeps its N values but has no
				// default for later inserts.
				AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDestacarAdendaTNUC007_DEFAULT";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TCFE001] ADD [CFETotMntGrid] DECIMAL(17, 2) NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TCBD001] ADD [CBDCFECobranzaPropia] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TCFE001] ADD [CFECobranzaPropia] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TENT001] ADD [EntCobranzaPropia] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// A NOT NULL column can be added to a table that already has rows only when a
				// default supplies the value, so a named default is added here and dropped
				// straight after.
				AV13SQL = "ALTER TABLE [TNUC007] ADD [EmpImpAdendaAbajoTot] varchar(1) NOT NULL CONSTRAINT EmpImpAdendaAbajoTotTNUC007_DEFAULT DEFAULT 'N'";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpAdendaAbajoTotTNUC007_DEFAULT";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TCBD001] ADD [CBDCFEPagoCuentaTerceros] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TCFE001] ADD [CFEPagoCuentaTerceros] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TENT001] ADD [EntPagoCuentaTerceros] smallint NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				// Same pattern as the TNUC007 column, with 0 as the fill value.
				AV13SQL = "ALTER TABLE [TRPT001ResumoTotais] ADD [ResPagosCtaTerceros] smallint NOT NULL CONSTRAINT ResPagosCtaTercerosTRPT001ResumoTotais_DEFAULT DEFAULT 0";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TRPT001ResumoTotais] DROP CONSTRAINT ResPagosCtaTercerosTRPT001ResumoTotais_DEFAULT";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV13SQL = "ALTER TABLE [TENT001] ADD [EntSecretoProfesional] varchar(1) NULL";
				S111 ();
				if (returnInSub) {cleanup(); return;}
			}
			/* Execute user subroutine: 'UPDATEVERSION' */
			S121 ();
			if (returnInSub) {cleanup(); return;}
			// pnuc324 shares this context and transaction; when it returns false, S131 moves
			// TNUC007 rows from format 2 to format 3.
			if ( ! ( new pnuc324(context).executeUdp( )) )
			{
				S131 ();
				if (returnInSub) {cleanup(); return;}
			}
				// Commits everything done above together; this is reached only when every step ran
				// without throwing.
				context.CommitDataStores("PUPD109");
			}
			catch( Exception e )
			{
				// On any exception the store is rolled back, the error code is set to 101, and the
				// message is built as the exception text, then ' - [ ', the earlier description
				// and ' ]'; e.g. text E with earlier description D gives 'E - [ D ]'.
				context.RollbackDataStores("PUPD109");
				AV10ErrorCode = 101;
				AV9ErroDsc = e.ToString();
				AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]";
			}
			// Runs after both success and failure; the early returns above call it too.
			cleanup();
		}

		/// <summary>
		/// Runs AV13SQL as a one-off command on the Default store; text that is empty or only
		/// trailing spaces is skipped.
		/// </summary>
		protected void S111 ()
		{
			/* 'EXECUTEQRY' Routine */
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
			{
				cmdBuffer=" "+AV13SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false,null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				// The command is dropped right after it runs and AV13SQL is cleared, so a second
				// call with no new text does nothing.
				RGZ.Drop();
				AV13SQL = "";
			}
		}

		/// <summary>
		/// Runs cursor 0 (P00U82), then marks GALRORIO as updated in the smart cache so cached
		/// reads of that table are not reused.
		/// </summary>
		protected void S121 ()
		{
			/* 'UPDATEVERSION' Routine */
			/* Using cursor P00U82 */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
			dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
		}

		/// <summary>
		/// Runs cursor 1 (P00U83), then marks TNUC007 as updated in the smart cache.
		/// </summary>
		protected void S131 ()
		{
			/* Using cursor P00U83 */
			pr_default.execute(1);
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context, then calls
		/// exitApplication.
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
		/// Clears the work strings and binds the two update cursors of apupd109__default; their
		/// buffer arrays are empty because UPDATE statements return no columns. Must run before
		/// executePrivate, which uses pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV8DBMS = "";
			AV13SQL = "";
			AV9ErroDsc = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new apupd109__default(),
				new Object[][ ] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10ErrorCode ;
		private string cmdBuffer ;
		private bool returnInSub ;
		private string AV13SQL ;
		private string AV11ErrorDsc ;
		private string AV8DBMS ;
		private string AV9ErroDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Cursor definitions for this procedure: index 0 is P00U82 and index 1 is P00U83, matching the
	/// execute(0) and execute(1) calls.
	/// </summary>
	public class apupd109__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0]), new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance after that.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00U82;
				 prmP00U82 = new Object[] {
				};
				Object[] prmP00U83;
				 prmP00U83 = new Object[] {
				};
				// P00U82 has no WHERE, so every GALRORIO row gets version 19. P00U83 only touches
				// format '2', so other formats are kept and a rerun changes nothing further.
				def= new CursorDef[] {
					new CursorDef("P00U82", "UPDATE [GALRORIO] SET [ParVerXSD]=19 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U82)
					,new CursorDef("P00U83", "UPDATE [TNUC007] SET [EmpImpNvoFormato]='3'  WHERE [EmpImpNvoFormato] = '2'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U83)
				};
			}
		}

		/// <summary>
		/// Neither cursor returns rows or takes parameters, so both switches are empty.
		/// </summary>
		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf  )
		{
			switch ( cursor )
			{
			}
		}

		public  void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public apupd109__default()
			: base()
		{
		}
	}

}
