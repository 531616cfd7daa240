/*
 * Describes a data store named "LOGS" that defines no cursors: getCursors first makes sure the
 * shared static definition table exists, then hands back an empty cursor array, so callers get
 * nothing to open or read from.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GxClasses.Context;
namespace GeneXus.Programs {
    public class pmig007__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Shared by every instance; stays null until the first getCursors call, then holds an
        /// empty array.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            return new GeneXus.Data.NTier.ADO.Cursor[0] ;
        }
        private void cursorDefinitions()
        {
            if ( def == null )
            {
                def = new GeneXus.Data.NTier.ADO.CursorDef[0]  ;
            }
        }
        /// <summary>
        /// The body is empty, so nothing is ever copied into buf here.
        /// </summary>
        public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
        {
        }

        public override string getDataStoreName()
        {
            return "LOGS";
        }

        public pmig007__logs( )
          : base()
        {
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
        {
            base.setParameters( cursor, stmt, parms );
        }

    }

}
