/*
 * Supplies pdig008's data access on SQL Server: a fixed table of twenty-one statements and the
 * code that copies each fetched row into caller-supplied buffers. getCursors first makes sure the
 * static statement table exists, then wraps each entry in a cursor. A cursor's position in the
 * returned array equals its index in the table and its case number in getResults. Entries 0 to 10
 * read a company row and a stored receipt with its child rows without locks; entries 11 to 19 read
 * a source receipt under an update lock with its child rows; entry 20 rewrites one column of
 * TCFE001. For every fetched row the same cursor number is passed to getResults, so each value
 * lands in the buffer slot that cursor's layout expects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pdig008 (SDTDIG008Saida filled from a stored receipt, or imported from the receipt
   /// selected in SDTDIG006Entrada): the company's barcode settings in TNUC007, the receipt by its key
   /// with its rows (items with their codes, retentions, surcharges and discounts, retentions,
   /// subtotals, discounts, references), the source receipt locked by its key with the same rows, and
   /// the update of the source's receiver code (TCFE001.CFERcpCodDorraVia).
   /// </summary>
   public class pdig008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor object per statement in def. The objects are new on each call, but all
      /// of them share the one static definition table. The array position is the cursor number
      /// later passed to getResults: index 0 reads TNUC007, 1 to 10 read the stored receipt and its
      /// child tables, 11 to 19 read the source receipt and its child tables, and 20 is the single
      /// write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the array below indexes def. Without this call, the
         // first use would index a null array and throw a NullReferenceException. Later calls find
         // def already built and skip the construction.
         cursorDefinitions();
         // Each element wraps def at the same index, and getResults uses that number as its case
         // label. Inserting, removing or reordering an entry here, in def or in the switch shifts
         // every cursor after it and sends rows into the wrong buffers. Positions 0 to 19 are
         // ForEachCursor because they are SELECTs that return rows; position 20 is an UpdateCursor
         // because P006R22 is an UPDATE that returns none.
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
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new UpdateCursor(def[20])
         };
      }

      /// <summary>
      /// Static, so every instance of the class shares this statement table. It stays null until
      /// the first cursorDefinitions call fills it and is never reassigned afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and then the twenty-one statement definitions that use them.
      /// Each ParDef names a placeholder in the SQL text of its statement and gives its database
      /// type. Keys are typed alike everywhere: EmpCodigo as Decimal, CFEtipo as Int16, CFESerie as
      /// NVarChar and CFENumero as Int32. getResults reads these back as long, short, string and
      /// int.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Builds the table once; later calls skip all of the construction below and reuse the
         // stored definitions.
         if ( def == null )
         {
            // Only parameter of P006R2, the TNUC007 lookup. It filters on EmpCodigo alone, so no
            // receipt key is needed to read the company's barcode settings.
            Object[] prmP006R2;
            prmP006R2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0)
            };
            // Receipt key used by P006R3 to read the stored receipt's header from TCFE001. The
            // same four values (EmpCodigo, CFEtipo, CFESerie, CFENumero) recur in every
            // receipt-level statement below. One key tuple therefore serves the header and each
            // child table of that receipt.
            Object[] prmP006R3;
            prmP006R3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Same four-part key for P006R4, which lists the stored receipt's items from
            // TCFE001Itens sorted by CFEIteSeq. Each item's CFEIteSeq is the extra key of the
            // per-item statements that follow.
            Object[] prmP006R4;
            prmP006R4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Five parameters for P006R5: the receipt key plus @CFEIteSeq, so the statement
            // returns the codes of one item rather than of the whole receipt. A sequence that
            // matches no item simply yields no rows.
            Object[] prmP006R5;
            prmP006R5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item rows of TCFE001ItensItensRetPerc for P006R6, keyed like the item codes.
            // Rows come back ordered by CFEIteRetPercSeq within the item.
            Object[] prmP006R6;
            prmP006R6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item rows of TCFE001ItensSubAdic for P006R7, with the same five-part key,
            // ordered by CFEIteSubAdiSeq.
            Object[] prmP006R7;
            prmP006R7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item rows of TCFE001ItensSubDesc for P006R8. They have the same shape as the
            // TCFE001ItensSubAdic parameters, which is why getResults cases 5 and 6 read the same
            // types in the same positions.
            Object[] prmP006R8;
            prmP006R8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Receipt-level rows of TCFE001RetPerc for P006R9. Only the four-part key is needed
            // because these rows hang off the receipt, not off an item; they come ordered by
            // RetPercSeq.
            Object[] prmP006R9;
            prmP006R9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Subtotal rows of TCFE001SubTot for P006R10, ordered by CFESubTotSeq. That sequence
            // column is selected last, so it reaches the last buffer slot of case 8.
            Object[] prmP006R10;
            prmP006R10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Rows of TCFE001DescAdi for P006R11, ordered by CFEDescAdiSeq, which again is the
            // last selected column.
            Object[] prmP006R11;
            prmP006R11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Rows of TCFE001Refer for P006R12, ordered by CFERefSeq.
            Object[] prmP006R12;
            prmP006R12 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Key of the source receipt for P006R13. Unlike the stored-receipt header read, this
            // one takes an update lock on the matched TCFE001 row. The lock only covers the row
            // P006R22 later changes if both statements are given the same key.
            Object[] prmP006R13;
            prmP006R13 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Items of the source receipt for P006R14. The table is the same TCFE001Itens as
            // P006R4, but the column list is in another order, so its rows are read by case 12
            // rather than case 2.
            Object[] prmP006R14;
            prmP006R14 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Item codes of the source receipt for P006R15, one item at a time through @CFEIteSeq.
            Object[] prmP006R15;
            prmP006R15 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item TCFE001ItensItensRetPerc rows of the source receipt for P006R16, with the
            // same key and ordering as P006R6.
            Object[] prmP006R16;
            prmP006R16 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item TCFE001ItensSubAdic rows of the source receipt for P006R17, ordered by
            // CFEIteSubAdiSeq.
            Object[] prmP006R17;
            prmP006R17 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Per-item TCFE001ItensSubDesc rows of the source receipt for P006R18, ordered by
            // CFEIteSubDescSeq.
            Object[] prmP006R18;
            prmP006R18 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0) ,
            new ParDef("@CFEIteSeq",GXType.Int16,0,0)
            };
            // Receipt-level TCFE001RetPerc rows of the source receipt for P006R19; the four-part
            // key is enough.
            Object[] prmP006R19;
            prmP006R19 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Subtotals of the source receipt for P006R20, selected in the same column order as
            // P006R10.
            Object[] prmP006R20;
            prmP006R20 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // TCFE001DescAdi rows of the source receipt for P006R21, selected in the same column
            // order as P006R11.
            Object[] prmP006R21;
            prmP006R21 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Parameters of the only write, P006R22. The new CFERcpCodDorraVia value comes first
            // and the four key parts follow, in the order the UPDATE names them: SET value, then
            // WHERE columns. Example: setting the column to 123 on key (1, 101, A, 500) means
            // value 123 plus key 1, 101, A, 500. Only rows carrying that full key change, and a
            // key that matches nothing changes nothing.
            Object[] prmP006R22;
            prmP006R22 = new Object[] {
            new ParDef("@CFERcpCodDorraVia",GXType.Decimal,0,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,0,0) ,
            new ParDef("@CFEtipo",GXType.Int16,0,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,0,0) ,
            new ParDef("@CFENumero",GXType.Int32,0,0)
            };
            // Statement table, where each entry's index is its cursor number. Entries 0 to 10 and
            // 12 to 19 read WITH (NOLOCK): they take no shared locks and can see rows other
            // transactions have not committed. Entry 11 reads TCFE001 WITH (UPDLOCK), holding an
            // update lock on the matched row until the transaction ends; other update-lock readers
            // and writers of that row wait meanwhile. Every SELECT orders by the full key, ending
            // with the child table's own sequence column, so each set arrives in a stable order.
            def= new CursorDef[] {
                 new CursorDef("P006R2", "SELECT [EmpCodigo], [EmpRuc], [EmpUltCodBarCasa], [EmpUltCodBarCodEmpresa], [EmpUltCodBarCuenta], [EmpUltCodBarMora] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R2,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFERcpCodDorraVia], [CFERcpRazSocial], [CFEMndCodDorraVia], [CFEMndRazSocial], [CFEMndEncriptar], [CFEPrmCodDorraVia], [CFEPrmRznSoc], [CFESecretoProfesional], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFETotIVABasica], [CFETotIVAMinima], [CFETotIVAOutra], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVAOutra], [CFETotMntIVASuspenso], [CFETotMntNaoFaturavel], [CFETotMntNaoGravado], [CFETotMntPagar], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotTipMoeda], [CFETotTipCambio], [CFEMntBruto], [CFEAdenda], [CFEInfAdicional], [CFETipTranslado], [CFEDatEmiss], [CFEIdCompra], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEAcimaUI], [CFETpoOperacion], [CFEAnulacao], [CFEDtaVencimento], [CFEMrcTerceiros], [CFEIndCompraME], [CFEFechaValor], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R3,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R4", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteAgeResponsavel], [CFEIteDescricao], [CFEIteIndFaturacao], [CFEItePercAdicional], [CFEItePercDesconto], [CFEIteUniMedida], [CFEIteValAdicional], [CFEIteValDesconto], [CFEIteNome], [CFEIteValItem], [CFEIteQuantidade], [CFEIteValUnitario], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteIMESI], [CFEIteQtdDecimais], [CFEIteNCM] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R4,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R5", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo] FROM [TCFE001ItensCodi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R5,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R6", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercSeq], [CFEIteRetPercTaxa], [CFEIteRetPercValRetencao], [CFEIteRetPercValSujRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R6,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R7", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor] FROM [TCFE001ItensSubAdic] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R7,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R8", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor] FROM [TCFE001ItensSubDesc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R8,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R9", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R9,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R10", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotDescricao], [CFESubTotNumero], [CFESubTotOrdem], [CFESubTotValor], [CFESubTotSeq] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R10,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R11", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiIndFaturacao], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiValor], [CFEDescAdiSeq] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R11,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R12", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData] FROM [TCFE001Refer] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R12,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R13", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEmpRuc], [CFERcpTipDoc], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpTipDocDsc], [CFERcpEndereco], [CFERcpEmail], [CFERcpDepartamento], [CFERcpCodPostal], [CFERcpCodPais], [CFERcpCidade], [CFERcpInfoAdicional], [CFERcpEndPais], [CFERcpEndDstEntrega], [CFEEmlArchivos], [CFESecretoProfesional], [CFERcpCodDorraVia], [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFEIndCompraME], [CFEFechaValor], [CFEMndCodDorraVia], [CFEMndRazSocial], [CFEMndEncriptar], [CFEPrmCodDorraVia], [CFEPrmRznSoc], [CFEMrcTerceiros], [CFETotIVABasica], [CFETotIVAMinima], [CFETotIVAOutra], [CFETotIVATaxBasica], [CFETotIVATaxMinima], [CFETotMntExportacao], [CFETotMntImpPercebido], [CFETotMntIVABasica], [CFETotMntIVAMinima], [CFETotMntIVAOutra], [CFETotMntIVASuspenso], [CFETotMntNaoFaturavel], [CFETotMntNaoGravado], [CFETotMntPagar], [CFETotMntTotal], [CFETotMntTotRetido], [CFETotTipMoeda], [CFETotTipCambio], [CFEMntBruto], [CFEAdenda], [CFEInfAdicional], [CFETipTranslado], [CFEDatEmiss], [CFEIdCompra], [CFEExpClaVenta], [CFEExpModVenta], [CFEExpViaTransporte], [CFEAcimaUI], [CFETpoOperacion], [CFECodBarCasa], [CFECodBarTipDocumento], [CFECodBarNroDocumento], [CFECodBarCodEmpresa], [CFECodBarNroCliente], [CFECodBarFchVencimiento], [CFECodBarMoneda], [CFECodBarImpMinimo], [CFECodBarImpTotal], [CFECodBarCuenta], [CFECodBarMora], [CFECodBarCuota] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R13,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R14", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteNome], [CFEIteDescricao], [CFEIteUniMedida], [CFEIteQuantidade], [CFEIteValUnitario], [CFEIteValItem], [CFEIteNCM], [CFEIteAgeResponsavel], [CFEIteIndFaturacao], [CFEItePercAdicional], [CFEItePercDesconto], [CFEIteValAdicional], [CFEIteValDesconto], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteIMESI], [CFEIteQtdDecimais] FROM [TCFE001Itens] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R14,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R15", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo] FROM [TCFE001ItensCodi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R15,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R16", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercSeq], [CFEIteRetPercTaxa], [CFEIteRetPercValRetencao], [CFEIteRetPercValSujRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R16,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R17", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor] FROM [TCFE001ItensSubAdic] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R17,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R18", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor] FROM [TCFE001ItensSubDesc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R18,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R19", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq], [RetPercCodigo], [RetPercVal] FROM [TCFE001RetPerc] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R19,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R20", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotDescricao], [CFESubTotNumero], [CFESubTotOrdem], [CFESubTotValor], [CFESubTotSeq] FROM [TCFE001SubTot] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R20,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P006R21", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiIndFaturacao], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiValor], [CFEDescAdiSeq] FROM [TCFE001DescAdi] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006R21,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006R22", "UPDATE [TCFE001] SET [CFERcpCodDorraVia]=@CFERcpCodDorraVia  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP006R22)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf element is an array whose
      /// element 0 receives one value, and every slot must have exactly the array type cast here;
      /// otherwise InvalidCastException is thrown. Column numbers passed to rslt are 1-based
      /// positions in the SELECT list. Buf indices are 0-based and advance one extra slot after
      /// each nullable column, whose wasNull flag lets a stored value be told apart from a null
      /// column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Dispatches on the cursor number from getCursors. There is no case 20, because P006R22
         // is an UPDATE and returns no rows; any number without a case leaves buf untouched.
         switch ( cursor )
         {
               // Company row from TNUC007: six columns in ten slots. EmpRuc is read as a fixed
               // 12-character string, and the last four columns are nullable, so each is followed
               // by its flag. Mapping: column 1 to buf[0], column 2 to buf[1], column 3 to buf[2]
               // with its flag in buf[3], column 4 to buf[4] with its flag in buf[5], up to column
               // 6 in buf[8] with its flag in buf[9].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // Header of the stored receipt from P006R3: 60 columns, 29 of them nullable,
               // filling slots 0 to 88. The key arrives as CFENumero, CFESerie, CFEtipo,
               // EmpCodigo, the reverse of the WHERE clause, so buf[0] holds the number and buf[3]
               // the company. CFERcpCodDorraVia, column 5, lands in buf[4] with no null flag.
               // CFEAnulacao, column 44, is read as one fixed character into buf[56], and
               // CFEMrcTerceiros as a boolean into buf[59].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((long[]) buf[12])[0] = rslt.getLong(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((short[]) buf[18])[0] = rslt.getShort(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((short[]) buf[20])[0] = rslt.getShort(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(17);
                  ((short[]) buf[25])[0] = rslt.getShort(18);
                  ((short[]) buf[26])[0] = rslt.getShort(19);
                  ((decimal[]) buf[27])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(21);
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(22);
                  ((decimal[]) buf[30])[0] = rslt.getDecimal(23);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(24);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(25);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(26);
                  ((decimal[]) buf[34])[0] = rslt.getDecimal(27);
                  ((decimal[]) buf[35])[0] = rslt.getDecimal(28);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(29);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(30);
                  ((string[]) buf[38])[0] = rslt.getVarchar(31);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(32);
                  ((short[]) buf[40])[0] = rslt.getShort(33);
                  ((string[]) buf[41])[0] = rslt.getVarchar(34);
                  ((string[]) buf[42])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[43])[0] = rslt.wasNull(35);
                  ((short[]) buf[44])[0] = rslt.getShort(36);
                  ((DateTime[]) buf[45])[0] = rslt.getGXDateTime(37);
                  ((string[]) buf[46])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[47])[0] = rslt.wasNull(38);
                  ((string[]) buf[48])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[49])[0] = rslt.wasNull(39);
                  ((short[]) buf[50])[0] = rslt.getShort(40);
                  ((bool[]) buf[51])[0] = rslt.wasNull(40);
                  ((short[]) buf[52])[0] = rslt.getShort(41);
                  ((bool[]) buf[53])[0] = rslt.wasNull(41);
                  ((string[]) buf[54])[0] = rslt.getVarchar(42);
                  ((short[]) buf[55])[0] = rslt.getShort(43);
                  ((string[]) buf[56])[0] = rslt.getString(44, 1);
                  ((bool[]) buf[57])[0] = rslt.wasNull(44);
                  ((DateTime[]) buf[58])[0] = rslt.getGXDateTime(45);
                  ((bool[]) buf[59])[0] = rslt.getBool(46);
                  ((bool[]) buf[60])[0] = rslt.wasNull(46);
                  ((short[]) buf[61])[0] = rslt.getShort(47);
                  ((bool[]) buf[62])[0] = rslt.wasNull(47);
                  ((DateTime[]) buf[63])[0] = rslt.getGXDateTime(48);
                  ((bool[]) buf[64])[0] = rslt.wasNull(48);
                  ((string[]) buf[65])[0] = rslt.getVarchar(49);
                  ((bool[]) buf[66])[0] = rslt.wasNull(49);
                  ((short[]) buf[67])[0] = rslt.getShort(50);
                  ((bool[]) buf[68])[0] = rslt.wasNull(50);
                  ((int[]) buf[69])[0] = rslt.getInt(51);
                  ((bool[]) buf[70])[0] = rslt.wasNull(51);
                  ((string[]) buf[71])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[72])[0] = rslt.wasNull(52);
                  ((int[]) buf[73])[0] = rslt.getInt(53);
                  ((bool[]) buf[74])[0] = rslt.wasNull(53);
                  ((DateTime[]) buf[75])[0] = rslt.getGXDateTime(54);
                  ((bool[]) buf[76])[0] = rslt.wasNull(54);
                  ((short[]) buf[77])[0] = rslt.getShort(55);
                  ((bool[]) buf[78])[0] = rslt.wasNull(55);
                  ((decimal[]) buf[79])[0] = rslt.getDecimal(56);
                  ((bool[]) buf[80])[0] = rslt.wasNull(56);
                  ((decimal[]) buf[81])[0] = rslt.getDecimal(57);
                  ((bool[]) buf[82])[0] = rslt.wasNull(57);
                  ((int[]) buf[83])[0] = rslt.getInt(58);
                  ((bool[]) buf[84])[0] = rslt.wasNull(58);
                  ((short[]) buf[85])[0] = rslt.getShort(59);
                  ((bool[]) buf[86])[0] = rslt.wasNull(59);
                  ((short[]) buf[87])[0] = rslt.getShort(60);
                  ((bool[]) buf[88])[0] = rslt.wasNull(60);
                  return;
               // Item row of the stored receipt from P006R4. The key comes first in WHERE order,
               // then CFEIteSeq in buf[4]: the item sequence that cursors 3 to 6 take as
               // @CFEIteSeq. Only CFEIteValUnitario (column 17), CFEIteIMESI (column 20) and
               // CFEIteNCM (column 22) are nullable, which puts their flags at buf[17], buf[21]
               // and buf[24].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((bool[]) buf[17])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(20);
                  ((bool[]) buf[21])[0] = rslt.wasNull(20);
                  ((short[]) buf[22])[0] = rslt.getShort(21);
                  ((string[]) buf[23])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  return;
               // Item code row from P006R5: the key, the item sequence, then CFEIteCodSeq,
               // CFEIteCodTpoCodigo and CFEIteCodCodigo in buf[5] to buf[7]. None of these columns
               // gets a null flag.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // Item row of TCFE001ItensItensRetPerc from P006R6. CFEIteRetPercDescricao (column
               // 7), CFEIteRetPerc (column 12) and CFEIteRetPercInfoAdicional (column 13) carry
               // null flags. The sequence CFEIteRetPercSeq is column 8, after the code and
               // description, so it lands in buf[8], not buf[5].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  return;
               // Item row of TCFE001ItensSubAdic from P006R7: CFEIteSubAdiSeq in buf[5],
               // CFEIteSubAdiTipo in buf[6] and the decimal CFEIteSubAdiValor in buf[7].
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Item row of TCFE001ItensSubDesc from P006R8. It uses the same types and slots as
               // case 5, with CFEIteSubDescSeq, CFEIteSubDescTipo and CFEIteSubDescValor in buf[5]
               // to buf[7].
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Receipt-level TCFE001RetPerc row from P006R9: RetPercSeq in buf[4], RetPercCodigo
               // in buf[5], RetPercVal in buf[6]. Without an item sequence the layout is one slot
               // shorter than the per-item cases.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
               // Subtotal row from P006R10. CFESubTotDescricao comes right after the key in
               // buf[4]. CFESubTotNumero, CFESubTotOrdem and the decimal CFESubTotValor follow,
               // and the sequence CFESubTotSeq is last in buf[8].
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // TCFE001DescAdi row from P006R11: eleven columns, none flagged as nullable.
               // CFEDescAdiCodigo is a short in buf[4], CFEDescAdiTipMovimento text in buf[7],
               // CFEDescAdiValor a decimal in buf[9], and the sequence CFEDescAdiSeq last in
               // buf[10].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               // Reference row from P006R12: CFERefSeq in buf[4], then CFERefIndGlobal and
               // CFERefTipDoc as shorts and CFERefSerie as text. CFERefNro is an int, CFERefMotivo
               // text, and CFERefData a date-time in buf[10]. No column here gets a null flag.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
                  return;
               // Header of the source receipt from P006R13, read under the update lock: 72 columns
               // filling slots 0 to 107. Its column order differs from case 1, so the same field
               // sits at another index: CFERcpCodDorraVia, column 21, is buf[29] here but buf[4]
               // in case 1. CFEEmpRuc is a fixed 12-character string in buf[4], CFERcpCodPais a
               // fixed 2-character string in buf[16], and CFEMrcTerceiros a boolean in buf[48].
               // Copying between the two headers has to map by column, not by slot number.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((int[]) buf[15])[0] = rslt.getInt(13);
                  ((string[]) buf[16])[0] = rslt.getString(14, 2);
                  ((bool[]) buf[17])[0] = rslt.wasNull(14);
                  ((string[]) buf[18])[0] = rslt.getVarchar(15);
                  ((string[]) buf[19])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[20])[0] = rslt.wasNull(16);
                  ((string[]) buf[21])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[22])[0] = rslt.wasNull(17);
                  ((string[]) buf[23])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[24])[0] = rslt.wasNull(18);
                  ((short[]) buf[25])[0] = rslt.getShort(19);
                  ((bool[]) buf[26])[0] = rslt.wasNull(19);
                  ((string[]) buf[27])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[28])[0] = rslt.wasNull(20);
                  ((long[]) buf[29])[0] = rslt.getLong(21);
                  ((short[]) buf[30])[0] = rslt.getShort(22);
                  ((bool[]) buf[31])[0] = rslt.wasNull(22);
                  ((short[]) buf[32])[0] = rslt.getShort(23);
                  ((bool[]) buf[33])[0] = rslt.wasNull(23);
                  ((short[]) buf[34])[0] = rslt.getShort(24);
                  ((bool[]) buf[35])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDateTime(25);
                  ((bool[]) buf[37])[0] = rslt.wasNull(25);
                  ((long[]) buf[38])[0] = rslt.getLong(26);
                  ((bool[]) buf[39])[0] = rslt.wasNull(26);
                  ((string[]) buf[40])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((string[]) buf[42])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((long[]) buf[44])[0] = rslt.getLong(29);
                  ((bool[]) buf[45])[0] = rslt.wasNull(29);
                  ((string[]) buf[46])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[47])[0] = rslt.wasNull(30);
                  ((bool[]) buf[48])[0] = rslt.getBool(31);
                  ((bool[]) buf[49])[0] = rslt.wasNull(31);
                  ((decimal[]) buf[50])[0] = rslt.getDecimal(32);
                  ((decimal[]) buf[51])[0] = rslt.getDecimal(33);
                  ((decimal[]) buf[52])[0] = rslt.getDecimal(34);
                  ((short[]) buf[53])[0] = rslt.getShort(35);
                  ((short[]) buf[54])[0] = rslt.getShort(36);
                  ((decimal[]) buf[55])[0] = rslt.getDecimal(37);
                  ((decimal[]) buf[56])[0] = rslt.getDecimal(38);
                  ((decimal[]) buf[57])[0] = rslt.getDecimal(39);
                  ((decimal[]) buf[58])[0] = rslt.getDecimal(40);
                  ((decimal[]) buf[59])[0] = rslt.getDecimal(41);
                  ((decimal[]) buf[60])[0] = rslt.getDecimal(42);
                  ((decimal[]) buf[61])[0] = rslt.getDecimal(43);
                  ((decimal[]) buf[62])[0] = rslt.getDecimal(44);
                  ((decimal[]) buf[63])[0] = rslt.getDecimal(45);
                  ((decimal[]) buf[64])[0] = rslt.getDecimal(46);
                  ((decimal[]) buf[65])[0] = rslt.getDecimal(47);
                  ((string[]) buf[66])[0] = rslt.getVarchar(48);
                  ((decimal[]) buf[67])[0] = rslt.getDecimal(49);
                  ((short[]) buf[68])[0] = rslt.getShort(50);
                  ((string[]) buf[69])[0] = rslt.getVarchar(51);
                  ((string[]) buf[70])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[71])[0] = rslt.wasNull(52);
                  ((short[]) buf[72])[0] = rslt.getShort(53);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDateTime(54);
                  ((string[]) buf[74])[0] = rslt.getVarchar(55);
                  ((bool[]) buf[75])[0] = rslt.wasNull(55);
                  ((string[]) buf[76])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[77])[0] = rslt.wasNull(56);
                  ((short[]) buf[78])[0] = rslt.getShort(57);
                  ((bool[]) buf[79])[0] = rslt.wasNull(57);
                  ((short[]) buf[80])[0] = rslt.getShort(58);
                  ((bool[]) buf[81])[0] = rslt.wasNull(58);
                  ((string[]) buf[82])[0] = rslt.getVarchar(59);
                  ((short[]) buf[83])[0] = rslt.getShort(60);
                  ((string[]) buf[84])[0] = rslt.getVarchar(61);
                  ((bool[]) buf[85])[0] = rslt.wasNull(61);
                  ((short[]) buf[86])[0] = rslt.getShort(62);
                  ((bool[]) buf[87])[0] = rslt.wasNull(62);
                  ((int[]) buf[88])[0] = rslt.getInt(63);
                  ((bool[]) buf[89])[0] = rslt.wasNull(63);
                  ((string[]) buf[90])[0] = rslt.getVarchar(64);
                  ((bool[]) buf[91])[0] = rslt.wasNull(64);
                  ((int[]) buf[92])[0] = rslt.getInt(65);
                  ((bool[]) buf[93])[0] = rslt.wasNull(65);
                  ((DateTime[]) buf[94])[0] = rslt.getGXDateTime(66);
                  ((bool[]) buf[95])[0] = rslt.wasNull(66);
                  ((short[]) buf[96])[0] = rslt.getShort(67);
                  ((bool[]) buf[97])[0] = rslt.wasNull(67);
                  ((decimal[]) buf[98])[0] = rslt.getDecimal(68);
                  ((bool[]) buf[99])[0] = rslt.wasNull(68);
                  ((decimal[]) buf[100])[0] = rslt.getDecimal(69);
                  ((bool[]) buf[101])[0] = rslt.wasNull(69);
                  ((int[]) buf[102])[0] = rslt.getInt(70);
                  ((bool[]) buf[103])[0] = rslt.wasNull(70);
                  ((short[]) buf[104])[0] = rslt.getShort(71);
                  ((bool[]) buf[105])[0] = rslt.wasNull(71);
                  ((short[]) buf[106])[0] = rslt.getShort(72);
                  ((bool[]) buf[107])[0] = rslt.wasNull(72);
                  return;
               // Item row of the source receipt from P006R14: same table as case 2, different
               // order. CFEIteNome is buf[5] and CFEIteQuantidade buf[8]. CFEIteValUnitario is
               // buf[9] with its flag in buf[10], and CFEIteNCM buf[12] with its flag in buf[13].
               // The item sequence is again buf[4], the value cursors 13 to 16 take as @CFEIteSeq.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((short[]) buf[15])[0] = rslt.getShort(14);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(18);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[23])[0] = rslt.wasNull(21);
                  ((short[]) buf[24])[0] = rslt.getShort(22);
                  return;
               // Item code row of the source receipt from P006R15. The layout matches case 3
               // exactly because both statements select the same columns in the same order.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // Source-receipt item row of TCFE001ItensItensRetPerc from P006R16, slot for slot
               // the same as case 4, null flags included.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  return;
               // Source-receipt item row of TCFE001ItensSubAdic from P006R17, read with the same
               // types and slots as case 5.
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Source-receipt item row of TCFE001ItensSubDesc from P006R18, read with the same
               // types and slots as case 6.
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
               // Receipt-level TCFE001RetPerc row of the source receipt from P006R19, read like
               // case 7 with RetPercVal in buf[6].
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
               // Subtotal row of the source receipt from P006R20, read like case 8 with the
               // sequence last in buf[8].
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // TCFE001DescAdi row of the source receipt from P006R21, read like case 9 with
               // CFEDescAdiSeq last in buf[10]. It is the last cursor that returns rows; cursor 20
               // reaches the switch with no matching case.
               case 19 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
         }
      }
   }

}
