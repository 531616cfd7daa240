/*
 * Runs a consumer that connects through SdtGxRabbit, starts a message buffering service for
 * "LogsRequisicao" with argument 100, then loops without end, fetching batches with
 * getbuffermessages(10). Each message string is parsed as JSON into one SdtSDTLogRequisicoes and
 * passed to plog007. An empty error description acks the message; otherwise it is nacked and
 * requeued. An exception ends the loop: its text plus the last parsed record is logged through
 * plog005, then cleanup runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class velnotro : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new velnotro().MainImpl(args) ;
		}
		public int executeCmdLine( string[] args)
		{
			return  ExecuteCmdLine(args) ;
		}

		protected override int ExecuteCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode ;
		}

		public velnotro( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public velnotro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			/* Execute user initialization code */
			initialize();
			try
			{
				/* Execute Start event if defined. */
				ExecutePrivate();
			}
			catch ( GeneXus.Data.ReturnInErrorHandlerException )
			{
				/* Execute user cleanup code if provided and application is not in error. */
				cleanup();
			}
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// Replaces the placeholder connection object created in initialize, so initialize
				// must run first.
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				GxRabbitConexao.startmessagebufferingservice("LogsRequisicao", 100);
				while (true)
				{
					// A lost connection ends the process with exit code 0, bypassing the catch
					// block and cleanup.
					if ( ! ( GxRabbitConexao.estaconectado() ) )
					{
						Environment.Exit( 0 );
					}
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(10);
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV12ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
					if ( AV12ContMensagem > 0 )
					{
						AV19GXV1 = 1;
						// The collection is 1-based, so the index runs from Item(1) to
						// Item(Count).
						while ( AV19GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV19GXV1));
							// One record object is reused for every message, so after an exception
							// it holds the last message parsed.
							AV13SDTLogRequisicoes.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
							// GXt_char1 is a local temporary because the out argument is copied
							// back into the field afterwards.
							GXt_char1 = AV14LogErrDescricao;
							new plog007(context ).execute(  ref AV13SDTLogRequisicoes, out  GXt_char1) ;
							AV14LogErrDescricao = GXt_char1;
							// Trailing blanks are trimmed, so a blank-only description counts as
							// success and the message is acked.
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV14LogErrDescricao), "") != 0 )
							{
								GxRabbitMensagemRecebida.nackrequeue();
							}
							else
							{
								GxRabbitMensagemRecebida.ack();
							}
							AV19GXV1 = (int)(AV19GXV1+1);
						}
					}
				}
			}
			catch ( Exception e )
			{
				AV14LogErrDescricao = e.ToString();
				// For example, an exception text E and record JSON J give "Falha na Persistencia:
				// E [J]".
				AV14LogErrDescricao = AV14LogErrDescricao + " [" + AV13SDTLogRequisicoes.ToJSonString(false, true) + "]";
				AV14LogErrDescricao = "Falha na Persistencia: " + AV14LogErrDescricao;
				/* Execute user subroutine: 'LOGERRO' */
				S111 ();
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOGERRO' Routine */
			returnInSub = false;
			// AV15LogErrCodigo is never assigned in this class, so the code passed is always 0,
			// alongside the fixed values 38 and 1.
			new plog005(context ).execute(  AV13SDTLogRequisicoes.gxTpr_Empcodigo,  AV13SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV15LogErrCodigo,  AV14LogErrDescricao,  AV20Pgmname,  1) ;
		}

		protected void S121( )
		{
			/* 'DATABASEERROR' Routine */
			returnInSub = false;
			context.Gx_eop = 2;
			// For example, Gx_err 105 and Gx_dbt "T" give "105 - T".
			AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
			/* Execute user subroutine: 'LOGERRO' */
			S111 ();
			if (returnInSub) return;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance built its own context; a
			// caller-supplied context stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Placeholder objects keep every field non-null before ExecutePrivate assigns the real
			// connection and messages.
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV13SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV14LogErrDescricao = "";
			GXt_char1 = "";
			AV20Pgmname = "";
			/* GeneXus formulas. */
			AV20Pgmname = "VelnoTro";
			context.Gx_err = 0;
			AV20Pgmname = "VelnoTro";
		}

		private short AV15LogErrCodigo ;
		private int AV19GXV1 ;
		private long AV12ContMensagem ;
		private string GXt_char1 ;
		private string AV20Pgmname ;
		private bool returnInSub ;
		private string AV14LogErrDescricao ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private SdtSDTLogRequisicoes AV13SDTLogRequisicoes ;
	}
}
