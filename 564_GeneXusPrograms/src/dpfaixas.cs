/*
 * Lists the number ranges of a CAE, each with the company codes that share it. executePrivate runs
 * cursor 0 for the ranges matching the given CAE sequence and range code and builds one
 * SdtSDTFaixas per row. While that row is current, it runs cursor 1 for the companies of the same
 * CAE and range and adds each code to the item's collection. The inner cursor is closed before the
 * outer one moves on, so it opens afresh for the next range.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The web program's build of the data provider dpfaixas (the number ranges of a CAE, each with
   /// the companies that share it), which its web callers (pcae007, pcae009, hcae006) name and only
   /// the Windows part 472 holds (dpfaixas.cs): the same reading, over the same cursors
   /// (565's dpfaixas__default), into the collection those callers declare.
   /// </summary>
   public class dpfaixas : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context; cleanup closes its connections.
      /// </summary>
      public dpfaixas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public dpfaixas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_CaeSeq ,
                           long aP1_FxaCodigo ,
                           out GXBaseCollection<SdtSDTFaixas> aP2_Gxm2rootcol )
      {
         this.AV5CaeSeq = aP0_CaeSeq;
         this.AV6FxaCodigo = aP1_FxaCodigo;
         // A new collection is made on every call, so ranges from an earlier execution never
         // remain in it.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "KB_DorraViaUY") ;
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Cursor 0 is bound with the CAE sequence first and the range code second, the order its
      /// parameters expect.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00062 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV6FxaCodigo ,
                                              A523FxaCodigo ,
                                              AV5CaeSeq ,
                                              A30CAESeq },
                                              new int[]{ 4, 4, 4, 4 }});
         pr_default.execute(0, new Object[] {AV5CaeSeq, AV6FxaCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The key fields are copied out of the cursor 0 buffers first, because they become
            // cursor 1's parameters below. Cursor 1 writes only into its own P00063 buffers, so
            // these copies stay valid while it runs.
            A523FxaCodigo = P00062_A523FxaCodigo[0];
            A30CAESeq = P00062_A30CAESeq[0];
            Gxm1sdtfaixas = new SdtSDTFaixas(context);
            // The item is added before its fields are set. The collection holds the same object,
            // so the assignments below still show in it.
            Gxm2rootcol.Add(Gxm1sdtfaixas, 0);
            // Every returned range starts marked as selected.
            Gxm1sdtfaixas.gxTpr_Selecionado = true;
            Gxm1sdtfaixas.gxTpr_Fxacodigo = A523FxaCodigo;
            Gxm1sdtfaixas.gxTpr_Fxaapelido = P00062_A525FxaApelido[0];
            Gxm1sdtfaixas.gxTpr_Empcaenroini = P00062_A500EmpCAENroIni[0];
            Gxm1sdtfaixas.gxTpr_Empcaenrofim = P00062_A501EmpCAENroFim[0];
            Gxm1sdtfaixas.gxTpr_Empcaeproxnumutilizar = P00062_A904EmpCAEProxNumUtilizar[0];
            Gxm1sdtfaixas.gxTpr_Empcaeqtdnrodisponiveis = P00062_A1388EmpCAEQtdNroDisponiveis[0];
            Gxm1sdtfaixas.gxTpr_Empcaetpoemissao = P00062_A1560EmpCAETpoEmissao[0];
            /* Using cursor P00063 */
            pr_default.execute(1, new Object[] {A30CAESeq, A523FxaCodigo});
            // Runs once per range. With no company rows, the item's company collection stays
            // empty.
            while ( (pr_default.getStatus(1) != 101) )
            {
               Gxm1sdtfaixas.gxTpr_Fsuempcodigocollection.Add(P00063_A1382FsuEmpCodigo[0], 0);
               pr_default.readNext(1);
            }
            // Closing here lets cursor 1 reopen with the next range's keys on the following pass.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Two groups of one-element buffers, one group per cursor. The provider overwrites them on
      /// each fetch, so a value stays valid only until that cursor's next read.
      /// </summary>
      public override void initialize( )
      {
         P00062_A523FxaCodigo = new long[1] ;
         P00062_A30CAESeq = new long[1] ;
         P00062_A525FxaApelido = new string[] {""} ;
         P00062_A500EmpCAENroIni = new int[1] ;
         P00062_A501EmpCAENroFim = new int[1] ;
         P00062_A904EmpCAEProxNumUtilizar = new int[1] ;
         P00062_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P00062_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         P00062_A1560EmpCAETpoEmissao = new short[1] ;
         P00062_n1560EmpCAETpoEmissao = new bool[] {false} ;
         P00063_A30CAESeq = new long[1] ;
         P00063_A523FxaCodigo = new long[1] ;
         P00063_A1382FsuEmpCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new dpfaixas__default(),
            new Object[][] {
                new Object[] {
               P00062_A523FxaCodigo, P00062_A30CAESeq, P00062_A525FxaApelido, P00062_A500EmpCAENroIni, P00062_A501EmpCAENroFim, P00062_A904EmpCAEProxNumUtilizar, P00062_A1388EmpCAEQtdNroDisponiveis, P00062_n1388EmpCAEQtdNroDisponiveis, P00062_A1560EmpCAETpoEmissao, P00062_n1560EmpCAETpoEmissao
               }
               , new Object[] {
               P00063_A30CAESeq, P00063_A523FxaCodigo, P00063_A1382FsuEmpCodigo
               }
            }
         );
      }

      private long AV5CaeSeq ;
      private long AV6FxaCodigo ;
      private long A523FxaCodigo ;
      private long A30CAESeq ;
      private IDataStoreProvider pr_default ;
      private long[] P00062_A523FxaCodigo ;
      private long[] P00062_A30CAESeq ;
      private string[] P00062_A525FxaApelido ;
      private int[] P00062_A500EmpCAENroIni ;
      private int[] P00062_A501EmpCAENroFim ;
      private int[] P00062_A904EmpCAEProxNumUtilizar ;
      private int[] P00062_A1388EmpCAEQtdNroDisponiveis ;
      private bool[] P00062_n1388EmpCAEQtdNroDisponiveis ;
      private short[] P00062_A1560EmpCAETpoEmissao ;
      private bool[] P00062_n1560EmpCAETpoEmissao ;
      private long[] P00063_A30CAESeq ;
      private long[] P00063_A523FxaCodigo ;
      private long[] P00063_A1382FsuEmpCodigo ;
      private GXBaseCollection<SdtSDTFaixas> Gxm2rootcol ;
      private SdtSDTFaixas Gxm1sdtfaixas ;
   }

}
