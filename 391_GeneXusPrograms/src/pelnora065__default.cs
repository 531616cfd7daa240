/*
 * Declares a data store helper with no cursors that does not override getDataStoreName, so its
 * name comes from DataStoreHelperBase.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
public class pelnora065__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[]{ };
   }

   private  void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
         };
      }
   }

   /// <summary>
   /// Accepts any cursor index and writes nothing into buf, because there are no cursors whose rows
   /// could be read.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

}

}
