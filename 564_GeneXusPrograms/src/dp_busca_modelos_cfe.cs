/*
 * Lists one page of a company's CFE templates from TNUC044, found by the company's RUC, as a
 * collection of SDT_Modelos_CFE_EmpresaItem. execute stores the inputs and creates the empty
 * collection, and initialize creates the row buffers and a provider bound to
 * dp_busca_modelos_cfe__default. ExecutePrivate computes the row range, prepares the LIKE pattern,
 * runs cursor P016B2 and adds one item per fetched row. The helper fills the P016B2 buffers in
 * column order, so their order in initialize must match its getResults.
 */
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
   /// Returns one page of a company's CFE templates (TNUC044) of the type asked (any with 0) whose
   /// nickname starts with the filter, as pnuc506 (417) counts them; each item carries the template's
   /// type, the one member of SDT_Modelos_CFE_EmpresaItem that its caller reads. Written from that
   /// caller, the count's statement and the paged data providers beside it (dp_busca_empresas_combo_user).
   /// </summary>
   public class dp_busca_modelos_cfe : GXProcedure
   {
      /// <summary>
      /// Standalone run: it builds its own context, and IsMain makes cleanup close its connections.
      /// </summary>
      public dp_busca_modelos_cfe( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: it shares that context, and the caller keeps its connections.
      /// </summary>
      public dp_busca_modelos_cfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A type of 0 and an empty or blank filter each drop their condition, while the RUC always
      /// filters.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_CFETipo ,
                           string aP2_Filtro ,
                           long aP3_QtdRegistrosPorPagina ,
                           long aP4_NumeroDaPagina ,
                           out GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem> aP5_Gxm2rootcol )
      {
         this.AV5EmpRuc = aP0_EmpRuc;
         this.AV6CFETipo = aP1_CFETipo;
         this.AV7Filtro = aP2_Filtro;
         this.AV8QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
         this.AV9NumeroDaPagina = aP4_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem>( context, "SDT_Modelos_CFE_EmpresaItem", "") ;
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Rows are numbered from 1: page 2 of 10 gives rows 11 to 20.
         GXPagingFrom2 = (int)(((AV9NumeroDaPagina-1)*AV8QtdRegistrosPorPagina)+1);
         // With a page size of 0 this gives a start of 1 and an end of 0, and an end below the
         // start makes the statement return every row from the start on.
         GXPagingTo2 = (int)(((AV9NumeroDaPagina-1)*AV8QtdRegistrosPorPagina)+AV8QtdRegistrosPorPagina);
         // These values reach conditional_P016B2 in this order, and only the type and the filter
         // decide which conditions appear.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV6CFETipo ,
                                              AV7Filtro ,
                                              A1923ModCFETipo ,
                                              A1924ModCFEApodo ,
                                              AV5EmpRuc } ,
                                              new int[]{
                                              2, 2
                                              }
         });
         // Trailing blanks are cut and a % is added, so the filter matches nicknames that begin
         // with it: a filter of 'Fac  ' becomes 'Fac%'.
         lV7Filtro = StringUtil.Concat( StringUtil.RTrim( AV7Filtro), "%", "");
         /* Using cursor P016B2 */
         pr_default.execute(0, new Object[] {AV5EmpRuc, AV6CFETipo, lV7Filtro, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // The loop runs until status 101, the end of the rows, and each readNext refills the
         // buffers that are read at index 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The row's columns are first copied to the A fields, and only the type is then put
            // into the item.
            A156EmpRuc = P016B2_A156EmpRuc[0];
            A1922ModCFECod = P016B2_A1922ModCFECod[0];
            A1923ModCFETipo = P016B2_A1923ModCFETipo[0];
            A1924ModCFEApodo = P016B2_A1924ModCFEApodo[0];
            // A fresh item is made for each row so that every row becomes its own entry.
            Gxm1sdt_modelos_cfe_empresa = new SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem(context);
            Gxm2rootcol.Add(Gxm1sdt_modelos_cfe_empresa, 0);
            Gxm1sdt_modelos_cfe_empresa.gxTpr_Modcfetipo = A1923ModCFETipo;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a standalone run closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         lV7Filtro = "";
         A156EmpRuc = "";
         A1924ModCFEApodo = "";
         // These are one-element buffers that getResults fills for each row.
         P016B2_A156EmpRuc = new string[] {""} ;
         P016B2_A1922ModCFECod = new long[1] ;
         P016B2_A1923ModCFETipo = new short[1] ;
         P016B2_A1924ModCFEApodo = new string[] {""} ;
         Gxm1sdt_modelos_cfe_empresa = new SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem(context);
         // The buffer order here is the buf index order of the helper's getResults: RUC, code,
         // type, nickname.
         pr_default = new DataStoreProvider(context, new dp_busca_modelos_cfe__default(),
            new Object[][] {
                new Object[] {
               P016B2_A156EmpRuc, P016B2_A1922ModCFECod, P016B2_A1923ModCFETipo, P016B2_A1924ModCFEApodo
               }
            }
         );
      }

      private short AV6CFETipo ;
      private short A1923ModCFETipo ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV8QtdRegistrosPorPagina ;
      private long AV9NumeroDaPagina ;
      private long A1922ModCFECod ;
      private string AV5EmpRuc ;
      private string A156EmpRuc ;
      private string AV7Filtro ;
      private string lV7Filtro ;
      private string A1924ModCFEApodo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P016B2_A156EmpRuc ;
      private long[] P016B2_A1922ModCFECod ;
      private short[] P016B2_A1923ModCFETipo ;
      private string[] P016B2_A1924ModCFEApodo ;
      private GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem> aP5_Gxm2rootcol ;
      private GXBaseCollection<SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem> Gxm2rootcol ;
      private SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem Gxm1sdt_modelos_cfe_empresa ;
   }

}
