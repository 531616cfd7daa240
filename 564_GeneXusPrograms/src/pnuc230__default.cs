using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc230 (240_GeneXusPrograms/src/pnuc230.cs), which
   /// runs the cleanup steps of a company: on a failed step, P00N72 reads the message of the company's
   /// step that failed (TNUC031, status 3, as pnuc229 records it) for the log.
   /// </summary>
   public class pnuc230__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00N72;
            prmP00N72 = new Object[] {
            new ParDef("@AV9StubEmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00N72", "SELECT TOP 1 [CExStatus], [EmpCodigo], [CExMsgErro], [CExTpoProcesso] FROM [TNUC031] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9StubEmpCodigo and [CExStatus] = 3 ORDER BY [EmpCodigo], [CExTpoProcesso] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N72,1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
