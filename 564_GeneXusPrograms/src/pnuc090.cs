using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The receipts chosen for a new certification envelope (pelnora073's 'GERARXML') put back in
   /// status 1 (Importado): written from its caller, which hands these keys of signed, sent or
   /// authorized receipts to pcfe009 as pending ones, and pcfe009 signs and stores only a receipt
   /// whose stored status is 1. The caller commits after pcfe009.
   /// </summary>
   public class pnuc090 : GXProcedure
   {
      public pnuc090( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc090( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves )
      {
         this.AV8SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         AV10GXV1 = 1;
         while ( AV10GXV1 <= AV8SDTCFE001Chaves.gxTpr_Cfe.Count )
         {
            AV9SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV8SDTCFE001Chaves.gxTpr_Cfe.Item(AV10GXV1));
            /* Using cursor P00902 */
            pr_default.execute(0, new Object[] {(short)1, AV9SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV9SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV9SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV9SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
            pr_default.close(0);
            AV10GXV1 = (int)(AV10GXV1+1);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CommitDataStores("pnuc090",pr_default);
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
         pr_default = new DataStoreProvider(context, new pnuc090__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private int AV10GXV1 ;
      private SdtSDTCFE001Chaves AV8SDTCFE001Chaves ;
      private SdtSDTCFE001Chaves_CFEItem AV9SDTCFE001Chaves_CFE ;
      private IDataStoreProvider pr_default ;
   }

}
