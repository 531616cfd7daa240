/*
 * Forwards a request to the class apupd154, loaded by name at run time, and returns its error code
 * and description. The caller can run it inline through execute or executeUdp, or in the
 * background through executeSubmit. In every path, initialize resets the context's error state
 * before executePrivate packs the input into an argument array, runs the loaded class and reads
 * the outputs back. cleanup then runs.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pupd154 : GXProcedure
   {
      public pupd154( )
      {
         // This constructor creates its own context and is marked main, so cleanup closes that
         // context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      public pupd154( IGxContext context )
      {
         // The context here is shared, so IsMain stays false and the caller's connections stay
         // open.
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV2TipoDorraVia = aP0_TipoDorraVia;
         this.AV3ErrorCode = 0 ;
         this.AV4ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      /// <summary>
      /// Returns the description instead of passing it out, and keeps it in this instance's field.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV4ErrorDsc ;
      }

      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         pupd154 objpupd154;
         objpupd154 = new pupd154();
         objpupd154.AV2TipoDorraVia = aP0_TipoDorraVia;
         objpupd154.AV3ErrorCode = 0 ;
         objpupd154.AV4ErrorDsc = "" ;
         // Copies the caller's submit configuration into the new instance's own context.
         objpupd154.context.SetSubmitInitialConfig(context);
         objpupd154.initialize();
         // Runs executePrivate on a pool thread with the caller's culture, using the separate
         // instance as state.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpupd154));
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd154)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.57.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Slots 1 and 2 hold the outputs that the called method writes back into this same array.
         args= new Object[] {(short)(AV2TipoDorraVia),(short)(AV3ErrorCode),(string)(AV4ErrorDsc)} ;
         ClassLoader.Execute("apupd154","GeneXus.Programs","apupd154", new Object[] {context}, "execute", args);
         // Outputs are copied only when the array still has its three slots.
         if ( ! (args == null) && args.Length == 3 )
         {
            AV3ErrorCode = (short)(args[1]) ;
            AV4ErrorDsc = (string)(args[2]) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV2TipoDorraVia ;
      private short AV3ErrorCode ;
      private string AV4ErrorDsc ;
      private Object[] args ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
