/*
 * Defines cursor 0 for buscadadosentidade: a TOP 1 read of ExtensionesActivaciones filtered by
 * sequence and key through two named parameters, plus the copy of its five columns into the
 * caller's buffers. WITH (NOLOCK) lets the read see uncommitted rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs.extensoes
{
   public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the statement is built once and shared by every instance of this
         // helper.
         if ( def == null )
         {
            Object[] prmP01BH2 ;
            prmP01BH2 = new Object[] {
            new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
            } ;
            def = new CursorDef[] {
                  new CursorDef("P01BH2", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntParametros], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BH2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Columns are read by their position in the SELECT list. The state is read as a
      /// one-character string, and the two nullable columns also set the null flags in buf[4] and
      /// buf[6].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         int cursor_val = cursor;
         // Only cursor 0 exists; any other index returns without touching the buffers.
         if (cursor_val != 0)
         {
            return ;
         }
         ((string[]) buf[0])[0] = rslt.getVarchar(1);
         ((long[]) buf[1])[0] = rslt.getLong(2);
         ((string[]) buf[2])[0] = rslt.getString(3, 1);
         ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
         ((bool[]) buf[4])[0] = rslt.wasNull(4);
         ((string[]) buf[5])[0] = rslt.getVarchar(5);
         ((bool[]) buf[6])[0] = rslt.wasNull(5);
      }

   }

}
