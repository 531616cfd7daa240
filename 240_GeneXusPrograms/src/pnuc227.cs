/*
 * Deletes the rows tied to one company code from a fixed list of tables, in batches, using SQL
 * text written either for SQL Server or, for any other DBMS value, as a looping anonymous block.
 * execute stores the inputs in fields, runs initialize to prepare the cursor buffers and provider,
 * and then runs ExecutePrivate. ExecutePrivate reads the company's RUC through cursor P00MU2,
 * sends one batched delete per table to dsDefault, and calls pnuc245 and pnuc229 once the deletes
 * finish. pnuc229 is also called before the deletes and from the catch block, with 1, 2 or 3 as
 * its third argument. An exception stops the remaining deletes, fills AV14ErroDsc and sets the
 * flag that execute returns through its out parameter.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Its methods share state through fields rather than parameters. AV11EmpCodigo, AV19DBMS and
	/// AV15isOcorreuErro carry the call's inputs and result, AV13EmpRuc carries the RUC from the
	/// cursor to the RUC-based deletes, and AV18SQL, cmdBuffer and RGZ are reused for every
	/// statement. initialize must run before ExecutePrivate, because it allocates the buffers and
	/// the pr_default provider that the cursor read depends on.
	/// </summary>
	public class pnuc227 : GXProcedure {
		/// <summary>
		/// Standalone entry point. It builds its own context and loads its data stores, and it sets
		/// IsMain to true so that cleanup also closes the context's connections when the run ends.
		/// </summary>
		public pnuc227( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one. It shares the caller's context and does not
		/// call LoadDataStores, so the three stores are looked up in the context as the caller set
		/// it up. IsMain is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc227( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run. The flag is set to false before initialize and ExecutePrivate run, and
		/// it is copied to the out parameter only after ExecutePrivate returns. The caller
		/// therefore sees true only when the catch block in ExecutePrivate ran.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV19DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			ExecutePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Convenience form of execute that returns the error flag instead of using an out
		/// parameter. The out target is the field aP2_isOcorreuErro, which execute sets to the same
		/// value as AV15isOcorreuErro, so both hold the same result when this method returns.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		/// <summary>
		/// Stores the same inputs as execute but hands the run to SubmitImpl and does not call
		/// initialize itself. The out value is read from AV15isOcorreuErro as soon as SubmitImpl
		/// returns, and that field was set to false just before the call.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV19DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			SubmitImpl();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		/// <summary>
		/// Runs the whole job in a fixed order: log call 1, RUC lookup, batched deletes for the
		/// chosen DBMS, pnuc245, then log call 2. The try block covers all of these steps, so a
		/// failure at any point skips everything after it and goes to the catch block. This method
		/// issues no rollback, so deletes that finished before the failure stay as they are here.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// This first call runs before anything is deleted. AV14ErroDsc is still the empty
				// string that initialize set, because nothing has written to it yet.
				new GeneXus.Programs.pnuc229(context).execute( AV11EmpCodigo,  8,  1,  AV14ErroDsc);
				// Resets the flag so that only the catch block below can leave it true for this
				// run.
				AV15isOcorreuErro = false ;
				/* Using cursor P00MU2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// Only the first row the cursor returns is used, because the break leaves after
				// one read. If there is no row, AV13EmpRuc keeps the value set in initialize, and
				// both branches skip their RUC-based deletes.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MU2_A1EmpCodigo[0] ;
					A156EmpRuc = P00MU2_A156EmpRuc[0] ;
					// The RUC is kept in an AV field because the A field is only the cursor's row
					// buffer. The RUC-based deletes further down read AV13EmpRuc after the cursor
					// has been closed.
					AV13EmpRuc = A156EmpRuc;
					break;
				}
				// The cursor is closed before any delete command is built, so nothing is read from
				// its buffers after this point.
				pr_default.close(0);
				// Chooses the SQL dialect for every delete that follows. Only a DBMS value that
				// compares equal to "sqlserver" takes this branch, and any other value, including
				// an empty one, builds the looping blocks in the else branch. Both branches clear
				// the same tables in the same order, so a table added to or removed from one
				// branch must be changed in the other as well.
				if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
				{
					// Each SQL Server statement is a T-SQL loop that deletes at most 100 matching
					// rows per pass and reads @@ROWCOUNT after each pass. It stops after the first
					// pass that deletes nothing. For example, 250 matching rows take four passes,
					// deleting 100, 100, 50 and then 0.
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// The company code is written into the SQL as literal text. Str formats it
					// with no decimals in a width of 10, and Trim removes the surrounding spaces,
					// so a code of 42 becomes CBDEmpCodigo=42.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001RetPerc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					// Every statement is sent as a leading space, the built text and a closing
					// semicolon, so the SQL ends in "END;".
					cmdBuffer=" " + AV18SQL + ";";
					// A new command object is made for each table on the dsDefault connection. It
					// runs its statement once, and Drop releases it before RGZ is reassigned for
					// the next table.
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensCodi WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensSubDesc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensSubAdic WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001ItensItensRetPerc WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// TCBD001Itens is cleared only after its four TCBD001Itens detail tables above
					// have been cleared.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001Itens WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001SubTot WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001DescAdi WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MeioPag WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001Refer WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MensajesDGI WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001MensajesDorraVia WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// The TCBD001 header table is cleared after all of its TCBD001 detail tables.
					// TCBD003 follows it, and TNUC021 comes last.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD001 WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TCBD003 WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// TNUC021 is filtered on its own EmpCodigo column, not on CBDEmpCodigo like
					// the tables before it.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC021 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					// The RUC-based deletes run only when the cursor returned a RUC that is not
					// blank. When no company row was found, AV13EmpRuc stays as initialize left
					// it, and this block is skipped.
					if ( ! String.IsNullOrWhiteSpace( AV13EmpRuc) )
					{
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// This second pass over TNUC021 matches on the RUC read from the cursor and is
					// limited to this company's rows. Only the SQL Server branch has it. The RUC is
					// trimmed here but is used untrimmed in the TNUC029 and TNUC039 deletes.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC021 WHERE FilRuc='" + SqlLiteral( StringUtil.Trim( AV13EmpRuc)) + "' AND EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// This delete filters on the RUC alone, with no company code condition. The
					// RUC is passed through SqlLiteral so that any quotes in it cannot end the SQL
					// string literal early.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC029 WHERE (TCoRUC='" + SqlLiteral( AV13EmpRuc) + "')" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
					// This delete is also filtered only by RUC, on FilTCoRUC, and it is the last
					// statement in the SQL Server branch.
					AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC039 WHERE (FilTCoRUC='" + SqlLiteral( AV13EmpRuc) + "')" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					}
				}
				else
				{
					// Statements for any other DBMS are anonymous blocks. Each one repeats a
					// DELETE limited by rownum until SQL%ROWCOUNT reports zero deleted rows.
					// Because the limit is rownum < 100, each pass removes at most 99 rows, so 250
					// matching rows are deleted as 99, 99, 52 and then 0.
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001RetPerc" + StringUtil.NewLine( );
					// The company code is built into the text the same way as in the SQL Server
					// branch, so a code of 42 gives WHERE CBDEmpCodigo=42.
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensCodi" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensSubDesc" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensSubAdic" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001ItensItensRetPerc" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001Itens" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001SubTot" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001DescAdi" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001MeioPag" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001Refer" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001MensajesDGI" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001MensajesDorraVia" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD001" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TCBD003" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE CBDEmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					// As in the SQL Server branch, TNUC021 is filtered on EmpCodigo. In this
					// branch, no RUC-based pass over TNUC021 follows it.
					AV18SQL = AV18SQL + "		DELETE TNUC021" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					// Same guard as in the SQL Server branch. Here, only TNUC029 and TNUC039 are
					// cleared by RUC, both with the value passed through SqlLiteral.
					if ( ! String.IsNullOrWhiteSpace( AV13EmpRuc) )
					{
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TNUC029" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE (TCoRUC='" + SqlLiteral( AV13EmpRuc) + "')" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					AV18SQL = "BEGIN" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		DELETE TNUC039" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		WHERE (FilTCoRUC='" + SqlLiteral( AV13EmpRuc) + "')" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV18SQL += "END";
					cmdBuffer=" " + AV18SQL + ";";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					}
				}
				// Runs only after every delete for the chosen branch has finished without an
				// exception. The arguments are passed as literals together with the company code.
				new GeneXus.Programs.pnuc245(context).execute( 2, "", AV11EmpCodigo);
				// The second log call, with 2 as its third argument, is reached only when nothing
				// in the try block threw an exception. AV14ErroDsc is still empty at this point.
				new GeneXus.Programs.pnuc229(context).execute( AV11EmpCodigo,  8,  2,  AV14ErroDsc);
			}
			catch ( Exception e )
			{
				// Builds the error text from the message, the stack trace and the inner exception.
				// When there is no inner exception, string concatenation adds nothing for it.
				AV14ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				// This is the only place that sets the flag to true, and execute returns it to the
				// caller.
				AV15isOcorreuErro = true ;
				// The third log call uses 3 and passes the error text built just above, so the
				// failure is recorded with its details.
				new GeneXus.Programs.pnuc229(context).execute( AV11EmpCodigo,  8,  3,  AV14ErroDsc);
			}
			// Runs after both the success path and the handled failure path, so cursors are closed
			// and the program exits either way.
			cleanup();
		}

		/// <summary>
		/// Closes this program's cursors in every case. It closes the context's connections only
		/// for a standalone run (IsMain true), because a context passed in by a caller is still in
		/// use by that caller. ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field and builds a new pr_default provider, so each run through
		/// execute starts with empty strings and fresh buffers. This step is required before
		/// ExecutePrivate, because that method reads from these buffers.
		/// </summary>
		public override void initialize( )
		{
			AV14ErroDsc = "";
			P00MU2_A1EmpCodigo = new long[1] ;
			P00MU2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV13EmpRuc = "";
			AV18SQL = "";
			cmdBuffer="";
			// The provider is given the pnuc227__default cursor definitions and one array of
			// output buffers for cursor 0. After each fetch, the values of the current row are
			// read from element 0 of P00MU2_A1EmpCodigo and P00MU2_A156EmpRuc.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc227__default(),
				new Object[][] {
					new Object[] {
					P00MU2_A1EmpCodigo, P00MU2_A156EmpRuc
					}
				}
			);
		}

		/// <summary>
		/// Makes a value ready to place inside single quotes in SQL text. Null becomes an empty
		/// string, and each single quote is doubled, so ab'c becomes ab''c.
		/// </summary>
		private static string SqlLiteral( string value )
		{
			return (value ?? "").Replace("'", "''");
		}

		/// <summary>
		/// The company code given by the caller. It is the filter for every company-based delete
		/// and the argument to every pnuc229 and pnuc245 call.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private string A156EmpRuc ;
		/// <summary>
		/// The RUC copied from the first cursor row. When it is not blank, it drives the RUC-based
		/// deletes.
		/// </summary>
		private string AV13EmpRuc ;
		private string cmdBuffer ;
		/// <summary>
		/// The result flag returned to the caller. It is false unless the catch block in
		/// ExecutePrivate ran.
		/// </summary>
		private bool AV15isOcorreuErro ;
		/// <summary>
		/// The DBMS name given by the caller. It selects which SQL dialect the deletes are written
		/// in.
		/// </summary>
		private string AV19DBMS ;
		/// <summary>
		/// The text passed to every pnuc229 call. It stays empty unless an exception occurs.
		/// </summary>
		private string AV14ErroDsc ;
		/// <summary>
		/// Holds the SQL text for the current table. It is rebuilt from the start for each
		/// statement.
		/// </summary>
		private string AV18SQL ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Provider for cursor P00MU2, created in initialize and closed through CloseCursors in
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the provider fills with each fetched row. initialize
		/// allocates them.
		/// </summary>
		private long[] P00MU2_A1EmpCodigo ;
		private string[] P00MU2_A156EmpRuc ;
		/// <summary>
		/// The command currently being run. It is replaced for each table and dropped right after
		/// it executes.
		/// </summary>
		private GeneXus.Data.ADO.GxCommand RGZ;
		/// <summary>
		/// Receives the out value in executeUdp. It always holds the same value as
		/// AV15isOcorreuErro.
		/// </summary>
		private bool aP2_isOcorreuErro ;
	}

}
