/*
 * Defines the fixed set of SQL Server statements used to store one electronic receipt, keyed by
 * EmpCodigo, CFEtipo, CFESerie and CFENumero, and copies the rows its queries return into buffers
 * the caller supplies. getCursors builds the statement table once into the static def array and
 * wraps each entry in a cursor object. The position of an entry in that array is the index callers
 * use for every later step. Read statements hand their rows back through getResults, which
 * switches on the same index and writes each column into a fixed slot of buf. A nullable column
 * also gets a null flag in the next slot. That index ties three places together: the order of def,
 * the order of the cursor array, and the case numbers in getResults, so all three must change
 * together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the receipt store: P000L2/P000L3 read the company's settings (TNUC007, TNUC007RUT),
   /// P000L4 to P000L13 insert the receipt's children (retentions, items and their codes, discounts,
   /// surcharges and retentions, subtotals, global discounts, means of payment, references), P000L14
   /// looks the receipt up, P000L15 inserts it (TCFE001), P000L16/P000L17 lock and rewrite a stored one,
   /// P000L18 to P000L28 delete its stored children before they are written again, and P000L29 to
   /// P000L32 keep the goods owner (TNUC032).
   /// </summary>
   public class pcfe003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per statement, in exactly the order of def, so cursor i always runs
      /// def[i]. The six read statements P000L2, P000L3, P000L14, P000L16, P000L19 and P000L29 sit
      /// at indexes 0, 1, 12, 14, 17 and 27 and are wrapped as ForEachCursor. Every insert, update
      /// and delete is wrapped as UpdateCursor. A new array is built on every call, but it always
      /// wraps the shared static definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because every element reads def[i]. If def
         // were still null here, the first element would throw a NullReferenceException.
         cursorDefinitions();
         // Array position follows the statement names shifted by two: position n holds P000L(n+2).
         // For example, position 14 is P000L16, the locking read of a stored receipt. Inserting or
         // removing an entry shifts every later index, which would break the case numbers in
         // getResults and any caller that addresses cursors by number.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by every instance of this
      /// helper. They are not rebuilt per object.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the table only on the first call. Later calls find def set and return at once,
         // so the parameter arrays below are built only once.
         if ( def == null )
         {
            // Single parameter for P000L2, the company code. P000L2 inner-joins TNUC007 to
            // TNUC007RUT on EmpRuc and returns at most one row, the one whose EmpCodigo matches.
            // If the company has no matching EmpRuc row in TNUC007RUT, the join yields nothing,
            // even though the TNUC007 row exists. Both tables are read WITH (NOLOCK), so the read
            // takes no shared locks.
            Object[] prmP000L2;
            prmP000L2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            };
            // Parameter for P000L3, an NChar of 12 holding the RUC. P000L3 reads the exemption
            // columns EmpContriExonerado and EmpNormaExoneracion from TNUC007RUT by that RUC,
            // returning at most one row and taking no shared locks.
            Object[] prmP000L3;
            prmP000L3 = new Object[] {
            new ParDef("@AV138EmpRuc",GXType.NChar,12,0)
            };
            // Parameters for P000L4, one retention row of the receipt in TCFE001RetPerc. The first
            // four values are the receipt key shared by every child insert in this table of
            // statements. RetPercSeq then orders the rows within one receipt. They are listed in
            // the same order as the placeholders in the statement. RetPercVal is Decimal(17,2), so
            // amounts keep two decimal places.
            Object[] prmP000L4;
            prmP000L4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@RetPercSeq",GXType.Int16,4,0) ,
            new ParDef("@RetPercCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@RetPercVal",GXType.Decimal,17,2)
            };
            // Parameters for P000L5, one item row in TCFE001Itens, identified by the receipt key
            // plus CFEIteSeq. Only CFEIteValUnitario and CFEIteIMESI are nullable, so every other
            // column must be given a value. The statement fills CFEIteDatEmiss itself, with a
            // constant date converted using SQL Server style 112 (yyyymmdd), so a caller cannot
            // set that column through this insert. Quantity is Decimal(19,4), while
            // CFEIteQtdDecimais travels separately as an Int16.
            Object[] prmP000L5;
            prmP000L5 = new Object[] {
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
            new ParDef("@CFEIteOutTaxa",GXType.Decimal,10,4) ,
            new ParDef("@CFEIteOutValor",GXType.Decimal,17,2) ,
            new ParDef("@CFEIteValItem",GXType.Decimal,17,2) ,
            new ParDef("@CFEIteIMESI",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEIteQtdDecimais",GXType.Int16,4,0)
            };
            // Parameters for P000L6, one code of an item in TCFE001ItensCodi. The row is keyed by
            // the receipt key, the owning item's CFEIteSeq and its own CFEIteCodSeq, so the item
            // must already carry that CFEIteSeq for the code to belong to it. The code type allows
            // 10 characters and the code itself 35.
            Object[] prmP000L6;
            prmP000L6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,10,0) ,
            new ParDef("@CFEIteCodCodigo",GXType.NVarChar,35,0)
            };
            // Parameters for P000L7, one sub-discount of an item in TCFE001ItensSubDesc. The row
            // is keyed by the receipt key, CFEIteSeq and CFEIteSubDescSeq, and carries an Int16
            // type and a Decimal(17,2) value. P000L8 below has the same shape for surcharges.
            Object[] prmP000L7;
            prmP000L7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescValor",GXType.Decimal,17,2)
            };
            // Parameters for P000L8, one sub-surcharge of an item in TCFE001ItensSubAdic. The row
            // is keyed by the receipt key, CFEIteSeq and CFEIteSubAdiSeq. It mirrors P000L7 column
            // for column, differing only in table and column names.
            Object[] prmP000L8;
            prmP000L8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiValor",GXType.Decimal,17,2)
            };
            // Parameters for P000L9, one retention of an item in TCFE001ItensItensRetPerc. The row
            // is keyed by the receipt key, CFEIteSeq and CFEIteRetPercSeq. The description, the
            // one-character CFEIteRetPerc and the additional info are the only nullable values.
            // The rate is Decimal(10,4), while the subject amount and the retained amount are
            // Decimal(17,2).
            Object[] prmP000L9;
            prmP000L9 = new Object[] {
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
            // Parameters for P000L10, one subtotal row in TCFE001SubTot, keyed by the receipt key
            // plus CFESubTotSeq. CFESubTotNumero and CFESubTotOrdem are separate Int16 values, so
            // the stored order need not follow the sequence number.
            Object[] prmP000L10;
            prmP000L10 = new Object[] {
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
            // Parameters for P000L11, one global discount or surcharge in TCFE001DescAdi, keyed by
            // the receipt key plus CFEDescAdiSeq. CFEDescAdiTipMovimento is a single character.
            // The type, code and billing indicator are Int16 values, and none of the values may be
            // null.
            Object[] prmP000L11;
            prmP000L11 = new Object[] {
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
            // Parameters for P000L12, one means of payment in TCFE001MeioPag, keyed by the receipt
            // key plus CFEMeioPagSeq. It has the same shape as the subtotal insert: code,
            // description, an ordering number and a Decimal(17,2) value.
            Object[] prmP000L12;
            prmP000L12 = new Object[] {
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
            // Parameters for P000L13, one reference in TCFE001Refer, keyed by the receipt key plus
            // CFERefSeq. The referenced document is described by its own type, series and number,
            // in the same widths as the receipt key (Int16, NVarChar of 2, Int32). CFERefData is a
            // date-only value.
            Object[] prmP000L13;
            prmP000L13 = new Object[] {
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
            // Parameters for P000L14, the receipt key under its AV-prefixed names. P000L14 reads
            // TCFE001 WITH (NOLOCK) and returns at most one row holding the key, CFEStatus and
            // CFEOrigem. This gives a caller an existence and status check without locking the
            // row, unlike P000L16, which reads the same key under an update lock.
            Object[] prmP000L14;
            prmP000L14 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L15, the full insert of a receipt header into TCFE001, in the
            // same order as the column list of the statement. Three columns are filled by the
            // statement itself rather than bound: CFERcpCodDorraVia gets the literal 0,
            // CFEImportarCBD a literal empty string, and CFEDatInclusao the same constant
            // style-112 date used for items. Those three cannot be set through this insert.
            // CFEAdenda and CFEAdendaImagen allow 2097152 characters, and CFEAdenda is not
            // nullable, so it must always be supplied.
            Object[] prmP000L15;
            prmP000L15 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEImpresora",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFENSU",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFEHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatHorAssinatura",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEDatEmiss",GXType.Date,8,0) ,
            new ParDef("@CFEPerDesde",GXType.Date,8,0) ,
            new ParDef("@CFEPerHasta",GXType.Date,8,0) ,
            new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
            new ParDef("@CFEFmaPagamento",GXType.Int16,1,0) ,
            new ParDef("@CFEDtaVencimento",GXType.Date,8,0) ,
            new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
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
            new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFERcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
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
            new ParDef("@CFEAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
            new ParDef("@CFECambio",GXType.Decimal,17,2) ,
            new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
            new ParDef("@CFEIDEmissor",GXType.Decimal,10,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,1,0) ,
            new ParDef("@CFECAEFxaApelido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEPdeCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
            new ParDef("@CFEMndRutEmi",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@CFEMndTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEMndTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFEMndCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFEMndNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFEMndRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFETpoNumeracion",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEAnulacao",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEIdCompraApodo",GXType.NVarChar,25,0){Nullable=true} ,
            new ParDef("@CFECodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFECodBarTipDocumento",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarNroDocumento",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFECodBarNroCliente",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarFchVencimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CFECodBarMoneda",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarImpMinimo",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarImpTotal",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarMora",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCuota",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@CFEEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEAdendaImagen",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@CFECerSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEFilSeqOrigem",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEMrcTerceiros",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CFEPrmCodDorraVia",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFEPrmNumDoc",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFEPrmRznSoc",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEPrmCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFEEmpContriExonerado",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEEmpNormaExoneracion",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEReqGUIDEnvio",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@CFETotMntGrid",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true}
            };
            // Parameters for P000L16, the receipt key. P000L16 reads the stored header WITH
            // (UPDLOCK), so the row stays locked against other writers until the surrounding
            // transaction ends. That lock is what lets the following P000L17 rewrite the row
            // without a competing change slipping in between. Its definition passes true in the
            // slot where the NOLOCK reads pass false, as do the other UPDLOCK reads P000L19 and
            // P000L29.
            Object[] prmP000L16;
            prmP000L16 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L17, which rewrites the header found by P000L16. The SET values
            // come first and the four key values last, matching the WHERE clause, so the key must
            // be bound after all the other values. The update leaves untouched several columns
            // that P000L15 writes, among them CFENSU, CFEIDEmissor, CFEStatusAcuse,
            // CFEWebSincronizar, CFETpoOperacion, the CFEMnd columns, CFEEnvIntentos and
            // CFERcpTipDocDsc, so a rewrite keeps their stored values.
            Object[] prmP000L17;
            prmP000L17 = new Object[] {
            new ParDef("@CFECerSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEAnulacao",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEImpresora",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,1,0) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFEHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatHorAssinatura",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEDatEmiss",GXType.Date,8,0) ,
            new ParDef("@CFEPerDesde",GXType.Date,8,0) ,
            new ParDef("@CFEPerHasta",GXType.Date,8,0) ,
            new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
            new ParDef("@CFEFmaPagamento",GXType.Int16,1,0) ,
            new ParDef("@CFEDtaVencimento",GXType.Date,8,0) ,
            new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
            new ParDef("@CFEAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@CFEAdendaImagen",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFECambio",GXType.Decimal,17,2) ,
            new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
            new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
            new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@CFECAEFxaApelido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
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
            new ParDef("@CFEEmpContriExonerado",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEEmpNormaExoneracion",GXType.NVarChar,40,0){Nullable=true} ,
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
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntGrid",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@CFECodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFECodBarNroCliente",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarFchVencimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CFECodBarMoneda",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarImpMinimo",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarImpTotal",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@CFECodBarNroDocumento",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFECodBarTipDocumento",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCuota",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@CFECodBarMora",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CFECodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFEReqGUIDEnvio",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L18, which deletes every receipt-level retention in
            // TCFE001RetPerc for the key. It does not look at RetPercSeq, so one call clears all
            // of them. A key with no rows deletes nothing and is not an error.
            Object[] prmP000L18;
            prmP000L18 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L19, a multi-row read of TCFE001Items WITH (UPDLOCK) returning
            // every CFEIteSeq of the receipt together with the key. Unlike the other reads, which
            // have TOP 1 and pass 1, it has no row limit and passes 100. It yields one row per
            // stored item, which is what the per-item deletes P000L20 to P000L24 need as their
            // fifth key value.
            Object[] prmP000L19;
            prmP000L19 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L20, deleting the codes in TCFE001ItensCodi of one item. It takes
            // the receipt key plus the CFEIteSeq read by P000L19, so it removes only that item's
            // codes, never those of sibling items.
            Object[] prmP000L20;
            prmP000L20 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            // Parameters for P000L21, deleting one item's sub-discounts in TCFE001ItensSubDesc. It
            // takes the same five-value key as P000L20 and affects only rows whose CFEIteSeq
            // matches.
            Object[] prmP000L21;
            prmP000L21 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            // Parameters for P000L22, deleting one item's sub-surcharges in TCFE001ItensSubAdic,
            // by the same five-value key.
            Object[] prmP000L22;
            prmP000L22 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            // Parameters for P000L23, deleting one item's retentions in TCFE001ItensItensRetPerc,
            // by the same five-value key.
            Object[] prmP000L23;
            prmP000L23 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            // Parameters for P000L24, deleting the item row itself from TCFE001Itens. It comes
            // after the four child deletes in the table and uses the same five-value key, so the
            // item's dependent rows can be removed before the item they hang on.
            Object[] prmP000L24;
            prmP000L24 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            // Parameters for P000L25, which clears all subtotals of the receipt in TCFE001SubTot.
            // P000L26, P000L27 and P000L28 take the same four-value key to clear the global
            // discounts, means of payment and references. None of these four deletes filters on a
            // sequence number, so each empties its table for that receipt in one call.
            Object[] prmP000L25;
            prmP000L25 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP000L26;
            prmP000L26 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP000L27;
            prmP000L27 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP000L28;
            prmP000L28 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV153CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV155CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV154CFENumero",GXType.Int32,7,0)
            };
            // Parameters for P000L29, which looks up a goods owner in TNUC032 by RUC, document
            // type and document number, WITH (UPDLOCK). With TOP 1 and ORDER BY EmpRuc, PrmCodigo,
            // it returns the matching row with the lowest PrmCodigo when several match. The locked
            // row's PrmCodigo is what P000L30 and P000L31 then address.
            Object[] prmP000L29;
            prmP000L29 = new Object[] {
            new ParDef("@AV138EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV209FilPrmTipDocumento",GXType.Int16,4,0) ,
            new ParDef("@AV210FilPrmNroDocumento",GXType.NVarChar,20,0)
            };
            // Parameters for P000L30, which rewrites the description, legal name and country of
            // one TNUC032 row, addressed by EmpRuc and PrmCodigo. The three new values come first
            // and the key last, matching the statement. The document type and number are not
            // updated, so the values used to find the row stay as stored.
            Object[] prmP000L30;
            prmP000L30 = new Object[] {
            new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@PrmCodigo",GXType.Decimal,10,0)
            };
            // Parameters for P000L31, which has the same statement and the same parameter list as
            // P000L30. Either index performs the same rewrite of the owner row.
            Object[] prmP000L31;
            prmP000L31 = new Object[] {
            new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@PrmCodigo",GXType.Decimal,10,0)
            };
            // Parameters for P000L32, which inserts a new owner into TNUC032. The key EmpRuc and
            // PrmCodigo comes first and must be bound. All descriptive values are nullable. Here
            // PrmTipDocumento is declared Int16 with length 2, while P000L29 filters on it with
            // length 4.
            Object[] prmP000L32;
            prmP000L32 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@PrmCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrmTipDocumento",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@PrmNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true}
            };
            // The order of this array defines every cursor index: entry n is P000L(n+2), and
            // getCursors wraps them in the same order. Reads of TNUC007, TNUC007RUT and the
            // existence check use NOLOCK. The reads that precede a rewrite or delete (P000L16,
            // P000L19, P000L29) use UPDLOCK instead. Every update and delete, but none of the
            // inserts, also carries GX_MASKLOOPLOCK in its error mask.
            def= new CursorDef[] {
                new CursorDef("P000L2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpImpTipo], T1.[EmpEmiInfAdicional], T1.[EmpSucEmlImpressao], T1.[EmpBase64PDF], T2.[EmpIvaAlDia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV10EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000L3", "SELECT TOP 1 [EmpRuc], [EmpContriExonerado], [EmpNormaExoneracion] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV138EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000L4", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP000L4)
               ,new CursorDef("P000L5", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteDatEmiss]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteOutTaxa, @CFEIteOutValor, @CFEIteValItem, @CFEIteIMESI, @CFEIteQtdDecimais, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP000L5)
               ,new CursorDef("P000L6", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP000L6)
               ,new CursorDef("P000L7", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP000L7)
               ,new CursorDef("P000L8", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP000L8)
               ,new CursorDef("P000L9", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK,prmP000L9)
               ,new CursorDef("P000L10", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP000L10)
               ,new CursorDef("P000L11", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP000L11)
               ,new CursorDef("P000L12", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP000L12)
               ,new CursorDef("P000L13", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP000L13)
               ,new CursorDef("P000L14", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000L15", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFENumReferencia], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CFEProcessamento], [CFEHASH], [CAESeq], [FxaCodigo], [CFEDatAssinatura], [CFEDatHorAssinatura], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEAcimaUI], [CFEIDEmissor], [CFEStatusAcuse], [CFEOrigem], [CFECAEFxaApelido], [CFEImpFormato], [CFEIdCompra], [CFEEmlArchivos], [CFEWebSincronizar], [CFEFchHorCambiado], [CFEPdeCodigo], [CFETpoOperacion], [CFEMndRutEmi], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMndCodPais], [CFEMndNroDocumento], [CFEMndRazSocial], [CFEMndEncriptar], [CFEDatProcesamiento], [CFETpoNumeracion], [CFEAnulacao], [CFEEmiInfAdicional], [CFETotMntCreditoFiscal], [CFEInfAdicional], [CFEIdCompraApodo], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota], [CFEEnvIntentos], [CFEAdendaImagen], [CFECerSequencial], [CFEFilSeqOrigem], [CFEMrcTerceiros], [CFEPrmCodDorraVia], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmCodPais], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFESecretoProfesional], [CFEIvaAlDia], [CFEReqGUIDEnvio], [CFETotMntGrid], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFERcpCodDorraVia], [CFEImportarCBD], [CFEDatInclusao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpresora, @CFEImp, @CFEImpCantidad, @CFENumReferencia, @CFEEmpRuc, @CFEEmpCodDGISucursal, @CFEStatus, @CFENSU, @CFEProcessamento, @CFEHASH, @CAESeq, @FxaCodigo, @CFEDatAssinatura, @CFEDatHorAssinatura, @CFEDatEmiss, @CFEPerDesde, @CFEPerHasta, @CFEMntBruto, @CFEFmaPagamento, @CFEDtaVencimento, @CFETipTranslado, @CFEExpClaVenta, @CFEExpModVenta, @CFEExpViaTransporte, @CFEEmiRazSocial, @CFEEmiNomComercial, @CFEEmiGiroEmis, @CFEEmiTelefone, @CFEEmiTelefone2, @CFEEmiEmail, @CFEEmiNomSucursal, @CFEEmiDomFiscal, @CFEEmiCidade, @CFEEmiDepartamento, @CFERcpTipDoc, @CFERcpTipDocDsc, @CFERcpCodPais, @CFERcpNroDocumento, @CFERcpRazSocial, @CFERcpEndereco, @CFERcpCidade, @CFERcpDepartamento, @CFERcpCodPostal, @CFERcpEmail, @CFERcpInfoAdicional, @CFERcpEndPais, @CFERcpEndDstEntrega, @CFETotTipMoeda, @CFETotTipCambio, @CFETotMntNaoGravado, @CFETotMntExportacao, @CFETotMntImpPercebido, @CFETotMntIVASuspenso, @CFETotMntIVAMinima, @CFETotMntIVABasica, @CFETotMntIVAOutra, @CFETotIVATaxMinima, @CFETotIVATaxBasica, @CFETotIVAMinima, @CFETotIVABasica, @CFETotIVAOutra, @CFETotMntTotal, @CFETotMntTotRetido, @CFETotMntNaoFaturavel, @CFETotMntPagar, @CFEAdenda, @CFEEfectivo, @CFEPesoTotal, @CFECambio, @CFEAcimaUI, @CFEIDEmissor, @CFEStatusAcuse, @CFEOrigem, @CFECAEFxaApelido, @CFEImpFormato, @CFEIdCompra, @CFEEmlArchivos, @CFEWebSincronizar, @CFEFchHorCambiado, @CFEPdeCodigo, @CFETpoOperacion, @CFEMndRutEmi, @CFEMndTipDoc, @CFEMndTipDocDsc, @CFEMndCodPais, @CFEMndNroDocumento, @CFEMndRazSocial, @CFEMndEncriptar, @CFEDatProcesamiento, @CFETpoNumeracion, @CFEAnulacao, @CFEEmiInfAdicional, @CFETotMntCreditoFiscal, @CFEInfAdicional, @CFEIdCompraApodo, @CFECodBarCasa, @CFECodBarTipDocumento, @CFECodBarNroDocumento, @CFECodBarCodEmpresa, @CFECodBarNroCliente, @CFECodBarFchVencimiento, @CFECodBarMoneda, @CFECodBarImpMinimo, @CFECodBarImpTotal, @CFECodBarCuenta, @CFECodBarMora, @CFECodBarCuota, @CFEEnvIntentos, @CFEAdendaImagen, @CFECerSequencial, @CFEFilSeqOrigem, @CFEMrcTerceiros, @CFEPrmCodDorraVia, @CFEPrmTipDoc, @CFEPrmTipDocDsc, @CFEPrmNumDoc, @CFEPrmRznSoc, @CFEPrmCodPais, @CFEEmpContriExonerado, @CFEEmpNormaExoneracion, @CFESecretoProfesional, @CFEIvaAlDia, @CFEReqGUIDEnvio, @CFETotMntGrid, @CFECobranzaPropia, @CFEPagoCuentaTerceros, 0, '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP000L15)
               ,new CursorDef("P000L16", "SELECT TOP 1 [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarNroDocumento], [CFECodBarTipDocumento], [CFECodBarCuota], [CFECodBarMora], [CFECodBarCuenta], [CFEReqGUIDEnvio], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFECerSequencial], [CFEAnulacao], [CFEDatProcesamiento], [CFEImp], [CFEImpCantidad], [CFEImpresora], [CFEStatus], [CFEOrigem], [CFEProcessamento], [CFEHASH], [CFEDatAssinatura], [CFEDatHorAssinatura], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFEAdenda], [CFEAdendaImagen], [CAESeq], [FxaCodigo], [CFECambio], [CFEEfectivo], [CFEPesoTotal], [CFEAcimaUI], [CFENumReferencia], [CFECAEFxaApelido], [CFEInfAdicional], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFESecretoProfesional], [CFEIvaAlDia], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFEEmiInfAdicional], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFERcpTipDoc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFEEmlArchivos], [CFEMrcTerceiros], [CFEPrmCodDorraVia], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmCodPais], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFETotMntCreditoFiscal], [CFETotMntGrid], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFECodBarCasa], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L16,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000L17", "UPDATE [TCFE001] SET [CFECerSequencial]=@CFECerSequencial, [CFEAnulacao]=@CFEAnulacao, [CFEDatProcesamiento]=@CFEDatProcesamiento, [CFEImp]=@CFEImp, [CFEImpCantidad]=@CFEImpCantidad, [CFEImpresora]=@CFEImpresora, [CFEStatus]=@CFEStatus, [CFEOrigem]=@CFEOrigem, [CFEProcessamento]=@CFEProcessamento, [CFEHASH]=@CFEHASH, [CFEDatAssinatura]=@CFEDatAssinatura, [CFEDatHorAssinatura]=@CFEDatHorAssinatura, [CFEDatEmiss]=@CFEDatEmiss, [CFEPerDesde]=@CFEPerDesde, [CFEPerHasta]=@CFEPerHasta, [CFEMntBruto]=@CFEMntBruto, [CFEFmaPagamento]=@CFEFmaPagamento, [CFEDtaVencimento]=@CFEDtaVencimento, [CFETipTranslado]=@CFETipTranslado, [CFEAdenda]=@CFEAdenda, [CFEAdendaImagen]=@CFEAdendaImagen, [CAESeq]=@CAESeq, [FxaCodigo]=@FxaCodigo, [CFECambio]=@CFECambio, [CFEEfectivo]=@CFEEfectivo, [CFEPesoTotal]=@CFEPesoTotal, [CFEAcimaUI]=@CFEAcimaUI, [CFENumReferencia]=@CFENumReferencia, [CFECAEFxaApelido]=@CFECAEFxaApelido, [CFEInfAdicional]=@CFEInfAdicional, [CFEExpClaVenta]=@CFEExpClaVenta, [CFEExpModVenta]=@CFEExpModVenta, [CFEExpViaTransporte]=@CFEExpViaTransporte, [CFEPagoCuentaTerceros]=@CFEPagoCuentaTerceros, [CFECobranzaPropia]=@CFECobranzaPropia, [CFESecretoProfesional]=@CFESecretoProfesional, [CFEIvaAlDia]=@CFEIvaAlDia, [CFEEmiRazSocial]=@CFEEmiRazSocial, [CFEEmiNomComercial]=@CFEEmiNomComercial, [CFEEmiGiroEmis]=@CFEEmiGiroEmis, [CFEEmiTelefone]=@CFEEmiTelefone, [CFEEmiTelefone2]=@CFEEmiTelefone2, [CFEEmiEmail]=@CFEEmiEmail, [CFEEmiNomSucursal]=@CFEEmiNomSucursal, [CFEEmiDomFiscal]=@CFEEmiDomFiscal, [CFEEmiCidade]=@CFEEmiCidade, [CFEEmiDepartamento]=@CFEEmiDepartamento, [CFEEmiInfAdicional]=@CFEEmiInfAdicional, [CFEEmpContriExonerado]=@CFEEmpContriExonerado, [CFEEmpNormaExoneracion]=@CFEEmpNormaExoneracion, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpCidade]=@CFERcpCidade, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpEmail]=@CFERcpEmail, [CFERcpInfoAdicional]=@CFERcpInfoAdicional, [CFERcpEndPais]=@CFERcpEndPais, [CFERcpEndDstEntrega]=@CFERcpEndDstEntrega, [CFEEmlArchivos]=@CFEEmlArchivos, [CFEMrcTerceiros]=@CFEMrcTerceiros, [CFEPrmCodDorraVia]=@CFEPrmCodDorraVia, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmCodPais]=@CFEPrmCodPais, [CFETotTipMoeda]=@CFETotTipMoeda, [CFETotTipCambio]=@CFETotTipCambio, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntPagar]=@CFETotMntPagar, [CFETotMntCreditoFiscal]=@CFETotMntCreditoFiscal, [CFETotMntGrid]=@CFETotMntGrid, [CFEEmpRuc]=@CFEEmpRuc, [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal, [CFECodBarCasa]=@CFECodBarCasa, [CFECodBarCodEmpresa]=@CFECodBarCodEmpresa, [CFECodBarNroCliente]=@CFECodBarNroCliente, [CFECodBarFchVencimiento]=@CFECodBarFchVencimiento, [CFECodBarMoneda]=@CFECodBarMoneda, [CFECodBarImpMinimo]=@CFECodBarImpMinimo, [CFECodBarImpTotal]=@CFECodBarImpTotal, [CFECodBarNroDocumento]=@CFECodBarNroDocumento, [CFECodBarTipDocumento]=@CFECodBarTipDocumento, [CFECodBarCuota]=@CFECodBarCuota, [CFECodBarMora]=@CFECodBarMora, [CFECodBarCuenta]=@CFECodBarCuenta, [CFEReqGUIDEnvio]=@CFEReqGUIDEnvio  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L17)
               ,new CursorDef("P000L18", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L18)
               ,new CursorDef("P000L19", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L19,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000L20", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L20)
               ,new CursorDef("P000L21", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L21)
               ,new CursorDef("P000L22", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L22)
               ,new CursorDef("P000L23", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L23)
               ,new CursorDef("P000L24", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L24)
               ,new CursorDef("P000L25", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L25)
               ,new CursorDef("P000L26", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L26)
               ,new CursorDef("P000L27", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L27)
               ,new CursorDef("P000L28", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV153CFETipo and [CFESerie] = @AV155CFESerie and [CFENumero] = @AV154CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L28)
               ,new CursorDef("P000L29", "SELECT TOP 1 [PrmNroDocumento], [PrmTipDocumento], [EmpRuc], [PrmTipDocDsc], [PrmRznSocial], [PrmCodPais], [PrmCodigo] FROM [TNUC032] WITH (UPDLOCK) WHERE [EmpRuc] = @AV138EmpRuc and [PrmTipDocumento] = @AV209FilPrmTipDocumento and [PrmNroDocumento] = @AV210FilPrmNroDocumento ORDER BY [EmpRuc], [PrmCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L29,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000L30", "UPDATE [TNUC032] SET [PrmTipDocDsc]=@PrmTipDocDsc, [PrmRznSocial]=@PrmRznSocial, [PrmCodPais]=@PrmCodPais  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L30)
               ,new CursorDef("P000L31", "UPDATE [TNUC032] SET [PrmTipDocDsc]=@PrmTipDocDsc, [PrmRznSocial]=@PrmRznSocial, [PrmCodPais]=@PrmCodPais  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000L31)
               ,new CursorDef("P000L32", "INSERT INTO [TNUC032]([EmpRuc], [PrmCodigo], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais]) VALUES(@EmpRuc, @PrmCodigo, @PrmTipDocumento, @PrmTipDocDsc, @PrmNroDocumento, @PrmRznSocial, @PrmCodPais)", GxErrorMask.GX_NOMASK,prmP000L32)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. The layout of buf is fixed per cursor:
      /// each selected column, in SELECT order, goes to the next slot, and a nullable column is
      /// followed at once by a slot receiving rslt.wasNull for that same column. Each slot must be
      /// a one-element array of the exact type cast here. Passing, say, an int[] where long[] is
      /// expected throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the six read indexes have a case. Any other index, such as an insert or delete
         // cursor, falls through the switch and leaves buf unchanged.
         switch ( cursor )
         {
               // Row of P000L2. EmpCodigo, a Decimal(10,0) column, is read as long, and EmpRuc as
               // a fixed 12-character string. Neither gets a null flag, since both are filter or
               // join columns. The next five columns each take a value slot and a flag slot:
               // EmpImpTipo, the third column, lands in buf[2] with its flag in buf[3], and the
               // last, EmpIvaAlDia from TNUC007RUT, lands in buf[10] and buf[11].
               case 0 :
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
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  // The return keeps a case from running into the next one's reads.
                  return;
               // Row of P000L3. The RUC is read as a fixed 12-character string into buf[0]. The
               // two exemption columns follow as value and flag pairs, buf[1] and buf[2] for
               // EmpContriExonerado, then buf[3] and buf[4] for EmpNormaExoneracion.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Row of P000L14. The SELECT lists the key in reverse, CFENumero first, so buf[0]
               // holds the number as int, buf[1] the series, buf[2] the type and buf[3] the
               // company code as long. buf[4] and buf[5] hold CFEStatus and CFEOrigem. No slot has
               // a null flag, so a caller cannot tell a null status from zero here.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // Row of P000L16, 109 columns into 160 slots. The SELECT begins with nine nullable
               // CFECodBar and CFEReqGUIDEnvio columns (buf[0] to buf[17], Guid in buf[16]), then
               // the key in buf[18] to buf[21], then the rest in the update's order. Tracing on:
               // CFECerSequencial, column 14, goes to buf[22] with its flag in buf[23]. CFEAdenda,
               // column 33, goes to buf[49] through getLongVarchar with no flag. Date-only columns
               // use getGXDate, timestamps getGXDateTime, and NChar columns getString with their
               // width.
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((int[]) buf[14])[0] = rslt.getInt(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((Guid[]) buf[16])[0] = rslt.getGuid(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((int[]) buf[18])[0] = rslt.getInt(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((long[]) buf[21])[0] = rslt.getLong(13);
                  ((long[]) buf[22])[0] = rslt.getLong(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((string[]) buf[28])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((short[]) buf[30])[0] = rslt.getShort(18);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((string[]) buf[32])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[33])[0] = rslt.wasNull(19);
                  ((short[]) buf[34])[0] = rslt.getShort(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((short[]) buf[36])[0] = rslt.getShort(22);
                  ((string[]) buf[37])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[38])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDateTime(24);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDateTime(25);
                  ((bool[]) buf[41])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[42])[0] = rslt.getGXDate(26);
                  ((DateTime[]) buf[43])[0] = rslt.getGXDate(27);
                  ((DateTime[]) buf[44])[0] = rslt.getGXDate(28);
                  ((short[]) buf[45])[0] = rslt.getShort(29);
                  ((short[]) buf[46])[0] = rslt.getShort(30);
                  ((DateTime[]) buf[47])[0] = rslt.getGXDate(31);
                  ((short[]) buf[48])[0] = rslt.getShort(32);
                  ((string[]) buf[49])[0] = rslt.getLongVarchar(33);
                  ((string[]) buf[50])[0] = rslt.getLongVarchar(34);
                  ((bool[]) buf[51])[0] = rslt.wasNull(34);
                  ((long[]) buf[52])[0] = rslt.getLong(35);
                  ((long[]) buf[53])[0] = rslt.getLong(36);
                  ((bool[]) buf[54])[0] = rslt.wasNull(36);
                  ((decimal[]) buf[55])[0] = rslt.getDecimal(37);
                  ((decimal[]) buf[56])[0] = rslt.getDecimal(38);
                  ((decimal[]) buf[57])[0] = rslt.getDecimal(39);
                  ((string[]) buf[58])[0] = rslt.getVarchar(40);
                  ((long[]) buf[59])[0] = rslt.getLong(41);
                  ((string[]) buf[60])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[61])[0] = rslt.wasNull(42);
                  ((string[]) buf[62])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[63])[0] = rslt.wasNull(43);
                  ((string[]) buf[64])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[65])[0] = rslt.wasNull(44);
                  ((short[]) buf[66])[0] = rslt.getShort(45);
                  ((bool[]) buf[67])[0] = rslt.wasNull(45);
                  ((short[]) buf[68])[0] = rslt.getShort(46);
                  ((bool[]) buf[69])[0] = rslt.wasNull(46);
                  ((short[]) buf[70])[0] = rslt.getShort(47);
                  ((bool[]) buf[71])[0] = rslt.wasNull(47);
                  ((short[]) buf[72])[0] = rslt.getShort(48);
                  ((bool[]) buf[73])[0] = rslt.wasNull(48);
                  ((string[]) buf[74])[0] = rslt.getVarchar(49);
                  ((bool[]) buf[75])[0] = rslt.wasNull(49);
                  ((string[]) buf[76])[0] = rslt.getVarchar(50);
                  ((bool[]) buf[77])[0] = rslt.wasNull(50);
                  ((string[]) buf[78])[0] = rslt.getVarchar(51);
                  ((string[]) buf[79])[0] = rslt.getVarchar(52);
                  ((string[]) buf[80])[0] = rslt.getVarchar(53);
                  ((string[]) buf[81])[0] = rslt.getVarchar(54);
                  ((string[]) buf[82])[0] = rslt.getVarchar(55);
                  ((string[]) buf[83])[0] = rslt.getVarchar(56);
                  ((string[]) buf[84])[0] = rslt.getVarchar(57);
                  ((string[]) buf[85])[0] = rslt.getVarchar(58);
                  ((string[]) buf[86])[0] = rslt.getVarchar(59);
                  ((string[]) buf[87])[0] = rslt.getVarchar(60);
                  ((string[]) buf[88])[0] = rslt.getVarchar(61);
                  ((bool[]) buf[89])[0] = rslt.wasNull(61);
                  ((string[]) buf[90])[0] = rslt.getVarchar(62);
                  ((bool[]) buf[91])[0] = rslt.wasNull(62);
                  ((string[]) buf[92])[0] = rslt.getVarchar(63);
                  ((bool[]) buf[93])[0] = rslt.wasNull(63);
                  ((short[]) buf[94])[0] = rslt.getShort(64);
                  ((bool[]) buf[95])[0] = rslt.wasNull(64);
                  ((string[]) buf[96])[0] = rslt.getString(65, 2);
                  ((bool[]) buf[97])[0] = rslt.wasNull(65);
                  ((string[]) buf[98])[0] = rslt.getVarchar(66);
                  ((bool[]) buf[99])[0] = rslt.wasNull(66);
                  ((string[]) buf[100])[0] = rslt.getVarchar(67);
                  ((string[]) buf[101])[0] = rslt.getVarchar(68);
                  ((string[]) buf[102])[0] = rslt.getVarchar(69);
                  ((string[]) buf[103])[0] = rslt.getVarchar(70);
                  ((int[]) buf[104])[0] = rslt.getInt(71);
                  ((string[]) buf[105])[0] = rslt.getVarchar(72);
                  ((string[]) buf[106])[0] = rslt.getVarchar(73);
                  ((bool[]) buf[107])[0] = rslt.wasNull(73);
                  ((string[]) buf[108])[0] = rslt.getVarchar(74);
                  ((bool[]) buf[109])[0] = rslt.wasNull(74);
                  ((string[]) buf[110])[0] = rslt.getVarchar(75);
                  ((bool[]) buf[111])[0] = rslt.wasNull(75);
                  ((short[]) buf[112])[0] = rslt.getShort(76);
                  ((bool[]) buf[113])[0] = rslt.wasNull(76);
                  ((bool[]) buf[114])[0] = rslt.getBool(77);
                  ((bool[]) buf[115])[0] = rslt.wasNull(77);
                  ((long[]) buf[116])[0] = rslt.getLong(78);
                  ((bool[]) buf[117])[0] = rslt.wasNull(78);
                  ((short[]) buf[118])[0] = rslt.getShort(79);
                  ((bool[]) buf[119])[0] = rslt.wasNull(79);
                  ((string[]) buf[120])[0] = rslt.getVarchar(80);
                  ((bool[]) buf[121])[0] = rslt.wasNull(80);
                  ((string[]) buf[122])[0] = rslt.getVarchar(81);
                  ((bool[]) buf[123])[0] = rslt.wasNull(81);
                  ((string[]) buf[124])[0] = rslt.getVarchar(82);
                  ((bool[]) buf[125])[0] = rslt.wasNull(82);
                  ((string[]) buf[126])[0] = rslt.getString(83, 2);
                  ((bool[]) buf[127])[0] = rslt.wasNull(83);
                  ((string[]) buf[128])[0] = rslt.getVarchar(84);
                  ((decimal[]) buf[129])[0] = rslt.getDecimal(85);
                  ((decimal[]) buf[130])[0] = rslt.getDecimal(86);
                  ((decimal[]) buf[131])[0] = rslt.getDecimal(87);
                  ((decimal[]) buf[132])[0] = rslt.getDecimal(88);
                  ((decimal[]) buf[133])[0] = rslt.getDecimal(89);
                  ((decimal[]) buf[134])[0] = rslt.getDecimal(90);
                  ((decimal[]) buf[135])[0] = rslt.getDecimal(91);
                  ((decimal[]) buf[136])[0] = rslt.getDecimal(92);
                  ((short[]) buf[137])[0] = rslt.getShort(93);
                  ((short[]) buf[138])[0] = rslt.getShort(94);
                  ((decimal[]) buf[139])[0] = rslt.getDecimal(95);
                  ((decimal[]) buf[140])[0] = rslt.getDecimal(96);
                  ((decimal[]) buf[141])[0] = rslt.getDecimal(97);
                  ((decimal[]) buf[142])[0] = rslt.getDecimal(98);
                  ((decimal[]) buf[143])[0] = rslt.getDecimal(99);
                  ((decimal[]) buf[144])[0] = rslt.getDecimal(100);
                  ((decimal[]) buf[145])[0] = rslt.getDecimal(101);
                  ((decimal[]) buf[146])[0] = rslt.getDecimal(102);
                  ((bool[]) buf[147])[0] = rslt.wasNull(102);
                  ((decimal[]) buf[148])[0] = rslt.getDecimal(103);
                  ((bool[]) buf[149])[0] = rslt.wasNull(103);
                  ((string[]) buf[150])[0] = rslt.getString(104, 12);
                  ((short[]) buf[151])[0] = rslt.getShort(105);
                  ((string[]) buf[152])[0] = rslt.getVarchar(106);
                  ((bool[]) buf[153])[0] = rslt.wasNull(106);
                  ((string[]) buf[154])[0] = rslt.getVarchar(107);
                  ((bool[]) buf[155])[0] = rslt.wasNull(107);
                  ((int[]) buf[156])[0] = rslt.getInt(108);
                  ((bool[]) buf[157])[0] = rslt.wasNull(108);
                  ((DateTime[]) buf[158])[0] = rslt.getGXDate(109);
                  ((bool[]) buf[159])[0] = rslt.wasNull(109);
                  return;
               // Row of P000L19, read once per stored item: buf[0] takes CFEIteSeq as short, and
               // buf[1] to buf[4] take the receipt key in reverse order. No slot has a null flag.
               // The caller feeds buf[0] with the key into the per-item deletes P000L20 to
               // P000L24.
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Row of P000L29. PrmNroDocumento and PrmTipDocumento come first as value and flag
               // pairs (buf[0] to buf[3]). EmpRuc follows as a 12-character string in buf[4]. The
               // description, legal name and two-character country fill buf[5] to buf[10] as
               // pairs. PrmCodigo, the value P000L30 or P000L31 needs, is read as long into
               // buf[11] without a null flag.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 2);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  return;
         }
      }

   }

}
