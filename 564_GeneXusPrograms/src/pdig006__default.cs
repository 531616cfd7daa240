/*
 * Holds the SQL statements, parameter lists and row readers for rewriting one receipt in
 * digitation from another receipt chosen by the user. Each statement is addressed by its position
 * in the cursor array. Positions 0 and 1 replace the current receipt's references. Positions 2 to
 * 11 read the chosen receipt's header and its child rows, position 12 reads the current header
 * under an update lock, and positions 13 to 22 write the header and insert the copied child rows.
 * The static definitions are built on the first call to getCursors, and getResults copies each
 * fetched row into the caller's one-element buffers, case by cursor position. Every read statement
 * returns the columns its matching insert or update takes, so a fetched row can be written back
 * value by value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pdig006 (215, "Editar dados de TCFE001": a receipt in digitation takes the
   /// references selected and, with option 2, the data of the one receipt selected): the deletion and
   /// insertion of the current receipt's references (TCFE001Refer); the selected receipt's header
   /// (TCFE001, with its branch's trade name from TNUC007) and its rows (retentions, items with their
   /// codes, discounts, surcharges and item retentions, subtotals, global discounts and surcharges,
   /// means of payment); the current receipt's header, read for update and updated with the copied
   /// values, and the insertion of the copied rows under the current receipt's key. Written from the
   /// values its loops pass and the columns they read, over the reorganization's tables.
   /// </summary>
   public class pdig006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in the same order as def, so a cursor's index here is
      /// both the number the caller passes and the case label in getResults. Indexes 0, 1 and 13 to
      /// 22 wrap statements that return no rows (delete, inserts, update). Indexes 2 to 12 wrap
      /// queries whose rows are read one at a time. Each call builds a new array of cursor objects,
      /// but they all share the definitions held in the static def array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Builds def only while it is still null, so every later call reuses the same
         // definitions. It must run before def is indexed on the next line, or def[0] would fail
         // on a null array.
         cursorDefinitions();
         // The order of these 23 entries is a contract. Moving one shifts every later index and
         // breaks the matching case in getResults, whose cases 2 to 12 assume exactly this layout
         // (for example, case 12 must remain the locked header read).
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         };
      }

      /// <summary>
      /// Static, so a single set of statement definitions is shared by every instance of this
      /// helper. It stays null until cursorDefinitions first runs and is never rebuilt after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the 23 statement definitions. Each ParDef gives a
      /// placeholder name, its database type, its length and its number of decimals; for example,
      /// Decimal,17,2 is a 17-digit amount with 2 decimals. Each list follows the order in which
      /// its placeholders appear in the SQL text, so a change to a statement must be mirrored in
      /// its list.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes the build lazy: once def is set, later calls skip everything below
         // and keep the existing arrays.
         if ( def == null )
         {
          // Parameters of the delete that clears the current receipt's references.
          Object[] prmP00642;
          // This is the current receipt's four-part key: company code as Decimal(10,0), type as a
          // three-digit Int16, a two-character series and a seven-digit Int32 number. The same
          // four parts, in the same order, identify a receipt in every statement of this helper. A
          // key that matches no reference rows simply deletes nothing.
          prmP00642 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV16CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV17CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV15CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the insert that writes one reference row of the current receipt.
          Object[] prmP00643;
          // Eleven values: the four key parts of the owning receipt, then CFERefSeq, which orders
          // the references of one receipt, and the reference data. CFERefData is declared as Date,
          // as opposed to the DateTime used for CFEIteDatEmiss further down. CFERefMotivo allows
          // up to 90 characters.
          prmP00643 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFERefSeq",GXType.Int16,3,0) ,
          new ParDef("@CFERefIndGlobal",GXType.Int16,1,0) ,
          new ParDef("@CFERefTipDoc",GXType.Int16,3,0) ,
          new ParDef("@CFERefSerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFERefNro",GXType.Int32,7,0) ,
          new ParDef("@CFERefMotivo",GXType.NVarChar,90,0) ,
          new ParDef("@CFERefData",GXType.Date,8,0)
          };
          // Parameters of the header read of the receipt chosen for import. That query inner-joins
          // TNUC007 on EmpCodigo to fetch EmpNomComercial. If the company has no TNUC007 row, the
          // join returns nothing, so no header is read and nothing is copied.
          Object[] prmP00644;
          // The company code is the same AV11EmpCodigo used for the current receipt, so only a
          // receipt of the same company can be found. Type, series and number come from the
          // separate Importar values. If these equal the current receipt's values, the query finds
          // the current receipt itself.
          prmP00644 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV98Importar_CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV99Importar_CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV100Importar_CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the read of the chosen receipt's retentions.
          Object[] prmP00645;
          // The child queries take the key as A-prefixed values named after the four key columns
          // that the header query returns first. They therefore rely on cursor 2 having already
          // fetched the chosen header.
          prmP00645 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the read of the chosen receipt's items, with the same four-part key as
          // the retention read.
          Object[] prmP00646;
          // Only the four key parts filter the items, so the query returns every item of the
          // chosen receipt, ordered by CFEIteSeq.
          prmP00646 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the read of one item's codes.
          Object[] prmP00647;
          // The item-level queries add A78CFEIteSeq to the receipt key. Codes, discounts,
          // surcharges and item retentions are therefore read item by item, once for each row that
          // the item query returns. If that query returns no items, none of these reads has a
          // sequence to run with.
          prmP00647 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0) ,
          new ParDef("@A78CFEIteSeq",GXType.Int16,4,0)
          };
          // Parameters of the read of one item's discounts, keyed by receipt and item sequence
          // like the code read.
          Object[] prmP00648;
          prmP00648 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0) ,
          new ParDef("@A78CFEIteSeq",GXType.Int16,4,0)
          };
          // Parameters of the read of one item's surcharges. The same five-part key and types are
          // used as for the discounts.
          Object[] prmP00649;
          prmP00649 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0) ,
          new ParDef("@A78CFEIteSeq",GXType.Int16,4,0)
          };
          // Parameters of the read of one item's retentions, again keyed by the four receipt parts
          // plus the item sequence.
          Object[] prmP006410;
          prmP006410 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0) ,
          new ParDef("@A78CFEIteSeq",GXType.Int16,4,0)
          };
          // Parameters of the read of the chosen receipt's subtotals. These are receipt-level
          // rows, so only the four key parts are used and no item sequence.
          Object[] prmP006411;
          prmP006411 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the read of the receipt-level discounts and surcharges, keyed like the
          // subtotals.
          Object[] prmP006412;
          prmP006412 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the read of the chosen receipt's means of payment, keyed like the other
          // receipt-level rows.
          Object[] prmP006413;
          prmP006413 = new Object[] {
          new ParDef("@A1EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@A26CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@A27CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@A28CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the locked re-read of the current receipt's header.
          Object[] prmP006414;
          // This is the same current-receipt key as the reference delete. It finds the header that
          // the update will overwrite and places the update lock on it.
          prmP006414 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV16CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV17CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV15CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the update of the current receipt's header. The SET list covers every
          // header column that the header queries read, except the four key columns and
          // EmpNomComercial, which comes from TNUC007 and is not written. The current receipt
          // therefore keeps its own key and only takes the copied contents.
          Object[] prmP006415;
          // The list holds 67 column values in SET order, then the four key parts for the WHERE
          // clause, 71 in all; the key comes last because its placeholders come last. The 16
          // entries marked Nullable are exactly the 16 columns for which the header readers store
          // a wasNull flag, so a null in the chosen receipt can be written back as null. Worked
          // count: 4 key columns, plus EmpNomComercial, plus these 67 make the 72 columns each
          // header query returns. CFETotTipCambio has 4 decimals, while CFECambio and the amounts
          // have 2.
          prmP006415 = new Object[] {
          new ParDef("@CFEPerDesde",GXType.Date,8,0) ,
          new ParDef("@CFEPerHasta",GXType.Date,8,0) ,
          new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
          new ParDef("@CFEFmaPagamento",GXType.Int16,1,0) ,
          new ParDef("@CFEDtaVencimento",GXType.Date,8,0) ,
          new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
          new ParDef("@CFEAdenda",GXType.NVarChar,2097152,0) ,
          new ParDef("@CFECambio",GXType.Decimal,17,2) ,
          new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
          new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
          new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
          new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
          new ParDef("@CFEIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
          new ParDef("@CFEExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
          new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
          new ParDef("@CFEEmiRazSocial",GXType.NVarChar,150,0) ,
          new ParDef("@CFEEmiNomComercial",GXType.NVarChar,30,0) ,
          new ParDef("@CFEEmiGiroEmis",GXType.NVarChar,100,0) ,
          new ParDef("@CFEEmiTelefone",GXType.NVarChar,20,0) ,
          new ParDef("@CFEEmiTelefone2",GXType.NVarChar,20,0) ,
          new ParDef("@CFEEmiEmail",GXType.NVarChar,100,0) ,
          new ParDef("@CFEEmiNomSucursal",GXType.NVarChar,20,0) ,
          new ParDef("@CFEEmiDomFiscal",GXType.NVarChar,70,0) ,
          new ParDef("@CFEEmiCidade",GXType.NVarChar,30,0) ,
          new ParDef("@CFEEmiDepartamento",GXType.NVarChar,30,0) ,
          new ParDef("@CFERcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFERcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
          new ParDef("@CFERcpCodPais",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@CFERcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@CFERcpRazSocial",GXType.NVarChar,150,0) ,
          new ParDef("@CFERcpEndereco",GXType.NVarChar,70,0) ,
          new ParDef("@CFERcpCidade",GXType.NVarChar,30,0) ,
          new ParDef("@CFERcpDepartamento",GXType.NVarChar,30,0) ,
          new ParDef("@CFERcpCodPostal",GXType.Int32,9,0) ,
          new ParDef("@CFERcpEmail",GXType.NVarChar,300,0) ,
          new ParDef("@CFERcpCodDorraVia",GXType.Decimal,10,0) ,
          new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEMrcTerceiros",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@CFEPrmCodDorraVia",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@CFEPrmTipDoc",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEPrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
          new ParDef("@CFEPrmNumDoc",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@CFEPrmRznSoc",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@CFEPrmCodPais",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@CFETotTipMoeda",GXType.NVarChar,3,0) ,
          new ParDef("@CFETotTipCambio",GXType.Decimal,10,4) ,
          new ParDef("@CFETotMntNaoGravado",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntExportacao",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntImpPercebido",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntIVASuspenso",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntIVAMinima",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntIVABasica",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntIVAOutra",GXType.Decimal,17,2) ,
          new ParDef("@CFETotIVATaxMinima",GXType.Int16,2,0) ,
          new ParDef("@CFETotIVATaxBasica",GXType.Int16,2,0) ,
          new ParDef("@CFETotIVAMinima",GXType.Decimal,17,2) ,
          new ParDef("@CFETotIVABasica",GXType.Decimal,17,2) ,
          new ParDef("@CFETotIVAOutra",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntTotal",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntTotRetido",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntPagar",GXType.Decimal,17,2) ,
          new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
          new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
          new ParDef("@CFEIDEmissor",GXType.Decimal,10,0) ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0)
          };
          // Parameters of the insert of one retention row.
          Object[] prmP006416;
          // Seven values, matching one for one and in order the seven columns that the retention
          // read returns for the chosen receipt.
          prmP006416 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@RetPercSeq",GXType.Int16,4,0) ,
          new ParDef("@RetPercCodigo",GXType.NVarChar,8,0) ,
          new ParDef("@RetPercVal",GXType.Decimal,17,2)
          };
          // Parameters of the insert of one item row. The statement also sets CFEIteOutTaxa,
          // CFEIteOutValor and CFEIteQtdDecimais to convert(int, 0) inside the SQL. Each inserted
          // item therefore always starts with zero in those three columns, whatever the chosen
          // item held.
          Object[] prmP006417;
          // Nineteen values. The first eighteen match, in order, the eighteen columns that the
          // item read returns. The last, CFEIteDatEmiss, is a DateTime that the item read does not
          // select, so it is not taken from the fetched row. CFEIteValUnitario (6 decimals) and
          // CFEIteIMESI are Nullable, the two columns whose null flags case 4 of getResults
          // records.
          prmP006417 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteIndFaturacao",GXType.Int16,4,0) ,
          new ParDef("@CFEIteAgeResponsavel",GXType.NVarChar,1,0) ,
          new ParDef("@CFEIteNome",GXType.NVarChar,80,0) ,
          new ParDef("@CFEIteDescricao",GXType.NVarChar,1000,0) ,
          new ParDef("@CFEIteQuantidade",GXType.Decimal,19,4) ,
          new ParDef("@CFEIteUniMedida",GXType.NVarChar,4,0) ,
          new ParDef("@CFEIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
          new ParDef("@CFEItePercDesconto",GXType.Decimal,10,4) ,
          new ParDef("@CFEIteValDesconto",GXType.Decimal,17,2) ,
          new ParDef("@CFEItePercAdicional",GXType.Decimal,10,4) ,
          new ParDef("@CFEIteValAdicional",GXType.Decimal,17,2) ,
          new ParDef("@CFEIteValItem",GXType.Decimal,17,2) ,
          new ParDef("@CFEIteIMESI",GXType.Decimal,17,2){Nullable=true} ,
          new ParDef("@CFEIteDatEmiss",GXType.DateTime,8,5)
          };
          // Parameters of the insert of one item code row.
          Object[] prmP006418;
          // Eight values matching, in order, the eight columns of the code read. CFEIteSeq ties
          // the code to its item, and CFEIteCodSeq orders the codes within it.
          prmP006418 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteCodSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,10,0) ,
          new ParDef("@CFEIteCodCodigo",GXType.NVarChar,35,0)
          };
          // Parameters of the insert of one item discount row.
          Object[] prmP006419;
          // Eight values matching the discount read column for column; the value is an amount with
          // 2 decimals.
          prmP006419 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubDescSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubDescTipo",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubDescValor",GXType.Decimal,17,2)
          };
          // Parameters of the insert of one item surcharge row.
          Object[] prmP006420;
          // Eight values matching the surcharge read column for column, with the same shape as the
          // discount insert.
          prmP006420 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubAdiSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubAdiTipo",GXType.Int16,4,0) ,
          new ParDef("@CFEIteSubAdiValor",GXType.Decimal,17,2)
          };
          // Parameters of the insert of one item retention row.
          Object[] prmP006421;
          // Twelve values over the same columns as the item-retention read, but in a different
          // order. The read returns CFEIteRetPerc as its seventh column, while here it is the last
          // parameter and the last insert column. Do not map read slots to these parameters by
          // position. CFEIteRetPercDescricao and CFEIteRetPerc are Nullable, matching the two null
          // flags in case 8.
          prmP006421 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteRetPercSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteRetPercCodigo",GXType.NVarChar,8,0) ,
          new ParDef("@CFEIteRetPercDescricao",GXType.NVarChar,80,0){Nullable=true} ,
          new ParDef("@CFEIteRetPercTaxa",GXType.Decimal,10,4) ,
          new ParDef("@CFEIteRetPercValSujRetencao",GXType.Decimal,17,2) ,
          new ParDef("@CFEIteRetPercValRetencao",GXType.Decimal,17,2) ,
          new ParDef("@CFEIteRetPerc",GXType.NVarChar,1,0){Nullable=true}
          };
          // Parameters of the insert of one subtotal row.
          Object[] prmP006422;
          // Nine values matching, in order, the nine columns of the subtotal read; CFESubTotSeq is
          // a three-digit Int16.
          prmP006422 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFESubTotSeq",GXType.Int16,3,0) ,
          new ParDef("@CFESubTotNumero",GXType.Int16,2,0) ,
          new ParDef("@CFESubTotDescricao",GXType.NVarChar,100,0) ,
          new ParDef("@CFESubTotOrdem",GXType.Int16,2,0) ,
          new ParDef("@CFESubTotValor",GXType.Decimal,17,2)
          };
          // Parameters of the insert of one receipt-level discount or surcharge row.
          Object[] prmP006423;
          // Eleven values matching the eleven columns of the global discount and surcharge read.
          // CFEDescAdiTipMovimento is a one-character text, and CFEDescAdiIndFaturacao is the last
          // column.
          prmP006423 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEDescAdiSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEDescAdiTipMovimento",GXType.NVarChar,1,0) ,
          new ParDef("@CFEDescAdiTipo",GXType.Int16,4,0) ,
          new ParDef("@CFEDescAdiCodigo",GXType.Int16,4,0) ,
          new ParDef("@CFEDescAdiDescricao",GXType.NVarChar,100,0) ,
          new ParDef("@CFEDescAdiValor",GXType.Decimal,17,2) ,
          new ParDef("@CFEDescAdiIndFaturacao",GXType.Int16,4,0)
          };
          // Parameters of the insert of one means-of-payment row.
          Object[] prmP006424;
          // Nine values matching, in order, the nine columns of the means-of-payment read.
          prmP006424 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFEMeioPagSeq",GXType.Int16,3,0) ,
          new ParDef("@CFEMeioPagCodigo",GXType.Int16,3,0) ,
          new ParDef("@CFEMeioPagDescricao",GXType.NVarChar,100,0) ,
          new ParDef("@CFEMeioPagOrdem",GXType.Int16,2,0) ,
          new ParDef("@CFEMeioPagValor",GXType.Decimal,17,2)
          };
          // Position in this array is the cursor number used by getCursors and getResults.
          // Definitions that return no rows take a name, the SQL, an error mask and the
          // parameters. Query definitions add flags and a count, which is 1 for the two TOP 1
          // header reads and 100 for the child reads. Reads of the chosen receipt use NOLOCK,
          // which in SQL Server takes no shared locks and can see uncommitted changes. P006414
          // takes UPDLOCK on TCFE001, holding the current header from its read until the
          // transaction ends. The reference delete P00642 precedes the inserts P00643, so only the
          // new references remain.
          def= new CursorDef[] {
              new CursorDef("P00642", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV16CFETipo and [CFESerie] = @AV17CFESerie and [CFENumero] = @AV15CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00642)
             ,new CursorDef("P00643", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP00643)
             ,new CursorDef("P00644", "SELECT TOP 1 T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo], T2.[EmpNomComercial], T1.[CFEPerDesde], T1.[CFEPerHasta], T1.[CFEMntBruto], T1.[CFEFmaPagamento], T1.[CFEDtaVencimento], T1.[CFETipTranslado], T1.[CFEAdenda], T1.[CFECambio], T1.[CFEEfectivo], T1.[CFEPesoTotal], T1.[CFEAcimaUI], T1.[CFENumReferencia], T1.[CFEIdCompra], T1.[CFEExpClaVenta], T1.[CFEExpModVenta], T1.[CFEExpViaTransporte], T1.[CFETpoOperacion], T1.[CFEEmiRazSocial], T1.[CFEEmiNomComercial], T1.[CFEEmiGiroEmis], T1.[CFEEmiTelefone], T1.[CFEEmiTelefone2], T1.[CFEEmiEmail], T1.[CFEEmiNomSucursal], T1.[CFEEmiDomFiscal], T1.[CFEEmiCidade], T1.[CFEEmiDepartamento], T1.[CFERcpTipDoc], T1.[CFERcpTipDocDsc], T1.[CFERcpCodPais], T1.[CFERcpNroDocumento], T1.[CFERcpRazSocial], T1.[CFERcpEndereco], T1.[CFERcpCidade], T1.[CFERcpDepartamento], T1.[CFERcpCodPostal], T1.[CFERcpEmail], T1.[CFERcpCodDorraVia], T1.[CFEEmlArchivos], T1.[CFEMrcTerceiros], T1.[CFEPrmCodDorraVia], T1.[CFEPrmTipDoc], T1.[CFEPrmTipDocDsc], T1.[CFEPrmNumDoc], T1.[CFEPrmRznSoc], T1.[CFEPrmCodPais], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoGravado], T1.[CFETotMntExportacao], T1.[CFETotMntImpPercebido], T1.[CFETotMntIVASuspenso], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVABasica], T1.[CFETotMntIVAOutra], T1.[CFETotIVATaxMinima], T1.[CFETotIVATaxBasica], T1.[CFETotIVAMinima], T1.[CFETotIVABasica], T1.[CFETotIVAOutra], T1.[CFETotMntTotal], T1.[CFETotMntTotRetido], T1.[CFETotMntNaoFaturavel], T1.[CFETotMntPagar], T1.[CFEEmpRuc], T1.[CFEEmpCodDGISucursal], T1.[CFEIDEmissor] FROM ([TCFE001] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo and T1.[CFEtipo] = @AV98Importar_CFETipo and T1.[CFESerie] = @AV99Importar_CFESerie and T1.[CFENumero] = @AV100Importar_CFENumero ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00644,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00645", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00645,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00646", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteValItem], [CFEIteIMESI] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00646,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00647", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo] FROM [TCFE001ItensCodi] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero and [CFEIteSeq] = @A78CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00647,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00648", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor] FROM [TCFE001ItensSubDesc] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero and [CFEIteSeq] = @A78CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00648,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00649", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor] FROM [TCFE001ItensSubAdic] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero and [CFEIteSeq] = @A78CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00649,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P006410", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPerc], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero and [CFEIteSeq] = @A78CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006410,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P006411", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006411,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P006412", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006412,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P006413", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor] FROM [TCFE001MeioPag] WITH (NOLOCK) WHERE [EmpCodigo] = @A1EmpCodigo and [CFEtipo] = @A26CFEtipo and [CFESerie] = @A27CFESerie and [CFENumero] = @A28CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006413,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P006414", "SELECT TOP 1 T1.[CFESerie], T1.[CFEtipo], T1.[CFENumero], T1.[EmpCodigo], T2.[EmpNomComercial], T1.[CFEPerDesde], T1.[CFEPerHasta], T1.[CFEMntBruto], T1.[CFEFmaPagamento], T1.[CFEDtaVencimento], T1.[CFETipTranslado], T1.[CFEAdenda], T1.[CFECambio], T1.[CFEEfectivo], T1.[CFEPesoTotal], T1.[CFEAcimaUI], T1.[CFENumReferencia], T1.[CFEIdCompra], T1.[CFEExpClaVenta], T1.[CFEExpModVenta], T1.[CFEExpViaTransporte], T1.[CFETpoOperacion], T1.[CFEEmiRazSocial], T1.[CFEEmiNomComercial], T1.[CFEEmiGiroEmis], T1.[CFEEmiTelefone], T1.[CFEEmiTelefone2], T1.[CFEEmiEmail], T1.[CFEEmiNomSucursal], T1.[CFEEmiDomFiscal], T1.[CFEEmiCidade], T1.[CFEEmiDepartamento], T1.[CFERcpTipDoc], T1.[CFERcpTipDocDsc], T1.[CFERcpCodPais], T1.[CFERcpNroDocumento], T1.[CFERcpRazSocial], T1.[CFERcpEndereco], T1.[CFERcpCidade], T1.[CFERcpDepartamento], T1.[CFERcpCodPostal], T1.[CFERcpEmail], T1.[CFERcpCodDorraVia], T1.[CFEEmlArchivos], T1.[CFEMrcTerceiros], T1.[CFEPrmCodDorraVia], T1.[CFEPrmTipDoc], T1.[CFEPrmTipDocDsc], T1.[CFEPrmNumDoc], T1.[CFEPrmRznSoc], T1.[CFEPrmCodPais], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoGravado], T1.[CFETotMntExportacao], T1.[CFETotMntImpPercebido], T1.[CFETotMntIVASuspenso], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVABasica], T1.[CFETotMntIVAOutra], T1.[CFETotIVATaxMinima], T1.[CFETotIVATaxBasica], T1.[CFETotIVAMinima], T1.[CFETotIVABasica], T1.[CFETotIVAOutra], T1.[CFETotMntTotal], T1.[CFETotMntTotRetido], T1.[CFETotMntNaoFaturavel], T1.[CFETotMntPagar], T1.[CFEEmpRuc], T1.[CFEEmpCodDGISucursal], T1.[CFEIDEmissor] FROM ([TCFE001] T1 WITH (UPDLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo and T1.[CFEtipo] = @AV16CFETipo and T1.[CFESerie] = @AV17CFESerie and T1.[CFENumero] = @AV15CFENumero ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP006414,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P006415", "UPDATE [TCFE001] SET [CFEPerDesde]=@CFEPerDesde, [CFEPerHasta]=@CFEPerHasta, [CFEMntBruto]=@CFEMntBruto, [CFEFmaPagamento]=@CFEFmaPagamento, [CFEDtaVencimento]=@CFEDtaVencimento, [CFETipTranslado]=@CFETipTranslado, [CFEAdenda]=@CFEAdenda, [CFECambio]=@CFECambio, [CFEEfectivo]=@CFEEfectivo, [CFEPesoTotal]=@CFEPesoTotal, [CFEAcimaUI]=@CFEAcimaUI, [CFENumReferencia]=@CFENumReferencia, [CFEIdCompra]=@CFEIdCompra, [CFEExpClaVenta]=@CFEExpClaVenta, [CFEExpModVenta]=@CFEExpModVenta, [CFEExpViaTransporte]=@CFEExpViaTransporte, [CFETpoOperacion]=@CFETpoOperacion, [CFEEmiRazSocial]=@CFEEmiRazSocial, [CFEEmiNomComercial]=@CFEEmiNomComercial, [CFEEmiGiroEmis]=@CFEEmiGiroEmis, [CFEEmiTelefone]=@CFEEmiTelefone, [CFEEmiTelefone2]=@CFEEmiTelefone2, [CFEEmiEmail]=@CFEEmiEmail, [CFEEmiNomSucursal]=@CFEEmiNomSucursal, [CFEEmiDomFiscal]=@CFEEmiDomFiscal, [CFEEmiCidade]=@CFEEmiCidade, [CFEEmiDepartamento]=@CFEEmiDepartamento, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpTipDocDsc]=@CFERcpTipDocDsc, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpCidade]=@CFERcpCidade, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpEmail]=@CFERcpEmail, [CFERcpCodDorraVia]=@CFERcpCodDorraVia, [CFEEmlArchivos]=@CFEEmlArchivos, [CFEMrcTerceiros]=@CFEMrcTerceiros, [CFEPrmCodDorraVia]=@CFEPrmCodDorraVia, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmCodPais]=@CFEPrmCodPais, [CFETotTipMoeda]=@CFETotTipMoeda, [CFETotTipCambio]=@CFETotTipCambio, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntPagar]=@CFETotMntPagar, [CFEEmpRuc]=@CFEEmpRuc, [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal, [CFEIDEmissor]=@CFEIDEmissor  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006415)
             ,new CursorDef("P006416", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP006416)
             ,new CursorDef("P006417", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteValItem], [CFEIteIMESI], [CFEIteDatEmiss], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteQtdDecimais]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteValItem, @CFEIteIMESI, @CFEIteDatEmiss, convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP006417)
             ,new CursorDef("P006418", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP006418)
             ,new CursorDef("P006419", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP006419)
             ,new CursorDef("P006420", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP006420)
             ,new CursorDef("P006421", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc)", GxErrorMask.GX_NOMASK,prmP006421)
             ,new CursorDef("P006422", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP006422)
             ,new CursorDef("P006423", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP006423)
             ,new CursorDef("P006424", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP006424)
          };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into the caller's buffers. buf holds one
      /// single-element typed array per slot, and each value goes into element 0 of its slot, so a
      /// slot of the wrong type fails with an invalid cast. Column numbers given to rslt start at
      /// 1. Cursors without a case (0, 1 and 13 to 22) return no rows, and a call with them leaves
      /// buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The switch is on the cursor's index in getCursors, not on its statement name; for
         // example, case 12 reads the row of P006414.
         switch ( cursor )
         {
               // Header of the chosen receipt: 72 columns into 88 slots. Each nullable column is
               // followed by a wasNull flag in the next slot, which shifts every later column.
               // Columns 1 to 17 land in slot column − 1. Column 18 goes to buf[17] with its flag
               // in buf[18], and column 19 goes to buf[19]. After all 16 flags, column 72 lands in
               // buf[87]. The NChar columns 35, 51 and 70 are read as fixed-length strings of 2, 2
               // and 12 characters.
               case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                     ((short[]) buf[10])[0] = rslt.getShort(11);
                     ((string[]) buf[11])[0] = rslt.getLongVarchar(12);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                     ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                     ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                     ((string[]) buf[15])[0] = rslt.getVarchar(16);
                     ((long[]) buf[16])[0] = rslt.getLong(17);
                     ((string[]) buf[17])[0] = rslt.getVarchar(18);
                     ((bool[]) buf[18])[0] = rslt.wasNull(18);
                     ((string[]) buf[19])[0] = rslt.getVarchar(19);
                     ((bool[]) buf[20])[0] = rslt.wasNull(19);
                     ((short[]) buf[21])[0] = rslt.getShort(20);
                     ((bool[]) buf[22])[0] = rslt.wasNull(20);
                     ((short[]) buf[23])[0] = rslt.getShort(21);
                     ((bool[]) buf[24])[0] = rslt.wasNull(21);
                     ((short[]) buf[25])[0] = rslt.getShort(22);
                     ((string[]) buf[26])[0] = rslt.getVarchar(23);
                     ((string[]) buf[27])[0] = rslt.getVarchar(24);
                     ((string[]) buf[28])[0] = rslt.getVarchar(25);
                     ((string[]) buf[29])[0] = rslt.getVarchar(26);
                     ((string[]) buf[30])[0] = rslt.getVarchar(27);
                     ((string[]) buf[31])[0] = rslt.getVarchar(28);
                     ((string[]) buf[32])[0] = rslt.getVarchar(29);
                     ((string[]) buf[33])[0] = rslt.getVarchar(30);
                     ((string[]) buf[34])[0] = rslt.getVarchar(31);
                     ((string[]) buf[35])[0] = rslt.getVarchar(32);
                     ((short[]) buf[36])[0] = rslt.getShort(33);
                     ((bool[]) buf[37])[0] = rslt.wasNull(33);
                     ((string[]) buf[38])[0] = rslt.getVarchar(34);
                     ((bool[]) buf[39])[0] = rslt.wasNull(34);
                     ((string[]) buf[40])[0] = rslt.getString(35, 2);
                     ((bool[]) buf[41])[0] = rslt.wasNull(35);
                     ((string[]) buf[42])[0] = rslt.getVarchar(36);
                     ((bool[]) buf[43])[0] = rslt.wasNull(36);
                     ((string[]) buf[44])[0] = rslt.getVarchar(37);
                     ((string[]) buf[45])[0] = rslt.getVarchar(38);
                     ((string[]) buf[46])[0] = rslt.getVarchar(39);
                     ((string[]) buf[47])[0] = rslt.getVarchar(40);
                     ((int[]) buf[48])[0] = rslt.getInt(41);
                     ((string[]) buf[49])[0] = rslt.getVarchar(42);
                     ((long[]) buf[50])[0] = rslt.getLong(43);
                     ((short[]) buf[51])[0] = rslt.getShort(44);
                     ((bool[]) buf[52])[0] = rslt.wasNull(44);
                     ((bool[]) buf[53])[0] = rslt.getBool(45);
                     ((bool[]) buf[54])[0] = rslt.wasNull(45);
                     ((long[]) buf[55])[0] = rslt.getLong(46);
                     ((bool[]) buf[56])[0] = rslt.wasNull(46);
                     ((short[]) buf[57])[0] = rslt.getShort(47);
                     ((bool[]) buf[58])[0] = rslt.wasNull(47);
                     ((string[]) buf[59])[0] = rslt.getVarchar(48);
                     ((bool[]) buf[60])[0] = rslt.wasNull(48);
                     ((string[]) buf[61])[0] = rslt.getVarchar(49);
                     ((bool[]) buf[62])[0] = rslt.wasNull(49);
                     ((string[]) buf[63])[0] = rslt.getVarchar(50);
                     ((bool[]) buf[64])[0] = rslt.wasNull(50);
                     ((string[]) buf[65])[0] = rslt.getString(51, 2);
                     ((bool[]) buf[66])[0] = rslt.wasNull(51);
                     ((string[]) buf[67])[0] = rslt.getVarchar(52);
                     ((decimal[]) buf[68])[0] = rslt.getDecimal(53);
                     ((decimal[]) buf[69])[0] = rslt.getDecimal(54);
                     ((decimal[]) buf[70])[0] = rslt.getDecimal(55);
                     ((decimal[]) buf[71])[0] = rslt.getDecimal(56);
                     ((decimal[]) buf[72])[0] = rslt.getDecimal(57);
                     ((decimal[]) buf[73])[0] = rslt.getDecimal(58);
                     ((decimal[]) buf[74])[0] = rslt.getDecimal(59);
                     ((decimal[]) buf[75])[0] = rslt.getDecimal(60);
                     ((short[]) buf[76])[0] = rslt.getShort(61);
                     ((short[]) buf[77])[0] = rslt.getShort(62);
                     ((decimal[]) buf[78])[0] = rslt.getDecimal(63);
                     ((decimal[]) buf[79])[0] = rslt.getDecimal(64);
                     ((decimal[]) buf[80])[0] = rslt.getDecimal(65);
                     ((decimal[]) buf[81])[0] = rslt.getDecimal(66);
                     ((decimal[]) buf[82])[0] = rslt.getDecimal(67);
                     ((decimal[]) buf[83])[0] = rslt.getDecimal(68);
                     ((decimal[]) buf[84])[0] = rslt.getDecimal(69);
                     ((string[]) buf[85])[0] = rslt.getString(70, 12);
                     ((short[]) buf[86])[0] = rslt.getShort(71);
                     ((long[]) buf[87])[0] = rslt.getLong(72);
                     // Ends case 2. Slots buf[4] to buf[87] hold the same columns in case 12; only
                     // buf[0] to buf[3] differ.
                     return;
               // Retention rows of the chosen receipt: seven columns without null flags, so column
               // n lands in buf[n − 1]. EmpCodigo, declared as Decimal(10,0), is read as a long
               // here and in every case below.
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                     return;
               // Item rows: 18 columns into 20 slots. CFEIteValUnitario (column 12) fills buf[11],
               // with its null flag in buf[12]. Columns 13 to 18 therefore land in slots with the
               // same number, and the CFEIteIMESI flag ends in buf[19]. buf[4] holds CFEIteSeq,
               // the item sequence that cursors 5 to 8 filter on. The quantity in buf[9] keeps its
               // 4 declared decimals as a decimal.
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     ((string[]) buf[8])[0] = rslt.getVarchar(9);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                     ((string[]) buf[10])[0] = rslt.getVarchar(11);
                     ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                     ((bool[]) buf[12])[0] = rslt.wasNull(12);
                     ((decimal[]) buf[13])[0] = rslt.getDecimal(13);
                     ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                     ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                     ((decimal[]) buf[16])[0] = rslt.getDecimal(16);
                     ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                     ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                     ((bool[]) buf[19])[0] = rslt.wasNull(18);
                     // Ends case 4. The item row stays in the buffers while its codes, discounts,
                     // surcharges and retentions are read with its sequence.
                     return;
               // Codes of one item: eight columns with no nulls, so column n lands in buf[n − 1].
               // buf[5] is the code sequence, and buf[6] and buf[7] are the code type and the code
               // text.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     return;
               // Discounts of one item: sequence and type as shorts in buf[5] and buf[6], and the
               // amount as a decimal in buf[7]. There are no null flags, so columns and slots keep
               // the n − 1 offset.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     return;
               // Surcharges of one item, with the same slot layout as case 6 but read from
               // TCFE001ItensSubAdic. A column change in one of the two tables needs only its own
               // case.
               case 7 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     return;
               // Item retentions: 12 columns into 14 slots. Column 7 (CFEIteRetPerc) goes to
               // buf[6] with its flag in buf[7]. Column 8 (the code) goes to buf[8], and column 9
               // (the description) to buf[9] with its flag in buf[10]. The rate, the amount
               // subject to retention and the retained amount then go to buf[11] to buf[13].
               case 8 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[7])[0] = rslt.wasNull(7);
                     ((string[]) buf[8])[0] = rslt.getVarchar(8);
                     ((string[]) buf[9])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[10])[0] = rslt.wasNull(9);
                     ((decimal[]) buf[11])[0] = rslt.getDecimal(10);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                     ((decimal[]) buf[13])[0] = rslt.getDecimal(12);
                     return;
               // Subtotals: nine columns without flags. The sequence is in buf[4], the number in
               // buf[5], the description in buf[6], the order in buf[7] and the value in buf[8].
               case 9 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     return;
               // Receipt-level discounts and surcharges: eleven columns without flags. The
               // one-character movement type is a string in buf[5], the numeric type and code are
               // shorts in buf[6] and buf[7], and the billing indicator closes in buf[10].
               case 10 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((string[]) buf[8])[0] = rslt.getVarchar(9);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                     ((short[]) buf[10])[0] = rslt.getShort(11);
                     return;
               // Means of payment: nine columns without flags. The code is a short in buf[5], the
               // description is in buf[6], the order in buf[7] and the value in buf[8].
               case 11 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     return;
               // Header of the current receipt, read under UPDLOCK. Its SELECT list starts with
               // series, type, number and company. So buf[0] is a string, buf[1] a short, buf[2]
               // an int and buf[3] a long, unlike case 2, where buf[0] is the int number and
               // buf[1] the series. From buf[4] (EmpNomComercial) to buf[87], the slots and the 16
               // null flags match case 2 exactly.
               case 12 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                     ((short[]) buf[10])[0] = rslt.getShort(11);
                     ((string[]) buf[11])[0] = rslt.getLongVarchar(12);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                     ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                     ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                     ((string[]) buf[15])[0] = rslt.getVarchar(16);
                     ((long[]) buf[16])[0] = rslt.getLong(17);
                     ((string[]) buf[17])[0] = rslt.getVarchar(18);
                     ((bool[]) buf[18])[0] = rslt.wasNull(18);
                     ((string[]) buf[19])[0] = rslt.getVarchar(19);
                     ((bool[]) buf[20])[0] = rslt.wasNull(19);
                     ((short[]) buf[21])[0] = rslt.getShort(20);
                     ((bool[]) buf[22])[0] = rslt.wasNull(20);
                     ((short[]) buf[23])[0] = rslt.getShort(21);
                     ((bool[]) buf[24])[0] = rslt.wasNull(21);
                     ((short[]) buf[25])[0] = rslt.getShort(22);
                     ((string[]) buf[26])[0] = rslt.getVarchar(23);
                     ((string[]) buf[27])[0] = rslt.getVarchar(24);
                     ((string[]) buf[28])[0] = rslt.getVarchar(25);
                     ((string[]) buf[29])[0] = rslt.getVarchar(26);
                     ((string[]) buf[30])[0] = rslt.getVarchar(27);
                     ((string[]) buf[31])[0] = rslt.getVarchar(28);
                     ((string[]) buf[32])[0] = rslt.getVarchar(29);
                     ((string[]) buf[33])[0] = rslt.getVarchar(30);
                     ((string[]) buf[34])[0] = rslt.getVarchar(31);
                     ((string[]) buf[35])[0] = rslt.getVarchar(32);
                     ((short[]) buf[36])[0] = rslt.getShort(33);
                     ((bool[]) buf[37])[0] = rslt.wasNull(33);
                     ((string[]) buf[38])[0] = rslt.getVarchar(34);
                     ((bool[]) buf[39])[0] = rslt.wasNull(34);
                     ((string[]) buf[40])[0] = rslt.getString(35, 2);
                     ((bool[]) buf[41])[0] = rslt.wasNull(35);
                     ((string[]) buf[42])[0] = rslt.getVarchar(36);
                     ((bool[]) buf[43])[0] = rslt.wasNull(36);
                     ((string[]) buf[44])[0] = rslt.getVarchar(37);
                     ((string[]) buf[45])[0] = rslt.getVarchar(38);
                     ((string[]) buf[46])[0] = rslt.getVarchar(39);
                     ((string[]) buf[47])[0] = rslt.getVarchar(40);
                     ((int[]) buf[48])[0] = rslt.getInt(41);
                     ((string[]) buf[49])[0] = rslt.getVarchar(42);
                     ((long[]) buf[50])[0] = rslt.getLong(43);
                     ((short[]) buf[51])[0] = rslt.getShort(44);
                     ((bool[]) buf[52])[0] = rslt.wasNull(44);
                     ((bool[]) buf[53])[0] = rslt.getBool(45);
                     ((bool[]) buf[54])[0] = rslt.wasNull(45);
                     ((long[]) buf[55])[0] = rslt.getLong(46);
                     ((bool[]) buf[56])[0] = rslt.wasNull(46);
                     ((short[]) buf[57])[0] = rslt.getShort(47);
                     ((bool[]) buf[58])[0] = rslt.wasNull(47);
                     ((string[]) buf[59])[0] = rslt.getVarchar(48);
                     ((bool[]) buf[60])[0] = rslt.wasNull(48);
                     ((string[]) buf[61])[0] = rslt.getVarchar(49);
                     ((bool[]) buf[62])[0] = rslt.wasNull(49);
                     ((string[]) buf[63])[0] = rslt.getVarchar(50);
                     ((bool[]) buf[64])[0] = rslt.wasNull(50);
                     ((string[]) buf[65])[0] = rslt.getString(51, 2);
                     ((bool[]) buf[66])[0] = rslt.wasNull(51);
                     ((string[]) buf[67])[0] = rslt.getVarchar(52);
                     ((decimal[]) buf[68])[0] = rslt.getDecimal(53);
                     ((decimal[]) buf[69])[0] = rslt.getDecimal(54);
                     ((decimal[]) buf[70])[0] = rslt.getDecimal(55);
                     ((decimal[]) buf[71])[0] = rslt.getDecimal(56);
                     ((decimal[]) buf[72])[0] = rslt.getDecimal(57);
                     ((decimal[]) buf[73])[0] = rslt.getDecimal(58);
                     ((decimal[]) buf[74])[0] = rslt.getDecimal(59);
                     ((decimal[]) buf[75])[0] = rslt.getDecimal(60);
                     ((short[]) buf[76])[0] = rslt.getShort(61);
                     ((short[]) buf[77])[0] = rslt.getShort(62);
                     ((decimal[]) buf[78])[0] = rslt.getDecimal(63);
                     ((decimal[]) buf[79])[0] = rslt.getDecimal(64);
                     ((decimal[]) buf[80])[0] = rslt.getDecimal(65);
                     ((decimal[]) buf[81])[0] = rslt.getDecimal(66);
                     ((decimal[]) buf[82])[0] = rslt.getDecimal(67);
                     ((decimal[]) buf[83])[0] = rslt.getDecimal(68);
                     ((decimal[]) buf[84])[0] = rslt.getDecimal(69);
                     ((string[]) buf[85])[0] = rslt.getString(70, 12);
                     ((short[]) buf[86])[0] = rslt.getShort(71);
                     ((long[]) buf[87])[0] = rslt.getLong(72);
                     // Ends case 12. Any other cursor number leaves the switch without reading the
                     // row.
                     return;
         }
      }

   }

}
