/*
 * Recomputes the stored count of still-available numbers for CAE rows and their ranges. Cursor 0
 * gathers company codes, and cursor 1 turns them into a list of distinct RUC strings. For each CAE
 * row that cursor 2 returns for those RUCs, cursor 3 walks its ranges and cursor 4 collects each
 * range's company codes. S111 then sums the documents already issued in that range, and statements
 * 5 and 6 write the per-range and per-CAE totals. initialize must run before executePrivate
 * because it creates the buffers the cursors fill. AV17CollectionEmpCodigo is shared state,
 * refilled for each range before S111 reads it.
 */
using GeneXus.Data;
using GeneXus.Data.GxCache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using System.Text;
namespace GeneXus.Programs {
   public class pnuc215 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Owning constructors create their own context and set IsMain, so cleanup later closes the
      /// connections; the context-taking constructors reuse the caller's context and leave its
      /// connections open.
      /// </summary>
      public pnuc215 (  int hnd , com.genexus.ModelContext jContext )  :base( hnd, jContext)
      {
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc215 ()
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc215 (GeneXus.Application.IGxContext context)  :base( -1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc215 (	GeneXus.Application.IGxContext context,
			int hnd, 
			com.genexus.ModelContext jContext )  :base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance; the error text starts empty and stays empty unless
      /// executePrivate catches an exception.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV33ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV33ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but it returns the error text and also stores it in the aP0_ErrorDsc
      /// field.
      /// </summary>
      public string executeUdp( )
      {
         this.AV33ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV33ErrorDsc;
         return AV33ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a fresh instance that takes the caller's
      /// submit configuration. aP0_ErrorDsc is read from this instance, not the queued one, so it
      /// does not carry the background run's error text.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pnuc215 objpnuc215;
         objpnuc215 = new GeneXus.Programs.pnuc215();
         objpnuc215.AV33ErrorDsc = "" ;
         objpnuc215.context.SetSubmitInitialConfig(context);
         objpnuc215.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc215);
         aP0_ErrorDsc=this.AV33ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: the state object is the queued instance; any exception is written
      /// to the event log under "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((GeneXus.Programs.pnuc215)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            /* Using cursor P00MG2 */
            pr_default.execute(0);
            // Each loop over a cursor runs until getStatus reports 101 for that cursor; the row
            // values are read from element 0 of the buffers bound in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A451EmpAmbiente = P00MG2_A451EmpAmbiente[0];
               A1EmpCodigo = P00MG2_A1EmpCodigo[0];
               A169ProCodigo = P00MG2_A169ProCodigo[0];
               // Builds the company-code filter used by cursor 1; the same collection is cleared
               // and reused per range further down.
               AV17CollectionEmpCodigo.Add(A1EmpCodigo, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV25CollectionRut.Clear();
            // Hands the gathered company codes to cursor 1 as a dynamic parameter before it opens,
            // so that cursor's filter depends on the codes collected above.
            pr_default.dynParam(1, new Object[]{ new Object[]{
            A1EmpCodigo,AV17CollectionEmpCodigo},
            new int[]{
            4
            }});
            /* Using cursor P00MG3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P00MG3_A1EmpCodigo[0];
               A156EmpRuc = P00MG3_A156EmpRuc[0];
               AV39GXV1 = 1;
               // Linear, 1-based scan for a RUC that is already listed; with rows "A","B","A" the
               // collection ends as "A","B".
               while ( AV39GXV1 <= AV25CollectionRut.Count )
               {
                  AV10EmpRuc = AV25CollectionRut.GetString(AV39GXV1);
                  if ( StringUtil.StrCmp(AV10EmpRuc, A156EmpRuc) == 0 )
                  {
                     AV26isJaTem = true;
                  }
                  AV39GXV1 = (int)(AV39GXV1+1);
               }
               if ( ! AV26isJaTem )
               {
                  AV25CollectionRut.Add(A156EmpRuc, 0);
               }
               // Resetting the flag is needed, or one duplicate would keep every later RUC out of
               // the list.
               AV26isJaTem = false;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The distinct RUC list becomes the dynamic filter for cursor 2 in the same way.
            pr_default.dynParam(2, new Object[]{ new Object[]{
            A469CAERuc,AV25CollectionRut},
            new int[]{
            7
            }});
            /* Using cursor P00MG4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A30CAESeq = P00MG4_A30CAESeq[0];
               A469CAERuc = P00MG4_A469CAERuc[0];
               A155CAETipoCFE = P00MG4_A155CAETipoCFE[0];
               A149CAESerie = P00MG4_A149CAESerie[0];
               A1387CAEQtdNroDisponiveis = P00MG4_A1387CAEQtdNroDisponiveis[0];
               n1387CAEQtdNroDisponiveis = P00MG4_n1387CAEQtdNroDisponiveis[0];
               // Copied into AV fields because S111 reads the type and series from them, not from
               // the cursor columns.
               AV11CFETipo = A155CAETipoCFE;
               AV12CFESerie = A149CAESerie;
               // Accumulator for this CAE row, summed over all of its ranges and written by
               // statement 6.
               AV21auxCAEQtdNroDisponiveis = 0;
               /* Using cursor P00MG5 */
               pr_default.execute(3, new Object[] {A30CAESeq});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A523FxaCodigo = P00MG5_A523FxaCodigo[0];
                  A500EmpCAENroIni = P00MG5_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00MG5_A501EmpCAENroFim[0];
                  A1388EmpCAEQtdNroDisponiveis = P00MG5_A1388EmpCAEQtdNroDisponiveis[0];
                  n1388EmpCAEQtdNroDisponiveis = P00MG5_n1388EmpCAEQtdNroDisponiveis[0];
                  AV28EmpCAENroIni = A500EmpCAENroIni;
                  AV29EmpCAENroFim = A501EmpCAENroFim;
                  // The collection still holds codes from cursor 0 or from the previous range; it
                  // is cleared so that S111 counts only this range's companies.
                  AV17CollectionEmpCodigo.Clear();
                  /* Using cursor P00MG6 */
                  pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1382FsuEmpCodigo = P00MG6_A1382FsuEmpCodigo[0];
                     AV17CollectionEmpCodigo.Add(A1382FsuEmpCodigo, 0);
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  /* Execute user subroutine: S111 */
                  S111();
                  if (returnInSub)
                  {
                     pr_default.close(3);
                     cleanup();
                     return;
                  }
                  // Range size minus issued documents: with NroIni 101, NroFim 150 and 20 issued,
                  // 150-101-20+1 = 30 numbers remain.
                  A1388EmpCAEQtdNroDisponiveis = (int)(A501EmpCAENroFim-A500EmpCAENroIni-AV14counCFESEmitidos+1);
                  n1388EmpCAEQtdNroDisponiveis = false;
                  AV21auxCAEQtdNroDisponiveis = (int)(AV21auxCAEQtdNroDisponiveis+A1388EmpCAEQtdNroDisponiveis);
                  // Statement 5 writes the range's new count, keyed by CAE sequence and range
                  // code; the null flag is passed ahead of the value.
                  pr_default.execute(5, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
                  pr_default.close(5);
                  // Marks the table as updated in the data store's smart cache after the write.
                  dsDefault.SmartCacheProvider.SetUpdated( "TCAE001Empresas" );
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               A1387CAEQtdNroDisponiveis = AV21auxCAEQtdNroDisponiveis;
               n1387CAEQtdNroDisponiveis = false;
               // Writes the summed count for the CAE row; if the CAE has no ranges, the sum stays
               // 0.
               pr_default.execute(6, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated( "TCAE001" );
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         catch ( Exception e )
         {
            // On any exception the pending changes are rolled back, and the exception text is
            // placed before the previous error text. From execute that gives "message - [  ]".
            context.RollbackDataStores( "PNUC215");
            AV32ErrorCode = 101;
            AV31ErroDsc = e.ToString();
            AV33ErrorDsc = AV31ErroDsc + " - [ " + AV33ErrorDsc + " ]";
         }
         // cleanup commits, so a run without errors persists every update made above.
         cleanup();
      }

      /// <summary>
      /// Adds, for each company code in AV17CollectionEmpCodigo, the count returned by cursor 7 for
      /// that company, AV11 type, AV12 series and the AV28..AV29 range. An empty collection yields
      /// 0, so the whole range counts as available. The caller must set those fields first.
      /// </summary>
      protected void S111( )
      {
         AV14counCFESEmitidos = 0;
         AV43GXV2 = 1;
         while ( AV43GXV2 <= AV17CollectionEmpCodigo.Count )
         {
            // Items are typed double in the collection, so they are converted to long for the
            // query parameter.
            AV34auxEmpCodigo = (long)(AV17CollectionEmpCodigo.GetNumeric(AV43GXV2));
            /* Using cursor P00MG9 */
            pr_default.execute(7, new Object[] {AV34auxEmpCodigo, AV11CFETipo, AV12CFESerie, AV28EmpCAENroIni, AV29EmpCAENroFim});
            cV14counCFESEmitidos = P00MG9_AV14counCFESEmitidos[0];
            pr_default.close(7);
            AV14counCFESEmitidos = (int)(AV14counCFESEmitidos+cV14counCFESEmitidos);
            AV43GXV2 = (int)(AV43GXV2+1);
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         // Commit comes first, then cursors and, only for an owning instance, connections are
         // closed before the application exit call.
         context.CommitDataStores( "PNUC215");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates one-element output buffers and gives them to the provider in cursor-number order 0
      /// to 7; slots 5 and 6 are empty because those statements return no columns. Reordering these
      /// arrays would mismatch cursor numbers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00MG2_A451EmpAmbiente = new short[1] ;
         P00MG2_A1EmpCodigo = new long[1] ;
         P00MG2_A169ProCodigo = new long[1] ;
         AV17CollectionEmpCodigo = new GxSimpleCollection();
         AV25CollectionRut = new GxSimpleCollection();
         P00MG3_A1EmpCodigo = new long[1] ;
         P00MG3_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV10EmpRuc = "";
         A469CAERuc = "";
         P00MG4_A30CAESeq = new long[1] ;
         P00MG4_A469CAERuc = new string[] {""} ;
         P00MG4_A155CAETipoCFE = new short[1] ;
         P00MG4_A149CAESerie = new string[] {""} ;
         P00MG4_A1387CAEQtdNroDisponiveis = new int[1] ;
         P00MG4_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         A149CAESerie = "";
         AV12CFESerie = "";
         P00MG5_A30CAESeq = new long[1] ;
         P00MG5_A523FxaCodigo = new long[1] ;
         P00MG5_A500EmpCAENroIni = new int[1] ;
         P00MG5_A501EmpCAENroFim = new int[1] ;
         P00MG5_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P00MG5_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         P00MG6_A30CAESeq = new long[1] ;
         P00MG6_A523FxaCodigo = new long[1] ;
         P00MG6_A1382FsuEmpCodigo = new long[1] ;
         AV31ErroDsc = "";
         P00MG9_AV14counCFESEmitidos = new int[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc215__default(),
            new Object[][] {
                new Object[] {
               P00MG2_A451EmpAmbiente, P00MG2_A1EmpCodigo, P00MG2_A169ProCodigo
               }
               , new Object[] {
               P00MG3_A1EmpCodigo, P00MG3_A156EmpRuc
               }
               , new Object[] {
               P00MG4_A30CAESeq, P00MG4_A469CAERuc, P00MG4_A155CAETipoCFE, P00MG4_A149CAESerie, P00MG4_A1387CAEQtdNroDisponiveis, P00MG4_n1387CAEQtdNroDisponiveis
               }
               , new Object[] {
               P00MG5_A30CAESeq, P00MG5_A523FxaCodigo, P00MG5_A500EmpCAENroIni, P00MG5_A501EmpCAENroFim, P00MG5_A1388EmpCAEQtdNroDisponiveis, P00MG5_n1388EmpCAEQtdNroDisponiveis
               }
               , new Object[] {
               P00MG6_A30CAESeq, P00MG6_A523FxaCodigo, P00MG6_A1382FsuEmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MG9_AV14counCFESEmitidos
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A451EmpAmbiente ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private short A155CAETipoCFE ;
      private short AV11CFETipo ;
      private short AV32ErrorCode ;
      private int AV39GXV1 ;
      private int A1387CAEQtdNroDisponiveis ;
      private int AV21auxCAEQtdNroDisponiveis ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private int AV28EmpCAENroIni ;
      private int AV29EmpCAENroFim ;
      private int AV14counCFESEmitidos ;
      private int AV43GXV2 ;
      private int cV14counCFESEmitidos ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long AV34auxEmpCodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV10EmpRuc ;
      private string A469CAERuc ;
      private bool AV26isJaTem ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool returnInSub ;
      private string AV33ErrorDsc ;
      private string A149CAESerie ;
      private string AV12CFESerie ;
      private string AV31ErroDsc ;
      private string aP0_ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00MG2_A451EmpAmbiente ;
      private long[] P00MG2_A1EmpCodigo ;
      private long[] P00MG2_A169ProCodigo ;
      private long[] P00MG3_A1EmpCodigo ;
      private string[] P00MG3_A156EmpRuc ;
      private long[] P00MG4_A30CAESeq ;
      private string[] P00MG4_A469CAERuc ;
      private short[] P00MG4_A155CAETipoCFE ;
      private string[] P00MG4_A149CAESerie ;
      private int[] P00MG4_A1387CAEQtdNroDisponiveis ;
      private bool[] P00MG4_n1387CAEQtdNroDisponiveis ;
      private long[] P00MG5_A30CAESeq ;
      private long[] P00MG5_A523FxaCodigo ;
      private int[] P00MG5_A500EmpCAENroIni ;
      private int[] P00MG5_A501EmpCAENroFim ;
      private int[] P00MG5_A1388EmpCAEQtdNroDisponiveis ;
      private bool[] P00MG5_n1388EmpCAEQtdNroDisponiveis ;
      private long[] P00MG6_A30CAESeq ;
      private long[] P00MG6_A523FxaCodigo ;
      private long[] P00MG6_A1382FsuEmpCodigo ;
      private int[] P00MG9_AV14counCFESEmitidos ;
      /// <summary>
      /// Holds company codes as doubles; filled from cursor 0, then refilled per range from cursor
      /// 4.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV17CollectionEmpCodigo ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV25CollectionRut ;
   }

}
