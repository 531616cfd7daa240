/*
 * Adds a nullable decimal column RepIdLote to table TNUC009 by running one ALTER TABLE statement
 * against the "Default" data store. pupd086 does not touch the database itself: it loads apupd086
 * by name through ClassLoader.Execute and passes the error description in and out through a
 * one-element argument array. apupd086 sends the raw SQL through a GxCommand, commits on success,
 * and on any exception rolls back and builds an error text that quotes the SQL. Both classes offer
 * execute, executeUdp and executeSubmit, and cleanup closes connections only when the instance
 * created its own context (IsMain).
 */
using System;
using System.Collections;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils.GxGeneralDB;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs
{
public class pupd086_wrapper : GXJWin
{
	public pupd086_wrapper(int hnd, com.genexus.ModelContext jContext) : base( hnd , jContext )
	{
	}

}

public class pupd086 : GXWinProcedure
{
	/// <summary>
	/// Creates and owns a fresh GxContext with its data stores loaded, so IsMain is true and
	/// cleanup will close its connections.
	/// </summary>
	public pupd086( int hnd ,
					com.genexus.ModelContext jContext ) : base (hnd, jContext )
	{
		IsMain = true;
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore( "Default");
	}

	public pupd086( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore( "Default");
		IsMain = true;
	}

	/// <summary>
	/// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public pupd086( IGxContext context )
	: base( -1,  null )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore( "Default");
	}

	public pupd086( IGxContext context ,
					int hnd ,
					com.genexus.ModelContext jContext)
	: base( hnd ,  jContext )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore( "Default");
	}

	public void release( )
	{
	}

	public void execute( out string aP0_ErrorDsc )
	{
		 AV2ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP0_ErrorDsc=this.AV2ErrorDsc;
	}

	/// <summary>
	/// Runs the same path as execute but returns the error description instead of using an out
	/// parameter.
	/// </summary>
	public String executeUdp( )
	{
		 AV2ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP0_ErrorDsc=this.AV2ErrorDsc;
		return AV2ErrorDsc ;
	}

	public void executeSubmit( out string aP0_ErrorDsc )
	{
		pupd086 objpupd086;
		// The queued work runs on a separate instance with its own context, which
		// SetSubmitInitialConfig seeds from this one. The method returns without waiting for that
		// work to finish.
		objpupd086 = new pupd086();
		 objpupd086.AV2ErrorDsc = "" ;
		objpupd086.context.SetSubmitInitialConfig(context);
		objpupd086.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objpupd086);
		aP0_ErrorDsc=this.AV2ErrorDsc;
	}

	/// <summary>
	/// Runs on a thread-pool thread. Any exception is logged to the event log under "Design" and
	/// then rethrown on that thread.
	/// </summary>
	private void executePrivateCatch( Object stateInfo)
	{
		try
		{
			((pupd086)stateInfo).executePrivate();
		}
		catch(Exception e)
		{
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// The array carries the error description into the loaded program's execute. Its slot 0 is
		// read back afterwards only if the array still holds exactly one element.
		args= new Object[] {(String)AV2ErrorDsc} ;
		// Builds apupd086 with this context, remote handle and jContext, then calls its execute
		// method by name.
		ClassLoader.Execute("pupd086","GeneXus.Programs.apupd086", new Object[] {context, remoteHandle, jContext}, "execute", args);
		if ( ( args != null ) && ( args.Length == 1 ) )
		{
			AV2ErrorDsc = (String)(args[0]) ;
		}
		cleanup();
	}

	public override int getOutputType( )
	{
		return GxReportUtils.OUTPUT_RVIEWER_DLL;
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
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private String AV2ErrorDsc ;
	private IGxDataStore dsDefault ;
	private Object[] args ;
	private String aP0_ErrorDsc ;
}

public class apupd086_wrapper : GXJWin
{
	public apupd086_wrapper(int hnd, com.genexus.ModelContext jContext) : base( hnd , jContext )
	{
	}

}

public class apupd086 : GXWinProcedure
{
	public apupd086( int hnd ,
					com.genexus.ModelContext jContext ) : base (hnd, jContext )
	{
		IsMain = true;
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		context.SetDefaultTheme("Blank");
		dsDefault = context.GetDataStore( "Default");
	}

	public apupd086( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore( "Default");
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	public apupd086( IGxContext context )
	: base( -1,  null )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore( "Default");
	}

	public apupd086( IGxContext context ,
					int hnd ,
					com.genexus.ModelContext jContext)
	: base( hnd ,  jContext )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore( "Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Command-line entry point. Arguments that start with "\config:" are removed from the list and
	/// set the configuration file name. The other arguments are passed on to executeCmdLine.
	/// </summary>
	public static int Main( string[] args )
	{
		try
		{
			ArrayList newargs = new ArrayList();
			foreach(string arg in args)
			{
				// Substring(8) drops the eight-character prefix, so "\config:app.config" sets
				// ConfigFileName to "app.config".
				if (arg.StartsWith("\\config:"))
					GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
				else newargs.Add(arg);
			}
			args = (string[]) newargs.ToArray(typeof(string));

			java.lang.Class cls = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd086_wrapper"));
			com.genexus.Application.init(cls);
			com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
			GXJWin impl = new apupd086_wrapper(-1, context);
			apupd086 Program = new GeneXus.Programs.apupd086(-1, context);

			com.genexus.Application.realMainProgram = impl;

			Program.executeCmdLine(args);
		}
		catch(Exception e)
		{
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
		return 0;
	}

	public void executeCmdLine( string[] args )
	{
		string OdbcConn;
		OdbcConn = new string(' ',0) ;
		 if ( args.Length > 0 )
		 {
			 OdbcConn = (String)(args[0]) ;
		 }
		 else
		 {
			 OdbcConn = "" ;
		 }
		execute(out OdbcConn );
	}


	public void execute( out string aP0_ErrorDsc )
	{
		 AV10ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP0_ErrorDsc=this.AV10ErrorDsc;
	}

	public String executeUdp( )
	{
		 AV10ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP0_ErrorDsc=this.AV10ErrorDsc;
		return AV10ErrorDsc ;
	}

	public void executeSubmit( out string aP0_ErrorDsc )
	{
		apupd086 objapupd086;
		objapupd086 = new apupd086();
		 objapupd086.AV10ErrorDsc = "" ;
		objapupd086.context.SetSubmitInitialConfig(context);
		objapupd086.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objapupd086);
		aP0_ErrorDsc=this.AV10ErrorDsc;
	}

	private void executePrivateCatch( Object stateInfo)
	{
		try
		{
			((apupd086)stateInfo).executePrivate();
		}
		catch(Exception e)
		{
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// The SQL text is stored in AV8SQL before S1127 runs, so the catch block can quote the
		// statement that failed.
		try
		{
			AV8SQL = "ALTER TABLE [TNUC009] ADD [RepIdLote] decimal( 10) NULL" ;
			S1127 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The commit uses the same "PUPD086" tag that the rollback uses.
			context.CommitDataStores("PUPD086");
		}
		catch ( Exception e )
		{
			context.RollbackDataStores("PUPD086");
			// Any failure, whether in the statement or in the commit, is reported with code 101
			// and the exception text. S1127 clears AV8SQL after a successful statement, so if only
			// the commit fails, the message quotes an empty statement.
			AV9ErrorCode = 101 ;
			AV10ErrorDsc = e.ToString() ;
			AV10ErrorDsc = "Error al ejecutar la SQL \""+AV8SQL+"\": "+AV10ErrorDsc ;
		}
		cleanup();
	}

	/// <summary>
	/// Does nothing when the SQL is empty or only spaces. Otherwise it runs the statement once as a
	/// non-query command and frees the command. Clearing AV8SQL afterwards means a repeated call
	/// does not run the statement again.
	/// </summary>
	protected void S1127( )
	{
		/* 'EJECUTAR MODIFICACIÓN' Routine */
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SQL)) )
		{
			cmdBuffer=" "+AV8SQL ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			AV8SQL = "" ;
		}
	}

	public override int getOutputType( )
	{
		return GxReportUtils.OUTPUT_RVIEWER_DLL;
	}

	/// <summary>
	/// Unlike pupd086, this cleanup always ends with exitApplication, after connections are closed
	/// when IsMain is true.
	/// </summary>
	public void cleanup( )
	{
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
		AV8SQL = "" ;
		cmdBuffer = "" ;
		// The provider is given a helper with no cursors, because the only statement is sent
		// through RGZ and not through a cursor.
		pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd086__default(),
			new Object[][] {
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private short AV9ErrorCode ;
	private string cmdBuffer ;
	private bool returnInSub ;
	private String AV8SQL ;
	private String AV10ErrorDsc ;
	private IGxDataStore dsDefault ;
	private GeneXus.Data.ADO.GxCommand RGZ ;
	private String aP0_ErrorDsc ;
	private IDataStoreProvider pr_default ;
}

   /// <summary>
   /// Data-store helper whose cursor list, result reader and parameter setter are all empty,
   /// matching a program that issues no cursor queries.
   /// </summary>
   public class apupd086__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the empty definition array is built on the first call and then shared
         // by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {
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

   }

}
