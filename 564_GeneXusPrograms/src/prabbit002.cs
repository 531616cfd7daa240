/*
 * Reads the broker host name and timeout from configuration, connects, and builds a string
 * message. It attaches each metadata item as a key-value attribute and sends the message to the
 * given exchange and queue, then closes and disconnects. A blank host name gives 923 without
 * connecting. A connection that is not up, or a send that returns false, gives 924. Any exception
 * gives 101 with its text appended. The fields carry state from execute into executePrivate, and
 * pcfe025 supplies each code's text.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// prabbit001 with headers: sends one text message to a message-broker exchange and queue, each
	/// item of the metadata collection going with it as a string attribute, and reports the outcome as
	/// an error code plus a description looked up through pcfe025 (0 and empty: accepted). Its callers
	/// (pmail003, pmig006) hand it the queue, the exchange, the JSON and the metadata.
	/// </summary>
	public class prabbit002 : GXProcedure
	{
		public prabbit002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public prabbit002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NomeFila ,
		                     string aP1_Exchange ,
		                     string aP2_Valor ,
		                     GXBaseCollection<SdtSDTMetadadosRabbit_item> aP3_SDTMetadadosRabbit ,
		                     out short aP4_ErrorCode ,
		                     out string aP5_ErrorDsc )
		{
			this.AV24NomeFila = aP0_NomeFila;
			this.AV23Exchange = aP1_Exchange;
			this.AV22Valor = aP2_Valor;
			// The collection is held as passed. A null collection throws when its Count is read
			// inside the try, so the run ends as code 101.
			this.AV27SDTMetadadosRabbit = aP3_SDTMetadadosRabbit;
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
			// The cast drops any fraction of the setting, and a value that evaluates to 0 falls
			// back to 1000.
			AV16RabbitTimeOut = (long)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitTimeOut"), ".")) ;
			if ( AV16RabbitTimeOut == 0 )
			{
				AV16RabbitTimeOut = 1000 ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15RabbitHostName), "") != 0 )
			{
				try
				{
					GxRabbitConexao = new SdtGxRabbit(context).connect();
					if ( GxRabbitConexao.estaconectado() )
					{
						GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
						GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
						// The collection is indexed from 1, so the loop visits items 1 through
						// Count. An empty collection sends the message with no attributes.
						AV28GXV1 = 1;
						while ( AV28GXV1 <= AV27SDTMetadadosRabbit.Count )
						{
							AV29item = ((SdtSDTMetadadosRabbit_item)AV27SDTMetadadosRabbit.Item(AV28GXV1));
							// Each item's Key and Value are applied in collection order, on the
							// same message whose content was set above.
							GxRabbitMensagemEnviar.setattributestring( AV29item.gxTpr_Key, AV29item.gxTpr_Value);
							AV28GXV1 = (int)(AV28GXV1+1);
						}
						// Only a false return counts as a send failure and gives 924; exceptions
						// go to the catch.
						if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
						{
							AV25ErrorCode = 924 ;
							GXt_char1 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
							AV26ErrorDsc = GXt_char1;
						}
						// This is reached after both a good and a failed send, so the connection
						// is closed either way.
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
					AV13LogErrDescricao = e.ToString();
					// For example, if pcfe025 gives "X" for 101 and the exception text is "E", the
					// description becomes "X[Falla de comunicación con el RabbitMQ: E]".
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

		/// <summary>
		/// There are no cursors to close here. Connections are closed only when the procedure runs
		/// on its own, and then it exits.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV15RabbitHostName = "" ;
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
			AV29item = new SdtSDTMetadadosRabbit_item(context);
			AV13LogErrDescricao = "" ;
			GXt_char1 = "" ;
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private short AV25ErrorCode ;
		private int AV28GXV1 ;
		private long AV16RabbitTimeOut ;
		private string GXt_char1 ;
		private string AV22Valor ;
		private string AV24NomeFila ;
		private string AV23Exchange ;
		private string AV26ErrorDsc ;
		private string AV15RabbitHostName ;
		private string AV13LogErrDescricao ;
		private GXBaseCollection<SdtSDTMetadadosRabbit_item> AV27SDTMetadadosRabbit ;
		private SdtSDTMetadadosRabbit_item AV29item ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
	}

}
