/*
 * Defines two read-only cursors over received receipts and unpacks their rows into the caller's
 * buffers. P00IY2 takes a company RUC and a cutoff date-time. P00IY3 takes the five key columns
 * (EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero) that P00IY2 returns for each receipt, so its
 * parameters come from an outer row. The definitions are built once into the static def array; a
 * definition's index there is the cursor number used by getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc165 (035_GeneXusPrograms/src/pnuc165.cs), the received receipts accepted once
   /// their confirmation period has passed: the company's receipts of TENT001 imported before the cutoff
   /// that are still unanswered (answer state 3), whose envelope was not refused (BS) and that are not
   /// annulled (state 6), the three states the loop reads and never tests; then each one's reasons of
   /// refusal (TENT001MotivosRechazo).
   /// </summary>
   public class pnuc165__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def on the first call, before def[0] and def[1] are read.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static and shared by all instances; it stays null until the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IY2;
            // The cutoff is inclusive: P00IY2 compares it with <=, so a receipt imported exactly
            // at @AV13AuxDateTime is included.
            prmP00IY2 = new Object[] {
            new ParDef("@AV10EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV13AuxDateTime",GXType.DateTime,8,5)
            };
            Object[] prmP00IY3;
            // The five parameters follow the order of the @-names in P00IY3's WHERE clause. The
            // RUC columns are fixed Char(12), EntSerie is VarChar(2) and EntNumero is Int32.
            prmP00IY3 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EntRutEmi",GXType.Char,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.VarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0)
            };
            // Both cursors sort on the full receipt key. P00IY3 adds EntRchSecuencial to that
            // sort, so the reasons for one receipt come back in sequence order. Each cursor
            // fetches 100 rows per block.
            def= new CursorDef[] {
                new CursorDef("P00IY2", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntDtaHraImportacao], [EntEstado], [EntEstSobre], [EntEstRespuesta], [EntCodDGISucursal], [EntIdEmisor], [EntIdRespuesta], [EntEmiCorreo], [EntEmiRazSocial] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV10EmpRuc) AND ([EntDtaHraImportacao] <= @AV13AuxDateTime) AND ([EntEstRespuesta] = 3) AND ([EntEstSobre] <> 'BS') AND ([EntEstado] <> 6) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00IY3", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchDetalle], [EntRchMotivo], [EntRchSecuencial] FROM [TENT001MotivosRechazo] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IY3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each row is copied into element 0 of its buffers, with a bool null flag right after each
      /// nullable value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fourteen columns fill nineteen slots. The two RUCs are read as 12-character
               // strings with getString. Columns 6, 7, 9, 11 and 12 each carry a null flag: for
               // example, EntEstRespuesta (column 9) goes to buf[10] and its flag to buf[11], and
               // column 10 then fills buf[12] with no flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10);
                  ((long[]) buf[13])[0] = rslt.getLong(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((long[]) buf[15])[0] = rslt.getLong(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((string[]) buf[17])[0] = rslt.getVarchar(13);
                  ((string[]) buf[18])[0] = rslt.getVarchar(14);
                  return;
               // Only EntRchDetalle (column 6) is nullable, so its flag sits in buf[6];
               // EntRchMotivo and EntRchSecuencial then shift to buf[7] and buf[8].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  // Any other cursor number matches no case and leaves the buffers untouched.
                  return;
         }
      }

   }

}
