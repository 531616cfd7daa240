/*
 * Imports the invoices named in an input list from connector tables into the main invoice tables,
 * in two passes that share the procedure's fields as working storage. The first pass reads a
 * parameter value. Then, for each input item, it looks up the company and reads the connector
 * header with all of its child rows into one SdtSDTCFE001 object, which it queues in
 * AV13SDTCFE001Collection. When the connector header is missing, the item is logged and notified,
 * and its main row is marked instead. The second pass takes each queued object, overwrites the
 * matching main header, clears and reinserts its child rows with fresh sequence numbers, may store
 * a PDF, and logs the import. Each numbered cursor slot is executed, read and closed before the
 * same number is opened again, and the A-, n- and AV-fields carry every value between reads and
 * writes.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class pcbd001 : GXProcedure
   {
      /// <summary>
      /// Imports the invoices listed in AV10SDTCBD001 in two passes. The first pass reads each one
      /// from the connector tables into AV13SDTCFE001Collection. The second pass writes each
      /// collected invoice over its existing main-table row and replaces that row's child rows. Any
      /// exception stops the whole run and is logged in the catch at the end, so invoices after the
      /// failing one are not processed.
      /// </summary>
      private void executePrivate( )
      {
         // This outer block covers both passes and every database call in them. The only nested
         // handler is the one around the PDF repository call. Any other exception, from a cursor,
         // a cast or a called procedure, leaves both loops at once and jumps to the catch at the
         // end. The items already written in the second pass stay as they were when the exception
         // occurred.
         try
         {
            /* Using cursor P00752 */
            pr_default.execute(0);
            // Every row is read, so the value that stays in AV51ParWebTipo comes from the last
            // row. Further down it decides whether an imported invoice is flagged for web
            // synchronization. If there are no rows, AV51ParWebTipo keeps whatever value it had
            // before.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The cursor's result arrays hold a single row at index 0, and each readNext
               // overwrites that element. Values must be copied into fields before the cursor
               // advances. Every cursor loop in this method follows that pattern.
               A994ParWebTipo = P00752_A994ParWebTipo[0];
               A224ParCodigo = P00752_A224ParCodigo[0];
               // OV51ParWebTipo receives the value AV51ParWebTipo held before this row. Example:
               // with rows giving 0, 1 and 2 in that order, the loop ends with AV51ParWebTipo at 2
               // and OV51ParWebTipo at 1.
               OV51ParWebTipo = AV51ParWebTipo ;
               AV51ParWebTipo = A994ParWebTipo ;
               // Advancing before the next status test is what ends the loop. Once no row is left,
               // getStatus reports 101 and the while condition fails.
               pr_default.readNext(0);
            }
            // Slot 0 is closed here and is not opened again in this method. Each slot number is
            // reused only after its close. Slot 1, for example, serves the company lookup in both
            // passes and is closed each time.
            pr_default.close(0);
            // The collection is 1-based, so the counter starts at 1 and runs up to and including
            // Count.
            AV71GXV1 = 1;
            // Count is tested on every turn, but nothing in the body changes the input list, so
            // the loop runs exactly Count times. With an empty list no company or connector row is
            // read and nothing is added to AV13SDTCFE001Collection in this pass.
            while ( AV71GXV1 <= AV10SDTCBD001.gxTpr_Cbditem.Count )
            {
               // Item takes a 1-based position, matching the counter. The element is cast to
               // SdtSDTCBD001_CBDItem. An element of another type would make the cast throw, which
               // ends the whole run through the outer catch.
               AV11SDTCBD001Item = ((SdtSDTCBD001_CBDItem)AV10SDTCBD001.gxTpr_Cbditem.Item(AV71GXV1));
               /* Using cursor P00753 */
               pr_default.execute(1, new Object[] {AV11SDTCBD001Item.gxTpr_Cbdempcodigo});
               // Only the first matching company row is used, because of the break below.
               // AV65EmpRuc and AV67EmpBase64PDF are not reset between items. If a company has no
               // row, the values from the previous item stay in place.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // The company key, its RUC and its PDF flag are copied out of the buffers
                  // together with the flag's null indicator. Throughout this method, the
                  // n-prefixed field next to a value is that value's null flag and is copied
                  // alongside it.
                  A1EmpCodigo = P00753_A1EmpCodigo[0];
                  A156EmpRuc = P00753_A156EmpRuc[0];
                  A864EmpBase64PDF = P00753_A864EmpBase64PDF[0];
                  n864EmpBase64PDF = P00753_n864EmpBase64PDF[0];
                  // OV67EmpBase64PDF keeps the flag held before this row. If the previous item's
                  // company lookup succeeded, that is the previous company's flag.
                  OV67EmpBase64PDF = AV67EmpBase64PDF ;
                  // This RUC is the key for the next lookup, so this read has to come before
                  // cursor 2.
                  AV65EmpRuc = A156EmpRuc;
                  // The flag set here is not consulted during the first pass. The second pass
                  // reads it again for each queued invoice, just before it decides whether to
                  // store the PDF, and that later read is the one that counts.
                  AV67EmpBase64PDF = A864EmpBase64PDF;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Slot 1 must be closed before it can be executed again, both for the next input
               // item and for every invoice in the second pass.
               pr_default.close(1);
               /* Using cursor P00754 */
               pr_default.execute(2, new Object[] {AV65EmpRuc});
               // Reads the first company row for this RUC only. The value goes into every invoice
               // header built for this item.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A156EmpRuc = P00754_A156EmpRuc[0];
                  A1507EmpIvaAlDia = P00754_A1507EmpIvaAlDia[0];
                  n1507EmpIvaAlDia = P00754_n1507EmpIvaAlDia[0];
                  OV66EmpIvaAlDia = AV66EmpIvaAlDia ;
                  // AV66EmpIvaAlDia is not cleared before this lookup. If no company row matches
                  // AV65EmpRuc, the value left by the previous item is the one copied into this
                  // item's header.
                  AV66EmpIvaAlDia = A1507EmpIvaAlDia;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Both company lookups finish before the header read below. The header mapping
               // copies AV66EmpIvaAlDia, and that value is settled only here.
               pr_default.close(2);
               // Stays 0 unless the connector header is found. That lets the code after the loop
               // tell a missing connector record apart from an imported one.
               AV74GXLvl53 = 0;
               /* Using cursor P00755 */
               pr_default.execute(3, new Object[] {AV11SDTCBD001Item.gxTpr_Cbdempcodigo, AV11SDTCBD001Item.gxTpr_Cbdcfetipo, AV11SDTCBD001Item.gxTpr_Cbdcfeserie, AV11SDTCBD001Item.gxTpr_Cbdcfenumero});
               // The key is company, type, series and number. At most one header is processed,
               // because the loop breaks after the first row.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  // The whole header row is copied out of the buffer before any child cursor runs.
                  // The key fields A575CBDEmpCodigo to A578CBDCFENumero set here become the
                  // parameters of cursors 4 to 15. They must not change until this header and all
                  // of its child lists are finished.
                  A578CBDCFENumero = P00755_A578CBDCFENumero[0];
                  A577CBDCFESerie = P00755_A577CBDCFESerie[0];
                  A576CBDCFEtipo = P00755_A576CBDCFEtipo[0];
                  A575CBDEmpCodigo = P00755_A575CBDEmpCodigo[0];
                  A851CBDCFEImpresora = P00755_A851CBDCFEImpresora[0];
                  n851CBDCFEImpresora = P00755_n851CBDCFEImpresora[0];
                  // Most header columns arrive with a null flag, but the mapping into the invoice
                  // object below reads only the values. No header column is defaulted on the basis
                  // of its flag.
                  A857CBDCFEImpCantidad = P00755_A857CBDCFEImpCantidad[0];
                  n857CBDCFEImpCantidad = P00755_n857CBDCFEImpCantidad[0];
                  A852CBDCFEImp = P00755_A852CBDCFEImp[0];
                  n852CBDCFEImp = P00755_n852CBDCFEImp[0];
                  A867CBDCFEImpFormato = P00755_A867CBDCFEImpFormato[0];
                  n867CBDCFEImpFormato = P00755_n867CBDCFEImpFormato[0];
                  A962CBDCFERepImpresa = P00755_A962CBDCFERepImpresa[0];
                  n962CBDCFERepImpresa = P00755_n962CBDCFERepImpresa[0];
                  // The issue date has no null flag. Neither do the issuer's legal name, branch,
                  // fiscal address, city and department further down. These are copied without
                  // one, while most other columns come in value and flag pairs.
                  A712CBDCFEFchEmis = P00755_A712CBDCFEFchEmis[0];
                  A713CBDCFEPeriodoDesde = P00755_A713CBDCFEPeriodoDesde[0];
                  n713CBDCFEPeriodoDesde = P00755_n713CBDCFEPeriodoDesde[0];
                  A714CBDCFEPeriodoHasta = P00755_A714CBDCFEPeriodoHasta[0];
                  n714CBDCFEPeriodoHasta = P00755_n714CBDCFEPeriodoHasta[0];
                  A590CBDCFEMntBruto = P00755_A590CBDCFEMntBruto[0];
                  n590CBDCFEMntBruto = P00755_n590CBDCFEMntBruto[0];
                  A715CBDCFEFmaPago = P00755_A715CBDCFEFmaPago[0];
                  n715CBDCFEFmaPago = P00755_n715CBDCFEFmaPago[0];
                  A716CBDCFEFchVenc = P00755_A716CBDCFEFchVenc[0];
                  n716CBDCFEFchVenc = P00755_n716CBDCFEFchVenc[0];
                  A717CBDCFETipoTraslado = P00755_A717CBDCFETipoTraslado[0];
                  n717CBDCFETipoTraslado = P00755_n717CBDCFETipoTraslado[0];
                  A814CBDCAEApodo = P00755_A814CBDCAEApodo[0];
                  n814CBDCAEApodo = P00755_n814CBDCAEApodo[0];
                  A921CBDCFEIdCompra = P00755_A921CBDCFEIdCompra[0];
                  n921CBDCFEIdCompra = P00755_n921CBDCFEIdCompra[0];
                  A1204CBDCFEIdCompraApodo = P00755_A1204CBDCFEIdCompraApodo[0];
                  n1204CBDCFEIdCompraApodo = P00755_n1204CBDCFEIdCompraApodo[0];
                  A956CBDExpClaVenta = P00755_A956CBDExpClaVenta[0];
                  n956CBDExpClaVenta = P00755_n956CBDExpClaVenta[0];
                  A957CBDExpModVenta = P00755_A957CBDExpModVenta[0];
                  n957CBDExpModVenta = P00755_n957CBDExpModVenta[0];
                  A958CBDExpViaTransporte = P00755_A958CBDExpViaTransporte[0];
                  n958CBDExpViaTransporte = P00755_n958CBDExpViaTransporte[0];
                  A1193CBDCFEInfAdicional = P00755_A1193CBDCFEInfAdicional[0];
                  n1193CBDCFEInfAdicional = P00755_n1193CBDCFEInfAdicional[0];
                  A1634CBDCFEPagoCuentaTerceros = P00755_A1634CBDCFEPagoCuentaTerceros[0];
                  n1634CBDCFEPagoCuentaTerceros = P00755_n1634CBDCFEPagoCuentaTerceros[0];
                  A1630CBDCFECobranzaPropia = P00755_A1630CBDCFECobranzaPropia[0];
                  n1630CBDCFECobranzaPropia = P00755_n1630CBDCFECobranzaPropia[0];
                  // The issuer block mixes flagged and unflagged columns. For example, the
                  // commercial name has a flag and the legal name before it does not. When a new
                  // issuer column is added, the same pairing has to match what the cursor returns.
                  A718CBDEmiRznSoc = P00755_A718CBDEmiRznSoc[0];
                  A719CBDEmiComercial = P00755_A719CBDEmiComercial[0];
                  n719CBDEmiComercial = P00755_n719CBDEmiComercial[0];
                  A720CBDEmiGiroEmis = P00755_A720CBDEmiGiroEmis[0];
                  n720CBDEmiGiroEmis = P00755_n720CBDEmiGiroEmis[0];
                  A736CBDEmiTelefono = P00755_A736CBDEmiTelefono[0];
                  n736CBDEmiTelefono = P00755_n736CBDEmiTelefono[0];
                  A722CBDEmiTelefono2 = P00755_A722CBDEmiTelefono2[0];
                  n722CBDEmiTelefono2 = P00755_n722CBDEmiTelefono2[0];
                  A723CBDEmiCorreoEmisor = P00755_A723CBDEmiCorreoEmisor[0];
                  n723CBDEmiCorreoEmisor = P00755_n723CBDEmiCorreoEmisor[0];
                  A711CBDEmiSucursal = P00755_A711CBDEmiSucursal[0];
                  A724CBDEmiDomFiscal = P00755_A724CBDEmiDomFiscal[0];
                  A725CBDEmiCiudad = P00755_A725CBDEmiCiudad[0];
                  A726CBDEmiDepartamento = P00755_A726CBDEmiDepartamento[0];
                  A1191CBDEmiInfAdicional = P00755_A1191CBDEmiInfAdicional[0];
                  n1191CBDEmiInfAdicional = P00755_n1191CBDEmiInfAdicional[0];
                  A727CBDRcpTipoDocRecep = P00755_A727CBDRcpTipoDocRecep[0];
                  n727CBDRcpTipoDocRecep = P00755_n727CBDRcpTipoDocRecep[0];
                  A993CBDRcpTipoDocDscRecep = P00755_A993CBDRcpTipoDocDscRecep[0];
                  n993CBDRcpTipoDocDscRecep = P00755_n993CBDRcpTipoDocDscRecep[0];
                  A728CBDRcpCodPaisRecep = P00755_A728CBDRcpCodPaisRecep[0];
                  n728CBDRcpCodPaisRecep = P00755_n728CBDRcpCodPaisRecep[0];
                  A729CBDRcpDocRecep = P00755_A729CBDRcpDocRecep[0];
                  n729CBDRcpDocRecep = P00755_n729CBDRcpDocRecep[0];
                  A730CBDRcpRznSocRecep = P00755_A730CBDRcpRznSocRecep[0];
                  n730CBDRcpRznSocRecep = P00755_n730CBDRcpRznSocRecep[0];
                  A731CBDRcpDirRecep = P00755_A731CBDRcpDirRecep[0];
                  n731CBDRcpDirRecep = P00755_n731CBDRcpDirRecep[0];
                  A732CBDRcpCiudadRecep = P00755_A732CBDRcpCiudadRecep[0];
                  n732CBDRcpCiudadRecep = P00755_n732CBDRcpCiudadRecep[0];
                  A733CBDRcpDeptoRecep = P00755_A733CBDRcpDeptoRecep[0];
                  n733CBDRcpDeptoRecep = P00755_n733CBDRcpDeptoRecep[0];
                  A734CBDRcpCP = P00755_A734CBDRcpCP[0];
                  n734CBDRcpCP = P00755_n734CBDRcpCP[0];
                  A737CBDRcpCorreoRecep = P00755_A737CBDRcpCorreoRecep[0];
                  n737CBDRcpCorreoRecep = P00755_n737CBDRcpCorreoRecep[0];
                  A899CBDRcpInfoAdicional = P00755_A899CBDRcpInfoAdicional[0];
                  n899CBDRcpInfoAdicional = P00755_n899CBDRcpInfoAdicional[0];
                  A925CBDRcpDirPais = P00755_A925CBDRcpDirPais[0];
                  n925CBDRcpDirPais = P00755_n925CBDRcpDirPais[0];
                  A926CBDRcpDstEntrega = P00755_A926CBDRcpDstEntrega[0];
                  n926CBDRcpDstEntrega = P00755_n926CBDRcpDstEntrega[0];
                  A977CBDCFEEmlArchivos = P00755_A977CBDCFEEmlArchivos[0];
                  n977CBDCFEEmlArchivos = P00755_n977CBDCFEEmlArchivos[0];
                  A1109CBDCFEMndTipDoc = P00755_A1109CBDCFEMndTipDoc[0];
                  n1109CBDCFEMndTipDoc = P00755_n1109CBDCFEMndTipDoc[0];
                  A1110CBDCFEMndTipDocDsc = P00755_A1110CBDCFEMndTipDocDsc[0];
                  n1110CBDCFEMndTipDocDsc = P00755_n1110CBDCFEMndTipDocDsc[0];
                  A1111CBDCFEMndCodPais = P00755_A1111CBDCFEMndCodPais[0];
                  n1111CBDCFEMndCodPais = P00755_n1111CBDCFEMndCodPais[0];
                  A1112CBDCFEMndNroDocumento = P00755_A1112CBDCFEMndNroDocumento[0];
                  n1112CBDCFEMndNroDocumento = P00755_n1112CBDCFEMndNroDocumento[0];
                  A1113CBDCFEMndRazSocial = P00755_A1113CBDCFEMndRazSocial[0];
                  n1113CBDCFEMndRazSocial = P00755_n1113CBDCFEMndRazSocial[0];
                  A1114CBDCFEMndEncriptar = P00755_A1114CBDCFEMndEncriptar[0];
                  n1114CBDCFEMndEncriptar = P00755_n1114CBDCFEMndEncriptar[0];
                  A1511CBDPrmTipDocumento = P00755_A1511CBDPrmTipDocumento[0];
                  n1511CBDPrmTipDocumento = P00755_n1511CBDPrmTipDocumento[0];
                  A1512CBDPrmTipDocDsc = P00755_A1512CBDPrmTipDocDsc[0];
                  n1512CBDPrmTipDocDsc = P00755_n1512CBDPrmTipDocDsc[0];
                  A1513CBDPrmNroDocumento = P00755_A1513CBDPrmNroDocumento[0];
                  n1513CBDPrmNroDocumento = P00755_n1513CBDPrmNroDocumento[0];
                  A1514CBDPrmRznSocial = P00755_A1514CBDPrmRznSocial[0];
                  n1514CBDPrmRznSocial = P00755_n1514CBDPrmRznSocial[0];
                  A1515CBDPrmCodPais = P00755_A1515CBDPrmCodPais[0];
                  n1515CBDPrmCodPais = P00755_n1515CBDPrmCodPais[0];
                  // The totals columns start here. Each total is copied into its own field, and
                  // none is computed from the lines read later.
                  A738CBDTotTpoMoneda = P00755_A738CBDTotTpoMoneda[0];
                  n738CBDTotTpoMoneda = P00755_n738CBDTotTpoMoneda[0];
                  A739CBDTotTpoCambio = P00755_A739CBDTotTpoCambio[0];
                  n739CBDTotTpoCambio = P00755_n739CBDTotTpoCambio[0];
                  A740CBDTotMntNoGrv = P00755_A740CBDTotMntNoGrv[0];
                  n740CBDTotMntNoGrv = P00755_n740CBDTotMntNoGrv[0];
                  A741CBDTotMntExpoyAsim = P00755_A741CBDTotMntExpoyAsim[0];
                  n741CBDTotMntExpoyAsim = P00755_n741CBDTotMntExpoyAsim[0];
                  A742CBDTotMntImpuestoPerc = P00755_A742CBDTotMntImpuestoPerc[0];
                  n742CBDTotMntImpuestoPerc = P00755_n742CBDTotMntImpuestoPerc[0];
                  A743CBDTotMntIVaenSusp = P00755_A743CBDTotMntIVaenSusp[0];
                  n743CBDTotMntIVaenSusp = P00755_n743CBDTotMntIVaenSusp[0];
                  A744CBDTotMntNetoIvaTasaMin = P00755_A744CBDTotMntNetoIvaTasaMin[0];
                  n744CBDTotMntNetoIvaTasaMin = P00755_n744CBDTotMntNetoIvaTasaMin[0];
                  A745CBDTotMntNetoIVATasaBasica = P00755_A745CBDTotMntNetoIVATasaBasica[0];
                  n745CBDTotMntNetoIVATasaBasica = P00755_n745CBDTotMntNetoIVATasaBasica[0];
                  A746CBDTotMntNetoIVAOtra = P00755_A746CBDTotMntNetoIVAOtra[0];
                  n746CBDTotMntNetoIVAOtra = P00755_n746CBDTotMntNetoIVAOtra[0];
                  A747CBDTotIVATasaMin = P00755_A747CBDTotIVATasaMin[0];
                  n747CBDTotIVATasaMin = P00755_n747CBDTotIVATasaMin[0];
                  A748CBDTotIVATasaBasica = P00755_A748CBDTotIVATasaBasica[0];
                  n748CBDTotIVATasaBasica = P00755_n748CBDTotIVATasaBasica[0];
                  A749CBDTotMntIVATasaMin = P00755_A749CBDTotMntIVATasaMin[0];
                  n749CBDTotMntIVATasaMin = P00755_n749CBDTotMntIVATasaMin[0];
                  A750CBDTotMntIVATasaBasica = P00755_A750CBDTotMntIVATasaBasica[0];
                  n750CBDTotMntIVATasaBasica = P00755_n750CBDTotMntIVATasaBasica[0];
                  A751CBDTotMntIVAOtra = P00755_A751CBDTotMntIVAOtra[0];
                  n751CBDTotMntIVAOtra = P00755_n751CBDTotMntIVAOtra[0];
                  A756CBDTotMntTotal = P00755_A756CBDTotMntTotal[0];
                  n756CBDTotMntTotal = P00755_n756CBDTotMntTotal[0];
                  A753CBDTotMntTotRetenido = P00755_A753CBDTotMntTotRetenido[0];
                  n753CBDTotMntTotRetenido = P00755_n753CBDTotMntTotRetenido[0];
                  A754CBDTotMontoNF = P00755_A754CBDTotMontoNF[0];
                  n754CBDTotMontoNF = P00755_n754CBDTotMontoNF[0];
                  A755CBDTotMntPagar = P00755_A755CBDTotMntPagar[0];
                  n755CBDTotMntPagar = P00755_n755CBDTotMntPagar[0];
                  A1192CBDTotMntCreditoFiscal = P00755_A1192CBDTotMntCreditoFiscal[0];
                  n1192CBDTotMntCreditoFiscal = P00755_n1192CBDTotMntCreditoFiscal[0];
                  // Adenda text and image, together with the cash, weight, change and
                  // A635CBDCFEAcimaUI values that follow, are the last header columns before the
                  // operation type and A1505CBDCFESecretoProfesional.
                  A631CBDCFEAdenda = P00755_A631CBDCFEAdenda[0];
                  n631CBDCFEAdenda = P00755_n631CBDCFEAdenda[0];
                  A1377CBDCFEAdendaImagen = P00755_A1377CBDCFEAdendaImagen[0];
                  n1377CBDCFEAdendaImagen = P00755_n1377CBDCFEAdendaImagen[0];
                  A632CBDCFEEfectivo = P00755_A632CBDCFEEfectivo[0];
                  n632CBDCFEEfectivo = P00755_n632CBDCFEEfectivo[0];
                  A633CBDCFEPesoTotal = P00755_A633CBDCFEPesoTotal[0];
                  n633CBDCFEPesoTotal = P00755_n633CBDCFEPesoTotal[0];
                  A634CBDCFECambio = P00755_A634CBDCFECambio[0];
                  n634CBDCFECambio = P00755_n634CBDCFECambio[0];
                  A635CBDCFEAcimaUI = P00755_A635CBDCFEAcimaUI[0];
                  n635CBDCFEAcimaUI = P00755_n635CBDCFEAcimaUI[0];
                  A1083CBDCFETpoOperacion = P00755_A1083CBDCFETpoOperacion[0];
                  n1083CBDCFETpoOperacion = P00755_n1083CBDCFETpoOperacion[0];
                  A1505CBDCFESecretoProfesional = P00755_A1505CBDCFESecretoProfesional[0];
                  n1505CBDCFESecretoProfesional = P00755_n1505CBDCFESecretoProfesional[0];
                  // Marks the connector record as found, so the not-found notification below is
                  // skipped.
                  AV74GXLvl53 = 1;
                  // The key stored in the invoice object comes from the connector row that matched
                  // the input item's company, type, series and number. The second pass uses
                  // exactly this key to find the main-table header that it overwrites.
                  AV12SDTCFE001.gxTpr_Empcodigo = A575CBDEmpCodigo;
                  AV12SDTCFE001.gxTpr_Cfetipo = A576CBDCFEtipo;
                  // Text fields are trimmed before they are copied, so trailing padding from
                  // fixed-width columns does not reach the main tables.
                  AV12SDTCFE001.gxTpr_Cfeserie = StringUtil.Trim( A577CBDCFESerie);
                  AV12SDTCFE001.gxTpr_Cfenumero = A578CBDCFENumero;
                  AV12SDTCFE001.gxTpr_Cfeimpresora = StringUtil.Trim( A851CBDCFEImpresora);
                  AV12SDTCFE001.gxTpr_Cfeimpcantidad = A857CBDCFEImpCantidad;
                  AV12SDTCFE001.gxTpr_Cfeimp = A852CBDCFEImp;
                  AV12SDTCFE001.gxTpr_Cfeimpformato = A867CBDCFEImpFormato;
                  AV12SDTCFE001.gxTpr_Cferepimpresa = A962CBDCFERepImpresa;
                  // The RUC and the branch code come from the input item, not from the connector
                  // row.
                  AV12SDTCFE001.gxTpr_Cfeempruc = AV11SDTCBD001Item.gxTpr_Cbdempruc;
                  // The branch code from the input item is copied as given, without trimming,
                  // unlike most text fields here.
                  AV12SDTCFE001.gxTpr_Cfeempcoddgisucursal = AV11SDTCBD001Item.gxTpr_Cbdempcoddgisucursal;
                  // Dates, the payment and transfer fields and the purchase identifiers below are
                  // copied as read. No default is applied when the column was null, because their
                  // null flags are not tested.
                  AV12SDTCFE001.gxTpr_Cfedatemiss = A712CBDCFEFchEmis;
                  AV12SDTCFE001.gxTpr_Cfeperdesde = A713CBDCFEPeriodoDesde;
                  AV12SDTCFE001.gxTpr_Cfeperhasta = A714CBDCFEPeriodoHasta;
                  AV12SDTCFE001.gxTpr_Cfemntbruto = A590CBDCFEMntBruto;
                  AV12SDTCFE001.gxTpr_Cfefmapagamento = A715CBDCFEFmaPago;
                  AV12SDTCFE001.gxTpr_Cfedtavencimento = A716CBDCFEFchVenc;
                  AV12SDTCFE001.gxTpr_Cfetiptranslado = A717CBDCFETipoTraslado;
                  AV12SDTCFE001.gxTpr_Cfecaefxaapelido = A814CBDCAEApodo;
                  AV12SDTCFE001.gxTpr_Cfeidcompra = A921CBDCFEIdCompra;
                  AV12SDTCFE001.gxTpr_Cfeidcompraapodo = A1204CBDCFEIdCompraApodo;
                  AV12SDTCFE001.gxTpr_Cfeexpclaventa = A956CBDExpClaVenta;
                  AV12SDTCFE001.gxTpr_Cfeexpmodventa = A957CBDExpModVenta;
                  // The export fields are copied untrimmed. The sale clause copied just above is
                  // later tested for blankness and passed to pnuc135 in the second pass.
                  AV12SDTCFE001.gxTpr_Cfeexpviatransporte = A958CBDExpViaTransporte;
                  AV12SDTCFE001.gxTpr_Cfeinfadicional = StringUtil.Trim( A1193CBDCFEInfAdicional);
                  // Comes from the company lookup by RUC, not from the connector header.
                  AV12SDTCFE001.gxTpr_Cfeivaaldia = AV66EmpIvaAlDia;
                  AV12SDTCFE001.gxTpr_Cfepagocuentaterceros = A1634CBDCFEPagoCuentaTerceros;
                  AV12SDTCFE001.gxTpr_Cfecobranzapropia = A1630CBDCFECobranzaPropia;
                  AV12SDTCFE001.gxTpr_Cfeemirazsocial = StringUtil.Trim( A718CBDEmiRznSoc);
                  AV12SDTCFE001.gxTpr_Cfeeminomcomercial = StringUtil.Trim( A719CBDEmiComercial);
                  AV12SDTCFE001.gxTpr_Cfeemigiroemis = StringUtil.Trim( A720CBDEmiGiroEmis);
                  AV12SDTCFE001.gxTpr_Cfeemitelefone = StringUtil.Trim( A736CBDEmiTelefono);
                  AV12SDTCFE001.gxTpr_Cfeemitelefone2 = StringUtil.Trim( A722CBDEmiTelefono2);
                  AV12SDTCFE001.gxTpr_Cfeemiemail = StringUtil.Trim( A723CBDEmiCorreoEmisor);
                  AV12SDTCFE001.gxTpr_Cfeeminomsucursal = StringUtil.Trim( A711CBDEmiSucursal);
                  AV12SDTCFE001.gxTpr_Cfeemidomfiscal = StringUtil.Trim( A724CBDEmiDomFiscal);
                  AV12SDTCFE001.gxTpr_Cfeemicidade = StringUtil.Trim( A725CBDEmiCiudad);
                  // The issuer's address fields end here. The additional issuer text that follows
                  // is the only issuer field with a fallback.
                  AV12SDTCFE001.gxTpr_Cfeemidepartamento = StringUtil.Trim( A726CBDEmiDepartamento);
                  // If the connector's additional issuer information is blank or only spaces, the
                  // company-level text from the input item is used instead.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A1191CBDEmiInfAdicional)) )
                  {
                     // The fallback is copied as it stands in the input item, without trimming,
                     // unlike the connector value in the else branch.
                     AV12SDTCFE001.gxTpr_Cfeemiinfadicional = AV11SDTCBD001Item.gxTpr_Cbdempemiinfadicional;
                  }
                  else
                  {
                     AV12SDTCFE001.gxTpr_Cfeemiinfadicional = StringUtil.Trim( A1191CBDEmiInfAdicional);
                  }
                  // The recipient document type and, further down, the postal code are the only
                  // recipient fields copied without Trim. Every other recipient text is trimmed.
                  AV12SDTCFE001.gxTpr_Cfercptipdoc = A727CBDRcpTipoDocRecep;
                  AV12SDTCFE001.gxTpr_Cfercptipdocdsc = StringUtil.Trim( A993CBDRcpTipoDocDscRecep);
                  AV12SDTCFE001.gxTpr_Cfercpcodpais = StringUtil.Trim( A728CBDRcpCodPaisRecep);
                  AV12SDTCFE001.gxTpr_Cfercpnrodocumento = StringUtil.Trim( A729CBDRcpDocRecep);
                  AV12SDTCFE001.gxTpr_Cfercprazsocial = StringUtil.Trim( A730CBDRcpRznSocRecep);
                  AV12SDTCFE001.gxTpr_Cfercpendereco = StringUtil.Trim( A731CBDRcpDirRecep);
                  AV12SDTCFE001.gxTpr_Cfercpcidade = StringUtil.Trim( A732CBDRcpCiudadRecep);
                  AV12SDTCFE001.gxTpr_Cfercpdepartamento = StringUtil.Trim( A733CBDRcpDeptoRecep);
                  AV12SDTCFE001.gxTpr_Cfercpcodpostal = A734CBDRcpCP;
                  AV12SDTCFE001.gxTpr_Cfercpemail = StringUtil.Trim( A737CBDRcpCorreoRecep);
                  AV12SDTCFE001.gxTpr_Cfercpinfoadicional = StringUtil.Trim( A899CBDRcpInfoAdicional);
                  AV12SDTCFE001.gxTpr_Cfercpendpais = StringUtil.Trim( A925CBDRcpDirPais);
                  // The delivery destination closes the recipient block. None of the recipient
                  // fields is defaulted when blank or null.
                  AV12SDTCFE001.gxTpr_Cfercpenddstentrega = StringUtil.Trim( A926CBDRcpDstEntrega);
                  // A zero in the connector is replaced by 1, so the stored value is never 0.
                  if ( ! (0==A977CBDCFEEmlArchivos) )
                  {
                     // Example: a connector value of 3 is kept as 3, while 0 becomes 1 in the else
                     // branch.
                     AV12SDTCFE001.gxTpr_Cfeemlarchivos = A977CBDCFEEmlArchivos;
                  }
                  else
                  {
                     AV12SDTCFE001.gxTpr_Cfeemlarchivos = 1;
                  }
                  // The RUC for this field also comes from the input item, the same as the issuer
                  // RUC.
                  AV12SDTCFE001.gxTpr_Cfemndrutemi = AV11SDTCBD001Item.gxTpr_Cbdempruc;
                  // The Mnd and Prm fields are copied as read, with no trimming, no null check and
                  // no default. Only the Mnd RUC above is replaced by the input item's value.
                  AV12SDTCFE001.gxTpr_Cfemndtipdoc = A1109CBDCFEMndTipDoc;
                  AV12SDTCFE001.gxTpr_Cfemndtipdocdsc = A1110CBDCFEMndTipDocDsc;
                  AV12SDTCFE001.gxTpr_Cfemndcodpais = A1111CBDCFEMndCodPais;
                  AV12SDTCFE001.gxTpr_Cfemndnrodocumento = A1112CBDCFEMndNroDocumento;
                  AV12SDTCFE001.gxTpr_Cfemndrazsocial = A1113CBDCFEMndRazSocial;
                  AV12SDTCFE001.gxTpr_Cfemndencriptar = A1114CBDCFEMndEncriptar;
                  AV12SDTCFE001.gxTpr_Cfeprmtipdoc = A1511CBDPrmTipDocumento;
                  AV12SDTCFE001.gxTpr_Cfeprmtipdocdsc = A1512CBDPrmTipDocDsc;
                  AV12SDTCFE001.gxTpr_Cfeprmnumdoc = A1513CBDPrmNroDocumento;
                  AV12SDTCFE001.gxTpr_Cfeprmrznsoc = A1514CBDPrmRznSocial;
                  AV12SDTCFE001.gxTpr_Cfeprmcodpais = A1515CBDPrmCodPais;
                  // The trimmed currency code kept here is what the second pass passes to pcfe067
                  // and writes to the header.
                  AV12SDTCFE001.gxTpr_Cfetottipmoeda = StringUtil.Trim( A738CBDTotTpoMoneda);
                  // The amounts are copied one to one. The header totals therefore equal the
                  // connector's totals even when they differ from the sum of the line amounts read
                  // below.
                  AV12SDTCFE001.gxTpr_Cfetottipcambio = A739CBDTotTpoCambio;
                  AV12SDTCFE001.gxTpr_Cfetotmntnaogravado = A740CBDTotMntNoGrv;
                  AV12SDTCFE001.gxTpr_Cfetotmntexportacao = A741CBDTotMntExpoyAsim;
                  AV12SDTCFE001.gxTpr_Cfetotmntimppercebido = A742CBDTotMntImpuestoPerc;
                  AV12SDTCFE001.gxTpr_Cfetotmntivasuspenso = A743CBDTotMntIVaenSusp;
                  AV12SDTCFE001.gxTpr_Cfetotmntivaminima = A744CBDTotMntNetoIvaTasaMin;
                  AV12SDTCFE001.gxTpr_Cfetotmntivabasica = A745CBDTotMntNetoIVATasaBasica;
                  AV12SDTCFE001.gxTpr_Cfetotmntivaoutra = A746CBDTotMntNetoIVAOtra;
                  AV12SDTCFE001.gxTpr_Cfetotivataxminima = A747CBDTotIVATasaMin;
                  AV12SDTCFE001.gxTpr_Cfetotivataxbasica = A748CBDTotIVATasaBasica;
                  AV12SDTCFE001.gxTpr_Cfetotivaminima = A749CBDTotMntIVATasaMin;
                  AV12SDTCFE001.gxTpr_Cfetotivabasica = A750CBDTotMntIVATasaBasica;
                  AV12SDTCFE001.gxTpr_Cfetotivaoutra = A751CBDTotMntIVAOtra;
                  AV12SDTCFE001.gxTpr_Cfetotmnttotal = A756CBDTotMntTotal;
                  AV12SDTCFE001.gxTpr_Cfetotmnttotretido = A753CBDTotMntTotRetenido;
                  AV12SDTCFE001.gxTpr_Cfetotmntnaofaturavel = A754CBDTotMontoNF;
                  AV12SDTCFE001.gxTpr_Cfetotmntpagar = A755CBDTotMntPagar;
                  // The credit-fiscal total is copied like the others. Invoice-level withholdings
                  // with a "2181" prefix take their amount from a separate column of their own,
                  // not from this total.
                  AV12SDTCFE001.gxTpr_Cfetotmntcreditofiscal = A1192CBDTotMntCreditoFiscal;
                  // Adenda text and image are trimmed. The values from A632CBDCFEEfectivo to
                  // A635CBDCFEAcimaUI below are copied as read.
                  AV12SDTCFE001.gxTpr_Cfeadenda = StringUtil.Trim( A631CBDCFEAdenda);
                  AV12SDTCFE001.gxTpr_Cfeadendaimagen = StringUtil.Trim( A1377CBDCFEAdendaImagen);
                  AV12SDTCFE001.gxTpr_Cfeefectivo = A632CBDCFEEfectivo;
                  AV12SDTCFE001.gxTpr_Cfepesototal = A633CBDCFEPesoTotal;
                  AV12SDTCFE001.gxTpr_Cfecambio = A634CBDCFECambio;
                  AV12SDTCFE001.gxTpr_Cfeacimaui = A635CBDCFEAcimaUI;
                  AV12SDTCFE001.gxTpr_Cfetpooperacion = A1083CBDCFETpoOperacion;
                  // GXt_char1 is a scratch variable shared by several calls in this method.
                  // pcfe145 takes it as an out parameter, so the empty string set here is not seen
                  // by the callee. Only the returned text is used.
                  GXt_char1 = "";
                  // pcfe145 turns the connector value into the text stored for the invoice. The
                  // result is passed back through GXt_char1.
                  new pcfe145(context ).execute( A1505CBDCFESecretoProfesional, out  GXt_char1) ;
                  AV12SDTCFE001.gxTpr_Cfesecretoprofesional = GXt_char1;
                  // Operation type 0 is treated as missing and defaults to 1. The main header
                  // never receives 0 from this path.
                  if ( AV12SDTCFE001.gxTpr_Cfetpooperacion == 0 )
                  {
                     // Example: a connector operation type of 0 becomes 1 here, while 2 stays 2.
                     AV12SDTCFE001.gxTpr_Cfetpooperacion = 1;
                  }
                  /* Using cursor P00756 */
                  pr_default.execute(4, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  // Builds the invoice-level withholding and perception list in the order the
                  // cursor returns the rows. The sequence numbers are assigned again when the rows
                  // are written.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     // The withholding rows are read with the header key copied above, so every
                     // row added here belongs to the invoice being built.
                     A640CBDRetPercSeq = P00756_A640CBDRetPercSeq[0];
                     A757CBDRetPercCodRet = P00756_A757CBDRetPercCodRet[0];
                     A1194CBDRetPercValCreditoFiscal = P00756_A1194CBDRetPercValCreditoFiscal[0];
                     n1194CBDRetPercValCreditoFiscal = P00756_n1194CBDRetPercValCreditoFiscal[0];
                     A758CBDRetPercValRetPerc = P00756_A758CBDRetPercValRetPerc[0];
                     AV14SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
                     // The connector's sequence is stored in the object, but the second pass
                     // ignores it and numbers the rows again.
                     AV14SDTCFE001_RetPerc.gxTpr_Retpercseq = A640CBDRetPercSeq;
                     // The trimmed code is both stored and used in the prefix test below, so the
                     // stored code and the tested code are always the same text.
                     AV14SDTCFE001_RetPerc.gxTpr_Retperccodigo = StringUtil.Trim( A757CBDRetPercCodRet);
                     // StringSearch returns 1 only when "2181" starts at the first character of
                     // the trimmed code. Only codes that begin with "2181" take the credit-fiscal
                     // amount; every other code takes the regular withholding value.
                     if ( StringUtil.StringSearch( StringUtil.Trim( A757CBDRetPercCodRet), "2181", 1) == 1 )
                     {
                        // Example: a trimmed code "2181A" gives position 1 and lands here. "12181"
                        // gives position 2 and takes the else branch, and so does a code that does
                        // not contain "2181" at all.
                        AV14SDTCFE001_RetPerc.gxTpr_Retpercval = A1194CBDRetPercValCreditoFiscal;
                     }
                     else
                     {
                        AV14SDTCFE001_RetPerc.gxTpr_Retpercval = A758CBDRetPercValRetPerc;
                     }
                     // A new item object is created for each row above, so each entry in the list
                     // is a separate object.
                     AV12SDTCFE001.gxTpr_Retperc.Add(AV14SDTCFE001_RetPerc, 0);
                     pr_default.readNext(4);
                  }
                  // All invoice-level withholdings are loaded before the lines are read. Slot 4 is
                  // closed here and is reopened only for the next connector header.
                  pr_default.close(4);
                  /* Using cursor P00757 */
                  pr_default.execute(5, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  // Reads the lines of the invoice. For each line, the nested cursors 6 to 9 load
                  // its codes, sub-discounts, sub-surcharges and line withholdings, using the line
                  // sequence as an extra key.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     // Each line row is copied out before cursors 6 to 9 run. A643CBDCFEIteSeq
                     // from this row is the extra key those cursors need, so it must keep this
                     // line's value until the line is added.
                     A643CBDCFEIteSeq = P00757_A643CBDCFEIteSeq[0];
                     A759CBDIteIndFact = P00757_A759CBDIteIndFact[0];
                     n759CBDIteIndFact = P00757_n759CBDIteIndFact[0];
                     A760CBDIteIndAgenteResp = P00757_A760CBDIteIndAgenteResp[0];
                     // The line's null flags are copied, but only the ones for the responsible
                     // agent and the decimals are tested below. Both tests read the flags straight
                     // from the cursor buffer.
                     n760CBDIteIndAgenteResp = P00757_n760CBDIteIndAgenteResp[0];
                     A761CBDIteNomItem = P00757_A761CBDIteNomItem[0];
                     n761CBDIteNomItem = P00757_n761CBDIteNomItem[0];
                     A762CBDIteDscItem = P00757_A762CBDIteDscItem[0];
                     n762CBDIteDscItem = P00757_n762CBDIteDscItem[0];
                     A763CBDIteCantidad = P00757_A763CBDIteCantidad[0];
                     n763CBDIteCantidad = P00757_n763CBDIteCantidad[0];
                     A1187CBDIteQtdDecimais = P00757_A1187CBDIteQtdDecimais[0];
                     n1187CBDIteQtdDecimais = P00757_n1187CBDIteQtdDecimais[0];
                     // The unit of measure is trimmed when it is copied into the line object
                     // below, like the line name and description.
                     A764CBDIteUniMed = P00757_A764CBDIteUniMed[0];
                     n764CBDIteUniMed = P00757_n764CBDIteUniMed[0];
                     A765CBDItePrecioUnitario = P00757_A765CBDItePrecioUnitario[0];
                     n765CBDItePrecioUnitario = P00757_n765CBDItePrecioUnitario[0];
                     A766CBDIteDescuentoPct = P00757_A766CBDIteDescuentoPct[0];
                     n766CBDIteDescuentoPct = P00757_n766CBDIteDescuentoPct[0];
                     A781CBDIteDescuentoMonto = P00757_A781CBDIteDescuentoMonto[0];
                     n781CBDIteDescuentoMonto = P00757_n781CBDIteDescuentoMonto[0];
                     A768CBDIteRecargoPct = P00757_A768CBDIteRecargoPct[0];
                     n768CBDIteRecargoPct = P00757_n768CBDIteRecargoPct[0];
                     A769CBDIteRecargoMnt = P00757_A769CBDIteRecargoMnt[0];
                     n769CBDIteRecargoMnt = P00757_n769CBDIteRecargoMnt[0];
                     A770CBDIteMontoItem = P00757_A770CBDIteMontoItem[0];
                     n770CBDIteMontoItem = P00757_n770CBDIteMontoItem[0];
                     // AV15SDTCFE001_Itens is filled field by field and is replaced with a new
                     // object only after it has been added to the invoice. One object is therefore
                     // built per line, and its child lists start empty.
                     AV15SDTCFE001_Itens.gxTpr_Cfeiteseq = A643CBDCFEIteSeq;
                     AV15SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao = A759CBDIteIndFact;
                     // A blank value or a database null both become "0", so the responsible-agent
                     // indicator is never empty in the target.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( A760CBDIteIndAgenteResp)) || P00757_n760CBDIteIndAgenteResp[0])
                     {
                        AV15SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel = "0";
                     }
                     else
                     {
                        // A non-blank indicator is copied without trimming. Only the blank test
                        // trims it.
                        AV15SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel = A760CBDIteIndAgenteResp;
                     }
                     AV15SDTCFE001_Itens.gxTpr_Cfeitenome = StringUtil.Trim( A761CBDIteNomItem);
                     AV15SDTCFE001_Itens.gxTpr_Cfeitedescricao = StringUtil.Trim( A762CBDIteDscItem);
                     // The quantity is copied as read. Only its decimals field gets a default
                     // below.
                     AV15SDTCFE001_Itens.gxTpr_Cfeitequantidade = A763CBDIteCantidad;
                     // A null number of decimal places defaults to 9. A stored 0 is kept as 0,
                     // because only the null flag is tested.
                     if ( P00757_n1187CBDIteQtdDecimais[0] )
                     {
                        AV15SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais = 9;
                     }
                     else
                     {
                        // Example: null gives 9, a stored 4 gives 4 and a stored 0 gives 0.
                        AV15SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais = A1187CBDIteQtdDecimais;
                     }
                     AV15SDTCFE001_Itens.gxTpr_Cfeiteunimedida = StringUtil.Trim( A764CBDIteUniMed);
                     // Unit price, discount, surcharge and line amount are copied as read. The
                     // line amount is not recomputed from quantity, price, discount or surcharge,
                     // so the stored line keeps the connector's figure.
                     AV15SDTCFE001_Itens.gxTpr_Cfeitevalunitario = A765CBDItePrecioUnitario;
                     AV15SDTCFE001_Itens.gxTpr_Cfeitepercdesconto = A766CBDIteDescuentoPct;
                     AV15SDTCFE001_Itens.gxTpr_Cfeitevaldesconto = A781CBDIteDescuentoMonto;
                     AV15SDTCFE001_Itens.gxTpr_Cfeitepercadicional = A768CBDIteRecargoPct;
                     AV15SDTCFE001_Itens.gxTpr_Cfeitevaladicional = A769CBDIteRecargoMnt;
                     AV15SDTCFE001_Itens.gxTpr_Cfeitevalitem = A770CBDIteMontoItem;
                     /* Using cursor P00758 */
                     pr_default.execute(6, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
                     // Cursors 6 to 9 run while slot 5 is still open on the current line. These
                     // slot numbers must stay distinct from slot 5 and from each other, or a
                     // nested read would disturb the line loop.
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A656CBDCFEIteCodSeq = P00758_A656CBDCFEIteCodSeq[0];
                        A771CBDIteCodiTpoCod = P00758_A771CBDIteCodiTpoCod[0];
                        A772CBDIteCodiCod = P00758_A772CBDIteCodiCod[0];
                        // The connector's code sequence is stored here, but it is replaced by a
                        // new count from 1 when the codes are written in the second pass.
                        AV16SDTCFE001_Itens_Codi.gxTpr_Cfeitecodseq = A656CBDCFEIteCodSeq;
                        // Both the code type and the code are trimmed before they are stored.
                        AV16SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( A771CBDIteCodiTpoCod);
                        AV16SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo = StringUtil.Trim( A772CBDIteCodiCod);
                        AV15SDTCFE001_Itens.gxTpr_Codi.Add(AV16SDTCFE001_Itens_Codi, 0);
                        // A fresh object is created after each add, so the next row starts from an
                        // empty object and does not reuse the one already added. The same pattern
                        // repeats for every child list below.
                        AV16SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
                        // Reading the next code row only after the fresh object is created keeps
                        // each row's values on its own object.
                        pr_default.readNext(6);
                     }
                     pr_default.close(6);
                     /* Using cursor P00759 */
                     pr_default.execute(7, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
                     // Sub-discounts for the current line are read next. They are keyed by the
                     // header key plus the line sequence, exactly like the codes.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A659CBDCFEIteSubDescSeq = P00759_A659CBDCFEIteSubDescSeq[0];
                        A773CBDSubDescDescTipo = P00759_A773CBDSubDescDescTipo[0];
                        A774CBDSubDescDescVal = P00759_A774CBDSubDescDescVal[0];
                        // The sub-discount type and value are copied unchanged. The sequence is
                        // replaced by a new count when the rows are written.
                        AV17SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescseq = A659CBDCFEIteSubDescSeq;
                        AV17SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo = A773CBDSubDescDescTipo;
                        AV17SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor = A774CBDSubDescDescVal;
                        AV15SDTCFE001_Itens.gxTpr_Subdesc.Add(AV17SDTCFE001_Itens_SubDesc, 0);
                        AV17SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
                        pr_default.readNext(7);
                     }
                     pr_default.close(7);
                     /* Using cursor P007510 */
                     pr_default.execute(8, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
                     // Sub-surcharges follow the same pattern as sub-discounts, with their own
                     // object and slot 8.
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A662CBDCFEIteSubAdiSeq = P007510_A662CBDCFEIteSubAdiSeq[0];
                        A775CBDSubRecaRecargoTipo = P007510_A775CBDSubRecaRecargoTipo[0];
                        A776CBDSubRecaRecargoVal = P007510_A776CBDSubRecaRecargoVal[0];
                        AV18SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadiseq = A662CBDCFEIteSubAdiSeq;
                        AV18SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo = A775CBDSubRecaRecargoTipo;
                        AV18SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor = A776CBDSubRecaRecargoVal;
                        AV15SDTCFE001_Itens.gxTpr_Subadic.Add(AV18SDTCFE001_Itens_SubAdic, 0);
                        // Creating the next object before readNext means a later row never
                        // overwrites the entry that was just added.
                        AV18SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
                        pr_default.readNext(8);
                     }
                     pr_default.close(8);
                     /* Using cursor P007511 */
                     pr_default.execute(9, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
                     // Line-level withholdings come last for each line and carry more fields than
                     // the other child lists. Several of them have null flags that are copied but
                     // not tested.
                     while ( (pr_default.getStatus(9) != 101) )
                     {
                        A665CBDCFEIteRetPercSeq = P007511_A665CBDCFEIteRetPercSeq[0];
                        A777CBDIteRetPercCodRet = P007511_A777CBDIteRetPercCodRet[0];
                        A937CBDIteRetPercDscRet = P007511_A937CBDIteRetPercDscRet[0];
                        n937CBDIteRetPercDscRet = P007511_n937CBDIteRetPercDscRet[0];
                        A778CBDIteRetPercTasa = P007511_A778CBDIteRetPercTasa[0];
                        n778CBDIteRetPercTasa = P007511_n778CBDIteRetPercTasa[0];
                        A779CBDIteRetPercMntSujetoaRet = P007511_A779CBDIteRetPercMntSujetoaRet[0];
                        n779CBDIteRetPercMntSujetoaRet = P007511_n779CBDIteRetPercMntSujetoaRet[0];
                        A780CBDIteRetPercValRetPerc = P007511_A780CBDIteRetPercValRetPerc[0];
                        A967CBDIteRetPerc = P007511_A967CBDIteRetPerc[0];
                        n967CBDIteRetPerc = P007511_n967CBDIteRetPerc[0];
                        A1528CBDIteRetPercInfoAdicional = P007511_A1528CBDIteRetPercInfoAdicional[0];
                        n1528CBDIteRetPercInfoAdicional = P007511_n1528CBDIteRetPercInfoAdicional[0];
                        // Only the code is trimmed. The description and the additional text are
                        // copied as read.
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercseq = A665CBDCFEIteRetPercSeq;
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperccodigo = StringUtil.Trim( A777CBDIteRetPercCodRet);
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercdescricao = A937CBDIteRetPercDscRet;
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperctaxa = A778CBDIteRetPercTasa;
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalsujretencao = A779CBDIteRetPercMntSujetoaRet;
                        // Unlike the invoice-level list, no code test chooses between two amounts
                        // here. The stored withholding value is always
                        // A780CBDIteRetPercValRetPerc.
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalretencao = A780CBDIteRetPercValRetPerc;
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperc = A967CBDIteRetPerc;
                        AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercinfoadicional = A1528CBDIteRetPercInfoAdicional;
                        AV15SDTCFE001_Itens.gxTpr_Itensretperc.Add(AV19SDTCFE001_Itens_ItensRetPerc, 0);
                        AV19SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
                        pr_default.readNext(9);
                     }
                     pr_default.close(9);
                     // The line is added only after all four of its child lists are filled, and
                     // then the line variable is reset for the next line.
                     AV12SDTCFE001.gxTpr_Itens.Add(AV15SDTCFE001_Itens, 0);
                     AV15SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
                     // The next line is read only after slots 6 to 9 have been closed for this
                     // line. This lets the nested cursors be executed again with the next line's
                     // sequence.
                     pr_default.readNext(5);
                  }
                  // Slot 5 is closed after the last line, before the invoice-level lists that
                  // follow open slots 10 to 13.
                  pr_default.close(5);
                  /* Using cursor P007512 */
                  pr_default.execute(10, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  // Subtotals, discounts or surcharges, payment methods and references are read in
                  // cursor order and copied into the invoice's lists with their source sequence
                  // numbers.
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A670CBDCFESubTotSeq = P007512_A670CBDCFESubTotSeq[0];
                     A782CBDSubTotNroSTI = P007512_A782CBDSubTotNroSTI[0];
                     A783CBDSubTotGlosaSTI = P007512_A783CBDSubTotGlosaSTI[0];
                     A784CBDSubTotOrdenSTI = P007512_A784CBDSubTotOrdenSTI[0];
                     n784CBDSubTotOrdenSTI = P007512_n784CBDSubTotOrdenSTI[0];
                     A785CBDSubTotValSubtotSTI = P007512_A785CBDSubTotValSubtotSTI[0];
                     // The subtotal sequence from the connector is stored here, but the second
                     // pass replaces it with a count that starts at 1.
                     AV20SDTCFE001_SubTot.gxTpr_Cfesubtotseq = A670CBDCFESubTotSeq;
                     AV20SDTCFE001_SubTot.gxTpr_Cfesubtotnumero = A782CBDSubTotNroSTI;
                     AV20SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao = StringUtil.Trim( A783CBDSubTotGlosaSTI);
                     AV20SDTCFE001_SubTot.gxTpr_Cfesubtotordem = A784CBDSubTotOrdenSTI;
                     AV20SDTCFE001_SubTot.gxTpr_Cfesubtotvalor = A785CBDSubTotValSubtotSTI;
                     AV12SDTCFE001.gxTpr_Subtot.Add(AV20SDTCFE001_SubTot, 0);
                     AV20SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
                     // Subtotals are added in cursor order, and that order decides their new
                     // sequence numbers when they are written.
                     pr_default.readNext(10);
                  }
                  pr_default.close(10);
                  /* Using cursor P007513 */
                  pr_default.execute(11, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A675CBDCFEDescAdiSeq = P007513_A675CBDCFEDescAdiSeq[0];
                     A786CBDDscRcgTpoMovDR = P007513_A786CBDDscRcgTpoMovDR[0];
                     A787CBDDscRcgTpoDR = P007513_A787CBDDscRcgTpoDR[0];
                     n787CBDDscRcgTpoDR = P007513_n787CBDDscRcgTpoDR[0];
                     A788CBDDscRcgCodDR = P007513_A788CBDDscRcgCodDR[0];
                     n788CBDDscRcgCodDR = P007513_n788CBDDscRcgCodDR[0];
                     A789CBDDscRcgGlosaDR = P007513_A789CBDDscRcgGlosaDR[0];
                     n789CBDDscRcgGlosaDR = P007513_n789CBDDscRcgGlosaDR[0];
                     A790CBDDscRcgValorDR = P007513_A790CBDDscRcgValorDR[0];
                     A791CBDDscRcgIndFactDR = P007513_A791CBDDscRcgIndFactDR[0];
                     n791CBDDscRcgIndFactDR = P007513_n791CBDDscRcgIndFactDR[0];
                     // As with subtotals, this sequence is replaced by a count from 1 when the
                     // rows are written.
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescadiseq = A675CBDCFEDescAdiSeq;
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento = A786CBDDscRcgTpoMovDR;
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipo = A787CBDDscRcgTpoDR;
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo = A788CBDDscRcgCodDR;
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao = StringUtil.Trim( A789CBDDscRcgGlosaDR);
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = A790CBDDscRcgValorDR;
                     AV21SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao = A791CBDDscRcgIndFactDR;
                     AV12SDTCFE001.gxTpr_Descadi.Add(AV21SDTCFE001_DescAdi, 0);
                     AV21SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
                     // Discount and surcharge entries are added in cursor order, which becomes
                     // their written order.
                     pr_default.readNext(11);
                  }
                  pr_default.close(11);
                  /* Using cursor P007514 */
                  pr_default.execute(12, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  while ( (pr_default.getStatus(12) != 101) )
                  {
                     A682CBDCFEMeioPagSeq = P007514_A682CBDCFEMeioPagSeq[0];
                     A792CBDMedPagCodMP = P007514_A792CBDMedPagCodMP[0];
                     n792CBDMedPagCodMP = P007514_n792CBDMedPagCodMP[0];
                     A793CBDMedPagGlosaMP = P007514_A793CBDMedPagGlosaMP[0];
                     A794CBDMedPagOrdenMP = P007514_A794CBDMedPagOrdenMP[0];
                     n794CBDMedPagOrdenMP = P007514_n794CBDMedPagOrdenMP[0];
                     A795CBDMedPagValorPago = P007514_A795CBDMedPagValorPago[0];
                     // Unlike subtotals and discounts or surcharges, this sequence is kept. The
                     // second pass writes it unchanged as the payment row's sequence.
                     AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq = A682CBDCFEMeioPagSeq;
                     AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo = A792CBDMedPagCodMP;
                     AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao = StringUtil.Trim( A793CBDMedPagGlosaMP);
                     AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem = A794CBDMedPagOrdenMP;
                     AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor = A795CBDMedPagValorPago;
                     AV12SDTCFE001.gxTpr_Meiopag.Add(AV22SDTCFE001_MeioPag, 0);
                     AV22SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
                     // Payment entries are added in cursor order, but because their sequence is
                     // kept, that order does not change their stored numbers.
                     pr_default.readNext(12);
                  }
                  pr_default.close(12);
                  /* Using cursor P007515 */
                  pr_default.execute(13, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A687CBDCFERefSeq = P007515_A687CBDCFERefSeq[0];
                     A796CBDRefIndGlobal = P007515_A796CBDRefIndGlobal[0];
                     n796CBDRefIndGlobal = P007515_n796CBDRefIndGlobal[0];
                     A797CBDRefTpoDocRef = P007515_A797CBDRefTpoDocRef[0];
                     n797CBDRefTpoDocRef = P007515_n797CBDRefTpoDocRef[0];
                     A798CBDRefSerie = P007515_A798CBDRefSerie[0];
                     n798CBDRefSerie = P007515_n798CBDRefSerie[0];
                     A799CBDRefNroCFERef = P007515_A799CBDRefNroCFERef[0];
                     n799CBDRefNroCFERef = P007515_n799CBDRefNroCFERef[0];
                     A800CBDRefRazonRef = P007515_A800CBDRefRazonRef[0];
                     n800CBDRefRazonRef = P007515_n800CBDRefRazonRef[0];
                     A801CBDRefFechaCFEref = P007515_A801CBDRefFechaCFEref[0];
                     n801CBDRefFechaCFEref = P007515_n801CBDRefFechaCFEref[0];
                     // References also keep the connector's sequence, and the second pass writes
                     // it as given.
                     AV23SDTCFE001_Refer.gxTpr_Cferefseq = A687CBDCFERefSeq;
                     AV23SDTCFE001_Refer.gxTpr_Cferefindglobal = A796CBDRefIndGlobal;
                     AV23SDTCFE001_Refer.gxTpr_Cfereftipdoc = A797CBDRefTpoDocRef;
                     // The series and number of the referenced document are copied as read. Only
                     // the reason text is trimmed.
                     AV23SDTCFE001_Refer.gxTpr_Cferefserie = A798CBDRefSerie;
                     AV23SDTCFE001_Refer.gxTpr_Cferefnro = A799CBDRefNroCFERef;
                     AV23SDTCFE001_Refer.gxTpr_Cferefmotivo = StringUtil.Trim( A800CBDRefRazonRef);
                     AV23SDTCFE001_Refer.gxTpr_Cferefdata = A801CBDRefFechaCFEref;
                     AV12SDTCFE001.gxTpr_Refer.Add(AV23SDTCFE001_Refer, 0);
                     AV23SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
                     // References are the last list read from the connector before the barcode
                     // sources.
                     pr_default.readNext(13);
                  }
                  pr_default.close(13);
                  /* Using cursor P007516 */
                  pr_default.execute(14, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  // The first barcode source is tried first. If a row exists, "R" is put in the
                  // barcode field, and only the first row is used.
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A1224CBDRedPagEmpCodigo = P007516_A1224CBDRedPagEmpCodigo[0];
                     A1225CBDRedPagCFEtipo = P007516_A1225CBDRedPagCFEtipo[0];
                     A1226CBDRedPagCFESerie = P007516_A1226CBDRedPagCFESerie[0];
                     A1227CBDRedPagCFENumero = P007516_A1227CBDRedPagCFENumero[0];
                     A1228CBDCodBarRedPagCodEmpresa = P007516_A1228CBDCodBarRedPagCodEmpresa[0];
                     n1228CBDCodBarRedPagCodEmpresa = P007516_n1228CBDCodBarRedPagCodEmpresa[0];
                     A1229CBDCodBarRedPagNroCliente = P007516_A1229CBDCodBarRedPagNroCliente[0];
                     n1229CBDCodBarRedPagNroCliente = P007516_n1229CBDCodBarRedPagNroCliente[0];
                     A1230CBDCodBarRedPagFchVencimiento = P007516_A1230CBDCodBarRedPagFchVencimiento[0];
                     n1230CBDCodBarRedPagFchVencimiento = P007516_n1230CBDCodBarRedPagFchVencimiento[0];
                     A1231CBDCodBarRedPagMoneda = P007516_A1231CBDCodBarRedPagMoneda[0];
                     n1231CBDCodBarRedPagMoneda = P007516_n1231CBDCodBarRedPagMoneda[0];
                     A1232CBDCodBarRedPagImpMinimo = P007516_A1232CBDCodBarRedPagImpMinimo[0];
                     n1232CBDCodBarRedPagImpMinimo = P007516_n1232CBDCodBarRedPagImpMinimo[0];
                     // Both amount columns of this source are copied, including the minimum amount
                     // that the other source lacks.
                     A1233CBDCodBarRedPagImpTotal = P007516_A1233CBDCodBarRedPagImpTotal[0];
                     n1233CBDCodBarRedPagImpTotal = P007516_n1233CBDCodBarRedPagImpTotal[0];
                     AV12SDTCFE001.gxTpr_Cfecodbarcasa = "R";
                     AV12SDTCFE001.gxTpr_Cfecodbarcodempresa = A1228CBDCodBarRedPagCodEmpresa;
                     AV12SDTCFE001.gxTpr_Cfecodbarnrocliente = A1229CBDCodBarRedPagNroCliente;
                     AV12SDTCFE001.gxTpr_Cfecodbarfchvencimiento = A1230CBDCodBarRedPagFchVencimiento;
                     AV12SDTCFE001.gxTpr_Cfecodbarmoneda = A1231CBDCodBarRedPagMoneda;
                     AV12SDTCFE001.gxTpr_Cfecodbarimpminimo = A1232CBDCodBarRedPagImpMinimo;
                     AV12SDTCFE001.gxTpr_Cfecodbarimptotal = A1233CBDCodBarRedPagImpTotal;
                     // The barcode document number is the invoice number from the barcode row.
                     // pcfe102 maps the invoice type to the code stored in the barcode
                     // document-type field.
                     AV12SDTCFE001.gxTpr_Cfecodbarnrodocumento = A1227CBDRedPagCFENumero;
                     GXt_int2 = 0;
                     new pcfe102(context ).execute( A1225CBDRedPagCFEtipo, out  GXt_int2) ;
                     AV12SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int2;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Slot 14 is closed whether or not a row was found. The emptiness test below
                  // then decides whether slot 15 is used at all.
                  pr_default.close(14);
                  // The second barcode source is read only when the first one supplied nothing.
                  // When both exist, the "R" data wins and the "A" row is never read.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTCFE001.gxTpr_Cfecodbarcasa)) )
                  {
                     /* Using cursor P007517 */
                     pr_default.execute(15, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                     // The emptiness test above works per invoice because AV12SDTCFE001 is
                     // replaced with a new object after each invoice is queued. Cfecodbarcasa
                     // therefore starts blank for the next one.
                     while ( (pr_default.getStatus(15) != 101) )
                     {
                        A1236CBDAbtEmpCodigo = P007517_A1236CBDAbtEmpCodigo[0];
                        A1237CBDAbtCFEtipo = P007517_A1237CBDAbtCFEtipo[0];
                        A1238CBDAbtCFESerie = P007517_A1238CBDAbtCFESerie[0];
                        A1239CBDAbtCFENumero = P007517_A1239CBDAbtCFENumero[0];
                        A1240CBDCodBarAbtCodEmpresa = P007517_A1240CBDCodBarAbtCodEmpresa[0];
                        n1240CBDCodBarAbtCodEmpresa = P007517_n1240CBDCodBarAbtCodEmpresa[0];
                        A1241CBDCodBarAbtNroCliente = P007517_A1241CBDCodBarAbtNroCliente[0];
                        n1241CBDCodBarAbtNroCliente = P007517_n1241CBDCodBarAbtNroCliente[0];
                        A1242CBDCodBarAbtFchVencimiento = P007517_A1242CBDCodBarAbtFchVencimiento[0];
                        n1242CBDCodBarAbtFchVencimiento = P007517_n1242CBDCodBarAbtFchVencimiento[0];
                        A1243CBDCodBarAbtMoneda = P007517_A1243CBDCodBarAbtMoneda[0];
                        n1243CBDCodBarAbtMoneda = P007517_n1243CBDCodBarAbtMoneda[0];
                        A1244CBDCodBarAbtImporte = P007517_A1244CBDCodBarAbtImporte[0];
                        n1244CBDCodBarAbtImporte = P007517_n1244CBDCodBarAbtImporte[0];
                        A1245CBDCodBarAbtCuota = P007517_A1245CBDCodBarAbtCuota[0];
                        n1245CBDCodBarAbtCuota = P007517_n1245CBDCodBarAbtCuota[0];
                        A1246CBDCodBarAbtMora = P007517_A1246CBDCodBarAbtMora[0];
                        n1246CBDCodBarAbtMora = P007517_n1246CBDCodBarAbtMora[0];
                        A1247CBDCodBarAbtCuenta = P007517_A1247CBDCodBarAbtCuenta[0];
                        n1247CBDCodBarAbtCuenta = P007517_n1247CBDCodBarAbtCuenta[0];
                        // Only this source sets the instalment, late-charge and account fields.
                        // After an "R" row, those fields keep the values of a newly created
                        // object.
                        AV12SDTCFE001.gxTpr_Cfecodbarcasa = "A";
                        AV12SDTCFE001.gxTpr_Cfecodbarcodempresa = A1240CBDCodBarAbtCodEmpresa;
                        AV12SDTCFE001.gxTpr_Cfecodbarnrocliente = A1241CBDCodBarAbtNroCliente;
                        AV12SDTCFE001.gxTpr_Cfecodbarfchvencimiento = A1242CBDCodBarAbtFchVencimiento;
                        AV12SDTCFE001.gxTpr_Cfecodbarmoneda = A1243CBDCodBarAbtMoneda;
                        // This source has no minimum amount, so the minimum stays at whatever the
                        // new object was created with. It adds instalment, late-charge and account
                        // fields instead.
                        AV12SDTCFE001.gxTpr_Cfecodbarimptotal = A1244CBDCodBarAbtImporte;
                        AV12SDTCFE001.gxTpr_Cfecodbarnrodocumento = A1239CBDAbtCFENumero;
                        GXt_int2 = 0;
                        // The same pcfe102 mapping is applied to this source's invoice type, so
                        // both sources fill the document-type field the same way.
                        new pcfe102(context ).execute( A1237CBDAbtCFEtipo, out  GXt_int2) ;
                        AV12SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int2;
                        AV12SDTCFE001.gxTpr_Cfecodbarcuota = A1245CBDCodBarAbtCuota;
                        AV12SDTCFE001.gxTpr_Cfecodbarmora = A1246CBDCodBarAbtMora;
                        AV12SDTCFE001.gxTpr_Cfecodbarcuenta = A1247CBDCodBarAbtCuenta;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(15);
                  }
                  // The finished header is queued for the second pass. A new object is then
                  // created so the next input item does not share it.
                  AV13SDTCFE001Collection.Add(AV12SDTCFE001, 0);
                  // Replacing the object after adding it keeps each queued invoice separate.
                  // Reusing it would make every queued entry point at the same data.
                  AV12SDTCFE001 = new SdtSDTCFE001(context);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Slot 3 is closed after at most one header, whether the loop broke or found
               // nothing.
               pr_default.close(3);
               // The connector header was not found. The code logs with code 901 through both
               // pcfe005 and plog001, sends notification 25, and updates the main-table row for
               // the same key.
               if ( AV74GXLvl53 == 0 )
               {
                  // The same code drives the text lookup in pnuc023 and is stored as Notcodigo.
                  // The message and the notification therefore refer to the same entry.
                  AV46NotCodigo = 25;
                  GXt_char1 = AV9ErrorDsc;
                  // pnuc023 takes GXt_char1 as an out parameter, so the earlier error text copied
                  // into it is not read by the callee. Only the returned template is kept.
                  new pnuc023(context ).execute( AV46NotCodigo, out  GXt_char1) ;
                  AV9ErrorDsc = GXt_char1;
                  // The notification text from pnuc023 is treated as a format string. Its first
                  // placeholder gets "del conector base de datos".
                  AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, "del conector base de datos", "", "", "", "", "", "", "", "");
                  // The log uses the input item's key fields, because no connector row was found
                  // to supply them. The last argument is 1 here, while the second pass's failure
                  // and success logs pass 2 and 3.
                  new pcfe005(context ).execute(  AV11SDTCBD001Item.gxTpr_Cbdempcodigo,  AV11SDTCBD001Item.gxTpr_Cbdcfetipo,  AV11SDTCBD001Item.gxTpr_Cbdcfeserie,  AV11SDTCBD001Item.gxTpr_Cbdcfenumero,  "",  "",  "",  AV87Pgmname,  14,  1,  901,  AV9ErrorDsc,  1) ;
                  // plog001 takes the number before the series, which differs from pcfe005's
                  // order. The arguments must stay in this order.
                  new plog001(context ).execute(  AV11SDTCBD001Item.gxTpr_Cbdempcodigo,  "",  AV11SDTCBD001Item.gxTpr_Cbdcfetipo,  AV11SDTCBD001Item.gxTpr_Cbdcfenumero,  AV11SDTCBD001Item.gxTpr_Cbdcfeserie,  0,  0,  14,  901,  AV9ErrorDsc,  AV87Pgmname,  1) ;
                  // The notification list is cleared first so it carries only this one entry, not
                  // entries from earlier items.
                  AV41SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                  // A new notification object is built each time, so the entry added for an
                  // earlier item is not changed.
                  AV42SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV46NotCodigo;
                  // The description is the formatted text built above, so it names the connector
                  // as the missing source.
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV9ErrorDsc;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV11SDTCBD001Item.gxTpr_Cbdempcodigo;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV11SDTCBD001Item.gxTpr_Cbdcfetipo;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV11SDTCBD001Item.gxTpr_Cbdcfeserie;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV11SDTCBD001Item.gxTpr_Cbdcfenumero;
                  AV41SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV42SDTCreaNotificacion_Notificacion, 0);
                  // pnuc025 receives the whole container, which holds only this one entry after
                  // the Clear above.
                  new pnuc025(context ).execute(  AV41SDTCreaNotificacion) ;
                  /* Using cursor P007518 */
                  pr_default.execute(16, new Object[] {AV11SDTCBD001Item.gxTpr_Cbdempcodigo, AV11SDTCBD001Item.gxTpr_Cbdcfetipo, AV11SDTCBD001Item.gxTpr_Cbdcfeserie, AV11SDTCBD001Item.gxTpr_Cbdcfenumero});
                  // Only the first main-table row for the key is updated. If none exists, nothing
                  // is written and the notification above is the only record of the problem.
                  while ( (pr_default.getStatus(16) != 101) )
                  {
                     // The key fields are copied out so they can be passed back as the update's
                     // key on slot 17.
                     A27CFESerie = P007518_A27CFESerie[0];
                     A28CFENumero = P007518_A28CFENumero[0];
                     A26CFEtipo = P007518_A26CFEtipo[0];
                     A1EmpCodigo = P007518_A1EmpCodigo[0];
                     A702CFEImportarCBD = P007518_A702CFEImportarCBD[0];
                     A29CFEStatus = P007518_A29CFEStatus[0];
                     // The import flag is cleared and the status is set to 3 for a record whose
                     // connector data is missing.
                     A702CFEImportarCBD = "N";
                     // Only the import flag and the status change. The rest of the main row is
                     // left as it was.
                     A29CFEStatus = 3;
                     /* Using cursor P007519 */
                     pr_default.execute(17, new Object[] {A702CFEImportarCBD, A29CFEStatus, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                     // Slot 17 is closed straight after its single update, while slot 16 stays
                     // open until the loop breaks.
                     pr_default.close(17);
                     // Every write in this method is followed by SetUpdated with the table it
                     // touched. A new write added here needs the same call with its own table
                     // name.
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(16);
               }
               // The counter advances whether or not the connector header was found, so one
               // missing record does not stop the remaining items.
               AV71GXV1 = (int)(AV71GXV1+1);
            }
            // Second pass. It runs only after every input item has been read, so all connector
            // reads happen before any main-table row is written.
            AV89GXV2 = 1;
            while ( AV89GXV2 <= AV13SDTCFE001Collection.Count )
            {
               // Each queued object is the one built in the first pass. Nothing between the passes
               // changes it.
               AV12SDTCFE001 = ((SdtSDTCFE001)AV13SDTCFE001Collection.Item(AV89GXV2));
               /* Using cursor P00753 */
               pr_default.execute(1, new Object[] {AV12SDTCFE001.gxTpr_Empcodigo});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  // Without a company row, AV67EmpBase64PDF keeps the value left by the previous
                  // invoice or by the first pass, and that value decides the PDF step below.
                  AV67EmpBase64PDF = P00753_A864EmpBase64PDF[0];
               }
               pr_default.close(1);
               // Stays 0 unless the main-table header exists. When it stays 0, notification 25 is
               // raised instead of an insert, so this procedure never creates new headers.
               AV90GXLvl452 = 0;
               /* Using cursor P007521 */
               pr_default.execute(19, new Object[] {AV12SDTCFE001.gxTpr_Empcodigo, AV12SDTCFE001.gxTpr_Cfetipo, AV12SDTCFE001.gxTpr_Cfeserie, AV12SDTCFE001.gxTpr_Cfenumero});
               while ( (pr_default.getStatus(19) != 101) )
               {
                  // Every column that the final update writes is loaded first, so a column this
                  // block does not assign is written back unchanged. For example,
                  // A998CFEWebSincronizar keeps its stored value unless the repository call sets
                  // it.
                  A1218CFECodBarCuenta = P007521_A1218CFECodBarCuenta[0];
                  n1218CFECodBarCuenta = P007521_n1218CFECodBarCuenta[0];
                  // The stored emitter id is read so that the block can keep it when it is not 0.
                  A452CFEIDEmissor = P007521_A452CFEIDEmissor[0];
                  A453CFEStatusAcuse = P007521_A453CFEStatusAcuse[0];
                  A1082CFETpoOperacion = P007521_A1082CFETpoOperacion[0];
                  A812CFEOrigem = P007521_A812CFEOrigem[0];
                  A1504CFESecretoProfesional = P007521_A1504CFESecretoProfesional[0];
                  n1504CFESecretoProfesional = P007521_n1504CFESecretoProfesional[0];
                  A702CFEImportarCBD = P007521_A702CFEImportarCBD[0];
                  A998CFEWebSincronizar = P007521_A998CFEWebSincronizar[0];
                  A28CFENumero = P007521_A28CFENumero[0];
                  A27CFESerie = P007521_A27CFESerie[0];
                  A26CFEtipo = P007521_A26CFEtipo[0];
                  A1EmpCodigo = P007521_A1EmpCodigo[0];
                  // The processing date and its flag are read here, but both are overwritten
                  // before the update below.
                  A1146CFEDatProcesamiento = P007521_A1146CFEDatProcesamiento[0];
                  n1146CFEDatProcesamiento = P007521_n1146CFEDatProcesamiento[0];
                  A854CFEImpresora = P007521_A854CFEImpresora[0];
                  n854CFEImpresora = P007521_n854CFEImpresora[0];
                  A858CFEImpCantidad = P007521_A858CFEImpCantidad[0];
                  n858CFEImpCantidad = P007521_n858CFEImpCantidad[0];
                  A855CFEImp = P007521_A855CFEImp[0];
                  n855CFEImp = P007521_n855CFEImp[0];
                  A446CFEEmpRuc = P007521_A446CFEEmpRuc[0];
                  A447CFEEmpCodDGISucursal = P007521_A447CFEEmpCodDGISucursal[0];
                  // The stored status is read only to fill the field. It is replaced by 1 before
                  // the update.
                  A29CFEStatus = P007521_A29CFEStatus[0];
                  A986CFENSU = P007521_A986CFENSU[0];
                  n986CFENSU = P007521_n986CFENSU[0];
                  A32CFEDatEmiss = P007521_A32CFEDatEmiss[0];
                  A33CFEPerDesde = P007521_A33CFEPerDesde[0];
                  A34CFEPerHasta = P007521_A34CFEPerHasta[0];
                  A35CFEMntBruto = P007521_A35CFEMntBruto[0];
                  A36CFEFmaPagamento = P007521_A36CFEFmaPagamento[0];
                  A37CFEDtaVencimento = P007521_A37CFEDtaVencimento[0];
                  A38CFETipTranslado = P007521_A38CFETipTranslado[0];
                  A813CFECAEFxaApelido = P007521_A813CFECAEFxaApelido[0];
                  n813CFECAEFxaApelido = P007521_n813CFECAEFxaApelido[0];
                  A866CFEImpFormato = P007521_A866CFEImpFormato[0];
                  n866CFEImpFormato = P007521_n866CFEImpFormato[0];
                  A919CFEIdCompra = P007521_A919CFEIdCompra[0];
                  n919CFEIdCompra = P007521_n919CFEIdCompra[0];
                  A1176CFEIdCompraApodo = P007521_A1176CFEIdCompraApodo[0];
                  n1176CFEIdCompraApodo = P007521_n1176CFEIdCompraApodo[0];
                  A953CFEExpClaVenta = P007521_A953CFEExpClaVenta[0];
                  n953CFEExpClaVenta = P007521_n953CFEExpClaVenta[0];
                  A954CFEExpModVenta = P007521_A954CFEExpModVenta[0];
                  n954CFEExpModVenta = P007521_n954CFEExpModVenta[0];
                  A955CFEExpViaTransporte = P007521_A955CFEExpViaTransporte[0];
                  n955CFEExpViaTransporte = P007521_n955CFEExpViaTransporte[0];
                  A1190CFEInfAdicional = P007521_A1190CFEInfAdicional[0];
                  n1190CFEInfAdicional = P007521_n1190CFEInfAdicional[0];
                  A1508CFEIvaAlDia = P007521_A1508CFEIvaAlDia[0];
                  n1508CFEIvaAlDia = P007521_n1508CFEIvaAlDia[0];
                  A1632CFEPagoCuentaTerceros = P007521_A1632CFEPagoCuentaTerceros[0];
                  n1632CFEPagoCuentaTerceros = P007521_n1632CFEPagoCuentaTerceros[0];
                  A1628CFECobranzaPropia = P007521_A1628CFECobranzaPropia[0];
                  n1628CFECobranzaPropia = P007521_n1628CFECobranzaPropia[0];
                  A39CFEEmiRazSocial = P007521_A39CFEEmiRazSocial[0];
                  A40CFEEmiNomComercial = P007521_A40CFEEmiNomComercial[0];
                  A41CFEEmiGiroEmis = P007521_A41CFEEmiGiroEmis[0];
                  A42CFEEmiTelefone = P007521_A42CFEEmiTelefone[0];
                  A243CFEEmiTelefone2 = P007521_A243CFEEmiTelefone2[0];
                  A43CFEEmiEmail = P007521_A43CFEEmiEmail[0];
                  A44CFEEmiNomSucursal = P007521_A44CFEEmiNomSucursal[0];
                  A45CFEEmiDomFiscal = P007521_A45CFEEmiDomFiscal[0];
                  A46CFEEmiCidade = P007521_A46CFEEmiCidade[0];
                  A47CFEEmiDepartamento = P007521_A47CFEEmiDepartamento[0];
                  A1188CFEEmiInfAdicional = P007521_A1188CFEEmiInfAdicional[0];
                  n1188CFEEmiInfAdicional = P007521_n1188CFEEmiInfAdicional[0];
                  A48CFERcpTipDoc = P007521_A48CFERcpTipDoc[0];
                  n48CFERcpTipDoc = P007521_n48CFERcpTipDoc[0];
                  A49CFERcpCodPais = P007521_A49CFERcpCodPais[0];
                  n49CFERcpCodPais = P007521_n49CFERcpCodPais[0];
                  A50CFERcpNroDocumento = P007521_A50CFERcpNroDocumento[0];
                  n50CFERcpNroDocumento = P007521_n50CFERcpNroDocumento[0];
                  A51CFERcpRazSocial = P007521_A51CFERcpRazSocial[0];
                  A52CFERcpEndereco = P007521_A52CFERcpEndereco[0];
                  A53CFERcpCidade = P007521_A53CFERcpCidade[0];
                  A54CFERcpDepartamento = P007521_A54CFERcpDepartamento[0];
                  A55CFERcpCodPostal = P007521_A55CFERcpCodPostal[0];
                  A56CFERcpEmail = P007521_A56CFERcpEmail[0];
                  A898CFERcpInfoAdicional = P007521_A898CFERcpInfoAdicional[0];
                  n898CFERcpInfoAdicional = P007521_n898CFERcpInfoAdicional[0];
                  A912CFERcpEndPais = P007521_A912CFERcpEndPais[0];
                  n912CFERcpEndPais = P007521_n912CFERcpEndPais[0];
                  A922CFERcpEndDstEntrega = P007521_A922CFERcpEndDstEntrega[0];
                  n922CFERcpEndDstEntrega = P007521_n922CFERcpEndDstEntrega[0];
                  A976CFEEmlArchivos = P007521_A976CFEEmlArchivos[0];
                  n976CFEEmlArchivos = P007521_n976CFEEmlArchivos[0];
                  A1102CFEMndRutEmi = P007521_A1102CFEMndRutEmi[0];
                  n1102CFEMndRutEmi = P007521_n1102CFEMndRutEmi[0];
                  A1103CFEMndTipDoc = P007521_A1103CFEMndTipDoc[0];
                  n1103CFEMndTipDoc = P007521_n1103CFEMndTipDoc[0];
                  A1104CFEMndTipDocDsc = P007521_A1104CFEMndTipDocDsc[0];
                  n1104CFEMndTipDocDsc = P007521_n1104CFEMndTipDocDsc[0];
                  A1105CFEMndCodPais = P007521_A1105CFEMndCodPais[0];
                  n1105CFEMndCodPais = P007521_n1105CFEMndCodPais[0];
                  A1106CFEMndNroDocumento = P007521_A1106CFEMndNroDocumento[0];
                  n1106CFEMndNroDocumento = P007521_n1106CFEMndNroDocumento[0];
                  A1107CFEMndRazSocial = P007521_A1107CFEMndRazSocial[0];
                  n1107CFEMndRazSocial = P007521_n1107CFEMndRazSocial[0];
                  A1108CFEMndEncriptar = P007521_A1108CFEMndEncriptar[0];
                  n1108CFEMndEncriptar = P007521_n1108CFEMndEncriptar[0];
                  A1495CFEPrmTipDoc = P007521_A1495CFEPrmTipDoc[0];
                  n1495CFEPrmTipDoc = P007521_n1495CFEPrmTipDoc[0];
                  A1496CFEPrmTipDocDsc = P007521_A1496CFEPrmTipDocDsc[0];
                  n1496CFEPrmTipDocDsc = P007521_n1496CFEPrmTipDocDsc[0];
                  A1497CFEPrmNumDoc = P007521_A1497CFEPrmNumDoc[0];
                  n1497CFEPrmNumDoc = P007521_n1497CFEPrmNumDoc[0];
                  A1498CFEPrmRznSoc = P007521_A1498CFEPrmRznSoc[0];
                  n1498CFEPrmRznSoc = P007521_n1498CFEPrmRznSoc[0];
                  A1499CFEPrmCodPais = P007521_A1499CFEPrmCodPais[0];
                  n1499CFEPrmCodPais = P007521_n1499CFEPrmCodPais[0];
                  A57CFETotTipMoeda = P007521_A57CFETotTipMoeda[0];
                  A58CFETotTipCambio = P007521_A58CFETotTipCambio[0];
                  A59CFETotMntNaoGravado = P007521_A59CFETotMntNaoGravado[0];
                  A60CFETotMntExportacao = P007521_A60CFETotMntExportacao[0];
                  A61CFETotMntImpPercebido = P007521_A61CFETotMntImpPercebido[0];
                  A62CFETotMntIVASuspenso = P007521_A62CFETotMntIVASuspenso[0];
                  A63CFETotMntIVAMinima = P007521_A63CFETotMntIVAMinima[0];
                  A64CFETotMntIVABasica = P007521_A64CFETotMntIVABasica[0];
                  A65CFETotMntIVAOutra = P007521_A65CFETotMntIVAOutra[0];
                  A66CFETotIVATaxMinima = P007521_A66CFETotIVATaxMinima[0];
                  A67CFETotIVATaxBasica = P007521_A67CFETotIVATaxBasica[0];
                  A68CFETotIVAMinima = P007521_A68CFETotIVAMinima[0];
                  A69CFETotIVABasica = P007521_A69CFETotIVABasica[0];
                  A70CFETotIVAOutra = P007521_A70CFETotIVAOutra[0];
                  A71CFETotMntTotal = P007521_A71CFETotMntTotal[0];
                  A72CFETotMntTotRetido = P007521_A72CFETotMntTotRetido[0];
                  A1189CFETotMntCreditoFiscal = P007521_A1189CFETotMntCreditoFiscal[0];
                  n1189CFETotMntCreditoFiscal = P007521_n1189CFETotMntCreditoFiscal[0];
                  A73CFETotMntNaoFaturavel = P007521_A73CFETotMntNaoFaturavel[0];
                  A74CFETotMntPagar = P007521_A74CFETotMntPagar[0];
                  A386CFEAdenda = P007521_A386CFEAdenda[0];
                  A1376CFEAdendaImagen = P007521_A1376CFEAdendaImagen[0];
                  n1376CFEAdendaImagen = P007521_n1376CFEAdendaImagen[0];
                  A435CFEEfectivo = P007521_A435CFEEfectivo[0];
                  A436CFEPesoTotal = P007521_A436CFEPesoTotal[0];
                  A437CFECambio = P007521_A437CFECambio[0];
                  A445CFEAcimaUI = P007521_A445CFEAcimaUI[0];
                  A1209CFECodBarCasa = P007521_A1209CFECodBarCasa[0];
                  n1209CFECodBarCasa = P007521_n1209CFECodBarCasa[0];
                  A1212CFECodBarCodEmpresa = P007521_A1212CFECodBarCodEmpresa[0];
                  n1212CFECodBarCodEmpresa = P007521_n1212CFECodBarCodEmpresa[0];
                  A1213CFECodBarNroCliente = P007521_A1213CFECodBarNroCliente[0];
                  n1213CFECodBarNroCliente = P007521_n1213CFECodBarNroCliente[0];
                  A1214CFECodBarFchVencimiento = P007521_A1214CFECodBarFchVencimiento[0];
                  n1214CFECodBarFchVencimiento = P007521_n1214CFECodBarFchVencimiento[0];
                  A1215CFECodBarMoneda = P007521_A1215CFECodBarMoneda[0];
                  n1215CFECodBarMoneda = P007521_n1215CFECodBarMoneda[0];
                  A1216CFECodBarImpMinimo = P007521_A1216CFECodBarImpMinimo[0];
                  n1216CFECodBarImpMinimo = P007521_n1216CFECodBarImpMinimo[0];
                  A1217CFECodBarImpTotal = P007521_A1217CFECodBarImpTotal[0];
                  n1217CFECodBarImpTotal = P007521_n1217CFECodBarImpTotal[0];
                  A1220CFECodBarCuota = P007521_A1220CFECodBarCuota[0];
                  n1220CFECodBarCuota = P007521_n1220CFECodBarCuota[0];
                  A1219CFECodBarMora = P007521_A1219CFECodBarMora[0];
                  n1219CFECodBarMora = P007521_n1219CFECodBarMora[0];
                  AV90GXLvl452 = 1;
                  // The processing date ends up as null. The null flag is set to false and then
                  // immediately to true, so the later value wins.
                  A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
                  n1146CFEDatProcesamiento = false;
                  n1146CFEDatProcesamiento = true;
                  A854CFEImpresora = AV12SDTCFE001.gxTpr_Cfeimpresora;
                  // Setting an n-flag to false marks the column as not null. Each flag is passed
                  // to the update next to its value, so the value is written as non-null even when
                  // it is empty or zero.
                  n854CFEImpresora = false;
                  A858CFEImpCantidad = AV12SDTCFE001.gxTpr_Cfeimpcantidad;
                  n858CFEImpCantidad = false;
                  A855CFEImp = AV12SDTCFE001.gxTpr_Cfeimp;
                  n855CFEImp = false;
                  // The RUC and branch code written here are the ones taken from the input item in
                  // the first pass, not from the connector header.
                  A446CFEEmpRuc = AV12SDTCFE001.gxTpr_Cfeempruc;
                  A447CFEEmpCodDGISucursal = AV12SDTCFE001.gxTpr_Cfeempcoddgisucursal;
                  // Every imported header gets status 1, whatever status it had before.
                  A29CFEStatus = 1;
                  // GXt_int3 is an out parameter of pnuc095, so the stored number copied into it
                  // is not passed in. The returned number replaces A986CFENSU.
                  GXt_int3 = A986CFENSU;
                  // Takes the next number from a counter named per company. For example, company 7
                  // uses the key "CFENSU_7" in TCFE001, so each company has its own sequence. The
                  // number is drawn again every time the invoice is imported.
                  new pnuc095(context ).execute( "TCFE001", "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTCFE001.gxTpr_Empcodigo), 10, 0)), out  GXt_int3) ;
                  A986CFENSU = GXt_int3;
                  // The new sequence number is always written as non-null.
                  n986CFENSU = false;
                  A32CFEDatEmiss = AV12SDTCFE001.gxTpr_Cfedatemiss;
                  A33CFEPerDesde = AV12SDTCFE001.gxTpr_Cfeperdesde;
                  A34CFEPerHasta = AV12SDTCFE001.gxTpr_Cfeperhasta;
                  A35CFEMntBruto = AV12SDTCFE001.gxTpr_Cfemntbruto;
                  A36CFEFmaPagamento = AV12SDTCFE001.gxTpr_Cfefmapagamento;
                  A37CFEDtaVencimento = AV12SDTCFE001.gxTpr_Cfedtavencimento;
                  A38CFETipTranslado = AV12SDTCFE001.gxTpr_Cfetiptranslado;
                  A813CFECAEFxaApelido = AV12SDTCFE001.gxTpr_Cfecaefxaapelido;
                  n813CFECAEFxaApelido = false;
                  A866CFEImpFormato = AV12SDTCFE001.gxTpr_Cfeimpformato;
                  n866CFEImpFormato = false;
                  A919CFEIdCompra = AV12SDTCFE001.gxTpr_Cfeidcompra;
                  n919CFEIdCompra = false;
                  A1176CFEIdCompraApodo = AV12SDTCFE001.gxTpr_Cfeidcompraapodo;
                  n1176CFEIdCompraApodo = false;
                  A953CFEExpClaVenta = AV12SDTCFE001.gxTpr_Cfeexpclaventa;
                  n953CFEExpClaVenta = false;
                  A954CFEExpModVenta = AV12SDTCFE001.gxTpr_Cfeexpmodventa;
                  n954CFEExpModVenta = false;
                  A955CFEExpViaTransporte = AV12SDTCFE001.gxTpr_Cfeexpviatransporte;
                  n955CFEExpViaTransporte = false;
                  // Optional header columns get their n-flag cleared. A value that was null in the
                  // connector is written as a non-null value taken from the invoice object.
                  A1190CFEInfAdicional = AV12SDTCFE001.gxTpr_Cfeinfadicional;
                  n1190CFEInfAdicional = false;
                  A1508CFEIvaAlDia = AV12SDTCFE001.gxTpr_Cfeivaaldia;
                  n1508CFEIvaAlDia = false;
                  A1632CFEPagoCuentaTerceros = AV12SDTCFE001.gxTpr_Cfepagocuentaterceros;
                  n1632CFEPagoCuentaTerceros = false;
                  A1628CFECobranzaPropia = AV12SDTCFE001.gxTpr_Cfecobranzapropia;
                  n1628CFECobranzaPropia = false;
                  // Issuer columns have no n-flag and are written as they come from the invoice
                  // object, trimmed in the first pass.
                  A39CFEEmiRazSocial = AV12SDTCFE001.gxTpr_Cfeemirazsocial;
                  A40CFEEmiNomComercial = AV12SDTCFE001.gxTpr_Cfeeminomcomercial;
                  A41CFEEmiGiroEmis = AV12SDTCFE001.gxTpr_Cfeemigiroemis;
                  A42CFEEmiTelefone = AV12SDTCFE001.gxTpr_Cfeemitelefone;
                  A243CFEEmiTelefone2 = AV12SDTCFE001.gxTpr_Cfeemitelefone2;
                  A43CFEEmiEmail = AV12SDTCFE001.gxTpr_Cfeemiemail;
                  A44CFEEmiNomSucursal = AV12SDTCFE001.gxTpr_Cfeeminomsucursal;
                  A45CFEEmiDomFiscal = AV12SDTCFE001.gxTpr_Cfeemidomfiscal;
                  // The issuer's additional text, assigned a little further on, is the value that
                  // may have fallen back to the input item's company text in the first pass.
                  A46CFEEmiCidade = AV12SDTCFE001.gxTpr_Cfeemicidade;
                  A47CFEEmiDepartamento = AV12SDTCFE001.gxTpr_Cfeemidepartamento;
                  A1188CFEEmiInfAdicional = AV12SDTCFE001.gxTpr_Cfeemiinfadicional;
                  n1188CFEEmiInfAdicional = false;
                  A48CFERcpTipDoc = AV12SDTCFE001.gxTpr_Cfercptipdoc;
                  n48CFERcpTipDoc = false;
                  A49CFERcpCodPais = AV12SDTCFE001.gxTpr_Cfercpcodpais;
                  n49CFERcpCodPais = false;
                  A50CFERcpNroDocumento = AV12SDTCFE001.gxTpr_Cfercpnrodocumento;
                  n50CFERcpNroDocumento = false;
                  A51CFERcpRazSocial = AV12SDTCFE001.gxTpr_Cfercprazsocial;
                  A52CFERcpEndereco = AV12SDTCFE001.gxTpr_Cfercpendereco;
                  A53CFERcpCidade = AV12SDTCFE001.gxTpr_Cfercpcidade;
                  A54CFERcpDepartamento = AV12SDTCFE001.gxTpr_Cfercpdepartamento;
                  A55CFERcpCodPostal = AV12SDTCFE001.gxTpr_Cfercpcodpostal;
                  A56CFERcpEmail = AV12SDTCFE001.gxTpr_Cfercpemail;
                  A898CFERcpInfoAdicional = AV12SDTCFE001.gxTpr_Cfercpinfoadicional;
                  n898CFERcpInfoAdicional = false;
                  A912CFERcpEndPais = AV12SDTCFE001.gxTpr_Cfercpendpais;
                  n912CFERcpEndPais = false;
                  A922CFERcpEndDstEntrega = AV12SDTCFE001.gxTpr_Cfercpenddstentrega;
                  n922CFERcpEndDstEntrega = false;
                  // This value was replaced by 1 in the first pass when the connector held 0, so
                  // it is never 0 here.
                  A976CFEEmlArchivos = AV12SDTCFE001.gxTpr_Cfeemlarchivos;
                  n976CFEEmlArchivos = false;
                  A1102CFEMndRutEmi = AV12SDTCFE001.gxTpr_Cfemndrutemi;
                  n1102CFEMndRutEmi = false;
                  A1103CFEMndTipDoc = AV12SDTCFE001.gxTpr_Cfemndtipdoc;
                  n1103CFEMndTipDoc = false;
                  A1104CFEMndTipDocDsc = AV12SDTCFE001.gxTpr_Cfemndtipdocdsc;
                  n1104CFEMndTipDocDsc = false;
                  A1105CFEMndCodPais = AV12SDTCFE001.gxTpr_Cfemndcodpais;
                  n1105CFEMndCodPais = false;
                  A1106CFEMndNroDocumento = AV12SDTCFE001.gxTpr_Cfemndnrodocumento;
                  n1106CFEMndNroDocumento = false;
                  A1107CFEMndRazSocial = AV12SDTCFE001.gxTpr_Cfemndrazsocial;
                  n1107CFEMndRazSocial = false;
                  A1108CFEMndEncriptar = AV12SDTCFE001.gxTpr_Cfemndencriptar;
                  n1108CFEMndEncriptar = false;
                  A1495CFEPrmTipDoc = AV12SDTCFE001.gxTpr_Cfeprmtipdoc;
                  n1495CFEPrmTipDoc = false;
                  A1496CFEPrmTipDocDsc = AV12SDTCFE001.gxTpr_Cfeprmtipdocdsc;
                  n1496CFEPrmTipDocDsc = false;
                  A1497CFEPrmNumDoc = AV12SDTCFE001.gxTpr_Cfeprmnumdoc;
                  n1497CFEPrmNumDoc = false;
                  A1498CFEPrmRznSoc = AV12SDTCFE001.gxTpr_Cfeprmrznsoc;
                  n1498CFEPrmRznSoc = false;
                  A1499CFEPrmCodPais = AV12SDTCFE001.gxTpr_Cfeprmcodpais;
                  // The Mnd and Prm columns are all written as non-null, whatever their state in
                  // the connector.
                  n1499CFEPrmCodPais = false;
                  A57CFETotTipMoeda = AV12SDTCFE001.gxTpr_Cfetottipmoeda;
                  A58CFETotTipCambio = AV12SDTCFE001.gxTpr_Cfetottipcambio;
                  A59CFETotMntNaoGravado = AV12SDTCFE001.gxTpr_Cfetotmntnaogravado;
                  A60CFETotMntExportacao = AV12SDTCFE001.gxTpr_Cfetotmntexportacao;
                  A61CFETotMntImpPercebido = AV12SDTCFE001.gxTpr_Cfetotmntimppercebido;
                  A62CFETotMntIVASuspenso = AV12SDTCFE001.gxTpr_Cfetotmntivasuspenso;
                  A63CFETotMntIVAMinima = AV12SDTCFE001.gxTpr_Cfetotmntivaminima;
                  A64CFETotMntIVABasica = AV12SDTCFE001.gxTpr_Cfetotmntivabasica;
                  A65CFETotMntIVAOutra = AV12SDTCFE001.gxTpr_Cfetotmntivaoutra;
                  A66CFETotIVATaxMinima = AV12SDTCFE001.gxTpr_Cfetotivataxminima;
                  A67CFETotIVATaxBasica = AV12SDTCFE001.gxTpr_Cfetotivataxbasica;
                  A68CFETotIVAMinima = AV12SDTCFE001.gxTpr_Cfetotivaminima;
                  A69CFETotIVABasica = AV12SDTCFE001.gxTpr_Cfetotivabasica;
                  A70CFETotIVAOutra = AV12SDTCFE001.gxTpr_Cfetotivaoutra;
                  A71CFETotMntTotal = AV12SDTCFE001.gxTpr_Cfetotmnttotal;
                  A72CFETotMntTotRetido = AV12SDTCFE001.gxTpr_Cfetotmnttotretido;
                  A1189CFETotMntCreditoFiscal = AV12SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
                  n1189CFETotMntCreditoFiscal = false;
                  A73CFETotMntNaoFaturavel = AV12SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
                  A74CFETotMntPagar = AV12SDTCFE001.gxTpr_Cfetotmntpagar;
                  // Called with the currency code before the header is written. Any exception from
                  // it ends the whole run through the outer catch.
                  new pcfe067(context ).execute(  AV12SDTCFE001.gxTpr_Cfetottipmoeda) ;
                  // The sale-clause procedure is called only when the clause is not blank.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTCFE001.gxTpr_Cfeexpclaventa)) )
                  {
                     // The clause passed here is the untrimmed value copied from the connector in
                     // the first pass. The blank test trims only for the comparison.
                     new pnuc135(context ).execute(  AV12SDTCFE001.gxTpr_Cfeexpclaventa) ;
                  }
                  A386CFEAdenda = AV12SDTCFE001.gxTpr_Cfeadenda;
                  A1376CFEAdendaImagen = AV12SDTCFE001.gxTpr_Cfeadendaimagen;
                  n1376CFEAdendaImagen = false;
                  A435CFEEfectivo = AV12SDTCFE001.gxTpr_Cfeefectivo;
                  A436CFEPesoTotal = AV12SDTCFE001.gxTpr_Cfepesototal;
                  A437CFECambio = AV12SDTCFE001.gxTpr_Cfecambio;
                  A445CFEAcimaUI = AV12SDTCFE001.gxTpr_Cfeacimaui;
                  // When neither barcode source had a row, these columns are still written as
                  // non-null and hold whatever a newly created SdtSDTCFE001 contains.
                  A1209CFECodBarCasa = AV12SDTCFE001.gxTpr_Cfecodbarcasa;
                  n1209CFECodBarCasa = false;
                  A1212CFECodBarCodEmpresa = AV12SDTCFE001.gxTpr_Cfecodbarcodempresa;
                  n1212CFECodBarCodEmpresa = false;
                  A1213CFECodBarNroCliente = AV12SDTCFE001.gxTpr_Cfecodbarnrocliente;
                  n1213CFECodBarNroCliente = false;
                  A1214CFECodBarFchVencimiento = AV12SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
                  n1214CFECodBarFchVencimiento = false;
                  A1215CFECodBarMoneda = AV12SDTCFE001.gxTpr_Cfecodbarmoneda;
                  n1215CFECodBarMoneda = false;
                  A1216CFECodBarImpMinimo = AV12SDTCFE001.gxTpr_Cfecodbarimpminimo;
                  n1216CFECodBarImpMinimo = false;
                  A1217CFECodBarImpTotal = AV12SDTCFE001.gxTpr_Cfecodbarimptotal;
                  n1217CFECodBarImpTotal = false;
                  A1220CFECodBarCuota = AV12SDTCFE001.gxTpr_Cfecodbarcuota;
                  n1220CFECodBarCuota = false;
                  A1219CFECodBarMora = AV12SDTCFE001.gxTpr_Cfecodbarmora;
                  n1219CFECodBarMora = false;
                  A1218CFECodBarCuenta = AV12SDTCFE001.gxTpr_Cfecodbarcuenta;
                  // The account, late-charge and instalment columns are written even after an "R"
                  // source, which never sets them.
                  n1218CFECodBarCuenta = false;
                  // An existing emitter id is kept. A new one is looked up from the RUC only when
                  // the stored value is 0.
                  if ( 0 == A452CFEIDEmissor )
                  {
                     // GXt_int3 is an out parameter of pnuc019, so the 0 copied into it is not
                     // passed in. The id comes back from the RUC lookup.
                     GXt_int3 = A452CFEIDEmissor;
                     new pnuc019(context ).execute(  AV12SDTCFE001.gxTpr_Cfeempruc, out  GXt_int3) ;
                     A452CFEIDEmissor = GXt_int3;
                  }
                  // The acknowledgement status and the origin are fixed values for every invoice
                  // imported this way.
                  A453CFEStatusAcuse = 5;
                  // This is never 0 here, because the first pass replaced 0 with 1.
                  A1082CFETpoOperacion = AV12SDTCFE001.gxTpr_Cfetpooperacion;
                  A812CFEOrigem = 2;
                  // This is the text returned by pcfe145 in the first pass, written as non-null.
                  A1504CFESecretoProfesional = AV12SDTCFE001.gxTpr_Cfesecretoprofesional;
                  n1504CFESecretoProfesional = false;
                  // The import flag is cleared in memory. It reaches the database only in the
                  // header update at the end of this block.
                  A702CFEImportarCBD = "N";
                  /* Using cursor P007522 */
                  pr_default.execute(20, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  // Cursor 20 runs with only the header key and is followed by SetUpdated on
                  // TCFE001RetPerc. It clears the invoice-level withholdings so that the list can
                  // be written again from the object.
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                  // The counter is reset for each invoice, so every invoice's withholdings start
                  // at 1. Three entries with connector sequences 4, 7 and 9 are stored as 1, 2 and
                  // 3.
                  AV30RetPercSeq = 0;
                  AV92GXV3 = 1;
                  while ( AV92GXV3 <= AV12SDTCFE001.gxTpr_Retperc.Count )
                  {
                     AV14SDTCFE001_RetPerc = ((SdtSDTCFE001_RetPercItem)AV12SDTCFE001.gxTpr_Retperc.Item(AV92GXV3));
                     // The sequence is renumbered from 1 in list order, and the connector's own
                     // sequence is ignored. The counter is a short, so it wraps past 32767
                     // entries.
                     AV30RetPercSeq = (short)(AV30RetPercSeq+1);
                     A75RetPercSeq = AV30RetPercSeq;
                     A76RetPercCodigo = AV14SDTCFE001_RetPerc.gxTpr_Retperccodigo;
                     // The value stored is the one chosen in the first pass: the credit-fiscal
                     // amount for "2181" codes and the regular amount otherwise.
                     A77RetPercVal = AV14SDTCFE001_RetPerc.gxTpr_Retpercval;
                     /* Using cursor P007523 */
                     pr_default.execute(21, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                     // Gx_err and Gx_emsg hold only the result of the most recent insert. Each
                     // insert overwrites them, and nothing here stops on a failed insert.
                     if ( (pr_default.getStatus(21) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV92GXV3 = (int)(AV92GXV3+1);
                  }
                  /* Using cursor P007524 */
                  pr_default.execute(22, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  // The four tables that depend on lines, whose keys include a line sequence, are
                  // cleared here, before the lines themselves at cursor 26. The lines are then
                  // inserted again before their dependents.
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
                  /* Using cursor P007525 */
                  pr_default.execute(23, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(23);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                  /* Using cursor P007526 */
                  pr_default.execute(24, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(24);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                  /* Using cursor P007527 */
                  pr_default.execute(25, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(25);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
                  /* Using cursor P007528 */
                  pr_default.execute(26, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(26);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
                  // The counter is reset for each invoice. The line sequence also serves as the
                  // parent key for every dependent insert below.
                  AV25CFEIteSeq = 0;
                  AV98GXV4 = 1;
                  while ( AV98GXV4 <= AV12SDTCFE001.gxTpr_Itens.Count )
                  {
                     // The line object holds its four child lists, built in the first pass. They
                     // are written right after the line itself.
                     AV15SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV12SDTCFE001.gxTpr_Itens.Item(AV98GXV4));
                     // Lines are renumbered from 1. Each line's child rows use this new sequence
                     // as their parent key, not the sequence read from the connector.
                     AV25CFEIteSeq = (short)(AV25CFEIteSeq+1);
                     A78CFEIteSeq = AV25CFEIteSeq;
                     A80CFEIteAgeResponsavel = AV15SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel;
                     A82CFEIteDescricao = AV15SDTCFE001_Itens.gxTpr_Cfeitedescricao;
                     A79CFEIteIndFaturacao = AV15SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao;
                     A88CFEItePercAdicional = AV15SDTCFE001_Itens.gxTpr_Cfeitepercadicional;
                     A86CFEItePercDesconto = AV15SDTCFE001_Itens.gxTpr_Cfeitepercdesconto;
                     A84CFEIteUniMedida = AV15SDTCFE001_Itens.gxTpr_Cfeiteunimedida;
                     A89CFEIteValAdicional = AV15SDTCFE001_Itens.gxTpr_Cfeitevaladicional;
                     A87CFEIteValDesconto = AV15SDTCFE001_Itens.gxTpr_Cfeitevaldesconto;
                     A81CFEIteNome = AV15SDTCFE001_Itens.gxTpr_Cfeitenome;
                     A90CFEIteValItem = AV15SDTCFE001_Itens.gxTpr_Cfeitevalitem;
                     A83CFEIteQuantidade = AV15SDTCFE001_Itens.gxTpr_Cfeitequantidade;
                     A1186CFEIteQtdDecimais = AV15SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais;
                     A85CFEIteValUnitario = AV15SDTCFE001_Itens.gxTpr_Cfeitevalunitario;
                     // The unit price is the only line column passed with an n-flag, and it is
                     // always written as non-null.
                     n85CFEIteValUnitario = false;
                     /* Using cursor P007529 */
                     pr_default.execute(27, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A90CFEIteValItem, A1186CFEIteQtdDecimais});
                     pr_default.close(27);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
                     // A failed line insert only sets the error fields. The line's dependents are
                     // still inserted under the same sequence.
                     if ( (pr_default.getStatus(27) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Codes, sub-discounts, sub-surcharges and line withholdings each restart at
                     // 1 for every line.
                     AV26CFEIteCodSeq = 0;
                     AV99GXV5 = 1;
                     while ( AV99GXV5 <= AV15SDTCFE001_Itens.gxTpr_Codi.Count )
                     {
                        AV16SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV15SDTCFE001_Itens.gxTpr_Codi.Item(AV99GXV5));
                        // Example: a line whose codes had connector sequences 2 and 5 stores them
                        // as 1 and 2.
                        AV26CFEIteCodSeq = (short)(AV26CFEIteCodSeq+1);
                        A91CFEIteCodSeq = AV26CFEIteCodSeq;
                        A93CFEIteCodCodigo = AV16SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo;
                        // The code type and code were trimmed in the first pass and are written as
                        // they are.
                        A92CFEIteCodTpoCodigo = AV16SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo;
                        /* Using cursor P007530 */
                        pr_default.execute(28, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
                        pr_default.close(28);
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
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
                        AV99GXV5 = (int)(AV99GXV5+1);
                     }
                     // Sub-discounts get their own counter, which also starts at 1 on every line.
                     AV31CFEIteSubDescSeq = 0;
                     AV100GXV6 = 1;
                     while ( AV100GXV6 <= AV15SDTCFE001_Itens.gxTpr_Subdesc.Count )
                     {
                        AV17SDTCFE001_Itens_SubDesc = ((SdtSDTCFE001_ItensItem_SubDescItem)AV15SDTCFE001_Itens.gxTpr_Subdesc.Item(AV100GXV6));
                        AV31CFEIteSubDescSeq = (short)(AV31CFEIteSubDescSeq+1);
                        A94CFEIteSubDescSeq = AV31CFEIteSubDescSeq;
                        A95CFEIteSubDescTipo = AV17SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo;
                        A96CFEIteSubDescValor = AV17SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor;
                        /* Using cursor P007531 */
                        pr_default.execute(29, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
                        pr_default.close(29);
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                        if ( (pr_default.getStatus(29) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV100GXV6 = (int)(AV100GXV6+1);
                     }
                     // Sub-surcharges likewise restart at 1 on every line, independent of the
                     // sub-discount count.
                     AV27CFEIteSubAdiSeq = 0;
                     AV101GXV7 = 1;
                     while ( AV101GXV7 <= AV15SDTCFE001_Itens.gxTpr_Subadic.Count )
                     {
                        AV18SDTCFE001_Itens_SubAdic = ((SdtSDTCFE001_ItensItem_SubAdicItem)AV15SDTCFE001_Itens.gxTpr_Subadic.Item(AV101GXV7));
                        AV27CFEIteSubAdiSeq = (short)(AV27CFEIteSubAdiSeq+1);
                        A97CFEIteSubAdiSeq = AV27CFEIteSubAdiSeq;
                        A98CFEIteSubAdiTipo = AV18SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo;
                        A99CFEIteSubAdiValor = AV18SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor;
                        /* Using cursor P007532 */
                        pr_default.execute(30, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
                        pr_default.close(30);
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                        if ( (pr_default.getStatus(30) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV101GXV7 = (int)(AV101GXV7+1);
                     }
                     // Line withholdings use their own counter, also starting at 1 on every line.
                     AV32CFEIteRetPercSeq = 0;
                     AV102GXV8 = 1;
                     while ( AV102GXV8 <= AV15SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                     {
                        AV19SDTCFE001_Itens_ItensRetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV15SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV102GXV8));
                        AV32CFEIteRetPercSeq = (short)(AV32CFEIteRetPercSeq+1);
                        A100CFEIteRetPercSeq = AV32CFEIteRetPercSeq;
                        A101CFEIteRetPercCodigo = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperccodigo;
                        A936CFEIteRetPercDescricao = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercdescricao;
                        // The description, the withholding flag and the additional text are passed
                        // with cleared n-flags, so they are stored as non-null.
                        n936CFEIteRetPercDescricao = false;
                        A102CFEIteRetPercTaxa = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperctaxa;
                        A104CFEIteRetPercValRetencao = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalretencao;
                        A103CFEIteRetPercValSujRetencao = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                        A966CFEIteRetPerc = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperc;
                        n966CFEIteRetPerc = false;
                        A1527CFEIteRetPercInfoAdicional = AV19SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercinfoadicional;
                        n1527CFEIteRetPercInfoAdicional = false;
                        /* Using cursor P007533 */
                        pr_default.execute(31, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
                        pr_default.close(31);
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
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
                        AV102GXV8 = (int)(AV102GXV8+1);
                     }
                     AV98GXV4 = (int)(AV98GXV4+1);
                  }
                  /* Using cursor P007534 */
                  pr_default.execute(32, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  // Subtotals, discounts or surcharges, payment methods and references are each
                  // cleared with one statement keyed by the header, then inserted again from the
                  // object.
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
                  // Subtotal sequences restart at 1 for each invoice. For example, connector
                  // sequences 10 and 20 are stored as 1 and 2.
                  AV28CFESubTotSeq = 0;
                  AV104GXV9 = 1;
                  while ( AV104GXV9 <= AV12SDTCFE001.gxTpr_Subtot.Count )
                  {
                     AV20SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV12SDTCFE001.gxTpr_Subtot.Item(AV104GXV9));
                     AV28CFESubTotSeq = (short)(AV28CFESubTotSeq+1);
                     A105CFESubTotSeq = AV28CFESubTotSeq;
                     A107CFESubTotDescricao = AV20SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao;
                     A106CFESubTotNumero = AV20SDTCFE001_SubTot.gxTpr_Cfesubtotnumero;
                     A108CFESubTotOrdem = AV20SDTCFE001_SubTot.gxTpr_Cfesubtotordem;
                     A109CFESubTotValor = AV20SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
                     /* Using cursor P007535 */
                     pr_default.execute(33, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
                     pr_default.close(33);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
                     if ( (pr_default.getStatus(33) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV104GXV9 = (int)(AV104GXV9+1);
                  }
                  /* Using cursor P007536 */
                  pr_default.execute(34, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(34);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
                  // Discount or surcharge sequences also restart at 1, whatever the connector's
                  // numbering was.
                  AV29CFEDescAdiSeq = 0;
                  AV106GXV10 = 1;
                  while ( AV106GXV10 <= AV12SDTCFE001.gxTpr_Descadi.Count )
                  {
                     AV21SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV12SDTCFE001.gxTpr_Descadi.Item(AV106GXV10));
                     AV29CFEDescAdiSeq = (short)(AV29CFEDescAdiSeq+1);
                     A110CFEDescAdiSeq = AV29CFEDescAdiSeq;
                     A113CFEDescAdiCodigo = AV21SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo;
                     A114CFEDescAdiDescricao = AV21SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao;
                     A116CFEDescAdiIndFaturacao = AV21SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao;
                     A111CFEDescAdiTipMovimento = AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento;
                     A112CFEDescAdiTipo = AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipo;
                     A115CFEDescAdiValor = AV21SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
                     /* Using cursor P007537 */
                     pr_default.execute(35, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
                     pr_default.close(35);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
                     if ( (pr_default.getStatus(35) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV106GXV10 = (int)(AV106GXV10+1);
                  }
                  /* Using cursor P007538 */
                  pr_default.execute(36, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(36);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
                  // There is no counter here, because the payment sequence comes from the object.
                  // Connector sequences 2 and 5 are stored as 2 and 5.
                  AV108GXV11 = 1;
                  while ( AV108GXV11 <= AV12SDTCFE001.gxTpr_Meiopag.Count )
                  {
                     AV22SDTCFE001_MeioPag = ((SdtSDTCFE001_MeioPagItem)AV12SDTCFE001.gxTpr_Meiopag.Item(AV108GXV11));
                     A117CFEMeioPagSeq = AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq;
                     A118CFEMeioPagCodigo = AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo;
                     A119CFEMeioPagDescricao = AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao;
                     A120CFEMeioPagOrdem = AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem;
                     A121CFEMeioPagValor = AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor;
                     /* Using cursor P007539 */
                     pr_default.execute(37, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
                     pr_default.close(37);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
                     if ( (pr_default.getStatus(37) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV108GXV11 = (int)(AV108GXV11+1);
                  }
                  /* Using cursor P007540 */
                  pr_default.execute(38, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  pr_default.close(38);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
                  // References likewise keep the sequence read from the connector.
                  AV110GXV12 = 1;
                  while ( AV110GXV12 <= AV12SDTCFE001.gxTpr_Refer.Count )
                  {
                     AV23SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV12SDTCFE001.gxTpr_Refer.Item(AV110GXV12));
                     A122CFERefSeq = AV23SDTCFE001_Refer.gxTpr_Cferefseq;
                     A123CFERefIndGlobal = AV23SDTCFE001_Refer.gxTpr_Cferefindglobal;
                     A124CFERefTipDoc = AV23SDTCFE001_Refer.gxTpr_Cfereftipdoc;
                     A125CFERefSerie = AV23SDTCFE001_Refer.gxTpr_Cferefserie;
                     A126CFERefNro = AV23SDTCFE001_Refer.gxTpr_Cferefnro;
                     A127CFERefMotivo = AV23SDTCFE001_Refer.gxTpr_Cferefmotivo;
                     A128CFERefData = AV23SDTCFE001_Refer.gxTpr_Cferefdata;
                     /* Using cursor P007541 */
                     pr_default.execute(39, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
                     pr_default.close(39);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
                     if ( (pr_default.getStatus(39) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV110GXV12 = (int)(AV110GXV12+1);
                  }
                  // GXt_char1 is an out parameter of pnom001, so the previous file name copied
                  // into it is not passed in.
                  GXt_char1 = AV63NomeArquivo;
                  // The base name comes from pnom001 and depends only on the four key values
                  // passed here.
                  new pnom001(context ).execute(  AV12SDTCFE001.gxTpr_Empcodigo,  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfeserie,  AV12SDTCFE001.gxTpr_Cfenumero, out  GXt_char1) ;
                  // The PDF file name is the base name from pnom001 with ".pdf" added.
                  AV63NomeArquivo = GXt_char1+".pdf";
                  // The PDF is stored in the repository only when the company's flag equals "P".
                  if ( StringUtil.StrCmp(AV67EmpBase64PDF, "P") == 0 )
                  {
                     // AV50ErrorCode is not reset between invoices. Once a repository failure sets
                     // it to 203, every later invoice in this run with the flag takes the else
                     // branch and only logs error 203.
                     if ( AV50ErrorCode == 0 )
                     {
                        try
                        {
                           GXt_int3 = 0;
                           // The file name built above and the Cferepimpresa value read from the
                           // connector are passed with the invoice key and RUC. The literal
                           // arguments are passed as they stand.
                           new pcfe002(context ).execute(  19,  "",  AV12SDTCFE001.gxTpr_Cferepimpresa,  AV63NomeArquivo,  0,  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfeserie,  AV12SDTCFE001.gxTpr_Cfenumero,  AV12SDTCFE001.gxTpr_Empcodigo,  AV12SDTCFE001.gxTpr_Cfeempruc,  0, out  GXt_int3) ;
                           // The invoice is flagged for web synchronization only after the
                           // repository call returns, and only when the parameter is not 1. If the
                           // call throws, the flag is left as it was read.
                           if ( ! ( AV51ParWebTipo == 1 ) )
                           {
                              // This changes only the field. It reaches the table through the
                              // header update below.
                              A998CFEWebSincronizar = true;
                           }
                        }
                        catch ( Exception e )
                        {
                           // The exception is caught here, so a repository failure does not stop
                           // the import. The header update and the success log below still run.
                           AV9ErrorDsc = e.ToString();
                           AV50ErrorCode = 203;
                           GXt_char1 = AV9ErrorDsc;
                           new pcfe025(context ).execute(  AV50ErrorCode,  0, out  GXt_char1) ;
                           // The message is built from the text for error 203, followed by the
                           // exception text in brackets.
                           AV9ErrorDsc = GXt_char1+" [Falla al guardar en lo repositorio: "+AV9ErrorDsc+"]";
                           // The failure is logged against the queued invoice's key, with 2 as the
                           // last argument.
                           new pcfe005(context ).execute(  AV12SDTCFE001.gxTpr_Empcodigo,  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfeserie,  AV12SDTCFE001.gxTpr_Cfenumero,  "",  "",  "",  AV87Pgmname,  14,  1,  AV50ErrorCode,  AV9ErrorDsc,  2) ;
                        }
                     }
                     else
                     {
                        // pcfe002 is not called in this branch, so no PDF is stored for this
                        // invoice and only the error is logged.
                        AV50ErrorCode = 203;
                        GXt_char1 = AV9ErrorDsc;
                        new pcfe025(context ).execute(  AV50ErrorCode,  0, out  GXt_char1) ;
                        // The bracketed part is whatever AV9ErrorDsc held when this invoice was
                        // reached. No new exception text is added.
                        AV9ErrorDsc = GXt_char1+" ["+AV9ErrorDsc+"]";
                        new pcfe005(context ).execute(  AV12SDTCFE001.gxTpr_Empcodigo,  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfeserie,  AV12SDTCFE001.gxTpr_Cfenumero,  "",  "",  "",  AV87Pgmname,  14,  1,  AV50ErrorCode,  AV9ErrorDsc,  2) ;
                     }
                  }
                  // This success entry is written even when saving the PDF failed, so an invoice
                  // with a failed PDF also has an "importado" log entry.
                  AV9ErrorDsc = "CFE importado del conector CBD";
                  // This call passes 0 where the failure logs pass AV50ErrorCode, and 3 as the
                  // last argument.
                  new pcfe005(context ).execute(  AV12SDTCFE001.gxTpr_Empcodigo,  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfeserie,  AV12SDTCFE001.gxTpr_Cfenumero,  "",  "",  "",  AV87Pgmname,  14,  1,  0,  AV9ErrorDsc,  3) ;
                  /* Using cursor P007542 */
                  pr_default.execute(40, new Object[] {n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n854CFEImpresora, A854CFEImpresora, n858CFEImpCantidad, A858CFEImpCantidad, n855CFEImp, A855CFEImp, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A36CFEFmaPagamento, A37CFEDtaVencimento, A38CFETipTranslado, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, n1190CFEInfAdicional, A1190CFEInfAdicional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, n1628CFECobranzaPropia, A1628CFECobranzaPropia, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n48CFERcpTipDoc, A48CFERcpTipDoc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, n976CFEEmlArchivos, A976CFEEmlArchivos, n1102CFEMndRutEmi, A1102CFEMndRutEmi, n1103CFEMndTipDoc, A1103CFEMndTipDoc, n1104CFEMndTipDocDsc, A1104CFEMndTipDocDsc, n1105CFEMndCodPais, A1105CFEMndCodPais, n1106CFEMndNroDocumento, A1106CFEMndNroDocumento, n1107CFEMndRazSocial, A1107CFEMndRazSocial, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, A57CFETotTipMoeda, A58CFETotTipCambio, A59CFETotMntNaoGravado, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A62CFETotMntIVASuspenso, A63CFETotMntIVAMinima, A64CFETotMntIVABasica, A65CFETotMntIVAOutra, A66CFETotIVATaxMinima, A67CFETotIVATaxBasica, A68CFETotIVAMinima, A69CFETotIVABasica, A70CFETotIVAOutra, A71CFETotMntTotal, A72CFETotMntTotRetido, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A386CFEAdenda, n1376CFEAdendaImagen, A1376CFEAdendaImagen, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A445CFEAcimaUI, n1209CFECodBarCasa, A1209CFECodBarCasa, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1220CFECodBarCuota, A1220CFECodBarCuota, n1219CFECodBarMora, A1219CFECodBarMora, n1218CFECodBarCuenta, A1218CFECodBarCuenta, A452CFEIDEmissor, A453CFEStatusAcuse, A1082CFETpoOperacion, A812CFEOrigem, n1504CFESecretoProfesional, A1504CFESecretoProfesional, A702CFEImportarCBD, A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                  // The header update is the last write for the invoice, after all the child lists
                  // and the PDF step. The web-sync flag set above is therefore written together
                  // with the other columns.
                  pr_default.close(40);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Slot 19 is closed whether or not the header was found, so it can be reopened for
               // the next queued invoice.
               pr_default.close(19);
               // The header is missing from the main table, so nothing was written for this
               // invoice. The notification this time also carries the RUC.
               if ( AV90GXLvl452 == 0 )
               {
                  AV46NotCodigo = 25;
                  GXt_char1 = AV9ErrorDsc;
                  new pnuc023(context ).execute( AV46NotCodigo, out  GXt_char1) ;
                  AV9ErrorDsc = GXt_char1;
                  // Same notification template as the first pass, with "de CFE" in the first
                  // placeholder so the two cases can be told apart.
                  AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, "de CFE", "", "", "", "", "", "", "", "");
                  // Only plog001 records this case, using the queued invoice's key. There is no
                  // pcfe005 entry and no status update, because there is no main row to change.
                  new plog001(context ).execute(  AV12SDTCFE001.gxTpr_Empcodigo,  "",  AV12SDTCFE001.gxTpr_Cfetipo,  AV12SDTCFE001.gxTpr_Cfenumero,  AV12SDTCFE001.gxTpr_Cfeserie,  0,  0,  14,  901,  AV9ErrorDsc,  AV87Pgmname,  1) ;
                  AV41SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                  AV42SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV46NotCodigo;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV9ErrorDsc;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV12SDTCFE001.gxTpr_Cfeempruc;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV12SDTCFE001.gxTpr_Empcodigo;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV12SDTCFE001.gxTpr_Cfetipo;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12SDTCFE001.gxTpr_Cfeserie;
                  AV42SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV12SDTCFE001.gxTpr_Cfenumero;
                  AV41SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV42SDTCreaNotificacion_Notificacion, 0);
                  // As in the first pass, the container holds only this entry when pnuc025 is
                  // called.
                  new pnuc025(context ).execute(  AV41SDTCreaNotificacion) ;
               }
               // After a missing header, the loop goes on to the next queued invoice.
               AV89GXV2 = (int)(AV89GXV2+1);
            }
         }
         catch ( Exception e )
         {
            // Any exception ends the whole import. It is logged against AV8EmpCodigo with code
            // 101, and the message text is followed by the full exception text.
            AV9ErrorDsc = e.Message + " - " + e.ToString();
            // The log uses AV8EmpCodigo rather than the company of the invoice being processed, so
            // the entry does not say which invoice failed.
            new plog004(context ).execute( AV8EmpCodigo, 14, 101, AV9ErrorDsc, AV87Pgmname, 1) ;
         }
         // Runs after the catch, so cleanup happens whether or not the import finished.
         cleanup();
      }

   }

}
