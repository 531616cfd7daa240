/*
 * Publishes a string message to RabbitMQ through the given exchange and queue name and reports the
 * result as a short code with a description. The host name and the send timeout come from
 * configuration. A blank host name stops the procedure before any connection is attempted. The
 * codes are 0 on success, 923 for a blank host name, 924 when the connection is not established or
 * the send returns false, and 101 when an exception is thrown. Descriptions are looked up through
 * pcfe025.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class prabbit001 : GXProcedure
	{
		public prabbit001( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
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
		/// Returns the description and passes the error code through the out parameter.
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

		protected override void ExecutePrivate( )
		{
			AV25ErrorCode = 0;
			AV26ErrorDsc = "";
			AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
			// Val parses the setting with "." as the decimal separator before it is cast to long,
			// so "2500" becomes 2500.
			AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
			// A setting that yields zero, such as "0", falls back to 1000.
			if ( ((0==AV16RabbitTimeOut)) )
			{
				AV16RabbitTimeOut = 1000;
			}
			// The host name is only checked for being blank here; it is not passed to connect.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
			{
				try
				{
					GxRabbitConexao = new GeneXus.Programs.SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new GeneXus.Programs.SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring(AV22Valor);
						// The timeout is narrowed to int for the send. A false return gets code
						// 924, the same code as a failed connection.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)AV16RabbitTimeOut) )
						{
							AV25ErrorCode = 924;
							GXt_char1 = AV26ErrorDsc;
							new GeneXus.Programs.pcfe025(context).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// After a send, close and desconectar run whether or not the send
						// succeeded.
						GxRabbitConexao.close();
						new GeneXus.Programs.SdtGxRabbit(context).desconectar();
					}
					else
					{
						AV25ErrorCode = 924;
						GXt_char1 = AV26ErrorDsc;
						new GeneXus.Programs.pcfe025(context).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1;
					}
				}
				catch ( Exception e )
				{
					// An exception anywhere in the try, including during connect, sets code 101
					// and appends the full exception text to the looked-up description.
					AV25ErrorCode = 101;
					GXt_char1 = AV26ErrorDsc;
					new GeneXus.Programs.pcfe025(context).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
				}
			}
			else
			{
				AV25ErrorCode = 923;
				GXt_char1 = AV26ErrorDsc;
				new GeneXus.Programs.pcfe025(context).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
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
			// The connection object created here is replaced by the one that connect returns.
			GxConfigs = new GeneXus.Programs.SdtGxConfigs(context);
			GxRabbitConexao = new GeneXus.Programs.SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new GeneXus.Programs.SdtGxRabbitMensagemEnviar(context);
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
		private GeneXus.Programs.SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
	}
}
