/*
 * Sends a notification request to a web service whose address is stored in the database.
 * executePrivate loads parameters through dpsdtparametros, reads at most one TNUC011 row whose
 * WsvCodigo matches the parameter Parwsvdorravia (cursor P002T2, defined in pnuc024__default),
 * copies that row's server, port, base URL and protocol into a GxLocation, signs the request with
 * an MD5 check value and calls SdtaWS_CreaNotificacion. The outcome is reported only through the
 * error code and description: 0 and empty when the call returns, 901 when no row matched, 101 when
 * the call threw. initialize must run before executePrivate because it builds the buffers and the
 * DataStoreProvider that the cursor fills.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Net;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Notifications.Push;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc024 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup will close the connections this instance opened.
		/// </summary>
		public pnuc024( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Remote-call form; the handle and model context are ignored and construction is delegated
		/// to the context-sharing constructor.
		/// </summary>
		public pnuc024( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pnuc024( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the request into fields, resets the outputs, builds the buffers and cursor, runs
		/// the logic, then hands back the error code and description.
		/// </summary>
		public void execute( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV16SDTCreaNotificacion = aP0_SDTCreaNotificacion;
			this.AV12ErrorCode = 0 ;
			this.AV18ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Same as execute but returns the description; the description is also written to the
		/// aP2_ErrorDsc field.
		/// </summary>
		public string executeUdp( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion ,
								  out short aP1_ErrorCode )
		{
			execute(aP0_SDTCreaNotificacion, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV18ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a fresh instance that takes the caller's
		/// context settings through SetSubmitInitialConfig; the method returns without waiting for
		/// that work.
		/// </summary>
		public void executeSubmit( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pnuc024 objpnuc024;
			objpnuc024 = new pnuc024();
			objpnuc024.AV16SDTCreaNotificacion = aP0_SDTCreaNotificacion;
			objpnuc024.AV12ErrorCode = 0 ;
			objpnuc024.AV18ErrorDsc = "" ;
			objpnuc024.context.SetSubmitInitialConfig(context);
			objpnuc024.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc024);
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception from executePrivate to the event log, then
		/// rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc024)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12ErrorCode = 0;
			AV18ErrorDsc = "";
			// dpsdtparametros fills the parameters object; its Parwsvdorravia value is the key of
			// the web-service row looked up below.
			GXt_SdtSDTParametros1 = AV11SDTParametros;
			new GeneXus.Programs.dpsdtparametros(context ).execute( out  GXt_SdtSDTParametros1) ;
			AV11SDTParametros = GXt_SdtSDTParametros1;
			// Records whether the cursor returned a row; it stays 0 when no TNUC011 row matches,
			// which leads to error 901.
			AV21GXLvl16 = 0;
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11SDTParametros.gxTpr_Parwsvdorravia});
			// The body ends with an unconditional break, so only the first row is used even if the
			// query returns more.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P002T2_A214WsvCodigo[0];
				A217WsvServidor = P002T2_A217WsvServidor[0];
				A219WsvPorta = P002T2_A219WsvPorta[0];
				n219WsvPorta = P002T2_n219WsvPorta[0];
				A218WsvURLBase = P002T2_A218WsvURLBase[0];
				A216WsvProtocolo = P002T2_A216WsvProtocolo[0];
				AV21GXLvl16 = 1;
				// The location fetched under the name aWS_CreaNotificacion is overwritten with the
				// row's server, port, base URL and protocol, a timeout of 120 and the fixed
				// resource aws_creanotificacion.aspx.
				AV10Location = SoapParm.getlocation( context, "aWS_CreaNotificacion" );
				AV10Location.Host = A217WsvServidor;
				AV10Location.Port = A219WsvPorta;
				AV10Location.BaseUrl = A218WsvURLBase;
				AV10Location.Secure = A216WsvProtocolo;
				AV10Location.Timeout = 120;
				AV10Location.ResourceName = "aws_creanotificacion.aspx";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was read.
			pr_default.close(0);
			if ( AV21GXLvl16 == 0 )
			{
				AV12ErrorCode = 901;
				AV18ErrorDsc = "Servidor del DorraVia no fue encontrado en el registro de web services.";
			}
			// Signing and sending are skipped entirely when no server row was found.
			if ( 0 == AV12ErrorCode )
			{
				GXt_char2 = AV15auxLongvarchar;
				new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char2) ;
				// The string that gets hashed is pnuc005's output followed by the notification
				// collection serialized as XML, so Ck depends only on that prefix and the
				// notifications.
				AV15auxLongvarchar = GXt_char2 + AV16SDTCreaNotificacion.gxTpr_Notificaciones.ToXml(false, true, "Collection", "");
				GXt_char3 = AV16SDTCreaNotificacion.gxTpr_Ck;
				// pnuc046.gxep_md5string writes the MD5 value into GXt_char3, which replaces the
				// request's Ck before sending.
				new GeneXus.Programs.pnuc046(context ).gxep_md5string( AV15auxLongvarchar, out  GXt_char3) ;
				AV16SDTCreaNotificacion.gxTpr_Ck = GXt_char3;
				try
				{
					// ServicePointManager.SecurityProtocol is process-wide, so allowing TLS 1.0,
					// 1.1 and 1.2 here applies to every later connection in the process, not only
					// this call.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					AV17aWS_CreaNotificacion.execute( AV16SDTCreaNotificacion);
				}
				catch ( Exception e )
				{
					// The description is still empty here, so the exception text is stored first
					// and the fixed communication-error text is then put in front of it; a message
					// "timeout" ends up as that text followed by "timeout".
					AV18ErrorDsc += e.Message;
					AV12ErrorCode = 101;
					AV18ErrorDsc = "Error de comunicación al intentar crear la notificación [DorraVia]: " + AV18ErrorDsc;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends through exitApplication.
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

		/// <summary>
		/// Resets the variables and creates the parameter, location and web-service objects before
		/// each run.
		/// </summary>
		public override void initialize( )
		{
			AV11SDTParametros = new SdtSDTParametros(context);
			GXt_SdtSDTParametros1 = new SdtSDTParametros(context);
			scmdbuf = "";
			P002T2_A214WsvCodigo = new long[1] ;
			P002T2_A217WsvServidor = new string[] {""} ;
			P002T2_A219WsvPorta = new int[1] ;
			P002T2_n219WsvPorta = new bool[] {false} ;
			P002T2_A218WsvURLBase = new string[] {""} ;
			P002T2_A216WsvProtocolo = new short[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV10Location = new GeneXus.Utils.GxLocation();
			AV15auxLongvarchar = "";
			GXt_char2 = "";
			GXt_char3 = "";
			AV17aWS_CreaNotificacion = new SdtaWS_CreaNotificacion(context);
			// The buffer order (code, server, port, port-null flag, base URL, protocol) must match
			// buf[0] to buf[5] in pnuc024__default.getResults.
			pr_default = new DataStoreProvider(context, new pnuc024__default(),
				new Object[][] {
					new Object[] {
					P002T2_A214WsvCodigo, P002T2_A217WsvServidor, P002T2_A219WsvPorta, P002T2_n219WsvPorta, P002T2_A218WsvURLBase, P002T2_A216WsvProtocolo
					}
				}
			);
			context.Gx_err = 0;
			/* GeneXus formulas. */
		}

		private short AV12ErrorCode ;
		private short AV21GXLvl16 ;
		private short A216WsvProtocolo ;
		private int A219WsvPorta ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private bool n219WsvPorta ;
		private string AV15auxLongvarchar ;
		private string AV18ErrorDsc ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002T2_A214WsvCodigo ;
		private string[] P002T2_A217WsvServidor ;
		private int[] P002T2_A219WsvPorta ;
		private bool[] P002T2_n219WsvPorta ;
		private string[] P002T2_A218WsvURLBase ;
		private short[] P002T2_A216WsvProtocolo ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private GeneXus.Utils.GxLocation AV10Location ;
		private SdtaWS_CreaNotificacion AV17aWS_CreaNotificacion ;
		private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
		private SdtSDTParametros AV11SDTParametros ;
		private SdtSDTParametros GXt_SdtSDTParametros1 ;
	}

	/// <summary>
	/// Describes the single cursor P002T2 and maps its parameter and result columns for the
	/// provider.
	/// </summary>
	public class pnuc024__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and reused by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002T2 ;
				 prmP002T2 = new Object[] {
				new Object[] {"@AV11SDTP_1Parwsvdorravia",SqlDbType.Decimal,10,0}
				};
				// NOLOCK reads without taking shared locks; the filter is on WsvCodigo, so at most
				// the rows with that code are returned.
				def= new CursorDef[] {
					new CursorDef("P002T2", "SELECT [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV11SDTP_1Parwsvdorravia ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
			return ;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 5 go to buffers 0 to 5; buffer 3 holds whether column 3 (the port)
				// was NULL, checked right after getInt(3).
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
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
					// Bound as a long although the cursor definition declares Decimal(10,0);
					// parms[0] must be a boxed long for the cast to succeed.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
