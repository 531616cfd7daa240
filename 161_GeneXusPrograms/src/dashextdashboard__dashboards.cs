/*
 * Defines two read-only queries against the DASHBOARDS store, both keyed by one partner key.
 * H00J52 lists the partner's dtnuc035 rows in dsocsequencial order, and H00J53 counts the
 * partner's dtextdashrut rows. The definitions are built once into a static array shared by all
 * instances. getResults copies each fetched row into the caller's buffers by position.
 */
using System;
using Microsoft.VisualBasic;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Repository;
using GeneXus.Notifications;
using GeneXus.Notifications.Service;
using GeneXus.Notifications.Service.Firebase;
using GeneXus.Notifications.Service.Firebase.GXCMMessage;
using GeneXus.Notifications.Service.Firebase.GXFCMMessage;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class dashextdashboard__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("H00J52", "SELECT dsocsequencial, dsocclavesocio, dsocrazaosocial, dsocapikey, dsocativo FROM dtnuc035 WHERE dsocclavesocio = ( :AV56ChaveParceiro) ORDER BY dsocsequencial ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms0,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H00J53", "SELECT COUNT(*) FROM dtextdashrut WHERE dextdashsocio = ( :AV56ChaveParceiro) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms1,1, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Both cursors take the same single parameter, a partner key of up to 40 characters.
		/// </summary>
		private static Object[] parms0 = new Object[]{
			new ParDef("AV56ChaveParceiro",GXType.NChar,40,0)
		};
		private static Object[] parms1 = new Object[]{
			new ParDef("AV56ChaveParceiro",GXType.NChar,40,0)
		};

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Seven slots for five columns: dsocapikey and dsocativo are each followed by a
				// flag telling whether that column was NULL, so the caller's buffer array must
				// follow this exact order.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					break;
				// COUNT(*) arrives as an int in the single slot.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
