/*
 * Builds an OAuth authorization URL for a provider type and reports problems as text in the
 * Exception output instead of throwing. It reads a flag from pnuc308 and reloads the session
 * globals through pnuc004 with command 2. It picks scopes from pnuc531 (type 2, driven by the four
 * access flags) or pnuc710, then gets the client ID, secret and redirect URL from pnuc533. With
 * complete settings and a nonzero type, it asks pnuc530 (type 2) or pnuc711 (other types) for the
 * URL, trying up to three times. The caller receives either a URL or a message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc532 : GXProcedure
   {
      public pnuc532( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so the nested pnuc004 call below reads the same web session.
      /// </summary>
      public pnuc532( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_isAcessoSMTP ,
                           bool aP1_isAcessoPOP3 ,
                           bool aP2_isAcessoFull ,
                           short aP3_TpProvedorOAuth ,
                           bool aP4_IsAcessoLogin ,
                           out string aP5_URLAutenticacao ,
                           out string aP6_Exception )
      {
         this.AV8isAcessoSMTP = aP0_isAcessoSMTP;
         this.AV9isAcessoPOP3 = aP1_isAcessoPOP3;
         this.AV10isAcessoFull = aP2_isAcessoFull;
         this.AV19TpProvedorOAuth = aP3_TpProvedorOAuth;
         this.AV23IsAcessoLogin = aP4_IsAcessoLogin;
         this.AV11URLAutenticacao = "" ;
         this.AV16Exception = "" ;
         initialize();
         ExecutePrivate();
         aP5_URLAutenticacao=this.AV11URLAutenticacao;
         aP6_Exception=this.AV16Exception;
      }

      /// <summary>
      /// Returns the exception text, and gives the URL through the out parameter.
      /// </summary>
      public string executeUdp( bool aP0_isAcessoSMTP ,
                                bool aP1_isAcessoPOP3 ,
                                bool aP2_isAcessoFull ,
                                short aP3_TpProvedorOAuth ,
                                bool aP4_IsAcessoLogin ,
                                out string aP5_URLAutenticacao )
      {
         execute(aP0_isAcessoSMTP, aP1_isAcessoPOP3, aP2_isAcessoFull, aP3_TpProvedorOAuth, aP4_IsAcessoLogin, out aP5_URLAutenticacao, out aP6_Exception);
         return AV16Exception ;
      }

      public void executeSubmit( bool aP0_isAcessoSMTP ,
                                 bool aP1_isAcessoPOP3 ,
                                 bool aP2_isAcessoFull ,
                                 short aP3_TpProvedorOAuth ,
                                 bool aP4_IsAcessoLogin ,
                                 out string aP5_URLAutenticacao ,
                                 out string aP6_Exception )
      {
         this.AV8isAcessoSMTP = aP0_isAcessoSMTP;
         this.AV9isAcessoPOP3 = aP1_isAcessoPOP3;
         this.AV10isAcessoFull = aP2_isAcessoFull;
         this.AV19TpProvedorOAuth = aP3_TpProvedorOAuth;
         this.AV23IsAcessoLogin = aP4_IsAcessoLogin;
         this.AV11URLAutenticacao = "" ;
         this.AV16Exception = "" ;
         SubmitImpl();
         aP5_URLAutenticacao=this.AV11URLAutenticacao;
         aP6_Exception=this.AV16Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The value placed in GXt_boolean1 here is replaced, because pnuc308 returns it
            // through an out parameter.
            GXt_boolean1 = AV20isNuvem;
            new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean1) ;
            AV20isNuvem = GXt_boolean1;
            // Command 2 makes pnuc004 load the object from the session key "VariaveisGlobais" into
            // AV21VariaveisGlobais.
            new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
            // Stays empty for type 2, and also when pnuc308's flag is true, so pnuc533 receives an
            // empty RUC in those cases.
            AV22EmpRuc = "";
            if ( AV19TpProvedorOAuth == 2 )
            {
               GXt_objcol_vchar2 = AV12OAuthScope;
               new GeneXus.Programs.pnuc531(context ).execute(  AV8isAcessoSMTP,  AV9isAcessoPOP3,  AV10isAcessoFull,  AV23IsAcessoLogin, out  GXt_objcol_vchar2) ;
               AV12OAuthScope = GXt_objcol_vchar2;
            }
            else
            {
               if ( ! AV20isNuvem )
               {
                  AV22EmpRuc = AV21VariaveisGlobais.gxTpr_Rucempresa;
               }
               GXt_objcol_vchar2 = AV12OAuthScope;
               new GeneXus.Programs.pnuc710(context ).execute(  "N", out  GXt_objcol_vchar2) ;
               AV12OAuthScope = GXt_objcol_vchar2;
            }
            new GeneXus.Programs.pnuc533(context ).execute(  AV19TpProvedorOAuth,  AV22EmpRuc, out  AV13OAuthClientID, out  AV14OAuthClientSecret, out  AV15URLRedirect) ;
            // All three credential strings must be non-blank after RTrim, and the type must be
            // nonzero. For example, type 0 with a full set of credentials still gets the
            // missing-data message.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OAuthClientID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14OAuthClientSecret)) && ( AV19TpProvedorOAuth != 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15URLRedirect)) )
            {
               AV17AuxMaxTentativas = 3;
               AV18AuxTentativas = 0;
               // Each attempt clears both outputs first. Success means a non-blank URL and a blank
               // exception, which jumps the counter to 3 and ends the loop. Any other result adds
               // 1. For example, a failure and then a success stops after two calls. Three
               // failures leave the third attempt's values.
               while ( AV18AuxTentativas < AV17AuxMaxTentativas )
               {
                  AV11URLAutenticacao = "";
                  AV16Exception = "";
                  if ( AV19TpProvedorOAuth == 2 )
                  {
                     new GeneXus.Programs.pnuc530(context).gxep_geturl(  AV13OAuthClientID,  AV14OAuthClientSecret,  AV15URLRedirect,  AV12OAuthScope, out  AV11URLAutenticacao, out  AV16Exception) ;
                  }
                  else
                  {
                     new GeneXus.Programs.pnuc711(context).gxep_geturl(  AV13OAuthClientID,  AV14OAuthClientSecret,  AV15URLRedirect,  AV12OAuthScope, out  AV11URLAutenticacao, out  AV16Exception) ;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11URLAutenticacao)) && String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
                  {
                     AV18AuxTentativas = AV17AuxMaxTentativas;
                  }
                  else
                  {
                     AV18AuxTentativas = (short)(AV18AuxTentativas+1);
                  }
               }
            }
            else
            {
               AV16Exception = "¡Faltan datos obligatorios! Verifique las configuraciones en la pantalla de \"Credenciales OAuth\".";
            }
            // Covers attempts that returned neither a URL nor any error text.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) && String.IsNullOrEmpty(StringUtil.RTrim( AV11URLAutenticacao)) )
            {
               AV16Exception = "¡URL no generada!";
            }
         }
         catch ( Exception e )
         {
            AV16Exception = e.Message;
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
         AV11URLAutenticacao = "";
         AV16Exception = "";
         AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV22EmpRuc = "";
         AV12OAuthScope = new GxSimpleCollection<string>();
         GXt_objcol_vchar2 = new GxSimpleCollection<string>();
         AV13OAuthClientID = "";
         AV14OAuthClientSecret = "";
         AV15URLRedirect = "";
      }

      private short AV19TpProvedorOAuth ;
      private short AV17AuxMaxTentativas ;
      private short AV18AuxTentativas ;
      private string AV22EmpRuc ;
      private bool AV8isAcessoSMTP ;
      private bool AV9isAcessoPOP3 ;
      private bool AV10isAcessoFull ;
      private bool AV23IsAcessoLogin ;
      private bool AV20isNuvem ;
      private bool GXt_boolean1 ;
      private string AV11URLAutenticacao ;
      private string AV16Exception ;
      private string AV13OAuthClientID ;
      private string AV14OAuthClientSecret ;
      private string AV15URLRedirect ;
      private string aP5_URLAutenticacao ;
      private string aP6_Exception ;
      private GxSimpleCollection<string> AV12OAuthScope ;
      private GxSimpleCollection<string> GXt_objcol_vchar2 ;
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
   }

}
