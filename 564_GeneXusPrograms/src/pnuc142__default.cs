/*
 * Declares the two read-only queries behind a session's access lists and copies their rows into
 * caller buffers. getCursors first makes sure the shared static definitions exist, then wraps each
 * one in a forward-only cursor. A cursor's position in the returned array is the number getResults
 * later switches on. getResults writes one fetched row at a time into one-element typed arrays, in
 * the order of the SELECT columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the session access lists: P00H22 reads the user's rights per object in the company
   /// (TNUC004), P00H23 the profile's rights per object under the company RUC (TNUC006).
   /// </summary>
   public class pnuc142__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fresh cursor objects are made on every call, but they all point at the same static
      /// definitions; index 0 is the per-user query and index 1 the per-profile query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance; null means the definitions have
      /// not been built yet.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00H22;
            prmP00H22 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11UsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00H23;
            prmP00H23 = new Object[] {
            new ParDef("@AV13EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV12PerCodigo",GXType.Decimal,10,0)
            };
            // WITH (NOLOCK) reads without taking shared locks, so the lists can include rows that
            // other transactions have not committed.
            def= new CursorDef[] {
                new CursorDef("P00H22", "SELECT [UsrCodigo], [EmpCodigo], [SisObjNome], [ObjUsrAlterar], [ObjUsrExcluir], [ObjUsrIncluir], [ObjUsrConsultar] FROM [TNUC004] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [UsrCodigo] = @AV11UsrCodigo ORDER BY [EmpCodigo], [UsrCodigo], [SisObjNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H22,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00H23", "SELECT [PerCodigo], [EmpRuc], [SisObjNome], [PerAlterar], [PerExcluir], [PerIncluir], [PerConsultar] FROM [TNUC006] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc and [PerCodigo] = @AV12PerCodigo ORDER BY [EmpRuc], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H23,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               // Same layout as case 0 except the second slot, which holds the RUC as a fixed
               // 12-character string instead of a numeric code.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
         }
      }

   }

}
