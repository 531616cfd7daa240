/*
 * Decides whether a given CFE type code may be used by checking it against eight per-function
 * access values. executePrivate first has pnuc010 and pnuc012 set type flags for the code, then
 * asks pnuc002 for an access value per function name, and denies access when a set flag meets a
 * zero value. execute and executeUdp run this on the calling thread and hand back AV9TemAcesso.
 * executeSubmit queues a separate instance on the thread pool instead. Every path calls initialize
 * before executePrivate, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class pnuc132 : GXProcedure
   {
      #region Standard Methods

      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
      /// cleanup close the connections.
      /// </summary>
      public pnuc132( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain = false keeps cleanup from closing
      /// its connections.
      /// </summary>
      public pnuc132( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is copied out only after executePrivate has run to the end.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           out bool aP1_TemAcesso )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9TemAcesso = false;
         initialize();
         executePrivate();
         aP1_TemAcesso=this.AV9TemAcesso;
      }

      /// <summary>
      /// Same run as execute, but the result is returned instead of passed through an out
      /// parameter.
      /// </summary>
      public bool executeUdp( short aP0_CFETipo )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9TemAcesso = false;
         initialize();
         executePrivate();
         aP1_TemAcesso=this.AV9TemAcesso;
         return AV9TemAcesso ;
      }

      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_TemAcesso )
      {
         pnuc132 objpnuc132;
         objpnuc132 = new pnuc132();
         objpnuc132.AV8CFETipo = aP0_CFETipo;
         objpnuc132.AV9TemAcesso = false;
         // The new instance has its own context, so the caller's submit settings are copied into
         // it before it runs.
         objpnuc132.context.SetSubmitInitialConfig(context);
         objpnuc132.initialize();
         // The new instance is the work item's state and is cast back in executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc132);
         aP1_TemAcesso=this.AV9TemAcesso;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc132)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the failure still reaches the thread
            // pool.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -" , e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Sets the classification flags for the type code. Only six of the seven flags filled
         // here are used in the check below.
         new pnuc010(context ).execute( AV8CFETipo, out  AV18isFactura, out  AV19isTicket, out  AV20isRemito, out  AV21isResguardo, out  AV22isExportacion, out  AV23isCuentaAjena, out  AV26isBoleta) ;
         // Sets the credit note and debit note flags that the check below also tests.
         new pnuc012(context ).execute( AV8CFETipo, out  AV24isNotaCredito, out  AV25isNotaDebito) ;
         AV9TemAcesso = true;
         // Each pnuc002 call needs three extra out slots, which are zeroed first and then ignored;
         // only the first out value is kept per function name.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-FACTURA", out  AV10Acesso_eFactura, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         GXt_int4 = 0;
         GXt_int5 = 0;
         GXt_int6 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-TICKET", out  AV11Acesso_eTicket, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         GXt_int7 = 0;
         GXt_int8 = 0;
         GXt_int9 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-REMITO", out  AV12Acesso_eRemito, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
         GXt_int10 = 0;
         GXt_int11 = 0;
         GXt_int12 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN E-RESGUARDO", out  AV13Acesso_eResguardo, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
         GXt_int13 = 0;
         GXt_int14 = 0;
         GXt_int15 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE CRÉDITO", out  AV14Acesso_NotaCredito, out  GXt_int13, out  GXt_int14, out  GXt_int15) ;
         GXt_int16 = 0;
         GXt_int17 = 0;
         GXt_int18 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE DÉBITO", out  AV15Acesso_NotaDebito, out  GXt_int16, out  GXt_int17, out  GXt_int18) ;
         GXt_int19 = 0;
         GXt_int20 = 0;
         GXt_int21 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN NOTA DE EXPORTACIÓN", out  AV16Acesso_NotaExportacao, out  GXt_int19, out  GXt_int20, out  GXt_int21) ;
         GXt_int22 = 0;
         GXt_int23 = 0;
         GXt_int24 = 0;
         new GeneXus.Programs.pnuc002(context ).execute( "DIGITACIÓN DE NOTA DE CUENTA AJENA", out  AV17Acesso_NotaCuentaAjena, out  GXt_int22, out  GXt_int23, out  GXt_int24) ;
         // Zero access blocks a function. Example: if the code is flagged as a factura and
         // AV10Acesso_eFactura is 0, the result is false. If the code is flagged only as a ticket
         // and AV11Acesso_eTicket is 1, the result is true. A code with no flag set always gets
         // true.
         if ( ( AV18isFactura && ( AV10Acesso_eFactura == 0 ) ) || ( AV19isTicket && ( AV11Acesso_eTicket == 0 ) ) || ( AV20isRemito && ( AV12Acesso_eRemito == 0 ) ) || ( AV21isResguardo && ( AV13Acesso_eResguardo == 0 ) ) || ( AV24isNotaCredito && ( AV14Acesso_NotaCredito == 0 ) ) || ( AV25isNotaDebito && ( AV15Acesso_NotaDebito == 0 ) ) || ( AV22isExportacion && ( AV16Acesso_NotaExportacao == 0 ) ) || ( AV23isCuentaAjena && ( 0 == AV17Acesso_NotaCuentaAjena ) ) )
         {
            AV9TemAcesso = false;
         }
         else
         {
            AV9TemAcesso = true;
         }
         // Runs inside executePrivate, so every entry point releases resources once the result is
         // set.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the standalone instance owns its connections; a shared context stays open for the
         // caller.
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
         // Clears the context error code before each run.
         context.Gx_err = 0;
      }

      #endregion

      /// <summary>
      /// Type code being checked, set by every entry point before initialize.
      /// </summary>
      private short AV8CFETipo ;
      private short AV10Acesso_eFactura ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short AV11Acesso_eTicket ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short GXt_int6 ;
      private short AV12Acesso_eRemito ;
      private short GXt_int7 ;
      private short GXt_int8 ;
      private short GXt_int9 ;
      private short AV13Acesso_eResguardo ;
      private short GXt_int10 ;
      private short GXt_int11 ;
      private short GXt_int12 ;
      private short AV14Acesso_NotaCredito ;
      private short GXt_int13 ;
      private short GXt_int14 ;
      private short GXt_int15 ;
      private short AV15Acesso_NotaDebito ;
      private short GXt_int16 ;
      private short GXt_int17 ;
      private short GXt_int18 ;
      private short AV16Acesso_NotaExportacao ;
      private short GXt_int19 ;
      private short GXt_int20 ;
      private short GXt_int21 ;
      private short AV17Acesso_NotaCuentaAjena ;
      private short GXt_int22 ;
      private short GXt_int23 ;
      private short GXt_int24 ;
      /// <summary>
      /// Result of the check, reset to false before each run and copied to the caller afterwards.
      /// </summary>
      private bool AV9TemAcesso ;
      private bool AV18isFactura ;
      private bool AV19isTicket ;
      private bool AV20isRemito ;
      private bool AV21isResguardo ;
      private bool AV22isExportacion ;
      private bool AV23isCuentaAjena ;
      private bool AV26isBoleta ;
      private bool AV24isNotaCredito ;
      private bool AV25isNotaDebito ;
      private bool aP1_TemAcesso ;
   }

}
