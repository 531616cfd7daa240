/*
 * Defines the SQL Server statements pcfe154 runs through the Default store. There are three
 * single-row reads (of the company with its RUT, of the RUT's exemption and of the CAE), three
 * inserts that store one receipt's header, item rows and references, and a single-row read of a
 * receipt by its full key. Each CursorDef pairs a statement with a parameter list, and the order
 * of that list is the order its values are bound in. The reads use TOP 1 with an ORDER BY over the
 * columns they filter on, so each returns at most one row. The inserts write every column they
 * have no parameter for as a constant zero, empty string or fixed date.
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
   /// Statement definitions of pcfe154 (215, renvivel002's electronic receipt stored from the
   /// envelope pcfe155 builds), whose cursor list and reading of rows stand in its own file: the
   /// company's printing settings with its RUT's tax status (TNUC007, TNUC007RUT), the RUT's
   /// exemption, the special type of the CAE, the inserts of the receipt's header, rows and
   /// reference (TCFE001, TCFE001Itens, TCFE001Refer; the tables' other required columns empty, as
   /// the generated inserts fill them) and the source receipt read for the entry screen. Written
   /// from the values it passes and the buffers it reads, over the reorganization's tables.
   /// </summary>
   public partial class pcfe154__default
   {
      /// <summary>
      /// Filled on the first cursorDefinitions call and shared by every instance. Later calls keep
      /// the same definitions for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          // P011I2 joins the company to its RUT row with an inner join. A company whose EmpRuc has
          // no TNUC007RUT row therefore yields no row at all, not a row with an empty EmpIvaAlDia.
          Object[] prmP011I2;
          // Decimal 10,0 carries the company code, the same width as the @EmpCodigo that the three
          // inserts bind.
          prmP011I2 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
          };
          // P011I3 reads EmpContriExonerado and EmpNormaExoneracion by RUT alone. Its one
          // parameter is a Char of 20.
          Object[] prmP011I3;
          prmP011I3 = new Object[] {
          new ParDef("@AV12EmpRuc",GXType.Char,20,0)
          };
          // P011I4 looks up one TCAE001 row by CAESeq, the column the header insert also fills.
          // Beside the key, it returns only CAETipoCAEEspecial.
          Object[] prmP011I4;
          prmP011I4 = new Object[] {
          new ParDef("@AV23SDTEnvioCFE_CFE__Iddoc__Caeseq",GXType.Decimal,10,0)
          };
          // P011I5 binds 84 values, in the exact order of the first 84 columns of the TCFE001
          // insert: the four-column key, the printing fields, the Emi and Rcp groups, the totals,
          // and fields ending with CFEDatInclusao. The other 19 columns get constants in the
          // statement itself. CFENumReferencia, CFEFmaPagamento and every amount from
          // CFETotMntNaoGravado to CFETotMntTotRetido are written as 0. CFEDatAssinatura gets a
          // fixed date, and CFEAcimaUI and CFEImportarCBD get empty strings.
          Object[] prmP011I5;
          // Parameters flagged Nullable, such as CFEImpresora, CFENSU, the export fields and the
          // recipient's document fields, are the ones whose columns may be stored as null. The
          // key, CFEStatus, CAESeq and the emission and period dates are declared without that
          // flag. Amounts are Decimal 17,2 while CFETotTipCambio is 10,4, so an exchange rate
          // keeps four decimals and a total keeps two.
          prmP011I5 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,4,0) ,
          new ParDef("@CFESerie",GXType.VarChar,0,0) ,
          new ParDef("@CFENumero",GXType.Int32,9,0) ,
          new ParDef("@CFEImpresora",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEImp",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEImpCantidad",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEEmpRuc",GXType.Char,0,0) ,
          new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
          new ParDef("@CFEStatus",GXType.Int16,4,0) ,
          new ParDef("@CFENSU",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
          new ParDef("@CAESeq",GXType.Decimal,10,0) ,
          new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@CFEDatEmiss",GXType.DateTime,8,5) ,
          new ParDef("@CFEPerDesde",GXType.DateTime,8,5) ,
          new ParDef("@CFEPerHasta",GXType.DateTime,8,5) ,
          new ParDef("@CFEMntBruto",GXType.Int16,4,0) ,
          new ParDef("@CFEDtaVencimento",GXType.DateTime,8,5) ,
          new ParDef("@CFETipTranslado",GXType.Int16,4,0) ,
          new ParDef("@CFEExpClaVenta",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEExpModVenta",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEEmiRazSocial",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiNomComercial",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiGiroEmis",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiTelefone",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiTelefone2",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiEmail",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiNomSucursal",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiDomFiscal",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiCidade",GXType.VarChar,0,0) ,
          new ParDef("@CFEEmiDepartamento",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpCodDorraVia",GXType.Decimal,10,0) ,
          new ParDef("@CFERcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFERcpTipDocDsc",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFERcpCodPais",GXType.Char,0,0){Nullable=true} ,
          new ParDef("@CFERcpNroDocumento",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFERcpRazSocial",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpEndereco",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpCidade",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpDepartamento",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpCodPostal",GXType.Int32,9,0) ,
          new ParDef("@CFERcpEmail",GXType.VarChar,0,0) ,
          new ParDef("@CFERcpInfoAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFERcpEndPais",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFERcpEndDstEntrega",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFETotTipMoeda",GXType.VarChar,0,0) ,
          new ParDef("@CFETotTipCambio",GXType.Decimal,10,4) ,
          new ParDef("@CFETotMntNaoFaturavel",GXType.Decimal,17,2) ,
          new ParDef("@CFETotMntPagar",GXType.Decimal,17,2) ,
          new ParDef("@CFEAdenda",GXType.VarChar,0,0) ,
          new ParDef("@CFEEfectivo",GXType.Decimal,17,2) ,
          new ParDef("@CFEPesoTotal",GXType.Decimal,17,2) ,
          new ParDef("@CFECambio",GXType.Decimal,17,2) ,
          new ParDef("@CFEIDEmissor",GXType.Decimal,10,0) ,
          new ParDef("@CFEStatusAcuse",GXType.Int16,4,0) ,
          new ParDef("@CFEOrigem",GXType.Int16,4,0) ,
          new ParDef("@CFECAEFxaApelido",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEImpFormato",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEIdCompra",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CFETpoOperacion",GXType.Int16,4,0) ,
          new ParDef("@CFEMndEncriptar",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CFETpoNumeracion",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEEmiInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFETotMntCreditoFiscal",GXType.Decimal,17,2){Nullable=true} ,
          new ParDef("@CFEInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEIdCompraApodo",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@CFEUsrNome",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEAdendaImagen",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@CFEEmpContriExonerado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEEmpNormaExoneracion",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFESecretoProfesional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFEIvaAlDia",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFETotMntGrid",GXType.Decimal,17,2){Nullable=true} ,
          new ParDef("@CFECobranzaPropia",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEPagoCuentaTerceros",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@CFEDatInclusao",GXType.DateTime,8,5)
          };
          // P011I6 inserts one TCFE001Itens row per call, carrying the receipt's four key values
          // plus CFEIteSeq. The six discount, surcharge and other-tax columns after CFEIteDatEmiss
          // are written as 0 by the statement.
          Object[] prmP011I6;
          // CFEIteQuantidade is Decimal 19,4 and CFEIteValUnitario is 17,6, while CFEIteValItem is
          // 17,2. A quantity of 1.5 at a unit value of 10.123456 fits both declarations, but the
          // item value has room for only two decimals. CFEIteValUnitario is the only Nullable
          // value in this list.
          prmP011I6 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,4,0) ,
          new ParDef("@CFESerie",GXType.VarChar,0,0) ,
          new ParDef("@CFENumero",GXType.Int32,9,0) ,
          new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
          new ParDef("@CFEIteIndFaturacao",GXType.Int16,4,0) ,
          new ParDef("@CFEIteAgeResponsavel",GXType.VarChar,0,0) ,
          new ParDef("@CFEIteNome",GXType.VarChar,0,0) ,
          new ParDef("@CFEIteDescricao",GXType.VarChar,0,0) ,
          new ParDef("@CFEIteQuantidade",GXType.Decimal,19,4) ,
          new ParDef("@CFEIteUniMedida",GXType.VarChar,0,0) ,
          new ParDef("@CFEIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
          new ParDef("@CFEIteValItem",GXType.Decimal,17,2) ,
          new ParDef("@CFEIteQtdDecimais",GXType.Int16,4,0) ,
          new ParDef("@CFEIteDatEmiss",GXType.DateTime,8,5)
          };
          // P011I7 inserts one TCFE001Refer row per call under the same four key values plus
          // CFERefSeq. The statement writes CFERefIndGlobal as 0 and CFERefMotivo as an empty
          // string.
          Object[] prmP011I7;
          // The referred document is given by CFERefTipDoc, CFERefSerie, CFERefNro and CFERefData.
          // Its currency, amount and exchange rate are the only Nullable values here.
          prmP011I7 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,4,0) ,
          new ParDef("@CFESerie",GXType.VarChar,0,0) ,
          new ParDef("@CFENumero",GXType.Int32,9,0) ,
          new ParDef("@CFERefSeq",GXType.Int16,4,0) ,
          new ParDef("@CFERefTipDoc",GXType.Int16,4,0) ,
          new ParDef("@CFERefSerie",GXType.VarChar,0,0) ,
          new ParDef("@CFERefNro",GXType.Int32,9,0) ,
          new ParDef("@CFERefData",GXType.DateTime,8,5) ,
          new ParDef("@CFERefTpoMoneda",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@CFERefMonto",GXType.Decimal,17,2){Nullable=true} ,
          new ParDef("@CFERefTipCambio",GXType.Decimal,10,4){Nullable=true}
          };
          // P011I8 reads one TCFE001 row by its full key in the order EmpCodigo, CFEtipo,
          // CFESerie, CFENumero. It returns CFEDatEmiss, CFERcpRazSocial, CFEStatus,
          // CFETpoAnulacao, CFETotMntPagar and CFENSU beside the key.
          Object[] prmP011I8;
          // These widths differ from the insert's for the same columns: Int16 3, VarChar 2 and
          // Int32 7, against Int16 4, VarChar 0 and Int32 9.
          prmP011I8 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV36pCFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV37pCFESerie",GXType.VarChar,2,0) ,
          new ParDef("@AV38pCFENumero",GXType.Int32,7,0)
          };
          // Entries are addressed by their position in this array, from P011I2 at 0 to P011I8 at
          // 6, so inserting or reordering entries shifts every position after it. The four reads
          // pass 1 as their row count, matching their TOP 1, and keep GX_MASKLOOPLOCK in their
          // error mask. The three inserts use GX_NOMASK alone.
          def= new CursorDef[] {
              new CursorDef("P011I2", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpCodigo], T1.[EmpImpTipo], T1.[EmpEmiInfAdicional], T1.[EmpSucEmlImpressao], T1.[EmpBase64PDF], T2.[EmpIvaAlDia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011I2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P011I3", "SELECT TOP 1 [EmpRuc], [EmpContriExonerado], [EmpNormaExoneracion] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV12EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011I3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P011I4", "SELECT TOP 1 [CAESeq], [CAETipoCAEEspecial] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV23SDTEnvioCFE_CFE__Iddoc__Caeseq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011I4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P011I5", "INSERT INTO [TCFE001]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEImpresora], [CFEImp], [CFEImpCantidad], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatus], [CFENSU], [CFEProcessamento], [CAESeq], [FxaCodigo], [CFEDatEmiss], [CFEPerDesde], [CFEPerHasta], [CFEMntBruto], [CFEDtaVencimento], [CFETipTranslado], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEEmiRazSocial], [CFEEmiNomComercial], [CFEEmiGiroEmis], [CFEEmiTelefone], [CFEEmiTelefone2], [CFEEmiEmail], [CFEEmiNomSucursal], [CFEEmiDomFiscal], [CFEEmiCidade], [CFEEmiDepartamento], [CFERcpCodDorraVia], [CFERcpTipDoc], [CFERcpTipDocDsc], [CFERcpCodPais], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpEndereco], [CFERcpCidade], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpEmail], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFETotTipMoeda], [CFETotTipCambio], [CFETotMntNaoFaturavel], [CFETotMntPagar], [CFEAdenda], [CFEEfectivo], [CFEPesoTotal], [CFECambio], [CFEIDEmissor], [CFEStatusAcuse], [CFEOrigem], [CFECAEFxaApelido], [CFEImpFormato], [CFEIdCompra], [CFEEmlArchivos], [CFEWebSincronizar], [CFEFchHorCambiado], [CFETpoOperacion], [CFEMndEncriptar], [CFEDatProcesamiento], [CFETpoNumeracion], [CFEEmiInfAdicional], [CFETotMntCreditoFiscal], [CFEInfAdicional], [CFEIdCompraApodo], [CFEEnvIntentos], [CFEUsrNome], [CFEAdendaImagen], [CFEUsrCodigo], [CFEEmpContriExonerado], [CFEEmpNormaExoneracion], [CFESecretoProfesional], [CFEIvaAlDia], [CFETotMntGrid], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFEDatInclusao], [CFENumReferencia], [CFEDatAssinatura], [CFEFmaPagamento], [CFETotMntNaoGravado], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVASuspenso], [CFETotMntIVAMinima], [CFETotMntIVABasica], [CFETotMntIVAOutra], [CFETotIVATaxMinima], [CFETotIVATaxBasica], [CFETotIVAMinima], [CFETotIVABasica], [CFETotIVAOutra], [CFETotMntTotal], [CFETotMntTotRetido], [CFEAcimaUI], [CFEImportarCBD]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEImpresora, @CFEImp, @CFEImpCantidad, @CFEEmpRuc, @CFEEmpCodDGISucursal, @CFEStatus, @CFENSU, @CFEProcessamento, @CAESeq, @FxaCodigo, @CFEDatEmiss, @CFEPerDesde, @CFEPerHasta, @CFEMntBruto, @CFEDtaVencimento, @CFETipTranslado, @CFEExpClaVenta, @CFEExpModVenta, @CFEExpViaTransporte, @CFEEmiRazSocial, @CFEEmiNomComercial, @CFEEmiGiroEmis, @CFEEmiTelefone, @CFEEmiTelefone2, @CFEEmiEmail, @CFEEmiNomSucursal, @CFEEmiDomFiscal, @CFEEmiCidade, @CFEEmiDepartamento, @CFERcpCodDorraVia, @CFERcpTipDoc, @CFERcpTipDocDsc, @CFERcpCodPais, @CFERcpNroDocumento, @CFERcpRazSocial, @CFERcpEndereco, @CFERcpCidade, @CFERcpDepartamento, @CFERcpCodPostal, @CFERcpEmail, @CFERcpInfoAdicional, @CFERcpEndPais, @CFERcpEndDstEntrega, @CFETotTipMoeda, @CFETotTipCambio, @CFETotMntNaoFaturavel, @CFETotMntPagar, @CFEAdenda, @CFEEfectivo, @CFEPesoTotal, @CFECambio, @CFEIDEmissor, @CFEStatusAcuse, @CFEOrigem, @CFECAEFxaApelido, @CFEImpFormato, @CFEIdCompra, @CFEEmlArchivos, @CFEWebSincronizar, @CFEFchHorCambiado, @CFETpoOperacion, @CFEMndEncriptar, @CFEDatProcesamiento, @CFETpoNumeracion, @CFEEmiInfAdicional, @CFETotMntCreditoFiscal, @CFEInfAdicional, @CFEIdCompraApodo, @CFEEnvIntentos, @CFEUsrNome, @CFEAdendaImagen, @CFEUsrCodigo, @CFEEmpContriExonerado, @CFEEmpNormaExoneracion, @CFESecretoProfesional, @CFEIvaAlDia, @CFETotMntGrid, @CFECobranzaPropia, @CFEPagoCuentaTerceros, @CFEDatInclusao, convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', '')", GxErrorMask.GX_NOMASK,prmP011I5)
             ,new CursorDef("P011I6", "INSERT INTO [TCFE001Itens]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteIndFaturacao], [CFEIteAgeResponsavel], [CFEIteNome], [CFEIteDescricao], [CFEIteQuantidade], [CFEIteUniMedida], [CFEIteValUnitario], [CFEIteValItem], [CFEIteQtdDecimais], [CFEIteDatEmiss], [CFEItePercDesconto], [CFEIteValDesconto], [CFEItePercAdicional], [CFEIteValAdicional], [CFEIteOutTaxa], [CFEIteOutValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteIndFaturacao, @CFEIteAgeResponsavel, @CFEIteNome, @CFEIteDescricao, @CFEIteQuantidade, @CFEIteUniMedida, @CFEIteValUnitario, @CFEIteValItem, @CFEIteQtdDecimais, @CFEIteDatEmiss, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP011I6)
             ,new CursorDef("P011I7", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefData], [CFERefTpoMoneda], [CFERefMonto], [CFERefTipCambio], [CFERefIndGlobal], [CFERefMotivo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefData, @CFERefTpoMoneda, @CFERefMonto, @CFERefTipCambio, convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP011I7)
             ,new CursorDef("P011I8", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatEmiss], [CFERcpRazSocial], [CFEStatus], [CFETpoAnulacao], [CFETotMntPagar], [CFENSU] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV36pCFETipo and [CFESerie] = @AV37pCFESerie and [CFENumero] = @AV38pCFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011I8,1, GxCacheFrequency.OFF ,false,true )
          };
         }
      }

   }

   /// <summary>pcfe154's helper of the Logs store, which runs no statement.</summary>
   public partial class pcfe154__logs
   {
      private void cursorDefinitions( )
      {
      }

   }

}
