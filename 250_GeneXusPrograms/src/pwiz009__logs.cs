/*
 * Supplies a data store helper for the store named "LOGS" that declares no cursors. getCursors
 * first makes sure the shared static definition table exists, then returns an empty cursor array,
 * so getResults has no row to read and leaves the buffer untouched.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
 using GeneXus.Procedure;

using System.Web;
namespace GeneXus.Programs {
	public class pwiz009__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new  GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			// The table is static, so it is created only while it is still null and then shared by
			// every instance.
			if ( def == null )
			 {
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			 }
		}

      public void getResults( int cursor ,IFieldGetter rslt,
                                            Object[] buf )
      {
      }

      public override String getDataStoreName()
      {
         return "LOGS";
      }

      /// <summary>
      /// Routes the explicit interface call to the setParameters inherited from
      /// DataStoreHelperBase.
      /// </summary>
      void IDataStoreHelper.setParameters( int a , IFieldSetter b , object[] c )
         => setParameters(a, b, c );

		public pwiz009__logs( )
		{
		}

   }

}
