/*
 * Processes a batch of stored e-mails. For each item it downloads the message by its object key,
 * loads the mail parameters, and parses the message against a size limit and an extension
 * whitelist. It then copies the result into an SDTParseEmail and saves it with pmail004. The steps
 * are subroutines sharing the instance fields, so order matters: S171 must fill the limit and
 * whitelist before S141 parses. A download error is logged and stops the whole batch, leaving its
 * text in the output parameter.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
   public class pnuc704 : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close the connections it
      /// opened.
      /// </summary>
      public pnuc704( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Nested call in the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pnuc704( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Takes the caller's collection of object key and mail id pairs; the output is the last
      /// error text held, empty when the collection is empty.
      /// </summary>
      public void execute( GXBaseCollection<SdtSDTObjKeyXMailID_item> aP0_SDTObjKeyXMailID ,
                           out string aP1_ErrorDsc )
      {
         this.AV27SDTObjKeyXMailID = aP0_SDTObjKeyXMailID;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      public string executeUdp( GXBaseCollection<SdtSDTObjKeyXMailID_item> aP0_SDTObjKeyXMailID )
      {
         execute(aP0_SDTObjKeyXMailID, out aP1_ErrorDsc);
         return AV12ErrorDsc ;
      }

      public void executeSubmit( GXBaseCollection<SdtSDTObjKeyXMailID_item> aP0_SDTObjKeyXMailID ,
                                 out string aP1_ErrorDsc )
      {
         this.AV27SDTObjKeyXMailID = aP0_SDTObjKeyXMailID;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV29GXV1 = 1;
         // Items are 1-based, and each item runs every step before the next item starts.
         while ( AV29GXV1 <= AV27SDTObjKeyXMailID.Count )
         {
            AV28item = ((SdtSDTObjKeyXMailID_item)AV27SDTObjKeyXMailID.Item(AV29GXV1));
            AV9ObjectKey = AV28item.gxTpr_Objectkey;
            AV23MailID = AV28item.gxTpr_Mailid;
            // The download may set AV12ErrorDsc, which S121 checks next.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // When S121 finds an error it sets returnInSub, and the batch ends here, so items
            // after the failing one are not processed.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Parameters are reloaded for every item, before S141 needs the limit and whitelist.
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'RECUPERAOBJETOS' Routine */
         returnInSub = false;
         // Fills AV10JSON, AV11BucketName and AV12ErrorDsc for the current object key; the JSON is
         // what S141 parses.
         new GeneXus.Programs.pmail001(context ).gxep_downloademail( AV9ObjectKey, out  AV10JSON, out  AV11BucketName, out  AV12ErrorDsc) ;
      }

      protected void S121( )
      {
         /* 'REGISTRALOG(ERRO)' Routine */
         returnInSub = false;
         // Empty or all-blank text counts as no error. Otherwise the log entry is written and
         // returnInSub is forced true, whatever S131 left.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorDsc)) )
         {
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S141( )
      {
         /* 'CHAMAFUNCAOGENEXUS' Routine */
         returnInSub = false;
         // Uses AV13BytesLimit and AV16ExtensionWhiteList from S171, and any parse problem comes
         // back as text in AV19exception.
         new GeneXus.Programs.pmail001(context ).gxep_parseemail( AV10JSON, AV13BytesLimit, AV16ExtensionWhiteList, out  GxEmailObject, out  AV19exception) ;
      }

      protected void S151( )
      {
         /* 'CONVERTENATRUTURA' Routine */
         returnInSub = false;
         // Each mail starts from a new structure, so no sender, subject or attachment of the
         // mail before it carries over.
         AV20SDTParseEmail = new SdtSDTParseEmail(context);
         // The download date is stamped even when the message has no attachments; the sender
         // fields are then left blank.
         AV20SDTParseEmail.gxTpr_Downloaddate = DateTimeUtil.Now( context);
         // Sender, subject and attachment data are copied only when at least one attachment
         // exists.
         if ( GxEmailObject.gxTpr_Attachments.Count > 0 )
         {
            AV20SDTParseEmail.gxTpr_Sendername = GxEmailObject.gxTpr_Sendername;
            AV20SDTParseEmail.gxTpr_Senderaddress = GxEmailObject.gxTpr_Senderaddress;
            AV20SDTParseEmail.gxTpr_Senderip = GxEmailObject.gxTpr_Senderip;
            AV20SDTParseEmail.gxTpr_Recipientaddress = GxEmailObject.gxTpr_Recipientaddress;
            AV20SDTParseEmail.gxTpr_Subject = GxEmailObject.gxTpr_Subject;
            AV20SDTParseEmail.gxTpr_Emaildate = GxEmailObject.gxTpr_Emaildate;
            AV30GXV2 = 1;
            // Each pass writes into the same single Attachment member of AV20SDTParseEmail, so
            // after the loop it holds the last attachment's values. For example, with three
            // attachments the third one's name, type, subtype and Base64 content remain.
            while ( AV30GXV2 <= GxEmailObject.gxTpr_Attachments.Count )
            {
               AV21Attachment = ((SdtGxAttachmentEmailObject)GxEmailObject.gxTpr_Attachments.Item(AV30GXV2));
               AV20SDTParseEmail.gxTpr_Attachment.gxTpr_Filename = AV21Attachment.gxTpr_Filename;
               AV20SDTParseEmail.gxTpr_Attachment.gxTpr_Filetype = AV21Attachment.gxTpr_Filetype;
               AV20SDTParseEmail.gxTpr_Attachment.gxTpr_Filesubtype = AV21Attachment.gxTpr_Filesubtype;
               AV20SDTParseEmail.gxTpr_Attachment.gxTpr_Filebase64 = AV21Attachment.gxTpr_Filebase64;
               AV30GXV2 = (int)(AV30GXV2+1);
            }
         }
      }

      protected void S161( )
      {
         /* 'GRAVAEMAIL' Routine */
         returnInSub = false;
         // Passes the parsed structure by reference together with the object key, the day limit
         // from S171 and the mail id.
         new GeneXus.Programs.pmail004(context ).execute( ref  AV20SDTParseEmail,  AV9ObjectKey,  AV26DiasLimiteProc,  AV23MailID, out  AV24isErro, ref  AV25isExcluiRabbit) ;
      }

      protected void S171( )
      {
         /* 'PARAMETSRIDORRAVIAMAIL' Routine */
         returnInSub = false;
         // Reads parameter set 1 as JSON and deserializes it into AV14ParametrosDorraViaMail.
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaparametros( 1L, out  AV15DadosJson) ;
         AV14ParametrosDorraViaMail.FromJSonString(AV15DadosJson, null);
         AV13BytesLimit = (int)(AV14ParametrosDorraViaMail.gxTpr_Email.gxTpr_Limit);
         // The whitelist is cleared first so the previous item's entries are not repeated, and
         // each extension is trimmed before it is added.
         AV16ExtensionWhiteList.Clear();
         AV31GXV3 = 1;
         while ( AV31GXV3 <= AV14ParametrosDorraViaMail.gxTpr_Email.gxTpr_Extensionwhitelist.Count )
         {
            AV17ext = ((string)AV14ParametrosDorraViaMail.gxTpr_Email.gxTpr_Extensionwhitelist.Item(AV31GXV3));
            AV16ExtensionWhiteList.Add(StringUtil.Trim( AV17ext), 0);
            AV31GXV3 = (int)(AV31GXV3+1);
         }
         // Day limit later passed to pmail004 in S161.
         AV26DiasLimiteProc = AV14ParametrosDorraViaMail.gxTpr_Tarefa.gxTpr_Diasprocextinativa;
      }

      protected void S131( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         // A zero code is replaced by 101 before logging, and the field keeps that value for later
         // entries.
         if ( 0 == AV22LogErrCodigo )
         {
            AV22LogErrCodigo = 101;
         }
         new GeneXus.Programs.plog005(context ).execute(  0,  "",  49,  AV22LogErrCodigo,  AV12ErrorDsc,  AV32Pgmname,  1) ;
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

      /// <summary>
      /// Resets the fields for one run; the program name set here is written into log entries by
      /// S131.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorDsc = "";
         AV28item = new SdtSDTObjKeyXMailID_item(context);
         AV9ObjectKey = "";
         AV23MailID = (Guid)(Guid.Empty);
         AV10JSON = "";
         AV11BucketName = "";
         AV16ExtensionWhiteList = new GxSimpleCollection<string>();
         GxEmailObject = new SdtGxEmailObject(context);
         AV19exception = "";
         AV20SDTParseEmail = new SdtSDTParseEmail(context);
         AV21Attachment = new SdtGxAttachmentEmailObject(context);
         AV15DadosJson = "";
         AV14ParametrosDorraViaMail = new GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail(context);
         AV17ext = "";
         AV32Pgmname = "";
         AV32Pgmname = "PNUC704";
         AV32Pgmname = "PNUC704";
      }

      private short AV26DiasLimiteProc ;
      private short AV22LogErrCodigo ;
      private int AV29GXV1 ;
      private int AV13BytesLimit ;
      private int AV30GXV2 ;
      private int AV31GXV3 ;
      private string AV32Pgmname ;
      private bool returnInSub ;
      private bool AV24isErro ;
      private bool AV25isExcluiRabbit ;
      private string AV10JSON ;
      private string AV15DadosJson ;
      private string AV12ErrorDsc ;
      private string AV9ObjectKey ;
      private string AV11BucketName ;
      private string AV19exception ;
      private string AV17ext ;
      private Guid AV23MailID ;
      private GxSimpleCollection<string> AV16ExtensionWhiteList ;
      private GXBaseCollection<SdtSDTObjKeyXMailID_item> AV27SDTObjKeyXMailID ;
      private SdtGxAttachmentEmailObject AV21Attachment ;
      private SdtGxEmailObject GxEmailObject ;
      private SdtSDTObjKeyXMailID_item AV28item ;
      private SdtSDTParseEmail AV20SDTParseEmail ;
      private GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail AV14ParametrosDorraViaMail ;
      private string aP1_ErrorDsc ;
   }

}
