using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The alert addresses (TNUC045), each as an item of SDTEmailsAlerta in the order of the address. No
   /// part holds it; written from its caller pnuc620 (gxep_buscatodosemails hands its collection on) and
   /// its siblings pnuc621 (removes an address of the same table) and pnuc619 (registers one).
   /// </summary>
   public class pnuc618 : GXProcedure
   {
      public pnuc618( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc618( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out GXBaseCollection<SdtSDTEmailsAlerta_Item> aP0_SDTEmailsAlerta )
      {
         this.AV8SDTEmailsAlerta = new GXBaseCollection<SdtSDTEmailsAlerta_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP0_SDTEmailsAlerta=this.AV8SDTEmailsAlerta;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01C42 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1926ParEmail = P01C42_A1926ParEmail[0];
            AV9Item = new SdtSDTEmailsAlerta_Item(context);
            AV9Item.gxTpr_Email = A1926ParEmail;
            AV8SDTEmailsAlerta.Add(AV9Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         P01C42_A1926ParEmail = new string[] {""} ;
         A1926ParEmail = "";
         AV9Item = new SdtSDTEmailsAlerta_Item(context);
         pr_default = new DataStoreProvider(context, new pnuc618__default(),
            new Object[][] {
                new Object[] {
               P01C42_A1926ParEmail
               }
            }
         );
      }

      private string A1926ParEmail ;
      private GXBaseCollection<SdtSDTEmailsAlerta_Item> AV8SDTEmailsAlerta ;
      private SdtSDTEmailsAlerta_Item AV9Item ;
      private IDataStoreProvider pr_default ;
      private string[] P01C42_A1926ParEmail ;
      private IGxDataStore dsDefault ;
   }

}
