/*
 * Handles a web request whose body is URL-encoded JSON for an SdtSDTENTAceptacion object and
 * answers with that object serialized back to JSON. ExecutePrivate reads the body, runs pnuc152 on
 * the company code and verifies the Ck field against an MD5 checksum, then passes the object to
 * pact003. Any failure goes through S111, which fills in the message fields and hands off to S121.
 * S121 writes the response and sets returnInSub so each caller returns at once.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.IO;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class apact005 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      #region ' Web Methods '
      /// <summary>
      /// Reads the first web parameter only when nGotPars is zero, skips ExecutePrivate when
      /// GxWebError is nonzero, and always runs cleanup.
      /// </summary>
      public override void webExecute()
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

      #endregion
      /// <summary>
      /// Builds its own context and loads data stores; IsMain true makes cleanup close connections.
      /// </summary>
      public apact005( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public apact005( IGxContext context )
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
         this.SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The whole body is read and URL-decoded before JSON parsing, so encoded characters such
         // as %7B become braces first.
         AV8In = new System.IO.StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
         AV8In = System.Net.WebUtility.UrlDecode(AV8In);
         AV10SDTENTAceptacion.FromJSonString(AV8In, null);
         AV15EmpCodigo = AV10SDTENTAceptacion.gxTpr_Empcodigo;
         // Passed by ref as 0 here, overriding the 1 set in initialize.
         AV19EmptyEmpSucStatus = 0;
         new pnuc152(context ).execute(  AV15EmpCodigo, ref  AV19EmptyEmpSucStatus,  2,  out  AV17ErrorCode,  out  AV18ErrorDsc) ;
         if ( AV17ErrorCode != 0 )
         {
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // The hashed text is the pnuc005 output followed by the Ackcfe JSON; with output "P" and
         // Ackcfe "{...}" the input is "P{...}".
         GXt_char1 = AV13auxHTML;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13auxHTML = GXt_char1 + AV10SDTENTAceptacion.gxTpr_Ackcfe.ToJSonString(false);
         new pnuc046(context ).gxep_md5string(  AV13auxHTML,  out  AV14CK) ;
         // A mismatch sets error code 173, which S111 turns into a message through pcfe025.
         if ( StringUtil.StrCmp(AV10SDTENTAceptacion.gxTpr_Ck, AV14CK) != 0 )
         {
            AV17ErrorCode = 173;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Called with mode "M", an empty string and the selection collection created empty in
         // initialize; the acceptance object is passed by ref and may come back changed.
         new pact003(context ).execute(  AV15EmpCodigo,  "",  AV11SDTENT001Selecionadas,  "M",  ref  AV10SDTENTAceptacion) ;
         // S121 writes the response and sets returnInSub true, so processing ends here.
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Marks the response as message type 3 with text built from AV17ErrorCode, then writes it
      /// through S121.
      /// </summary>
      protected void S111( )
      {
         /* 'PREPARAR_AVISO' Routine */
         returnInSub = false;
         AV10SDTENTAceptacion.gxTpr_Mensagemtipo = 3;
         GXt_char1 = "";
         new pcfe025(context ).execute(  AV17ErrorCode,  0, out  GXt_char1) ;
         AV10SDTENTAceptacion.gxTpr_Mensagemprocessamento = GXt_char1;
         S121 ();
         if (returnInSub) return;
      }

      protected void S121( )
      {
         /* 'SAIDA' Routine */
         returnInSub = false;
         AV9Out = AV10SDTENTAceptacion.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write( AV9Out );
         // Sets nUserReturn to 1 after the JSON has been written.
         context.nUserReturn = (short)(1);
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         returnInSub = true;
      }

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

      /// <summary>
      /// Must run before ExecutePrivate, because it creates the acceptance object and the
      /// collection that ExecutePrivate uses.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8In = "";
         AV10SDTENTAceptacion = new SdtSDTENTAceptacion(context);
         AV19EmptyEmpSucStatus = 1;
         AV18ErrorDsc = "";
         AV13auxHTML = "";
         AV14CK = "";
         AV11SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
         GXt_char1 = "";
         AV9Out = "";
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV19EmptyEmpSucStatus ;
      private short AV17ErrorCode ;
      private long AV15EmpCodigo ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set true only by S121; callers check it after each routine and return when it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV8In ;
      private string AV13auxHTML ;
      private string AV9Out ;
      private string AV18ErrorDsc ;
      private string AV14CK ;
      private SdtSDTENTAceptacion AV10SDTENTAceptacion ;
      private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV11SDTENT001Selecionadas ;
   }

}
