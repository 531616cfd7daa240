/*
 * Reads the first row of TAUTH002 whose AuthIDCodigo is 1, using the cursor defined in
 * pnuc533__default, and passes on its client and secret columns. executePrivate drives pr_default:
 * execute(0) opens the cursor, status 101 means no row, and close(0) releases it. When no row
 * exists, the ID and secret stay empty strings. The redirect address comes from the current HTTP
 * request's base URL, not from the database.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.PreparedStatements;
using GeneXus.Mime;
using System.Data.SqlTypes;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Threading;
using System.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Loads the OAuth client ID and secret from the single stored credential row and builds the
	/// redirect address for pelnora156.aspx.
	/// </summary>
	public class pnuc533 : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context and its "Default" data store; IsMain false leaves connection
		/// closing to the caller.
		/// </summary>
		public pnuc533( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry with its own context, which cleanup closes because IsMain is true.
		/// </summary>
		public pnuc533( )      
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank" );
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out values are copied from the fields after executePrivate has run.
		/// </summary>
		public void execute( out string aP0_OAuthClientID ,
		                     out string aP1_OAuthClientSecret ,
		                     out string aP2_URLRedirect )
		{
			this.AV8OAuthClientID = "" ;
			this.AV9OAuthClientSecret = "" ;
			this.AV10URLRedirect = "" ;
			initialize();
			executePrivate();
			aP0_OAuthClientID=this.AV8OAuthClientID;
			aP1_OAuthClientSecret=this.AV9OAuthClientSecret;
			aP2_URLRedirect=this.AV10URLRedirect;
		}

		/// <summary>
		/// Returns the redirect address as the function result and the credentials through the out
		/// parameters.
		/// </summary>
		public string executeUdp( out string aP0_OAuthClientID ,
		                          out string aP1_OAuthClientSecret )
		{
			execute(out aP0_OAuthClientID, out aP1_OAuthClientSecret, out aP2_URLRedirect);
			return AV10URLRedirect ;
		}

		/// <summary>
		/// Runs a separate instance on the thread pool, so the out values come from this instance's
		/// fields, not from the background run.
		/// </summary>
		public void executeSubmit( out string aP0_OAuthClientID ,
		                           out string aP1_OAuthClientSecret ,
		                           out string aP2_URLRedirect )
		{
			pnuc533 objpnuc533;
			objpnuc533 = new pnuc533();
			objpnuc533.AV8OAuthClientID = "" ;
			objpnuc533.AV9OAuthClientSecret = "" ;
			objpnuc533.AV10URLRedirect = "" ;
			objpnuc533.context.SetSubmitInitialConfig(context);
			objpnuc533.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc533);
			aP0_OAuthClientID=this.AV8OAuthClientID;
			aP1_OAuthClientSecret=this.AV9OAuthClientSecret;
			aP2_URLRedirect=this.AV10URLRedirect;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc533)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The loop body runs at most once because of the break. Status 101 signals no data, in
			// which case the credential fields keep "".
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1961AuthIDCodigo = P01732_A1961AuthIDCodigo[0];
				A1935AuthIDClient = P01732_A1935AuthIDClient[0];
				A1936AuthIDSecret = P01732_A1936AuthIDSecret[0];
				AV8OAuthClientID = A1935AuthIDClient;
				AV9OAuthClientSecret = A1936AuthIDSecret;
				if (true) break;
			}
			pr_default.close(0);
			AV10URLRedirect = AV11HTTPRequest.BaseURL+"pelnora156.aspx";
			AV12num = (short)(StringUtil.StringSearch( AV10URLRedirect, "http://", 1));
			if ( AV12num > 0 )
			{
				AV10URLRedirect = StringUtil.StringReplace( AV10URLRedirect, "http://", "https://");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element buffers that the provider fills through getResults, in the same order as
			// the columns read there.
			P01732_A1961AuthIDCodigo = new long[1] ;
			P01732_A1935AuthIDClient = new string[] {""} ;
			P01732_A1936AuthIDSecret = new string[] {""} ;
			A1935AuthIDClient = "";
			A1936AuthIDSecret = "";
			AV11HTTPRequest = new GxHttpRequest( context);
			pr_default = new DataStoreProvider(context, new pnuc533__default(),
				new Object[][] {
					new Object[] {
					P01732_A1961AuthIDCodigo, P01732_A1935AuthIDClient, P01732_A1936AuthIDSecret
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12num ;
		private long A1961AuthIDCodigo ;
		private string scmdbuf ;
		private string AV10URLRedirect ;
		private string A1935AuthIDClient ;
		private string A1936AuthIDSecret ;
		private string AV8OAuthClientID ;
		private string AV9OAuthClientSecret ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01732_A1961AuthIDCodigo ;
		private string[] P01732_A1935AuthIDClient ;
		private string[] P01732_A1936AuthIDSecret ;
		private string aP0_OAuthClientID ;
		private string aP1_OAuthClientSecret ;
		private string aP2_URLRedirect ;
		private GxHttpRequest AV11HTTPRequest ;
	}

	/// <summary>
	/// Cursor helper for pnuc533, defining its one query and how its row is read.
	/// </summary>
	public class pnuc533__default : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private  void cursorDefinitions( )
		{
			// def is static, so the definition is built once and shared by all instances.
			if ( def == null )
			 {
				 Object[] prmP01732;
				 prmP01732 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P01732", "SELECT TOP 1 [AuthIDCodigo], [AuthIDClient], [AuthIDSecret] FROM [TAUTH002] WITH (NOLOCK) WHERE [AuthIDCodigo] = 1 ORDER BY [AuthIDCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01732,1,GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		public  void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
			// Cursor 0 copies columns 1 to 3 into element 0 of the buffers in the order given in
			// initialize.
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}

		/// <summary>
		/// Left empty because the query takes no parameters.
		/// </summary>
		public  void setParameters( int cursor ,
		                            IFieldSetter stmt ,
		                            Object[] parms )
		{
		}

	}

}
