/*
 * Migrates one issued receipt into the cloud tables by holding the SQL text and parameter layout
 * of every statement this step runs. The step looks up the cloud company code for an in-house one,
 * inserts a bare header into TCFE001, reads that header back under lock and updates it whole,
 * looks up the cloud CAE sequence and range by their in-house codes, and then inserts the
 * receipt's child rows. getCursors wraps the statically cached definitions into cursors whose
 * array positions are the cursor numbers, and getResults copies a fetched row of the four SELECT
 * cursors into the caller's buffers by that same number. The header insert leaves most columns at
 * constants, and real values reach them only through the update of cursor 3.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pmig025 (a batch of migrated issued receipts: the cloud company of the in-house one
   /// (TMIG001Suc), the receipt of TCFE001 inserted by its key and then read back and updated whole, its CAE
   /// and range by their in-house codes (TCAE001, TCAE001Empresas), and its items and their codes,
   /// withholdings, discounts and surcharges, means of payment, discounts and surcharges, withholdings,
   /// subtotals and references), which stand in no part, written from the values it passes and the columns it
   /// reads and sets.
   /// </summary>
   public class pmig025__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per statement, in the fixed order of def, so each element's index is
      /// the cursor number that getResults switches on. SELECTs are wrapped as ForEachCursor, which
      /// yields rows, while the INSERTs and the single UPDATE are wrapped as UpdateCursor, which
      /// yields none. Every call builds a new array and new cursor objects, but they all share the
      /// same static definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until
         // cursorDefinitions has filled it once, and indexing def[0] on a null array would throw a
         // NullReferenceException.
         cursorDefinitions();
         // Positions 0, 2, 4 and 5 are the only readers; 1 inserts the header, 3 updates it, and 6
         // to 15 insert child rows, one table each. Reordering this list would move statements to
         // other cursor numbers, so getResults would write the wrong column layouts into the
         // buffers.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper in
      /// the process; each entry pairs a statement text with the parameter layout bound to it.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the sixteen statement definitions and their parameter layouts on the first call
      /// only. Each ParDef gives the parameter name used in the SQL, its GXType and its length and
      /// decimals, and the caller supplies values in the same order as the array. Parameters marked
      /// Nullable can be sent as NULL; all others must carry a value.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Makes the build run once: after the first call def is non-null, so later calls skip the
         // whole block and reuse the same arrays.
         if ( def == null )
         {
            // Parameters of cursor 0: the migration sequence and the in-house company code. Both
            // are Decimal(10,0), so each holds at most ten whole digits and no fraction.
            Object[] prmP01342;
            // Both values filter TMIG001Suc exactly. The ORDER BY sorts only on these two filtered
            // columns, so if several rows match, their order among themselves is undefined.
            prmP01342 = new Object[] {
            new ParDef("@AV12MigSec",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTMigracionDatos__Empcodigoinhouse",GXType.Decimal,10,0)
            };
            // Parameters of cursor 1, the header insert: the four-part receipt key (company, type,
            // series, number) first, then the eight columns that take caller values. Every other
            // column named in that INSERT gets a constant written into the SQL text itself.
            Object[] prmP01343;
            // The key types set the ranges for every child table as well. CFEtipo is Int16,
            // CFESerie holds at most two characters, and CFENumero is Int32 with up to nine
            // digits, so 123456789 fits and 1234567890 does not.
            prmP01343 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,1,0){Nullable=true}
            };
            // Parameters of cursor 2, the same four key parts under the caller's variable names.
            // That SELECT reads WITH (UPDLOCK), so SQL Server holds an update lock on the matched
            // row until the transaction ends. Others can still read the row but cannot lock it for
            // update, which keeps it stable between this read and the UPDATE of cursor 3 when both
            // run in one transaction.
            Object[] prmP01344;
            // To read back the row just inserted, these four values must equal those bound to
            // cursor 1. Any other key reads a different header or none.
            prmP01344 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11DatosEmitidos__Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV11DatosEmitidos__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV11DatosEmitidos__Cfenumero",GXType.Int32,9,0)
            };
            // Parameters of cursor 3, the full header update: every column the UPDATE sets, in the
            // order of its SET list, followed by the four key parts that its WHERE clause matches.
            Object[] prmP01345;
            // Lengths follow the columns. CFEAdenda and CFEAdendaImagen are bound with length
            // 2097152, dates are DateTime, and money totals are Decimal(17,2), which allows
            // fifteen whole digits and two decimals. CFETotTipCambio is Decimal(10,4), so a rate
            // such as 39.1234 keeps all four decimals. The key parameters at the end are not
            // nullable, so the WHERE always compares real values.
            prmP01345 = new Object[] {
            new ParDef("@CFEAcimaUI",GXType.NVarChar,1,0) ,
            new ParDef("@CFEAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@CFEAdendaImagen",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@CFEAnulacao",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CFECAEFxaApelido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFECambio",GXType.Decimal,17,2) ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@CFEDatEmiss",GXType.DateTime,8,5) ,
            new ParDef("@CFEFechaValor",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEDatHorAssinatura",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEDtaVencimento",GXType.DateTime,8,5) ,
            new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
            new ParDef("@CFEEmpContriExonerado",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEEmpNormaExoneracion",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEFmaPagamento",GXType.Int16,4,0) ,
            new ParDef("@CFEHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEIdCompraApodo",GXType.NVarChar,25,0){Nullable=true} ,
            new ParDef("@CFEImp",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEImpresora",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
            new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,4,0) ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEPerDesde",GXType.DateTime,8,5) ,
            new ParDef("@CFEPerHasta",GXType.DateTime,8,5) ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEStatus",GXType.Int16,4,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
            new ParDef("@CFETpoAnulacao",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFETpoNumeracion",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
            new ParDef("@CFEUsrNome",GXType.NVarChar,120,0){Nullable=true} ,
            new ParDef("@CFEIndCompraME",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEPdeCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEDatInclusao",GXType.DateTime,8,5) ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFENSU",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEEmiCidade",GXType.NVarChar,30,0) ,
            new ParDef("@CFEEmiDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@CFEEmiDomFiscal",GXType.NVarChar,70,0) ,
            new ParDef("@CFEEmiEmail",GXType.NVarChar,100,0) ,
            new ParDef("@CFEEmiGiroEmis",GXType.NVarChar,100,0) ,
            new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEEmiNomComercial",GXType.NVarChar,30,0) ,
            new ParDef("@CFEEmiNomSucursal",GXType.NVarChar,20,0) ,
            new ParDef("@CFEEmiRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CFEEmiTelefone",GXType.NVarChar,20,0) ,
            new ParDef("@CFEEmiTelefone2",GXType.NVarChar,20,0) ,
            new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFERcpCidade",GXType.NVarChar,30,0) ,
            new ParDef("@CFERcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFERcpCodPostal",GXType.Int32,9,0) ,
            new ParDef("@CFERcpDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@CFERcpEmail",GXType.NVarChar,300,0) ,
            new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CFERcpEndereco",GXType.NVarChar,70,0) ,
            new ParDef("@CFERcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFERcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFERcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CFERcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFERcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFERcpIsEmailInvalido",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEMndCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFEMndNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFEMndRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEMndRutEmi",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@CFEMndTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEMndTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFEMrcTerceiros",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CFEPrmCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CFEPrmNumDoc",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CFEPrmRznSoc",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEPrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CFETotIVABasica",GXType.Decimal,17,2) ,
            new ParDef("@CFETotIVAMinima",GXType.Decimal,17,2) ,
            new ParDef("@CFETotIVAOutra",GXType.Decimal,17,2) ,
            new ParDef("@CFETotIVATaxBasica",GXType.Int16,4,0) ,
            new ParDef("@CFETotIVATaxMinima",GXType.Int16,4,0) ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntExpAnulacao",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntExportacao",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntGrid",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntImpPercebido",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntIVABasica",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntIVAMinima",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntIVAOutra",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntIVASuspenso",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntNaoGravado",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntPagar",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntTotal",GXType.Decimal,17,2) ,
            new ParDef("@CFETotMntTotCrdFscAnulacao",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntTotRetAnulacao",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFETotMntTotRetido",GXType.Decimal,17,2) ,
            new ParDef("@CFETotTipCambio",GXType.Decimal,10,4) ,
            new ParDef("@CFETotTipMoeda",GXType.NVarChar,3,0) ,
            new ParDef("@CFECodBarCasa",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CFECodBarChkDigit",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarCodEmpresa",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CFECodBarCuenta",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFECodBarCuota",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFECodBarImpMinimo",GXType.Decimal,10,4){Nullable=true} ,
            new ParDef("@CFECodBarImpTotal",GXType.Decimal,10,4){Nullable=true} ,
            new ParDef("@CFECodBarMoneda",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarMora",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFECodBarNroCliente",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFECodBarNroDocumento",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFECodBarPrimera",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFECodBarSegunda",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@CFECodBarTipDocumento",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0)
            };
            // Parameters of cursor 4: the issuer RUC as a fixed twelve-character NChar and the
            // in-house CAE sequence. Together they select the TCAE001 rows whose CAESeq is the
            // cloud sequence.
            Object[] prmP01346;
            // This lookup reads WITH (NOLOCK), so it takes no shared locks and does not wait for
            // writers. It can therefore see rows that other transactions have not yet committed.
            prmP01346 = new Object[] {
            new ParDef("@AV11DatosEmitidos__Cfeempruc",GXType.NChar,12,0) ,
            new ParDef("@AV11DatosEmitidos__Caeseqinhouse",GXType.Decimal,10,0)
            };
            // Parameters of cursor 5: a CAESeq, such as the one cursor 4 returns, then the issuer
            // RUC and the in-house range code. The RUC is checked on the joined TCAE001 row, so a
            // range is found only when its CAE belongs to that same RUC.
            Object[] prmP01347;
            // The values bind in the order the SQL uses them: CAESeq for T1, the RUC for the
            // joined T2 row, and the in-house range code for T1.
            prmP01347 = new Object[] {
            new ParDef("@AV15CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV11DatosEmitidos__Cfeempruc",GXType.NChar,12,0) ,
            new ParDef("@AV11DatosEmitidos__Fxacodigoinhouse",GXType.Decimal,10,0)
            };
            // Parameters of cursor 6, one item row: the receipt key, the item sequence CFEIteSeq,
            // then the item's values. Quantity, percentages and CFEIteOutTaxa are Decimal(10,4),
            // the unit value is Decimal(17,6) and nullable, and the other amounts are
            // Decimal(17,2).
            Object[] prmP01348;
            // Decimal(10,4) leaves six whole digits, so a quantity of 125.5 is sent as 125.5000
            // while 1234567 exceeds the precision. The unit value keeps six decimals, as in
            // 0.123456.
            prmP01348 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteIndFaturacao",GXType.Int16,4,0) ,
            new ParDef("@CFEIteAgeResponsavel",GXType.NVarChar,1,0) ,
            new ParDef("@CFEIteNome",GXType.NVarChar,80,0) ,
            new ParDef("@CFEIteDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@CFEIteQuantidade",GXType.Decimal,10,4) ,
            new ParDef("@CFEIteUniMedida",GXType.NVarChar,4,0) ,
            new ParDef("@CFEIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@CFEItePercDesconto",GXType.Decimal,10,4) ,
            new ParDef("@CFEIteValDesconto",GXType.Decimal,17,2) ,
            new ParDef("@CFEItePercAdicional",GXType.Decimal,10,4) ,
            new ParDef("@CFEIteValAdicional",GXType.Decimal,17,2) ,
            new ParDef("@CFEIteOutTaxa",GXType.Decimal,10,4) ,
            new ParDef("@CFEIteValItem",GXType.Decimal,17,2) ,
            new ParDef("@CFEIteIMESI",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEIteQtdDecimais",GXType.Int16,4,0) ,
            new ParDef("@CFEIteDatEmiss",GXType.DateTime,8,5) ,
            new ParDef("@CFEIteNCM",GXType.NVarChar,20,0){Nullable=true}
            };
            // Parameters of cursor 7: an item code row, keyed by the receipt key, the CFEIteSeq of
            // the item it belongs to and its own CFEIteCodSeq. It also carries the code type (up
            // to ten characters) and the code (up to thirty-five).
            Object[] prmP01349;
            // The first five values must equal those of the item row this code belongs to, since
            // those shared key columns are the only link between the two tables in these
            // statements.
            prmP01349 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,10,0) ,
            new ParDef("@CFEIteCodCodigo",GXType.NVarChar,35,0)
            };
            // Parameters of cursor 8: one withholding row under an item, keyed like the codes with
            // its own CFEIteRetPercSeq. Only the description, the CFEIteRetPerc flag and the
            // additional info may be NULL; rate, taxable amount and withheld amount are required.
            Object[] prmP01350;
            prmP01350 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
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
            // Parameters of cursor 9, an item discount row: receipt key, item sequence, its own
            // CFEIteSubDescSeq, an Int16 type and a Decimal(17,2) value. None is nullable, so
            // every value must be supplied.
            Object[] prmP01351;
            prmP01351 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubDescValor",GXType.Decimal,17,2)
            };
            // Parameters of cursor 10, an item surcharge row. It has the same shape as the
            // discount layout, so the two inserts differ only in table and column names.
            Object[] prmP01352;
            prmP01352 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEIteSubAdiValor",GXType.Decimal,17,2)
            };
            // Parameters of cursor 11, one means of payment of the receipt. It is keyed by the
            // receipt key and CFEMeioPagSeq rather than by an item, and carries code, description,
            // order and value.
            Object[] prmP01353;
            // CFEMeioPagOrdem is its own Int16 column apart from the sequence, so a row with
            // sequence 1 may carry any order value; only the sequence takes part in the key.
            prmP01353 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEMeioPagSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEMeioPagCodigo",GXType.Int16,4,0) ,
            new ParDef("@CFEMeioPagDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@CFEMeioPagOrdem",GXType.Int16,4,0) ,
            new ParDef("@CFEMeioPagValor",GXType.Decimal,17,2)
            };
            // Parameters of cursor 12, a receipt-level row of TCFE001DescAdi: receipt key and
            // CFEDescAdiSeq, a one-character CFEDescAdiTipMovimento, then type, code, description,
            // value and billing indicator. No parameter is nullable.
            Object[] prmP01354;
            prmP01354 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEDescAdiSeq",GXType.Int16,4,0) ,
            new ParDef("@CFEDescAdiTipMovimento",GXType.NVarChar,1,0) ,
            new ParDef("@CFEDescAdiTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEDescAdiCodigo",GXType.Int16,4,0) ,
            new ParDef("@CFEDescAdiDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@CFEDescAdiValor",GXType.Decimal,17,2) ,
            new ParDef("@CFEDescAdiIndFaturacao",GXType.Int16,4,0)
            };
            // Parameters of cursor 13, a receipt-level withholding: receipt key, RetPercSeq, an
            // eight-character code and a Decimal(17,2) value. Unlike the other child tables, these
            // column names have no CFE prefix, and they are bound exactly as written.
            Object[] prmP01355;
            prmP01355 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@RetPercSeq",GXType.Int16,4,0) ,
            new ParDef("@RetPercCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@RetPercVal",GXType.Decimal,17,2)
            };
            // Parameters of cursor 14, a subtotal row: receipt key, CFESubTotSeq, then number,
            // description, order and value.
            Object[] prmP01356;
            // As with the means of payment, the order column is separate from the sequence that
            // forms the key.
            prmP01356 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFESubTotSeq",GXType.Int16,4,0) ,
            new ParDef("@CFESubTotNumero",GXType.Int16,4,0) ,
            new ParDef("@CFESubTotDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@CFESubTotOrdem",GXType.Int16,4,0) ,
            new ParDef("@CFESubTotValor",GXType.Decimal,17,2)
            };
            // Parameters of cursor 15, a reference row: receipt key, CFERefSeq, then the global
            // indicator, the referenced document's type, series, number and date, and a reason of
            // up to ninety characters. The referenced series and number use the same widths as the
            // key, two characters and Int32.
            Object[] prmP01357;
            prmP01357 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFERefSeq",GXType.Int16,4,0) ,
            new ParDef("@CFERefIndGlobal",GXType.Int16,4,0) ,
            new ParDef("@CFERefTipDoc",GXType.Int16,4,0) ,
            new ParDef("@CFERefSerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFERefNro",GXType.Int32,9,0) ,
            new ParDef("@CFERefMotivo",GXType.NVarChar,90,0) ,
            new ParDef("@CFERefData",GXType.DateTime,8,5)
            };
            // The array index of each definition is its cursor number. Beyond its twelve bound
            // values, the header INSERT writes a constant into every column it lists: zero, an
            // empty string or one fixed DATETIME converted with style 112. CFERcpCodDorraVia,
            // CFEIDEmissor and CFEImportarCBD get values only here, because the UPDATE never names
            // them. The item INSERT always writes zero to CFEIteOutValor. SELECTs pass this and
            // their parameter layout. The INSERTs use only GX_NOMASK, while the UPDATE and the
            // SELECTs add GX_MASKLOOPLOCK.
            def= new CursorDef[] {
                new CursorDef("P01342", "SELECT [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV12MigSec and [MigEmpCodigoInHouse] = @AV8SDTMigracionDatos__Empcodigoinhouse ORDER BY [MigSec], [MigEmpCodigoInHouse] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01342,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01343", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpFormato], [CFEEmlArchivos], [CFEWebSincronizar], [CFETpoOperacion], [CFEMndEncriptar], [CFETotMntCreditoFiscal], [CFEEnvIntentos], [CFESecretoProfesional], [CFENumReferencia], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFEProcessamento], [CAESeq], [CFEDatAssinatura], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFERcpCodDorraVia], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEAcimaUI], [CFEIDEmissor], [CFEStatusAcuse], [CFEImportarCBD], [CFEOrigem], [CFEDatInclusao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpFormato, @CFEEmlArchivos, @CFEWebSincronizar, @CFETpoOperacion, @CFEMndEncriptar, @CFETotMntCreditoFiscal, @CFEEnvIntentos, @CFESecretoProfesional, convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', '', '', '', '', '', '', '', '', '', convert(int, 0), '', '', '', '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), '', convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01343)
               ,new CursorDef("P01344", "SELECT [CFETotIVAMinima], [CFETotIVAOutra], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntCreditoFiscal], [CFETotMntExpAnulacao], [CFETotMntExportacao], [CFETotMntGrid], [CFETotMntImpPercebido], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVAOutra], [CFETotMntIVASuspenso], [CFETotMntNaoFaturavel], [CFETotMntNaoGravado], [CFETotMntPagar], [CFETotMntTotal], [CFETotMntTotCrdFscAnulacao], [CFETotMntTotRetAnulacao], [CFETotMntTotRetido], [CFETotTipCambio], [CFETotTipMoeda], [CFECodBarCasa], [CFECodBarChkDigit], [CFECodBarCodEmpresa], [CFECodBarCuenta], [CFECodBarCuota], [CFECodBarFchVencimiento], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarMoneda], [CFECodBarMora], [CFECodBarNroCliente], [CFECodBarNroDocumento], [CFECodBarPrimera], [CFECodBarSegunda], [CFECodBarTipDocumento], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEAcimaUI], [CFEAdenda], [CFEAdendaImagen], [CFEAnulacao], [CFECAEFxaApelido], [CFECambio], [CFECobranzaPropia], [CFEDatAssinatura], [CFEDatEmiss], [CFEFechaValor], [CFEDatHorAssinatura], [CFEDatProcesamiento], [CFEDtaVencimento], [CFEEfectivo], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEFchHorCambiado], [CFEFmaPagamento], [CFEHASH], [CFEIdCompra], [CFEIdCompraApodo], [CFEImp], [CFEImpCantidad], [CFEImpFormato], [CFEImpresora], [CFEInfAdicional], [CFEIvaAlDia], [CFEMntBruto], [CFENumReferencia], [CFEOrigem], [CFEPagoCuentaTerceros], [CFEPerDesde], [CFEPerHasta], [CFEPesoTotal], [CFEProcessamento], [CFESecretoProfesional], [CFEStatus], [CFEStatusAcuse], [CFETipTranslado], [CFETpoAnulacao], [CFETpoNumeracion], [CFETpoOperacion], [CFEUsrNome], [CFEIndCompraME], [CFEMigradoInHouse], [CFEWebSincronizar], [CFEPdeCodigo], [CFEDatInclusao], [CAESeq], [FxaCodigo], [CFENSU], [CFEEmiCidade], [CFEEmiDepartamento], [CFEEmiDomFiscal], [CFEEmiEmail], [CFEEmiGiroEmis], [CFEEmiInfAdicional], [CFEEmiNomComercial], [CFEEmiNomSucursal], [CFEEmiRazSocial], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmpCodDGISucursal], [CFEEmpRuc], [CFEEmlArchivos], [CFERcpCidade], [CFERcpCodPais], [CFERcpCodPostal], [CFERcpDepartamento], [CFERcpEmail], [CFERcpEndDstEntrega], [CFERcpEndereco], [CFERcpEndPais], [CFERcpInfoAdicional], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpIsEmailInvalido], [CFEMndCodPais], [CFEMndEncriptar], [CFEMndNroDocumento], [CFEMndRazSocial], [CFEMndRutEmi], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMrcTerceiros], [CFEPrmCodPais], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFETotIVABasica] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo and [CFEtipo] = @AV11DatosEmitidos__Cfetipo and [CFESerie] = @AV11DatosEmitidos__Cfeserie and [CFENumero] = @AV11DatosEmitidos__Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01344,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01345", "UPDATE [TCFE001] SET [CFEAcimaUI]=@CFEAcimaUI, [CFEAdenda]=@CFEAdenda, [CFEAdendaImagen]=@CFEAdendaImagen, [CFEAnulacao]=@CFEAnulacao, [CFECAEFxaApelido]=@CFECAEFxaApelido, [CFECambio]=@CFECambio, [CFECobranzaPropia]=@CFECobranzaPropia, [CFEDatAssinatura]=@CFEDatAssinatura, [CFEDatEmiss]=@CFEDatEmiss, [CFEFechaValor]=@CFEFechaValor, [CFEDatHorAssinatura]=@CFEDatHorAssinatura, [CFEDatProcesamiento]=@CFEDatProcesamiento, [CFEDtaVencimento]=@CFEDtaVencimento, [CFEEfectivo]=@CFEEfectivo, [CFEEmpContriExonerado]=@CFEEmpContriExonerado, [CFEEmpNormaExoneracion]=@CFEEmpNormaExoneracion, [CFEExpClaVenta]=@CFEExpClaVenta, [CFEExpModVenta]=@CFEExpModVenta, [CFEExpViaTransporte]=@CFEExpViaTransporte, [CFEFchHorCambiado]=@CFEFchHorCambiado, [CFEFmaPagamento]=@CFEFmaPagamento, [CFEHASH]=@CFEHASH, [CFEIdCompra]=@CFEIdCompra, [CFEIdCompraApodo]=@CFEIdCompraApodo, [CFEImp]=@CFEImp, [CFEImpCantidad]=@CFEImpCantidad, [CFEImpFormato]=@CFEImpFormato, [CFEImpresora]=@CFEImpresora, [CFEInfAdicional]=@CFEInfAdicional, [CFEIvaAlDia]=@CFEIvaAlDia, [CFEMntBruto]=@CFEMntBruto, [CFENumReferencia]=@CFENumReferencia, [CFEOrigem]=@CFEOrigem, [CFEPagoCuentaTerceros]=@CFEPagoCuentaTerceros, [CFEPerDesde]=@CFEPerDesde, [CFEPerHasta]=@CFEPerHasta, [CFEPesoTotal]=@CFEPesoTotal, [CFEProcessamento]=@CFEProcessamento, [CFESecretoProfesional]=@CFESecretoProfesional, [CFEStatus]=@CFEStatus, [CFEStatusAcuse]=@CFEStatusAcuse, [CFETipTranslado]=@CFETipTranslado, [CFETpoAnulacao]=@CFETpoAnulacao, [CFETpoNumeracion]=@CFETpoNumeracion, [CFETpoOperacion]=@CFETpoOperacion, [CFEUsrNome]=@CFEUsrNome, [CFEIndCompraME]=@CFEIndCompraME, [CFEMigradoInHouse]=@CFEMigradoInHouse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEPdeCodigo]=@CFEPdeCodigo, [CFEDatInclusao]=@CFEDatInclusao, [CAESeq]=@CAESeq, [FxaCodigo]=@FxaCodigo, [CFENSU]=@CFENSU, [CFEEmiCidade]=@CFEEmiCidade, [CFEEmiDepartamento]=@CFEEmiDepartamento, [CFEEmiDomFiscal]=@CFEEmiDomFiscal, [CFEEmiEmail]=@CFEEmiEmail, [CFEEmiGiroEmis]=@CFEEmiGiroEmis, [CFEEmiInfAdicional]=@CFEEmiInfAdicional, [CFEEmiNomComercial]=@CFEEmiNomComercial, [CFEEmiNomSucursal]=@CFEEmiNomSucursal, [CFEEmiRazSocial]=@CFEEmiRazSocial, [CFEEmiTelefone]=@CFEEmiTelefone, [CFEEmiTelefone2]=@CFEEmiTelefone2, [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal, [CFEEmpRuc]=@CFEEmpRuc, [CFEEmlArchivos]=@CFEEmlArchivos, [CFERcpCidade]=@CFERcpCidade, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpEmail]=@CFERcpEmail, [CFERcpEndDstEntrega]=@CFERcpEndDstEntrega, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpEndPais]=@CFERcpEndPais, [CFERcpInfoAdicional]=@CFERcpInfoAdicional, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpTipDocDsc]=@CFERcpTipDocDsc, [CFERcpIsEmailInvalido]=@CFERcpIsEmailInvalido, [CFEMndCodPais]=@CFEMndCodPais, [CFEMndEncriptar]=@CFEMndEncriptar, [CFEMndNroDocumento]=@CFEMndNroDocumento, [CFEMndRazSocial]=@CFEMndRazSocial, [CFEMndRutEmi]=@CFEMndRutEmi, [CFEMndTipDoc]=@CFEMndTipDoc, [CFEMndTipDocDsc]=@CFEMndTipDocDsc, [CFEMrcTerceiros]=@CFEMrcTerceiros, [CFEPrmCodPais]=@CFEPrmCodPais, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFETotIVABasica]=@CFETotIVABasica, [CFETotIVAMinima]=@CFETotIVAMinima, [CFETotIVAOutra]=@CFETotIVAOutra, [CFETotIVATaxBasica]=@CFETotIVATaxBasica, [CFETotIVATaxMinima]=@CFETotIVATaxMinima, [CFETotMntCreditoFiscal]=@CFETotMntCreditoFiscal, [CFETotMntExpAnulacao]=@CFETotMntExpAnulacao, [CFETotMntExportacao]=@CFETotMntExportacao, [CFETotMntGrid]=@CFETotMntGrid, [CFETotMntImpPercebido]=@CFETotMntImpPercebido, [CFETotMntIVABasica]=@CFETotMntIVABasica, [CFETotMntIVAMinima]=@CFETotMntIVAMinima, [CFETotMntIVAOutra]=@CFETotMntIVAOutra, [CFETotMntIVASuspenso]=@CFETotMntIVASuspenso, [CFETotMntNaoFaturavel]=@CFETotMntNaoFaturavel, [CFETotMntNaoGravado]=@CFETotMntNaoGravado, [CFETotMntPagar]=@CFETotMntPagar, [CFETotMntTotal]=@CFETotMntTotal, [CFETotMntTotCrdFscAnulacao]=@CFETotMntTotCrdFscAnulacao, [CFETotMntTotRetAnulacao]=@CFETotMntTotRetAnulacao, [CFETotMntTotRetido]=@CFETotMntTotRetido, [CFETotTipCambio]=@CFETotTipCambio, [CFETotTipMoeda]=@CFETotTipMoeda, [CFECodBarCasa]=@CFECodBarCasa, [CFECodBarChkDigit]=@CFECodBarChkDigit, [CFECodBarCodEmpresa]=@CFECodBarCodEmpresa, [CFECodBarCuenta]=@CFECodBarCuenta, [CFECodBarCuota]=@CFECodBarCuota, [CFECodBarFchVencimiento]=@CFECodBarFchVencimiento, [CFECodBarImpMinimo]=@CFECodBarImpMinimo, [CFECodBarImpTotal]=@CFECodBarImpTotal, [CFECodBarMoneda]=@CFECodBarMoneda, [CFECodBarMora]=@CFECodBarMora, [CFECodBarNroCliente]=@CFECodBarNroCliente, [CFECodBarNroDocumento]=@CFECodBarNroDocumento, [CFECodBarPrimera]=@CFECodBarPrimera, [CFECodBarSegunda]=@CFECodBarSegunda, [CFECodBarTipDocumento]=@CFECodBarTipDocumento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01345)
               ,new CursorDef("P01346", "SELECT [CAESeqInHouse], [CAERuc], [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV11DatosEmitidos__Cfeempruc and [CAESeqInHouse] = @AV11DatosEmitidos__Caeseqinhouse ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01346,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01347", "SELECT T1.[FxaCodigoInHouse], T1.[CAESeq], T2.[CAERuc], T1.[FxaCodigo] FROM ([TCAE001Empresas] T1 WITH (NOLOCK) INNER JOIN [TCAE001] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq]) WHERE T1.[CAESeq] = @AV15CAESeq and T2.[CAERuc] = @AV11DatosEmitidos__Cfeempruc and T1.[FxaCodigoInHouse] = @AV11DatosEmitidos__Fxacodigoinhouse ORDER BY T1.[CAESeq], T1.[FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01347,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01348", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteDatEmiss], [CFEIteNCM], [CFEIteOutValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteOutTaxa, @CFEIteValItem, @CFEIteIMESI, @CFEIteQtdDecimais, @CFEIteDatEmiss, @CFEIteNCM, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01348)
               ,new CursorDef("P01349", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP01349)
               ,new CursorDef("P01350", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK,prmP01350)
               ,new CursorDef("P01351", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP01351)
               ,new CursorDef("P01352", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP01352)
               ,new CursorDef("P01353", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP01353)
               ,new CursorDef("P01354", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP01354)
               ,new CursorDef("P01355", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP01355)
               ,new CursorDef("P01356", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP01356)
               ,new CursorDef("P01357", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP01357)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row of a SELECT cursor into the caller's buffers. Each buf element is a
      /// one-element array of the column's CLR type, filled at index 0. The order of buf follows
      /// the SELECT list, with an extra bool slot right after each nullable column that holds its
      /// wasNull result. The caller must pass arrays of exactly these types at these positions, or
      /// the casts throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the SELECT cursors 0, 2, 4 and 5 have a case. For the INSERT and UPDATE cursors,
         // or any other number, no case matches and the buffers are left untouched.
         switch ( cursor )
         {
               // Cursor 0 reads MigEmpCodigoInHouse, MigSec and MigEmpCodigoNube as longs, which
               // hold any Decimal(10,0) value. Only the third column gets a null flag, buf[3].
               // When MigEmpCodigoNube is NULL, buf[2] holds whatever getLong yields for NULL, so
               // the flag is what tells the two cases apart.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // The first two columns are the WHERE values, so they only echo the parameters;
                  // the cloud code in buf[2] is the only new information.
                  return;
               // Cursor 2 reads all 137 listed header columns into buf[0] to buf[211]: 137 values
               // plus 75 null flags. Each nullable column adds one flag slot, so the buf index
               // runs ahead of the column number. Column 5, CFETotMntCreditoFiscal, lands in
               // buf[4] with its flag in buf[5]; column 6 goes to buf[6] with its flag in buf[7].
               // The last column, 137, CFETotIVABasica, ends up in buf[211]. Adding or removing a
               // nullable column shifts every later slot.
               case 2 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[21])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(19);
                  ((bool[]) buf[23])[0] = rslt.wasNull(19);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[25])[0] = rslt.getDecimal(21);
                  ((string[]) buf[26])[0] = rslt.getVarchar(22);
                  ((string[]) buf[27])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[28])[0] = rslt.wasNull(23);
                  ((short[]) buf[29])[0] = rslt.getShort(24);
                  ((bool[]) buf[30])[0] = rslt.wasNull(24);
                  ((string[]) buf[31])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[32])[0] = rslt.wasNull(25);
                  ((int[]) buf[33])[0] = rslt.getInt(26);
                  ((bool[]) buf[34])[0] = rslt.wasNull(26);
                  ((short[]) buf[35])[0] = rslt.getShort(27);
                  ((bool[]) buf[36])[0] = rslt.wasNull(27);
                  ((DateTime[]) buf[37])[0] = rslt.getGXDateTime(28);
                  ((bool[]) buf[38])[0] = rslt.wasNull(28);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(29);
                  ((bool[]) buf[40])[0] = rslt.wasNull(29);
                  ((decimal[]) buf[41])[0] = rslt.getDecimal(30);
                  ((bool[]) buf[42])[0] = rslt.wasNull(30);
                  ((short[]) buf[43])[0] = rslt.getShort(31);
                  ((bool[]) buf[44])[0] = rslt.wasNull(31);
                  ((short[]) buf[45])[0] = rslt.getShort(32);
                  ((bool[]) buf[46])[0] = rslt.wasNull(32);
                  ((int[]) buf[47])[0] = rslt.getInt(33);
                  ((bool[]) buf[48])[0] = rslt.wasNull(33);
                  ((int[]) buf[49])[0] = rslt.getInt(34);
                  ((bool[]) buf[50])[0] = rslt.wasNull(34);
                  ((string[]) buf[51])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[52])[0] = rslt.wasNull(35);
                  ((string[]) buf[53])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[54])[0] = rslt.wasNull(36);
                  ((short[]) buf[55])[0] = rslt.getShort(37);
                  ((bool[]) buf[56])[0] = rslt.wasNull(37);
                  ((int[]) buf[57])[0] = rslt.getInt(38);
                  ((string[]) buf[58])[0] = rslt.getVarchar(39);
                  ((short[]) buf[59])[0] = rslt.getShort(40);
                  ((long[]) buf[60])[0] = rslt.getLong(41);
                  ((string[]) buf[61])[0] = rslt.getVarchar(42);
                  ((string[]) buf[62])[0] = rslt.getLongVarchar(43);
                  ((string[]) buf[63])[0] = rslt.getLongVarchar(44);
                  ((bool[]) buf[64])[0] = rslt.wasNull(44);
                  ((string[]) buf[65])[0] = rslt.getString(45, 1);
                  ((bool[]) buf[66])[0] = rslt.wasNull(45);
                  ((string[]) buf[67])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[68])[0] = rslt.wasNull(46);
                  ((decimal[]) buf[69])[0] = rslt.getDecimal(47);
                  ((short[]) buf[70])[0] = rslt.getShort(48);
                  ((bool[]) buf[71])[0] = rslt.wasNull(48);
                  ((DateTime[]) buf[72])[0] = rslt.getGXDateTime(49);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDateTime(50);
                  ((DateTime[]) buf[74])[0] = rslt.getGXDateTime(51);
                  ((bool[]) buf[75])[0] = rslt.wasNull(51);
                  ((DateTime[]) buf[76])[0] = rslt.getGXDateTime(52);
                  ((bool[]) buf[77])[0] = rslt.wasNull(52);
                  ((DateTime[]) buf[78])[0] = rslt.getGXDateTime(53);
                  ((bool[]) buf[79])[0] = rslt.wasNull(53);
                  ((DateTime[]) buf[80])[0] = rslt.getGXDateTime(54);
                  ((decimal[]) buf[81])[0] = rslt.getDecimal(55);
                  ((string[]) buf[82])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[83])[0] = rslt.wasNull(56);
                  ((string[]) buf[84])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[85])[0] = rslt.wasNull(57);
                  ((string[]) buf[86])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[87])[0] = rslt.wasNull(58);
                  ((short[]) buf[88])[0] = rslt.getShort(59);
                  ((bool[]) buf[89])[0] = rslt.wasNull(59);
                  ((short[]) buf[90])[0] = rslt.getShort(60);
                  ((bool[]) buf[91])[0] = rslt.wasNull(60);
                  ((DateTime[]) buf[92])[0] = rslt.getGXDateTime(61);
                  ((bool[]) buf[93])[0] = rslt.wasNull(61);
                  ((short[]) buf[94])[0] = rslt.getShort(62);
                  ((string[]) buf[95])[0] = rslt.getVarchar(63);
                  ((bool[]) buf[96])[0] = rslt.wasNull(63);
                  ((string[]) buf[97])[0] = rslt.getVarchar(64);
                  ((bool[]) buf[98])[0] = rslt.wasNull(64);
                  ((string[]) buf[99])[0] = rslt.getVarchar(65);
                  ((bool[]) buf[100])[0] = rslt.wasNull(65);
                  ((string[]) buf[101])[0] = rslt.getVarchar(66);
                  ((bool[]) buf[102])[0] = rslt.wasNull(66);
                  ((short[]) buf[103])[0] = rslt.getShort(67);
                  ((bool[]) buf[104])[0] = rslt.wasNull(67);
                  ((short[]) buf[105])[0] = rslt.getShort(68);
                  ((bool[]) buf[106])[0] = rslt.wasNull(68);
                  ((string[]) buf[107])[0] = rslt.getVarchar(69);
                  ((bool[]) buf[108])[0] = rslt.wasNull(69);
                  ((string[]) buf[109])[0] = rslt.getVarchar(70);
                  ((bool[]) buf[110])[0] = rslt.wasNull(70);
                  ((string[]) buf[111])[0] = rslt.getVarchar(71);
                  ((bool[]) buf[112])[0] = rslt.wasNull(71);
                  ((short[]) buf[113])[0] = rslt.getShort(72);
                  ((long[]) buf[114])[0] = rslt.getLong(73);
                  ((short[]) buf[115])[0] = rslt.getShort(74);
                  ((short[]) buf[116])[0] = rslt.getShort(75);
                  ((bool[]) buf[117])[0] = rslt.wasNull(75);
                  ((DateTime[]) buf[118])[0] = rslt.getGXDateTime(76);
                  ((DateTime[]) buf[119])[0] = rslt.getGXDateTime(77);
                  ((decimal[]) buf[120])[0] = rslt.getDecimal(78);
                  ((short[]) buf[121])[0] = rslt.getShort(79);
                  ((string[]) buf[122])[0] = rslt.getVarchar(80);
                  ((bool[]) buf[123])[0] = rslt.wasNull(80);
                  ((short[]) buf[124])[0] = rslt.getShort(81);
                  ((short[]) buf[125])[0] = rslt.getShort(82);
                  ((short[]) buf[126])[0] = rslt.getShort(83);
                  ((string[]) buf[127])[0] = rslt.getVarchar(84);
                  ((bool[]) buf[128])[0] = rslt.wasNull(84);
                  ((short[]) buf[129])[0] = rslt.getShort(85);
                  ((bool[]) buf[130])[0] = rslt.wasNull(85);
                  ((short[]) buf[131])[0] = rslt.getShort(86);
                  ((string[]) buf[132])[0] = rslt.getVarchar(87);
                  ((bool[]) buf[133])[0] = rslt.wasNull(87);
                  ((short[]) buf[134])[0] = rslt.getShort(88);
                  ((bool[]) buf[135])[0] = rslt.wasNull(88);
                  ((bool[]) buf[136])[0] = rslt.getBool(89);
                  ((bool[]) buf[137])[0] = rslt.wasNull(89);
                  ((bool[]) buf[138])[0] = rslt.getBool(90);
                  ((long[]) buf[139])[0] = rslt.getLong(91);
                  ((bool[]) buf[140])[0] = rslt.wasNull(91);
                  ((DateTime[]) buf[141])[0] = rslt.getGXDateTime(92);
                  ((long[]) buf[142])[0] = rslt.getLong(93);
                  ((long[]) buf[143])[0] = rslt.getLong(94);
                  ((bool[]) buf[144])[0] = rslt.wasNull(94);
                  ((long[]) buf[145])[0] = rslt.getLong(95);
                  ((bool[]) buf[146])[0] = rslt.wasNull(95);
                  ((string[]) buf[147])[0] = rslt.getVarchar(96);
                  ((string[]) buf[148])[0] = rslt.getVarchar(97);
                  ((string[]) buf[149])[0] = rslt.getVarchar(98);
                  ((string[]) buf[150])[0] = rslt.getVarchar(99);
                  ((string[]) buf[151])[0] = rslt.getVarchar(100);
                  ((string[]) buf[152])[0] = rslt.getVarchar(101);
                  ((bool[]) buf[153])[0] = rslt.wasNull(101);
                  ((string[]) buf[154])[0] = rslt.getVarchar(102);
                  ((string[]) buf[155])[0] = rslt.getVarchar(103);
                  ((string[]) buf[156])[0] = rslt.getVarchar(104);
                  ((string[]) buf[157])[0] = rslt.getVarchar(105);
                  ((string[]) buf[158])[0] = rslt.getVarchar(106);
                  ((short[]) buf[159])[0] = rslt.getShort(107);
                  ((string[]) buf[160])[0] = rslt.getString(108, 12);
                  ((short[]) buf[161])[0] = rslt.getShort(109);
                  ((bool[]) buf[162])[0] = rslt.wasNull(109);
                  ((string[]) buf[163])[0] = rslt.getVarchar(110);
                  ((string[]) buf[164])[0] = rslt.getString(111, 2);
                  ((bool[]) buf[165])[0] = rslt.wasNull(111);
                  ((int[]) buf[166])[0] = rslt.getInt(112);
                  ((string[]) buf[167])[0] = rslt.getVarchar(113);
                  ((string[]) buf[168])[0] = rslt.getVarchar(114);
                  ((string[]) buf[169])[0] = rslt.getVarchar(115);
                  ((bool[]) buf[170])[0] = rslt.wasNull(115);
                  ((string[]) buf[171])[0] = rslt.getVarchar(116);
                  ((string[]) buf[172])[0] = rslt.getVarchar(117);
                  ((bool[]) buf[173])[0] = rslt.wasNull(117);
                  ((string[]) buf[174])[0] = rslt.getVarchar(118);
                  ((bool[]) buf[175])[0] = rslt.wasNull(118);
                  ((string[]) buf[176])[0] = rslt.getVarchar(119);
                  ((bool[]) buf[177])[0] = rslt.wasNull(119);
                  ((string[]) buf[178])[0] = rslt.getVarchar(120);
                  ((short[]) buf[179])[0] = rslt.getShort(121);
                  ((bool[]) buf[180])[0] = rslt.wasNull(121);
                  ((string[]) buf[181])[0] = rslt.getVarchar(122);
                  ((bool[]) buf[182])[0] = rslt.wasNull(122);
                  ((string[]) buf[183])[0] = rslt.getVarchar(123);
                  ((bool[]) buf[184])[0] = rslt.wasNull(123);
                  ((string[]) buf[185])[0] = rslt.getString(124, 2);
                  ((bool[]) buf[186])[0] = rslt.wasNull(124);
                  ((string[]) buf[187])[0] = rslt.getVarchar(125);
                  ((bool[]) buf[188])[0] = rslt.wasNull(125);
                  ((string[]) buf[189])[0] = rslt.getVarchar(126);
                  ((bool[]) buf[190])[0] = rslt.wasNull(126);
                  ((string[]) buf[191])[0] = rslt.getVarchar(127);
                  ((bool[]) buf[192])[0] = rslt.wasNull(127);
                  ((string[]) buf[193])[0] = rslt.getString(128, 12);
                  ((bool[]) buf[194])[0] = rslt.wasNull(128);
                  ((short[]) buf[195])[0] = rslt.getShort(129);
                  ((bool[]) buf[196])[0] = rslt.wasNull(129);
                  ((string[]) buf[197])[0] = rslt.getVarchar(130);
                  ((bool[]) buf[198])[0] = rslt.wasNull(130);
                  ((bool[]) buf[199])[0] = rslt.getBool(131);
                  ((bool[]) buf[200])[0] = rslt.wasNull(131);
                  ((string[]) buf[201])[0] = rslt.getString(132, 2);
                  ((bool[]) buf[202])[0] = rslt.wasNull(132);
                  ((string[]) buf[203])[0] = rslt.getVarchar(133);
                  ((bool[]) buf[204])[0] = rslt.wasNull(133);
                  ((string[]) buf[205])[0] = rslt.getVarchar(134);
                  ((bool[]) buf[206])[0] = rslt.wasNull(134);
                  ((short[]) buf[207])[0] = rslt.getShort(135);
                  ((bool[]) buf[208])[0] = rslt.wasNull(135);
                  ((string[]) buf[209])[0] = rslt.getVarchar(136);
                  ((bool[]) buf[210])[0] = rslt.wasNull(136);
                  ((decimal[]) buf[211])[0] = rslt.getDecimal(137);
                  // The key columns 38 to 41, CFENumero, CFESerie, CFEtipo and EmpCodigo, land in
                  // buf[57] to buf[60]. NChar columns are read with getString and their fixed
                  // width: 1 for CFEAnulacao, 12 for the RUCs, 2 for the country codes. The two
                  // long text columns use getLongVarchar. Decimal(10,0) and Decimal(18,0) columns
                  // such as CAESeq and CFENumReferencia are read as long, whose range covers
                  // eighteen nines, 999999999999999999.
                  return;
               // Cursor 4 reads CAESeqInHouse with its null flag, CAERuc as a twelve-character
               // fixed string, and CAESeq. Rows come ordered by CAESeq, so when several TCAE001
               // rows share the RUC and in-house code, the first row fetched carries the smallest
               // CAESeq.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  // buf[3] holds the cloud CAESeq, read without a null flag. The other two columns
                  // repeat the filter values.
                  return;
               // Cursor 5 reads the range: FxaCodigoInHouse with its null flag, the matched CAESeq
               // and CAERuc, and FxaCodigo in buf[4]. Because rows are ordered by CAESeq and
               // FxaCodigo, among ranges sharing the in-house code under one CAE the smallest
               // FxaCodigo comes first.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  // Only FxaCodigo in buf[4] is new. The other three columns repeat the filter
                  // values, so the cloud range code is the one value this cursor adds.
                  return;
         }
      }

   }

}
