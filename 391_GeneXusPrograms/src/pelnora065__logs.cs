/*
 * Declares a data store named LOGS that has no cursors, so getCursors returns an empty array once
 * the shared static definitions exist.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
public class pelnora065__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
   /// With no cursor definitions there are no result columns, so rslt is never read and buf keeps
   /// whatever the caller put in it.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public override string getDataStoreName( )
   {
      return "LOGS";
   }

}

}
