/*
 * Supplies a helper for the "LOGS" data store that declares zero cursors, so getCursors always
 * returns an empty array and getResults has nothing to fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GxClasses.Context;
namespace GeneXus.Programs {
    public class pmig008__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            return new GeneXus.Data.NTier.ADO.Cursor[0] ;
        }
        /// <summary>
        /// Creates the static definition array on first use; later calls find it non-null and keep
        /// that same empty array.
        /// </summary>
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

        public pmig008__logs( )
          : base()
        {
        }

        /// <summary>
        /// Explicit interface implementation, so this method is reached only through an
        /// IDataStoreHelper reference; it passes every argument unchanged to the base class.
        /// </summary>
        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
        {
            base.setParameters( cursor, stmt, parms);
        }

    }

}
