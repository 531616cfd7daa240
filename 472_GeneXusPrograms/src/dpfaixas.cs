/*
 * Builds a collection of SDTFaixas items from the database for a given CaeSeq and FxaCodigo.
 * execute and executeUdp run the query on this instance and hand back the filled collection, while
 * executeSubmit runs a separate instance on the thread pool. initialize must run before
 * executePrivate, because it creates the row buffers and the data store provider that the two
 * cursors fill. For each row of the outer cursor one item is built, and a nested cursor keyed by
 * that row's CAESeq and FxaCodigo supplies its list of FsuEmpCodigo values. Connections are closed
 * at the end only when the instance owns its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds only a constructor that passes the handle and model context on to GXJWin.
   /// </summary>
   public class dpfaixas_wrapper : GeneXus.Windows.GXJWin
   {
      public dpfaixas_wrapper( int hnd ,com.genexus.ModelContext jContext  ) : base( hnd, jContext)
      {
      }
   }

   public class dpfaixas : GeneXus.Windows.GXWinProcedure
   {
      public dpfaixas( int hnd ,com.genexus.ModelContext jContext  ) : base( hnd, jContext)
      {
         // Standalone entry point: it creates and owns a fresh context, so IsMain is true and
         // cleanup will later close that context's connections.
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public dpfaixas( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public dpfaixas( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         // Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public dpfaixas( GeneXus.Application.IGxContext context ,
                       int hnd ,com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }
      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs in the fields that executePrivate reads and starts a new empty
      /// collection, then runs the query on the calling thread; the out parameter receives the
      /// collection only after executePrivate has finished.
      /// </summary>
      public void execute( long aP0_CaeSeq ,
                           long aP1_FxaCodigo ,
                           out GeneXus.Utils.IGxCollection aP2_Gxm2rootcol )
      {
         this.AV5CaeSeq = aP0_CaeSeq;
         this.AV6FxaCodigo = aP1_FxaCodigo;
         this.Gxm2rootcol = new GxObjectCollection(context, "SDTFaixas", "KB_DorraViaUY", "SdtSDTFaixas", "GeneXus.Programs") ;
         // initialize must come before executePrivate because it creates pr_default and the
         // buffers that the cursors write into.
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same flow as execute, except that the filled collection is returned as the method result.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( long aP0_CaeSeq ,
                                                     long aP1_FxaCodigo )
      {
         this.AV5CaeSeq = aP0_CaeSeq;
         this.AV6FxaCodigo = aP1_FxaCodigo;
         this.Gxm2rootcol = new GxObjectCollection(context, "SDTFaixas", "KB_DorraViaUY", "SdtSDTFaixas", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      public void executeSubmit( long aP0_CaeSeq ,
                                 long aP1_FxaCodigo ,
                                 out GeneXus.Utils.IGxCollection aP2_Gxm2rootcol )
      {
         dpfaixas objdpfaixas;
         // The work runs on a new instance so the background run has its own fields and context;
         // the caller's context only seeds that context's configuration through
         // SetSubmitInitialConfig.
         objdpfaixas = new dpfaixas();
         objdpfaixas.AV5CaeSeq = aP0_CaeSeq;
         objdpfaixas.AV6FxaCodigo = aP1_FxaCodigo;
         objdpfaixas.Gxm2rootcol = new GxObjectCollection(context, "SDTFaixas", "KB_DorraViaUY", "SdtSDTFaixas", "GeneXus.Programs") ;
         objdpfaixas.context.SetSubmitInitialConfig(context);
         objdpfaixas.initialize();
         // Queues executePrivateCatch with the new instance as its state, wrapped so that the
         // caller's culture carries over; this method returns without waiting for the query to
         // finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdpfaixas);
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dpfaixas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before it is rethrown from the worker
            // thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00062 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV6FxaCodigo ,
                                              A523FxaCodigo ,
                                              AV5CaeSeq ,
                                              A30CAESeq },
                                              new int[]{ 4, 4, 4, 4 }});
         // dynParam, called just before this, hands cursor 0 the two inputs alongside their
         // matching column fields; execute then opens the cursor with CaeSeq and FxaCodigo.
         pr_default.execute(0, new Object[] {AV5CaeSeq, AV6FxaCodigo});
         // Each readNext refills the P00062 buffers, and the loop ends once the cursor reports
         // status 101, which the code treats as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The current row is copied out of the one-element buffers here, because the next
            // readNext overwrites them.
            A523FxaCodigo = P00062_A523FxaCodigo[0];
            A30CAESeq = P00062_A30CAESeq[0];
            A525FxaApelido = P00062_A525FxaApelido[0];
            A500EmpCAENroIni = P00062_A500EmpCAENroIni[0];
            A501EmpCAENroFim = P00062_A501EmpCAENroFim[0];
            A904EmpCAEProxNumUtilizar = P00062_A904EmpCAEProxNumUtilizar[0];
            A1388EmpCAEQtdNroDisponiveis = P00062_A1388EmpCAEQtdNroDisponiveis[0];
            n1388EmpCAEQtdNroDisponiveis = P00062_n1388EmpCAEQtdNroDisponiveis[0];
            A1560EmpCAETpoEmissao = P00062_A1560EmpCAETpoEmissao[0];
            n1560EmpCAETpoEmissao = P00062_n1560EmpCAETpoEmissao[0];
            // Every outer row yields exactly one item, always marked as Selecionado.
            Gxm1sdtfaixas = new SdtSDTFaixas(context);
            Gxm2rootcol.Add(Gxm1sdtfaixas, 0);
            Gxm1sdtfaixas.gxTpr_Selecionado = true;
            Gxm1sdtfaixas.gxTpr_Fxacodigo = A523FxaCodigo;
            Gxm1sdtfaixas.gxTpr_Fxaapelido = A525FxaApelido;
            Gxm1sdtfaixas.gxTpr_Empcaenroini = A500EmpCAENroIni;
            Gxm1sdtfaixas.gxTpr_Empcaenrofim = A501EmpCAENroFim;
            Gxm1sdtfaixas.gxTpr_Empcaeproxnumutilizar = A904EmpCAEProxNumUtilizar;
            Gxm1sdtfaixas.gxTpr_Empcaeqtdnrodisponiveis = A1388EmpCAEQtdNroDisponiveis;
            Gxm1sdtfaixas.gxTpr_Empcaetpoemissao = A1560EmpCAETpoEmissao;
            /* Using cursor P00063 */
            pr_default.execute(1, new Object[] {A30CAESeq, A523FxaCodigo});
            // Cursor 1 is reopened for every outer row with that row's CAESeq and FxaCodigo, and
            // each of its rows adds one FsuEmpCodigo to the current item.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1382FsuEmpCodigo = P00063_A1382FsuEmpCodigo[0];
               Gxm1sdtfaixas.gxTpr_Fsuempcodigocollection.Add(A1382FsuEmpCodigo, 0);
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before cursor 0 advances, so it can be executed afresh for the
            // next outer row.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup also calls exitApplication, so the run ends here.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a context that this instance created is closed; a shared context stays open for
         // its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // One slot per column; each fetch writes the current row into index 0.
         P00062_A523FxaCodigo = new long[1] ;
         P00062_A30CAESeq = new long[1] ;
         P00062_A525FxaApelido = new String[] {""} ;
         P00062_A500EmpCAENroIni = new int[1] ;
         P00062_A501EmpCAENroFim = new int[1] ;
         P00062_A904EmpCAEProxNumUtilizar = new int[1] ;
         P00062_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P00062_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         P00062_A1560EmpCAETpoEmissao = new short[1] ;
         P00062_n1560EmpCAETpoEmissao = new bool[] {false} ;
         A525FxaApelido = "";
         Gxm1sdtfaixas = new SdtSDTFaixas(context);
         P00063_A30CAESeq = new long[1] ;
         P00063_A523FxaCodigo = new long[1] ;
         P00063_A1382FsuEmpCodigo = new long[1] ;
         // The buffer lists are positional: index 0 binds the ten columns of cursor 0 and index 1
         // binds the three columns of cursor 1, in the listed order.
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
         // Clears the context error code before a run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input keys set by the execute methods before executePrivate reads them.
      /// </summary>
      private long AV5CaeSeq ;
      private long AV6FxaCodigo ;
      /// <summary>
      /// Current-row values copied from the cursor buffers; A523FxaCodigo and A30CAESeq also key
      /// the inner cursor.
      /// </summary>
      private long A523FxaCodigo ;
      private long A30CAESeq ;
      private long A1382FsuEmpCodigo ;
      private String scmdbuf ;
      private short A1560EmpCAETpoEmissao ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int A904EmpCAEProxNumUtilizar ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      /// <summary>
      /// Null indicators that are read alongside the two nullable columns.
      /// </summary>
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private String A525FxaApelido ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00062_A523FxaCodigo ;
      private long[] P00062_A30CAESeq ;
      private String[] P00062_A525FxaApelido ;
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
      private GeneXus.Utils.IGxCollection aP2_Gxm2rootcol ;
      /// <summary>
      /// The attribute declares SdtSDTFaixas as the item type of the result collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTFaixas ))]
      private GeneXus.Utils.IGxCollection Gxm2rootcol ;
      private SdtSDTFaixas Gxm1sdtfaixas ;
   }

}
