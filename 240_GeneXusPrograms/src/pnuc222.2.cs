/*
 * Clears rows from table TNUC010 for one company, identified by its code and, when found, by its
 * RUC, sending dialect-specific batched DELETE scripts to the "Default" data store. execute (or
 * executeSubmit on a thread-pool worker) sets the input fields and calls initialize, which builds
 * the cursor provider from the pnuc222__default definitions; executePrivate then runs cursors 0
 * and 1 to find the RUC and runs the DELETE scripts. pnuc229 is called with the company code and
 * the values 5 and 1 before the work, 5 and 2 after it succeeds, or 5 and 3 with the exception
 * text if it fails. The error flag is returned through the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
using System.Data;
using System.Web;
using GeneXus.WebControls;
using System.Web.UI;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Search;
using System.Xml.XPath;
using System.Xml.Xsl;
using GeneXus.Deploy.AzureCloudFramework;
namespace GeneXus.Programs
{
   /// <summary>
   /// The instance fields carry the inputs, the cursor buffers and the SQL text from execute
   /// through executePrivate, so each instance handles one call at a time.
   /// </summary>
   public class pnuc222 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain = true makes cleanup close that
      /// context's connections.
      /// </summary>
      public pnuc222( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain = false leaves closing the connections to the caller.
      /// </summary>
      public pnuc222( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursors fill; the flag is reset first so a reused instance does not report an earlier
      /// failure.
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
      /// Wraps execute so the error flag comes back as the return value; the out argument is
      /// written to a field only to satisfy the signature.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              string aP1_DBMS )
      {
         execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
         return AV15isOcorreuErro ;
      }

      /// <summary>
      /// Configures a new instance with its own context (given this context's submit settings) and
      /// queues its executePrivate on the thread pool, so this method returns before the deletes
      /// run.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_DBMS ,
                                 out bool aP2_isOcorreuErro )
      {
         pnuc222 objpnuc222;
         objpnuc222 = new pnuc222();
         objpnuc222.AV11EmpCodigo = aP0_EmpCodigo;
         objpnuc222.AV19DBMS = aP1_DBMS;
         objpnuc222.AV15isOcorreuErro = false ;
         objpnuc222.context.SetSubmitInitialConfig(context);
         objpnuc222.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc222);
         aP2_isOcorreuErro=this.AV15isOcorreuErro;
      }

      /// <summary>
      /// On the worker thread, any exception that escapes executePrivate is written to the event
      /// log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc222)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Exceptions inside the try block are caught and turned into the error flag plus a pnuc229
      /// call, and cleanup runs after either outcome.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas. */
         try
         {
            new pnuc229(context ).execute(  AV11EmpCodigo,  5,  1,  AV14ErroDsc) ;
            AV15isOcorreuErro = false;
            /* Using cursor P00MP2 */
            pr_default.execute(0, new Object[] {AV11EmpCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00MP2_A1EmpCodigo[0];
               A156EmpRuc = P00MP2_A156EmpRuc[0];
               /* Using cursor P00MP3 */
               pr_default.execute(1, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00MP3_A169ProCodigo[0];
                  // The RUC is copied only when cursor 1 finds the company's row in
                  // TNUC007Produtos; without that row AV13EmpRuc stays empty and only the delete
                  // by EmpCodigo has an effect.
                  AV13EmpRuc = A156EmpRuc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Only an exact "sqlserver" match selects the T-SQL batch; any other value, including
            // an empty one, gets the PL/SQL block in the else branch.
            if ( StringUtil.StrCmp(AV19DBMS, "sqlserver") == 0 )
            {
               AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
               // Single quotes in the RUC are doubled so the value stays inside the string
               // literal, e.g. O'K becomes 'O''K'.
               AV18SQL = AV18SQL + "DELETE TOP (100) FROM TNUC010 WHERE LogRuc='" + (AV13EmpRuc ?? "").Replace("'", "''") + "'" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
               // The counter adds each batch's @@ROWCOUNT, so with 100-row batches it commits
               // every 10 batches; for 2,350 rows it commits after 1,000 and 2,000, and the final
               // COMMIT covers the last 350.
               AV18SQL = AV18SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "COMMIT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "BEGIN TRAN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "END" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "COMMIT";
               if (true) cmdBuffer = " " + AV18SQL + ";";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               // A blank RUC would make the script match rows whose LogRuc is empty, so the
               // command is run only when the trimmed RUC is not empty.
               if ( StringUtil.StrCmp(StringUtil.Trim(AV13EmpRuc), "") != 0 ) RGZ.ExecuteStmt() ;
               RGZ.Drop();
               AV18SQL = "BEGIN TRAN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @Rows = 1" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "BEGIN" + StringUtil.NewLine( );
               // The code is formatted with Str to 10 digits and no decimals, then trimmed, so 42
               // is written as 42 with no padding.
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
               if (true) cmdBuffer = " " + AV18SQL + ";";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               // This delete runs unconditionally, because the company code is always set by the
               // caller.
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            else
            {
               // The PL/SQL block repeats the same two deletes in loops that end when a pass
               // affects no rows.
               AV18SQL = "BEGIN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		DELETE TNUC010" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		WHERE LogRuc='" + (AV13EmpRuc ?? "").Replace("'", "''") + "'" + StringUtil.NewLine( );
               // rownum < 100 lets each pass delete at most 99 rows; the block has no COMMIT, so
               // all passes finish inside the current transaction.
               AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "END";
               if (true) cmdBuffer = " " + AV18SQL + ";";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               if ( StringUtil.StrCmp(StringUtil.Trim(AV13EmpRuc), "") != 0 ) RGZ.ExecuteStmt() ;
               RGZ.Drop();
               AV18SQL = "BEGIN" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "	LOOP" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		DELETE TNUC010" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)) + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "	END LOOP;" + StringUtil.NewLine( );
               AV18SQL = AV18SQL + "END";
               if (true) cmdBuffer = " " + AV18SQL + ";";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            // Reached only if both deletes finished without throwing.
            new pnuc229(context ).execute(  AV11EmpCodigo,  5,  2,  AV14ErroDsc) ;
         }
         catch ( Exception e )
         {
            // The message, stack trace and inner exception are joined into one string that pnuc229
            // receives with the value 3.
            AV14ErroDsc = "Exception: "+e.Message+e.StackTrace+e.InnerException;
            AV15isOcorreuErro = true;
            new pnuc229(context ).execute(  AV11EmpCodigo,  5,  3,  AV14ErroDsc) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context (IsMain), then calls
      /// exitApplication.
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
      /// Each buffer array has one element because every cursor returns at most one row; pr_default
      /// links cursor 0 to the P00MP2 arrays and cursor 1 to the P00MP3 arrays, in the order
      /// getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         AV14ErroDsc = "";
         scmdbuf = "";
         P00MP2_A1EmpCodigo = new long[1] ;
         P00MP2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         P00MP3_A1EmpCodigo = new long[1] ;
         P00MP3_A169ProCodigo = new long[1] ;
         AV13EmpRuc = "";
         AV18SQL = "";
         cmdBuffer = "";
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
         // Clears the context error code left by earlier work before executePrivate runs.
         context.Gx_err = 0;
      }

      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// Empty unless cursor 1 found a row, and the LogRuc deletes test this value before they run.
      /// </summary>
      private string AV13EmpRuc ;
      private string cmdBuffer ;
      /// <summary>
      /// False on success and true after an exception; execute reads it back into its out
      /// parameter.
      /// </summary>
      private bool AV15isOcorreuErro ;
      private string AV19DBMS ;
      private string AV14ErroDsc ;
      private string AV18SQL ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private long[] P00MP2_A1EmpCodigo ;
      private string[] P00MP2_A156EmpRuc ;
      private long[] P00MP3_A1EmpCodigo ;
      private long[] P00MP3_A169ProCodigo ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private bool aP2_isOcorreuErro ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter binding and result reading for the two cursors that
   /// pr_default uses in pnuc222.
   /// </summary>
   public class pnuc222__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check builds the array on the first call to getCursors only; later calls reuse
       // it.
       if ( def == null )
       {
          Object[] prmP00MP2;
          prmP00MP2 = new Object[] {
          new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00MP3;
          prmP00MP3 = new Object[] {
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          // Both queries use TOP 1 with NOLOCK, so they read at most one row without waiting on
          // locks; the second one filters on the constant ProCodigo = 24.
          def= new CursorDef[] {
              new CursorDef("P00MP2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP2,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00MP3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP3,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// The cursor index selects which buffers to fill; buf has the same order as the arrays passed
    /// to the provider in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 12) ;
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                return;
       }
    }

    /// <summary>
    /// Each cursor has one parameter, the company code, passed as a long although it is declared as
    /// a Decimal(10,0) parameter.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
