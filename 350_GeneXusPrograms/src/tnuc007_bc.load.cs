/*
 * Fills default values into a new company record and loads an existing record's columns into the
 * class fields that the rest of this partial class shares. standaloneModal changes fields only
 * when IsIns() is true and Gx_BScreen is 0, and only for an attribute that is still blank, zero or
 * false. Load077 runs cursor 15 of pr_default with the key pair n1EmpCodigo and A1EmpCodigo. When
 * the cursor reports a status other than 101, it copies the first row of the BC000717 buffers into
 * the matching A fields and n flags, then calls ZM077. It always closes the cursor and then calls
 * OnLoadActions077. Both methods write the same A and n fields, so whichever runs later decides
 * the value a field ends up with.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Runtime.CompilerServices;
using System.Web.UI;

namespace GeneXus.Programs
{
    public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
    {

        /// <summary>
        /// Each block below follows one pattern: on insert with Gx_BScreen at 0, an attribute that
        /// the caller left empty gets a fixed value. Values the caller already supplied are kept.
        /// None of the checks depends on another, so the order of the blocks does not change the
        /// result.
        /// </summary>
        protected void standaloneModal()
        {
            // The emptiness test right-trims first, so a value made only of spaces counts as
            // empty. For example, "   " trims to "" and is replaced by "S", while " N" keeps its
            // leading space and stays as it is.
            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A2187EmpImpValorPesoVuelto)) && Gx_BScreen == 0)
            {
                A2187EmpImpValorPesoVuelto = "S";
            }

            // The same triple test recurs in every block below. All three conditions must hold:
            // IsIns() must be true, Gx_BScreen must be 0, and the field must be blank. On an
            // update, or with any non-zero Gx_BScreen, the field is not touched.
            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A2132EmpCasaPrincipal)) && Gx_BScreen == 0)
            {
                A2132EmpCasaPrincipal = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1640EmpImpDescRecAcimaNetoA5)) && Gx_BScreen == 0)
            {
                A1640EmpImpDescRecAcimaNetoA5 = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1639EmpImpSubTotTopoA5)) && Gx_BScreen == 0)
            {
                A1639EmpImpSubTotTopoA5 = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1638EmpImpMontoTotalA5)) && Gx_BScreen == 0)
            {
                A1638EmpImpMontoTotalA5 = "S";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1631EmpImpAdendaAbajoTot)) && Gx_BScreen == 0)
            {
                A1631EmpImpAdendaAbajoTot = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1626EmpImpDestacarAdenda)) && Gx_BScreen == 0)
            {
                // Fields that have a companion n flag, which Load077 also fills from the cursor,
                // get that flag cleared along with the default. The flag then agrees with the
                // value just assigned. Fields without an n flag, such as A1631EmpImpAdendaAbajoTot
                // above, get only the value.
                A1626EmpImpDestacarAdenda = "N";
                n1626EmpImpDestacarAdenda = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1621EmpImpDescRecAcimaNetoRollo110)) && Gx_BScreen == 0)
            {
                A1621EmpImpDescRecAcimaNetoRollo110 = "N";
                n1621EmpImpDescRecAcimaNetoRollo110 = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1620EmpImpSubTotTopoRollo110)) && Gx_BScreen == 0)
            {
                A1620EmpImpSubTotTopoRollo110 = "S";
                n1620EmpImpSubTotTopoRollo110 = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1619EmpImpDescRecAcimaNetoHoja)) && Gx_BScreen == 0)
            {
                A1619EmpImpDescRecAcimaNetoHoja = "N";
                n1619EmpImpDescRecAcimaNetoHoja = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1618EmpImpSubTotTopoHoja)) && Gx_BScreen == 0)
            {
                A1618EmpImpSubTotTopoHoja = "N";
                n1618EmpImpSubTotTopoHoja = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1557EmpImpPercIVARollo)) && Gx_BScreen == 0)
            {
                A1557EmpImpPercIVARollo = "S";
                n1557EmpImpPercIVARollo = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1550EmpImpFonte)) && Gx_BScreen == 0)
            {
                // This default is the letter "P", unlike the "S"/"N" pairs used by most other
                // blocks. A blank A1550EmpImpFonte on insert becomes "P" and its n flag is
                // cleared.
                A1550EmpImpFonte = "P";
                n1550EmpImpFonte = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1548EmpImpDesRecItens)) && Gx_BScreen == 0)
            {
                A1548EmpImpDesRecItens = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1492EmpImpDtaVenCAE)) && Gx_BScreen == 0)
            {
                A1492EmpImpDtaVenCAE = "S";
                n1492EmpImpDtaVenCAE = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1694EmpImpDadosEmissorA5)) && Gx_BScreen == 0)
            {
                A1694EmpImpDadosEmissorA5 = "S";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1437EmpImpDadosEmissor)) && Gx_BScreen == 0)
            {
                A1437EmpImpDadosEmissor = "N";
            }

            // A1407EmpIntXMLAdenda defaults to "I" rather than to "S" or "N".
            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1407EmpIntXMLAdenda)) && Gx_BScreen == 0)
            {
                A1407EmpIntXMLAdenda = "I";
            }

            // Numeric attributes are tested against 0 instead of with a string check. Only an
            // exact 0 counts as unset, so a negative value passed in by the caller is kept.
            if (IsIns() && (0==A1285EmpSucStatus) && Gx_BScreen == 0)
            {
                A1285EmpSucStatus = 1;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1205EmpImpParceiro)) && Gx_BScreen == 0)
            {
                A1205EmpImpParceiro = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1173EmpImpIndFaturacao)) && Gx_BScreen == 0)
            {
                A1173EmpImpIndFaturacao = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1172EmpImpColCodigo)) && Gx_BScreen == 0)
            {
                A1172EmpImpColCodigo = "N";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1171EmpImpNvoFormato)) && Gx_BScreen == 0)
            {
                // The default for A1171EmpImpNvoFormato is the string "3", stored as text like the
                // other flags in this method, not as a number.
                A1171EmpImpNvoFormato = "3";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1202EmpValidarDadosV15)) && Gx_BScreen == 0)
            {
                A1202EmpValidarDadosV15 = "S";
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1129EmpCFEDatosAvanzados)) && Gx_BScreen == 0)
            {
                A1129EmpCFEDatosAvanzados = "N";
            }

            if (IsIns() && !A1459EmpWebSncBoleta && Gx_BScreen == 0)
            {
                A1459EmpWebSncBoleta = false;
            }

            if (IsIns() && !A1015EmpWebSncResguardo && Gx_BScreen == 0)
            {
                A1015EmpWebSncResguardo = false;
            }

            if (IsIns() && !A1014EmpWebSncRemito && Gx_BScreen == 0)
            {
                A1014EmpWebSncRemito = false;
            }

            if (IsIns() && !A1013EmpWebSncFactura && Gx_BScreen == 0)
            {
                A1013EmpWebSncFactura = false;
            }

            // For these two booleans the test is that the field is false, and false is then
            // replaced by true. On insert with Gx_BScreen at 0, A1012EmpWebSncTicket therefore
            // always ends up true. A caller cannot keep it false through this method.
            if (IsIns() && !A1012EmpWebSncTicket && Gx_BScreen == 0)
            {
                A1012EmpWebSncTicket = true;
            }

            // This follows the same rule as the ticket flag above. On insert with Gx_BScreen at 0,
            // A1006EmpWebSincronizar always leaves this method as true.
            if (IsIns() && !A1006EmpWebSincronizar && Gx_BScreen == 0)
            {
                A1006EmpWebSincronizar = true;
            }

            // A864EmpBase64PDF is one of the fields that Load077 also reads, together with
            // n864EmpBase64PDF. The default "N" here and the cleared flag match that pair.
            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A864EmpBase64PDF)) && Gx_BScreen == 0)
            {
                A864EmpBase64PDF = "N";
                n864EmpBase64PDF = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1449EmpImpCotacao)) && Gx_BScreen == 0)
            {
                A1449EmpImpCotacao = "N";
                n1449EmpImpCotacao = false;
            }

            if (IsIns() && string.IsNullOrEmpty(StringUtil.RTrim(A1450EmpImpMontoTotal)) && Gx_BScreen == 0)
            {
                A1450EmpImpMontoTotal = "S";
                n1450EmpImpMontoTotal = false;
            }

            // A1520EmpSucVerDados is numeric and has an n flag. A value of exactly 0 becomes 1,
            // and n1520EmpSucVerDados is cleared in the same step.
            if (IsIns() && (0==A1520EmpSucVerDados) && Gx_BScreen == 0)
            {
                A1520EmpSucVerDados = 1;
                n1520EmpSucVerDados = false;
            }
        }

        /// <summary>
        /// The cursor fills the BC000717 arrays, and only element 0 is read, so at most one row is
        /// taken per call. The cursor is closed and OnLoadActions077 runs whether or not a row was
        /// found.
        /// </summary>
        protected void Load077()
        {
            // The key is passed as a pair: the n flag first, then A1EmpCodigo itself. The cursor
            // therefore receives the null marker along with the key value.
            pr_default.execute(15, new Object[] {n1EmpCodigo, A1EmpCodigo});
            // Status 101 is the only value treated as no row. Any other status takes the copy
            // branch, and the fields are filled from the buffers.
            if ( (pr_default.getStatus(15) != 101) )
            {
                // RcdFound7 is set to 1 only on this branch. This method never sets it to 0, so
                // after a miss it keeps whatever value it had before the call.
                RcdFound7 = 1;
                // Each attribute is copied from index 0 of its BC000717 buffer. Where an n buffer
                // exists, the flag is copied right after its value, so the two stay paired the
                // same way standaloneModal keeps them.
                A2EmpNomComercial = BC000717_A2EmpNomComercial[0];
                A560EmpTelefone = BC000717_A560EmpTelefone[0];
                n560EmpTelefone = BC000717_n560EmpTelefone[0];
                A561EmpTelefone2 = BC000717_A561EmpTelefone2[0];
                n561EmpTelefone2 = BC000717_n561EmpTelefone2[0];
                A157EmpCodDGISucursal = BC000717_A157EmpCodDGISucursal[0];
                n157EmpCodDGISucursal = BC000717_n157EmpCodDGISucursal[0];
                A563EmpNomSucursal = BC000717_A563EmpNomSucursal[0];
                A564EmpCidade = BC000717_A564EmpCidade[0];
                A565EmpDepartamento = BC000717_A565EmpDepartamento[0];
                A566EmpDomFiscal = BC000717_A566EmpDomFiscal[0];
                A158EmpLimiteCAE = BC000717_A158EmpLimiteCAE[0];
                n158EmpLimiteCAE = BC000717_n158EmpLimiteCAE[0];
                A159EmpTxtLimiteCAE = BC000717_A159EmpTxtLimiteCAE[0];
                n159EmpTxtLimiteCAE = BC000717_n159EmpTxtLimiteCAE[0];
                A160EmpEmailResponsavel = BC000717_A160EmpEmailResponsavel[0];
                n160EmpEmailResponsavel = BC000717_n160EmpEmailResponsavel[0];
                A1052EmpWebRepCodLogo = BC000717_A1052EmpWebRepCodLogo[0];
                n1052EmpWebRepCodLogo = BC000717_n1052EmpWebRepCodLogo[0];
                A1053EmpWebRepCodRepImpLogo = BC000717_A1053EmpWebRepCodRepImpLogo[0];
                n1053EmpWebRepCodRepImpLogo = BC000717_n1053EmpWebRepCodRepImpLogo[0];
                A1054EmpWebRepCodWebLogo = BC000717_A1054EmpWebRepCodWebLogo[0];
                n1054EmpWebRepCodWebLogo = BC000717_n1054EmpWebRepCodWebLogo[0];
                A387EmpFormaEnvio = BC000717_A387EmpFormaEnvio[0];
                A1538EmpFormaEnvioOld = BC000717_A1538EmpFormaEnvioOld[0];
                n1538EmpFormaEnvioOld = BC000717_n1538EmpFormaEnvioOld[0];
                A507EmpChaveAcesso = BC000717_A507EmpChaveAcesso[0];
                A840EmpImpTipo = BC000717_A840EmpImpTipo[0];
                n840EmpImpTipo = BC000717_n840EmpImpTipo[0];
                A843EmpDirPDF = BC000717_A843EmpDirPDF[0];
                n843EmpDirPDF = BC000717_n843EmpDirPDF[0];
                A844EmpGerDirPDF = BC000717_A844EmpGerDirPDF[0];
                n844EmpGerDirPDF = BC000717_n844EmpGerDirPDF[0];
                // A row loaded here overwrites any default that standaloneModal put into
                // A864EmpBase64PDF and n864EmpBase64PDF. If Load077 runs after standaloneModal,
                // the stored value wins.
                A864EmpBase64PDF = BC000717_A864EmpBase64PDF[0];
                n864EmpBase64PDF = BC000717_n864EmpBase64PDF[0];
                A865EmpBase64QRCode = BC000717_A865EmpBase64QRCode[0];
                n865EmpBase64QRCode = BC000717_n865EmpBase64QRCode[0];
                A964EmpFrmRetXMLEE = BC000717_A964EmpFrmRetXMLEE[0];
                n964EmpFrmRetXMLEE = BC000717_n964EmpFrmRetXMLEE[0];
                A965EmpDirXML = BC000717_A965EmpDirXML[0];
                n965EmpDirXML = BC000717_n965EmpDirXML[0];
                A1005EmpEndDorraviaWeb = BC000717_A1005EmpEndDorraviaWeb[0];
                n1005EmpEndDorraviaWeb = BC000717_n1005EmpEndDorraviaWeb[0];
                A1049EmpHstInvWeb = BC000717_A1049EmpHstInvWeb[0];
                n1049EmpHstInvWeb = BC000717_n1049EmpHstInvWeb[0];
                // The web sync booleans have no n buffers and are copied as plain values. A stored
                // false replaces the true that standaloneModal can force on insert.
                A1006EmpWebSincronizar = BC000717_A1006EmpWebSincronizar[0];
                A1007EmpWebCodigo = BC000717_A1007EmpWebCodigo[0];
                n1007EmpWebCodigo = BC000717_n1007EmpWebCodigo[0];
                A1012EmpWebSncTicket = BC000717_A1012EmpWebSncTicket[0];
                A1013EmpWebSncFactura = BC000717_A1013EmpWebSncFactura[0];
                A1014EmpWebSncRemito = BC000717_A1014EmpWebSncRemito[0];
                A1015EmpWebSncResguardo = BC000717_A1015EmpWebSncResguardo[0];
                A1459EmpWebSncBoleta = BC000717_A1459EmpWebSncBoleta[0];
                A1080EmpFchHorCambiado = BC000717_A1080EmpFchHorCambiado[0];
                n1080EmpFchHorCambiado = BC000717_n1080EmpFchHorCambiado[0];
                A1087EmpDtaHraLimpeza = BC000717_A1087EmpDtaHraLimpeza[0];
                n1087EmpDtaHraLimpeza = BC000717_n1087EmpDtaHraLimpeza[0];
                A1129EmpCFEDatosAvanzados = BC000717_A1129EmpCFEDatosAvanzados[0];
                A1199EmpEmiInfAdicional = BC000717_A1199EmpEmiInfAdicional[0];
                n1199EmpEmiInfAdicional = BC000717_n1199EmpEmiInfAdicional[0];
                A1202EmpValidarDadosV15 = BC000717_A1202EmpValidarDadosV15[0];
                A1171EmpImpNvoFormato = BC000717_A1171EmpImpNvoFormato[0];
                A1172EmpImpColCodigo = BC000717_A1172EmpImpColCodigo[0];
                A1173EmpImpIndFaturacao = BC000717_A1173EmpImpIndFaturacao[0];
                A1205EmpImpParceiro = BC000717_A1205EmpImpParceiro[0];
                A1206EmpImpParSoftware = BC000717_A1206EmpImpParSoftware[0];
                n1206EmpImpParSoftware = BC000717_n1206EmpImpParSoftware[0];
                A1207EmpImpSitio = BC000717_A1207EmpImpSitio[0];
                n1207EmpImpSitio = BC000717_n1207EmpImpSitio[0];
                A1208EmpImpEmail = BC000717_A1208EmpImpEmail[0];
                n1208EmpImpEmail = BC000717_n1208EmpImpEmail[0];
                A1250EmpUltCodBarCasa = BC000717_A1250EmpUltCodBarCasa[0];
                n1250EmpUltCodBarCasa = BC000717_n1250EmpUltCodBarCasa[0];
                A1251EmpUltCodBarCodEmpresa = BC000717_A1251EmpUltCodBarCodEmpresa[0];
                n1251EmpUltCodBarCodEmpresa = BC000717_n1251EmpUltCodBarCodEmpresa[0];
                A1252EmpUltCodBarCuenta = BC000717_A1252EmpUltCodBarCuenta[0];
                n1252EmpUltCodBarCuenta = BC000717_n1252EmpUltCodBarCuenta[0];
                A1253EmpUltCodBarMora = BC000717_A1253EmpUltCodBarMora[0];
                n1253EmpUltCodBarMora = BC000717_n1253EmpUltCodBarMora[0];
                A1269EmpSucEmlImpressao = BC000717_A1269EmpSucEmlImpressao[0];
                n1269EmpSucEmlImpressao = BC000717_n1269EmpSucEmlImpressao[0];
                A1272EmpHstRetLinks = BC000717_A1272EmpHstRetLinks[0];
                n1272EmpHstRetLinks = BC000717_n1272EmpHstRetLinks[0];
                // A1285EmpSucStatus is copied with no n flag, just as standaloneModal sets it with
                // no flag. A stored 0 is loaded as 0.
                A1285EmpSucStatus = BC000717_A1285EmpSucStatus[0];
                A1407EmpIntXMLAdenda = BC000717_A1407EmpIntXMLAdenda[0];
                A1437EmpImpDadosEmissor = BC000717_A1437EmpImpDadosEmissor[0];
                A1694EmpImpDadosEmissorA5 = BC000717_A1694EmpImpDadosEmissorA5[0];
                A1449EmpImpCotacao = BC000717_A1449EmpImpCotacao[0];
                n1449EmpImpCotacao = BC000717_n1449EmpImpCotacao[0];
                A1450EmpImpMontoTotal = BC000717_A1450EmpImpMontoTotal[0];
                n1450EmpImpMontoTotal = BC000717_n1450EmpImpMontoTotal[0];
                A1492EmpImpDtaVenCAE = BC000717_A1492EmpImpDtaVenCAE[0];
                n1492EmpImpDtaVenCAE = BC000717_n1492EmpImpDtaVenCAE[0];
                A1520EmpSucVerDados = BC000717_A1520EmpSucVerDados[0];
                n1520EmpSucVerDados = BC000717_n1520EmpSucVerDados[0];
                A1521EmpSucVerDadLimpeza = BC000717_A1521EmpSucVerDadLimpeza[0];
                n1521EmpSucVerDadLimpeza = BC000717_n1521EmpSucVerDadLimpeza[0];
                A1548EmpImpDesRecItens = BC000717_A1548EmpImpDesRecItens[0];
                A1550EmpImpFonte = BC000717_A1550EmpImpFonte[0];
                n1550EmpImpFonte = BC000717_n1550EmpImpFonte[0];
                A1557EmpImpPercIVARollo = BC000717_A1557EmpImpPercIVARollo[0];
                n1557EmpImpPercIVARollo = BC000717_n1557EmpImpPercIVARollo[0];
                A1617EmpImpMedPagamento = BC000717_A1617EmpImpMedPagamento[0];
                n1617EmpImpMedPagamento = BC000717_n1617EmpImpMedPagamento[0];
                A1618EmpImpSubTotTopoHoja = BC000717_A1618EmpImpSubTotTopoHoja[0];
                n1618EmpImpSubTotTopoHoja = BC000717_n1618EmpImpSubTotTopoHoja[0];
                A1619EmpImpDescRecAcimaNetoHoja = BC000717_A1619EmpImpDescRecAcimaNetoHoja[0];
                n1619EmpImpDescRecAcimaNetoHoja = BC000717_n1619EmpImpDescRecAcimaNetoHoja[0];
                A1620EmpImpSubTotTopoRollo110 = BC000717_A1620EmpImpSubTotTopoRollo110[0];
                n1620EmpImpSubTotTopoRollo110 = BC000717_n1620EmpImpSubTotTopoRollo110[0];
                A1621EmpImpDescRecAcimaNetoRollo110 = BC000717_A1621EmpImpDescRecAcimaNetoRollo110[0];
                n1621EmpImpDescRecAcimaNetoRollo110 = BC000717_n1621EmpImpDescRecAcimaNetoRollo110[0];
                A1626EmpImpDestacarAdenda = BC000717_A1626EmpImpDestacarAdenda[0];
                n1626EmpImpDestacarAdenda = BC000717_n1626EmpImpDestacarAdenda[0];
                A1631EmpImpAdendaAbajoTot = BC000717_A1631EmpImpAdendaAbajoTot[0];
                A1638EmpImpMontoTotalA5 = BC000717_A1638EmpImpMontoTotalA5[0];
                A1639EmpImpSubTotTopoA5 = BC000717_A1639EmpImpSubTotTopoA5[0];
                A1640EmpImpDescRecAcimaNetoA5 = BC000717_A1640EmpImpDescRecAcimaNetoA5[0];
                A1652EmpCerFchVencimiento = BC000717_A1652EmpCerFchVencimiento[0];
                n1652EmpCerFchVencimiento = BC000717_n1652EmpCerFchVencimiento[0];
                A1653EmpPersonalizacionAdenda = BC000717_A1653EmpPersonalizacionAdenda[0];
                n1653EmpPersonalizacionAdenda = BC000717_n1653EmpPersonalizacionAdenda[0];
                A1654EmpPersonalizacionIDCompra = BC000717_A1654EmpPersonalizacionIDCompra[0];
                n1654EmpPersonalizacionIDCompra = BC000717_n1654EmpPersonalizacionIDCompra[0];
                A1840EmpPersoTpoOperacion = BC000717_A1840EmpPersoTpoOperacion[0];
                n1840EmpPersoTpoOperacion = BC000717_n1840EmpPersoTpoOperacion[0];
                A1841EmpPersoMntBruto = BC000717_A1841EmpPersoMntBruto[0];
                n1841EmpPersoMntBruto = BC000717_n1841EmpPersoMntBruto[0];
                A1902EmpMigradaNube = BC000717_A1902EmpMigradaNube[0];
                n1902EmpMigradaNube = BC000717_n1902EmpMigradaNube[0];
                A2105EmpPersonalizacionMoneda = BC000717_A2105EmpPersonalizacionMoneda[0];
                n2105EmpPersonalizacionMoneda = BC000717_n2105EmpPersonalizacionMoneda[0];
                A2132EmpCasaPrincipal = BC000717_A2132EmpCasaPrincipal[0];
                A2187EmpImpValorPesoVuelto = BC000717_A2187EmpImpValorPesoVuelto[0];
                // A156EmpRuc has no n flag and is copied as it is.
                A156EmpRuc = BC000717_A156EmpRuc[0];
                // The image fields and their type fields come in value and flag pairs: logo and
                // logo type, web logo and web logo type, and report logo and report logo type.
                // Each buffer is read at index 0, like every other attribute above.
                A271EmpLogo = BC000717_A271EmpLogo[0];
                n271EmpLogo = BC000717_n271EmpLogo[0];
                A272EmpLogoTipo = BC000717_A272EmpLogoTipo[0];
                n272EmpLogoTipo = BC000717_n272EmpLogoTipo[0];
                A1010EmpWebLogo = BC000717_A1010EmpWebLogo[0];
                n1010EmpWebLogo = BC000717_n1010EmpWebLogo[0];
                A1011EmpWebLogoTipo = BC000717_A1011EmpWebLogoTipo[0];
                n1011EmpWebLogoTipo = BC000717_n1011EmpWebLogoTipo[0];
                A1050EmpRepImpLogo = BC000717_A1050EmpRepImpLogo[0];
                n1050EmpRepImpLogo = BC000717_n1050EmpRepImpLogo[0];
                A1051EmpRepImpLogoTipo = BC000717_A1051EmpRepImpLogoTipo[0];
                n1051EmpRepImpLogoTipo = BC000717_n1051EmpRepImpLogoTipo[0];
                A839EmpImpPadrao = BC000717_A839EmpImpPadrao[0];
                n839EmpImpPadrao = BC000717_n839EmpImpPadrao[0];
                // ZM077 is called with -106 only when a row was found. It runs after every field
                // and flag has been assigned, so it sees the complete loaded row.
                ZM077(-106) ;
            }
            // The cursor is closed on both the found and the not-found path. It is therefore
            // released before OnLoadActions077 runs.
            pr_default.close(15);
            // This call runs after a miss as well. At that point the fields still hold the values
            // they had before the call, since the copy branch was skipped.
            OnLoadActions077() ;
        }

        /// <summary>
        /// This method has an empty body, so the call in Load077 currently changes no state.
        /// </summary>
        protected void OnLoadActions077()
        {
        }

	}
}
