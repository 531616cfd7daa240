using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the received receipts' acceptance service (its REST route
   /// wse_aceptacionrecibidos_services, 288), which no part holds, joining the steps as the points of
   /// emission's service does (aws_emissionpde, routines BUSCAEMPRESAANTES and ACEPTARRECIBIDOS): the
   /// company key check (pnuc049) over the request's Filtros, refused with its code and pcfe025's text;
   /// then the request's text fields become the typed request (pcfe083), and the acceptance (pcfe084)
   /// checks the company and each receipt and its reasons and answers each receipt through pact003.
   /// </summary>
   public class wse_aceptacionrecibidos : GXProcedure
   {
      public wse_aceptacionrecibidos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_aceptacionrecibidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaAceptacionRecibidos aP0_AceptacionCFERecibidos ,
                           out SdtSDTAceptacionRecibidosRetorno aP1_AceptacionCFERecibidosRetorno )
      {
         this.AV8AceptacionCFERecibidos = aP0_AceptacionCFERecibidos;
         this.AV9AceptacionCFERecibidosRetorno = new SdtSDTAceptacionRecibidosRetorno(context) ;
         initialize();
         executePrivate();
         aP1_AceptacionCFERecibidosRetorno=this.AV9AceptacionCFERecibidosRetorno;
      }

      void executePrivate( )
      {
         AV16EmpCodigo = (long)(NumberUtil.Val( AV8AceptacionCFERecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
         AV9AceptacionCFERecibidosRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV16EmpCodigo;
         AV11XML = AV8AceptacionCFERecibidos.ToXml(false, true, "SDTEntradaAceptacionRecibidos", "");
         AV12Inicio = StringUtil.StringSearch( AV11XML, "<Filtros>", 1);
         AV13Fim = StringUtil.StringSearch( AV11XML, "</Filtros>", (int)(AV12Inicio));
         AV11XML = StringUtil.Substring( AV11XML, (int)(AV12Inicio), (int)(AV13Fim-AV12Inicio+StringUtil.Len( "</Filtros>")));
         new pnuc049(context ).execute(  AV16EmpCodigo,  AV8AceptacionCFERecibidos.gxTpr_Encabezado.gxTpr_Emppk,  AV8AceptacionCFERecibidos.gxTpr_Encabezado.gxTpr_Empck,  AV11XML, out  AV14ErrorCode) ;
         if ( AV14ErrorCode != 0 )
         {
            AV9AceptacionCFERecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
            new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  AV15ErrorDsc) ;
            AV9AceptacionCFERecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
            cleanup();
            return  ;
         }
         new pcfe083(context ).execute(  AV8AceptacionCFERecibidos, out  AV10SDTAceptacionRecibidos) ;
         new pcfe084(context ).execute(  AV10SDTAceptacionRecibidos, ref  AV9AceptacionCFERecibidosRetorno) ;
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
         AV10SDTAceptacionRecibidos = new SdtSDTAceptacionRecibidos(context);
         AV11XML = "";
         AV15ErrorDsc = "";
      }

      private SdtSDTEntradaAceptacionRecibidos AV8AceptacionCFERecibidos ;
      private SdtSDTAceptacionRecibidosRetorno AV9AceptacionCFERecibidosRetorno ;
      private SdtSDTAceptacionRecibidos AV10SDTAceptacionRecibidos ;
      private string AV11XML ;
      private long AV12Inicio ;
      private long AV13Fim ;
      private short AV14ErrorCode ;
      private string AV15ErrorDsc ;
      private long AV16EmpCodigo ;
   }

}
