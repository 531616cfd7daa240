/*
 * Builds the branch (sucursal) part of a PDE synchronization reply for one PDE code. A cursor
 * lists the branches tied to that code. Each branch is copied into a new sucursal item in the
 * reply SDT, together with its DGI branch codes and a set of per-branch print parameters. If a
 * branch's RUC has no company entry in the reply yet, company-level subroutines run first. Every
 * nested subroutine uses the shared returnInSub flag to ask for an early exit, and each caller
 * answers by closing cursor 7 before it returns.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Art;

namespace GeneXus.Programs {
   public partial class pnuc124 : GXProcedure {
      /// <summary>
      /// Subroutine 'NOVOSPDEEMPRESAPORSUCURSAL'. It reads AV9PdeCodigo and writes into the shared
      /// AV8SDTSincronizacionPDERetorno, which already holds the company list it checks against. It
      /// ends normally once cursor 7 has no more rows, or early with returnInSub left true when any
      /// nested subroutine asks for it.
      /// </summary>
      protected void S111( )
      {
         /* 'NOVOSPDEEMPRESAPORSUCURSAL' Routine */
         returnInSub = false;
         // The header is flagged for reorganization before any row is read, so the flag is set
         // even when the cursor returns no branches.
         AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isreorganizar = true;
         /* Using cursor P00FB10 */
         pr_default.execute(7, new Object[] {AV9PdeCodigo});
         // A status of 101 ends the loop; the cursor moves on only through the readNext at the
         // bottom of the body.
         while ( (pr_default.getStatus(7) != 101) )
         {
            // Copies the current row's columns into the A fields.
            A1EmpCodigo = P00FB10_A1EmpCodigo[0];
            A1079PdeFchHorEliminado = P00FB10_A1079PdeFchHorEliminado[0];
            // Each n field is the null flag for the A column of the same name, copied from the
            // cursor's matching null array.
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
            // Reads the same columns of the same row again; the cursor has not moved since the
            // block above, so the A and n fields get the same values.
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
            // The branch's company code and RUC are kept in AV variables because the subroutines
            // and the DGI cursor below work from these values.
            AV26EmpCodigo = A1EmpCodigo;
            AV19EmpRuc = A156EmpRuc;
            // AV20isExist starts false for each branch and turns true only when the RUC is found
            // among the reply's companies.
            AV20isExist = false;
            // AV141GXV1 is a 1-based index: it runs from 1 up to Count inclusive, so an empty
            // company list skips the loop and leaves AV20isExist false.
            AV141GXV1 = 1;
            while ( AV141GXV1 <= AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
            {
               AV102SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV8SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV141GXV1));
               // Matches on RUC by exact string comparison (StrCmp returns 0 on equality), not on
               // company code.
               if ( StringUtil.StrCmp(AV19EmpRuc, AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc) == 0 )
               {
                  AV20isExist = true;
                  // Stops at the first match; later entries with the same RUC are not checked.
                  if (true) break;
               }
               AV141GXV1 = (int)(AV141GXV1+1);
            }
            // A RUC not yet in the reply first runs 'LIMPASUCURSAIS' and then
            // 'INFORMACAOEMPRESACAE' before its branch is added. AV83CAERuc is set between the two
            // calls, so only the second one sees this branch's RUC there. For example, if the list
            // holds RUCs A and B and the row's RUC is C, both subroutines run; for RUC B they are
            // skipped.
            if ( ! AV20isExist )
            {
               /* Execute user subroutine: 'LIMPASUCURSAIS' */
               S128 ();
               // When the subroutine has set returnInSub, cursor 7 is closed and the flag is left
               // true so the caller of S111 also stops.
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  if (true) return;
               }
               AV83CAERuc = AV19EmpRuc;
               /* Execute user subroutine: 'INFORMACAOEMPRESACAE' */
               S138 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  if (true) return;
               }
               // Marks that the reply has content to synchronize; it is set again once the branch
               // is added.
               AV38isSincronizar = true;
            }
            // A new sucursal item is created for every cursor row, whether or not the company was
            // already present.
            AV13SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc = AV19EmpRuc;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo = AV26EmpCodigo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucstatus = A1285EmpSucStatus;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64pdf = A864EmpBase64PDF;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
            // These four columns go into AV variables rather than straight into the item, so the
            // version compare, 'CONSULTACODIGOAVULSA' and the host-links fallback below can use
            // them.
            AV90EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
            AV15RepCodigo = A1050EmpRepImpLogo;
            AV56EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
            AV57EmpHstRetLinks = A1272EmpHstRetLinks;
            // GXt_int3 is reset to 0 before the call, and pnuc389's out parameter with this
            // company code and AV125DataHoje supplies the DGI branch code.
            GXt_int3 = 0;
            new pnuc389(context ).execute( A1EmpCodigo, AV125DataHoje, out  GXt_int3) ;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal = GXt_int3;
            /* Execute user subroutine: 'CONSULTACODIGOAVULSA' */
            S148 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo = AV16RepBase64;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empnomsucursal = A563EmpNomSucursal;
            /* Execute user subroutine: 'MESCLASUCURSAIS' */
            S158 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            // The clean-base flag is true only when the branch's clean version is greater than
            // AV92SDT_EmpSucVerDados and that value is non-zero. For example, 5 against 3 gives
            // true, 5 against 0 gives false, and 3 against 5 gives false.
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
            // A host-links value that is empty or all blanks after RTrim counts as unset.
            if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV57EmpHstRetLinks))!=0) )
            {
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV57EmpHstRetLinks;
            }
            else
            {
               // When the branch has no host links of its own, AV45WsvDireccion is used in their
               // place.
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV45WsvDireccion;
            }
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimptipo = A840EmpImpTipo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio = A1207EmpImpSitio;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail = A1208EmpImpEmail;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
            /* Execute user subroutine: 'DIVIDECHAVES' */
            S168 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveacesso = AV59EmpChaveAcesso;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveparceiro = AV58EmpChaveParceiro;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdtavencae = A1492EmpImpDtaVenCAE;
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucverdados = A1520EmpSucVerDados;
            // The DGI code list is cleared before cursor 8 fills it, so the item holds only the
            // rows read for this company.
            AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Clear();
            /* Using cursor P00FB11 */
            pr_default.execute(8, new Object[] {A1EmpCodigo});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1691EmpSucSequencial = P00FB11_A1691EmpSucSequencial[0];
               A1687EmpSucCodDGI = P00FB11_A1687EmpSucCodDGI[0];
               A1688EmpSucFechaVigencia = P00FB11_A1688EmpSucFechaVigencia[0];
               n1688EmpSucFechaVigencia = P00FB11_n1688EmpSucFechaVigencia[0];
               AV124SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
               AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
               // Each DGI row becomes its own CodSucDGI item holding the sequence number, DGI code
               // and validity date.
               AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Add(AV124SDT_Sucursal_CodigoDGI, 0);
               pr_default.readNext(8);
            }
            pr_default.close(8);
            // The branch is appended only after every field and the DGI list are filled; an early
            // return before this line leaves the current branch out of the reply.
            AV8SDTSincronizacionPDERetorno.gxTpr_Sucursal.Add(AV13SDTSincronizacionPDERetorno_Sucursal, 0);
            AV38isSincronizar = true;
            // Each of the fourteen S178 calls below passes its input through four shared
            // variables, which are reset before every call: type 2, the company code as key, a
            // field name, and the column value trimmed.
            AV108AuxTipoParametroDinamico = 2;
            // The key is the company code formatted to 10 digits with no decimals and then
            // trimmed. For example, code 42 becomes "42".
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDesRecItens";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1548EmpImpDesRecItens);
            // Sends EmpImpDesRecItens through S178. Like every S178 call below, it is followed by
            // the same close-and-return check on returnInSub.
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpFonte";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1550EmpImpFonte);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpPercIVARollo";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1557EmpImpPercIVARollo);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpMedPagamento";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1617EmpImpMedPagamento);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoHoja";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1618EmpImpSubTotTopoHoja);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoHoja";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1619EmpImpDescRecAcimaNetoHoja);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoRollo110";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1620EmpImpSubTotTopoRollo110);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoRollo110";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1621EmpImpDescRecAcimaNetoRollo110);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDestacarAdenda";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1626EmpImpDestacarAdenda);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpAdendaAbajoTot";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1631EmpImpAdendaAbajoTot);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpValorPesoVuelto";
            AV113AuxParDinamicoValor = StringUtil.Trim( A2187EmpImpValorPesoVuelto);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpMontoTotalA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1638EmpImpMontoTotalA5);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpSubTotTopoA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1639EmpImpSubTotTopoA5);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1640EmpImpDescRecAcimaNetoA5);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV108AuxTipoParametroDinamico = 2;
            AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
            AV112AuxParDinamicoCampo = "EmpImpDadosEmissorA5";
            AV113AuxParDinamicoValor = StringUtil.Trim( A1694EmpImpDadosEmissorA5);
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            // Moves to the next branch row only after all fourteen parameters have been sent.
            pr_default.readNext(7);
         }
         // Closes cursor 7 on the normal path, once the cursor has no more rows.
         pr_default.close(7);
      }

   }

}
