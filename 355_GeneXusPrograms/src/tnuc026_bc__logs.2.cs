/*
 * Serves as the data-store helper for the store named LOGS, and it defines no cursors, so there is
 * nothing to open, read or bind.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mock;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class tnuc026_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one definitions array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call and kept afterwards.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

      /// <summary>
      /// The inner call cannot reach this explicit interface method by its plain name, so it binds
      /// to another setParameters member on this object.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h, GeneXus.Data.NTier.IFieldSetter i, Object[] j)
      {
         this.setParameters(h, i, j );
         return;
      }

	}

}
