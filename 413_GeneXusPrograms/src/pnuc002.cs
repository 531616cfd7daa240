/*
 * Answers whether the current session user may view, insert, change or delete a named system
 * object. executePrivate first calls pnuc004 with command 2, which loads the VariaveisGlobais
 * session data into AV20VariaveisGlobais. It then hands that structure and the object name to
 * pnuc006, which fills the four flags. Both nested procedures receive this context, so they share
 * the caller's session and connections.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pnuc002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc002( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry that reuses the caller's context and leaves its connections open.
      /// </summary>
      public pnuc002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The four outputs are copied from the fields after executePrivate, and pnuc006 decides
      /// their values.
      /// </summary>
      public void execute( string aP0_pSisObjNome ,
                           out short aP1_Consultar ,
                           out short aP2_Incluir ,
                           out short aP3_Alterar ,
                           out short aP4_Excluir )
      {
         this.AV27pSisObjNome = aP0_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV12Incluir = 0 ;
         this.AV8Alterar = 0 ;
         this.AV10Excluir = 0 ;
         initialize();
         executePrivate();
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      /// <summary>
      /// Returns the delete flag as the result and gives the other three through out parameters.
      /// </summary>
      public short executeUdp( string aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
      {
         execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
         return AV10Excluir ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a new instance and returns at once, so the
      /// out values come from this instance's fields, not from the queued run.
      /// </summary>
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
         objpnuc002.context.SetSubmitInitialConfig(context);
         objpnuc002.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc002);
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
         new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the empty VariaveisGlobais object that pnuc004 then fills from the session.
      /// </summary>
      public override void initialize( )
      {
         AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
         context.Gx_err = 0;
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
      private SdtVariaveisGlobais AV20VariaveisGlobais ;
   }

}
