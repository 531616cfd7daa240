using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pmig002 (199_GeneXusPrograms/src/pmig002.cs), the migration wizard's check of the
   /// companies before they move to the cloud: the addresses of the cloud's two services in TNUC011 whose
   /// description its error 450 asks to check, 18 (Busca datos generales) and 19 (Sincroniza informaciones),
   /// as pwiz005 registers them and the parameters name them (ParWsvNubeBusca, ParWsvNubeEnvia); a RUC's
   /// branches in production (environment 3, as apupd146's P01994 reads them); and its first daily report
   /// still GENERADO (status 1, as prpt001 writes it), which error 452 names.
   /// </summary>
   public class pmig002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP012H2;
            prmP012H2 = new Object[] {
            };
            Object[] prmP012H3;
            prmP012H3 = new Object[] {
            };
            Object[] prmP012H4;
            prmP012H4 = new Object[] {
            new ParDef("@AV15item__Ruc",GXType.Char,12,0)
            };
            Object[] prmP012H5;
            prmP012H5 = new Object[] {
            new ParDef("@AV15item__Ruc",GXType.Char,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P012H2", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 18 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012H2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012H3", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 19 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012H3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012H4", "SELECT T1.[EmpAmbiente], T2.[EmpRuc], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV15item__Ruc) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012H4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P012H5", "SELECT TOP 1 [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV15item__Ruc) AND ([RptStatus] = 1) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012H5,1, GxCacheFrequency.OFF ,false,true )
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
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
