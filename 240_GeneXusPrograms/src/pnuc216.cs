/*
 * Deletes one company's electronic-receipt data from a fixed list of tables and reports the
 * outcome through an error flag. ExecutePrivate first reads the company's RUC from TGEN002, but
 * only if TCFE003 also has a row for that company. It then collects every CFENumReferencia that
 * TCFE002 holds for the company. For each non-zero reference it deletes the matching TCFE005 rows,
 * then clears the TCFE001 and TCFE002 table families by EmpCodigo. Every delete is built as a
 * batched-delete script, in T-SQL when the DBMS argument is "sqlserver" and as a PL/SQL block
 * otherwise. The nested pnuc216__default class defines the three read cursors and copies their
 * columns into the one-element buffers that initialize registers with the DataStoreProvider.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure holding all run state in instance fields, so one instance should not run
   /// two calls at once. execute and executeUdp call initialize and then ExecutePrivate. The result
   /// comes back only through AV15isOcorreuErro.
   /// </summary>
   public class pnuc216 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own GxContext. Because IsMain is set to true, cleanup
      /// closes that context's connections when the run ends.
      /// </summary>
      public pnuc216( )
      {
         context = new GxContext( ) ;
         // Data stores must be loaded into the new context before the GetDataStore lookups below
         // can resolve them by name.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point for a caller that already has a context. The caller's data stores and
      /// connections are shared, and IsMain stays false so cleanup leaves those connections open
      /// for the caller.
      /// </summary>
      public pnuc216( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the deletion synchronously. The flag starts false and is set to true only by the
      /// catch in ExecutePrivate, so after a normal return aP2_isOcorreuErro is false.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_DBMS ,
                           out bool aP2_isOcorreuErro )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV26DBMS = aP1_DBMS;
         // The flag is reset before every run, so a value left by an earlier call on the same
         // instance cannot leak into this result.
         this.AV15isOcorreuErro = false ;
         // initialize must run before ExecutePrivate because it creates pr_default and the cursor
         // buffers that ExecutePrivate reads from.
         initialize();
         ExecutePrivate();
         aP2_isOcorreuErro=this.AV15isOcorreuErro;
      }

      /// <summary>
      /// Convenience form that returns the error flag instead of using an out parameter. It
      /// delegates to execute, so the same initialize-then-run order applies.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              string aP1_DBMS )
      {
         // The out argument lands in the aP2_isOcorreuErro field. The return value is read from
         // AV15isOcorreuErro, which holds the same value.
         execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
         return AV15isOcorreuErro ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl. initialize is not called
      /// here, and the out value is whatever AV15isOcorreuErro holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_DBMS ,
                                 out bool aP2_isOcorreuErro )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV26DBMS = aP1_DBMS;
         this.AV15isOcorreuErro = false ;
         SubmitImpl();
         aP2_isOcorreuErro=this.AV15isOcorreuErro;
      }

      /// <summary>
      /// All work happens inside one try block. Any exception from a read, a delete or the first
      /// pnuc229 call skips the remaining deletes, sets the flag and records the message. Deletes
      /// that finished before the exception are not undone by this method.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Cleared before the first pnuc229 call so that the call receives no error text left from
         // a previous run.
         AV12ErroDsc = "";
         try
         {
            // pnuc229 is called with stage value 1 before any data is touched. Value 2 follows a
            // successful run and value 3 follows a failure, each time with the company code and
            // AV12ErroDsc.
            new pnuc229(context ).execute(  AV8EmpCodigo,  1,  1,  AV12ErroDsc) ;
            AV15isOcorreuErro = false;
            /* Using cursor P00MH2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // The loop runs until getStatus reports 101. Because the body always breaks after its
            // first pass, at most one TGEN002 row is used even though the cursor could return
            // more.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The company code comes back from the row just read, and that value, not the
               // argument, keys the TCFE003 lookup below.
               A1EmpCodigo = P00MH2_A1EmpCodigo[0];
               A156EmpRuc = P00MH2_A156EmpRuc[0];
               /* Using cursor P00MH3 */
               pr_default.execute(1, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00MH3_A169ProCodigo[0];
                  // AV9EmpRuc is assigned only when both TGEN002 and TCFE003 return a row.
                  // Otherwise it keeps the value initialize gave it, and the TCFE005 deletes below
                  // filter on that value.
                  AV9EmpRuc = A156EmpRuc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The inner cursor is closed before the outer loop breaks, so cursor 1 is never
               // left open when cursor 0 is closed.
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // The reference list must hold only this run's TCFE002 rows, because each entry drives
            // a separate TCFE005 delete.
            AV25CollCFENumReferencia.Clear();
            AV16CFENumReferencia = 0;
            /* Using cursor P00MH4 */
            pr_default.execute(2, new Object[] {AV8EmpCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = P00MH4_A1EmpCodigo[0];
               A499CFENumReferencia = P00MH4_A499CFENumReferencia[0];
               A26CFEtipo = P00MH4_A26CFEtipo[0];
               A27CFESerie = P00MH4_A27CFESerie[0];
               A28CFENumero = P00MH4_A28CFENumero[0];
               // Each row appends its reference number, including zeros and repeats. Zeros are
               // skipped in the delete loops. A repeated number runs the same TCFE005 delete
               // again, and that delete ends after one pass that removes nothing.
               AV25CollCFENumReferencia.Add(A499CFENumReferencia, 0);
               pr_default.readNext(2);
            }
            // The references must be gathered here, before either branch deletes TCFE002 further
            // down. Reading them after that delete would find no rows and skip every TCFE005
            // delete.
            pr_default.close(2);
            // Only a value that StrCmp finds equal to "sqlserver" selects T-SQL. Any other DBMS
            // string, including an empty one, takes the PL/SQL branch.
            if ( StringUtil.StrCmp(AV26DBMS, "sqlserver") == 0 )
            {
               // The collection is walked with indexes 1 through Count, as GetNumeric is called
               // here. With three stored references the loop visits 1, 2 and 3 and stops when the
               // index reaches 4.
               AV30GXV1 = 1;
               while ( AV30GXV1 <= AV25CollCFENumReferencia.Count )
               {
                  AV16CFENumReferencia = AV25CollCFENumReferencia.GetNumeric(AV30GXV1);
                  // A reference of 0 gets no TCFE005 delete, so rows stored with that number stay
                  // in place.
                  if ( ! ( 0 == AV16CFENumReferencia ) )
                  {
                     // Each T-SQL script opens a transaction and repeats DELETE TOP (100) until a
                     // pass removes nothing. When the @COMMIT counter reaches 1000, the open
                     // transaction is committed and a new one is started, and a final COMMIT
                     // closes whichever transaction is open. The same template is reused for every
                     // table below, with only the DELETE line changing.
                     AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
                     // @Rows starts at 1 so that the first DELETE always runs. The loop stops
                     // after the first pass whose @@ROWCOUNT reads zero.
                     AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
                     // Single quotes in the RUC are doubled so that the value stays inside its SQL
                     // literal: a RUC containing O'K becomes 'O''K'. The reference is printed with
                     // no decimals and trimmed, so 1234 is written as 1234 without padding.
                     AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE005 WHERE AuxCFEEmpRuc='" + StringUtil.StrReplace( AV9EmpRuc, "'", "''") + "' AND AuxCFENumReferencia=" + StringUtil.Trim( StringUtil.Str( AV16CFENumReferencia, 18, 0)) + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
                     // After the intermediate COMMIT the script immediately issues BEGIN TRAN
                     // again. This guarantees that the closing COMMIT always has an open
                     // transaction to end.
                     AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
                     // This closing COMMIT makes the last partial group of deletes permanent once
                     // the loop ends.
                     AV11SQL = AV11SQL + "COMMIT" ;
                     // The script is prefixed with a space and ended with a semicolon before
                     // execution. The PL/SQL branch depends on this semicolon to turn its closing
                     // END into END;.
                     cmdBuffer=" " + AV11SQL + ";";
                     // A fresh GxCommand is built on the Default data store's connection for every
                     // script. Both the reads and these deletes therefore go through dsDefault.
                     RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                     // Any database error raised here leaves the try block. Later scripts are
                     // skipped and the catch records the failure.
                     RGZ.ExecuteStmt();
                     // The command is dropped before RGZ is reassigned, so only one command object
                     // is held at a time.
                     RGZ.Drop();
                  }
                  // The index advances whether or not the reference was zero, so a zero entry
                  // cannot stall the loop.
                  AV30GXV1 = (int)(AV30GXV1+1);
               }
               // Company-wide deletes run in a fixed order. The tables whose names extend TCFE001
               // are cleared first, then TCFE001, then the TCFE002 subtables, and TCFE002 last.
               // The PL/SQL branch keeps the same order, and it should be preserved if any of
               // these tables refer to the one whose name they extend.
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // The company code is printed with Str at width 10 and trimmed, so 42 is written as
               // EmpCodigo=42. Width 10 matches the Decimal(10,0) parameter the cursors use for
               // the same column.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001RetPerc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // Same batched template, applied to TCFE001ItensCodi. It runs before TCFE001Itens
               // is cleared.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensCodi WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001ItensSubDesc is cleared before TCFE001Itens, keeping item-level subtables
               // ahead of the item table.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensSubDesc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001ItensSubAdic follows the same rule: it is cleared before TCFE001Itens.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensSubAdic WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001ItensItensRetPerc is the last item subtable emptied before TCFE001Itens
               // itself.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensItensRetPerc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001Itens is cleared only after the four TCFE001Itens* tables above it in this
               // sequence.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001Itens WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001SubTot is cleared by company code like the others, still ahead of TCFE001.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001SubTot WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001DescAdi is cleared by company code ahead of TCFE001.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001DescAdi WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001MeioPag is cleared by company code ahead of TCFE001.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001MeioPag WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001Refer is cleared by company code ahead of TCFE001.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001Refer WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001RetornosDGI is the last TCFE001* table cleared before TCFE001.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001RetornosDGI WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE001 is cleared only after every table in its family listed above.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // The TCFE002 family starts here. TCFE002CFEs is cleared before TCFE002.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002CFEs WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE002Retornos is cleared before TCFE002.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002Retornos WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               // TCFE002 is cleared last. Its reference numbers were already copied into
               // AV25CollCFENumReferencia before this point.
               AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "COMMIT" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            else
            {
               // A separate index is used for the second loop. It walks the same 1-based range as
               // the T-SQL loop.
               AV31GXV2 = 1;
               while ( AV31GXV2 <= AV25CollCFENumReferencia.Count )
               {
                  AV16CFENumReferencia = AV25CollCFENumReferencia.GetNumeric(AV31GXV2);
                  // As in the T-SQL branch, a zero reference issues no TCFE005 delete.
                  if ( ! ( 0 == AV16CFENumReferencia ) )
                  {
                     // Each PL/SQL block loops over a DELETE limited by rownum and exits once a
                     // pass deletes nothing. Unlike the T-SQL template, the script itself contains
                     // no COMMIT.
                     AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "		DELETE TCFE005" + StringUtil.NewLine( ) ;
                     // Quote doubling and number formatting work the same way as in the T-SQL
                     // branch, so the WHERE clause matches the same rows.
                     AV11SQL = AV11SQL + "		WHERE AuxCFEEmpRuc='" + StringUtil.StrReplace( AV9EmpRuc, "'", "''") + "' AND AuxCFENumReferencia=" + StringUtil.Trim( StringUtil.Str( AV16CFENumReferencia, 18, 0)) + StringUtil.NewLine( ) ;
                     // rownum < 100 lets rownum values 1 through 99 through, so each pass deletes
                     // at most 99 rows. For example, 250 matching rows take passes of 99, 99 and
                     // 52, and a fourth pass that deletes nothing ends the loop.
                     AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
                     // SQL%ROWCOUNT holds the row count of the DELETE just executed. The loop ends
                     // on the first pass that removes nothing, including the first pass when no
                     // rows match at all.
                     AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
                     AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
                     // The block ends without a semicolon here. The ";" added to cmdBuffer
                     // completes it as END;.
                     AV11SQL = AV11SQL + "END" ;
                     cmdBuffer=" " + AV11SQL + ";";
                     RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  AV31GXV2 = (int)(AV31GXV2+1);
               }
               // Company-wide PL/SQL deletes start here, following the same table order as the
               // T-SQL branch: the TCFE001 family, then TCFE001, then the TCFE002 family.
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001RetPerc" + StringUtil.NewLine( ) ;
               // The company code uses the same width-10 trimmed formatting as the T-SQL branch.
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               // TCFE001ItensCodi is cleared before TCFE001Itens, as in the T-SQL order.
               AV11SQL = AV11SQL + "		DELETE TCFE001ItensCodi" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001ItensSubDesc" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001ItensSubAdic" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001ItensItensRetPerc" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               // TCFE001Itens comes after the four item subtables cleared above.
               AV11SQL = AV11SQL + "		DELETE TCFE001Itens" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001SubTot" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001DescAdi" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001MeioPag" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001Refer" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE001RetornosDGI" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               // TCFE001 is cleared after its whole family.
               AV11SQL = AV11SQL + "		DELETE TCFE001" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               // TCFE002CFEs and then TCFE002Retornos are cleared before TCFE002.
               AV11SQL = AV11SQL + "		DELETE TCFE002CFEs" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		DELETE TCFE002Retornos" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               AV11SQL = "BEGIN" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( ) ;
               // TCFE002 is deleted last. The references it held were already used for the TCFE005
               // deletes.
               AV11SQL = AV11SQL + "		DELETE TCFE002" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( AV8EmpCodigo, 10, 0)) + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( ) ;
               AV11SQL = AV11SQL + "END" ;
               cmdBuffer=" " + AV11SQL + ";";
               RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            // This call is reached only when every read and delete above finished without an
            // exception. It passes stage value 2 and the still-cleared error text.
            new pnuc229(context ).execute(  AV8EmpCodigo,  1,  2,  AV12ErroDsc) ;
         }
         catch ( Exception ex )
         {
            // Message, stack trace and inner exception are concatenated without separators. A null
            // InnerException adds nothing, because C# string concatenation treats null as empty.
            AV12ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
            // This is the only place the flag becomes true, and it is what execute and executeUdp
            // hand back.
            AV15isOcorreuErro = true;
            // Stage value 3 is passed together with the captured exception text.
            new pnuc229(context ).execute(  AV8EmpCodigo,  1,  3,  AV12ErroDsc) ;
         }
         // cleanup runs after both the success path and the handled-failure path.
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Releases what the run opened. Cursors are always closed, and connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // When the instance shares a caller's context, IsMain is false and the connections stay
         // open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Prepares fresh state for one run: cleared strings, a new reference list, and one-element
      /// arrays that receive each fetched row. It also creates pr_default, so it must run before
      /// ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV12ErroDsc = "";
         // Each buffer has exactly one element, because getResults writes only index 0 for the
         // current row. The A and AV fields copy that value before the next fetch overwrites it.
         P00MH2_A1EmpCodigo = new long[1] ;
         P00MH2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         P00MH3_A1EmpCodigo = new long[1] ;
         P00MH3_A169ProCodigo = new long[1] ;
         AV9EmpRuc = "";
         // A new collection is created here, and ExecutePrivate still clears it before collecting
         // references.
         AV25CollCFENumReferencia = new GxSimpleCollection<long>();
         P00MH4_A1EmpCodigo = new long[1] ;
         P00MH4_A499CFENumReferencia = new long[1] ;
         P00MH4_A26CFEtipo = new short[1] ;
         P00MH4_A27CFESerie = new string[] {""} ;
         P00MH4_A28CFENumero = new int[1] ;
         A27CFESerie = "";
         AV11SQL = "";
         cmdBuffer = "";
         // The arrays for each cursor are listed in the same order as getResults fills buf[0],
         // buf[1] and so on. Reordering either side would put values in the wrong arrays or cause
         // a cast failure. The outer array position must also match the cursor number passed to
         // execute.
         pr_default = new DataStoreProvider(context, new pnuc216__default(),
            new Object[][] {
                new Object[] {
               P00MH2_A1EmpCodigo, P00MH2_A156EmpRuc
               }
               , new Object[] {
               P00MH3_A1EmpCodigo, P00MH3_A169ProCodigo
               }
               , new Object[] {
               P00MH4_A1EmpCodigo, P00MH4_A499CFENumReferencia, P00MH4_A26CFEtipo, P00MH4_A27CFESerie, P00MH4_A28CFENumero
               }
            }
         );
      }

      private short A26CFEtipo ;
      private int A28CFENumero ;
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      /// <summary>
      /// Company code received from the caller. It is used as the parameter for every cursor and is
      /// printed into every company-wide delete.
      /// </summary>
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long AV16CFENumReferencia ;
      private long A499CFENumReferencia ;
      private string A156EmpRuc ;
      /// <summary>
      /// RUC used in the TCFE005 filter. It is set only when both the TGEN002 and TCFE003 reads
      /// return a row.
      /// </summary>
      private string AV9EmpRuc ;
      /// <summary>
      /// Final text handed to GxCommand: the script built in AV11SQL, wrapped in a leading space
      /// and a trailing semicolon.
      /// </summary>
      private string cmdBuffer ;
      /// <summary>
      /// Result flag: false after a run that completes, and true only after the catch block has
      /// run.
      /// </summary>
      private bool AV15isOcorreuErro ;
      /// <summary>
      /// DBMS name chosen by the caller. Only an exact match with "sqlserver" selects the T-SQL
      /// scripts.
      /// </summary>
      private string AV26DBMS ;
      /// <summary>
      /// Error text passed to every pnuc229 call. It stays cleared unless an exception was caught.
      /// </summary>
      private string AV12ErroDsc ;
      private string A27CFESerie ;
      /// <summary>
      /// Script under construction. It is rebuilt from scratch for each delete before being copied
      /// into cmdBuffer.
      /// </summary>
      private string AV11SQL ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Executes the three cursors defined in pnuc216__default. Cursor numbers 0, 1 and 2
      /// correspond to P00MH2, P00MH3 and P00MH4.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00MH2_A1EmpCodigo ;
      private string[] P00MH2_A156EmpRuc ;
      private long[] P00MH3_A1EmpCodigo ;
      private long[] P00MH3_A169ProCodigo ;
      /// <summary>
      /// Every CFENumReferencia read from TCFE002 for the company, in read order, with zeros and
      /// repeats kept. Each non-zero entry drives one TCFE005 delete.
      /// </summary>
      private GxSimpleCollection<long> AV25CollCFENumReferencia ;
      private long[] P00MH4_A1EmpCodigo ;
      private long[] P00MH4_A499CFENumReferencia ;
      private short[] P00MH4_A26CFEtipo ;
      private string[] P00MH4_A27CFESerie ;
      private int[] P00MH4_A28CFENumero ;
      /// <summary>
      /// Holds the current delete command. It is recreated for every script and dropped after it
      /// runs.
      /// </summary>
      private GxCommand RGZ ;
      /// <summary>
      /// Target for execute's out argument when executeUdp is used. executeUdp returns the same
      /// value from AV15isOcorreuErro.
      /// </summary>
      private bool aP2_isOcorreuErro ;
   }

   /// <summary>
   /// Supplies the read cursors for pnuc216. It holds the SQL text and parameter definitions, and
   /// maps each result column into the caller's buffers by cursor number.
   /// </summary>
   public class pnuc216__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in definition order. That order is what makes
      /// execute(0), execute(1) and execute(2) reach P00MH2, P00MH3 and P00MH4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must be filled before the cursors below read it, so the definitions are rebuilt on
         // every call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance of this helper and replaced each
    /// time cursorDefinitions runs.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP00MH2;
       // Every cursor takes the company code as Decimal(10,0), which matches the 10-digit width
       // used when the code is printed into the delete scripts.
       prmP00MH2 = new Object[] {
       new ParDef("@AV8EmpCodigo",SqlDbType.Decimal,10,0)
       };
       Object[] prmP00MH3;
       prmP00MH3 = new Object[] {
       new ParDef("@EmpCodigo",SqlDbType.Decimal,10,0)
       };
       Object[] prmP00MH4;
       prmP00MH4 = new Object[] {
       new ParDef("@AV8EmpCodigo",SqlDbType.Decimal,10,0)
       };
       // All three queries read with the NOLOCK table hint, so they can see rows that other
       // transactions have not yet committed. P00MH3 returns at most one row because of TOP 1.
       def= new CursorDef[] {
           new CursorDef("P00MH2", "SELECT [EmpCodigo], [EmpRuc] FROM [TGEN002] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MH2,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00MH3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TCFE003] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MH3,1, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P00MH4", "SELECT [EmpCodigo], [CFENumReferencia], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE002] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MH4,100, GxCacheFrequency.OFF ,true,false )
       };
    }

    /// <summary>
    /// Copies the current row's columns, numbered from 1, into element 0 of the buffers registered
    /// for that cursor. The buffer order matches the SELECT column order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P00MH2 returns EmpCodigo and EmpRuc. The RUC is read with a length of 20.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
             // P00MH3 returns EmpCodigo and ProCodigo, both as long.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // P00MH4 returns five columns: company code, reference number, type as short, series
             // read with a length of 3, and number as int.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
       }
    }

 }

}
