/*
 * Data store helper tied to the DASHBOARDS store with no cursor definitions; getCursors first
 * makes sure the static definition array exists, then returns an empty array, so no cursor is
 * handed out through it.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using System;
using System.Runtime;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pnuc583__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      /// <summary>
      /// Has no body, so whatever cursor number and field getter are passed, buf is left untouched.
      /// </summary>
      public  void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      static CursorDef[] def ;

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }
   }

}
