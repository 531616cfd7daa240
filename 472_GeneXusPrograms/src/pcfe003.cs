using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class pcfe003 : GXWinProcedure
   {
      /// <summary>
      /// Queues the send on a thread-pool thread and returns at once; the caller gets its own
      /// references back, not the worker's results.
      /// </summary>
      public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         pcfe003 objpcfe003 = new pcfe003();
         objpcfe003.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         objpcfe003.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;

         objpcfe003.context.SetSubmitInitialConfig(context);
         objpcfe003.initialize();

         // The worker gets its own copy of the context and data, so the caller can keep going
         // without sharing state.
         // Hands back the caller's own references, read before the worker starts.
         aP0_SDTEnvioCFE=objpcfe003.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=objpcfe003.AV174SDTEnvioCFERetorno;

         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(this.executePrivateCatch)), objpcfe003);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -" , e);
            // The exception is logged and not rethrown, since nothing on the pool thread would
            // catch it.
         }
      }
   }

}
