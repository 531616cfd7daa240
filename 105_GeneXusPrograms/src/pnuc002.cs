/*
 * Returns four short permission flags for a named object. It first fills a global-variables
 * structure through pnuc004 with the argument 2, then hands that structure and the name to
 * pnuc006, which sets the flags. execute runs on the caller's thread and copies the results to its
 * out parameters. executeUdp returns the last flag instead, and executeSubmit runs a separate
 * instance on the thread pool. cleanup closes connections only when this instance created its own
 * context.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Encryption ;
using GeneXus.Http.Client;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using GeneXus.XML ;
using GeneXus.Application;
using GeneXus.Services ;
using System.Xml.Serialization;
using GxClasses = GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc002 : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context, so IsMain is true and cleanup will close its connections.
      /// </summary>
      public pnuc002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pnuc002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_pSisObjNome ,
                           out short aP1_Consultar ,
                           out short aP2_Incluir ,
                           out short aP3_Alterar ,
                           out short aP4_Excluir )
      {
         this.AV27pSisObjNome = aP0_pSisObjNome;
         // Flags are reset on each call because the fields keep their values between calls on the
         // same instance.
         this.AV9Consultar = 0 ;
         this.AV12Incluir = 0 ;
         this.AV8Alterar = 0 ;
         this.AV10Excluir = 0 ;
         // initialize must run first: it creates the global-variables object that pnuc004 fills by
         // ref.
         initialize();
         executePrivate();
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      public short executeUdp( string aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
      {
         // The fourth flag is written to a private field used only as a target, and the same value
         // is returned from AV10Excluir.
         execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir );
         return AV10Excluir ;
      }

      public void executeSubmit( string aP0_pSisObjNome ,
                                 out short aP1_Consultar ,
                                 out short aP2_Incluir ,
                                 out short aP3_Alterar ,
                                 out short aP4_Excluir )
      {
         pnuc002 objpnuc002;
         objpnuc002 = new pnuc002();
         objpnuc002.AV27pSisObjNome = aP0_pSisObjNome;
         objpnuc002.AV9Consultar = 0 ;
         objpnuc002.AV12Incluir = 0 ;
         objpnuc002.AV8Alterar = 0 ;
         objpnuc002.AV10Excluir = 0 ;
         // The new instance has its own context, configured from this one before initialize runs.
         objpnuc002.context.SetSubmitInitialConfig(context);
         objpnuc002.initialize();
         // The work is queued on the thread pool, and this method returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc002);
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      /// <summary>
      /// A failure on the pool thread is written to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // pnuc006 reads what pnuc004 wrote into AV20VariaveisGlobais, so the two calls must stay
         // in this order.
         new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
         new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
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
         AV20VariaveisGlobais = new GeneXus.Programs.SdtVariaveisGlobais(context);
         context.Gx_err = 0 ;
      }

      private short AV10Excluir ;
      private short AV9Consultar ;
      private short AV12Incluir ;
      private short AV8Alterar ;
      private string AV27pSisObjNome ;
      private short aP1_Consultar ;
      private short aP2_Incluir ;
      private short aP3_Alterar ;
      private short aP4_Excluir ;
      private GeneXus.Programs.SdtVariaveisGlobais AV20VariaveisGlobais ;
   }

}
