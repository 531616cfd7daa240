/*
 * Resolves a web service's connection settings and prepares an HTTP client for it. The BMS text
 * selects a service code. A one-row read of TNUC011 by that code supplies the protocol, base URL,
 * server and port. The base URL goes back to the caller, and the other values are written onto the
 * caller's client before pnuc067 receives it by reference. plic001__default holds the SELECT and
 * copies each result column into the one-element buffers that initialize registers with the data
 * store provider, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Data;
using GeneXus.Http.Server;
using System.Threading;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class plic001 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup will close that context's connections.
		/// </summary>
		public plic001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default"); ;
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public plic001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default"); ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. The client passed in is the object that gets configured and handed
		/// back, and the base URL starts empty, so it stays empty when no row matches.
		/// </summary>
		public void execute( string aP0_BMS ,
							 out string aP1_BaseURl ,
							 ref GxHttpClient aP2_HttpClient )
		{
			this.AV16BMS = aP0_BMS;
			this.AV20BaseURl = "" ;
			this.AV15HttpClient = aP2_HttpClient;
			initialize();
			executePrivate();
			aP1_BaseURl=this.AV20BaseURl;
			aP2_HttpClient=this.AV15HttpClient;
		}

		public GxHttpClient executeUdp( string aP0_BMS ,
										out string aP1_BaseURl )
		{
			this.AV16BMS = aP0_BMS;
			this.AV20BaseURl = "" ;
			this.AV15HttpClient = aP2_HttpClient;
			initialize();
			executePrivate();
			aP1_BaseURl=this.AV20BaseURl;
			aP2_HttpClient=this.AV15HttpClient;
			return AV15HttpClient ;
		}

		/// <summary>
		/// Runs on a fresh instance whose context is seeded from this one, and returns as soon as
		/// the work is queued, without waiting for the lookup.
		/// </summary>
		public void executeSubmit( string aP0_BMS ,
								   out string aP1_BaseURl ,
								   ref GxHttpClient aP2_HttpClient )
		{
			plic001 objplic001;
			objplic001 = new plic001();
			objplic001.AV16BMS = aP0_BMS;
			objplic001.AV20BaseURl = "" ;
			objplic001.AV15HttpClient = aP2_HttpClient;
			objplic001.context.SetSubmitInitialConfig(context);
			objplic001.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplic001);
			aP1_BaseURl=this.AV20BaseURl;
			aP2_HttpClient=this.AV15HttpClient;
		}

		/// <summary>
		/// Thread-pool body: logs any failure of the queued run to the event log under Design, then
		/// throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Maps the BMS text to a service code by exact comparison: Consulta gives 11 and
			// Solicitacao gives 10. Any other text leaves the code as it was, which is zero on a
			// fresh instance.
			if ( StringUtil.StrCmp(AV16BMS, "Consulta") == 0 )
			{
				AV17WsvCodigo = 11 ;
			}
			else if ( StringUtil.StrCmp(AV16BMS, "Solicitacao") == 0 )
			{
				AV17WsvCodigo = 10 ;
			}
			else
			{
			}
			/* Using cursor P003V2 */
			pr_default.execute(0, new Object[] {AV17WsvCodigo});
			// Loops while the cursor status is not 101 and breaks after copying the first row, so
			// at most one row is used even if several share the code.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P003V2_A214WsvCodigo[0];
				A216WsvProtocolo = P003V2_A216WsvProtocolo[0];
				A218WsvURLBase = P003V2_A218WsvURLBase[0];
				A217WsvServidor = P003V2_A217WsvServidor[0];
				A219WsvPorta = P003V2_A219WsvPorta[0];
				n219WsvPorta = P003V2_n219WsvPorta[0];
				AV22WsvProtocolo = A216WsvProtocolo;
				AV20BaseURl = A218WsvURLBase;
				AV23WsvServidor = A217WsvServidor;
				AV24WsvPorta = A219WsvPorta;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// When no row matches, the host, port and protocol fields keep their initialized or
			// previous values.
			pr_default.close(0);
			AV15HttpClient.Host = StringUtil.Trim( AV23WsvServidor);
			AV15HttpClient.Port = AV24WsvPorta;
			AV15HttpClient.Timeout = 60;
			// Protocol 1 turns Secure on; every other value, including 0 from an unmatched lookup,
			// turns it off.
			if ( AV22WsvProtocolo == 1 )
			{
				AV15HttpClient.Secure = 1;
			}
			else
			{
				AV15HttpClient.Secure = 0;
			}
			// pnuc067 gets the configured client by reference, and whatever it leaves there is
			// what execute returns.
			new pnuc067(context ).execute( ref  AV15HttpClient) ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends with exitApplication.
		/// </summary>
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
			P003V2_A214WsvCodigo = new long[1] ;
			P003V2_A216WsvProtocolo = new short[1] ;
			P003V2_A218WsvURLBase = new string[] {""} ;
			P003V2_A217WsvServidor = new string[] {""} ;
			P003V2_A219WsvPorta = new int[1] ;
			P003V2_n219WsvPorta = new bool[] {false} ;
			A218WsvURLBase = "";
			A217WsvServidor = "";
			AV23WsvServidor = "";
			// The buffer order must match getResults, which fills positions 0 to 5 with the five
			// selected columns and then the null flag of the port.
			pr_default = new DataStoreProvider(context, new plic001__default(),
				new Object[][] {
					new Object[] {
					P003V2_A214WsvCodigo, P003V2_A216WsvProtocolo, P003V2_A218WsvURLBase, P003V2_A217WsvServidor, P003V2_A219WsvPorta, P003V2_n219WsvPorta
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A216WsvProtocolo ;
		private short AV22WsvProtocolo ;
		private int A219WsvPorta ;
		private int AV24WsvPorta ;
		private long AV17WsvCodigo ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private bool n219WsvPorta ;
		private string AV16BMS ;
		private string A218WsvURLBase ;
		private string A217WsvServidor ;
		private string AV20BaseURl ;
		private string AV23WsvServidor ;
		private IGxDataStore dsDefault ;
		private GxHttpClient aP2_HttpClient ;
		private IDataStoreProvider pr_default ;
		private long[] P003V2_A214WsvCodigo ;
		private short[] P003V2_A216WsvProtocolo ;
		private string[] P003V2_A218WsvURLBase ;
		private string[] P003V2_A217WsvServidor ;
		private int[] P003V2_A219WsvPorta ;
		private bool[] P003V2_n219WsvPorta ;
		private string aP1_BaseURl ;
		private GxHttpClient AV15HttpClient ;
	}

	public class plic001__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static and built once on first use, so every instance shares the
			// same cursor definition.
			if ( def == null )
			{
				 Object[] prmP003V2;
				 prmP003V2 = new Object[] {
				new Object[] {"@AV17WsvCodigo",SqlDbType.Decimal,10,0}
				};
				// NOLOCK reads by service code without taking shared locks, so the row read may
				// include uncommitted changes.
				def= new CursorDef[] {
					new CursorDef("P003V2", "SELECT [WsvCodigo], [WsvProtocolo], [WsvURLBase], [WsvServidor], [WsvPorta] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV17WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the five columns in query order into slot 0 of each buffer; the last
				// buffer records whether the port column was null.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The code is bound as a long although declared Decimal(10,0), matching the
					// long field it comes from.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
