/*
 * Runs an OAuth2 client flow through a Migrate.Library.Oauth2Client.Oauth2Client object. The
 * object is created with three empty strings, and the client id, secret and redirect URL are then
 * written onto it through setters. After that, callers add scopes, get the URL, exchange an access
 * code for a token or refresh one, and fetch a user profile. All of these act on the same
 * instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object Oauth2Client: wraps Migrate.Library.Oauth2Client.Oauth2Client, created
   /// with empty client settings that the callers then set; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtOauth2Client : GxUserType, IGxExternalObject
   {
      public SdtOauth2Client( )
      {
      }

      public SdtOauth2Client( IGxContext context )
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
      /// Each call adds to the instance's scopes. Replacing ExternalInstance drops the scopes added
      /// so far.
      /// </summary>
      public void addscope( string gxTp_scope )
      {
         Instance.AddScope(gxTp_scope);
      }

      public string geturl( )
      {
         return Instance.GetUrl() ;
      }

      /// <summary>
      /// The access code and date format are passed unchanged; the returned string comes as is from
      /// the wrapped object.
      /// </summary>
      public string gettoken( string gxTp_accessCode ,
                              string gxTp_dateFormat )
      {
         return Instance.GetToken(gxTp_accessCode, gxTp_dateFormat) ;
      }

      /// <summary>
      /// Same pattern as gettoken, but it takes a refresh token instead of an access code.
      /// </summary>
      public string refreshtoken( string gxTp_refreshToken ,
                                  string gxTp_dateFormat )
      {
         return Instance.RefreshToken(gxTp_refreshToken, gxTp_dateFormat) ;
      }

      public string getuserprofile( string gxTp_token )
      {
         return Instance.GetUserProfile(gxTp_token) ;
      }

      /// <summary>
      /// The setters overwrite the empty values given at creation, then call SetDirty with the
      /// member name. They are write-only.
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

      /// <summary>
      /// The first read creates the client with empty id, secret and redirect URL, so only later
      /// setter calls supply real values. The setter casts, and another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Oauth2Client.Oauth2Client("", "", "");
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Oauth2Client.Oauth2Client)(value);
         }

      }

      global::Migrate.Library.Oauth2Client.Oauth2Client Instance
      {
         get {
            return (global::Migrate.Library.Oauth2Client.Oauth2Client)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Oauth2Client.Oauth2Client externalReference=null ;
      private static Hashtable mapper ;
   }

}
