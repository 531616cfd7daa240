/*
 * Supplies the data layer with a single cursor definition, built once into a static array that all
 * instances share. getCursors wraps it in a ForEachCursor, and getResults copies each fetched
 * row's two columns into one-element arrays the caller supplies.
 */
using System;
using GeneXus.XML;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for one read-only cursor, P00AZ2, which reads the stored format value and
	/// the code of a single row of GALRORIO.
	/// </summary>
	public class pnuc087__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before the indexing below, because def stays null until its first call.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AZ2;
				prmP00AZ2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00AZ2", "SELECT TOP 1 [ParFormatoV232], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AZ2,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// buf[0] must be a string[] and buf[1] a long[]. Column ordinals are 1-based
					// and follow the SELECT order. Any other cursor number leaves buf untouched.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                               IFieldSetter stmt ,
                                               Object[] parms )
		{
			// The parameter array for P00AZ2 is empty, so nothing is bound here beyond what the
			// base class does.
			base.setParameters(cursor, stmt, parms);
		}

		public pnuc087__default() : base()
		{
		}
	}

}
