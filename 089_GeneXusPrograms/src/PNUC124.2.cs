/*
 * Builds the branch list of a synchronization reply: for every row that cursor 7 returns for
 * AV9PdeCodigo, it fills one branch item with that row's company and print settings, attaches the
 * branch's DGI codes read through cursor 8, and appends the item to
 * AV8SDTSincronizacionPDERetorno. A company whose RUC is not yet in the reply's Empresa collection
 * first goes through S128 and S138. Each print setting is then passed to S178 one at a time
 * through four shared class fields. Every subroutine reports an early exit through the shared
 * returnInSub flag, and each exit closes cursor 7 before returning so the open cursor is not left
 * behind.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Net.Sockets;
namespace GeneXus.Programs
{
   public partial class pnuc124 : GXProcedure
   {
      /// <summary>
      /// Fills the branch list of the reply, one row per pass. Callers must reset nothing: the
      /// method sets returnInSub to false itself, and on any early exit leaves it true so the
      /// caller can stop too. Fields such as AV45WsvDireccion, AV125DataHoje and AV9PdeCodigo are
      /// read but not set here, so they must hold their values before this runs.
      /// </summary>
      protected void S111( )
      {
         /* 'SINCRONIZARSUCURSAIS' Routine */
         returnInSub = false;
         // Set before the cursor opens, so the header is flagged even when cursor 7 returns no
         // rows and the branch list stays as it was.
         AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isreorganizar = true;
         /* Using cursor P00FB10 */
         pr_default.execute(7, new Object[] {AV9PdeCodigo});
         // The loop runs until the cursor status is 101, the value this code tests to detect that
         // no row is left; readNext at the bottom moves to the next row.
         while ( (pr_default.getStatus(7) != 101) )
         {
            // Each fetch fills slot 0 of every buffer array, so the current row is always read at
            // index 0. Each n-prefixed field is that column's null flag.
            A1EmpCodigo = P00FB10_A1EmpCodigo[0];
            A1079PdeFchHorEliminado = P00FB10_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = P00FB10_n1079PdeFchHorEliminado[0];
            A1069PdeCodigo = P00FB10_A1069PdeCodigo[0];
            A156EmpRuc = P00FB10_A156EmpRuc[0];
            A1285EmpSucStatus = P00FB10_A1285EmpSucStatus[0];
            A864EmpBase64PDF = P00FB10_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P00FB10_n864EmpBase64PDF[0];
            A865EmpBase64QRCode = P00FB10_A865EmpBase64QRCode[0];
            n865EmpBase64QRCode = P00FB10_n865EmpBase64QRCode[0];
            A1521EmpSucVerDadLimpeza = P00FB10_A1521EmpSucVerDadLimpeza[0];
            n1521EmpSucVerDadLimpeza = P00FB10_n1521EmpSucVerDadLimpeza[0];
            A1050EmpRepImpLogo = P00FB10_A1050EmpRepImpLogo[0];
            n1050EmpRepImpLogo = P00FB10_n1050EmpRepImpLogo[0];
            A1087EmpDtaHraLimpeza = P00FB10_A1087EmpDtaHraLimpeza[0];
            n1087EmpDtaHraLimpeza = P00FB10_n1087EmpDtaHraLimpeza[0];
            A1272EmpHstRetLinks = P00FB10_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P00FB10_n1272EmpHstRetLinks[0];
            A1005EmpEndDorraviaWeb = P00FB10_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P00FB10_n1005EmpEndDorraviaWeb[0];
            A563EmpNomSucursal = P00FB10_A563EmpNomSucursal[0];
            A1129EmpCFEDatosAvanzados = P00FB10_A1129EmpCFEDatosAvanzados[0];
            A1202EmpValidarDadosV15 = P00FB10_A1202EmpValidarDadosV15[0];
            A840EmpImpTipo = P00FB10_A840EmpImpTipo[0];
            n840EmpImpTipo = P00FB10_n840EmpImpTipo[0];
            A1171EmpImpNvoFormato = P00FB10_A1171EmpImpNvoFormato[0];
            A1172EmpImpColCodigo = P00FB10_A1172EmpImpColCodigo[0];
            A1173EmpImpIndFaturacao = P00FB10_A1173EmpImpIndFaturacao[0];
            A2542EmpImpQuaIndFaturacao = P00FB10_A2542EmpImpQuaIndFaturacao[0];
            n2542EmpImpQuaIndFaturacao = P00FB10_n2542EmpImpQuaIndFaturacao[0];
            A1205EmpImpParceiro = P00FB10_A1205EmpImpParceiro[0];
            A1206EmpImpParSoftware = P00FB10_A1206EmpImpParSoftware[0];
            n1206EmpImpParSoftware = P00FB10_n1206EmpImpParSoftware[0];
            A1207EmpImpSitio = P00FB10_A1207EmpImpSitio[0];
            n1207EmpImpSitio = P00FB10_n1207EmpImpSitio[0];
            A1208EmpImpEmail = P00FB10_A1208EmpImpEmail[0];
            n1208EmpImpEmail = P00FB10_n1208EmpImpEmail[0];
            A1437EmpImpDadosEmissor = P00FB10_A1437EmpImpDadosEmissor[0];
            A1269EmpSucEmlImpressao = P00FB10_A1269EmpSucEmlImpressao[0];
            n1269EmpSucEmlImpressao = P00FB10_n1269EmpSucEmlImpressao[0];
            A1449EmpImpCotacao = P00FB10_A1449EmpImpCotacao[0];
            n1449EmpImpCotacao = P00FB10_n1449EmpImpCotacao[0];
            A1450EmpImpMontoTotal = P00FB10_A1450EmpImpMontoTotal[0];
            n1450EmpImpMontoTotal = P00FB10_n1450EmpImpMontoTotal[0];
            A2282EmpImpQtdPreServico = P00FB10_A2282EmpImpQtdPreServico[0];
            n2282EmpImpQtdPreServico = P00FB10_n2282EmpImpQtdPreServico[0];
            A1492EmpImpDtaVenCAE = P00FB10_A1492EmpImpDtaVenCAE[0];
            n1492EmpImpDtaVenCAE = P00FB10_n1492EmpImpDtaVenCAE[0];
            A1520EmpSucVerDados = P00FB10_A1520EmpSucVerDados[0];
            n1520EmpSucVerDados = P00FB10_n1520EmpSucVerDados[0];
            A1548EmpImpDesRecItens = P00FB10_A1548EmpImpDesRecItens[0];
            A1550EmpImpFonte = P00FB10_A1550EmpImpFonte[0];
            n1550EmpImpFonte = P00FB10_n1550EmpImpFonte[0];
            A1557EmpImpPercIVARollo = P00FB10_A1557EmpImpPercIVARollo[0];
            n1557EmpImpPercIVARollo = P00FB10_n1557EmpImpPercIVARollo[0];
            A1617EmpImpMedPagamento = P00FB10_A1617EmpImpMedPagamento[0];
            n1617EmpImpMedPagamento = P00FB10_n1617EmpImpMedPagamento[0];
            A1618EmpImpSubTotTopoHoja = P00FB10_A1618EmpImpSubTotTopoHoja[0];
            n1618EmpImpSubTotTopoHoja = P00FB10_n1618EmpImpSubTotTopoHoja[0];
            A1619EmpImpDescRecAcimaNetoHoja = P00FB10_A1619EmpImpDescRecAcimaNetoHoja[0];
            n1619EmpImpDescRecAcimaNetoHoja = P00FB10_n1619EmpImpDescRecAcimaNetoHoja[0];
            A1620EmpImpSubTotTopoRollo110 = P00FB10_A1620EmpImpSubTotTopoRollo110[0];
            n1620EmpImpSubTotTopoRollo110 = P00FB10_n1620EmpImpSubTotTopoRollo110[0];
            A1621EmpImpDescRecAcimaNetoRollo110 = P00FB10_A1621EmpImpDescRecAcimaNetoRollo110[0];
            n1621EmpImpDescRecAcimaNetoRollo110 = P00FB10_n1621EmpImpDescRecAcimaNetoRollo110[0];
            A1626EmpImpDestacarAdenda = P00FB10_A1626EmpImpDestacarAdenda[0];
            n1626EmpImpDestacarAdenda = P00FB10_n1626EmpImpDestacarAdenda[0];
            A1631EmpImpAdendaAbajoTot = P00FB10_A1631EmpImpAdendaAbajoTot[0];
            A2187EmpImpValorPesoVuelto = P00FB10_A2187EmpImpValorPesoVuelto[0];
            A1638EmpImpMontoTotalA5 = P00FB10_A1638EmpImpMontoTotalA5[0];
            A1639EmpImpSubTotTopoA5 = P00FB10_A1639EmpImpSubTotTopoA5[0];
            A1640EmpImpDescRecAcimaNetoA5 = P00FB10_A1640EmpImpDescRecAcimaNetoA5[0];
            A1694EmpImpDadosEmissorA5 = P00FB10_A1694EmpImpDadosEmissorA5[0];
            A2225EmpImpPercIVAA4 = P00FB10_A2225EmpImpPercIVAA4[0];
            n2225EmpImpPercIVAA4 = P00FB10_n2225EmpImpPercIVAA4[0];
            A2286EmpImpCFEInfAdicional = P00FB10_A2286EmpImpCFEInfAdicional[0];
            n2286EmpImpCFEInfAdicional = P00FB10_n2286EmpImpCFEInfAdicional[0];
            A2287EmpImpEmiInfAdicional = P00FB10_A2287EmpImpEmiInfAdicional[0];
            n2287EmpImpEmiInfAdicional = P00FB10_n2287EmpImpEmiInfAdicional[0];
            A2288EmpImpRcpInfAdiRecep = P00FB10_A2288EmpImpRcpInfAdiRecep[0];
            n2288EmpImpRcpInfAdiRecep = P00FB10_n2288EmpImpRcpInfAdiRecep[0];
            A2290EmpImpCFEIteDescricao = P00FB10_A2290EmpImpCFEIteDescricao[0];
            n2290EmpImpCFEIteDescricao = P00FB10_n2290EmpImpCFEIteDescricao[0];
            A2289EmpImpIteRetPercInfoAdicional = P00FB10_A2289EmpImpIteRetPercInfoAdicional[0];
            n2289EmpImpIteRetPercInfoAdicional = P00FB10_n2289EmpImpIteRetPercInfoAdicional[0];
            A2291EmpImpRolloCodigo = P00FB10_A2291EmpImpRolloCodigo[0];
            n2291EmpImpRolloCodigo = P00FB10_n2291EmpImpRolloCodigo[0];
            A2292EmpImpFormatoDecimales = P00FB10_A2292EmpImpFormatoDecimales[0];
            n2292EmpImpFormatoDecimales = P00FB10_n2292EmpImpFormatoDecimales[0];
            A2293EmpImpSinalDescRec = P00FB10_A2293EmpImpSinalDescRec[0];
            n2293EmpImpSinalDescRec = P00FB10_n2293EmpImpSinalDescRec[0];
            A2314EmpImpValCFEReferencia = P00FB10_A2314EmpImpValCFEReferencia[0];
            n2314EmpImpValCFEReferencia = P00FB10_n2314EmpImpValCFEReferencia[0];
            A2434EmpImpColCodigoA5 = P00FB10_A2434EmpImpColCodigoA5[0];
            n2434EmpImpColCodigoA5 = P00FB10_n2434EmpImpColCodigoA5[0];
            A156EmpRuc = P00FB10_A156EmpRuc[0];
            A1285EmpSucStatus = P00FB10_A1285EmpSucStatus[0];
            A864EmpBase64PDF = P00FB10_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P00FB10_n864EmpBase64PDF[0];
            A865EmpBase64QRCode = P00FB10_A865EmpBase64QRCode[0];
            n865EmpBase64QRCode = P00FB10_n865EmpBase64QRCode[0];
            A1521EmpSucVerDadLimpeza = P00FB10_A1521EmpSucVerDadLimpeza[0];
            n1521EmpSucVerDadLimpeza = P00FB10_n1521EmpSucVerDadLimpeza[0];
            A1050EmpRepImpLogo = P00FB10_A1050EmpRepImpLogo[0];
            n1050EmpRepImpLogo = P00FB10_n1050EmpRepImpLogo[0];
            A1087EmpDtaHraLimpeza = P00FB10_A1087EmpDtaHraLimpeza[0];
            n1087EmpDtaHraLimpeza = P00FB10_n1087EmpDtaHraLimpeza[0];
            A1272EmpHstRetLinks = P00FB10_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P00FB10_n1272EmpHstRetLinks[0];
            A1005EmpEndDorraviaWeb = P00FB10_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P00FB10_n1005EmpEndDorraviaWeb[0];
            A563EmpNomSucursal = P00FB10_A563EmpNomSucursal[0];
            A1129EmpCFEDatosAvanzados = P00FB10_A1129EmpCFEDatosAvanzados[0];
            A1202EmpValidarDadosV15 = P00FB10_A1202EmpValidarDadosV15[0];
            A840EmpImpTipo = P00FB10_A840EmpImpTipo[0];
            n840EmpImpTipo = P00FB10_n840EmpImpTipo[0];
            A1171EmpImpNvoFormato = P00FB10_A1171EmpImpNvoFormato[0];
            A1172EmpImpColCodigo = P00FB10_A1172EmpImpColCodigo[0];
            A1173EmpImpIndFaturacao = P00FB10_A1173EmpImpIndFaturacao[0];
            A2542EmpImpQuaIndFaturacao = P00FB10_A2542EmpImpQuaIndFaturacao[0];
            n2542EmpImpQuaIndFaturacao = P00FB10_n2542EmpImpQuaIndFaturacao[0];
            A1205EmpImpParceiro = P00FB10_A1205EmpImpParceiro[0];
            A1206EmpImpParSoftware = P00FB10_A1206EmpImpParSoftware[0];
            n1206EmpImpParSoftware = P00FB10_n1206EmpImpParSoftware[0];
            A1207EmpImpSitio = P00FB10_A1207EmpImpSitio[0];
            n1207EmpImpSitio = P00FB10_n1207EmpImpSitio[0];
            A1208EmpImpEmail = P00FB10_A1208EmpImpEmail[0];
            n1208EmpImpEmail = P00FB10_n1208EmpImpEmail[0];
            A1437EmpImpDadosEmissor = P00FB10_A1437EmpImpDadosEmissor[0];
            A1269EmpSucEmlImpressao = P00FB10_A1269EmpSucEmlImpressao[0];
            n1269EmpSucEmlImpressao = P00FB10_n1269EmpSucEmlImpressao[0];
            A1449EmpImpCotacao = P00FB10_A1449EmpImpCotacao[0];
            n1449EmpImpCotacao = P00FB10_n1449EmpImpCotacao[0];
            A1450EmpImpMontoTotal = P00FB10_A1450EmpImpMontoTotal[0];
            n1450EmpImpMontoTotal = P00FB10_n1450EmpImpMontoTotal[0];
            A2282EmpImpQtdPreServico = P00FB10_A2282EmpImpQtdPreServico[0];
            n2282EmpImpQtdPreServico = P00FB10_n2282EmpImpQtdPreServico[0];
            A1492EmpImpDtaVenCAE = P00FB10_A1492EmpImpDtaVenCAE[0];
            n1492EmpImpDtaVenCAE = P00FB10_n1492EmpImpDtaVenCAE[0];
            A1520EmpSucVerDados = P00FB10_A1520EmpSucVerDados[0];
            n1520EmpSucVerDados = P00FB10_n1520EmpSucVerDados[0];
            A1548EmpImpDesRecItens = P00FB10_A1548EmpImpDesRecItens[0];
            A1550EmpImpFonte = P00FB10_A1550EmpImpFonte[0];
            n1550EmpImpFonte = P00FB10_n1550EmpImpFonte[0];
            A1557EmpImpPercIVARollo = P00FB10_A1557EmpImpPercIVARollo[0];
            n1557EmpImpPercIVARollo = P00FB10_n1557EmpImpPercIVARollo[0];
            A1617EmpImpMedPagamento = P00FB10_A1617EmpImpMedPagamento[0];
            n1617EmpImpMedPagamento = P00FB10_n1617EmpImpMedPagamento[0];
            A1618EmpImpSubTotTopoHoja = P00FB10_A1618EmpImpSubTotTopoHoja[0];
            n1618EmpImpSubTotTopoHoja = P00FB10_n1618EmpImpSubTotTopoHoja[0];
            A1619EmpImpDescRecAcimaNetoHoja = P00FB10_A1619EmpImpDescRecAcimaNetoHoja[0];
            n1619EmpImpDescRecAcimaNetoHoja = P00FB10_n1619EmpImpDescRecAcimaNetoHoja[0];
            A1620EmpImpSubTotTopoRollo110 = P00FB10_A1620EmpImpSubTotTopoRollo110[0];
            n1620EmpImpSubTotTopoRollo110 = P00FB10_n1620EmpImpSubTotTopoRollo110[0];
            A1621EmpImpDescRecAcimaNetoRollo110 = P00FB10_A1621EmpImpDescRecAcimaNetoRollo110[0];
            n1621EmpImpDescRecAcimaNetoRollo110 = P00FB10_n1621EmpImpDescRecAcimaNetoRollo110[0];
            A1626EmpImpDestacarAdenda = P00FB10_A1626EmpImpDestacarAdenda[0];
            n1626EmpImpDestacarAdenda = P00FB10_n1626EmpImpDestacarAdenda[0];
            A1631EmpImpAdendaAbajoTot = P00FB10_A1631EmpImpAdendaAbajoTot[0];
            A2187EmpImpValorPesoVuelto = P00FB10_A2187EmpImpValorPesoVuelto[0];
            A1638EmpImpMontoTotalA5 = P00FB10_A1638EmpImpMontoTotalA5[0];
            A1639EmpImpSubTotTopoA5 = P00FB10_A1639EmpImpSubTotTopoA5[0];
            A1640EmpImpDescRecAcimaNetoA5 = P00FB10_A1640EmpImpDescRecAcimaNetoA5[0];
            A1694EmpImpDadosEmissorA5 = P00FB10_A1694EmpImpDadosEmissorA5[0];
            A2225EmpImpPercIVAA4 = P00FB10_A2225EmpImpPercIVAA4[0];
            n2225EmpImpPercIVAA4 = P00FB10_n2225EmpImpPercIVAA4[0];
            A2286EmpImpCFEInfAdicional = P00FB10_A2286EmpImpCFEInfAdicional[0];
            n2286EmpImpCFEInfAdicional = P00FB10_n2286EmpImpCFEInfAdicional[0];
            A2287EmpImpEmiInfAdicional = P00FB10_A2287EmpImpEmiInfAdicional[0];
            n2287EmpImpEmiInfAdicional = P00FB10_n2287EmpImpEmiInfAdicional[0];
            A2288EmpImpRcpInfAdiRecep = P00FB10_A2288EmpImpRcpInfAdiRecep[0];
            n2288EmpImpRcpInfAdiRecep = P00FB10_n2288EmpImpRcpInfAdiRecep[0];
            A2290EmpImpCFEIteDescricao = P00FB10_A2290EmpImpCFEIteDescricao[0];
            n2290EmpImpCFEIteDescricao = P00FB10_n2290EmpImpCFEIteDescricao[0];
            A2289EmpImpIteRetPercInfoAdicional = P00FB10_A2289EmpImpIteRetPercInfoAdicional[0];
            n2289EmpImpIteRetPercInfoAdicional = P00FB10_n2289EmpImpIteRetPercInfoAdicional[0];
            A2291EmpImpRolloCodigo = P00FB10_A2291EmpImpRolloCodigo[0];
            n2291EmpImpRolloCodigo = P00FB10_n2291EmpImpRolloCodigo[0];
            A2292EmpImpFormatoDecimales = P00FB10_A2292EmpImpFormatoDecimales[0];
            n2292EmpImpFormatoDecimales = P00FB10_n2292EmpImpFormatoDecimales[0];
            A2293EmpImpSinalDescRec = P00FB10_A2293EmpImpSinalDescRec[0];
            n2293EmpImpSinalDescRec = P00FB10_n2293EmpImpSinalDescRec[0];
            A2314EmpImpValCFEReferencia = P00FB10_A2314EmpImpValCFEReferencia[0];
            n2314EmpImpValCFEReferencia = P00FB10_n2314EmpImpValCFEReferencia[0];
            A2434EmpImpColCodigoA5 = P00FB10_A2434EmpImpColCodigoA5[0];
            n2434EmpImpColCodigoA5 = P00FB10_n2434EmpImpColCodigoA5[0];
            // The company code and RUC are kept in AV fields because the later steps read them
            // instead of the A attributes. AV26EmpCodigo becomes the key of every company setting
            // sent to S178, and AV19EmpRuc is matched against the Empresa list.
            AV26EmpCodigo = A1EmpCodigo;
            AV19EmpRuc = A156EmpRuc;
            // Linear search of the Empresa collection, which is 1-based. Example: with three items
            // whose RUCs are A, B and C and a current RUC of B, the loop checks index 1, matches
            // at index 2 and stops with AV20isExist true. With an empty collection the loop body
            // never runs, so the flag stays false.
            AV20isExist = false;
            AV140GXV1 = 1;
            while ( AV140GXV1 <= AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
            {
               AV102SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV140GXV1));
               // StrCmp returns 0 on a match, so only an equal RUC sets the flag.
               if ( StringUtil.StrCmp(AV19EmpRuc, AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc) == 0 )
               {
                  AV20isExist = true;
                  // Leaves the search at the first match, so a duplicate RUC further on is never
                  // examined.
                  if (true) break;
               }
               AV140GXV1 = (int)(AV140GXV1+1);
            }
            // Only a company not yet in the reply takes this branch. If several cursor rows share
            // a RUC, the branch runs at most for the first of them, provided S128 or S138 adds
            // that RUC to the Empresa list; this code does not add it itself.
            if ( ! AV20isExist )
            {
               // An early exit from S128 leaves the current branch item unbuilt and ends the whole
               // routine.
               S128( ) ;
               if ( returnInSub )
               {
                  // The cursor is closed before leaving so that no database cursor stays open.
                  // Setting returnInSub to true again hands the exit on to whoever called this
                  // routine.
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
               // AV83CAERuc is filled between the two calls, so S138 runs with it holding the
               // current RUC, while S128 sees whatever it held before.
               AV83CAERuc = AV19EmpRuc;
               S138( ) ;
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
               // Marks that the reply has something to synchronize; the same flag is set again for
               // every row further down.
               AV38isSincronizar = true;
            }
            // A new item for each row keeps the fields of one branch from leaking into the next.
            // The item joins the reply only near the end of the pass, so an early exit before then
            // drops it.
            AV13SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc = AV19EmpRuc;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo = AV26EmpCodigo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucstatus = A1285EmpSucStatus;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64pdf = A864EmpBase64PDF;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
            // These values are copied into class fields before S148 and S158 run, and those
            // routines can read class fields. AV90EmpSucVerDadLimpeza is compared further down,
            // and AV57EmpHstRetLinks picks the links host.
            AV90EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
            AV15RepCodigo = A1050EmpRepImpLogo;
            AV56EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
            AV57EmpHstRetLinks = A1272EmpHstRetLinks;
            // The out variable is zeroed before the call, so a call that does not assign it still
            // leaves a defined 0.
            GXt_int3 = 0;
            // pnuc389 receives the company code and the date in AV125DataHoje, and its out value
            // becomes the branch's DGI branch code.
            new pnuc389(context ).execute(  A1EmpCodigo,  AV125DataHoje, out  GXt_int3) ;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal = GXt_int3;
            S148( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // AV16RepBase64 is read after S148 returns and is not reset within this routine, so
            // the item receives whatever the class field holds at that point.
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo = AV16RepBase64;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empnomsucursal = A563EmpNomSucursal;
            S158( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // The flag is set only when the row's cleaning version is greater than
            // AV92SDT_EmpSucVerDados, read after S158, and that value is not zero. Examples: 5
            // against 3 gives true, 3 against 3 gives false, and any version against 0 gives
            // false, so an unset value of 0 never requests a cleaning.
            if ( ( AV90EmpSucVerDadLimpeza > AV92SDT_EmpSucVerDados ) && ( 0 != AV92SDT_EmpSucVerDados ) )
            {
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = true;
            }
            else
            {
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = false;
            }
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcfedatosavanzados = A1129EmpCFEDatosAvanzados;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empvalidardadosv15 = A1202EmpValidarDadosV15;
            // A value that is empty or only spaces after RTrim counts as missing. Example: "   "
            // trims to "" and falls back to AV45WsvDireccion, while a set host is passed through
            // untrimmed.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV57EmpHstRetLinks)) )
            {
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV57EmpHstRetLinks;
            }
            else
            {
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV45WsvDireccion;
            }
            // From here the printing settings go straight onto the item. The null flags read with
            // them are not copied, so a null column arrives as whatever its buffer holds.
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimptipo = A840EmpImpTipo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpquaindfaturacao = A2542EmpImpQuaIndFaturacao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio = A1207EmpImpSitio;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail = A1208EmpImpEmail;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpqtdpreservico = A2282EmpImpQtdPreServico;
            // S168 runs before the two key fields are read, so the item takes AV59EmpChaveAcesso
            // and AV58EmpChaveParceiro as they stand after that call.
            S168( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveacesso = AV59EmpChaveAcesso;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveparceiro = AV58EmpChaveParceiro;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdtavencae = A1492EmpImpDtaVenCAE;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucverdados = A1520EmpSucVerDados;
            ((GeneXus.Utils.GXBaseList<SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI>)(AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi)).Clear();
            /* Using cursor P00FB11 */
            pr_default.execute(8, new Object[] {A1EmpCodigo});
            // Cursor 8 lists the DGI codes of the current company. The collection was cleared just
            // before, so the item holds only this company's codes. When there are no rows it stays
            // empty but is still sent.
            while ( (pr_default.getStatus(8) != 101) )
            {
               // Each code row becomes its own CodSucDGI object. Reusing one object would make
               // every list entry point to the last row's values.
               A1691EmpSucSequencial = P00FB11_A1691EmpSucSequencial[0];
               A1687EmpSucCodDGI = P00FB11_A1687EmpSucCodDGI[0];
               A1688EmpSucFechaVigencia = P00FB11_A1688EmpSucFechaVigencia[0];
               n1688EmpSucFechaVigencia = P00FB11_n1688EmpSucFechaVigencia[0];
               AV124SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Add(AV124SDT_Sucursal_CodigoDGI, 0);
               pr_default.readNext(8);
            }
            // Cursor 8 is closed at the end of every pass, because the next row opens it again
            // with a different company code.
            pr_default.close(8);
            // The item is added to the reply only after its DGI codes are attached. The steps that
            // follow change only the shared AV fields, not this item.
            AV8SDTSincronizacionPDERetorno.gxTpr_Sucursal.Add(AV13SDTSincronizacionPDERetorno_Sucursal, 0);
            // Set for every row that reaches this point, whether or not the company was already
            // listed.
            AV38isSincronizar = true;
            // Each company setting is passed as type 2 with a key built from the company code: Str
            // with length 10 and 0 decimals pads it, and Trim strips the padding. Example: code 42
            // becomes "        42" and then "42". The field name is a fixed literal and the value
            // is the trimmed column text.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDesRecItens";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1548EmpImpDesRecItens);
            // S178 reads the four AuxParDinamico fields as its input, so all four must be assigned
            // before each call. An early exit here stops the remaining settings and the following
            // rows.
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // The type and key are written again before every call rather than left over from the
            // last one, so each call gets its full input whatever S178 does to these fields.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpFonte";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1550EmpImpFonte);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // A percentage setting still goes through as text. Only the trimmed string reaches
            // S178, with no numeric conversion in this routine.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpPercIVARollo";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1557EmpImpPercIVARollo);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpMedPagamento";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1617EmpImpMedPagamento);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // The Hoja, Rollo110 and A5 groups each send their subtotal and discount settings
            // under separate field names. S178 tells them apart only by the text in
            // AV112AuxParDinamicoCampo.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoHoja";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1618EmpImpSubTotTopoHoja);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoHoja";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1619EmpImpDescRecAcimaNetoHoja);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoRollo110";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1620EmpImpSubTotTopoRollo110);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoRollo110";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1621EmpImpDescRecAcimaNetoRollo110);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDestacarAdenda";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1626EmpImpDestacarAdenda);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpAdendaAbajoTot";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1631EmpImpAdendaAbajoTot);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // The order of these calls fixes the order in which S178 receives the settings. Moving
            // a block changes only that order, provided its four assignments stay together in
            // front of its call.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpValorPesoVuelto";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2187EmpImpValorPesoVuelto);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpMontoTotalA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1638EmpImpMontoTotalA5);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1639EmpImpSubTotTopoA5);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1640EmpImpDescRecAcimaNetoA5);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDadosEmissorA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1694EmpImpDadosEmissorA5);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // Each field name must match the literal S178 expects, because no other identifier is
            // passed; a misspelled name here would reach S178 unchanged.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpPercIVAA4";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2225EmpImpPercIVAA4);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpCFEInfAdicional";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2286EmpImpCFEInfAdicional);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpEmiInfAdicional";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2287EmpImpEmiInfAdicional);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpRcpInfAdiRecep";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2288EmpImpRcpInfAdiRecep);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpCFEIteDescricao";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2290EmpImpCFEIteDescricao);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpIteRetPercInfoAdicional";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2289EmpImpIteRetPercInfoAdicional);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // Trim is applied to the value but not to the field name, so the literals must have no
            // spaces.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpRolloCodigo";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2291EmpImpRolloCodigo);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpFormatoDecimales";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2292EmpImpFormatoDecimales);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSinalDescRec";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2293EmpImpSinalDescRec);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpValCFEReferencia";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2314EmpImpValCFEReferencia);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // The last of the company-keyed settings; after it the key is no longer the company
            // code.
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpColCodigoA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2434EmpImpColCodigoA5);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // S188 runs after all company settings and before the product setting, and
            // AV132SocProdutosBmsCore is read only after it returns.
            S188( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // Type 4 with an empty key, so this setting is tied to no company. It still sits
            // inside the row loop, so with three cursor rows it is passed to S178 three times.
            AV108AuxTipoParametroDinamico = 4;
            AV111AuxParDinamicoChave = "";
            AV112AuxParDinamicoCampo = "SocProdutosBmsCore";
            AV113AuxParDinamicoValor = StringUtil.Trim( AV132SocProdutosBmsCore);
            S178( ) ;
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               return;
            }
            // Fetches the next row into the P00FB10_ buffers. The loop condition then checks
            // whether one was found.
            pr_default.readNext(7);
         }
         // Closes cursor 7 on the normal path once all rows are read; every early exit above
         // closes it itself.
         pr_default.close(7);
      }

   }

}
