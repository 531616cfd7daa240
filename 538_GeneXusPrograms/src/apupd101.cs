/*
 * Runs a one-off schema upgrade on the "Default" data store, chosen by DBMS: it adds web-sync
 * columns to TNUC030 and a flag column to TNUC007, then may clear the sync flag on every TNUC030
 * row. executePrivate asks pnuc089 for the DBMS name, sends the DDL for that dialect one statement
 * at a time through S111, and then runs S121. S121 reads GALRORIO through cursor 0 and runs the
 * cursor 1 update defined in apupd101__default. All work is committed together on success; on any
 * exception it is rolled back and the error text is returned through the output description.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.CryptoProvider;
using GeneXus.XMLWize;
using GeneXus.XMLObjects;
using com.genexus;
using com.genexus.ws;
using com.genexus.trn;
using com.genexus.cfg;
using System.Data.SqlTypes;
using GeneXus.Utils.SmartArrays;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Encryption ;
namespace GeneXus.Programs {
	public class apupd101 : GXWinProcedure
	{
		public static int Main( string[] args )
		{
		 try
		 {
			System.Collections.ArrayList FilteredArgs = new System.Collections.ArrayList() ;
			foreach( string arg in args )
			{
				// The literal is the eight characters "\config:", so for "\config:app.config"
				// Substring(8) yields "app.config" as the config file name, and that argument is
				// kept out of the program arguments.
				if ( arg.StartsWith("\\config:") )
				GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
				else
				FilteredArgs.Add(arg);
			}
			args = ( string [] ) FilteredArgs.ToArray(typeof( string ));
			java.lang.Class cls = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd101_wrapper"));
			com.genexus.Application.init(cls);
			com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
			GXJWin Gx_mainWrapper = new apupd101_wrapper(-1, context);
			apupd101 Gx_mainProgram = new apupd101(-1, context);
			com.genexus.Application.realMainProgram = Gx_mainWrapper;
			Gx_mainProgram.executeCmdLine(args);
			return 0;
		 }
		 catch(System.Exception e)
		 {
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		 }
		}
		public void executeCmdLine( string[] args)
		{
			string aP0_ErrorDsc = new string(' ',0) ;
			
			if (0 < args.Length)
			{
				// Any first argument is overwritten, because execute assigns aP0_ErrorDsc as an
				// out parameter.
				aP0_ErrorDsc = (string) args[0];
			}
			else
			{
				aP0_ErrorDsc = "";
			}
			this.execute(out aP0_ErrorDsc );
		}

		public apupd101( int hnd ,
						 ModelContext jContext ) : base( hnd ,
						 jContext )
		{
			// Main instances own a fresh context and its data stores, so cleanup closes their
			// connections only when IsMain is true.
			IsMain = true ;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd101( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another program: it reuses the caller's context, and cleanup leaves the
		/// connections open.
		/// </summary>
		public apupd101( IGxContext context ) : base( -1 ,
						 null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public apupd101( IGxContext context ,
						 int hnd ,
						 ModelContext jContext ) : base( hnd ,
						 jContext )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ErrorDsc )
		{
			AV19ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV19ErrorDsc;
		}

		public String executeUdp( )
		{
			AV19ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV19ErrorDsc;
			return AV19ErrorDsc ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread that takes its initial configuration
		/// from this context, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd101 objapupd101;
			objapupd101 = new apupd101();
			objapupd101.AV19ErrorDsc = "" ;
			objapupd101.context.SetSubmitInitialConfig(context);
			objapupd101.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd101);
			aP0_ErrorDsc=this.AV19ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd101)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}


		private void executePrivate( )
		{
			try
			{
				// An error description from pnuc089 is kept in AV19ErrorDsc, and the catch block
				// below wraps it into the final message.
				new pnuc089(context, remoteHandle, jContext ).execute( out  AV13DBMS, out  AV19ErrorDsc) ;
				// The DBMS name must be exactly "oracle" to match here; any other value takes the
				// SQL Server syntax branch.
				if ( StringUtil.StrCmp( AV13DBMS, "oracle") == 0 )
				{
					// The columns are added with DEFAULT 1 so existing rows get 1; the next
					// statement removes the default, so later inserts leave the column null.
					AV30SQL = "ALTER TABLE TNUC030 ADD ( " ;
					AV30SQL = AV30SQL + "WLbWebCabRepCodigo NUMERIC(10), " ;
					AV30SQL = AV30SQL + "WLbWebLogoRepCodigo NUMERIC(10), " ;
					AV30SQL = AV30SQL + "WLbWebCodigo NUMERIC(18), " ;
					AV30SQL = AV30SQL + "WLbWebSincronizar NUMERIC(1) DEFAULT 1 )" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE TNUC030 MODIFY WLbWebSincronizar DEFAULT NULL" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE TNUC007 ADD ( EmpImpPercIVARollo VARCHAR2(1) DEFAULT 'S' )" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE TNUC007 MODIFY EmpImpPercIVARollo DEFAULT NULL" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Only the Oracle path creates this index.
					AV30SQL = "CREATE INDEX UTNUC0213 ON TNUC021 (FilFchHorCreacion DESC,FilFchHorEjecucion DESC,FilRuc ,EmpCodigo ,CFEtipo ,CFESerie ,CFENumero )" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV30SQL = "ALTER TABLE [TNUC030] ADD " ;
					AV30SQL = AV30SQL + "[WLbWebCabRepCodigo] DECIMAL(10) NULL, " ;
					AV30SQL = AV30SQL + "[WLbWebLogoRepCodigo] DECIMAL(10) NULL, " ;
					AV30SQL = AV30SQL + "[WLbWebCodigo] DECIMAL(18) NULL, " ;
					// WITH VALUES writes the default 1 into existing rows; the named constraint
					// lets the next statement drop that default again.
					AV30SQL = AV30SQL + "[WLbWebSincronizar] BIT NULL CONSTRAINT WLbWebSincronizarTNUC030_DEFAULT DEFAULT Convert(INT,1) WITH VALUES" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE [TNUC030] DROP CONSTRAINT WLbWebSincronizarTNUC030_DEFAULT" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE [TNUC007] ADD [EmpImpPercIVARollo] VARCHAR(1) NULL CONSTRAINT EmpImpPercIVARolloTNUC007_DEFAULT DEFAULT 'S' WITH VALUES" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV30SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpPercIVARolloTNUC007_DEFAULT" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// S121 runs for both dialects, after the new WLbWebSincronizar column exists.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// All statements and updates are committed together under this name only after
				// every step has succeeded.
				context.CommitDataStores("PUPD101");
			}
			catch ( Exception e )
			{
				context.RollbackDataStores("PUPD101");
				AV18ErrorCode = 101 ;
				AV17ErroDsc = e.ToString() ;
				// The exception text is joined to any earlier description, so an exception "E"
				// after an empty description returns "E -  [  ]".
				AV19ErrorDsc = AV17ErroDsc + " - [ " + AV19ErrorDsc + " ]" ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'EXECSQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30SQL)) )
			{
				// The statement runs without parameters, and the command is dropped after one
				// execution; AV30SQL is then cleared so the next step starts from an empty string.
				cmdBuffer=" "+AV30SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, (GxErrorHandler) null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV30SQL = "" ;
			}
		}

		protected void S121( )
		{
			/* 'UPDDATOS' Routine */
			/* Using cursor P00PI2 */
			pr_default.execute(0);
			// Status 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A994ParWebTipo = P00PI2_A994ParWebTipo[0];
				A224ParCodigo = P00PI2_A224ParCodigo[0];
				// Each row overwrites the flag, so the result comes only from the last row in
				// ParCodigo order: types 2 and 3 set it true, and any other type sets it false.
				if ( ( A994ParWebTipo != 3 ) && ( A994ParWebTipo != 2 ) )
				{
					AV34isSincronizarWL = false;
				}
				else
				{
					AV34isSincronizarWL = true;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// When the last row's type is neither 2 nor 3, or the table has no rows, every TNUC030
			// row gets WLbWebSincronizar set to 0.
			if ( ! AV34isSincronizarWL )
			{
				/* Using cursor P00PI3 */
				pr_default.execute(1);
				pr_default.close(1);
				// Marks TNUC030 as changed so cached query results for that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
			}
		}

		public override Int32 getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs on every cleanup, including for instances that are not main.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13DBMS = "" ;
			AV30SQL = "" ;
			AV17ErroDsc = "" ;
			cmdBuffer = "" ;
			scmdbuf = "" ;
			// One-element buffers receive each fetched row's ParWebTipo and ParCodigo; S121 reads
			// element 0 after each fetch.
			P00PI2_A994ParWebTipo = new short[1] ;
			P00PI2_A224ParCodigo = new long[1] ;
			// The outer array is indexed by cursor number: cursor 0 gets the two result buffers,
			// and cursor 1 (the update) gets none.
			pr_default = new DataStoreProvider(context, new apupd101__default(),
				new Object[][][] {
			new Object[][]{
			new Object[] {
			P00PI2_A994ParWebTipo, P00PI2_A224ParCodigo
			}
			, new Object[] {
			}
		}
		}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
		}

		private short AV18ErrorCode ;
		private short A994ParWebTipo ;
		private long A224ParCodigo ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool AV34isSincronizarWL ;
		private string AV30SQL ;
		private string AV19ErrorDsc ;
		private string AV13DBMS ;
		private string AV17ErroDsc ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private short[] P00PI2_A994ParWebTipo ;
		private long[] P00PI2_A224ParCodigo ;
		private string aP0_ErrorDsc ;
	}

}
