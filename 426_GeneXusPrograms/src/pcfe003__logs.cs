/*
 * Provides the data access helper for the store named LOGS, which defines no cursors: getCursors
 * returns an empty array, result reading does nothing, and parameter binding is left to the base
 * class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe003__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return  new GeneXus.Data.NTier.ADO.Cursor [] {
        } ;
      }

      private void cursorDefinitions( )
      {
         // The static def array is built once and shared by all instances.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            } ;
         }
      }

      static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      /// <summary>
      /// Empty because no cursor exists whose fields could be read.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor,
                                                              GeneXus.Data.NTier.IFieldSetter setter,
                                                              Object[] buf )
      {
         // The interface call is passed unchanged to the base helper's setParameters.
         base.setParameters(cursor, setter, buf);
      } 
      public pcfe003__logs( ) 
      {
      }

   }

}
