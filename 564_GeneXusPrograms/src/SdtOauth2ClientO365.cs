/*
 * Gives generated code one wrapped client object to configure and call. Settings go in through
 * write-only properties, and geturl, gettoken, refreshtoken, getuseremail and the mail methods
 * pass straight through, returning the client's results unchanged. Every member reaches the client
 * via Instance, which reads ExternalInstance, so all calls share one object. That object is built
 * on first use or assigned from outside, and settings made earlier stay on it for later calls.
 * Each property setter also calls SetDirty with the property's name.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object Oauth2ClientO365: wraps Migrate.Library.Oauth2Client.Oauth2ClientO365;
   /// each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtOauth2ClientO365 : GxUserType, IGxExternalObject
   {
      public SdtOauth2ClientO365( )
      {
      }

      public SdtOauth2ClientO365( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper is private and starts empty, and nothing in this class adds to it, so
      /// every lookup returns null; all instances share the one table.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public void addscope( string gxTp_scope )
      {
         Instance.AddScope(gxTp_scope);
      }

      public string geturl( )
      {
         return Instance.GetUrl() ;
      }

      public string gettoken( string gxTp_accessCode ,
                              string gxTp_dateFormat )
      {
         return Instance.GetToken(gxTp_accessCode, gxTp_dateFormat) ;
      }

      public string refreshtoken( string gxTp_refreshToken ,
                                  string gxTp_dateFormat )
      {
         return Instance.RefreshToken(gxTp_refreshToken, gxTp_dateFormat) ;
      }

      public string getuseremail( string gxTp_accessToken )
      {
         return Instance.getUserEmail(gxTp_accessToken) ;
      }

      /// <summary>
      /// The mail wrapper's ExternalInstance is cast to the library's mail type, so a null
      /// gxTp_mail throws, and a wrapper holding another type fails at the cast.
      /// </summary>
      public bool sendemailmessage( SdtMicrosoftMail gxTp_mail ,
                                    ref string gxTp_message )
      {
         return Instance.SendEmailMessage((global::Migrate.Library.Mail.MicrosoftMail)(gxTp_mail.ExternalInstance), out gxTp_message) ;
      }

      /// <summary>
      /// The ref argument is handed on as out, so whatever the caller put in it is replaced by the
      /// client's value.
      /// </summary>
      public bool testgetmessages( ref string gxTp_errorMessage )
      {
         return Instance.TestGetMessages(out gxTp_errorMessage) ;
      }

      public string getemailmessages( GxSimpleCollection<string> gxTp_extensionsWhitelist ,
                                      ref string gxTp_message )
      {
         return Instance.GetEmailMessages(gxTp_extensionsWhitelist, out gxTp_message) ;
      }

      /// <summary>
      /// Write-only, like the other settings here: nothing in this class reads the value back, and
      /// it is stored only on the wrapped client.
      /// </summary>
      public string gxTpr_Clientid
      {
         set {
            Instance.ClientId = value;
            SetDirty("Clientid");
         }

      }

      public string gxTpr_Clientsecret
      {
         set {
            Instance.ClientSecret = value;
            SetDirty("Clientsecret");
         }

      }

      public string gxTpr_Redirecturl
      {
         set {
            Instance.RedirectUrl = value;
            SetDirty("Redirecturl");
         }

      }

      public string gxTpr_Accesstoken
      {
         set {
            Instance.AccessToken = value;
            SetDirty("Accesstoken");
         }

      }

      public string gxTpr_Urlapi
      {
         set {
            Instance.UrlApi = value;
            SetDirty("Urlapi");
         }

      }

      /// <summary>
      /// Builds the client on the first read, so the parameterless constructor is enough to start
      /// using the object. Assigning null makes the next read build a fresh client, and assigning
      /// any other type throws at the cast.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Oauth2Client.Oauth2ClientO365();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Oauth2Client.Oauth2ClientO365)(value);
         }

      }

      global::Migrate.Library.Oauth2Client.Oauth2ClientO365 Instance
      {
         get {
            return (global::Migrate.Library.Oauth2Client.Oauth2ClientO365)ExternalInstance ;
         }

      }

      /// <summary>
      /// Has nothing to set up, since the client is built lazily.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Oauth2Client.Oauth2ClientO365 externalReference=null ;
      private static Hashtable mapper ;
   }

}
