/*
 * Maps the page's one lookup, the logged user's e-mail, onto the GeneXus data layer. getCursors
 * first has cursorDefinitions build the statement table, then wraps it in a cursor. getResults
 * copies each fetched row into the caller's buffers, chosen by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statement of the export scheduling page (pelnora076): H009O2 the e-mail of the logged user
   /// (TNUC002), which the page offers as the address to send to.
   /// </summary>
   public class pelnora076__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and built lazily, so every instance shares one table. It stays null until
      /// cursorDefinitions runs, which is why getCursors calls that method first.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009O2;
            prmH009O2 = new Object[] {
            new ParDef("@AV18Vari_1Usuariologado",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("H009O2", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV18Vari_1Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009O2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the user code and column 2 the e-mail. No wasNull flag is kept for
               // the e-mail, so the caller cannot tell a null from the value getVarchar yields for
               // it.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
