using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the request log (pelnora191), which stand in no part: those of its sibling page
   /// telsavia (telsavia__default's H00CF2/H00CF3) under this page's names, in the order its data
   /// store lists their buffers: H00IQ2 the branch name of a call's company (TNUC007), H00IQ3 the
   /// nickname of a call's in-house installation (TINH001).
   /// </summary>
   public class pelnora191__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00IQ2 = new Object[] {
            new ParDef("@AV68SDTLLAMADAItem__Empcodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00IQ3 = new Object[] {
            new ParDef("@AV7AuxGUID",GXType.UniqueIdentifier,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00IQ2", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV68SDTLLAMADAItem__Empcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IQ2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00IQ3", "SELECT TOP 1 [InsId], [InsApodo] FROM [TINH001] WITH (NOLOCK) WHERE [InsId] = @AV7AuxGUID ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IQ3,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
