/*
 * Builds and configures an outgoing mail message by forwarding newmessage, addtorecipient and
 * addattachment to a Migrate.Library.Mail.MicrosoftMail created on first use. All three calls
 * reach the same instance, so they act on one object until ExternalInstance is replaced. If
 * ExternalInstance is set to null, a new object is created on the next call.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MicrosoftMail: wraps Migrate.Library.Mail.MicrosoftMail; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMicrosoftMail : GxUserType, IGxExternalObject
   {
      public SdtMicrosoftMail( )
      {
      }

      public SdtMicrosoftMail( IGxContext context )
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
      /// All four arguments, including the gxTp_oldApi flag, are passed through unchanged and in
      /// the same order.
      /// </summary>
      public void newmessage( string gxTp_subject ,
                              string gxTp_content ,
                              string gxTp_contentType ,
                              bool gxTp_oldApi )
      {
         Instance.NewMessage(gxTp_subject, gxTp_content, gxTp_contentType, gxTp_oldApi);
      }

      /// <summary>
      /// The whole gxTp_emails string is forwarded in one call; no splitting happens here.
      /// </summary>
      public void addtorecipient( string gxTp_emails )
      {
         Instance.AddToRecipient(gxTp_emails);
      }

      /// <summary>
      /// The content arrives as a string, not as bytes, and is forwarded without conversion.
      /// </summary>
      public void addattachment( string gxTp_name ,
                                 string gxTp_contentBytes )
      {
         Instance.AddAttachment(gxTp_name, gxTp_contentBytes);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.MicrosoftMail();
            }
            return externalReference ;
         }

         set {
            // Throws InvalidCastException for any other object type.
            externalReference = (global::Migrate.Library.Mail.MicrosoftMail)(value);
         }

      }

      global::Migrate.Library.Mail.MicrosoftMail Instance
      {
         get {
            return (global::Migrate.Library.Mail.MicrosoftMail)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.MicrosoftMail externalReference=null ;
      private static Hashtable mapper ;
   }

}
