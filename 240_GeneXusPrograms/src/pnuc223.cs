/*
 * Purges TNUC017 rows for one company, first those whose NotEmpRuc equals the company's RUC and
 * then those whose NotEmpCodigo equals its code, and reports progress to pnuc229 using 6. The RUC
 * comes from TNUC007 through cursor 0 and is kept only when cursor 1 finds product 24 for that
 * company in TNUC007Produtos. The DBMS argument selects either a T-SQL batch with periodic commits
 * or a PL/SQL loop, and each is sent as a raw GxCommand on the Default data store.
 * pnuc223__default defines both cursors and copies fetched columns into the buffers that
 * initialize registers. initialize must precede ExecutePrivate, and cleanup runs after either
 * outcome.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
	using GeneXus.Application;
namespace GeneXus.Programs {
public class pnuc223 : GXProcedure
{
   /// <summary>
   /// Standalone use: builds a new context and data stores, and IsMain true lets cleanup close
   /// those connections.
   /// </summary>
   public pnuc223( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Nested use: reuses the caller's context, and with IsMain false cleanup leaves its connections
   /// open.
   /// </summary>
   public pnuc223( IGxContext context )
   {
      this.context = context;
      IsMain = false;
	   dsDashboards = context.GetDataStore("Dashboards");
	   dsLogs = context.GetDataStore("Logs");
	   dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Copies the arguments to fields, calls initialize so pr_default exists, then ExecutePrivate;
   /// the out flag reports whether an exception was caught.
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
   /// Runs execute and returns the error flag instead of using an out argument.
   /// </summary>
   public bool executeUdp( long aP0_EmpCodigo ,
                           string aP1_DBMS )
   {
      execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
      return AV15isOcorreuErro ;
   }

   /// <summary>
   /// Sets the same fields and delegates to SubmitImpl; the flag copied out reflects its value when
   /// SubmitImpl returns.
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

   protected override void ExecutePrivate( )
   {
      try
      {
         // Reports to pnuc229 with 6 and 1 before any deletion; 2 follows success and 3 follows a
         // caught exception with the error text.
         new pnuc229(context ).execute(  AV11EmpCodigo,  6,  1,  AV14ErroDsc) ;
         AV15isOcorreuErro = false;
         /* Using cursor P00MQ2 */
         pr_default.execute(0, new Object[] {AV11EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00MQ2_A1EmpCodigo[0] ;
            A156EmpRuc = P00MQ2_A156EmpRuc[0] ;
            /* Using cursor P00MQ3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00MQ3_A169ProCodigo[0] ;
               AV13EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // An exact comparison: only "sqlserver" selects T-SQL, and every other value gets PL/SQL.
         if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
         {
            // Deletes 100 rows per pass and commits whenever 1000 have accumulated. With 1,050
            // matching rows, it commits after the tenth pass, and the closing COMMIT covers the
            // final 50.
            AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
            // Doubling single quotes keeps the RUC inside its literal, so a value such as A'B is
            // sent as 'A''B'.
            AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC017 WHERE NotEmpRuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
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
            // The appended semicolon ends the T-SQL batch, and in the other branch it terminates
            // the PL/SQL END.
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // The command was already created, but it runs only for a non-blank RUC; it is dropped
            // either way.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV13EmpRuc), "") != 0 )
            {
               RGZ.ExecuteStmt() ;
            }
            RGZ.Drop();
            AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
            // The code is formatted with width 10 and zero decimals and then trimmed, so 7 yields
            // NotEmpCodigo=7; this delete always runs.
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
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         else
         {
            // The PL/SQL loop removes up to 99 rows per pass (rownum < 100) until SQL%ROWCOUNT is
            // 0; the block contains no COMMIT.
            AV18SQL = "BEGIN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		DELETE TNUC017" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		WHERE NotEmpRuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "END";
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // Same blank-RUC guard as the T-SQL branch.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV13EmpRuc), "") != 0 )
            {
               RGZ.ExecuteStmt() ;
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
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // Delete by company code, executed regardless of the RUC lookup.
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         new pnuc229(context ).execute(  AV11EmpCodigo,  6,  2,  AV14ErroDsc) ;
      }
      catch ( Exception ex )
      {
         // Any exception in the try skips the remaining steps and the completion report; the
         // message, stack trace and inner exception are joined into the error text.
         AV14ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
         AV15isOcorreuErro = true;
         new pnuc229(context ).execute(  AV11EmpCodigo,  6,  3,  AV14ErroDsc) ;
      }
      // Runs once on either path, after the try/catch.
      cleanup();
   }

   public override void cleanup( )
   {
      // Closes cursors every time, but closes connections only for a context this instance
      // created.
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV14ErroDsc = "";
      // One-element buffers, overwritten by getResults on each fetch.
      P00MQ2_A1EmpCodigo = new long[1] ;
      P00MQ2_A156EmpRuc = new string[] {""} ;
      A156EmpRuc = "";
      P00MQ3_A1EmpCodigo = new long[1] ;
      P00MQ3_A169ProCodigo = new long[1] ;
      AV13EmpRuc = "";
      AV18SQL = "";
      cmdBuffer = "";
      // The buffer groups follow cursor order: index 0 fills P00MQ2_* and index 1 fills P00MQ3_*.
      pr_default = new DataStoreProvider(context, new pnuc223__default(),
         new Object[][] {
             new Object[] {
            P00MQ2_A1EmpCodigo, P00MQ2_A156EmpRuc
            }
            , new Object[] {
            P00MQ3_A1EmpCodigo, P00MQ3_A169ProCodigo
            }
         }
      );
   }

   private bool AV15isOcorreuErro ;
   private long AV11EmpCodigo ;
   private long A1EmpCodigo ;
   private long A169ProCodigo ;
   private string A156EmpRuc ;
   /// <summary>
   /// RUC for the first delete; empty unless both cursors found a row.
   /// </summary>
   private string AV13EmpRuc ;
   private string AV19DBMS ;
   private string AV14ErroDsc ;
   private string AV18SQL ;
   private string cmdBuffer ;
   private IDataStoreProvider pr_default ;
   private long[] P00MQ2_A1EmpCodigo ;
   private string[] P00MQ2_A156EmpRuc ;
   private long[] P00MQ3_A1EmpCodigo ;
   private long[] P00MQ3_A169ProCodigo ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Recreated for each statement and dropped after it.
   /// </summary>
   private GeneXus.Data.ADO.GxCommand RGZ ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDashboards ;
   /// <summary>
   /// Only receives the out value when executeUdp calls execute.
   /// </summary>
   private bool aP2_isOcorreuErro ;
}

public class pnuc223__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // The returned cursors follow def order, matching the indexes 0 and 1 used in
      // ExecutePrivate.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so it is filled on the first getCursors call and shared by all later instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00MQ2;
         prmP00MQ2 = new Object[] {
         new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
         };
         Object[] prmP00MQ3;
         prmP00MQ3 = new Object[] {
         new ParDef("@EmpCodigo",GXType.Decimal,10,0)
         };
         // Both queries use TOP 1 and NOLOCK, and both bind the company code as Decimal(10,0);
         // product 24 is fixed in the second query's text.
         def= new CursorDef[] {
             new CursorDef("P00MQ2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MQ2,1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P00MQ3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MQ3,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Cursor 0 copies the code and a 12-character RUC; cursor 1 copies the code and ProCodigo.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 12);
               break;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               break;
      }
   }

}

}
