/*
 * Reads a single time-zone text through cursor P00GZ2, defined in pnuc140__default, and passes it
 * to pnuc196, whose date-time becomes the result. If no row exists or the read throws, the text
 * stays empty, and pnuc196 is still called with "". initialize must run before executePrivate
 * because it builds the data provider and the result buffers that the cursor fills.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// Returns the current local time for the time zone stored in the first parameter row of
   /// GALRORIO.
   /// </summary>
   public class pnuc140 : GXProcedure
   {
      private long A224ParCodigo ;
      private String scmdbuf ;
      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private bool n552ParFusoHorario ;
      private String AV9FusoHorario ;
      private String A552ParFusoHorario ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers filled by pnuc140__default.getResults. They are registered with the
      /// provider in initialize in the same order as the buf indexes in getResults.
      /// </summary>
      private String[] P00GZ2_A552ParFusoHorario ;
      private bool[] P00GZ2_n552ParFusoHorario ;
      private long[] P00GZ2_A224ParCodigo ;
      private DateTime aP0_Now ;
      public pnuc140( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the "Default" data store, whether the context is new or the
         // caller's.
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV8Now starts at DateTime.MinValue and is replaced by the output of pnuc196.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP0_Now=this.AV8Now;
         return AV8Now ;
      }

      /// <summary>
      /// Queues the procedure on a thread-pool worker using a fresh standalone instance and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         pnuc140 objpnuc140;
         objpnuc140 = new pnuc140();
         objpnuc140.AV8Now = DateTime.MinValue ;
         objpnuc140.context.SetSubmitInitialConfig(context);
         objpnuc140.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpnuc140));
         aP0_Now=this.AV8Now;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc140)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9FusoHorario = "";
         // The read is wrapped so that a database failure does not stop the procedure; any
         // exception only resets the time zone to "".
         try
         {
            /* Using cursor P00GZ2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0];
               n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0];
               A224ParCodigo = P00GZ2_A224ParCodigo[0];
               AV9FusoHorario = A552ParFusoHorario;
               // Only the first row is used, which matches the TOP 1 of the query.
               break;
            }
            pr_default.close(0);
         }
         catch ( Exception )
         {
            AV9FusoHorario = "";
         }
         GXt_dtime1 = AV8Now;
         // pnuc196 receives the text even when it is empty.
         new pnuc196(context ).execute(  AV9FusoHorario, out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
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
         AV9FusoHorario = "";
         scmdbuf = "";
         P00GZ2_A552ParFusoHorario = new String[] {""} ;
         P00GZ2_n552ParFusoHorario = new bool[] {false} ;
         P00GZ2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // Binds cursor index 0 to the provider together with these three buffers, which is why
         // pr_default.execute(0) finds the P00GZ2 query.
         pr_default = new DataStoreProvider(context, new pnuc140__default(),
            new Object[][] {
                new Object[] {
               P00GZ2_A552ParFusoHorario, P00GZ2_n552ParFusoHorario, P00GZ2_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
