/*
 * Defines the SQL Server statements, parameter layouts and row readers that the CBD connector
 * import runs through the GeneXus data layer. cursorDefinitions fills a static table of 41
 * CursorDef entries on first use. getCursors wraps entry i as cursor i: a read cursor for a
 * SELECT, an update cursor otherwise. getResults copies the current row of a read cursor into the
 * caller's one-element typed buffers. The def index, the position in the returned array and the
 * getResults case label are the same number and must stay equal. Connector and lookup reads use
 * NOLOCK, while both TCFE001 reads take UPDLOCK ahead of the writes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the import from the CBD connector: P00752 reads the web type from the parameters,
   /// P00753/P00754 the company (TNUC007, TNUC007RUT), P00755 to P007517 the connector's invoice and its
   /// children (TCBD001 and its detail tables), P007518/P007519 mark a stored invoice whose connector
   /// data is missing, P007521 locks the stored invoice (TCFE001), P007522 to P007541 replace its
   /// children (deletes, then inserts) and P007542 rewrites its header.
   /// </summary>
   public class pcbd001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, 41 in all, and entry i always wraps def[i]. A caller
      /// that opens cursor 5 therefore gets P00757, and getResults reads its rows under case 5.
      /// SELECT statements get a ForEachCursor, which yields rows; UPDATE, DELETE and INSERT
      /// statements get an UpdateCursor, which only executes. A new array of cursor objects is
      /// built on every call, but the definitions they wrap are the shared static ones.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run first: on the first call def is still null and def[0] below would throw
         // NullReferenceException. On later calls it returns at once because of its null check.
         cursorDefinitions();
         // The kind of cursor follows the statement in each slot. Slots 16 (P007518) and 19
         // (P007521) read TCFE001 and are ForEachCursor, 17 and 18 are the two header UPDATEs, and
         // 20 to 40 are the child deletes and inserts plus the final header UPDATE. A new
         // statement has to go in at the same position here, in def and, for a SELECT, in
         // getResults, or every later number falls out of step.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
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
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new UpdateCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new UpdateCursor(def[35])
         ,new UpdateCursor(def[36])
         ,new UpdateCursor(def[37])
         ,new UpdateCursor(def[38])
         ,new UpdateCursor(def[39])
         ,new UpdateCursor(def[40])
         };
      }

      /// <summary>
      /// Static, so every instance of the helper shares one table of definitions. It stays null
      /// until cursorDefinitions first runs and is only assigned while still null.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter arrays and the CursorDef table in one pass; the parameter arrays live
      /// on only through the CursorDef that receives them. Each ParDef gives a placeholder name, a
      /// GeneXus type, a length and a number of decimals. Nullable=true marks the few parameters
      /// that may be sent as null; every other parameter always needs a value. The parameter names
      /// match the @ placeholders of the statement they belong to.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips all the work once def is set. The assignment is the last step of this block, so
         // the table only becomes visible after every parameter array it refers to exists.
         if ( def == null )
         {
            // P00752 has no WHERE clause, so its parameter list is empty and nothing has to be
            // bound before opening it; the cursor walks every row of GALRORIO in ParCodigo order.
            Object[] prmP00752;
            prmP00752 = new Object[] {
            };
            Object[] prmP00753;
            // Company code for P00753. A Decimal of 10 digits with no decimals reaches
            // 9,999,999,999, which is beyond Int32's 2,147,483,647. That is why getResults reads
            // EmpCodigo and the other company codes back into long slots.
            prmP00753 = new Object[] {
            new ParDef("@AV11SDTC_1Cbdempcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00754;
            // EmpRuc is a fixed-width NChar(12), the same width getResults reads it with
            // (getString(2, 12) in case 1). The RUC returned by P00753 can therefore be bound here
            // for P00754 as it stands.
            prmP00754 = new Object[] {
            new ParDef("@AV65EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00755;
            // The four connector key parts, in the order the WHERE of P00755 tests them: company,
            // type, series, number. Type is a 4-digit Int16 and series at most 2 characters. The
            // number is declared with 9 digits here but 10 in the child reads, so any number
            // accepted here also fits them. P00755 is TOP 1 on the full key, so it returns that
            // invoice or nothing.
            prmP00755 = new Object[] {
            new ParDef("@AV11SDTC_1Cbdempcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11SDTC_2Cbdcfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV11SDTC_3Cbdcfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV11SDTC_4Cbdcfenumero",GXType.Int32,9,0)
            };
            Object[] prmP00756;
            // Key layout shared by the header-level child reads P00756, P00757 and P007512 to
            // P007517. The names follow TCBD001's columns even for P007516 and P007517, whose
            // tables call the same key CBDRedPag… and CBDAbt…; what must match are the placeholder
            // names, not the table's column names. Each of these reads returns every row of one
            // invoice, sorted by its own sequence column.
            prmP00756 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP00757;
            // P00757 reads the items. The CBDCFEIteSeq it returns for each row is the fifth key
            // part that the item-level reads P00758 to P007511 need.
            prmP00757 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP00758;
            // Header key plus the item sequence, an Int16 declared with 5 digits. P00758 to
            // P007511 filter on all five parts, so each run covers the sub rows of only one item.
            // Reading the codes of an invoice with three items takes three runs, one per
            // CBDCFEIteSeq.
            prmP00758 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0) ,
            new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0)
            };
            Object[] prmP00759;
            // P00759 returns the discount sub rows of one item in CBDCFEIteSubDescSeq order. Its
            // layout matches the surcharge read P007510 column for column, which is why getResults
            // cases 7 and 8 are identical.
            prmP00759 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0) ,
            new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0)
            };
            Object[] prmP007510;
            prmP007510 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0) ,
            new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0)
            };
            Object[] prmP007511;
            // P007511 reads the per-item withholding rows; their 13 columns match the 13 columns
            // P007533 inserts into TCFE001ItensItensRetPerc.
            prmP007511 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0) ,
            new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0)
            };
            Object[] prmP007512;
            // P007512 (subtotals), P007513 (discount and surcharge lines), P007514 (payment means)
            // and P007515 (references) bind only the header key. Each has a matching
            // delete-then-insert pair on the TCFE001 side further down.
            prmP007512 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007513;
            prmP007513 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007514;
            prmP007514 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007515;
            prmP007515 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007516;
            // P007516 and P007517 each return at most one row (TOP 1) from their bar-code tables.
            // Together their columns cover the CFECodBar… fields of the stored header. P007516
            // carries CBDCodBarRedPagImpMinimo and CBDCodBarRedPagImpTotal; P007517 carries
            // CBDCodBarAbtImporte plus its Cuota, Mora and Cuenta columns.
            prmP007516 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007517;
            prmP007517 = new Object[] {
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            Object[] prmP007518;
            // Binds the connector key to TCFE001's key columns, so P007518 finds the stored
            // invoice with the same company, type, series and number. The connector widths are
            // kept here (type 4 digits, number 9), while TCFE001's own write parameters declare 3
            // and 7. A connector number such as 12345678 is therefore outside the range those
            // writes declare.
            prmP007518 = new Object[] {
            new ParDef("@AV11SDTC_1Cbdempcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11SDTC_2Cbdcfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV11SDTC_3Cbdcfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV11SDTC_4Cbdcfenumero",GXType.Int32,9,0)
            };
            Object[] prmP007519;
            // SET values come first and the key last, the same order as the placeholders in
            // P007519. Neither SET value is nullable: CFEImportarCBD is one character and
            // CFEStatus a short declared with 2 digits. The key uses TCFE001's widths, so values
            // taken from the P007518 row (cursor 16) fit without change.
            prmP007519 = new Object[] {
            new ParDef("@CFEImportarCBD",GXType.NVarChar,1,0) ,
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007520;
            // P007520 has the same UPDATE text and the same parameters as P007519. Only its cursor
            // number, 18 instead of 17, tells them apart, so a caller selects one or the other by
            // that number.
            prmP007520 = new Object[] {
            new ParDef("@CFEImportarCBD",GXType.NVarChar,1,0) ,
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007521;
            // P007521 is keyed by a separate set of values (AV12SDTC_…), not the connector key
            // bound to P007518, with widths 4 and 9 for type and number. It reads WITH (UPDLOCK),
            // so the row it returns stays held against other update locks until the transaction
            // ends, while its children and header are rewritten.
            prmP007521 = new Object[] {
            new ParDef("@AV12SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV12SDTC_2Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV12SDTC_3Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12SDTC_4Cfenumero",GXType.Int32,9,0)
            };
            Object[] prmP007522;
            // P007522 filters only on the four header parts, so it deletes every TCFE001RetPerc
            // row of the invoice. Running it before the P007523 inserts is what makes the rewrite
            // a replacement; otherwise the old retention rows would stay next to the new ones.
            prmP007522 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007523;
            // One retention row: header key, RetPercSeq (4 digits), an 8-character code and an
            // amount of 17 digits with 2 decimals, so up to 15 integer digits, e.g. 1234.56. The
            // connector read P00756 returns two amounts per row, CBDRetPercValCreditoFiscal and
            // CBDRetPercValRetPerc, but this table has the single RetPercVal column.
            prmP007523 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@RetPercSeq",GXType.Int16,4,0) ,
            new ParDef("@RetPercCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@RetPercVal",GXType.Decimal,17,2)
            };
            Object[] prmP007524;
            // P007524 to P007527 delete the item sub rows (codes, sub discounts, sub surcharges,
            // item withholdings) by header key, and P007528 then deletes the items themselves.
            // Keeping that order leaves no sub row pointing at an item sequence that has already
            // been removed.
            prmP007524 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007525;
            prmP007525 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007526;
            prmP007526 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007527;
            prmP007527 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007528;
            // P007528 clears TCFE001Itens for the invoice. It comes after the four sub-table
            // deletes and before the P007529 item inserts. The sub inserts P007530 to P007533 are
            // keyed by the item sequence that P007529 writes.
            prmP007528 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007529;
            // Item insert. The statement names 21 columns but binds only these 18: CFEIteOutTaxa
            // and CFEIteOutValor always get 0, and CFEIteDatEmiss gets a fixed literal converted
            // with style 112, so imported items never take those values from a parameter.
            // CFEIteValUnitario is the one nullable value. CFEIteQtdDecimais is last here, while
            // P00757 returns it as column 11, so values must be matched by name. Quantity has 19
            // digits with 4 decimals (e.g. 2.5000); unit price has 17 with 6.
            prmP007529 = new Object[] {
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
            new ParDef("@CFEIteQtdDecimais",GXType.Int16,4,0)
            };
            Object[] prmP007530;
            // Item code row: the owning CFEIteSeq, its own CFEIteCodSeq, a type of up to 10
            // characters and a code of up to 35. None of them is nullable, and getResults reads
            // the matching P00758 columns without null flags (case 6).
            prmP007530 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,10,0) ,
            new ParDef("@CFEIteCodCodigo",GXType.NVarChar,35,0)
            };
            Object[] prmP007531;
            // The sub discount rows here and the sub surcharge rows in the next array share one
            // layout: item sequence, own sequence, a type short and an amount of 17 digits with 2
            // decimals. Cases 7 and 8 read the connector side of both with no null flags either.
            prmP007531 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescValor",GXType.Decimal,17,2)
            };
            Object[] prmP007532;
            prmP007532 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiValor",GXType.Decimal,17,2)
            };
            Object[] prmP007533;
            // Item withholding row. Only CFEIteRetPercDescricao, CFEIteRetPerc and
            // CFEIteRetPercInfoAdicional may be sent as null. Case 9 also keeps null flags for the
            // connector's rate and amount subject to retention, but CFEIteRetPercTaxa and
            // CFEIteRetPercValSujRetencao accept only a value here. The rate has 10 digits with 4
            // decimals, e.g. 12.5000; the two amounts have 17 with 2.
            prmP007533 = new Object[] {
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
            new ParDef("@CFEIteRetPerc",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEIteRetPercInfoAdicional",GXType.NVarChar,150,0){Nullable=true}
            };
            Object[] prmP007534;
            // P007534 clears all subtotal rows of the invoice so that the P007535 inserts make up
            // the complete new set.
            prmP007534 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007535;
            // Subtotal row: CFESubTotSeq (3 digits), a number and an order of 2 digits each, a
            // description of up to 100 characters and a value of 17 digits with 2 decimals.
            // CFESubTotOrdem is not nullable, although case 10 reads CBDSubTotOrdenSTI with a null
            // flag, so the order has to arrive as a number.
            prmP007535 = new Object[] {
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
            Object[] prmP007536;
            // P007536 removes every TCFE001DescAdi row of the invoice. As with the other children,
            // the P007537 inserts only replace the old set when this runs first.
            prmP007536 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007537;
            // Discount or surcharge line: the movement kind is a single character; tipo, código
            // and the billing indicator are 4-digit shorts; the description holds up to 100
            // characters and the value 17 digits with 2 decimals. None of these is nullable, while
            // case 11 keeps null flags for CBDDscRcgTpoDR, CBDDscRcgCodDR, CBDDscRcgGlosaDR and
            // CBDDscRcgIndFactDR.
            prmP007537 = new Object[] {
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
            Object[] prmP007538;
            // P007538 deletes all of the invoice's payment-means rows ahead of the P007539
            // inserts.
            prmP007538 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007539;
            // Payment-means row: sequence and code are 3-digit shorts, order is 2 digits, the
            // description holds 100 characters and the value 17 digits with 2 decimals. Case 12
            // reads CBDMedPagCodMP and CBDMedPagOrdenMP with null flags, although neither
            // parameter here is nullable.
            prmP007539 = new Object[] {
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
            Object[] prmP007540;
            // P007540 clears the invoice's references. It is the last delete-then-insert pair
            // before the header rewrite P007542.
            prmP007540 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007541;
            // Reference row: CFERefIndGlobal is a 1-digit short, the referenced type has 3 digits,
            // the series 2 characters and the number 7 digits (at most 9,999,999), matching
            // TCFE001's own key widths. CFERefData is bound as a Date, while case 13 reads the
            // connector's CBDRefFechaCFEref through getGXDateTime.
            prmP007541 = new Object[] {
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
            Object[] prmP007542;
            // 108 parameters: the 104 SET values in the order they appear in P007542, then the
            // four key parts for the WHERE. Every non-key column that P007521 returns is in this
            // SET list. A column the import leaves unchanged must still be bound with the value
            // read under UPDLOCK, or it is overwritten. CFEAdenda and CFEAdendaImagen have the
            // largest declared lengths and come back through getLongVarchar; CFEWebSincronizar is
            // the only Boolean.
            prmP007542 = new Object[] {
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEImpresora",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFENSU",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEDatEmiss",GXType.Date,8,0) ,
            new ParDef("@CFEPerDesde",GXType.Date,8,0) ,
            new ParDef("@CFEPerHasta",GXType.Date,8,0) ,
            new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
            new ParDef("@CFEFmaPagamento",GXType.Int16,1,0) ,
            new ParDef("@CFEDtaVencimento",GXType.Date,8,0) ,
            new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
            new ParDef("@CFECAEFxaApelido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEIdCompraApodo",GXType.NVarChar,25,0){Nullable=true} ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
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
            new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFERcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFERcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFERcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFERcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CFERcpEndereco",GXType.NVarChar,70,0) ,
            new ParDef("@CFERcpCidade",GXType.NVarChar,30,0) ,
            new ParDef("@CFERcpDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@CFERcpCodPostal",GXType.Int32,9,0) ,
            new ParDef("@CFERcpEmail",GXType.NVarChar,300,0) ,
            new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFERcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEMndRutEmi",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@CFEMndTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEMndTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFEMndCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFEMndNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFEMndRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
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
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntPagar",GXType.Decimal,17,2) ,
            new ParDef("@CFEAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@CFEAdendaImagen",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
            new ParDef("@CFECambio",GXType.Decimal,17,2) ,
            new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
            new ParDef("@CFECodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFECodBarNroCliente",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarFchVencimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CFECodBarMoneda",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarImpMinimo",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarImpTotal",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarCuota",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@CFECodBarMora",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFEIDEmissor",GXType.Decimal,10,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,1,0) ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEImportarCBD",GXType.NVarChar,1,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // The position in this array is the cursor number: P00752 is 0, P007518 is 16, P007521
            // is 19 and P007542 is 40. Connector and lookup reads carry NOLOCK, so they take no
            // shared locks and do not wait for writers of those tables. P007518 and P007521 carry
            // UPDLOCK, so the TCFE001 row they return is held against other updaters until the
            // transaction ends. Single-row reads use TOP 1 with ORDER BY on the full key, so at
            // most one row comes back.
            def= new CursorDef[] {
                new CursorDef("P00752", "SELECT [ParWebTipo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00752,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00753", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11SDTC_1Cbdempcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00753,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00754", "SELECT TOP 1 [EmpRuc], [EmpIvaAlDia] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV65EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00754,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00755", "SELECT TOP 1 [CBDCFENumero], [CBDCFESerie], [CBDCFEtipo], [CBDEmpCodigo], [CBDCFEImpresora], [CBDCFEImpCantidad], [CBDCFEImp], [CBDCFEImpFormato], [CBDCFERepImpresa], [CBDCFEFchEmis], [CBDCFEPeriodoDesde], [CBDCFEPeriodoHasta], [CBDCFEMntBruto], [CBDCFEFmaPago], [CBDCFEFchVenc], [CBDCFETipoTraslado], [CBDCAEApodo], [CBDCFEIdCompra], [CBDCFEIdCompraApodo], [CBDExpClaVenta], [CBDExpModVenta], [CBDExpViaTransporte], [CBDCFEInfAdicional], [CBDCFEPagoCuentaTerceros], [CBDCFECobranzaPropia], [CBDEmiRznSoc], [CBDEmiComercial], [CBDEmiGiroEmis], [CBDEmiTelefono], [CBDEmiTelefono2], [CBDEmiCorreoEmisor], [CBDEmiSucursal], [CBDEmiDomFiscal], [CBDEmiCiudad], [CBDEmiDepartamento], [CBDEmiInfAdicional], [CBDRcpTipoDocRecep], [CBDRcpTipoDocDscRecep], [CBDRcpCodPaisRecep], [CBDRcpDocRecep], [CBDRcpRznSocRecep], [CBDRcpDirRecep], [CBDRcpCiudadRecep], [CBDRcpDeptoRecep], [CBDRcpCP], [CBDRcpCorreoRecep], [CBDRcpInfoAdicional], [CBDRcpDirPais], [CBDRcpDstEntrega], [CBDCFEEmlArchivos], [CBDCFEMndTipDoc], [CBDCFEMndTipDocDsc], [CBDCFEMndCodPais], [CBDCFEMndNroDocumento], [CBDCFEMndRazSocial], [CBDCFEMndEncriptar], [CBDPrmTipDocumento], [CBDPrmTipDocDsc], [CBDPrmNroDocumento], [CBDPrmRznSocial], [CBDPrmCodPais], [CBDTotTpoMoneda], [CBDTotTpoCambio], [CBDTotMntNoGrv], [CBDTotMntExpoyAsim], [CBDTotMntImpuestoPerc], [CBDTotMntIVaenSusp], [CBDTotMntNetoIvaTasaMin], [CBDTotMntNetoIVATasaBasica], [CBDTotMntNetoIVAOtra], [CBDTotIVATasaMin], [CBDTotIVATasaBasica], [CBDTotMntIVATasaMin], [CBDTotMntIVATasaBasica], [CBDTotMntIVAOtra], [CBDTotMntTotal], [CBDTotMntTotRetenido], [CBDTotMontoNF], [CBDTotMntPagar], [CBDTotMntCreditoFiscal], [CBDCFEAdenda], [CBDCFEAdendaImagen], [CBDCFEEfectivo], [CBDCFEPesoTotal], [CBDCFECambio], [CBDCFEAcimaUI], [CBDCFETpoOperacion], [CBDCFESecretoProfesional] FROM [TCBD001] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @AV11SDTC_1Cbdempcodigo and [CBDCFEtipo] = @AV11SDTC_2Cbdcfetipo and [CBDCFESerie] = @AV11SDTC_3Cbdcfeserie and [CBDCFENumero] = @AV11SDTC_4Cbdcfenumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00755,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00756", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetPercSeq], [CBDRetPercCodRet], [CBDRetPercValCreditoFiscal], [CBDRetPercValRetPerc] FROM [TCBD001RetPerc] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00756,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00757", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDIteIndFact], [CBDIteIndAgenteResp], [CBDIteNomItem], [CBDIteDscItem], [CBDIteCantidad], [CBDIteQtdDecimais], [CBDIteUniMed], [CBDItePrecioUnitario], [CBDIteDescuentoPct], [CBDIteDescuentoMonto], [CBDIteRecargoPct], [CBDIteRecargoMnt], [CBDIteMontoItem] FROM [TCBD001Itens] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00757,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00758", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteCodSeq], [CBDIteCodiTpoCod], [CBDIteCodiCod] FROM [TCBD001ItensCodi] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero and [CBDCFEIteSeq] = @CBDCFEIteSeq ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteCodSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00758,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00759", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubDescSeq], [CBDSubDescDescTipo], [CBDSubDescDescVal] FROM [TCBD001ItensSubDesc] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero and [CBDCFEIteSeq] = @CBDCFEIteSeq ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubDescSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00759,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007510", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubAdiSeq], [CBDSubRecaRecargoTipo], [CBDSubRecaRecargoVal] FROM [TCBD001ItensSubAdic] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero and [CBDCFEIteSeq] = @CBDCFEIteSeq ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007510,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007511", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteRetPercSeq], [CBDIteRetPercCodRet], [CBDIteRetPercDscRet], [CBDIteRetPercTasa], [CBDIteRetPercMntSujetoaRet], [CBDIteRetPercValRetPerc], [CBDIteRetPerc], [CBDIteRetPercInfoAdicional] FROM [TCBD001ItensItensRetPerc] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero and [CBDCFEIteSeq] = @CBDCFEIteSeq ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteRetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007511,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007512", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFESubTotSeq], [CBDSubTotNroSTI], [CBDSubTotGlosaSTI], [CBDSubTotOrdenSTI], [CBDSubTotValSubtotSTI] FROM [TCBD001SubTot] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFESubTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007512,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007513", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEDescAdiSeq], [CBDDscRcgTpoMovDR], [CBDDscRcgTpoDR], [CBDDscRcgCodDR], [CBDDscRcgGlosaDR], [CBDDscRcgValorDR], [CBDDscRcgIndFactDR] FROM [TCBD001DescAdi] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEDescAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007513,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007514", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEMeioPagSeq], [CBDMedPagCodMP], [CBDMedPagGlosaMP], [CBDMedPagOrdenMP], [CBDMedPagValorPago] FROM [TCBD001MeioPag] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEMeioPagSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007514,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007515", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFERefSeq], [CBDRefIndGlobal], [CBDRefTpoDocRef], [CBDRefSerie], [CBDRefNroCFERef], [CBDRefRazonRef], [CBDRefFechaCFEref] FROM [TCBD001Refer] WITH (NOLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo and [CBDCFEtipo] = @CBDCFEtipo and [CBDCFESerie] = @CBDCFESerie and [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFERefSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007515,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007516", "SELECT TOP 1 [CBDRedPagEmpCodigo], [CBDRedPagCFEtipo], [CBDRedPagCFESerie], [CBDRedPagCFENumero], [CBDCodBarRedPagCodEmpresa], [CBDCodBarRedPagNroCliente], [CBDCodBarRedPagFchVencimiento], [CBDCodBarRedPagMoneda], [CBDCodBarRedPagImpMinimo], [CBDCodBarRedPagImpTotal] FROM [TCBD001CodBarRedPagos] WITH (NOLOCK) WHERE [CBDRedPagEmpCodigo] = @CBDEmpCodigo and [CBDRedPagCFEtipo] = @CBDCFEtipo and [CBDRedPagCFESerie] = @CBDCFESerie and [CBDRedPagCFENumero] = @CBDCFENumero ORDER BY [CBDRedPagEmpCodigo], [CBDRedPagCFEtipo], [CBDRedPagCFESerie], [CBDRedPagCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007516,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007517", "SELECT TOP 1 [CBDAbtEmpCodigo], [CBDAbtCFEtipo], [CBDAbtCFESerie], [CBDAbtCFENumero], [CBDCodBarAbtCodEmpresa], [CBDCodBarAbtNroCliente], [CBDCodBarAbtFchVencimiento], [CBDCodBarAbtMoneda], [CBDCodBarAbtImporte], [CBDCodBarAbtCuota], [CBDCodBarAbtMora], [CBDCodBarAbtCuenta] FROM [TCBD001CodBarAbitab] WITH (NOLOCK) WHERE [CBDAbtEmpCodigo] = @CBDEmpCodigo and [CBDAbtCFEtipo] = @CBDCFEtipo and [CBDAbtCFESerie] = @CBDCFESerie and [CBDAbtCFENumero] = @CBDCFENumero ORDER BY [CBDAbtEmpCodigo], [CBDAbtCFEtipo], [CBDAbtCFESerie], [CBDAbtCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007517,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007518", "SELECT TOP 1 [CFESerie], [CFENumero], [CFEtipo], [EmpCodigo], [CFEImportarCBD], [CFEStatus] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11SDTC_1Cbdempcodigo and [CFEtipo] = @AV11SDTC_2Cbdcfetipo and [CFESerie] = @AV11SDTC_3Cbdcfeserie and [CFENumero] = @AV11SDTC_4Cbdcfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007518,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007519", "UPDATE [TCFE001] SET [CFEImportarCBD]=@CFEImportarCBD, [CFEStatus]=@CFEStatus  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007519)
               ,new CursorDef("P007520", "UPDATE [TCFE001] SET [CFEImportarCBD]=@CFEImportarCBD, [CFEStatus]=@CFEStatus  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007520)
               ,new CursorDef("P007521", "SELECT TOP 1 [CFECodBarCuenta], [CFEIDEmissor], [CFEStatusAcuse], [CFETpoOperacion], [CFEOrigem], [CFESecretoProfesional], [CFEImportarCBD], [CFEWebSincronizar], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatProcesamiento], [CFEImpresora], [CFEImpCantidad], [CFEImp], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFECAEFxaApelido], [CFEImpFormato], [CFEIdCompra], [CFEIdCompraApodo], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEInfAdicional], [CFEIvaAlDia], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFEEmiInfAdicional], [CFERcpTipDoc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFEEmlArchivos], [CFEMndRutEmi], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMndCodPais], [CFEMndNroDocumento], [CFEMndRazSocial], [CFEMndEncriptar], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmCodPais], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntCreditoFiscal], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEAdendaImagen], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEAcimaUI], [CFECodBarCasa], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuota], [CFECodBarMora] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV12SDTC_1Empcodigo and [CFEtipo] = @AV12SDTC_2Cfetipo and [CFESerie] = @AV12SDTC_3Cfeserie and [CFENumero] = @AV12SDTC_4Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007521,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007522", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007522)
               ,new CursorDef("P007523", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP007523)
               ,new CursorDef("P007524", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007524)
               ,new CursorDef("P007525", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007525)
               ,new CursorDef("P007526", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007526)
               ,new CursorDef("P007527", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007527)
               ,new CursorDef("P007528", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007528)
               ,new CursorDef("P007529", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteValItem], [CFEIteQtdDecimais], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteDatEmiss]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteValItem, @CFEIteQtdDecimais, 0, 0, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP007529)
               ,new CursorDef("P007530", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP007530)
               ,new CursorDef("P007531", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP007531)
               ,new CursorDef("P007532", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP007532)
               ,new CursorDef("P007533", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK,prmP007533)
               ,new CursorDef("P007534", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007534)
               ,new CursorDef("P007535", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP007535)
               ,new CursorDef("P007536", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007536)
               ,new CursorDef("P007537", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP007537)
               ,new CursorDef("P007538", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007538)
               ,new CursorDef("P007539", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP007539)
               ,new CursorDef("P007540", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007540)
               ,new CursorDef("P007541", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP007541)
               ,new CursorDef("P007542", "UPDATE [TCFE001] SET [CFEDatProcesamiento]=@CFEDatProcesamiento, [CFEImpresora]=@CFEImpresora, [CFEImpCantidad]=@CFEImpCantidad, [CFEImp]=@CFEImp, [CFEEmpRuc]=@CFEEmpRuc, [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal, [CFEStatus]=@CFEStatus, [CFENSU]=@CFENSU, [CFEDatEmiss]=@CFEDatEmiss, [CFEPerDesde]=@CFEPerDesde, [CFEPerHasta]=@CFEPerHasta, [CFEMntBruto]=@CFEMntBruto, [CFEFmaPagamento]=@CFEFmaPagamento, [CFEDtaVencimento]=@CFEDtaVencimento, [CFETipTranslado]=@CFETipTranslado, [CFECAEFxaApelido]=@CFECAEFxaApelido, [CFEImpFormato]=@CFEImpFormato, [CFEIdCompra]=@CFEIdCompra, [CFEIdCompraApodo]=@CFEIdCompraApodo, [CFEExpClaVenta]=@CFEExpClaVenta, [CFEExpModVenta]=@CFEExpModVenta, [CFEExpViaTransporte]=@CFEExpViaTransporte, [CFEInfAdicional]=@CFEInfAdicional, [CFEIvaAlDia]=@CFEIvaAlDia, [CFEPagoCuentaTerceros]=@CFEPagoCuentaTerceros, [CFECobranzaPropia]=@CFECobranzaPropia, [CFEEmiRazSocial]=@CFEEmiRazSocial, [CFEEmiNomComercial]=@CFEEmiNomComercial, [CFEEmiGiroEmis]=@CFEEmiGiroEmis, [CFEEmiTelefone]=@CFEEmiTelefone, [CFEEmiTelefone2]=@CFEEmiTelefone2, [CFEEmiEmail]=@CFEEmiEmail, [CFEEmiNomSucursal]=@CFEEmiNomSucursal, [CFEEmiDomFiscal]=@CFEEmiDomFiscal, [CFEEmiCidade]=@CFEEmiCidade, [CFEEmiDepartamento]=@CFEEmiDepartamento, [CFEEmiInfAdicional]=@CFEEmiInfAdicional, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpCidade]=@CFERcpCidade, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpEmail]=@CFERcpEmail, [CFERcpInfoAdicional]=@CFERcpInfoAdicional, [CFERcpEndPais]=@CFERcpEndPais, [CFERcpEndDstEntrega]=@CFERcpEndDstEntrega, [CFEEmlArchivos]=@CFEEmlArchivos, [CFEMndRutEmi]=@CFEMndRutEmi, [CFEMndTipDoc]=@CFEMndTipDoc, [CFEMndTipDocDsc]=@CFEMndTipDocDsc, [CFEMndCodPais]=@CFEMndCodPais, [CFEMndNroDocumento]=@CFEMndNroDocumento, [CFEMndRazSocial]=@CFEMndRazSocial, [CFEMndEncriptar]=@CFEMndEncriptar, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmCodPais]=@CFEPrmCodPais, [CFETotTipMoeda]=@CFETotTipMoeda, [CFETotTipCambio]=@CFETotTipCambio, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotMntCreditoFiscal]=@CFETotMntCreditoFiscal, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntPagar]=@CFETotMntPagar, [CFEAdenda]=@CFEAdenda, [CFEAdendaImagen]=@CFEAdendaImagen, [CFEEfectivo]=@CFEEfectivo, [CFEPesoTotal]=@CFEPesoTotal, [CFECambio]=@CFECambio, [CFEAcimaUI]=@CFEAcimaUI, [CFECodBarCasa]=@CFECodBarCasa, [CFECodBarCodEmpresa]=@CFECodBarCodEmpresa, [CFECodBarNroCliente]=@CFECodBarNroCliente, [CFECodBarFchVencimiento]=@CFECodBarFchVencimiento, [CFECodBarMoneda]=@CFECodBarMoneda, [CFECodBarImpMinimo]=@CFECodBarImpMinimo, [CFECodBarImpTotal]=@CFECodBarImpTotal, [CFECodBarCuota]=@CFECodBarCuota, [CFECodBarMora]=@CFECodBarMora, [CFECodBarCuenta]=@CFECodBarCuenta, [CFEIDEmissor]=@CFEIDEmissor, [CFEStatusAcuse]=@CFEStatusAcuse, [CFETpoOperacion]=@CFETpoOperacion, [CFEOrigem]=@CFEOrigem, [CFESecretoProfesional]=@CFESecretoProfesional, [CFEImportarCBD]=@CFEImportarCBD, [CFEWebSincronizar]=@CFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007542)
            };
         }
      }

      /// <summary>
      /// Copies the current row of read cursor number cursor into buf. Each buf[k] must be a
      /// one-element array of exactly the type cast here (short[], long[], string[], decimal[],
      /// DateTime[], bool[]), or the cast throws InvalidCastException. Column numbers given to rslt
      /// start at 1, while buf starts at 0. Every nullable column also takes one extra bool slot
      /// for its wasNull result right after its value, so buf positions run further ahead of the
      /// column numbers as the row goes on.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the read cursors 0 to 16 and 19 have a case. For 17, 18 and 20 to 40, which return
         // no rows, nothing matches and buf is left untouched.
         switch ( cursor )
         {
               // P00752: ParWebTipo goes into a short and ParCodigo into a long. Neither keeps a
               // null flag, so buf needs exactly two slots.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P00753: the company code as a long, EmpRuc as a 12-character fixed string, and
               // EmpBase64PDF as varchar with its null flag in buf[3]; four slots for three
               // columns.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00754: the RUC again as a 12-character string, and EmpIvaAlDia with its null
               // flag; three slots for two columns.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P00755, the connector header: 88 columns into 166 slots. Key columns 1 to 4 come
               // back as number, series, type, company, the reverse of the WHERE order, and have
               // no null flags. Worked trace: column 5, CBDCFEImpresora, goes to buf[4] with its
               // flag in buf[5], and column 6 then lands in buf[6]. By the last column, 88, the
               // value sits in buf[164] and its flag in buf[165].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((short[]) buf[19])[0] = rslt.getShort(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((short[]) buf[21])[0] = rslt.getShort(14);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  ((short[]) buf[25])[0] = rslt.getShort(16);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  ((string[]) buf[27])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[28])[0] = rslt.wasNull(17);
                  ((string[]) buf[29])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[30])[0] = rslt.wasNull(18);
                  ((string[]) buf[31])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((string[]) buf[33])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  ((short[]) buf[37])[0] = rslt.getShort(22);
                  ((bool[]) buf[38])[0] = rslt.wasNull(22);
                  ((string[]) buf[39])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[40])[0] = rslt.wasNull(23);
                  ((short[]) buf[41])[0] = rslt.getShort(24);
                  ((bool[]) buf[42])[0] = rslt.wasNull(24);
                  ((short[]) buf[43])[0] = rslt.getShort(25);
                  ((bool[]) buf[44])[0] = rslt.wasNull(25);
                  ((string[]) buf[45])[0] = rslt.getVarchar(26);
                  ((string[]) buf[46])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[47])[0] = rslt.wasNull(27);
                  ((string[]) buf[48])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[49])[0] = rslt.wasNull(28);
                  ((string[]) buf[50])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[51])[0] = rslt.wasNull(29);
                  ((string[]) buf[52])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[53])[0] = rslt.wasNull(30);
                  ((string[]) buf[54])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[55])[0] = rslt.wasNull(31);
                  ((string[]) buf[56])[0] = rslt.getVarchar(32);
                  ((string[]) buf[57])[0] = rslt.getVarchar(33);
                  ((string[]) buf[58])[0] = rslt.getVarchar(34);
                  ((string[]) buf[59])[0] = rslt.getVarchar(35);
                  ((string[]) buf[60])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[61])[0] = rslt.wasNull(36);
                  ((short[]) buf[62])[0] = rslt.getShort(37);
                  ((bool[]) buf[63])[0] = rslt.wasNull(37);
                  ((string[]) buf[64])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[65])[0] = rslt.wasNull(38);
                  ((string[]) buf[66])[0] = rslt.getString(39, 2);
                  ((bool[]) buf[67])[0] = rslt.wasNull(39);
                  ((string[]) buf[68])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[69])[0] = rslt.wasNull(40);
                  ((string[]) buf[70])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[71])[0] = rslt.wasNull(41);
                  ((string[]) buf[72])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[73])[0] = rslt.wasNull(42);
                  ((string[]) buf[74])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[75])[0] = rslt.wasNull(43);
                  ((string[]) buf[76])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[77])[0] = rslt.wasNull(44);
                  ((int[]) buf[78])[0] = rslt.getInt(45);
                  ((bool[]) buf[79])[0] = rslt.wasNull(45);
                  ((string[]) buf[80])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[81])[0] = rslt.wasNull(46);
                  ((string[]) buf[82])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[83])[0] = rslt.wasNull(47);
                  ((string[]) buf[84])[0] = rslt.getVarchar(48);
                  ((bool[]) buf[85])[0] = rslt.wasNull(48);
                  ((string[]) buf[86])[0] = rslt.getVarchar(49);
                  ((bool[]) buf[87])[0] = rslt.wasNull(49);
                  ((short[]) buf[88])[0] = rslt.getShort(50);
                  ((bool[]) buf[89])[0] = rslt.wasNull(50);
                  ((short[]) buf[90])[0] = rslt.getShort(51);
                  ((bool[]) buf[91])[0] = rslt.wasNull(51);
                  ((string[]) buf[92])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[93])[0] = rslt.wasNull(52);
                  ((string[]) buf[94])[0] = rslt.getString(53, 2);
                  ((bool[]) buf[95])[0] = rslt.wasNull(53);
                  ((string[]) buf[96])[0] = rslt.getVarchar(54);
                  ((bool[]) buf[97])[0] = rslt.wasNull(54);
                  ((string[]) buf[98])[0] = rslt.getVarchar(55);
                  ((bool[]) buf[99])[0] = rslt.wasNull(55);
                  ((string[]) buf[100])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[101])[0] = rslt.wasNull(56);
                  ((short[]) buf[102])[0] = rslt.getShort(57);
                  ((bool[]) buf[103])[0] = rslt.wasNull(57);
                  ((string[]) buf[104])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[105])[0] = rslt.wasNull(58);
                  ((string[]) buf[106])[0] = rslt.getVarchar(59);
                  ((bool[]) buf[107])[0] = rslt.wasNull(59);
                  ((string[]) buf[108])[0] = rslt.getVarchar(60);
                  ((bool[]) buf[109])[0] = rslt.wasNull(60);
                  ((string[]) buf[110])[0] = rslt.getString(61, 2);
                  ((bool[]) buf[111])[0] = rslt.wasNull(61);
                  ((string[]) buf[112])[0] = rslt.getVarchar(62);
                  ((bool[]) buf[113])[0] = rslt.wasNull(62);
                  ((decimal[]) buf[114])[0] = rslt.getDecimal(63);
                  ((bool[]) buf[115])[0] = rslt.wasNull(63);
                  ((decimal[]) buf[116])[0] = rslt.getDecimal(64);
                  ((bool[]) buf[117])[0] = rslt.wasNull(64);
                  ((decimal[]) buf[118])[0] = rslt.getDecimal(65);
                  ((bool[]) buf[119])[0] = rslt.wasNull(65);
                  ((decimal[]) buf[120])[0] = rslt.getDecimal(66);
                  ((bool[]) buf[121])[0] = rslt.wasNull(66);
                  ((decimal[]) buf[122])[0] = rslt.getDecimal(67);
                  ((bool[]) buf[123])[0] = rslt.wasNull(67);
                  ((decimal[]) buf[124])[0] = rslt.getDecimal(68);
                  ((bool[]) buf[125])[0] = rslt.wasNull(68);
                  ((decimal[]) buf[126])[0] = rslt.getDecimal(69);
                  ((bool[]) buf[127])[0] = rslt.wasNull(69);
                  ((decimal[]) buf[128])[0] = rslt.getDecimal(70);
                  ((bool[]) buf[129])[0] = rslt.wasNull(70);
                  ((short[]) buf[130])[0] = rslt.getShort(71);
                  ((bool[]) buf[131])[0] = rslt.wasNull(71);
                  ((short[]) buf[132])[0] = rslt.getShort(72);
                  ((bool[]) buf[133])[0] = rslt.wasNull(72);
                  ((decimal[]) buf[134])[0] = rslt.getDecimal(73);
                  ((bool[]) buf[135])[0] = rslt.wasNull(73);
                  ((decimal[]) buf[136])[0] = rslt.getDecimal(74);
                  ((bool[]) buf[137])[0] = rslt.wasNull(74);
                  ((decimal[]) buf[138])[0] = rslt.getDecimal(75);
                  ((bool[]) buf[139])[0] = rslt.wasNull(75);
                  ((decimal[]) buf[140])[0] = rslt.getDecimal(76);
                  ((bool[]) buf[141])[0] = rslt.wasNull(76);
                  ((decimal[]) buf[142])[0] = rslt.getDecimal(77);
                  ((bool[]) buf[143])[0] = rslt.wasNull(77);
                  ((decimal[]) buf[144])[0] = rslt.getDecimal(78);
                  ((bool[]) buf[145])[0] = rslt.wasNull(78);
                  ((decimal[]) buf[146])[0] = rslt.getDecimal(79);
                  ((bool[]) buf[147])[0] = rslt.wasNull(79);
                  ((decimal[]) buf[148])[0] = rslt.getDecimal(80);
                  ((bool[]) buf[149])[0] = rslt.wasNull(80);
                  ((string[]) buf[150])[0] = rslt.getLongVarchar(81);
                  ((bool[]) buf[151])[0] = rslt.wasNull(81);
                  ((string[]) buf[152])[0] = rslt.getLongVarchar(82);
                  ((bool[]) buf[153])[0] = rslt.wasNull(82);
                  ((decimal[]) buf[154])[0] = rslt.getDecimal(83);
                  ((bool[]) buf[155])[0] = rslt.wasNull(83);
                  ((decimal[]) buf[156])[0] = rslt.getDecimal(84);
                  ((bool[]) buf[157])[0] = rslt.wasNull(84);
                  ((decimal[]) buf[158])[0] = rslt.getDecimal(85);
                  ((bool[]) buf[159])[0] = rslt.wasNull(85);
                  ((string[]) buf[160])[0] = rslt.getVarchar(86);
                  ((bool[]) buf[161])[0] = rslt.wasNull(86);
                  ((short[]) buf[162])[0] = rslt.getShort(87);
                  ((bool[]) buf[163])[0] = rslt.wasNull(87);
                  ((string[]) buf[164])[0] = rslt.getVarchar(88);
                  ((bool[]) buf[165])[0] = rslt.wasNull(88);
                  // Besides the key, only CBDCFEFchEmis (column 10), CBDEmiRznSoc (26) and
                  // CBDEmiSucursal to CBDEmiDepartamento (32 to 35) have no null flag. A buf
                  // shorter than 166 slots fails with IndexOutOfRangeException. The totals come
                  // back as MontoNF, then MntPagar, then MntCreditoFiscal, while P007542 binds the
                  // credit before NaoFaturavel and Pagar, so values have to be mapped by name.
                  return;
               // P00756 retention rows: 8 columns into 9 slots. Only column 7,
               // CBDRetPercValCreditoFiscal, has a null flag (buf[7]), so column 8,
               // CBDRetPercValRetPerc, lands in buf[8].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  // Each call writes element 0 of every slot, so the values of the previous row
                  // are replaced, not appended; the caller has to use them before fetching the
                  // next row.
                  return;
               // P00757 item rows: 18 columns into 31 slots. The five key parts, including
               // CBDCFEIteSeq in buf[4], have no null flags; every column from 6 on has one.
               // CBDIteQtdDecimais is column 11 (buf[15]), before the unit of measure, whereas
               // P007529 takes it as its last parameter.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((short[]) buf[15])[0] = rslt.getShort(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((string[]) buf[17])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(15);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[25])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  ((decimal[]) buf[27])[0] = rslt.getDecimal(17);
                  ((bool[]) buf[28])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[30])[0] = rslt.wasNull(18);
                  return;
               // P00758 item codes: 8 columns into 8 slots with no null flags, so slot and column
               // differ by exactly one throughout.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // P00759 sub discounts: the item key fills buf[0] to buf[4], then come the own
               // sequence, type and amount, with no null flags.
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
               // P007510 sub surcharges use the same layout as case 7 slot for slot, so one buffer
               // shape serves both.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // P007511 item withholdings: 13 columns into 18 slots. Columns 7 (code) and 11
               // (withheld amount) have no null flag. Trace: column 8 goes to buf[7] with its flag
               // in buf[8], columns 9 and 10 to buf[9] and buf[11], column 11 to buf[13], then
               // columns 12 and 13 to buf[14] and buf[16], each followed by its flag.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((string[]) buf[16])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  return;
               // P007512 subtotals: 9 columns into 10 slots. Only CBDSubTotOrdenSTI (column 8) has
               // a flag: its value is in buf[7] and its flag in buf[8], which pushes column 9 to
               // buf[9].
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  return;
               // P007513 discount and surcharge lines: 11 columns into 15 slots. Columns 7, 8, 9
               // and 11 carry flags; the movement kind (column 6) and the value (column 10,
               // buf[12]) do not.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(10);
                  ((short[]) buf[13])[0] = rslt.getShort(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  return;
               // P007514 payment means: 9 columns into 11 slots. CBDMedPagCodMP (column 6) and
               // CBDMedPagOrdenMP (column 8) have flags, so the paid value, column 9, ends up in
               // buf[10].
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(9);
                  return;
               // P007515 references: 11 columns into 17 slots, and every non-key column has a
               // flag. The referenced number is read as an int into buf[11], and the reference
               // date through getGXDateTime into buf[15].
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((int[]) buf[11])[0] = rslt.getInt(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  return;
               // P007516, at most one row: the four CBDRedPag… key columns, then company code,
               // client number, due date, currency and two amounts. Each of those six has a null
               // flag: 10 columns, 16 slots.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  return;
               // P007517 starts like case 14 up to column 8, then reads CBDCodBarAbtImporte and
               // the Cuota, Mora and Cuenta columns, all flagged: 12 columns into 20 slots, the
               // last in buf[18] and buf[19].
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((short[]) buf[14])[0] = rslt.getShort(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((short[]) buf[16])[0] = rslt.getShort(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((int[]) buf[18])[0] = rslt.getInt(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  return;
               // P007518 (cursor 16): the six columns come back series first and company fourth,
               // unlike the key order used to find the row. CFEImportarCBD in buf[4] and CFEStatus
               // in buf[5] are the two values that P007519 and P007520 rewrite. There are no null
               // flags, so six slots.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // P007521 (cursor 19): 108 columns into 157 slots. The row starts with
               // CFECodBarCuenta and the seven fields P007542 binds last (CFEIDEmissor to
               // CFEWebSincronizar). The key follows in number, series, type, company order in
               // buf[10] to buf[13], then the rest in P007542's SET order up to CFECodBarMora.
               // CFEWebSincronizar is a value read with getBool into buf[9], not a null flag,
               // although both share the bool[] type.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.getBool(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((long[]) buf[13])[0] = rslt.getLong(12);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  ((string[]) buf[16])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[17])[0] = rslt.wasNull(14);
                  ((short[]) buf[18])[0] = rslt.getShort(15);
                  ((bool[]) buf[19])[0] = rslt.wasNull(15);
                  ((string[]) buf[20])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[21])[0] = rslt.wasNull(16);
                  ((string[]) buf[22])[0] = rslt.getString(17, 12);
                  ((short[]) buf[23])[0] = rslt.getShort(18);
                  ((short[]) buf[24])[0] = rslt.getShort(19);
                  ((long[]) buf[25])[0] = rslt.getLong(20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(21);
                  ((DateTime[]) buf[28])[0] = rslt.getGXDate(22);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(23);
                  ((short[]) buf[30])[0] = rslt.getShort(24);
                  ((short[]) buf[31])[0] = rslt.getShort(25);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(26);
                  ((short[]) buf[33])[0] = rslt.getShort(27);
                  ((string[]) buf[34])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[35])[0] = rslt.wasNull(28);
                  ((short[]) buf[36])[0] = rslt.getShort(29);
                  ((bool[]) buf[37])[0] = rslt.wasNull(29);
                  ((string[]) buf[38])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[39])[0] = rslt.wasNull(30);
                  ((string[]) buf[40])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[41])[0] = rslt.wasNull(31);
                  ((string[]) buf[42])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[43])[0] = rslt.wasNull(32);
                  ((short[]) buf[44])[0] = rslt.getShort(33);
                  ((bool[]) buf[45])[0] = rslt.wasNull(33);
                  ((short[]) buf[46])[0] = rslt.getShort(34);
                  ((bool[]) buf[47])[0] = rslt.wasNull(34);
                  ((string[]) buf[48])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[49])[0] = rslt.wasNull(35);
                  ((string[]) buf[50])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[51])[0] = rslt.wasNull(36);
                  ((short[]) buf[52])[0] = rslt.getShort(37);
                  ((bool[]) buf[53])[0] = rslt.wasNull(37);
                  ((short[]) buf[54])[0] = rslt.getShort(38);
                  ((bool[]) buf[55])[0] = rslt.wasNull(38);
                  ((string[]) buf[56])[0] = rslt.getVarchar(39);
                  ((string[]) buf[57])[0] = rslt.getVarchar(40);
                  ((string[]) buf[58])[0] = rslt.getVarchar(41);
                  ((string[]) buf[59])[0] = rslt.getVarchar(42);
                  ((string[]) buf[60])[0] = rslt.getVarchar(43);
                  ((string[]) buf[61])[0] = rslt.getVarchar(44);
                  ((string[]) buf[62])[0] = rslt.getVarchar(45);
                  ((string[]) buf[63])[0] = rslt.getVarchar(46);
                  ((string[]) buf[64])[0] = rslt.getVarchar(47);
                  ((string[]) buf[65])[0] = rslt.getVarchar(48);
                  ((string[]) buf[66])[0] = rslt.getVarchar(49);
                  ((bool[]) buf[67])[0] = rslt.wasNull(49);
                  ((short[]) buf[68])[0] = rslt.getShort(50);
                  ((bool[]) buf[69])[0] = rslt.wasNull(50);
                  ((string[]) buf[70])[0] = rslt.getString(51, 2);
                  ((bool[]) buf[71])[0] = rslt.wasNull(51);
                  ((string[]) buf[72])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[73])[0] = rslt.wasNull(52);
                  ((string[]) buf[74])[0] = rslt.getVarchar(53);
                  ((string[]) buf[75])[0] = rslt.getVarchar(54);
                  ((string[]) buf[76])[0] = rslt.getVarchar(55);
                  ((string[]) buf[77])[0] = rslt.getVarchar(56);
                  ((int[]) buf[78])[0] = rslt.getInt(57);
                  ((string[]) buf[79])[0] = rslt.getVarchar(58);
                  ((string[]) buf[80])[0] = rslt.getVarchar(59);
                  ((bool[]) buf[81])[0] = rslt.wasNull(59);
                  ((string[]) buf[82])[0] = rslt.getVarchar(60);
                  ((bool[]) buf[83])[0] = rslt.wasNull(60);
                  ((string[]) buf[84])[0] = rslt.getVarchar(61);
                  ((bool[]) buf[85])[0] = rslt.wasNull(61);
                  ((short[]) buf[86])[0] = rslt.getShort(62);
                  ((bool[]) buf[87])[0] = rslt.wasNull(62);
                  ((string[]) buf[88])[0] = rslt.getString(63, 12);
                  ((bool[]) buf[89])[0] = rslt.wasNull(63);
                  ((short[]) buf[90])[0] = rslt.getShort(64);
                  ((bool[]) buf[91])[0] = rslt.wasNull(64);
                  ((string[]) buf[92])[0] = rslt.getVarchar(65);
                  ((bool[]) buf[93])[0] = rslt.wasNull(65);
                  ((string[]) buf[94])[0] = rslt.getString(66, 2);
                  ((bool[]) buf[95])[0] = rslt.wasNull(66);
                  ((string[]) buf[96])[0] = rslt.getVarchar(67);
                  ((bool[]) buf[97])[0] = rslt.wasNull(67);
                  ((string[]) buf[98])[0] = rslt.getVarchar(68);
                  ((bool[]) buf[99])[0] = rslt.wasNull(68);
                  ((string[]) buf[100])[0] = rslt.getVarchar(69);
                  ((bool[]) buf[101])[0] = rslt.wasNull(69);
                  ((short[]) buf[102])[0] = rslt.getShort(70);
                  ((bool[]) buf[103])[0] = rslt.wasNull(70);
                  ((string[]) buf[104])[0] = rslt.getVarchar(71);
                  ((bool[]) buf[105])[0] = rslt.wasNull(71);
                  ((string[]) buf[106])[0] = rslt.getVarchar(72);
                  ((bool[]) buf[107])[0] = rslt.wasNull(72);
                  ((string[]) buf[108])[0] = rslt.getVarchar(73);
                  ((bool[]) buf[109])[0] = rslt.wasNull(73);
                  ((string[]) buf[110])[0] = rslt.getString(74, 2);
                  ((bool[]) buf[111])[0] = rslt.wasNull(74);
                  ((string[]) buf[112])[0] = rslt.getVarchar(75);
                  ((decimal[]) buf[113])[0] = rslt.getDecimal(76);
                  ((decimal[]) buf[114])[0] = rslt.getDecimal(77);
                  ((decimal[]) buf[115])[0] = rslt.getDecimal(78);
                  ((decimal[]) buf[116])[0] = rslt.getDecimal(79);
                  ((decimal[]) buf[117])[0] = rslt.getDecimal(80);
                  ((decimal[]) buf[118])[0] = rslt.getDecimal(81);
                  ((decimal[]) buf[119])[0] = rslt.getDecimal(82);
                  ((decimal[]) buf[120])[0] = rslt.getDecimal(83);
                  ((short[]) buf[121])[0] = rslt.getShort(84);
                  ((short[]) buf[122])[0] = rslt.getShort(85);
                  ((decimal[]) buf[123])[0] = rslt.getDecimal(86);
                  ((decimal[]) buf[124])[0] = rslt.getDecimal(87);
                  ((decimal[]) buf[125])[0] = rslt.getDecimal(88);
                  ((decimal[]) buf[126])[0] = rslt.getDecimal(89);
                  ((decimal[]) buf[127])[0] = rslt.getDecimal(90);
                  ((decimal[]) buf[128])[0] = rslt.getDecimal(91);
                  ((bool[]) buf[129])[0] = rslt.wasNull(91);
                  ((decimal[]) buf[130])[0] = rslt.getDecimal(92);
                  ((decimal[]) buf[131])[0] = rslt.getDecimal(93);
                  ((string[]) buf[132])[0] = rslt.getLongVarchar(94);
                  ((string[]) buf[133])[0] = rslt.getLongVarchar(95);
                  ((bool[]) buf[134])[0] = rslt.wasNull(95);
                  ((decimal[]) buf[135])[0] = rslt.getDecimal(96);
                  ((decimal[]) buf[136])[0] = rslt.getDecimal(97);
                  ((decimal[]) buf[137])[0] = rslt.getDecimal(98);
                  ((string[]) buf[138])[0] = rslt.getVarchar(99);
                  ((string[]) buf[139])[0] = rslt.getVarchar(100);
                  ((bool[]) buf[140])[0] = rslt.wasNull(100);
                  ((string[]) buf[141])[0] = rslt.getVarchar(101);
                  ((bool[]) buf[142])[0] = rslt.wasNull(101);
                  ((int[]) buf[143])[0] = rslt.getInt(102);
                  ((bool[]) buf[144])[0] = rslt.wasNull(102);
                  ((DateTime[]) buf[145])[0] = rslt.getGXDate(103);
                  ((bool[]) buf[146])[0] = rslt.wasNull(103);
                  ((short[]) buf[147])[0] = rslt.getShort(104);
                  ((bool[]) buf[148])[0] = rslt.wasNull(104);
                  ((decimal[]) buf[149])[0] = rslt.getDecimal(105);
                  ((bool[]) buf[150])[0] = rslt.wasNull(105);
                  ((decimal[]) buf[151])[0] = rslt.getDecimal(106);
                  ((bool[]) buf[152])[0] = rslt.wasNull(106);
                  ((short[]) buf[153])[0] = rslt.getShort(107);
                  ((bool[]) buf[154])[0] = rslt.wasNull(107);
                  ((short[]) buf[155])[0] = rslt.getShort(108);
                  ((bool[]) buf[156])[0] = rslt.wasNull(108);
                  // Columns 21 to 23 and 26 (CFEDatEmiss, CFEPerDesde, CFEPerHasta,
                  // CFEDtaVencimento) come through getGXDate with no null flag, whereas case 3
                  // reads the connector's dates with getGXDateTime. The last column, CFECodBarMora
                  // (108), ends in buf[155] with its flag in buf[156], so the caller's buffer
                  // needs 157 slots.
                  return;
         }
      }

   }

}
