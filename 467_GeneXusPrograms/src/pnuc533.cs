using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Security;
namespace GeneXus.Programs {
	public class pnuc533 : GXProcedure
	{
		public pnuc533( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors bind the Default data store, whichever way the context is
			// obtained.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc533( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// ID, secret and URL are set to empty before the query, so a missing row yields empty
		/// strings rather than stale values.
		/// </summary>
		public void execute( short aP0_AuthIDTpProvedorOAuth ,
							 string aP1_EmpRuc ,
							 out string aP2_OAuthClientID ,
							 out string aP3_OAuthClientSecret ,
							 out string aP4_URLRedirect )
		{
			this.AV13AuthIDTpProvedorOAuth = aP0_AuthIDTpProvedorOAuth;
			this.AV14EmpRuc = aP1_EmpRuc;
			this.AV8OAuthClientID = "" ;
			this.AV9OAuthClientSecret = "" ;
			this.AV10URLRedirect = "" ;
			initialize();
			ExecutePrivate();
			aP2_OAuthClientID=this.AV8OAuthClientID;
			aP3_OAuthClientSecret=this.AV9OAuthClientSecret;
			aP4_URLRedirect=this.AV10URLRedirect;
		}

		/// <summary>
		/// Returns the redirect URL as the function result, while the ID and secret still come back
		/// through out parameters.
		/// </summary>
		public string executeUdp( short aP0_AuthIDTpProvedorOAuth ,
								  string aP1_EmpRuc ,
								  out string aP2_OAuthClientID ,
								  out string aP3_OAuthClientSecret )
		{
			execute(aP0_AuthIDTpProvedorOAuth, aP1_EmpRuc, out aP2_OAuthClientID, out aP3_OAuthClientSecret, out aP4_URLRedirect);
			return AV10URLRedirect ;
		}

		public void executeSubmit( short aP0_AuthIDTpProvedorOAuth ,
								   string aP1_EmpRuc ,
								   out string aP2_OAuthClientID ,
								   out string aP3_OAuthClientSecret ,
								   out string aP4_URLRedirect )
		{
			this.AV13AuthIDTpProvedorOAuth = aP0_AuthIDTpProvedorOAuth;
			this.AV14EmpRuc = aP1_EmpRuc;
			this.AV8OAuthClientID = "" ;
			this.AV9OAuthClientSecret = "" ;
			this.AV10URLRedirect = "" ;
			SubmitImpl();
			aP2_OAuthClientID=this.AV8OAuthClientID;
			aP3_OAuthClientSecret=this.AV9OAuthClientSecret;
			aP4_URLRedirect=this.AV10URLRedirect;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01732 */
			pr_default.execute(0, new Object[] {AV14EmpRuc, AV13AuthIDTpProvedorOAuth});
			// Reads at most one row, since the query has TOP 1 and the break leaves after the
			// first pass. Each field comes from the one-element buffers that getResults fills.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01732_A156EmpRuc[0];
				n156EmpRuc = P01732_n156EmpRuc[0];
				A2265AuthIDTpProvedorOAuth = P01732_A2265AuthIDTpProvedorOAuth[0];
				n2265AuthIDTpProvedorOAuth = P01732_n2265AuthIDTpProvedorOAuth[0];
				A1935AuthIDClient = P01732_A1935AuthIDClient[0];
				A1936AuthIDSecret = P01732_A1936AuthIDSecret[0];
				A1961AuthIDCodigo = P01732_A1961AuthIDCodigo[0];
				// Only the client ID and secret leave this method; the other columns and their
				// null flags are just copied into fields.
				AV8OAuthClientID = A1935AuthIDClient ;
				AV9OAuthClientSecret = A1936AuthIDSecret ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was found, before the URL is built.
			pr_default.close(0);
			// The redirect URL depends only on the current request, not on the credential row.
			AV10URLRedirect = AV11HTTPRequest.BaseURL + formatLink("pelnora156.aspx");
			AV12num = (short)(StringUtil.StringSearch( AV10URLRedirect, "http://", 1));
			if ( AV12num > 0 )
			{
				AV10URLRedirect = StringUtil.StringReplace( AV10URLRedirect, "http://", "https://");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8OAuthClientID = "";
			AV9OAuthClientSecret = "";
			AV10URLRedirect = "";
			// Each buffer is a one-element array whose reference the data store keeps; getResults
			// writes into element 0 and ExecutePrivate reads it back.
			P01732_A156EmpRuc = new string[] {""} ;
			P01732_n156EmpRuc = new bool[] {false} ;
			P01732_A2265AuthIDTpProvedorOAuth = new short[1] ;
			P01732_n2265AuthIDTpProvedorOAuth = new bool[] {false} ;
			P01732_A1935AuthIDClient = new string[] {""} ;
			P01732_A1936AuthIDSecret = new string[] {""} ;
			P01732_A1961AuthIDCodigo = new long[1] ;
			A156EmpRuc = "";
			A1935AuthIDClient = "";
			A1936AuthIDSecret = "";
			AV11HTTPRequest = new GxHttpRequest( context);
			// The buffer order must match the buf indexes in getResults: EmpRuc, its null flag,
			// provider type, its null flag, client, secret, code.
			this.pr_default = new DataStoreProvider(context, new pnuc533__default(),
				new Object[][] {
					new Object[] {
					P01732_A156EmpRuc, P01732_n156EmpRuc, P01732_A2265AuthIDTpProvedorOAuth, P01732_n2265AuthIDTpProvedorOAuth, P01732_A1935AuthIDClient, P01732_A1936AuthIDSecret, P01732_A1961AuthIDCodigo
					}
				}
			);
		}

		private short AV13AuthIDTpProvedorOAuth ;
		private short A2265AuthIDTpProvedorOAuth ;
		private short AV12num ;
		private long A1961AuthIDCodigo ;
		private string AV14EmpRuc ;
		private string A156EmpRuc ;
		private bool n156EmpRuc ;
		private bool n2265AuthIDTpProvedorOAuth ;
		private string AV8OAuthClientID ;
		private string AV9OAuthClientSecret ;
		private string AV10URLRedirect ;
		private string A1935AuthIDClient ;
		private string A1936AuthIDSecret ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01732_A156EmpRuc ;
		private bool[] P01732_n156EmpRuc ;
		private short[] P01732_A2265AuthIDTpProvedorOAuth ;
		private bool[] P01732_n2265AuthIDTpProvedorOAuth ;
		private string[] P01732_A1935AuthIDClient ;
		private string[] P01732_A1936AuthIDSecret ;
		private long[] P01732_A1961AuthIDCodigo ;
		private string aP2_OAuthClientID ;
		private string aP3_OAuthClientSecret ;
		private string aP4_URLRedirect ;
		private GxHttpRequest AV11HTTPRequest ;
	}

	/// <summary>
	/// Supplies the cursor definition and the row-to-buffer mapping used by pnuc533's data store
	/// provider.
	/// </summary>
	public class pnuc533__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01732;
				 // Parameter order must match the Object array in ExecutePrivate: EmpRuc first as
				 // a 12-character NChar, then the provider type as Int16.
				 prmP01732 = new Object[] {
				new ParDef("@AV14EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV13AuthIDTpProvedorOAuth",GXType.Int16,1,0)
				};
				// Filters on both company and provider type, returns at most one row, and reads
				// with the NOLOCK table hint.
				def= new CursorDef[] {
					new CursorDef("P01732", "SELECT TOP 1 [EmpRuc], [AuthIDTpProvedorOAuth], [AuthIDClient], [AuthIDSecret], [AuthIDCodigo] FROM [TAUTH002] WITH (NOLOCK) WHERE ([EmpRuc] = @AV14EmpRuc) AND ([AuthIDTpProvedorOAuth] = @AV13AuthIDTpProvedorOAuth) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01732,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by their 1-based position in the SELECT list; getString(1,
					// 12) reads EmpRuc at width 12, and each wasNull call follows the read of its
					// column.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((string[]) buf[5])[0] = rslt.getVarchar(4);
						((long[]) buf[6])[0] = rslt.getLong(5);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Parameter setting is left to the base class.
			base.setParameters(cursor, stmt, parms);
		}
}

}
