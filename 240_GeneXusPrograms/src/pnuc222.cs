/*
 * Deletes every TNUC010 row for one company, first those matching the company's RUC and then those
 * matching its code, and reports start, end or failure through pnuc229. ExecutePrivate reads the
 * company's EmpRuc through cursor 0 and keeps it only when cursor 1 finds a TNUC007Produtos row
 * with ProCodigo 24. It then builds either a SQL Server batch or a PL/SQL block, chosen by the
 * DBMS argument, and runs it through a GxCommand on the Default data store. pnuc222__default
 * supplies both cursor definitions and copies each fetched row into the one-element arrays that
 * initialize registers with the provider. execute must call initialize before ExecutePrivate, and
 * cleanup runs at the end on both the success and the exception path.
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
public class pnuc222 : GXProcedure
{
   /// <summary>
   /// Standalone entry point: creates its own context and loads the data stores, and IsMain true
   /// makes cleanup close the connections this instance opened.
   /// </summary>
   public pnuc222( )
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
   /// Used when another procedure calls this one: it shares the caller's context, and IsMain false
   /// keeps cleanup from closing the caller's connections.
   /// </summary>
   public pnuc222( IGxContext context )
   {
      this.context = context;
      IsMain = false;
	   dsDashboards = context.GetDataStore("Dashboards");
	   dsLogs = context.GetDataStore("Logs");
	   dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Stores the arguments, builds the cursors in initialize, then runs the deletion synchronously;
   /// the out flag is true only when ExecutePrivate caught an exception.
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
   /// Return-value form of execute: the out argument goes into the aP2_isOcorreuErro field, and the
   /// same flag is returned.
   /// </summary>
   public bool executeUdp( long aP0_EmpCodigo ,
                           string aP1_DBMS )
   {
      execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
      return AV15isOcorreuErro ;
   }

   /// <summary>
   /// Stores the arguments and hands off to SubmitImpl without calling initialize here; the flag
   /// copied out is whatever AV15isOcorreuErro holds when SubmitImpl returns.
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
         // Reports to pnuc229 with 5 and 1 while AV14ErroDsc is still empty; the same call is made
         // with 2 after both deletes and with 3 from the catch block.
         new pnuc229(context ).execute(  AV11EmpCodigo,  5,  1,  AV14ErroDsc) ;
         AV15isOcorreuErro = false;
         /* Using cursor P00MP2 */
         pr_default.execute(0, new Object[] {AV11EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00MP2_A1EmpCodigo[0] ;
            A156EmpRuc = P00MP2_A156EmpRuc[0] ;
            /* Using cursor P00MP3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00MP3_A169ProCodigo[0] ;
               AV13EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The match is exact, so any other value, including "SQLServer" in a different case,
         // takes the PL/SQL branch.
         if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
         {
            // The batch deletes 100 rows per pass and commits each time the running count reaches
            // 1000. For 2,350 matching rows it commits after passes 10 and 20, and the final
            // COMMIT covers the last 350.
            AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
            // Single quotes in the RUC are doubled so the value stays inside the literal; O'K
            // becomes 'O''K'.
            AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC010 WHERE LogRuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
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
            // Every statement gets a leading space and a trailing semicolon; in the PL/SQL branch
            // that semicolon completes the closing END.
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // The command is built and dropped even for a blank RUC, but it is executed only when
            // the trimmed RUC is not empty.
            if ( ! String.IsNullOrEmpty( StringUtil.Trim( AV13EmpRuc)) ) RGZ.ExecuteStmt() ;
            RGZ.Drop();
            AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
            // The code is formatted with width 10 and no decimals, then trimmed, so 42 gives
            // EmpCodigo=42; this delete runs whether or not a RUC was found.
            AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC010 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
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
            // The PL/SQL loop deletes rows with rownum < 100, so at most 99 per pass, until a pass
            // deletes nothing; the block itself issues no COMMIT.
            AV18SQL = "BEGIN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		DELETE TNUC010" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		WHERE LogRuc='" + StringUtil.StrReplace( AV13EmpRuc, "'", "''") + "'" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "END";
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            if ( ! String.IsNullOrEmpty( StringUtil.Trim( AV13EmpRuc)) ) RGZ.ExecuteStmt() ;
            RGZ.Drop();
            AV18SQL = "BEGIN" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		DELETE TNUC010" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
            AV18SQL = AV18SQL + "END";
            cmdBuffer=" "+AV18SQL+";";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // Runs unconditionally, after the RUC-based block.
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         new pnuc229(context ).execute(  AV11EmpCodigo,  5,  2,  AV14ErroDsc) ;
      }
      catch ( Exception ex )
      {
         // An exception anywhere in the try ends it there, so later deletes and the completion
         // report are skipped; the stored text joins the message, stack trace and inner exception.
         AV14ErroDsc = "Exception: " + ex.Message + ex.StackTrace + ex.InnerException;
         AV15isOcorreuErro = true;
         new pnuc229(context ).execute(  AV11EmpCodigo,  5,  3,  AV14ErroDsc) ;
      }
      // Reached on both the success path and the caught-exception path.
      cleanup();
   }

   public override void cleanup( )
   {
      // Cursors are always closed; connections are closed only when this instance created its own
      // context.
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
      // Each buffer holds one row and is overwritten by getResults on every fetch.
      P00MP2_A1EmpCodigo = new long[1] ;
      P00MP2_A156EmpRuc = new string[] {""} ;
      A156EmpRuc = "";
      P00MP3_A1EmpCodigo = new long[1] ;
      P00MP3_A169ProCodigo = new long[1] ;
      AV13EmpRuc = "";
      AV18SQL = "";
      cmdBuffer = "";
      // The buffer groups follow the cursor order, so cursor 0 fills P00MP2_* and cursor 1 fills
      // P00MP3_*; pr_default exists only after this call.
      pr_default = new DataStoreProvider(context, new pnuc222__default(),
         new Object[][] {
             new Object[] {
            P00MP2_A1EmpCodigo, P00MP2_A156EmpRuc
            }
            , new Object[] {
            P00MP3_A1EmpCodigo, P00MP3_A169ProCodigo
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
   /// Holds the RUC for the first delete; it stays empty unless both cursors returned a row.
   /// </summary>
   private string AV13EmpRuc ;
   private string AV19DBMS ;
   private string AV14ErroDsc ;
   private string AV18SQL ;
   private string cmdBuffer ;
   private IDataStoreProvider pr_default ;
   private long[] P00MP2_A1EmpCodigo ;
   private string[] P00MP2_A156EmpRuc ;
   private long[] P00MP3_A1EmpCodigo ;
   private long[] P00MP3_A169ProCodigo ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Holds one command at a time; it is recreated for each statement and dropped after it.
   /// </summary>
   private GeneXus.Data.ADO.GxCommand RGZ ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDashboards ;
   /// <summary>
   /// Serves only as the out target when executeUdp calls execute.
   /// </summary>
   private bool aP2_isOcorreuErro ;
}

public class pnuc222__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // Cursors are returned in the same order as def, which is the order the indexes used in
      // ExecutePrivate refer to.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so it is built on the first getCursors call and reused by every later instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00MP2;
         prmP00MP2 = new Object[] {
         new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
         };
         Object[] prmP00MP3;
         prmP00MP3 = new Object[] {
         new ParDef("@EmpCodigo",GXType.Decimal,10,0)
         };
         // Both queries read TOP 1 WITH (NOLOCK); the second fixes ProCodigo 24 in the SQL text,
         // and both take the company code as Decimal(10,0).
         def= new CursorDef[] {
             new CursorDef("P00MP2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP2,1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P00MP3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP3,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Cursor 0 reads EmpRuc with length 12; cursor 1 returns ProCodigo, which ExecutePrivate
      // stores but does not otherwise use.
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
