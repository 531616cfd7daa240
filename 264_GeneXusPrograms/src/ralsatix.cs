/*
 * Runs as a command-line consumer that reads blacklist messages from a queue without end and
 * passes each one to validablacklist. After a gate check by pnuc308, S111 loads the connection
 * settings with the argument 3 and S121 sets the polling values, and both are copied into the
 * SimpleQueueService object before buffering starts. Each message body is parsed as JSON twice:
 * first the outer SQS message, then its Message field as the blacklist payload. A message is
 * deleted from the queue only when validation reports success with no exception text; failures are
 * logged through S131.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class ralsatix : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new ralsatix().MainImpl(args);
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// The exit code is whatever the runtime holds after execute returns.
		/// </summary>
		protected override int ExecuteCmdLine( string [] args )
		{
			execute();
			return GX.GXRuntime.ExitCode ;
		}

		public ralsatix( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public ralsatix( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			pnuc308 pnuc308_inst = new pnuc308(context );
			bool success;
			success = pnuc308_inst.executeUdp();
			// When pnuc308 reports false, the run ends before the queue is touched.
			if ( ! success )
			{
				cleanup();
				return  ;
			}
			try
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV22SimpleQueueService.gxTpr_Accesskey = AV21SDTDadosConexao.gxTpr_Accesskey;
				AV22SimpleQueueService.gxTpr_Secretkey = AV21SDTDadosConexao.gxTpr_Secretkey;
				AV22SimpleQueueService.gxTpr_Region = AV21SDTDadosConexao.gxTpr_Regiao;
				AV22SimpleQueueService.gxTpr_Queueurl = AV21SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila;
				AV22SimpleQueueService.gxTpr_Maxnumberofmessages = (int)(AV16MaxNumberOfMessages);
				AV22SimpleQueueService.gxTpr_Visibilitytimeout = (int)(AV25VisibilityTimeout);
				AV22SimpleQueueService.startmessagebufferingservice((int)(AV13Limit));
				// The loop has no break; it ends only when an exception escapes the per-message
				// handler and reaches the outer catch. An empty batch goes straight on to the next
				// getbuffermessages call.
				while ( true )
				{
					AV19QueueObjects = AV22SimpleQueueService.getbuffermessages((int)(AV9Amount));
					AV10CountObjects = (short)(AV19QueueObjects.Count);
					if ( AV10CountObjects > 0 )
					{
						AV26GXV1 = 1;
						// Collection items are 1-based, so the index runs from 1 to Count
						// inclusive.
						while ( AV26GXV1 <= AV19QueueObjects.Count )
						{
							AV18QueueObject = ((GeneXus.Programs.amazonaws.SdtQueueObject)AV19QueueObjects.Item(AV26GXV1));
							try
							{
								AV23SQSMessage.FromJSonString(StringUtil.Trim( AV18QueueObject.gxTpr_Body), null);
								AV24SQSMessageBlackList.FromJSonString(AV23SQSMessage.gxTpr_Message, null);
								AV20ReceiptHandle = StringUtil.Trim( AV18QueueObject.gxTpr_Receipthandle);
								new GeneXus.Programs.blacklistemails.validablacklist(context ).execute(  AV24SQSMessageBlackList, out  AV11isSucesso, out  AV8Exception) ;
								// A message left undeleted stays on the queue; with SQS it becomes
								// visible again once the visibility timeout passes and is received
								// again.
								if ( AV11isSucesso && string.IsNullOrEmpty(StringUtil.RTrim( AV8Exception)) )
								{
									new GeneXus.Programs.amazonaws.interfacesqs(context ).gxep_deletemessagequeue( 3,  AV20ReceiptHandle, out  AV11isSucesso, out  AV8Exception) ;
								}
							}
							catch ( Exception e )
							{
								// A parse or validation exception affects only this message: it is
								// logged with code 999 and the loop moves on to the next one.
								AV15LogErrDescricao = e.ToString();
								AV14LogErrCodigo = 999;
								AV15LogErrDescricao = "Falla de persistencia del correo eletrónico en la BlackList: [" + AV17ObjectKey + "] " + AV15LogErrDescricao;
								/* Execute user subroutine: 'INCLUILOG' */
								S131 ();
								if (returnInSub) { cleanup(); return; }
							}
							AV26GXV1 = (int)(AV26GXV1+1);
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Reached on failures outside the per-message handler, such as loading the
				// settings or polling; after logging, cleanup ends the run.
				AV15LogErrDescricao = e.ToString();
				AV14LogErrCodigo = 999;
				AV15LogErrDescricao = "Falla de persistencia: " + AV15LogErrDescricao;
				/* Execute user subroutine: 'INCLUILOG' */
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CARREGAPARAMETROS' Routine */
			returnInSub = false;
			new GeneXus.Programs.amazonaws.buscadadosconexao(context ).execute( 3, out  AV21SDTDadosConexao) ;
		}

		protected void S121( )
		{
			/* 'INICIALIZAPARAMETROS' Routine */
			returnInSub = false;
			// AV9Amount is the batch size asked of getbuffermessages on each pass; the other three
			// values are copied into the queue service before buffering starts.
			AV16MaxNumberOfMessages = 1;
			AV25VisibilityTimeout = 60;
			AV13Limit = 100;
			AV9Amount = 1;
		}

		protected void S131( )
		{
			/* 'INCLUILOG' Routine */
			returnInSub = false;
			// plog005 gets the code in AV14LogErrCodigo, the text in AV15LogErrDescricao and the
			// program name set in initialize.
			new plog005(context ).execute( 0L, "", 51, AV14LogErrCodigo, AV15LogErrDescricao, AV27Pgmname, 1) ;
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
			AV22SimpleQueueService = new GeneXus.Programs.amazonaws.SdtSimpleQueueService(context);
			AV21SDTDadosConexao = new GeneXus.Programs.amazonaws.SdtSDTDadosConexao(context);
			AV19QueueObjects = new GXExternalCollection<GeneXus.Programs.amazonaws.SdtQueueObject>( context, "GeneXus.Programs.amazonaws.SdtQueueObject", "GeneXus.Programs");
			AV18QueueObject = new GeneXus.Programs.amazonaws.SdtQueueObject(context);
			AV23SQSMessage = new GeneXus.Programs.amazonaws.SdtSQSMessage(context);
			AV24SQSMessageBlackList = new GeneXus.Programs.blacklistemails.SdtSQSMessageBlackList(context);
			AV20ReceiptHandle = "";
			AV8Exception = "";
			AV15LogErrDescricao = "";
			AV17ObjectKey = "";
			AV27Pgmname = "";
			AV27Pgmname = "RalsaTix";
			AV27Pgmname = "RalsaTix";
		}

		private short AV10CountObjects ;
		private short AV14LogErrCodigo ;
		private int AV16MaxNumberOfMessages ;
		private int AV25VisibilityTimeout ;
		private int AV13Limit ;
		private int AV9Amount ;
		private int AV26GXV1 ;
		private string AV27Pgmname ;
		private bool returnInSub ;
		private bool AV11isSucesso ;
		private string AV20ReceiptHandle ;
		private string AV8Exception ;
		private string AV15LogErrDescricao ;
		private string AV17ObjectKey ;
		private GeneXus.Programs.amazonaws.SdtSimpleQueueService AV22SimpleQueueService ;
		private GeneXus.Programs.amazonaws.SdtSDTDadosConexao AV21SDTDadosConexao ;
		private GXExternalCollection<GeneXus.Programs.amazonaws.SdtQueueObject> AV19QueueObjects ;
		private GeneXus.Programs.amazonaws.SdtQueueObject AV18QueueObject ;
		private GeneXus.Programs.amazonaws.SdtSQSMessage AV23SQSMessage ;
		private GeneXus.Programs.blacklistemails.SdtSQSMessageBlackList AV24SQSMessageBlackList ;
	}

}
