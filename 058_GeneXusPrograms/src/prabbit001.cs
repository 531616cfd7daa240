/*
 * Publishes one string message to a RabbitMQ exchange and queue and reports the outcome as a
 * numeric code plus a description. execute stores the inputs in fields, runs initialize and then
 * ExecutePrivate, and copies the code and description back out. ExecutePrivate reads the host name
 * and timeout from configuration, connects, sends and closes. Every failure path sets a code and
 * gets its description from pcfe025. A blank host name gives 923, a failed connection or send
 * gives 924, and an exception gives 101 with the exception text appended.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prabbit001 : GXProcedure
	{
		public prabbit001( )
		{
			// Builds its own context and loads the data stores; IsMain = true makes cleanup close
			// this context's connections at the end of the run.
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		public prabbit001( IGxContext context )
		{
			// Uses the caller's context; with IsMain = false, cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NomeFila ,
                          string aP1_Exchange ,
                          string aP2_Valor ,
                          out short aP3_ErrorCode ,
                          out string aP4_ErrorDsc )
		{
			// Inputs go into fields and outputs are reset before initialize and ExecutePrivate
			// read them; results are read back from the same fields afterwards.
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

		public string executeUdp( string aP0_NomeFila ,
                               string aP1_Exchange ,
                               string aP2_Valor ,
                               out short aP3_ErrorCode )
		{
			// Same run as execute, but the description is the return value; the code still comes
			// back through aP3_ErrorCode.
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
			// Runs through SubmitImpl instead of the initialize/ExecutePrivate pair used by
			// execute; the outputs are read from the fields as soon as it returns.
			SubmitImpl();
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV25ErrorCode = 0;
			AV26ErrorDsc = "";
			AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
			// The configured text is parsed as a number and the cast to long drops any fraction,
			// so "1500.7" becomes 1500; a value that comes out as 0 falls back to 1000 just below.
			AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
			if ( AV16RabbitTimeOut == 0 )
			{
				AV16RabbitTimeOut = 1000;
			}
			// The host name is only checked for being non-blank here; the connect call below
			// receives just the context.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring(AV22Valor);
						// The send uses the timeout read above; a false result sets code 924 but
						// does not skip the close that follows.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
							AV25ErrorCode = 924;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// Close and disconnect run on the connected path whether or not the send
						// succeeded.
						GxRabbitConexao.close();
						new SdtGxRabbit(context).desconectar();
					}
					else
					{
						// Not being connected after connect() is reported with the same code as a
						// failed send.
						AV25ErrorCode = 924;
						GXt_char1 = AV26ErrorDsc;
						new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception ex )
				{
					AV25ErrorCode = 101;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = ex.ToString();
					// The description from pcfe025 is kept, and the full exception text is
					// appended after it inside brackets.
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				// With no host name, no connection is attempted.
				AV25ErrorCode = 923;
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
