/*
 * Offers four independent entry points for handling queued email, each sharing the procedure's
 * context with the helper it calls. gxep_getobjectkey reads a queue message's JSON body and
 * extracts an object key. gxep_downloademail fetches that object's content and bucket name.
 * gxep_deletequeueitem removes the queue entry. gxep_parseemail turns the raw email text into an
 * email object. Each one copies its inputs, calls initialize, does its work, then copies the
 * fields to its out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmail001 : GXProcedure
   {
      public pmail001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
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
         // This fills the fresh SdtSQSMessage that initialize just created, and its Message member
         // goes to buscaobjectkey, which yields the key and success flag. There is no try block
         // here, so a parse or lookup exception reaches the caller.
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
         // Returns the object's content as text together with its bucket name; failures are
         // reported only through whatever interfaces3 puts in ExceptionDesc.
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
         // The selector is fixed at 1, so the queue parameters are the ones buscadadosconexao
         // returns for 1. Failures come back as false plus exception text rather than as an
         // exception.
         new GeneXus.Programs.amazonaws.interfacesqs(context ).gxep_deletemessagequeue(  (short)(1),  AV11ReceiptHandle, out  AV12isSucesso, out  AV10ExceptionDesc) ;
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
         // Recreates GxEmailObject and clears the exception text, which does no harm because both
         // are outputs set only by S111.
         initialize();
         /* Execute user subroutine: 'PARSE EMAIL' */
         S111 ();
         ExecutePrivate();
         aP3_GxEmailObject=this.GxEmailObject;
         aP4_exception=this.AV20exception;
         cleanup();
      }

      protected void S111( )
      {
         /* 'PARSE EMAIL' Routine */
         AV20exception = "";
         try
         {
            // Because it starts from a fresh empty object, a throw from parseemail leaves the
            // caller with an empty email object plus the exception text, not a partial or earlier
            // result.
            GxEmailObject = new SdtGxEmailObject(context);
            // The attachment byte limit and the allowed-extension list are passed from the caller
            // to the parser unchanged, before parsing starts.
            AV16MailParser.gxTpr_Byteslimitattachment = AV17BytesLimit;
            AV16MailParser.gxTpr_Extensionwhitelist = AV18ExtensionWhiteList;
            GxEmailObject = AV16MailParser.parseemail(AV8StringEmail);
         }
         catch ( Exception e )
         {
            AV20exception = e.ToString() ;
         }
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
         // Every entry point calls this after copying its inputs, so it resets only working
         // objects and outputs and never the input fields.
         AV14SQSMessage = new GeneXus.Programs.amazonaws.SdtSQSMessage(context);
         AV19BucketName = "";
         AV10ExceptionDesc = "";
         GxEmailObject = new SdtGxEmailObject(context);
         AV20exception = "";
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
      private GeneXus.Programs.amazonaws.SdtSQSMessage AV14SQSMessage ;
      private GxSimpleCollection<string> AV18ExtensionWhiteList ;
      private SdtGxEmailObject GxEmailObject ;
      private SdtMailParser AV16MailParser ;
   }

}
