/*
 * Gives the data layer fourteen SQL Server statements for one received receipt and its child rows,
 * plus the code that unpacks the locked read of the receipt. getCursors builds the static
 * statement table on first use and returns cursors in the same order. Cursor 0 is the header
 * insert, 1 the keyed read under UPDLOCK, 2 the full header update and 3 to 13 the child inserts.
 * Every child row repeats the header's five-part key: EmpRuc, EntRutEmi, EntTipo, EntSerie and
 * EntNumero. getResults serves cursor 1 alone.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pmig024 (a batch of migrated received receipts: the receipt of TENT001, inserted or,
   /// when it stands, updated, with its items and their codes, withholdings, discounts and surcharges, its
   /// means of payment, discounts and surcharges, withholdings, subtotals, rejection reasons and references),
   /// which stand in no part, written from the values it passes and the columns it reads and sets.
   /// </summary>
   public class pmig024__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each shared definition in a new cursor on every call. Only index 1 is a
      /// ForEachCursor, because only P01333 returns rows; the others run statements that return
      /// none.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def first; without this call the indexing below would meet a null array and
         // throw.
         cursorDefinitions();
         // Array position is the cursor number that callers use and getResults switches on.
         // Inserting or reordering an entry shifts every later number; for example, moving P013315
         // would change which statement cursor 13 runs.
         return new Cursor[] {
          new UpdateCursor(def[0])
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
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         };
      }

      /// <summary>
      /// Static and filled once, then shared by all instances; its order matches the cursor array
      /// above.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the fourteen statements and their parameter lists. Each list serves the statement
      /// whose name it carries, and each entry names one @ placeholder of that statement with its
      /// type, length and scale.
      /// </summary>
      private void cursorDefinitions( )
      {
         // A non-null def means the table already exists, so later calls return without rebuilding
         // it.
         if ( def == null )
         {
            // Parameters of P01332: the five key parts plus EntEstado, EntTotMntCreditoFiscal,
            // EntMndEncriptar and ENTMrcTerceiros, the only caller values the insert writes.
            // EntEstado, EntMndEncriptar and ENTMrcTerceiros are Nullable. The key parts and the
            // credit amount, Decimal(17,2), must carry a value.
            Object[] prmP01332;
            prmP01332 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntTotMntCreditoFiscal",GXType.Decimal,17,2) ,
            new ParDef("@EntMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@ENTMrcTerceiros",GXType.Boolean,4,0){Nullable=true}
            };
            // Key filter of P01333, bound to the WHERE placeholders in the order EmpRuc,
            // EntRutEmi, EntTipo, EntSerie, EntNumero. The types match the key parameters of the
            // insert and the update, so the read targets the same row those statements write.
            Object[] prmP01333;
            prmP01333 = new Object[] {
            new ParDef("@AV22SDTMigracionDato__Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV9DatosRecibidos__Entrutemi",GXType.NChar,12,0) ,
            new ParDef("@AV9DatosRecibidos__Enttipo",GXType.Int16,4,0) ,
            new ParDef("@AV9DatosRecibidos__Entserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV9DatosRecibidos__Entnumero",GXType.Int32,9,0)
            };
            // Parameters of P01334: ninety-seven SET values in the statement's SET order, then the
            // five key parts for its WHERE. EntAdenda is an NVarChar of 2097152 characters, the
            // long text that getResults reads with getLongVarchar. Most parameters without
            // Nullable, such as EntCodDGISucursal or EntFchEmis, match columns the insert already
            // fills with constants. The update therefore replaces values the row already holds.
            Object[] prmP01334;
            prmP01334 = new Object[] {
            new ParDef("@EntAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@EntCAEEspecial",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntCAETipoEspecial",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntCausalCAEEsp",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntCobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@EntCodigoSeguridad",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@EntDtaHraArqEE",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntDtaHraImportacao",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntEstRespondido",GXType.Boolean,4,0) ,
            new ParDef("@EntEstRespuesta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntEstSobre",GXType.NVarChar,2,0) ,
            new ParDef("@EntExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@EntExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntFchEmis",GXType.DateTime,8,5) ,
            new ParDef("@EntFechaValor",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntFchHorFirma",GXType.DateTime,8,5) ,
            new ParDef("@EntFchHorRespuesta",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@EntFmaPago",GXType.Int16,4,0) ,
            new ParDef("@EntFrmValida",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EntIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EntIdEmisor",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntIdRespuesta",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntMntBruto",GXType.Int16,4,0) ,
            new ParDef("@EntNSU",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntOrigem",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntPerDesde",GXType.DateTime,8,5) ,
            new ParDef("@EntPerHasta",GXType.DateTime,8,5) ,
            new ParDef("@EntSecretoProfesional",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntTipTraslado",GXType.Int16,4,0) ,
            new ParDef("@EntIndCompraME",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntNumReferencia",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EntMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EntCAEFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@EntCAEId",GXType.Decimal,11,0) ,
            new ParDef("@EntCAENroFim",GXType.Int32,9,0) ,
            new ParDef("@EntCAENroIni",GXType.Int32,9,0) ,
            new ParDef("@EntEmiCiudad",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiCorreo",GXType.NVarChar,100,0) ,
            new ParDef("@EntEmiDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiDomFiscal",GXType.NVarChar,70,0) ,
            new ParDef("@EntEmiGiroEmis",GXType.NVarChar,100,0) ,
            new ParDef("@EntEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntEmiNomComercial",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiNomSucursal",GXType.NVarChar,34,0) ,
            new ParDef("@EntEmiRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@EntEmiRemCorreo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EntEmiTelefono",GXType.NVarChar,20,0) ,
            new ParDef("@EntEmiTelefono2",GXType.NVarChar,20,0) ,
            new ParDef("@EntRcpCiudad",GXType.NVarChar,30,0) ,
            new ParDef("@EntRcpCodPais",GXType.NChar,2,0) ,
            new ParDef("@EntRcpCodPostal",GXType.Int32,9,0) ,
            new ParDef("@EntRcpDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@EntRcpDireccion",GXType.NVarChar,70,0) ,
            new ParDef("@EntRcpDirPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@EntRcpDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EntRcpInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntRcpNroDocumento",GXType.NVarChar,20,0) ,
            new ParDef("@EntRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@EntRcpTipDocumento",GXType.Int16,4,0) ,
            new ParDef("@EntMndCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@EntMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntMndNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@EntMndRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntMndRutEmi",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@EntMndTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ENTMrcTerceiros",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@ENTPrmCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@ENTPrmNumDoc",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@ENTPrmRznSoc",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@ENTPrmTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntTotIVATasaBasica",GXType.Decimal,10,4) ,
            new ParDef("@EntTotIVATasaMin",GXType.Decimal,10,4) ,
            new ParDef("@EntTotMntCreditoFiscal",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntExpoyAsim",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntImpPercibido",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVASuspenso",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVATasaBasica",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVATasaBasica",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNoFacturable",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNoGravado",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntPagar",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntTotal",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntTotRetenido",GXType.Decimal,17,2) ,
            new ParDef("@EntTotTipCambio",GXType.Decimal,10,4) ,
            new ParDef("@EntTotTipMoneda",GXType.NVarChar,3,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            // Parameters of P01335, one item row: the header key plus EntIteSecuencial, which the
            // item's codes, withholdings, sub-discounts and sub-surcharges repeat to attach
            // themselves to this item. Only EntItePreUnitario and EntIteNCM are Nullable. Amounts
            // carry two decimals, quantity and percentages four, and the unit price six.
            Object[] prmP01335;
            prmP01335 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteIndFacturacion",GXType.Int16,4,0) ,
            new ParDef("@EntIteIndAgeResponsable",GXType.NVarChar,1,0) ,
            new ParDef("@EntIteNombre",GXType.NVarChar,80,0) ,
            new ParDef("@EntIteDescripcion",GXType.NVarChar,1000,0) ,
            new ParDef("@EntIteCantidad",GXType.Decimal,10,4) ,
            new ParDef("@EntIteUniMedida",GXType.NVarChar,4,0) ,
            new ParDef("@EntItePreUnitario",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@EntItePctDescuento",GXType.Decimal,10,4) ,
            new ParDef("@EntIteMntDescuento",GXType.Decimal,17,2) ,
            new ParDef("@EntItePctRecargo",GXType.Decimal,10,4) ,
            new ParDef("@EntIteMntRecargo",GXType.Decimal,17,2) ,
            new ParDef("@EntIteMonto",GXType.Decimal,17,2) ,
            new ParDef("@EntIteNCM",GXType.NVarChar,20,0){Nullable=true}
            };
            // Parameters of P01336. An item code is keyed by the header key, EntIteSecuencial and
            // EntIteCodSecuencial, so one item can hold several codes told apart by the second
            // sequence.
            Object[] prmP01336;
            prmP01336 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteCodSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteCodTipCodigo",GXType.NVarChar,10,0) ,
            new ParDef("@EntIteCodCodigo",GXType.NVarChar,35,0)
            };
            // Parameters of P01337: a withholding or perception on one item, under the item's
            // EntIteSecuencial and its own EntIteRetPerSecuencial. The rate has four decimals and
            // both amounts two; only the additional information may be null.
            Object[] prmP01337;
            prmP01337 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteRetPerSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteRetPerCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@EntIteRetPerTasa",GXType.Decimal,10,4) ,
            new ParDef("@EntIteRetPerMntSujRetencion",GXType.Decimal,17,2) ,
            new ParDef("@EntIteRetPerMntRecencion",GXType.Decimal,17,2) ,
            new ParDef("@EntIteRetPerInfoAdicional",GXType.NVarChar,150,0){Nullable=true}
            };
            // Parameters of P01338: a sub-discount of one item, numbered by EntIteSubDscSecuencial
            // within that item; none of the values may be null.
            Object[] prmP01338;
            prmP01338 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscTipo",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscMonto",GXType.Decimal,17,2)
            };
            // Parameters of P01339, laid out like the sub-discount list but for sub-surcharges,
            // with EntIteSubRcg names and the TENT001ItemsSubRecargos table.
            Object[] prmP01339;
            prmP01339 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgTipo",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgMonto",GXType.Decimal,17,2)
            };
            // Parameters of P013310: a means of payment tied to the header alone, with no item
            // sequence. EntMedPagOrden is passed apart from EntMedPagSecuencial, and both are
            // Int16.
            Object[] prmP013310;
            prmP013310 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntMedPagSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagCodigo",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntMedPagOrden",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagValor",GXType.Decimal,17,2)
            };
            // Parameters of P013311: a header-level discount or surcharge. EntDscRcgTipMovimiento
            // is a one-character NVarChar, and every value is required.
            Object[] prmP013311;
            prmP013311 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntDscRcgSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgTipMovimiento",GXType.NVarChar,1,0) ,
            new ParDef("@EntDscRcgTipo",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgCodigo",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntDscRcgValor",GXType.Decimal,17,2) ,
            new ParDef("@EntDscRcgIndFacturacion",GXType.Int16,4,0)
            };
            // Parameters of P013312: a header-level withholding or perception with its amount and
            // its fiscal credit amount, both Decimal(17,2).
            Object[] prmP013312;
            prmP013312 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRetPerSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntRetPerCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@EntRetPerValor",GXType.Decimal,17,2) ,
            new ParDef("@EntRetPerValorCreditoFiscal",GXType.Decimal,17,2)
            };
            // Parameters of P013313: a subtotal of the header, with its own number, text, order
            // and amount under EntSubTotSecuencial.
            Object[] prmP013313;
            prmP013313 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntSubTotSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotNumero",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntSubTotOrden",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotMonto",GXType.Decimal,17,2)
            };
            // Parameters of P013314: a rejection reason. Unlike the other child sequences,
            // EntRchSecuencial is Decimal(10,0) instead of Int16, and EntRchDetalle and
            // EntRchNivel may be null.
            Object[] prmP013314;
            prmP013314 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRchSecuencial",GXType.Decimal,10,0) ,
            new ParDef("@EntRchMotivo",GXType.NVarChar,3,0) ,
            new ParDef("@EntRchGlosa",GXType.NVarChar,50,0) ,
            new ParDef("@EntRchDetalle",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@EntRchNivel",GXType.Int16,4,0){Nullable=true}
            };
            // Parameters of P013315: a reference from this receipt to another one, given by type,
            // series, number and date. EntRefCFENumero is Int32 like EntNumero, and EntRefCFESerie
            // is NVarChar(2) like EntSerie.
            Object[] prmP013315;
            prmP013315 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRefSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntRefIndGlobal",GXType.Int16,4,0) ,
            new ParDef("@EntRefCFETipo",GXType.Int16,4,0) ,
            new ParDef("@EntRefCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntRefCFENumero",GXType.Int32,9,0) ,
            new ParDef("@EntRefRazon",GXType.NVarChar,90,0) ,
            new ParDef("@EntRefCFEFecha",GXType.DateTime,8,5)
            };
            // P01332 writes the header with the caller's nine values and constants for the columns
            // listed after them: zero for numbers, empty text, the same datetime literal converted
            // with style 112 for dates, and bit 0 for EntEstRespondido. P01333 reads every column
            // of the row that matches all five key parts and holds an update lock on it until the
            // transaction ends. P01334 rewrites all non-key columns of that row. P01335 to P013315
            // each insert one child row from their parameters alone.
            def= new CursorDef[] {
                new CursorDef("P01332", "INSERT INTO [TENT001]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntEstado], [EntTotMntCreditoFiscal], [EntMndEncriptar], [ENTMrcTerceiros], [EntCodDGISucursal], [EntEstSobre], [EntCAEId], [EntCAENroIni], [EntCAENroFim], [EntCAEFchVencimiento], [EntFchHorFirma], [EntFchEmis], [EntPerDesde], [EntPerHasta], [EntMntBruto], [EntFmaPago], [EntFchVencimiento], [EntTipTraslado], [EntEmiRazSocial], [EntEmiNomComercial], [EntEmiGiroEmis], [EntEmiTelefono], [EntEmiTelefono2], [EntEmiCorreo], [EntEmiNomSucursal], [EntEmiDomFiscal], [EntEmiCiudad], [EntEmiDepartamento], [EntRcpTipDocumento], [EntRcpCodPais], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpDireccion], [EntRcpCiudad], [EntRcpCodPostal], [EntTotTipMoneda], [EntTotTipCambio], [EntTotMntNoGravado], [EntTotMntExpoyAsim], [EntTotMntImpPercibido], [EntTotMntIVASuspenso], [EntTotMntNetoIVATasaMin], [EntTotMntNetoIVATasaBasica], [EntTotMntNetoIVAOtra], [EntTotIVATasaMin], [EntTotIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntIVATasaBasica], [EntTotMntIVAOtra], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntNoFacturable], [EntTotMntPagar], [EntAdenda], [EntEstRespondido]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntEstado, @EntTotMntCreditoFiscal, @EntMndEncriptar, @ENTMrcTerceiros, convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', '', '', '', '', '', '', '', '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP01332)
               ,new CursorDef("P01333", "SELECT [EntTotTipCambio], [EntTotTipMoneda], [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntAdenda], [EntCAEEspecial], [EntCAETipoEspecial], [EntCausalCAEEsp], [EntCobranzaPropia], [EntCodDGISucursal], [EntCodigoSeguridad], [EntDtaHraArqEE], [EntDtaHraImportacao], [EntEstado], [EntEstRespondido], [EntEstRespuesta], [EntEstSobre], [EntExpClaVenta], [EntExpModVenta], [EntExpViaTransporte], [EntFchEmis], [EntFechaValor], [EntFchHorFirma], [EntFchHorRespuesta], [EntFchVencimiento], [EntFmaPago], [EntFrmValida], [EntHASH], [EntIdCompra], [EntIdEmisor], [EntIdRespuesta], [EntInfAdicional], [EntIvaAlDia], [EntMntBruto], [EntNSU], [EntOrigem], [EntPagoCuentaTerceros], [EntPerDesde], [EntPerHasta], [EntSecretoProfesional], [EntTipTraslado], [EntIndCompraME], [EntNumReferencia], [EntMigradoInHouse], [EntCAEFchVencimiento], [EntCAEId], [EntCAENroFim], [EntCAENroIni], [EntEmiCiudad], [EntEmiCorreo], [EntEmiDepartamento], [EntEmiDomFiscal], [EntEmiGiroEmis], [EntEmiInfAdicional], [EntEmiNomComercial], [EntEmiNomSucursal], [EntEmiRazSocial], [EntEmiRemCorreo], [EntEmiTelefono], [EntEmiTelefono2], [EntRcpCiudad], [EntRcpCodPais], [EntRcpCodPostal], [EntRcpDepartamento], [EntRcpDireccion], [EntRcpDirPais], [EntRcpDstEntrega], [EntRcpInfAdicional], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpTipDocumento], [EntMndCodPais], [EntMndEncriptar], [EntMndNroDocumento], [EntMndRazSocial], [EntMndRutEmi], [EntMndTipDoc], [ENTMrcTerceiros], [ENTPrmCodPais], [ENTPrmNumDoc], [ENTPrmRznSoc], [ENTPrmTipDoc], [EntTotIVATasaBasica], [EntTotIVATasaMin], [EntTotMntCreditoFiscal], [EntTotMntExpoyAsim], [EntTotMntImpPercibido], [EntTotMntIVAOtra], [EntTotMntIVASuspenso], [EntTotMntIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntNetoIVAOtra], [EntTotMntNetoIVATasaBasica], [EntTotMntNetoIVATasaMin], [EntTotMntNoFacturable], [EntTotMntNoGravado], [EntTotMntPagar], [EntTotMntTotal], [EntTotMntTotRetenido] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV22SDTMigracionDato__Empruc and [EntRutEmi] = @AV9DatosRecibidos__Entrutemi and [EntTipo] = @AV9DatosRecibidos__Enttipo and [EntSerie] = @AV9DatosRecibidos__Entserie and [EntNumero] = @AV9DatosRecibidos__Entnumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01333,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01334", "UPDATE [TENT001] SET [EntAdenda]=@EntAdenda, [EntCAEEspecial]=@EntCAEEspecial, [EntCAETipoEspecial]=@EntCAETipoEspecial, [EntCausalCAEEsp]=@EntCausalCAEEsp, [EntCobranzaPropia]=@EntCobranzaPropia, [EntCodDGISucursal]=@EntCodDGISucursal, [EntCodigoSeguridad]=@EntCodigoSeguridad, [EntDtaHraArqEE]=@EntDtaHraArqEE, [EntDtaHraImportacao]=@EntDtaHraImportacao, [EntEstado]=@EntEstado, [EntEstRespondido]=@EntEstRespondido, [EntEstRespuesta]=@EntEstRespuesta, [EntEstSobre]=@EntEstSobre, [EntExpClaVenta]=@EntExpClaVenta, [EntExpModVenta]=@EntExpModVenta, [EntExpViaTransporte]=@EntExpViaTransporte, [EntFchEmis]=@EntFchEmis, [EntFechaValor]=@EntFechaValor, [EntFchHorFirma]=@EntFchHorFirma, [EntFchHorRespuesta]=@EntFchHorRespuesta, [EntFchVencimiento]=@EntFchVencimiento, [EntFmaPago]=@EntFmaPago, [EntFrmValida]=@EntFrmValida, [EntHASH]=@EntHASH, [EntIdCompra]=@EntIdCompra, [EntIdEmisor]=@EntIdEmisor, [EntIdRespuesta]=@EntIdRespuesta, [EntInfAdicional]=@EntInfAdicional, [EntIvaAlDia]=@EntIvaAlDia, [EntMntBruto]=@EntMntBruto, [EntNSU]=@EntNSU, [EntOrigem]=@EntOrigem, [EntPagoCuentaTerceros]=@EntPagoCuentaTerceros, [EntPerDesde]=@EntPerDesde, [EntPerHasta]=@EntPerHasta, [EntSecretoProfesional]=@EntSecretoProfesional, [EntTipTraslado]=@EntTipTraslado, [EntIndCompraME]=@EntIndCompraME, [EntNumReferencia]=@EntNumReferencia, [EntMigradoInHouse]=@EntMigradoInHouse, [EntCAEFchVencimiento]=@EntCAEFchVencimiento, [EntCAEId]=@EntCAEId, [EntCAENroFim]=@EntCAENroFim, [EntCAENroIni]=@EntCAENroIni, [EntEmiCiudad]=@EntEmiCiudad, [EntEmiCorreo]=@EntEmiCorreo, [EntEmiDepartamento]=@EntEmiDepartamento, [EntEmiDomFiscal]=@EntEmiDomFiscal, [EntEmiGiroEmis]=@EntEmiGiroEmis, [EntEmiInfAdicional]=@EntEmiInfAdicional, [EntEmiNomComercial]=@EntEmiNomComercial, [EntEmiNomSucursal]=@EntEmiNomSucursal, [EntEmiRazSocial]=@EntEmiRazSocial, [EntEmiRemCorreo]=@EntEmiRemCorreo, [EntEmiTelefono]=@EntEmiTelefono, [EntEmiTelefono2]=@EntEmiTelefono2, [EntRcpCiudad]=@EntRcpCiudad, [EntRcpCodPais]=@EntRcpCodPais, [EntRcpCodPostal]=@EntRcpCodPostal, [EntRcpDepartamento]=@EntRcpDepartamento, [EntRcpDireccion]=@EntRcpDireccion, [EntRcpDirPais]=@EntRcpDirPais, [EntRcpDstEntrega]=@EntRcpDstEntrega, [EntRcpInfAdicional]=@EntRcpInfAdicional, [EntRcpNroDocumento]=@EntRcpNroDocumento, [EntRcpRazSocial]=@EntRcpRazSocial, [EntRcpTipDocumento]=@EntRcpTipDocumento, [EntMndCodPais]=@EntMndCodPais, [EntMndEncriptar]=@EntMndEncriptar, [EntMndNroDocumento]=@EntMndNroDocumento, [EntMndRazSocial]=@EntMndRazSocial, [EntMndRutEmi]=@EntMndRutEmi, [EntMndTipDoc]=@EntMndTipDoc, [ENTMrcTerceiros]=@ENTMrcTerceiros, [ENTPrmCodPais]=@ENTPrmCodPais, [ENTPrmNumDoc]=@ENTPrmNumDoc, [ENTPrmRznSoc]=@ENTPrmRznSoc, [ENTPrmTipDoc]=@ENTPrmTipDoc, [EntTotIVATasaBasica]=@EntTotIVATasaBasica, [EntTotIVATasaMin]=@EntTotIVATasaMin, [EntTotMntCreditoFiscal]=@EntTotMntCreditoFiscal, [EntTotMntExpoyAsim]=@EntTotMntExpoyAsim, [EntTotMntImpPercibido]=@EntTotMntImpPercibido, [EntTotMntIVAOtra]=@EntTotMntIVAOtra, [EntTotMntIVASuspenso]=@EntTotMntIVASuspenso, [EntTotMntIVATasaBasica]=@EntTotMntIVATasaBasica, [EntTotMntIVATasaMin]=@EntTotMntIVATasaMin, [EntTotMntNetoIVAOtra]=@EntTotMntNetoIVAOtra, [EntTotMntNetoIVATasaBasica]=@EntTotMntNetoIVATasaBasica, [EntTotMntNetoIVATasaMin]=@EntTotMntNetoIVATasaMin, [EntTotMntNoFacturable]=@EntTotMntNoFacturable, [EntTotMntNoGravado]=@EntTotMntNoGravado, [EntTotMntPagar]=@EntTotMntPagar, [EntTotMntTotal]=@EntTotMntTotal, [EntTotMntTotRetenido]=@EntTotMntTotRetenido, [EntTotTipCambio]=@EntTotTipCambio, [EntTotTipMoneda]=@EntTotTipMoneda  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01334)
               ,new CursorDef("P01335", "INSERT INTO [TENT001Items]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteIndFacturacion], [EntIteIndAgeResponsable], [EntIteNombre], [EntIteDescripcion], [EntIteCantidad], [EntIteUniMedida], [EntItePreUnitario], [EntItePctDescuento], [EntIteMntDescuento], [EntItePctRecargo], [EntIteMntRecargo], [EntIteMonto], [EntIteNCM]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteIndFacturacion, @EntIteIndAgeResponsable, @EntIteNombre, @EntIteDescripcion, @EntIteCantidad, @EntIteUniMedida, @EntItePreUnitario, @EntItePctDescuento, @EntIteMntDescuento, @EntItePctRecargo, @EntIteMntRecargo, @EntIteMonto, @EntIteNCM)", GxErrorMask.GX_NOMASK,prmP01335)
               ,new CursorDef("P01336", "INSERT INTO [TENT001ItemsCodigos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial], [EntIteCodTipCodigo], [EntIteCodCodigo]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteCodSecuencial, @EntIteCodTipCodigo, @EntIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP01336)
               ,new CursorDef("P01337", "INSERT INTO [TENT001ItemsRetencionesPercepc]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerSecuencial], [EntIteRetPerCodigo], [EntIteRetPerTasa], [EntIteRetPerMntSujRetencion], [EntIteRetPerMntRecencion], [EntIteRetPerInfoAdicional]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteRetPerSecuencial, @EntIteRetPerCodigo, @EntIteRetPerTasa, @EntIteRetPerMntSujRetencion, @EntIteRetPerMntRecencion, @EntIteRetPerInfoAdicional)", GxErrorMask.GX_NOMASK,prmP01337)
               ,new CursorDef("P01338", "INSERT INTO [TENT001ItemsSubDescuentos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial], [EntIteSubDscTipo], [EntIteSubDscMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteSubDscSecuencial, @EntIteSubDscTipo, @EntIteSubDscMonto)", GxErrorMask.GX_NOMASK,prmP01338)
               ,new CursorDef("P01339", "INSERT INTO [TENT001ItemsSubRecargos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial], [EntIteSubRcgTipo], [EntIteSubRcgMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteSubRcgSecuencial, @EntIteSubRcgTipo, @EntIteSubRcgMonto)", GxErrorMask.GX_NOMASK,prmP01339)
               ,new CursorDef("P013310", "INSERT INTO [TENT001MediosPago]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial], [EntMedPagCodigo], [EntMedPagGlosa], [EntMedPagOrden], [EntMedPagValor]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntMedPagSecuencial, @EntMedPagCodigo, @EntMedPagGlosa, @EntMedPagOrden, @EntMedPagValor)", GxErrorMask.GX_NOMASK,prmP013310)
               ,new CursorDef("P013311", "INSERT INTO [TENT001DescuentosRecargos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial], [EntDscRcgTipMovimiento], [EntDscRcgTipo], [EntDscRcgCodigo], [EntDscRcgGlosa], [EntDscRcgValor], [EntDscRcgIndFacturacion]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntDscRcgSecuencial, @EntDscRcgTipMovimiento, @EntDscRcgTipo, @EntDscRcgCodigo, @EntDscRcgGlosa, @EntDscRcgValor, @EntDscRcgIndFacturacion)", GxErrorMask.GX_NOMASK,prmP013311)
               ,new CursorDef("P013312", "INSERT INTO [TENT001RetencionesPercepciones]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial], [EntRetPerCodigo], [EntRetPerValor], [EntRetPerValorCreditoFiscal]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRetPerSecuencial, @EntRetPerCodigo, @EntRetPerValor, @EntRetPerValorCreditoFiscal)", GxErrorMask.GX_NOMASK,prmP013312)
               ,new CursorDef("P013313", "INSERT INTO [TENT001Subtotales]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial], [EntSubTotNumero], [EntSubTotGlosa], [EntSubTotOrden], [EntSubTotMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntSubTotSecuencial, @EntSubTotNumero, @EntSubTotGlosa, @EntSubTotOrden, @EntSubTotMonto)", GxErrorMask.GX_NOMASK,prmP013313)
               ,new CursorDef("P013314", "INSERT INTO [TENT001MotivosRechazo]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial], [EntRchMotivo], [EntRchGlosa], [EntRchDetalle], [EntRchNivel]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRchSecuencial, @EntRchMotivo, @EntRchGlosa, @EntRchDetalle, @EntRchNivel)", GxErrorMask.GX_NOMASK,prmP013314)
               ,new CursorDef("P013315", "INSERT INTO [TENT001Referencias]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial], [EntRefIndGlobal], [EntRefCFETipo], [EntRefCFESerie], [EntRefCFENumero], [EntRefRazon], [EntRefCFEFecha]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRefSecuencial, @EntRefIndGlobal, @EntRefCFETipo, @EntRefCFESerie, @EntRefCFENumero, @EntRefRazon, @EntRefCFEFecha)", GxErrorMask.GX_NOMASK,prmP013315)
            };
         }
      }

      /// <summary>
      /// Runs for each row that cursor 1 fetches. rslt is read by 1-based column number, and each
      /// buf slot is a one-element array of the type cast here, so the buffers must match slot by
      /// slot or the cast throws InvalidCastException. EntCausalCAEEsp, EntIdEmisor,
      /// EntIdRespuesta, EntNSU and EntCAEId come back through getLong, because ten or more digits
      /// can pass Int32's 2,147,483,647.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only P01333 returns rows; the other thirteen cursor numbers leave the switch without
         // touching buf.
         switch ( cursor )
         {
               // Slots follow the SELECT list, with a null flag after each column that may be
               // null, so a column's slot is its number minus one plus the flags before it. Column
               // 9, EntCAEEspecial, fills buf[8], with its flag in buf[9]. Column 86,
               // EntTotIVATasaBasica, has 44 flags before it and lands in buf[85 + 44] = buf[129].
               // Columns such as the key, EntAdenda and the seventeen totals carry no flag. The
               // order differs from P01334's SET order, which puts EntTotTipCambio and
               // EntTotTipMoneda last.
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 12);
                  ((string[]) buf[6])[0] = rslt.getString(7, 12);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((short[]) buf[10])[0] = rslt.getShort(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((long[]) buf[12])[0] = rslt.getLong(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((short[]) buf[14])[0] = rslt.getShort(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((short[]) buf[16])[0] = rslt.getShort(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((short[]) buf[26])[0] = rslt.getShort(19);
                  ((bool[]) buf[27])[0] = rslt.wasNull(19);
                  ((string[]) buf[28])[0] = rslt.getVarchar(20);
                  ((string[]) buf[29])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[30])[0] = rslt.wasNull(21);
                  ((short[]) buf[31])[0] = rslt.getShort(22);
                  ((bool[]) buf[32])[0] = rslt.wasNull(22);
                  ((short[]) buf[33])[0] = rslt.getShort(23);
                  ((bool[]) buf[34])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDateTime(24);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDateTime(25);
                  ((bool[]) buf[37])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[38])[0] = rslt.getGXDateTime(26);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDateTime(27);
                  ((bool[]) buf[40])[0] = rslt.wasNull(27);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDateTime(28);
                  ((short[]) buf[42])[0] = rslt.getShort(29);
                  ((string[]) buf[43])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[44])[0] = rslt.wasNull(30);
                  ((string[]) buf[45])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[46])[0] = rslt.wasNull(31);
                  ((string[]) buf[47])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[48])[0] = rslt.wasNull(32);
                  ((long[]) buf[49])[0] = rslt.getLong(33);
                  ((bool[]) buf[50])[0] = rslt.wasNull(33);
                  ((long[]) buf[51])[0] = rslt.getLong(34);
                  ((bool[]) buf[52])[0] = rslt.wasNull(34);
                  ((string[]) buf[53])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[54])[0] = rslt.wasNull(35);
                  ((string[]) buf[55])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[56])[0] = rslt.wasNull(36);
                  ((short[]) buf[57])[0] = rslt.getShort(37);
                  ((long[]) buf[58])[0] = rslt.getLong(38);
                  ((bool[]) buf[59])[0] = rslt.wasNull(38);
                  ((short[]) buf[60])[0] = rslt.getShort(39);
                  ((bool[]) buf[61])[0] = rslt.wasNull(39);
                  ((short[]) buf[62])[0] = rslt.getShort(40);
                  ((bool[]) buf[63])[0] = rslt.wasNull(40);
                  ((DateTime[]) buf[64])[0] = rslt.getGXDateTime(41);
                  ((DateTime[]) buf[65])[0] = rslt.getGXDateTime(42);
                  ((string[]) buf[66])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[67])[0] = rslt.wasNull(43);
                  ((short[]) buf[68])[0] = rslt.getShort(44);
                  ((short[]) buf[69])[0] = rslt.getShort(45);
                  ((bool[]) buf[70])[0] = rslt.wasNull(45);
                  ((string[]) buf[71])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[72])[0] = rslt.wasNull(46);
                  ((bool[]) buf[73])[0] = rslt.getBool(47);
                  ((bool[]) buf[74])[0] = rslt.wasNull(47);
                  ((DateTime[]) buf[75])[0] = rslt.getGXDateTime(48);
                  ((long[]) buf[76])[0] = rslt.getLong(49);
                  ((int[]) buf[77])[0] = rslt.getInt(50);
                  ((int[]) buf[78])[0] = rslt.getInt(51);
                  ((string[]) buf[79])[0] = rslt.getVarchar(52);
                  ((string[]) buf[80])[0] = rslt.getVarchar(53);
                  ((string[]) buf[81])[0] = rslt.getVarchar(54);
                  ((string[]) buf[82])[0] = rslt.getVarchar(55);
                  ((string[]) buf[83])[0] = rslt.getVarchar(56);
                  ((string[]) buf[84])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[85])[0] = rslt.wasNull(57);
                  ((string[]) buf[86])[0] = rslt.getVarchar(58);
                  ((string[]) buf[87])[0] = rslt.getVarchar(59);
                  ((string[]) buf[88])[0] = rslt.getVarchar(60);
                  ((string[]) buf[89])[0] = rslt.getVarchar(61);
                  ((bool[]) buf[90])[0] = rslt.wasNull(61);
                  ((string[]) buf[91])[0] = rslt.getVarchar(62);
                  ((string[]) buf[92])[0] = rslt.getVarchar(63);
                  ((string[]) buf[93])[0] = rslt.getVarchar(64);
                  ((string[]) buf[94])[0] = rslt.getString(65, 2);
                  ((int[]) buf[95])[0] = rslt.getInt(66);
                  ((string[]) buf[96])[0] = rslt.getVarchar(67);
                  ((string[]) buf[97])[0] = rslt.getVarchar(68);
                  ((string[]) buf[98])[0] = rslt.getVarchar(69);
                  ((bool[]) buf[99])[0] = rslt.wasNull(69);
                  ((string[]) buf[100])[0] = rslt.getVarchar(70);
                  ((bool[]) buf[101])[0] = rslt.wasNull(70);
                  ((string[]) buf[102])[0] = rslt.getVarchar(71);
                  ((bool[]) buf[103])[0] = rslt.wasNull(71);
                  ((string[]) buf[104])[0] = rslt.getVarchar(72);
                  ((string[]) buf[105])[0] = rslt.getVarchar(73);
                  ((short[]) buf[106])[0] = rslt.getShort(74);
                  ((string[]) buf[107])[0] = rslt.getString(75, 2);
                  ((bool[]) buf[108])[0] = rslt.wasNull(75);
                  ((string[]) buf[109])[0] = rslt.getVarchar(76);
                  ((bool[]) buf[110])[0] = rslt.wasNull(76);
                  ((string[]) buf[111])[0] = rslt.getVarchar(77);
                  ((bool[]) buf[112])[0] = rslt.wasNull(77);
                  ((string[]) buf[113])[0] = rslt.getVarchar(78);
                  ((bool[]) buf[114])[0] = rslt.wasNull(78);
                  ((string[]) buf[115])[0] = rslt.getString(79, 12);
                  ((bool[]) buf[116])[0] = rslt.wasNull(79);
                  ((short[]) buf[117])[0] = rslt.getShort(80);
                  ((bool[]) buf[118])[0] = rslt.wasNull(80);
                  ((bool[]) buf[119])[0] = rslt.getBool(81);
                  ((bool[]) buf[120])[0] = rslt.wasNull(81);
                  ((string[]) buf[121])[0] = rslt.getString(82, 2);
                  ((bool[]) buf[122])[0] = rslt.wasNull(82);
                  ((string[]) buf[123])[0] = rslt.getVarchar(83);
                  ((bool[]) buf[124])[0] = rslt.wasNull(83);
                  ((string[]) buf[125])[0] = rslt.getVarchar(84);
                  ((bool[]) buf[126])[0] = rslt.wasNull(84);
                  ((short[]) buf[127])[0] = rslt.getShort(85);
                  ((bool[]) buf[128])[0] = rslt.wasNull(85);
                  ((decimal[]) buf[129])[0] = rslt.getDecimal(86);
                  ((decimal[]) buf[130])[0] = rslt.getDecimal(87);
                  ((decimal[]) buf[131])[0] = rslt.getDecimal(88);
                  ((decimal[]) buf[132])[0] = rslt.getDecimal(89);
                  ((decimal[]) buf[133])[0] = rslt.getDecimal(90);
                  ((decimal[]) buf[134])[0] = rslt.getDecimal(91);
                  ((decimal[]) buf[135])[0] = rslt.getDecimal(92);
                  ((decimal[]) buf[136])[0] = rslt.getDecimal(93);
                  ((decimal[]) buf[137])[0] = rslt.getDecimal(94);
                  ((decimal[]) buf[138])[0] = rslt.getDecimal(95);
                  ((decimal[]) buf[139])[0] = rslt.getDecimal(96);
                  ((decimal[]) buf[140])[0] = rslt.getDecimal(97);
                  ((decimal[]) buf[141])[0] = rslt.getDecimal(98);
                  ((decimal[]) buf[142])[0] = rslt.getDecimal(99);
                  ((decimal[]) buf[143])[0] = rslt.getDecimal(100);
                  ((decimal[]) buf[144])[0] = rslt.getDecimal(101);
                  ((decimal[]) buf[145])[0] = rslt.getDecimal(102);
                  // Leaves after buf[145]; the 146 slots hold the 102 columns and their 44 null
                  // flags.
                  return;
         }
      }

   }

}
