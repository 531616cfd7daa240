/*
 * Provides an empty data store helper for the "DASHBOARDS" store: getCursors makes sure the static
 * definition array exists and then returns zero cursors, and getResults copies no fields.
 */
using System.Web;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class tnuc033_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
    {
        private static CursorDef[] def;
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[0];
        }
        private void cursorDefinitions()
        {
            if (def == null )
            {
                def = new CursorDef[0];
            }
        }
        /// <summary>
        /// Leaves buf untouched, since no cursor index matches the empty definitions.
        /// </summary>
        public void getResults(int cursor, IFieldGetter rslt, object[] buf)
        {
        }
        public override string getDataStoreName()
        {
            return "DASHBOARDS";
        }
    }
}
