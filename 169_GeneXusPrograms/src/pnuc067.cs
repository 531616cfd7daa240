/*
 * Applies proxy settings stored in the database to an HTTP client passed in by reference.
 * ExecutePrivate reads the first GALRORIO row by ParCodigo through cursor P008I2 and copies its
 * proxy fields into local variables. It decrypts the stored password with a key returned by
 * pnuc005. It then sets the client's proxy host and port, and it adds proxy authentication only
 * when the ParProxy value equals "S". The pnuc067__default helper defines that single query and
 * copies its eight columns into the buffers registered by initialize, so initialize must run
 * before ExecutePrivate.
 */
using GeneXus.Configuration;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// Callers either pass their own client to execute, or call executeUdp to get a new client
	/// built on this context with the settings applied.
	/// </summary>
	[XmlSerializerFormat]
	[Serializable]
	public class pnuc067 : GXProcedure
	{
		#region Variable Declarations
		/* Internal Use Variables */
		private String GXt_char1 ;
		/// <summary>
		/// A-prefixed fields receive the current cursor row. AV-prefixed fields keep those values
		/// after the cursor is closed, for use in the proxy setup.
		/// </summary>
		private short A832ParProxyMethod ;
		private short A830ParProxyPort ;
		private short AV10ParProxyMethod ;
		private short AV14ParProxyPort ;
		private long A224ParCodigo ;
		private String A831ParProxyPassword ;
		private String AV15ParProxy ;
		private String AV11ParProxyRealm ;
		private String AV12ParProxyUser ;
		private String AV13ParProxyPassword ;
		private String A834ParProxy ;
		private String A829ParProxyRealm ;
		private String A828ParProxyUser ;
		private String A833ParProxyHost ;
		private String AV9ParProxyHost ;
		GxHttpClient AV8HttpClient ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		private GxHttpClient aP0_HttpClient ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These are one-element buffers that the data store fills at each fetch of P008I2, in the
		/// column order of the SELECT list.
		/// </summary>
		private String[] P008I2_A834ParProxy ;
		private short[] P008I2_A832ParProxyMethod ;
		private String[] P008I2_A829ParProxyRealm ;
		private String[] P008I2_A828ParProxyUser ;
		private String[] P008I2_A831ParProxyPassword ;
		private String[] P008I2_A833ParProxyHost ;
		private short[] P008I2_A830ParProxyPort ;
		private long[] P008I2_A224ParCodigo ;
		#endregion

		#region Class Constructor
		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc067( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry that builds its own context and loads the data stores. IsMain is
		/// therefore true, and cleanup closes the connections.
		/// </summary>
		public pnuc067( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		#endregion

		public void execute( ref GxHttpClient aP0_HttpClient )
		{
			// The client is stored before initialize, which does not reset AV8HttpClient. It is
			// written back afterwards, so the caller sees the configured client.
			this.AV8HttpClient = aP0_HttpClient;
			initialize();
			ExecutePrivate();
			aP0_HttpClient = this.AV8HttpClient;
		}

		public GxHttpClient executeUdp( )
		{
			aP0_HttpClient = new GxHttpClient( context);
			execute(ref aP0_HttpClient);
			return AV8HttpClient ;
		}

		public void executeSubmit( ref GxHttpClient aP0_HttpClient )
		{
			this.AV8HttpClient = aP0_HttpClient;
			// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly,
			// but the client is still copied in and back out the same way.
			SubmitImpl();
			aP0_HttpClient = this.AV8HttpClient;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P008I2 */
			pr_default.execute(0);
			// Status 101 ends the loop. When no row exists, the body never runs and the AV fields
			// keep the empty values set in initialize. The host check below then fails, and the
			// client comes back unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A834ParProxy = P008I2_A834ParProxy[0];
				A832ParProxyMethod = P008I2_A832ParProxyMethod[0];
				A829ParProxyRealm = P008I2_A829ParProxyRealm[0];
				A828ParProxyUser = P008I2_A828ParProxyUser[0];
				A831ParProxyPassword = P008I2_A831ParProxyPassword[0];
				A833ParProxyHost = P008I2_A833ParProxyHost[0];
				A830ParProxyPort = P008I2_A830ParProxyPort[0];
				A224ParCodigo = P008I2_A224ParCodigo[0];
				AV15ParProxy = A834ParProxy;
				AV10ParProxyMethod = A832ParProxyMethod;
				AV11ParProxyRealm = A829ParProxyRealm;
				AV12ParProxyUser = A828ParProxyUser;
				GXt_char1 = AV13ParProxyPassword;
				new pnuc005(context ).execute( out  GXt_char1) ;
				// The value pnuc005 writes into GXt_char1 becomes the key for Decrypt64, and the
				// stored ParProxyPassword is the text being decrypted.
				AV13ParProxyPassword = Decrypt64( A831ParProxyPassword, GXt_char1);
				AV9ParProxyHost = A833ParProxyHost;
				AV14ParProxyPort = A830ParProxyPort;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// RTrim makes a host made only of spaces count as empty, so in that case no proxy is
			// set at all.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ParProxyHost)) )
			{
				// Credentials are added only when ParProxy equals "S". Host and port are set
				// whenever a host exists, even without credentials.
				if ( StringUtil.StrCmp(AV15ParProxy, "S") == 0 )
				{
					AV8HttpClient.AddProxyAuthentication(AV10ParProxyMethod, AV11ParProxyRealm, AV12ParProxyUser, AV13ParProxyPassword);
				}
				// Trim removes spaces on both sides before the host reaches the client.
				AV8HttpClient.ProxyServerHost = StringUtil.Trim( AV9ParProxyHost);
				AV8HttpClient.ProxyServerPort = AV14ParProxyPort;
			}
			this.cleanup();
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
			P008I2_A834ParProxy = new String[] {""} ;
			P008I2_A832ParProxyMethod = new short[1] ;
			P008I2_A829ParProxyRealm = new String[] {""} ;
			P008I2_A828ParProxyUser = new String[] {""} ;
			P008I2_A831ParProxyPassword = new String[] {""} ;
			P008I2_A833ParProxyHost = new String[] {""} ;
			P008I2_A830ParProxyPort = new short[1] ;
			P008I2_A224ParCodigo = new long[1] ;
			A834ParProxy = "";
			A829ParProxyRealm = "";
			A828ParProxyUser = "";
			A831ParProxyPassword = "";
			A833ParProxyHost = "";
			AV15ParProxy = "";
			AV11ParProxyRealm = "";
			AV12ParProxyUser = "";
			AV13ParProxyPassword = "";
			GXt_char1 = "";
			AV9ParProxyHost = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc067__default(),
				new Object[][] {
					new Object[] {
					P008I2_A834ParProxy, P008I2_A832ParProxyMethod, P008I2_A829ParProxyRealm, P008I2_A828ParProxyUser, P008I2_A831ParProxyPassword, P008I2_A833ParProxyHost, P008I2_A830ParProxyPort, P008I2_A224ParCodigo
					}
				}
			);
		}
	}

	/// <summary>
	/// Describes cursor P008I2 for the data store and copies each fetched row's columns into the
	/// buffers registered in initialize.
	/// </summary>
	public class pnuc067__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only on first use, so every instance shares one cursor
			// definition.
			if ( def == null )
			{
			   // TOP 1 with ORDER BY ParCodigo returns the row with the lowest ParCodigo. For
			   // example, if rows with ParCodigo 1 and 5 exist, only row 1 is read.
			   def = new CursorDef[] {
				new CursorDef("P008I2", "SELECT TOP 1 [ParProxy], [ParProxyMethod], [ParProxyRealm], [ParProxyUser], [ParProxyPassword], [ParProxyHost], [ParProxyPort], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,true,true )
			 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 8 go to buf[0] through buf[7] in order, matching both the SELECT
				// list and the arrays registered in initialize. Changing one order without the
				// others would put values in the wrong fields.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					return;
			}
		}

	}

}
