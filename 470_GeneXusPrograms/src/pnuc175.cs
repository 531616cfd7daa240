/*
 * Keeps a counter row in table TNUC029 for one year, month, RUC, branch code, origin and type.
 * executePrivate selects the matching row under an update lock. If a row exists, it writes back
 * that row's TCoCantidad plus one through an UPDATE keyed on TCoSequencial. If none exists, it
 * takes a sequential from pnuc019 and inserts the row with a count of 1. pnuc175__default holds
 * the three SQL statements and maps buffers and parameters for them by cursor index 0, 1 and 2.
 * initialize must run before executePrivate, and cleanup commits the work and ends the procedure.
 */
namespace GeneXus.Programs {
   /// <summary>
   /// Like the other wrapper here, this adds nothing beyond forwarding its constructor arguments to
   /// GXJWin.
   /// </summary>
   public class pnuc175_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc175_wrapper(int hnd, com.genexus.ModelContext jContext)
               : base( hnd, jContext )
      {
      }
   }

}
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Reorg;
   using System.Threading;
   using System.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Windows;
   using com.genexus;
   /// <summary>
   /// The AV fields hold the six inputs. The A fields hold the current row values, and the matching
   /// n fields hold their null flags. The P00K32 arrays are one-slot buffers that cursor 0 fills on
   /// each fetch.
   /// </summary>
   public class pnuc175 : GXWinProcedure
   {
      /// <summary>
      /// Standalone construction sets IsMain to true, builds its own context and loads the data
      /// stores, so cleanup will also close this context's connections.
      /// </summary>
      public pnuc175( int hnd ,
                        ModelContext jContext )
        : base( hnd , jContext )
      {
         IsMain = true ;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc175( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded construction reuses the caller's context, so IsMain is false and cleanup commits
      /// but leaves the shared connections open.
      /// </summary>
      public pnuc175( IGxContext context )
        : base( -1 , null )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Works like the previous constructor, but also passes the handle and model context to the
      /// base class.
      /// </summary>
      public pnuc175( IGxContext context ,
                           int hnd ,
                           ModelContext jContext )
        : base( hnd , jContext )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the inputs are stored first, then initialize creates pr_default
      /// and its buffers. pr_default is created only in initialize, so executePrivate cannot run
      /// before it.
      /// </summary>
      public  void execute( short aP0_TCoAno ,
                            short aP1_TCoMes ,
                            string aP2_TCoRUC ,
                            short aP3_TCoCodDGISucursal ,
                            string aP4_TCoOrigem ,
                            short aP5_TCoTipo )
      {
         this.AV8TCoAno = aP0_TCoAno;
         this.AV9TCoMes = aP1_TCoMes;
         this.AV10TCoRUC = aP2_TCoRUC;
         this.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
         this.AV12TCoOrigem = aP4_TCoOrigem;
         this.AV13TCoTipo = aP5_TCoTipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point: the work runs on a separate instance built with the
      /// parameterless constructor, so that instance has its own context and IsMain is true. The
      /// call returns as soon as the work is queued and reports no result.
      /// </summary>
      public void executeSubmit( short aP0_TCoAno ,
                                 short aP1_TCoMes ,
                                 string aP2_TCoRUC ,
                                 short aP3_TCoCodDGISucursal ,
                                 string aP4_TCoOrigem ,
                                 short aP5_TCoTipo )
      {
         pnuc175 objpnuc175;
         objpnuc175 = new pnuc175();
         objpnuc175.AV8TCoAno = aP0_TCoAno;
         objpnuc175.AV9TCoMes = aP1_TCoMes;
         objpnuc175.AV10TCoRUC = aP2_TCoRUC;
         objpnuc175.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
         objpnuc175.AV12TCoOrigem = aP4_TCoOrigem;
         objpnuc175.AV13TCoTipo = aP5_TCoTipo;
         // Submit settings from the caller's context are copied into the new instance's context
         // before initialize builds the provider on it.
         objpnuc175.context.SetSubmitInitialConfig(context);
         objpnuc175.initialize();
         // The new instance is passed as the state object, and executePrivateCatch casts it back
         // and runs it on a pool thread.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc175);
      }

      /// <summary>
      /// Any exception from executePrivate is written to the event log and then rethrown from the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc175)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Implements an update-or-insert: at most one existing row is incremented, and otherwise
      /// exactly one row is inserted. The A and n fields serve both branches, either as values read
      /// from the row or as values prepared for the insert.
      /// </summary>
      void executePrivate( )
      {
         // Set to 1 once the select returns a row; it is the only thing that decides whether the
         // insert branch runs.
         AV17GXLvl5 = 0;
         /* Using cursor P00K32 */
         pr_default.execute(0, new Object[] {AV8TCoAno, AV9TCoMes, AV10TCoRUC, AV11TCoCodDGISucursal, AV12TCoOrigem, AV13TCoTipo});
         // Cursor 0 has just run with all six inputs and UPDLOCK, so a matched row stays locked
         // against other updaters until the commit in cleanup. Status 101 means no row, in which
         // case the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched row is read back from the buffers that pnuc175__default.getResults
            // filled, in the order of the SELECT columns.
            A1396TCoTipo = P00K32_A1396TCoTipo[0] ;
            n1396TCoTipo = P00K32_n1396TCoTipo[0] ;
            A1395TCoOrigem = P00K32_A1395TCoOrigem[0] ;
            n1395TCoOrigem = P00K32_n1395TCoOrigem[0] ;
            A1394TCoCodDGISucursal = P00K32_A1394TCoCodDGISucursal[0] ;
            n1394TCoCodDGISucursal = P00K32_n1394TCoCodDGISucursal[0] ;
            A1393TCoRUC = P00K32_A1393TCoRUC[0] ;
            n1393TCoRUC = P00K32_n1393TCoRUC[0] ;
            A1392TCoMes = P00K32_A1392TCoMes[0] ;
            n1392TCoMes = P00K32_n1392TCoMes[0] ;
            A1391TCoAno = P00K32_A1391TCoAno[0] ;
            n1391TCoAno = P00K32_n1391TCoAno[0] ;
            A1397TCoCantidad = P00K32_A1397TCoCantidad[0] ;
            n1397TCoCantidad = P00K32_n1397TCoCantidad[0] ;
            A1390TCoSequencial = P00K32_A1390TCoSequencial[0] ;
            AV17GXLvl5 = 1;
            // Example: a stored count of 4 becomes 5. Clearing the null flag makes cursor 1 bind
            // the number rather than NULL. Cursor 1 then sets only TCoCantidad, locating the row
            // by the TCoSequencial read from it.
            A1397TCoCantidad = (long)(A1397TCoCantidad+1);
            n1397TCoCantidad = false ;
            /* Using cursor P00K33 */
            pr_default.execute(1, new Object[] {n1397TCoCantidad, A1397TCoCantidad, A1390TCoSequencial});
            // Closing the update cursor straight after its single execution frees it before the
            // loop exits.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC029");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // No row matched: a new row is created, and its count starts at 1.
         if ( AV17GXLvl5 == 0 )
         {
            /* Using local procedure pnuc019 */
            GXt_int1 = AV14TcoSequencial;
            // pnuc019 is asked for a sequential for TNUC029 and returns it through its out
            // parameter via the temporary GXt_int1; that value becomes the new row's
            // TCoSequencial.
            new pnuc019(context, remoteHandle, jContext ).execute( "TNUC029", out  GXt_int1) ;
            AV14TcoSequencial = GXt_int1;
            A1390TCoSequencial = AV14TcoSequencial;
            // Each column takes its input value with the null flag cleared, so cursor 2 binds real
            // values for every column and no NULLs.
            A1391TCoAno = AV8TCoAno;
            n1391TCoAno = false ;
            A1392TCoMes = AV9TCoMes;
            n1392TCoMes = false ;
            A1393TCoRUC = AV10TCoRUC;
            n1393TCoRUC = false ;
            A1394TCoCodDGISucursal = AV11TCoCodDGISucursal;
            n1394TCoCodDGISucursal = false ;
            A1395TCoOrigem = AV12TCoOrigem;
            n1395TCoOrigem = false ;
            A1396TCoTipo = AV13TCoTipo;
            n1396TCoTipo = false ;
            A1397TCoCantidad = 1;
            n1397TCoCantidad = false ;
            /* Using cursor P00K34 */
            pr_default.execute(2, new Object[] {A1390TCoSequencial, n1391TCoAno, A1391TCoAno, n1392TCoMes, A1392TCoMes, n1393TCoRUC, A1393TCoRUC, n1394TCoCodDGISucursal, A1394TCoCodDGISucursal, n1395TCoOrigem, A1395TCoOrigem, n1396TCoTipo, A1396TCoTipo, n1397TCoCantidad, A1397TCoCantidad});
            // Cursor 2, executed just above, inserts the row with the key first, followed by the
            // seven columns in the order listed in its INSERT.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC029");
            // An insert status of 1 sets Gx_err to 1 and Gx_emsg to the GXM_noupdate message. Any
            // other status resets both, so a caller can read the outcome from the context.
            if ( (pr_default.getStatus(2) == 1) )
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
         // Both branches reach this call, and its commit makes the increment or insert permanent
         // and ends the lock taken by cursor 0.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// The commit comes first, under the name PNUC175. Only a standalone instance closes its
      /// connections, because an embedded one shares the caller's context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PNUC175");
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
      /// Builds the one-element buffers that cursor 0 fills and hands them to a provider bound to
      /// pnuc175__default. The empty entries for cursors 1 and 2 mean those statements return no
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00K32_A1396TCoTipo = new short[1] ;
         P00K32_n1396TCoTipo = new bool[] {false} ;
         P00K32_A1395TCoOrigem = new string[] {""} ;
         P00K32_n1395TCoOrigem = new bool[] {false} ;
         P00K32_A1394TCoCodDGISucursal = new short[1] ;
         P00K32_n1394TCoCodDGISucursal = new bool[] {false} ;
         P00K32_A1393TCoRUC = new string[] {""} ;
         P00K32_n1393TCoRUC = new bool[] {false} ;
         P00K32_A1392TCoMes = new short[1] ;
         P00K32_n1392TCoMes = new bool[] {false} ;
         P00K32_A1391TCoAno = new short[1] ;
         P00K32_n1391TCoAno = new bool[] {false} ;
         P00K32_A1397TCoCantidad = new long[1] ;
         P00K32_n1397TCoCantidad = new bool[] {false} ;
         P00K32_A1390TCoSequencial = new long[1] ;
         A1395TCoOrigem = "";
         A1393TCoRUC = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc175__default(),
            new Object[][] {
                new Object[] {
               P00K32_A1396TCoTipo, P00K32_n1396TCoTipo, P00K32_A1395TCoOrigem, P00K32_n1395TCoOrigem, P00K32_A1394TCoCodDGISucursal, P00K32_n1394TCoCodDGISucursal, P00K32_A1393TCoRUC, P00K32_n1393TCoRUC, P00K32_A1392TCoMes, P00K32_n1392TCoMes,
               P00K32_A1391TCoAno, P00K32_n1391TCoAno, P00K32_A1397TCoCantidad, P00K32_n1397TCoCantidad, P00K32_A1390TCoSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The error code starts at 0, so only the insert branch can leave it set to 1.
         context.Gx_err = 0;
      }

      private short AV8TCoAno ;
      private short AV9TCoMes ;
      private short AV11TCoCodDGISucursal ;
      private short AV13TCoTipo ;
      /// <summary>
      /// Row-found flag used by executePrivate: 0 means the insert path runs, 1 means an existing
      /// row was incremented.
      /// </summary>
      private short AV17GXLvl5 ;
      private short A1396TCoTipo ;
      private short A1394TCoCodDGISucursal ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      private int GX_INS189 ;
      private long A1397TCoCantidad ;
      private long A1390TCoSequencial ;
      /// <summary>
      /// Sequential from pnuc019 that becomes the key of a newly inserted row.
      /// </summary>
      private long AV14TcoSequencial ;
      private long GXt_int1 ;
      private string AV10TCoRUC ;
      private string scmdbuf ;
      private string A1393TCoRUC ;
      private string Gx_emsg ;
      /// <summary>
      /// Null flags paired with the A fields: when a flag is true, setParameters binds a typed NULL
      /// for that column instead of the value.
      /// </summary>
      private bool n1396TCoTipo ;
      private bool n1395TCoOrigem ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1393TCoRUC ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n1397TCoCantidad ;
      private string AV12TCoOrigem ;
      private string A1395TCoOrigem ;
      /// <summary>
      /// Runs the three cursors by index; it is created only in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The Default data store, used here to report changes to TNUC029 to its smart cache
      /// provider.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short[] P00K32_A1396TCoTipo ;
      private bool[] P00K32_n1396TCoTipo ;
      private string[] P00K32_A1395TCoOrigem ;
      private bool[] P00K32_n1395TCoOrigem ;
      private short[] P00K32_A1394TCoCodDGISucursal ;
      private bool[] P00K32_n1394TCoCodDGISucursal ;
      private string[] P00K32_A1393TCoRUC ;
      private bool[] P00K32_n1393TCoRUC ;
      private short[] P00K32_A1392TCoMes ;
      private bool[] P00K32_n1392TCoMes ;
      private short[] P00K32_A1391TCoAno ;
      private bool[] P00K32_n1391TCoAno ;
      private long[] P00K32_A1397TCoCantidad ;
      private bool[] P00K32_n1397TCoCantidad ;
      private long[] P00K32_A1390TCoSequencial ;
   }

   /// <summary>
   /// Supplies the SQL, parameter shapes, result mapping and parameter binding for the three
   /// cursors pnuc175 uses.
   /// </summary>
   public class pnuc175__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor numbers used everywhere else: 0 is the select, 1 the
      /// update and 2 the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static field: it is built on the first getCursors call and shared by every instance
     /// afterwards.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           // Each entry gives a parameter name, a SQL type and two size figures; for example, the
           // RUC is Char 12 and the origin is VarChar 1.
           Object[] prmP00K32;
           prmP00K32 = new Object[] {
           new Object[] {"@AV8TCoAno",SqlDbType.SmallInt,4,0} ,
           new Object[] {"@AV9TCoMes",SqlDbType.SmallInt,2,0} ,
           new Object[] {"@AV10TCoRUC",SqlDbType.Char,12,0} ,
           new Object[] {"@AV11TCoCodDGISucursal",SqlDbType.SmallInt,4,0} ,
           new Object[] {"@AV12TCoOrigem",SqlDbType.VarChar,1,0} ,
           new Object[] {"@AV13TCoTipo",SqlDbType.SmallInt,3,0}
           } ;
           Object[] prmP00K33;
           prmP00K33 = new Object[] {
           new Object[] {"@TCoCantidad",SqlDbType.Decimal,18,0} ,
           new Object[] {"@TCoSequencial",SqlDbType.Decimal,18,0}
           } ;
           Object[] prmP00K34;
           prmP00K34 = new Object[] {
           new Object[] {"@TCoSequencial",SqlDbType.Decimal,18,0} ,
           new Object[] {"@TCoAno",SqlDbType.SmallInt,4,0} ,
           new Object[] {"@TCoMes",SqlDbType.SmallInt,2,0} ,
           new Object[] {"@TCoRUC",SqlDbType.Char,12,0} ,
           new Object[] {"@TCoCodDGISucursal",SqlDbType.SmallInt,4,0} ,
           new Object[] {"@TCoOrigem",SqlDbType.VarChar,1,0} ,
           new Object[] {"@TCoTipo",SqlDbType.SmallInt,3,0} ,
           new Object[] {"@TCoCantidad",SqlDbType.Decimal,18,0}
           } ;
           // The select repeats the year and month tests and orders by year and month descending,
           // then by the remaining key columns. The order only matters when several rows match,
           // since the caller keeps just the first.
           def = new CursorDef[] {
               new CursorDef("P00K32", "SELECT [TCoTipo], [TCoOrigem], [TCoCodDGISucursal], [TCoRUC], [TCoMes], [TCoAno], [TCoCantidad], [TCoSequencial] FROM [TNUC029] WITH (UPDLOCK) WHERE ([TCoAno] = @AV8TCoAno and [TCoMes] = @AV9TCoMes and [TCoRUC] = @AV10TCoRUC and [TCoCodDGISucursal] = @AV11TCoCodDGISucursal and [TCoOrigem] = @AV12TCoOrigem and [TCoTipo] = @AV13TCoTipo) AND ([TCoAno] = @AV8TCoAno) AND ([TCoMes] = @AV9TCoMes) ORDER BY [TCoAno] DESC, [TCoMes] DESC, [TCoRUC], [TCoCodDGISucursal], [TCoOrigem], [TCoTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K32,1,0,true,true )
              ,new CursorDef("P00K33", "UPDATE [TNUC029] SET [TCoCantidad]=@TCoCantidad  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00K33)
              ,new CursorDef("P00K34", "INSERT INTO [TNUC029]([TCoSequencial], [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal], [TCoOrigem], [TCoTipo], [TCoCantidad]) VALUES(@TCoSequencial, @TCoAno, @TCoMes, @TCoRUC, @TCoCodDGISucursal, @TCoOrigem, @TCoTipo, @TCoCantidad)", GxErrorMask.GX_NOMASK, prmP00K34)
           };
        }
     }

     /// <summary>
     /// For cursor 0, each column value is followed by its wasNull flag at the next buffer index,
     /// matching the array order in initialize. TCoSequencial, column 8, has no flag, and the RUC
     /// is read as a fixed 12-character string.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1) ;
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
              ((bool[]) buf[3])[0] = rslt.wasNull(2);
              ((short[]) buf[4])[0] = rslt.getShort(3) ;
              ((bool[]) buf[5])[0] = rslt.wasNull(3);
              ((string[]) buf[6])[0] = rslt.getString(4, 12) ;
              ((bool[]) buf[7])[0] = rslt.wasNull(4);
              ((short[]) buf[8])[0] = rslt.getShort(5) ;
              ((bool[]) buf[9])[0] = rslt.wasNull(5);
              ((short[]) buf[10])[0] = rslt.getShort(6) ;
              ((bool[]) buf[11])[0] = rslt.wasNull(6);
              ((long[]) buf[12])[0] = rslt.getLong(7) ;
              ((bool[]) buf[13])[0] = rslt.wasNull(7);
              ((long[]) buf[14])[0] = rslt.getLong(8) ;
              return;
     }
  }

  /// <summary>
  /// Reads parms in the order in which each pr_default.execute call in executePrivate builds its
  /// array.
  /// </summary>
  public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
              // Cursor 0 binds the six inputs directly, with no NULL handling, so every filter is
              // an equality on a value.
              stmt.SetParameter(1, (short)parms[0]);
              stmt.SetParameter(2, (short)parms[1]);
              stmt.SetParameter(3, (string)parms[2]);
              stmt.SetParameter(4, (short)parms[3]);
              stmt.SetParameter(5, (string)parms[4]);
              stmt.SetParameter(6, (short)parms[5]);
              return;
           case 1 :
              // For cursor 1, parms[0] is the null flag for the count in parms[1], and parms[2] is
              // the TCoSequencial key, which is always bound.
              if ( (bool)parms[0] )
              {
                 stmt.setNull( 1 , SqlDbType.Decimal );
              }
              else
              {
                 stmt.SetParameter(1, (long)parms[1]);
              }
              stmt.SetParameter(2, (long)parms[2]);
              return;
           // Cursor 2 takes the key first, then flag/value pairs: parms[1] and parms[2] for the
           // year, up to parms[13] and parms[14] for the count. A true flag binds a NULL of that
           // column's type instead of the value.
           case 2 :
              stmt.SetParameter(1, (long)parms[0]);
              if ( (bool)parms[1] )
              {
                 stmt.setNull( 2 , SqlDbType.SmallInt );
              }
              else
              {
                 stmt.SetParameter(2, (short)parms[2]);
              }
              if ( (bool)parms[3] )
              {
                 stmt.setNull( 3 , SqlDbType.SmallInt );
              }
              else
              {
                 stmt.SetParameter(3, (short)parms[4]);
              }
              if ( (bool)parms[5] )
              {
                 stmt.setNull( 4 , SqlDbType.Char );
              }
              else
              {
                 stmt.SetParameter(4, (string)parms[6]);
              }
              if ( (bool)parms[7] )
              {
                 stmt.setNull( 5 , SqlDbType.SmallInt );
              }
              else
              {
                 stmt.SetParameter(5, (short)parms[8]);
              }
              if ( (bool)parms[9] )
              {
                 stmt.setNull( 6 , SqlDbType.VarChar );
              }
              else
              {
                 stmt.SetParameter(6, (string)parms[10]);
              }
              if ( (bool)parms[11] )
              {
                 stmt.setNull( 7 , SqlDbType.SmallInt );
              }
              else
              {
                 stmt.SetParameter(7, (short)parms[12]);
              }
              if ( (bool)parms[13] )
              {
                 stmt.setNull( 8 , SqlDbType.Decimal );
              }
              else
              {
                 stmt.SetParameter(8, (long)parms[14]);
              }
              return;
     }
  }

}

}
