using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every received document (TENT001) of a company that passes the filters, with no paging: the data
   /// provider whose collection norvato and pnuc585 call only for its size, the filters' total before
   /// they ask dp_cferecebido for one page. It stands in no part; it reads through dp_cferecebido with
   /// page size 0, which is every row.
   /// </summary>
   public class dp_cferecebido_count : GXProcedure
   {
      public dp_cferecebido_count( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dp_cferecebido_count( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           SdtSDTFiltrosCFERecibidos aP1_SDTFiltrosCFERecibidos ,
                           out GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP2_Gxm2rootcol )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV48SDTFiltrosCFERecibidos = aP1_SDTFiltrosCFERecibidos;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "KB_DorraViaUY") ;
         initialize();
         ExecutePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         new dp_cferecebido(context ).execute(  AV10EmpRuc,  AV48SDTFiltrosCFERecibidos,  0,  0,  1, out  Gxm2rootcol) ;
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
      }

      private string AV10EmpRuc ;
      private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> Gxm2rootcol ;
      private SdtSDTFiltrosCFERecibidos AV48SDTFiltrosCFERecibidos ;
   }

}
