/*
 * Applies a schema change to the "Default" data store, choosing statements by the DBMS name that
 * pnuc089 returns. For "sqlserver" it adds column ParLogRequisicoes to GALRORIO, drops that
 * column's default constraint, then creates table TNUC034 and three indexes on it; for any other
 * name it runs two VARCHAR2-syntax statements that add the column and reset its default. Each
 * statement is staged in AV11SQL and run by S111. Any exception rolls back the data stores and
 * becomes a formatted error text returned through the out parameter. Main, execute, executeUdp and
 * executeSubmit are the entry points, and each runs initialize before the statements.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class apupd096 : GXWinProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				// Arguments starting with "\config:" set the configuration file name and are
				// removed; the other arguments keep their order.
				System.Collections.ArrayList resargs = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
					if (arg.StartsWith("\\config:"))
					{
						// The prefix is 8 characters long, so "\config:app.config" yields
						// "app.config".
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						resargs.Add(arg);
					};
				}
				args = (string[])(resargs.ToArray(typeof(string)));

				java.lang.Class cls = java.lang.Class.FromType(typeof(apupd096_wrapper));
				com.genexus.Application.init(cls);
				com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
				GeneXus.Programs.apupd096_wrapper MainWrapper = new GeneXus.Programs.apupd096_wrapper(-1, context );
				GeneXus.Programs.apupd096 Program = new GeneXus.Programs.apupd096( -1, context );
				com.genexus.Application.realMainProgram = MainWrapper;
				Program.executeCmdLine(args);

				return 0;
			}
			catch ( Exception e )
			{
				Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine(string[] args)
		{
			System.String sErrorDsc = new string(' ', 0);

			if ( 0 < args.Length)
			{
				sErrorDsc = (System.String) (args[0]);
			}
			else
			{
				sErrorDsc = "";
			}

			this.execute( out sErrorDsc );
		}

		public apupd096( int remoteHandle ,
							  com.genexus.ModelContext modelcontext ) : base( remoteHandle , modelcontext)
		{
			// With IsMain true, cleanup also closes the context's connections.
			IsMain = true;

			context = new GeneXus.Application.GxContext();

			DataStoreUtil.LoadDataStores(context);

			context.SetDefaultTheme("Blank");

			dsDefault = context.GetDataStore("Default");
		}

		public apupd096()
		{
			context = new GeneXus.Application.GxContext();

			DataStoreUtil.LoadDataStores(context);

			dsDefault = context.GetDataStore("Default");

			IsMain = true;

			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// These constructors share the caller's context, so IsMain is false and cleanup leaves its
		/// connections open.
		/// </summary>
		public apupd096(IGxContext context)  : base(-1, null )
		{
			this.context = context;
			IsMain = false;

			dsDefault = context.GetDataStore("Default");
		}

		public apupd096(IGxContext context,
							  int remoteHandle ,
							  com.genexus.ModelContext modelcontext ) : base( remoteHandle , modelcontext)
		{
			this.context = context;
			IsMain = false;

			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ErrorDsc )
		{
			this.AV10ErrorDsc = "" ;
			// initialize must run first: it clears the working fields and builds pr_default before
			// any statement runs.
			initialize();

			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV10ErrorDsc = "" ;
			initialize();

			executePrivate();
			aP0_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd096 objapupd096;
			objapupd096 = new apupd096();
			objapupd096.AV10ErrorDsc = "" ;
			objapupd096.context.SetSubmitInitialConfig(context);
			objapupd096.initialize();
			// The worker runs on its own instance and context, so this method returns before the
			// work finishes, and the out value is read from this instance, not from the worker.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd096);
			aP0_ErrorDsc=this.AV10ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			// The caught exception is logged and not rethrown, since nothing on the pool thread
			// would catch it.
			try
			{
				((apupd096)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}

		void executePrivate( )
		{
			try
			{
				// pnuc089 supplies both the DBMS name that picks the branch below and an initial
				// error text.
				new pnuc089( context, remoteHandle, jContext).execute( out  AV12DBMS, out  AV10ErrorDsc) ;
				if ( StringUtil.StrCmp(AV12DBMS, "sqlserver") == 0 )
				{
					// WITH VALUES gives existing rows the default 'I'; the next statement drops
					// the named constraint, so afterwards new rows get NULL unless a value is
					// given.
					AV11SQL = "ALTER TABLE [GALRORIO] ADD [ParLogRequisicoes] varchar(1) NULL CONSTRAINT ParLogRequisicoesGALRORIO_DEFAULT DEFAULT 'I' WITH VALUES" ;
					/* Using cursor RGZ */
					S111 ();
					// After each statement, a set returnInSub flag stops the remaining statements
					// and runs cleanup.
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV11SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParLogRequisicoesGALRORIO_DEFAULT" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV11SQL = "CREATE TABLE [TNUC034] ([ReqGUID] uniqueidentifier NOT NULL  ROWGUIDCOL , [ReqTipo] smallint NULL , [EmpCodigo] decimal( 10) NULL , [ReqDtaHraEntrada] datetime NULL , [ReqServidor] varchar(100) NULL , [ReqQtdDocumentos] decimal( 18) NULL , [ReqXML] varchar(MAX) NULL , [ReqHash] varchar(32) NULL , [ReqKBEntrada] decimal( 17, 2) NULL , [ReqDtaHraSaida] datetime NULL , [ReqKBSaida] decimal( 17, 2) NULL , [ReqXMLSaida] varchar(MAX) NULL , [ReqTmpProcessamento] decimal( 18) NULL , [ReqRuc] char(12) NULL , [PdeCodigo] decimal( 10) NULL , PRIMARY KEY([ReqGUID]))" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					// The indexes must follow the CREATE TABLE of TNUC034, which they reference.
					AV11SQL = "CREATE NONCLUSTERED INDEX [ITNUC35] ON [TNUC034] ([ReqRuc] )" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV11SQL = "CREATE NONCLUSTERED INDEX [ITNUC36] ON [TNUC034] ([PdeCodigo] ,[EmpCodigo] )" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV11SQL = "CREATE NONCLUSTERED INDEX [UTNUC034] ON [TNUC034] ([ReqDtaHraEntrada] DESC)" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					// Adding the column with a default fills existing rows with 'I'; the next
					// statement sets the default to NULL for later inserts.
					AV11SQL = "ALTER TABLE GALRORIO ADD (ParLogRequisicoes VARCHAR2(1) DEFAULT 'I' )" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV11SQL = "ALTER TABLE GALRORIO MODIFY ParLogRequisicoes DEFAULT NULL" ;
					/* Using cursor RGZ */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			catch ( Exception e )
			{
				context.RollbackDataStores("PUPD096");
				// Code 101 is passed to pcfe025, which writes its description into GXt_char1.
				AV9ErrorCode = 101;
				GXt_char1 = AV10ErrorDsc;
				new pcfe025( context, remoteHandle, jContext).execute( AV9ErrorCode, 0L, out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
				AV8AuxErrorDsc = e.ToString();
				// With code 101 this yields "[APUPD096] 101 - <description> [ <exception text> ]";
				// Str pads the code to 3 characters.
				AV10ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] " + StringUtil.Str( AV9ErrorCode, 3, 0) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Runs on both the normal and the exception path.
			cleanup();
		}

		protected void S111( )
		{
			// A null, empty or all-blank AV11SQL is skipped, so calling S111 with nothing staged
			// does nothing.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11SQL)) )
			{
				// The SQL goes into cmdBuffer with a leading space; the command is executed at
				// once and dropped, so RGZ never stays open between statements.
				cmdBuffer=" " + AV11SQL ;
				RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0 ,true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Clearing AV11SQL means a statement is only run once, even if S111 is called
				// again before new SQL is staged.
				AV11SQL = "" ;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			// exitApplication runs whether or not this instance owns the connections.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12DBMS = "" ;
			AV11SQL = "" ;
			GXt_char1 = "" ;
			AV8AuxErrorDsc = "" ;
			AV15Pgmname = "" ;
			cmdBuffer = "";
			// No cursor definitions are registered; every statement goes through S111 instead.
			pr_default = new DataStoreProvider(context, new apupd096__default(),
				new Object[][] {
				}
			);
			// AV15Pgmname is the prefix of the error text built in executePrivate.
			AV15Pgmname = "APUPD096" ;
			AV15Pgmname = "APUPD096";
			context.Gx_err = 0;
		}

		private short AV9ErrorCode ;
		private String GXt_char1 ;
		private String AV15Pgmname ;
		private String cmdBuffer ;
		private bool returnInSub ;
		private String AV11SQL ;
		private String AV10ErrorDsc ;
		private String AV12DBMS ;
		private String AV8AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private String aP0_ErrorDsc ;
		private IDataStoreProvider pr_default ;
	}

	public class apupd096__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition array is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// No cursors exist, so an empty array is returned; getResults and setParameters are
			// therefore never given a valid cursor index.
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[0] {
				};
			}
		}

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

		public apupd096__default( ) : base()
		{
		}
	}
}
