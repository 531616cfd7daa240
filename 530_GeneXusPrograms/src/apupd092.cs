/*
 * Runs a fixed sequence of bracket-quoted SQL statements against the "Default" data store. The
 * statements add columns to TCFE001, TNUC026 and TNUC007, set starting values in some of the new
 * columns, and create table TNUC031. executePrivate places each statement in AV44SQL and calls
 * S111, which runs it as a raw command and clears the buffer. The work is committed under
 * "PUPD092" only after every statement has run. Any exception rolls it back, and the exception
 * text is returned through the ErrorDsc output. apupd092__default supplies an empty cursor set,
 * because no statement goes through cursors.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.GxEncryption;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus.Programs.apupd092_wrapper
	/// </summary>
	public class apupd092_wrapper : Windows.GXJWin
	{
		/// <summary> 
		/// Wrapper initializer.
		/// </summary>
		public apupd092_wrapper (int hnd, com.genexus.ModelContext jContext)
		:  base(  hnd,  jContext)
		{
		}
	}
	/// <summary>
	/// GeneXus.Programs.apupd092
	/// </summary>
	public class apupd092 : Windows.GXWinProcedure
	{
		short AV22ErrorCode;
		string cmdBuffer;
		 /// <summary>
		 /// Checked after every S111 call. When it is true, executePrivate cleans up and returns
		 /// before the remaining statements, so nothing is committed.
		 /// </summary>
		 bool returnInSub ;
		/// <summary>
		/// Statement buffer read by S111. S111 clears it after a successful run.
		/// </summary>
		String AV44SQL ;
		String AV23ErrorDsc;
		String AV21ErroDsc ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// A new command object is built for each statement in S111 and dropped right after it
		/// runs.
		/// </summary>
		GxCommand RGZ ;
		String aP0_ErrorDsc ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Execute procedure.
		/// </summary>
		/// <param name="aP0_ErrorDsc">Parameter given from caller.</param>
		public void execute( out String aP0_ErrorDsc )
		{
			// Starts the error text empty, so a run with no exception returns "". initialize must
			// come before executePrivate because it resets the SQL buffer and sets up the
			// provider.
			this.AV23ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV23ErrorDsc;
		}

		/// <summary>
		/// Execute procedure.
		/// </summary>
		/// <returns>output parameter</returns>
		public String executeUdp( )
		{
			this.AV23ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV23ErrorDsc;
			return this.AV23ErrorDsc ;
		}

		/// <summary>
		/// This procedure is internally called.
		/// </summary>
		public void executeSubmit( out String aP0_ErrorDsc )
		{
			apupd092 objapupd092;
			objapupd092 = new apupd092();
			objapupd092.AV23ErrorDsc = "" ;
			objapupd092.context.SetSubmitInitialConfig(context);
			objapupd092.initialize();
			// The work runs on a thread-pool worker using the separate instance objapupd092. The
			// out value below is this instance's own field, not the worker's outcome.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd092);
			aP0_ErrorDsc=this.AV23ErrorDsc;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((apupd092)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Order matters here. Each ALTER that adds a column runs before the UPDATE that
				// fills it, because an UPDATE naming a column that does not exist yet would fail.
				AV44SQL = "ALTER TABLE [TCFE001] ADD [CFETpoAnulacao] VARCHAR(1) NULL;";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "ALTER TABLE [TNUC026] ADD [PdeTimeoutBloqueio] smallint NULL , [PdeTimeout] smallint NULL , [PdeEmissaoOffline] varchar(1) NULL , [PdeDtaHraAtualizacao] datetime NULL , [PdeVersao] varchar(20) NULL;";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpImpCotacao] VARCHAR(1) NULL;";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Sets the new column on every existing TNUC007 row, since the statement has no
				// WHERE clause.
				AV44SQL = "UPDATE [TNUC007] SET [EmpImpCotacao] = 'N';";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpImpMontoTotal] varchar(1) NULL;";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "UPDATE [TNUC007] SET [EmpImpMontoTotal] = 'S';";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "ALTER TABLE [TNUC026] ADD [PdeFalhaAtualizacao] BIT NULL , [PdeLmtAtualizacoes] smallint NULL";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "UPDATE [TNUC026] SET [PdeFalhaAtualizacao] = 0;";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV44SQL = "CREATE TABLE [TNUC031] ([EmpCodigo] decimal( 10) NOT NULL , [CExTpoProcesso] smallint NOT NULL , [CExStatus] smallint NOT NULL , [CExDtaHraInicio] datetime NULL , [CExDtaHraFim] datetime NULL , [CExMsgErro] varchar(1000) NULL , PRIMARY KEY([EmpCodigo], [CExTpoProcesso]));";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// This is reached only after all nine statements have run, so the commit covers
				// the whole sequence.
				context.CommitDataStores( "PUPD092");
			}
			catch ( Exception e )
			{
				context.RollbackDataStores( "PUPD092");
				// Builds the returned text as the exception text followed by the previous error
				// text in brackets. With the starting value "", this becomes "<exception text> - [
				// ]".
				AV22ErrorCode = 101;
				AV21ErroDsc = e.ToString();
				this.AV23ErrorDsc = AV21ErroDsc + " - [ " + this.AV23ErrorDsc + " ]";
			}
			// Runs on both the success path and the failure path. The early-return branches call
			// cleanup themselves, so it runs once per path.
			cleanup();
		}

		protected void S111( )
		{
			// Statements that are empty or contain only trailing blanks are skipped. S111 has no
			// try block, so a failing statement's exception goes to executePrivate's catch, which
			// rolls back.
			if (!String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)))
			{
				 // The command text is the statement with one leading space added, for example "
				 // UPDATE [TNUC026] SET [PdeFalhaAtualizacao] = 0;".
				 cmdBuffer=" "+ AV44SQL;
				 RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
				 RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				 RGZ.ExecuteStmt();
				 RGZ.Drop();
				 // Clearing the buffer makes a repeated call without a new statement do nothing.
				 AV44SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context (IsMain). A
			// worker built on a caller's context leaves the caller's connections open.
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
			AV44SQL = "";
			AV21ErroDsc = "";
			cmdBuffer="";
			// The provider is built with no cursor parameters, matching the empty cursor set in
			// apupd092__default.
			pr_default = new DataStoreProvider(context, new apupd092__default(),
				new Object[0][]
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Public main procedure wrapper.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList actualArgs = new System.Collections.ArrayList();
				foreach (string s in args)
				{
					// An argument such as "\config:app.config" sets the configuration file name to
					// "app.config". Substring(8) drops the 8-character prefix. All other arguments
					// are kept in order.
					if (s.StartsWith("\\config:"))
						Configuration.Config.ConfigFileName = s.Substring(8);
					else
						actualArgs.Add(s);
				}
				args = (string[])actualArgs.ToArray(typeof(string));
				// Registers the wrapper class and its model context with the Java-style runtime
				// before the procedure runs from the command line.
				java.lang.Class classe = java.lang.Class.FromType(typeof(apupd092_wrapper));
				com.genexus.Application.init(classe);
				com.genexus.ModelContext mc = new com.genexus.ModelContext(classe);
				GeneXus.Windows.GXJWin grt1 = new apupd092_wrapper(-1, mc);
				apupd092 grt = new apupd092(-1, mc);
				com.genexus.Application.realMainProgram = grt1;
				grt.executeCmdLine(args);
			}

			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
			return 0;
		}

		public void executeCmdLine( string[] args )
		{
			String aP0_ErrorDsc;
			{
				aP0_ErrorDsc = ((args.Length > 0) ? args[0] : "" );
			}
			this.execute(out aP0_ErrorDsc );
		}
		/// <summary>
		/// Constructor for main procedure exclusive use.
		/// </summary>
		public apupd092( int hnd ,
						com.genexus.ModelContext jContext )  : base(hnd, jContext)
		{
			// The main-use constructors create their own context and load its data stores, so
			// cleanup later closes those connections.
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for main procedure exclusive use.
		/// </summary>
		public apupd092()
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor wired up for worker procedure exclusive use.
		/// </summary>
		public apupd092( IGxContext context )  : base(-1, null )
		{
			// The worker constructors reuse the caller's context and data store. With IsMain
			// false, cleanup leaves the caller's connections alone.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd092( IGxContext context ,
						int hnd ,
						com.genexus.ModelContext jContext )  : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Shutdown procedure
		/// </summary>
		public void release( )
		{
		}
	}

	/// <summary>
	/// Helper for a procedure with no cursors. getCursors returns an empty array.
	/// </summary>
	public class apupd092__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		/// <summary>
		/// Static, so the empty definition array is created once and shared by all instances.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )		{
			if ( def == null )
			{
				 def = new CursorDef[0] ;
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

	}

}
