/*
 * Deletes, in batches, the report rows whose RptRucEmi equals one company's tax ID, across six
 * TRPT001 tables. execute stores the company code and DBMS name, initialize binds fetch buffers to
 * two cursors, and ExecutePrivate reads the tax ID through cursor 0 and then cursor 1 before it
 * builds and runs the delete scripts. The DBMS string chooses a T-SQL batch when it equals
 * "sqlserver" and a PL/SQL block for any other value. pnuc229 is called with the company code and
 * 3 before the deletes, after them and on failure. The error text and the flag returned to the
 * caller are set only on failure.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
  /// <summary>
  /// Its fields carry state between initialize, ExecutePrivate and cleanup. execute sets the inputs
  /// and initialize resets the buffers, script text and provider before each run.
  /// </summary>
  public class pnuc220 : GXProcedure
  {
    /// <summary>
    /// Company code from the caller. It is the parameter of cursor 0 and the first argument of
    /// every pnuc229 call.
    /// </summary>
    private long AV11EmpCodigo;
    private long A1EmpCodigo;
    private long A169ProCodigo;
    /// <summary>
    /// Tax ID of the current cursor 0 row. It is copied to AV13EmpRuc only when cursor 1 also
    /// returns a row.
    /// </summary>
    private string A156EmpRuc;
    /// <summary>
    /// Tax ID that every delete filters on. It stays empty, so no delete runs, unless both cursors
    /// return a row.
    /// </summary>
    private string AV13EmpRuc;
    /// <summary>
    /// Exact text sent to the database: the assembled script with a leading space and a trailing
    /// semicolon.
    /// </summary>
    private string cmdBuffer;
    /// <summary>
    /// Error flag returned by all three entry points. It is false on entry and set true only in the
    /// catch block of ExecutePrivate.
    /// </summary>
    private bool AV15isOcorreuErro;
    /// <summary>
    /// Chooses the SQL dialect. Only the exact value "sqlserver" takes the T-SQL branch.
    /// </summary>
    private string AV19DBMS;
    /// <summary>
    /// Error description. initialize empties it, and it is filled only when an exception is caught;
    /// each pnuc229 call receives it.
    /// </summary>
    private string AV14ErroDsc;
    /// <summary>
    /// Script being assembled. It is rebuilt from scratch for each of the six tables.
    /// </summary>
    private string AV18SQL;
    private IGxDataStore dsDashboards;
    private IGxDataStore dsLogs;
    /// <summary>
    /// Provides the connection on which every delete command runs.
    /// </summary>
    private IGxDataStore dsDefault;
    /// <summary>
    /// Provider over two cursors, index 0 and 1, built in initialize. It fills the P00MN2 and
    /// P00MN3 buffers on each fetch.
    /// </summary>
    private IDataStoreProvider pr_default;
    /// <summary>
    /// One-slot buffers bound to the columns of cursor 0. They hold only the row just fetched.
    /// </summary>
    private long[] P00MN2_A1EmpCodigo;
    private string[] P00MN2_A156EmpRuc;
    /// <summary>
    /// One-slot buffers bound to the columns of cursor 1.
    /// </summary>
    private long[] P00MN3_A1EmpCodigo;
    private long[] P00MN3_A169ProCodigo;
    /// <summary>
    /// Command recreated for each delete script and dropped right after it runs.
    /// </summary>
    private GxCommand RGZ;
    /// <summary>
    /// Field that executeUdp uses as the out target of execute, because that method has no out
    /// parameter of its own.
    /// </summary>
    private bool aP2_isOcorreuErro;

    /// <summary>
    /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so cleanup
    /// later closes the connections.
    /// </summary>
    public pnuc220()
    {
      this.context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores(this.context);
      this.dsDashboards = this.context.GetDataStore("Dashboards");
      this.dsLogs = this.context.GetDataStore("Logs");
      this.dsDefault = this.context.GetDataStore("Default");
      this.IsMain = true;
      this.context.SetDefaultTheme("Blank", false);
    }

    /// <summary>
    /// Entry from another procedure: reuses the caller's context. IsMain stays false, so cleanup
    /// leaves the caller's connections open.
    /// </summary>
    public pnuc220(GeneXus.Application.IGxContext context)
    {
      this.context = context;
      this.IsMain = false;
      this.dsDashboards = context.GetDataStore("Dashboards");
      this.dsLogs = context.GetDataStore("Logs");
      this.dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Synchronous run. initialize must come before ExecutePrivate because it creates pr_default
    /// and the buffers that the cursors fill.
    /// </summary>
    public void execute(long aP0_EmpCodigo, string aP1_DBMS, out bool aP2_isOcorreuErro)
    {
      this.AV11EmpCodigo = aP0_EmpCodigo;
      this.AV19DBMS = aP1_DBMS;
      this.AV15isOcorreuErro = false;
      this.initialize();
      this.ExecutePrivate();
      // The flag is read only after ExecutePrivate, including its cleanup, has finished.
      aP2_isOcorreuErro = this.AV15isOcorreuErro;
    }

    /// <summary>
    /// Same run as execute, but it returns the error flag instead of using an out parameter.
    /// </summary>
    public bool executeUdp(long aP0_EmpCodigo, string aP1_DBMS)
    {
      this.execute(aP0_EmpCodigo, aP1_DBMS, out this.aP2_isOcorreuErro);
      return this.AV15isOcorreuErro;
    }

    /// <summary>
    /// Sets the same inputs but runs through SubmitImpl. The out value is whatever the flag holds
    /// when SubmitImpl returns.
    /// </summary>
    public void executeSubmit(long aP0_EmpCodigo, string aP1_DBMS, out bool aP2_isOcorreuErro)
    {
      this.AV11EmpCodigo = aP0_EmpCodigo;
      this.AV19DBMS = aP1_DBMS;
      this.AV15isOcorreuErro = false;
      this.SubmitImpl();
      aP2_isOcorreuErro = this.AV15isOcorreuErro;
    }

    /// <summary>
    /// Doubles each single quote so the tax ID stays inside its SQL literal; for example AB'C
    /// becomes AB''C. A null value becomes an empty string.
    /// </summary>
    private static string QuoteSql(string value)
    {
      return (value ?? "").Replace("'", "''");
    }

    protected override void ExecutePrivate()
    {
      try
      {
        // First pnuc229 call, with 1. AV14ErroDsc is still the empty text that initialize set.
        new pnuc229(this.context).execute(this.AV11EmpCodigo, (short) 3, (short) 1, this.AV14ErroDsc);
        this.AV15isOcorreuErro = false;
        // Opens cursor 0 with the company code as its only parameter.
        this.pr_default.execute(0, new object[1]
        {
          (object) this.AV11EmpCodigo
        });
        // Status 101 ends the cursor. Both loops break after their first row, so only the first
        // company row is read. The tax ID is copied only when cursor 1 also yields a row;
        // otherwise AV13EmpRuc stays empty and no delete runs, as an empty tax ID would match
        // the rows of other companies.
        while (this.pr_default.getStatus(0) != (short) 101)
        {
          // Copies the fetched row out of the one-slot buffers before cursor 1 runs.
          this.A1EmpCodigo = this.P00MN2_A1EmpCodigo[0];
          this.A156EmpRuc = this.P00MN2_A156EmpRuc[0];
          // Cursor 1 takes the company code read from the row, not the caller's value.
          this.pr_default.execute(1, new object[1]
          {
            (object) this.A1EmpCodigo
          });
          while (this.pr_default.getStatus(1) != (short) 101)
          {
            this.A169ProCodigo = this.P00MN3_A169ProCodigo[0];
            this.AV13EmpRuc = this.A156EmpRuc;
            break;
          }
          // Closed inside the outer loop, so cursor 1 is released before cursor 0.
          this.pr_default.close(1);
          break;
        }
        this.pr_default.close(0);
        // Because of Trim, a tax ID made only of spaces counts as empty and skips both delete
        // branches.
        if (string.IsNullOrEmpty(StringUtil.Trim(this.AV13EmpRuc)))
        {
        }
        else if (StringUtil.StrCmp(this.AV19DBMS, "sqlserver") == 0)
        {
          // T-SQL batch that deletes up to 100 rows per pass and stops when @@ROWCOUNT is 0. For
          // example, 250 matching rows are removed in passes of 100, 100 and 50, and a fourth pass
          // that deletes 0 rows ends the loop.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001ResumoUtilizados WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          // The leading space and trailing semicolon are added to every script in both branches.
          this.cmdBuffer = " " + this.AV18SQL + ";";
          // Each command runs on dsDefault's connection. The error mask is set before the
          // statement runs.
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          // ExecuteStmt sends the whole loop as one batch. Drop releases the command before the
          // next table's command is built.
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same batch for TRPT001ResumoAnulados; only the table name differs.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001ResumoAnulados WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same batch for TRPT001ResumoTotais.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001ResumoTotais WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same batch for TRPT001Resumo, which runs after the three TRPT001Resumo-prefixed
          // tables.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001Resumo WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same batch for TRPT001Retornos.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001Retornos WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // TRPT001 itself is cleared last, after the five tables that carry its prefix.
          this.AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = 1" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "DELETE TOP (100) FROM TRPT001 WHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
        }
        else
        {
          // PL/SQL block for any DBMS value other than "sqlserver". rownum < 100 caps each pass at
          // 99 rows, so 250 rows go in passes of 99, 99 and 52, then one empty pass.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001ResumoUtilizados" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          // The loop ends on the first pass that deletes no row.
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          // The appended semicolon closes the block's final END.
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same block for TRPT001ResumoAnulados.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001ResumoAnulados" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same block for TRPT001ResumoTotais.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001ResumoTotais" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same block for TRPT001Resumo.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001Resumo" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // Same block for TRPT001Retornos.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001Retornos" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
          // TRPT001 is deleted last, in the same order as the T-SQL branch.
          this.AV18SQL = "BEGIN" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tLOOP" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tDELETE TRPT001" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tWHERE RptRucEmi='" + QuoteSql(this.AV13EmpRuc) + "'" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine();
          this.AV18SQL = this.AV18SQL + "\tEND LOOP;" + StringUtil.NewLine();
          this.AV18SQL += "END";
          this.cmdBuffer = " " + this.AV18SQL + ";";
          this.RGZ = new GxCommand(this.dsDefault.Db, this.cmdBuffer, this.dsDefault, 0, true, false, (GxErrorHandler) null);
          this.RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
          this.RGZ.ExecuteStmt();
          this.RGZ.Drop();
        }
        // Reached only when every statement succeeded. It calls pnuc229 with 2 and the still-empty
        // error text.
        new pnuc229(this.context).execute(this.AV11EmpCodigo, (short) 3, (short) 2, this.AV14ErroDsc);
      }
      catch (Exception ex)
      {
        // Joins the message, the stack trace and the inner exception into one string. A null inner
        // exception adds nothing.
        this.AV14ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
        this.AV15isOcorreuErro = true;
        // The failure call passes 3 and the error text just built. Any statements that already ran
        // are not undone here.
        new pnuc229(this.context).execute(this.AV11EmpCodigo, (short) 3, (short) 3, this.AV14ErroDsc);
      }
      // Runs after both the success path and the catch block.
      this.cleanup();
    }

    /// <summary>
    /// Closes the cursors, closes connections only when this instance owns the context, then exits.
    /// </summary>
    public override void cleanup()
    {
      this.CloseCursors();
      if (this.IsMain)
        this.context.CloseConnections();
      this.ExitApp();
    }

    /// <summary>
    /// Resets the buffers, tax ID and script text, and rebuilds the provider on every execute call.
    /// </summary>
    public override void initialize()
    {
      this.AV14ErroDsc = "";
      // One-element arrays: each fetch overwrites slot 0 with the current row.
      this.P00MN2_A1EmpCodigo = new long[1];
      this.P00MN2_A156EmpRuc = new string[1] { "" };
      this.A156EmpRuc = "";
      this.P00MN3_A1EmpCodigo = new long[1];
      this.P00MN3_A169ProCodigo = new long[1];
      this.AV13EmpRuc = "";
      this.AV18SQL = "";
      this.cmdBuffer = "";
      // The buffer groups are in cursor order: index 0 receives company code and tax ID, and index
      // 1 receives company code and product code.
      this.pr_default = (IDataStoreProvider) new DataStoreProvider(this.context, (IDataStoreHelper) new pnuc220__default(), new Object[2][]
      {
        new object[2]
        {
          (object) this.P00MN2_A1EmpCodigo,
          (object) this.P00MN2_A156EmpRuc
        },
        new object[2]
        {
          (object) this.P00MN3_A1EmpCodigo,
          (object) this.P00MN3_A169ProCodigo
        }
      });
    }
  }
}
