/*
 * Drives a POP mail client. Connection settings are written through write-only properties; then
 * connect, getmessage, deletemessage, getsomeattachments and disconnect act on the mailbox. The
 * current message's fields, an error code and an error description are read back afterwards. All
 * of these share one inner client created lazily through ExternalInstance, so the settings and the
 * last message live on that single object for the life of the wrapper. Each setting is passed
 * straight to the inner client and then recorded by name through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxPOPMail: wraps Migrate.Library.Mail.POPMail; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtGxPOPMail : GxUserType, IGxExternalObject
   {
      public SdtGxPOPMail( )
      {
      }

      public SdtGxPOPMail( IGxContext context )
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
      /// Returns the inner client's int result unchanged. gxTpr_Errorcode and
      /// gxTpr_Errordescription read from the same client afterwards.
      /// </summary>
      public int connect( )
      {
         return Instance.Connect() ;
      }

      public void disconnect( )
      {
         Instance.Disconnect();
      }

      /// <summary>
      /// The index is handed on as given. After the call, Address, Namefrom, Subject, Body and Date
      /// read whatever the inner client then holds.
      /// </summary>
      public void getmessage( int gxTp_i )
      {
         Instance.GetMessage(gxTp_i);
      }

      public void deletemessage( int gxTp_i )
      {
         Instance.DeleteMessage(gxTp_i);
      }

      /// <summary>
      /// The directory, extension list and byte limit go to the inner client unchanged. Its result
      /// becomes the inner list of a new GXExternalCollection whose two strings name SdtGxAnexosPOP
      /// and its namespace, so each element is seen through that wrapper.
      /// </summary>
      public GXExternalCollection<SdtGxAnexosPOP> getsomeattachments( string gxTp_directory ,
                                                                      GxSimpleCollection<string> gxTp_extensionWhitelist ,
                                                                      long gxTp_bytesLimit )
      {
         GXExternalCollection<SdtGxAnexosPOP> externalCollection = new GXExternalCollection<SdtGxAnexosPOP>( context, "SdtGxAnexosPOP", "GeneXus.Programs");
         externalCollection.ExternalInstance = Instance.GetSomeAttachments(gxTp_directory, gxTp_extensionWhitelist, gxTp_bytesLimit);
         return externalCollection ;
      }

      /// <summary>
      /// These setters have no getters, so the values cannot be read back through this wrapper.
      /// Each assignment reaches the inner client before SetDirty marks it.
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

      /// <summary>
      /// Like the other settings, the password is stored only on the inner client, not in a field
      /// of this class.
      /// </summary>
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
            Instance.AuthMethod = value;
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

      public string gxTpr_Address
      {
         get {
            return Instance.Address ;
         }

      }

      public string gxTpr_Namefrom
      {
         get {
            return Instance.NameFrom ;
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

      public DateTime gxTpr_Date
      {
         get {
            return Instance.Date ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.POPMail();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Mail.POPMail)(value);
         }

      }

      global::Migrate.Library.Mail.POPMail Instance
      {
         get {
            return (global::Migrate.Library.Mail.POPMail)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.POPMail externalReference=null ;
      private static Hashtable mapper ;
   }

}
