/*
 * Supplies the SQL Server statements, parameter lists and row readers that apnuc725 uses to copy a
 * CFE receipt. A definition's index in def is its cursor number, it runs the statement P01JC(n+2),
 * and getResults fills the caller's buffers for the SELECT cursors only. Every child read filters
 * on the source's four-part key (EmpCodigo, CFEtipo, CFESerie, CFENumero), with CFEIteSeq added
 * for the item children. Each child read has an INSERT that takes the four key columns first, so a
 * copied row is written by binding the new key and then the remaining fields. getCursors must run
 * before any cursor is opened, because it builds the shared definitions.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of apnuc725 (a receipt copied under another CFE type with a new number): the company
   /// with its RUC's settings (TNUC007, TNUC007RUT), the source receipt and the CAE range's special type,
   /// the inserts of the new header and of its rows, and the reads of the source's rows (retentions,
   /// subtotals, discounts, payments, items and each item's codes, discounts, surcharges, retentions),
   /// each by the source's key.
   /// </summary>
   public class apnuc725__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps the 25 definitions, in def order, in new cursor objects on every call. Positions 4,
      /// 5 and 11 to 19 are INSERTs and so are UpdateCursor; all others are SELECTs opened as
      /// ForEachCursor. Inserting or removing a definition shifts every later cursor number, and
      /// both the caller and the case labels of getResults depend on those numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static and shared by all instances, null until the first getCursors call. def[k] holds
      /// P01JC(k+2); for example, def[20] is P01JC22, the item read.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only once. The parameter arrays below are locals that stay alive only through the
         // CursorDef entries that reference them.
         if ( def == null )
         {
            // The company code alone selects P01JC2's row. Because TNUC007 is joined to TNUC007RUT
            // with an INNER JOIN on EmpRuc, a company whose RUC has no TNUC007RUT row yields no
            // row at all.
            Object[] prmP01JC2;
            prmP01JC2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0)
            };
            // The RUC, bound as NChar like the CFEEmpRuc column of the header insert. The value
            // read into slot 0 of case 0 can be passed straight in here.
            Object[] prmP01JC3;
            prmP01JC3 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,0,0)
            };
            // The full key of the source receipt, in the order of P01JC4's WHERE. The same four
            // ParDefs recur in prmP01JC8 to prmP01JC12 and in prmP01JC22, and again with CFEIteSeq
            // added in prmP01JC23 to prmP01JC26.
            Object[] prmP01JC4;
            prmP01JC4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Binds the value compared with CAESeq in P01JC5, whose one extra column is read into
            // slot 1 of case 3.
            Object[] prmP01JC5;
            prmP01JC5 = new Object[] {
            new ParDef("@Caeseq",GXType.Decimal,0,0)
            };
            // One ParDef per column of the TCFE001 INSERT, in the same order as its column list
            // and its VALUES list; a new header column must be added at the same position in all
            // three. The entries marked Nullable may be stored as NULL; the key, emitter and most
            // total columns are not marked. These and the child-insert ParDefs spell CFEtipo with
            // a lowercase t, while the read parameters use CFETipo.
            Object[] prmP01JC6;
            prmP01JC6 = new Object[] {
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
            new ParDef("@CFEProcessamento",GXType.Int16,0,0) ,
            new ParDef("@CAESeq",GXType.Decimal,0,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEDatEmiss",GXType.DateTime,0,0) ,
            new ParDef("@CFEPerDesde",GXType.DateTime,0,0) ,
            new ParDef("@CFEPerHasta",GXType.DateTime,0,0) ,
            new ParDef("@CFEMntBruto",GXType.Int16,0,0) ,
            new ParDef("@CFEDtaVencimento",GXType.DateTime,0,0) ,
            new ParDef("@CFETipTranslado",GXType.Int16,0,0) ,
            new ParDef("@CFEExpClaVenta",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEExpModVenta",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEExpViaTransporte",GXType.Int16,0,0){Nullable=true} ,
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
            new ParDef("@CFERcpCodDorraVia",GXType.Decimal,0,0) ,
            new ParDef("@CFERcpTipDoc",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFERcpTipDocDsc",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpCodPais",GXType.NChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpNroDocumento",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpRazSocial",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpEndereco",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpCidade",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpDepartamento",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpCodPostal",GXType.Int32,0,0) ,
            new ParDef("@CFERcpEmail",GXType.NVarChar,0,0) ,
            new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpEndPais",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETotTipMoeda",GXType.NVarChar,0,0) ,
            new ParDef("@CFETotTipCambio",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntNaoGravado",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntExportacao",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntImpPercebido",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVAMinima",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVABasica",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntIVAOutra",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVATaxMinima",GXType.Int16,0,0) ,
            new ParDef("@CFETotIVATaxBasica",GXType.Int16,0,0) ,
            new ParDef("@CFETotIVAMinima",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVABasica",GXType.Decimal,0,0) ,
            new ParDef("@CFETotIVAOutra",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntTotal",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntTotRetido",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,0,0) ,
            new ParDef("@CFETotMntPagar",GXType.Decimal,0,0) ,
            new ParDef("@CFEAdenda",GXType.NVarChar,0,0) ,
            new ParDef("@CFEEfectivo",GXType.Decimal,0,0) ,
            new ParDef("@CFEPesoTotal",GXType.Decimal,0,0) ,
            new ParDef("@CFECambio",GXType.Decimal,0,0) ,
            new ParDef("@CFEIDEmissor",GXType.Decimal,0,0) ,
            new ParDef("@CFEStatusAcuse",GXType.Int16,0,0) ,
            new ParDef("@CFEOrigem",GXType.Int16,0,0) ,
            new ParDef("@CFECAEFxaApelido",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEImpFormato",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEIdCompra",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEEmlArchivos",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,0,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,0,0){Nullable=true} ,
            new ParDef("@CFETpoOperacion",GXType.Int16,0,0) ,
            new ParDef("@CFEMndEncriptar",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,0,0){Nullable=true} ,
            new ParDef("@CFETpoNumeracion",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEInfAdicional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEIdCompraApodo",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEEnvIntentos",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEUsrNome",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEAdendaImagen",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEUsrCodigo",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEEmpContriExonerado",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEEmpNormaExoneracion",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFESecretoProfesional",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFEIvaAlDia",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFETotMntGrid",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFECobranzaPropia",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,0,0){Nullable=true} ,
            new ParDef("@CFEDatInclusao",GXType.DateTime,0,0)
            };
            // The CFERef fields in INSERT order after the new key; only CFERefTpoMoneda,
            // CFERefMonto and CFERefTipCambio are Nullable. No statement in this helper reads
            // TCFE001Refer, so these values come from the caller rather than from a copied row.
            Object[] prmP01JC7;
            prmP01JC7 = new Object[] {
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
            new ParDef("@CFERefData",GXType.DateTime,0,0) ,
            new ParDef("@CFERefTpoMoneda",GXType.NVarChar,0,0){Nullable=true} ,
            new ParDef("@CFERefMonto",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFERefTipCambio",GXType.Decimal,0,0){Nullable=true}
            };
            // Same four-part key as prmP01JC4, used by P01JC8, which returns only the key columns.
            // A row returned by it shows only that a receipt with that key is present in TCFE001.
            Object[] prmP01JC8;
            prmP01JC8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Source key for reading the TCFE001RetPerc rows. Each of prmP01JC9 to prmP01JC12 is
            // its own array with identical content, one per CursorDef.
            Object[] prmP01JC9;
            prmP01JC9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Key for the TCFE001SubTot read; its rows come back in CFESubTotSeq order.
            Object[] prmP01JC10;
            prmP01JC10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Key for the TCFE001DescAdi read; its rows come back in CFEDescAdiSeq order.
            Object[] prmP01JC11;
            prmP01JC11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Key for the TCFE001MeioPag read; its rows come back in CFEMeioPagSeq order.
            Object[] prmP01JC12;
            prmP01JC12 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // The new receipt's key followed by the three RetPerc fields, in the INSERT's order.
            // Case 7 of getResults returns those three fields in slots 4 to 6 in the same order,
            // so they pass through unchanged after the new key.
            Object[] prmP01JC13;
            prmP01JC13 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@RetPercSeq",GXType.Int16,0,0) ,
            new ParDef("@RetPercCodigo",GXType.NVarChar,0,0) ,
            new ParDef("@RetPercVal",GXType.Decimal,0,0)
            };
            // New key plus the five subtotal fields, which case 8 returns in slots 4 to 8 in the
            // same order.
            Object[] prmP01JC14;
            prmP01JC14 = new Object[] {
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
            // New key plus the seven CFEDescAdi fields, matched one to one by slots 4 to 10 of
            // case 9.
            Object[] prmP01JC15;
            prmP01JC15 = new Object[] {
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
            // New key plus the five payment fields, which case 10 reads into slots 4 to 8 in the
            // same order.
            Object[] prmP01JC16;
            prmP01JC16 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEMeioPagSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEMeioPagCodigo",GXType.Int16,0,0) ,
            new ParDef("@CFEMeioPagDescricao",GXType.NVarChar,0,0) ,
            new ParDef("@CFEMeioPagOrdem",GXType.Int16,0,0) ,
            new ParDef("@CFEMeioPagValor",GXType.Decimal,0,0)
            };
            // Item INSERT: the new key, then the item fields. CFEIteValUnitario, CFEIteIMESI and
            // CFEIteNCM are Nullable, the same three columns that case 20 reads with wasNull
            // flags. CFEIteDatEmiss is bound here but is not among P01JC22's columns, so its value
            // cannot come from the item row read by cursor 20.
            Object[] prmP01JC17;
            prmP01JC17 = new Object[] {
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
            new ParDef("@CFEIteValItem",GXType.Decimal,0,0) ,
            new ParDef("@CFEIteIMESI",GXType.Decimal,0,0){Nullable=true} ,
            new ParDef("@CFEIteQtdDecimais",GXType.Int16,0,0) ,
            new ParDef("@CFEIteDatEmiss",GXType.DateTime,0,0) ,
            new ParDef("@CFEIteNCM",GXType.NVarChar,0,0){Nullable=true}
            };
            // Codes of one item: the new key, then the parent item's CFEIteSeq, then the sequence,
            // code type and code. The last three come from slots 5 to 7 of case 21 in the same
            // order.
            Object[] prmP01JC18;
            prmP01JC18 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteCodSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteCodTpoCodigo",GXType.NVarChar,0,0) ,
            new ParDef("@CFEIteCodCodigo",GXType.NVarChar,0,0)
            };
            // Per-item discounts under the new key and CFEIteSeq. The sequence, type and value
            // come from slots 5 to 7 of case 22.
            Object[] prmP01JC19;
            prmP01JC19 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescTipo",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubDescValor",GXType.Decimal,0,0)
            };
            // Per-item surcharges, laid out like prmP01JC19 and fed by slots 5 to 7 of case 23.
            Object[] prmP01JC20;
            prmP01JC20 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiSeq",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiTipo",GXType.Int16,0,0) ,
            new ParDef("@CFEIteSubAdiValor",GXType.Decimal,0,0)
            };
            // Per-item retentions. CFEIteRetPerc comes last here but right after the sequence in
            // P01JC26's SELECT, so case 24's slots must be rearranged rather than passed straight
            // through. Only the description and CFEIteRetPerc are Nullable.
            Object[] prmP01JC21;
            prmP01JC21 = new Object[] {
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
            new ParDef("@CFEIteRetPerc",GXType.NVarChar,0,0){Nullable=true}
            };
            // Source key for the item read. Each item's children are then read with prmP01JC23 to
            // prmP01JC26, which add that item's CFEIteSeq.
            Object[] prmP01JC22;
            prmP01JC22 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // CFEIteSeq is the fifth parameter, matching the extra AND in P01JC23's WHERE. The
            // caller can take it from slot 4 of case 20 for each item.
            Object[] prmP01JC23;
            prmP01JC23 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Same five-part key for the item discount read P01JC24.
            Object[] prmP01JC24;
            prmP01JC24 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Same five-part key for the item surcharge read P01JC25.
            Object[] prmP01JC25;
            prmP01JC25 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Same five-part key for the item retention read P01JC26.
            Object[] prmP01JC26;
            prmP01JC26 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFETipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Every child SELECT filters on the full key and orders by it and then by the table's
            // own sequence column. Child rows therefore come back in sequence order, so a
            // row-by-row copy keeps that order: retentions 1, 2, 3 are inserted as 1, 2, 3. All
            // reads use NOLOCK, so they take no shared locks and may see uncommitted rows. P01JC4
            // also returns CFEDatEmiss, the only non-key column it reads.
            def= new CursorDef[] {
                 new CursorDef("P01JC2", "SELECT T1.[EmpRuc], T1.[EmpCodigo], T1.[EmpImpTipo], T1.[EmpEmiInfAdicional], T1.[EmpSucEmlImpressao], T1.[EmpBase64PDF], T2.[EmpIvaAlDia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @EmpCodigo ORDER BY T1.[EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC3", "SELECT [EmpRuc], [EmpContriExonerado], [EmpNormaExoneracion] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC4", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatEmiss] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC5", "SELECT [CAESeq], [CAETipoCAEEspecial] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @Caeseq ORDER BY [CAESeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC6", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CFEProcessamento], [CAESeq], [FxaCodigo], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEDtaVencimento], [CFETipTranslado], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFERcpCodDorraVia], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEIDEmissor], [CFEStatusAcuse], [CFEOrigem], [CFECAEFxaApelido], [CFEImpFormato], [CFEIdCompra], [CFEEmlArchivos], [CFEWebSincronizar], [CFEFchHorCambiado], [CFETpoOperacion], [CFEMndEncriptar], [CFEDatProcesamiento], [CFETpoNumeracion], [CFEEmiInfAdicional], [CFETotMntCreditoFiscal], [CFEInfAdicional], [CFEIdCompraApodo], [CFEEnvIntentos], [CFEUsrNome], [CFEAdendaImagen], [CFEUsrCodigo], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFESecretoProfesional], [CFEIvaAlDia], [CFETotMntGrid], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFEDatInclusao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpresora, @CFEImp, @CFEImpCantidad, @CFEEmpRuc, @CFEEmpCodDGISucursal, @CFEStatus, @CFENSU, @CFEProcessamento, @CAESeq, @FxaCodigo, @CFEDatEmiss, @CFEPerDesde, @CFEPerHasta, @CFEMntBruto, @CFEDtaVencimento, @CFETipTranslado, @CFEExpClaVenta, @CFEExpModVenta, @CFEExpViaTransporte, @CFEEmiRazSocial, @CFEEmiNomComercial, @CFEEmiGiroEmis, @CFEEmiTelefone, @CFEEmiTelefone2, @CFEEmiEmail, @CFEEmiNomSucursal, @CFEEmiDomFiscal, @CFEEmiCidade, @CFEEmiDepartamento, @CFERcpCodDorraVia, @CFERcpTipDoc, @CFERcpTipDocDsc, @CFERcpCodPais, @CFERcpNroDocumento, @CFERcpRazSocial, @CFERcpEndereco, @CFERcpCidade, @CFERcpDepartamento, @CFERcpCodPostal, @CFERcpEmail, @CFERcpInfoAdicional, @CFERcpEndPais, @CFERcpEndDstEntrega, @CFETotTipMoeda, @CFETotTipCambio, @CFETotMntNaoGravado, @CFETotMntExportacao, @CFETotMntImpPercebido, @CFETotMntIVAMinima, @CFETotMntIVABasica, @CFETotMntIVAOutra, @CFETotIVATaxMinima, @CFETotIVATaxBasica, @CFETotIVAMinima, @CFETotIVABasica, @CFETotIVAOutra, @CFETotMntTotal, @CFETotMntTotRetido, @CFETotMntNaoFaturavel, @CFETotMntPagar, @CFEAdenda, @CFEEfectivo, @CFEPesoTotal, @CFECambio, @CFEIDEmissor, @CFEStatusAcuse, @CFEOrigem, @CFECAEFxaApelido, @CFEImpFormato, @CFEIdCompra, @CFEEmlArchivos, @CFEWebSincronizar, @CFEFchHorCambiado, @CFETpoOperacion, @CFEMndEncriptar, @CFEDatProcesamiento, @CFETpoNumeracion, @CFEEmiInfAdicional, @CFETotMntCreditoFiscal, @CFEInfAdicional, @CFEIdCompraApodo, @CFEEnvIntentos, @CFEUsrNome, @CFEAdendaImagen, @CFEUsrCodigo, @CFEEmpContriExonerado, @CFEEmpNormaExoneracion, @CFESecretoProfesional, @CFEIvaAlDia, @CFETotMntGrid, @CFECobranzaPropia, @CFEPagoCuentaTerceros, @CFEDatInclusao)", GxErrorMask.GX_NOMASK,prmP01JC6)
                ,new CursorDef("P01JC7", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData], [CFERefTpoMoneda], [CFERefMonto], [CFERefTipCambio]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData, @CFERefTpoMoneda, @CFERefMonto, @CFERefTipCambio)", GxErrorMask.GX_NOMASK,prmP01JC7)
                ,new CursorDef("P01JC8", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC8,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC9", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [RetPercSeq], [RetPercCodigo], [RetPercVal] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC9,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC10", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC10,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC11", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC11,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC12", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor] FROM [TCFE001MeioPag] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC12,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC13", "INSERT INTO [TCFE001RetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @RetPercSeq, @RetPercCodigo, @RetPercVal)", GxErrorMask.GX_NOMASK,prmP01JC13)
                ,new CursorDef("P01JC14", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP01JC14)
                ,new CursorDef("P01JC15", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP01JC15)
                ,new CursorDef("P01JC16", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP01JC16)
                ,new CursorDef("P01JC17", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteDatEmiss], [CFEIteNCM]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEItePercDesconto, @CFEIteValDesconto, @CFEItePercAdicional, @CFEIteValAdicional, @CFEIteValItem, @CFEIteIMESI, @CFEIteQtdDecimais, @CFEIteDatEmiss, @CFEIteNCM)", GxErrorMask.GX_NOMASK,prmP01JC17)
                ,new CursorDef("P01JC18", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP01JC18)
                ,new CursorDef("P01JC19", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP01JC19)
                ,new CursorDef("P01JC20", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP01JC20)
                ,new CursorDef("P01JC21", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc)", GxErrorMask.GX_NOMASK,prmP01JC21)
                ,new CursorDef("P01JC22", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteValItem], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteNCM] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC22,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC23", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo] FROM [TCFE001ItensCodi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC23,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC24", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor] FROM [TCFE001ItensSubDesc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC24,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC25", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor] FROM [TCFE001ItensSubAdic] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC25,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P01JC26", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteRetPercSeq], [CFEIteRetPerc], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFETipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JC26,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Fills buf for the fourteen SELECT cursors by fixed slot; the INSERT cursors (4, 5 and 11
      /// to 19) have no case, and nothing is written for them. Header-level reads return the key as
      /// CFENumero (int), CFESerie (string), CFEtipo (short) and EmpCodigo (long), the reverse of
      /// the parameter order. Slots 0 to 3 therefore cannot be passed unchanged as the first four
      /// parameters of an INSERT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01JC2 row: the RUC goes into slot 0 through getString with 12 as its second
               // argument rather than getVarchar, and the company code into slot 1. Five optional
               // settings follow, each with its wasNull flag in slots 3, 5, 7, 9 and 11.
               // EmpIvaAlDia, in slot 10, comes from TNUC007RUT through the join.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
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
                  return;
               // P01JC3 row: the RUC again in slot 0, then the two exoneration fields with null
               // flags in slots 2 and 4.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // P01JC4 source header: the key in reversed order, then CFEDatEmiss in slot 4, read
               // as a DateTime with getGXDateTime, the type the header insert binds it as.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  return;
               // P01JC5 row: CAESeq, then CAETipoCAEEspecial, which may be NULL and so has a flag
               // in slot 2.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P01JC8 returns nothing but the key, in the same reversed order as case 2.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // Source retention row: the key in slots 0 to 3, then RetPercSeq, RetPercCodigo and
               // RetPercVal in slots 4 to 6, none of them with a null flag.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
               // Subtotal row: CFESubTotSeq, Numero, Descricao, Ordem and Valor in slots 4 to 8,
               // the order prmP01JC14 expects after the key.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  return;
               // Discount and surcharge row with seven fields in slots 4 to 10; Codigo and
               // IndFaturacao are shorts and Valor is a decimal.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               // Payment row, shaped like case 8: sequence, code, description, order and value in
               // slots 4 to 8.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  return;
               // P01JC22 item row of twenty columns, with null flags only after CFEIteValUnitario
               // (slot 12), CFEIteIMESI (slot 19) and CFEIteNCM (slot 22). The slot is the column
               // number minus one up to column 12, equals the column number for columns 13 to 18,
               // and is the column plus one for columns 19 and 20. For example, CFEItePercDesconto
               // (column 13) lands in slot 13 and CFEIteQtdDecimais (column 19) in slot 20.
               // CFEIteSeq stays in slot 4.
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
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
                  ((short[]) buf[20])[0] = rslt.getShort(19);
                  ((string[]) buf[21])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(20);
                  return;
               // Item code row: the item-level reads put CFEIteSeq first, as a short in slot 0,
               // and the reversed key in slots 1 to 4, one slot further on than in the
               // header-level reads. The sequence, code type and code fill slots 5 to 7.
               case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // Item discount row: CFEIteSubDescSeq, Tipo and Valor in slots 5 to 7.
               case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Item surcharge row, with the same layout as case 22 holding the SubAdi fields.
               case 23 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Item retention row: the sequence is in slot 5, CFEIteRetPerc is in slot 6 with
               // its flag in 7, Codigo is in 8, and Descricao is in 9 with its flag in 10. Taxa,
               // ValSujRetencao and ValRetencao end in slots 11 to 13. For prmP01JC21 the order is
               // the sequence, Codigo, Descricao and the three amounts, and slot 6 moves to the
               // last position.
               case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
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
         }
      }
   }

}
