/*
 * Looks up the one TNUC035 row that holds a given partner key and returns its key and sequence.
 * getCursors builds the static definition on first use and wraps it as cursor 0. getResults then
 * copies that row's two columns into the caller's first two buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The query of the suppliers' declarations page (hext001): the partner (TNUC035) of a partner user, by the
   /// partner key the user carries, whose extensions the page checks.
   /// </summary>
   public class hext001__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH00HE2;
            prmH00HE2 = new Object[] {
            new ParDef("@AV53Vari_1Usrchaveparceiro",GXType.NChar,40,0){Nullable=false}
            } ;
            // TOP 1 with ORDER BY SocSequencial returns the lowest sequence when several rows
            // share the key: sequences 7 and 12 give 7. When nothing matches, the query returns no
            // row.
            def= new CursorDef[] {
                new CursorDef("H00HE2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV53Vari_1Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HE2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
