/*
 * Acts as the "LOGS" store helper while exposing no cursors; each call to getCursors returns a
 * fresh empty array after ensuring the static definitions exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GxClasses.Context;
namespace GeneXus.Programs {
    public class pmig010__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Static, so the first getCursors call by any instance initialises it for all instances.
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
        /// The body is empty, so nothing is written into buf whatever cursor index is passed.
        /// </summary>
        public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
        {
        }

        public override string getDataStoreName()
        {
            return "LOGS";
        }

        public pmig010__logs( )
          : base()
        {
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
        {
            base.setParameters( cursor, stmt, parms);
        }

    }

}
