/*
 * Sends mail through the wrapped SMTPMail. Server, credential, SSL, authentication and timeout
 * settings are write-only properties: each copies its value onto the wrapped object and marks the
 * property dirty under its own name. send then takes an SdtGxSMTPMessage, unwraps it to its
 * SMTPMessage and passes that message's Mail. The wrapped SMTPMail is created on first use, so a
 * new wrapper can take its settings in any order before send.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxSMTPMail: wraps Migrate.Library.Mail.SMTPMail; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtGxSMTPMail : GxUserType, IGxExternalObject
   {
      public SdtGxSMTPMail( )
      {
      }

      public SdtGxSMTPMail( IGxContext context )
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
      /// Returns the bool from the wrapped Send and hands back its error text through gxTp_error. A
      /// null gxTp_message throws NullReferenceException, while a message wrapper that was never
      /// filled supplies a freshly created SMTPMessage.
      /// </summary>
      public bool send( SdtGxSMTPMessage gxTp_message ,
                        out string gxTp_error )
      {
         return Instance.Send(((global::Migrate.Library.Mail.SMTPMessage)(gxTp_message.ExternalInstance)).Mail, out gxTp_error) ;
      }

      /// <summary>
      /// These properties have no getter, so values can be written but not read back through the
      /// wrapper. SetDirty runs only after the assignment to the wrapped object has succeeded.
      /// </summary>
      public string gxTpr_Serverhost
      {
         set {
            Instance.ServerHost = value;
            SetDirty("Serverhost");
         }

      }

      public int gxTpr_Serverport
      {
         set {
            Instance.ServerPort = value;
            SetDirty("Serverport");
         }

      }

      public string gxTpr_Username
      {
         set {
            Instance.UserName = value;
            SetDirty("Username");
         }

      }

      public string gxTpr_Userpassword
      {
         set {
            Instance.UserPassword = value;
            SetDirty("Userpassword");
         }

      }

      public bool gxTpr_Usessl
      {
         set {
            Instance.UseSSL = value;
            SetDirty("Usessl");
         }

      }

      public int gxTpr_Authmethod
      {
         set {
            Instance.authMethod = value;
            SetDirty("Authmethod");
         }

      }

      public bool gxTpr_Useoauth2google
      {
         set {
            Instance.UseOAuth2Google = value;
            SetDirty("Useoauth2google");
         }

      }

      public int gxTpr_Timeout
      {
         set {
            Instance.Timeout = value;
            SetDirty("Timeout");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.SMTPMail();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Mail.SMTPMail)(value);
         }

      }

      global::Migrate.Library.Mail.SMTPMail Instance
      {
         get {
            return (global::Migrate.Library.Mail.SMTPMail)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.SMTPMail externalReference=null ;
      private static Hashtable mapper ;
   }

}
