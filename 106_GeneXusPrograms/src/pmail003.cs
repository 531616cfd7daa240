/*
 * Turns a received email into a mail item and sends each attachment on for processing.
 * ExecutePrivate copies sender, recipient and subject into the item passed by reference. For each
 * attachment, it fills a parse object with the email's header fields and that attachment,
 * publishes it as JSON through prabbit002 in S111, and adds the attachment's name and type to the
 * item. An email without attachments gets import status 3 and is passed to pmail005. DeletaSQS
 * comes back true only when no publish failed and no exception was thrown; failures and exceptions
 * are logged through plog005 in S121.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Exceptions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Programs {
   public class pmail003 : GXProcedure
   {
      public pmail003( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pmail003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The mail item is filled in place and handed back through the ref parameter. DeletaSQS
      /// starts false, and ExecutePrivate decides its final value.
      /// </summary>
      public void execute( SdtGxEmailObject aP0_GxEmailObject ,
                           string aP1_ObjectKey ,
                           ref SdtSDTDorraviaMail_Item aP2_SDTDorraviaMail_item ,
                           out bool aP3_DeletaSQS )
      {
         this.GxEmailObject = aP0_GxEmailObject;
         this.AV16ObjectKey = aP1_ObjectKey;
         this.AV19SDTDorraviaMail_item = aP2_SDTDorraviaMail_item;
         this.AV10DeletaSQS = false ;
         initialize();
         ExecutePrivate();
         aP2_SDTDorraviaMail_item=this.AV19SDTDorraviaMail_item;
         aP3_DeletaSQS=this.AV10DeletaSQS;
      }

      public bool executeUdp( SdtGxEmailObject aP0_GxEmailObject ,
                              string aP1_ObjectKey ,
                              ref SdtSDTDorraviaMail_Item aP2_SDTDorraviaMail_item )
      {
         execute(aP0_GxEmailObject, aP1_ObjectKey, ref aP2_SDTDorraviaMail_item, out aP3_DeletaSQS);
         return AV10DeletaSQS ;
      }

      public void executeSubmit( SdtGxEmailObject aP0_GxEmailObject ,
                                 string aP1_ObjectKey ,
                                 ref SdtSDTDorraviaMail_Item aP2_SDTDorraviaMail_item ,
                                 out bool aP3_DeletaSQS )
      {
         this.GxEmailObject = aP0_GxEmailObject;
         this.AV16ObjectKey = aP1_ObjectKey;
         this.AV19SDTDorraviaMail_item = aP2_SDTDorraviaMail_item;
         this.AV10DeletaSQS = false ;
         SubmitImpl();
         aP2_SDTDorraviaMail_item=this.AV19SDTDorraviaMail_item;
         aP3_DeletaSQS=this.AV10DeletaSQS;
      }

      protected override void ExecutePrivate( )
      {
         // Both flags are reset here because S111 only ever sets AV12ErroRabbit to true, so a
         // value left from an earlier run would otherwise carry over.
         AV10DeletaSQS = false;
         AV12ErroRabbit = false;
         AV18SDTParseEmail = new SdtSDTParseEmail(context);
         try
         {
            AV18SDTParseEmail.gxTpr_Downloaddate = DateTimeUtil.Now( context);
            AV19SDTDorraviaMail_item.gxTpr_Sender = GxEmailObject.gxTpr_Senderaddress;
            AV19SDTDorraviaMail_item.gxTpr_Receiver = GxEmailObject.gxTpr_Recipientaddress;
            AV19SDTDorraviaMail_item.gxTpr_Subject = GxEmailObject.gxTpr_Subject;
            if ( GxEmailObject.gxTpr_Attachments.Count > 0 )
            {
               AV18SDTParseEmail.gxTpr_Sendername = GxEmailObject.gxTpr_Sendername;
               AV18SDTParseEmail.gxTpr_Senderaddress = GxEmailObject.gxTpr_Senderaddress;
               AV18SDTParseEmail.gxTpr_Senderip = GxEmailObject.gxTpr_Senderip;
               AV18SDTParseEmail.gxTpr_Recipientaddress = GxEmailObject.gxTpr_Recipientaddress;
               AV18SDTParseEmail.gxTpr_Subject = GxEmailObject.gxTpr_Subject;
               AV18SDTParseEmail.gxTpr_Emaildate = GxEmailObject.gxTpr_Emaildate;
               // The attachment collection is indexed from 1, so the loop runs from 1 to Count
               // inclusive.
               AV24GXV1 = 1;
               while ( AV24GXV1 <= GxEmailObject.gxTpr_Attachments.Count )
               {
                  AV8Attachment = (SdtGxAttachmentEmailObject)((SdtGxAttachmentEmailObject)GxEmailObject.gxTpr_Attachments.Item(AV24GXV1));
                  // The parse object has a single attachment slot that is overwritten on each
                  // pass, so each publish carries the header fields plus exactly one attachment.
                  AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filename = AV8Attachment.gxTpr_Filename;
                  AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filetype = AV8Attachment.gxTpr_Filetype;
                  AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filesubtype = AV8Attachment.gxTpr_Filesubtype;
                  AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64 = AV8Attachment.gxTpr_Filebase64;
                  /* Execute user subroutine: 'CHAMARABBIT' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The entry is added after the publish even when it failed. With two attachments
                  // and a failure on the first, the item lists one entry and DeletaSQS stays
                  // false.
                  AV20SDTDorraviaMail_item_Attachments = new SdtSDTDorraviaMail_Item_AttachmentsItem(context);
                  AV20SDTDorraviaMail_item_Attachments.gxTpr_Attachmentname = AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filename;
                  AV20SDTDorraviaMail_item_Attachments.gxTpr_Attachmentextension = AV18SDTParseEmail.gxTpr_Attachment.gxTpr_Filetype;
                  AV19SDTDorraviaMail_item.gxTpr_Attachments.Add(AV20SDTDorraviaMail_item_Attachments, 0);
                  // The first failed publish ends the loop, so later attachments are neither
                  // published nor listed.
                  if ( AV12ErroRabbit )
                  {
                     if (true) break;
                  }
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
            }
            else
            {
               // With no attachments nothing is published, so the message may be deleted at once.
               AV10DeletaSQS = true;
               AV19SDTDorraviaMail_item.gxTpr_Importstatus = 3;
               new pmail005(context ).execute(  GxEmailObject) ;
            }
            // On the attachment path, deletion is allowed only when every publish succeeded.
            if ( ! ( AV12ErroRabbit ) )
            {
               AV10DeletaSQS = true;
            }
         }
         catch ( Exception e )
         {
            // An exception overrides any earlier true, so the message is not deleted, and the
            // error text is logged through S121.
            AV10DeletaSQS = false;
            AV23isReProcess = true;
            AV9AuxErrorDsc = e.ToString() ;
            AV13ErrorDesc = "Excepción no controlada: " + AV9AuxErrorDsc;
            /* Execute user subroutine: 'PLOG' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'CHAMARABBIT' Routine */
         returnInSub = false;
         // The metadata is rebuilt on every call, so each publish carries just the ObjectKey and
         // MailID pairs.
         AV17SDTMetadadosRabbit = new GXBaseCollection<SdtSDTMetadadosRabbit_item>( context, "item", "");
         AV15item = new SdtSDTMetadadosRabbit_item(context);
         AV15item.gxTpr_Key = "ObjectKey";
         AV15item.gxTpr_Value = AV16ObjectKey;
         AV17SDTMetadadosRabbit.Add(AV15item, 0);
         AV15item = new SdtSDTMetadadosRabbit_item(context);
         AV15item.gxTpr_Key = "MailID";
         AV15item.gxTpr_Value = AV19SDTDorraviaMail_item.gxTpr_Mailid.ToString();
         AV17SDTMetadadosRabbit.Add(AV15item, 0);
         // prabbit002 returns its error code as a short through GXt_int1, which is then widened
         // back into AV11ErrCodigo; 0 means success.
         GXt_int1 = (short)(AV11ErrCodigo);
         new prabbit002(context ).execute( "MailXMLRecibidos", "DorraVia", ((GxUserType)AV18SDTParseEmail).ToJSonString(false, true), AV17SDTMetadadosRabbit, out  GXt_int1, out  AV13ErrorDesc) ;
         AV11ErrCodigo = GXt_int1;
         // A nonzero code marks the publish as failed, which stops the attachment loop and keeps
         // DeletaSQS false. The code is then logged with AV13ErrorDesc, the description that
         // prabbit002 returned.
         if ( ! ( 0 == AV11ErrCodigo ) )
         {
            AV10DeletaSQS = false;
            AV12ErroRabbit = true;
            AV23isReProcess = true;
            /* Execute user subroutine: 'PLOG' */
            S121 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      protected void S121( )
      {
         /* 'PLOG' Routine */
         returnInSub = false;
         // A zero code is replaced by 101, so a log entry never carries code 0; an unhandled
         // exception with the code still at 0 is logged as 101.
         if ( 0 == AV11ErrCodigo )
         {
            AV11ErrCodigo = 101;
         }
         // Passes the code, the description and the program name to plog005; the other arguments
         // are fixed values.
         new plog005(context ).execute( 0L, "", 49, (short)(AV11ErrCodigo), AV13ErrorDesc, AV25Pgmname, 1) ;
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
         AV18SDTParseEmail = new SdtSDTParseEmail(context);
         AV8Attachment = new SdtGxAttachmentEmailObject(context);
         AV20SDTDorraviaMail_item_Attachments = new SdtSDTDorraviaMail_Item_AttachmentsItem(context);
         AV9AuxErrorDsc = "";
         AV13ErrorDesc = "";
         AV17SDTMetadadosRabbit = new GXBaseCollection<SdtSDTMetadadosRabbit_item>( context, "item", "");
         AV15item = new SdtSDTMetadadosRabbit_item(context);
         AV25Pgmname = "";
         // AV25Pgmname names this procedure in the log entries written by S121.
         AV25Pgmname = "PMAIL003";
         /* GeneXus formulas. */
         AV25Pgmname = "PMAIL003";
      }

      private short GXt_int1 ;
      private int AV24GXV1 ;
      private long AV11ErrCodigo ;
      private string AV25Pgmname ;
      private bool AV10DeletaSQS ;
      private bool AV12ErroRabbit ;
      private bool returnInSub ;
      private bool AV23isReProcess ;
      private string AV16ObjectKey ;
      private string AV9AuxErrorDsc ;
      private string AV13ErrorDesc ;
      private SdtGxEmailObject GxEmailObject ;
      private SdtSDTDorraviaMail_Item AV19SDTDorraviaMail_item ;
      private SdtSDTDorraviaMail_Item aP2_SDTDorraviaMail_item ;
      private SdtSDTParseEmail AV18SDTParseEmail ;
      private SdtGxAttachmentEmailObject AV8Attachment ;
      private SdtSDTDorraviaMail_Item_AttachmentsItem AV20SDTDorraviaMail_item_Attachments ;
      private GXBaseCollection<SdtSDTMetadadosRabbit_item> AV17SDTMetadadosRabbit ;
      private SdtSDTMetadadosRabbit_item AV15item ;
      private bool aP3_DeletaSQS ;
   }

}
