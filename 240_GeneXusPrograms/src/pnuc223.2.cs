/*
 * Deletes a company's TNUC017 rows, first those matching its EmpRuc and then those matching its
 * EmpCodigo, in batches. SQL Server gets a T-SQL loop, and any other DBMS value gets a
 * PL/SQL-style block. The EmpRuc is read through the pnuc223__default cursors, but it is kept only
 * when the company also has a TNUC007Produtos row with ProCodigo 24. pnuc229 is called with step 1
 * before the work, step 2 after success, and step 3 with the error text on failure. execute runs
 * everything on the calling thread, while executeSubmit queues a separate instance on the thread
 * pool.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc223 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc223( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public pnuc223( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
                           string aP1_DBMS ,
                           out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV19DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			// Must run before executePrivate, because it allocates the cursor buffers and the data
			// store provider that executePrivate reads from.
			initialize();
			executePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
                              string aP1_DBMS )
		{
			// The out value lands in a field and is thrown away; the same flag is returned
			// directly.
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_DBMS ,
                                 out bool aP2_isOcorreuErro )
		{
			pnuc223 objpnuc223;
			// The queued instance gets copies of the arguments and a context set up from this
			// one's submit configuration, and executePrivateCatch then runs it on a pool thread.
			objpnuc223 = new pnuc223();
			objpnuc223.AV11EmpCodigo = aP0_EmpCodigo;
			objpnuc223.AV19DBMS = aP1_DBMS;
			objpnuc223.AV15isOcorreuErro = false ;
			objpnuc223.context.SetSubmitInitialConfig(context);
			objpnuc223.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc223);
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc223)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under a fixed label and then rethrows it unchanged.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Step 1 is sent before any deletion, while AV14ErroDsc is still the empty string
				// set in initialize.
				new pnuc229(context ).execute(  AV11EmpCodigo,  6,  1,  AV14ErroDsc) ;
				AV15isOcorreuErro = false;
				/* Using cursor P00MQ2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// Status 101 ends the loop when no row is found, and the break below limits it to
				// one pass, which matches the TOP 1 in the query.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MQ2_A1EmpCodigo[0];
					A156EmpRuc = P00MQ2_A156EmpRuc[0];
					/* Using cursor P00MQ3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A169ProCodigo = P00MQ3_A169ProCodigo[0];
						// AV13EmpRuc is set only when the ProCodigo 24 row exists; otherwise it
						// keeps the empty value from initialize, and the RUC deletes below are
						// skipped.
						AV13EmpRuc = A156EmpRuc;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The inner cursor is closed before the outer one, because both loops exit
					// through break rather than by reaching the end of the data.
					pr_default.close(1);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Any DBMS string other than "sqlserver" falls through to the PL/SQL-style branch
				// below.
				if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
				{
					AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					// Deletes 100 rows per pass until a pass deletes none, committing and
					// reopening the transaction each time the running count reaches 1000. For
					// 2,350 matching rows, that means commits after 1,000 and 2,000, and the final
					// COMMIT takes the last 350.
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// Single quotes in the RUC are doubled so the literal stays intact, so A'B
					// becomes 'A''B'; a null RUC becomes an empty literal.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC017 WHERE NotEmpRuc='" + (AV13EmpRuc ?? "").Replace("'", "''") + "'" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "COMMIT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "COMMIT";
					// The script gets a leading space and a trailing semicolon and is sent as raw
					// SQL, outside the cursor definitions.
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					// A blank RUC skips execution, so rows whose NotEmpRuc is empty are never
					// targeted; the command is dropped either way.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13EmpRuc), "") != 0 )
					{
						RGZ.ExecuteStmt();
					}
					RGZ.Drop();
					AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// EmpCodigo is formatted as ten digits with no decimals and then trimmed, so
					// 42 goes into the statement as 42 with no padding.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC017 WHERE NotEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "COMMIT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "COMMIT";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					// Unlike the RUC delete, this delete by NotEmpCodigo always executes.
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				else
				{
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TNUC017" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE NotEmpRuc='" + (AV13EmpRuc ?? "").Replace("'", "''") + "'" + StringUtil.NewLine( );
					// The condition rownum < 100 caps each pass at 99 rows; the loop stops when a
					// pass deletes nothing, and the block itself issues no COMMIT.
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					if ( StringUtil.StrCmp(StringUtil.Trim( AV13EmpRuc), "") != 0 )
					{
						RGZ.ExecuteStmt();
					}
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TNUC017" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE NotEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				// Step 2 is reached only after both deletes have finished without an exception.
				new pnuc229(context ).execute(  AV11EmpCodigo,  6,  2,  AV14ErroDsc) ;
			}
			catch ( Exception ex )
			{
				// The message, the stack trace and the inner exception are joined into one text,
				// which goes to pnuc229 with step 3; the flag reports the failure to the caller.
				AV14ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
				AV15isOcorreuErro = true;
				new pnuc229(context ).execute(  AV11EmpCodigo,  6,  3,  AV14ErroDsc) ;
			}
			// Runs on both the success and the failure path; it closes the connections only for a
			// main instance and then calls exitApplication.
			cleanup();
		}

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

		public override void initialize( )
		{
			AV14ErroDsc = "";
			scmdbuf = "";
			P00MQ2_A1EmpCodigo = new long[1] ;
			P00MQ2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00MQ3_A1EmpCodigo = new long[1] ;
			P00MQ3_A169ProCodigo = new long[1] ;
			AV13EmpRuc = "";
			AV18SQL = "";
			cmdBuffer = "";
			// Each inner array lists, in cursor order, the buffers that
			// pnuc223__default.getResults fills; each buffer holds one element because both
			// queries return at most one row.
			pr_default = new DataStoreProvider(context, new pnuc223__default(),
				new Object[][] {
					new Object[] {
					P00MQ2_A1EmpCodigo, P00MQ2_A156EmpRuc
					}
					,new Object[] {
					P00MQ3_A1EmpCodigo, P00MQ3_A169ProCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV13EmpRuc ;
		private string cmdBuffer ;
		private bool AV15isOcorreuErro ;
		private string AV19DBMS ;
		private string AV14ErroDsc ;
		private string AV18SQL ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MQ2_A1EmpCodigo ;
		private string[] P00MQ2_A156EmpRuc ;
		private long[] P00MQ3_A1EmpCodigo ;
		private long[] P00MQ3_A169ProCodigo ;
		private GxCommand RGZ ;
		/// <summary>
		/// Only receives the discarded out value in executeUdp.
		/// </summary>
		private bool aP2_isOcorreuErro ;
	}

}
