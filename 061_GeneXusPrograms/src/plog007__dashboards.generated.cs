/*
 * Serves as a data store helper named DASHBOARDS that declares no cursors, so getCursors returns
 * an empty array and getResults reads nothing.
 */
using GeneXus.Mime;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;



namespace GeneXus.Programs
{
	public class plog007__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			this.cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			// The static array is built on the first call and shared by every instance.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public plog007__dashboards( )
		{
		}

		/// <summary>
		/// Forwards parameter binding to the base class unchanged.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a ,
				IFieldSetter b ,
				Object[] c ) => base.setParameters(a,b,c);
	}
}
