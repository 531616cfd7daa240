using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
    /// <summary>
    /// Procedure pnuc492
    /// </summary>
    public class pnuc492 : GXProcedure
    {
        public pnuc492()
        {
            context = new GxContext();
			#if !MONO
			DataStoreUtil.LoadDataStores(context);
			#endif
			IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        public pnuc492( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( ref SdtSDTDadosMontoItem aP0_SDTDadosMontoItem ,
                             out string aP1_JSON )
        {
            this.AV13SDTDadosMontoItem = aP0_SDTDadosMontoItem;
            this.AV10JSON = "" ;
            initialize();
            ExecutePrivate();
            aP0_SDTDadosMontoItem=this.AV13SDTDadosMontoItem;
            aP1_JSON=this.AV10JSON;
        }

        public string executeUdp( ref SdtSDTDadosMontoItem aP0_SDTDadosMontoItem )
        {
            execute(ref aP0_SDTDadosMontoItem, out aP1_JSON);
            return AV10JSON ;
        }

        public void executeSubmit( ref SdtSDTDadosMontoItem aP0_SDTDadosMontoItem ,
                                   out string aP1_JSON )
        {
            this.AV13SDTDadosMontoItem = aP0_SDTDadosMontoItem;
            this.AV10JSON = "" ;
            SubmitImpl();
            aP0_SDTDadosMontoItem=this.AV13SDTDadosMontoItem;
            aP1_JSON=this.AV10JSON;
        }

        protected override void ExecutePrivate( )
        {
          AV8ValorItem = AV13SDTDadosMontoItem.gxTpr_Valoritem ;
          AV9QntdItem = AV13SDTDadosMontoItem.gxTpr_Qntditem ;
          AV11TotalItem = AV8ValorItem*AV9QntdItem ;
          AV14ValDesconto = 0 ;
          AV15PercentualDesconto = 0 ;
          AV16ValRecargo = 0 ;
          AV17PercentualRecargo = 0 ;
          if ( Convert.ToDecimal(0) != AV11TotalItem )
          {
             if ( AV13SDTDadosMontoItem.gxTpr_Tipodescontoitem == 1 )
             {
                if ( Convert.ToDecimal(0) != AV13SDTDadosMontoItem.gxTpr_Percdescontoitem )
                {
                   AV14ValDesconto = NumberUtil.Trunc( AV11TotalItem*AV13SDTDadosMontoItem.gxTpr_Percdescontoitem/ (decimal)(100), 2);
                   AV15PercentualDesconto = AV13SDTDadosMontoItem.gxTpr_Percdescontoitem ;
                }
             }
             else if ( AV13SDTDadosMontoItem.gxTpr_Tipodescontoitem == 2 )
             {
                if ( Convert.ToDecimal(0) != AV13SDTDadosMontoItem.gxTpr_Valdescontoitem )
                {
                   AV15PercentualDesconto = NumberUtil.Trunc( AV13SDTDadosMontoItem.gxTpr_Valdescontoitem*(decimal)(100)/ (decimal)(AV11TotalItem), 3);
                   AV14ValDesconto = AV13SDTDadosMontoItem.gxTpr_Valdescontoitem ;
                }
             }
             if ( AV13SDTDadosMontoItem.gxTpr_Tiporecargoitem == 1 )
             {
                if ( Convert.ToDecimal(0) != AV13SDTDadosMontoItem.gxTpr_Percrecargoitem )
                {
                   AV16ValRecargo = NumberUtil.Trunc( AV11TotalItem*AV13SDTDadosMontoItem.gxTpr_Percrecargoitem/ (decimal)(100), 2);
                   AV17PercentualRecargo = AV13SDTDadosMontoItem.gxTpr_Percrecargoitem ;
                }
             }
             else if ( AV13SDTDadosMontoItem.gxTpr_Tiporecargoitem == 2 )
             {
                if ( Convert.ToDecimal(0) != AV13SDTDadosMontoItem.gxTpr_Valrecargoitem )
                {
                   AV17PercentualRecargo = NumberUtil.Trunc( AV13SDTDadosMontoItem.gxTpr_Valrecargoitem*(decimal)(100)/ (decimal)(AV11TotalItem), 3);
                   AV16ValRecargo = AV13SDTDadosMontoItem.gxTpr_Valrecargoitem ;
                }
             }
          }
          AV12SDT_MontoItem.gxTpr_Subtotalitem = AV11TotalItem;
          AV12SDT_MontoItem.gxTpr_Totalitem = AV11TotalItem+AV16ValRecargo-AV14ValDesconto;
          AV12SDT_MontoItem.gxTpr_Percdescontoitem = AV15PercentualDesconto;
          AV12SDT_MontoItem.gxTpr_Valdescontoitem = AV14ValDesconto;
          AV12SDT_MontoItem.gxTpr_Percrecargoitem = AV17PercentualRecargo;
          AV12SDT_MontoItem.gxTpr_Valrecargoitem = AV16ValRecargo;
          AV10JSON = AV12SDT_MontoItem.ToJSonString(false, true);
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
          AV10JSON = "";
          AV12SDT_MontoItem = new SdtSDT_MontoItem(context);
        }

        private decimal AV8ValorItem ;
        private decimal AV9QntdItem ;
        private decimal AV11TotalItem ;
        private decimal AV14ValDesconto ;
        private decimal AV15PercentualDesconto ;
        private decimal AV16ValRecargo ;
        private decimal AV17PercentualRecargo ;
        private string AV10JSON ;
        private SdtSDTDadosMontoItem AV13SDTDadosMontoItem ;
        private SdtSDTDadosMontoItem aP0_SDTDadosMontoItem ;
        private SdtSDT_MontoItem AV12SDT_MontoItem ;
        private string aP1_JSON ;
    }

}
