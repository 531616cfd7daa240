/*
 * Applies one schema update to the "Default" data store: it adds the nullable decimal column
 * EmpEmlQtdDownload to TNUC007RUT, sets it to 50 on every row, then drops the indexes UTCAE0012 to
 * UTCAE0016 on TCAE001 where they exist, and commits. If any step throws, the work is rolled back
 * and a description of the failing statement is returned in the single out parameter. pupd085 is a
 * thin caller that runs apupd085 through GeneXus.Metadata.ClassLoader.Execute and copies the error
 * text back. apupd085 also serves as the command-line entry point through Main. apupd085__default
 * holds the one update cursor that apupd085 runs by index.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pupd085_wrapper : GeneXus.Windows.GXJWin {
		public pupd085_wrapper( int hnd, com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
		}
	}
	public class pupd085 : GeneXus.Windows.GXWinProcedure {

		private String AV2ErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private Object[] args;
		private String aP0_ErrorDsc ;


		/// <summary>
		/// This constructor and the parameterless one create their own context and load its data
		/// stores, so IsMain is true and cleanup closes the connections; the ones taking a context
		/// reuse the caller's and leave its connections open.
		/// </summary>
		public pupd085( int hnd,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
			this.IsMain = true ;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
		}

		public pupd085()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			this.IsMain = true ;
		}

		public pupd085( GeneXus.Application.IGxContext context ):base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public pupd085( GeneXus.Application.IGxContext context, int hnd,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{

		}

		public void execute( out String aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public String executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// A fresh instance with a copied submit configuration runs on the thread pool, and this
		/// call returns straight away, so the text written to the out parameter is this instance's
		/// field and not the queued run's result.
		/// </summary>
		public void executeSubmit( out String aP0_ErrorDsc )
		{
			pupd085 objpupd085;
			objpupd085 = new pupd085();
			objpupd085.AV2ErrorDsc = "" ;
			objpupd085.context.SetSubmitInitialConfig(context);
			objpupd085.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ), objpupd085);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupd085)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// The error text goes in as the only element of args and is read back from element 0 only
		/// when the array still has exactly one element.
		/// </summary>
		void executePrivate( )
		{
			args = new Object[] {AV2ErrorDsc} ;
			GeneXus.Metadata.ClassLoader.Execute("pupd085","GeneXus.Programs.apupd085", new Object[] {context,remoteHandle,jContext}, "execute", args);
			if (  args != null && args.Length == 0x1 )
			{
				AV2ErrorDsc = (String)args[0] ;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL	;
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}

		}

		protected void CloseOpenCursors()
		{

		}

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}
	}
	public class apupd085_wrapper : GeneXus.Windows.GXJWin {
		public apupd085_wrapper( int hnd, com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
		}
	}
	public class apupd085 : GeneXus.Windows.GXWinProcedure {

		/// <summary>
		/// Arguments of the form \config:NAME set the configuration file name from the text after
		/// the first 8 characters (for example "\config:app.config" gives "app.config"), and every
		/// other argument is passed on to executeCmdLine in its original order.
		/// </summary>
		public static int Main(String[] args ) {
			try {
				System.Collections.ArrayList filteredArgs = new System.Collections.ArrayList();
				String arg;
				for(int i=0; i < args.Length; i++){
					arg = args[i];
					if (arg.StartsWith("\\config:"))
        				GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
					    filteredArgs.Add(arg);
					}
                args    = (String[])filteredArgs.ToArray(typeof(string));
				java.lang.Class cls = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd085_wrapper"));
				com.genexus.Application.init(cls);
				com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
				GeneXus.Windows.GXJWin MainWin = new GeneXus.Programs.apupd085_wrapper(-1, context);
				GeneXus.Programs.apupd085 pgm = new GeneXus.Programs.apupd085 (-1, context);
				com.genexus.Application.realMainProgram = MainWin;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Only the first argument is read; execute then overwrites the variable through its out
		/// parameter with the procedure's error text.
		/// </summary>
		public void executeCmdLine( string[] args )
		{
			String aP0_ErrorDsc = (String)"";
			if ( 0 < args.Length )
			{
				aP0_ErrorDsc = (String) args[0] ;
			}
			else
			{
				aP0_ErrorDsc = (String)"" ;
			}
			execute(out aP0_ErrorDsc )
			;
		}

		private short AV9ErrorCode ;
		private String cmdBuffer ;
		private bool returnInSub ;
		private String AV8SQL ;
		private String AV10ErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private String aP0_ErrorDsc ;


		public apupd085( int hnd,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
			this.IsMain = true ;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore( "Default");
		}

		public apupd085()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			this.IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public apupd085( GeneXus.Application.IGxContext context ):base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public apupd085( GeneXus.Application.IGxContext context, int hnd,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{

		}

		public void execute( out String aP0_ErrorDsc )
		{
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		public String executeUdp( )
		{
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out String aP0_ErrorDsc )
		{
			apupd085 objapupd085;
			objapupd085 = new apupd085();
			objapupd085.AV10ErrorDsc = "" ;
			objapupd085.context.SetSubmitInitialConfig(context);
			objapupd085.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ), objapupd085);
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apupd085)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Each DDL statement is placed in AV8SQL before S1147 runs it, so the catch block can name
		/// the statement that failed.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				AV8SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmlQtdDownload] decimal( 10) NULL";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				/* Using cursor P00L52 */
				pr_default.execute(0);
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				AV8SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0012') DROP INDEX [UTCAE0012] ON [TCAE001]";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				AV8SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0013') DROP INDEX [UTCAE0013] ON [TCAE001]";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				AV8SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0014') DROP INDEX [UTCAE0014] ON [TCAE001]";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				AV8SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0015') DROP INDEX [UTCAE0015] ON [TCAE001]";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				AV8SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0016') DROP INDEX [UTCAE0016] ON [TCAE001]";
				S1147 ();
				if (returnInSub) { cleanup(); return; }
				// All steps commit together here; on an exception they are rolled back instead.
				context.CommitDataStores( "PUPD085");
			}
			catch ( Exception e )
			{
				// AV8SQL is cleared after each successful run, so a failure inside P00L52 gives an
				// empty statement between the quotes, while a failed DROP INDEX gives its full
				// text.
				context.RollbackDataStores( "PUPD085");
				AV9ErrorCode = 101;
				AV10ErrorDsc = e.ToString();
				AV10ErrorDsc = "Error al ejecutar la SQL \"" + AV8SQL + "\": " + AV10ErrorDsc;
			}
			cleanup();
		}

		/// <summary>
		/// Runs AV8SQL as a one-off command when it is not blank after a right trim, with a leading
		/// space added, and clears AV8SQL only after the statement has run and the command has been
		/// dropped.
		/// </summary>
		protected void S1147( )
		{
			/* Using cursor RGZ */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SQL)) )
			{
				cmdBuffer=" "+AV8SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV8SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL	;
		}

		/// <summary>
		/// Commits once more, closes the connections only when this instance created its own
		/// context, and then calls exitApplication.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores( "PUPD085");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// pr_default is built here and not in the constructors, so initialize must run before
			// executePrivate; its single empty parameter array matches the parameterless cursor 0.
			AV8SQL = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new apupd085__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}
	}
	public class apupd085__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled only on the first call to getCursors; its order sets
		/// the indexes that pr_default.execute uses.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00L52;
				prmP00L52 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P00L52", "UPDATE [TNUC007RUT] SET [EmpEmlQtdDownload]=50 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00L52)
				};
			}
		}

		/// <summary>
		/// No cursor returns rows or takes parameters, so neither of these callbacks has anything
		/// to read or bind.
		/// </summary>
		public void getResults( int cursor ,
							 IFieldGetter rslt ,
							 Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								IFieldSetter stmt ,
								Object[] parms )
		{
		}

	}

}
