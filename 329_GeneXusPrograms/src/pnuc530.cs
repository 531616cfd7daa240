/*
 * Wraps an OAuth2 client object for four steps of an authorization-code flow: building the
 * authorization URL, exchanging a code for a token, refreshing a token and reading the user
 * profile. Each gxep_ entry copies its inputs into fields and calls initialize to create a fresh
 * client. It then sets the client ID, secret and redirect URL, makes one client call and parses
 * any JSON result into a structured object. An exception is turned into its message in the last
 * out argument instead of being thrown. execute and ExecutePrivate do no work beyond cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XMLSerializable;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc530 : GXProcedure
   {
      public pnuc530( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc530( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Only runs cleanup; the real work is in the gxep_ methods, which call this after their try
      /// blocks.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_geturl( string aP0_OAuthClientID ,
                               string aP1_OAuthClientSecret ,
                               string aP2_RedirectURL ,
                               GxSimpleCollection<string> aP3_OAuthScope ,
                               out string aP4_URLAutentication ,
                               out string aP5_Exception )
      {
         // Inputs are stored before initialize, which resets only outputs and work fields, so
         // these values survive it.
         this.AV9OAuthClientID = aP0_OAuthClientID;
         this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
         this.AV12RedirectURL = aP2_RedirectURL;
         this.AV11OAuthScope = aP3_OAuthScope;
         this.AV13URLAutentication = "" ;
         this.AV14Exception = "" ;
         // Creates a new client, so no scope or setting carries over from an earlier call on this
         // instance.
         initialize();
         /* GeneXus formulas */
         try
         {
            AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
            AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
            AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
            AV27GXV1 = 1;
            // The collection is 1-based: indexes 1 through Count, each scope trimmed before it is
            // added. An empty collection adds none, and a null one throws and ends up as the
            // exception message.
            while ( AV27GXV1 <= AV11OAuthScope.Count )
            {
               AV15Scope = (string)(AV11OAuthScope.Item(AV27GXV1));
               AV8Oauth2Client.addscope(StringUtil.Trim( AV15Scope));
               AV27GXV1 = (int)(AV27GXV1+1);
            }
            // A failure anywhere in this block leaves the URL empty and puts the message in the
            // exception output.
            AV13URLAutentication = AV8Oauth2Client.geturl();
         }
         catch ( Exception e )
         {
            // Only the message is kept; the exception type and stack are lost.
            AV14Exception = e.Message ;
         }
         ExecutePrivate();
         aP4_URLAutentication=this.AV13URLAutentication;
         aP5_Exception=this.AV14Exception;
         // Outputs are copied before this final cleanup call.
         cleanup();
      }

      public void gxep_gettoken( string aP0_OAuthClientID ,
                                 string aP1_OAuthClientSecret ,
                                 string aP2_RedirectURL ,
                                 string aP3_OAuthAccessCode ,
                                 out SdtSDTOAuthToken aP4_SDTOAuthToken ,
                                 out string aP5_Exception )
      {
         this.AV9OAuthClientID = aP0_OAuthClientID;
         this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
         this.AV12RedirectURL = aP2_RedirectURL;
         this.AV17OAuthAccessCode = aP3_OAuthAccessCode;
         // Assigned here but replaced by initialize on the next line, which creates the object the
         // caller receives.
         this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
         this.AV14Exception = "" ;
         initialize();
         /* GeneXus formulas */
         try
         {
            AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
            AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
            AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
            // The same date pattern string is passed to gettoken and refreshtoken; the result is a
            // JSON string.
            AV18AuxOAuthToken = AV8Oauth2Client.gettoken(AV17OAuthAccessCode, "yyyy/MM/dd HH:mm:ss");
            // If the exchange throws, this is skipped and the caller gets an empty token object
            // with the message set.
            AV19SDTOAuthToken.FromJSonString(AV18AuxOAuthToken, null);
         }
         catch ( Exception e )
         {
            AV14Exception = e.Message ;
         }
         ExecutePrivate();
         aP4_SDTOAuthToken=this.AV19SDTOAuthToken;
         aP5_Exception=this.AV14Exception;
         cleanup();
      }

      public void gxep_refreshtoken( string aP0_OAuthClientID ,
                                     string aP1_OAuthClientSecret ,
                                     string aP2_RedirectURL ,
                                     string aP3_OAuthRefreshToken ,
                                     out SdtSDTOAuthToken aP4_SDTOAuthToken ,
                                     out string aP5_Exception )
      {
         this.AV9OAuthClientID = aP0_OAuthClientID;
         this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
         this.AV12RedirectURL = aP2_RedirectURL;
         this.AV25OAuthRefreshToken = aP3_OAuthRefreshToken;
         this.AV19SDTOAuthToken = new SdtSDTOAuthToken(context) ;
         this.AV14Exception = "" ;
         initialize();
         /* GeneXus formulas */
         try
         {
            AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
            AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
            AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
            // Same flow as gettoken, but it starts from the refresh token instead of an access
            // code.
            AV26AuxOAuthRefreshToken = AV8Oauth2Client.refreshtoken(AV25OAuthRefreshToken, "yyyy/MM/dd HH:mm:ss");
            AV19SDTOAuthToken.FromJSonString(AV26AuxOAuthRefreshToken, null);
         }
         catch ( Exception e )
         {
            AV14Exception = e.Message ;
         }
         ExecutePrivate();
         aP4_SDTOAuthToken=this.AV19SDTOAuthToken;
         aP5_Exception=this.AV14Exception;
         cleanup();
      }

      public void gxep_getuserprofile( string aP0_OAuthClientID ,
                                       string aP1_OAuthClientSecret ,
                                       string aP2_RedirectURL ,
                                       string aP3_OAuthToken ,
                                       out SdtSDTOAuthProfile aP4_SDTOAuthProfile ,
                                       out string aP5_Exception )
      {
         this.AV9OAuthClientID = aP0_OAuthClientID;
         this.AV10OAuthClientSecret = aP1_OAuthClientSecret;
         this.AV12RedirectURL = aP2_RedirectURL;
         this.AV16OAuthToken = aP3_OAuthToken;
         this.AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context) ;
         this.AV14Exception = "" ;
         initialize();
         /* GeneXus formulas */
         try
         {
            AV8Oauth2Client.gxTpr_Clientid = AV9OAuthClientID;
            AV8Oauth2Client.gxTpr_Clientsecret = AV10OAuthClientSecret;
            AV8Oauth2Client.gxTpr_Redirecturl = AV12RedirectURL;
            // The profile call gets the access token only; client ID, secret and redirect URL are
            // still set on the client first.
            AV23AuxProfile = AV8Oauth2Client.getuserprofile(AV16OAuthToken);
            AV22SDTOAuthProfile.FromJSonString(AV23AuxProfile, null);
         }
         catch ( Exception e )
         {
            AV14Exception = e.Message ;
         }
         ExecutePrivate();
         aP4_SDTOAuthProfile=this.AV22SDTOAuthProfile;
         aP5_Exception=this.AV14Exception;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every output and builds new client, token and profile objects; inputs are left
         // as the caller set them.
         AV13URLAutentication = "";
         AV14Exception = "";
         AV8Oauth2Client = new SdtOauth2Client(context);
         AV15Scope = "";
         AV19SDTOAuthToken = new SdtSDTOAuthToken(context);
         AV18AuxOAuthToken = "";
         AV26AuxOAuthRefreshToken = "";
         AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
         AV23AuxProfile = "";
      }

      private int AV27GXV1 ;
      private string AV15Scope ;
      private string AV23AuxProfile ;
      private string AV9OAuthClientID ;
      private string AV10OAuthClientSecret ;
      private string AV12RedirectURL ;
      private string AV13URLAutentication ;
      private string AV14Exception ;
      private string AV17OAuthAccessCode ;
      private string AV18AuxOAuthToken ;
      private string AV25OAuthRefreshToken ;
      private string AV26AuxOAuthRefreshToken ;
      private string AV16OAuthToken ;
      private GxSimpleCollection<string> AV11OAuthScope ;
      private SdtOauth2Client AV8Oauth2Client ;
      private SdtSDTOAuthToken AV19SDTOAuthToken ;
      private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
   }

}
