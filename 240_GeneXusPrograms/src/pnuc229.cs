/*
 * Records the state of one process run in table TNUC031, keyed by company code and process type.
 * execute copies the four parameters into fields, initialize builds the one-row fetch buffers and
 * the data store providers, and ExecutePrivate then writes through pr_default by cursor number.
 * Status 1 inserts a row stamped with the current start time; if that insert reports status 1, the
 * matching row is overwritten instead. Any other status stamps the end time and error message on
 * the first matching row, or inserts a complete row when none matches. Every path commits, then
 * releases cursors and, for a top-level run, connections.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pnuc229 : GXProcedure
{
/// <summary>
/// Top-level entry: builds its own context and loads its data stores, and IsMain makes cleanup
/// close the connections this instance opened.
/// </summary>
public pnuc229( )
{
   DisconnectAtCleanup = true;
   context = new GxContext(  );
   DataStoreUtil.LoadDataStores( context);
   dsDashboards = context.GetDataStore("Dashboards");
   dsLogs = context.GetDataStore("Logs");
   dsDefault = context.GetDataStore("Default");
   IsMain = true;
   context.SetDefaultTheme("Blank", false);
}

/// <summary>
/// Nested entry: works on a clone of the caller's context, and with IsMain false cleanup leaves the
/// connections open.
/// </summary>
public pnuc229( IGxContext context )
{
   DisconnectAtCleanup = true;
   this.context = context.UtlClone() ;
   IsMain = false;
   dsDashboards = context.GetDataStore("Dashboards");
   dsLogs = context.GetDataStore("Logs");
   dsDefault = context.GetDataStore("Default");
}

/// <summary>
/// Runs synchronously. The parameters must be stored before initialize and ExecutePrivate run,
/// because ExecutePrivate reads only these fields.
/// </summary>
public void execute( long aP0_EmpCodigo ,
                     short aP1_CExTpoProcesso ,
                     short aP2_CExStatus ,
                     string aP3_CExMsgErro )
{
   this.AV8EmpCodigo = aP0_EmpCodigo;
   this.AV9CExTpoProcesso = aP1_CExTpoProcesso;
   this.AV10CExStatus = aP2_CExStatus;
   this.AV11CExMsgErro = aP3_CExMsgErro;
   initialize();
   ExecutePrivate();
}

/// <summary>
/// Stores the same parameters but hands the run to SubmitImpl instead of calling initialize and
/// ExecutePrivate directly.
/// </summary>
public void executeSubmit( long aP0_EmpCodigo ,
                           short aP1_CExTpoProcesso ,
                           short aP2_CExStatus ,
                           string aP3_CExMsgErro )
{
   this.AV8EmpCodigo = aP0_EmpCodigo;
   this.AV9CExTpoProcesso = aP1_CExTpoProcesso;
   this.AV10CExStatus = aP2_CExStatus;
   this.AV11CExMsgErro = aP3_CExMsgErro;
   SubmitImpl();
}

protected override void ExecutePrivate( )
{
   // Status 1 starts a run. Any other value is treated as the end of a run, and only that branch
   // uses the error message parameter.
   if ( AV10CExStatus == 1 )
   {
      AV12CExDtaHraInicio = DateTimeUtil.Now( context);
      /* 
                     * INSERT RECORD ON TABLE TNUC031
                     */
      A1EmpCodigo = AV8EmpCodigo;
      A1453CExTpoProcesso = AV9CExTpoProcesso;
      A1454CExStatus = AV10CExStatus;
      A1455CExDtaHraInicio = AV12CExDtaHraInicio;
      n1455CExDtaHraInicio = false;
      // Cursor 0 inserts key, status and start time; end time and error message are not part of
      // this insert.
      pr_default.execute(0, new Object[] {A1EmpCodigo, A1453CExTpoProcesso, A1454CExStatus, n1455CExDtaHraInicio, A1455CExDtaHraInicio});
      pr_default.close(0);
      pr_default.SmartCacheProvider.SetUpdated("TNUC031");
      // A status of 1 from the insert is reported through Gx_err and the GXM_noupdate message, and
      // the existing row is then rewritten. Gx_err stays 1 even when that rewrite succeeds.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         /* Using cursor P00N63 */
         pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CExTpoProcesso});
         // Status 101 ends the fetch. The loop body ends in break, so at most one matching row is
         // rewritten.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1453CExTpoProcesso = P00N63_A1453CExTpoProcesso[0];
            A1EmpCodigo = P00N63_A1EmpCodigo[0];
            A1454CExStatus = P00N63_A1454CExStatus[0];
            A1455CExDtaHraInicio = P00N63_A1455CExDtaHraInicio[0];
            n1455CExDtaHraInicio = P00N63_n1455CExDtaHraInicio[0];
            A1456CExDtaHraFim = P00N63_A1456CExDtaHraFim[0];
            n1456CExDtaHraFim = P00N63_n1456CExDtaHraFim[0];
            A1457CExMsgErro = P00N63_A1457CExMsgErro[0];
            n1457CExMsgErro = P00N63_n1457CExMsgErro[0];
            // Only status and start time take new values; the fetched end time and error message
            // are discarded.
            A1454CExStatus = AV10CExStatus;
            A1455CExDtaHraInicio = AV12CExDtaHraInicio;
            n1455CExDtaHraInicio = false;
            A1456CExDtaHraFim = System.DateTime.MinValue;
            n1456CExDtaHraFim = false;
            // The last assignment wins, so the end time is written as null rather than MinValue;
            // the same holds for the error message a few lines below.
            n1456CExDtaHraFim = true;
            A1457CExMsgErro = "";
            n1457CExMsgErro = false;
            n1457CExMsgErro = true;
            // Cursor 2 takes the new values first and the key values last, matching the order it
            // was defined with.
            pr_default.execute(2, new Object[] {A1454CExStatus, n1455CExDtaHraInicio, A1455CExDtaHraInicio, n1456CExDtaHraFim, A1456CExDtaHraFim, n1457CExMsgErro, A1457CExMsgErro, A1EmpCodigo, A1453CExTpoProcesso});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC031");
            break;
         }
         pr_default.close(1);
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }
   else
   {
      AV14CExDtaHraFim = DateTimeUtil.Now( context);
      // Flag that a matching row was found; it stays 0 when cursor 4 returns nothing.
      AV16GXLvl27 = 0;
      /* Using cursor P00N66 */
      pr_default.execute(4, new Object[] {AV8EmpCodigo, AV9CExTpoProcesso});
      while ( (pr_default.getStatus(4) != 101) )
      {
         A1453CExTpoProcesso = P00N66_A1453CExTpoProcesso[0];
         A1EmpCodigo = P00N66_A1EmpCodigo[0];
         A1454CExStatus = P00N66_A1454CExStatus[0];
         A1456CExDtaHraFim = P00N66_A1456CExDtaHraFim[0];
         n1456CExDtaHraFim = P00N66_n1456CExDtaHraFim[0];
         A1457CExMsgErro = P00N66_A1457CExMsgErro[0];
         n1457CExMsgErro = P00N66_n1457CExMsgErro[0];
         // Set before the update so the insert below is skipped even if only this one row is
         // handled.
         AV16GXLvl27 = 1;
         A1454CExStatus = AV10CExStatus;
         A1456CExDtaHraFim = AV14CExDtaHraFim;
         n1456CExDtaHraFim = false;
         A1457CExMsgErro = AV11CExMsgErro;
         n1457CExMsgErro = false;
         // Writes status, end time and the caller's error message; the row's start time is left
         // unchanged.
         pr_default.execute(5, new Object[] {A1454CExStatus, n1456CExDtaHraFim, A1456CExDtaHraFim, n1457CExMsgErro, A1457CExMsgErro, A1EmpCodigo, A1453CExTpoProcesso});
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("TNUC031");
         break;
      }
      pr_default.close(4);
      // No row was found for the key. The fallback insert gives the new row a start time equal to
      // its end time, e.g. both set to the same moment taken from DateTimeUtil.Now.
      if ( (AV16GXLvl27 == 0) )
      {
         AV12CExDtaHraInicio = AV14CExDtaHraFim;
         /* 
                        * INSERT RECORD ON TABLE TNUC031
                        */
         A1EmpCodigo = AV8EmpCodigo;
         A1453CExTpoProcesso = AV9CExTpoProcesso;
         A1454CExStatus = AV10CExStatus;
         A1455CExDtaHraInicio = AV12CExDtaHraInicio;
         n1455CExDtaHraInicio = false;
         A1456CExDtaHraFim = AV14CExDtaHraFim;
         n1456CExDtaHraFim = false;
         A1457CExMsgErro = AV11CExMsgErro;
         n1457CExMsgErro = false;
         pr_default.execute(7, new Object[] {A1EmpCodigo, A1453CExTpoProcesso, A1454CExStatus, n1455CExDtaHraInicio, A1455CExDtaHraInicio, n1456CExDtaHraFim, A1456CExDtaHraFim, n1457CExMsgErro, A1457CExMsgErro});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("TNUC031");
         // The insert result goes only into Gx_err and Gx_emsg. No update is retried here, unlike
         // the status-1 branch.
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
   }
   // The commit covers whichever insert or update ran, and it happens before cleanup releases the
   // cursors.
   context.CommitDataStores("pnuc229",pr_default);
   cleanup();
}

   /// <summary>
   /// ExitApp runs on both construction paths; the connections are closed only for the top-level
   /// instance.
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
   /// Resets working values and allocates one-element buffers, because each fetch delivers a single
   /// row into index 0.
   /// </summary>
   public override void initialize( )
   {
      AV12CExDtaHraInicio = (DateTime)(DateTime.MinValue);
      A1455CExDtaHraInicio = (DateTime)(DateTime.MinValue);
      Gx_emsg = "";
      P00N63_A1453CExTpoProcesso = new short[1] ;
      P00N63_A1EmpCodigo = new long[1] ;
      P00N63_A1454CExStatus = new short[1] ;
      P00N63_A1455CExDtaHraInicio = new DateTime[] {DateTime.MinValue} ;
      P00N63_n1455CExDtaHraInicio = new bool[] {false} ;
      P00N63_A1456CExDtaHraFim = new DateTime[] {DateTime.MinValue} ;
      P00N63_n1456CExDtaHraFim = new bool[] {false} ;
      P00N63_A1457CExMsgErro = new string[] {""} ;
      P00N63_n1457CExMsgErro = new bool[] {false} ;
      A1456CExDtaHraFim = (DateTime)(DateTime.MinValue);
      A1457CExMsgErro = "";
      AV14CExDtaHraFim = (DateTime)(DateTime.MinValue);
      P00N66_A1453CExTpoProcesso = new short[1] ;
      P00N66_A1EmpCodigo = new long[1] ;
      P00N66_A1454CExStatus = new short[1] ;
      P00N66_A1456CExDtaHraFim = new DateTime[] {DateTime.MinValue} ;
      P00N66_n1456CExDtaHraFim = new bool[] {false} ;
      P00N66_A1457CExMsgErro = new string[] {""} ;
      P00N66_n1457CExMsgErro = new bool[] {false} ;
      pr_dashboards = new DataStoreProvider(context, new pnuc229__dashboards(),
         new Object[][] {
         }
      );
      pr_logs = new DataStoreProvider(context, new pnuc229__logs(),
         new Object[][] {
         }
      );
      // The position of each entry matches the cursor number passed to execute. Position 1 binds
      // the P00N63 buffers and position 4 binds the P00N66 buffers; the other positions are
      // inserts or updates and have no result buffers.
      pr_default = new DataStoreProvider(context, new pnuc229__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P00N63_A1453CExTpoProcesso, P00N63_A1EmpCodigo, P00N63_A1454CExStatus, P00N63_A1455CExDtaHraInicio, P00N63_n1455CExDtaHraInicio, P00N63_A1456CExDtaHraFim, P00N63_n1456CExDtaHraFim, P00N63_A1457CExMsgErro, P00N63_n1457CExMsgErro
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00N66_A1453CExTpoProcesso, P00N66_A1EmpCodigo, P00N66_A1454CExStatus, P00N66_A1456CExDtaHraFim, P00N66_n1456CExDtaHraFim, P00N66_A1457CExMsgErro, P00N66_n1457CExMsgErro
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
   }

   /// <summary>
   /// Fields prefixed AV hold the parameters and working timestamps. Fields prefixed A hold the
   /// column values sent to or read from TNUC031, and each n-prefixed flag travels with its value
   /// as a null indicator.
   /// </summary>
   private short AV9CExTpoProcesso ;
   private short AV10CExStatus ;
   private short A1453CExTpoProcesso ;
   private short A1454CExStatus ;
   private short AV16GXLvl27 ;
   private int GX_INS192 ;
   private long AV8EmpCodigo ;
   private long A1EmpCodigo ;
   private string Gx_emsg ;
   private DateTime AV12CExDtaHraInicio ;
   private DateTime A1455CExDtaHraInicio ;
   private DateTime A1456CExDtaHraFim ;
   private DateTime AV14CExDtaHraFim ;
   private bool n1455CExDtaHraInicio ;
   private bool n1456CExDtaHraFim ;
   private bool n1457CExMsgErro ;
   private string AV11CExMsgErro ;
   private string A1457CExMsgErro ;
   private GeneXus.Data.IGxDataStore dsDashboards ;
   private GeneXus.Data.IGxDataStore dsLogs ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Fetch targets for cursor 1: each array has one element that receives a column of the current
   /// row.
   /// </summary>
   private short[] P00N63_A1453CExTpoProcesso ;
   private long[] P00N63_A1EmpCodigo ;
   private short[] P00N63_A1454CExStatus ;
   private DateTime[] P00N63_A1455CExDtaHraInicio ;
   private bool[] P00N63_n1455CExDtaHraInicio ;
   private DateTime[] P00N63_A1456CExDtaHraFim ;
   private bool[] P00N63_n1456CExDtaHraFim ;
   private string[] P00N63_A1457CExMsgErro ;
   private bool[] P00N63_n1457CExMsgErro ;
   /// <summary>
   /// Fetch targets for cursor 4; unlike cursor 1, it returns no start time.
   /// </summary>
   private short[] P00N66_A1453CExTpoProcesso ;
   private long[] P00N66_A1EmpCodigo ;
   private short[] P00N66_A1454CExStatus ;
   private DateTime[] P00N66_A1456CExDtaHraFim ;
   private bool[] P00N66_n1456CExDtaHraFim ;
   private string[] P00N66_A1457CExMsgErro ;
   private bool[] P00N66_n1457CExMsgErro ;
   private IDataStoreProvider pr_dashboards ;
   private IDataStoreProvider pr_logs ;
}

}
