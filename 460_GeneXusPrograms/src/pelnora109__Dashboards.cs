/*
 * Supplies a data store helper for the store named "DASHBOARDS" that declares no cursors;
 * getCursors first fills the static cursor definitions, then returns an empty cursor array.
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
    public class pelnora109__dashboards : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Shared by every instance of this class and set once, to an empty array, on first use.
        /// </summary>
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
        public void getResults(int cursor, IFieldGetter rslt, object[] buf)
        {
        }
        public override string getDataStoreName()
        {
            return "DASHBOARDS";
        }
    }
}
