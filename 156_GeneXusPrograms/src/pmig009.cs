/*
 * Deletes every TNUC027 row for a given EmpRuc, one row at a time. It commits after every 100
 * deletions and again when it finishes. Each pass of pmig009's loop reads the lowest CadMndCodigo
 * for the company without locks, re-reads that row with UPDLOCK, and deletes it by both key
 * columns. pmig009__default holds the three cursor definitions, binds the parameters and fills the
 * buffer arrays that initialize registers with the provider. Both execute and executeSubmit call
 * initialize before executePrivate, since that is where the provider and buffers are created.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmig009 : GXProcedure
   {
      /// <summary>
      /// Owns a newly created context, so IsMain is set and cleanup will close the connections.
      /// </summary>
      public pmig009( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the calling program's context. IsMain stays false so the caller's connections
      /// survive cleanup.
      /// </summary>
      public pmig009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_EmpRuc )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on the thread pool with a separate instance and context, returning before
      /// the deletion starts.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         pmig009 objpmig009;
         objpmig009 = new pmig009();
         objpmig009.AV9EmpRuc = aP0_EmpRuc;
         objpmig009.context.SetSubmitInitialConfig(context);
         objpmig009.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmig009 );
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Exceptions on the worker thread are logged to the event log and rethrown.
         try
         {
            ((pmig009)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A blank or null company key deletes nothing but still goes through cleanup.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRuc)) ) )
         {
            cleanup();
            return  ;
         }
         // Commit interval. For example, 130 rows give one commit after the 100th deletion, and
         // cleanup commits the remaining 30.
         AV12QtdRegistrosParaCommit = 100;
         AV13QtdRegistrosExcluidos = 0;
         AV10isAindaTemRegistros = true;
         while ( AV10isAindaTemRegistros )
         {
            AV11isEncontrouRegistro = false;
            /* Using cursor P012L2 */
            pr_default.execute(0, new Object[] {AV9EmpRuc});
            // Status 101 ends the fetch. With TOP 1 at most one row is read, and its code becomes
            // the target of this pass.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P012L2_A156EmpRuc[0];
               A1121CadMndCodigo = P012L2_A1121CadMndCodigo[0];
               AV11isEncontrouRegistro = true;
               AV8AuxCodigo = A1121CadMndCodigo;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Locks the chosen row with the second cursor before the delete cursor removes it.
            if ( AV11isEncontrouRegistro )
            {
               /* Using cursor P012L3 */
               pr_default.execute(1, new Object[] {AV9EmpRuc, AV8AuxCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1121CadMndCodigo = P012L3_A1121CadMndCodigo[0];
                  A156EmpRuc = P012L3_A156EmpRuc[0];
                  /* Using cursor P012L4 */
                  pr_default.execute(2, new Object[] {A156EmpRuc, A1121CadMndCodigo});
                  pr_default.close(2);
                  // Flags TNUC027 as modified in the smart cache, so cached reads of it are not
                  // served stale.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC027") ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // One increment per pass that found a row in the first select, whether or not the
               // locked re-read matched.
               AV13QtdRegistrosExcluidos = (long)(AV13QtdRegistrosExcluidos+1);
            }
            else
            {
               // The loop ends only when the unlocked select finds no row for the company.
               AV10isAindaTemRegistros = false;
            }
            // Resetting to 0 here is what lets the equality test fire again at the next 100.
            if ( AV13QtdRegistrosExcluidos == AV12QtdRegistrosParaCommit )
            {
               AV13QtdRegistrosExcluidos = 0;
               context.CommitDataStores("pmig009",pr_default);
            }
            AV8AuxCodigo = 0;
         }
         AV13QtdRegistrosExcluidos = 0;
         cleanup();
      }

      public override void cleanup( )
      {
         // This final commit covers deletions since the last multiple of 100. Connections close
         // only when IsMain.
         context.CommitDataStores("pmig009",pr_default);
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
      /// Builds the one-element result arrays and registers them per cursor. The loop depends on
      /// getResults writing into these same arrays, so they must exist before any execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P012L2_A156EmpRuc = new string[] {""} ;
         P012L2_A1121CadMndCodigo = new long[1] ;
         A156EmpRuc = "";
         P012L3_A1121CadMndCodigo = new long[1] ;
         P012L3_A156EmpRuc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pmig009__default(),
            new Object[][] {
                new Object[] {
               P012L2_A156EmpRuc, P012L2_A1121CadMndCodigo
               }
               , new Object[] {
               P012L3_A1121CadMndCodigo, P012L3_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV12QtdRegistrosParaCommit ;
      private long AV13QtdRegistrosExcluidos ;
      private long A1121CadMndCodigo ;
      private long AV8AuxCodigo ;
      private string AV9EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private bool AV10isAindaTemRegistros ;
      private bool AV11isEncontrouRegistro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P012L2_A156EmpRuc ;
      private long[] P012L2_A1121CadMndCodigo ;
      private long[] P012L3_A1121CadMndCodigo ;
      private string[] P012L3_A156EmpRuc ;
   }

   public class pmig009__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Built lazily on first use and shared across instances, because the field is static.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
        Object[] prmP012L2;
        prmP012L2 = new Object[] {
        new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0}
        };
        Object[] prmP012L3;
        prmP012L3 = new Object[] {
        new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0} ,
        new Object[] {"@AV8AuxCodigo",SqlDbType.Decimal,18,0}
        };
        Object[] prmP012L4;
        prmP012L4 = new Object[] {
        new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
        new Object[] {"@CadMndCodigo",SqlDbType.Decimal,10,0}
        };
        def= new CursorDef[] {
            new CursorDef("P012L2", "SELECT TOP 1 [EmpRuc], [CadMndCodigo] FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc], [CadMndCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012L2,1,GxCacheFrequency.OFF,false,true )
           ,new CursorDef("P012L3", "SELECT TOP 1 [CadMndCodigo], [EmpRuc] FROM [TNUC027] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [CadMndCodigo] = @AV8AuxCodigo ORDER BY [EmpRuc], [CadMndCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012L3,1,GxCacheFrequency.OFF,true,true )
           ,new CursorDef("P012L4", "DELETE FROM [TNUC027]  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012L4)
        };
     }
   }

   /// <summary>
   /// Writes column values into slot 0 of the buffers. The column order differs between cursor 0
   /// (key, code) and cursor 1 (code, key).
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 12);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             return;
          case 1 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 12);
             return;
    }
 }

 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    // Positional binding that follows the order of the values passed to pr_default.execute for
    // each cursor.
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (string)parms[0]);
             return;
          case 1 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             return;
          case 2 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             return;
    }
 }

}

}
