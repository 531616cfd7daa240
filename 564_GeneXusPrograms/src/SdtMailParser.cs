/*
 * Turns mail text into an SdtGxEmailObject by forwarding to a Migrate.Library.Utils.MailParser
 * created on first use. The write-only settings for the extension whitelist and the attachment
 * byte limit go straight into that same parser. They are therefore present for later parseemail
 * calls on the same wrapper, but replacing ExternalInstance discards them.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MailParser: wraps Migrate.Library.Utils.MailParser; each member hands on
   /// to it.
   /// </summary>
   [Serializable]
   public class SdtMailParser : GxUserType, IGxExternalObject
   {
      public SdtMailParser( )
      {
      }

      public SdtMailParser( IGxContext context )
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

      public SdtGxEmailObject parseemail( string gxTp_email )
      {
         // The result is a new wrapper bound to this context, with its ExternalInstance set to the
         // parsed object, so each call returns a separate SdtGxEmailObject.
         SdtGxEmailObject returnparseemail = new SdtGxEmailObject(context);
         returnparseemail.ExternalInstance = Instance.ParseEmail(gxTp_email);
         return returnparseemail ;
      }

      /// <summary>
      /// Write-only: the value is handed to the parser and not kept here, so it cannot be read back
      /// through this wrapper.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Extensionwhitelist
      {
         set {
            Instance.ExtensionWhitelist = value;
            SetDirty("Extensionwhitelist");
         }

      }

      public long gxTpr_Byteslimitattachment
      {
         set {
            Instance.BytesLimitAttachment = value;
            SetDirty("Byteslimitattachment");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Utils.MailParser();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Utils.MailParser)(value);
         }

      }

      global::Migrate.Library.Utils.MailParser Instance
      {
         get {
            return (global::Migrate.Library.Utils.MailParser)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Utils.MailParser externalReference=null ;
      private static Hashtable mapper ;
   }

}
