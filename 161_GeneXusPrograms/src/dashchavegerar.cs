/*
 * Issues a new random API key for a partner key. It builds a URL-safe clear key and passes it to
 * dashchavehash. The returned value is written into dsocapikey of every dtnuc035 row whose
 * dsocclavesocio equals the partner key. The row scan and the update run through the
 * dashchavegerar__dashboards cursors, and rows are read back through single-slot arrays shared
 * with the data-store provider, so initialize must build those arrays and providers before
 * ExecutePrivate runs. The clear key reaches the caller only if at least one row was updated;
 * otherwise the caller gets an empty string.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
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
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class dashchavegerar : GXProcedure
	{
		private long A2573dsocsequencial ;
		private bool AV11isAchou ;
		private bool n2637dsocapikey ;
		private String AV8ChaveParceiro ;
		private String AV9ChaveClara ;
		private String AV10Hash ;
		private String A2578dsocclavesocio ;
		private String A2637dsocapikey ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_dashboards ;
		/// <summary>
		/// Single-slot buffers that getResults fills for the current row of cursor 0. Their order
		/// must match both the buffer list given to the provider in initialize and the buf indexes
		/// in getResults.
		/// </summary>
		private String[] P01N72_A2578dsocclavesocio ;
		private String[] P01N72_A2637dsocapikey ;
		private bool[] P01N72_n2637dsocapikey ;
		private long[] P01N72_A2573dsocsequencial ;
		private IDataStoreProvider pr_default ;
		private String aP1_ChaveClara ;
		private IDataStoreProvider pr_logs ;

		/// <summary>
		/// Standalone entry: creates its own context, and IsMain true makes cleanup close the
		/// connections it opened.
		/// </summary>
		public dashchavegerar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves its connections open
		/// in cleanup.
		/// </summary>
		public dashchavegerar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_ChaveParceiro ,
                             out String aP1_ChaveClara )
		{
			this.AV8ChaveParceiro = aP0_ChaveParceiro;
			this.AV9ChaveClara = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveClara=this.AV9ChaveClara;
		}

		/// <summary>
		/// Runs execute and returns the clear key; the out argument lands in the aP1_ChaveClara
		/// field.
		/// </summary>
		public String executeUdp( String aP0_ChaveParceiro )
		{
			execute(aP0_ChaveParceiro, out aP1_ChaveClara);
			return AV9ChaveClara ;
		}

		public void executeSubmit( String aP0_ChaveParceiro ,
                                   out String aP1_ChaveClara )
		{
			this.AV8ChaveParceiro = aP0_ChaveParceiro;
			this.AV9ChaveClara = "" ;
			SubmitImpl();
			aP1_ChaveClara=this.AV9ChaveClara;
		}

		protected override void ExecutePrivate( )
		{
			AV9ChaveClara = "";
			AV11isAchou = false;
			// 32 random bytes encode to 44 Base64 characters ending in one '='. Trimming it and
			// swapping '+' and '/' for '-' and '_' leaves 43 URL-safe characters, so the key is 48
			// characters with the prefix.
			byte[] chave = new byte[32];
			using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create()) { rng.GetBytes(chave); }
			AV9ChaveClara = "dash_" + Convert.ToBase64String(chave).TrimEnd('=').Replace('+', '-').Replace('/', '_');
			// Only the value returned by dashchavehash is stored; the clear key itself is never
			// written to the table.
			new dashchavehash(context ).execute( AV9ChaveClara, out  AV10Hash) ;
			/* Using cursor P01N72 */
			pr_dashboards.execute(0, new Object[] {AV8ChaveParceiro});
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2578dsocclavesocio = P01N72_A2578dsocclavesocio[0];
				A2637dsocapikey = P01N72_A2637dsocapikey[0];
				n2637dsocapikey = P01N72_n2637dsocapikey[0];
				A2573dsocsequencial = P01N72_A2573dsocsequencial[0];
				// Every matching row gets the same value. The null flag is cleared so the nullable
				// parameter is sent as a value rather than NULL.
				A2637dsocapikey = AV10Hash;
				n2637dsocapikey = false;
				AV11isAchou = true;
				/* Using cursor P01N73 */
				pr_dashboards.execute(1, new Object[] {n2637dsocapikey, A2637dsocapikey, A2573dsocsequencial});
				pr_dashboards.close(1);
				// Flags dtnuc035 as updated in the provider's smart cache after each row write.
				pr_dashboards.SmartCacheProvider.SetUpdated("dtnuc035") ;
				pr_dashboards.readNext(0);
			}
			pr_dashboards.close(0);
			// With no matching row the clear key is blanked, so a caller never receives a key that
			// matches no stored value.
			if ( AV11isAchou )
			{
				context.CommitDataStores( "dashchavegerar",pr_default);
			}
			else
			{
				AV9ChaveClara = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits through pr_default again, so a commit also happens on the path where no row
			// was found.
			context.CommitDataStores( "dashchavegerar",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ChaveClara = "";
			AV10Hash = "";
			P01N72_A2578dsocclavesocio = new String[] {""} ;
			P01N72_A2637dsocapikey = new String[] {""} ;
			P01N72_n2637dsocapikey = new bool[] {false} ;
			P01N72_A2573dsocsequencial = new long[1] ;
			A2578dsocclavesocio = "";
			A2637dsocapikey = "";
			// Cursor 0 registers the four buffers in getResults order; cursor 1 is an update and
			// returns no columns.
			pr_dashboards = new DataStoreProvider(context, new dashchavegerar__dashboards(),
				new Object[][]{
				new Object[] {
				P01N72_A2578dsocclavesocio, P01N72_A2637dsocapikey, P01N72_n2637dsocapikey, P01N72_A2573dsocsequencial
				}
				, new Object[] {
				}
				}
			);
			// The Logs and Default providers have no cursors; pr_default serves only as the handle
			// passed to CommitDataStores.
			pr_logs = new DataStoreProvider(context, new dashchavegerar__logs(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new dashchavegerar__default(),
				new Object[][]{
				}
			);
		}
	}

	public class dashchavegerar__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Cursor definitions are static, built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01N72", "SELECT dsocclavesocio, dsocapikey, dsocsequencial FROM dtnuc035 WHERE dsocclavesocio = ( :AV8ChaveParceiro) ORDER BY dsocsequencial  FOR UPDATE OF dtnuc035", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parms0,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01N73", "SAVEPOINT gxupdate;UPDATE dtnuc035 SET dsocapikey=:dsocapikey  WHERE dsocsequencial = :dsocsequencial;RELEASE SAVEPOINT gxupdate" , GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK, parms1)
				 };
			}
		}

		private static Object[] parms0 = new Object[]{
			new ParDef("AV8ChaveParceiro",GXType.NChar,40,0)
		};
		/// <summary>
		/// Positional: dsocapikey, nullable and up to 64 characters, then dsocsequencial, matching
		/// the values passed for cursor 1.
		/// </summary>
		private static Object[] parms1 = new Object[]{
			new ParDef("dsocapikey",GXType.NChar,64,0){Nullable=true} ,
			new ParDef("dsocsequencial",GXType.Int64,10,0)
		};

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes are 1-based and follow the SELECT order; slot 2 records whether
				// dsocapikey was NULL.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

	/// <summary>
	/// Defines no cursors and reads no results; it only gives the Logs provider a helper.
	/// </summary>
	public class dashchavegerar__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   }
			  ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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
			return "LOGS";
		}

	}

	public class dashchavegerar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   }
			  ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

	}

}
