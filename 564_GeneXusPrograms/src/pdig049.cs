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
         /* Using cursor P00492 */
         pr_default.execute(0, new Object[] {AV8CodRetIsCreditoFiscal});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10SDTDIG049_Item = new SdtSDTDIG049_SDTDIG049_Item(context);
            AV10SDTDIG049_Item.gxTpr_Codretcodigo = P00492_A1982CodRetCodigo[0];
            AV10SDTDIG049_Item.gxTpr_Codretdescripcion = P00492_A1976CodRetDescripcion[0];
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
         P00492_A1982CodRetCodigo = new int[1] ;
         P00492_A1976CodRetDescripcion = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig049__default(),
            new Object[][] {
                new Object[] {
               P00492_A1982CodRetCodigo, P00492_A1976CodRetDescripcion
               }
            }
         );
      }

      private bool AV8CodRetIsCreditoFiscal ;
      private GXBaseCollection<SdtSDTDIG049_SDTDIG049_Item> AV9SDTDIG049 ;
      private SdtSDTDIG049_SDTDIG049_Item AV10SDTDIG049_Item ;
      private IDataStoreProvider pr_default ;
      private int[] P00492_A1982CodRetCodigo ;
      private string[] P00492_A1976CodRetDescripcion ;
   }

   /// <summary>pdig049's statement: P00492 the codes of TNUC046 of one kind (its fiscal-credit flag), by code.</summary>
   public class pdig049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00492;
            prmP00492 = new Object[] {
            new ParDef("@AV8CodRetIsCreditoFiscal",GXType.Boolean,4,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00492", "SELECT [CodRetCodigo], [CodRetDescripcion] FROM [TNUC046] WITH (NOLOCK) WHERE [CodRetIsCreditoFiscal] = @AV8CodRetIsCreditoFiscal ORDER BY [CodRetCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00492,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
