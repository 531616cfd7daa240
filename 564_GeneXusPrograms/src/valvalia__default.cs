/*
 * Defines the single query H006K2, which fetches at most one TNUC007 row for a given EmpCodigo. It
 * returns that code and EmpPersonalizacionFmaPagamento, and getResults unpacks them into caller
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of valvalia (Medios de pago), written from the buffers its Start event reads and the
   /// value it passes: H006K2 the company's (TNUC007) default payment form.
   /// </summary>
   public class valvalia__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH006K2;
            prmH006K2 = new Object[] {
            new ParDef("@AV24Vari_1Codigoempresa",GXType.Decimal,10,0)
            } ;
            // TOP 1 with the equality filter yields one row or none, so the caller gets no row
            // when the code is absent.
            def= new CursorDef[] {
                new CursorDef("H006K2", "SELECT TOP 1 [EmpCodigo], [EmpPersonalizacionFmaPagamento] FROM [TNUC007] WHERE [EmpCodigo] = @AV24Vari_1Codigoempresa ORDER BY [EmpCodigo]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006K2, 1,GxCacheFrequency.OFF,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpCodigo goes to buf[0] as a long. EmpPersonalizacionFmaPagamento goes to buf[1]
               // as a short, and buf[2] records whether that column was NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
