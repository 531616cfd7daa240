/*
 * Returns a short type value. execute calls pnuc004 with 2 to fill an SdtVariaveisGlobais object;
 * if that object's Tipodorravia is nonzero, that value is returned. Otherwise cursor P017L2 is
 * opened through pr_default and the ParTipoDorraVia of its first row is used. initialize must run
 * first, since it creates the globals object, the one-element row buffers and the provider that
 * binds them to the cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc547 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup closes that context's
      /// connections; both constructors fetch the "Default" data store.
      /// </summary>
      public pnuc547( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts at 0, so it stays 0 when the global value is 0 and the cursor returns no
      /// row.
      /// </summary>
      public void execute( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         initialize();
         executePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      /// <summary>
      /// Queues a fresh standalone instance on the thread pool and returns without waiting; the out
      /// value is read from this instance, not the queued one.
      /// </summary>
      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         pnuc547 objpnuc547;
         objpnuc547 = new pnuc547();
         objpnuc547.AV11TipoDorraVia = 0 ;
         objpnuc547.context.SetSubmitInitialConfig(context);
         objpnuc547.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc547);
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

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
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // The database is consulted only when the globals report 0.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // Status 101 ends the loop once the cursor has no more rows. The break after the first
            // row means only that row's value is taken, so rows holding 3 and then 5 give 3.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               AV11TipoDorraVia = (short)(A1763ParTipoDorraVia);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closes cursor 0 whether the loop ended on status 101 or on the break.
            pr_default.close(0);
         }
         else
         {
            // A nonzero global value is returned directly, cast to short.
            AV11TipoDorraVia = (short)(AV10VariaveisGlobais.gxTpr_Tipodorravia);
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
         // Each buffer has one element because the cursor fills element 0 for the current row,
         // which the loop then reads.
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
}
