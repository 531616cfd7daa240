/*
 * Builds an outgoing mail message on the wrapped SMTPMessage. formmessage sets the sender,
 * subject, body, HTML flag and headers, addto adds recipients, the addattachment methods add
 * files, and prepare is passed through. SdtGxSMTPMail.send later reads this wrapper's
 * ExternalInstance and sends its Mail.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxSMTPMessage: wraps Migrate.Library.Mail.SMTPMessage; each member hands
   /// on to it.
   /// </summary>
   [Serializable]
   public class SdtGxSMTPMessage : GxUserType, IGxExternalObject
   {
      public SdtGxSMTPMessage( )
      {
      }

      public SdtGxSMTPMessage( IGxContext context )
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

      public void formmessage( string gxTp_from ,
                               string gxTp_subject ,
                               string gxTp_body ,
                               bool gxTp_isBodyHtml ,
                               string gxTp_headers )
      {
         Instance.FormMessage(gxTp_from, gxTp_subject, gxTp_body, gxTp_isBodyHtml, gxTp_headers);
      }

      /// <summary>
      /// Each call adds a single address, so several recipients need several calls.
      /// </summary>
      public void addto( string gxTp_address )
      {
         Instance.AddTo(gxTp_address);
      }

      public void addattachment( string gxTp_fileName )
      {
         Instance.AddAttachment(gxTp_fileName);
      }

      /// <summary>
      /// Second overload of AddAttachment, taking the file name together with base64 content
      /// instead of the name alone. The numeric suffix keeps the two method names apart at this
      /// level.
      /// </summary>
      public void addattachment1( string gxTp_fileName ,
                                  string gxTp_base64 )
      {
         Instance.AddAttachment(gxTp_fileName, gxTp_base64);
      }

      public void prepare( )
      {
         Instance.Prepare();
      }

      /// <summary>
      /// Reads create the message object when none exists, so a wrapper can be filled without a
      /// prior assignment.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.SMTPMessage();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Mail.SMTPMessage)(value);
         }

      }

      global::Migrate.Library.Mail.SMTPMessage Instance
      {
         get {
            return (global::Migrate.Library.Mail.SMTPMessage)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.SMTPMessage externalReference=null ;
      private static Hashtable mapper ;
   }

}
