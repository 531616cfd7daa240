using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Normalises the receipt lists' filter set (SDTFiltros), as hweb006's S132 and fenmero's S132 call
   /// it: from the screen's choices (the kinds e-Ticket, e-Factura, e-Remito, e-Resguardo, e-Boleta and
   /// the groups Normal, Contingencia, Notas de Crédito, Notas de Débito, Exportación, Cuenta Ajena, the
   /// *_Tela fields) it fills the type codes (the gxdomaintpcomprovante values) that the lists' cursors
   /// filter by, and the group flags. It stands in no part: its work is read from its callers (they
   /// read back the codes and flags after it, and the chips' remove events clear a kind's codes, a
   /// group's codes, the contingency (Cnt) codes) and the domain's codes. Nothing ticked: no code,
   /// so no type filter. Else the ticked kinds (none: all) in the ticked groups (none: all).
   /// </summary>
   public class pnuc104 : GXProcedure
   {
      public pnuc104( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc104( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtSDTFiltros aP0_SDTFiltros )
      {
         this.AV8SDTFiltros = aP0_SDTFiltros;
         ExecutePrivate();
         aP0_SDTFiltros = this.AV8SDTFiltros;
      }

      protected override void ExecutePrivate( )
      {
         SdtSDTFiltros f = AV8SDTFiltros;
         bool any = f.gxTpr_Tpcomprovanteeticket_tela || f.gxTpr_Tpcomprovanteefactura_tela || f.gxTpr_Tpcomprovanteeremito_tela || f.gxTpr_Tpcomprovanteeresguardo_tela || f.gxTpr_Tpcomprovanteeboleta_tela || f.gxTpr_Tpcomprovantenormal_tela || f.gxTpr_Tpcomprovantecontingencia_tela || f.gxTpr_Tpcomprovantenotacredito_tela || f.gxTpr_Tpcomprovantenotadebito_tela || f.gxTpr_Tpcomprovanteexportacion_tela || f.gxTpr_Tpcomprovantecuentaajena_tela;
         bool allKinds = ! ( f.gxTpr_Tpcomprovanteeticket_tela || f.gxTpr_Tpcomprovanteefactura_tela || f.gxTpr_Tpcomprovanteeremito_tela || f.gxTpr_Tpcomprovanteeresguardo_tela || f.gxTpr_Tpcomprovanteeboleta_tela );
         bool allGroups = ! ( f.gxTpr_Tpcomprovantenormal_tela || f.gxTpr_Tpcomprovantecontingencia_tela || f.gxTpr_Tpcomprovantenotacredito_tela || f.gxTpr_Tpcomprovantenotadebito_tela || f.gxTpr_Tpcomprovanteexportacion_tela || f.gxTpr_Tpcomprovantecuentaajena_tela );
         bool ticket = any && ( allKinds || f.gxTpr_Tpcomprovanteeticket_tela );
         bool factura = any && ( allKinds || f.gxTpr_Tpcomprovanteefactura_tela );
         bool remito = any && ( allKinds || f.gxTpr_Tpcomprovanteeremito_tela );
         bool resguardo = any && ( allKinds || f.gxTpr_Tpcomprovanteeresguardo_tela );
         bool boleta = any && ( allKinds || f.gxTpr_Tpcomprovanteeboleta_tela );
         /* The groups, as the chips' remove events clear them: Normal the receipts themselves, Contingencia
            the contingency copies (code + 100), the credit and debit notes, the export and third-party kinds. */
         bool doc = allGroups || f.gxTpr_Tpcomprovantenormal_tela;
         bool cnt = allGroups || f.gxTpr_Tpcomprovantecontingencia_tela;
         bool nc = allGroups || f.gxTpr_Tpcomprovantenotacredito_tela;
         bool nd = allGroups || f.gxTpr_Tpcomprovantenotadebito_tela;
         bool exp = allGroups || f.gxTpr_Tpcomprovanteexportacion_tela;
         bool ctaaj = allGroups || f.gxTpr_Tpcomprovantecuentaajena_tela;
         f.gxTpr_Tpcomprovanteeticket = Code( ticket && doc, 101);
         f.gxTpr_Tpcomprovantenceticket = Code( ticket && nc, 102);
         f.gxTpr_Tpcomprovantendeticket = Code( ticket && nd, 103);
         f.gxTpr_Tpcomprovanteefactura = Code( factura && doc, 111);
         f.gxTpr_Tpcomprovantencefactura = Code( factura && nc, 112);
         f.gxTpr_Tpcomprovantendefactura = Code( factura && nd, 113);
         f.gxTpr_Tpcomprovanteefacturaexp = Code( factura && exp, 121);
         f.gxTpr_Tpcomprovantencefacturaexp = Code( factura && exp && nc, 122);
         f.gxTpr_Tpcomprovantendefacturaexp = Code( factura && exp && nd, 123);
         f.gxTpr_Tpcomprovanteeremitoexp = Code( remito && exp, 124);
         f.gxTpr_Tpcomprovanteeticketctaaj = Code( ticket && ctaaj, 131);
         f.gxTpr_Tpcomprovantenceticketctaaj = Code( ticket && ctaaj && nc, 132);
         f.gxTpr_Tpcomprovantendeticketctaaj = Code( ticket && ctaaj && nd, 133);
         f.gxTpr_Tpcomprovanteefacturactaaj = Code( factura && ctaaj, 141);
         f.gxTpr_Tpcomprovantencefacturactaaj = Code( factura && ctaaj && nc, 142);
         f.gxTpr_Tpcomprovantendefacturactaaj = Code( factura && ctaaj && nd, 143);
         f.gxTpr_Tpcomprovanteeboleta = Code( boleta && doc, 151);
         f.gxTpr_Tpcomprovantenceboleta = Code( boleta && nc, 152);
         f.gxTpr_Tpcomprovantendeboleta = Code( boleta && nd, 153);
         f.gxTpr_Tpcomprovanteeremito = Code( remito && doc, 181);
         f.gxTpr_Tpcomprovanteeresguardo = Code( resguardo && doc, 182);
         f.gxTpr_Tpcomprovanteeticketcnt = Code( ticket && cnt, 201);
         f.gxTpr_Tpcomprovantenceticketcnt = Code( ticket && cnt && nc, 202);
         f.gxTpr_Tpcomprovantendeticketcnt = Code( ticket && cnt && nd, 203);
         f.gxTpr_Tpcomprovanteefacturacnt = Code( factura && cnt, 211);
         f.gxTpr_Tpcomprovantencefacturacnt = Code( factura && cnt && nc, 212);
         f.gxTpr_Tpcomprovantendefacturacnt = Code( factura && cnt && nd, 213);
         f.gxTpr_Tpcomprovanteefacturaexpcnt = Code( factura && cnt && exp, 221);
         f.gxTpr_Tpcomprovantencefacturaexpcnt = Code( factura && cnt && exp && nc, 222);
         f.gxTpr_Tpcomprovantendefacturaexpcnt = Code( factura && cnt && exp && nd, 223);
         f.gxTpr_Tpcomprovanteeremitoexpcnt = Code( remito && cnt && exp, 224);
         f.gxTpr_Tpcomprovanteeticketctaajcnt = Code( ticket && cnt && ctaaj, 231);
         f.gxTpr_Tpcomprovantenceticketctaajcnt = Code( ticket && cnt && ctaaj && nc, 232);
         f.gxTpr_Tpcomprovantendeticketctaajcnt = Code( ticket && cnt && ctaaj && nd, 233);
         f.gxTpr_Tpcomprovanteefacturactaajcnt = Code( factura && cnt && ctaaj, 241);
         f.gxTpr_Tpcomprovantencefacturactaajcnt = Code( factura && cnt && ctaaj && nc, 242);
         f.gxTpr_Tpcomprovantendefacturactaajcnt = Code( factura && cnt && ctaaj && nd, 243);
         f.gxTpr_Tpcomprovanteeboletacnt = Code( boleta && cnt, 251);
         f.gxTpr_Tpcomprovantenceboletacnt = Code( boleta && cnt && nc, 252);
         f.gxTpr_Tpcomprovantendeboletacnt = Code( boleta && cnt && nd, 253);
         f.gxTpr_Tpcomprovanteeremitocnt = Code( remito && cnt, 281);
         f.gxTpr_Tpcomprovanteeresguardocnt = Code( resguardo && cnt, 282);
         f.gxTpr_Tpcomprovantenormal = f.gxTpr_Tpcomprovantenormal_tela;
         f.gxTpr_Tpcomprovantecontingencia = f.gxTpr_Tpcomprovantecontingencia_tela;
         f.gxTpr_Tpcomprovantenotacredito = f.gxTpr_Tpcomprovantenotacredito_tela;
         f.gxTpr_Tpcomprovantenotadebito = f.gxTpr_Tpcomprovantenotadebito_tela;
         f.gxTpr_Tpcomprovanteexportacion = f.gxTpr_Tpcomprovanteexportacion_tela;
         f.gxTpr_Tpcomprovantecuentaajena = f.gxTpr_Tpcomprovantecuentaajena_tela;
         cleanup();
      }

      static short Code( bool on , short code )
      {
         return (short)(on ? code : 0) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private SdtSDTFiltros AV8SDTFiltros ;
   }

}
