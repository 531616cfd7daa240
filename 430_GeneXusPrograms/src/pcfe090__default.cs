/*
 * Defines, once per helper instance, the parameterized SQL Server statements that read, copy and
 * remove one CFE document and the rows tied to it. A lookup finds the document by company RUC and
 * its tipo, serie and numero. The header and each child table are then read under update locks,
 * and matching INSERT and DELETE statements take the full key as ordinary parameters, so rows can
 * be written under another key and removed from the old one. UPDATE statements rewrite key columns
 * in tables that hold the document key, lot statements unlink and clear lots, and a
 * numbering-range row is read and updated. Each CursorDef is paired with its parameter array by
 * name.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public partial class pcfe090__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Fills def with one CursorDef per statement; it takes no input and its only effect is that
      /// assignment at the end. Positions in def follow the initializer order, and there is no
      /// P00DX52 entry. So P00DX2 through P00DX51 sit at positions 0 through 49, while P00DX53 sits
      /// at 50 rather than 51. Inserting or removing an entry shifts the position of every cursor
      /// after it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // def doubles as the built-once marker and is assigned only as the last step. If building
         // any array or CursorDef throws, def stays null and the next call starts over from
         // scratch. After a complete run it is non-null and later calls stop here.
         if ( def != null )
         {
            // Nothing is rebuilt on this path, so every later use of this instance works with the
            // CursorDef objects created by the first complete call.
            return  ;
         }
         // Parameters for P00DX2, the entry lookup. Each entry holds the placeholder name, the
         // SqlDbType to bind and two size figures, and the names match the @ placeholders in the
         // SQL text. The company is given here by EmpRuc as Char(12), not by EmpCodigo, because
         // the query joins TNUC007 to turn the RUC into the company code it returns.
         Object[] prmP00DX2 ;
         // The order follows the WHERE clause: RUC, then tipo, serie and numero. Across this
         // method the arrays list their placeholders in the order the placeholders first appear in
         // their statement, counting SET before WHERE in the updates. New entries keep to that
         // order.
         prmP00DX2 = new Object[] {
         new Object[] {"@AV47pEmpRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@AV21SDTC_1Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV21SDTC_2Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV21SDTC_3Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Parameters for P00DX3, the locked header read. They use the AV20 names with suffixes 7,
         // 6, 5 and 4 for EmpCodigo, tipo, serie and numero. The same four names return in
         // P00DX39, P00DX43, P00DX44, P00DX48 and P00DX49, so the document key being matched is
         // bound under one set of names across all of them.
         Object[] prmP00DX3 ;
         // Unlike P00DX2, no RUC is taken and the header is matched by EmpCodigo directly. P00DX2
         // returns T1.EmpCodigo with the key columns, which gives the company code in the form
         // this read and the later statements expect.
         prmP00DX3 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Parameters for the TCFE001 header INSERT: 148 entries, one per column, in the order of
         // both the INSERT column list and its VALUES list. The P00DX3 SELECT names its columns in
         // a different order. It starts with CFETotTipCambio and puts the key in the middle as
         // CFENumero, CFESerie, CFEtipo, EmpCodigo. A value's position in that result is therefore
         // not its position here.
         Object[] prmP00DX4 ;
         // The key comes first as EmpCodigo, CFEtipo, CFESerie, CFENumero. These are ordinary
         // parameters, so the inserted row gets whatever key is bound, which may differ from the
         // key P00DX3 matched. CFEAdenda and CFEAdendaImagen carry far larger declared lengths
         // than the other text columns.
         prmP00DX4 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEImpresora",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CFEImp",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEImpCantidad",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@CFENumReferencia",SqlDbType.Decimal,18,0} ,
         new Object[] {"@CFEEmpRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@CFEEmpCodDGISucursal",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@CFEStatus",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFENSU",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEProcessamento",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEHASH",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEDatAssinatura",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFEDatHorAssinatura",SqlDbType.DateTime,8,8} ,
         new Object[] {"@CFEDatEmiss",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFEPerDesde",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFEPerHasta",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFEMntBruto",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEFmaPagamento",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEDtaVencimento",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFETipTranslado",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEExpClaVenta",SqlDbType.VarChar,3,0} ,
         new Object[] {"@CFEExpModVenta",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEExpViaTransporte",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEEmiRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFEEmiNomComercial",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFEEmiGiroEmis",SqlDbType.VarChar,60,0} ,
         new Object[] {"@CFEEmiTelefone",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFEEmiTelefone2",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFEEmiEmail",SqlDbType.VarChar,100,0} ,
         new Object[] {"@CFEEmiNomSucursal",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFEEmiDomFiscal",SqlDbType.VarChar,70,0} ,
         new Object[] {"@CFEEmiCidade",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFEEmiDepartamento",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFERcpCodDorraVia",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFERcpTipDoc",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFERcpTipDocDsc",SqlDbType.VarChar,17,0} ,
         new Object[] {"@CFERcpCodPais",SqlDbType.Char,2,0} ,
         new Object[] {"@CFERcpNroDocumento",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFERcpRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFERcpEndereco",SqlDbType.VarChar,70,0} ,
         new Object[] {"@CFERcpCidade",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFERcpDepartamento",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFERcpCodPostal",SqlDbType.Int,5,0} ,
         new Object[] {"@CFERcpEmail",SqlDbType.VarChar,300,0} ,
         new Object[] {"@CFERcpInfoAdicional",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFERcpEndPais",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFERcpEndDstEntrega",SqlDbType.VarChar,100,0} ,
         new Object[] {"@CFETotTipMoeda",SqlDbType.VarChar,3,0} ,
         new Object[] {"@CFETotTipCambio",SqlDbType.Decimal,8,3} ,
         new Object[] {"@CFETotMntNaoGravado",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntExportacao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntImpPercebido",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntIVASuspenso",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntIVAMinima",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntIVABasica",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntIVAOutra",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotIVATaxMinima",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFETotIVATaxBasica",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFETotIVAMinima",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotIVABasica",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotIVAOutra",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntTotal",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntTotRetido",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntNaoFaturavel",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntPagar",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEAdenda",SqlDbType.VarChar,5000000,0} ,
         new Object[] {"@CFEEfectivo",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEPesoTotal",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFECambio",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEAcimaUI",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEIDEmissor",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEStatusAcuse",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEImportarCBD",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEOrigem",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFECAEFxaApelido",SqlDbType.VarChar,40,0} ,
         new Object[] {"@CFEImpFormato",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEIdCompra",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CFEEmlArchivos",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEWebSincronizar",SqlDbType.Bit,4,0} ,
         new Object[] {"@CFEFchHorCambiado",SqlDbType.DateTime,8,5} ,
         new Object[] {"@CFEPdeCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFETpoOperacion",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEMndRutEmi",SqlDbType.Char,12,0} ,
         new Object[] {"@CFEMndTipDoc",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEMndTipDocDsc",SqlDbType.VarChar,17,0} ,
         new Object[] {"@CFEMndCodPais",SqlDbType.Char,2,0} ,
         new Object[] {"@CFEMndNroDocumento",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFEMndRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFEMndEncriptar",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEMndCodDorraVia",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEDatProcesamiento",SqlDbType.DateTime,8,8} ,
         new Object[] {"@CFETpoNumeracion",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEAnulacao",SqlDbType.Char,1,0} ,
         new Object[] {"@CFETotMntExpAnulacao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFETotMntTotRetAnulacao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEEmiInfAdicional",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFETotMntCreditoFiscal",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEInfAdicional",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFETotMntTotCrdFscAnulacao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIdCompraApodo",SqlDbType.VarChar,25,0} ,
         new Object[] {"@CFECodBarCasa",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFECodBarTipDocumento",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFECodBarNroDocumento",SqlDbType.Int,7,0} ,
         new Object[] {"@CFECodBarCodEmpresa",SqlDbType.VarChar,3,0} ,
         new Object[] {"@CFECodBarNroCliente",SqlDbType.Int,7,0} ,
         new Object[] {"@CFECodBarFchVencimiento",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFECodBarMoneda",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFECodBarImpMinimo",SqlDbType.Decimal,13,2} ,
         new Object[] {"@CFECodBarImpTotal",SqlDbType.Decimal,13,2} ,
         new Object[] {"@CFECodBarCuenta",SqlDbType.Int,7,0} ,
         new Object[] {"@CFECodBarMora",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFECodBarCuota",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFECodBarChkDigit",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFECodBarPrimera",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFECodBarSegunda",SqlDbType.VarChar,30,0} ,
         new Object[] {"@CFEEnvIntentos",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEUsrNome",SqlDbType.VarChar,120,0} ,
         new Object[] {"@CFEAdendaImagen",SqlDbType.VarChar,999999999,0} ,
         new Object[] {"@CFECerSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEFilSeqOrigem",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEUsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFETpoAnulacao",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEMrcTerceiros",SqlDbType.Bit,4,0} ,
         new Object[] {"@CFEPrmCodDorraVia",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEPrmTipDoc",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEPrmTipDocDsc",SqlDbType.VarChar,17,0} ,
         new Object[] {"@CFEPrmNumDoc",SqlDbType.VarChar,20,0} ,
         new Object[] {"@CFEPrmRznSoc",SqlDbType.VarChar,150,0} ,
         new Object[] {"@CFEPrmCodPais",SqlDbType.Char,2,0} ,
         new Object[] {"@CFEEmpContriExonerado",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEEmpNormaExoneracion",SqlDbType.VarChar,40,0} ,
         new Object[] {"@CFESecretoProfesional",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEIvaAlDia",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEReqGUIDEnvio",SqlDbType.UniqueIdentifier,36,0} ,
         new Object[] {"@CFETotMntGrid",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFECobranzaPropia",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEPagoCuentaTerceros",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEMigradoInHouse",SqlDbType.Bit,4,0} ,
         new Object[] {"@CFEDatInclusao",SqlDbType.DateTime,8,5} ,
         new Object[] {"@CFEIndCompraME",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFERcpIsEmailInvalido",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEFechaValor",SqlDbType.DateTime,8,0} ,
         new Object[] {"@CFEXMLOrigem",SqlDbType.SmallInt,1,0}
         } ;
         // Document key for P00DX5, which reads the TCFE001RetPerc rows of one document. The same
         // four-entry shape, with plain column names, serves the other document-level reads
         // P00DX8, P00DX23, P00DX26, P00DX29, P00DX32 and P00DX35, and the header delete P00DX38.
         Object[] prmP00DX5;
         // The P00DX5 result returns the key first, then RetPercVal and RetPercCodigo, with
         // RetPercSeq last. That is the reverse of the order P00DX6 takes the same non-key values
         // in.
         prmP00DX5 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001RetPerc: the document key followed by RetPercSeq, RetPercCodigo and
         // RetPercVal. RetPercSeq is bound by the caller rather than generated in SQL, so a copied
         // row keeps its sequence only when the value read by P00DX5 is passed back here.
         Object[] prmP00DX6 ;
         prmP00DX6 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@RetPercSeq",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@RetPercCodigo",SqlDbType.VarChar,8,0} ,
         new Object[] {"@RetPercVal",SqlDbType.Decimal,18,2}
         } ;
         // Deletes one TCFE001RetPerc row. It matches all five columns, RetPercSeq included, so
         // clearing a document's rows takes one execution per sequence returned by P00DX5. A
         // sequence that does not exist deletes nothing.
         Object[] prmP00DX7 ;
         prmP00DX7 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@RetPercSeq",SqlDbType.SmallInt,2,0}
         } ;
         // Parameters for P00DX8, which reads the items of one document under update locks. The
         // item child tables further down are keyed one level deeper by CFEIteSeq, so they are
         // read per item, not per document.
         Object[] prmP00DX8;
         prmP00DX8 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Item insert with 23 parameters in INSERT column order. P00DX8 returns the same columns
         // with the key first, the non-key columns in reverse order and CFEIteSeq last. For
         // example, CFEIteNCM is the final parameter here but the fifth column read.
         Object[] prmP00DX9 ;
         // CFEIteSeq is bound, not generated. Codes, sub-discounts, sub-additions and item RetPerc
         // rows inserted later for this item must carry the same CFEIteSeq to belong to it.
         prmP00DX9 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteIndFaturacao",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEIteAgeResponsavel",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEIteNome",SqlDbType.VarChar,80,0} ,
         new Object[] {"@CFEIteDescricao",SqlDbType.VarChar,1000,0} ,
         new Object[] {"@CFEIteQuantidade",SqlDbType.Decimal,18,3} ,
         new Object[] {"@CFEIteUniMedida",SqlDbType.VarChar,4,0} ,
         new Object[] {"@CFEIteValUnitario",SqlDbType.Decimal,18,6} ,
         new Object[] {"@CFEItePercDesconto",SqlDbType.Decimal,7,3} ,
         new Object[] {"@CFEIteValDesconto",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEItePercAdicional",SqlDbType.Decimal,7,3} ,
         new Object[] {"@CFEIteValAdicional",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteOutTaxa",SqlDbType.Decimal,7,3} ,
         new Object[] {"@CFEIteOutValor",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteValItem",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteIMESI",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteQtdDecimais",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEIteDatEmiss",SqlDbType.DateTime,8,5} ,
         new Object[] {"@CFEIteNCM",SqlDbType.VarChar,20,0}
         } ;
         // Codes of one item: the document key plus CFEIteSeq. Because the item sequence is a
         // parameter, each item row from P00DX8 needs its own execution of P00DX10, and likewise
         // of P00DX13, P00DX16 and P00DX19, which take the same five values.
         Object[] prmP00DX10;
         // The P00DX10 result ends with CFEIteCodSeq, the last part of the row key, which the
         // per-code delete P00DX12 needs back.
         prmP00DX10 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Insert for TCFE001ItensCodi. It takes the item key, then CFEIteCodSeq, then
         // CFEIteCodTpoCodigo as VarChar(10) and CFEIteCodCodigo as VarChar(35). The code row sits
         // under the item named by the bound CFEIteSeq, whether or not an item row with that
         // sequence exists under the bound document key.
         Object[] prmP00DX11 ;
         prmP00DX11 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteCodSeq",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEIteCodTpoCodigo",SqlDbType.VarChar,10,0} ,
         new Object[] {"@CFEIteCodCodigo",SqlDbType.VarChar,35,0}
         } ;
         // Six-part key for deleting one code row: document, item and CFEIteCodSeq. Like the other
         // per-row deletes here, it removes only rows matching every part, so an item's codes are
         // cleared one sequence at a time.
         Object[] prmP00DX12 ;
         prmP00DX12 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteCodSeq",SqlDbType.SmallInt,2,0}
         } ;
         // Per-item read of TCFE001ItensSubDesc. The result ends with CFEIteSubDescValor,
         // CFEIteSubDescTipo and CFEIteSubDescSeq, the reverse of the insert order in P00DX14.
         Object[] prmP00DX13 ;
         prmP00DX13 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Insert for TCFE001ItensSubDesc: the item key plus CFEIteSubDescSeq, CFEIteSubDescTipo
         // as a one-digit SmallInt, and CFEIteSubDescValor as Decimal.
         Object[] prmP00DX14 ;
         prmP00DX14 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteSubDescSeq",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEIteSubDescTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEIteSubDescValor",SqlDbType.Decimal,18,2}
         } ;
         // Deletes one TCFE001ItensSubDesc row, matched by the item key and CFEIteSubDescSeq
         // together.
         Object[] prmP00DX15 ;
         prmP00DX15 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteSubDescSeq",SqlDbType.SmallInt,2,0}
         } ;
         // Per-item read of TCFE001ItensSubAdic. The arrays for this table have the same shape as
         // the SubDesc ones above, with Adi names in place of Desc.
         Object[] prmP00DX16 ;
         prmP00DX16 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Insert for TCFE001ItensSubAdic: the item key plus CFEIteSubAdiSeq, CFEIteSubAdiTipo and
         // CFEIteSubAdiValor, with the same types and sizes as the SubDesc insert.
         Object[] prmP00DX17 ;
         prmP00DX17 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteSubAdiSeq",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEIteSubAdiTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEIteSubAdiValor",SqlDbType.Decimal,18,2}
         } ;
         // Deletes one TCFE001ItensSubAdic row, matched by the item key and CFEIteSubAdiSeq
         // together.
         Object[] prmP00DX18 ;
         prmP00DX18 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteSubAdiSeq",SqlDbType.SmallInt,2,0}
         } ;
         // Per-item read of TCFE001ItensItensRetPerc. Its result brings back the eight non-key
         // columns in reverse insert order, ending with CFEIteRetPercSeq.
         Object[] prmP00DX19 ;
         prmP00DX19 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Insert for TCFE001ItensItensRetPerc with 13 parameters: the five-part item key,
         // CFEIteRetPercSeq, then the code, description, rate, base value, retained value, the
         // one-character CFEIteRetPerc and the additional info text.
         Object[] prmP00DX20 ;
         prmP00DX20 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteRetPercSeq",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEIteRetPercCodigo",SqlDbType.VarChar,8,0} ,
         new Object[] {"@CFEIteRetPercDescricao",SqlDbType.VarChar,80,0} ,
         new Object[] {"@CFEIteRetPercTaxa",SqlDbType.Decimal,7,3} ,
         new Object[] {"@CFEIteRetPercValSujRetencao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteRetPercValRetencao",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEIteRetPerc",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEIteRetPercInfoAdicional",SqlDbType.VarChar,150,0}
         } ;
         // Deletes one item RetPerc row, matched by the item key and CFEIteRetPercSeq together.
         Object[] prmP00DX21 ;
         prmP00DX21 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEIteRetPercSeq",SqlDbType.SmallInt,2,0}
         } ;
         // Deletes one item row by the document key plus CFEIteSeq. The statement touches only
         // TCFE001Itens. Rows in TCFE001ItensCodi, TCFE001ItensSubDesc, TCFE001ItensSubAdic and
         // TCFE001ItensItensRetPerc that share that CFEIteSeq are removed only by their own
         // deletes.
         Object[] prmP00DX22 ;
         prmP00DX22 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEIteSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Document-level read of TCFE001SubTot under update locks, returning the key, the values
         // and CFESubTotSeq last.
         Object[] prmP00DX23 ;
         prmP00DX23 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001SubTot: the document key, CFESubTotSeq, then CFESubTotNumero,
         // CFESubTotDescricao, CFESubTotOrdem and CFESubTotValor in INSERT order.
         Object[] prmP00DX24;
         prmP00DX24 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFESubTotSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESubTotNumero",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFESubTotDescricao",SqlDbType.VarChar,40,0} ,
         new Object[] {"@CFESubTotOrdem",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFESubTotValor",SqlDbType.Decimal,18,2}
         } ;
         // Deletes one subtotal row, matched by the document key and CFESubTotSeq together.
         Object[] prmP00DX25 ;
         prmP00DX25 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFESubTotSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Document-level read of TCFE001DescAdi, with the same four-part key as the other
         // document-level reads.
         Object[] prmP00DX26 ;
         prmP00DX26 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001DescAdi with eleven parameters: the document key, CFEDescAdiSeq, then
         // movement type, type, code, description, value and CFEDescAdiIndFaturacao, in INSERT
         // order.
         Object[] prmP00DX27 ;
         prmP00DX27 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEDescAdiSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEDescAdiTipMovimento",SqlDbType.VarChar,1,0} ,
         new Object[] {"@CFEDescAdiTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFEDescAdiCodigo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEDescAdiDescricao",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CFEDescAdiValor",SqlDbType.Decimal,18,2} ,
         new Object[] {"@CFEDescAdiIndFaturacao",SqlDbType.SmallInt,2,0}
         } ;
         // Deletes one TCFE001DescAdi row, matched by the document key and CFEDescAdiSeq together.
         Object[] prmP00DX28 ;
         prmP00DX28 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEDescAdiSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Document-level read of TCFE001MeioPag under update locks.
         Object[] prmP00DX29 ;
         prmP00DX29 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001MeioPag: the document key, CFEMeioPagSeq, CFEMeioPagCodigo,
         // CFEMeioPagDescricao, CFEMeioPagOrdem and CFEMeioPagValor.
         Object[] prmP00DX30 ;
         prmP00DX30 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEMeioPagSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEMeioPagCodigo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFEMeioPagDescricao",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CFEMeioPagOrdem",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFEMeioPagValor",SqlDbType.Decimal,18,2}
         } ;
         // Deletes one TCFE001MeioPag row, matched by the document key and CFEMeioPagSeq together.
         Object[] prmP00DX31 ;
         prmP00DX31 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFEMeioPagSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Document-level read of TCFE001Refer. Its rows are matched by the document's own key
         // columns, not by the CFERef columns they store.
         Object[] prmP00DX32 ;
         prmP00DX32 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001Refer. CFERefTipDoc, CFERefSerie and CFERefNro are declared with the
         // same types and sizes as CFEtipo, CFESerie and CFENumero. CFERefData is a DateTime, and
         // CFERefIndGlobal is a one-digit SmallInt.
         Object[] prmP00DX33 ;
         prmP00DX33 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFERefSeq",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFERefIndGlobal",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFERefTipDoc",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFERefSerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFERefNro",SqlDbType.Int,7,0} ,
         new Object[] {"@CFERefMotivo",SqlDbType.VarChar,90,0} ,
         new Object[] {"@CFERefData",SqlDbType.DateTime,8,0}
         } ;
         // Deletes one TCFE001Refer row, matched by the document key and CFERefSeq. The CFERef
         // columns of other documents' rows are not matched or changed by any statement here.
         Object[] prmP00DX34 ;
         prmP00DX34 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFERefSeq",SqlDbType.SmallInt,3,0}
         } ;
         // Document-level read of TCFE001RetornosDGI under update locks. Its result ends with
         // CFERetSecuencial, the last part of the row key, which P00DX37 needs.
         Object[] prmP00DX35 ;
         prmP00DX35 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TCFE001RetornosDGI with 19 parameters in INSERT order. Unlike the SmallInt
         // sequences of the other child tables, CFERetSecuencial is Decimal with 10 digits.
         // CFERetErrDescricao allows 5000 characters.
         Object[] prmP00DX36 ;
         prmP00DX36 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFERetSecuencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFERetFchHora",SqlDbType.DateTime,8,8} ,
         new Object[] {"@CFERetObjeto",SqlDbType.VarChar,100,0} ,
         new Object[] {"@CFERetLogTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFERetLogOrigem",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@CFERetErrCodigo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFERetErrDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@CFERetUidThread",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFERetRchMotivo",SqlDbType.VarChar,3,0} ,
         new Object[] {"@CFERetRchGlosa",SqlDbType.VarChar,50,0} ,
         new Object[] {"@CFERetRchDetalle",SqlDbType.VarChar,500,0} ,
         new Object[] {"@CFERetOrigem",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@CFERetNomMaquina",SqlDbType.VarChar,200,0} ,
         new Object[] {"@CFERetQtdMemoria",SqlDbType.Decimal,18,0} ,
         new Object[] {"@CFERetSesId",SqlDbType.VarChar,40,0}
         } ;
         // Deletes one TCFE001RetornosDGI row, matched by the document key and the Decimal
         // CFERetSecuencial together.
         Object[] prmP00DX37 ;
         prmP00DX37 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFERetSecuencial",SqlDbType.Decimal,10,0}
         } ;
         // Deletes the header row of TCFE001 by its four-part key. The statement touches no other
         // table, so rows in the child tables keyed by the same four columns remain unless their
         // own deletes have run.
         Object[] prmP00DX38 ;
         prmP00DX38 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         } ;
         // Lot link lookup. TCFE002CFEs stores the document as LotCFETipo, LotCFESerie and
         // LotCFENumero beside EmpCodigo and LotCodigo, and one document may link to several lots.
         // All four ORDER BY columns are fixed by the WHERE clause, so rows for different lots
         // come back in no defined order.
         Object[] prmP00DX39;
         prmP00DX39 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Deletes one lot link. It needs the LotCodigo from a P00DX39 row as well as the document
         // key. Its parameters list numero before serie before tipo, as its WHERE clause does,
         // which is the reverse of the AV20 order.
         Object[] prmP00DX40 ;
         prmP00DX40 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LotCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LotCFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@LotCFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@LotCFETipo",SqlDbType.SmallInt,3,0}
         } ;
         // Removes the TCFE002Retornos rows of a single lot, picked by company and AV36LotCodigo.
         // The document key is not involved, so these rows go regardless of which documents the
         // lot held.
         Object[] prmP00DX41 ;
         prmP00DX41 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV36LotCodigo",SqlDbType.Decimal,10,0}
         } ;
         // Deletes the lot row itself in TCFE002 with the same two values as P00DX41. P00DX53
         // takes those two values too, and its count of linked documents that still have a header
         // shows whether the lot still has members.
         Object[] prmP00DX42 ;
         prmP00DX42 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV36LotCodigo",SqlDbType.Decimal,10,0}
         } ;
         // Eight parameters for the TNUC017 update: the four new values in SET order, then the
         // AV20 key in WHERE order. Example: with match key 1/101/A/500 and new values 1/101/B/7
         // bound, each TNUC017 row holding 1/101/A/500 is rewritten to 1/101/B/7, and rows holding
         // other keys are untouched.
         Object[] prmP00DX43;
         // NotEmpCodigo is in the SET list as well as the WHERE clause, so the company part of the
         // stored key can change along with tipo, serie and numero. Zero, one or several rows may
         // match.
         prmP00DX43 = new Object[] {
         new Object[] {"@NotCFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@NotCFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@NotCFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@NotEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Locked read of TNUC021 for one document. Rows of that table are identified by EmpCodigo
         // and FilSequencial, and the document key sits in ordinary columns. The result is ordered
         // by FilSequencial within the company, and FilSequencial is the last column returned.
         Object[] prmP00DX44;
         prmP00DX44 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Insert for TNUC021 with 22 parameters in INSERT order. FilSequencial is bound as the
         // second value rather than generated, and the document columns come as CFENumero,
         // CFESerie, CFEtipo, the reverse of the key order used elsewhere. FilTxtEmail carries the
         // largest declared length in the array.
         Object[] prmP00DX45 ;
         prmP00DX45 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilUsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@FilTipoTarefa",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@FilStatus",SqlDbType.VarChar,1,0} ,
         new Object[] {"@FilTxtEmail",SqlDbType.VarChar,31457280,0} ,
         new Object[] {"@FilErrDesc",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@FilRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@FilRucEmisor",SqlDbType.Char,12,0} ,
         new Object[] {"@FilFchHorCreacion",SqlDbType.DateTime,8,8} ,
         new Object[] {"@FilFchHorEjecucion",SqlDbType.DateTime,8,8} ,
         new Object[] {"@FilIdLote",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilEnvIntentos",SqlDbType.Decimal,10,0} ,
         new Object[] {"@NotSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilArquivoExportacao",SqlDbType.VarChar,2,0} ,
         new Object[] {"@FilEmailEnvio",SqlDbType.VarChar,300,0} ,
         new Object[] {"@FilTipoExportacao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@FilHostApp",SqlDbType.VarChar,300,0} ,
         new Object[] {"@FilDescricaoEmail",SqlDbType.VarChar,50,0}
         } ;
         // Deletes one TNUC021 row by EmpCodigo and FilSequencial only. No document key is
         // compared, so the row goes whichever document it names.
         Object[] prmP00DX46 ;
         prmP00DX46 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilSequencial",SqlDbType.Decimal,10,0}
         } ;
         // Rewrites the document columns of one TNUC021 row in place, since FilSequencial
         // identifies the row. The parameters are CFEtipo, CFESerie, CFENumero, then EmpCodigo and
         // FilSequencial. The company appears only in the WHERE clause, so this statement cannot
         // move a row to another company.
         Object[] prmP00DX47 ;
         prmP00DX47 = new Object[] {
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FilSequencial",SqlDbType.Decimal,10,0}
         } ;
         // Parameters for the TNUC010 update: LogCFENro, LogCFESerie, LogCFETipo and EmpCodigo are
         // set, then the AV20 key is matched. The SET value @EmpCodigo and the match value
         // @AV20SDTC_7Empcodigo are separate parameters, so the company column can change while
         // rows are found by the old one.
         Object[] prmP00DX48;
         prmP00DX48 = new Object[] {
         new Object[] {"@LogCFENro",SqlDbType.Int,7,0} ,
         new Object[] {"@LogCFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@LogCFETipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Parameters for the TNUC009 update: five SET values, then four match values.
         // @AV20SDTC_4Cfenumero is declared once but compared to both RepCFENumIni and
         // RepCFENumFim. So only ranges made of exactly that one number match: for numero 15, a
         // row 15..15 is rewritten, while a row 10..20 is left alone.
         Object[] prmP00DX49;
         prmP00DX49 = new Object[] {
         new Object[] {"@RepCFENumFim",SqlDbType.Int,7,0} ,
         new Object[] {"@RepCFENumIni",SqlDbType.Int,7,0} ,
         new Object[] {"@RepCFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@RepTipCFE",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV20SDTC_6Cfetipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV20SDTC_5Cfeserie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV20SDTC_4Cfenumero",SqlDbType.Int,7,0}
         } ;
         // Looks up a TCAE001Empresas row by the pair AV8CAESeq_Original and
         // AV18FxaCodigo_Original. It returns EmpCAENroIni, EmpCAENroFim and
         // EmpCAEProxNumUtilizar. The UPDLOCK hint keeps the row locked until the transaction
         // ends, so a P00DX51 update in the same transaction writes over the value that was read.
         Object[] prmP00DX50 ;
         prmP00DX50 = new Object[] {
         new Object[] {"@AV8CAESeq_Original",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV18FxaCodigo_Original",SqlDbType.Decimal,10,0}
         } ;
         // Sets EmpCAEProxNumUtilizar, bound as Int with 7 digits like CFENumero, on the row
         // matched by CAESeq and FxaCodigo. The SQL writes the bound value as given and compares
         // nothing against EmpCAENroIni or EmpCAENroFim.
         Object[] prmP00DX51 ;
         prmP00DX51 = new Object[] {
         new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
         new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0}
         } ;
         // Parameters for P00DX53, which counts the links of one lot. COUNT(*) yields one row even
         // when nothing matches, and COALESCE returns that count as GXC1. The inner join counts
         // only links whose document still has a TCFE001 header. Example: a lot with three links,
         // one of whose headers was removed by P00DX38, counts 2.
         Object[] prmP00DX53 ;
         prmP00DX53 = new Object[] {
         new Object[] {"@AV20SDTC_7Empcodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV36LotCodigo",SqlDbType.Decimal,10,0}
         } ;
         // Reads that precede writes use WITH (UPDLOCK), which holds update locks on the rows read
         // until the transaction ends, so two sessions working on the same rows wait for each
         // other instead of interleaving. P00DX2 and P00DX53 read WITH (NOLOCK), so they take no
         // shared locks and can see uncommitted changes. INSERT, UPDATE and DELETE entries use the
         // shorter CursorDef constructor with only the name, text, mask and parameters.
         def= new CursorDef[] {
             new CursorDef("P00DX2", "SELECT T1.[EmpCodigo], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T2.[EmpRuc] FROM ([TCFE001] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV47pEmpRuc) AND (T1.[CFEtipo] = @AV21SDTC_1Cfetipo) AND (T1.[CFESerie] = @AV21SDTC_2Cfeserie) AND (T1.[CFENumero] = @AV21SDTC_3Cfenumero) ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DX3", " SELECT [CFETotTipCambio], [CFETotTipMoeda], [CFERcpEndDstEntrega], [CFERcpEndPais], [CFERcpInfoAdicional], [CFERcpEmail], [CFERcpCodPostal], [CFERcpDepartamento], [CFERcpCidade], [CFERcpEndereco], [CFERcpRazSocial], [CFERcpNroDocumento], [CFERcpCodPais], [CFERcpTipDocDsc], [CFERcpTipDoc], [CFERcpCodDorraVia], [CFEEmiDepartamento], [CFEEmiCidade], [CFEEmiDomFiscal], [CFEEmiNomSucursal], [CFEEmiEmail], [CFEEmiTelefone2], [CFEEmiTelefone], [CFEEmiGiroEmis], [CFEEmiNomComercial], [CFEEmiRazSocial], [CFEExpViaTransporte], [CFEExpModVenta], [CFEExpClaVenta], [CFETipTranslado], [CFEDtaVencimento], [CFEFmaPagamento], [CFEMntBruto], [CFEPerHasta], [CFEPerDesde], [CFEDatEmiss], [CFEDatHorAssinatura], [CFEDatAssinatura], [CFEHASH], [CFEProcessamento], [CFENSU], [CFEStatus], [CFEEmpCodDGISucursal], [CFEEmpRuc], [CFENumReferencia], [CFEImpCantidad], [CFEImp], [CFEImpresora], [FxaCodigo], [CAESeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEXMLOrigem], [CFEFechaValor], [CFERcpIsEmailInvalido], [CFEIndCompraME], [CFEDatInclusao], [CFEMigradoInHouse], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFETotMntGrid], [CFEReqGUIDEnvio], [CFEIvaAlDia], [CFESecretoProfesional], [CFEEmpNormaExoneracion], [CFEEmpContriExonerado], [CFEPrmCodPais], [CFEPrmRznSoc], [CFEPrmNumDoc], [CFEPrmTipDocDsc], [CFEPrmTipDoc], [CFEPrmCodDorraVia], [CFEMrcTerceiros], [CFETpoAnulacao], [CFEUsrCodigo], [CFEFilSeqOrigem], [CFECerSequencial], [CFEAdendaImagen], [CFEUsrNome], [CFEEnvIntentos], [CFECodBarSegunda], [CFECodBarPrimera], [CFECodBarChkDigit], [CFECodBarCuota], [CFECodBarMora], [CFECodBarCuenta], [CFECodBarImpTotal], [CFECodBarImpMinimo], [CFECodBarMoneda], [CFECodBarFchVencimiento], [CFECodBarNroCliente], [CFECodBarCodEmpresa], [CFECodBarNroDocumento], [CFECodBarTipDocumento], [CFECodBarCasa], [CFEIdCompraApodo],  [CFETotMntTotCrdFscAnulacao], [CFEInfAdicional], [CFETotMntCreditoFiscal], [CFEEmiInfAdicional], [CFETotMntTotRetAnulacao], [CFETotMntExpAnulacao], [CFEAnulacao], [CFETpoNumeracion], [CFEDatProcesamiento], [CFEMndCodDorraVia], [CFEMndEncriptar], [CFEMndRazSocial], [CFEMndNroDocumento], [CFEMndCodPais], [CFEMndTipDocDsc], [CFEMndTipDoc], [CFEMndRutEmi], [CFETpoOperacion], [CFEPdeCodigo], [CFEFchHorCambiado], [CFEWebSincronizar], [CFEEmlArchivos], [CFEIdCompra], [CFEImpFormato], [CFECAEFxaApelido], [CFEOrigem], [CFEImportarCBD], [CFEStatusAcuse], [CFEIDEmissor], [CFEAcimaUI], [CFECambio], [CFEPesoTotal], [CFEEfectivo], [CFEAdenda], [CFETotMntPagar], [CFETotMntNaoFaturavel], [CFETotMntTotRetido], [CFETotMntTotal], [CFETotIVAOutra], [CFETotIVABasica], [CFETotIVAMinima], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntIVAOutra], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVASuspenso], [CFETotMntImpPercebido], [CFETotMntExportacao], [CFETotMntNaoGravado] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV20SDTC_7Empcodigo and [CFEtipo] = @AV20SDTC_6Cfetipo and [CFESerie] = @AV20SDTC_5Cfeserie and [CFENumero] = @AV20SDTC_4Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00DX4", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFENumReferencia], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CFEProcessamento], [CFEHASH], [CAESeq], [FxaCodigo], [CFEDatAssinatura], [CFEDatHorAssinatura], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFERcpCodDorraVia], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEAcimaUI], [CFEIDEmissor], [CFEStatusAcuse], [CFEImportarCBD], [CFEOrigem], [CFECAEFxaApelido], [CFEImpFormato], [CFEIdCompra], [CFEEmlArchivos], [CFEWebSincronizar], [CFEFchHorCambiado], [CFEPdeCodigo], [CFETpoOperacion], [CFEMndRutEmi], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMndCodPais], [CFEMndNroDocumento], [CFEMndRazSocial], [CFEMndEncriptar], [CFEMndCodDorraVia], [CFEDatProcesamiento], [CFETpoNumeracion], [CFEAnulacao], [CFETotMntExpAnulacao],  [CFETotMntTotRetAnulacao], [CFEEmiInfAdicional], [CFETotMntCreditoFiscal], [CFEInfAdicional], [CFETotMntTotCrdFscAnulacao], [CFEIdCompraApodo], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota], [CFECodBarChkDigit], [CFECodBarPrimera], [CFECodBarSegunda], [CFEEnvIntentos], [CFEUsrNome], [CFEAdendaImagen], [CFECerSequencial], [CFEFilSeqOrigem], [CFEUsrCodigo], [CFETpoAnulacao], [CFEMrcTerceiros], [CFEPrmCodDorraVia], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmCodPais], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFESecretoProfesional], [CFEIvaAlDia], [CFEReqGUIDEnvio], [CFETotMntGrid], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFEMigradoInHouse], [CFEDatInclusao], [CFEIndCompraME], [CFERcpIsEmailInvalido], [CFEFechaValor], [CFEXMLOrigem]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpresora, @CFEImp, @CFEImpCantidad, @CFENumReferencia, @CFEEmpRuc, @CFEEmpCodDGISucursal, @CFEStatus, @CFENSU, @CFEProcessamento, @CFEHASH, @CAESeq, @FxaCodigo, @CFEDatAssinatura, @CFEDatHorAssinatura, @CFEDatEmiss, @CFEPerDesde, @CFEPerHasta, @CFEMntBruto, @CFEFmaPagamento, @CFEDtaVencimento, @CFETipTranslado, @CFEExpClaVenta, @CFEExpModVenta, @CFEExpViaTransporte, @CFEEmiRazSocial, @CFEEmiNomComercial, @CFEEmiGiroEmis, @CFEEmiTelefone, @CFEEmiTelefone2, @CFEEmiEmail, @CFEEmiNomSucursal, @CFEEmiDomFiscal, @CFEEmiCidade, @CFEEmiDepartamento, @CFERcpCodDorraVia, @CFERcpTipDoc, @CFERcpTipDocDsc, @CFERcpCodPais, @CFERcpNroDocumento, @CFERcpRazSocial, @CFERcpEndereco, @CFERcpCidade, @CFERcpDepartamento, @CFERcpCodPostal, @CFERcpEmail, @CFERcpInfoAdicional, @CFERcpEndPais, @CFERcpEndDstEntrega, @CFETotTipMoeda, @CFETotTipCambio, @CFETotMntNaoGravado, @CFETotMntExportacao, @CFETotMntImpPercebido, @CFETotMntIVASuspenso, @CFETotMntIVAMinima, @CFETotMntIVABasica, @CFETotMntIVAOutra, @CFETotIVATaxMinima, @CFETotIVATaxBasica, @CFETotIVAMinima, @CFETotIVABasica, @CFETotIVAOutra, @CFETotMntTotal, @CFETotMntTotRetido, @CFETotMntNaoFaturavel, @CFETotMntPagar, @CFEAdenda, @CFEEfectivo, @CFEPesoTotal, @CFECambio, @CFEAcimaUI, @CFEIDEmissor, @CFEStatusAcuse, @CFEImportarCBD, @CFEOrigem, @CFECAEFxaApelido, @CFEImpFormato, @CFEIdCompra, @CFEEmlArchivos, @CFEWebSincronizar, @CFEFchHorCambiado, @CFEPdeCodigo, @CFETpoOperacion, @CFEMndRutEmi, @CFEMndTipDoc, @CFEMndTipDocDsc, @CFEMndCodPais, @CFEMndNroDocumento, @CFEMndRazSocial, @CFEMndEncriptar, @CFEMndCodDorraVia, @CFEDatProcesamiento, @CFETpoNumeracion, @CFEAnulacao, @CFETotMntExpAnulacao, @CFETotMntTotRetAnulacao, @CFEEmiInfAdicional, @CFETotMntCreditoFiscal, @CFEInfAdicional, @CFETotMntTotCrdFscAnulacao, @CFEIdCompraApodo, @CFECodBarCasa, @CFECodBarTipDocumento, @CFECodBarNroDocumento, @CFECodBarCodEmpresa, @CFECodBarNroCliente, @CFECodBarFchVencimiento, @CFECodBarMoneda, @CFECodBarImpMinimo, @CFECodBarImpTotal, @CFECodBarCuenta, @CFECodBarMora, @CFECodBarCuota, @CFECodBarChkDigit, @CFECodBarPrimera, @CFECodBarSegunda, @CFEEnvIntentos, @CFEUsrNome, @CFEAdendaImagen, @CFECerSequencial, @CFEFilSeqOrigem, @CFEUsrCodigo, @CFETpoAnulacao, @CFEMrcTerceiros, @CFEPrmCodDorraVia, @CFEPrmTipDoc, @CFEPrmTipDocDsc, @CFEPrmNumDoc, @CFEPrmRznSoc, @CFEPrmCodPais, @CFEEmpContriExonerado, @CFEEmpNormaExoneracion, @CFESecretoProfesional, @CFEIvaAlDia, @CFEReqGUIDEnvio, @CFETotMntGrid, @CFECobranzaPropia, @CFEPagoCuentaTerceros, @CFEMigradoInHouse, @CFEDatInclusao, @CFEIndCompraME, @CFERcpIsEmailInvalido, @CFEFechaValor, @CFEXMLOrigem)", GxErrorMask.GX_NOMASK, prmP00DX4)
             ,new CursorDef("P00DX5", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercVal], [RetPercCodigo], [RetPercSeq] FROM [TCFE001RetPerc] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX6", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK, prmP00DX6)
             ,new CursorDef("P00DX7", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [RetPercSeq] = @RetPercSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX7)
             ,new CursorDef("P00DX8", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteNCM], [CFEIteDatEmiss], [CFEIteQtdDecimais], [CFEIteIMESI], [CFEIteValItem], [CFEIteOutValor], [CFEIteOutTaxa], [CFEIteValAdicional], [CFEItePercAdicional], [CFEIteValDesconto], [CFEItePercDesconto], [CFEIteValUnitario], [CFEIteUniMedida], [CFEIteQuantidade], [CFEIteDescricao], [CFEIteNome], [CFEIteAgeResponsavel], [CFEIteIndFaturacao], [CFEIteSeq] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX9", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteDatEmiss], [CFEIteNCM]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteOutTaxa, @CFEIteOutValor, @CFEIteValItem, @CFEIteIMESI, @CFEIteQtdDecimais, @CFEIteDatEmiss, @CFEIteNCM)", GxErrorMask.GX_NOMASK, prmP00DX9)
             ,new CursorDef("P00DX10", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodCodigo], [CFEIteCodTpoCodigo], [CFEIteCodSeq] FROM [TCFE001ItensCodi] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX10,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX11", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK, prmP00DX11)
             ,new CursorDef("P00DX12", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq AND [CFEIteCodSeq] = @CFEIteCodSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX12)
             ,new CursorDef("P00DX13", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescValor], [CFEIteSubDescTipo], [CFEIteSubDescSeq] FROM [TCFE001ItensSubDesc] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX13,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX14", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK, prmP00DX14)
             ,new CursorDef("P00DX15", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq AND [CFEIteSubDescSeq] = @CFEIteSubDescSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX15)
             ,new CursorDef("P00DX16", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiValor], [CFEIteSubAdiTipo], [CFEIteSubAdiSeq] FROM [TCFE001ItensSubAdic] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX16,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX17", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK, prmP00DX17)
             ,new CursorDef("P00DX18", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq AND [CFEIteSubAdiSeq] = @CFEIteSubAdiSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX18)
             ,new CursorDef("P00DX19", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercInfoAdicional], [CFEIteRetPerc], [CFEIteRetPercValRetencao], [CFEIteRetPercValSujRetencao], [CFEIteRetPercTaxa], [CFEIteRetPercDescricao], [CFEIteRetPercCodigo], [CFEIteRetPercSeq] FROM [TCFE001ItensItensRetPerc] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX19,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX20", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK, prmP00DX20)
             ,new CursorDef("P00DX21", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq AND [CFEIteRetPercSeq] = @CFEIteRetPercSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX21)
             ,new CursorDef("P00DX22", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX22)
             ,new CursorDef("P00DX23", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotValor], [CFESubTotOrdem], [CFESubTotDescricao], [CFESubTotNumero], [CFESubTotSeq] FROM [TCFE001SubTot] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX23,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX24", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK, prmP00DX24)
             ,new CursorDef("P00DX25", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFESubTotSeq] = @CFESubTotSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX25)
             ,new CursorDef("P00DX26", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiIndFaturacao], [CFEDescAdiValor], [CFEDescAdiDescricao], [CFEDescAdiCodigo], [CFEDescAdiTipo], [CFEDescAdiTipMovimento], [CFEDescAdiSeq] FROM [TCFE001DescAdi] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX26,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX27", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK, prmP00DX27)
             ,new CursorDef("P00DX28", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEDescAdiSeq] = @CFEDescAdiSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX28)
             ,new CursorDef("P00DX29", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagValor], [CFEMeioPagOrdem], [CFEMeioPagDescricao], [CFEMeioPagCodigo], [CFEMeioPagSeq] FROM [TCFE001MeioPag] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX29,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX30", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK, prmP00DX30)
             ,new CursorDef("P00DX31", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEMeioPagSeq] = @CFEMeioPagSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX31)
             ,new CursorDef("P00DX32", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefData], [CFERefMotivo], [CFERefNro], [CFERefSerie], [CFERefTipDoc], [CFERefIndGlobal], [CFERefSeq] FROM [TCFE001Refer] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX32,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX33", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK, prmP00DX33)
             ,new CursorDef("P00DX34", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFERefSeq] = @CFERefSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX34)
             ,new CursorDef("P00DX35", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSesId], [CFERetQtdMemoria], [CFERetNomMaquina], [CFERetOrigem], [CFERetRchDetalle], [CFERetRchGlosa], [CFERetRchMotivo], [CFERetUidThread], [CFERetErrDescricao], [CFERetErrCodigo], [CFERetLogOrigem], [CFERetLogTipo], [CFERetObjeto], [CFERetFchHora], [CFERetSecuencial] FROM [TCFE001RetornosDGI] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX35,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX36", "INSERT INTO [TCFE001RetornosDGI]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERetSecuencial, @CFERetFchHora, @CFERetObjeto, @CFERetLogTipo, @CFERetLogOrigem, @CFERetErrCodigo, @CFERetErrDescricao, @CFERetUidThread, @CFERetRchMotivo, @CFERetRchGlosa, @CFERetRchDetalle, @CFERetOrigem, @CFERetNomMaquina, @CFERetQtdMemoria, @CFERetSesId)", GxErrorMask.GX_NOMASK, prmP00DX36)
             ,new CursorDef("P00DX37", "DELETE FROM [TCFE001RetornosDGI]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFERetSecuencial] = @CFERetSecuencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX37)
             ,new CursorDef("P00DX38", "DELETE FROM [TCFE001]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX38)
             ,new CursorDef("P00DX39", "SELECT [LotCFESerie] AS LotCFESerie, [LotCFENumero] AS LotCFENumero, [LotCFETipo] AS LotCFETipo, [EmpCodigo], [LotCodigo] FROM [TCFE002CFEs] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV20SDTC_7Empcodigo and [LotCFETipo] = @AV20SDTC_6Cfetipo and [LotCFESerie] = @AV20SDTC_5Cfeserie and [LotCFENumero] = @AV20SDTC_4Cfenumero ORDER BY [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX39,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX40", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo AND [LotCFENumero] = @LotCFENumero AND [LotCFESerie] = @LotCFESerie AND [LotCFETipo] = @LotCFETipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX40)
             ,new CursorDef("P00DX41", "DELETE FROM [TCFE002Retornos]  WHERE [EmpCodigo] = @AV20SDTC_7Empcodigo and [LotCodigo] = @AV36LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX41)
             ,new CursorDef("P00DX42", "DELETE FROM [TCFE002]  WHERE [EmpCodigo] = @AV20SDTC_7Empcodigo and [LotCodigo] = @AV36LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX42)
             ,new CursorDef("P00DX43", "UPDATE [TNUC017] SET [NotCFENumero]=@NotCFENumero, [NotCFESerie]=@NotCFESerie, [NotCFEtipo]=@NotCFEtipo, [NotEmpCodigo]=@NotEmpCodigo  WHERE ([NotEmpCodigo] = @AV20SDTC_7Empcodigo) AND ([NotCFEtipo] = @AV20SDTC_6Cfetipo) AND ([NotCFESerie] = @AV20SDTC_5Cfeserie) AND ([NotCFENumero] = @AV20SDTC_4Cfenumero)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX43)
             ,new CursorDef("P00DX44", "SELECT [CFEtipo], [CFESerie], [CFENumero], [EmpCodigo], [FilDescricaoEmail], [FilHostApp], [FilTipoExportacao], [FilEmailEnvio], [FilArquivoExportacao], [NotSequencial], [FilEnvIntentos], [FilIdLote], [FilFchHorEjecucion], [FilFchHorCreacion], [FilRucEmisor], [FilRuc], [FilErrDesc], [FilTxtEmail], [FilStatus], [FilTipoTarefa], [FilUsrCodigo], [FilSequencial] FROM [TNUC021] WITH (UPDLOCK) WHERE ([EmpCodigo] = @AV20SDTC_7Empcodigo) AND ([CFEtipo] = @AV20SDTC_6Cfetipo) AND ([CFESerie] = @AV20SDTC_5Cfeserie) AND ([CFENumero] = @AV20SDTC_4Cfenumero) ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX44,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DX45", "INSERT INTO [TNUC021]([EmpCodigo], [FilSequencial], [FilUsrCodigo], [CFENumero], [CFESerie], [CFEtipo], [FilTipoTarefa], [FilStatus], [FilTxtEmail], [FilErrDesc], [FilRuc], [FilRucEmisor], [FilFchHorCreacion], [FilFchHorEjecucion], [FilIdLote], [FilEnvIntentos], [NotSequencial], [FilArquivoExportacao], [FilEmailEnvio], [FilTipoExportacao], [FilHostApp], [FilDescricaoEmail]) VALUES(@EmpCodigo, @FilSequencial, @FilUsrCodigo, @CFENumero, @CFESerie, @CFEtipo, @FilTipoTarefa, @FilStatus, @FilTxtEmail, @FilErrDesc, @FilRuc, @FilRucEmisor, @FilFchHorCreacion, @FilFchHorEjecucion, @FilIdLote, @FilEnvIntentos, @NotSequencial, @FilArquivoExportacao, @FilEmailEnvio, @FilTipoExportacao, @FilHostApp, @FilDescricaoEmail)", GxErrorMask.GX_NOMASK, prmP00DX45)
             ,new CursorDef("P00DX46", "DELETE FROM [TNUC021]  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX46)
             ,new CursorDef("P00DX47", "UPDATE [TNUC021] SET [CFEtipo]=@CFEtipo, [CFESerie]=@CFESerie, [CFENumero]=@CFENumero  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX47)
             ,new CursorDef("P00DX48", "UPDATE [TNUC010] SET [LogCFENro]=@LogCFENro, [LogCFESerie]=@LogCFESerie, [LogCFETipo]=@LogCFETipo, [EmpCodigo]=@EmpCodigo  WHERE ([EmpCodigo] = @AV20SDTC_7Empcodigo) AND ([LogCFETipo] = @AV20SDTC_6Cfetipo) AND ([LogCFESerie] = @AV20SDTC_5Cfeserie) AND ([LogCFENro] = @AV20SDTC_4Cfenumero)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX48)
             ,new CursorDef("P00DX49", "UPDATE [TNUC009] SET [RepCFENumFim]=@RepCFENumFim, [RepCFENumIni]=@RepCFENumIni, [RepCFESerie]=@RepCFESerie, [RepTipCFE]=@RepTipCFE, [EmpCodigo]=@EmpCodigo  WHERE ([EmpCodigo] = @AV20SDTC_7Empcodigo) AND ([RepTipCFE] = @AV20SDTC_6Cfetipo) AND ([RepCFESerie] = @AV20SDTC_5Cfeserie) AND ([RepCFENumIni] = @AV20SDTC_4Cfenumero) AND ([RepCFENumFim] = @AV20SDTC_4Cfenumero)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX49)
             ,new CursorDef("P00DX50", "SELECT [FxaCodigo], [CAESeq], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEProxNumUtilizar] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @AV8CAESeq_Original and [FxaCodigo] = @AV18FxaCodigo_Original ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX50,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00DX51", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DX51)
             ,new CursorDef("P00DX53", "SELECT COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT COUNT(*) AS GXC1 FROM ([TCFE002CFEs] T2 WITH (NOLOCK) INNER JOIN [TCFE001] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T2.[EmpCodigo] AND T3.[CFEtipo] = T2.[LotCFETipo] AND T3.[CFESerie] = T2.[LotCFESerie] AND T3.[CFENumero] = T2.[LotCFENumero]) WHERE (T2.[EmpCodigo] = @AV20SDTC_7Empcodigo) AND (T2.[LotCodigo] = @AV36LotCodigo) ) T1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX53,1, GxCacheFrequency.OFF ,true,true )
         };
      }
   }
}
