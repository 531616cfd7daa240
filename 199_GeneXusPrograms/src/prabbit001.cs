/*
 * Publishes a string message to RabbitMQ and reports the outcome as an error code plus a
 * description. The host name and timeout are read from configuration, with a timeout that parses
 * to zero replaced by 1000. A blank host name gives code 923, a failed connection or a failed send
 * gives 924, and an exception gives 101 with the exception text appended. Each description is
 * looked up through pcfe025, passing the code and 0. The connection is closed and disconnected
 * only on the path where the send call returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.extensoes;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prabbit001 : GXProcedure
	{
		private short AV25ErrorCode ;
		private long AV16RabbitTimeOut ;
		private String GXt_char1 ;
		private String AV22Valor ;
		private String AV24NomeFila ;
		private String AV23Exchange ;
		private String AV26ErrorDsc ;
		private String AV15RabbitHostName ;
		private String AV13LogErrDescricao ;
		private SdtGxConfigs GxConfigs ;
		private short aP3_ErrorCode;
		private string aP4_ErrorDsc;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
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

		/// <summary>
		/// Codes start at 0 with an empty description, so success is reported as 0 and an empty
		/// string.
		/// </summary>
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
		/// Returns the error description and passes the code out; the description out parameter
		/// goes into a private field.
		/// </summary>
		public String executeUdp( string aP0_NomeFila ,
		                          string aP1_Exchange ,
		                          string aP2_Valor ,
		                          out short aP3_ErrorCode )
		{
			execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV26ErrorDsc ;
		}

		/// <summary>
		/// Queues the send on a new instance. The out values are this instance's initial 0 and
		/// empty string, not the result of the queued send.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objprabbit001);
			aP3_ErrorCode=this.AV25ErrorCode;
			aP4_ErrorDsc=this.AV26ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prabbit001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Reset again here so the thread-pool path also starts from a clean result.
			AV25ErrorCode = 0 ;
			AV26ErrorDsc = "" ;
			AV15RabbitHostName = GxConfigs.getconfigs( "RabbitHostName") ;
			// The config text is parsed with "." as the decimal separator and truncated to long.
			// Zero, for example from a missing or non-numeric setting, falls back to 1000.
			AV16RabbitTimeOut = (long)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitTimeOut"), ".")) ;
			if ( AV16RabbitTimeOut == 0 )
			{
				AV16RabbitTimeOut = 1000 ;
			}
			// A host name that is empty or only trailing spaces counts as unset, and the code
			// skips the connection attempt.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15RabbitHostName), "") != 0 )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
						// The exchange, queue name, message and timeout are passed to the send. A
						// false return sets code 924 but still closes the connection below.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
							AV25ErrorCode = 924 ;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// Closes the channel and then disconnects; an exception thrown before this
						// point skips both and goes to the catch.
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
					// Any exception during connect or send gives code 101; the exception text is
					// appended after the looked-up description, inside brackets.
					AV25ErrorCode = 101 ;
					GXt_char1 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
					AV26ErrorDsc = GXt_char1;
					AV13LogErrDescricao = e.ToString();
					AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]" ;
				}
			}
			else
			{
				// No host is configured, so no connection is attempted.
				AV25ErrorCode = 923 ;
				GXt_char1 = AV26ErrorDsc;
				new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
				AV26ErrorDsc = GXt_char1;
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

		/// <summary>
		/// Creates fresh helper objects for the configs, the connection and the message on each
		/// run, so none carry over from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV15RabbitHostName = "" ;
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV13LogErrDescricao = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

	}

}
