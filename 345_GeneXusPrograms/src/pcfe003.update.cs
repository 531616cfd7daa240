using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class pcfe003 : GXProcedure
   {
      /// <summary>
      /// Works in place on the pcfe003 instance fields and has no parameters or return value. The
      /// caller must have filled the four key variables, the envelope AV9SDTEnvioCFE_CFE,
      /// AV8SDTEnvioCFE and the company fields (AV138EmpRuc, AV139EmpCodDGISucursal,
      /// AV207EmpContriExonerado and others) before calling it.
      /// </summary>
      protected void S151( )
      {
         // S141 must run before anything here touches the database, because its outcome is read
         // through the shared returnInSub flag on the next line.
         S141 ();
         // When S141 has set returnInSub, S151 stops at once: no header column is changed and no
         // related-table statement runs.
         if ( returnInSub )
         {
            return;
         }
         /* Using cursor P000L16 */
         pr_default.execute(14, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         // The cursor signals end of data with status 101. If no header matches the four keys, the
         // loop body never runs and no update happens, but the related-table statements below
         // still run.
         while ( (pr_default.getStatus(14) != 101) )
         {
            // Every column is copied from the fetch buffers first, so a column the code below does
            // not assign is written back by cursor 15 with its stored value. That includes the
            // null-flagged ones.
            A1215CFECodBarMoneda = P000L16_A1215CFECodBarMoneda[0];
            n1215CFECodBarMoneda = P000L16_n1215CFECodBarMoneda[0];
            A1216CFECodBarImpMinimo = P000L16_A1216CFECodBarImpMinimo[0];
            n1216CFECodBarImpMinimo = P000L16_n1216CFECodBarImpMinimo[0];
            A1217CFECodBarImpTotal = P000L16_A1217CFECodBarImpTotal[0];
            n1217CFECodBarImpTotal = P000L16_n1217CFECodBarImpTotal[0];
            A1211CFECodBarNroDocumento = P000L16_A1211CFECodBarNroDocumento[0];
            n1211CFECodBarNroDocumento = P000L16_n1211CFECodBarNroDocumento[0];
            A1210CFECodBarTipDocumento = P000L16_A1210CFECodBarTipDocumento[0];
            n1210CFECodBarTipDocumento = P000L16_n1210CFECodBarTipDocumento[0];
            A1220CFECodBarCuota = P000L16_A1220CFECodBarCuota[0];
            n1220CFECodBarCuota = P000L16_n1220CFECodBarCuota[0];
            A1219CFECodBarMora = P000L16_A1219CFECodBarMora[0];
            n1219CFECodBarMora = P000L16_n1219CFECodBarMora[0];
            A1218CFECodBarCuenta = P000L16_A1218CFECodBarCuenta[0];
            n1218CFECodBarCuenta = P000L16_n1218CFECodBarCuenta[0];
            A1545CFEReqGUIDEnvio = P000L16_A1545CFEReqGUIDEnvio[0];
            n1545CFEReqGUIDEnvio = P000L16_n1545CFEReqGUIDEnvio[0];
            A28CFENumero = P000L16_A28CFENumero[0];
            A27CFESerie = P000L16_A27CFESerie[0];
            A26CFEtipo = P000L16_A26CFEtipo[0];
            A1EmpCodigo = P000L16_A1EmpCodigo[0];
            A1380CFECerSequencial = P000L16_A1380CFECerSequencial[0];
            n1380CFECerSequencial = P000L16_n1380CFECerSequencial[0];
            A1183CFEAnulacao = P000L16_A1183CFEAnulacao[0];
            n1183CFEAnulacao = P000L16_n1183CFEAnulacao[0];
            A1146CFEDatProcesamiento = P000L16_A1146CFEDatProcesamiento[0];
            n1146CFEDatProcesamiento = P000L16_n1146CFEDatProcesamiento[0];
            A855CFEImp = P000L16_A855CFEImp[0];
            n855CFEImp = P000L16_n855CFEImp[0];
            A858CFEImpCantidad = P000L16_A858CFEImpCantidad[0];
            n858CFEImpCantidad = P000L16_n858CFEImpCantidad[0];
            A854CFEImpresora = P000L16_A854CFEImpresora[0];
            n854CFEImpresora = P000L16_n854CFEImpresora[0];
            A29CFEStatus = P000L16_A29CFEStatus[0];
            A812CFEOrigem = P000L16_A812CFEOrigem[0];
            A480CFEProcessamento = P000L16_A480CFEProcessamento[0];
            A273CFEHASH = P000L16_A273CFEHASH[0];
            n273CFEHASH = P000L16_n273CFEHASH[0];
            A448CFEDatAssinatura = P000L16_A448CFEDatAssinatura[0];
            A31CFEDatHorAssinatura = P000L16_A31CFEDatHorAssinatura[0];
            n31CFEDatHorAssinatura = P000L16_n31CFEDatHorAssinatura[0];
            A32CFEDatEmiss = P000L16_A32CFEDatEmiss[0];
            A33CFEPerDesde = P000L16_A33CFEPerDesde[0];
            A34CFEPerHasta = P000L16_A34CFEPerHasta[0];
            A35CFEMntBruto = P000L16_A35CFEMntBruto[0];
            A36CFEFmaPagamento = P000L16_A36CFEFmaPagamento[0];
            A37CFEDtaVencimento = P000L16_A37CFEDtaVencimento[0];
            A38CFETipTranslado = P000L16_A38CFETipTranslado[0];
            A386CFEAdenda = P000L16_A386CFEAdenda[0];
            A1376CFEAdendaImagen = P000L16_A1376CFEAdendaImagen[0];
            n1376CFEAdendaImagen = P000L16_n1376CFEAdendaImagen[0];
            A30CAESeq = P000L16_A30CAESeq[0];
            A523FxaCodigo = P000L16_A523FxaCodigo[0];
            n523FxaCodigo = P000L16_n523FxaCodigo[0];
            A437CFECambio = P000L16_A437CFECambio[0];
            A435CFEEfectivo = P000L16_A435CFEEfectivo[0];
            A436CFEPesoTotal = P000L16_A436CFEPesoTotal[0];
            A445CFEAcimaUI = P000L16_A445CFEAcimaUI[0];
            A499CFENumReferencia = P000L16_A499CFENumReferencia[0];
            A813CFECAEFxaApelido = P000L16_A813CFECAEFxaApelido[0];
            n813CFECAEFxaApelido = P000L16_n813CFECAEFxaApelido[0];
            A1190CFEInfAdicional = P000L16_A1190CFEInfAdicional[0];
            n1190CFEInfAdicional = P000L16_n1190CFEInfAdicional[0];
            A953CFEExpClaVenta = P000L16_A953CFEExpClaVenta[0];
            n953CFEExpClaVenta = P000L16_n953CFEExpClaVenta[0];
            A954CFEExpModVenta = P000L16_A954CFEExpModVenta[0];
            n954CFEExpModVenta = P000L16_n954CFEExpModVenta[0];
            A955CFEExpViaTransporte = P000L16_A955CFEExpViaTransporte[0];
            n955CFEExpViaTransporte = P000L16_n955CFEExpViaTransporte[0];
            A1632CFEPagoCuentaTerceros = P000L16_A1632CFEPagoCuentaTerceros[0];
            n1632CFEPagoCuentaTerceros = P000L16_n1632CFEPagoCuentaTerceros[0];
            A1628CFECobranzaPropia = P000L16_A1628CFECobranzaPropia[0];
            n1628CFECobranzaPropia = P000L16_n1628CFECobranzaPropia[0];
            A1504CFESecretoProfesional = P000L16_A1504CFESecretoProfesional[0];
            n1504CFESecretoProfesional = P000L16_n1504CFESecretoProfesional[0];
            A1508CFEIvaAlDia = P000L16_A1508CFEIvaAlDia[0];
            n1508CFEIvaAlDia = P000L16_n1508CFEIvaAlDia[0];
            A39CFEEmiRazSocial = P000L16_A39CFEEmiRazSocial[0];
            A40CFEEmiNomComercial = P000L16_A40CFEEmiNomComercial[0];
            A41CFEEmiGiroEmis = P000L16_A41CFEEmiGiroEmis[0];
            A42CFEEmiTelefone = P000L16_A42CFEEmiTelefone[0];
            A243CFEEmiTelefone2 = P000L16_A243CFEEmiTelefone2[0];
            A43CFEEmiEmail = P000L16_A43CFEEmiEmail[0];
            A44CFEEmiNomSucursal = P000L16_A44CFEEmiNomSucursal[0];
            A45CFEEmiDomFiscal = P000L16_A45CFEEmiDomFiscal[0];
            A46CFEEmiCidade = P000L16_A46CFEEmiCidade[0];
            A47CFEEmiDepartamento = P000L16_A47CFEEmiDepartamento[0];
            A1188CFEEmiInfAdicional = P000L16_A1188CFEEmiInfAdicional[0];
            n1188CFEEmiInfAdicional = P000L16_n1188CFEEmiInfAdicional[0];
            A1502CFEEmpContriExonerado = P000L16_A1502CFEEmpContriExonerado[0];
            n1502CFEEmpContriExonerado = P000L16_n1502CFEEmpContriExonerado[0];
            A1503CFEEmpNormaExoneracion = P000L16_A1503CFEEmpNormaExoneracion[0];
            n1503CFEEmpNormaExoneracion = P000L16_n1503CFEEmpNormaExoneracion[0];
            A48CFERcpTipDoc = P000L16_A48CFERcpTipDoc[0];
            n48CFERcpTipDoc = P000L16_n48CFERcpTipDoc[0];
            A49CFERcpCodPais = P000L16_A49CFERcpCodPais[0];
            n49CFERcpCodPais = P000L16_n49CFERcpCodPais[0];
            A50CFERcpNroDocumento = P000L16_A50CFERcpNroDocumento[0];
            n50CFERcpNroDocumento = P000L16_n50CFERcpNroDocumento[0];
            A51CFERcpRazSocial = P000L16_A51CFERcpRazSocial[0];
            A52CFERcpEndereco = P000L16_A52CFERcpEndereco[0];
            A53CFERcpCidade = P000L16_A53CFERcpCidade[0];
            A54CFERcpDepartamento = P000L16_A54CFERcpDepartamento[0];
            A55CFERcpCodPostal = P000L16_A55CFERcpCodPostal[0];
            A56CFERcpEmail = P000L16_A56CFERcpEmail[0];
            A898CFERcpInfoAdicional = P000L16_A898CFERcpInfoAdicional[0];
            n898CFERcpInfoAdicional = P000L16_n898CFERcpInfoAdicional[0];
            A912CFERcpEndPais = P000L16_A912CFERcpEndPais[0];
            n912CFERcpEndPais = P000L16_n912CFERcpEndPais[0];
            A922CFERcpEndDstEntrega = P000L16_A922CFERcpEndDstEntrega[0];
            n922CFERcpEndDstEntrega = P000L16_n922CFERcpEndDstEntrega[0];
            A976CFEEmlArchivos = P000L16_A976CFEEmlArchivos[0];
            n976CFEEmlArchivos = P000L16_n976CFEEmlArchivos[0];
            A1493CFEMrcTerceiros = P000L16_A1493CFEMrcTerceiros[0];
            n1493CFEMrcTerceiros = P000L16_n1493CFEMrcTerceiros[0];
            A1494CFEPrmCodDorraVia = P000L16_A1494CFEPrmCodDorraVia[0];
            n1494CFEPrmCodDorraVia = P000L16_n1494CFEPrmCodDorraVia[0];
            A1495CFEPrmTipDoc = P000L16_A1495CFEPrmTipDoc[0];
            n1495CFEPrmTipDoc = P000L16_n1495CFEPrmTipDoc[0];
            A1496CFEPrmTipDocDsc = P000L16_A1496CFEPrmTipDocDsc[0];
            n1496CFEPrmTipDocDsc = P000L16_n1496CFEPrmTipDocDsc[0];
            A1497CFEPrmNumDoc = P000L16_A1497CFEPrmNumDoc[0];
            n1497CFEPrmNumDoc = P000L16_n1497CFEPrmNumDoc[0];
            A1498CFEPrmRznSoc = P000L16_A1498CFEPrmRznSoc[0];
            n1498CFEPrmRznSoc = P000L16_n1498CFEPrmRznSoc[0];
            A1499CFEPrmCodPais = P000L16_A1499CFEPrmCodPais[0];
            n1499CFEPrmCodPais = P000L16_n1499CFEPrmCodPais[0];
            A57CFETotTipMoeda = P000L16_A57CFETotTipMoeda[0];
            A58CFETotTipCambio = P000L16_A58CFETotTipCambio[0];
            A59CFETotMntNaoGravado = P000L16_A59CFETotMntNaoGravado[0];
            A60CFETotMntExportacao = P000L16_A60CFETotMntExportacao[0];
            A61CFETotMntImpPercebido = P000L16_A61CFETotMntImpPercebido[0];
            A62CFETotMntIVASuspenso = P000L16_A62CFETotMntIVASuspenso[0];
            A63CFETotMntIVAMinima = P000L16_A63CFETotMntIVAMinima[0];
            A64CFETotMntIVABasica = P000L16_A64CFETotMntIVABasica[0];
            A65CFETotMntIVAOutra = P000L16_A65CFETotMntIVAOutra[0];
            A66CFETotIVATaxMinima = P000L16_A66CFETotIVATaxMinima[0];
            A67CFETotIVATaxBasica = P000L16_A67CFETotIVATaxBasica[0];
            A68CFETotIVAMinima = P000L16_A68CFETotIVAMinima[0];
            A69CFETotIVABasica = P000L16_A69CFETotIVABasica[0];
            A70CFETotIVAOutra = P000L16_A70CFETotIVAOutra[0];
            A71CFETotMntTotal = P000L16_A71CFETotMntTotal[0];
            A72CFETotMntTotRetido = P000L16_A72CFETotMntTotRetido[0];
            A73CFETotMntNaoFaturavel = P000L16_A73CFETotMntNaoFaturavel[0];
            A74CFETotMntPagar = P000L16_A74CFETotMntPagar[0];
            A1189CFETotMntCreditoFiscal = P000L16_A1189CFETotMntCreditoFiscal[0];
            n1189CFETotMntCreditoFiscal = P000L16_n1189CFETotMntCreditoFiscal[0];
            A1627CFETotMntGrid = P000L16_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P000L16_n1627CFETotMntGrid[0];
            A446CFEEmpRuc = P000L16_A446CFEEmpRuc[0];
            A447CFEEmpCodDGISucursal = P000L16_A447CFEEmpCodDGISucursal[0];
            A1209CFECodBarCasa = P000L16_A1209CFECodBarCasa[0];
            n1209CFECodBarCasa = P000L16_n1209CFECodBarCasa[0];
            A1212CFECodBarCodEmpresa = P000L16_A1212CFECodBarCodEmpresa[0];
            n1212CFECodBarCodEmpresa = P000L16_n1212CFECodBarCodEmpresa[0];
            A1213CFECodBarNroCliente = P000L16_A1213CFECodBarNroCliente[0];
            n1213CFECodBarNroCliente = P000L16_n1213CFECodBarNroCliente[0];
            A1214CFECodBarFchVencimiento = P000L16_A1214CFECodBarFchVencimiento[0];
            n1214CFECodBarFchVencimiento = P000L16_n1214CFECodBarFchVencimiento[0];
            // Saves the previous AV228CFESecretoProfesional in OV228 before pcfe145 replaces it
            // further down.
            OV228CFESecretoProfesional = AV228CFESecretoProfesional;
            // From here on, an n* flag set to false marks the column non-null for the update. A
            // column paired with no n* flag is treated as always present.
            A1380CFECerSequencial = AV9SDTEnvioCFE_CFE.gxTpr_Cfecersequencial;
            n1380CFECerSequencial = false;
            A1183CFEAnulacao = AV194CFEAnulacao;
            n1183CFEAnulacao = false;
            // AV195Now is an instance value prepared before this routine, so the processing
            // timestamp is whatever the caller captured, not a fresh clock read.
            A1146CFEDatProcesamiento = AV195Now;
            n1146CFEDatProcesamiento = false;
            A855CFEImp = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
            n855CFEImp = false;
            A858CFEImpCantidad = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
            n858CFEImpCantidad = false;
            A854CFEImpresora = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
            n854CFEImpresora = false;
            // A812CFEOrigem is overwritten only for a non-zero AV160CFEOrigem. A zero origin keeps
            // the stored value.
            A29CFEStatus = AV148CFEStatus;
            if ( ! (0==AV160CFEOrigem) )
            {
               A812CFEOrigem = AV160CFEOrigem;
            }
            // Processing flag derived from status. For example, AV148CFEStatus 1 stores 1, while
            // any other status, such as 3 or 0, stores 2.
            if ( AV148CFEStatus == 1 )
            {
               A480CFEProcessamento = 1;
            }
            else
            {
               A480CFEProcessamento = 2;
            }
            // A blank or whitespace-only hash in the envelope leaves the stored hash and its null
            // flag as they were fetched.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Cfehash)) )
            {
               A273CFEHASH = AV9SDTEnvioCFE_CFE.gxTpr_Cfehash;
               n273CFEHASH = false;
            }
            // DateTime.MinValue stands for an unset signature time. In that case the signature
            // date and timestamp keep their stored values.
            if ( ! (DateTime.MinValue==AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura) )
            {
               // The date column takes the time-stripped day of the same timestamp. For example, 2
               // March at 14:35 is stored as 2 March at 00:00 here and in full in
               // A31CFEDatHorAssinatura.
               A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura);
               A31CFEDatHorAssinatura = AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
               n31CFEDatHorAssinatura = false;
            }
            // The identification fields below are copied without any check for empty values, so an
            // unset envelope value replaces the stored one.
            A32CFEDatEmiss = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
            A33CFEPerDesde = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
            A34CFEPerHasta = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
            A35CFEMntBruto = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
            A36CFEFmaPagamento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago;
            A37CFEDtaVencimento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
            A38CFETipTranslado = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
            // The addenda text is trimmed on both ends before storage. The adenda image reference
            // is trimmed and marked non-null even when it is empty.
            A386CFEAdenda = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
            A1376CFEAdendaImagen = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
            n1376CFEAdendaImagen = false;
            // A zero sequence in the envelope keeps the stored A30CAESeq, and a zero code keeps
            // the stored A523FxaCodigo and its null flag.
            if ( ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq) )
            {
               A30CAESeq = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
            }
            if ( ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo) )
            {
               A523FxaCodigo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo;
               n523FxaCodigo = false;
            }
            A437CFECambio = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
            A435CFEEfectivo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
            A436CFEPesoTotal = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
            // Sums the seven net amounts from the totals block: not taxed, export, perceived tax,
            // suspended VAT, and the three VAT-rate nets. For example, 100 + 0 + 20 + 0 + 50 + 200
            // + 30 = 400. The rounded and withheld amounts are not part of it.
            AV203CFETotUIValor = (decimal)(AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra);
            // pnuc087 receives that sum, the totals currency, the exchange rate and a fixed 0.00m,
            // and returns its result through AV201CFEAcimaUI. That result is then stored unchanged
            // in A445CFEAcimaUI.
            new pnuc087(context ).execute(  AV203CFETotUIValor,  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda,  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio,  0.00m, out  AV201CFEAcimaUI) ;
            A445CFEAcimaUI = AV201CFEAcimaUI;
            A499CFENumReferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
            A813CFECAEFxaApelido = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
            n813CFECAEFxaApelido = false;
            A1190CFEInfAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
            n1190CFEInfAdicional = false;
            A953CFEExpClaVenta = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
            n953CFEExpClaVenta = false;
            A954CFEExpModVenta = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
            n954CFEExpModVenta = false;
            A955CFEExpViaTransporte = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
            n955CFEExpViaTransporte = false;
            A1632CFEPagoCuentaTerceros = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
            n1632CFEPagoCuentaTerceros = false;
            A1628CFECobranzaPropia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
            n1628CFECobranzaPropia = false;
            // GXt_char6 is seeded with the current value and passed as pcfe145's out argument.
            // pcfe145 translates the envelope's professional-secrecy field, and its output becomes
            // both AV228 and the stored column.
            GXt_char6 = AV228CFESecretoProfesional;
            new pcfe145(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char6) ;
            AV228CFESecretoProfesional = GXt_char6;
            A1504CFESecretoProfesional = AV228CFESecretoProfesional;
            n1504CFESecretoProfesional = false;
            // An empty VAT-up-to-date value in the envelope falls back to the company default
            // AV219EmpIvaAlDia. Either way the column ends up non-null.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
            {
               A1508CFEIvaAlDia = AV219EmpIvaAlDia;
               n1508CFEIvaAlDia = false;
            }
            else
            {
               A1508CFEIvaAlDia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
               n1508CFEIvaAlDia = false;
            }
            // Issuer texts are trimmed on both ends. Blank envelope values overwrite the stored
            // ones, because there is no empty check.
            A39CFEEmiRazSocial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
            A40CFEEmiNomComercial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
            A41CFEEmiGiroEmis = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
            A42CFEEmiTelefone = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
            A243CFEEmiTelefone2 = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
            // A blank issuer email falls back to AV197EmpSucEmlImpressao, which is stored
            // untrimmed. A non-blank one is trimmed.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor)) )
            {
               A43CFEEmiEmail = AV197EmpSucEmlImpressao;
            }
            else
            {
               A43CFEEmiEmail = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
            }
            A44CFEEmiNomSucursal = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
            A45CFEEmiDomFiscal = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
            A46CFEEmiCidade = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
            A47CFEEmiDepartamento = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
            A1188CFEEmiInfAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
            n1188CFEEmiInfAdicional = false;
            // The exemption flag is always taken from the company. The exemption norm is written
            // only when that flag is exactly "S"; otherwise A1503 and its null flag keep their
            // fetched values.
            A1502CFEEmpContriExonerado = AV207EmpContriExonerado;
            n1502CFEEmpContriExonerado = false;
            if ( StringUtil.StrCmp(AV207EmpContriExonerado, "S") == 0 )
            {
               A1503CFEEmpNormaExoneracion = AV208EmpNormaExoneracion;
               n1503CFEEmpNormaExoneracion = false;
            }
            // Receiver fields come from the envelope's receiver block. Texts are trimmed, and the
            // document type, document number, postal code and attachment list are copied as they
            // are.
            A48CFERcpTipDoc = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
            n48CFERcpTipDoc = false;
            A49CFERcpCodPais = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
            n49CFERcpCodPais = false;
            A50CFERcpNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
            n50CFERcpNroDocumento = false;
            A51CFERcpRazSocial = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
            A52CFERcpEndereco = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
            A53CFERcpCidade = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
            A54CFERcpDepartamento = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
            A55CFERcpCodPostal = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
            A56CFERcpEmail = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
            A898CFERcpInfoAdicional = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
            n898CFERcpInfoAdicional = false;
            A912CFERcpEndPais = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
            n912CFERcpEndPais = false;
            A922CFERcpEndDstEntrega = StringUtil.Trim( AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
            n922CFERcpEndDstEntrega = false;
            A976CFEEmlArchivos = AV9SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
            n976CFEEmlArchivos = false;
            // AV213CFEMrcTerceiros decides whether the merchandise-owner columns are filled from
            // the envelope or cleared.
            A1493CFEMrcTerceiros = AV213CFEMrcTerceiros;
            n1493CFEMrcTerceiros = false;
            if ( AV213CFEMrcTerceiros )
            {
               // The owner code comes from AV211PrmCodigo, which is set outside this routine. The
               // other five owner columns come from the envelope's owner block.
               A1494CFEPrmCodDorraVia = AV211PrmCodigo;
               n1494CFEPrmCodDorraVia = false;
               A1495CFEPrmTipDoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
               n1495CFEPrmTipDoc = false;
               A1496CFEPrmTipDocDsc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
               n1496CFEPrmTipDocDsc = false;
               A1497CFEPrmNumDoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
               n1497CFEPrmNumDoc = false;
               A1498CFEPrmRznSoc = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
               n1498CFEPrmRznSoc = false;
               A1499CFEPrmCodPais = AV9SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
               n1499CFEPrmCodPais = false;
            }
            else
            {
               // Clears all six owner columns. Each value is reset and its null flag ends true, so
               // the update writes NULL for them.
               A1494CFEPrmCodDorraVia = 0;
               n1494CFEPrmCodDorraVia = false;
               n1494CFEPrmCodDorraVia = true;
               A1495CFEPrmTipDoc = 0;
               n1495CFEPrmTipDoc = false;
               n1495CFEPrmTipDoc = true;
               A1496CFEPrmTipDocDsc = "";
               n1496CFEPrmTipDocDsc = false;
               n1496CFEPrmTipDocDsc = true;
               A1497CFEPrmNumDoc = "";
               n1497CFEPrmNumDoc = false;
               n1497CFEPrmNumDoc = true;
               A1498CFEPrmRznSoc = "";
               n1498CFEPrmRznSoc = false;
               n1498CFEPrmRznSoc = true;
               A1499CFEPrmCodPais = "";
               n1499CFEPrmCodPais = false;
               n1499CFEPrmCodPais = true;
            }
            // The totals are copied one to one from the envelope, with no recomputation or
            // cross-check between them.
            A57CFETotTipMoeda = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
            A58CFETotTipCambio = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
            A59CFETotMntNaoGravado = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
            A60CFETotMntExportacao = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
            A61CFETotMntImpPercebido = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
            A62CFETotMntIVASuspenso = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp;
            A63CFETotMntIVAMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
            A64CFETotMntIVABasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
            A65CFETotMntIVAOutra = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
            A66CFETotIVATaxMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
            A67CFETotIVATaxBasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
            A68CFETotIVAMinima = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
            A69CFETotIVABasica = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
            A70CFETotIVAOutra = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
            A71CFETotMntTotal = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
            A72CFETotMntTotRetido = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
            A73CFETotMntNaoFaturavel = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
            A74CFETotMntPagar = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
            A1189CFETotMntCreditoFiscal = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
            n1189CFETotMntCreditoFiscal = false;
            // The grid amount depends on AV189isResguardo. For a retention document it is withheld
            // total plus fiscal credit, for example 120 + 30 = 150; otherwise it is the amount
            // payable.
            if ( AV189isResguardo )
            {
               A1627CFETotMntGrid = (decimal)(AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido+AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal);
               n1627CFETotMntGrid = false;
            }
            else
            {
               A1627CFETotMntGrid = AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
               n1627CFETotMntGrid = false;
            }
            // Taxpayer number and branch code come from company fields, not from the envelope.
            A446CFEEmpRuc = AV138EmpRuc;
            A447CFEEmpCodDGISucursal = AV139EmpCodDGISucursal;
            // Barcode data from the first source is used only when its company code is non-blank,
            // its due date is set and its currency is non-zero. The second source is checked only
            // when this test fails.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) && ! (DateTime.MinValue==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento) && ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda) )
            {
               // Sets the house code "R" and zeroes the local account and late-fee values. The
               // A1218/A1219/A1220 columns are not assigned in this branch, so they keep their
               // fetched values.
               AV227isTemCodBar = true;
               AV224CFECodBarCasa = "R";
               AV222CFECodBarCodEmpresa = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa;
               AV225CFECodBarCuenta = 0;
               AV226CFECodBarMora = 0;
               A1209CFECodBarCasa = AV224CFECodBarCasa;
               n1209CFECodBarCasa = false;
               A1212CFECodBarCodEmpresa = AV222CFECodBarCodEmpresa;
               n1212CFECodBarCodEmpresa = false;
               A1213CFECodBarNroCliente = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente;
               n1213CFECodBarNroCliente = false;
               A1214CFECodBarFchVencimiento = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento;
               n1214CFECodBarFchVencimiento = false;
               A1215CFECodBarMoneda = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda;
               n1215CFECodBarMoneda = false;
               A1216CFECodBarImpMinimo = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo;
               n1216CFECodBarImpMinimo = false;
               A1217CFECodBarImpTotal = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal;
               n1217CFECodBarImpTotal = false;
               // The barcode document number repeats the document number from the identification
               // block.
               A1211CFECodBarNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               n1211CFECodBarNroDocumento = false;
               // pcfe102 maps the document type from the envelope to the barcode document type.
               // GXt_int8 carries the current column value in and the mapped value out.
               GXt_int8 = A1210CFECodBarTipDocumento;
               new pcfe102(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int8) ;
               A1210CFECodBarTipDocumento = GXt_int8;
               n1210CFECodBarTipDocumento = false;
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) && ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente) && ! (DateTime.MinValue==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento) && ! (0==AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda) )
            {
               // The second source also needs a non-zero client number. It sets house code "A" and
               // copies account, late fee and instalment. A1216CFECodBarImpMinimo is not assigned
               // here, so it keeps its fetched value. When neither test passes, every barcode
               // column and AV227isTemCodBar keep their earlier values.
               AV227isTemCodBar = true;
               AV224CFECodBarCasa = "A";
               AV222CFECodBarCodEmpresa = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa;
               AV225CFECodBarCuenta = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta;
               AV226CFECodBarMora = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora;
               A1209CFECodBarCasa = AV224CFECodBarCasa;
               n1209CFECodBarCasa = false;
               A1212CFECodBarCodEmpresa = AV222CFECodBarCodEmpresa;
               n1212CFECodBarCodEmpresa = false;
               A1213CFECodBarNroCliente = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente;
               n1213CFECodBarNroCliente = false;
               A1214CFECodBarFchVencimiento = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento;
               n1214CFECodBarFchVencimiento = false;
               A1215CFECodBarMoneda = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda;
               n1215CFECodBarMoneda = false;
               A1217CFECodBarImpTotal = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte;
               n1217CFECodBarImpTotal = false;
               A1211CFECodBarNroDocumento = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               n1211CFECodBarNroDocumento = false;
               GXt_int8 = A1210CFECodBarTipDocumento;
               new pcfe102(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int8) ;
               A1210CFECodBarTipDocumento = GXt_int8;
               n1210CFECodBarTipDocumento = false;
               // The instalment, late-fee and account columns are written only in this branch. The
               // late fee and account go through the AV226/AV225 locals set above.
               A1220CFECodBarCuota = AV9SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota;
               n1220CFECodBarCuota = false;
               A1219CFECodBarMora = AV226CFECodBarMora;
               n1219CFECodBarMora = false;
               A1218CFECodBarCuenta = AV225CFECodBarCuenta;
               n1218CFECodBarCuenta = false;
            }
            // The request GUID from the envelope header is stored only when it is not Guid.Empty.
            // Otherwise the column keeps its stored GUID.
            if ( ! (Guid.Empty==AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Reqguid) )
            {
               A1545CFEReqGUIDEnvio = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Reqguid;
               n1545CFEReqGUIDEnvio = false;
            }
            // Cursor 15 takes every column value, each preceded by its null flag where it has one,
            // and the four key fields come last. The argument order has to match the statement, so
            // adding a column means changing both together.
            pr_default.execute(15, new Object[] {n1380CFECerSequencial, A1380CFECerSequencial, n1183CFEAnulacao, A1183CFEAnulacao, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, n854CFEImpresora, A854CFEImpresora, A29CFEStatus, A812CFEOrigem, A480CFEProcessamento, n273CFEHASH, A273CFEHASH, A448CFEDatAssinatura, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A36CFEFmaPagamento, A37CFEDtaVencimento, A38CFETipTranslado, A386CFEAdenda, n1376CFEAdendaImagen, A1376CFEAdendaImagen, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A437CFECambio, A435CFEEfectivo, A436CFEPesoTotal, A445CFEAcimaUI, A499CFENumReferencia, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n1190CFEInfAdicional, A1190CFEInfAdicional, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n48CFERcpTipDoc, A48CFERcpTipDoc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, n976CFEEmlArchivos, A976CFEEmlArchivos, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A62CFETotMntIVASuspenso, A63CFETotMntIVAMinima, A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1627CFETotMntGrid, A1627CFETotMntGrid, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, n1209CFECodBarCasa, A1209CFECodBarCasa, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, n1220CFECodBarCuota, A1220CFECodBarCuota, n1219CFECodBarMora, A1219CFECodBarMora, n1218CFECodBarCuenta, A1218CFECodBarCuenta, n1545CFEReqGUIDEnvio, A1545CFEReqGUIDEnvio, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(15);
            // Marks cached query results for TCFE001 as outdated, so later cached reads go back to
            // the database instead of returning the old header.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
            // Unconditional exit after the first row: at most one header row is changed, even if
            // the cursor could return more.
            if (true) break;
         }
         // Cursor 14 is closed on both paths, after one processed row or when nothing matched.
         pr_default.close(14);
         // Runs once on the retention/perception table with the four header keys, not per row. Its
         // cache entry is invalidated right after.
         pr_default.execute(16, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
         /* Using cursor P000L19 */
         pr_default.execute(17, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         // Walks every item row under the header, with the same end-of-data status 101 as above.
         // Each item's sequence number, together with the four keys, forms the key passed to the
         // five per-item statements.
         while ( (pr_default.getStatus(17) != 101) )
         {
            // The key fields are refreshed from this item's fetch, so the statements below use the
            // item's own stored key values rather than the AV key variables.
            A78CFEIteSeq = P000L19_A78CFEIteSeq[0];
            A28CFENumero = P000L19_A28CFENumero[0];
            A27CFESerie = P000L19_A27CFESerie[0];
            A26CFEtipo = P000L19_A26CFEtipo[0];
            A1EmpCodigo = P000L19_A1EmpCodigo[0];
            // The four item sub-tables (codes, subtotal discounts, subtotal additions, item
            // retentions) each get one statement with the five-part key, followed by invalidation
            // of that table's cache.
            pr_default.execute(18, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            pr_default.close(18);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
            pr_default.execute(19, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
            pr_default.execute(20, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            pr_default.close(20);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
            pr_default.execute(21, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            pr_default.close(21);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
            // The statement on the item table itself comes after the statements on its four
            // sub-tables. Keep this order if statements are added or moved.
            pr_default.execute(22, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            pr_default.close(22);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
            // Advances to the next item. Without this call the loop would keep working on the same
            // fetched row.
            pr_default.readNext(17);
         }
         pr_default.close(17);
         // The document-level subtotal, discount/addition, payment-method and reference tables are
         // each handled once with the four header keys, after the item loop has finished.
         pr_default.execute(23, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         pr_default.close(23);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
         pr_default.execute(24, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
         pr_default.execute(25, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         pr_default.close(25);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
         pr_default.execute(26, new Object[] {AV10EmpCodigo, AV153CFETipo, AV155CFESerie, AV154CFENumero});
         pr_default.close(26);
         // Each of these tables has its cache invalidated straight after its statement closes, so
         // no cached read returns rows from before this routine ran.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
      }

   }

}
