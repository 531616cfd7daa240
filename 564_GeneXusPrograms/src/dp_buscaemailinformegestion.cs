using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The management reports' e-mails waiting in the task queue (TNUC021) of a RUC: the data provider that
   /// pnuc595 calls for the next batch of a queue type (13, 14, 15) after the last sequence it handled,
   /// one page of the batch size. It stands in no part; its caller shows its signature and what it reads
   /// (FilRuc, FilSequencial, FilTxtEmail: SDT_EmailsInformeGestion's items), and pnuc599, which queues
   /// them through pnuc076 (company 0, the RUC in FilRuc, status "N"), what it finds: the rows still new
   /// ("N", to which pnuc595 also returns a failed one to be tried again), oldest first.
   /// </summary>
   public class dp_buscaemailinformegestion : GXProcedure
   {
      public dp_buscaemailinformegestion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dp_buscaemailinformegestion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_LastFilSequencial ,
                           short aP2_FilTipoTarefa ,
                           short aP3_PageSize ,
                           short aP4_PageNumber ,
                           out GXBaseCollection<SdtSDT_EmailsInformeGestion_Item> aP5_Gxm2rootcol )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9LastFilSequencial = aP1_LastFilSequencial;
         this.AV10FilTipoTarefa = aP2_FilTipoTarefa;
         this.AV11PageSize = aP3_PageSize;
         this.AV12PageNumber = aP4_PageNumber;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_EmailsInformeGestion_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         GXPagingFrom2 = (int)(((0==AV11PageSize)||(0==AV12PageNumber)) ? 0 : (AV12PageNumber-1)*AV11PageSize);
         GXPagingTo2 = (int)(((0==AV11PageSize)||(0==AV12PageNumber)) ? 0 : AV11PageSize);
         /* Using cursor P019T2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV10FilTipoTarefa, AV9LastFilSequencial, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdt_emailsinformegestion = new SdtSDT_EmailsInformeGestion_Item(context);
            Gxm2rootcol.Add(Gxm1sdt_emailsinformegestion, 0);
            Gxm1sdt_emailsinformegestion.gxTpr_Filruc = P019T2_A948FilRuc[0];
            Gxm1sdt_emailsinformegestion.gxTpr_Filsequencial = P019T2_A846FilSequencial[0];
            Gxm1sdt_emailsinformegestion.gxTpr_Filtxtemail = P019T2_A849FilTxtEmail[0];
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
         P019T2_A948FilRuc = new string[] {""} ;
         P019T2_A846FilSequencial = new long[1] ;
         P019T2_A849FilTxtEmail = new string[] {""} ;
         Gxm1sdt_emailsinformegestion = new SdtSDT_EmailsInformeGestion_Item(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_buscaemailinformegestion__default(),
            new Object[][] {
                new Object[] {
               P019T2_A948FilRuc, P019T2_A846FilSequencial, P019T2_A849FilTxtEmail
               }
            }
         );
      }

      private short AV10FilTipoTarefa ;
      private short AV11PageSize ;
      private short AV12PageNumber ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV9LastFilSequencial ;
      private string AV8EmpRuc ;
      private IDataStoreProvider pr_default ;
      private string[] P019T2_A948FilRuc ;
      private long[] P019T2_A846FilSequencial ;
      private string[] P019T2_A849FilTxtEmail ;
      private GXBaseCollection<SdtSDT_EmailsInformeGestion_Item> Gxm2rootcol ;
      private SdtSDT_EmailsInformeGestion_Item Gxm1sdt_emailsinformegestion ;
   }

}
