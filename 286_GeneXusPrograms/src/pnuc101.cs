/*
 * Connects to a POP3 mailbox to count its messages. Credentials come either from the caller or,
 * for OAuth, from a stored account row in TAUTH003, with host, port and SSL taken from the first
 * matching TNUC041 provider row. For OAuth, S111 refreshes the access token through pnuc548 when
 * the token has no expiry or is within 300 seconds of it, and the token then serves as the
 * password. The result of gxep_buscaestado, together with the provider type, picks between
 * SdtPOPMailKit and SdtGxPOPMail for the connection. Refresh failures, client error codes and
 * exceptions all end up in the ErrorDsc output, prefixed with text returned by pcfe025.
 */
using System;
using System.Text;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in fields: execute copies the arguments in, initialize resets values
   /// and builds the data provider, ExecutePrivate does the work, and the outputs are read back
   /// from AV15ErrorDsc and AV16QtdMensagens.
   /// </summary>
   public class pnuc101 : GXProcedure {
      /// <summary>
      /// Standalone use: this constructor creates and owns its own context and data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public pnuc101( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context, and IsMain false leaves closing
      /// the connections to the caller.
      /// </summary>
      public pnuc101( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start as an empty string and 0, so every return path yields defined values.
      /// initialize must run before ExecutePrivate because it creates the buffers, both mail
      /// clients and pr_default that ExecutePrivate uses.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pEmpEmlEntUser ,
                           string aP2_pEmpEmlEntSenha ,
                           string aP3_pEmpEmlEntHost ,
                           int aP4_pEmpEmlEntPort ,
                           string aP5_pEmpEmlEntSSL ,
                           short aP6_pEmpEmlEntAuthMethod ,
                           short aP7_pEmpEmlEntMailKitAuth ,
                           bool aP8_isOAuth ,
                           long aP9_AuthContaSeq ,
                           out string aP10_ErrorDsc ,
                           out long aP11_QtdMensagens )
      {
         this.AV23EmpRuc = aP0_EmpRuc;
         this.AV17pEmpEmlEntUser = aP1_pEmpEmlEntUser;
         this.AV18pEmpEmlEntSenha = aP2_pEmpEmlEntSenha;
         this.AV19pEmpEmlEntHost = aP3_pEmpEmlEntHost;
         this.AV20pEmpEmlEntPort = aP4_pEmpEmlEntPort;
         this.AV22pEmpEmlEntSSL = aP5_pEmpEmlEntSSL;
         this.AV44pEmpEmlEntAuthMethod = aP6_pEmpEmlEntAuthMethod;
         this.AV58pEmpEmlEntMailKitAuth = aP7_pEmpEmlEntMailKitAuth;
         this.AV46isOAuth = aP8_isOAuth;
         this.AV47AuthContaSeq = aP9_AuthContaSeq;
         this.AV15ErrorDsc = "" ;
         this.AV16QtdMensagens = 0 ;
         initialize();
         ExecutePrivate();
         aP10_ErrorDsc=this.AV15ErrorDsc;
         aP11_QtdMensagens=this.AV16QtdMensagens;
      }

      /// <summary>
      /// Function-style wrapper: the message count is both returned and written to the
      /// aP11_QtdMensagens field, while the error text goes out through aP10_ErrorDsc.
      /// </summary>
      public long executeUdp( string aP0_EmpRuc ,
                              string aP1_pEmpEmlEntUser ,
                              string aP2_pEmpEmlEntSenha ,
                              string aP3_pEmpEmlEntHost ,
                              int aP4_pEmpEmlEntPort ,
                              string aP5_pEmpEmlEntSSL ,
                              short aP6_pEmpEmlEntAuthMethod ,
                              short aP7_pEmpEmlEntMailKitAuth ,
                              bool aP8_isOAuth ,
                              long aP9_AuthContaSeq ,
                              out string aP10_ErrorDsc )
      {
         execute(aP0_EmpRuc, aP1_pEmpEmlEntUser, aP2_pEmpEmlEntSenha, aP3_pEmpEmlEntHost, aP4_pEmpEmlEntPort, aP5_pEmpEmlEntSSL, aP6_pEmpEmlEntAuthMethod, aP7_pEmpEmlEntMailKitAuth, aP8_isOAuth, aP9_AuthContaSeq, out aP10_ErrorDsc, out aP11_QtdMensagens );
         return AV16QtdMensagens ;
      }

      /// <summary>
      /// Takes the same arguments as execute but hands off to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the outputs are read back as they stand when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pEmpEmlEntUser ,
                                 string aP2_pEmpEmlEntSenha ,
                                 string aP3_pEmpEmlEntHost ,
                                 int aP4_pEmpEmlEntPort ,
                                 string aP5_pEmpEmlEntSSL ,
                                 short aP6_pEmpEmlEntAuthMethod ,
                                 short aP7_pEmpEmlEntMailKitAuth ,
                                 bool aP8_isOAuth ,
                                 long aP9_AuthContaSeq ,
                                 out string aP10_ErrorDsc ,
                                 out long aP11_QtdMensagens )
      {
         this.AV23EmpRuc = aP0_EmpRuc;
         this.AV17pEmpEmlEntUser = aP1_pEmpEmlEntUser;
         this.AV18pEmpEmlEntSenha = aP2_pEmpEmlEntSenha;
         this.AV19pEmpEmlEntHost = aP3_pEmpEmlEntHost;
         this.AV20pEmpEmlEntPort = aP4_pEmpEmlEntPort;
         this.AV22pEmpEmlEntSSL = aP5_pEmpEmlEntSSL;
         this.AV44pEmpEmlEntAuthMethod = aP6_pEmpEmlEntAuthMethod;
         this.AV58pEmpEmlEntMailKitAuth = aP7_pEmpEmlEntMailKitAuth;
         this.AV46isOAuth = aP8_isOAuth;
         this.AV47AuthContaSeq = aP9_AuthContaSeq;
         this.AV15ErrorDsc = "" ;
         this.AV16QtdMensagens = 0 ;
         SubmitImpl();
         aP10_ErrorDsc=this.AV15ErrorDsc;
         aP11_QtdMensagens=this.AV16QtdMensagens;
      }

      protected override void ExecutePrivate( )
      {
         // On the OAuth path the caller's user, password, host, port and SSL are ignored; all of
         // them come from the stored account and its provider.
         if ( AV46isOAuth )
         {
            /* Using cursor P00DA2 */
            pr_default.execute(0, new Object[] {AV47AuthContaSeq});
            // Status 101 marks the end of the cursor, and the break keeps only the first row,
            // matching the TOP 1 in the query.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1968AuthContaSeq = P00DA2_A1968AuthContaSeq[0];
               A1965AuthContaToken = P00DA2_A1965AuthContaToken[0];
               A1963AuthContaEmail = P00DA2_A1963AuthContaEmail[0];
               A1966AuthContaExpiration = P00DA2_A1966AuthContaExpiration[0];
               A1967AuthContaRefreshToken = P00DA2_A1967AuthContaRefreshToken[0];
               A2263AuthContaTpProvedorOAuth = P00DA2_A2263AuthContaTpProvedorOAuth[0];
               n2263AuthContaTpProvedorOAuth = P00DA2_n2263AuthContaTpProvedorOAuth[0];
               AV48OAuthToken = A1965AuthContaToken;
               AV9EmpEmlEntUser = A1963AuthContaEmail;
               AV51EmailExpireToken = A1966AuthContaExpiration;
               AV52OAuthRefreshToken = A1967AuthContaRefreshToken;
               // The provider type drives both the TNUC041 filter below and, when it equals 2, the
               // Google OAuth path of GxPopMail.
               AV60AuthContaTpProvedorOAuth = A2263AuthContaTpProvedorOAuth;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            /* Using cursor P00DA3 */
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV60AuthContaTpProvedorOAuth ,
                                                 A1937ProvIsGoogle ,
                                                 A2274ProvIsMicrosoft } ,
                                                 new int[]{
                                                 2, 10, 10
                                                 }
            });
            pr_default.execute(1);
            // Only the first provider row's POP3 host, port and SSL flag are kept. If no row
            // matches, host and SSL stay empty and the port stays 0.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2274ProvIsMicrosoft = P00DA3_A2274ProvIsMicrosoft[0];
               A1937ProvIsGoogle = P00DA3_A1937ProvIsGoogle[0];
               A1849ProvHostPOP3 = P00DA3_A1849ProvHostPOP3[0];
               A1850ProvPortaPOP3 = P00DA3_A1850ProvPortaPOP3[0];
               A1851ProvSSLPOP3 = P00DA3_A1851ProvSSLPOP3[0];
               A1844ProvSequencial = P00DA3_A1844ProvSequencial[0];
               AV11EmpEmlEntHost = A1849ProvHostPOP3;
               AV12EmpEmlEntPort = A1850ProvPortaPOP3;
               AV14EmpEmlEntSSL = A1851ProvSSLPOP3;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            // Type 2 turns on Google OAuth2 in GxPopMail and keeps the defaults from initialize
            // (AV41 = 2, AV59 = 0); any other type sets MailKit auth 4 and auth method 0.
            if ( AV60AuthContaTpProvedorOAuth == 2 )
            {
               GxPopMail.gxTpr_Useoauth2google = true;
            }
            else
            {
               AV59EmpEmlEntMailKitAuth = 4;
               AV41EmpEmlEntAuthMethod = 0;
            }
            /* Execute user subroutine: 'GETTOKENATIVODBAPIS' */
            S111 ();
            if (returnInSub)
            {
               this.cleanup();
               if (true) return;
            }
            // Reached only when there was no refresh error, so AV48OAuthToken holds either the
            // stored token or the refreshed one and becomes the password, with the account email
            // as the user.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53RetErrorDsc)) )
            {
               AV10EmpEmlEntSenha = AV48OAuthToken;
            }
         }
         else
         {
            // Plain path: every connection value comes straight from the parameters.
            AV9EmpEmlEntUser = AV17pEmpEmlEntUser;
            AV10EmpEmlEntSenha = AV18pEmpEmlEntSenha;
            AV11EmpEmlEntHost = AV19pEmpEmlEntHost;
            AV12EmpEmlEntPort = AV20pEmpEmlEntPort;
            AV14EmpEmlEntSSL = AV22pEmpEmlEntSSL;
            AV41EmpEmlEntAuthMethod = AV44pEmpEmlEntAuthMethod;
            if ( 0 == AV58pEmpEmlEntMailKitAuth )
            {
               AV59EmpEmlEntMailKitAuth = 0;
            }
            else
            {
               AV59EmpEmlEntMailKitAuth = AV58pEmpEmlEntMailKitAuth;
            }
         }
         // Fetches a flag for this EmpRuc through gxep_buscaestado; together with the OAuth
         // provider type, it decides which mail client is used.
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado(  1,  AV23EmpRuc,  0L,  0L, out  AV56isUsarFuncionalidade) ;
         // Everything up to the disconnect runs inside one try, so an exception from either mail
         // client becomes error text instead of propagating to the caller.
         try
         {
            // Only a value equal to "S" under StrCmp enables SSL; anything else, including the
            // empty value left by a missing provider row, disables it.
            if ( ( StringUtil.StrCmp(AV14EmpEmlEntSSL, "S") == 0 ) )
            {
               AV31isSSL = true;
            }
            else
            {
               AV31isSSL = false;
            }
            // MailKit is used when the flag is set, except for Google OAuth (isOAuth with type 2),
            // which always goes through GxPopMail. Example: flag true, OAuth, type 1 gives MailKit
            // with auth 4; flag true, OAuth, type 2 gives GxPopMail.
            if ( ( AV56isUsarFuncionalidade ) && ( ( ! AV46isOAuth ) || ( AV60AuthContaTpProvedorOAuth != 2 ) ) )
            {
               AV57POPMailKit.gxTpr_Serverhost = AV11EmpEmlEntHost;
               AV57POPMailKit.gxTpr_Serverport = AV12EmpEmlEntPort;
               AV57POPMailKit.gxTpr_Username = AV9EmpEmlEntUser;
               AV57POPMailKit.gxTpr_Password = AV10EmpEmlEntSenha;
               AV57POPMailKit.gxTpr_Usessl = AV31isSSL;
               // AV59 is widened to int for the client: it is 4 for non-Google OAuth and otherwise
               // the caller's value.
               AV57POPMailKit.gxTpr_Authmethod = NumberUtil.Int( (int)(AV59EmpEmlEntMailKitAuth));
               // connect returns the message count, which stays as the output even when an error
               // code is then found.
               AV16QtdMensagens = AV57POPMailKit.connect();
               AV40intError = AV57POPMailKit.gxTpr_Errorcode;
               // A non-zero code builds the text from pcfe025 code 801 plus the code and the
               // description. Code 5 with description d gives "<801 text> [5 - d]"; Str pads the
               // number to 8 characters and Trim removes the padding.
               if ( 0 != AV40intError )
               {
                  AV38auxLongvarchar = AV57POPMailKit.gxTpr_Errordescription;
                  GXt_char1 = AV15ErrorDsc;
                  new pcfe025(context ).execute(  801, 0L, out  GXt_char1) ;
                  AV15ErrorDsc = GXt_char1;
                  AV15ErrorDsc = AV15ErrorDsc + " ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV40intError), 8, 0))+" - "+AV38auxLongvarchar+"]";
                  // Only this MailKit branch writes the failure to plog001, passing the code
                  // narrowed to short and the AV64Pgmname value set in initialize.
                  new plog001(context ).execute(  0L,  AV23EmpRuc,  0,  0,  "",  0L,  0L,  13,  (short)(AV40intError),  AV15ErrorDsc,  AV64Pgmname,  1) ;
               }
               AV57POPMailKit.disconnet();
            }
            else
            {
               GxPopMail.gxTpr_Serverhost = AV11EmpEmlEntHost;
               GxPopMail.gxTpr_Serverport = AV12EmpEmlEntPort;
               GxPopMail.gxTpr_Username = AV9EmpEmlEntUser;
               GxPopMail.gxTpr_Password = AV10EmpEmlEntSenha;
               // GxPopMail uses AV41: the parameter on the plain path, 2 from initialize on the
               // Google OAuth path, and 0 on other OAuth paths.
               GxPopMail.gxTpr_Authmethod = (int)(AV41EmpEmlEntAuthMethod);
               GxPopMail.gxTpr_Usessl = AV31isSSL;
               AV16QtdMensagens = GxPopMail.connect();
               AV40intError = GxPopMail.gxTpr_Errorcode;
               // Builds the same error text as the MailKit branch, but no plog001 call is made
               // here.
               if ( 0 != AV40intError )
               {
                  AV38auxLongvarchar = GxPopMail.gxTpr_Errordescription;
                  GXt_char1 = AV15ErrorDsc;
                  new pcfe025(context ).execute(  801, 0L, out  GXt_char1) ;
                  AV15ErrorDsc = GXt_char1;
                  AV15ErrorDsc = AV15ErrorDsc + " ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV40intError), 8, 0))+" - "+AV38auxLongvarchar+"]";
               }
               GxPopMail.disconnect();
            }
         }
         catch ( Exception e )
         {
            // An exception yields the 801 text with only the message in brackets, and the count
            // keeps whatever connect returned, or 0 if connect never returned.
            AV38auxLongvarchar = e.Message;
            GXt_char1 = AV15ErrorDsc;
            new pcfe025(context ).execute(  801, 0L, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            AV15ErrorDsc = AV15ErrorDsc + " ["+AV38auxLongvarchar+"]";
         }
         // cleanup also runs after a caught exception, since the catch falls through to here.
         this.cleanup();
      }

      /// <summary>
      /// Runs only on the OAuth path, after the account row has been read. It signals failure
      /// through returnInSub, which ExecutePrivate checks right after the call.
      /// </summary>
      protected void S111( )
      {
         /* 'GETTOKENATIVODBAPIS' Routine */
         returnInSub = false;
         AV49DTAgora = DateTimeUtil.Now( context);
         // TDiff gives expiry minus now in seconds. A token expiring in 240 seconds gives 240, and
         // an expired one gives a negative value; both are at most 300 and force a refresh.
         AV50Diferenca = DateTimeUtil.TDiff( AV51EmailExpireToken, AV49DTAgora);
         // A MinValue expiry, as left when the account row was missing, also forces a refresh.
         if ( ( DateTime.Compare(DateTime.MinValue, AV51EmailExpireToken) == 0 ) || ( AV50Diferenca <= 300 ) )
         {
            // pnuc548 replaces the token and expiry and reports problems in AV53RetErrorDsc, which
            // ExecutePrivate checks again before using the token.
            new pnuc548(context ).execute(  AV47AuthContaSeq,  AV52OAuthRefreshToken,  AV23EmpRuc, out  AV48OAuthToken, out  AV51EmailExpireToken, out  AV53RetErrorDsc) ;
            // Any non-blank return text counts as failure: the output gets the pcfe025 code 805
            // text followed by the returned text in brackets.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV53RetErrorDsc))) )
            {
               AV54isError = true;
               AV55ErrorCode = 805;
               GXt_char1 = AV15ErrorDsc;
               new pcfe025(context ).execute(  AV55ErrorCode, 0L, out  GXt_char1) ;
               AV15ErrorDsc = GXt_char1;
               AV15ErrorDsc = AV15ErrorDsc + " ["+AV53RetErrorDsc+"]";
               returnInSub = true;
            }
         }
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance owns its context, then
      /// calls ExitApp. ExecutePrivate calls it on both of its return paths.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element buffers that the cursors fill row by row. DataStoreProvider receives
      /// these arrays in the order in which getResults writes buf[0], buf[1] and onward, so the two
      /// lists must stay aligned.
      /// </summary>
      public override void initialize( )
      {
         AV15ErrorDsc = "";
         P00DA2_A1968AuthContaSeq = new long[1] ;
         P00DA2_A1965AuthContaToken = new string[] {""} ;
         P00DA2_A1963AuthContaEmail = new string[] {""} ;
         P00DA2_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
         P00DA2_A1967AuthContaRefreshToken = new string[] {""} ;
         P00DA2_A2263AuthContaTpProvedorOAuth = new short[1] ;
         P00DA2_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
         A1965AuthContaToken = "";
         A1963AuthContaEmail = "";
         A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
         A1967AuthContaRefreshToken = "";
         AV48OAuthToken = "";
         AV9EmpEmlEntUser = "";
         AV51EmailExpireToken = (DateTime)(DateTime.MinValue);
         AV52OAuthRefreshToken = "";
         P00DA3_A2274ProvIsMicrosoft = new bool[] {false} ;
         P00DA3_A1937ProvIsGoogle = new bool[] {false} ;
         P00DA3_A1849ProvHostPOP3 = new string[] {""} ;
         P00DA3_A1850ProvPortaPOP3 = new short[1] ;
         P00DA3_A1851ProvSSLPOP3 = new string[] {""} ;
         P00DA3_A1844ProvSequencial = new long[1] ;
         A1849ProvHostPOP3 = "";
         A1851ProvSSLPOP3 = "";
         AV11EmpEmlEntHost = "";
         AV14EmpEmlEntSSL = "";
         // Both mail clients are created on every run, whichever one is used later.
         GxPopMail = new SdtGxPOPMail(context);
         AV59EmpEmlEntMailKitAuth = 0;
         // This default of 2 is what the Google OAuth path passes to GxPopMail, since that path
         // never assigns AV41.
         AV41EmpEmlEntAuthMethod = 2;
         AV53RetErrorDsc = "";
         AV10EmpEmlEntSenha = "";
         AV57POPMailKit = new SdtPOPMailKit(context);
         AV38auxLongvarchar = "";
         AV64Pgmname = "";
         AV49DTAgora = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pnuc101__default(),
            new Object[][] {
                new Object[] {
               P00DA2_A1968AuthContaSeq, P00DA2_A1965AuthContaToken, P00DA2_A1963AuthContaEmail, P00DA2_A1966AuthContaExpiration, P00DA2_A1967AuthContaRefreshToken, P00DA2_A2263AuthContaTpProvedorOAuth, P00DA2_n2263AuthContaTpProvedorOAuth
               }
               , new Object[] {
               P00DA3_A2274ProvIsMicrosoft, P00DA3_A1937ProvIsGoogle, P00DA3_A1849ProvHostPOP3, P00DA3_A1850ProvPortaPOP3, P00DA3_A1851ProvSSLPOP3, P00DA3_A1844ProvSequencial
               }
            }
         );
         /* GeneXus formulas. */
         AV64Pgmname = "PNUC101";
      }

      private short AV44pEmpEmlEntAuthMethod ;
      private short AV58pEmpEmlEntMailKitAuth ;
      private short A2263AuthContaTpProvedorOAuth ;
      /// <summary>
      /// Provider type read from the account row; 2 and 1 select the Google and Microsoft filters
      /// in conditional_P00DA3.
      /// </summary>
      private short AV60AuthContaTpProvedorOAuth ;
      private short A1850ProvPortaPOP3 ;
      private short AV59EmpEmlEntMailKitAuth ;
      private short AV41EmpEmlEntAuthMethod ;
      private short AV55ErrorCode ;
      private int AV20pEmpEmlEntPort ;
      private int AV12EmpEmlEntPort ;
      private int AV40intError ;
      private long AV47AuthContaSeq ;
      private long AV16QtdMensagens ;
      private long A1968AuthContaSeq ;
      private long A1844ProvSequencial ;
      private long AV50Diferenca ;
      private string AV23EmpRuc ;
      private string AV64Pgmname ;
      private string GXt_char1 ;
      private DateTime A1966AuthContaExpiration ;
      private DateTime AV51EmailExpireToken ;
      private DateTime AV49DTAgora ;
      private bool AV46isOAuth ;
      private bool n2263AuthContaTpProvedorOAuth ;
      private bool A1937ProvIsGoogle ;
      private bool A2274ProvIsMicrosoft ;
      /// <summary>
      /// Set by S111 to make ExecutePrivate stop after a failed token refresh.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Flag returned by gxep_buscaestado; it selects the MailKit client unless the connection is
      /// Google OAuth.
      /// </summary>
      private bool AV56isUsarFuncionalidade ;
      private bool AV31isSSL ;
      private bool AV54isError ;
      private string AV38auxLongvarchar ;
      private string AV17pEmpEmlEntUser ;
      private string AV18pEmpEmlEntSenha ;
      private string AV19pEmpEmlEntHost ;
      private string AV22pEmpEmlEntSSL ;
      private string AV15ErrorDsc ;
      private string A1965AuthContaToken ;
      private string A1963AuthContaEmail ;
      private string A1967AuthContaRefreshToken ;
      private string AV48OAuthToken ;
      private string AV9EmpEmlEntUser ;
      private string AV52OAuthRefreshToken ;
      private string A1849ProvHostPOP3 ;
      private string A1851ProvSSLPOP3 ;
      private string AV11EmpEmlEntHost ;
      private string AV14EmpEmlEntSSL ;
      private string AV53RetErrorDsc ;
      private string AV10EmpEmlEntSenha ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 0 (the account row) and cursor 1 (the provider row) defined in
      /// pnuc101__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00DA2_A1968AuthContaSeq ;
      private string[] P00DA2_A1965AuthContaToken ;
      private string[] P00DA2_A1963AuthContaEmail ;
      private DateTime[] P00DA2_A1966AuthContaExpiration ;
      private string[] P00DA2_A1967AuthContaRefreshToken ;
      private short[] P00DA2_A2263AuthContaTpProvedorOAuth ;
      private bool[] P00DA2_n2263AuthContaTpProvedorOAuth ;
      private bool[] P00DA3_A2274ProvIsMicrosoft ;
      private bool[] P00DA3_A1937ProvIsGoogle ;
      private string[] P00DA3_A1849ProvHostPOP3 ;
      private short[] P00DA3_A1850ProvPortaPOP3 ;
      private string[] P00DA3_A1851ProvSSLPOP3 ;
      private long[] P00DA3_A1844ProvSequencial ;
      private string aP10_ErrorDsc ;
      /// <summary>
      /// Receives executeUdp's out count, which executeUdp also returns.
      /// </summary>
      private long aP11_QtdMensagens ;
      private SdtGxPOPMail GxPopMail ;
      private SdtPOPMailKit AV57POPMailKit ;
   }

   /// <summary>
   /// Provides the SQL and result mapping for cursor 0, a fixed parameterized query on TAUTH003,
   /// and for cursor 1, whose text is built on each call.
   /// </summary>
   public class pnuc101__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 1's SELECT from the provider type alone; the Google and Microsoft flags are
      /// passed in but do not affect the text. The SQL goes into slot 0 of a two-slot array.
      /// </summary>
      protected Object[] conditional_P00DA3( IGxContext context ,
                                             short AV60AuthContaTpProvedorOAuth ,
                                             bool A1937ProvIsGoogle ,
                                             bool A2274ProvIsMicrosoft )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         Object[] GXv_Object1 ;
         GXv_Object1 = new Object [2];
         scmdbuf = "SELECT TOP 1 [ProvIsMicrosoft], [ProvIsGoogle], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK)";
         // Types 2 and 1 exclude each other, so at most one filter is added, and for any other
         // type sWhereString stays empty.
         if ( AV60AuthContaTpProvedorOAuth == 2 )
         {
            AddWhere(sWhereString, "([ProvIsGoogle] = 1)");
         }
         if ( AV60AuthContaTpProvedorOAuth == 1 )
         {
            AddWhere(sWhereString, "([ProvIsMicrosoft] = 1)");
         }
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [ProvSequencial]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>
      /// Cursor 1 gets its SQL here from the constraints set by dynParam, in the order type, Google
      /// flag, Microsoft flag; other cursors fall back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00DA3(context, (short)dynConstraints[0] , (bool)dynConstraints[1] , (bool)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the first call builds it and every instance shares it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DA2;
          prmP00DA2 = new Object[] {
          new ParDef("@AV47AuthContaSeq",GXType.Int64,18,0)
          };
          Object[] prmP00DA3;
          // No parameters are needed: the filter values are literals written into the SQL text.
          prmP00DA3 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00DA2", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaEmail], [AuthContaExpiration], [AuthContaRefreshToken], [AuthContaTpProvedorOAuth] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV47AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00DA3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies one row into the buffers by column ordinal; each buf index must match the array order
    /// given to DataStoreProvider in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 6 is read twice: once for its value and once for whether it was NULL, which
             // fills the n2263 flag.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                break;
             // Provider row: two flags, the POP3 host, the port as a short, the SSL text and the
             // sequence.
             case 1 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                break;
       }
    }

 }

}
