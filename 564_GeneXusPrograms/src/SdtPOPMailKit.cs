/*
 * Passes calls from generated code to one wrapped mail client. Server host, port, SSL flag,
 * credentials, auth method, an extension whitelist and an attachment byte limit go in through
 * write-only properties. connect, disconnet, getmessage and deletemessage run on the client, and
 * ErrorCode and ErrorDescription are read back from it. Every member goes through Instance, and so
 * through the same object that ExternalInstance builds on first use or takes from outside.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object POPMailKit: wraps Migrate.Library.Mail.POPMailKit; each member hands on
   /// to it.
   /// </summary>
   [Serializable]
   public class SdtPOPMailKit : GxUserType, IGxExternalObject
   {
      public SdtPOPMailKit( )
      {
      }

      public SdtPOPMailKit( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The private static mapper is never filled, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Returns the client's integer result as is.
      /// </summary>
      public int connect( )
      {
         return Instance.Connect() ;
      }

      public void disconnet( )
      {
         Instance.Disconnet();
      }

      /// <summary>
      /// Each call makes a new SdtGxEmailObject on this context around whatever the client returns
      /// for index gxTp_i, so two calls with the same index give two separate wrappers.
      /// </summary>
      public SdtGxEmailObject getmessage( int gxTp_i )
      {
         SdtGxEmailObject returngetmessage = new SdtGxEmailObject(context);
         returngetmessage.ExternalInstance = Instance.GetMessage(gxTp_i);
         return returngetmessage ;
      }

      public void deletemessage( int gxTp_i )
      {
         Instance.DeleteMessage(gxTp_i);
      }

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

      public bool gxTpr_Usessl
      {
         set {
            Instance.UseSSL = value;
            SetDirty("Usessl");
         }

      }

      public string gxTpr_Username
      {
         set {
            Instance.UserName = value;
            SetDirty("Username");
         }

      }

      public string gxTpr_Password
      {
         set {
            Instance.Password = value;
            SetDirty("Password");
         }

      }

      public int gxTpr_Authmethod
      {
         set {
            Instance.authMethod = value;
            SetDirty("Authmethod");
         }

      }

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

      /// <summary>
      /// Read-only, unlike the settings above; it reads the client's current value on every get.
      /// </summary>
      public int gxTpr_Errorcode
      {
         get {
            return Instance.ErrorCode ;
         }

      }

      public string gxTpr_Errordescription
      {
         get {
            return Instance.ErrorDescription ;
         }

      }

      /// <summary>
      /// Builds the client lazily on first read. The setter casts, so an object of another type
      /// throws, and null makes the next read build a new client.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.POPMailKit();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Mail.POPMailKit)(value);
         }

      }

      global::Migrate.Library.Mail.POPMailKit Instance
      {
         get {
            return (global::Migrate.Library.Mail.POPMailKit)ExternalInstance ;
         }

      }

      /// <summary>
      /// Nothing to set up; the client is created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.POPMailKit externalReference=null ;
      private static Hashtable mapper ;
   }

}
