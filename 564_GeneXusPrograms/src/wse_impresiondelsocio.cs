using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the partner's printing service (its REST route wse_impresiondelsocio_services,
   /// 254), which no part holds, joining the steps as the points of emission's service does
   /// (aws_emissionpde, routines BUSCAEMPRESAANTES and IMPRESIONDELSOCIO): the company key check
   /// (pnuc049) over the request's DatosRepImpresa, refused with its code and pcfe025's text; then
   /// the request's text fields become the typed request (pcfe112), and the printing (pcfe113) checks
   /// the company and answers each document's printout.
   /// </summary>
   public class wse_impresiondelsocio : GXProcedure
   {
      public wse_impresiondelsocio( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_impresiondelsocio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaImpresionDelSocio aP0_ImpresionDelSocio ,
                           out SdtSDTImpresionDelSocioRetorno aP1_ImpresionDelSocioRetorno )
      {
         this.AV8ImpresionDelSocio = aP0_ImpresionDelSocio;
         this.AV9ImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno(context) ;
         initialize();
         executePrivate();
         aP1_ImpresionDelSocioRetorno=this.AV9ImpresionDelSocioRetorno;
      }

      void executePrivate( )
      {
         AV11XML = AV8ImpresionDelSocio.ToXml(false, true, "SDTEntradaImpresionDelSocio", "");
         AV12Inicio = StringUtil.StringSearch( AV11XML, "<DatosRepImpresa>", 1);
         AV13Fim = StringUtil.StringSearch( AV11XML, "</DatosRepImpresa>", (int)(AV12Inicio));
         AV11XML = StringUtil.Substring( AV11XML, (int)(AV12Inicio), (int)(AV13Fim-AV12Inicio+StringUtil.Len( "</DatosRepImpresa>")));
         new pnuc049(context ).execute(  (long)(NumberUtil.Val( AV8ImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo, ".")),  AV8ImpresionDelSocio.gxTpr_Encabezado.gxTpr_Emppk,  AV8ImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empck,  AV11XML, out  AV14ErrorCode) ;
         if ( AV14ErrorCode != 0 )
         {
            AV9ImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV8ImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
            AV9ImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
            new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  AV15ErrorDsc) ;
            AV9ImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
            cleanup();
            return  ;
         }
         new pcfe112(context ).execute(  AV8ImpresionDelSocio, out  AV10SDTImpresionDelSocio) ;
         new pcfe113(context ).execute(  AV10SDTImpresionDelSocio, out  AV9ImpresionDelSocioRetorno) ;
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
         AV10SDTImpresionDelSocio = new SdtSDTImpresionDelSocio(context);
         AV11XML = "";
         AV15ErrorDsc = "";
      }

      private SdtSDTEntradaImpresionDelSocio AV8ImpresionDelSocio ;
      private SdtSDTImpresionDelSocioRetorno AV9ImpresionDelSocioRetorno ;
      private SdtSDTImpresionDelSocio AV10SDTImpresionDelSocio ;
      private string AV11XML ;
      private long AV12Inicio ;
      private long AV13Fim ;
      private short AV14ErrorCode ;
      private string AV15ErrorDsc ;
   }

}
