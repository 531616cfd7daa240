/*
 * Serves an HTTP request that checks whether an SMTP server accepts a connection. The request body
 * is JSON read into SdtSDTFila_Email, whose Configuracao part fills an SdtMigrateSMTP. When
 * testconnection fails, pnuc161 maps the failure to an error code and description. The outcome is
 * written back to the response as SdtSDTRetPNUC162 JSON.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class quaranex : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Web entry point: the first parameter is read only when none were fetched yet, and the body
      /// runs only when GxWebError is still 0, while cleanup runs either way.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank", false);
         initialize();
         GXKey = Crypto.GetSiteKey( );
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      public quaranex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public quaranex( IGxContext context )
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

      protected override void ExecutePrivate( )
      {
         // The whole request body is read as text; FromJSonString fills the email SDT, and the
         // fields below all come from its Configuracao member.
         AV8In = new System.IO.StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
         AV18SDTFila_Email.FromJSonString(AV8In, null);
         AV20r = false;
         AV16ErrorCode = 0;
         // A blank host skips building a connection and reports code 807 with r false.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
         {
            AV19MigrateSMTP = new SdtMigrateSMTP(context);
            AV19MigrateSMTP.gxTpr_Host = AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Host;
            // A port of 0 leaves SdtMigrateSMTP's own port setting in place.
            if ( ! ( 0 == AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Port ) )
            {
               AV19MigrateSMTP.gxTpr_Port = AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Port;
            }
            // SSL is switched on only by the exact string "S"; any other value, including "s",
            // turns it off.
            AV19MigrateSMTP.gxTpr_Ssl = (StringUtil.StrCmp(AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl, "S")==0);
            // Timeout arrives in seconds and is converted to milliseconds, e.g. 30 becomes 30000,
            // then cast to int.
            AV19MigrateSMTP.gxTpr_Timeoutms = (int)(AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout*1000L);
            AV19MigrateSMTP.gxTpr_User = AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_User;
            AV19MigrateSMTP.gxTpr_Userpassword = AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha;
            AV20r = AV19MigrateSMTP.testconnection();
            // Only on a failed test does pnuc161 fill the error code and description; a successful
            // test leaves the code at 0.
            if ( ! AV20r )
            {
               new pnuc161(context ).execute(  AV19MigrateSMTP, out  AV16ErrorCode, out  AV17ErrorDsc) ;
            }
         }
         else
         {
            AV20r = false;
            AV16ErrorCode = 807;
         }
         AV22SDTRetPNUC162.gxTpr_R = AV20r;
         // Code 0 means success, and Err and Ex stay unset.
         if ( ! ( 0 == AV16ErrorCode ) )
         {
            // For 805, the code pnuc161 gives unmatched errors, the raw description goes in Ex
            // with Err empty; for any other code, Err gets pcfe025's text for that code and Ex is
            // empty.
            if ( AV16ErrorCode == 805 )
            {
               AV22SDTRetPNUC162.gxTpr_Err = "";
               AV22SDTRetPNUC162.gxTpr_Ex = AV17ErrorDsc;
            }
            else
            {
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV16ErrorCode,  0L, out  GXt_char1) ;
               AV22SDTRetPNUC162.gxTpr_Err = GXt_char1;
               AV22SDTRetPNUC162.gxTpr_Ex = "";
            }
         }
         // The result object is serialized and written straight to the response body.
         AV9Out = AV22SDTRetPNUC162.ToJSonString(false ,true );
         System.Web.HttpContext.Current.Response.Write( AV9Out);
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Base cleanup runs after the cursors close; connections close only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXKey = "" ;
         gxfirstwebparm = "" ;
         AV8In = "" ;
         AV18SDTFila_Email = new SdtSDTFila_Email(context);
         AV19MigrateSMTP = new SdtMigrateSMTP(context);
         AV17ErrorDsc = "" ;
         AV22SDTRetPNUC162 = new SdtSDTRetPNUC162(context);
         GXt_char1 = "" ;
         AV9Out = "" ;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV16ErrorCode ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      private bool AV20r ;
      private string AV8In ;
      private string AV9Out ;
      private string AV17ErrorDsc ;
      private SdtSDTFila_Email AV18SDTFila_Email ;
      private SdtMigrateSMTP AV19MigrateSMTP ;
      private SdtSDTRetPNUC162 AV22SDTRetPNUC162 ;
   }

}
