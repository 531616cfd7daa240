using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One item of a receipt, with its codes, discounts, surcharges and withholdings, as renvivel014
   /// lists them. The receipt is read from the table that its link names, as pnuc080 and renvivel016
   /// read the same three: "web1" the portal's copy (pweb008, by the RUC), "ent1" a received receipt
   /// (pnuc097: the company's RUC, from the session, and its emitter's, the RUC passed), any other an
   /// issued one (pnuc096, by the company). The item is the one of the sequence passed; none found
   /// leaves an empty item.
   /// </summary>
   public class pnuc121 : GXProcedure
   {
      public pnuc121( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc121( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TabelnorteRia ,
                           string aP1_EmpRuc ,
                           short aP2_EmpCodDGISucursal ,
                           long aP3_EmpCodigo ,
                           short aP4_CFETipo ,
                           string aP5_CFESerie ,
                           int aP6_CFENumero ,
                           short aP7_CFEIteSeq ,
                           out SdtSDTCFE001_ItensItem aP8_SDTCFE001_Iten )
      {
         this.AV8TabelnorteRia = aP0_TabelnorteRia;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10EmpCodDGISucursal = aP2_EmpCodDGISucursal;
         this.AV11EmpCodigo = aP3_EmpCodigo;
         this.AV12CFETipo = aP4_CFETipo;
         this.AV13CFESerie = aP5_CFESerie;
         this.AV14CFENumero = aP6_CFENumero;
         this.AV15CFEIteSeq = aP7_CFEIteSeq;
         initialize();
         ExecutePrivate();
         aP8_SDTCFE001_Iten=this.AV16SDTCFE001_Iten;
      }

      protected override void ExecutePrivate( )
      {
         if ( StringUtil.StrCmp(AV8TabelnorteRia, "web1") == 0 )
         {
            new pweb008(context ).execute(  AV9EmpRuc,  AV12CFETipo,  AV13CFESerie,  AV14CFENumero, out  AV18isFound, out  AV17SDTCFE001, out  AV20Tabela) ;
         }
         else if ( StringUtil.StrCmp(AV8TabelnorteRia, "ent1") == 0 )
         {
            new pnuc004(context ).execute(  2, ref  AV19VariaveisGlobais) ;
            new pnuc097(context ).execute(  AV19VariaveisGlobais.gxTpr_Rucempresa,  AV9EmpRuc,  AV12CFETipo,  AV13CFESerie,  AV14CFENumero, out  AV17SDTCFE001) ;
         }
         else
         {
            new pnuc096(context ).execute(  AV11EmpCodigo,  AV12CFETipo,  AV13CFESerie,  AV14CFENumero, out  AV18isFound, out  AV17SDTCFE001) ;
         }
         foreach ( SdtSDTCFE001_ItensItem item in AV17SDTCFE001.gxTpr_Itens )
         {
            if ( item.gxTpr_Cfeiteseq == AV15CFEIteSeq )
            {
               AV16SDTCFE001_Iten = item;
               break;
            }
         }
         cleanup();
      }

      public override void initialize( )
      {
         AV16SDTCFE001_Iten = new SdtSDTCFE001_ItensItem(context);
         AV17SDTCFE001 = new SdtSDTCFE001(context);
         AV19VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV20Tabela = "";
      }

      private short AV10EmpCodDGISucursal ;
      private short AV12CFETipo ;
      private short AV15CFEIteSeq ;
      private int AV14CFENumero ;
      private long AV11EmpCodigo ;
      private bool AV18isFound ;
      private string AV8TabelnorteRia ;
      private string AV9EmpRuc ;
      private string AV13CFESerie ;
      private string AV20Tabela ;
      private SdtSDTCFE001 AV17SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV16SDTCFE001_Iten ;
      private SdtVariaveisGlobais AV19VariaveisGlobais ;
   }

}
