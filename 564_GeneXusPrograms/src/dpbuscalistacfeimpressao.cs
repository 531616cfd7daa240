/*
 * Lists the receipts a print run should take for one company and range, with their print settings,
 * and stops at a requested count. execute copies its arguments into fields, creates the result
 * collection, fills the cursor buffers in initialize and then runs executePrivate. executePrivate
 * opens cursor 0 of dpbuscalistacfeimpressao__default and keeps each row whose type pnuc237 does
 * not reject. The collection is then returned through the out argument. The provider overwrites
 * the buffers on every fetch, so each value is copied into the item before readNext.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The receipts to print in pnuc236's range mode (416, its only caller), which no part holds: the
   /// company's receipts under the same filters as pnuc236's range count (P00NP5: type, series, the
   /// date range of the date kind, status, the range of numbers), less the contingency types that
   /// count leaves out (pnuc237), each with its printing settings as pnuc236's given-receipt mode
   /// lists them, up to the request's limit, as that mode stops.
   /// </summary>
   public class dpbuscalistacfeimpressao : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns a new context, and because IsMain is true, cleanup
      /// closes its connections.
      /// </summary>
      public dpbuscalistacfeimpressao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: the procedure shares the caller's context, and cleanup leaves
      /// its connections open.
      /// </summary>
      public dpbuscalistacfeimpressao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           string aP3_CFETipoFecha ,
                           DateTime aP4_CFEFechaIni ,
                           DateTime aP5_CFEFechaFin ,
                           short aP6_CFEStatus ,
                           int aP7_CFENroIni ,
                           int aP8_CFENroFin ,
                           long aP9_limiteCFEpImprimir ,
                           out GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> aP10_Gxm2rootcol )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV11CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV13CFETipoFecha = aP3_CFETipoFecha;
         this.AV14CFEFechaIni = aP4_CFEFechaIni;
         this.AV15CFEFechaFin = aP5_CFEFechaFin;
         this.AV16CFEStatus = aP6_CFEStatus;
         this.AV19CFENroIni = aP7_CFENroIni;
         this.AV20CFENroFin = aP8_CFENroFin;
         this.AV60limiteCFEpImprimir = aP9_limiteCFEpImprimir;
         // A new collection is made on every call, so one execution's results never carry into the
         // next on the same instance.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem>( context, "SDTListaCFEpImprimirItem", "") ;
         initialize();
         executePrivate();
         aP10_Gxm2rootcol=this.Gxm2rootcol;
      }

      void executePrivate( )
      {
         // The filter values decide which conditions the statement gets. The company code sits at
         // index 8, where dpbuscalistacfeimpressao__default reads it. The date kind
         // AV13CFETipoFecha is passed only here and is never bound. Each date is bound twice, to
         // match the two date pairs of prmP00NQ2.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11CFETipo ,
                                              AV12CFESerie ,
                                              AV13CFETipoFecha ,
                                              AV14CFEFechaIni ,
                                              AV15CFEFechaFin ,
                                              AV16CFEStatus ,
                                              AV19CFENroIni ,
                                              AV20CFENroFin ,
                                              AV10EmpCodigo } ,
                                              new int[]{
                                              2, 8, 8, 2, 3, 3, 4
                                              }
         });
         /* Using cursor P00NQ2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo, AV11CFETipo, AV12CFESerie, AV14CFEFechaIni, AV15CFEFechaFin, AV14CFEFechaIni, AV15CFEFechaFin, AV16CFEStatus, AV19CFENroIni, AV20CFENroFin});
         // Status 101 ends the loop once no row is left. A rejected row still moves on through
         // readNext at the bottom.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Rows whose type pnuc237 answers true for are skipped, and they do not count toward
            // the limit.
            if ( ! new pnuc237(context).executeUdp(  P00NQ2_A26CFEtipo[0]) )
            {
               Gxm1item = new SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem(context);
               Gxm1item.gxTpr_Cfetipo = P00NQ2_A26CFEtipo[0];
               Gxm1item.gxTpr_Cfeserie = P00NQ2_A27CFESerie[0];
               Gxm1item.gxTpr_Cfenumero = P00NQ2_A28CFENumero[0];
               Gxm1item.gxTpr_Cfeimpresora = P00NQ2_A854CFEImpresora[0];
               Gxm1item.gxTpr_Cfeimpcantidad = P00NQ2_A858CFEImpCantidad[0];
               Gxm1item.gxTpr_Cfeimp = P00NQ2_A855CFEImp[0];
               Gxm1item.gxTpr_Cfeimpformato = P00NQ2_A866CFEImpFormato[0];
               Gxm2rootcol.Add(Gxm1item, 0);
               // The limit is checked after each add. With a limit of 3 the loop stops right after
               // the third kept row. With 0 or less it stops after the first, so one row comes
               // back whenever any row passes.
               if ( Gxm2rootcol.Count >= AV60limiteCFEpImprimir )
               {
                  // Leaving the loop this way still reaches close(0) and cleanup.
                  if (true) break;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Each buffer is a one-element array that the cursor overwrites row by row. Their order in
      /// the array below must match the slots written by
      /// dpbuscalistacfeimpressao__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         P00NQ2_A28CFENumero = new int[1] ;
         P00NQ2_A27CFESerie = new string[] {""} ;
         P00NQ2_A26CFEtipo = new short[1] ;
         P00NQ2_A854CFEImpresora = new string[] {""} ;
         P00NQ2_n854CFEImpresora = new bool[] {false} ;
         P00NQ2_A858CFEImpCantidad = new short[1] ;
         P00NQ2_n858CFEImpCantidad = new bool[] {false} ;
         P00NQ2_A855CFEImp = new string[] {""} ;
         P00NQ2_n855CFEImp = new bool[] {false} ;
         P00NQ2_A866CFEImpFormato = new short[1] ;
         P00NQ2_n866CFEImpFormato = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new dpbuscalistacfeimpressao__default(),
            new Object[][] {
                new Object[] {
               P00NQ2_A28CFENumero, P00NQ2_A27CFESerie, P00NQ2_A26CFEtipo, P00NQ2_A854CFEImpresora, P00NQ2_n854CFEImpresora, P00NQ2_A858CFEImpCantidad, P00NQ2_n858CFEImpCantidad, P00NQ2_A855CFEImp, P00NQ2_n855CFEImp, P00NQ2_A866CFEImpFormato,
               P00NQ2_n866CFEImpFormato
               }
            }
         );
      }

      private long AV10EmpCodigo ;
      private short AV11CFETipo ;
      private string AV12CFESerie ;
      private string AV13CFETipoFecha ;
      private DateTime AV14CFEFechaIni ;
      private DateTime AV15CFEFechaFin ;
      private short AV16CFEStatus ;
      private int AV19CFENroIni ;
      private int AV20CFENroFin ;
      private long AV60limiteCFEpImprimir ;
      private IDataStoreProvider pr_default ;
      private int[] P00NQ2_A28CFENumero ;
      private string[] P00NQ2_A27CFESerie ;
      private short[] P00NQ2_A26CFEtipo ;
      private string[] P00NQ2_A854CFEImpresora ;
      private bool[] P00NQ2_n854CFEImpresora ;
      private short[] P00NQ2_A858CFEImpCantidad ;
      private bool[] P00NQ2_n858CFEImpCantidad ;
      private string[] P00NQ2_A855CFEImp ;
      private bool[] P00NQ2_n855CFEImp ;
      private short[] P00NQ2_A866CFEImpFormato ;
      private bool[] P00NQ2_n866CFEImpFormato ;
      private GXBaseCollection<SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem> Gxm2rootcol ;
      private SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem Gxm1item ;
   }

}
