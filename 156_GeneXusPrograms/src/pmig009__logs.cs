/*
 * Provides a "LOGS" data store helper with an empty cursor set: the static definition table is
 * built on first demand and the cursor list returned is always empty, leaving parameter binding to
 * the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GxClasses.Context;
namespace GeneXus.Programs {
    public class pmig009__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            // A new zero-length array is returned on each call rather than a cached one, so no two
            // callers receive the same array object.
            return new GeneXus.Data.NTier.ADO.Cursor[0] ;
        }
        private void cursorDefinitions()
        {
            if ( def == null )
            {
                def = new GeneXus.Data.NTier.ADO.CursorDef[0]  ;
            }
        }
        public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
        {
        }

        public override string getDataStoreName()
        {
            return "LOGS";
        }

        public pmig009__logs( )
          : base()
        {
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
        {
            base.setParameters( cursor, stmt, parms);
        }

    }

}
