using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The exchange of the access code that the sign-in provider hands back to its callback
   /// (pelnora156) for the access token, its expiry and the refresh token. It joins the steps of its
   /// sibling pnuc532, which builds the address the code comes from: the provider's credentials from
   /// pnuc533 (type 1 Office 365, with the session company's RUC outside the cloud; type 2 Google),
   /// then the token call of the provider's client, pnuc530 for Google, pnuc711 with pnuc710's scopes
   /// for Office 365, as pnuc544 refreshes a token. Problems come back as text in Exception.
   /// </summary>
   public class pnuc534 : GXProcedure
   {
      public pnuc534( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc534( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_TpProvedorOAuth ,
                           string aP1_OAuthAccessCode ,
                           out SdtSDTOAuthToken aP2_SDTOAuthToken ,
                           out string aP3_Exception )
      {
         this.AV8TpProvedorOAuth = aP0_TpProvedorOAuth;
         this.AV9OAuthAccessCode = aP1_OAuthAccessCode;
         this.AV10SDTOAuthToken = new SdtSDTOAuthToken(context) ;
         this.AV11Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_SDTOAuthToken=this.AV10SDTOAuthToken;
         aP3_Exception=this.AV11Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV15EmpRuc = "";
            if ( AV8TpProvedorOAuth != 2 )
            {
               new pnuc308(context ).execute( out  AV16isNuvem) ;
               if ( ! AV16isNuvem )
               {
                  new pnuc004(context ).execute(  2, ref  AV17VariaveisGlobais) ;
                  AV15EmpRuc = AV17VariaveisGlobais.gxTpr_Rucempresa;
               }
            }
            new pnuc533(context ).execute(  AV8TpProvedorOAuth,  AV15EmpRuc, out  AV12OAuthClientID, out  AV13OAuthClientSecret, out  AV14URLRedirect) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12OAuthClientID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OAuthClientSecret)) && ( AV8TpProvedorOAuth != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14URLRedirect)) )
            {
               if ( AV8TpProvedorOAuth == 2 )
               {
                  new pnuc530(context ).gxep_gettoken(  AV12OAuthClientID,  AV13OAuthClientSecret,  AV14URLRedirect,  AV9OAuthAccessCode, out  AV10SDTOAuthToken, out  AV11Exception) ;
               }
               else
               {
                  new pnuc710(context ).execute(  "N", out  AV18OAuthScope) ;
                  new pnuc711(context ).gxep_gettoken(  AV12OAuthClientID,  AV13OAuthClientSecret,  AV14URLRedirect,  AV9OAuthAccessCode,  AV18OAuthScope, out  AV10SDTOAuthToken, out  AV11Exception) ;
               }
            }
            else
            {
               AV11Exception = "¡Faltan datos obligatorios! Verifique las configuraciones en la pantalla de \"Credenciales OAuth\".";
            }
         }
         catch ( Exception e )
         {
            AV11Exception = e.Message;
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
         AV15EmpRuc = "";
         AV17VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV12OAuthClientID = "";
         AV13OAuthClientSecret = "";
         AV14URLRedirect = "";
         AV18OAuthScope = new GxSimpleCollection<string>();
      }

      private short AV8TpProvedorOAuth ;
      private bool AV16isNuvem ;
      private string AV9OAuthAccessCode ;
      private string AV11Exception ;
      private string AV12OAuthClientID ;
      private string AV13OAuthClientSecret ;
      private string AV14URLRedirect ;
      private string AV15EmpRuc ;
      private GxSimpleCollection<string> AV18OAuthScope ;
      private SdtVariaveisGlobais AV17VariaveisGlobais ;
      private SdtSDTOAuthToken AV10SDTOAuthToken ;
   }

}
