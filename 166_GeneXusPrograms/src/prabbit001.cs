/*
 * Publishes one string message to a RabbitMQ exchange under a given queue name and reports the
 * outcome as an error code and description, leaving code 0 and empty text on success.
 * executePrivate reads the RabbitHostName and RabbitTimeOut settings, connects, sends and
 * disconnects, and every failure path gets its description from pcfe025. execute and executeUdp
 * run this inline, while executeSubmit queues it on the thread pool.
 */
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;


namespace GeneXus.Programs{
	public class prabbit001 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: own context and data stores, with IsMain set so cleanup closes
		/// connections.
		/// </summary>
		public prabbit001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public prabbit001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_NomeFila ,
							 string aP1_Exchange ,
							 string aP2_Valor ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV24NomeFila = aP0_NomeFila;
			this.AV23Exchange = aP1_Exchange;
			this.AV22Valor = aP2_Valor;
			this.AV25ErrorCode = 0 ;
			this.AV26ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		/// <summary>
		/// Returns the description and passes the code back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_NomeFila ,
								  string aP1_Exchange ,
								  string aP2_Valor ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV26ErrorDsc ;
		}

		/// <summary>
		/// Runs the send on a pool thread with a new standalone instance; the outputs are read from
		/// this instance's fields, not from the queued send.
		/// </summary>
		public void executeSubmit( string aP0_NomeFila ,
								   string aP1_Exchange ,
								   string aP2_Valor ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			prabbit001 objprabbit001;
			objprabbit001 = new prabbit001();
			objprabbit001.AV24NomeFila = aP0_NomeFila;
			objprabbit001.AV23Exchange = aP1_Exchange;
			objprabbit001.AV22Valor = aP2_Valor;
			objprabbit001.AV25ErrorCode = 0 ;
			objprabbit001.AV26ErrorDsc = "" ;
			objprabbit001.context.SetSubmitInitialConfig(context);
			objprabbit001.initialize();
			System.Threading.WaitCallback executePrivateDelegate;
			executePrivateDelegate = GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch ));
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateDelegate, objprabbit001 );
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prabbit001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.52.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Outputs are reset here so every run starts from the success state.
			AV25ErrorCode = 0 ;
			AV26ErrorDsc = "" ;
			AV15RabbitHostName = GxConfigs.getconfigs( "RabbitHostName");
			AV16RabbitTimeOut = (long)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitTimeOut"), ".")) ;
			// A timeout that parses to 0 falls back to 1000.
			if ( 0 == AV16RabbitTimeOut )
			{
				AV16RabbitTimeOut = 1000 ;
			}
			// A blank host name setting skips any connection attempt and returns code 923.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
						// Exchange and queue name come from the caller, and the long timeout is
						// narrowed to int for the send; a false result sets code 924, but the
						// connection is still closed.
						if ( GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
						}
						else
						{
							AV25ErrorCode = 924 ;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV25ErrorCode, 0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						GxRabbitConexao.close();
						new SdtGxRabbit(context).desconectar();
					}
					else
					{
						// If the connection is not established, code 924 is set without calling
						// close or desconectar.
						AV25ErrorCode = 924 ;
						GXt_char1 = AV26ErrorDsc;
						new pcfe025(context ).execute(  AV25ErrorCode, 0, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception e )
				{
					// Any exception in connect, send or close sets code 101 and appends the full
					// exception text in brackets to the looked-up description.
					AV25ErrorCode = 101 ;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV25ErrorCode, 0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				AV25ErrorCode = 923 ;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute(  AV25ErrorCode, 0, out  GXt_char1) ;
				AV26ErrorDsc = GXt_char1;
			}
			cleanup();
		}

		/// <summary>
		/// Unlike a procedure with cursors there is no commit here; cleanup only closes connections
		/// for a standalone instance.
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
			AV15RabbitHostName = "";
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV13LogErrDescricao = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV25ErrorCode ;
		private long AV16RabbitTimeOut ;
		private string GXt_char1 ;
		private string AV22Valor ;
		private string AV24NomeFila ;
		private string AV23Exchange ;
		private string AV26ErrorDsc ;
		private string AV15RabbitHostName ;
		private string AV13LogErrDescricao ;
		private SdtGxConfigs GxConfigs ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
	}

}
