/*
 * Loads one CAE header row and the number ranges returned for it, then finds which numbers in each
 * range have been used by CFEs and which have not. Each range is split into blocks of up to 20001
 * numbers. For each block, dp_rnuc007_cfes returns the CFEs found, and the gaps between their
 * numbers become the unused numbers. pnuc297 receives each block's lists of used and unused
 * numbers. The ranges it leaves in that structure are merged into the Rango's used and unused
 * faixas, and a block's first faixa joins the previous block's last one when the two touch.
 * rnuc008 then receives the whole structure, and its filename and error outputs are returned to
 * the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure state is kept in fields instead of locals: the A-prefixed fields hold the row last
   /// read by a cursor, and the AV-prefixed fields hold parameters and working values shared by the
   /// nested loops of ExecutePrivate.
   /// </summary>
   public class rnuc007 : GXProcedure
   {
      private short AV48ErrorCode ;
      private short A155CAETipoCFE ;
      private short AV32CFETipo ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private int AV84GXV1 ;
      private int AV17EmpCAENroIni ;
      private int AV18EmpCAENroFim ;
      private int AV85GXV2 ;
      private int AV86GXV3 ;
      private int AV87GXV4 ;
      private long AV29ParmCAESeq ;
      private long AV12ParmFxaCodigo ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A523FxaCodigo ;
      private long AV70FxaCodigo ;
      private long AV60TamanhoRango ;
      private long AV61TamanhoSubRango ;
      private long AV65NumFinalSubRango ;
      private long AV66NumIniSubRango ;
      private long AV52ProximoNumero ;
      private long AV53UltNumEncontrado ;
      private long AV54NumeroAtual ;
      private long AV57NumNaoUtilizado ;
      private long AV59NumeroTestado ;
      private long AV77CountNumUtilizados ;
      private long AV81NumFimFaixaAnterior ;
      private string AV30ParmEmpRUC ;
      private string A469CAERuc ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool AV63IsPrimeiroSubRango ;
      private bool AV58isPrimeiroLoop ;
      private bool AV56isAchouNaoUtilizado ;
      private bool AV80isPrimeiraFaixa ;
      private string AV51AuxLongVarchar ;
      private string AV67AuxAuxLongVarchar ;
      private string AV47Filename ;
      private string AV49ErrorDsc ;
      private string A149CAESerie ;
      private string A525FxaApelido ;
      private string AV31CFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDadosCAE AV20SDTDadosCAE ;
      /// <summary>
      /// Built in initialize. Cursor 0 reads the CAE header and cursor 1 reads its ranges, and each
      /// writes rows into the matching P00SG2_ or P00SG3_ buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers. The provider refills element 0 for each row, so ExecutePrivate
      /// copies the values out before it advances the cursor.
      /// </summary>
      private long[] P00SG2_A30CAESeq ;
      private string[] P00SG2_A469CAERuc ;
      private long[] P00SG2_A148CAEId ;
      private string[] P00SG2_A149CAESerie ;
      private short[] P00SG2_A155CAETipoCFE ;
      private DateTime[] P00SG2_A152CAEDtaAutorizacao ;
      private DateTime[] P00SG2_A153CAEDtaVencimento ;
      private long[] P00SG3_A523FxaCodigo ;
      private long[] P00SG3_A30CAESeq ;
      private string[] P00SG3_A525FxaApelido ;
      private int[] P00SG3_A500EmpCAENroIni ;
      private int[] P00SG3_A501EmpCAENroFim ;
      private int[] P00SG3_A1388EmpCAEQtdNroDisponiveis ;
      private bool[] P00SG3_n1388EmpCAEQtdNroDisponiveis ;
      private SdtSDTDadosCAE_Rango AV28Rango ;
      private GxSimpleCollection<short> AV44CollStatus ;
      private SdtSDT_RNUC007_SubRangos AV72SDT_RNUC007_SubRangos ;
      private GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE> AV42SDT_DP_RNUC007_CFE ;
      private GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE> GXt_objcol_SdtSDT_DP_RNUC007_CFE_CFE1 ;
      private SdtSDT_DP_RNUC007_CFE_CFE AV43CFE ;
      private SdtSDT_RNUC007_SubRangos_NumUtilizadaItem AV73SubRango_NumUtilizado ;
      private SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem AV74SubRango_NumNoUtilizado ;
      private SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem AV75SubRango_RangoUtilizado ;
      private SdtSDTDadosCAE_Rango_FaixaU AV79FaixaUtilizada ;
      private SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem AV76SubRango_RangoNoUtilizado ;
      private SdtSDTDadosCAE_Rango_FaixaNU AV78FaixaNaoUtilizada ;
      /// <summary>
      /// Out-parameter slots. executeUdp passes aP5_ErrorDsc as the error-description target and
      /// returns AV49ErrorDsc instead.
      /// </summary>
      private string aP3_Filename ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;

      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public rnuc007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain =
      /// false leaves the connections open at cleanup.
      /// </summary>
      public rnuc007( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Inputs are copied into fields and the outputs are cleared before initialize and
      /// ExecutePrivate run. The outputs are then read back from the fields that rnuc008 filled.
      /// </summary>
      public void execute( string aP0_ParmEmpRUC ,
                           long aP1_ParmCAESeq ,
                           long aP2_ParmFxaCodigo ,
                           out string aP3_Filename ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV30ParmEmpRUC = aP0_ParmEmpRUC;
         this.AV29ParmCAESeq = aP1_ParmCAESeq;
         this.AV12ParmFxaCodigo = aP2_ParmFxaCodigo;
         this.AV47Filename = "" ;
         this.AV48ErrorCode = 0 ;
         this.AV49ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_Filename=this.AV47Filename;
         aP4_ErrorCode=this.AV48ErrorCode;
         aP5_ErrorDsc=this.AV49ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description is written into the aP5_ErrorDsc field and also
      /// returned as the result.
      /// </summary>
      public string executeUdp( string aP0_ParmEmpRUC ,
                                long aP1_ParmCAESeq ,
                                long aP2_ParmFxaCodigo ,
                                out string aP3_Filename ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_ParmEmpRUC, aP1_ParmCAESeq, aP2_ParmFxaCodigo, out aP3_Filename, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV49ErrorDsc ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate. Outputs are copied from the fields as soon as SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_ParmEmpRUC ,
                                 long aP1_ParmCAESeq ,
                                 long aP2_ParmFxaCodigo ,
                                 out string aP3_Filename ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV30ParmEmpRUC = aP0_ParmEmpRUC;
         this.AV29ParmCAESeq = aP1_ParmCAESeq;
         this.AV12ParmFxaCodigo = aP2_ParmFxaCodigo;
         this.AV47Filename = "" ;
         this.AV48ErrorCode = 0 ;
         this.AV49ErrorDsc = "" ;
         SubmitImpl();
         aP3_Filename=this.AV47Filename;
         aP4_ErrorCode=this.AV48ErrorCode;
         aP5_ErrorDsc=this.AV49ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // A new result object for each run. If cursor 0 finds no row, its header fields keep
         // their defaults.
         AV20SDTDadosCAE = new SdtSDTDadosCAE(context);
         /* Using cursor P00SG2 */
         pr_default.execute(0, new Object[] {AV29ParmCAESeq});
         // Status 101 means no more rows. The unconditional break means at most the first header
         // row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = P00SG2_A30CAESeq[0] ;
            A469CAERuc = P00SG2_A469CAERuc[0] ;
            A148CAEId = P00SG2_A148CAEId[0] ;
            A149CAESerie = P00SG2_A149CAESerie[0] ;
            A155CAETipoCFE = P00SG2_A155CAETipoCFE[0] ;
            A152CAEDtaAutorizacao = P00SG2_A152CAEDtaAutorizacao[0] ;
            A153CAEDtaVencimento = P00SG2_A153CAEDtaVencimento[0] ;
            AV20SDTDadosCAE.gxTpr_Caeseq = A30CAESeq;
            AV20SDTDadosCAE.gxTpr_Caeruc = A469CAERuc;
            AV20SDTDadosCAE.gxTpr_Caeid = A148CAEId;
            AV20SDTDadosCAE.gxTpr_Caeserie = A149CAESerie;
            AV20SDTDadosCAE.gxTpr_Caetipocfe = A155CAETipoCFE;
            AV20SDTDadosCAE.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
            AV20SDTDadosCAE.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
            if (true) break;
         }
         pr_default.close(0);
         // Must run before cursor 1 executes. A523FxaCodigo and A30CAESeq are passed with whatever
         // values they hold at this point.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV12ParmFxaCodigo ,
                                              A523FxaCodigo ,
                                              AV29ParmCAESeq ,
                                              A30CAESeq } ,
                                              new int[]{
                                              4, 4, 4, 4
                                              }
         });
         /* Using cursor P00SG3 */
         pr_default.execute(1, new Object[] {AV29ParmCAESeq, AV12ParmFxaCodigo});
         // Unlike cursor 0, every row is read here. Each row produces one Rango, appended in
         // cursor order, and readNext refills the buffers.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A523FxaCodigo = P00SG3_A523FxaCodigo[0] ;
            A30CAESeq = P00SG3_A30CAESeq[0] ;
            A525FxaApelido = P00SG3_A525FxaApelido[0] ;
            A500EmpCAENroIni = P00SG3_A500EmpCAENroIni[0] ;
            A501EmpCAENroFim = P00SG3_A501EmpCAENroFim[0] ;
            A1388EmpCAEQtdNroDisponiveis = P00SG3_A1388EmpCAEQtdNroDisponiveis[0] ;
            n1388EmpCAEQtdNroDisponiveis = P00SG3_n1388EmpCAEQtdNroDisponiveis[0] ;
            // A new Rango is created for each row so that each collection entry is a separate
            // object.
            AV28Rango = new SdtSDTDadosCAE_Rango(context);
            AV28Rango.gxTpr_Fxacodigo = A523FxaCodigo;
            AV28Rango.gxTpr_Fxaapelido = A525FxaApelido;
            AV28Rango.gxTpr_Empcaenroini = A500EmpCAENroIni;
            AV28Rango.gxTpr_Empcaenrofim = A501EmpCAENroFim;
            AV28Rango.gxTpr_Empcaeqtdnrodisponiveis = A1388EmpCAEQtdNroDisponiveis;
            AV20SDTDadosCAE.gxTpr_Rangos.Add(AV28Rango, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Serie and tipo come from the header row and are reused in every block query for every
         // range.
         AV31CFESerie = AV20SDTDadosCAE.gxTpr_Caeserie;
         AV32CFETipo = AV20SDTDadosCAE.gxTpr_Caetipocfe;
         AV51AuxLongVarchar = "";
         // Item is used 1-based throughout, with indices running from 1 to Count.
         AV84GXV1 = 1;
         while ( AV84GXV1 <= AV20SDTDadosCAE.gxTpr_Rangos.Count )
         {
            AV28Rango = ((SdtSDTDadosCAE_Rango)AV20SDTDadosCAE.gxTpr_Rangos.Item(AV84GXV1));
            AV17EmpCAENroIni = AV28Rango.gxTpr_Empcaenroini;
            AV18EmpCAENroFim = AV28Rango.gxTpr_Empcaenrofim;
            AV70FxaCodigo = AV28Rango.gxTpr_Fxacodigo;
            // The status filter is rebuilt for each range, and the same four codes are passed to
            // every block query.
            AV44CollStatus.Clear();
            AV44CollStatus.Add(2, 0);
            AV44CollStatus.Add(4, 0);
            AV44CollStatus.Add(5, 0);
            AV44CollStatus.Add(6, 0);
            AV60TamanhoRango = (long)(AV18EmpCAENroFim-AV17EmpCAENroIni+1);
            // Each block spans its start to start+20000, which is 20001 numbers, except the last
            // block, which is clamped to the range end.
            AV61TamanhoSubRango = 20000;
            AV63IsPrimeiroSubRango = true;
            AV65NumFinalSubRango = 0;
            AV66NumIniSubRango = 0;
            AV67AuxAuxLongVarchar = "";
            // With NroIni 1 and NroFim 50000, the blocks are 1–20001, 20002–40002 and 40003–50000,
            // because 60003 is clamped. The loop stops once a block ends at NroFim. If NroFim is 0
            // or below, no block runs, because the end marker starts at 0.
            while ( AV65NumFinalSubRango < AV18EmpCAENroFim )
            {
               if ( AV63IsPrimeiroSubRango )
               {
                  // Only the first block starts at the range start. Each later block starts just
                  // after the previous block's end, so blocks neither overlap nor leave gaps.
                  AV66NumIniSubRango = (long)(AV17EmpCAENroIni);
                  AV63IsPrimeiroSubRango = false;
               }
               else
               {
                  AV66NumIniSubRango = AV65NumFinalSubRango+1;
               }
               AV65NumFinalSubRango = AV66NumIniSubRango+AV61TamanhoSubRango;
               if ( AV65NumFinalSubRango > AV18EmpCAENroFim )
               {
                  // This sets the block end to exactly NroFim.
                  AV65NumFinalSubRango = AV65NumFinalSubRango-(AV65NumFinalSubRango-AV18EmpCAENroFim);
               }
               // Builds a text list of block bounds, one per line, which is reset for each range.
               AV67AuxAuxLongVarchar += StringUtil.Trim( StringUtil.Str( (decimal)(AV66NumIniSubRango), 10, 0)) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV65NumFinalSubRango), 10, 0)) + StringUtil.NewLine( );
               // A new holder for each block, so the used and unused number lists start empty.
               AV72SDT_RNUC007_SubRangos = new SdtSDT_RNUC007_SubRangos(context);
               AV42SDT_DP_RNUC007_CFE.Clear();
               GXt_objcol_SdtSDT_DP_RNUC007_CFE_CFE1 = AV42SDT_DP_RNUC007_CFE;
               // The block bounds are narrowed to int for the query, and the returned CFEs replace
               // the working collection.
               new GeneXus.Programs.dp_rnuc007_cfes(context ).execute(  AV30ParmEmpRUC,  AV32CFETipo,  AV31CFESerie,  (int)(AV66NumIniSubRango),  (int)(AV65NumFinalSubRango),  AV44CollStatus, out  GXt_objcol_SdtSDT_DP_RNUC007_CFE_CFE1) ;
               AV42SDT_DP_RNUC007_CFE = GXt_objcol_SdtSDT_DP_RNUC007_CFE_CFE1;
               // Gap scan: AV52ProximoNumero is the number expected next if numbering were
               // contiguous from the block start.
               AV52ProximoNumero = AV66NumIniSubRango;
               AV53UltNumEncontrado = 0;
               AV58isPrimeiroLoop = true;
               AV85GXV2 = 1;
               // The gap logic expects ascending CFE numbers. A number equal to or below the
               // expected one sets the flag but fills nothing, because the inner loop's start is
               // not below its bound.
               while ( AV85GXV2 <= AV42SDT_DP_RNUC007_CFE.Count )
               {
                  AV43CFE = ((SdtSDT_DP_RNUC007_CFE_CFE)AV42SDT_DP_RNUC007_CFE.Item(AV85GXV2));
                  AV54NumeroAtual = AV43CFE.gxTpr_Cfenumero;
                  AV73SubRango_NumUtilizado = new SdtSDT_RNUC007_SubRangos_NumUtilizadaItem(context);
                  AV73SubRango_NumUtilizado.gxTpr_Numeroutilizado = AV54NumeroAtual;
                  AV72SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Add(AV73SubRango_NumUtilizado, 0);
                  // Example: a block starts at 100 and the CFEs are 100, 101 and 104. At 104 the
                  // expected number is 102, so 102 and 103 are added to Numnoutilizada.
                  if ( AV54NumeroAtual != AV52ProximoNumero )
                  {
                     AV56isAchouNaoUtilizado = true;
                     AV57NumNaoUtilizado = AV52ProximoNumero;
                     AV59NumeroTestado = AV54NumeroAtual;
                  }
                  if ( AV56isAchouNaoUtilizado )
                  {
                     while ( AV57NumNaoUtilizado < AV59NumeroTestado )
                     {
                        AV74SubRango_NumNoUtilizado = new SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem(context);
                        AV74SubRango_NumNoUtilizado.gxTpr_Numeronoutilizado = AV57NumNaoUtilizado;
                        AV72SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Add(AV74SubRango_NumNoUtilizado, 0);
                        AV57NumNaoUtilizado = (long)(AV57NumNaoUtilizado+1);
                     }
                     // The flag is cleared so the next CFE fills a gap only if it also mismatches.
                     AV56isAchouNaoUtilizado = false;
                  }
                  // The expected number follows the current CFE, so in the example it becomes 105
                  // after 104.
                  AV52ProximoNumero = (long)(AV54NumeroAtual+1);
                  AV85GXV2 = (int)(AV85GXV2+1);
               }
               // Numbers after the last CFE up to the block end are unused: with an end of 120,
               // the example adds 105 through 120. With no CFEs at all, the whole block from its
               // start is marked unused.
               if ( ( AV52ProximoNumero - 1 ) < AV65NumFinalSubRango )
               {
                  while ( AV52ProximoNumero <= AV65NumFinalSubRango )
                  {
                     AV74SubRango_NumNoUtilizado = new SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem(context);
                     AV74SubRango_NumNoUtilizado.gxTpr_Numeronoutilizado = AV52ProximoNumero;
                     AV72SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Add(AV74SubRango_NumNoUtilizado, 0);
                     AV52ProximoNumero = (long)(AV52ProximoNumero+1);
                  }
               }
               // pnuc297 receives the block's number lists by reference. The loops below then read
               // its Rangosutilizados and Rangosnoutilizados.
               new GeneXus.Programs.pnuc297(context ).execute( ref  AV72SDT_RNUC007_SubRangos) ;
               // Count of used faixas already stored for this range by earlier blocks. Item(count)
               // is the last of them.
               AV77CountNumUtilizados = AV28Rango.gxTpr_Faixasutilizadas.Count;
               AV80isPrimeiraFaixa = true;
               AV86GXV3 = 1;
               // Each used range from this block becomes a new faixa or extends the last stored
               // one. The stored count stays fixed during this loop.
               while ( AV86GXV3 <= AV72SDT_RNUC007_SubRangos.gxTpr_Rangosutilizados.Count )
               {
                  AV75SubRango_RangoUtilizado = ((SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem)AV72SDT_RNUC007_SubRangos.gxTpr_Rangosutilizados.Item(AV86GXV3));
                  // When nothing is stored yet, every range from this block is appended as it is.
                  if ( AV77CountNumUtilizados == 0 )
                  {
                     AV79FaixaUtilizada = new SdtSDTDadosCAE_Rango_FaixaU(context);
                     AV79FaixaUtilizada.gxTpr_U_nroini = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numinicial);
                     AV79FaixaUtilizada.gxTpr_U_nrofim = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numfim);
                     AV28Rango.gxTpr_Faixasutilizadas.Add(AV79FaixaUtilizada, 0);
                     AV80isPrimeiraFaixa = false;
                  }
                  else
                  {
                     // Only the block's first range can touch the previous block's last faixa. A
                     // stored 1–20001 followed by 20002–25000 becomes one faixa, 1–25000, instead
                     // of two.
                     if ( AV80isPrimeiraFaixa )
                     {
                        AV81NumFimFaixaAnterior = (long)(((SdtSDTDadosCAE_Rango_FaixaU)AV28Rango.gxTpr_Faixasutilizadas.Item((int)(AV77CountNumUtilizados))).gxTpr_U_nrofim);
                        if ( AV81NumFimFaixaAnterior == ( AV75SubRango_RangoUtilizado.gxTpr_Ru_numinicial - 1 ) )
                        {
                           ((SdtSDTDadosCAE_Rango_FaixaU)AV28Rango.gxTpr_Faixasutilizadas.Item((int)(AV77CountNumUtilizados))).gxTpr_U_nrofim = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numfim);
                        }
                        else
                        {
                           AV79FaixaUtilizada = new SdtSDTDadosCAE_Rango_FaixaU(context);
                           AV79FaixaUtilizada.gxTpr_U_nroini = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numinicial);
                           AV79FaixaUtilizada.gxTpr_U_nrofim = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numfim);
                           AV28Rango.gxTpr_Faixasutilizadas.Add(AV79FaixaUtilizada, 0);
                        }
                        AV80isPrimeiraFaixa = false;
                     }
                     else
                     {
                        AV79FaixaUtilizada = new SdtSDTDadosCAE_Rango_FaixaU(context);
                        AV79FaixaUtilizada.gxTpr_U_nroini = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numinicial);
                        AV79FaixaUtilizada.gxTpr_U_nrofim = (int)(AV75SubRango_RangoUtilizado.gxTpr_Ru_numfim);
                        AV28Rango.gxTpr_Faixasutilizadas.Add(AV79FaixaUtilizada, 0);
                     }
                  }
                  AV86GXV3 = (int)(AV86GXV3+1);
               }
               // Same merge for unused faixas. The counter is reused and now holds the number of
               // stored Faixasnaoutilizadas.
               AV77CountNumUtilizados = AV28Rango.gxTpr_Faixasnaoutilizadas.Count;
               AV80isPrimeiraFaixa = true;
               AV87GXV4 = 1;
               while ( AV87GXV4 <= AV72SDT_RNUC007_SubRangos.gxTpr_Rangosnoutilizados.Count )
               {
                  AV76SubRango_RangoNoUtilizado = ((SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem)AV72SDT_RNUC007_SubRangos.gxTpr_Rangosnoutilizados.Item(AV87GXV4));
                  if ( AV77CountNumUtilizados == 0 )
                  {
                     AV78FaixaNaoUtilizada = new SdtSDTDadosCAE_Rango_FaixaNU(context);
                     AV78FaixaNaoUtilizada.gxTpr_Nu_nroini = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numinicial);
                     AV78FaixaNaoUtilizada.gxTpr_Nu_nrofim = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numfim);
                     AV28Rango.gxTpr_Faixasnaoutilizadas.Add(AV78FaixaNaoUtilizada, 0);
                     AV80isPrimeiraFaixa = false;
                  }
                  else
                  {
                     if ( AV80isPrimeiraFaixa )
                     {
                        AV81NumFimFaixaAnterior = (long)(((SdtSDTDadosCAE_Rango_FaixaNU)AV28Rango.gxTpr_Faixasnaoutilizadas.Item((int)(AV77CountNumUtilizados))).gxTpr_Nu_nrofim);
                        // Example: a stored unused faixa 19990–20001 followed by 20002–20010 is
                        // extended to 19990–20010.
                        if ( AV81NumFimFaixaAnterior == ( AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numinicial - 1 ) )
                        {
                           ((SdtSDTDadosCAE_Rango_FaixaNU)AV28Rango.gxTpr_Faixasnaoutilizadas.Item((int)(AV77CountNumUtilizados))).gxTpr_Nu_nrofim = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numfim);
                        }
                        else
                        {
                           AV78FaixaNaoUtilizada = new SdtSDTDadosCAE_Rango_FaixaNU(context);
                           AV78FaixaNaoUtilizada.gxTpr_Nu_nroini = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numinicial);
                           AV78FaixaNaoUtilizada.gxTpr_Nu_nrofim = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numfim);
                           AV28Rango.gxTpr_Faixasnaoutilizadas.Add(AV78FaixaNaoUtilizada, 0);
                        }
                        AV80isPrimeiraFaixa = false;
                     }
                     else
                     {
                        AV78FaixaNaoUtilizada = new SdtSDTDadosCAE_Rango_FaixaNU(context);
                        AV78FaixaNaoUtilizada.gxTpr_Nu_nroini = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numinicial);
                        AV78FaixaNaoUtilizada.gxTpr_Nu_nrofim = (int)(AV76SubRango_RangoNoUtilizado.gxTpr_Rnu_numfim);
                        AV28Rango.gxTpr_Faixasnaoutilizadas.Add(AV78FaixaNaoUtilizada, 0);
                     }
                  }
                  AV87GXV4 = (int)(AV87GXV4+1);
               }
            }
            AV84GXV1 = (int)(AV84GXV1+1);
         }
         // Runs once after every range and block has been processed. Its filename and error
         // outputs become this procedure's outputs.
         new GeneXus.Programs.rnuc008(context ).execute(  AV20SDTDadosCAE, out  AV47Filename, out  AV48ErrorCode, out  AV49ErrorDsc) ;
         // The collections are emptied after rnuc008 has used them and before cleanup ends the
         // run.
         AV20SDTDadosCAE.gxTpr_Rangos.Clear();
         AV72SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Clear();
         AV72SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Clear();
         AV72SDT_RNUC007_SubRangos.gxTpr_Rangosnoutilizados.Clear();
         AV72SDT_RNUC007_SubRangos.gxTpr_Rangosutilizados.Clear();
         AV42SDT_DP_RNUC007_CFE.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first. Connections are closed only for a standalone run, and then
         // ExitApp ends the procedure.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Called by execute before ExecutePrivate. It rebuilds the working objects, collections
         // and cursor buffers, so pr_default exists before any cursor runs.
         AV47Filename = "" ;
         AV49ErrorDsc = "" ;
         AV20SDTDadosCAE = new SdtSDTDadosCAE(context);
         P00SG2_A30CAESeq = new long[1] ;
         P00SG2_A469CAERuc = new string[] {""} ;
         P00SG2_A148CAEId = new long[1] ;
         P00SG2_A149CAESerie = new string[] {""} ;
         P00SG2_A155CAETipoCFE = new short[1] ;
         P00SG2_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P00SG2_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         A469CAERuc = "" ;
         A149CAESerie = "" ;
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         P00SG3_A523FxaCodigo = new long[1] ;
         P00SG3_A30CAESeq = new long[1] ;
         P00SG3_A525FxaApelido = new string[] {""} ;
         P00SG3_A500EmpCAENroIni = new int[1] ;
         P00SG3_A501EmpCAENroFim = new int[1] ;
         P00SG3_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
         P00SG3_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
         A525FxaApelido = "" ;
         AV28Rango = new SdtSDTDadosCAE_Rango(context);
         AV31CFESerie = "" ;
         AV51AuxLongVarchar = "" ;
         AV44CollStatus = new GxSimpleCollection<short>();
         AV67AuxAuxLongVarchar = "" ;
         AV72SDT_RNUC007_SubRangos = new SdtSDT_RNUC007_SubRangos(context);
         AV42SDT_DP_RNUC007_CFE = new GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE>( context, "CFE", "");
         GXt_objcol_SdtSDT_DP_RNUC007_CFE_CFE1 = new GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE>( context, "CFE", "");
         AV43CFE = new SdtSDT_DP_RNUC007_CFE_CFE(context);
         AV73SubRango_NumUtilizado = new SdtSDT_RNUC007_SubRangos_NumUtilizadaItem(context);
         AV74SubRango_NumNoUtilizado = new SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem(context);
         AV75SubRango_RangoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem(context);
         AV79FaixaUtilizada = new SdtSDTDadosCAE_Rango_FaixaU(context);
         AV76SubRango_RangoNoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem(context);
         AV78FaixaNaoUtilizada = new SdtSDTDadosCAE_Rango_FaixaNU(context);
         // The first inner array holds cursor 0's buffers and the second holds cursor 1's,
         // matching the indices 0 and 1 used in ExecutePrivate's execute, readNext and close
         // calls.
         pr_default = new DataStoreProvider(context, new rnuc007__default(),
            new Object[][] {
                new Object[] {
               P00SG2_A30CAESeq, P00SG2_A469CAERuc, P00SG2_A148CAEId, P00SG2_A149CAESerie, P00SG2_A155CAETipoCFE, P00SG2_A152CAEDtaAutorizacao, P00SG2_A153CAEDtaVencimento
               }
               , new Object[] {
               P00SG3_A523FxaCodigo, P00SG3_A30CAESeq, P00SG3_A525FxaApelido, P00SG3_A500EmpCAENroIni, P00SG3_A501EmpCAENroFim, P00SG3_A1388EmpCAEQtdNroDisponiveis, P00SG3_n1388EmpCAEQtdNroDisponiveis
               }
            }
         );
      }

   }

}
