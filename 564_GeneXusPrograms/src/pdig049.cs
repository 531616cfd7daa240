using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The withholding codes (TNUC046) of one kind, as renvivel035 offers them in its suggest list and
   /// checks a typed code against them: the fiscal-credit codes when the flag is set, the withholding
   /// and perception codes when not; each with its code and description, in the order of the codes.
   /// It reads them through the code list's statement that stands in 151
   /// (dp_count_retencaopercepcaocreditofiscal__default), filtered by the kind alone.
   /// </summary>
   public class pdig049 : GXProcedure
   {
      public pdig049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_CodRetIsCreditoFiscal ,
                           out GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item> aP1_SDTDIG049 )
      {
         this.AV8CodRetIsCreditoFiscal = aP0_CodRetIsCreditoFiscal;
         initialize();
         ExecutePrivate();
         aP1_SDTDIG049=this.AV9SDTDIG049;
      }

      protected override void ExecutePrivate( )
      {
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              true ,
                                              "" ,
                                              0 ,
                                              A1977CodRetIsCreditoFiscal ,
                                              AV8CodRetIsCreditoFiscal ,
                                              A1976CodRetDescripcion ,
                                              A1982CodRetCodigo } ,
                                              new int[]{ } });
         /* Using cursor P001Y2 */
         pr_default.execute(0, new Object[] {AV8CodRetIsCreditoFiscal, "", 0});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10SDTDIG049_Item = new SdtSDTDIG049_SDTDIG049_Item(context);
            AV10SDTDIG049_Item.gxTpr_Codretcodigo = P001Y2_A1982CodRetCodigo[0];
            AV10SDTDIG049_Item.gxTpr_Codretdescripcion = P001Y2_A1976CodRetDescripcion[0];
            AV9SDTDIG049.Add(AV10SDTDIG049_Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
         AV9SDTDIG049 = new GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item>( context, "SDTDIG049_Item", "");
         P001Y2_A1982CodRetCodigo = new int[1] ;
         P001Y2_A1976CodRetDescripcion = new string[] {""} ;
         P001Y2_A1977CodRetIsCreditoFiscal = new bool[] {false} ;
         A1976CodRetDescripcion = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_count_retencaopercepcaocreditofiscal__default(),
            new Object[][] {
                new Object[] {
               P001Y2_A1982CodRetCodigo, P001Y2_A1976CodRetDescripcion, P001Y2_A1977CodRetIsCreditoFiscal
               }
            }
         );
      }

      private bool AV8CodRetIsCreditoFiscal ;
      private GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item> AV9SDTDIG049 ;
      private SdtSDTDIG049_SDTDIG049_Item AV10SDTDIG049_Item ;
      private IDataStoreProvider pr_default ;
      private int[] P001Y2_A1982CodRetCodigo ;
      private string[] P001Y2_A1976CodRetDescripcion ;
      private bool[] P001Y2_A1977CodRetIsCreditoFiscal ;
      private int A1982CodRetCodigo ;
      private string A1976CodRetDescripcion ;
      private bool A1977CodRetIsCreditoFiscal ;
   }

}
