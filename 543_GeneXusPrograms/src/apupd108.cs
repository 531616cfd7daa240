/*
 * Runs a one-off database upgrade and then backfills one column. It first asks pnuc089 for the
 * DBMS name, then runs one of two sequences of ALTER TABLE statements: one for Oracle and one for
 * a dialect with bracket-quoted names. Each statement goes through S111, which executes the
 * pending text in AV13SQL and clears it. S121 then fills empty EmpEndDorraviaWeb values in TNUC007
 * with a web-service address that S131 looks up through two cursors, and the whole run commits, or
 * rolls back on an exception. apupd108__default supplies the three cursors, and their indices (0
 * update, 1 and 2 selects) must match the buffers built in initialize.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Data;
	using System.Threading;
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Windows;

	/// <summary>
	/// apupd108
	/// </summary>
	public class apupd108 : GXWinProcedure
	{
		/// <summary>
		/// Command-line entry point. It sets up the Java-style application context around
		/// apupd108_wrapper, then runs the procedure with the remaining arguments; exceptions are
		/// logged to the event log and rethrown.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList parms = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
					// An argument such as "\config:app.config" is consumed here: Substring(8)
					// skips the 8 characters of the prefix and leaves "app.config". It is not
					// passed on to executeCmdLine.
					if (arg.StartsWith(@"\config:"))
						Config.ConfigFileName = arg.Substring(8);
					else
						parms.Add(arg);
				}
				args = (string[])parms.ToArray(typeof(string));
				java.lang.Class c = java.lang.Class.FromType(typeof(apupd108_wrapper));
				com.genexus.Application.init(c);
				com.genexus.ModelContext context = new com.genexus.ModelContext(c);
				GXJWin task = new apupd108_wrapper(-1, context);
				apupd108 proc = new apupd108(-1, context);
				com.genexus.Application.realMainProgram = task ;
				proc.executeCmdLine(args);
				return 0;
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine(string[] args)
		{
			string aP0_ErrorDsc = "";

			// With no arguments the variable is simply left empty; with arguments only the first
			// is read.
			if (args.Length > 0) {
				aP0_ErrorDsc = (string) (args[0]);
			} else {
				aP0_ErrorDsc = "";
			}
			execute(out aP0_ErrorDsc );
		}

		/// <summary>
		/// Standalone constructor. IsMain is true, so the procedure owns its freshly created
		/// context and cleanup closes its connections.
		/// </summary>
		public apupd108( int hnd ,
						 com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd108()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program. It shares the caller's context, and because
		/// IsMain is false, cleanup leaves that context's connections open.
		/// </summary>
		public apupd108( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public apupd108(IGxContext context, int hnd, com.genexus.ModelContext jContext): base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Executes the procedure without waiting for it to finish, returning immediately
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			// Each submit runs on a new instance with its own context, so the background run does
			// not touch this instance's cursors or fields.
			apupd108 objapupd108;
			objapupd108 = new apupd108();
			objapupd108.AV11ErrorDsc = "" ;
			// The new instance takes its starting configuration from the caller's context before
			// initialize builds its data store provider.
			objapupd108.context.SetSubmitInitialConfig(context);
			objapupd108.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd108);
			// The out value comes from this instance's AV11ErrorDsc, not from the queued instance.
			aP0_ErrorDsc = this.AV11ErrorDsc;
		}

		private void executePrivateCatch(object stateInfo)
		{
			// Exceptions from the background run are logged and then rethrown on the pool thread.
			try
			{
				((apupd108)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// initialize must run before executePrivate, because it builds pr_default and the cursor
		/// buffers that S121 and S131 use.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same sequence as execute, but it returns the error text and also stores it in the
		/// aP0_ErrorDsc field.
		/// </summary>
		public string executeUdp( )
		{
			AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
			return AV11ErrorDsc ;
		}

		void executePrivate( )
		{
			try
			{
				// Fills AV8DBMS and may already set AV11ErrorDsc; that text is kept and wrapped in
				// brackets if a later exception occurs.
				new pnuc089( context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV11ErrorDsc ) ;
				// Only the exact name "oracle" selects the Oracle statements. Any other value,
				// including an empty one, takes the bracket-quoted branch.
				if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
				{
					// Oracle fills existing rows with the DEFAULT given in ADD. The four MODIFY …
					// DEFAULT NULL statements that follow then remove those defaults, so each new
					// column must appear both here and in one of them.
					AV13SQL = "ALTER TABLE TNUC007 ADD (EmpImpDescRecAcimaNetoRollo110 VARCHAR2(1) DEFAULT 'N' , EmpImpSubTotTopoRollo110 VARCHAR2(1) DEFAULT 'S' , EmpImpDescRecAcimaNetoHoja VARCHAR2(1) DEFAULT 'N' , EmpImpSubTotTopoHoja VARCHAR2(1) DEFAULT 'N' )";
					/* Execute user subroutine: S111 */
					S111 ();
					// If a subroutine asks for an early return, cleanup runs and the procedure
					// exits without reaching the commit.
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpDescRecAcimaNetoRollo110 DEFAULT NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpSubTotTopoRollo110 DEFAULT NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpDescRecAcimaNetoHoja DEFAULT NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpImpSubTotTopoHoja DEFAULT NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// Widens the four e-mail columns to 300 characters; the other branch widens
					// the same columns.
					AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpEmailResponsavel VARCHAR2(300)";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC007RUT MODIFY EmpEmailResponsavelRUT VARCHAR2(300)";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC021 MODIFY FilEmailEnvio VARCHAR2(300)";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE TNUC035 MODIFY SocEmail VARCHAR2(300)";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// The widening comes first in this branch, before the new columns are added.
					AV13SQL = "ALTER TABLE [TNUC007] ALTER COLUMN [EmpEmailResponsavel] varchar(300) NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC007RUT] ALTER COLUMN [EmpEmailResponsavelRUT] varchar(300) NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC021] ALTER COLUMN [FilEmailEnvio] varchar(300) NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC035] ALTER COLUMN [SocEmail] varchar(300) NULL";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// WITH VALUES writes each default into the existing rows. The constraint names
					// given here must match exactly the names dropped in the next four statements,
					// or those DROP statements fail.
					AV13SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDescRecAcimaNetoRollo110] varchar(1) NULL CONSTRAINT EmpImpDescRecAcimaNetoRollo110TNUC007_DEFAULT DEFAULT 'N' WITH VALUES, [EmpImpSubTotTopoRollo110] varchar(1) NULL CONSTRAINT EmpImpSubTotTopoRollo110TNUC007_DEFAULT DEFAULT 'S' WITH VALUES, [EmpImpDescRecAcimaNetoHoja] varchar(1) NULL CONSTRAINT EmpImpDescRecAcimaNetoHojaTNUC007_DEFAULT DEFAULT 'N' WITH VALUES, [EmpImpSubTotTopoHoja] varchar(1) NULL CONSTRAINT EmpImpSubTotTopoHojaTNUC007_DEFAULT DEFAULT 'N' WITH VALUES";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDescRecAcimaNetoRollo110TNUC007_DEFAULT";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpSubTotTopoRollo110TNUC007_DEFAULT";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDescRecAcimaNetoHojaTNUC007_DEFAULT";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					AV13SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpSubTotTopoHojaTNUC007_DEFAULT";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				// Reached only when every statement and the backfill have run without an
				// exception.
				context.CommitDataStores("PUPD108");
			}
			catch (Exception e)
			{
				// Any exception from the DDL, the lookups or the update lands here. The error code
				// becomes 101, and the description becomes the exception text + " - [ " + the
				// earlier text + " ]"; for example, an empty earlier text gives "<exception> - [
				// ]".
				context.RollbackDataStores("PUPD108");
				AV10ErrorCode = 101;
				AV9ErroDsc = e.ToString();
				AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]" ;
			}
			// Runs on both the success path and the exception path.
			cleanup();
		}

		/// <summary>
		/// Executes whatever statement is in AV13SQL on the default data store. Text that is blank
		/// after RTrim is skipped, and AV13SQL is cleared after a run so a second call without new
		/// text does nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATE DB' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
			{
				// The statement is sent with a single leading space added.
				cmdBuffer=" "+AV13SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_FORCE_MEM;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV13SQL = "";
			}
		}

		protected void S121( )
		{
			/* 'ACERTOS' Routine */
			/* Using cursor P00TZ2 */
			S131 ();
			if (returnInSub) return;
			// S131 must run first to set AV49WsvDireccion. n1005EmpEndDorraviaWeb is never set
			// here, so setParameters binds the address rather than NULL. If no service row was
			// found, the address keeps the value initialize gave it, and that value is written.
			pr_default.execute(0, new Object[] {n1005EmpEndDorraviaWeb, AV49WsvDireccion});
			pr_default.close(0);
			// Marks TNUC007 as updated in the default data store's smart cache provider after the
			// direct UPDATE.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
			/* End optimized UPDATE. */
		}

		/// <summary>
		/// Two-step lookup. Cursor 1 reads the GALRORIO row whose ParCodigo is 1 and takes its
		/// ParWsvInvWeb as the service code. Cursor 2 then reads that code's WsvDireccion from
		/// TNUC011. Each loop breaks after its first row, so at most one row per cursor is used. If
		/// either row is missing, the matching AV variable keeps its earlier value: the address
		/// stays "" from initialize.
		/// </summary>
		protected void S131( )
		{
			/* Using cursor P00TZ3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A224ParCodigo = P00TZ3_A224ParCodigo[0];
				A1008ParWsvInvWeb = P00TZ3_A1008ParWsvInvWeb[0];
				n1008ParWsvInvWeb = P00TZ3_n1008ParWsvInvWeb[0];
				AV50WsvCodigo = A1008ParWsvInvWeb;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 1 is closed before cursor 2 runs, which binds AV50WsvCodigo as its only
			// parameter.
			pr_default.close(1);
			/* Using cursor P00TZ4 */
			pr_default.execute(2, new Object[] {AV50WsvCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A214WsvCodigo = P00TZ4_A214WsvCodigo[0];
				A1000WsvDireccion = P00TZ4_A1000WsvDireccion[0];
				n1000WsvDireccion = P00TZ4_n1000WsvDireccion[0];
				AV49WsvDireccion = A1000WsvDireccion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain);
		/// exitApplication is called in both cases.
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
		/// Resets the working strings and allocates single-element result buffers.
		/// DataStoreProvider fills these buffers row by row through getResults.
		/// </summary>
		public override void initialize( )
		{
			AV8DBMS = "";
			AV13SQL = "";
			AV9ErroDsc = "";
			cmdBuffer = "";
			AV49WsvDireccion = "";
			A1005EmpEndDorraviaWeb = "";
			scmdbuf = "";
			P00TZ3_A224ParCodigo = new long[1] ;
			P00TZ3_A1008ParWsvInvWeb = new long[1] ;
			P00TZ3_n1008ParWsvInvWeb = new bool[] {false} ;
			P00TZ4_A214WsvCodigo = new long[1] ;
			P00TZ4_A1000WsvDireccion = new String[] {""} ;
			P00TZ4_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			// The outer array is indexed by cursor number. Cursor 0 (the update) returns no
			// columns, so its buffer list is empty, while cursors 1 and 2 each get three buffers:
			// key, value and the value's null flag.
			pr_default = new DataStoreProvider(context, new apupd108__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00TZ3_A224ParCodigo, P00TZ3_A1008ParWsvInvWeb, P00TZ3_n1008ParWsvInvWeb
					}
					, new Object[] {
					P00TZ4_A214WsvCodigo, P00TZ4_A1000WsvDireccion, P00TZ4_n1000WsvDireccion
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10ErrorCode ;
		private long A224ParCodigo ;
		private long A1008ParWsvInvWeb ;
		private long AV50WsvCodigo ;
		private long A214WsvCodigo ;
		private String cmdBuffer ;
		private String scmdbuf ;
		/// <summary>
		/// Checked after every subroutine call to stop executePrivate early.
		/// </summary>
		private bool returnInSub ;
		private bool n1005EmpEndDorraviaWeb ;
		private bool n1008ParWsvInvWeb ;
		private bool n1000WsvDireccion ;
		/// <summary>
		/// Statement waiting to be executed by S111; it is empty after every run.
		/// </summary>
		private String AV13SQL ;
		/// <summary>
		/// Error text returned to callers through the out parameter or the executeUdp return value.
		/// </summary>
		private String AV11ErrorDsc ;
		private String AV8DBMS ;
		private String AV9ErroDsc ;
		private String AV49WsvDireccion ;
		private String A1005EmpEndDorraviaWeb ;
		private String A1000WsvDireccion ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private long[] P00TZ3_A224ParCodigo ;
		private long[] P00TZ3_A1008ParWsvInvWeb ;
		private bool[] P00TZ3_n1008ParWsvInvWeb ;
		private long[] P00TZ4_A214WsvCodigo ;
		private String[] P00TZ4_A1000WsvDireccion ;
		private bool[] P00TZ4_n1000WsvDireccion ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Holds the cursor definitions for apupd108 and maps parameters and result columns by cursor
	/// index.
	/// </summary>
	public class apupd108__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Builds def on the first call; the returned array order (update, then two selects)
			// fixes the indices used by pr_default.execute.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00TZ2;
				prmP00TZ2 = new Object[] {
				new Object[] {"@EmpEndDorraviaWeb",SqlDbType.VarChar,120,0}
				};
				Object[] prmP00TZ3;
				prmP00TZ3 = new Object[] {
				};
				Object[] prmP00TZ4;
				// The service code is a long and is sent as Decimal(10,0).
				prmP00TZ4 = new Object[] {
				new Object[] {"@AV50WsvCodigo",SqlDbType.Decimal,10,0}
				};
				// P00TZ2 changes only rows whose EmpEndDorraviaWeb is '' or NULL, so addresses
				// already filled are kept.
				def= new CursorDef[] {
					new CursorDef("P00TZ2", "UPDATE [TNUC007] SET [EmpEndDorraviaWeb]=@EmpEndDorraviaWeb  WHERE ([EmpEndDorraviaWeb] = '') or [EmpEndDorraviaWeb] IS NULL", GxErrorMask.GX_NOMASK | GxErrorMask.GX_FORCE_MEM, prmP00TZ2)
					,new CursorDef("P00TZ3", "SELECT [ParCodigo], [ParWsvInvWeb] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParCodigo] = 1 ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_FORCE_MEM, false, this,prmP00TZ3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00TZ4", "SELECT [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV50WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_FORCE_MEM, false, this,prmP00TZ4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies column 1 and column 2 of the current row into buffers 0 and 1, and whether column
		/// 2 was NULL into buffer 2. The order matches the buffers passed in initialize.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// Cursor 0 binds NULL when the flag in parms[0] is true, and otherwise binds the string in
		/// parms[1]. Cursor 2 binds the code as a long. Cursor 1 takes no parameters, so it has no
		/// case.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(1, (String)parms[1]);
					}
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
