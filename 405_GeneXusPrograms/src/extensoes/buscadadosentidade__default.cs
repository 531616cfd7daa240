/*
 * Describes cursor P01BH2, which reads at most one ExtensionesActivaciones row matching a given
 * ExtSeq and ExtEntChave, and copies that row's five columns into the caller's fetch buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs.extensoes {
   public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     /// <summary>
     /// Built once, on first use, and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP01BH2;
         // Both parameters are always part of the WHERE clause; neither one is optional.
         prmP01BH2 = new Object[] {
         new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
         new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
         };
         def = new CursorDef[] {
             new CursorDef("P01BH2", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntParametros], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BH2, 1, GxCacheFrequency.OFF ,false,true )
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Buffers 4 and 6 receive the null flags of the parameters and partner columns, each
             // read right after its value. The state column is read as a one-character string.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
       }
     }

  }

}
