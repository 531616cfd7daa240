/*
 * Lists, for one RUC, every product row of every company row that carries that RUC, together with
 * company-level fields. getCursors builds the single definition on first use and exposes it as
 * cursor 0. getResults then fills nine buffers per row, in SELECT order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The query of the licensing wizard's branch step (hlic007): the products (TNUC007Produtos) of the
   /// branches (TNUC007) of the RUC that the component gets, with each branch's name and status.
   /// </summary>
   public class hlic007__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00DP2;
            prmH00DP2 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            } ;
            // The inner join on EmpCodigo attaches each product to its company, and the RUC filter
            // applies to the company side, so products whose company row is missing are dropped.
            // Ordering by EmpCodigo then ProCodigo groups products per company: codes 5 and 7 with
            // products 1 and 2 come back as 5/1, 5/2, 7/1, 7/2.
            def= new CursorDef[] {
                new CursorDef("H00DP2", "SELECT T1.[ProCodigo], T2.[EmpRuc], T1.[EmpChvCript], T1.[EmpStatusLicenca], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T2.[EmpNomSucursal], T1.[EmpCodigo], T1.[EmpAmbiente] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DP2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc and EmpChvCript are read with fixed lengths of 12 and 32. EmpSucStatus and
               // EmpAmbiente are shorts, and both codes are longs.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getString(3, 32);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
         }
      }

   }

}
