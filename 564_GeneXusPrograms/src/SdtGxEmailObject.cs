/*
 * Exposes a received email message read-only: sender name, address and IP, recipient, subject,
 * body, date and attachments. The inner message object is either created on first access or
 * assigned through ExternalInstance. Each getter reads it at call time through the private
 * Instance cast. Attachments come back as a collection of SdtGxAttachmentEmailObject wrappers
 * around the inner message's own attachment list.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxEmailObject: wraps Migrate.Library.Models.GxEmailObject; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxEmailObject : GxUserType, IGxExternalObject
   {
      public SdtGxEmailObject( )
      {
      }

      public SdtGxEmailObject( IGxContext context )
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

      public string gxTpr_Sendername
      {
         get {
            return Instance.SenderName ;
         }

      }

      public string gxTpr_Senderaddress
      {
         get {
            return Instance.SenderAddress ;
         }

      }

      public string gxTpr_Senderip
      {
         get {
            return Instance.SenderIp ;
         }

      }

      public string gxTpr_Recipientaddress
      {
         get {
            return Instance.RecipientAddress ;
         }

      }

      public string gxTpr_Subject
      {
         get {
            return Instance.Subject ;
         }

      }

      public string gxTpr_Body
      {
         get {
            return Instance.Body ;
         }

      }

      public DateTime gxTpr_Emaildate
      {
         get {
            return Instance.EmailDate ;
         }

      }

      /// <summary>
      /// A fresh GXExternalCollection is built on each read and pointed at Instance.Attachments.
      /// Its two strings give the element wrapper's class name and namespace,
      /// SdtGxAttachmentEmailObject in GeneXus.Programs, and are kept equal to them.
      /// </summary>
      public GXExternalCollection<SdtGxAttachmentEmailObject> gxTpr_Attachments
      {
         get {
            GXExternalCollection<SdtGxAttachmentEmailObject> externalCollection = new GXExternalCollection<SdtGxAttachmentEmailObject>( context, "SdtGxAttachmentEmailObject", "GeneXus.Programs");
            externalCollection.ExternalInstance = Instance.Attachments;
            return externalCollection ;
         }

      }

      /// <summary>
      /// Assigning null clears the message, so the next read makes a new empty one whose fields and
      /// attachment list start at the inner type's defaults.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Models.GxEmailObject();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Models.GxEmailObject)(value);
         }

      }

      global::Migrate.Library.Models.GxEmailObject Instance
      {
         get {
            return (global::Migrate.Library.Models.GxEmailObject)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Models.GxEmailObject externalReference=null ;
      private static Hashtable mapper ;
   }

}
