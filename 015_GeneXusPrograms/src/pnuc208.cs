/*
 * Converts a notification-query request whose fields arrive as text into a typed query structure.
 * The company code, category and state are parsed as numbers, and the start and end date-times are
 * parsed by pcfe028. The result object is created fresh in executePrivate and filled field by
 * field from the input; no data is queried here. execute and executeUdp both store the input,
 * create an output, run initialize and executePrivate, and hand back the object that
 * executePrivate built.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc208 : GXProcedure
   {
      public pnuc208( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc208( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaConsultaNotificaciones aP0_SDTEntradaConsultaNotificaciones ,
                           out SdtSDTConsultaNotificaciones aP1_SDTConsultaNotificaciones )
      {
         this.AV9SDTEntradaConsultaNotificaciones = aP0_SDTEntradaConsultaNotificaciones;
         this.AV8SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context) ;
         initialize();
         executePrivate();
         aP1_SDTConsultaNotificaciones=this.AV8SDTConsultaNotificaciones;
      }

      public SdtSDTConsultaNotificaciones executeUdp( SdtSDTEntradaConsultaNotificaciones aP0_SDTEntradaConsultaNotificaciones )
      {
         this.AV9SDTEntradaConsultaNotificaciones = aP0_SDTEntradaConsultaNotificaciones;
         this.AV8SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context) ;
         initialize();
         executePrivate();
         // The result is also stored in a private field, and the same object is returned.
         aP1_SDTConsultaNotificaciones=this.AV8SDTConsultaNotificaciones;
         return AV8SDTConsultaNotificaciones ;
      }

      public void executeSubmit( SdtSDTEntradaConsultaNotificaciones aP0_SDTEntradaConsultaNotificaciones ,
                                 out SdtSDTConsultaNotificaciones aP1_SDTConsultaNotificaciones )
      {
         pnuc208 objpnuc208;
         objpnuc208 = new pnuc208();
         objpnuc208.AV9SDTEntradaConsultaNotificaciones = aP0_SDTEntradaConsultaNotificaciones;
         objpnuc208.AV8SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context) ;
         objpnuc208.context.SetSubmitInitialConfig(context);
         objpnuc208.initialize();
         // The conversion runs on a thread-pool thread with the caller's culture carried over, and
         // the caller returns at once.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)), objpnuc208);
         aP1_SDTConsultaNotificaciones=this.AV8SDTConsultaNotificaciones;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc208)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // This replaces the object that the public entry points created, so any field not set
         // below keeps its default value.
         AV8SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context) ;
         // Trims the text and parses it with "." as the decimal separator. Converting the parsed
         // decimal to long drops any fraction, so "12.7" becomes 12, and it throws
         // OverflowException when the value is out of range.
         AV8SDTConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV9SDTEntradaConsultaNotificaciones.gxTpr_Encabezado.gxTpr_Empcodigo), "."));
         GXt_dtime1 = DateTime.MinValue;
         // pcfe028 parses the trimmed text with mode argument 2. GXt_dtime1 is reset to
         // DateTime.MinValue before each call and serves only as the out target.
         new pcfe028(context ).execute(  StringUtil.Trim( AV9SDTEntradaConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio), 2, out  GXt_dtime1) ;
         AV8SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorainicio = GXt_dtime1;
         GXt_dtime1 = DateTime.MinValue;
         new pcfe028(context ).execute(  StringUtil.Trim( AV9SDTEntradaConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal), 2, out  GXt_dtime1) ;
         AV8SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notfechahorafinal = GXt_dtime1;
         // Category and state are parsed the same way as the company code, but narrowed to short,
         // so a value outside -32768 to 32767 throws OverflowException.
         AV8SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria = (short)(NumberUtil.Val( StringUtil.Trim( AV9SDTEntradaConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notcategoria), "."));
         AV8SDTConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado = (short)(NumberUtil.Val( StringUtil.Trim( AV9SDTEntradaConsultaNotificaciones.gxTpr_Filtros.gxTpr_Notestado), "."));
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
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private DateTime GXt_dtime1 ;
      private SdtSDTConsultaNotificaciones aP1_SDTConsultaNotificaciones ;
      private SdtSDTConsultaNotificaciones AV8SDTConsultaNotificaciones ;
      private SdtSDTEntradaConsultaNotificaciones AV9SDTEntradaConsultaNotificaciones ;
   }

}
