/*
 * Exposes four mail-processing entry points that share one set of fields. gxep_getobjectkey parses
 * a JSON message body into an SdtSQSMessage and hands its Message text to
 * amazonaws.buscaobjectkey, which yields an object key and a success flag. gxep_downloademail
 * fetches the object for a key through interfaces3 and returns its text, the bucket name and any
 * exception text. gxep_deletequeueitem removes a queue message by its receipt handle through
 * interfacesqs. gxep_parseemail runs SdtMailParser over a raw email string with an attachment byte
 * limit and an extension whitelist. Each entry point stores its inputs, calls initialize, does its
 * work, calls ExecutePrivate, copies the outputs and calls cleanup again. Plain execute does
 * nothing beyond initialize and cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pmail001 : GXProcedure
	{
		public pmail001( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pmail001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			// ExecutePrivate does no work of its own. Each gxep method calls it after its real
			// work and then calls cleanup itself, so cleanup runs twice per entry-point call.
			cleanup();
		}

		public void gxep_getobjectkey( string aP0_MessageBody ,
									   out string aP1_ObjectKey ,
									   out bool aP2_isSucesso )
		{
			this.AV13MessageBody = aP0_MessageBody;
			this.AV9ObjectKey = "" ;
			this.AV12isSucesso = false ;
			// initialize has to run before FromJSonString because it is what creates
			// AV14SQSMessage; without it the next line would hit an unset field.
			initialize();
			AV14SQSMessage.FromJSonString(AV13MessageBody, null);
			new GeneXus.Programs.amazonaws.buscaobjectkey(context ).execute(  AV14SQSMessage.gxTpr_Message, out  AV9ObjectKey, out  AV12isSucesso) ;
			ExecutePrivate();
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
			new GeneXus.Programs.amazonaws.interfaces3(context ).gxep_downloadobject(  AV9ObjectKey, out  AV8StringEmail, out  AV19BucketName, out  AV10ExceptionDesc) ;
			ExecutePrivate();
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
			// The literal 1 is passed unchanged as the first argument. Success and error text come
			// back only through the out parameters, and nothing here throws on failure.
			new GeneXus.Programs.amazonaws.interfacesqs(context ).gxep_deletemessagequeue(  1,  AV11ReceiptHandle, out  AV12isSucesso, out  AV10ExceptionDesc) ;
			ExecutePrivate();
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
			this.GxEmailObject = new SdtGxEmailObject(context) ;
			this.AV20exception = "" ;
			initialize();
			AV20exception = "";
			try
			{
				// GxEmailObject is assigned an empty object before parsing. If parseemail throws,
				// the caller therefore still receives a non-null, empty email object together with
				// the exception text.
				GxEmailObject = new SdtGxEmailObject(context);
				// The limit and whitelist must be set on the parser before parseemail, because
				// initialize has just replaced the parser with a new unconfigured one.
				AV16MailParser.gxTpr_Byteslimitattachment = AV17BytesLimit;
				AV16MailParser.gxTpr_Extensionwhitelist = AV18ExtensionWhiteList;
				GxEmailObject = AV16MailParser.parseemail( AV8StringEmail);
			}
			catch ( Exception e )
			{
				// Exceptions are not rethrown. Their full ToString text, including type and stack
				// trace, goes back through aP4_exception, and an empty string means parsing raised
				// nothing.
				AV20exception = e.ToString() ;
			}
			ExecutePrivate();
			aP3_GxEmailObject=this.GxEmailObject;
			aP4_exception=this.AV20exception;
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
			AV14SQSMessage = new GeneXus.Programs.amazonaws.SdtSQSMessage(context);
			AV19BucketName = "" ;
			AV10ExceptionDesc = "" ;
			GxEmailObject = new SdtGxEmailObject(context);
			AV20exception = "" ;
			// Every entry point calls initialize, so the parser, message and email objects are new
			// on each call and carry no settings from a previous call.
			AV16MailParser = new SdtMailParser(context);
		}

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
