/*
 * Sets the Funcionalidades row with FuncTipo 1 to state "A" with FuncActivoTodos "S", then deletes
 * every FuncionalidadesEmpresas row with that FuncTipo, reporting any failure as an error code and
 * text. execute resets the outputs, runs initialize to build the data store provider over the
 * cursor helper, then runs the update routine and cleanup; executeSubmit instead queues a separate
 * instance on the thread pool. The helper class holds the SQL for four cursors, binds their
 * parameters by cursor index and copies selected columns into buffer arrays registered in
 * initialize. initialize must run before executePrivate, because pr_default only exists after it.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades {
   public class reorg_1_58_0_0 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public reorg_1_58_0_0( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public reorg_1_58_0_0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         // Outputs start at 0 and empty, so a run that succeeds returns exactly these; only the
         // catch in S111 changes them.
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Returns the error text and passes the code through the out parameter; the text lands in a
      /// field that execute also fills.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// The queued instance does the work in the background, so the values copied to the outputs
      /// here are this instance's fields, not the background run's result.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         reorg_1_58_0_0 objreorg_1_58_0_0;
         objreorg_1_58_0_0 = new reorg_1_58_0_0();
         objreorg_1_58_0_0.AV10ErrorCode = 0 ;
         objreorg_1_58_0_0.AV11ErrorDsc = "" ;
         objreorg_1_58_0_0.context.SetSubmitInitialConfig(context);
         objreorg_1_58_0_0.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objreorg_1_58_0_0);
         aP0_ErrorCode=this.AV10ErrorCode;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: logs the exception under "Design" and rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((reorg_1_58_0_0)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The functionality type handled here is fixed at 1.
         AV17FuncTipo = 1 ;
         /* Execute user subroutine: 'UPDATE' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'UPDATE' Routine */
         try
         {
            /* Using cursor P01E32 */
            pr_default.execute(0, new Object[] {AV17FuncTipo});
            // Status 101 means the select returned no row; with no FuncTipo 1 row the update is
            // skipped, but the delete below still runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These buffers were filled by getResults case 0 through the arrays registered in
               // initialize.
               A2017FuncTipo = P01E32_A2017FuncTipo[0] ;
               A2019FuncEstado = P01E32_A2019FuncEstado[0] ;
               A2021FuncActivoTodos = P01E32_A2021FuncActivoTodos[0] ;
               A2019FuncEstado = "A" ;
               A2021FuncActivoTodos = "S" ;
               /* Using cursor P01E33 */
               pr_default.execute(1, new Object[] {A2019FuncEstado, A2021FuncActivoTodos, A2017FuncTipo});
               pr_default.close(1);
               // Marks the table as updated in the smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("Funcionalidades");
               /* Only the first record is processed. */
               break;
            }
            pr_default.close(0);
            /* Using cursor P01E35 */
            pr_default.execute(3, new Object[] {AV17FuncTipo});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesEmpresas");
         }
         catch ( Exception e )
         {
            // Any exception from the select, update or delete lands here and is not rethrown, so
            // cleanup still runs. Example: the text becomes "[Funcionalidades.Reorg_1_58_0_0] 101
            // - General exception [ " followed by the exception text and " ]".
            AV10ErrorCode = 101 ;
            AV11ErrorDsc = "General exception" ;
            AV9AuxErrorDsc = e.ToString() ;
            AV11ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV9AuxErrorDsc) + " ]" ;
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only for a standalone run (IsMain).
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "" ;
         // One-element buffers that getResults writes the single selected row into.
         P01E32_A2017FuncTipo = new short[1] ;
         P01E32_A2019FuncEstado = new string[] {""} ;
         P01E32_A2021FuncActivoTodos = new string[] {""} ;
         A2019FuncEstado = "" ;
         A2021FuncActivoTodos = "" ;
         AV9AuxErrorDsc = "" ;
         AV25Pgmname = "" ;
         // The outer array is indexed by cursor number; only cursor 0 returns columns, so the
         // other entries are empty.
         pr_default = new DataStoreProvider(context, new reorg_1_58_0_0__default(),
            new Object[][] {
                new Object[] {
               P01E32_A2017FuncTipo, P01E32_A2019FuncEstado, P01E32_A2021FuncActivoTodos
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name used as the prefix of the error text.
         AV25Pgmname = "Funcionalidades.Reorg_1_58_0_0" ;
         /* GeneXus formulas. */
         AV25Pgmname = "Funcionalidades.Reorg_1_58_0_0" ;
         context.Gx_err = 0 ;
      }

      private short AV17FuncTipo ;
      private short A2017FuncTipo ;
      private short AV10ErrorCode ;
      private string scmdbuf ;
      private string AV25Pgmname ;
      private bool returnInSub ;
      private string AV11ErrorDsc ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string AV9AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01E32_A2017FuncTipo ;
      private string[] P01E32_A2019FuncEstado ;
      private string[] P01E32_A2021FuncActivoTodos ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter binding and result reading for the cursors that pr_default
   /// executes by index.
   /// </summary>
   public class reorg_1_58_0_0__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Array position is the cursor index used by pr_default.execute: 0 select, 1 and 2
         // update, 3 delete.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so it is built once on the first getCursors call and shared by every helper
     /// instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP01E32;
           prmP01E32 = new Object[] {
           new Object[] {"@AV17FuncTipo",SqlDbType.SmallInt,3,0}
           };
           Object[] prmP01E33;
           prmP01E33 = new Object[] {
           new Object[] {"@FuncEstado",SqlDbType.VarChar,1,0} ,
           new Object[] {"@FuncActivoTodos",SqlDbType.VarChar,1,0} ,
           new Object[] {"@FuncTipo",SqlDbType.SmallInt,3,0}
           };
           Object[] prmP01E34;
           prmP01E34 = new Object[] {
           new Object[] {"@FuncEstado",SqlDbType.VarChar,1,0} ,
           new Object[] {"@FuncActivoTodos",SqlDbType.VarChar,1,0} ,
           new Object[] {"@FuncTipo",SqlDbType.SmallInt,3,0}
           };
           Object[] prmP01E35;
           prmP01E35 = new Object[] {
           new Object[] {"@AV17FuncTipo",SqlDbType.SmallInt,3,0}
           };
           // TOP 1 with UPDLOCK reads one row and holds an update lock on it so the update that
           // follows can change it.
           def = new CursorDef[] {
               new CursorDef("P01E32", "SELECT TOP 1 [FuncTipo], [FuncEstado], [FuncActivoTodos] FROM [Funcionalidades] WITH (UPDLOCK) WHERE [FuncTipo] = @AV17FuncTipo ORDER BY [FuncTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E32,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P01E33", "UPDATE [Funcionalidades] SET [FuncEstado]=@FuncEstado, [FuncActivoTodos]=@FuncActivoTodos  WHERE [FuncTipo] = @FuncTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E33)
              ,new CursorDef("P01E34", "UPDATE [Funcionalidades] SET [FuncEstado]=@FuncEstado, [FuncActivoTodos]=@FuncActivoTodos  WHERE [FuncTipo] = @FuncTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E34)
              ,new CursorDef("P01E35", "DELETE FROM [FuncionalidadesEmpresas]  WHERE [FuncTipo] = @AV17FuncTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E35)
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Column ordinals are 1-based and follow the SELECT list: FuncTipo, FuncEstado,
              // FuncActivoTodos.
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1) ;
                 ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                 ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              // Parameter positions are 1-based and follow the order of the @ placeholders in each
              // statement's text.
              case 0 :
                 stmt.SetParameter(1, (short)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameter(1, (string)parms[0]);
                 stmt.SetParameter(2, (string)parms[1]);
                 stmt.SetParameter(3, (short)parms[2]);
                 return;
              case 2 :
                 stmt.SetParameter(1, (string)parms[0]);
                 stmt.SetParameter(2, (string)parms[1]);
                 stmt.SetParameter(3, (short)parms[2]);
                 return;
              // The delete binds only the type, as a SmallInt.
              case 3 :
                 stmt.SetParameter(1, (short)parms[0]);
                 return;
        }
     }

  }

}
