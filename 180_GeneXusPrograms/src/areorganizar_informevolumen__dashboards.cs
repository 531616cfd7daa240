/*
 * Supplies a helper for the "DASHBOARDS" data store that defines no cursors, so it returns an
 * empty cursor set and reads no results.
 */
namespace GeneXus.Programs {
    using GeneXus.Data.NTier;
    using System;
    using GeneXus.Data.NTier.ADO;
    public class areorganizar_informevolumen__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        /// <summary>
        /// Static, so all instances share it; cursorDefinitions fills it on first use.
        /// </summary>
        static GeneXus.Data.NTier.ADO.CursorDef[] def;

        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            return new GeneXus.Data.NTier.ADO.Cursor[]{};
        }

        private  void cursorDefinitions()
        {
            // Only the first call allocates, and later calls keep that empty array.
            if (def == null)
            {
                def =  new GeneXus.Data.NTier.ADO.CursorDef[]{};
            }
        }

        public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[]  buf)
        {
        }

        public override string getDataStoreName()
        {
            return "DASHBOARDS";
        }
        /// <summary>
        /// The explicit interface member forwards straight to the base class implementation.
        /// </summary>
        void IDataStoreHelper.setParameters(int a, IFieldSetter b, object[] c) => base.setParameters(a,b,c);
    }
}
