using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the CAE registration service (its REST route wse_registrocae_services, 421),
   /// which no part holds, joining the steps as the points of emission's service does
   /// (aws_emissionpde, routines BUSCAEMPRESAANTES and REGISTROCAE): the company key check
   /// (pnuc049) over the request's CAE, refused with its code and pcfe025's text; then the
   /// request's text fields become the typed registration (pnuc210), and pnuc211 checks and stores
   /// the range and answers the branch ranges or the errors.
   /// </summary>
   public class wse_registrocae : GXProcedure
   {
      public wse_registrocae( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_registrocae( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTRegistroCAEEntrada aP0_RegistroCAE ,
                           out SdtSDTRegistroCAERetorno aP1_RegistroCAERetorno )
      {
         this.AV8RegistroCAE = aP0_RegistroCAE;
         this.AV9RegistroCAERetorno = new SdtSDTRegistroCAERetorno(context) ;
         initialize();
         executePrivate();
         aP1_RegistroCAERetorno=this.AV9RegistroCAERetorno;
      }

      void executePrivate( )
      {
         AV11XML = AV8RegistroCAE.ToXml(false, true, "SDTRegistroCAEEntrada", "");
         AV12Inicio = StringUtil.StringSearch( AV11XML, "<CAE>", 1);
         AV13Fim = StringUtil.StringSearch( AV11XML, "</CAE>", (int)(AV12Inicio));
         AV11XML = StringUtil.Substring( AV11XML, (int)(AV12Inicio), (int)(AV13Fim-AV12Inicio+StringUtil.Len( "</CAE>")));
         new pnuc049(context ).execute(  (long)(NumberUtil.Val( AV8RegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo, ".")),  AV8RegistroCAE.gxTpr_Encabezado.gxTpr_Emppk,  AV8RegistroCAE.gxTpr_Encabezado.gxTpr_Empck,  AV11XML, out  AV14ErrorCode) ;
         if ( AV14ErrorCode != 0 )
         {
            AV9RegistroCAERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV8RegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
            AV9RegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
            new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  AV15ErrorDsc) ;
            AV9RegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
            cleanup();
            return  ;
         }
         new pnuc210(context ).execute(  AV8RegistroCAE, out  AV10SDTRegistroCAE) ;
         new pnuc211(context ).execute(  AV10SDTRegistroCAE, out  AV9RegistroCAERetorno) ;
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
         AV10SDTRegistroCAE = new SdtSDTRegistroCAE(context);
         AV11XML = "";
         AV15ErrorDsc = "";
      }

      private SdtSDTRegistroCAEEntrada AV8RegistroCAE ;
      private SdtSDTRegistroCAERetorno AV9RegistroCAERetorno ;
      private SdtSDTRegistroCAE AV10SDTRegistroCAE ;
      private string AV11XML ;
      private long AV12Inicio ;
      private long AV13Fim ;
      private short AV14ErrorCode ;
      private string AV15ErrorDsc ;
   }

}
