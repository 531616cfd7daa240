/*
 * Holds the eleven read-only statements, and their row readers, that rebuild one received document
 * with all its child rows. Cursor 0 fetches the document's header by its five-part key, and
 * cursors 1 to 10 each read one child table by the same key. Cursors 3 to 6 also bind an item
 * sequence, so they can only be opened with an EntIteSecuencial, which cursor 2 returns in buf[5].
 * getCursors builds the static def on first use and returns the cursors in def order. getResults
 * copies each row into the caller's buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pcfe082 (062, a received receipt read back as its envelope), which no part
   /// holds, written from its loops: P00BY2 the receipt (TENT001) by its key (company RUC, issuer RUC,
   /// type, series, number), then its rows by that key in their sequence, as the other readers of the
   /// received receipts read them: retentions and perceptions, items with their codes, sub-discounts,
   /// sub-surcharges and item retentions, subtotals, discounts and surcharges, means of payment and
   /// references.
   /// </summary>
   public class pcfe082__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first because def is built lazily. The position of each
      /// ForEachCursor is the cursor number that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order is: 0 header, 1 retentions and perceptions, 2 items, 3 item codes, 4
         // sub-discounts, 5 sub-surcharges, 6 item retentions, 7 subtotals, 8 discounts and
         // surcharges, 9 means of payment, 10 references.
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
         };
      }

      /// <summary>
      /// Static: it is filled on the first cursorDefinitions call and shared by every instance
      /// after that.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The null test makes the build happen only once. Each prm array lists its parameters in the
      /// order the @ names appear in its WHERE clause.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The header key has two 12-character NChar RUCs, the type as a 4-digit short, the
            // series as VarChar of up to 200, and the number as a 9-digit int. Every child array
            // repeats these five types, so the same key values bind to each table.
            Object[] prmP00BY2;
            prmP00BY2 = new Object[] {
            new ParDef("@AV38EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV10ENTRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV11ENTTipo",GXType.Int16,4,0) ,
            new ParDef("@AV13ENTSerie",GXType.VarChar,200,0) ,
            new ParDef("@AV9ENTNumero",GXType.Int32,9,0)
            } ;
            // The same five key parameters, named after the columns, for the document-level
            // retentions and perceptions.
            Object[] prmP00BY3;
            prmP00BY3 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // Items take only the document key. Each item row returned carries the
            // EntIteSecuencial that the item-level cursors bind next.
            Object[] prmP00BY4;
            prmP00BY4 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // The item-level arrays add EntIteSecuencial as a sixth parameter, a 4-digit short
            // that matches the short read from items into buf[5].
            Object[] prmP00BY5;
            prmP00BY5 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            } ;
            // The same six-part item key, used for the item's sub-discounts.
            Object[] prmP00BY6;
            prmP00BY6 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            } ;
            // The same six-part item key, used for the item's sub-surcharges.
            Object[] prmP00BY7;
            prmP00BY7 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            } ;
            // The same six-part item key, used for the item's retentions and perceptions.
            Object[] prmP00BY8;
            prmP00BY8 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            } ;
            // Back to the document level: the five key parameters for subtotals.
            Object[] prmP00BY9;
            prmP00BY9 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // The five key parameters for document-level discounts and surcharges.
            Object[] prmP00BY10;
            prmP00BY10 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // The five key parameters for means of payment.
            Object[] prmP00BY11;
            prmP00BY11 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // The five key parameters for references.
            Object[] prmP00BY12;
            prmP00BY12 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.VarChar,200,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            } ;
            // Each statement is a SELECT under NOLOCK that tests the full key with equality and
            // orders by that key, and then by its own sequence column, so child rows come back in
            // stored sequence. P00BY2 adds TOP 1 on the full key, so it yields one header row or
            // none.
            def= new CursorDef[] {
                new CursorDef("P00BY2", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntFchEmis], [EntPerDesde], [EntPerHasta], [EntMntBruto], [EntFmaPago], [EntFchVencimiento], [EntTipTraslado], [EntAdenda], [EntIdCompra], [EntTotMntIVAOtra], [EntTotMntIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntIVASuspenso], [EntTotMntImpPercibido], [EntTotMntExpoyAsim], [EntTotMntNoGravado], [EntTotTipMoneda], [EntTotTipCambio], [EntInfAdicional], [EntCobranzaPropia], [EntPagoCuentaTerceros], [EntCodDGISucursal], [EntEmiRazSocial], [EntEmiNomComercial], [EntEmiGiroEmis], [EntEmiTelefono], [EntEmiTelefono2], [EntEmiCorreo], [EntEmiNomSucursal], [EntEmiDomFiscal], [EntEmiCiudad], [EntEmiDepartamento], [EntEmiInfAdicional], [EntRcpTipDocumento], [EntRcpCodPais], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpDireccion], [EntRcpCiudad], [EntRcpDepartamento], [EntRcpCodPostal], [EntRcpInfAdicional], [EntRcpDirPais], [EntRcpDstEntrega], [EntMndTipDoc], [EntMndCodPais], [EntMndNroDocumento], [EntMndRazSocial], [EntMndEncriptar], [EntTotMntNetoIVATasaMin], [EntTotMntNetoIVATasaBasica], [EntTotMntNetoIVAOtra], [EntTotIVATasaMin], [EntTotIVATasaBasica], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntNoFacturable], [EntTotMntPagar], [EntTotMntCreditoFiscal] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV38EmpRuc and [EntRutEmi] = @AV10ENTRucEmi and [EntTipo] = @AV11ENTTipo and [EntSerie] = @AV13ENTSerie and [EntNumero] = @AV9ENTNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00BY3", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerCodigo], [EntRetPerValor], [EntRetPerValorCreditoFiscal], [EntRetPerSecuencial] FROM [TENT001RetencionesPercepciones] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY3, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY4", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteIndFacturacion], [EntIteIndAgeResponsable], [EntIteNombre], [EntIteDescripcion], [EntIteCantidad], [EntIteUniMedida], [EntItePreUnitario], [EntItePctDescuento], [EntIteMntDescuento], [EntItePctRecargo], [EntIteMntRecargo], [EntIteMonto] FROM [TENT001Items] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY4, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY5", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodCodigo], [EntIteCodTipCodigo], [EntIteCodSecuencial] FROM [TENT001ItemsCodigos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY5, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY6", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscTipo], [EntIteSubDscMonto], [EntIteSubDscSecuencial] FROM [TENT001ItemsSubDescuentos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY6, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY7", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgTipo], [EntIteSubRcgMonto], [EntIteSubRcgSecuencial] FROM [TENT001ItemsSubRecargos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY7, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY8", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerCodigo], [EntIteRetPerTasa], [EntIteRetPerMntSujRetencion], [EntIteRetPerMntRecencion], [EntIteRetPerSecuencial] FROM [TENT001ItemsRetencionesPercepc] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY8, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY9", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotNumero], [EntSubTotGlosa], [EntSubTotOrden], [EntSubTotMonto], [EntSubTotSecuencial] FROM [TENT001Subtotales] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY9, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY10", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgTipMovimiento], [EntDscRcgTipo], [EntDscRcgCodigo], [EntDscRcgGlosa], [EntDscRcgValor], [EntDscRcgIndFacturacion], [EntDscRcgSecuencial] FROM [TENT001DescuentosRecargos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY10, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY11", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagCodigo], [EntMedPagGlosa], [EntMedPagOrden], [EntMedPagValor], [EntMedPagSecuencial] FROM [TENT001MediosPago] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY11, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00BY12", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefIndGlobal], [EntRefCFETipo], [EntRefCFESerie], [EntRefCFENumero], [EntRefRazon], [EntRefCFEFecha], [EntRefSecuencial] FROM [TENT001Referencias] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BY12, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Header row: 64 columns fill 77 slots, because each of 13 nullable columns is
               // followed by its wasNull flag. These are EntIdCompra, EntInfAdicional,
               // EntCobranzaPropia, EntPagoCuentaTerceros, EntEmiInfAdicional, the three receiver
               // columns from EntRcpInfAdicional to EntRcpDstEntrega, and the five EntMnd columns.
               // The key comes back in reverse of the WHERE order, from buf[0] EntNumero to buf[4]
               // EmpRuc, unlike the child cases where EmpRuc is buf[0].
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 12);
                     ((string[]) buf[4])[0] = rslt.getString(5, 12);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     ((short[]) buf[9])[0] = rslt.getShort(10);
                     ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
                     ((short[]) buf[11])[0] = rslt.getShort(12);
                     ((string[]) buf[12])[0] = rslt.getVarchar(13);
                     ((string[]) buf[13])[0] = rslt.getVarchar(14);
                     ((bool[]) buf[14])[0] = rslt.wasNull(14);
                     ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                     ((decimal[]) buf[16])[0] = rslt.getDecimal(16);
                     ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                     ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                     ((decimal[]) buf[19])[0] = rslt.getDecimal(19);
                     ((decimal[]) buf[20])[0] = rslt.getDecimal(20);
                     ((decimal[]) buf[21])[0] = rslt.getDecimal(21);
                     ((string[]) buf[22])[0] = rslt.getVarchar(22);
                     ((decimal[]) buf[23])[0] = rslt.getDecimal(23);
                     ((string[]) buf[24])[0] = rslt.getVarchar(24);
                     ((bool[]) buf[25])[0] = rslt.wasNull(24);
                     ((short[]) buf[26])[0] = rslt.getShort(25);
                     ((bool[]) buf[27])[0] = rslt.wasNull(25);
                     ((short[]) buf[28])[0] = rslt.getShort(26);
                     ((bool[]) buf[29])[0] = rslt.wasNull(26);
                     ((short[]) buf[30])[0] = rslt.getShort(27);
                     ((string[]) buf[31])[0] = rslt.getVarchar(28);
                     ((string[]) buf[32])[0] = rslt.getVarchar(29);
                     ((string[]) buf[33])[0] = rslt.getVarchar(30);
                     ((string[]) buf[34])[0] = rslt.getVarchar(31);
                     ((string[]) buf[35])[0] = rslt.getVarchar(32);
                     ((string[]) buf[36])[0] = rslt.getVarchar(33);
                     ((string[]) buf[37])[0] = rslt.getVarchar(34);
                     ((string[]) buf[38])[0] = rslt.getVarchar(35);
                     ((string[]) buf[39])[0] = rslt.getVarchar(36);
                     ((string[]) buf[40])[0] = rslt.getVarchar(37);
                     ((string[]) buf[41])[0] = rslt.getVarchar(38);
                     ((bool[]) buf[42])[0] = rslt.wasNull(38);
                     ((short[]) buf[43])[0] = rslt.getShort(39);
                     ((string[]) buf[44])[0] = rslt.getString(40, 2);
                     ((string[]) buf[45])[0] = rslt.getVarchar(41);
                     ((string[]) buf[46])[0] = rslt.getVarchar(42);
                     ((string[]) buf[47])[0] = rslt.getVarchar(43);
                     ((string[]) buf[48])[0] = rslt.getVarchar(44);
                     ((string[]) buf[49])[0] = rslt.getVarchar(45);
                     ((int[]) buf[50])[0] = rslt.getInt(46);
                     ((string[]) buf[51])[0] = rslt.getVarchar(47);
                     ((bool[]) buf[52])[0] = rslt.wasNull(47);
                     ((string[]) buf[53])[0] = rslt.getVarchar(48);
                     ((bool[]) buf[54])[0] = rslt.wasNull(48);
                     ((string[]) buf[55])[0] = rslt.getVarchar(49);
                     ((bool[]) buf[56])[0] = rslt.wasNull(49);
                     ((short[]) buf[57])[0] = rslt.getShort(50);
                     ((bool[]) buf[58])[0] = rslt.wasNull(50);
                     ((string[]) buf[59])[0] = rslt.getString(51, 2);
                     ((bool[]) buf[60])[0] = rslt.wasNull(51);
                     ((string[]) buf[61])[0] = rslt.getVarchar(52);
                     ((bool[]) buf[62])[0] = rslt.wasNull(52);
                     ((string[]) buf[63])[0] = rslt.getVarchar(53);
                     ((bool[]) buf[64])[0] = rslt.wasNull(53);
                     ((string[]) buf[65])[0] = rslt.getVarchar(54);
                     ((bool[]) buf[66])[0] = rslt.wasNull(54);
                     ((decimal[]) buf[67])[0] = rslt.getDecimal(55);
                     ((decimal[]) buf[68])[0] = rslt.getDecimal(56);
                     ((decimal[]) buf[69])[0] = rslt.getDecimal(57);
                     ((decimal[]) buf[70])[0] = rslt.getDecimal(58);
                     ((decimal[]) buf[71])[0] = rslt.getDecimal(59);
                     ((decimal[]) buf[72])[0] = rslt.getDecimal(60);
                     ((decimal[]) buf[73])[0] = rslt.getDecimal(61);
                     ((decimal[]) buf[74])[0] = rslt.getDecimal(62);
                     ((decimal[]) buf[75])[0] = rslt.getDecimal(63);
                     ((decimal[]) buf[76])[0] = rslt.getDecimal(64);
                     // Slot trace: the flag for column 14 takes buf[14], so column 15 lands in
                     // buf[15]. The flags after columns 24 to 26 and column 38 shift later
                     // columns, so column 39 lands in buf[43] and column 64
                     // (EntTotMntCreditoFiscal) in buf[76]. EntMntBruto, EntFmaPago and
                     // EntTipTraslado arrive as shorts, EntRcpCodPostal as an int, and both
                     // country codes as fixed two-character text.
                     return;
               // Retentions and perceptions: the five key columns, then the code as text, the
               // value and the fiscal-credit value as decimals, and the sequence as a short. No
               // column is null-checked, so 9 columns fill 9 slots. In this case and every child
               // case, EmpRuc and EntRutEmi come back through getString with width 12, the
               // NChar(12) size they were bound with.
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     return;
               // Items: 18 columns fill 19 slots, and buf[5] is the EntIteSecuencial that cursors
               // 3 to 6 bind as their sixth parameter. EntItePreUnitario (column 13) is the only
               // nullable one. Its flag takes buf[13] and every later column moves up one slot, so
               // column 14 (EntItePctDescuento) goes to buf[14] and column 18 (EntIteMonto) to
               // buf[18].
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     ((string[]) buf[8])[0] = rslt.getVarchar(9);
                     ((string[]) buf[9])[0] = rslt.getVarchar(10);
                     ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                     ((string[]) buf[11])[0] = rslt.getVarchar(12);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                     ((bool[]) buf[13])[0] = rslt.wasNull(13);
                     ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                     ((decimal[]) buf[15])[0] = rslt.getDecimal(15);
                     ((decimal[]) buf[16])[0] = rslt.getDecimal(16);
                     ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                     ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                     return;
               // Item codes: buf[5] repeats the item sequence that was bound in, buf[6] holds the
               // code and buf[7] its type, both as text, and buf[8] holds the code's own sequence.
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     return;
               // Sub-discounts: after the six-part key come the type as a short, the amount as a
               // decimal, and the sequence as a short.
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     return;
               // Sub-surcharges use exactly the same slots and types as case 4, so code that reads
               // one can read the other with the same indexes.
               case 5 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     return;
               // Item retentions and perceptions: the code as text, then the rate, the subject
               // amount and EntIteRetPerMntRecencion as decimals, then the sequence. Its 11
               // columns fill 11 slots.
               case 6 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                     ((short[]) buf[10])[0] = rslt.getShort(11);
                     return;
               // Subtotals: the number and the order as shorts, the gloss as text, the amount as a
               // decimal, and then the sequence.
               case 7 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     ((short[]) buf[9])[0] = rslt.getShort(10);
                     return;
               // Discounts and surcharges: the movement kind is text, while the type, the code and
               // the billing indicator are shorts. The value is a decimal in buf[9], and the
               // sequence is in buf[11].
               case 8 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((string[]) buf[8])[0] = rslt.getVarchar(9);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                     ((short[]) buf[10])[0] = rslt.getShort(11);
                     ((short[]) buf[11])[0] = rslt.getShort(12);
                     return;
               // Means of payment use the same types in the same slots as subtotals in case 7: a
               // short code, a text gloss, a short order, a decimal value and a short sequence.
               case 9 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((short[]) buf[7])[0] = rslt.getShort(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     ((short[]) buf[9])[0] = rslt.getShort(10);
                     return;
               // References: the global indicator is in buf[5], and the referenced document's
               // type, series and number are in buf[6] to buf[8]. The reason is text in buf[9],
               // the referenced date is a DateTime in buf[10], and the sequence is in buf[11].
               case 10 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     ((int[]) buf[8])[0] = rslt.getInt(9);
                     ((string[]) buf[9])[0] = rslt.getVarchar(10);
                     ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
                     ((short[]) buf[11])[0] = rslt.getShort(12);
                     return;
         }
      }

   }

}
