using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Asks the tax office for the state of a lot already received (the receiver id and token of
   /// its acknowledgement): pcfe018 sends the query to WS_eFactura.EFACCONSULTARESTADOENVIO, pcfe034
   /// reads the per-receipt answer (ACKCFE) and pcfe035 stores it and gives the resulting receipt
   /// status. The status stays 0 when the query fails or the answer cannot be read, which the
   /// callers treat as "no answer yet".
   /// </summary>
   public class pcfe071 : GXProcedure
   {
      public pcfe071( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe071( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           long aP2_LotCodigo ,
                           SdtSDT_Consulta_CFE_DGI aP3_SDT_Consulta_CFE_DGI ,
                           string aP4_TelaOrigem ,
                           out short aP5_StatusCFE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10LotCodigo = aP2_LotCodigo;
         this.AV11SDT_Consulta_CFE_DGI = aP3_SDT_Consulta_CFE_DGI;
         this.AV12TelaOrigem = aP4_TelaOrigem;
         this.AV13StatusCFE = 0 ;
         initialize();
         ExecutePrivate();
         aP5_StatusCFE=this.AV13StatusCFE;
      }

      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_EmpRuc ,
                               long aP2_LotCodigo ,
                               SdtSDT_Consulta_CFE_DGI aP3_SDT_Consulta_CFE_DGI ,
                               string aP4_TelaOrigem )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_LotCodigo, aP3_SDT_Consulta_CFE_DGI, aP4_TelaOrigem, out aP5_StatusCFE);
         return AV13StatusCFE ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 long aP2_LotCodigo ,
                                 SdtSDT_Consulta_CFE_DGI aP3_SDT_Consulta_CFE_DGI ,
                                 string aP4_TelaOrigem ,
                                 out short aP5_StatusCFE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10LotCodigo = aP2_LotCodigo;
         this.AV11SDT_Consulta_CFE_DGI = aP3_SDT_Consulta_CFE_DGI;
         this.AV12TelaOrigem = aP4_TelaOrigem;
         this.AV13StatusCFE = 0 ;
         SubmitImpl();
         aP5_StatusCFE=this.AV13StatusCFE;
      }

      protected override void ExecutePrivate( )
      {
         AV13StatusCFE = 0;
         // The query carries only the receiver id and the token of the lot's acknowledgement.
         AV14XMLEnvio = AV11SDT_Consulta_CFE_DGI.ToXml(false, true, "ConsultaCFE", "");
         // A blank RUC is read by pcfe018 from the company row.
         new pcfe018(context ).execute(  AV8EmpCodigo,  0,  "",  0,  AV9EmpRuc,  AV10LotCodigo,  0,  AV15EmptyDate,  "WS_eFactura.EFACCONSULTARESTADOENVIO",  AV14XMLEnvio,  2, out  AV16XMLRetorno, out  AV17SDTCFEErroRetornoCollection, out  AV18ErrorCode, out  AV19ErrorDsc) ;
         if ( ( 0 == AV18ErrorCode ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLRetorno)) )
         {
            new pcfe034(context ).execute(  AV8EmpCodigo,  AV10LotCodigo,  AV16XMLRetorno, out  AV20Estrutura, out  AV21SDT_Consulta_Retorno_DGI) ;
            // Only an answer with a valid structure ("V") is stored.
            if ( StringUtil.StrCmp(AV20Estrutura, "V") == 0 )
            {
               new pcfe035(context ).execute(  AV8EmpCodigo,  AV9EmpRuc,  AV10LotCodigo,  AV12TelaOrigem,  AV21SDT_Consulta_Retorno_DGI, out  AV13StatusCFE) ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14XMLEnvio = "";
         AV15EmptyDate = DateTime.MinValue;
         AV16XMLRetorno = "";
         AV17SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV19ErrorDsc = "";
         AV20Estrutura = "";
         AV21SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context);
      }

      private short AV13StatusCFE ;
      private short AV18ErrorCode ;
      private long AV8EmpCodigo ;
      private long AV10LotCodigo ;
      private DateTime AV15EmptyDate ;
      private string AV9EmpRuc ;
      private string AV12TelaOrigem ;
      private string AV14XMLEnvio ;
      private string AV16XMLRetorno ;
      private string AV19ErrorDsc ;
      private string AV20Estrutura ;
      private SdtSDT_Consulta_CFE_DGI AV11SDT_Consulta_CFE_DGI ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV17SDTCFEErroRetornoCollection ;
      private SdtSDT_Consulta_Retorno_DGI AV21SDT_Consulta_Retorno_DGI ;
      private short aP5_StatusCFE ;
   }

}
