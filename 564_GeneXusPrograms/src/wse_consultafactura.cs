using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The worker of the receipts query service (its REST route wse_consultafactura_services, 058),
   /// which no part holds, joining the steps as the points of emission's service does (aws_emissionpde,
   /// routines BUSCAEMPRESAANTES and CONSULTACFE): the company key check (pnuc049) over the request's
   /// Filtros, refused with its code and pcfe025's text; then the request's text filters become the
   /// typed ones (pcfe062), and the query (pcfe023) lists the company's receipts into the reply.
   /// </summary>
   public class wse_consultafactura : GXProcedure
   {
      public wse_consultafactura( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public wse_consultafactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTEntradaConsultaCFE aP0_Request ,
                           out SdtSDTConsultaCFERetorno aP1_Answer )
      {
         this.AV8Request = aP0_Request;
         this.AV9Answer = new SdtSDTConsultaCFERetorno(context) ;
         initialize();
         executePrivate();
         aP1_Answer=this.AV9Answer;
      }

      void executePrivate( )
      {
         AV16EmpCodigo = (long)(NumberUtil.Val( AV8Request.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
         AV9Answer.gxTpr_Encabezado.gxTpr_Empcodigo = AV16EmpCodigo;
         AV11XML = AV8Request.ToXml(false, true, "SDTEntradaConsultaCFE", "");
         AV12Inicio = StringUtil.StringSearch( AV11XML, "<Filtros>", 1);
         AV13Fim = StringUtil.StringSearch( AV11XML, "</Filtros>", (int)(AV12Inicio));
         AV11XML = StringUtil.Substring( AV11XML, (int)(AV12Inicio), (int)(AV13Fim-AV12Inicio+StringUtil.Len( "</Filtros>")));
         new pnuc049(context ).execute(  AV16EmpCodigo,  AV8Request.gxTpr_Encabezado.gxTpr_Emppk,  AV8Request.gxTpr_Encabezado.gxTpr_Empck,  AV11XML, out  AV14ErrorCode) ;
         if ( AV14ErrorCode != 0 )
         {
            AV9Answer.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
            new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  AV15ErrorDsc) ;
            AV9Answer.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
            cleanup();
            return  ;
         }
         new pcfe062(context ).execute(  AV8Request, out  AV10Typed) ;
         new pcfe023(context ).execute(  AV16EmpCodigo,  AV10Typed, out  AV9Answer) ;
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
         AV10Typed = new SdtSDTConsultaCFE(context);
         AV11XML = "";
         AV15ErrorDsc = "";
      }

      private SdtSDTEntradaConsultaCFE AV8Request ;
      private SdtSDTConsultaCFERetorno AV9Answer ;
      private SdtSDTConsultaCFE AV10Typed ;
      private string AV11XML ;
      private long AV12Inicio ;
      private long AV13Fim ;
      private short AV14ErrorCode ;
      private string AV15ErrorDsc ;
      private long AV16EmpCodigo ;
   }

}
