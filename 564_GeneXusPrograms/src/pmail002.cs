using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One queued mail of DorraVia Mail (called by zalleno for each message of the SQS queue): the
   /// stored mail named by the object key is downloaded (pmail001), parsed with the extension
   /// whitelist and the byte limit (pmail001), its attachments are queued (pmail003), the mail and
   /// its attachments are written (pnuc703, TNUC049) and the queue message is deleted (pmail001).
   /// A download or parse failure is logged and leaves the message queued for another try, as does a
   /// failed queueing of an attachment (pmail003's DeletaSQS).
   /// </summary>
   public class pmail002 : GXProcedure
   {
      public pmail002( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pmail002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ObjectKey ,
                           string aP1_ReceiptHandle ,
                           GxSimpleCollection<string> aP2_ExtensionWhiteList ,
                           int aP3_BytesLimit ,
                           out bool aP4_isSucesso )
      {
         this.AV8ObjectKey = aP0_ObjectKey;
         this.AV9ReceiptHandle = aP1_ReceiptHandle;
         this.AV10ExtensionWhiteList = aP2_ExtensionWhiteList;
         this.AV11BytesLimit = aP3_BytesLimit;
         this.AV12isSucesso = false ;
         initialize();
         ExecutePrivate();
         aP4_isSucesso=this.AV12isSucesso;
      }

      protected override void ExecutePrivate( )
      {
         AV12isSucesso = false;
         AV13SDTDorraviaMail_item.gxTpr_Mailid = Guid.NewGuid();
         AV13SDTDorraviaMail_item.gxTpr_Objectkey = AV8ObjectKey;
         AV13SDTDorraviaMail_item.gxTpr_Importstatus = 1;
         new pmail001(context ).gxep_downloademail(  AV8ObjectKey, out  AV14StringEmail, out  AV15BucketName, out  AV16ExceptionDesc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16ExceptionDesc)) )
         {
            /* Execute user subroutine: 'PLOG' */
            S111 ();
            cleanup();
            return;
         }
         AV13SDTDorraviaMail_item.gxTpr_Bucketname = AV15BucketName;
         new pmail001(context ).gxep_parseemail(  AV14StringEmail,  AV11BytesLimit,  AV10ExtensionWhiteList, out  AV17GxEmailObject, out  AV16ExceptionDesc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16ExceptionDesc)) )
         {
            /* Execute user subroutine: 'PLOG' */
            S111 ();
            cleanup();
            return;
         }
         new pmail003(context ).execute(  AV17GxEmailObject,  AV8ObjectKey, ref  AV13SDTDorraviaMail_item, out  AV18DeletaSQS) ;
         if ( AV18DeletaSQS )
         {
            AV19SDTDorraviaMail.Add(AV13SDTDorraviaMail_item, 0);
            new pnuc703(context ).execute(  AV19SDTDorraviaMail) ;
            new pmail001(context ).gxep_deletequeueitem(  AV9ReceiptHandle, out  AV12isSucesso, out  AV16ExceptionDesc) ;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'PLOG' Routine */
         new plog005(context ).execute(  0,  "",  49,  101,  "["+AV8ObjectKey+"] "+AV16ExceptionDesc,  AV20Pgmname,  1) ;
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
         AV13SDTDorraviaMail_item = new SdtSDTDorraviaMail_Item(context);
         AV19SDTDorraviaMail = new GXBaseCollection<SdtSDTDorraviaMail_Item>( context, "Item", "");
         AV17GxEmailObject = new SdtGxEmailObject(context);
         AV14StringEmail = "";
         AV15BucketName = "";
         AV16ExceptionDesc = "";
         AV20Pgmname = "PMAIL002";
      }

      private int AV11BytesLimit ;
      private bool AV12isSucesso ;
      private bool AV18DeletaSQS ;
      private string AV8ObjectKey ;
      private string AV9ReceiptHandle ;
      private string AV14StringEmail ;
      private string AV15BucketName ;
      private string AV16ExceptionDesc ;
      private string AV20Pgmname ;
      private GxSimpleCollection<string> AV10ExtensionWhiteList ;
      private SdtSDTDorraviaMail_Item AV13SDTDorraviaMail_item ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> AV19SDTDorraviaMail ;
      private SdtGxEmailObject AV17GxEmailObject ;
   }

}
