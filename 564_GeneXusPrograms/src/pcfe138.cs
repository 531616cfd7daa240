using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Takes the next lot out of a list of stored receipts: the first QtdLote receipts are moved
   /// from the list (passed by reference, so it shrinks on every call) into a send envelope for the
   /// company, carrying only each receipt's key, status and certificate sequence, which is what the
   /// send flow needs to find the stored receipt again. A lot size of 0 or less takes the whole
   /// list, so a company without a task row still gets its receipts sent.
   /// </summary>
   public class pcfe138 : GXProcedure
   {
      public pcfe138( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe138( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_EnvioFuncao ,
                           short aP3_QtdLote ,
                           ref GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_SDTListaCFEs ,
                           out SdtSDTEnvioCFE aP5_SDTEnvioCFE )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         this.AV10EnvioFuncao = aP2_EnvioFuncao;
         this.AV11QtdLote = aP3_QtdLote;
         this.AV12SDTListaCFEs = aP4_SDTListaCFEs;
         this.AV13SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         initialize();
         ExecutePrivate();
         aP4_SDTListaCFEs=this.AV12SDTListaCFEs;
         aP5_SDTEnvioCFE=this.AV13SDTEnvioCFE;
      }

      public SdtSDTEnvioCFE executeUdp( string aP0_EmpRuc ,
                                        long aP1_EmpCodigo ,
                                        short aP2_EnvioFuncao ,
                                        short aP3_QtdLote ,
                                        ref GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_SDTListaCFEs )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_EnvioFuncao, aP3_QtdLote, ref aP4_SDTListaCFEs, out aP5_SDTEnvioCFE);
         return AV13SDTEnvioCFE ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_EnvioFuncao ,
                                 short aP3_QtdLote ,
                                 ref GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_SDTListaCFEs ,
                                 out SdtSDTEnvioCFE aP5_SDTEnvioCFE )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         this.AV10EnvioFuncao = aP2_EnvioFuncao;
         this.AV11QtdLote = aP3_QtdLote;
         this.AV12SDTListaCFEs = aP4_SDTListaCFEs;
         this.AV13SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         SubmitImpl();
         aP4_SDTListaCFEs=this.AV12SDTListaCFEs;
         aP5_SDTEnvioCFE=this.AV13SDTEnvioCFE;
      }

      protected override void ExecutePrivate( )
      {
         AV13SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV9EmpCodigo;
         AV13SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV8EmpRuc;
         AV13SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao = AV10EnvioFuncao;
         // The first item is always taken and removed, so the next call starts with the next one.
         while ( ( AV12SDTListaCFEs.Count > 0 ) && ( ( AV11QtdLote <= 0 ) || ( AV13SDTEnvioCFE.gxTpr_Cfe.Count < AV11QtdLote ) ) )
         {
            AV14SDTListaCFEs_CFE = ((SdtSDTListaCFEs_CFE)AV12SDTListaCFEs.Item(1));
            AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = AV14SDTListaCFEs_CFE.gxTpr_Cfetipo;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV14SDTListaCFEs_CFE.gxTpr_Cfeserie;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV14SDTListaCFEs_CFE.gxTpr_Cfenumero;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV14SDTListaCFEs_CFE.gxTpr_Cfestatus;
            AV15SDTEnvioCFE_CFE.gxTpr_Cfecersequencial = AV14SDTListaCFEs_CFE.gxTpr_Cfecersequencial;
            AV13SDTEnvioCFE.gxTpr_Cfe.Add(AV15SDTEnvioCFE_CFE, 0);
            AV12SDTListaCFEs.RemoveItem(1);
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
         AV14SDTListaCFEs_CFE = new SdtSDTListaCFEs_CFE(context);
         AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
      }

      private short AV10EnvioFuncao ;
      private short AV11QtdLote ;
      private long AV9EmpCodigo ;
      private string AV8EmpRuc ;
      private GXBaseCollection<SdtSDTListaCFEs_CFE> AV12SDTListaCFEs ;
      private SdtSDTEnvioCFE AV13SDTEnvioCFE ;
      private SdtSDTListaCFEs_CFE AV14SDTListaCFEs_CFE ;
      private SdtSDTEnvioCFE_CFEItem AV15SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE aP5_SDTEnvioCFE ;
   }

}
