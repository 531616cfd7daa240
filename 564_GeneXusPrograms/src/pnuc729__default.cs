/*
 * Defines three read-only cursors of at most one row each, and copies each cursor's columns into
 * the caller's buffers. The cursors read the user by user code, the product row of a company by
 * company code, and the user's link to that company joined to the company's RUC and the profile's
 * name. The calling procedure runs them as cursors 0, 1 and 2, binding parameters in the order
 * their ParDef arrays list them. After each fetch, the data store calls getResults with the same
 * index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc729 (204_GeneXusPrograms/src/pnuc729.cs), which fills a session for a user:
   /// the user (TNUC002), the environment of his first company (TNUC007Produtos) and his profile in it
   /// (TNUC002Empresas, with the profile's name from TNUC005), as pnuc481 reads them.
   /// </summary>
   public class pnuc729__default : DataStoreHelperBase, IDataStoreHelper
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
      /// The field is static, so it is shared by every instance: cursorDefinitions fills it on the
      /// first getCursors call, and later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JO2;
            prmP01JO2 = new Object[] {
            new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01JO3;
            prmP01JO3 = new Object[] {
            new ParDef("@AV19Empresa__Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmP01JO4;
            prmP01JO4 = new Object[] {
            new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV19Empresa__Codigoempresa",GXType.Decimal,10,0)
            };
            // Every statement reads WITH (NOLOCK), so it may see uncommitted rows, and TOP 1 caps
            // the result at one row. In P01JO4 the inner join drops the link when its company has
            // no TNUC007 row. The left join keeps the link, with no PerNome, when TNUC005 has no
            // profile for that RUC and profile code.
            def= new CursorDef[] {
                new CursorDef("P01JO2", "SELECT TOP 1 [UsrCodigo], [UsrNome], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV8UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JO2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JO3", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV19Empresa__Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JO3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JO4", "SELECT TOP 1 T2.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T1.[PerCodigo], T3.[PerNome] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV8UsrCodigo and T1.[EmpCodigo] = @AV19Empresa__Codigoempresa ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JO4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots follow the SELECT list, with an extra bool slot after each nullable column.
               // UsrChaveParceiro (column 4) and UsrTpoLogin (column 5) each get a wasNull flag,
               // so six columns fill eight slots.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // EmpRuc is read as a fixed 12-character string. PerCodigo (column 4) has its null
               // flag in slot 4, and PerNome from the left join fills slot 5.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
         }
      }

   }

}
