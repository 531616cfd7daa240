/*
 * Runs the pcfe003 procedure on a pair of envio and retorno objects, either synchronously on the
 * current instance or in the background on a thread-pool thread. The background path copies the
 * arguments into a fresh instance, initializes it, and queues a wrapper that runs the same private
 * body and logs any exception.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class pcfe003 : GXProcedure
   {
      /// <summary>
      /// Runs initialize and then executePrivate on this instance, blocking until both finish, and
      /// returns the retorno field.
      /// </summary>
      public SdtSDTEnvioCFERetorno executeUdp( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE )
      {
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         initialize();
         executePrivate();
         aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
         return AV174SDTEnvioCFERetorno ;
      }

      public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         // A separate instance is used so the queued run has its own fields.
         pcfe003 objpcfe003;
         objpcfe003 = new pcfe003();
         objpcfe003.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         objpcfe003.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         objpcfe003.context.SetSubmitInitialConfig(context);
         objpcfe003.initialize();
         // QueueUserWorkItem returns at once, so this method can return before executePrivate has
         // finished.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )) ,objpcfe003) ;
         // These hand back the queued instance's fields, the caller's own objects that the queued
         // run fills in.
         aP0_SDTEnvioCFE=objpcfe003.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=objpcfe003.AV174SDTEnvioCFERetorno;
      }

      /// <summary>
      /// stateInfo is the pcfe003 instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged and not rethrown, since nothing on the pool thread would
            // catch it.
         }
      }
   }

}
