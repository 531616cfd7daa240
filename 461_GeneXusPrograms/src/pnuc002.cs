/*
 * Returns four short values for one system object name by chaining two procedures. executePrivate
 * first calls pnuc004 with command 2 to load the session globals into a fresh object, then passes
 * those globals and the name to pnuc006, which fills the four outputs. execute copies them back
 * after executePrivate, which ends with cleanup, while executeSubmit runs a separate instance on a
 * thread pool thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc002 : GXProcedure
   {
      public override void cleanup( )
      {
         // CloseOpenCursors is empty, since this procedure opens no cursors of its own.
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
      /// Standalone entry: creates its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc002( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context so pnuc004 and pnuc006 see the same session and connections.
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
      /// Each output starts at 0 and takes the value pnuc006 produced once executePrivate returns.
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
      /// The last output, AV10Excluir, becomes the return value; its out slot is the private field
      /// aP4_Excluir.
      /// </summary>
      public short executeUdp( string aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
      {
         execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
         return AV10Excluir ;
      }

      public void executeSubmit( string aP0_pSisObjNome ,
                                 out short aP1_Consultar ,
                                 out short aP2_Incluir ,
                                 out short aP3_Alterar ,
                                 out short aP4_Excluir )
      {
         // The work runs on a fresh instance whose context is set up from this one with
         // SetSubmitInitialConfig and which gets its own initialize call.
         pnuc002 objpnuc002;
         objpnuc002 = new pnuc002();
         objpnuc002.AV27pSisObjNome = aP0_pSisObjNome;
         objpnuc002.AV9Consultar = 0 ;
         objpnuc002.AV12Incluir = 0 ;
         objpnuc002.AV8Alterar = 0 ;
         objpnuc002.AV10Excluir = 0 ;
         objpnuc002.context.SetSubmitInitialConfig(context);
         objpnuc002.initialize();
         // Queued on the thread pool, so the method returns before the work runs; the out values
         // below are read from this instance's fields, not from objpnuc002.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(ExecuteStartEvent)), objpnuc002);
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      private void ExecuteStartEvent( Object stateInfo )
      {
         try
         {
            ((pnuc002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log, then rethrows it on the pool thread.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Command 2 makes pnuc004 fill AV20VariaveisGlobais from the web session; it must run
         // before pnuc006 reads the globals.
         new pnuc004(context ).execute( 2, ref  AV20VariaveisGlobais) ;
         new pnuc006(context ).execute( AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
         cleanup();
      }

      protected override void OnSkipEvents( )
      {
         // Marks the run as failed when events are skipped.
         context.Gx_err = 1;
      }

      public override void initialize( )
      {
         // A fresh globals object for each run, filled by pnuc004; Gx_err starts at 0.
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
