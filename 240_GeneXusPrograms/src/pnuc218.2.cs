/*
 * Deletes, in batches, the rows for one company's RUC from a fixed list of TENT001 tables, and
 * reports each run to pnuc229. The execute, executeUdp and executeSubmit entry points store the
 * company code and DBMS name in fields and call initialize, which builds the cursor provider;
 * executePrivate then needs that provider. executePrivate reads the RUC through two nested cursors
 * and builds one delete script per table, in T-SQL or in PL/SQL syntax. It runs the scripts one
 * after another. pnuc229 is called with 1 before the work, 2 after success and 3 with the error
 * text when an exception is caught.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc218 : GXProcedure {
		/// <summary>
		/// Company code given by the caller; it is the parameter of cursor 0 and the first argument
		/// of every pnuc229 call.
		/// </summary>
		long AV11EmpCodigo ;
		/// <summary>
		/// RUC used in every delete. It stays empty unless cursor 0 and cursor 1 both return a row,
		/// and an empty or blank value skips all deletes.
		/// </summary>
		string AV13EmpRuc ;
		/// <summary>
		/// Company code read from the current row of cursor 0; it is the parameter of cursor 1.
		/// </summary>
		long A1EmpCodigo ;
		string scmdbuf ;
		/// <summary>
		/// RUC read from cursor 0. It is copied to AV13EmpRuc only once cursor 1 has also returned
		/// a row.
		/// </summary>
		string A156EmpRuc ;
		long A169ProCodigo ;
		/// <summary>
		/// Result flag handed back to callers. It is false on success and true only when
		/// executePrivate catches an exception.
		/// </summary>
		bool AV15isOcorreuErro ;
		/// <summary>
		/// DBMS name chosen by the caller. Only a value equal to "sqlserver" gets the T-SQL
		/// scripts; any other value, empty included, gets the PL/SQL scripts.
		/// </summary>
		string AV19DBMS ;
		/// <summary>
		/// Error text. It is empty on a normal run and is passed to pnuc229 with each status.
		/// </summary>
		string AV14ErroDsc ;
		/// <summary>
		/// Delete script currently being built; it is rebuilt from scratch for each table.
		/// </summary>
		string AV18SQL ;
		/// <summary>
		/// Text actually sent to the database: AV18SQL with a leading space and a trailing
		/// semicolon.
		/// </summary>
		string cmdBuffer ;
		/// <summary>
		/// Data store named "Default" from the context; each delete command runs on its connection.
		/// </summary>
		IGxDataStore dsDefault ;
		/// <summary>
		/// Command object for the current script. A new one is created for each table and dropped
		/// right after it runs.
		/// </summary>
		GxCommand RGZ;
		bool aP2_isOcorreuErro ;
		/// <summary>
		/// Provider for the two declared cursors. Index 0 fills the P00ML2 buffers and index 1
		/// fills the P00ML3 buffers.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that the provider overwrites with the current row of each cursor;
		/// element 0 is always the current value.
		/// </summary>
		long[] P00ML2_A1EmpCodigo ;
		string[] P00ML2_A156EmpRuc ;
		long[] P00ML3_A1EmpCodigo ;
		long[] P00ML3_A169ProCodigo ;
		/// <summary>
		/// Stand-alone constructor: creates and owns a new context. With IsMain true, cleanup
		/// closes this context's connections when the run ends.
		/// </summary>
		public pnuc218( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program. It shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pnuc218( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Parameters go into fields first because initialize and
		/// executePrivate read those fields. The flag is copied to the out parameter only after
		/// executePrivate and its cleanup have finished.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV19DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			executePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Runs execute on the calling thread, using the field aP2_isOcorreuErro as the out target,
		/// and returns the resulting flag.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Queues the run on a new instance that has its own context and is set up from this one's
		/// configuration. The method returns without waiting for that run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			pnuc218 objpnuc218;
			objpnuc218 = new pnuc218();
			objpnuc218.AV11EmpCodigo = aP0_EmpCodigo;
			objpnuc218.AV19DBMS = aP1_DBMS;
			objpnuc218.AV15isOcorreuErro = false ;
			objpnuc218.context.SetSubmitInitialConfig(context);
			objpnuc218.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc218);
			// The out value is taken from this instance's flag, not from the queued instance, so
			// it does not carry the result of the queued run.
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the queued instance. An exception that gets
		/// out of it is logged to the event log and thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc218)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main routine. It signals start, finds the RUC, deletes that RUC's rows table by table
		/// and signals the outcome. Any exception in these steps sends it to the catch block, and
		/// cleanup runs afterwards in both cases.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				// Status 1 is sent before any data is read or deleted.
				new pnuc229(context ).execute(  AV11EmpCodigo,  2,  1,  AV14ErroDsc) ;
				AV15isOcorreuErro = false;
				AV13EmpRuc = "";
				/* Using cursor P00ML2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// First-row-only loop: it reads one row and then breaks, so only the first company
				// row is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00ML2_A1EmpCodigo[0];
					A156EmpRuc = P00ML2_A156EmpRuc[0];
					/* Using cursor P00ML3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A169ProCodigo = P00ML3_A169ProCodigo[0];
						AV13EmpRuc = A156EmpRuc;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Each cursor is closed after its single pass so it can be opened again on a
					// later run.
					pr_default.close(1);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// The RUC is trimmed on the right before the check, so a value of only blanks
				// deletes nothing.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpRuc)) )
				{
					// Each single quote is doubled so the RUC can sit inside a quoted SQL literal.
					// For example, O'B becomes O''B in the script.
					string sqlEmpRuc = StringUtil.StrReplace(AV13EmpRuc, "'", "''");
					// The T-SQL scripts below delete from eleven detail tables and then from
					// TENT001 itself, which is always last in both branches.
					if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
					{
						// Each T-SQL script deletes at most 100 rows per statement and repeats
						// until @@ROWCOUNT is 0. For example, 250 matching rows take passes of
						// 100, 100, 50 and 0.
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001RetencionesPercepciones WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						// Every command gets the same ErrorMask before it runs; ExecuteStmt runs
						// the whole script as one statement.
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						// The command is dropped before the next one is created, so only one
						// script command is open at a time.
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsCodigos WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsSubDescuentos WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsSubRecargos WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsRetencionesPercepc WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Items WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Subtotales WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001DescuentosRecargos WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001MediosPago WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Referencias WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Retornos WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001MotivosRechazo WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001 WHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					else
					{
						// PL/SQL anonymous block. The rownum < 100 test deletes at most 99 rows
						// per pass, and EXIT WHEN SQL%ROWCOUNT = 0 ends the loop. For example, 250
						// rows take passes of 99, 99, 52 and 0.
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001RetencionesPercepciones" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						// In this branch the appended semicolon closes the block's final END.
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsCodigos" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsSubDescuentos" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsSubRecargos" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsRetencionesPercepc" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001Items" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001Subtotales" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001DescuentosRecargos" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001MediosPago" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001Referencias" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001Retornos" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tDELETE TENT001MotivosRechazo" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						AV18SQL = "BEGIN" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine();
						// The TENT001 table itself is cleared last, after every detail table
						// above, in the same order as the T-SQL branch.
						AV18SQL = AV18SQL + "\t\tDELETE TENT001" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='" + sqlEmpRuc+ "'" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
						AV18SQL = AV18SQL + "END";
						cmdBuffer = " " + AV18SQL + ";";
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = 33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
				}
				// Status 2 is sent only when every step before it completed without an exception,
				// including the case where no RUC was found and nothing was deleted.
				new pnuc229(context ).execute(  AV11EmpCodigo,  2,  2,  AV14ErroDsc) ;
			}
			catch ( Exception e )
			{
				// The error text joins the message, the stack trace and the inner exception
				// without separators. The flag is set before the status-3 call reports it.
				AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				AV15isOcorreuErro = true;
				new pnuc229(context ).execute(  AV11EmpCodigo,  2,  3,  AV14ErroDsc) ;
			}
			// cleanup runs after both the success and the caught-exception paths. It is skipped
			// only if the status-3 call itself throws.
			cleanup();
		}

		/// <summary>
		/// Ends the run: closes cursors, closes connections only for an instance that owns its
		/// context, then calls exitApplication.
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
		/// Must run before executePrivate. It resets the strings, allocates the one-element row
		/// buffers and registers them with the provider in cursor order. Cursor 0 gets the
		/// EmpCodigo and EmpRuc buffers, and cursor 1 gets the EmpCodigo and ProCodigo buffers.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "";
			AV13EmpRuc = "";
			scmdbuf = "";
			P00ML2_A1EmpCodigo = new long[1] ;
			P00ML2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00ML3_A1EmpCodigo = new long[1] ;
			P00ML3_A169ProCodigo = new long[1] ;
			AV18SQL = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new pnuc218__default(),
				new Object[][] {
					new Object[] {
					P00ML2_A1EmpCodigo, P00ML2_A156EmpRuc
					}
					, new Object[] {
					P00ML3_A1EmpCodigo, P00ML3_A169ProCodigo
					}
				}
			);
			// The context's error code is cleared so a value left from an earlier operation is not
			// read as this run's.
			context.Gx_err = 0;
		}

	}

}
