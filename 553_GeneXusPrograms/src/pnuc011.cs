/*
 * Reports whether a CFE type code belongs to a fixed set of 21 codes, as a boolean. execute and
 * executeUdp copy the code into AV10CFETipo and set the result to false. They then call initialize
 * and executePrivate, which sets AV9isContingencia and runs cleanup, and read the result back from
 * that field. executeSubmit does the same work on a fresh instance queued to the thread pool.
 * Instances built without a caller context own their connections and close them in cleanup.
 */
using System;
using System.Resources;
namespace GeneXus.Programs {
   public class pnuc011 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Constructors without a caller context create and load their own context and set IsMain, so
      /// cleanup closes that context's connections.
      /// </summary>
      public pnuc011( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc011( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Sharing the caller's context sets IsMain to false, so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public pnuc011( GeneXus.Application.IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc011(GeneXus.Application.IGxContext context,
                        int hnd,
                        com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out value is read from AV9isContingencia only after executePrivate returns, so it
      /// reflects the code just passed in.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           out bool aP1_isContingencia )
      {
         this.AV10CFETipo = aP0_CFETipo;
         this.AV9isContingencia = false ;
         initialize();
         executePrivate();
         aP1_isContingencia=this.AV9isContingencia;
      }

      /// <summary>
      /// Performs the same run as execute but returns the flag instead of using an out parameter.
      /// </summary>
      public bool executeUdp( short aP0_CFETipo )
      {
         this.AV10CFETipo = aP0_CFETipo;
         this.AV9isContingencia = false ;
         initialize();
         executePrivate();
         aP1_isContingencia=this.AV9isContingencia;
         return AV9isContingencia ;
      }

      /// <summary>
      /// The work runs on a new instance whose context is configured from the caller's by
      /// SetSubmitInitialConfig, and is queued with the current culture propagated to the worker
      /// thread.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_isContingencia )
      {
         pnuc011 objpnuc011;
         objpnuc011 = new pnuc011();
         objpnuc011.AV10CFETipo = aP0_CFETipo;
         objpnuc011.AV9isContingencia = false ;
         objpnuc011.context.SetSubmitInitialConfig(context);
         objpnuc011.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc011);
         aP1_isContingencia=this.AV9isContingencia;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log under "Design" and rethrows it on
      /// the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // True only for the 21 listed codes; for example 221 gives true, while 210, which is not
         // in the list, gives false.
         if ( ( AV10CFETipo == 211 ) || ( AV10CFETipo == 212 ) || ( AV10CFETipo == 213 ) || ( AV10CFETipo == 201 ) || ( AV10CFETipo == 202 ) || ( AV10CFETipo == 203 ) || ( AV10CFETipo == 281 ) || ( AV10CFETipo == 282 ) || ( AV10CFETipo == 221 ) || ( AV10CFETipo == 222 ) || ( AV10CFETipo == 223 ) || ( AV10CFETipo == 224 ) || ( AV10CFETipo == 241 ) || ( AV10CFETipo == 242 ) || ( AV10CFETipo == 243 ) || ( AV10CFETipo == 231 ) || ( AV10CFETipo == 232 ) || ( AV10CFETipo == 233 ) || ( AV10CFETipo == 251 ) || ( AV10CFETipo == 252 ) || ( AV10CFETipo == 253 ) )
         {
            AV9isContingencia = true;
         }
         else
         {
            AV9isContingencia = false;
         }
         // cleanup is reached on both branches, so every call ends by closing cursors and, for an
         // owning instance, connections.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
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

      /// <summary>
      /// Only resets the context's error code; the input and result fields are already set by the
      /// calling method before this runs.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV10CFETipo ;
      private bool AV9isContingencia ;
      private bool aP1_isContingencia ;
   }

}
