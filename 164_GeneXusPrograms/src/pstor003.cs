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
namespace GeneXus.Programs
{
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// This constructor shares the caller's context, so IsMain is false and cleanup does not
		/// close the caller's connections.
		/// </summary>
		public pstor003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			executePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isUsarStorage);
			return this.AV9isUsarStorage ;
		}

		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			pstor003 objpstor003;
			objpstor003 = new pstor003();
			objpstor003.AV9isUsarStorage = false ;
			objpstor003.context.SetSubmitInitialConfig(context);
			objpstor003.initialize();
			// The queued work runs on a new instance with its own context. The out value assigned
			// below is the one this instance already holds, not the queued result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor003);
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		/// <summary>
		/// Errors from queued work are written to the event log and then rethrown on the
		/// thread-pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Cloud storage counts as switched on only when the setting is exactly "S". Any other
		/// value, including empty or lowercase, gives false.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage");
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true;
			}
			else
			{
				AV9isUsarStorage = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with its own context closes connections. One that shares a
			// caller's context leaves them open for the caller.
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
			AV8GoogleAtivarCloudStorage = "";
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = 0;
			/* GeneXus formulas. */
		}

		private string AV8GoogleAtivarCloudStorage ;
		private bool AV9isUsarStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

}
namespace GeneXus.Programs.blacklistemails {
	public class retornastatus : GXProcedure
	{
		public retornastatus( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public retornastatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_BlkEmail ,
							 out string aP1_BlkEstado )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkEstado = "" ;
			initialize();
			executePrivate();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		public string executeUdp( string aP0_BlkEmail )
		{
			execute(aP0_BlkEmail, out aP1_BlkEstado);
			return AV9BlkEstado ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   out string aP1_BlkEstado )
		{
			retornastatus objretornastatus;
			objretornastatus = new retornastatus();
			objretornastatus.AV8BlkEmail = aP0_BlkEmail;
			objretornastatus.AV9BlkEstado = "" ;
			objretornastatus.context.SetSubmitInitialConfig(context);
			objretornastatus.initialize();
			// As in pstor003, the queued lookup fills the new instance, so the out value returned
			// here is this instance's own field.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornastatus);
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornastatus)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Returns the stored BlkEstado for the address. When there is no row the output keeps its
		/// initial empty string.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P01FQ2 */
			pr_default.execute(0, new Object[] {AV8BlkEmail});
			// Status 101 means no more rows, so an unknown address never enters the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01FQ2_A2068BlkEmail[0];
				A2197BlkEstado = P01FQ2_A2197BlkEstado[0];
				OV9BlkEstado = AV9BlkEstado;
				// OV9BlkEstado keeps the previous output value, which is always the empty string
				// set by execute or executeSubmit.
				AV9BlkEstado = A2197BlkEstado;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			P01FQ2_A2068BlkEmail = new string[] {""} ;
			P01FQ2_A2197BlkEstado = new string[] {""} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			OV9BlkEstado = "";
			pr_default = new DataStoreProvider(context, new retornastatus__default(),
				new Object[][] {
					new Object[] {
					P01FQ2_A2068BlkEmail, P01FQ2_A2197BlkEstado
					}
				}
			);
			context.Gx_err = 0;
			/* GeneXus formulas. */
		}

		private string scmdbuf ;
		private string AV8BlkEmail ;
		private string AV9BlkEstado ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string OV9BlkEstado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FQ2_A2068BlkEmail ;
		private string[] P01FQ2_A2197BlkEstado ;
		private string aP1_BlkEstado ;
	}

	public class retornastatus__default : DataStoreHelperBase, IDataStoreHelper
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
			// The cursor definitions are static and built once per process, then shared by every
			// instance of this helper.
			if ( def == null )
			{
				Object[] prmP01FQ2 ;
				 prmP01FQ2 = new Object[] {
				new Object[] {"@AV8BlkEmail",SqlDbType.VarChar,100,0}
				};
				// TOP 1 with an exact match on BlkEmail gives at most one row. The loop below
				// reads only the first row either way.
				def= new CursorDef[] {
					new CursorDef("P01FQ2", "SELECT TOP 1 [BlkEmail], [BlkEstado] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FQ2,1, GxCacheFrequency.OFF ,false,true )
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
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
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
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
namespace GeneXus.Programs {
	public class pnuc024 : GXProcedure
	{
		public pnuc024( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc024( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc024( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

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

		public string executeUdp( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion ,
								  out short aP1_ErrorCode )
		{
			execute(aP0_SDTCreaNotificacion, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV18ErrorDsc ;
		}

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
			// The queued send runs on objpnuc024. The code and description assigned below come
			// from this instance's fields, not from that run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc024);
			aP1_ErrorCode=this.AV12ErrorCode;
			aP2_ErrorDsc=this.AV18ErrorDsc;
		}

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

		/// <summary>
		/// Looks up the web service row, builds the checksum and sends the notification. On return
		/// the code is 0 for success, 901 when no row is found and 101 when the call throws.
		/// </summary>
		void executePrivate( )
		{
			// The outputs are reset here as well as in execute, because executeSubmit runs
			// executePrivate on another instance.
			AV12ErrorCode = 0;
			AV18ErrorDsc = "";
			GXt_SdtSDTParametros1 = AV11SDTParametros;
			// The parameters are loaded on every run, so the service code used in the lookup
			// reflects the current parameter data.
			new GeneXus.Programs.dpsdtparametros(context ).execute( out  GXt_SdtSDTParametros1) ;
			AV11SDTParametros = GXt_SdtSDTParametros1;
			AV21GXLvl16 = 0;
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11SDTParametros.gxTpr_Parwsvdorravia});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A214WsvCodigo = P002T2_A214WsvCodigo[0];
				A217WsvServidor = P002T2_A217WsvServidor[0];
				A219WsvPorta = P002T2_A219WsvPorta[0];
				n219WsvPorta = P002T2_n219WsvPorta[0];
				A218WsvURLBase = P002T2_A218WsvURLBase[0];
				A216WsvProtocolo = P002T2_A216WsvProtocolo[0];
				AV21GXLvl16 = 1;
				// The location starts from the named SOAP location and then takes host, port, base
				// URL and secure flag from the row. The timeout is fixed at 120 and the resource
				// name is fixed.
				AV10Location = SoapParm.getlocation( context, "aWS_CreaNotificacion" );
				AV10Location.Host = A217WsvServidor;
				// When WsvPorta is null, n219WsvPorta is true but the port is still assigned from
				// the buffer, which holds the value read for the null column.
				AV10Location.Port = A219WsvPorta;
				AV10Location.BaseUrl = A218WsvURLBase;
				AV10Location.Secure = A216WsvProtocolo;
				// The timeout is fixed at 120 for every notification request, whatever the row
				// holds.
				AV10Location.Timeout = 120;
				AV10Location.ResourceName = "aws_creanotificacion.aspx";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// AV21GXLvl16 stays 0 only when the cursor returned no row for the configured web
			// service code, which gives error 901 and skips the send.
			if ( AV21GXLvl16 == 0 )
			{
				AV12ErrorCode = 901;
				AV18ErrorDsc = "Servidor del DorraVia no fue encontrado en el registro de web services.";
			}
			// Only a located service reaches the send. Error 901 leaves the request untouched and
			// Ck is not recomputed.
			if ( 0 == AV12ErrorCode )
			{
				GXt_char2 = AV15auxLongvarchar;
				new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char2) ;
				// The checksum covers the text from pnuc005 followed by the notifications
				// serialized as XML, so any change to that prefix or to the ToXml arguments
				// changes the value written to Ck.
				AV15auxLongvarchar = GXt_char2 + AV16SDTCreaNotificacion.gxTpr_Notificaciones.ToXml(false, true, "Collection", "");
				GXt_char3 = AV16SDTCreaNotificacion.gxTpr_Ck;
				new GeneXus.Programs.pnuc046(context ).gxep_md5string( AV15auxLongvarchar, out  GXt_char3) ;
				// Ck is set before the call so that the request carries the checksum of the same
				// notifications it sends.
				AV16SDTCreaNotificacion.gxTpr_Ck = GXt_char3;
				try
				{
					// This sets the protocols process-wide through ServicePointManager, so every
					// later HTTPS call in the application domain uses the same set, not just this
					// one.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					AV17aWS_CreaNotificacion.execute( AV16SDTCreaNotificacion);
				}
				catch ( Exception e )
				{
					// The exception message is appended first and the fixed prefix is added after,
					// so the caller gets the prefix followed by the message, with code 101.
					AV18ErrorDsc += e.Message;
					AV12ErrorCode = 101;
					AV18ErrorDsc = "Error de comunicación al intentar crear la notificación [DorraVia]: " + AV18ErrorDsc;
				}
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

	public class pnuc024__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP002T2 ;
				 prmP002T2 = new Object[] {
				new Object[] {"@AV11SDTP_1Parwsvdorravia",SqlDbType.Decimal,10,0}
				};
				// WsvCodigo is compared as a decimal parameter of precision 10 but is set from a
				// long, so codes beyond that precision cannot match.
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
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
