/*
 * Data-store helper for pupd128 that declares no prepared commands. getCursors returns an empty
 * array, and getResults and setParameters match no cursor and do nothing, so all of that
 * procedure's SQL runs through dynamic commands.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Web.Security;
/// <summary>
/// pupd128__default
/// </summary>
namespace GeneXus.Programs
{
   public class pupd128__default : DataStoreHelperBase , IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // def becomes an empty array on the first call, and the returned array has length 0, so
         // no cursor number is valid for this helper.
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             }
             ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  break;
         }
      }

   }

}
