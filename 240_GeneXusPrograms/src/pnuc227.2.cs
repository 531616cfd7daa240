/*
 * Purges one company's rows from a fixed list of tables by running delete scripts in batches. It
 * picks SQL Server or PL/SQL syntax from a DBMS name passed in. A caller runs execute, executeUdp
 * or executeSubmit; each stores the company code and DBMS name in fields and calls initialize to
 * build the cursor provider, then executePrivate does the work. executePrivate calls pnuc229 with
 * 8 and 1, reads the company's RUC through cursor 0, deletes by company code and then, when a RUC
 * was found, by RUC, and ends with calls to pnuc245 and to pnuc229 with 8 and 2. Any exception in
 * that sequence stops the remaining deletes, sets the error flag and calls pnuc229 with 8, 3 and
 * the error text.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

using System;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// All run state lives in instance fields, which is why executeSubmit builds a separate
	/// instance for the queued run instead of reusing this one.
	/// </summary>
	public class pnuc227:GXProcedure {
		/// <summary>
		/// Standalone constructor: it owns a new context, loads the data stores into it and sets
		/// IsMain, which makes cleanup close the connections when the run ends.
		/// </summary>
		public pnuc227( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so the deletes run on the caller's
		/// connections, and IsMain is false, so cleanup leaves those connections open for the
		/// caller.
		/// </summary>
		public pnuc227(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}
		/// <summary>
		/// Synchronous entry point. The out value is copied only after executePrivate returns:
		/// false when every step finished, true when executePrivate caught an exception.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV19DBMS = aP1_DBMS;
			// The flag starts false; only the catch block in executePrivate sets it to true.
			this.AV15isOcorreuErro = false ;
			// initialize creates pr_default and clears the string fields, so it has to come before
			// executePrivate.
			initialize();
			executePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Wraps execute for callers that want the flag as a return value; the out result lands in
		/// the aP2_isOcorreuErro field, and the same value is returned from AV15isOcorreuErro.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Runs the purge on a thread-pool thread and returns at once. The work is done by a new
		/// standalone instance that receives the arguments and the submit settings of this context.
		/// The out value is read from this instance's flag, not from the queued one, so it carries
		/// no result of the background run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			pnuc227 objpnuc227;
			objpnuc227 = new pnuc227();
			objpnuc227.AV11EmpCodigo = aP0_EmpCodigo;
			objpnuc227.AV19DBMS = aP1_DBMS;
			objpnuc227.AV15isOcorreuErro = false ;
			objpnuc227.context.SetSubmitInitialConfig(context);
			// initialize must run on the new instance before it is queued, because executePrivate
			// uses the pr_default that initialize creates.
			objpnuc227.initialize();
			// The new instance travels as the state argument, and executePrivateCatch casts it
			// back to pnuc227 before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc227);
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Thread-pool callback. executePrivate already catches exceptions from its own steps, so
		/// this handler sees only what escapes that, such as a failure in the catch block's pnuc229
		/// call or in cleanup. It writes the exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc227)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// AV14ErroDsc is still empty at this point, since initialize cleared it.
				new pnuc229(context ).execute(  AV11EmpCodigo,  8,  1,  AV14ErroDsc) ;
				AV15isOcorreuErro = false ;
				/* Using cursor P00MU2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// Status 101 means the cursor has no more rows. The body breaks after the first
				// row, so at most one RUC is read. If the company is missing, AV13EmpRuc keeps the
				// value set in initialize, and the RUC-based deletes below are skipped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MU2_A1EmpCodigo[0];
					A156EmpRuc = P00MU2_A156EmpRuc[0];
					// Only the RUC is kept past the loop; it both gates and feeds the RUC-based
					// deletes further down.
					AV13EmpRuc = A156EmpRuc;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// The value "sqlserver" selects the T-SQL scripts; any other value, whatever DBMS
				// it names, gets the PL/SQL scripts of the else branch.
				if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
				{
					// Each SQL Server script loops inside the server: it deletes at most 100
					// matching rows per pass and stops when a pass deletes none. For 250 matching
					// rows the passes delete 100, 100, 50 and 0, so four DELETE statements run
					// within one ExecuteStmt call.
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// The company code is written into the SQL as a literal. Str formats it with
					// width 10 and no decimals, and Trim drops the padding, so code 42 gives
					// CBDEmpCodigo=42.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001RetPerc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					// The leading space and trailing semicolon wrap every script the same way in
					// both branches; in the PL/SQL branch that semicolon is what ends the block
					// after END.
					cmdBuffer=" " + AV18SQL + ";";
					// A fresh command is built for each script on the default data store's
					// connection; the same build, mask, execute and drop pattern repeats for every
					// table below.
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					// Drop is called before RGZ is replaced by the next script's command.
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensCodi WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensSubDesc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensSubAdic WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensItensRetPerc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// TCBD001Itens is cleared after the tables whose names extend it (ItensCodi,
					// ItensSubDesc, ItensSubAdic, ItensItensRetPerc), and TCBD001 itself comes
					// after all TCBD001-prefixed tables; the PL/SQL branch follows the same order.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001Itens WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001SubTot WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001DescAdi WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MeioPag WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001Refer WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MensajesDGI WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MensajesDorraVia WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001 WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// TCBD003 is the last table filtered on CBDEmpCodigo; TNUC021 after it is
					// filtered on a column named EmpCodigo instead.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD003 WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// TNUC021 is cleared twice: first by company code, then by the company's RUC
					// in FilRuc. The second pass is also limited to rows of this company.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC021 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					// A blank or whitespace-only RUC skips all three RUC deletes, so the RUC
					// filters below are only ever built from a non-blank value.
					if ( ! String.IsNullOrWhiteSpace( AV13EmpRuc) )
					{
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// Single quotes in the RUC are doubled so it stays one string literal, and the
					// result is then trimmed; a RUC of AB'C becomes FilRuc='AB''C'.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC021 WHERE FilRuc='" + StringUtil.Trim( StringUtil.StrReplace( AV13EmpRuc, "'", "''")) + "' AND EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					// TNUC029 and TNUC039 are filtered by RUC alone, without the company code, and
					// here the escaped RUC is not trimmed, unlike in the FilRuc filter above.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC029 WHERE (TCoRUC='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "')" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC039 WHERE (FilTCoRUC='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "')" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					}
				}
				else
				{
					// PL/SQL form of the same batched delete. An anonymous block runs a LOOP that
					// deletes matching rows while rownum < 100 and exits once SQL%ROWCOUNT shows
					// that the last DELETE removed nothing.
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001RetPerc" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					// rownum < 100 admits at most 99 rows per pass, so 250 matching rows take
					// passes of 99, 99, 52 and 0.
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensCodi" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensSubDesc" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensSubAdic" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensItensRetPerc" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001Itens" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001SubTot" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001DescAdi" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001MeioPag" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001Refer" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001MensajesDGI" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001MensajesDorraVia" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD001" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TCBD003" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					// In this branch TNUC021 is cleared only by EmpCodigo; there is no second pass
					// by FilRuc as in the SQL Server branch.
					AV18SQL = AV18SQL + "		DELETE TNUC021" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					// In this branch only TNUC029 and TNUC039 depend on the RUC, and a blank RUC
					// skips both.
					if ( ! String.IsNullOrWhiteSpace( AV13EmpRuc) )
					{
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TNUC029" + StringUtil.NewLine();
					// The RUC is escaped by doubling single quotes, as in the SQL Server branch,
					// and is not trimmed.
					AV18SQL = AV18SQL + "		WHERE (TCoRUC='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "')" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		DELETE TNUC039" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		WHERE (FilTCoRUC='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "')" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine();
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					}
				}
				// Reached only when every delete above succeeded; pnuc245 gets 2, an empty string
				// and the company code.
				new pnuc245(context ).execute(  2,  "",  AV11EmpCodigo) ;
				// Second pnuc229 call, with 8 and 2, made after pnuc245; AV14ErroDsc is still
				// empty on this path.
				new pnuc229(context ).execute(  AV11EmpCodigo,  8,  2,  AV14ErroDsc) ;
			}
			catch ( Exception e )
			{
				// The text joins the message, the stack trace and the inner exception;
				// concatenating a null inner exception adds nothing.
				AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				// This is the value that execute later passes back through its out argument.
				AV15isOcorreuErro = true ;
				// Third pnuc229 call, with 8, 3 and the full error text. An exception from this
				// call is not caught here and skips cleanup below.
				new pnuc229(context ).execute(  AV11EmpCodigo,  8,  3,  AV14ErroDsc) ;
			}
			// Runs after both the success path and the caught-error path.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for the standalone instance, since a nested instance shares its
		/// caller's context and connections.
		/// </summary>
		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body; cursor 0 is already closed right after the RUC is read.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate. It clears the string fields, allocates the one-slot
		/// arrays that cursor 0 fills, and passes them with pnuc227__default to a new
		/// DataStoreProvider.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "";
			scmdbuf = "";
			// Each array holds a single element; the cursor writes the current row's company code
			// and RUC into index 0, which executePrivate reads.
			P00MU2_A1EmpCodigo = new long[1] ;
			P00MU2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV13EmpRuc = "";
			AV18SQL = "";
			cmdBuffer="";
			// The inner array lists the output buffers for cursor 0 in column order: company code,
			// then RUC.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc227__default(),
				new Object[][] {
					new Object[] {
					P00MU2_A1EmpCodigo, P00MU2_A156EmpRuc
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Company code from the caller; used in every company filter and in the pnuc229 and
		/// pnuc245 calls.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		/// <summary>
		/// RUC read for the company, empty if no row was found; it decides whether the RUC-based
		/// deletes run and supplies their filter value.
		/// </summary>
		private String AV13EmpRuc ;
		private String cmdBuffer ;
		/// <summary>
		/// Error flag handed back to the caller; true only when executePrivate caught an exception.
		/// </summary>
		private bool AV15isOcorreuErro ;
		/// <summary>
		/// DBMS name from the caller; only "sqlserver" picks the T-SQL branch.
		/// </summary>
		private String AV19DBMS ;
		/// <summary>
		/// Empty on success; on failure it holds the message, stack trace and inner exception text
		/// sent to pnuc229.
		/// </summary>
		private String AV14ErroDsc ;
		/// <summary>
		/// Text of the script being built; rebuilt from scratch for each table.
		/// </summary>
		private String AV18SQL ;
		/// <summary>
		/// Default data store, taken from the context in both constructors; its Db connection runs
		/// the delete scripts.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursor 0 to read the company's RUC; created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00MU2_A1EmpCodigo ;
		private String[] P00MU2_A156EmpRuc ;
		/// <summary>
		/// Command for the current script; replaced and dropped once per table.
		/// </summary>
		private GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Receives execute's out argument when the call comes through executeUdp.
		/// </summary>
		private bool aP2_isOcorreuErro ;
	}

}
