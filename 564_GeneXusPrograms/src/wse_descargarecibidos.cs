using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the received receipts' download service (its REST route
   /// wse_descargarecibidos_services, 062), which no part holds, written as the partner's service
   /// aws_emissionpde (262) joins the same two steps: the request's text fields become the query's typed
   /// ones (pcfe079), whose error code and text go into the reply's header; else the query (pcfe080)
   /// checks the company and the filters and lists the company's received receipts into the reply.
   /// </summary>
   public class wse_descargarecibidos : GXProcedure
   {
      public wse_descargarecibidos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_descargarecibidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaDescargaRecibidos aP0_DescargaCFERecibidos ,
                           out SdtSDTDescargaRecibidosRetorno aP1_DescargaCFERecibidosRetorno )
      {
         this.AV8DescargaCFERecibidos = aP0_DescargaCFERecibidos;
         this.AV9DescargaCFERecibidosRetorno = new SdtSDTDescargaRecibidosRetorno(context) ;
         initialize();
         executePrivate();
         aP1_DescargaCFERecibidosRetorno=this.AV9DescargaCFERecibidosRetorno;
      }

      void executePrivate( )
      {
         AV11ErrorCode = 0;
         new pcfe079(context ).execute(  AV8DescargaCFERecibidos, out  AV10SDTDescargaRecibidos, out  AV11ErrorCode, out  AV12ErrorDsc) ;
         if ( 0 == AV11ErrorCode )
         {
            new pcfe080(context ).execute(  AV10SDTDescargaRecibidos, ref  AV9DescargaCFERecibidosRetorno) ;
         }
         else
         {
            AV9DescargaCFERecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV11ErrorCode;
            AV9DescargaCFERecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV12ErrorDsc;
         }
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
         AV10SDTDescargaRecibidos = new SdtSDTDescargaRecibidos(context);
         AV12ErrorDsc = "";
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private string AV12ErrorDsc ;
      private SdtSDTEntradaDescargaRecibidos AV8DescargaCFERecibidos ;
      private SdtSDTDescargaRecibidosRetorno AV9DescargaCFERecibidosRetorno ;
      private SdtSDTDescargaRecibidos AV10SDTDescargaRecibidos ;
   }

}
