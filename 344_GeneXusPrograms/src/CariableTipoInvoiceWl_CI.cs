/*
 * Callers use execute or executeUdp, which reset the result to 0, call initialize to build the row
 * buffers and cursor provider, run executePrivate, and copy the result out. executeSubmit instead
 * runs the work on a new instance on a thread-pool thread. executePrivate reads the global
 * variables first and queries the table only when their value is 0. The helper class defines that
 * query and copies its columns into the buffers that initialize registered, so the buffer order
 * and the column order must agree.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives the configured invoicing type. It uses the global variables' value if that is non-zero,
   /// otherwise ParTipoDorraVia from the lowest-ParCodigo row of GALRORIO, and 0 if the table is
   /// empty.
   /// </summary>
   public class pnuc547 : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the connections open
      /// for the caller.
      /// </summary>
      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Builds its own context and loads its data stores; IsMain is true, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public pnuc547( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public void release( )
      {
      }

      public void execute( out short aP0_TipoDorraVia )
      {
         // Resetting to 0 first means an empty GALRORIO table yields 0, because the loop never
         // assigns the result when no row comes back.
         this.AV11TipoDorraVia = 0 ;
         initialize();
         executePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      public  short executeUdp( )
      {
         this.AV11TipoDorraVia = 0 ;
         initialize();
         executePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
         return AV11TipoDorraVia ;
      }

      /// <summary>
      /// The queued instance gets its own context, set from this one's submit settings, and runs on
      /// a thread-pool thread; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         pnuc547 objpnuc547;
         objpnuc547 = new pnuc547();
         objpnuc547.AV11TipoDorraVia = 0 ;
         objpnuc547.context.SetSubmitInitialConfig(context);
         objpnuc547.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc547);
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// Logs the exception to the event log, then rethrows it with a bare throw, which keeps the
      /// original stack trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc547)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // pnuc004 receives the structure by reference, so this test reads whatever that call left
         // there; any non-zero value is used without touching the database.
         if ( AV10VariaveisGlobais.gxTpr_Tipodorravia == 0 )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // Status 101 from the provider ends the loop, so with no row the body never runs. The
            // query returns at most one row, the one with the lowest ParCodigo.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
         }
         cleanup();
      }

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
         // Each buffer has one slot because cursor 0 returns at most one row, and the provider
         // writes that row into index 0.
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         // The position of the inner array is the cursor number, and its element order must match
         // the buf[0..2] order used by pnuc547__default.getResults.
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
      /// Static, so the cursor definitions are built on the first getCursors call and then shared
      /// by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            };
            // TOP 1 with ORDER BY ParCodigo picks the lowest code. WITH (NOLOCK) reads without
            // shared locks, so the read can see uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column indexes are 1-based: column 1 fills the value and its null flag, and
               // column 2 fills ParCodigo.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// There is nothing to bind because the query takes no parameters, matching the empty
      /// prmP017L2 array.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
