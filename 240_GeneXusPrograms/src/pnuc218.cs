/*
 * Deletes every row that carries one company's RUC from a fixed list of TENT001 tables, in
 * batches, using T-SQL or PL/SQL-style text depending on the DBMS name passed in. execute stores
 * the company code and DBMS name in fields, runs initialize, then runs ExecutePrivate and hands
 * back an error flag. ExecutePrivate reads the RUC through two cursors that pnuc218__default
 * defines; its getResults copies each row into one-element buffers that initialize binds to the
 * cursor provider. The RUC is set, and deletes run, only when the company's TENT000 row exists and
 * TENT002 has at least one row for it. pnuc229 is called with stage 1 before the work, then with 2
 * on success or with 3 and the exception text on failure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps inputs, cursor buffers, SQL text and the error flag in fields shared by execute,
   /// initialize and ExecutePrivate.
   /// </summary>
   public class pnuc218 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own GxContext and loads its data stores. IsMain true
      /// makes cleanup close this context's connections at the end.
      /// </summary>
      public pnuc218( )
      {
         context = new GxContext( ) ;
         // Loaded before the lookups below, which read the named stores from this freshly created
         // context.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from other programs: reuses the caller's context. IsMain false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public pnuc218( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the error flag before running, so a value left from an earlier call on the same
      /// instance is not returned. initialize runs first because it allocates the buffers and the
      /// cursor provider that ExecutePrivate uses. The result is false when the try block in
      /// ExecutePrivate finishes, and true when it catches an exception.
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
      /// Does the same work as execute but returns the flag. The out argument lands in the
      /// aP2_isOcorreuErro field, and the return reads the same value from AV15isOcorreuErro.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              string aP1_DBMS )
      {
         execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
         return AV15isOcorreuErro ;
      }

      /// <summary>
      /// Sets the same inputs but passes control to the base class's SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The out flag is copied from AV15isOcorreuErro as
      /// it stands when SubmitImpl returns.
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
      /// Reads the RUC, then deletes the matching rows table by table. Any exception inside the
      /// try, whether from the cursors, the deletes or pnuc229, is caught, turned into text and
      /// flagged, so execute returns normally in either case.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // pnuc229 receives the company code, the constant 2, a stage code and the error text.
            // The stage is 1 here, 2 after success and 3 in the catch; the text is still empty at
            // this point.
            new pnuc229(context ).execute(  AV11EmpCodigo,  2,  1,  AV14ErroDsc) ;
            AV15isOcorreuErro = false ;
            // Cleared so that a blank RUC means the company row or its TENT002 row was not found,
            // which skips every delete below.
            AV13EmpRuc = "";
            // Cursor 0 selects at most one TENT000 row for the company code. The loop runs while
            // getStatus(0) is not 101, the status at which the cursor has no row left.
            pr_default.execute(0, new Object[] {AV11EmpCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row out of the one-element buffers that getResults filled.
               A1EmpCodigo = P00ML2_A1EmpCodigo[0] ;
               A156EmpRuc = P00ML2_A156EmpRuc[0] ;
               // Cursor 1 checks TENT002 for the same company. The RUC is copied into AV13EmpRuc
               // only when a row is found there, so a company with no TENT002 rows gets no
               // deletes.
               pr_default.execute(1, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00ML3_A169ProCodigo[0] ;
                  AV13EmpRuc = A156EmpRuc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed before the outer loop breaks, so the inner cursor does not stay open past
               // this pass.
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Trimmed first, so a RUC made only of spaces also counts as empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpRuc)) )
            {
               // Each single quote becomes two, so a quote in the RUC stays inside the '...'
               // literal of the SQL text. For example, O'B becomes O''B.
               AV13EmpRuc = AV13EmpRuc.Replace("'", "''");
               // Only the value "sqlserver" selects T-SQL. Any other DBMS string, including an
               // empty one, takes the PL/SQL-style branch below.
               if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
               {
                  // Each batch runs a DELETE of at most 100 rows and repeats it while the last
                  // pass removed any rows. With 250 matching rows, the passes remove 100, 100, 50
                  // and then 0, and @@ROWCOUNT 0 ends the WHILE. @Rows starts at 1 so the body
                  // runs at least once.
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  // The first table cleared. The list then runs through the other TENT001-prefixed
                  // tables and ends with TENT001 itself. A table added to the list belongs before
                  // that last delete if its rows depend on TENT001 rows.
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001RetencionesPercepciones WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  // A leading space and a trailing ";" wrap the batch. The same build, execute and
                  // drop pattern repeats for every table below.
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  // A fresh GxCommand on the Default data store runs the whole batch as one
                  // statement. Drop releases it before the next table's command is built in the
                  // same field.
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  // Uses the same error mask combination as the cursor definitions in
                  // pnuc218__default.
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  // An error raised here skips every later table and goes to the catch. Tables
                  // earlier in the list may then be emptied while later ones keep their rows.
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  // Same batch text as above; only the table name changes from one block to the
                  // next.
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsCodigos WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsSubDescuentos WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsSubRecargos WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001ItemsRetencionesPercepc WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  // TENT001Items comes after its sub-tables for codes, discounts, surcharges and
                  // withholdings have been cleared.
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Items WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Subtotales WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001DescuentosRecargos WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001MediosPago WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Referencias WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001Retornos WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001MotivosRechazo WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( ) ;
                  // Last T-SQL batch: TENT001 itself, run after all the TENT001-prefixed tables
                  // above.
                  AV18SQL = AV18SQL + "DELETE TOP (100) FROM TENT001 WHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               else
               {
                  // PL/SQL-style anonymous block. Each DELETE is limited by rownum < 100, so it
                  // removes at most 99 rows per pass, and EXIT WHEN SQL%ROWCOUNT = 0 ends the LOOP
                  // once a pass deletes nothing. With 250 rows, the passes remove 99, 99, 52 and
                  // then 0.
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  // Same table order as the T-SQL branch, ending with TENT001.
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001RetencionesPercepciones" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  // The appended ";" turns the closing "END" into "END;", which terminates the
                  // block.
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  // Same block text for each table; only the table name after DELETE changes.
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsCodigos" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsSubDescuentos" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsSubRecargos" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001ItemsRetencionesPercepc" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  // TENT001Items again follows its sub-tables, as in the T-SQL branch.
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001Items" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001Subtotales" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001DescuentosRecargos" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001MediosPago" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001Referencias" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001Retornos" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001MotivosRechazo" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
                  AV18SQL = "BEGIN" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tLOOP" + StringUtil.NewLine( ) ;
                  // Last block: TENT001 itself.
                  AV18SQL = AV18SQL + "\t\tDELETE TENT001" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tWHERE EmpRUC='"+AV13EmpRuc+"'"+StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\t\tAND rownum < 100;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\t\tEXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "\tEND LOOP;" + StringUtil.NewLine( ) ;
                  AV18SQL = AV18SQL + "END" ;
                  cmdBuffer=" "+AV18SQL ;
                  cmdBuffer += ";" ;
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
            }
            // Reached only when every step above finished without an exception. This includes the
            // blank-RUC case, where no delete ran.
            new pnuc229(context ).execute(  AV11EmpCodigo,  2,  2,  AV14ErroDsc) ;
         }
         catch ( Exception e )
         {
            // Concatenates the message, the stack trace and the inner exception, with no
            // separators, into the text passed to pnuc229. A null inner exception adds nothing.
            AV14ErroDsc = "Exception: "+e.Message+e.StackTrace+e.InnerException ;
            AV15isOcorreuErro = true ;
            new pnuc229(context ).execute(  AV11EmpCodigo,  2,  3,  AV14ErroDsc) ;
         }
         // Runs after both the try path and the catch path. It closes the cursors and, when IsMain
         // is set, the connections, then calls ExitApp.
         cleanup();
      }

      /// <summary>
      /// Closes cursors first. Connections are closed only for the context that the standalone
      /// constructor created, so an instance built on a caller's context leaves those connections
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays that serve as row buffers and binds them to the cursors.
      /// execute calls this before each run, so every run starts with fresh arrays and empty
      /// strings.
      /// </summary>
      public override void initialize( )
      {
         AV14ErroDsc = "" ;
         AV13EmpRuc = "" ;
         P00ML2_A1EmpCodigo = new long[1] ;
         P00ML2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "" ;
         P00ML3_A1EmpCodigo = new long[1] ;
         P00ML3_A169ProCodigo = new long[1] ;
         AV18SQL = "" ;
         cmdBuffer = "" ;
         // The outer array order must match the cursor order in pnuc218__default.getCursors. Entry
         // 0 feeds P00ML2 (code and RUC) and entry 1 feeds P00ML3 (code and ProCodigo); getResults
         // writes into buf[0][0] and buf[1][0] of the entry for its cursor.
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
      }

      /// <summary>
      /// Company code from the caller. It is the parameter of cursor 0 and the first argument of
      /// every pnuc229 call.
      /// </summary>
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      /// <summary>
      /// RUC used in every delete filter; blank means nothing is deleted. Its single quotes are
      /// doubled before use.
      /// </summary>
      private string AV13EmpRuc ;
      private string A156EmpRuc ;
      /// <summary>
      /// Final text given to GxCommand: AV18SQL with a leading space and a trailing ";".
      /// </summary>
      private string cmdBuffer ;
      /// <summary>
      /// Error flag returned to the caller. Only the catch in ExecutePrivate sets it to true.
      /// </summary>
      private bool AV15isOcorreuErro ;
      /// <summary>
      /// DBMS name that picks the SQL dialect; only "sqlserver" selects T-SQL.
      /// </summary>
      private string AV19DBMS ;
      /// <summary>
      /// Error text passed to pnuc229. It stays empty unless the catch fills it.
      /// </summary>
      private string AV14ErroDsc ;
      /// <summary>
      /// Batch text for the current table, rebuilt from scratch for each table.
      /// </summary>
      private string AV18SQL ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by getResults for cursor 0; ExecutePrivate reads element 0 after each
      /// fetch.
      /// </summary>
      private long[] P00ML2_A1EmpCodigo ;
      private string[] P00ML2_A156EmpRuc ;
      /// <summary>
      /// Buffers filled by getResults for cursor 1. A row here only signals that TENT002 has a
      /// match.
      /// </summary>
      private long[] P00ML3_A1EmpCodigo ;
      private long[] P00ML3_A169ProCodigo ;
      /// <summary>
      /// Command field reused for every delete batch. It is replaced and dropped once per table.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Receives executeUdp's out argument from execute.
      /// </summary>
      private bool aP2_isOcorreuErro ;
   }

   /// <summary>
   /// Defines the two cursors and copies their result columns into buffers. The DataStoreProvider
   /// built in initialize calls getCursors and getResults.
   /// </summary>
   public class pnuc218__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursors in the same order as the buffer entries in initialize, so index 0 is
      /// P00ML2 and index 1 is P00ML3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance. cursorDefinitions
      /// fills the field only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ML2;
            // Each parameter is declared Int64 with length 13 to carry the long company code.
            prmP00ML2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Int64,13,0)
            };
            Object[] prmP00ML3;
            prmP00ML3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Int64,13,0)
            };
            // P00ML2 returns at most one TENT000 row through TOP 1. P00ML3 has no TOP, but
            // ExecutePrivate stops after its first row. Both read WITH (NOLOCK) and share the
            // error mask used by the delete commands.
            def= new CursorDef[] {
                new CursorDef("P00ML2", "SELECT TOP 1 [EmpCodigo], [EmpRUC] FROM [TENT000] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ML3", "SELECT [EmpCodigo], [ProCodigo] FROM [TENT002] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML3,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers by column position, reading the RUC with
      /// a maximum length of 20. A cursor number other than 0 or 1 writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 maps column 1 to EmpCodigo and column 2 to EmpRUC, matching the SELECT
               // list of P00ML2.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  return;
               // Cursor 1 maps column 1 to EmpCodigo and column 2 to ProCodigo, both read as long
               // values.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }
}
