/*
 * Defines the 28 statements, with their parameter lists, that look up, clear and rewrite one
 * receipt in TCFE001 and its child tables. Each statement addresses the receipt by company code,
 * type, series and number. The provider gets them from getCursors, where the array position is the
 * number a caller executes. getResults copies the rows of the eight reading cursors into the
 * caller's buffers, with a wasNull flag after each nullable column. By index: 0 checks the key,
 * 1–10 delete child rows, 11–15 read the company and related records, 16 reads the header under an
 * update lock, 17–25 insert child rows, and 26 and 27 update or insert the header.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pdig012 (a receipt written from SDTDIG012Entrada): the receipt found by its key, the
   /// deletes of its rows (items with their codes, discounts, surcharges and retentions, retentions,
   /// subtotals, discounts, references), the company with its RUC's settings, the receiver, the
   /// principal and the third party by the RUC, the header locked for its update, the inserts of the
   /// new rows, and the header's update or insert.
   /// </summary>
   public class pdig012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0, 2 and 11–16 are ForEachCursors and the rest are UpdateCursors. Only the
      /// ForEach positions have a case in getResults, so a new reading statement needs both an
      /// entry here and a case there with the same index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def exists before it is indexed.
         cursorDefinitions();
         // Position n wraps def[n], and callers refer to a statement only by that number.
         // Inserting a statement in the middle would therefore renumber every statement after it.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
         };
      }

      /// <summary>
      /// Shared by every instance and null until the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds all the parameter lists first, then def, with one CursorDef per statement in cursor
      /// order.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Builds only once; later calls leave the existing definitions in place.
         if ( def == null )
         {
            // Cursor 0 reads just the key columns of the TCFE001 header with the given company
            // code, type, series and number, without taking shared locks. A fetched row means the
            // receipt exists. Its parameter names are spelled as in its own statement (@Cfetipo,
            // @Cfeserie, @Cfenumero).
            Object[] prmP006W2;
            // The four key parameters repeat in every receipt statement with the same types:
            // company code Decimal, type Int16, series NVarChar and number Int32. getResults reads
            // them back as long, short, string and int.
            prmP006W2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@Cfetipo",GXType.Int16,0,0) ,
            new ParDef("@Cfeserie",GXType.NVarChar,0,0) ,
            new ParDef("@Cfenumero",GXType.Int32,0,0)
            };
            // Cursor 1 deletes every TCFE001RetPerc row of the receipt in one statement, addressed
            // by the four key columns alone. Cursor 22 inserts that table's rows.
            Object[] prmP006W3;
            prmP006W3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 2 lists the receipt's TCFE001Itens rows ordered by item sequence and returns
            // the sequence as the fifth column. The per-item statements 3 to 7 each need such a
            // sequence as their fifth parameter.
            Object[] prmP006W4;
            prmP006W4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 3 deletes the TCFE001ItensCodi rows of one item, picked by the four receipt
            // keys plus CFEIteSeq. Cursor 18 inserts rows of this table.
            Object[] prmP006W5;
            prmP006W5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Cursor 4 is the same per-item delete for TCFE001ItensSubDesc, whose rows cursor 19
            // inserts.
            Object[] prmP006W6;
            prmP006W6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Cursor 5 is the same per-item delete for TCFE001ItensSubAdic, whose rows cursor 20
            // inserts.
            Object[] prmP006W7;
            prmP006W7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Cursor 6 is the same per-item delete for TCFE001ItensItensRetPerc, whose rows cursor
            // 21 inserts.
            Object[] prmP006W8;
            prmP006W8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Cursor 7 deletes the item row itself and takes the same five parameters as cursors 3
            // to 6. Running it before them would leave rows in those four tables keyed to an item
            // sequence that no longer has a TCFE001Itens row.
            Object[] prmP006W9;
            prmP006W9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Cursor 8 deletes all of the receipt's TCFE001SubTot rows in one statement by the
            // four keys. Cursor 23 inserts rows of this table.
            Object[] prmP006W10;
            prmP006W10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 9 does the same for TCFE001DescAdi, whose rows cursor 24 inserts.
            Object[] prmP006W11;
            prmP006W11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 10 does the same for TCFE001Refer, whose rows cursor 25 inserts.
            Object[] prmP006W12;
            prmP006W12 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 11 reads the TNUC007RUT row of one RUC, giving EmpIvaAlDia,
            // EmpContriExonerado and EmpNormaExoneracion. The header insert at cursor 27 has the
            // matching columns CFEIvaAlDia, CFEEmpContriExonerado and CFEEmpNormaExoneracion.
            Object[] prmP006W13;
            prmP006W13 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,0,0)
            };
            // Cursor 12 reads the company by its code, joined to TNUC007RUT on the RUC to get
            // EmpRazSocial and EmpGirMonEmissor. The join is INNER, so a company whose RUC has no
            // TNUC007RUT row yields no row at all.
            Object[] prmP006W14;
            prmP006W14 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0)
            };
            // Cursor 13 reads one TNUC018 row by RUC and CadRcpCodigo. Its city, country, postal
            // code, department, e-mail, address, document and name fields have the same names as
            // the CFERcp columns the header update at cursor 26 sets.
            Object[] prmP006W15;
            prmP006W15 = new Object[] {
            new ParDef("@Empruc",GXType.NChar,0,0) ,
            new ParDef("@Cadrcpcodigo",GXType.Decimal,0,0)
            };
            // Cursor 14 reads one TNUC027 row by RUC and CadMndCodigo. Its name, document type and
            // description, number and country have the same names as CFEMnd columns in the header
            // update.
            Object[] prmP006W16;
            prmP006W16 = new Object[] {
            new ParDef("@Empruc",GXType.NChar,0,0) ,
            new ParDef("@Cadmndcodigo",GXType.Decimal,0,0)
            };
            // Cursor 15 reads one TNUC032 row by RUC and PrmCodigo. Its fields have the same names
            // as the CFEPrm columns of the header update.
            Object[] prmP006W17;
            prmP006W17 = new Object[] {
            new ParDef("@Empruc",GXType.NChar,0,0) ,
            new ParDef("@Prmcodigo",GXType.Decimal,0,0)
            };
            // Cursor 16 reads the whole header under UPDLOCK. On SQL Server this holds an update
            // lock on the row until the transaction ends, so another session cannot take the same
            // lock on that header meanwhile. The other reads use NOLOCK instead.
            Object[] prmP006W18;
            prmP006W18 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@Cfetipo",GXType.Int16,0,0) ,
            new ParDef("@Cfeserie",GXType.NVarChar,0,0) ,
            new ParDef("@Cfenumero",GXType.Int32,0,0)
            };
            // Cursor 17 inserts one item line: the receipt key and item sequence first, then the
            // line's own fields, including its emission date in CFEIteDatEmiss. Only unit value,
            // IMESI and NCM are Nullable.
            Object[] prmP006W19;
            // Values follow the INSERT column list position for position; for example, the
            // quantity is the tenth value and the unit value the twelfth.
            prmP006W19 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteIndFaturacao",GXType.Int16,0,0) ,
            new ParDef("@CFEIteAgeResponsavel",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteNome",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteDescricao",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteQuantidade",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteUniMedida",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteValUnitario",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEItePercDesconto",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteValDesconto",GXType.Decimal,0,0) ,
            new ParDef("@CFEItePercAdicional",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteValAdicional",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteOutTaxa",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteOutValor",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteValItem",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteIMESI",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEIteQtdDecimais",GXType.Int16,0,0) ,
            new ParDef("@CFEIteDatEmiss",GXType.DateTime,0,0) ,
            new ParDef("@CFEIteNCM",GXType.NVarChar,0,0){Nullable=true}
            };
            // Cursor 18 inserts one code of an item, keyed by the receipt, the item sequence and
            // its own CFEIteCodSeq, carrying the code's type and value.
            Object[] prmP006W20;
            prmP006W20 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteCodSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteCodCodigo",GXType.NVarChar,0,0)
            };
            // Cursor 19 inserts one discount line under an item (sequence, type, value). Cursor 20
            // has the same shape for surcharges.
            Object[] prmP006W21;
            prmP006W21 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescTipo",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescValor",GXType.Decimal,0,0)
            };
            // Cursor 20 inserts one surcharge line under an item, keyed by CFEIteSubAdiSeq.
            Object[] prmP006W22;
            prmP006W22 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiTipo",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiValor",GXType.Decimal,0,0)
            };
            // Cursor 21 inserts one retention or perception line of an item. Description,
            // CFEIteRetPerc and additional info are Nullable; code, rate, amount subject to
            // retention and retained amount are not.
            Object[] prmP006W23;
            prmP006W23 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteRetPercSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteRetPercCodigo",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteRetPercDescricao",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEIteRetPercTaxa",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteRetPercValSujRetencao",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteRetPercValRetencao",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteRetPerc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEIteRetPercInfoAdicional",GXType.NVarChar,0,0){Nullable=true}
            };
            // Cursor 22 inserts one receipt-level TCFE001RetPerc row (sequence, code, value).
            // Unlike cursor 21 it carries no item sequence, matching cursor 1's delete by the
            // receipt key alone.
            Object[] prmP006W24;
            prmP006W24 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@RetPercSeq",GXType.Int16,0,0) ,
            new ParDef("@RetPercCodigo",GXType.NVarChar,0,0) ,
            new ParDef("@RetPercVal",GXType.Decimal,0,0)
            };
            // Cursor 23 inserts one subtotal with sequence, number, description, order and value;
            // none of its parameters is Nullable.
            Object[] prmP006W25;
            prmP006W25 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFESubTotSeq",GXType.Int16,0,0) ,
            new ParDef("@CFESubTotNumero",GXType.Int16,0,0) ,
            new ParDef("@CFESubTotDescricao",GXType.NVarChar,0,0) ,
            new ParDef("@CFESubTotOrdem",GXType.Int16,0,0) ,
            new ParDef("@CFESubTotValor",GXType.Decimal,0,0)
            };
            // Cursor 24 inserts one receipt-level discount or surcharge row with movement type,
            // type, code, description, value and billing indicator. None of its parameters is
            // Nullable.
            Object[] prmP006W26;
            prmP006W26 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEDescAdiSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEDescAdiTipMovimento",GXType.NVarChar,0,0) ,
            new ParDef("@CFEDescAdiTipo",GXType.Int16,0,0) ,
            new ParDef("@CFEDescAdiCodigo",GXType.Int16,0,0) ,
            new ParDef("@CFEDescAdiDescricao",GXType.NVarChar,0,0) ,
            new ParDef("@CFEDescAdiValor",GXType.Decimal,0,0) ,
            new ParDef("@CFEDescAdiIndFaturacao",GXType.Int16,0,0)
            };
            // Cursor 25 inserts one reference to another document: global indicator, document
            // type, series, number, reason and date.
            Object[] prmP006W27;
            prmP006W27 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFERefSeq",GXType.Int16,0,0) ,
            new ParDef("@CFERefIndGlobal",GXType.Int16,0,0) ,
            new ParDef("@CFERefTipDoc",GXType.Int16,0,0) ,
            new ParDef("@CFERefSerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFERefNro",GXType.Int32,0,0) ,
            new ParDef("@CFERefMotivo",GXType.NVarChar,0,0) ,
            new ParDef("@CFERefData",GXType.DateTime,0,0)
            };
            // Cursor 26 updates the header. Its 74 values are the 70 SET columns, in the order
            // cursor 16 returns its columns from the fifth on (CAESeq through CFEFechaValor),
            // followed by the four keys for the WHERE clause. The keys are never in the SET list.
            Object[] prmP006W28;
            prmP006W28 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,0,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEMntBruto",GXType.Int16,0,0) ,
            new ParDef("@CFEDatEmiss",GXType.DateTime,0,0) ,
            new ParDef("@CFEIdCompra",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEAcimaUI",GXType.NVarChar,0,0) ,
            new ParDef("@CFETpoOperacion",GXType.Int16,0,0) ,
            new ParDef("@CFERcpCodDorraVia",GXType.Decimal,0,0) ,
            new ParDef("@CFERcpCidade",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpCodPais",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpCodPostal",GXType.Int32,0,0) ,
            new ParDef("@CFERcpDepartamento",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpEmail",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpEndereco",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpNroDocumento",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpRazSocial",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpTipDoc",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFERcpTipDocDsc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpEndPais",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEMndCodDorraVia",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEMndRutEmi",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFEMndRazSocial",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEMndTipDoc",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEMndTipDocDsc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEMndNroDocumento",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEMndCodPais",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEMrcTerceiros",GXType.Boolean,0,0){Nullable=true} ,
            new ParDef("@CFEPrmCodDorraVia",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEPrmCodPais",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFEPrmNumDoc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEPrmRznSoc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDoc",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDocDsc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETotIVABasica",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVAMinima",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVAOutra",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVATaxBasica",GXType.Int16,0,0) ,
            new ParDef("@CFETotIVATaxMinima",GXType.Int16,0,0) ,
            new ParDef("@CFETotMntExportacao",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntImpPercebido",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVABasica",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVAMinima",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVAOutra",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVASuspenso",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntNaoGravado",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntPagar",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntTotal",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntTotRetido",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntGrid",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFETotTipCambio",GXType.Decimal,0,0) ,
            new ParDef("@CFETotTipMoeda",GXType.NVarChar,0,0) ,
            new ParDef("@CFEAdenda",GXType.NVarChar,0,0) ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETipTranslado",GXType.Int16,0,0) ,
            new ParDef("@CFEAnulacao",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEIndCompraME",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEFechaValor",GXType.DateTime,0,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Cursor 27 inserts a new header with the key, printing, status, emitter (CFEEmi),
            // user and inclusion-date columns. The CFERcp columns, most CFEMnd and CFEPrm columns
            // and most CFETot columns are not in its list; cursor 26 sets them. CFEWebSincronizar
            // and CFEDatInclusao are among the values that are not Nullable.
            Object[] prmP006W29;
            // Here the key comes first, whereas in cursor 26 it comes last.
            prmP006W29 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEImpresora",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEEmpRuc",GXType.NChar,0,0) ,
            new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,0,0) ,
            new ParDef("@CFEStatus",GXType.Int16,0,0) ,
            new ParDef("@CFENSU",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,0,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEDatEmiss",GXType.DateTime,0,0) ,
            new ParDef("@CFEEmiRazSocial",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiNomComercial",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiGiroEmis",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiTelefone",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiTelefone2",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiEmail",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiNomSucursal",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiDomFiscal",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiCidade",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEmiDepartamento",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIDEmissor",GXType.Decimal,0,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,0,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,0,0) ,
            new ParDef("@CFEImpFormato",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,0,0) ,
            new ParDef("@CFETpoOperacion",GXType.Int16,0,0) ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,0,0){Nullable=true} ,
            new ParDef("@CFETpoNumeracion",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEAnulacao",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEEnvIntentos",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEUsrNome",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEUsrCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEEmpContriExonerado",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEEmpNormaExoneracion",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEDatInclusao",GXType.DateTime,0,0) ,
            new ParDef("@CFEIndCompraME",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEFechaValor",GXType.DateTime,0,0){Nullable=true}
            };
            // Each entry pairs a name with its SQL, error mask and parameter list. Reads use the
            // longer constructor and writes the shorter one. The position in this array is the
            // cursor number used by getCursors and getResults.
            def= new CursorDef[] {
                 new CursorDef("P006W2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @Cfetipo AND [CFESerie] = @Cfeserie AND [CFENumero] = @Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W3", "DELETE FROM [TCFE001RetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006W3)
                ,new CursorDef("P006W4", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W5", "DELETE FROM [TCFE001ItensCodi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP006W5)
                ,new CursorDef("P006W6", "DELETE FROM [TCFE001ItensSubDesc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP006W6)
                ,new CursorDef("P006W7", "DELETE FROM [TCFE001ItensSubAdic] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP006W7)
                ,new CursorDef("P006W8", "DELETE FROM [TCFE001ItensItensRetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP006W8)
                ,new CursorDef("P006W9", "DELETE FROM [TCFE001Itens] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP006W9)
                ,new CursorDef("P006W10", "DELETE FROM [TCFE001SubTot] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006W10)
                ,new CursorDef("P006W11", "DELETE FROM [TCFE001DescAdi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006W11)
                ,new CursorDef("P006W12", "DELETE FROM [TCFE001Refer] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006W12)
                ,new CursorDef("P006W13", "SELECT [EmpRuc], [EmpIvaAlDia], [EmpContriExonerado], [EmpNormaExoneracion] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W13,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W14", "SELECT T1.[EmpCodigo], T1.[EmpNomComercial], T1.[EmpRuc], T1.[EmpTelefone], T1.[EmpTelefone2], T2.[EmpGirMonEmissor], T1.[EmpNomSucursal], T1.[EmpCidade], T1.[EmpDepartamento], T1.[EmpDomFiscal], T2.[EmpRazSocial], T1.[EmpSucEmlImpressao], T1.[EmpImpTipo], T1.[EmpEmiInfAdicional] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @EmpCodigo ORDER BY T1.[EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W14,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W15", "SELECT [CadRcpCodigo], [EmpRuc], [CadRcpCidade], [CadRcpCodPais], [CadRcpCodPostal], [CadRcpDepartamento], [CadRcpEmail], [CadRcpEndereco], [CadRcpNroDocumento], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos] FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @Empruc AND [CadRcpCodigo] = @Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W15,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W16", "SELECT [CadMndCodigo], [EmpRuc], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais] FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @Empruc AND [CadMndCodigo] = @Cadmndcodigo ORDER BY [EmpRuc], [CadMndCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W16,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W17", "SELECT [PrmCodigo], [EmpRuc], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @Empruc AND [PrmCodigo] = @Prmcodigo ORDER BY [EmpRuc], [PrmCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W17,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W18", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq], [FxaCodigo], [CFEMntBruto], [CFEDatEmiss], [CFEIdCompra], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEAcimaUI], [CFETpoOperacion], [CFERcpCodDorraVia], [CFERcpCidade], [CFERcpCodPais], [CFERcpCodPostal], [CFERcpDepartamento], [CFERcpEmail], [CFERcpEndereco], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFEEmlArchivos], [CFEMndCodDorraVia], [CFEMndRutEmi], [CFEMndRazSocial], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMndNroDocumento], [CFEMndCodPais], [CFEMndEncriptar], [CFEMrcTerceiros], [CFEPrmCodDorraVia], [CFEPrmCodPais], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFETotIVABasica], [CFETotIVAMinima], [CFETotIVAOutra], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVAOutra], [CFETotMntIVASuspenso], [CFETotMntNaoFaturavel], [CFETotMntNaoGravado], [CFETotMntPagar], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntCreditoFiscal], [CFEPesoTotal], [CFETotMntGrid], [CFETotTipCambio], [CFETotTipMoeda], [CFEAdenda], [CFEInfAdicional], [CFETipTranslado], [CFEAnulacao], [CFESecretoProfesional], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFEIndCompraME], [CFEFechaValor] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @Cfetipo AND [CFESerie] = @Cfeserie AND [CFENumero] = @Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W18,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006W19", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteDatEmiss], [CFEIteNCM]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteOutTaxa, @CFEIteOutValor, @CFEIteValItem, @CFEIteIMESI, @CFEIteQtdDecimais, @CFEIteDatEmiss, @CFEIteNCM)", GxErrorMask.GX_NOMASK,prmP006W19)
                ,new CursorDef("P006W20", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP006W20)
                ,new CursorDef("P006W21", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP006W21)
                ,new CursorDef("P006W22", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP006W22)
                ,new CursorDef("P006W23", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK,prmP006W23)
                ,new CursorDef("P006W24", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP006W24)
                ,new CursorDef("P006W25", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP006W25)
                ,new CursorDef("P006W26", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP006W26)
                ,new CursorDef("P006W27", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP006W27)
                ,new CursorDef("P006W28", "UPDATE [TCFE001] SET [CAESeq]=@CAESeq, [FxaCodigo]=@FxaCodigo, [CFEMntBruto]=@CFEMntBruto, [CFEDatEmiss]=@CFEDatEmiss, [CFEIdCompra]=@CFEIdCompra, [CFEExpClaVenta]=@CFEExpClaVenta, [CFEExpModVenta]=@CFEExpModVenta, [CFEExpViaTransporte]=@CFEExpViaTransporte, [CFEAcimaUI]=@CFEAcimaUI, [CFETpoOperacion]=@CFETpoOperacion, [CFERcpCodDorraVia]=@CFERcpCodDorraVia, [CFERcpCidade]=@CFERcpCidade, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpEmail]=@CFERcpEmail, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpTipDocDsc]=@CFERcpTipDocDsc, [CFERcpInfoAdicional]=@CFERcpInfoAdicional, [CFERcpEndPais]=@CFERcpEndPais, [CFERcpEndDstEntrega]=@CFERcpEndDstEntrega, [CFEEmlArchivos]=@CFEEmlArchivos, [CFEMndCodDorraVia]=@CFEMndCodDorraVia, [CFEMndRutEmi]=@CFEMndRutEmi, [CFEMndRazSocial]=@CFEMndRazSocial, [CFEMndTipDoc]=@CFEMndTipDoc, [CFEMndTipDocDsc]=@CFEMndTipDocDsc, [CFEMndNroDocumento]=@CFEMndNroDocumento, [CFEMndCodPais]=@CFEMndCodPais, [CFEMndEncriptar]=@CFEMndEncriptar, [CFEMrcTerceiros]=@CFEMrcTerceiros, [CFEPrmCodDorraVia]=@CFEPrmCodDorraVia, [CFEPrmCodPais]=@CFEPrmCodPais, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntPagar]=@CFETotMntPagar, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotMntCreditoFiscal]=@CFETotMntCreditoFiscal, [CFEPesoTotal]=@CFEPesoTotal, [CFETotMntGrid]=@CFETotMntGrid, [CFETotTipCambio]=@CFETotTipCambio, [CFETotTipMoeda]=@CFETotTipMoeda, [CFEAdenda]=@CFEAdenda, [CFEInfAdicional]=@CFEInfAdicional, [CFETipTranslado]=@CFETipTranslado, [CFEAnulacao]=@CFEAnulacao, [CFESecretoProfesional]=@CFESecretoProfesional, [CFEPagoCuentaTerceros]=@CFEPagoCuentaTerceros, [CFECobranzaPropia]=@CFECobranzaPropia, [CFEIndCompraME]=@CFEIndCompraME, [CFEFechaValor]=@CFEFechaValor WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006W28)
                ,new CursorDef("P006W29", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CAESeq], [FxaCodigo], [CFEDatEmiss], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFEIDEmissor], [CFEStatusAcuse], [CFEOrigem], [CFEImpFormato], [CFEEmlArchivos], [CFEWebSincronizar], [CFETpoOperacion], [CFEMndEncriptar], [CFEDatProcesamiento], [CFETpoNumeracion], [CFEAnulacao], [CFEEmiInfAdicional], [CFETotMntCreditoFiscal], [CFEEnvIntentos], [CFEUsrNome], [CFEUsrCodigo], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFESecretoProfesional], [CFEIvaAlDia], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFEDatInclusao], [CFEIndCompraME], [CFEFechaValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpresora, @CFEImp, @CFEImpCantidad, @CFEEmpRuc, @CFEEmpCodDGISucursal, @CFEStatus, @CFENSU, @CAESeq, @FxaCodigo, @CFEDatEmiss, @CFEEmiRazSocial, @CFEEmiNomComercial, @CFEEmiGiroEmis, @CFEEmiTelefone, @CFEEmiTelefone2, @CFEEmiEmail, @CFEEmiNomSucursal, @CFEEmiDomFiscal, @CFEEmiCidade, @CFEEmiDepartamento, @CFEIDEmissor, @CFEStatusAcuse, @CFEOrigem, @CFEImpFormato, @CFEEmlArchivos, @CFEWebSincronizar, @CFETpoOperacion, @CFEMndEncriptar, @CFEDatProcesamiento, @CFETpoNumeracion, @CFEAnulacao, @CFEEmiInfAdicional, @CFETotMntCreditoFiscal, @CFEEnvIntentos, @CFEUsrNome, @CFEUsrCodigo, @CFEEmpContriExonerado, @CFEEmpNormaExoneracion, @CFESecretoProfesional, @CFEIvaAlDia, @CFECobranzaPropia, @CFEPagoCuentaTerceros, @CFEDatInclusao, @CFEIndCompraME, @CFEFechaValor)", GxErrorMask.GX_NOMASK,prmP006W29)
            };
         }
      }

      /// <summary>
      /// Called by the provider after a reading cursor fetches a row. cursor is the index from
      /// getCursors, rslt is the current row with columns counted from 1, and buf holds the
      /// caller's one-element arrays for that cursor, in registration order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Update cursors and any other index have no case and leave buf untouched.
         switch ( cursor )
         {
               // Cursor 0 returns its columns in SELECT order, number first. buf[0] is therefore
               // CFENumero and buf[3] the company code, the reverse of the key order, and the
               // Decimal company code is read as a long.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // Cursor 2 gives the four receipt keys in key order, then the item sequence in
               // buf[4].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Cursor 11 puts four columns into seven slots. Each nullable column is followed by
               // a bool slot that wasNull sets for the column just read; for example, a NULL
               // EmpNormaExoneracion sets buf[6] to true. The RUC is read as a 12-character fixed
               // string.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Cursor 12 puts 14 columns into 20 slots. Null flags follow the two telephones and
               // EmpGirMonEmissor (buf[4], buf[6], buf[8]) and columns 12 to 14 (buf[15], buf[17],
               // buf[19]). EmpImpTipo, column 13, lands in buf[16] as a short.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((short[]) buf[16])[0] = rslt.getShort(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((string[]) buf[18])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  return;
               // Cursor 13 puts 16 columns into 29 slots; every column except code, RUC and
               // CadRcpRazSocial carries a null flag. The country is a 2-character fixed string in
               // buf[4] and the postal code an int in buf[6]. The e-mail, column 7, lands in
               // buf[10] with its flag in buf[11].
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  return;
               // Cursor 14 puts seven columns into nine slots. Only the document-type description
               // and the country carry null flags, so name, document type and number are taken as
               // returned.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // Cursor 15 puts seven columns into twelve slots. All five columns after code and
               // RUC carry null flags, and the document type is read as a short into buf[2].
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Cursor 16 puts 74 columns into 111 slots, 37 of them null flags, so the slot for
               // column n moves further past n-1 with every earlier flag. Traced examples:
               // CFEDatEmiss, column 8, is buf[8] via getGXDateTime. CFEMrcTerceiros, column 38,
               // is buf[58] via getBool, flag buf[59]. CFETotMntCreditoFiscal, column 61, is
               // buf[88], flag buf[89]. CFEFechaValor, column 74, fills buf[109] and buf[110]. The
               // totals in columns 45 to 60 carry no flags.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((short[]) buf[13])[0] = rslt.getShort(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((short[]) buf[15])[0] = rslt.getShort(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((string[]) buf[17])[0] = rslt.getVarchar(13);
                  ((short[]) buf[18])[0] = rslt.getShort(14);
                  ((long[]) buf[19])[0] = rslt.getLong(15);
                  ((string[]) buf[20])[0] = rslt.getVarchar(16);
                  ((string[]) buf[21])[0] = rslt.getString(17, 2);
                  ((bool[]) buf[22])[0] = rslt.wasNull(17);
                  ((int[]) buf[23])[0] = rslt.getInt(18);
                  ((string[]) buf[24])[0] = rslt.getVarchar(19);
                  ((string[]) buf[25])[0] = rslt.getVarchar(20);
                  ((string[]) buf[26])[0] = rslt.getVarchar(21);
                  ((string[]) buf[27])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[28])[0] = rslt.wasNull(22);
                  ((string[]) buf[29])[0] = rslt.getVarchar(23);
                  ((short[]) buf[30])[0] = rslt.getShort(24);
                  ((bool[]) buf[31])[0] = rslt.wasNull(24);
                  ((string[]) buf[32])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[33])[0] = rslt.wasNull(25);
                  ((string[]) buf[34])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[35])[0] = rslt.wasNull(26);
                  ((string[]) buf[36])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[37])[0] = rslt.wasNull(27);
                  ((string[]) buf[38])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[39])[0] = rslt.wasNull(28);
                  ((short[]) buf[40])[0] = rslt.getShort(29);
                  ((bool[]) buf[41])[0] = rslt.wasNull(29);
                  ((long[]) buf[42])[0] = rslt.getLong(30);
                  ((bool[]) buf[43])[0] = rslt.wasNull(30);
                  ((string[]) buf[44])[0] = rslt.getString(31, 12);
                  ((bool[]) buf[45])[0] = rslt.wasNull(31);
                  ((string[]) buf[46])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[47])[0] = rslt.wasNull(32);
                  ((short[]) buf[48])[0] = rslt.getShort(33);
                  ((bool[]) buf[49])[0] = rslt.wasNull(33);
                  ((string[]) buf[50])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[51])[0] = rslt.wasNull(34);
                  ((string[]) buf[52])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[53])[0] = rslt.wasNull(35);
                  ((string[]) buf[54])[0] = rslt.getString(36, 2);
                  ((bool[]) buf[55])[0] = rslt.wasNull(36);
                  ((string[]) buf[56])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[57])[0] = rslt.wasNull(37);
                  ((bool[]) buf[58])[0] = rslt.getBool(38);
                  ((bool[]) buf[59])[0] = rslt.wasNull(38);
                  ((long[]) buf[60])[0] = rslt.getLong(39);
                  ((bool[]) buf[61])[0] = rslt.wasNull(39);
                  ((string[]) buf[62])[0] = rslt.getString(40, 2);
                  ((bool[]) buf[63])[0] = rslt.wasNull(40);
                  ((string[]) buf[64])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[65])[0] = rslt.wasNull(41);
                  ((string[]) buf[66])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[67])[0] = rslt.wasNull(42);
                  ((short[]) buf[68])[0] = rslt.getShort(43);
                  ((bool[]) buf[69])[0] = rslt.wasNull(43);
                  ((string[]) buf[70])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[71])[0] = rslt.wasNull(44);
                  ((decimal[]) buf[72])[0] = rslt.getDecimal(45);
                  ((decimal[]) buf[73])[0] = rslt.getDecimal(46);
                  ((decimal[]) buf[74])[0] = rslt.getDecimal(47);
                  ((short[]) buf[75])[0] = rslt.getShort(48);
                  ((short[]) buf[76])[0] = rslt.getShort(49);
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(50);
                  ((decimal[]) buf[78])[0] = rslt.getDecimal(51);
                  ((decimal[]) buf[79])[0] = rslt.getDecimal(52);
                  ((decimal[]) buf[80])[0] = rslt.getDecimal(53);
                  ((decimal[]) buf[81])[0] = rslt.getDecimal(54);
                  ((decimal[]) buf[82])[0] = rslt.getDecimal(55);
                  ((decimal[]) buf[83])[0] = rslt.getDecimal(56);
                  ((decimal[]) buf[84])[0] = rslt.getDecimal(57);
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(58);
                  ((decimal[]) buf[86])[0] = rslt.getDecimal(59);
                  ((decimal[]) buf[87])[0] = rslt.getDecimal(60);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(61);
                  ((bool[]) buf[89])[0] = rslt.wasNull(61);
                  ((decimal[]) buf[90])[0] = rslt.getDecimal(62);
                  ((decimal[]) buf[91])[0] = rslt.getDecimal(63);
                  ((bool[]) buf[92])[0] = rslt.wasNull(63);
                  ((decimal[]) buf[93])[0] = rslt.getDecimal(64);
                  ((string[]) buf[94])[0] = rslt.getVarchar(65);
                  ((string[]) buf[95])[0] = rslt.getVarchar(66);
                  ((string[]) buf[96])[0] = rslt.getVarchar(67);
                  ((bool[]) buf[97])[0] = rslt.wasNull(67);
                  ((short[]) buf[98])[0] = rslt.getShort(68);
                  ((string[]) buf[99])[0] = rslt.getString(69, 1);
                  ((bool[]) buf[100])[0] = rslt.wasNull(69);
                  ((string[]) buf[101])[0] = rslt.getVarchar(70);
                  ((bool[]) buf[102])[0] = rslt.wasNull(70);
                  ((short[]) buf[103])[0] = rslt.getShort(71);
                  ((bool[]) buf[104])[0] = rslt.wasNull(71);
                  ((short[]) buf[105])[0] = rslt.getShort(72);
                  ((bool[]) buf[106])[0] = rslt.wasNull(72);
                  ((short[]) buf[107])[0] = rslt.getShort(73);
                  ((bool[]) buf[108])[0] = rslt.wasNull(73);
                  ((DateTime[]) buf[109])[0] = rslt.getGXDateTime(74);
                  ((bool[]) buf[110])[0] = rslt.wasNull(74);
                  // Last slot written is buf[110], so the buffer list for cursor 16 needs 111
                  // entries.
                  return;
         }
      }
   }

}
