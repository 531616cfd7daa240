/*
 * Publishes one string message to a RabbitMQ exchange and queue and reports the result as an error
 * code plus description. The execute entry points copy the arguments into fields, and
 * ExecutePrivate reads the host name and timeout from configuration, connects, sends and
 * disconnects. Failures never throw: code 923 means the host name setting is blank, 924 means the
 * connection or send failed, and 101 means an exception was caught. For each failure, the
 * description text is fetched from pcfe025 for that code.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security;

namespace GeneXus.Programs {
	public class prabbit001 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and marks itself main, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public prabbit001( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Use from another procedure: shares the caller's context and leaves its connections open
		/// in cleanup.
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
		/// Returns the description text instead of passing it out; the code still comes back
		/// through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_NomeFila ,
								string aP1_Exchange ,
								string aP2_Valor ,
								out short aP3_ErrorCode )
		{
			execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc );
			return AV26ErrorDsc ;
		}

		/// <summary>
		/// Same field setup as execute, but runs through SubmitImpl; the out values are read from
		/// the fields after it returns.
		/// </summary>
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
			// The config text is parsed and rounded to a whole number, and a result of 0 falls
			// back to 1000 below.
			AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
			if ( 0 == AV16RabbitTimeOut )
			{
				AV16RabbitTimeOut = 1000;
			}
			// The host name is only tested for being blank here, because connect() is called
			// without it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect() ;
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring(AV22Valor);
						// A false return from the send leaves code 924, and the connection is
						// still closed after it.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
							AV25ErrorCode = 924;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						GxRabbitConexao.close();
						new SdtGxRabbit(context).desconectar() ;
					}
					else
					{
						AV25ErrorCode = 924;
						GXt_char1 = AV26ErrorDsc;
						new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception e )
				{
					AV25ErrorCode = 101;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					// Code 101's standard text is kept and the full exception text is appended in
					// brackets, for example "<text>[Falla de comunicación con el RabbitMQ:
					// System.Exception: ...]".
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				AV25ErrorCode = 923;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
				AV26ErrorDsc = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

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
