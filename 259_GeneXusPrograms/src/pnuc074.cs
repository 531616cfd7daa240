/*
 * Overwrites a fixed set of EmpImp* columns in the TNUC007 row whose EmpCodigo equals the caller's
 * code, then calls pnuc245 and commits. A caller enters through execute or executeSubmit, which
 * copy the arguments into the AV* fields. execute then runs initialize, which allocates the fetch
 * buffers and builds the DataStoreProvider, and then ExecutePrivate, which does the work.
 * ExecutePrivate opens cursor 0, a locking SELECT defined in pnuc074__default, and copies the
 * fetched row into the A* and n* fields. It then replaces those fields with the AV* values and
 * passes them to cursor 1, an UPDATE keyed on the same EmpCodigo. cleanup commits through the
 * context, closes the cursors and closes connections only for a standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure run through the GXProcedure base. Its instance fields hold three things: the
   /// caller's arguments (AV*), the row image sent to the UPDATE (A* with n* null flags) and the
   /// one-element fetch buffers (P00902_*).
   /// </summary>
   public class pnuc074 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own GxContext, so it must load the data stores into that
      /// new context before it looks up "Logs" and "Default" by name. IsMain = true later makes
      /// cleanup close this context's connections, since no caller owns them.
      /// </summary>
      public pnuc074( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only the standalone constructor sets a default theme; the nested constructor leaves the
         // caller's context as it is.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry. It reuses the caller's context, so this procedure's select and update run on
      /// the caller's connections and the commit in cleanup goes through that shared context.
      /// IsMain = false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public pnuc074( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Each argument is copied into its AV* field before initialize
      /// runs, because ExecutePrivate reads only those fields when it builds the update. The string
      /// arguments end up in NChar columns whose sizes are declared in pnuc074__default: mostly 1
      /// character, 2 for EmpImpMontoTotal, 40 for EmpImpRolloCodigo and 100 for both DadosEmissor
      /// columns.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_EmpImpTipo ,
                           string aP2_EmpImpNvoFormato ,
                           string aP3_EmpImpColCodigo ,
                           string aP4_EmpImpIndFaturacao ,
                           string aP5_EmpImpParceiro ,
                           string aP6_EmpImpParSoftware ,
                           string aP7_EmpImpSitio ,
                           string aP8_EmpImpEmail ,
                           string aP9_EmpImpDadosEmissor ,
                           string aP10_EmpImpCotacao ,
                           string aP11_EmpImpMontoTotal ,
                           string aP12_EmpImpDesRecItens ,
                           string aP13_EmpImpFonte ,
                           string aP14_EmpImpDtaVenCAE ,
                           string aP15_EmpImpPercIVARollo ,
                           string aP16_EmpImpMedPagamento ,
                           string aP17_EmpImpDescRecAcimaNetoHoja ,
                           string aP18_EmpImpDescRecAcimaNetoRollo110 ,
                           string aP19_EmpImpSubTotTopoHoja ,
                           string aP20_EmpImpSubTotTopoRollo110 ,
                           string aP21_EmpImpDestacarAdenda ,
                           string aP22_EmpImpAdendaAbajoTot ,
                           string aP23_EmpImpMontoTotalA5 ,
                           string aP24_EmpImpSubTotTopoA5 ,
                           string aP25_EmpImpDescRecAcimaNetoA5 ,
                           string aP26_EmpImpDadosEmissorA5 ,
                           string aP27_EmpImpValorPesoVuelto ,
                           string aP28_EmpImpPercIVAA4 ,
                           string aP29_EmpImpQtdPreServico ,
                           string aP30_EmpImpCFEInfAdicional ,
                           string aP31_EmpImpEmiInfAdicional ,
                           string aP32_EmpImpRcpInfAdiRecep ,
                           string aP33_EmpImpIteRetPercInfoAdicional ,
                           string aP34_EmpImpCFEIteDescricao ,
                           string aP35_EmpImpRolloCodigo ,
                           string aP36_EmpImpFormatoDecimales ,
                           string aP37_EmpImpSinalDescRec ,
                           string aP38_EmpImpValCFEReferencia ,
                           string aP39_EmpImpPreUnitServico ,
                           string aP40_EmpImpIndFaturacaoNoFacturable ,
                           string aP41_EmpImpRcpEndDstEntrega ,
                           string aP42_EmpImpColCodigoA5 ,
                           string aP43_EmpImpQuaIndFaturacao )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpImpTipo = aP1_EmpImpTipo;
         this.AV13EmpImpNvoFormato = aP2_EmpImpNvoFormato;
         this.AV11EmpImpColCodigo = aP3_EmpImpColCodigo;
         this.AV12EmpImpIndFaturacao = aP4_EmpImpIndFaturacao;
         this.AV14EmpImpParceiro = aP5_EmpImpParceiro;
         this.AV16EmpImpParSoftware = aP6_EmpImpParSoftware;
         this.AV17EmpImpSitio = aP7_EmpImpSitio;
         this.AV15EmpImpEmail = aP8_EmpImpEmail;
         this.AV19EmpImpDadosEmissor = aP9_EmpImpDadosEmissor;
         this.AV20EmpImpCotacao = aP10_EmpImpCotacao;
         this.AV21EmpImpMontoTotal = aP11_EmpImpMontoTotal;
         this.AV23EmpImpDesRecItens = aP12_EmpImpDesRecItens;
         this.AV24EmpImpFonte = aP13_EmpImpFonte;
         this.AV22EmpImpDtaVenCAE = aP14_EmpImpDtaVenCAE;
         this.AV25EmpImpPercIVARollo = aP15_EmpImpPercIVARollo;
         this.AV26EmpImpMedPagamento = aP16_EmpImpMedPagamento;
         this.AV27EmpImpDescRecAcimaNetoHoja = aP17_EmpImpDescRecAcimaNetoHoja;
         this.AV28EmpImpDescRecAcimaNetoRollo110 = aP18_EmpImpDescRecAcimaNetoRollo110;
         this.AV29EmpImpSubTotTopoHoja = aP19_EmpImpSubTotTopoHoja;
         this.AV30EmpImpSubTotTopoRollo110 = aP20_EmpImpSubTotTopoRollo110;
         this.AV31EmpImpDestacarAdenda = aP21_EmpImpDestacarAdenda;
         this.AV32EmpImpAdendaAbajoTot = aP22_EmpImpAdendaAbajoTot;
         this.AV33EmpImpMontoTotalA5 = aP23_EmpImpMontoTotalA5;
         this.AV35EmpImpSubTotTopoA5 = aP24_EmpImpSubTotTopoA5;
         this.AV34EmpImpDescRecAcimaNetoA5 = aP25_EmpImpDescRecAcimaNetoA5;
         this.AV36EmpImpDadosEmissorA5 = aP26_EmpImpDadosEmissorA5;
         this.AV37EmpImpValorPesoVuelto = aP27_EmpImpValorPesoVuelto;
         this.AV38EmpImpPercIVAA4 = aP28_EmpImpPercIVAA4;
         this.AV39EmpImpQtdPreServico = aP29_EmpImpQtdPreServico;
         this.AV40EmpImpCFEInfAdicional = aP30_EmpImpCFEInfAdicional;
         this.AV41EmpImpEmiInfAdicional = aP31_EmpImpEmiInfAdicional;
         this.AV42EmpImpRcpInfAdiRecep = aP32_EmpImpRcpInfAdiRecep;
         this.AV43EmpImpIteRetPercInfoAdicional = aP33_EmpImpIteRetPercInfoAdicional;
         this.AV44EmpImpCFEIteDescricao = aP34_EmpImpCFEIteDescricao;
         this.AV45EmpImpRolloCodigo = aP35_EmpImpRolloCodigo;
         this.AV46EmpImpFormatoDecimales = aP36_EmpImpFormatoDecimales;
         this.AV47EmpImpSinalDescRec = aP37_EmpImpSinalDescRec;
         this.AV48EmpImpValCFEReferencia = aP38_EmpImpValCFEReferencia;
         this.AV49EmpImpPreUnitServico = aP39_EmpImpPreUnitServico;
         this.AV50EmpImpIndFaturacaoNoFacturable = aP40_EmpImpIndFaturacaoNoFacturable;
         this.AV51EmpImpRcpEndDstEntrega = aP41_EmpImpRcpEndDstEntrega;
         this.AV52EmpImpColCodigoA5 = aP42_EmpImpColCodigoA5;
         this.AV53EmpImpQuaIndFaturacao = aP43_EmpImpQuaIndFaturacao;
         // initialize must run before ExecutePrivate. It creates pr_default and the one-element
         // buffers that cursor 0 fills, so ExecutePrivate would have no provider to open the
         // cursor with if the order were swapped.
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Copies the same arguments as execute into the same AV* fields. Instead of calling
      /// initialize and ExecutePrivate here, it starts the run through SubmitImpl inherited from
      /// GXProcedure.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_EmpImpTipo ,
                                 string aP2_EmpImpNvoFormato ,
                                 string aP3_EmpImpColCodigo ,
                                 string aP4_EmpImpIndFaturacao ,
                                 string aP5_EmpImpParceiro ,
                                 string aP6_EmpImpParSoftware ,
                                 string aP7_EmpImpSitio ,
                                 string aP8_EmpImpEmail ,
                                 string aP9_EmpImpDadosEmissor ,
                                 string aP10_EmpImpCotacao ,
                                 string aP11_EmpImpMontoTotal ,
                                 string aP12_EmpImpDesRecItens ,
                                 string aP13_EmpImpFonte ,
                                 string aP14_EmpImpDtaVenCAE ,
                                 string aP15_EmpImpPercIVARollo ,
                                 string aP16_EmpImpMedPagamento ,
                                 string aP17_EmpImpDescRecAcimaNetoHoja ,
                                 string aP18_EmpImpDescRecAcimaNetoRollo110 ,
                                 string aP19_EmpImpSubTotTopoHoja ,
                                 string aP20_EmpImpSubTotTopoRollo110 ,
                                 string aP21_EmpImpDestacarAdenda ,
                                 string aP22_EmpImpAdendaAbajoTot ,
                                 string aP23_EmpImpMontoTotalA5 ,
                                 string aP24_EmpImpSubTotTopoA5 ,
                                 string aP25_EmpImpDescRecAcimaNetoA5 ,
                                 string aP26_EmpImpDadosEmissorA5 ,
                                 string aP27_EmpImpValorPesoVuelto ,
                                 string aP28_EmpImpPercIVAA4 ,
                                 string aP29_EmpImpQtdPreServico ,
                                 string aP30_EmpImpCFEInfAdicional ,
                                 string aP31_EmpImpEmiInfAdicional ,
                                 string aP32_EmpImpRcpInfAdiRecep ,
                                 string aP33_EmpImpIteRetPercInfoAdicional ,
                                 string aP34_EmpImpCFEIteDescricao ,
                                 string aP35_EmpImpRolloCodigo ,
                                 string aP36_EmpImpFormatoDecimales ,
                                 string aP37_EmpImpSinalDescRec ,
                                 string aP38_EmpImpValCFEReferencia ,
                                 string aP39_EmpImpPreUnitServico ,
                                 string aP40_EmpImpIndFaturacaoNoFacturable ,
                                 string aP41_EmpImpRcpEndDstEntrega ,
                                 string aP42_EmpImpColCodigoA5 ,
                                 string aP43_EmpImpQuaIndFaturacao )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpImpTipo = aP1_EmpImpTipo;
         this.AV13EmpImpNvoFormato = aP2_EmpImpNvoFormato;
         this.AV11EmpImpColCodigo = aP3_EmpImpColCodigo;
         this.AV12EmpImpIndFaturacao = aP4_EmpImpIndFaturacao;
         this.AV14EmpImpParceiro = aP5_EmpImpParceiro;
         this.AV16EmpImpParSoftware = aP6_EmpImpParSoftware;
         this.AV17EmpImpSitio = aP7_EmpImpSitio;
         this.AV15EmpImpEmail = aP8_EmpImpEmail;
         this.AV19EmpImpDadosEmissor = aP9_EmpImpDadosEmissor;
         this.AV20EmpImpCotacao = aP10_EmpImpCotacao;
         this.AV21EmpImpMontoTotal = aP11_EmpImpMontoTotal;
         this.AV23EmpImpDesRecItens = aP12_EmpImpDesRecItens;
         this.AV24EmpImpFonte = aP13_EmpImpFonte;
         this.AV22EmpImpDtaVenCAE = aP14_EmpImpDtaVenCAE;
         this.AV25EmpImpPercIVARollo = aP15_EmpImpPercIVARollo;
         this.AV26EmpImpMedPagamento = aP16_EmpImpMedPagamento;
         this.AV27EmpImpDescRecAcimaNetoHoja = aP17_EmpImpDescRecAcimaNetoHoja;
         this.AV28EmpImpDescRecAcimaNetoRollo110 = aP18_EmpImpDescRecAcimaNetoRollo110;
         this.AV29EmpImpSubTotTopoHoja = aP19_EmpImpSubTotTopoHoja;
         this.AV30EmpImpSubTotTopoRollo110 = aP20_EmpImpSubTotTopoRollo110;
         this.AV31EmpImpDestacarAdenda = aP21_EmpImpDestacarAdenda;
         this.AV32EmpImpAdendaAbajoTot = aP22_EmpImpAdendaAbajoTot;
         this.AV33EmpImpMontoTotalA5 = aP23_EmpImpMontoTotalA5;
         this.AV35EmpImpSubTotTopoA5 = aP24_EmpImpSubTotTopoA5;
         this.AV34EmpImpDescRecAcimaNetoA5 = aP25_EmpImpDescRecAcimaNetoA5;
         this.AV36EmpImpDadosEmissorA5 = aP26_EmpImpDadosEmissorA5;
         this.AV37EmpImpValorPesoVuelto = aP27_EmpImpValorPesoVuelto;
         this.AV38EmpImpPercIVAA4 = aP28_EmpImpPercIVAA4;
         this.AV39EmpImpQtdPreServico = aP29_EmpImpQtdPreServico;
         this.AV40EmpImpCFEInfAdicional = aP30_EmpImpCFEInfAdicional;
         this.AV41EmpImpEmiInfAdicional = aP31_EmpImpEmiInfAdicional;
         this.AV42EmpImpRcpInfAdiRecep = aP32_EmpImpRcpInfAdiRecep;
         this.AV43EmpImpIteRetPercInfoAdicional = aP33_EmpImpIteRetPercInfoAdicional;
         this.AV44EmpImpCFEIteDescricao = aP34_EmpImpCFEIteDescricao;
         this.AV45EmpImpRolloCodigo = aP35_EmpImpRolloCodigo;
         this.AV46EmpImpFormatoDecimales = aP36_EmpImpFormatoDecimales;
         this.AV47EmpImpSinalDescRec = aP37_EmpImpSinalDescRec;
         this.AV48EmpImpValCFEReferencia = aP38_EmpImpValCFEReferencia;
         this.AV49EmpImpPreUnitServico = aP39_EmpImpPreUnitServico;
         this.AV50EmpImpIndFaturacaoNoFacturable = aP40_EmpImpIndFaturacaoNoFacturable;
         this.AV51EmpImpRcpEndDstEntrega = aP41_EmpImpRcpEndDstEntrega;
         this.AV52EmpImpColCodigoA5 = aP42_EmpImpColCodigoA5;
         this.AV53EmpImpQuaIndFaturacao = aP43_EmpImpQuaIndFaturacao;
         SubmitImpl();
      }

      /// <summary>
      /// Runs the read-then-write sequence. Cursor 0 selects the TNUC007 row for AV10EmpCodigo with
      /// an update lock. Inside the loop, the row's columns are loaded, replaced by the caller's
      /// values and written back with cursor 1. The unconditional break means the body runs at most
      /// once. After the loop, pnuc245 and cleanup run whether or not the update happened.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00902 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         // Cursor 0 has just been opened with AV10EmpCodigo as its only parameter. The body is
         // entered only while getStatus(0) is not 101. When it reports 101 straight away, no
         // UPDATE is issued, but pnuc245 and the commit still run.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the single-element buffers that getResults in
            // pnuc074__default fills. A1EmpCodigo is the one value later used as fetched: it
            // becomes the WHERE key of the UPDATE. Every other column read here is overwritten
            // below before anything uses it.
            A1EmpCodigo = P00902_A1EmpCodigo[0];
            A840EmpImpTipo = P00902_A840EmpImpTipo[0];
            // Each n* flag receives wasNull for the column just read, so n840EmpImpTipo is true
            // when the stored EmpImpTipo is NULL. Exactly the columns declared Nullable in the
            // UPDATE parameters carry such a flag.
            n840EmpImpTipo = P00902_n840EmpImpTipo[0];
            A1171EmpImpNvoFormato = P00902_A1171EmpImpNvoFormato[0];
            A1172EmpImpColCodigo = P00902_A1172EmpImpColCodigo[0];
            A1173EmpImpIndFaturacao = P00902_A1173EmpImpIndFaturacao[0];
            A2542EmpImpQuaIndFaturacao = P00902_A2542EmpImpQuaIndFaturacao[0];
            n2542EmpImpQuaIndFaturacao = P00902_n2542EmpImpQuaIndFaturacao[0];
            A2434EmpImpColCodigoA5 = P00902_A2434EmpImpColCodigoA5[0];
            n2434EmpImpColCodigoA5 = P00902_n2434EmpImpColCodigoA5[0];
            A1205EmpImpParceiro = P00902_A1205EmpImpParceiro[0];
            A1206EmpImpParSoftware = P00902_A1206EmpImpParSoftware[0];
            n1206EmpImpParSoftware = P00902_n1206EmpImpParSoftware[0];
            A1207EmpImpSitio = P00902_A1207EmpImpSitio[0];
            n1207EmpImpSitio = P00902_n1207EmpImpSitio[0];
            A1208EmpImpEmail = P00902_A1208EmpImpEmail[0];
            n1208EmpImpEmail = P00902_n1208EmpImpEmail[0];
            A1437EmpImpDadosEmissor = P00902_A1437EmpImpDadosEmissor[0];
            A1449EmpImpCotacao = P00902_A1449EmpImpCotacao[0];
            n1449EmpImpCotacao = P00902_n1449EmpImpCotacao[0];
            A1450EmpImpMontoTotal = P00902_A1450EmpImpMontoTotal[0];
            n1450EmpImpMontoTotal = P00902_n1450EmpImpMontoTotal[0];
            A1548EmpImpDesRecItens = P00902_A1548EmpImpDesRecItens[0];
            A1550EmpImpFonte = P00902_A1550EmpImpFonte[0];
            n1550EmpImpFonte = P00902_n1550EmpImpFonte[0];
            A1557EmpImpPercIVARollo = P00902_A1557EmpImpPercIVARollo[0];
            n1557EmpImpPercIVARollo = P00902_n1557EmpImpPercIVARollo[0];
            A1617EmpImpMedPagamento = P00902_A1617EmpImpMedPagamento[0];
            n1617EmpImpMedPagamento = P00902_n1617EmpImpMedPagamento[0];
            A1619EmpImpDescRecAcimaNetoHoja = P00902_A1619EmpImpDescRecAcimaNetoHoja[0];
            n1619EmpImpDescRecAcimaNetoHoja = P00902_n1619EmpImpDescRecAcimaNetoHoja[0];
            A1621EmpImpDescRecAcimaNetoRollo110 = P00902_A1621EmpImpDescRecAcimaNetoRollo110[0];
            n1621EmpImpDescRecAcimaNetoRollo110 = P00902_n1621EmpImpDescRecAcimaNetoRollo110[0];
            A1618EmpImpSubTotTopoHoja = P00902_A1618EmpImpSubTotTopoHoja[0];
            n1618EmpImpSubTotTopoHoja = P00902_n1618EmpImpSubTotTopoHoja[0];
            A1620EmpImpSubTotTopoRollo110 = P00902_A1620EmpImpSubTotTopoRollo110[0];
            n1620EmpImpSubTotTopoRollo110 = P00902_n1620EmpImpSubTotTopoRollo110[0];
            A1626EmpImpDestacarAdenda = P00902_A1626EmpImpDestacarAdenda[0];
            n1626EmpImpDestacarAdenda = P00902_n1626EmpImpDestacarAdenda[0];
            A1631EmpImpAdendaAbajoTot = P00902_A1631EmpImpAdendaAbajoTot[0];
            A2187EmpImpValorPesoVuelto = P00902_A2187EmpImpValorPesoVuelto[0];
            A1638EmpImpMontoTotalA5 = P00902_A1638EmpImpMontoTotalA5[0];
            A1639EmpImpSubTotTopoA5 = P00902_A1639EmpImpSubTotTopoA5[0];
            A1640EmpImpDescRecAcimaNetoA5 = P00902_A1640EmpImpDescRecAcimaNetoA5[0];
            A1694EmpImpDadosEmissorA5 = P00902_A1694EmpImpDadosEmissorA5[0];
            A2225EmpImpPercIVAA4 = P00902_A2225EmpImpPercIVAA4[0];
            n2225EmpImpPercIVAA4 = P00902_n2225EmpImpPercIVAA4[0];
            A2282EmpImpQtdPreServico = P00902_A2282EmpImpQtdPreServico[0];
            n2282EmpImpQtdPreServico = P00902_n2282EmpImpQtdPreServico[0];
            A2370EmpImpPreUnitServico = P00902_A2370EmpImpPreUnitServico[0];
            n2370EmpImpPreUnitServico = P00902_n2370EmpImpPreUnitServico[0];
            A2371EmpImpIndFaturacaoNoFacturable = P00902_A2371EmpImpIndFaturacaoNoFacturable[0];
            n2371EmpImpIndFaturacaoNoFacturable = P00902_n2371EmpImpIndFaturacaoNoFacturable[0];
            A2372EmpImpRcpEndDstEntrega = P00902_A2372EmpImpRcpEndDstEntrega[0];
            n2372EmpImpRcpEndDstEntrega = P00902_n2372EmpImpRcpEndDstEntrega[0];
            A2286EmpImpCFEInfAdicional = P00902_A2286EmpImpCFEInfAdicional[0];
            n2286EmpImpCFEInfAdicional = P00902_n2286EmpImpCFEInfAdicional[0];
            A2287EmpImpEmiInfAdicional = P00902_A2287EmpImpEmiInfAdicional[0];
            n2287EmpImpEmiInfAdicional = P00902_n2287EmpImpEmiInfAdicional[0];
            A2288EmpImpRcpInfAdiRecep = P00902_A2288EmpImpRcpInfAdiRecep[0];
            n2288EmpImpRcpInfAdiRecep = P00902_n2288EmpImpRcpInfAdiRecep[0];
            A2289EmpImpIteRetPercInfoAdicional = P00902_A2289EmpImpIteRetPercInfoAdicional[0];
            n2289EmpImpIteRetPercInfoAdicional = P00902_n2289EmpImpIteRetPercInfoAdicional[0];
            A2290EmpImpCFEIteDescricao = P00902_A2290EmpImpCFEIteDescricao[0];
            n2290EmpImpCFEIteDescricao = P00902_n2290EmpImpCFEIteDescricao[0];
            A2291EmpImpRolloCodigo = P00902_A2291EmpImpRolloCodigo[0];
            n2291EmpImpRolloCodigo = P00902_n2291EmpImpRolloCodigo[0];
            A2293EmpImpSinalDescRec = P00902_A2293EmpImpSinalDescRec[0];
            n2293EmpImpSinalDescRec = P00902_n2293EmpImpSinalDescRec[0];
            A2292EmpImpFormatoDecimales = P00902_A2292EmpImpFormatoDecimales[0];
            n2292EmpImpFormatoDecimales = P00902_n2292EmpImpFormatoDecimales[0];
            A2314EmpImpValCFEReferencia = P00902_A2314EmpImpValCFEReferencia[0];
            n2314EmpImpValCFEReferencia = P00902_n2314EmpImpValCFEReferencia[0];
            // From here the fetched values give way to the caller's. Each A* field takes its AV*
            // counterpart, and each null flag is set to false, so cursor 1 receives a value rather
            // than NULL for every nullable column. A nullable column is therefore written with a
            // value after this procedure, even when the caller passes an empty string.
            A840EmpImpTipo = AV9EmpImpTipo;
            n840EmpImpTipo = false;
            A1171EmpImpNvoFormato = AV13EmpImpNvoFormato;
            A1172EmpImpColCodigo = AV11EmpImpColCodigo;
            A1173EmpImpIndFaturacao = AV12EmpImpIndFaturacao;
            A2542EmpImpQuaIndFaturacao = AV53EmpImpQuaIndFaturacao;
            n2542EmpImpQuaIndFaturacao = false;
            A2434EmpImpColCodigoA5 = AV52EmpImpColCodigoA5;
            n2434EmpImpColCodigoA5 = false;
            A1205EmpImpParceiro = AV14EmpImpParceiro;
            A1206EmpImpParSoftware = AV16EmpImpParSoftware;
            n1206EmpImpParSoftware = false;
            // Worked example: with aP7_EmpImpSitio = "", A1207EmpImpSitio becomes "" and
            // n1207EmpImpSitio becomes false. The UPDATE then sets EmpImpSitio to an empty
            // NChar(1) value, not NULL, even if the stored value was NULL before.
            A1207EmpImpSitio = AV17EmpImpSitio;
            n1207EmpImpSitio = false;
            A1208EmpImpEmail = AV15EmpImpEmail;
            n1208EmpImpEmail = false;
            A1437EmpImpDadosEmissor = AV19EmpImpDadosEmissor;
            A1449EmpImpCotacao = AV20EmpImpCotacao;
            n1449EmpImpCotacao = false;
            A1450EmpImpMontoTotal = AV21EmpImpMontoTotal;
            n1450EmpImpMontoTotal = false;
            A1548EmpImpDesRecItens = AV23EmpImpDesRecItens;
            A1550EmpImpFonte = AV24EmpImpFonte;
            n1550EmpImpFonte = false;
            A1557EmpImpPercIVARollo = AV25EmpImpPercIVARollo;
            n1557EmpImpPercIVARollo = false;
            A1617EmpImpMedPagamento = AV26EmpImpMedPagamento;
            n1617EmpImpMedPagamento = false;
            A1619EmpImpDescRecAcimaNetoHoja = AV27EmpImpDescRecAcimaNetoHoja;
            n1619EmpImpDescRecAcimaNetoHoja = false;
            A1621EmpImpDescRecAcimaNetoRollo110 = AV28EmpImpDescRecAcimaNetoRollo110;
            n1621EmpImpDescRecAcimaNetoRollo110 = false;
            A1618EmpImpSubTotTopoHoja = AV29EmpImpSubTotTopoHoja;
            n1618EmpImpSubTotTopoHoja = false;
            A1620EmpImpSubTotTopoRollo110 = AV30EmpImpSubTotTopoRollo110;
            n1620EmpImpSubTotTopoRollo110 = false;
            A1626EmpImpDestacarAdenda = AV31EmpImpDestacarAdenda;
            n1626EmpImpDestacarAdenda = false;
            A1631EmpImpAdendaAbajoTot = AV32EmpImpAdendaAbajoTot;
            A2187EmpImpValorPesoVuelto = AV37EmpImpValorPesoVuelto;
            A1638EmpImpMontoTotalA5 = AV33EmpImpMontoTotalA5;
            A1639EmpImpSubTotTopoA5 = AV35EmpImpSubTotTopoA5;
            A1640EmpImpDescRecAcimaNetoA5 = AV34EmpImpDescRecAcimaNetoA5;
            A1694EmpImpDadosEmissorA5 = AV36EmpImpDadosEmissorA5;
            A2225EmpImpPercIVAA4 = AV38EmpImpPercIVAA4;
            n2225EmpImpPercIVAA4 = false;
            A2282EmpImpQtdPreServico = AV39EmpImpQtdPreServico;
            n2282EmpImpQtdPreServico = false;
            A2370EmpImpPreUnitServico = AV49EmpImpPreUnitServico;
            n2370EmpImpPreUnitServico = false;
            A2371EmpImpIndFaturacaoNoFacturable = AV50EmpImpIndFaturacaoNoFacturable;
            n2371EmpImpIndFaturacaoNoFacturable = false;
            A2372EmpImpRcpEndDstEntrega = AV51EmpImpRcpEndDstEntrega;
            n2372EmpImpRcpEndDstEntrega = false;
            A2286EmpImpCFEInfAdicional = AV40EmpImpCFEInfAdicional;
            n2286EmpImpCFEInfAdicional = false;
            A2287EmpImpEmiInfAdicional = AV41EmpImpEmiInfAdicional;
            n2287EmpImpEmiInfAdicional = false;
            A2288EmpImpRcpInfAdiRecep = AV42EmpImpRcpInfAdiRecep;
            n2288EmpImpRcpInfAdiRecep = false;
            A2289EmpImpIteRetPercInfoAdicional = AV43EmpImpIteRetPercInfoAdicional;
            n2289EmpImpIteRetPercInfoAdicional = false;
            A2290EmpImpCFEIteDescricao = AV44EmpImpCFEIteDescricao;
            n2290EmpImpCFEIteDescricao = false;
            A2291EmpImpRolloCodigo = AV45EmpImpRolloCodigo;
            n2291EmpImpRolloCodigo = false;
            A2293EmpImpSinalDescRec = AV47EmpImpSinalDescRec;
            n2293EmpImpSinalDescRec = false;
            A2292EmpImpFormatoDecimales = AV46EmpImpFormatoDecimales;
            n2292EmpImpFormatoDecimales = false;
            A2314EmpImpValCFEReferencia = AV48EmpImpValCFEReferencia;
            n2314EmpImpValCFEReferencia = false;
            /* Using cursor P00903 */
            pr_default.execute(1, new Object[] {n840EmpImpTipo, A840EmpImpTipo, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n2542EmpImpQuaIndFaturacao, A2542EmpImpQuaIndFaturacao, n2434EmpImpColCodigoA5, A2434EmpImpColCodigoA5, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1208EmpImpEmail, A1208EmpImpEmail, A1437EmpImpDadosEmissor, n1449EmpImpCotacao, A1449EmpImpCotacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, n1550EmpImpFonte, A1550EmpImpFonte, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A2187EmpImpValorPesoVuelto, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, n2225EmpImpPercIVAA4, A2225EmpImpPercIVAA4, n2282EmpImpQtdPreServico, A2282EmpImpQtdPreServico, n2370EmpImpPreUnitServico, A2370EmpImpPreUnitServico, n2371EmpImpIndFaturacaoNoFacturable, A2371EmpImpIndFaturacaoNoFacturable, n2372EmpImpRcpEndDstEntrega, A2372EmpImpRcpEndDstEntrega, n2286EmpImpCFEInfAdicional, A2286EmpImpCFEInfAdicional, n2287EmpImpEmiInfAdicional, A2287EmpImpEmiInfAdicional, n2288EmpImpRcpInfAdiRecep, A2288EmpImpRcpInfAdiRecep, n2289EmpImpIteRetPercInfoAdicional, A2289EmpImpIteRetPercInfoAdicional, n2290EmpImpCFEIteDescricao, A2290EmpImpCFEIteDescricao, n2291EmpImpRolloCodigo, A2291EmpImpRolloCodigo, n2293EmpImpSinalDescRec, A2293EmpImpSinalDescRec, n2292EmpImpFormatoDecimales, A2292EmpImpFormatoDecimales, n2314EmpImpValCFEReferencia, A2314EmpImpValCFEReferencia, A1EmpCodigo});
            // The UPDATE just executed takes its arguments in the order of prmP00903 in
            // pnuc074__default. Each nullable column's value comes right after its null flag, and
            // A1EmpCodigo comes last as the WHERE key. Adding or moving a column means changing
            // both lists together. Cursor 1 is closed straight after its single execution.
            pr_default.close(1);
            // Reports TNUC007 as updated to the smart cache provider of the data store, so cached
            // reads over that table are not reused after this write.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
            // Leaves the loop after the first row, so at most one row is updated even if cursor 0
            // were to return more.
            if (true) break;
         }
         // Closing cursor 0 ends the fetch. The UPDLOCK taken by its SELECT is held by SQL Server
         // until the transaction ends, and cleanup is where that transaction is committed.
         pr_default.close(0);
         // pnuc245 receives this procedure's context, the literal 1, an empty string and the
         // caller's company code. It runs after the update, or in place of it when no row matched,
         // and before cleanup commits.
         new pnuc245(context ).execute( 1,  "",  AV10EmpCodigo) ;
         // cleanup is the final step and also calls ExitApp, so no work should follow it.
         cleanup();
      }

      /// <summary>
      /// Ends the run. It commits pending changes for pr_default under this procedure's name, then
      /// closes cursors. It closes connections only when this instance created its own context, and
      /// calls ExitApp last in both cases.
      /// </summary>
      public override void cleanup( )
      {
         // The commit comes before CloseCursors and CloseConnections so that the UPDATE from
         // ExecutePrivate is committed while the connection is still open.
         context.CommitDataStores("pnuc074",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates what the cursors need before ExecutePrivate runs. Each P00902_* array has
      /// exactly one element because cursor 0 delivers its row into index 0.
      /// </summary>
      public override void initialize( )
      {
         P00902_A1EmpCodigo = new long[1] ;
         P00902_A840EmpImpTipo = new short[1] ;
         // Null-flag buffers start as false; getResults overwrites them with wasNull on each
         // fetch.
         P00902_n840EmpImpTipo = new bool[] {false} ;
         P00902_A1171EmpImpNvoFormato = new string[] {""} ;
         P00902_A1172EmpImpColCodigo = new string[] {""} ;
         P00902_A1173EmpImpIndFaturacao = new string[] {""} ;
         P00902_A2542EmpImpQuaIndFaturacao = new string[] {""} ;
         P00902_n2542EmpImpQuaIndFaturacao = new bool[] {false} ;
         P00902_A2434EmpImpColCodigoA5 = new string[] {""} ;
         P00902_n2434EmpImpColCodigoA5 = new bool[] {false} ;
         P00902_A1205EmpImpParceiro = new string[] {""} ;
         P00902_A1206EmpImpParSoftware = new string[] {""} ;
         P00902_n1206EmpImpParSoftware = new bool[] {false} ;
         P00902_A1207EmpImpSitio = new string[] {""} ;
         P00902_n1207EmpImpSitio = new bool[] {false} ;
         P00902_A1208EmpImpEmail = new string[] {""} ;
         P00902_n1208EmpImpEmail = new bool[] {false} ;
         P00902_A1437EmpImpDadosEmissor = new string[] {""} ;
         P00902_A1449EmpImpCotacao = new string[] {""} ;
         P00902_n1449EmpImpCotacao = new bool[] {false} ;
         P00902_A1450EmpImpMontoTotal = new string[] {""} ;
         P00902_n1450EmpImpMontoTotal = new bool[] {false} ;
         P00902_A1548EmpImpDesRecItens = new string[] {""} ;
         P00902_A1550EmpImpFonte = new string[] {""} ;
         P00902_n1550EmpImpFonte = new bool[] {false} ;
         P00902_A1557EmpImpPercIVARollo = new string[] {""} ;
         P00902_n1557EmpImpPercIVARollo = new bool[] {false} ;
         P00902_A1617EmpImpMedPagamento = new string[] {""} ;
         P00902_n1617EmpImpMedPagamento = new bool[] {false} ;
         P00902_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
         P00902_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
         P00902_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
         P00902_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
         P00902_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
         P00902_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
         P00902_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
         P00902_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
         P00902_A1626EmpImpDestacarAdenda = new string[] {""} ;
         P00902_n1626EmpImpDestacarAdenda = new bool[] {false} ;
         P00902_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
         P00902_A2187EmpImpValorPesoVuelto = new string[] {""} ;
         P00902_A1638EmpImpMontoTotalA5 = new string[] {""} ;
         P00902_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
         P00902_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
         P00902_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
         P00902_A2225EmpImpPercIVAA4 = new string[] {""} ;
         P00902_n2225EmpImpPercIVAA4 = new bool[] {false} ;
         P00902_A2282EmpImpQtdPreServico = new string[] {""} ;
         P00902_n2282EmpImpQtdPreServico = new bool[] {false} ;
         P00902_A2370EmpImpPreUnitServico = new string[] {""} ;
         P00902_n2370EmpImpPreUnitServico = new bool[] {false} ;
         P00902_A2371EmpImpIndFaturacaoNoFacturable = new string[] {""} ;
         P00902_n2371EmpImpIndFaturacaoNoFacturable = new bool[] {false} ;
         P00902_A2372EmpImpRcpEndDstEntrega = new string[] {""} ;
         P00902_n2372EmpImpRcpEndDstEntrega = new bool[] {false} ;
         P00902_A2286EmpImpCFEInfAdicional = new string[] {""} ;
         P00902_n2286EmpImpCFEInfAdicional = new bool[] {false} ;
         P00902_A2287EmpImpEmiInfAdicional = new string[] {""} ;
         P00902_n2287EmpImpEmiInfAdicional = new bool[] {false} ;
         P00902_A2288EmpImpRcpInfAdiRecep = new string[] {""} ;
         P00902_n2288EmpImpRcpInfAdiRecep = new bool[] {false} ;
         P00902_A2289EmpImpIteRetPercInfoAdicional = new string[] {""} ;
         P00902_n2289EmpImpIteRetPercInfoAdicional = new bool[] {false} ;
         P00902_A2290EmpImpCFEIteDescricao = new string[] {""} ;
         P00902_n2290EmpImpCFEIteDescricao = new bool[] {false} ;
         P00902_A2291EmpImpRolloCodigo = new string[] {""} ;
         P00902_n2291EmpImpRolloCodigo = new bool[] {false} ;
         P00902_A2293EmpImpSinalDescRec = new string[] {""} ;
         P00902_n2293EmpImpSinalDescRec = new bool[] {false} ;
         P00902_A2292EmpImpFormatoDecimales = new string[] {""} ;
         P00902_n2292EmpImpFormatoDecimales = new bool[] {false} ;
         P00902_A2314EmpImpValCFEReferencia = new string[] {""} ;
         P00902_n2314EmpImpValCFEReferencia = new bool[] {false} ;
         // The A* strings start empty so none is null before a fetch. Each of them is assigned
         // again in ExecutePrivate before the UPDATE reads it.
         A1171EmpImpNvoFormato = "" ;
         A1172EmpImpColCodigo = "" ;
         A1173EmpImpIndFaturacao = "" ;
         A2542EmpImpQuaIndFaturacao = "" ;
         A2434EmpImpColCodigoA5 = "" ;
         A1205EmpImpParceiro = "" ;
         A1206EmpImpParSoftware = "" ;
         A1207EmpImpSitio = "" ;
         A1208EmpImpEmail = "" ;
         A1437EmpImpDadosEmissor = "" ;
         A1449EmpImpCotacao = "" ;
         A1450EmpImpMontoTotal = "" ;
         A1548EmpImpDesRecItens = "" ;
         A1550EmpImpFonte = "" ;
         A1557EmpImpPercIVARollo = "" ;
         A1617EmpImpMedPagamento = "" ;
         A1619EmpImpDescRecAcimaNetoHoja = "" ;
         A1621EmpImpDescRecAcimaNetoRollo110 = "" ;
         A1618EmpImpSubTotTopoHoja = "" ;
         A1620EmpImpSubTotTopoRollo110 = "" ;
         A1626EmpImpDestacarAdenda = "" ;
         A1631EmpImpAdendaAbajoTot = "" ;
         A2187EmpImpValorPesoVuelto = "" ;
         A1638EmpImpMontoTotalA5 = "" ;
         A1639EmpImpSubTotTopoA5 = "" ;
         A1640EmpImpDescRecAcimaNetoA5 = "" ;
         A1694EmpImpDadosEmissorA5 = "" ;
         A2225EmpImpPercIVAA4 = "" ;
         A2282EmpImpQtdPreServico = "" ;
         A2370EmpImpPreUnitServico = "" ;
         A2371EmpImpIndFaturacaoNoFacturable = "" ;
         A2372EmpImpRcpEndDstEntrega = "" ;
         A2286EmpImpCFEInfAdicional = "" ;
         A2287EmpImpEmiInfAdicional = "" ;
         A2288EmpImpRcpInfAdiRecep = "" ;
         A2289EmpImpIteRetPercInfoAdicional = "" ;
         A2290EmpImpCFEIteDescricao = "" ;
         A2291EmpImpRolloCodigo = "" ;
         A2293EmpImpSinalDescRec = "" ;
         A2292EmpImpFormatoDecimales = "" ;
         A2314EmpImpValCFEReferencia = "" ;
         // Binds the helper pnuc074__default to the buffers. The first inner array is the output
         // list for cursor 0, and its positions must match the buf indices in getResults. For
         // example, buf[1] is P00902_A840EmpImpTipo and buf[2] its null flag, both filled from
         // result column 2. The other two inner arrays are empty; cursor 1, the UPDATE, fills no
         // buffers.
         pr_default = new DataStoreProvider(context, new pnuc074__default(),
            new Object[][] {
                new Object[] {
               P00902_A1EmpCodigo, P00902_A840EmpImpTipo, P00902_n840EmpImpTipo, P00902_A1171EmpImpNvoFormato, P00902_A1172EmpImpColCodigo, P00902_A1173EmpImpIndFaturacao, P00902_A2542EmpImpQuaIndFaturacao, P00902_n2542EmpImpQuaIndFaturacao, P00902_A2434EmpImpColCodigoA5, P00902_n2434EmpImpColCodigoA5,
               P00902_A1205EmpImpParceiro, P00902_A1206EmpImpParSoftware, P00902_n1206EmpImpParSoftware, P00902_A1207EmpImpSitio, P00902_n1207EmpImpSitio, P00902_A1208EmpImpEmail, P00902_n1208EmpImpEmail, P00902_A1437EmpImpDadosEmissor, P00902_A1449EmpImpCotacao, P00902_n1449EmpImpCotacao,
               P00902_A1450EmpImpMontoTotal, P00902_n1450EmpImpMontoTotal, P00902_A1548EmpImpDesRecItens, P00902_A1550EmpImpFonte, P00902_n1550EmpImpFonte, P00902_A1557EmpImpPercIVARollo, P00902_n1557EmpImpPercIVARollo, P00902_A1617EmpImpMedPagamento, P00902_n1617EmpImpMedPagamento, P00902_A1619EmpImpDescRecAcimaNetoHoja,
               P00902_n1619EmpImpDescRecAcimaNetoHoja, P00902_A1621EmpImpDescRecAcimaNetoRollo110, P00902_n1621EmpImpDescRecAcimaNetoRollo110, P00902_A1618EmpImpSubTotTopoHoja, P00902_n1618EmpImpSubTotTopoHoja, P00902_A1620EmpImpSubTotTopoRollo110, P00902_n1620EmpImpSubTotTopoRollo110, P00902_A1626EmpImpDestacarAdenda, P00902_n1626EmpImpDestacarAdenda, P00902_A1631EmpImpAdendaAbajoTot,
               P00902_A2187EmpImpValorPesoVuelto, P00902_A1638EmpImpMontoTotalA5, P00902_A1639EmpImpSubTotTopoA5, P00902_A1640EmpImpDescRecAcimaNetoA5, P00902_A1694EmpImpDadosEmissorA5, P00902_A2225EmpImpPercIVAA4, P00902_n2225EmpImpPercIVAA4, P00902_A2282EmpImpQtdPreServico, P00902_n2282EmpImpQtdPreServico, P00902_A2370EmpImpPreUnitServico,
               P00902_n2370EmpImpPreUnitServico, P00902_A2371EmpImpIndFaturacaoNoFacturable, P00902_n2371EmpImpIndFaturacaoNoFacturable, P00902_A2372EmpImpRcpEndDstEntrega, P00902_n2372EmpImpRcpEndDstEntrega, P00902_A2286EmpImpCFEInfAdicional, P00902_n2286EmpImpCFEInfAdicional, P00902_A2287EmpImpEmiInfAdicional, P00902_n2287EmpImpEmiInfAdicional, P00902_A2288EmpImpRcpInfAdiRecep,
               P00902_n2288EmpImpRcpInfAdiRecep, P00902_A2289EmpImpIteRetPercInfoAdicional, P00902_n2289EmpImpIteRetPercInfoAdicional, P00902_A2290EmpImpCFEIteDescricao, P00902_n2290EmpImpCFEIteDescricao, P00902_A2291EmpImpRolloCodigo, P00902_n2291EmpImpRolloCodigo, P00902_A2293EmpImpSinalDescRec, P00902_n2293EmpImpSinalDescRec, P00902_A2292EmpImpFormatoDecimales,
               P00902_n2292EmpImpFormatoDecimales, P00902_A2314EmpImpValCFEReferencia, P00902_n2314EmpImpValCFEReferencia
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV9EmpImpTipo is the caller's value. A840EmpImpTipo is what the UPDATE sends: it holds the
      /// fetched value first, then AV9EmpImpTipo.
      /// </summary>
      private short AV9EmpImpTipo ;
      private short A840EmpImpTipo ;
      /// <summary>
      /// AV10EmpCodigo keys the SELECT; A1EmpCodigo is the fetched key that keys the UPDATE, so
      /// both statements address the same row.
      /// </summary>
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Null indicators for the nullable A* columns, where true means NULL. They are set from
      /// wasNull on fetch, and every one is set to false before the UPDATE.
      /// </summary>
      private bool n840EmpImpTipo ;
      private bool n2542EmpImpQuaIndFaturacao ;
      private bool n2434EmpImpColCodigoA5 ;
      private bool n1206EmpImpParSoftware ;
      private bool n1207EmpImpSitio ;
      private bool n1208EmpImpEmail ;
      private bool n1449EmpImpCotacao ;
      private bool n1450EmpImpMontoTotal ;
      private bool n1550EmpImpFonte ;
      private bool n1557EmpImpPercIVARollo ;
      private bool n1617EmpImpMedPagamento ;
      private bool n1619EmpImpDescRecAcimaNetoHoja ;
      private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool n1618EmpImpSubTotTopoHoja ;
      private bool n1620EmpImpSubTotTopoRollo110 ;
      private bool n1626EmpImpDestacarAdenda ;
      private bool n2225EmpImpPercIVAA4 ;
      private bool n2282EmpImpQtdPreServico ;
      private bool n2370EmpImpPreUnitServico ;
      private bool n2371EmpImpIndFaturacaoNoFacturable ;
      private bool n2372EmpImpRcpEndDstEntrega ;
      private bool n2286EmpImpCFEInfAdicional ;
      private bool n2287EmpImpEmiInfAdicional ;
      private bool n2288EmpImpRcpInfAdiRecep ;
      private bool n2289EmpImpIteRetPercInfoAdicional ;
      private bool n2290EmpImpCFEIteDescricao ;
      private bool n2291EmpImpRolloCodigo ;
      private bool n2293EmpImpSinalDescRec ;
      private bool n2292EmpImpFormatoDecimales ;
      private bool n2314EmpImpValCFEReferencia ;
      /// <summary>
      /// Caller's arguments. execute or executeSubmit assigns them on entry, and ExecutePrivate
      /// only reads them.
      /// </summary>
      private string AV13EmpImpNvoFormato ;
      private string AV11EmpImpColCodigo ;
      private string AV12EmpImpIndFaturacao ;
      private string AV14EmpImpParceiro ;
      private string AV16EmpImpParSoftware ;
      private string AV17EmpImpSitio ;
      private string AV15EmpImpEmail ;
      private string AV19EmpImpDadosEmissor ;
      private string AV20EmpImpCotacao ;
      private string AV21EmpImpMontoTotal ;
      private string AV23EmpImpDesRecItens ;
      private string AV24EmpImpFonte ;
      private string AV22EmpImpDtaVenCAE ;
      private string AV25EmpImpPercIVARollo ;
      private string AV26EmpImpMedPagamento ;
      private string AV27EmpImpDescRecAcimaNetoHoja ;
      private string AV28EmpImpDescRecAcimaNetoRollo110 ;
      private string AV29EmpImpSubTotTopoHoja ;
      private string AV30EmpImpSubTotTopoRollo110 ;
      private string AV31EmpImpDestacarAdenda ;
      private string AV32EmpImpAdendaAbajoTot ;
      private string AV33EmpImpMontoTotalA5 ;
      private string AV35EmpImpSubTotTopoA5 ;
      private string AV34EmpImpDescRecAcimaNetoA5 ;
      private string AV36EmpImpDadosEmissorA5 ;
      private string AV37EmpImpValorPesoVuelto ;
      private string AV38EmpImpPercIVAA4 ;
      private string AV39EmpImpQtdPreServico ;
      private string AV40EmpImpCFEInfAdicional ;
      private string AV41EmpImpEmiInfAdicional ;
      private string AV42EmpImpRcpInfAdiRecep ;
      private string AV43EmpImpIteRetPercInfoAdicional ;
      private string AV44EmpImpCFEIteDescricao ;
      private string AV45EmpImpRolloCodigo ;
      private string AV46EmpImpFormatoDecimales ;
      private string AV47EmpImpSinalDescRec ;
      private string AV48EmpImpValCFEReferencia ;
      private string AV49EmpImpPreUnitServico ;
      private string AV50EmpImpIndFaturacaoNoFacturable ;
      private string AV51EmpImpRcpEndDstEntrega ;
      private string AV52EmpImpColCodigoA5 ;
      private string AV53EmpImpQuaIndFaturacao ;
      /// <summary>
      /// Row image for TNUC007. It is loaded from cursor 0, overwritten from the AV* fields, then
      /// passed as the UPDATE's SET values.
      /// </summary>
      private string A1171EmpImpNvoFormato ;
      private string A1172EmpImpColCodigo ;
      private string A1173EmpImpIndFaturacao ;
      private string A2542EmpImpQuaIndFaturacao ;
      private string A2434EmpImpColCodigoA5 ;
      private string A1205EmpImpParceiro ;
      private string A1206EmpImpParSoftware ;
      private string A1207EmpImpSitio ;
      private string A1208EmpImpEmail ;
      private string A1437EmpImpDadosEmissor ;
      private string A1449EmpImpCotacao ;
      private string A1450EmpImpMontoTotal ;
      private string A1548EmpImpDesRecItens ;
      private string A1550EmpImpFonte ;
      private string A1557EmpImpPercIVARollo ;
      private string A1617EmpImpMedPagamento ;
      private string A1619EmpImpDescRecAcimaNetoHoja ;
      private string A1621EmpImpDescRecAcimaNetoRollo110 ;
      private string A1618EmpImpSubTotTopoHoja ;
      private string A1620EmpImpSubTotTopoRollo110 ;
      private string A1626EmpImpDestacarAdenda ;
      private string A1631EmpImpAdendaAbajoTot ;
      private string A2187EmpImpValorPesoVuelto ;
      private string A1638EmpImpMontoTotalA5 ;
      private string A1639EmpImpSubTotTopoA5 ;
      private string A1640EmpImpDescRecAcimaNetoA5 ;
      private string A1694EmpImpDadosEmissorA5 ;
      private string A2225EmpImpPercIVAA4 ;
      private string A2282EmpImpQtdPreServico ;
      private string A2370EmpImpPreUnitServico ;
      private string A2371EmpImpIndFaturacaoNoFacturable ;
      private string A2372EmpImpRcpEndDstEntrega ;
      private string A2286EmpImpCFEInfAdicional ;
      private string A2287EmpImpEmiInfAdicional ;
      private string A2288EmpImpRcpInfAdiRecep ;
      private string A2289EmpImpIteRetPercInfoAdicional ;
      private string A2290EmpImpCFEIteDescricao ;
      private string A2291EmpImpRolloCodigo ;
      private string A2293EmpImpSinalDescRec ;
      private string A2292EmpImpFormatoDecimales ;
      private string A2314EmpImpValCFEReferencia ;
      /// <summary>
      /// Data stores fetched from the context by name in both constructors.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider created in initialize. It runs cursor 0 (the select) and cursor 1 (the update) by
      /// their index in pnuc074__default.getCursors, and cleanup commits through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers for cursor 0, registered with pr_default in initialize and
      /// filled by getResults. Each nullable column's value buffer is directly followed by its flag
      /// buffer.
      /// </summary>
      private long[] P00902_A1EmpCodigo ;
      private short[] P00902_A840EmpImpTipo ;
      private bool[] P00902_n840EmpImpTipo ;
      private string[] P00902_A1171EmpImpNvoFormato ;
      private string[] P00902_A1172EmpImpColCodigo ;
      private string[] P00902_A1173EmpImpIndFaturacao ;
      private string[] P00902_A2542EmpImpQuaIndFaturacao ;
      private bool[] P00902_n2542EmpImpQuaIndFaturacao ;
      private string[] P00902_A2434EmpImpColCodigoA5 ;
      private bool[] P00902_n2434EmpImpColCodigoA5 ;
      private string[] P00902_A1205EmpImpParceiro ;
      private string[] P00902_A1206EmpImpParSoftware ;
      private bool[] P00902_n1206EmpImpParSoftware ;
      private string[] P00902_A1207EmpImpSitio ;
      private bool[] P00902_n1207EmpImpSitio ;
      private string[] P00902_A1208EmpImpEmail ;
      private bool[] P00902_n1208EmpImpEmail ;
      private string[] P00902_A1437EmpImpDadosEmissor ;
      private string[] P00902_A1449EmpImpCotacao ;
      private bool[] P00902_n1449EmpImpCotacao ;
      private string[] P00902_A1450EmpImpMontoTotal ;
      private bool[] P00902_n1450EmpImpMontoTotal ;
      private string[] P00902_A1548EmpImpDesRecItens ;
      private string[] P00902_A1550EmpImpFonte ;
      private bool[] P00902_n1550EmpImpFonte ;
      private string[] P00902_A1557EmpImpPercIVARollo ;
      private bool[] P00902_n1557EmpImpPercIVARollo ;
      private string[] P00902_A1617EmpImpMedPagamento ;
      private bool[] P00902_n1617EmpImpMedPagamento ;
      private string[] P00902_A1619EmpImpDescRecAcimaNetoHoja ;
      private bool[] P00902_n1619EmpImpDescRecAcimaNetoHoja ;
      private string[] P00902_A1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool[] P00902_n1621EmpImpDescRecAcimaNetoRollo110 ;
      private string[] P00902_A1618EmpImpSubTotTopoHoja ;
      private bool[] P00902_n1618EmpImpSubTotTopoHoja ;
      private string[] P00902_A1620EmpImpSubTotTopoRollo110 ;
      private bool[] P00902_n1620EmpImpSubTotTopoRollo110 ;
      private string[] P00902_A1626EmpImpDestacarAdenda ;
      private bool[] P00902_n1626EmpImpDestacarAdenda ;
      private string[] P00902_A1631EmpImpAdendaAbajoTot ;
      private string[] P00902_A2187EmpImpValorPesoVuelto ;
      private string[] P00902_A1638EmpImpMontoTotalA5 ;
      private string[] P00902_A1639EmpImpSubTotTopoA5 ;
      private string[] P00902_A1640EmpImpDescRecAcimaNetoA5 ;
      private string[] P00902_A1694EmpImpDadosEmissorA5 ;
      private string[] P00902_A2225EmpImpPercIVAA4 ;
      private bool[] P00902_n2225EmpImpPercIVAA4 ;
      private string[] P00902_A2282EmpImpQtdPreServico ;
      private bool[] P00902_n2282EmpImpQtdPreServico ;
      private string[] P00902_A2370EmpImpPreUnitServico ;
      private bool[] P00902_n2370EmpImpPreUnitServico ;
      private string[] P00902_A2371EmpImpIndFaturacaoNoFacturable ;
      private bool[] P00902_n2371EmpImpIndFaturacaoNoFacturable ;
      private string[] P00902_A2372EmpImpRcpEndDstEntrega ;
      private bool[] P00902_n2372EmpImpRcpEndDstEntrega ;
      private string[] P00902_A2286EmpImpCFEInfAdicional ;
      private bool[] P00902_n2286EmpImpCFEInfAdicional ;
      private string[] P00902_A2287EmpImpEmiInfAdicional ;
      private bool[] P00902_n2287EmpImpEmiInfAdicional ;
      private string[] P00902_A2288EmpImpRcpInfAdiRecep ;
      private bool[] P00902_n2288EmpImpRcpInfAdiRecep ;
      private string[] P00902_A2289EmpImpIteRetPercInfoAdicional ;
      private bool[] P00902_n2289EmpImpIteRetPercInfoAdicional ;
      private string[] P00902_A2290EmpImpCFEIteDescricao ;
      private bool[] P00902_n2290EmpImpCFEIteDescricao ;
      private string[] P00902_A2291EmpImpRolloCodigo ;
      private bool[] P00902_n2291EmpImpRolloCodigo ;
      private string[] P00902_A2293EmpImpSinalDescRec ;
      private bool[] P00902_n2293EmpImpSinalDescRec ;
      private string[] P00902_A2292EmpImpFormatoDecimales ;
      private bool[] P00902_n2292EmpImpFormatoDecimales ;
      private string[] P00902_A2314EmpImpValCFEReferencia ;
      private bool[] P00902_n2314EmpImpValCFEReferencia ;
   }

}
