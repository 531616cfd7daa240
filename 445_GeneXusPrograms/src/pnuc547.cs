/*
 * Returns a short invoicing-type code to its caller. It first loads the global settings through
 * pnuc004 and uses their TipoDorraVia unless it is zero; if it is zero, it reads one row from
 * GALRORIO through cursor P017L2. pnuc547__default holds the SQL for that cursor and copies each
 * fetched row into the one-element arrays that initialize registers with the DataStoreProvider.
 * execute and executeUdp run the work on the calling thread. executeSubmit runs it on a new
 * instance on a thread-pool thread. initialize must run before executePrivate, because it creates
 * the cursor provider and the buffers, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the invoicing type: the value from the global settings when it is non-zero, or else
   /// ParTipoDorraVia from the GALRORIO row with the lowest ParCodigo.
   /// </summary>
   public class pnuc547 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores, so IsMain is true and cleanup later closes the
      /// connections.
      /// </summary>
      public pnuc547( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out short aP0_TipoDorraVia )
      {
         // Starts at 0, so the result stays 0 when the global value is 0 and GALRORIO has no rows.
         this.AV11TipoDorraVia = 0 ;
         initialize();
         executePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// Runs execute and returns the value as a result instead of through an out parameter.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      /// <summary>
      /// The work runs on a separate instance with its own context, which SetSubmitInitialConfig
      /// configures from this context before the item is queued on the thread pool.
      /// </summary>
      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         pnuc547 objpnuc547;
         objpnuc547 = new pnuc547();
         objpnuc547.AV11TipoDorraVia = 0 ;
         objpnuc547.context.SetSubmitInitialConfig(context);
         objpnuc547.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc547);
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// The exception is logged and then rethrown, so the failure still propagates from the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc547)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // pnuc004 fills AV10VariaveisGlobais through the ref parameter.
         new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
         // Zero sends control to the table lookup, and any other value, including a negative one,
         // is returned unchanged.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // Status 101 marks end of data, so an empty table skips the body. The query returns at
            // most one row, and the break leaves the loop after the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               // The null flag is stored, but the result is taken from the short value alone.
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed whether or not a row was found.
            pr_default.close(0);
         }
         else
         {
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication.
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

      public override void initialize( )
      {
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         scmdbuf = "";
         // Each array has one slot because the cursor overwrites index 0 on every fetch. The order
         // of the arrays in the inner array below is the buf index order used by getResults.
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][] {
                new Object[] {
               P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11TipoDorraVia ;
      private short A1763ParTipoDorraVia ;
      private long A224ParCodigo ;
      private string scmdbuf ;
      private bool n1763ParTipoDorraVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P017L2_A1763ParTipoDorraVia ;
      private bool[] P017L2_n1763ParTipoDorraVia ;
      private long[] P017L2_A224ParCodigo ;
      private short aP0_TipoDorraVia ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
   }

   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The static def array is built on the first getCursors call and is then shared by every
    /// instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP017L2;
          prmP017L2 = new Object[] {
          };
          // WITH (NOLOCK) makes SQL Server read without shared locks, so the row read can include
          // uncommitted changes.
          def= new CursorDef[] {
              new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Result columns are 1-based. Column 1 fills buf[0], its null flag fills buf[1], and column 2
    /// fills buf[2].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// P017L2 takes no parameters, so there is nothing to bind.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
       }
    }

 }

}
