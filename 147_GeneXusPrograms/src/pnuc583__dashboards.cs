/*
 * Supplies a data-store helper for the DASHBOARDS store that defines no cursors, so callers always
 * get an empty cursor array and result reading does nothing.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // The static array is shared by all instances and built only on the first call; it stays
         // empty.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      /// <summary>
      /// An explicit interface member can't be called through this, so this call reaches a
      /// non-interface setParameters rather than recursing.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int f ,
                                                              IFieldSetter g ,
                                                              Object[] h )
      {
         this.setParameters(f, g, h);
      }

   }

}
