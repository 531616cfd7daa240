/*
 * Builds one mail message on a Migrate.Util.Mail.MigrateMail object. Callers set the sender,
 * recipients, subject, HTML body and read-confirmation flag, and add SdtMigrateMailAttachment
 * items to gxTpr_Attachments. SdtMigrateSMTP.send takes the mail through ExternalInstance, and
 * that read first copies the attachment collection onto the mail. The mail and the collection are
 * both kept in fields and created on first use.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateMail: wraps Migrate.Util.Mail.MigrateMail; each member hands on to
   /// it. The callers add to the Attachments collection, so the collection is kept and handed back
   /// to the mail whenever the mail itself is taken (ExternalInstance).
   /// </summary>
   [Serializable]
   public class SdtMigrateMail : GxUserType, IGxExternalObject
   {
      public SdtMigrateMail( )
      {
      }

      public SdtMigrateMail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Sender and recipient calls forward both strings unchanged.
      /// </summary>
      public void setfrom( string gxTp_email ,
                           string gxTp_displayName )
      {
         Instance.SetFrom(gxTp_email, gxTp_displayName);
      }

      public void addto( string gxTp_email ,
                         string gxTp_displayName )
      {
         Instance.AddTo(gxTp_email, gxTp_displayName);
      }

      /// <summary>
      /// Write-only setters hand the value to the mail, then call SetDirty with the member name.
      /// </summary>
      public string gxTpr_Subject
      {
         set {
            Instance.Subject = value;
            SetDirty("Subject");
         }

      }

      public string gxTpr_Bodyhtml
      {
         set {
            Instance.BodyHTML = value;
            SetDirty("Bodyhtml");
         }

      }

      public bool gxTpr_Readconfirmation
      {
         set {
            Instance.ReadConfirmation = value;
            SetDirty("Readconfirmation");
         }

      }

      /// <summary>
      /// The first read creates a GeneXus collection over the mail's own Attachments list; later
      /// reads return that same collection. During this first read attachments is still null, so
      /// the Instance call does not yet write anything back.
      /// </summary>
      public GXExternalCollection<SdtMigrateMailAttachment> gxTpr_Attachments
      {
         get {
            if ( attachments == null )
            {
               attachments = new GXExternalCollection<SdtMigrateMailAttachment>( context, "SdtMigrateMailAttachment", "GeneXus.Programs");
               attachments.ExternalInstance = Instance.Attachments;
            }
            return attachments ;
         }

      }

      /// <summary>
      /// Once attachments exists, each read converts its list with
      /// CollectionUtils.ConvertToExternal and assigns the result to the mail's Attachments. This
      /// is how items added through gxTpr_Attachments reach the mail before SdtMigrateSMTP.send
      /// uses it.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.Mail.MigrateMail();
            }
            if ( attachments != null )
            {
               externalReference.Attachments = (System.Collections.Generic.List<global::Migrate.Util.Mail.MigrateMailAttachment>)(CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<global::Migrate.Util.Mail.MigrateMailAttachment>), attachments.ExternalInstance));
            }
            return externalReference ;
         }

         // Clearing attachments matters here. Without it, the next ExternalInstance read would
         // overwrite the new mail's Attachments with the old collection's items.
         set {
            externalReference = (global::Migrate.Util.Mail.MigrateMail)(value);
            attachments = null;
         }

      }

      global::Migrate.Util.Mail.MigrateMail Instance
      {
         get {
            return (global::Migrate.Util.Mail.MigrateMail)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.Mail.MigrateMail externalReference=null ;
      /// <summary>
      /// Wrapper over the mail's attachment list; it stays null until gxTpr_Attachments is first
      /// read.
      /// </summary>
      protected GXExternalCollection<SdtMigrateMailAttachment> attachments=null ;
      private static Hashtable mapper ;
   }

}
