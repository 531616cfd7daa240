/*
 * Declares the data store named by getDataStoreName with no cursors: getCursors sets up an empty,
 * shared definition table on demand and always returns a zero-length cursor array.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Export;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Mail.Client;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Management;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Services;
using Artech.Architecture.Common.Objects;
using Artech.Architecture.Common.Collections;
using Artech.Architecture.Common.Services;
using GeneXus.WebControls;
using GeneXus.Diagnostics;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pcfe003__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared across instances through static; null until cursorDefinitions first runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Runs before the return so the definition table exists even though nothing uses its
         // contents.
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // Only the first call allocates; afterwards the same empty array stays in place.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// With zero cursors there are no result rows to fetch, so the body is empty.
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

   }

}
