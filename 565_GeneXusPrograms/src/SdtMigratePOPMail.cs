/*
 * Exposes a POP mail client to GeneXus code by passing every call and property to one
 * Migrate.Util.POPMail instance, which is created on first use. The connection settings are host,
 * port, SSL flag, user name, password and authentication method. They can only be set, and they
 * are written straight into that instance. The error and message values can only be read, and they
 * are read straight back from the same instance. All of them share the wrapped object's state, so
 * settings stay in effect for connect, the message calls and attachment extraction until
 * ExternalInstance is replaced.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigratePOPMail: wraps Migrate.Util.POPMail; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigratePOPMail : GxUserType, IGxExternalObject
   {
      public SdtMigratePOPMail( )
      {
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one keeps the context, which getsomeattachments
      /// later passes to the collection it builds.
      /// </summary>
      public SdtMigratePOPMail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // mapper is static and private and nothing here ever adds entries, so after it is created
         // the lookup returns null for every name.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public int connect( )
      {
         // Returns the wrapped object's integer result unchanged; ErrorCode and ErrorDescription
         // are read from this same instance.
         return Instance.Connect() ;
      }

      public void disconnect( )
      {
         Instance.Disconnect();
      }

      public void getmessage( int gxTp_i )
      {
         Instance.getMessage(gxTp_i);
      }

      public void deletemessage( int gxTp_i )
      {
         Instance.deleteMessage(gxTp_i);
      }

      public GXExternalCollection<SdtMigrateAnexosPOP> getsomeattachments( string gxTp_directory ,
                                                                           IGxCollection gxTp_extensionWhitelist ,
                                                                           long gxTp_bytesLimit )
      {
         // The collection receives the context, plus the item type's name and namespace as strings
         // rather than as a type reference.
         GXExternalCollection<SdtMigrateAnexosPOP> externalCollection = new GXExternalCollection<SdtMigrateAnexosPOP>( context, "SdtMigrateAnexosPOP", "GeneXus.Programs");
         // The GeneXus whitelist collection is converted to List<string> before the call, and the
         // list POPMail returns is attached as the collection's ExternalInstance.
         externalCollection.ExternalInstance = Instance.getSomeAttachments(gxTp_directory, (System.Collections.Generic.List<string>)(CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<string>), gxTp_extensionWhitelist)), gxTp_bytesLimit);
         return externalCollection ;
      }

      public string gxTpr_Serverhost
      {
         set {
            Instance.ServerHost = value;
            // SetDirty records the property as changed, but the value itself lives only in
            // POPMail; the wrapper keeps no field of its own for it.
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
            Instance.AuthMethod = value;
            SetDirty("Authmethod");
         }

      }

      public int gxTpr_Errorcode
      {
         // Each read asks the current POPMail instance, so the value is whatever that instance
         // holds at the moment of reading, not a copy taken earlier.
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

      public string gxTpr_Emailfromaddress
      {
         get {
            return Instance.EmailFromAddress ;
         }

      }

      public string gxTpr_Emailfromname
      {
         get {
            return Instance.EmailFromName ;
         }

      }

      public string gxTpr_Emailsubject
      {
         get {
            return Instance.EmailSubject ;
         }

      }

      public DateTime gxTpr_Emaildatesent
      {
         get {
            return Instance.EmailDateSent ;
         }

      }

      public string gxTpr_Emailbodytext
      {
         get {
            return Instance.EmailBodyText ;
         }

      }

      public string gxTpr_Emailbodyhtml
      {
         get {
            return Instance.EmailBodyHTML ;
         }

      }

      public Object ExternalInstance
      {
         get {
            // Because creation is lazy, the first forwarded call, property set or read builds the
            // POPMail; if the setter has stored null, the next read builds a new one and earlier
            // settings are gone.
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.POPMail();
            }
            return externalReference ;
         }

         set {
            // The cast throws InvalidCastException for any non-null object that is not a POPMail,
            // and the current instance is kept.
            externalReference = (global::Migrate.Util.POPMail)(value);
         }

      }

      global::Migrate.Util.POPMail Instance
      {
         get {
            return (global::Migrate.Util.POPMail)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.POPMail externalReference=null ;
      private static Hashtable mapper ;
   }

}
