/*
 * Two data-store helpers, one for the store named "DASHBOARDS" and one for "LOGS", give the NTier
 * data layer an empty set of cursors. getCursors first calls cursorDefinitions, which sets up a
 * static definition array once, and then returns a new empty cursor array. getResults reads
 * nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Synchronization;
using GeneXus.Messaging;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Controls;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Excel;
using GeneXus.Encryption;
using System.Web.Services;

namespace GeneXus.Programs
{
   public class pmig025__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so this null check builds it once per class, and later calls and
         // instances keep that same empty array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      /// <summary>
      /// No cursors are defined, so no cursor index names a query, and the empty body leaves buf
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

   public class pmig025__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Only this returned name sets this class apart from pmig025__dashboards; the rest of its
      /// code is the same.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
