/*
 * Defines fourteen statements once per process and copies fetched rows into the caller's buffers.
 * They read every stored document of one envelope from TENT001 and its child tables, stamp each
 * document's EntDtaHraArqEE, and read one row of TNUC009. Cursor 0 walks the header rows for a
 * company RUC, an issuer and an EntIdRespuesta, holding update locks on them. Cursors 1 to 11 take
 * a header's five-part key (EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero) as parameters, and
 * cursors 3 to 6 also take an item's EntIteSecuencial from cursor 2's rows. Cursor 12 is the only
 * write and cursor 13 a single-row lookup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   /// <summary>
   /// The statements of pent011 (516, the acknowledgment of a received envelope, rebuilt from the
   /// stored documents): written from its cursors' parameters and the columns it reads, over the
   /// reorganization's TENT001 (the envelope's documents, by company RUC, issuer and the reply id that
   /// its callers pass as the batch: TENT001.EntIdRespuesta, as pint002 and hent002 hand it on), its
   /// child tables by the document's key (and the item's), and TNUC009 (the stored acknowledgment).
   /// </summary>
   public class pent011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 13 match def and the case labels in getResults. Position 12 is an
      /// UpdateCursor because P00J414 is an UPDATE and returns no rows, which is also why
      /// getResults has no case 12.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure the static def array exists before it is indexed below.
         cursorDefinitions();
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
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
       };
      }

      /// <summary>
      /// Shared by every instance of the class; cursorDefinitions fills it once and it is reused
      /// for the life of the process.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Builds the definitions only when none exist yet; every later call skips this block.
         if ( def == null )
         {
            // The header read takes the company RUC and the issuer RUC as 12-character fixed text,
            // and the batch id as a 10-digit decimal that is compared with EntIdRespuesta.
            Object[] prmP00J42;
            prmP00J42 = new Object[] {
            new ParDef("@AV12EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV45EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@AV46FilIdLote",GXType.Decimal,10,0)
            };
            Object[] prmP00J43;
            // The five-part document key shared by the document-level child reads: EmpRuc and
            // EntRutEmi as NChar(12), EntTipo as a 3-digit Int16, EntSerie as VarChar(2) and
            // EntNumero as a 9-digit Int32. These match the types in which cursor 0 returns the
            // same columns.
            prmP00J43 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J44;
            prmP00J44 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J45;
            // Item-level reads add EntIteSecuencial, a 4-digit Int16, to the document key; it
            // matches the EntIteSecuencial column that P00J44 returns in buf[5].
            prmP00J45 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            };
            Object[] prmP00J46;
            // Same six parameters as the item-code read; each item child read gets its own array
            // even though the contents are identical.
            prmP00J46 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            };
            Object[] prmP00J47;
            prmP00J47 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            };
            Object[] prmP00J48;
            prmP00J48 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0)
            };
            Object[] prmP00J49;
            // The remaining child reads go back to the five-part key: subtotals, discounts and
            // surcharges, payment means, references and rejection reasons.
            prmP00J49 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J410;
            prmP00J410 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J411;
            prmP00J411 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J412;
            prmP00J412 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J413;
            prmP00J413 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J414;
            // The new EntDtaHraArqEE value is listed first, in the order the placeholders appear
            // in the UPDATE text, followed by the five key columns that pick exactly one document.
            // The value parameter is marked nullable, so a NULL may be written.
            prmP00J414 = new Object[] {
            new ParDef("@EntDtaHraArqEE",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00J415;
            // The code looked up in TNUC009 is a 10-digit decimal, the same shape as the RepCodigo
            // and EntAcuRepCodigo values that cursor 0 returns as longs.
            prmP00J415 = new Object[] {
            new ParDef("@AV47auxRepCodigo",GXType.Decimal,10,0)
            };
            // P00J42 reads with UPDLOCK, so the header rows it returns stay update-locked until
            // the transaction ends and P00J414 can rewrite the same row while no other writer
            // changes it. Every child read uses NOLOCK and may see uncommitted rows. The child
            // reads order by their own sequence column, so lines come back in stored order.
            // P00J415 takes TOP 1 ordered by RepCodigo and then RepTipo, so when one code has rows
            // with RepTipo 1 and 2, the RepTipo 1 row is returned.
            def= new CursorDef[] {
                new CursorDef("P00J42", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntIdRespuesta], [EntAcuRepCodigo], [EntIdEmisor], [EntDtaHraArqEE], [RepCodigo], [EntFchHorFirma], [EntOrigem], [EntFchEmis], [EntPerDesde], [EntPerHasta], [EntMntBruto], [EntFmaPago], [EntFchVencimiento], [EntTipTraslado], [EntExpClaVenta], [EntExpModVenta], [EntExpViaTransporte], [EntInfAdicional], [EntEmiRazSocial], [EntEmiNomComercial], [EntEmiGiroEmis], [EntEmiTelefono], [EntEmiTelefono2], [EntEmiCorreo], [EntEmiNomSucursal], [EntCodDGISucursal], [EntEmiDomFiscal], [EntEmiCiudad], [EntEmiDepartamento], [EntEmiInfAdicional], [EntRcpTipDocumento], [EntRcpCodPais], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpDireccion], [EntRcpCiudad], [EntRcpDepartamento], [EntRcpDirPais], [EntRcpCodPostal], [EntRcpInfAdicional], [EntRcpDstEntrega], [EntIdCompra], [EntTotTipMoneda], [EntTotTipCambio], [EntTotMntNoGravado], [EntTotMntExpoyAsim], [EntTotMntImpPercibido], [EntTotMntIVASuspenso], [EntTotMntNetoIVATasaMin], [EntTotMntNetoIVATasaBasica], [EntTotMntNetoIVAOtra], [EntTotIVATasaMin], [EntTotIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntIVATasaBasica], [EntTotMntIVAOtra], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntCreditoFiscal], [EntTotMntNoFacturable], [EntTotMntPagar], [EntCAEId], [EntCAENroIni], [EntCAENroFim], [EntCAEFchVencimiento], [EntMndRutEmi], [EntMndTipDoc], [EntMndCodPais], [EntMndNroDocumento], [EntMndRazSocial], [EntMndEncriptar], [EntHASH], [EntAdenda], [EntEstSobre] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV12EmpRUC AND [EntRutEmi] = @AV45EntRutEmi AND [EntIdRespuesta] = @AV46FilIdLote ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J42,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J43", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerCodigo], [EntRetPerValor], [EntRetPerSecuencial] FROM [TENT001RetencionesPercepciones] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J43,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J44", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteIndFacturacion], [EntIteIndAgeResponsable], [EntIteNombre], [EntIteDescripcion], [EntIteCantidad], [EntIteUniMedida], [EntItePreUnitario], [EntItePctDescuento], [EntIteMntDescuento], [EntItePctRecargo], [EntIteMntRecargo], [EntIteMonto] FROM [TENT001Items] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J44,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J45", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodCodigo], [EntIteCodTipCodigo], [EntIteCodSecuencial] FROM [TENT001ItemsCodigos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J45,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J46", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscTipo], [EntIteSubDscMonto], [EntIteSubDscSecuencial] FROM [TENT001ItemsSubDescuentos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J46,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J47", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgTipo], [EntIteSubRcgMonto], [EntIteSubRcgSecuencial] FROM [TENT001ItemsSubRecargos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J47,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J48", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerCodigo], [EntIteRetPerTasa], [EntIteRetPerMntSujRetencion], [EntIteRetPerMntRecencion], [EntIteRetPerSecuencial] FROM [TENT001ItemsRetencionesPercepc] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J48,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J49", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotNumero], [EntSubTotGlosa], [EntSubTotOrden], [EntSubTotMonto], [EntSubTotSecuencial] FROM [TENT001Subtotales] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J49,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J410", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgCodigo], [EntDscRcgGlosa], [EntDscRcgIndFacturacion], [EntDscRcgTipo], [EntDscRcgTipMovimiento], [EntDscRcgValor], [EntDscRcgSecuencial] FROM [TENT001DescuentosRecargos] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J410,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J411", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagCodigo], [EntMedPagGlosa], [EntMedPagOrden], [EntMedPagValor], [EntMedPagSecuencial] FROM [TENT001MediosPago] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J411,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J412", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefCFEFecha], [EntRefIndGlobal], [EntRefCFENumero], [EntRefRazon], [EntRefCFESerie], [EntRefCFETipo], [EntRefSecuencial] FROM [TENT001Referencias] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J412,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J413", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchNivel], [EntRchDetalle], [EntRchGlosa], [EntRchMotivo], [EntRchSecuencial] FROM [TENT001MotivosRechazo] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J413,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J414", "UPDATE [TENT001] SET [EntDtaHraArqEE]=@EntDtaHraArqEE  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP00J414)
               ,new CursorDef("P00J415", "SELECT TOP 1 [RepCodigo], [RepNomeCompleto], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV47auxRepCodigo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J415,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the numbered cursor into one-element typed arrays inside buf, in
      /// SELECT column order, with a wasNull flag after each nullable column. The caller's buf must
      /// have exactly this layout, or the array casts throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case labels follow the getCursors positions; 12 is absent because the update cursor
         // yields no rows, and an index with no case leaves buf untouched.
         switch ( cursor )
         {
               // The header has 79 columns but fills 101 slots, because 22 nullable columns each
               // get a flag. EntIdRespuesta goes to buf[5] with its flag in buf[6],
               // EntAcuRepCodigo to 7 and 8, and EntDtaHraArqEE, the value P00J414 later
               // overwrites, to 11 and 12. EntNumero comes first in buf although it is the last
               // key column. The eighteen totals from EntTotMntNoGravado to EntTotMntPagar fill
               // buf[63] to buf[80] as decimals with no flags.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((short[]) buf[22])[0] = rslt.getShort(17);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(18);
                  ((short[]) buf[24])[0] = rslt.getShort(19);
                  ((string[]) buf[25])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(20);
                  ((short[]) buf[27])[0] = rslt.getShort(21);
                  ((bool[]) buf[28])[0] = rslt.wasNull(21);
                  ((short[]) buf[29])[0] = rslt.getShort(22);
                  ((bool[]) buf[30])[0] = rslt.wasNull(22);
                  ((string[]) buf[31])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[32])[0] = rslt.wasNull(23);
                  ((string[]) buf[33])[0] = rslt.getVarchar(24);
                  ((string[]) buf[34])[0] = rslt.getVarchar(25);
                  ((string[]) buf[35])[0] = rslt.getVarchar(26);
                  ((string[]) buf[36])[0] = rslt.getVarchar(27);
                  ((string[]) buf[37])[0] = rslt.getVarchar(28);
                  ((string[]) buf[38])[0] = rslt.getVarchar(29);
                  ((string[]) buf[39])[0] = rslt.getVarchar(30);
                  ((short[]) buf[40])[0] = rslt.getShort(31);
                  ((string[]) buf[41])[0] = rslt.getVarchar(32);
                  ((string[]) buf[42])[0] = rslt.getVarchar(33);
                  ((string[]) buf[43])[0] = rslt.getVarchar(34);
                  ((string[]) buf[44])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[45])[0] = rslt.wasNull(35);
                  ((short[]) buf[46])[0] = rslt.getShort(36);
                  ((string[]) buf[47])[0] = rslt.getVarchar(37);
                  ((string[]) buf[48])[0] = rslt.getVarchar(38);
                  ((string[]) buf[49])[0] = rslt.getVarchar(39);
                  ((string[]) buf[50])[0] = rslt.getVarchar(40);
                  ((string[]) buf[51])[0] = rslt.getVarchar(41);
                  ((string[]) buf[52])[0] = rslt.getVarchar(42);
                  ((string[]) buf[53])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[54])[0] = rslt.wasNull(43);
                  ((int[]) buf[55])[0] = rslt.getInt(44);
                  ((string[]) buf[56])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[57])[0] = rslt.wasNull(45);
                  ((string[]) buf[58])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[59])[0] = rslt.wasNull(46);
                  ((string[]) buf[60])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[61])[0] = rslt.wasNull(47);
                  ((string[]) buf[62])[0] = rslt.getVarchar(48);
                  ((decimal[]) buf[63])[0] = rslt.getDecimal(49);
                  ((decimal[]) buf[64])[0] = rslt.getDecimal(50);
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(51);
                  ((decimal[]) buf[66])[0] = rslt.getDecimal(52);
                  ((decimal[]) buf[67])[0] = rslt.getDecimal(53);
                  ((decimal[]) buf[68])[0] = rslt.getDecimal(54);
                  ((decimal[]) buf[69])[0] = rslt.getDecimal(55);
                  ((decimal[]) buf[70])[0] = rslt.getDecimal(56);
                  ((decimal[]) buf[71])[0] = rslt.getDecimal(57);
                  ((decimal[]) buf[72])[0] = rslt.getDecimal(58);
                  ((decimal[]) buf[73])[0] = rslt.getDecimal(59);
                  ((decimal[]) buf[74])[0] = rslt.getDecimal(60);
                  ((decimal[]) buf[75])[0] = rslt.getDecimal(61);
                  ((decimal[]) buf[76])[0] = rslt.getDecimal(62);
                  ((decimal[]) buf[77])[0] = rslt.getDecimal(63);
                  ((decimal[]) buf[78])[0] = rslt.getDecimal(64);
                  ((decimal[]) buf[79])[0] = rslt.getDecimal(65);
                  ((decimal[]) buf[80])[0] = rslt.getDecimal(66);
                  ((long[]) buf[81])[0] = rslt.getLong(67);
                  ((int[]) buf[82])[0] = rslt.getInt(68);
                  ((int[]) buf[83])[0] = rslt.getInt(69);
                  ((DateTime[]) buf[84])[0] = rslt.getGXDateTime(70);
                  ((string[]) buf[85])[0] = rslt.getVarchar(71);
                  ((bool[]) buf[86])[0] = rslt.wasNull(71);
                  ((short[]) buf[87])[0] = rslt.getShort(72);
                  ((bool[]) buf[88])[0] = rslt.wasNull(72);
                  ((string[]) buf[89])[0] = rslt.getVarchar(73);
                  ((bool[]) buf[90])[0] = rslt.wasNull(73);
                  ((string[]) buf[91])[0] = rslt.getVarchar(74);
                  ((bool[]) buf[92])[0] = rslt.wasNull(74);
                  ((string[]) buf[93])[0] = rslt.getVarchar(75);
                  ((bool[]) buf[94])[0] = rslt.wasNull(75);
                  ((string[]) buf[95])[0] = rslt.getVarchar(76);
                  ((bool[]) buf[96])[0] = rslt.wasNull(76);
                  ((string[]) buf[97])[0] = rslt.getVarchar(77);
                  ((bool[]) buf[98])[0] = rslt.wasNull(77);
                  ((string[]) buf[99])[0] = rslt.getVarchar(78);
                  ((string[]) buf[100])[0] = rslt.getVarchar(79);
                  // Adding a column to P00J42, or making one nullable, shifts every later buf
                  // index in this case, and the caller's buffers must shift with it.
                  return;
               // Retentions and perceptions of the document: as in every child case, the five key
               // columns fill buf[0] to buf[4], then come the code as text, the value as a decimal
               // and the sequence; no column here has a null flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Item rows: buf[5] holds EntIteSecuencial, the value the item-level cursors 3 to 6
               // filter on. Only EntItePreUnitario, column 13, has a null flag. Up to that column
               // each buf index is the column number minus one, and from column 14 on the index
               // equals the column number.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
               // Item codes: buf[5] echoes the item sequence the query filtered on, followed by
               // the code and the code type as text and the code's own sequence as a short.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Item sub-discounts: the type as a short in buf[6], the amount as a decimal in
               // buf[7] and the sequence in buf[8].
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Item sub-surcharges use exactly the same slot layout and types as the
               // sub-discounts above.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Item retentions and perceptions: the code as text, then the rate, the subject
               // amount and the retained amount as decimals in buf[7] to buf[9], with the sequence
               // last.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
               // Subtotals: the number as a short, the gloss as text, the order as a short, the
               // amount as a decimal and the sequence; rows arrive in EntSubTotSecuencial order.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
               // Discounts and surcharges: twelve columns go straight into buf[0] to buf[11] with
               // no null flags. The code, billing indicator and type are shorts, the movement type
               // is text, and the value is a decimal.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  return;
               // Payment means use the same layout as subtotals: the code as a short, the gloss as
               // text, the order as a short, the value as a decimal and the sequence as a short.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
               // References: EntRefCFEFecha as a date-time in buf[5], the global indicator as a
               // short, the referenced number as an int, the reason and series as text, then the
               // referenced type and the sequence as shorts.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  return;
               // Rejection reasons: EntRchNivel and EntRchDetalle are the nullable columns,
               // flagged in buf[6] and buf[8]. That pushes the gloss, the reason and the sequence
               // to buf[9] to buf[11], and the sequence is read as a long.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((long[]) buf[11])[0] = rslt.getLong(10);
                  return;
               // Stored acknowledgment: RepNomeCompleto may be NULL and is flagged in buf[2], so
               // RepTipo lands in buf[3].
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
         }
      }
   }

}
