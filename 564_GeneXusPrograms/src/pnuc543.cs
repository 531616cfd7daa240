using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The Google profile (e-mail, id, picture, name) of an access token, which the sign-in callback
   /// (pelnora156) reads for every sign-in but Office 365's (that one asks pnuc711): the Google
   /// credentials from pnuc533 (type 2), as pnuc534 takes them for the token, then pnuc530's profile
   /// call. Problems come back as text in Exception.
   /// </summary>
   public class pnuc543 : GXProcedure
   {
      public pnuc543( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc543( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_OAuthToken ,
                           out SdtSDTOAuthProfile aP1_SDTOAuthProfile ,
                           out string aP2_Exception )
      {
         this.AV8OAuthToken = aP0_OAuthToken;
         this.AV9SDTOAuthProfile = new SdtSDTOAuthProfile(context) ;
         this.AV10Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDTOAuthProfile=this.AV9SDTOAuthProfile;
         aP2_Exception=this.AV10Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            new pnuc533(context ).execute(  2,  "", out  AV11OAuthClientID, out  AV12OAuthClientSecret, out  AV13URLRedirect) ;
            new pnuc530(context ).gxep_getuserprofile(  AV11OAuthClientID,  AV12OAuthClientSecret,  AV13URLRedirect,  AV8OAuthToken, out  AV9SDTOAuthProfile, out  AV10Exception) ;
         }
         catch ( Exception e )
         {
            AV10Exception = e.Message;
         }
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
         AV11OAuthClientID = "";
         AV12OAuthClientSecret = "";
         AV13URLRedirect = "";
      }

      private string AV8OAuthToken ;
      private string AV10Exception ;
      private string AV11OAuthClientID ;
      private string AV12OAuthClientSecret ;
      private string AV13URLRedirect ;
      private SdtSDTOAuthProfile AV9SDTOAuthProfile ;
   }

}
