/*
 * Decides whether a CFE document of the given type may be typed in, combining type flags with
 * access values. pnuc010 and pnuc012 set flags such as isFactura, isTicket, isNotaCredito and
 * isNotaDebito for AV8CFETipo. pnuc002 is asked once per screen name for an access value. The
 * result is true unless a flag is set while its matching access value is zero. execute returns it
 * through an out parameter, and executeUdp returns it as a value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc132 : GXProcedure
   {
      public pnuc132( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pnuc132( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out value starts false and is replaced by the result of executePrivate.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           out bool aP1_TemAcesso )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9TemAcesso = false ;
         initialize();
         executePrivate();
         aP1_TemAcesso=this.AV9TemAcesso;
      }

      public bool executeUdp( short aP0_CFETipo )
      {
         execute(aP0_CFETipo, out aP1_TemAcesso);
         return AV9TemAcesso ;
      }

      /// <summary>
      /// Runs the check on a new instance on a pool thread and returns before it is done.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_TemAcesso )
      {
         pnuc132 objpnuc132;
         objpnuc132 = new pnuc132();
         objpnuc132.AV8CFETipo = aP0_CFETipo;
         objpnuc132.AV9TemAcesso = false ;
         objpnuc132.context.SetSubmitInitialConfig(context);
         objpnuc132.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc132);
         aP1_TemAcesso=this.AV9TemAcesso;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc132)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Classifies AV8CFETipo into the type flags; pnuc012 then adds the credit and debit note
         // flags.
         new pnuc010(context ).execute(  AV8CFETipo, out  AV18isFactura, out  AV19isTicket, out  AV20isRemito, out  AV21isResguardo, out  AV22isExportacion, out  AV23isCuentaAjena, out  AV26isBoleta) ;
         new pnuc012(context ).execute(  AV8CFETipo, out  AV24isNotaCredito, out  AV25isNotaDebito) ;
         AV9TemAcesso = true ;
         // Each pnuc002 call has three further outputs that are not read here; the GXt temporaries
         // only receive them and are zeroed before each call.
         GXt_int1 = (short)(0) ;
         GXt_int2 = (short)(0) ;
         GXt_int3 = 0 ;
         // All eight lookups run whatever the type flags are, and the screen name string is the
         // only input passed.
         new pnuc002(context ).execute(  "DIGITACIÓN E-FACTURA", out  AV10Acesso_eFactura, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         GXt_int4 = (short)(0) ;
         GXt_int5 = (short)(0) ;
         GXt_int6 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN E-TICKET", out  AV11Acesso_eTicket, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         GXt_int7 = (short)(0) ;
         GXt_int8 = (short)(0) ;
         GXt_int9 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN E-REMITO", out  AV12Acesso_eRemito, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
         GXt_int10 = (short)(0) ;
         GXt_int11 = (short)(0) ;
         GXt_int12 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN E-RESGUARDO", out  AV13Acesso_eResguardo, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
         GXt_int13 = (short)(0) ;
         GXt_int14 = (short)(0) ;
         GXt_int15 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE CRÉDITO", out  AV14Acesso_NotaCredito, out  GXt_int13, out  GXt_int14, out  GXt_int15) ;
         GXt_int16 = (short)(0) ;
         GXt_int17 = (short)(0) ;
         GXt_int18 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE DÉBITO", out  AV15Acesso_NotaDebito, out  GXt_int16, out  GXt_int17, out  GXt_int18) ;
         GXt_int19 = (short)(0) ;
         GXt_int20 = (short)(0) ;
         GXt_int21 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN NOTA DE EXPORTACIÓN", out  AV16Acesso_NotaExportacao, out  GXt_int19, out  GXt_int20, out  GXt_int21) ;
         GXt_int22 = (short)(0) ;
         GXt_int23 = (short)(0) ;
         GXt_int24 = 0 ;
         new pnuc002(context ).execute(  "DIGITACIÓN DE NOTA DE CUENTA AJENA", out  AV17Acesso_NotaCuentaAjena, out  GXt_int22, out  GXt_int23, out  GXt_int24) ;
         // This works as a check over each flag: if the flag is set, its access value must be
         // nonzero. Example: a type that is both isFactura and isNotaCredito, with eFactura 1 and
         // NotaCredito 0, gives false; a type with no flags set gives true.
         if ( ! ( ( ! AV18isFactura || ( AV10Acesso_eFactura != 0 ) ) && ( ! AV19isTicket || ( AV11Acesso_eTicket != 0 ) ) && ( ! AV20isRemito || ( AV12Acesso_eRemito != 0 ) ) && ( ! AV21isResguardo || ( AV13Acesso_eResguardo != 0 ) ) && ( ! AV24isNotaCredito || ( AV14Acesso_NotaCredito != 0 ) ) && ( ! AV25isNotaDebito || ( AV15Acesso_NotaDebito != 0 ) ) && ( ! AV22isExportacion || ( AV16Acesso_NotaExportacao != 0 ) ) && ( ! AV23isCuentaAjena || ! ( 0 == AV17Acesso_NotaCuentaAjena ) ) ) )
         {
            AV9TemAcesso = false ;
         }
         else
         {
            AV9TemAcesso = true ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         context.Gx_err = 0;
      }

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
