/*
 * Declares a data store helper named DASHBOARDS that has no cursors: getCursors fills the shared
 * definition array once, leaves it empty, and returns an empty cursor array, and getResults reads
 * nothing.
 */
using System;
using GeneXus.Data.PostgreSql;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
namespace GeneXus.Programs {
   public class codigosdelitem__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[0] ;
      }

      /// <summary>
      /// Static, so all instances share one definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call creates the array; later calls keep it.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// No cursors exist, so no fields are ever copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public  override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
