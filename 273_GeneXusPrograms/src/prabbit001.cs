/*
 * Publishes a string value to a RabbitMQ exchange and queue, and reports failure through an error
 * code and description. ExecutePrivate reads the host name and timeout from configuration,
 * connects through SdtGxRabbit, sends one message and closes. Code 0 with an empty description
 * means the message was sent. Codes 923 (no host configured), 924 (not connected, or send returned
 * false) and 101 (exception) take their description from pcfe025, and 101 also appends the
 * exception text.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prabbit001 : GXProcedure {
		public prabbit001()
		{
			context = new Application.GxContext();
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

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
		/// Returns the error description as the result; the code still comes back through the out
		/// argument.
		/// </summary>
		public string executeUdp( string aP0_NomeFila ,
                                string aP1_Exchange ,
                                string aP2_Valor ,
                                out short aP3_ErrorCode )
		{
			execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV26ErrorDsc ;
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

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas. */
			AV25ErrorCode = 0;
			AV26ErrorDsc = "";
			AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
			// The configured text is parsed with "." as decimal separator, rounded to 18 places,
			// then cast to long, which drops any fraction: "1500.7" gives 1500.
			AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
			// A value of 0 falls back to 1000 before being passed as the send timeout.
			if ( 0 == AV16RabbitTimeOut )
			{
				AV16RabbitTimeOut = 1000;
			}
			// The host name is only checked for being non-blank; connect takes no arguments.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring(AV22Valor);
						// A successful send leaves the code at 0.
						if ( GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
						}
						else
						{
							AV25ErrorCode = 924;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// After a send attempt, both the connection and a new SdtGxRabbit instance
						// are closed, whether the send succeeded or not.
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
					// Any exception from connecting, sending or closing lands here; the
					// description becomes pcfe025's text for 101 followed by the full exception
					// text in brackets.
					AV25ErrorCode = 101;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				// Without a host name, nothing is attempted.
				AV25ErrorCode = 923;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute( AV25ErrorCode, 0, out  GXt_char1) ;
				AV26ErrorDsc = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV26ErrorDsc = "";
			AV15RabbitHostName = "";
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV13LogErrDescricao = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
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
