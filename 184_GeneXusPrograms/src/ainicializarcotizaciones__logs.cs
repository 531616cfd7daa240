/*
 * Describes a data store named LOGS that defines no cursors, so its cursor list and shared
 * definition array are both empty and reading results does nothing.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Programs.Common;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Application;
namespace GeneXus.Programs {
public class ainicializarcotizaciones__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static, so all instances share it once it is built.
   /// </summary>
   static GeneXus.Data.NTier.ADO.CursorDef[] def;

   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      GeneXus.Data.NTier.ICursor[] intValue ;
      intValue = new GeneXus.Data.NTier.ADO.Cursor[] {
      };
      return intValue ;
   }

   void cursorDefinitions( )
   {
      // Builds the shared array only on the first call; later calls reuse it.
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
      };
      }
   }

   /// <summary>
   /// With no cursors defined, no cursor index has results to copy into buf.
   /// </summary>
   public  void getResults( int cursor ,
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
