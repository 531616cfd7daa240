/*
 * Sends one string message with a time to live through a broker connection and returns a code and
 * a text. The host name and send timeout come from configuration, and a blank host name ends the
 * run with 923 without connecting. Otherwise it connects, builds the message, sets its TTL, sends
 * it, then closes and disconnects. A failed connect or send gives 924, and any exception gives 101
 * with the exception text appended. Each non-zero code gets its text from pcfe025.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// prabbit001 with a time to live: sends one text message to a message-broker exchange and queue,
	/// the message expiring after the given milliseconds (a delay queue such as DGI_Consulta_Delay hands
	/// it on when it expires), and reports the outcome as prabbit001 does (0 and an empty description
	/// when the message was accepted; 923 no host name, 924 not connected or not accepted, 101 a failure).
	/// </summary>
	public class prabbit001ttl : GXProcedure
	{
		private short AV25ErrorCode ;
		private long AV27Ttl ;
		/// <summary>
		/// This is the send timeout passed to enviarmensagem1. When the RabbitTimeOut setting
		/// evaluates to 0, it falls back to 1000.
		/// </summary>
		private long AV16RabbitTimeOut ;
		private String GXt_char1 ;
		private String AV22Valor ;
		private String AV24NomeFila ;
		private String AV23Exchange ;
		private String AV26ErrorDsc ;
		private String AV15RabbitHostName ;
		private String AV13LogErrDescricao ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
		public prabbit001ttl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public prabbit001ttl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NomeFila ,
		                     string aP1_Exchange ,
		                     string aP2_Valor ,
		                     long aP3_Ttl ,
		                     out short aP4_ErrorCode ,
		                     out string aP5_ErrorDsc )
		{
			this.AV24NomeFila = aP0_NomeFila;
			this.AV23Exchange = aP1_Exchange;
			this.AV22Valor = aP2_Valor;
			this.AV27Ttl = aP3_Ttl;
			this.AV25ErrorCode = 0 ;
			this.AV26ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_ErrorCode=this.AV25ErrorCode;
			aP5_ErrorDsc=this.AV26ErrorDsc;
		}

		private void executePrivate( )
		{
			AV25ErrorCode = 0 ;
			AV26ErrorDsc = "" ;
			AV15RabbitHostName = GxConfigs.getconfigs( "RabbitHostName") ;
			// Val parses with "." as the decimal separator, and the cast to long drops any
			// fraction. For example, "2500.7" becomes 2500.
			AV16RabbitTimeOut = (long)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitTimeOut"), ".")) ;
			if ( AV16RabbitTimeOut == 0 )
			{
				AV16RabbitTimeOut = 1000 ;
			}
			// Because of RTrim, a host name of only spaces counts as missing and gives code 923.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15RabbitHostName), "") != 0 )
			{
				try
				{
					// The connection comes from the SdtGxRabbit object, not from the host name
					// read above; the host name serves only as the go/no-go check.
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
						// The TTL is set on the message before sending, so it travels with that
						// message.
						GxRabbitMensagemEnviar.setttl( AV27Ttl);
						// The timeout is narrowed to int for the send. A false return, rather than
						// an exception, is what becomes code 924.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
							AV25ErrorCode = 924 ;
							// GXt_char1 carries the description in and out of pcfe025, which turns
							// the code into its text. That text then replaces AV26ErrorDsc.
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// This runs after a failed send as well as a good one.
						GxRabbitConexao.close();
						new SdtGxRabbit(context).desconectar();
					}
					else
					{
						AV25ErrorCode = 924 ;
						GXt_char1 = AV26ErrorDsc;
						new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception e )
				{
					AV25ErrorCode = 101 ;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					// The full exception text, stack trace included, is appended in brackets after
					// the looked-up description.
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]" ;
				}
			}
			else
			{
				AV25ErrorCode = 923 ;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
				AV26ErrorDsc = GXt_char1;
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

		/// <summary>
		/// Resets the host name and scratch fields and creates fresh configuration and broker
		/// objects. execute calls it before each run, so no state carries over between sends.
		/// </summary>
		public override void initialize( )
		{
			AV15RabbitHostName = "" ;
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV13LogErrDescricao = "" ;
			GXt_char1 = "" ;
		}

	}

}
