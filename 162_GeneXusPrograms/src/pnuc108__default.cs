/*
 * Defines the six SQL statements that read and write rows of TNUC002Preferencias, each keyed by
 * user code, company code and preference number, and copies fetched rows into caller buffers.
 * getCursors builds the statement table once, then wraps each entry in a cursor object at the same
 * index. Cursors 0 and 1 are SELECTs: 0 reads without locks and 1 reads under an update lock.
 * Cursors 2 and 4 overwrite the content column, and 3 and 5 insert a full row. getResults fills
 * buffers only for the two SELECT cursors.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// cursorDefinitions runs first because def stays null until the first call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each slot index equals its def index and is the cursor number that getResults switches
         // on. SELECTs get ForEachCursor and writes get UpdateCursor.
         Cursor[] cursors = new Cursor[6];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new UpdateCursor(def[2])
         ;
         cursors[3] = new UpdateCursor(def[3])
         ;
         cursors[4] = new UpdateCursor(def[4])
         ;
         cursors[5] = new UpdateCursor(def[5])
         ;
         return cursors ;
      }

      private void cursorDefinitions()
      {
         // Lazy guard: later calls reuse the existing array and skip rebuilding every ParDef.
         if ( def == null )
         {
            Object[] prmP00E82;
            // P00E82 and P00E83 take the same three key values in the order of the WHERE clause:
            // user, company, preference. Both key codes are 10-digit decimals, and the preference
            // is a 2-digit Int16.
            prmP00E82 = new Object[] {
            new ParDef("@AV12UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
            };
            Object[] prmP00E83;
            prmP00E83 = new Object[] {
            new ParDef("@AV12UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
            };
            // Content comes first because the SET placeholder appears before the WHERE
            // placeholders in P00E84. It is nullable and up to 2097152 characters long.
            Object[] prmP00E84;
            prmP00E84 = new Object[] {
            new ParDef("@PrfUsrConteudo",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0)
            };
            // Order follows the VALUES list of P00E85, so content is last here.
            Object[] prmP00E85;
            prmP00E85 = new Object[] {
            new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0) ,
            new ParDef("@PrfUsrConteudo",GXType.NVarChar,2097152,0){Nullable=true}
            };
            Object[] prmP00E86;
            prmP00E86 = new Object[] {
            new ParDef("@PrfUsrConteudo",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@AV12UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
            };
            Object[] prmP00E87;
            prmP00E87 = new Object[] {
            new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0) ,
            new ParDef("@PrfUsrConteudo",GXType.NVarChar,2097152,0){Nullable=true}
            };
            // Array order fixes the cursor numbers. NOLOCK on P00E82 reads without shared locks.
            // UPDLOCK on P00E83 holds the key row for a later write in the same transaction.
            // P00E86 is the same UPDATE as P00E84 under other placeholder names, and P00E87
            // repeats P00E85.
            def= new CursorDef[] {
                new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00E82,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00E83,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00E84)
               ,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK, prmP00E85)
               ,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00E86)
               ,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK, prmP00E87)
            };
         }
      }

      /// <summary>
      /// Each buf slot is a one-element array, and the value is written into element 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the SELECT cursors 0 and 1 return rows. Any other cursor number leaves buf
         // untouched.
         switch ( cursor )
         {
               // Buffer order follows the SELECT column order, not the key order. Column 1 is the
               // company code and column 3 is the user code. buf[4] records whether column 4
               // (content) was SQL NULL, so an empty string can be told apart from a missing
               // value.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
               // Same layout as cursor 0, because P00E83 selects the same columns and differs only
               // in its lock hint.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

	}

}
