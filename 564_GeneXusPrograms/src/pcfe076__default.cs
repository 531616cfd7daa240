/*
 * Holds the T-SQL statements, their parameter lists and the row readers that pcfe076 runs against
 * its default store, plus an empty helper for its LOGS store. getCursors builds the static
 * definition table on first use and wraps each entry in a cursor whose array position is the
 * number callers use. Callers supply values for each statement's ParDef list, and for the SELECT
 * cursors getResults copies each fetched row into one-element arrays. Keys read by the locking
 * SELECTs feed the DELETEs that follow. For example, P00AM2's reference columns feed P00AM15,
 * P00AM4's item sequence feeds P00AM5 to P00AM9, and P00AM26's last two columns feed P00AM27.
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
   /// The statements of pcfe076 (504, the deletion of issued receipts by their keys): written from its
   /// cursors' parameters, the columns it reads and the tables it marks updated, each receipt's rows
   /// by the keys of the reorganization's tables: the receipt (TCFE001) and its children, its
   /// reference in TCFE005, its place in a batch (TCFE002CFEs; an emptied batch with its replies),
   /// its notifications (TNUC017), tasks (TNUC021), log lines (TNUC010) and stored files (TNUC009, by
   /// the receipt's type, series and number as the file's range, and their parts in TNUC009Arquivos).
   /// </summary>
   public class pcfe076__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition. ForEachCursor wraps the five SELECTs, the COUNT among
      /// them, and UpdateCursor wraps each DELETE. A cursor's position in this array is its number
      /// in getResults and for callers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the indexing below: it fills the static def table, which is still null
         // on the very first call.
         cursorDefinitions();
         // The entries follow def index by index, so adding or moving one renumbers every later
         // cursor, and each getResults case must then move with it.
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
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
       };
      }

      /// <summary>
      /// Shared by every instance, built once and reused by later getCursors calls. Cursor numbers
      /// are positions here, not the numbers in the statement names: def[0] is P00AM2 and def[17]
      /// is P00AM20.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds each statement's parameter list and its CursorDef on the first call only. Each
      /// ParDef gives a placeholder's name, type, length and scale; the lists follow the order in
      /// which their placeholders first appear in the SQL text, as P00AM23's shows.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test limits the build to one run; every later call reuses the same
         // definitions.
         if ( def == null )
         {
            // Keys of the one receipt being removed, for the locked single-row read of TCFE001.
            // Unlike the lists built from read-back keys, these are not marked nullable.
            Object[] prmP00AM2;
            prmP00AM2 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0)
            };
            Object[] prmP00AM3;
            // Key columns as read back from TCFE001; Nullable=true lets each be bound as a
            // database null. The same four keys, with nothing to narrow them further, clear every
            // row of TCFE001RetPerc under the receipt.
            prmP00AM3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM4;
            // The same keys drive the locked loop over TCFE001Itens, which yields each item's
            // CFEIteSeq.
            prmP00AM4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM5;
            // Adds the CFEIteSeq that P00AM4 returns, so P00AM5 to P00AM9 each reach a single
            // item; in the statement list the item's child tables come before P00AM9, which
            // deletes the item row itself.
            prmP00AM5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00AM6;
            prmP00AM6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00AM7;
            prmP00AM7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00AM8;
            prmP00AM8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00AM9;
            prmP00AM9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CFEIteSeq",GXType.Int16,4,0)
            };
            Object[] prmP00AM10;
            // P00AM10 to P00AM14 clear the receipt-level child tables by the full four-part key
            // alone, so all rows under that receipt go, however many there are.
            prmP00AM10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM11;
            prmP00AM11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM12;
            prmP00AM12 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM13;
            prmP00AM13 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM14;
            prmP00AM14 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM15;
            // Keyed not by the receipt's keys but by its CFEEmpRuc (12 fixed characters) and
            // CFENumReferencia, the first two columns P00AM2 returns, matched against TCFE005's
            // Aux columns.
            prmP00AM15 = new Object[] {
            new ParDef("@CFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CFENumReferencia",GXType.Decimal,18,0)
            };
            Object[] prmP00AM16;
            // The receipt row itself is deleted by its four keys; it is listed after all its child
            // tables and its TCFE005 reference.
            prmP00AM16 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP00AM17;
            prmP00AM17 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0)
            };
            Object[] prmP00AM18;
            // Takes the batch link's full key exactly as P00AM17 returns it, so one link row is
            // deleted per fetched row; only EmpCodigo is nullable.
            prmP00AM18 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LotCFENumero",GXType.Int32,9,0) ,
            new ParDef("@LotCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@LotCFETipo",GXType.Int16,3,0)
            };
            Object[] prmP00AM20;
            // Company and batch code, the batch taken from a link row. The same pair bounds the
            // count and the two batch deletes.
            prmP00AM20 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV14LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00AM21;
            // P00AM21 and P00AM22 delete the batch's replies and then the batch row by company and
            // batch code; neither statement checks on its own that the count is zero.
            prmP00AM21 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV14LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00AM22;
            prmP00AM22 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV14LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00AM23;
            // Ordered company, type, number, series, not type, series, number, matching the
            // placeholder order in P00AM23's WHERE clause; P00AM24 and P00AM26 use the same order,
            // P00AM25 the usual one.
            prmP00AM23 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0)
            };
            Object[] prmP00AM24;
            prmP00AM24 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0)
            };
            Object[] prmP00AM25;
            prmP00AM25 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0)
            };
            Object[] prmP00AM26;
            // In P00AM26, @AV17SDTC_4Cfenumero appears twice, once on each range bound, yet is
            // declared once. Both bounds are inclusive. For example, number 150 with equal type
            // and series matches a row whose RepCFENumIni is 100 and RepCFENumFim is 200, and so
            // would 100 or 200 themselves.
            prmP00AM26 = new Object[] {
            new ParDef("@AV17SDTC_1Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17SDTC_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV17SDTC_4Cfenumero",GXType.Int32,9,0) ,
            new ParDef("@AV17SDTC_3Cfeserie",GXType.VarChar,2,0)
            };
            Object[] prmP00AM27;
            // The TNUC009 row's own key, RepCodigo and RepTipo, comes from the last two columns
            // P00AM26 returns rather than from the receipt keys.
            prmP00AM27 = new Object[] {
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,3,0)
            };
            Object[] prmP00AM28;
            // Only the file code: every TNUC009Arquivos row under that RepCodigo is deleted,
            // whatever its other columns hold.
            prmP00AM28 = new Object[] {
            new ParDef("@AV26RepCodigo",GXType.Decimal,10,0)
            };
            // WITH (UPDLOCK) on the row SELECTs holds update locks on the rows read until the
            // transaction ends, so other transactions cannot change them between the read and the
            // deletes; the COUNT uses NOLOCK and waits on no lock. In each SELECT's definition,
            // the integer after the parameter list is 1 for the single-row reads (P00AM2 and the
            // COUNT) and 100 for the loops. GX_MASKLOOPLOCK is added only to the SELECTs' error
            // masks; the DELETEs use GX_NOMASK alone.
            def= new CursorDef[] {
                new CursorDef("P00AM2", "SELECT TOP 1 [CFENumReferencia], [CFEEmpRuc], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq], [FxaCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [CFEtipo] = @AV17SDTC_2Cfetipo AND [CFESerie] = @AV17SDTC_3Cfeserie AND [CFENumero] = @AV17SDTC_4Cfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AM3", "DELETE FROM [TCFE001RetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM3)
               ,new CursorDef("P00AM4", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AM5", "DELETE FROM [TCFE001ItensCodi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP00AM5)
               ,new CursorDef("P00AM6", "DELETE FROM [TCFE001ItensSubDesc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP00AM6)
               ,new CursorDef("P00AM7", "DELETE FROM [TCFE001ItensSubAdic] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP00AM7)
               ,new CursorDef("P00AM8", "DELETE FROM [TCFE001ItensItensRetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP00AM8)
               ,new CursorDef("P00AM9", "DELETE FROM [TCFE001Itens] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP00AM9)
               ,new CursorDef("P00AM10", "DELETE FROM [TCFE001SubTot] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM10)
               ,new CursorDef("P00AM11", "DELETE FROM [TCFE001DescAdi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM11)
               ,new CursorDef("P00AM12", "DELETE FROM [TCFE001MeioPag] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM12)
               ,new CursorDef("P00AM13", "DELETE FROM [TCFE001Refer] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM13)
               ,new CursorDef("P00AM14", "DELETE FROM [TCFE001RetornosDGI] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM14)
               ,new CursorDef("P00AM15", "DELETE FROM [TCFE005] WHERE [AuxCFEEmpRuc] = @CFEEmpRuc AND [AuxCFENumReferencia] = @CFENumReferencia", GxErrorMask.GX_NOMASK,prmP00AM15)
               ,new CursorDef("P00AM16", "DELETE FROM [TCFE001] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00AM16)
               ,new CursorDef("P00AM17", "SELECT [LotCFESerie], [LotCFENumero], [LotCFETipo], [EmpCodigo], [LotCodigo] FROM [TCFE002CFEs] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [LotCFETipo] = @AV17SDTC_2Cfetipo AND [LotCFESerie] = @AV17SDTC_3Cfeserie AND [LotCFENumero] = @AV17SDTC_4Cfenumero ORDER BY [EmpCodigo], [LotCodigo], [LotCFENumero], [LotCFESerie], [LotCFETipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AM18", "DELETE FROM [TCFE002CFEs] WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo AND [LotCFENumero] = @LotCFENumero AND [LotCFESerie] = @LotCFESerie AND [LotCFETipo] = @LotCFETipo", GxErrorMask.GX_NOMASK,prmP00AM18)
               ,new CursorDef("P00AM20", "SELECT COUNT(*) FROM [TCFE002CFEs] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [LotCodigo] = @AV14LotCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM20,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AM21", "DELETE FROM [TCFE002Retornos] WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [LotCodigo] = @AV14LotCodigo", GxErrorMask.GX_NOMASK,prmP00AM21)
               ,new CursorDef("P00AM22", "DELETE FROM [TCFE002] WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [LotCodigo] = @AV14LotCodigo", GxErrorMask.GX_NOMASK,prmP00AM22)
               ,new CursorDef("P00AM23", "DELETE FROM [TNUC017] WHERE [NotEmpCodigo] = @AV17SDTC_1Empcodigo AND [NotCFEtipo] = @AV17SDTC_2Cfetipo AND [NotCFENumero] = @AV17SDTC_4Cfenumero AND [NotCFESerie] = @AV17SDTC_3Cfeserie", GxErrorMask.GX_NOMASK,prmP00AM23)
               ,new CursorDef("P00AM24", "DELETE FROM [TNUC021] WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [CFEtipo] = @AV17SDTC_2Cfetipo AND [CFENumero] = @AV17SDTC_4Cfenumero AND [CFESerie] = @AV17SDTC_3Cfeserie", GxErrorMask.GX_NOMASK,prmP00AM24)
               ,new CursorDef("P00AM25", "DELETE FROM [TNUC010] WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [LogCFETipo] = @AV17SDTC_2Cfetipo AND [LogCFESerie] = @AV17SDTC_3Cfeserie AND [LogCFENro] = @AV17SDTC_4Cfenumero", GxErrorMask.GX_NOMASK,prmP00AM25)
               ,new CursorDef("P00AM26", "SELECT [EmpCodigo], [RepTipCFE], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage], [RepCodigo], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV17SDTC_1Empcodigo AND [RepTipCFE] = @AV17SDTC_2Cfetipo AND [RepCFENumIni] <= @AV17SDTC_4Cfenumero AND [RepCFENumFim] >= @AV17SDTC_4Cfenumero AND [RepCFESerie] = @AV17SDTC_3Cfeserie ORDER BY [RepCodigo], [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM26,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AM27", "DELETE FROM [TNUC009] WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmP00AM27)
               ,new CursorDef("P00AM28", "DELETE FROM [TNUC009Arquivos] WHERE [RepCodigo] = @AV26RepCodigo", GxErrorMask.GX_NOMASK,prmP00AM28)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into the caller's buffers. Each buf slot is a
      /// one-element array of the column's type, filled in place so the caller sees the value.
      /// Columns are read by 1-based position in the SELECT list, so reordering a SELECT means
      /// changing its case here. DELETE cursor numbers match no case and read nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00AM2: CFENumReferencia lands in buf[0] as a long and CFEEmpRuc as 12 characters
               // in buf[1], the pair P00AM15 uses. Only FxaCodigo, column 8, gets a null flag in
               // buf[8]; CAESeq is read without one.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  // Each case returns at once, so one cursor's reads never run into the next case.
                  return;
               // P00AM4: the five key columns of one item; CFEIteSeq in buf[4] is the value the
               // per-item deletes add to the receipt key.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // P00AM17's columns are read in SELECT-list order (series, number, type, company,
               // batch), not key order, so buf[4] holds LotCodigo and buf[3] the company.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Cursor 17 is P00AM20: COUNT(*) read as an int into buf[0]. An aggregate without
               // GROUP BY always returns one row, so a batch with no links left yields 0 here, not
               // an empty result.
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // P00AM26: values and null flags alternate, so column n of the first eight lands in
               // buf[2n-2] with its flag in buf[2n-1]. For example, RepCFESerie, column 5, goes to
               // buf[8] and its flag to buf[9]. RepCodigo and RepTipo, columns 9 and 10, carry no
               // flag and land in buf[16] and buf[17]; P00AM27 binds these two.
               case 23 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((long[]) buf[16])[0] = rslt.getLong(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  return;
         }
      }
   }

   /// <summary>pcfe076's Logs store: it runs no statement there.</summary>
   public class pcfe076__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The empty array leaves no valid cursor number for this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[0];
      }

      /// <summary>
      /// With no cursors there is never a row to copy, so the body stays empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Overrides the store name with LOGS; the default helper above keeps the base class's name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "LOGS";
      }
   }

}
