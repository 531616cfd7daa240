/*
 * Holds the statements that check whether a document is already stored and that charge its number
 * against a CAE authorization. The document is looked up by issuer RUC, type, series and number.
 * The company's CAE headers valid on the current date are then read under an update lock, and for
 * each header the branch range whose start and end enclose the number is found. Range counters are
 * written with P00FR5 or P00FR6, and the header's count with P00FR7 or P00FR8. Cursor positions
 * are shared by getCursors and getResults, and the definitions are built once into a static array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the document check and CAE charge: P00FR2 looks for a stored copy of the document
   /// (TCFE001), P00FR3 locks the company's CAE headers in force for the type and series (TCAE001),
   /// P00FR4 the branch's ranges holding the document number (TCAE001RangosSucursales with
   /// TCAE001Empresas), P00FR5/P00FR6 write a range's counters and P00FR7/P00FR8 the header's count.
   /// </summary>
   public class pcfe097__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 2 are the reads P00FR2, P00FR3 and P00FR4, which are also getResults cases
      /// 0 to 2. Positions 3 to 6 are the four updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         };
      }

      /// <summary>
      /// Built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FR2;
            // P00FR2 filters on CFEEmpRuc rather than EmpCodigo and sorts by EmpCodigo. If two
            // companies with the same RUC both hold this type, series and number, TOP 1 returns
            // the copy with the lowest company code.
            prmP00FR2 = new Object[] {
            new ParDef("@AV122EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV99CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV92CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV73CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FR3;
            // The single @Gx_date value serves as both date bounds, and the parameters follow the
            // order of first appearance in the SQL. Both bounds are inclusive, so a header
            // authorized on the current date, or expiring on it, still matches.
            prmP00FR3 = new Object[] {
            new ParDef("@AV122EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV99CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV92CFESerie",GXType.NVarChar,2,0)
            };
            Object[] prmP00FR4;
            // CAESeq comes from a header row that P00FR3 returned. Both number bounds are
            // inclusive: a range from 1 to 500 matches numbers 1 and 500 but not 501.
            prmP00FR4 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV160CFEEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV73CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00FR5;
            // The remaining count may be NULL, but the next number to use is not declared
            // nullable. The row is keyed by CAESeq plus FxaCodigo, the same pair P00FR4 joins on.
            // P00FR6's array is identical.
            prmP00FR5 = new Object[] {
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00FR6;
            prmP00FR6 = new Object[] {
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00FR7;
            // The header count is keyed by CAESeq alone. P00FR8 uses an identical array.
            prmP00FR7 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP00FR8;
            prmP00FR8 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // P00FR3 has no TOP 1, so it can return several headers. Larger CAEPadrao values come
            // first, then the soonest expiry, then the earliest authorization. In P00FR4 only the
            // TCAE001Empresas rows (T2) are update-locked; the branch rows in T1 are read WITH
            // (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P00FR2", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [CFEStatus], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV122EmpRuc) AND ([CFEtipo] = @AV99CFEtipo) AND ([CFESerie] = @AV92CFESerie) AND ([CFENumero] = @AV73CFENumero) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FR2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FR3", "SELECT [CAEQtdNroDisponiveis], [CAESeq], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAETipoCFE], [CAESerie], [CAERuc], [CAEPadrao] FROM [TCAE001] WITH (UPDLOCK) WHERE ([CAERuc] = @AV122EmpRuc and [CAETipoCFE] = @AV99CFEtipo) AND ([CAEDtaVencimento] >= @Gx_date) AND ([CAEDtaAutorizacao] <= @Gx_date) AND ([CAESerie] = @AV92CFESerie) ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FR3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FR4", "SELECT T1.[CAESeq], T2.[EmpCAENroFim], T2.[EmpCAENroIni], T1.[FsuEmpCodigo], T2.[EmpCAEQtdNroDisponiveis], T1.[FxaCodigo], T2.[EmpCAEProxNumUtilizar] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (UPDLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo]) WHERE (T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV160CFEEmpCodigo) AND (T2.[EmpCAENroIni] <= @AV73CFENumero) AND (T2.[EmpCAENroFim] >= @AV73CFENumero) ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FR4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FR5", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FR5)
               ,new CursorDef("P00FR6", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FR6)
               ,new CursorDef("P00FR7", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FR7)
               ,new CursorDef("P00FR8", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FR8)
            };
         }
      }

      /// <summary>
      /// Unpacks the current row of cursors 0 to 2 into the caller's buffers. Each nullable
      /// column's flag takes the slot right after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // No column here is flagged, and the RUC is read as exactly 12 characters, so the
               // six columns map one-to-one onto buf[0] through buf[5].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Only the header count carries a null flag, so CAESeq sits at buf[2] and every
               // later column lands one slot after its column number. CAERuc is read as exactly 12
               // characters.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 12);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  return;
               // The range end comes before its start, as the SELECT lists them. The available
               // count's flag at buf[5] pushes FxaCodigo to buf[6] and the next number to buf[7].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  return;
         }
      }

   }

}
