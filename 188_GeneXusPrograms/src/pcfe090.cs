/*
 * Copies a CFE, with every dependent row, from the key in AV20SDTCFE001Chaves_CFE_Original
 * (company, type, series, number) to the key in AV21SDTCFE001Chaves_CFE_Novo. It then updates the
 * lot, TNUC and CAE counter rows that point at the original key. Each stage runs only while
 * AV22ErrorCode is still 0. Before any write, the new key is validated, checked against existing
 * rows under AV47pEmpRuc, and passed to pcae001, whose returned series, number, CAE sequence and
 * range code feed the writes. The A fields hold both the row just read and the parameters of the
 * next statement, so each write swaps the new key in and restores the original key from the W
 * fields straight after. All statements share the pr_default data store, with commits after the
 * CFE copy and after the lot follow-up.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pcfe090 : GXProcedure {
      /// <summary>
      /// Runs the procedure in one pass and reports failure only through AV22ErrorCode, which later
      /// stages test before doing anything. The codes 618, 902 and 617 stop every database write,
      /// but cleanup still runs at the end. Once the copy stage starts, nothing here sets
      /// AV22ErrorCode again. Write failures show only in context.Gx_err and Gx_emsg, and each
      /// checked write overwrites them, so an earlier failure status is replaced by the next
      /// checked write's result.
      /// </summary>
      private void executePrivate( )
      {
         // Starting at 0 means no error. Each later check both requires 0 and may set a nonzero
         // code, so the first failure found is the code that stays.
         AV22ErrorCode = 0;
         // Rejects an incomplete new key. A company code of 0, a type of 0, a number of 0, or a
         // series that is empty after trimming each set 618. For example, company 5, type 3,
         // number 10 and a series of three spaces trims to an empty string and fails, while a
         // series of " A " trims to "A" and passes. The original key is not validated anywhere in
         // this method.
         if ( ( AV22ErrorCode == 0 ) && ( ( 0 == AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo ) || ( AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie))) || ( 0 == AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero ) ) )
         {
            AV22ErrorCode = 618;
         }
         // The lookup receives AV47pEmpRuc together with the new type, series and number, not the
         // new company code. Any row it returns counts as the new key being already taken.
         if ( 0 == AV22ErrorCode )
         {
            /* Using cursor P00DX2 */
            pr_default.execute(0, new Object[] {AV47pEmpRuc, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero});
            // Reads until the cursor reports status 101. The loaded fields drive no decision; only
            // the fact that a row came back matters.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00DX2_A1EmpCodigo[0];
               n1EmpCodigo = P00DX2_n1EmpCodigo[0];
               A28CFENumero = P00DX2_A28CFENumero[0];
               n28CFENumero = P00DX2_n28CFENumero[0];
               A27CFESerie = P00DX2_A27CFESerie[0];
               n27CFESerie = P00DX2_n27CFESerie[0];
               A26CFEtipo = P00DX2_A26CFEtipo[0];
               n26CFEtipo = P00DX2_n26CFEtipo[0];
               A156EmpRuc = P00DX2_A156EmpRuc[0];
               A156EmpRuc = P00DX2_A156EmpRuc[0];
               // Every returned row sets 902, so one match and many matches give the same result,
               // and no match leaves the code at 0.
               AV22ErrorCode = 902;
               pr_default.readNext(0);
            }
            // The loop always runs to status 101, so the cursor is closed the same way whether a
            // match was found or not.
            pr_default.close(0);
         }
         // Only a complete, unused new key reaches the CAE assignment below.
         if ( 0 == AV22ErrorCode )
         {
            // The session value CAEEspecial is forwarded to pcae001. A value that is empty after
            // right-trimming is replaced by "", so a spaces-only value is sent as an empty string.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49WebSession.Get("CAEEspecial"))) )
            {
               AV48CAETipoCAEEspecial = AV49WebSession.Get("CAEEspecial");
            }
            else
            {
               // Also covers a missing session entry, so pcae001 always receives a string.
               AV48CAETipoCAEEspecial = "";
            }
            // Series and number pass through GXt_char1 and GXt_int2 because pcae001 takes them by
            // reference. The values it hands back are copied into the new-key structure right
            // after the call, so every later write and TNUC update uses them rather than the
            // values the caller supplied.
            GXt_char1 = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
            GXt_int2 = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
            // pcae001 receives the new company code and type plus literal arguments (an empty
            // string, true, false, 1, 1, the CAEEspecial value and a final false). Through out
            // parameters it returns the CAE sequence and range code that the header copy stores as
            // CAESeq and FxaCodigo.
            new pcae001(context ).execute(  AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo,  "",  true,  false,  AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo, ref  GXt_char1, ref  GXt_int2,  1,  1,  AV48CAETipoCAEEspecial, out  AV28CAESeq_Novo, out  AV29FxaCodigo_Novo,  false) ;
            // From here on, AV21SDTCFE001Chaves_CFE_Novo holds the series and number as returned
            // by pcae001, which may differ from the input.
            AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie = GXt_char1;
            AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero = GXt_int2;
            // A number of 0 or a CAE sequence of 0 after the call means no usable assignment came
            // back. For example, number 42 with CAE sequence 0 still sets 617, and nothing is
            // copied.
            if ( ( AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero == 0 ) || ( 0 == AV28CAESeq_Novo ) )
            {
               // Stops the copy, lot, TNUC and CAE stages, because each of them is inside the next
               // block that requires 0.
               AV22ErrorCode = 617;
            }
         }
         // Reads the original header by the original key. The break at the end of the loop body
         // means only the first returned row is copied. If no row is returned, the copy loop body
         // never runs, and AV8CAESeq_Original and AV18FxaCodigo_Original keep whatever values they
         // had before this point.
         if ( 0 == AV22ErrorCode )
         {
            /* Using cursor P00DX3 */
            pr_default.execute(1, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Loads every header column of the original row into the A fields and its null flag
               // into the matching n field. The header write sends all of them back unchanged
               // except the key, CAE sequence and range code.
               A58CFETotTipCambio = P00DX3_A58CFETotTipCambio[0];
               A57CFETotTipMoeda = P00DX3_A57CFETotTipMoeda[0];
               A922CFERcpEndDstEntrega = P00DX3_A922CFERcpEndDstEntrega[0];
               n922CFERcpEndDstEntrega = P00DX3_n922CFERcpEndDstEntrega[0];
               A912CFERcpEndPais = P00DX3_A912CFERcpEndPais[0];
               n912CFERcpEndPais = P00DX3_n912CFERcpEndPais[0];
               A898CFERcpInfoAdicional = P00DX3_A898CFERcpInfoAdicional[0];
               n898CFERcpInfoAdicional = P00DX3_n898CFERcpInfoAdicional[0];
               A56CFERcpEmail = P00DX3_A56CFERcpEmail[0];
               A55CFERcpCodPostal = P00DX3_A55CFERcpCodPostal[0];
               A54CFERcpDepartamento = P00DX3_A54CFERcpDepartamento[0];
               A53CFERcpCidade = P00DX3_A53CFERcpCidade[0];
               A52CFERcpEndereco = P00DX3_A52CFERcpEndereco[0];
               A51CFERcpRazSocial = P00DX3_A51CFERcpRazSocial[0];
               A50CFERcpNroDocumento = P00DX3_A50CFERcpNroDocumento[0];
               n50CFERcpNroDocumento = P00DX3_n50CFERcpNroDocumento[0];
               A49CFERcpCodPais = P00DX3_A49CFERcpCodPais[0];
               n49CFERcpCodPais = P00DX3_n49CFERcpCodPais[0];
               A990CFERcpTipDocDsc = P00DX3_A990CFERcpTipDocDsc[0];
               n990CFERcpTipDocDsc = P00DX3_n990CFERcpTipDocDsc[0];
               A48CFERcpTipDoc = P00DX3_A48CFERcpTipDoc[0];
               n48CFERcpTipDoc = P00DX3_n48CFERcpTipDoc[0];
               A568CFERcpCodDorraVia = P00DX3_A568CFERcpCodDorraVia[0];
               A47CFEEmiDepartamento = P00DX3_A47CFEEmiDepartamento[0];
               A46CFEEmiCidade = P00DX3_A46CFEEmiCidade[0];
               A45CFEEmiDomFiscal = P00DX3_A45CFEEmiDomFiscal[0];
               A44CFEEmiNomSucursal = P00DX3_A44CFEEmiNomSucursal[0];
               A43CFEEmiEmail = P00DX3_A43CFEEmiEmail[0];
               A243CFEEmiTelefone2 = P00DX3_A243CFEEmiTelefone2[0];
               A42CFEEmiTelefone = P00DX3_A42CFEEmiTelefone[0];
               A41CFEEmiGiroEmis = P00DX3_A41CFEEmiGiroEmis[0];
               A40CFEEmiNomComercial = P00DX3_A40CFEEmiNomComercial[0];
               A39CFEEmiRazSocial = P00DX3_A39CFEEmiRazSocial[0];
               A955CFEExpViaTransporte = P00DX3_A955CFEExpViaTransporte[0];
               n955CFEExpViaTransporte = P00DX3_n955CFEExpViaTransporte[0];
               A954CFEExpModVenta = P00DX3_A954CFEExpModVenta[0];
               n954CFEExpModVenta = P00DX3_n954CFEExpModVenta[0];
               A953CFEExpClaVenta = P00DX3_A953CFEExpClaVenta[0];
               n953CFEExpClaVenta = P00DX3_n953CFEExpClaVenta[0];
               A38CFETipTranslado = P00DX3_A38CFETipTranslado[0];
               A37CFEDtaVencimento = P00DX3_A37CFEDtaVencimento[0];
               A36CFEFmaPagamento = P00DX3_A36CFEFmaPagamento[0];
               A35CFEMntBruto = P00DX3_A35CFEMntBruto[0];
               A34CFEPerHasta = P00DX3_A34CFEPerHasta[0];
               A33CFEPerDesde = P00DX3_A33CFEPerDesde[0];
               A32CFEDatEmiss = P00DX3_A32CFEDatEmiss[0];
               A31CFEDatHorAssinatura = P00DX3_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P00DX3_n31CFEDatHorAssinatura[0];
               A448CFEDatAssinatura = P00DX3_A448CFEDatAssinatura[0];
               A273CFEHASH = P00DX3_A273CFEHASH[0];
               n273CFEHASH = P00DX3_n273CFEHASH[0];
               A480CFEProcessamento = P00DX3_A480CFEProcessamento[0];
               A986CFENSU = P00DX3_A986CFENSU[0];
               n986CFENSU = P00DX3_n986CFENSU[0];
               A29CFEStatus = P00DX3_A29CFEStatus[0];
               A447CFEEmpCodDGISucursal = P00DX3_A447CFEEmpCodDGISucursal[0];
               A446CFEEmpRuc = P00DX3_A446CFEEmpRuc[0];
               A499CFENumReferencia = P00DX3_A499CFENumReferencia[0];
               A858CFEImpCantidad = P00DX3_A858CFEImpCantidad[0];
               n858CFEImpCantidad = P00DX3_n858CFEImpCantidad[0];
               A855CFEImp = P00DX3_A855CFEImp[0];
               n855CFEImp = P00DX3_n855CFEImp[0];
               A854CFEImpresora = P00DX3_A854CFEImpresora[0];
               n854CFEImpresora = P00DX3_n854CFEImpresora[0];
               A523FxaCodigo = P00DX3_A523FxaCodigo[0];
               n523FxaCodigo = P00DX3_n523FxaCodigo[0];
               A30CAESeq = P00DX3_A30CAESeq[0];
               A28CFENumero = P00DX3_A28CFENumero[0];
               n28CFENumero = P00DX3_n28CFENumero[0];
               A27CFESerie = P00DX3_A27CFESerie[0];
               n27CFESerie = P00DX3_n27CFESerie[0];
               A26CFEtipo = P00DX3_A26CFEtipo[0];
               n26CFEtipo = P00DX3_n26CFEtipo[0];
               A1EmpCodigo = P00DX3_A1EmpCodigo[0];
               n1EmpCodigo = P00DX3_n1EmpCodigo[0];
               A2064CFEXMLOrigem = P00DX3_A2064CFEXMLOrigem[0];
               n2064CFEXMLOrigem = P00DX3_n2064CFEXMLOrigem[0];
               A2008CFEFechaValor = P00DX3_A2008CFEFechaValor[0];
               n2008CFEFechaValor = P00DX3_n2008CFEFechaValor[0];
               A2007CFERcpIsEmailInvalido = P00DX3_A2007CFERcpIsEmailInvalido[0];
               n2007CFERcpIsEmailInvalido = P00DX3_n2007CFERcpIsEmailInvalido[0];
               A2004CFEIndCompraME = P00DX3_A2004CFEIndCompraME[0];
               n2004CFEIndCompraME = P00DX3_n2004CFEIndCompraME[0];
               A1927CFEDatInclusao = P00DX3_A1927CFEDatInclusao[0];
               A1909CFEMigradoInHouse = P00DX3_A1909CFEMigradoInHouse[0];
               n1909CFEMigradoInHouse = P00DX3_n1909CFEMigradoInHouse[0];
               A1632CFEPagoCuentaTerceros = P00DX3_A1632CFEPagoCuentaTerceros[0];
               n1632CFEPagoCuentaTerceros = P00DX3_n1632CFEPagoCuentaTerceros[0];
               A1628CFECobranzaPropia = P00DX3_A1628CFECobranzaPropia[0];
               n1628CFECobranzaPropia = P00DX3_n1628CFECobranzaPropia[0];
               A1627CFETotMntGrid = P00DX3_A1627CFETotMntGrid[0];
               n1627CFETotMntGrid = P00DX3_n1627CFETotMntGrid[0];
               A1545CFEReqGUIDEnvio = P00DX3_A1545CFEReqGUIDEnvio[0];
               n1545CFEReqGUIDEnvio = P00DX3_n1545CFEReqGUIDEnvio[0];
               A1508CFEIvaAlDia = P00DX3_A1508CFEIvaAlDia[0];
               n1508CFEIvaAlDia = P00DX3_n1508CFEIvaAlDia[0];
               A1504CFESecretoProfesional = P00DX3_A1504CFESecretoProfesional[0];
               n1504CFESecretoProfesional = P00DX3_n1504CFESecretoProfesional[0];
               A1503CFEEmpNormaExoneracion = P00DX3_A1503CFEEmpNormaExoneracion[0];
               n1503CFEEmpNormaExoneracion = P00DX3_n1503CFEEmpNormaExoneracion[0];
               A1502CFEEmpContriExonerado = P00DX3_A1502CFEEmpContriExonerado[0];
               n1502CFEEmpContriExonerado = P00DX3_n1502CFEEmpContriExonerado[0];
               A1499CFEPrmCodPais = P00DX3_A1499CFEPrmCodPais[0];
               n1499CFEPrmCodPais = P00DX3_n1499CFEPrmCodPais[0];
               A1498CFEPrmRznSoc = P00DX3_A1498CFEPrmRznSoc[0];
               n1498CFEPrmRznSoc = P00DX3_n1498CFEPrmRznSoc[0];
               A1497CFEPrmNumDoc = P00DX3_A1497CFEPrmNumDoc[0];
               n1497CFEPrmNumDoc = P00DX3_n1497CFEPrmNumDoc[0];
               A1496CFEPrmTipDocDsc = P00DX3_A1496CFEPrmTipDocDsc[0];
               n1496CFEPrmTipDocDsc = P00DX3_n1496CFEPrmTipDocDsc[0];
               A1495CFEPrmTipDoc = P00DX3_A1495CFEPrmTipDoc[0];
               n1495CFEPrmTipDoc = P00DX3_n1495CFEPrmTipDoc[0];
               A1494CFEPrmCodDorraVia = P00DX3_A1494CFEPrmCodDorraVia[0];
               n1494CFEPrmCodDorraVia = P00DX3_n1494CFEPrmCodDorraVia[0];
               A1493CFEMrcTerceiros = P00DX3_A1493CFEMrcTerceiros[0];
               n1493CFEMrcTerceiros = P00DX3_n1493CFEMrcTerceiros[0];
               A1443CFETpoAnulacao = P00DX3_A1443CFETpoAnulacao[0];
               n1443CFETpoAnulacao = P00DX3_n1443CFETpoAnulacao[0];
               A1358CFEUsrCodigo = P00DX3_A1358CFEUsrCodigo[0];
               n1358CFEUsrCodigo = P00DX3_n1358CFEUsrCodigo[0];
               A1398CFEFilSeqOrigem = P00DX3_A1398CFEFilSeqOrigem[0];
               n1398CFEFilSeqOrigem = P00DX3_n1398CFEFilSeqOrigem[0];
               A1380CFECerSequencial = P00DX3_A1380CFECerSequencial[0];
               n1380CFECerSequencial = P00DX3_n1380CFECerSequencial[0];
               A1376CFEAdendaImagen = P00DX3_A1376CFEAdendaImagen[0];
               n1376CFEAdendaImagen = P00DX3_n1376CFEAdendaImagen[0];
               A1362CFEUsrNome = P00DX3_A1362CFEUsrNome[0];
               n1362CFEUsrNome = P00DX3_n1362CFEUsrNome[0];
               A1327CFEEnvIntentos = P00DX3_A1327CFEEnvIntentos[0];
               n1327CFEEnvIntentos = P00DX3_n1327CFEEnvIntentos[0];
               A1223CFECodBarSegunda = P00DX3_A1223CFECodBarSegunda[0];
               n1223CFECodBarSegunda = P00DX3_n1223CFECodBarSegunda[0];
               A1222CFECodBarPrimera = P00DX3_A1222CFECodBarPrimera[0];
               n1222CFECodBarPrimera = P00DX3_n1222CFECodBarPrimera[0];
               A1221CFECodBarChkDigit = P00DX3_A1221CFECodBarChkDigit[0];
               n1221CFECodBarChkDigit = P00DX3_n1221CFECodBarChkDigit[0];
               A1220CFECodBarCuota = P00DX3_A1220CFECodBarCuota[0];
               n1220CFECodBarCuota = P00DX3_n1220CFECodBarCuota[0];
               A1219CFECodBarMora = P00DX3_A1219CFECodBarMora[0];
               n1219CFECodBarMora = P00DX3_n1219CFECodBarMora[0];
               A1218CFECodBarCuenta = P00DX3_A1218CFECodBarCuenta[0];
               n1218CFECodBarCuenta = P00DX3_n1218CFECodBarCuenta[0];
               A1217CFECodBarImpTotal = P00DX3_A1217CFECodBarImpTotal[0];
               n1217CFECodBarImpTotal = P00DX3_n1217CFECodBarImpTotal[0];
               A1216CFECodBarImpMinimo = P00DX3_A1216CFECodBarImpMinimo[0];
               n1216CFECodBarImpMinimo = P00DX3_n1216CFECodBarImpMinimo[0];
               A1215CFECodBarMoneda = P00DX3_A1215CFECodBarMoneda[0];
               n1215CFECodBarMoneda = P00DX3_n1215CFECodBarMoneda[0];
               A1214CFECodBarFchVencimiento = P00DX3_A1214CFECodBarFchVencimiento[0];
               n1214CFECodBarFchVencimiento = P00DX3_n1214CFECodBarFchVencimiento[0];
               A1213CFECodBarNroCliente = P00DX3_A1213CFECodBarNroCliente[0];
               n1213CFECodBarNroCliente = P00DX3_n1213CFECodBarNroCliente[0];
               A1212CFECodBarCodEmpresa = P00DX3_A1212CFECodBarCodEmpresa[0];
               n1212CFECodBarCodEmpresa = P00DX3_n1212CFECodBarCodEmpresa[0];
               A1211CFECodBarNroDocumento = P00DX3_A1211CFECodBarNroDocumento[0];
               n1211CFECodBarNroDocumento = P00DX3_n1211CFECodBarNroDocumento[0];
               A1210CFECodBarTipDocumento = P00DX3_A1210CFECodBarTipDocumento[0];
               n1210CFECodBarTipDocumento = P00DX3_n1210CFECodBarTipDocumento[0];
               A1209CFECodBarCasa = P00DX3_A1209CFECodBarCasa[0];
               n1209CFECodBarCasa = P00DX3_n1209CFECodBarCasa[0];
               A1176CFEIdCompraApodo = P00DX3_A1176CFEIdCompraApodo[0];
               n1176CFEIdCompraApodo = P00DX3_n1176CFEIdCompraApodo[0];
               A1201CFETotMntTotCrdFscAnulacao = P00DX3_A1201CFETotMntTotCrdFscAnulacao[0];
               n1201CFETotMntTotCrdFscAnulacao = P00DX3_n1201CFETotMntTotCrdFscAnulacao[0];
               A1190CFEInfAdicional = P00DX3_A1190CFEInfAdicional[0];
               n1190CFEInfAdicional = P00DX3_n1190CFEInfAdicional[0];
               A1189CFETotMntCreditoFiscal = P00DX3_A1189CFETotMntCreditoFiscal[0];
               n1189CFETotMntCreditoFiscal = P00DX3_n1189CFETotMntCreditoFiscal[0];
               A1188CFEEmiInfAdicional = P00DX3_A1188CFEEmiInfAdicional[0];
               n1188CFEEmiInfAdicional = P00DX3_n1188CFEEmiInfAdicional[0];
               A1185CFETotMntTotRetAnulacao = P00DX3_A1185CFETotMntTotRetAnulacao[0];
               n1185CFETotMntTotRetAnulacao = P00DX3_n1185CFETotMntTotRetAnulacao[0];
               A1184CFETotMntExpAnulacao = P00DX3_A1184CFETotMntExpAnulacao[0];
               n1184CFETotMntExpAnulacao = P00DX3_n1184CFETotMntExpAnulacao[0];
               A1183CFEAnulacao = P00DX3_A1183CFEAnulacao[0];
               n1183CFEAnulacao = P00DX3_n1183CFEAnulacao[0];
               A1147CFETpoNumeracion = P00DX3_A1147CFETpoNumeracion[0];
               n1147CFETpoNumeracion = P00DX3_n1147CFETpoNumeracion[0];
               A1146CFEDatProcesamiento = P00DX3_A1146CFEDatProcesamiento[0];
               n1146CFEDatProcesamiento = P00DX3_n1146CFEDatProcesamiento[0];
               A1128CFEMndCodDorraVia = P00DX3_A1128CFEMndCodDorraVia[0];
               n1128CFEMndCodDorraVia = P00DX3_n1128CFEMndCodDorraVia[0];
               A1108CFEMndEncriptar = P00DX3_A1108CFEMndEncriptar[0];
               n1108CFEMndEncriptar = P00DX3_n1108CFEMndEncriptar[0];
               A1107CFEMndRazSocial = P00DX3_A1107CFEMndRazSocial[0];
               n1107CFEMndRazSocial = P00DX3_n1107CFEMndRazSocial[0];
               A1106CFEMndNroDocumento = P00DX3_A1106CFEMndNroDocumento[0];
               n1106CFEMndNroDocumento = P00DX3_n1106CFEMndNroDocumento[0];
               A1105CFEMndCodPais = P00DX3_A1105CFEMndCodPais[0];
               n1105CFEMndCodPais = P00DX3_n1105CFEMndCodPais[0];
               A1104CFEMndTipDocDsc = P00DX3_A1104CFEMndTipDocDsc[0];
               n1104CFEMndTipDocDsc = P00DX3_n1104CFEMndTipDocDsc[0];
               A1103CFEMndTipDoc = P00DX3_A1103CFEMndTipDoc[0];
               n1103CFEMndTipDoc = P00DX3_n1103CFEMndTipDoc[0];
               A1102CFEMndRutEmi = P00DX3_A1102CFEMndRutEmi[0];
               n1102CFEMndRutEmi = P00DX3_n1102CFEMndRutEmi[0];
               A1082CFETpoOperacion = P00DX3_A1082CFETpoOperacion[0];
               A1068CFEPdeCodigo = P00DX3_A1068CFEPdeCodigo[0];
               n1068CFEPdeCodigo = P00DX3_n1068CFEPdeCodigo[0];
               A1065CFEFchHorCambiado = P00DX3_A1065CFEFchHorCambiado[0];
               n1065CFEFchHorCambiado = P00DX3_n1065CFEFchHorCambiado[0];
               A998CFEWebSincronizar = P00DX3_A998CFEWebSincronizar[0];
               A976CFEEmlArchivos = P00DX3_A976CFEEmlArchivos[0];
               n976CFEEmlArchivos = P00DX3_n976CFEEmlArchivos[0];
               A919CFEIdCompra = P00DX3_A919CFEIdCompra[0];
               n919CFEIdCompra = P00DX3_n919CFEIdCompra[0];
               A866CFEImpFormato = P00DX3_A866CFEImpFormato[0];
               n866CFEImpFormato = P00DX3_n866CFEImpFormato[0];
               A813CFECAEFxaApelido = P00DX3_A813CFECAEFxaApelido[0];
               n813CFECAEFxaApelido = P00DX3_n813CFECAEFxaApelido[0];
               A812CFEOrigem = P00DX3_A812CFEOrigem[0];
               A702CFEImportarCBD = P00DX3_A702CFEImportarCBD[0];
               A453CFEStatusAcuse = P00DX3_A453CFEStatusAcuse[0];
               A452CFEIDEmissor = P00DX3_A452CFEIDEmissor[0];
               A445CFEAcimaUI = P00DX3_A445CFEAcimaUI[0];
               A437CFECambio = P00DX3_A437CFECambio[0];
               A436CFEPesoTotal = P00DX3_A436CFEPesoTotal[0];
               A435CFEEfectivo = P00DX3_A435CFEEfectivo[0];
               A386CFEAdenda = P00DX3_A386CFEAdenda[0];
               A74CFETotMntPagar = P00DX3_A74CFETotMntPagar[0];
               A73CFETotMntNaoFaturavel = P00DX3_A73CFETotMntNaoFaturavel[0];
               A72CFETotMntTotRetido = P00DX3_A72CFETotMntTotRetido[0];
               A71CFETotMntTotal = P00DX3_A71CFETotMntTotal[0];
               A70CFETotIVAOutra = P00DX3_A70CFETotIVAOutra[0];
               A69CFETotIVABasica = P00DX3_A69CFETotIVABasica[0];
               A68CFETotIVAMinima = P00DX3_A68CFETotIVAMinima[0];
               A67CFETotIVATaxBasica = P00DX3_A67CFETotIVATaxBasica[0];
               A66CFETotIVATaxMinima = P00DX3_A66CFETotIVATaxMinima[0];
               A65CFETotMntIVAOutra = P00DX3_A65CFETotMntIVAOutra[0];
               A64CFETotMntIVABasica = P00DX3_A64CFETotMntIVABasica[0];
               A63CFETotMntIVAMinima = P00DX3_A63CFETotMntIVAMinima[0];
               A62CFETotMntIVASuspenso = P00DX3_A62CFETotMntIVASuspenso[0];
               A61CFETotMntImpPercebido = P00DX3_A61CFETotMntImpPercebido[0];
               A60CFETotMntExportacao = P00DX3_A60CFETotMntExportacao[0];
               A59CFETotMntNaoGravado = P00DX3_A59CFETotMntNaoGravado[0];
               // Keeps the original CAE sequence and range code, because the header write replaces
               // them with the new pair. The CAE counter step at the end needs the original pair
               // to find the range row whose next number it recomputes.
               AV8CAESeq_Original = A30CAESeq;
               AV18FxaCodigo_Original = A523FxaCodigo;
               // Saves the original key, CAE sequence and range code in the W fields so they can
               // be restored into the A fields after the write. The child cursors below read rows
               // through these A fields and must see the original key.
               W1EmpCodigo = A1EmpCodigo;
               n1EmpCodigo = false;
               W26CFEtipo = A26CFEtipo;
               n26CFEtipo = false;
               W27CFESerie = A27CFESerie;
               n27CFESerie = false;
               W28CFENumero = A28CFENumero;
               n28CFENumero = false;
               W30CAESeq = A30CAESeq;
               W523FxaCodigo = A523FxaCodigo;
               n523FxaCodigo = false;
               // Puts the new key, new CAE sequence and new range code into the A fields and
               // clears their null flags. With this, the header write carries every copied column
               // under the new key with the new CAE assignment.
               A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
               n1EmpCodigo = false;
               A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
               n26CFEtipo = false;
               A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
               n27CFESerie = false;
               A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
               n28CFENumero = false;
               // AV28CAESeq_Novo and AV29FxaCodigo_Novo come from pcae001 and were checked above:
               // the sequence is nonzero, or 617 would have stopped the copy.
               A30CAESeq = AV28CAESeq_Novo;
               A523FxaCodigo = AV29FxaCodigo_Novo;
               n523FxaCodigo = false;
               /* Using cursor P00DX4 */
               pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, n854CFEImpresora, A854CFEImpresora,
               n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A499CFENumReferencia, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU,
               A480CFEProcessamento, n273CFEHASH, A273CFEHASH, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A448CFEDatAssinatura, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, A32CFEDatEmiss,
               A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A36CFEFmaPagamento, A37CFEDtaVencimento, A38CFETipTranslado, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta,
               n955CFEExpViaTransporte, A955CFEExpViaTransporte, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal,
               A46CFEEmiCidade, A47CFEEmiDepartamento, A568CFERcpCodDorraVia, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento,
               A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais,
               A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A62CFETotMntIVASuspenso, A63CFETotMntIVAMinima,
               A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, A73CFETotMntNaoFaturavel,
               A74CFETotMntPagar, A386CFEAdenda, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A445CFEAcimaUI, A452CFEIDEmissor, A453CFEStatusAcuse, A702CFEImportarCBD, A812CFEOrigem,
               n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado,
               A1065CFEFchHorCambiado, n1068CFEPdeCodigo, A1068CFEPdeCodigo, A1082CFETpoOperacion, n1102CFEMndRutEmi, A1102CFEMndRutEmi, n1103CFEMndTipDoc, A1103CFEMndTipDoc, n1104CFEMndTipDocDsc, A1104CFEMndTipDocDsc,
               n1105CFEMndCodPais, A1105CFEMndCodPais, n1106CFEMndNroDocumento, A1106CFEMndNroDocumento, n1107CFEMndRazSocial, A1107CFEMndRazSocial, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1128CFEMndCodDorraVia, A1128CFEMndCodDorraVia,
               n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1183CFEAnulacao, A1183CFEAnulacao, n1184CFETotMntExpAnulacao, A1184CFETotMntExpAnulacao, n1185CFETotMntTotRetAnulacao, A1185CFETotMntTotRetAnulacao,
               n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1190CFEInfAdicional, A1190CFEInfAdicional, n1201CFETotMntTotCrdFscAnulacao, A1201CFETotMntTotCrdFscAnulacao, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo,
               n1209CFECodBarCasa, A1209CFECodBarCasa, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente,
               n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1218CFECodBarCuenta, A1218CFECodBarCuenta,
               n1219CFECodBarMora, A1219CFECodBarMora, n1220CFECodBarCuota, A1220CFECodBarCuota, n1221CFECodBarChkDigit, A1221CFECodBarChkDigit, n1222CFECodBarPrimera, A1222CFECodBarPrimera, n1223CFECodBarSegunda, A1223CFECodBarSegunda,
               n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1362CFEUsrNome, A1362CFEUsrNome, n1376CFEAdendaImagen, A1376CFEAdendaImagen, n1380CFECerSequencial, A1380CFECerSequencial, n1398CFEFilSeqOrigem, A1398CFEFilSeqOrigem,
               n1358CFEUsrCodigo, A1358CFEUsrCodigo, n1443CFETpoAnulacao, A1443CFETpoAnulacao, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc,
               n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado,
               n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1545CFEReqGUIDEnvio, A1545CFEReqGUIDEnvio, n1627CFETotMntGrid, A1627CFETotMntGrid,
               n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, n1909CFEMigradoInHouse, A1909CFEMigradoInHouse, A1927CFEDatInclusao, n2004CFEIndCompraME, A2004CFEIndCompraME, n2007CFERcpIsEmailInvalido,
               A2007CFERcpIsEmailInvalido, n2008CFEFechaValor, A2008CFEFechaValor, n2064CFEXMLOrigem, A2064CFEXMLOrigem});
               // The header write above sends every column in the order the statement expects.
               // Each value is paired with its n null flag where the column can be null.
               pr_default.close(2);
               // Each write is followed by notifying the smart cache provider that its table
               // changed, here TCFE001, so cached reads of that table reflect the change.
               dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
               // A status of 1 sets context.Gx_err to 1 and loads the GXM_noupdate message; any
               // other status clears both. AV22ErrorCode is not touched, so the child tables are
               // processed whatever this status is.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restoring the original key and CAE values is required before the child loops,
               // which execute their cursors with these A fields and must find rows still stored
               // under the original key.
               A1EmpCodigo = W1EmpCodigo;
               n1EmpCodigo = false;
               A26CFEtipo = W26CFEtipo;
               n26CFEtipo = false;
               A27CFESerie = W27CFESerie;
               n27CFESerie = false;
               A28CFENumero = W28CFENumero;
               n28CFENumero = false;
               A30CAESeq = W30CAESeq;
               A523FxaCodigo = W523FxaCodigo;
               n523FxaCodigo = false;
               /* Using cursor P00DX5 */
               pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Each TCFE001RetPerc row goes through the same three steps used by every child
               // table below. First the key is saved in W and the row is written with the new key.
               // Then the original key is restored, and a statement receiving only that key and
               // the child sequence runs against the original row.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A77RetPercVal = P00DX5_A77RetPercVal[0];
                  A76RetPercCodigo = P00DX5_A76RetPercCodigo[0];
                  A75RetPercSeq = P00DX5_A75RetPercSeq[0];
                  // The A key fields hold the original key here, set by the restore before the
                  // loop or at the end of the previous pass, so W receives the original key.
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  // The new key is swapped in only for this write. A75RetPercSeq, A76RetPercCodigo
                  // and A77RetPercVal from the original row are sent unchanged, so the copy keeps
                  // the same sequence number.
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX6 */
                  pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                  // Same status rule as the header write. Only this write's outcome remains in
                  // context.Gx_err, replacing the header's result.
                  if ( (pr_default.getStatus(4) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The original key must be back before the key-only statement and before
                  // readNext, because both act through the original key.
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX7 */
                  pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A75RetPercSeq});
                  // This statement gets only the original key and A75RetPercSeq, so it targets the
                  // original row just copied. It always runs after the write, and its status is
                  // not checked.
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  // Advances the outer cursor over the original rows. It stays open while the
                  // write and key-only statements run on other cursors, and closes once status 101
                  // ends the loop.
                  pr_default.readNext(3);
               }
               // The items cursor below is executed with the A key fields, which the last restore
               // left at the original key. With no retention rows, they still hold the key
               // restored after the header write.
               pr_default.close(3);
               /* Using cursor P00DX8 */
               pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Items are the only child table with children of their own. For each original
               // item, the item row is written under the new key, then its codes, sub-discounts,
               // sub-surcharges and per-item retentions are handled, and only then does the
               // key-only statement for the item row run.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A2011CFEIteNCM = P00DX8_A2011CFEIteNCM[0];
                  n2011CFEIteNCM = P00DX8_n2011CFEIteNCM[0];
                  A1928CFEIteDatEmiss = P00DX8_A1928CFEIteDatEmiss[0];
                  A1186CFEIteQtdDecimais = P00DX8_A1186CFEIteQtdDecimais[0];
                  A876CFEIteIMESI = P00DX8_A876CFEIteIMESI[0];
                  n876CFEIteIMESI = P00DX8_n876CFEIteIMESI[0];
                  A90CFEIteValItem = P00DX8_A90CFEIteValItem[0];
                  A574CFEIteOutValor = P00DX8_A574CFEIteOutValor[0];
                  A573CFEIteOutTaxa = P00DX8_A573CFEIteOutTaxa[0];
                  A89CFEIteValAdicional = P00DX8_A89CFEIteValAdicional[0];
                  A88CFEItePercAdicional = P00DX8_A88CFEItePercAdicional[0];
                  A87CFEIteValDesconto = P00DX8_A87CFEIteValDesconto[0];
                  A86CFEItePercDesconto = P00DX8_A86CFEItePercDesconto[0];
                  A85CFEIteValUnitario = P00DX8_A85CFEIteValUnitario[0];
                  n85CFEIteValUnitario = P00DX8_n85CFEIteValUnitario[0];
                  A84CFEIteUniMedida = P00DX8_A84CFEIteUniMedida[0];
                  A83CFEIteQuantidade = P00DX8_A83CFEIteQuantidade[0];
                  A82CFEIteDescricao = P00DX8_A82CFEIteDescricao[0];
                  A81CFEIteNome = P00DX8_A81CFEIteNome[0];
                  A80CFEIteAgeResponsavel = P00DX8_A80CFEIteAgeResponsavel[0];
                  A79CFEIteIndFaturacao = P00DX8_A79CFEIteIndFaturacao[0];
                  A78CFEIteSeq = P00DX8_A78CFEIteSeq[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  // All item columns, including A78CFEIteSeq, are written unchanged with the new
                  // key. The same sequence number then keys the four nested loops.
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX9 */
                  pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao,
                  A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional,
                  A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
                  // Status of the item write; like every other check, it only sets context.Gx_err
                  // and Gx_emsg.
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restoring the original key here lets the nested cursors, which take these A
                  // fields plus A78CFEIteSeq, find the original item's child rows.
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX10 */
                  pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  // Item codes of the current item. Each row is written with the new key, the same
                  // item sequence and its own code sequence, type and code. Then a statement keyed
                  // by the original key, the item sequence and A91CFEIteCodSeq runs.
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A93CFEIteCodCodigo = P00DX10_A93CFEIteCodCodigo[0];
                     A92CFEIteCodTpoCodigo = P00DX10_A92CFEIteCodTpoCodigo[0];
                     A91CFEIteCodSeq = P00DX10_A91CFEIteCodSeq[0];
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                     n26CFEtipo = false;
                     A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                     n27CFESerie = false;
                     A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX11 */
                     pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
                     pr_default.close(9);
                     // TCFE001ItensCodi is flagged after both the write and the key-only
                     // statement, so the cache sees each change.
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX12 */
                     pr_default.execute(10, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq});
                     // Targets the original code row through the original key, the item sequence
                     // and the code sequence; no status check follows.
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     pr_default.readNext(8);
                  }
                  // The A key fields are at the original key again here, so the sub-discount
                  // cursor reads the same original item.
                  pr_default.close(8);
                  /* Using cursor P00DX13 */
                  pr_default.execute(11, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  // Sub-discounts of the current item, handled like the codes, with
                  // A94CFEIteSubDescSeq as the row's own sequence and the type and value copied
                  // unchanged.
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A96CFEIteSubDescValor = P00DX13_A96CFEIteSubDescValor[0];
                     A95CFEIteSubDescTipo = P00DX13_A95CFEIteSubDescTipo[0];
                     A94CFEIteSubDescSeq = P00DX13_A94CFEIteSubDescSeq[0];
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                     n26CFEtipo = false;
                     A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                     n27CFESerie = false;
                     A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX14 */
                     pr_default.execute(12, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                     // Status of the sub-discount write.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX15 */
                     pr_default.execute(13, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq});
                     // Key-only statement on the original sub-discount row, identified by the
                     // original key, the item sequence and A94CFEIteSubDescSeq.
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     pr_default.readNext(11);
                  }
                  pr_default.close(11);
                  /* Using cursor P00DX16 */
                  pr_default.execute(14, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  // Sub-surcharges of the current item, same pattern keyed by A97CFEIteSubAdiSeq,
                  // with type and value copied unchanged.
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A99CFEIteSubAdiValor = P00DX16_A99CFEIteSubAdiValor[0];
                     A98CFEIteSubAdiTipo = P00DX16_A98CFEIteSubAdiTipo[0];
                     A97CFEIteSubAdiSeq = P00DX16_A97CFEIteSubAdiSeq[0];
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                     n26CFEtipo = false;
                     A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                     n27CFESerie = false;
                     A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX17 */
                     pr_default.execute(15, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX18 */
                     pr_default.execute(16, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq});
                     // Key-only statement on the original sub-surcharge row.
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     pr_default.readNext(14);
                  }
                  pr_default.close(14);
                  /* Using cursor P00DX19 */
                  pr_default.execute(17, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  // Per-item retentions, the widest nested row. Code, optional description, rate,
                  // subject amount, retained amount and the two nullable extra fields are all
                  // passed, with their null flags, under the new key.
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A1527CFEIteRetPercInfoAdicional = P00DX19_A1527CFEIteRetPercInfoAdicional[0];
                     n1527CFEIteRetPercInfoAdicional = P00DX19_n1527CFEIteRetPercInfoAdicional[0];
                     A966CFEIteRetPerc = P00DX19_A966CFEIteRetPerc[0];
                     n966CFEIteRetPerc = P00DX19_n966CFEIteRetPerc[0];
                     A104CFEIteRetPercValRetencao = P00DX19_A104CFEIteRetPercValRetencao[0];
                     A103CFEIteRetPercValSujRetencao = P00DX19_A103CFEIteRetPercValSujRetencao[0];
                     A102CFEIteRetPercTaxa = P00DX19_A102CFEIteRetPercTaxa[0];
                     A936CFEIteRetPercDescricao = P00DX19_A936CFEIteRetPercDescricao[0];
                     n936CFEIteRetPercDescricao = P00DX19_n936CFEIteRetPercDescricao[0];
                     A101CFEIteRetPercCodigo = P00DX19_A101CFEIteRetPercCodigo[0];
                     A100CFEIteRetPercSeq = P00DX19_A100CFEIteRetPercSeq[0];
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     W1EmpCodigo = A1EmpCodigo;
                     n1EmpCodigo = false;
                     W26CFEtipo = A26CFEtipo;
                     n26CFEtipo = false;
                     W27CFESerie = A27CFESerie;
                     n27CFESerie = false;
                     W28CFENumero = A28CFENumero;
                     n28CFENumero = false;
                     A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                     n26CFEtipo = false;
                     A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                     n27CFESerie = false;
                     A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX20 */
                     pr_default.execute(18, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq,
                     A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     /* Using cursor P00DX21 */
                     pr_default.execute(19, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq});
                     // Key-only statement on the original retention row, identified by the item
                     // sequence and A100CFEIteRetPercSeq.
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
                     A1EmpCodigo = W1EmpCodigo;
                     n1EmpCodigo = false;
                     A26CFEtipo = W26CFEtipo;
                     n26CFEtipo = false;
                     A27CFESerie = W27CFESerie;
                     n27CFESerie = false;
                     A28CFENumero = W28CFENumero;
                     n28CFENumero = false;
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  /* Using cursor P00DX22 */
                  pr_default.execute(20, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A78CFEIteSeq});
                  // Runs after all four nested loops have finished for this item, with the
                  // original key and A78CFEIteSeq. Each item's child rows are therefore processed
                  // before the statement on the item row itself.
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(6);
               }
               // After the items, the remaining header-level child tables follow the same save,
               // write, restore and key-only pattern, one table at a time.
               pr_default.close(6);
               /* Using cursor P00DX23 */
               pr_default.execute(21, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Subtotal rows, copied with the same A105CFESubTotSeq together with number,
               // description, order and value.
               while ( (pr_default.getStatus(21) != 101) )
               {
                  A109CFESubTotValor = P00DX23_A109CFESubTotValor[0];
                  A108CFESubTotOrdem = P00DX23_A108CFESubTotOrdem[0];
                  A107CFESubTotDescricao = P00DX23_A107CFESubTotDescricao[0];
                  A106CFESubTotNumero = P00DX23_A106CFESubTotNumero[0];
                  A105CFESubTotSeq = P00DX23_A105CFESubTotSeq[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX24 */
                  pr_default.execute(22, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
                  // Status of the subtotal write.
                  if ( (pr_default.getStatus(22) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX25 */
                  pr_default.execute(23, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A105CFESubTotSeq});
                  pr_default.close(23);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(21);
               }
               pr_default.close(21);
               /* Using cursor P00DX26 */
               pr_default.execute(24, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Header discounts and surcharges, keyed by A110CFEDescAdiSeq. Movement type, type,
               // code, description, value and billing indicator are copied unchanged.
               while ( (pr_default.getStatus(24) != 101) )
               {
                  A116CFEDescAdiIndFaturacao = P00DX26_A116CFEDescAdiIndFaturacao[0];
                  A115CFEDescAdiValor = P00DX26_A115CFEDescAdiValor[0];
                  A114CFEDescAdiDescricao = P00DX26_A114CFEDescAdiDescricao[0];
                  A113CFEDescAdiCodigo = P00DX26_A113CFEDescAdiCodigo[0];
                  A112CFEDescAdiTipo = P00DX26_A112CFEDescAdiTipo[0];
                  A111CFEDescAdiTipMovimento = P00DX26_A111CFEDescAdiTipMovimento[0];
                  A110CFEDescAdiSeq = P00DX26_A110CFEDescAdiSeq[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX27 */
                  pr_default.execute(25, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
                  pr_default.close(25);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
                  if ( (pr_default.getStatus(25) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX28 */
                  pr_default.execute(26, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A110CFEDescAdiSeq});
                  pr_default.close(26);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(24);
               }
               pr_default.close(24);
               /* Using cursor P00DX29 */
               pr_default.execute(27, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Payment-method rows, keyed by A117CFEMeioPagSeq, with code, description, order
               // and value copied.
               while ( (pr_default.getStatus(27) != 101) )
               {
                  A121CFEMeioPagValor = P00DX29_A121CFEMeioPagValor[0];
                  A120CFEMeioPagOrdem = P00DX29_A120CFEMeioPagOrdem[0];
                  A119CFEMeioPagDescricao = P00DX29_A119CFEMeioPagDescricao[0];
                  A118CFEMeioPagCodigo = P00DX29_A118CFEMeioPagCodigo[0];
                  A117CFEMeioPagSeq = P00DX29_A117CFEMeioPagSeq[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX30 */
                  pr_default.execute(28, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
                  if ( (pr_default.getStatus(28) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX31 */
                  pr_default.execute(29, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A117CFEMeioPagSeq});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(27);
               }
               pr_default.close(27);
               /* Using cursor P00DX32 */
               pr_default.execute(30, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Reference rows, keyed by A122CFERefSeq. The global indicator, referenced type,
               // series, number, reason and date are copied unchanged, so references stay the same
               // under the new key.
               while ( (pr_default.getStatus(30) != 101) )
               {
                  A128CFERefData = P00DX32_A128CFERefData[0];
                  A127CFERefMotivo = P00DX32_A127CFERefMotivo[0];
                  A126CFERefNro = P00DX32_A126CFERefNro[0];
                  A125CFERefSerie = P00DX32_A125CFERefSerie[0];
                  A124CFERefTipDoc = P00DX32_A124CFERefTipDoc[0];
                  A123CFERefIndGlobal = P00DX32_A123CFERefIndGlobal[0];
                  A122CFERefSeq = P00DX32_A122CFERefSeq[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX33 */
                  pr_default.execute(31, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
                  pr_default.close(31);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
                  if ( (pr_default.getStatus(31) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX34 */
                  pr_default.execute(32, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A122CFERefSeq});
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(30);
               }
               pr_default.close(30);
               /* Using cursor P00DX35 */
               pr_default.execute(33, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // Rows of TCFE001RetornosDGI, keyed by A1150CFERetSecuencial. Timestamp, object,
               // log type and the nullable error, rejection and machine fields are copied with
               // their null flags.
               while ( (pr_default.getStatus(33) != 101) )
               {
                  A1279CFERetSesId = P00DX35_A1279CFERetSesId[0];
                  n1279CFERetSesId = P00DX35_n1279CFERetSesId[0];
                  A1278CFERetQtdMemoria = P00DX35_A1278CFERetQtdMemoria[0];
                  n1278CFERetQtdMemoria = P00DX35_n1278CFERetQtdMemoria[0];
                  A1277CFERetNomMaquina = P00DX35_A1277CFERetNomMaquina[0];
                  n1277CFERetNomMaquina = P00DX35_n1277CFERetNomMaquina[0];
                  A1161CFERetOrigem = P00DX35_A1161CFERetOrigem[0];
                  A1160CFERetRchDetalle = P00DX35_A1160CFERetRchDetalle[0];
                  n1160CFERetRchDetalle = P00DX35_n1160CFERetRchDetalle[0];
                  A1159CFERetRchGlosa = P00DX35_A1159CFERetRchGlosa[0];
                  n1159CFERetRchGlosa = P00DX35_n1159CFERetRchGlosa[0];
                  A1158CFERetRchMotivo = P00DX35_A1158CFERetRchMotivo[0];
                  n1158CFERetRchMotivo = P00DX35_n1158CFERetRchMotivo[0];
                  A1157CFERetUidThread = P00DX35_A1157CFERetUidThread[0];
                  n1157CFERetUidThread = P00DX35_n1157CFERetUidThread[0];
                  A1156CFERetErrDescricao = P00DX35_A1156CFERetErrDescricao[0];
                  n1156CFERetErrDescricao = P00DX35_n1156CFERetErrDescricao[0];
                  A1155CFERetErrCodigo = P00DX35_A1155CFERetErrCodigo[0];
                  n1155CFERetErrCodigo = P00DX35_n1155CFERetErrCodigo[0];
                  A1154CFERetLogOrigem = P00DX35_A1154CFERetLogOrigem[0];
                  n1154CFERetLogOrigem = P00DX35_n1154CFERetLogOrigem[0];
                  A1153CFERetLogTipo = P00DX35_A1153CFERetLogTipo[0];
                  A1152CFERetObjeto = P00DX35_A1152CFERetObjeto[0];
                  A1151CFERetFchHora = P00DX35_A1151CFERetFchHora[0];
                  A1150CFERetSecuencial = P00DX35_A1150CFERetSecuencial[0];
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX36 */
                  pr_default.execute(34, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A1150CFERetSecuencial, A1151CFERetFchHora,
                  A1152CFERetObjeto, A1153CFERetLogTipo, n1154CFERetLogOrigem, A1154CFERetLogOrigem, n1155CFERetErrCodigo, A1155CFERetErrCodigo, n1156CFERetErrDescricao, A1156CFERetErrDescricao, n1157CFERetUidThread, A1157CFERetUidThread,
                  n1158CFERetRchMotivo, A1158CFERetRchMotivo, n1159CFERetRchGlosa, A1159CFERetRchGlosa, n1160CFERetRchDetalle, A1160CFERetRchDetalle, A1161CFERetOrigem, n1277CFERetNomMaquina, A1277CFERetNomMaquina, n1278CFERetQtdMemoria,
                  A1278CFERetQtdMemoria, n1279CFERetSesId, A1279CFERetSesId});
                  pr_default.close(34);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
                  // Status of the TCFE001RetornosDGI write, the last checked write of the CFE
                  // copy.
                  if ( (pr_default.getStatus(34) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX37 */
                  pr_default.execute(35, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, A1150CFERetSecuencial});
                  pr_default.close(35);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  pr_default.readNext(33);
               }
               pr_default.close(33);
               /* Using cursor P00DX38 */
               pr_default.execute(36, new Object[] {n1EmpCodigo, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
               // With every child table done, this key-only statement on the original header runs
               // last, after all rows sharing that key have been handled. The break below then
               // leaves the loop after the first header.
               pr_default.close(36);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the header cursor whether the loop broke after one row or returned none.
            pr_default.close(1);
            // Starting at 0 means that, when no lot row references the original CFE, the lot
            // follow-up below is skipped.
            AV36LotCodigo = 0;
            /* Using cursor P00DX39 */
            pr_default.execute(37, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            // Every lot row that references the original key is passed, with its full lot key, to
            // a statement on TCFE002CFEs. This loop writes no lot row under the new key.
            while ( (pr_default.getStatus(37) != 101) )
            {
               A142LotCFESerie = P00DX39_A142LotCFESerie[0];
               A141LotCFENumero = P00DX39_A141LotCFENumero[0];
               A143LotCFETipo = P00DX39_A143LotCFETipo[0];
               A1EmpCodigo = P00DX39_A1EmpCodigo[0];
               n1EmpCodigo = P00DX39_n1EmpCodigo[0];
               A133LotCodigo = P00DX39_A133LotCodigo[0];
               // When several lot rows match, AV36LotCodigo ends with the last row's lot code, and
               // only that lot is examined below.
               AV36LotCodigo = A133LotCodigo;
               /* Using cursor P00DX40 */
               pr_default.execute(38, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo});
               pr_default.close(38);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE002CFEs");
               pr_default.readNext(37);
            }
            pr_default.close(37);
            // Commits the CFE copy and the lot statements before the lot follow-up. If S111 then
            // ends the method early, this work is already committed.
            context.CommitDataStores("pcfe090",pr_default);
            if ( ! ( 0 == AV36LotCodigo ) )
            {
               // S111 runs only when a lot was found. If it sets returnInSub, the method cleans up
               // and returns at once, skipping the lot removal, the TNUC updates and the CAE
               // counter step.
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // A value of 0 in AV37QtdeCFEsLote after S111 leads to two statements keyed by the
               // original company code and the lot code, on TCFE002Retornos first and then
               // TCFE002, followed by a second commit.
               if ( 0 == AV37QtdeCFEsLote )
               {
                  /* Using cursor P00DX41 */
                  pr_default.execute(39, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV36LotCodigo});
                  pr_default.close(39);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE002Retornos");
                  /* Using cursor P00DX42 */
                  pr_default.execute(40, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV36LotCodigo});
                  pr_default.close(40);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE002");
                  // Commits only the two lot statements; the TNUC and CAE statements that follow
                  // run after the last commit in this method.
                  context.CommitDataStores("pcfe090",pr_default);
               }
            }
            /* Using cursor P00DX43 */
            pr_default.execute(41, new Object[] {n1097NotCFENumero, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero, n1096NotCFESerie, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie, n1095NotCFEtipo, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo, n449NotEmpCodigo, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            // TNUC017 receives the new number, series, type and company, each paired with its n
            // null flag, then the four original key fields as the last parameters.
            pr_default.close(41);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
            /* Using cursor P00DX44 */
            pr_default.execute(42, new Object[] {AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            // Each TNUC021 row tied to the original key is brought to the new key. How depends on
            // whether the company code changes between the original and the new key.
            while ( (pr_default.getStatus(42) != 101) )
            {
               // These loaded fields are the full row, because the different-company branch writes
               // the whole row again.
               A26CFEtipo = P00DX44_A26CFEtipo[0];
               n26CFEtipo = P00DX44_n26CFEtipo[0];
               A27CFESerie = P00DX44_A27CFESerie[0];
               n27CFESerie = P00DX44_n27CFESerie[0];
               A28CFENumero = P00DX44_A28CFENumero[0];
               n28CFENumero = P00DX44_n28CFENumero[0];
               A1EmpCodigo = P00DX44_A1EmpCodigo[0];
               n1EmpCodigo = P00DX44_n1EmpCodigo[0];
               A2183FilDescricaoEmail = P00DX44_A2183FilDescricaoEmail[0];
               n2183FilDescricaoEmail = P00DX44_n2183FilDescricaoEmail[0];
               A1986FilHostApp = P00DX44_A1986FilHostApp[0];
               n1986FilHostApp = P00DX44_n1986FilHostApp[0];
               A1606FilTipoExportacao = P00DX44_A1606FilTipoExportacao[0];
               n1606FilTipoExportacao = P00DX44_n1606FilTipoExportacao[0];
               A1605FilEmailEnvio = P00DX44_A1605FilEmailEnvio[0];
               n1605FilEmailEnvio = P00DX44_n1605FilEmailEnvio[0];
               A1604FilArquivoExportacao = P00DX44_A1604FilArquivoExportacao[0];
               n1604FilArquivoExportacao = P00DX44_n1604FilArquivoExportacao[0];
               A1089NotSequencial = P00DX44_A1089NotSequencial[0];
               n1089NotSequencial = P00DX44_n1089NotSequencial[0];
               A1567FilEnvIntentos = P00DX44_A1567FilEnvIntentos[0];
               n1567FilEnvIntentos = P00DX44_n1567FilEnvIntentos[0];
               A1374FilIdLote = P00DX44_A1374FilIdLote[0];
               n1374FilIdLote = P00DX44_n1374FilIdLote[0];
               A1326FilFchHorEjecucion = P00DX44_A1326FilFchHorEjecucion[0];
               n1326FilFchHorEjecucion = P00DX44_n1326FilFchHorEjecucion[0];
               A1325FilFchHorCreacion = P00DX44_A1325FilFchHorCreacion[0];
               n1325FilFchHorCreacion = P00DX44_n1325FilFchHorCreacion[0];
               A1367FilRucEmisor = P00DX44_A1367FilRucEmisor[0];
               n1367FilRucEmisor = P00DX44_n1367FilRucEmisor[0];
               A948FilRuc = P00DX44_A948FilRuc[0];
               n948FilRuc = P00DX44_n948FilRuc[0];
               A850FilErrDesc = P00DX44_A850FilErrDesc[0];
               n850FilErrDesc = P00DX44_n850FilErrDesc[0];
               A849FilTxtEmail = P00DX44_A849FilTxtEmail[0];
               n849FilTxtEmail = P00DX44_n849FilTxtEmail[0];
               A848FilStatus = P00DX44_A848FilStatus[0];
               A847FilTipoTarefa = P00DX44_A847FilTipoTarefa[0];
               A1399FilUsrCodigo = P00DX44_A1399FilUsrCodigo[0];
               n1399FilUsrCodigo = P00DX44_n1399FilUsrCodigo[0];
               A846FilSequencial = P00DX44_A846FilSequencial[0];
               // When the company differs, the row is written again with the new company, type,
               // series and number and the same A846FilSequencial, every other column copied
               // unchanged. Then the original key is restored and a statement with the original
               // company and FilSequencial runs.
               if ( ! ( AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo == AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo ) )
               {
                  W1EmpCodigo = A1EmpCodigo;
                  n1EmpCodigo = false;
                  W26CFEtipo = A26CFEtipo;
                  n26CFEtipo = false;
                  W27CFESerie = A27CFESerie;
                  n27CFESerie = false;
                  W28CFENumero = A28CFENumero;
                  n28CFENumero = false;
                  A1EmpCodigo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX45 */
                  pr_default.execute(43, new Object[] {n1EmpCodigo, A1EmpCodigo, A846FilSequencial, n1399FilUsrCodigo, A1399FilUsrCodigo, n28CFENumero, A28CFENumero, n27CFESerie, A27CFESerie, n26CFEtipo,
                  A26CFEtipo, A847FilTipoTarefa, A848FilStatus, n849FilTxtEmail, A849FilTxtEmail, n850FilErrDesc, A850FilErrDesc, n948FilRuc, A948FilRuc, n1367FilRucEmisor,
                  A1367FilRucEmisor, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n1374FilIdLote, A1374FilIdLote, n1567FilEnvIntentos, A1567FilEnvIntentos, n1089NotSequencial,
                  A1089NotSequencial, n1604FilArquivoExportacao, A1604FilArquivoExportacao, n1605FilEmailEnvio, A1605FilEmailEnvio, n1606FilTipoExportacao, A1606FilTipoExportacao, n1986FilHostApp, A1986FilHostApp, n2183FilDescricaoEmail,
                  A2183FilDescricaoEmail});
                  pr_default.close(43);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
                  // Status of the TNUC021 write; same rule as the CFE writes.
                  if ( (pr_default.getStatus(43) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restores the original key after the write. The statement after the branch
                  // therefore receives the original type, series and number in this case.
                  A1EmpCodigo = W1EmpCodigo;
                  n1EmpCodigo = false;
                  A26CFEtipo = W26CFEtipo;
                  n26CFEtipo = false;
                  A27CFESerie = W27CFESerie;
                  n27CFESerie = false;
                  A28CFENumero = W28CFENumero;
                  n28CFENumero = false;
                  /* Using cursor P00DX46 */
                  pr_default.execute(44, new Object[] {n1EmpCodigo, A1EmpCodigo, A846FilSequencial});
                  // Key-only statement on the original TNUC021 row, identified by the original
                  // company and A846FilSequencial.
                  pr_default.close(44);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
               }
               else
               {
                  // Same company: only type, series and number are swapped in. The company code
                  // and FilSequencial stay as read, and nothing restores these fields before the
                  // statement below.
                  A26CFEtipo = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo;
                  n26CFEtipo = false;
                  A27CFESerie = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie;
                  n27CFESerie = false;
                  A28CFENumero = AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero;
                  n28CFENumero = false;
               }
               /* Using cursor P00DX47 */
               pr_default.execute(45, new Object[] {n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero, n1EmpCodigo, A1EmpCodigo, A846FilSequencial});
               // Takes type, series, number, company and FilSequencial from the A fields. In the
               // same-company branch they carry the new type, series and number. After the other
               // branch, the restore has put the original values back.
               pr_default.close(45);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
               pr_default.readNext(42);
            }
            pr_default.close(42);
            /* Using cursor P00DX48 */
            pr_default.execute(46, new Object[] {AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo, n1EmpCodigo, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            // TNUC010 receives the new number, series, type and company, followed by the original
            // key. The company value is paired with n1EmpCodigo.
            pr_default.close(46);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC010");
            /* Using cursor P00DX49 */
            pr_default.execute(47, new Object[] {n199RepCFENumFim, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero, n198RepCFENumIni, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero, n200RepCFESerie, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie, n201RepTipCFE, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo, n1EmpCodigo, AV21SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie, AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero});
            // TNUC009 receives the new number twice, in the slots paired with n199RepCFENumFim and
            // n198RepCFENumIni. For a new number of 42, both slots get 42. Series, type and
            // company follow, then the original key.
            pr_default.close(47);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
            /* Using cursor P00DX50 */
            pr_default.execute(48, new Object[] {AV8CAESeq_Original, AV18FxaCodigo_Original});
            // Finds the CAE range row for the original CAE sequence and range code saved during
            // the header copy. Only the first row is used, because of the break after the update.
            while ( (pr_default.getStatus(48) != 101) )
            {
               A523FxaCodigo = P00DX50_A523FxaCodigo[0];
               n523FxaCodigo = P00DX50_n523FxaCodigo[0];
               A30CAESeq = P00DX50_A30CAESeq[0];
               A500EmpCAENroIni = P00DX50_A500EmpCAENroIni[0];
               A501EmpCAENroFim = P00DX50_A501EmpCAENroFim[0];
               A904EmpCAEProxNumUtilizar = P00DX50_A904EmpCAEProxNumUtilizar[0];
               // OV46EmpCAEProxNumUtilizar keeps the value AV46EmpCAEProxNumUtilizar had before
               // pcae012 replaces it.
               OV46EmpCAEProxNumUtilizar = AV46EmpCAEProxNumUtilizar;
               GXt_int2 = AV46EmpCAEProxNumUtilizar;
               // pcae012 receives the original CAE sequence and range code, AV19EmpRuc, the
               // original type and series, the original number minus one, and the range start and
               // end just read. It returns the next number through GXt_int2. For an original
               // number of 150 it gets 149; an original number of 0 would pass -1.
               new pcae012(context ).execute(  AV8CAESeq_Original,  AV18FxaCodigo_Original,  AV19EmpRuc,  AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo,  AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie,  AV20SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero-1,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int2) ;
               AV46EmpCAEProxNumUtilizar = GXt_int2;
               // The value returned by pcae012 becomes the range row's next number to use and is
               // sent to the statement below.
               A904EmpCAEProxNumUtilizar = AV46EmpCAEProxNumUtilizar;
               /* Using cursor P00DX51 */
               pr_default.execute(49, new Object[] {A904EmpCAEProxNumUtilizar, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
               // Writes that next number to TCAE001Empresas, keyed by the CAE sequence and range
               // code of the row just read.
               pr_default.close(49);
               dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the CAE cursor whether the range row was found or not. Without a match, the
            // counter is left unchanged.
            pr_default.close(48);
         }
         // Reached on every path except the early return after S111, which calls cleanup itself,
         // so cleanup runs exactly once on each exit.
         this.cleanup();
      }

   }
}
