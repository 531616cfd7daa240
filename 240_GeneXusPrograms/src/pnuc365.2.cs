/*
 * Hands each company in a selected-companies collection, in collection order, to pnuc230 with its
 * company code and a running 1-based count. The work runs either synchronously through execute or
 * on a thread-pool worker through executeSubmit. Both paths store the collection, call initialize
 * and then run the loop, which ends in cleanup. Only an instance built by the parameterless
 * constructor closes the context's connections there.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc365 : GXProcedure {
      public pnuc365( )
      {
         // A standalone instance gets its own context and data stores, and IsMain set to true
         // makes cleanup close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc365( IGxContext context )
      {
         // Shares the caller's context, and IsMain set to false leaves its connections open for
         // the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection )
      {
         this.AV8SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
         initialize();
         executePrivate();
      }

      public void executeSubmit( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection )
      {
         pnuc365 objpnuc365;
         // A new standalone instance is queued, so the worker thread uses its own fields and
         // context rather than this object's.
         objpnuc365 = new pnuc365();
         objpnuc365.AV8SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
         objpnuc365.context.SetSubmitInitialConfig(context);
         objpnuc365.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc365);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc365)stateInfo).executePrivate();
         }
         catch(Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV10Count = 0;
         AV13GXV1 = 1;
         // The collection is 1-based: Item(1) is the first element and the loop stops after
         // Item(Count), while an empty collection goes straight to cleanup.
         while ( AV13GXV1 <= AV8SDTEmpresasSelecionadasCollection.Count )
         {
            AV9SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV8SDTEmpresasSelecionadasCollection.Item(AV13GXV1));
            // The count is a short, so the third company is passed 3.
            AV10Count = (short)(AV10Count+1);
            new pnuc230(context ).execute(  AV9SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV10Count) ;
            AV13GXV1 = (int)(AV13GXV1+1);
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
         AV9SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
         context.Gx_err = 0;
      }

      private short AV10Count ;
      private int AV13GXV1 ;
      private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV8SDTEmpresasSelecionadasCollection ;
      private SdtSDTEmpresasSelecionadas AV9SDTEmpresasSelecionadas ;
   }
}
