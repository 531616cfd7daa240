/*
 * Publishes a string value to a RabbitMQ exchange and queue and reports the outcome as an error
 * code plus description, where 0 and an empty description mean success. ExecutePrivate reads the
 * host name and timeout from configuration, connects, sends and then closes the connection. Each
 * failure path maps its code to text through pcfe025. Callers use execute, executeUdp or
 * executeSubmit, which set the inputs and reset the outputs first.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using Diagnostics = System.Diagnostics;
using System.Security;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus;
using System.Security.Principal;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class prabbit001 : GXProcedure {
		public prabbit001( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public prabbit001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			ExecutePrivate();
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		/// <summary>
		/// Returns the description and passes the code through the out parameter; aP4_ErrorDsc is
		/// only the out target.
		/// </summary>
		public string executeUdp( string aP0_NomeFila ,
								  string aP1_Exchange ,
								  string aP2_Valor ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV26ErrorDsc;
		}

		public void executeSubmit( string aP0_NomeFila ,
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
			SubmitImpl();
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV25ErrorCode = 0;
			AV26ErrorDsc = "";
			AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
			// Parses the configured timeout with a dot as decimal separator; the cast to long
			// drops any fraction, e.g. "2500.6" gives 2500, and 0 falls back to 1000.
			AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
			if ( 0 == AV16RabbitTimeOut )
			{
				AV16RabbitTimeOut = 1000;
			}
			// The host name is only checked for being non-blank, and connect() is called without
			// arguments; a blank value yields code 923.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
						// The timeout is passed as int; a false return, like a failed connection,
						// yields code 924.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange,  AV24NomeFila,  GxRabbitMensagemEnviar,  ((int)(AV16RabbitTimeOut))) )
						{
							AV25ErrorCode = 924;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  this.AV25ErrorCode, 0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// The connection is closed after a send attempt whether or not the send
						// succeeded.
						GxRabbitConexao.close();
						new SdtGxRabbit(context).desconectar();
					}
					else
					{
						AV25ErrorCode = 924;
						GXt_char1 = AV26ErrorDsc;
						new pcfe025(context ).execute(  this.AV25ErrorCode, 0, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception e )
				{
					// Exceptions yield code 101, and the exception text is appended to the mapped
					// description.
					this.AV25ErrorCode = 101;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute(  this.AV25ErrorCode, 0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				AV25ErrorCode = 923;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute(  this.AV25ErrorCode, 0, out  GXt_char1) ;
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
		/// Creates the config reader and Rabbit objects; it must run before ExecutePrivate, which
		/// reads through GxConfigs.
		/// </summary>
		public override void initialize( )
		{
			AV26ErrorDsc = "";
			AV15RabbitHostName = "";
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV13LogErrDescricao = "";
			GXt_char1 = "";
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
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
	}

}
