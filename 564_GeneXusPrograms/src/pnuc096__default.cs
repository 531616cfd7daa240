/*
 * Supplies the SQL text and the row-reading code for thirteen read-only queries that load one
 * stored receipt together with all its child rows and its CAE. getCursors builds the shared
 * statement table once and wraps each definition in a ForEachCursor, so a cursor's position in
 * that array is the number later passed to getResults. For every fetched row, getResults copies
 * the columns into the caller's typed one-element buffers, inserting null flags where a column may
 * be empty. The parameter lists set the order of use. The four per-item queries need an item
 * sequence, which only the item query returns. The CAE query needs a CAESeq, which only the header
 * query returns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements that load a stored receipt whole: P00BV2 reads the receipt (TCFE001), P00BV3 to P00BV13
   /// its children (retentions, items with their codes, discounts, surcharges and retentions, subtotals,
   /// global discounts, means of payment, references, answers from the tax office), and P00BV14 its CAE
   /// with the special-cause description (TCAE001, TNUC033).
   /// </summary>
   public class pnuc096__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array on each call, but the definitions inside it are the shared static
      /// ones. Index i wraps def[i], so cursor 0 is P00BV2, cursor 2 is P00BV4 and cursor 12 is
      /// P00BV14. getResults switches on that index, which is always two less than the statement's
      /// number. Adding, removing or reordering a definition shifts every later index, and
      /// getResults must be changed to match.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the array is built, because on the first call def is still null and
         // indexing it would throw a NullReferenceException.
         cursorDefinitions();
         // Every statement here is a SELECT, so each one is wrapped in the same ForEachCursor
         // type, and the array length equals the number of definitions.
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
         };
      }

      /// <summary>
      /// Static, so the first instance that calls getCursors builds the definitions, and every
      /// later instance of this class reuses them for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds one parameter list per statement and then the CursorDef table that pairs each list
      /// with its SQL. Every ParDef name matches an @ placeholder in the statement it belongs to,
      /// so renaming one without the other leaves a placeholder with nothing bound to it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Lazy guard. Once def is set, the whole body is skipped, so an edit to a definition only
         // shows up in a process that starts after it.
         if ( def == null )
         {
            Object[] prmP00BV2;
            // Header key. The company code is a decimal of 10 digits with no scale, the receipt
            // type a 3-digit Int16, the series an NVarChar of at most 2 characters, and the number
            // a 7-digit Int32. The child statements repeat these four types and sizes under the
            // column names, so a key that binds here binds there unchanged.
            prmP00BV2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV3;
            // Receipt-level retentions. The statement takes the same four key parts and returns
            // every matching row ordered by RetPercSeq, or no rows when the receipt has none.
            prmP00BV3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV4;
            // Items. The statement is keyed by the receipt alone and returns each item with its
            // CFEIteSeq as the fifth column, the value the next four statements need as their
            // extra parameter.
            prmP00BV4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV5;
            // Item codes. The fifth parameter, CFEIteSeq as a 4-digit Int16, narrows the rows to a
            // single item, so this statement runs once per item row. For example, a receipt with 3
            // items takes three executions, each bound with one item's sequence.
            prmP00BV5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00BV6;
            // Item sub-discounts. The statement uses the same five-part key as the item codes, and
            // its rows come back ordered by CFEIteSubDescSeq within the item.
            prmP00BV6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00BV7;
            // Item surcharges. The statement uses the same five-part key, and its rows are ordered
            // by CFEIteSubAdiSeq.
            prmP00BV7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00BV8;
            // Per-item retentions. The statement uses the same five-part key, and its rows are
            // ordered by CFEIteRetPercSeq.
            prmP00BV8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00BV9;
            // Subtotals. These are receipt-level with the four-part key and are ordered by
            // CFESubTotSeq. Each row also returns its own CFESubTotOrdem, which the SQL does not
            // sort on.
            prmP00BV9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV10;
            // Global discounts and surcharges. These are receipt-level and are ordered by
            // CFEDescAdiSeq.
            prmP00BV10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV11;
            // Means of payment. These are ordered by CFEMeioPagSeq, while CFEMeioPagOrdem comes
            // back as a plain column and does not affect row order.
            prmP00BV11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV12;
            // References to other documents. These are ordered by CFERefSeq.
            prmP00BV12 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV13;
            // Answers from the tax office. These are ordered by CFERetSecuencial, so rows arrive
            // in that sequence and not by their CFERetFchHora timestamp.
            prmP00BV13 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00BV14;
            // The single parameter is a 10-digit decimal matched against T1.CAESeq. Its value is
            // the CAESeq column of the header row, the only place in these statements that column
            // is returned.
            prmP00BV14 = new Object[] {
            new ParDef("@AV8SDTCFE001__Caeseq",GXType.Decimal,10,0)
            };
            // Every SELECT uses WITH (NOLOCK), which on SQL Server takes no shared locks, so rows
            // that another transaction has not yet committed can be read. The two single-row
            // statements, P00BV2 and P00BV14, use TOP 1 and pass 1 and true where the multi-row
            // ones pass 100 and false. P00BV14 LEFT JOINs TNUC033, so a CAE whose CAECCECodigo has
            // no TNUC033 row is still returned, with the joined columns null.
            def= new CursorDef[] {
                new CursorDef("P00BV2", "SELECT TOP 1 [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFETotMntCreditoFiscal], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEWebSincronizar], [CFEFchHorCambiado], [CFEPdeCodigo], [CFETpoOperacion], [CFEOmitirsePrecio], [CFEAnulacao], [CFECodBarCasa], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuota], [CFECodBarMora], [CFECodBarCuenta], [CFECodBarNroDocumento], [CFECodBarTipDocumento], [CFECodBarImpImponible], [CFECodBarPagoEletronico], [CFECodBarPrimera], [CFECodBarSegunda], [CFEEnvIntentos], [CFECerSequencial], [CFEReqGUIDEnvio], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFEImpFormato], [CFENumReferencia], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFEProcessamento], [CFEHASH], [CFEDatAssinatura], [CFEDatHorAssinatura], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEFmaPagamento], [CFEDtaVencimento], [CFETipTranslado], [CFEAdenda], [CFEAdendaImagen], [CFEAcimaUI], [CFEIDEmissor], [CFEStatusAcuse], [CFEImportarCBD], [CFEOrigem], [CFEFilSeqOrigem], [CFECAEFxaApelido], [CFEIdCompra], [CFEIdCompraApodo], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEInfAdicional], [CFETpoAnulacao], [CFEXMLOrigem], [CFENomeLogo], [CFETpoNumeracion], [CFEUsrNome], [CFESecretoProfesional], [CFEIvaAlDia], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFEMigradoInHouse], [CFEIndCompraME], [CFEFechaValor], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFEEmiInfAdicional], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFERcpCodDorraVia], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFEEmlArchivos], [CFEMndRutEmi], [CFEMndTipDoc], [CFEMndTipDocDsc], [CFEMndCodPais], [CFEMndNroDocumento], [CFEMndRazSocial], [CFEMndEncriptar], [CFEMrcTerceiros], [CFEPrmCodDorraVia], [CFEPrmTipDoc], [CFEPrmTipDocDsc], [CFEPrmNumDoc], [CFEPrmRznSoc], [CFEPrmCodPais], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00BV3", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercCodigo], [RetPercVal], [RetPercSeq] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV4", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteQtdDecimais], [CFEIteUniMedida], [CFEIteValUnitario], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteValItem], [CFEIteIMESI], [CFEIteNCM] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV5", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo], [CFEIteCodSeq] FROM [TCFE001ItensCodi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV6", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor], [CFEIteSubDescSeq] FROM [TCFE001ItensSubDesc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV7", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor], [CFEIteSubAdiSeq] FROM [TCFE001ItensSubAdic] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV8", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPercInfoAdicional], [CFEIteRetPerc] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV9", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotValor], [CFESubTotOrdem] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV10", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao], [CFEDescAdiSeq] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV11", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor], [CFEMeioPagSeq] FROM [TCFE001MeioPag] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV12", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData], [CFERefMonto], [CFERefTpoMoneda], [CFERefTipCambio], [CFERefSeq] FROM [TCFE001Refer] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV13", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId], [CFERetSecuencial] FROM [TCFE001RetornosDGI] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BV14", "SELECT TOP 1 T2.[CCECodigo], T1.[CAESeq], T1.[CAEId], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaVencimento], T1.[CAEEspecial], T1.[CAETipoCAEEspecial], T1.[CAENormaExoneracion], T1.[CAECCECodigo], T2.[CCEDescricao] AS CAECCEDescricao FROM ([TCAE001] T1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = T1.[CAECCECodigo]) WHERE T1.[CAESeq] = @AV8SDTCFE001__Caeseq ORDER BY T1.[CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV14,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row with the cursor's index. rslt ordinals are 1-based in SELECT
      /// order, and buf holds one typed one-element array per output slot. Each value is written
      /// into element 0, so the caller sees it through the array it passed in. Every cast must
      /// match the array type the caller supplied for that slot, or it throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case number is the position in the getCursors array: case 0 is P00BV2 and case 12
         // is P00BV14. An index outside 0 to 12 matches no case, and buf is left untouched.
         switch ( cursor )
         {
               // Header row of 140 columns. After a nullable column is read, wasNull on the same
               // ordinal stores its null state in the next slot, so slot numbers drift ahead of
               // column numbers. For example, column 12 goes to buf[11] and its flag to buf[12],
               // which pushes column 13 into buf[13]. Columns read without a flag, such as the key
               // columns, get no null indicator. Adding or dropping one flag shifts every later
               // slot the caller reads.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                  ((bool[]) buf[16])[0] = rslt.getBool(16);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(17);
                  ((bool[]) buf[18])[0] = rslt.wasNull(17);
                  ((long[]) buf[19])[0] = rslt.getLong(18);
                  ((bool[]) buf[20])[0] = rslt.wasNull(18);
                  ((short[]) buf[21])[0] = rslt.getShort(19);
                  ((string[]) buf[22])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[23])[0] = rslt.wasNull(20);
                  ((string[]) buf[24])[0] = rslt.getString(21, 1);
                  ((bool[]) buf[25])[0] = rslt.wasNull(21);
                  ((string[]) buf[26])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[27])[0] = rslt.wasNull(22);
                  ((string[]) buf[28])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[29])[0] = rslt.wasNull(23);
                  ((int[]) buf[30])[0] = rslt.getInt(24);
                  ((bool[]) buf[31])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(25);
                  ((bool[]) buf[33])[0] = rslt.wasNull(25);
                  ((short[]) buf[34])[0] = rslt.getShort(26);
                  ((bool[]) buf[35])[0] = rslt.wasNull(26);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(27);
                  ((bool[]) buf[37])[0] = rslt.wasNull(27);
                  ((decimal[]) buf[38])[0] = rslt.getDecimal(28);
                  ((bool[]) buf[39])[0] = rslt.wasNull(28);
                  ((short[]) buf[40])[0] = rslt.getShort(29);
                  ((bool[]) buf[41])[0] = rslt.wasNull(29);
                  ((short[]) buf[42])[0] = rslt.getShort(30);
                  ((bool[]) buf[43])[0] = rslt.wasNull(30);
                  ((int[]) buf[44])[0] = rslt.getInt(31);
                  ((bool[]) buf[45])[0] = rslt.wasNull(31);
                  ((int[]) buf[46])[0] = rslt.getInt(32);
                  ((bool[]) buf[47])[0] = rslt.wasNull(32);
                  ((short[]) buf[48])[0] = rslt.getShort(33);
                  ((bool[]) buf[49])[0] = rslt.wasNull(33);
                  ((decimal[]) buf[50])[0] = rslt.getDecimal(34);
                  ((bool[]) buf[51])[0] = rslt.wasNull(34);
                  ((string[]) buf[52])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[53])[0] = rslt.wasNull(35);
                  ((string[]) buf[54])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[55])[0] = rslt.wasNull(36);
                  ((string[]) buf[56])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[57])[0] = rslt.wasNull(37);
                  ((long[]) buf[58])[0] = rslt.getLong(38);
                  ((bool[]) buf[59])[0] = rslt.wasNull(38);
                  ((long[]) buf[60])[0] = rslt.getLong(39);
                  ((bool[]) buf[61])[0] = rslt.wasNull(39);
                  ((Guid[]) buf[62])[0] = rslt.getGuid(40);
                  ((bool[]) buf[63])[0] = rslt.wasNull(40);
                  ((int[]) buf[64])[0] = rslt.getInt(41);
                  ((string[]) buf[65])[0] = rslt.getVarchar(42);
                  ((short[]) buf[66])[0] = rslt.getShort(43);
                  ((long[]) buf[67])[0] = rslt.getLong(44);
                  ((long[]) buf[68])[0] = rslt.getLong(45);
                  ((string[]) buf[69])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[70])[0] = rslt.wasNull(46);
                  ((string[]) buf[71])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[72])[0] = rslt.wasNull(47);
                  ((short[]) buf[73])[0] = rslt.getShort(48);
                  ((bool[]) buf[74])[0] = rslt.wasNull(48);
                  ((short[]) buf[75])[0] = rslt.getShort(49);
                  ((bool[]) buf[76])[0] = rslt.wasNull(49);
                  ((long[]) buf[77])[0] = rslt.getLong(50);
                  ((string[]) buf[78])[0] = rslt.getString(51, 12);
                  ((short[]) buf[79])[0] = rslt.getShort(52);
                  ((short[]) buf[80])[0] = rslt.getShort(53);
                  ((short[]) buf[81])[0] = rslt.getShort(54);
                  ((string[]) buf[82])[0] = rslt.getVarchar(55);
                  ((bool[]) buf[83])[0] = rslt.wasNull(55);
                  ((DateTime[]) buf[84])[0] = rslt.getGXDateTime(56);
                  ((DateTime[]) buf[85])[0] = rslt.getGXDateTime(57);
                  ((bool[]) buf[86])[0] = rslt.wasNull(57);
                  ((DateTime[]) buf[87])[0] = rslt.getGXDate(58);
                  ((DateTime[]) buf[88])[0] = rslt.getGXDate(59);
                  ((DateTime[]) buf[89])[0] = rslt.getGXDate(60);
                  ((short[]) buf[90])[0] = rslt.getShort(61);
                  ((short[]) buf[91])[0] = rslt.getShort(62);
                  ((DateTime[]) buf[92])[0] = rslt.getGXDate(63);
                  ((short[]) buf[93])[0] = rslt.getShort(64);
                  ((string[]) buf[94])[0] = rslt.getLongVarchar(65);
                  ((string[]) buf[95])[0] = rslt.getLongVarchar(66);
                  ((bool[]) buf[96])[0] = rslt.wasNull(66);
                  ((string[]) buf[97])[0] = rslt.getVarchar(67);
                  ((long[]) buf[98])[0] = rslt.getLong(68);
                  ((short[]) buf[99])[0] = rslt.getShort(69);
                  ((string[]) buf[100])[0] = rslt.getVarchar(70);
                  ((short[]) buf[101])[0] = rslt.getShort(71);
                  ((long[]) buf[102])[0] = rslt.getLong(72);
                  ((bool[]) buf[103])[0] = rslt.wasNull(72);
                  ((string[]) buf[104])[0] = rslt.getVarchar(73);
                  ((bool[]) buf[105])[0] = rslt.wasNull(73);
                  ((string[]) buf[106])[0] = rslt.getVarchar(74);
                  ((bool[]) buf[107])[0] = rslt.wasNull(74);
                  ((string[]) buf[108])[0] = rslt.getVarchar(75);
                  ((bool[]) buf[109])[0] = rslt.wasNull(75);
                  ((string[]) buf[110])[0] = rslt.getVarchar(76);
                  ((bool[]) buf[111])[0] = rslt.wasNull(76);
                  ((short[]) buf[112])[0] = rslt.getShort(77);
                  ((bool[]) buf[113])[0] = rslt.wasNull(77);
                  ((short[]) buf[114])[0] = rslt.getShort(78);
                  ((bool[]) buf[115])[0] = rslt.wasNull(78);
                  ((string[]) buf[116])[0] = rslt.getVarchar(79);
                  ((bool[]) buf[117])[0] = rslt.wasNull(79);
                  ((string[]) buf[118])[0] = rslt.getVarchar(80);
                  ((bool[]) buf[119])[0] = rslt.wasNull(80);
                  ((short[]) buf[120])[0] = rslt.getShort(81);
                  ((bool[]) buf[121])[0] = rslt.wasNull(81);
                  ((string[]) buf[122])[0] = rslt.getVarchar(82);
                  ((bool[]) buf[123])[0] = rslt.wasNull(82);
                  ((short[]) buf[124])[0] = rslt.getShort(83);
                  ((bool[]) buf[125])[0] = rslt.wasNull(83);
                  ((string[]) buf[126])[0] = rslt.getVarchar(84);
                  ((bool[]) buf[127])[0] = rslt.wasNull(84);
                  ((string[]) buf[128])[0] = rslt.getVarchar(85);
                  ((bool[]) buf[129])[0] = rslt.wasNull(85);
                  ((string[]) buf[130])[0] = rslt.getVarchar(86);
                  ((bool[]) buf[131])[0] = rslt.wasNull(86);
                  ((short[]) buf[132])[0] = rslt.getShort(87);
                  ((bool[]) buf[133])[0] = rslt.wasNull(87);
                  ((short[]) buf[134])[0] = rslt.getShort(88);
                  ((bool[]) buf[135])[0] = rslt.wasNull(88);
                  ((bool[]) buf[136])[0] = rslt.getBool(89);
                  ((bool[]) buf[137])[0] = rslt.wasNull(89);
                  ((short[]) buf[138])[0] = rslt.getShort(90);
                  ((bool[]) buf[139])[0] = rslt.wasNull(90);
                  ((DateTime[]) buf[140])[0] = rslt.getGXDate(91);
                  ((bool[]) buf[141])[0] = rslt.wasNull(91);
                  ((string[]) buf[142])[0] = rslt.getVarchar(92);
                  ((string[]) buf[143])[0] = rslt.getVarchar(93);
                  ((string[]) buf[144])[0] = rslt.getVarchar(94);
                  ((string[]) buf[145])[0] = rslt.getVarchar(95);
                  ((string[]) buf[146])[0] = rslt.getVarchar(96);
                  ((string[]) buf[147])[0] = rslt.getVarchar(97);
                  ((string[]) buf[148])[0] = rslt.getVarchar(98);
                  ((string[]) buf[149])[0] = rslt.getVarchar(99);
                  ((string[]) buf[150])[0] = rslt.getVarchar(100);
                  ((string[]) buf[151])[0] = rslt.getVarchar(101);
                  ((string[]) buf[152])[0] = rslt.getVarchar(102);
                  ((bool[]) buf[153])[0] = rslt.wasNull(102);
                  ((string[]) buf[154])[0] = rslt.getVarchar(103);
                  ((bool[]) buf[155])[0] = rslt.wasNull(103);
                  ((string[]) buf[156])[0] = rslt.getVarchar(104);
                  ((bool[]) buf[157])[0] = rslt.wasNull(104);
                  ((long[]) buf[158])[0] = rslt.getLong(105);
                  ((short[]) buf[159])[0] = rslt.getShort(106);
                  ((bool[]) buf[160])[0] = rslt.wasNull(106);
                  ((string[]) buf[161])[0] = rslt.getVarchar(107);
                  ((bool[]) buf[162])[0] = rslt.wasNull(107);
                  ((string[]) buf[163])[0] = rslt.getString(108, 2);
                  ((bool[]) buf[164])[0] = rslt.wasNull(108);
                  ((string[]) buf[165])[0] = rslt.getVarchar(109);
                  ((bool[]) buf[166])[0] = rslt.wasNull(109);
                  ((string[]) buf[167])[0] = rslt.getVarchar(110);
                  ((string[]) buf[168])[0] = rslt.getVarchar(111);
                  ((string[]) buf[169])[0] = rslt.getVarchar(112);
                  ((string[]) buf[170])[0] = rslt.getVarchar(113);
                  ((int[]) buf[171])[0] = rslt.getInt(114);
                  ((string[]) buf[172])[0] = rslt.getVarchar(115);
                  ((string[]) buf[173])[0] = rslt.getVarchar(116);
                  ((bool[]) buf[174])[0] = rslt.wasNull(116);
                  ((string[]) buf[175])[0] = rslt.getVarchar(117);
                  ((bool[]) buf[176])[0] = rslt.wasNull(117);
                  ((string[]) buf[177])[0] = rslt.getVarchar(118);
                  ((bool[]) buf[178])[0] = rslt.wasNull(118);
                  ((short[]) buf[179])[0] = rslt.getShort(119);
                  ((bool[]) buf[180])[0] = rslt.wasNull(119);
                  ((string[]) buf[181])[0] = rslt.getString(120, 12);
                  ((bool[]) buf[182])[0] = rslt.wasNull(120);
                  ((short[]) buf[183])[0] = rslt.getShort(121);
                  ((bool[]) buf[184])[0] = rslt.wasNull(121);
                  ((string[]) buf[185])[0] = rslt.getVarchar(122);
                  ((bool[]) buf[186])[0] = rslt.wasNull(122);
                  ((string[]) buf[187])[0] = rslt.getString(123, 2);
                  ((bool[]) buf[188])[0] = rslt.wasNull(123);
                  ((string[]) buf[189])[0] = rslt.getVarchar(124);
                  ((bool[]) buf[190])[0] = rslt.wasNull(124);
                  ((string[]) buf[191])[0] = rslt.getVarchar(125);
                  ((bool[]) buf[192])[0] = rslt.wasNull(125);
                  ((string[]) buf[193])[0] = rslt.getVarchar(126);
                  ((bool[]) buf[194])[0] = rslt.wasNull(126);
                  ((bool[]) buf[195])[0] = rslt.getBool(127);
                  ((bool[]) buf[196])[0] = rslt.wasNull(127);
                  ((long[]) buf[197])[0] = rslt.getLong(128);
                  ((bool[]) buf[198])[0] = rslt.wasNull(128);
                  ((short[]) buf[199])[0] = rslt.getShort(129);
                  ((bool[]) buf[200])[0] = rslt.wasNull(129);
                  ((string[]) buf[201])[0] = rslt.getVarchar(130);
                  ((bool[]) buf[202])[0] = rslt.wasNull(130);
                  ((string[]) buf[203])[0] = rslt.getVarchar(131);
                  ((bool[]) buf[204])[0] = rslt.wasNull(131);
                  ((string[]) buf[205])[0] = rslt.getVarchar(132);
                  ((bool[]) buf[206])[0] = rslt.wasNull(132);
                  ((string[]) buf[207])[0] = rslt.getString(133, 2);
                  ((bool[]) buf[208])[0] = rslt.wasNull(133);
                  ((string[]) buf[209])[0] = rslt.getVarchar(134);
                  ((decimal[]) buf[210])[0] = rslt.getDecimal(135);
                  ((decimal[]) buf[211])[0] = rslt.getDecimal(136);
                  ((decimal[]) buf[212])[0] = rslt.getDecimal(137);
                  ((decimal[]) buf[213])[0] = rslt.getDecimal(138);
                  ((decimal[]) buf[214])[0] = rslt.getDecimal(139);
                  ((decimal[]) buf[215])[0] = rslt.getDecimal(140);
                  // By the last column the drift is 76: column 140 lands in buf[215]. Type,
                  // company and CAESeq arrive in buf[66], buf[67] and buf[68], the last being the
                  // value P00BV14 is bound with. getString with a length reads a fixed width: 1
                  // for column 21, 12 for columns 51 and 120, and 2 for columns 108, 123 and 133.
                  // Columns 65 and 66 use getLongVarchar, and column 40 is a nullable Guid.
                  return;
               // Receipt-level retentions fill seven columns into seven slots with no null flags.
               // The leading key columns repeat the filter values, so buf[0] to buf[3] are the
               // same on every row. The company code comes back as a long even though it is bound
               // as a 10-digit decimal parameter.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  // buf[6] holds RetPercSeq, the column the rows are ordered by. A row with a null
                  // amount is not told apart here, because the amount has no flag.
                  return;
               // Items fill 22 columns into 25 slots, with null flags only after columns 13, 21
               // and 22. buf[4] is CFEIteSeq, the value to bind as the fifth parameter of cases 3
               // to 6. For example, column 14 lands in buf[14] because the single flag in buf[13]
               // shifts it by one.
               case 2 :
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
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[22])[0] = rslt.wasNull(21);
                  ((string[]) buf[23])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  // Columns 21 and 22 each add a flag, so the last column ends in buf[23] with its
                  // flag in buf[24].
                  return;
               // Item codes fill eight columns into eight slots with no flags. buf[4] echoes the
               // item sequence that was bound, and buf[7] is CFEIteCodSeq, the ordering column.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Item sub-discounts put a short type, a decimal value and a short sequence in
               // buf[5] to buf[7], after the five key slots. No column carries a null flag.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Item surcharges use reads identical to the sub-discount case, with only the table
               // and column names differing. A layout change in one statement does not carry over
               // to the other and must be made in both places.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Per-item retentions fill 13 columns into 16 slots, with flags after the
               // description (column 8), the additional info (12) and CFEIteRetPerc (13). The
               // three amounts in columns 9 to 11 have none. For example, column 9 lands in buf[9]
               // because the flag in buf[8] shifts it by one.
               case 6 :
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
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  // buf[15], the last slot, is the null flag for column 13.
                  return;
               // Subtotals fill nine columns into nine slots with no flags. buf[4] is
               // CFESubTotSeq, the ordering column, buf[5] the subtotal number and buf[7] the
               // decimal amount.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Global discounts and surcharges fill eleven columns with no flags. The movement
               // type in column 5 is text, while the type, code and invoicing indicator come back
               // as shorts. buf[10] holds CFEDescAdiSeq, the ordering column.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               // Means of payment fill nine columns with no flags. The code, order and sequence
               // are shorts, and the decimal amount is in buf[7].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // References fill 14 columns into 17 slots. Only the amount, currency type and
               // exchange rate (columns 11 to 13) carry flags, so the date in column 10 and the
               // number in column 8 have no null indicator. For example, column 14, CFERefSeq,
               // lands in buf[16] after three flags.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  ((short[]) buf[16])[0] = rslt.getShort(14);
                  return;
               // Answers from the tax office fill 19 columns into 29 slots, with flags after
               // columns 8 to 14 and 16 to 18, ten in all. For example, column 15, CFERetOrigem,
               // has no flag and lands in buf[21], pushed by the seven flags before it.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((long[]) buf[13])[0] = rslt.getLong(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((string[]) buf[15])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((string[]) buf[17])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[18])[0] = rslt.wasNull(13);
                  ((string[]) buf[19])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[20])[0] = rslt.wasNull(14);
                  ((short[]) buf[21])[0] = rslt.getShort(15);
                  ((string[]) buf[22])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((long[]) buf[24])[0] = rslt.getLong(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((long[]) buf[28])[0] = rslt.getLong(19);
                  // The last column, CFERetSecuencial, is the ORDER BY column and is read as a
                  // long into buf[28] without a flag.
                  return;
               // The CAE row fills 11 columns into 16 slots. T2.CCECodigo comes first and is read
               // without a null flag. The CAE's own CAECCECodigo (column 10, buf[12]) and the
               // joined description (column 11, buf[14]) each carry one. When the LEFT JOIN finds
               // no TNUC033 row, the description's flag in buf[15] reports the null.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((long[]) buf[12])[0] = rslt.getLong(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  // The range values CAENroIni and CAENroFim come back as ints in buf[3] and
                  // buf[4], and CAEDtaVencimento as a date in buf[5]. The special-CAE fields in
                  // columns 7 to 9 are all nullable and flagged.
                  return;
         }
      }

   }

}
