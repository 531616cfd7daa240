/*
 * Three one-row lookups are built once into a static array and handed out as cursors in that same
 * order, so cursor positions 0, 1 and 2 always stand for H00042, H00043 and H00044. Each check is
 * answered by whether a row comes back. getResults copies that row's columns into the first
 * element of the caller's typed buffers, picked by cursor position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of the master page's access checks: H00042 tells whether the logged-in user is linked to
   /// the selected company, H00043 whether the company carries the user's partner key, and H00044 reads
   /// the partner's sequential number by its key.
   /// </summary>
   public class masterpage__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Shared by every instance; it is filled on the first call to getCursors and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only while the array is still null, so later calls keep the
         // same CursorDef objects.
         if ( def == null )
         {
            Object[] prmH00042;
            // Listed in the order the placeholders appear in H00042: the user code first, the
            // company code second.
            prmH00042 = new Object[] {
            new ParDef("@AV9Varia_1Usuariologado",GXType.Decimal,10,0) ,
            new ParDef("@AV9Varia_2Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH00043;
            prmH00043 = new Object[] {
            new ParDef("@AV9Varia_2Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV9Varia_3Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH00044;
            prmH00044 = new Object[] {
            new ParDef("@AV9Varia_3Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            // WITH (NOLOCK) reads without taking shared locks, and TOP 1 stops at the first match,
            // because a single row is enough to answer each check.
            def= new CursorDef[] {
                new CursorDef("H00042", "SELECT TOP 1 [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV9Varia_1Usuariologado and [EmpCodigo] = @AV9Varia_2Codigoempresa ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00042,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00043", "SELECT TOP 1 [ProCodigo], [EmpChaveParceiro], [EmpCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV9Varia_2Codigoempresa) AND ([EmpChaveParceiro] = @AV9Varia_3Usrchaveparceiro) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00043,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00044", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV9Varia_3Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00044,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column numbers start at 1 and follow each SELECT list. The casts need the caller's
         // buffers to be long[] or string[] in exactly this order, or they throw
         // InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
