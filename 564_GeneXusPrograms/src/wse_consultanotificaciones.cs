using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the notifications query service (its REST route wse_consultanotificaciones_services,
   /// 084), which no part holds: the request's text fields become the query's typed ones (pnuc208), and
   /// the query (pnuc209) checks the company, the dates and the filters and lists the company's
   /// notifications into the reply.
   /// </summary>
   public class wse_consultanotificaciones : GXProcedure
   {
      public wse_consultanotificaciones( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_consultanotificaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaConsultaNotificaciones aP0_ConsultaNotificaciones ,
                           out SdtSDTConsultaNotificacionesRetorno aP1_ConsultaNotificacionesRetorno )
      {
         this.AV8ConsultaNotificaciones = aP0_ConsultaNotificaciones;
         this.AV9ConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context) ;
         initialize();
         executePrivate();
         aP1_ConsultaNotificacionesRetorno=this.AV9ConsultaNotificacionesRetorno;
      }

      void executePrivate( )
      {
         new pnuc208(context ).execute(  AV8ConsultaNotificaciones, out  AV10SDTConsultaNotificaciones) ;
         new pnuc209(context ).execute(  AV10SDTConsultaNotificaciones, out  AV9ConsultaNotificacionesRetorno) ;
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV10SDTConsultaNotificaciones = new SdtSDTConsultaNotificaciones(context);
         context.Gx_err = 0;
      }

      private SdtSDTEntradaConsultaNotificaciones AV8ConsultaNotificaciones ;
      private SdtSDTConsultaNotificacionesRetorno AV9ConsultaNotificacionesRetorno ;
      private SdtSDTConsultaNotificaciones AV10SDTConsultaNotificaciones ;
   }

}
