/*
 * Entry points for handling an email that arrives as an SQS notification and is stored in S3.
 * gxep_getobjectkey pulls the object key out of the notification's JSON body. gxep_downloademail
 * fetches the raw email text. gxep_deletequeueitem removes the processed message from the entry
 * queue. gxep_parseemail turns the text into an email object, limited by attachment size and
 * extension. Each method stands alone: it stores its inputs, calls initialize, delegates, copies
 * its outputs and runs cleanup. Chaining them is up to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmail001 : GXProcedure
	{
		public pmail001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pmail001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pmail001 objpmail001;
			objpmail001 = new pmail001();
			objpmail001.context.SetSubmitInitialConfig(context);
			objpmail001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmail001);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmail001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			cleanup();
		}

		public void gxep_getobjectkey( string aP0_MessageBody ,
                                       out string aP1_ObjectKey ,
                                       out bool aP2_isSucesso )
		{
			this.AV13MessageBody = aP0_MessageBody;
			this.AV9ObjectKey = "" ;
			this.AV12isSucesso = false ;
			initialize();
			initialized = 1;
			// The message body is read as JSON into the SQS message object. Only its Message
			// member is passed on, and buscaobjectkey extracts the key and success flag from it.
			AV14SQSMessage.FromJSonString(AV13MessageBody, null);
			new GeneXus.Programs.amazonaws.buscaobjectkey(context ).execute(  AV14SQSMessage.gxTpr_Message, out  AV9ObjectKey, out  AV12isSucesso) ;
			executePrivate();
			aP1_ObjectKey=this.AV9ObjectKey;
			aP2_isSucesso=this.AV12isSucesso;
			cleanup();
		}

		public void gxep_downloademail( string aP0_ObjectKey ,
                                        out string aP1_StringEmail ,
                                        out string aP2_BucketName ,
                                        out string aP3_ExceptionDesc )
		{
			this.AV9ObjectKey = aP0_ObjectKey;
			this.AV8StringEmail = "" ;
			this.AV19BucketName = "" ;
			this.AV10ExceptionDesc = "" ;
			initialize();
			initialized = 1;
			// Every S3 failure comes back as text in AV10ExceptionDesc rather than as an
			// exception. An empty StringEmail with non-empty exception text means the download
			// failed.
			new GeneXus.Programs.amazonaws.interfaces3(context ).gxep_downloadobject(  AV9ObjectKey, out  AV8StringEmail, out  AV19BucketName, out  AV10ExceptionDesc) ;
			executePrivate();
			aP1_StringEmail=this.AV8StringEmail;
			aP2_BucketName=this.AV19BucketName;
			aP3_ExceptionDesc=this.AV10ExceptionDesc;
			cleanup();
		}

		public void gxep_deletequeueitem( string aP0_ReceiptHandle ,
                                          out bool aP1_isSucesso ,
                                          out string aP2_ExceptionDesc )
		{
			this.AV11ReceiptHandle = aP0_ReceiptHandle;
			this.AV12isSucesso = false ;
			this.AV10ExceptionDesc = "" ;
			initialize();
			initialized = 1;
			// The fixed code 1 makes buscadadosconexao use the AmazonFilaEntrada queue, so this
			// only deletes from the entry queue.
			new GeneXus.Programs.amazonaws.interfacesqs(context ).gxep_deletemessagequeue(  1,  AV11ReceiptHandle, out  AV12isSucesso, out  AV10ExceptionDesc) ;
			executePrivate();
			aP1_isSucesso=this.AV12isSucesso;
			aP2_ExceptionDesc=this.AV10ExceptionDesc;
			cleanup();
		}

		public void gxep_parseemail( string aP0_StringEmail ,
                                     int aP1_BytesLimit ,
                                     GxSimpleCollection<string> aP2_ExtensionWhiteList ,
                                     out SdtGxEmailObject aP3_GxEmailObject ,
                                     out string aP4_exception )
		{
			this.AV8StringEmail = aP0_StringEmail;
			this.AV17BytesLimit = aP1_BytesLimit;
			this.AV18ExtensionWhiteList = aP2_ExtensionWhiteList;
			// Both outputs get default values before the work starts, so the out parameters are
			// always assigned even when parsing throws.
			GxEmailObject = new SdtGxEmailObject(context) ;
			AV20exception = "" ;
			initialize();
			initialized = 1;
			AV20exception = "" ;
			try
			{
				GxEmailObject = new SdtGxEmailObject(context) ;
				// The byte limit and extension whitelist must be set on the parser before
				// parseemail runs, because they shape how attachments are handled.
				AV16MailParser.gxTpr_Byteslimitattachment = AV17BytesLimit;
				AV16MailParser.gxTpr_Extensionwhitelist = AV18ExtensionWhiteList;
				GxEmailObject = AV16MailParser.parseemail(AV8StringEmail);
			}
			catch ( Exception e )
			{
				// On failure GxEmailObject keeps the empty object created just above, and the
				// exception text is returned instead.
				AV20exception = e.ToString();
			}
			executePrivate();
			aP3_GxEmailObject=this.GxEmailObject;
			aP4_exception=this.AV20exception;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// This does not reset the input fields (message body, object key, receipt handle, email
		/// text, limit, whitelist). Each gxep method assigns those before calling initialize, and
		/// they must survive it. The parser and message objects are recreated on every call.
		/// </summary>
		public override void initialize( )
		{
			AV14SQSMessage = new GeneXus.Programs.amazonaws.SdtSQSMessage(context) ;
			AV19BucketName = "" ;
			AV10ExceptionDesc = "" ;
			GxEmailObject = new SdtGxEmailObject(context) ;
			AV20exception = "" ;
			AV16MailParser = new SdtMailParser(context) ;
			context.Gx_err = 0;
		}

		private short initialized ;
		private int AV17BytesLimit ;
		private bool AV12isSucesso ;
		private string AV13MessageBody ;
		private string AV8StringEmail ;
		private string AV9ObjectKey ;
		private string AV19BucketName ;
		private string AV10ExceptionDesc ;
		private string AV11ReceiptHandle ;
		private string AV20exception ;
		private GxSimpleCollection<string> AV18ExtensionWhiteList ;
		private GeneXus.Programs.amazonaws.SdtSQSMessage AV14SQSMessage ;
		private SdtGxEmailObject GxEmailObject ;
		private SdtMailParser AV16MailParser ;
	}

}
