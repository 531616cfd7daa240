/*
 * Builds an XMLAuth string for a company identifier and a text. It first asks pdel010 for a path
 * and an error code; a nonzero code is logged through S111 and the result stays empty. Otherwise a
 * timestamp from pnuc140 is formatted by pcfe010 and its zone offset by pnuc039, and the combined
 * date is appended to the text. The path and the dated text go to
 * SdtMigrateDorraVia.hmacsha1encode. On "OK" the date and the object's HMAC property are wrapped
 * in XML elements; any other return is logged with its details.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pdel005 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public pdel005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: reuses the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pdel005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is cleared before initialize, so every error path hands back an empty string.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_texto ,
                           out string aP2_XmlAuth )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         this.AV20texto = aP1_texto;
         this.AV23XmlAuth = "" ;
         initialize();
         ExecutePrivate();
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      /// <summary>
      /// Same work as execute, with the result returned instead of passed through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_texto )
      {
         execute(aP0_EmpRuc, aP1_texto, out aP2_XmlAuth);
         return AV23XmlAuth ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate itself;
      /// AV23XmlAuth is copied out as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_texto ,
                                 out string aP2_XmlAuth )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         this.AV20texto = aP1_texto;
         this.AV23XmlAuth = "" ;
         SubmitImpl();
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      protected override void ExecutePrivate( )
      {
         // pdel010 fills the path, the error code and its description; a nonzero code skips the
         // timestamp and HMAC steps entirely.
         new pdel010(context ).execute( out  AV9path, out  AV25ErrorCode, out  AV10ErroDsc) ;
         if ( 0 != AV25ErrorCode )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            // S111 always resets returnInSub to false, so execution falls through to the cleanup
            // below; both branches end the same way.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
         }
         else
         {
            // GXt_dtime1 and GXt_char2 are scratch holders for the out parameters of the called
            // procedures.
            GXt_dtime1 = AV27Now;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV27Now = GXt_dtime1;
            GXt_char2 = AV12DataStr;
            new pcfe010(context ).execute( AV27Now, 2, out  GXt_char2) ;
            AV12DataStr = GXt_char2;
            GXt_char2 = AV26FusoHorarioStr;
            new pnuc039(context ).execute( AV27Now, out  GXt_char2) ;
            AV26FusoHorarioStr = GXt_char2;
            // Colons are removed from the offset, so an offset "-03:00" is appended as "-0300"
            // right after the trimmed date string.
            AV18DataISO8601 = StringUtil.Trim( AV12DataStr) + StringUtil.StringReplace( AV26FusoHorarioStr, ":", "");
            AV19texto_data = AV20texto+AV18DataISO8601;
            // The returned string is only a status; the HMAC value itself is read afterwards from
            // gxTpr_Hmacxmlauth on the same object.
            AV21retorno_Hmac = AV22MigrateDorraVia.hmacsha1encode( AV9path,  AV19texto_data);
            if ( StringUtil.StrCmp(AV21retorno_Hmac, "OK") == 0 )
            {
               AV23XmlAuth = "<XMLAuth>";
               // Fecha carries exactly the date suffix that was appended to the text before
               // hashing.
               AV23XmlAuth = AV23XmlAuth + "<Fecha>" + AV18DataISO8601 + "</Fecha>";
               AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
               AV23XmlAuth += "</XMLAuth>";
            }
            else
            {
               // This message replaces the description from pdel010; AV25ErrorCode is still 0 on
               // this branch, so the log entry carries code 0.
               AV10ErroDsc = "Error durante la generación de XMLAuth. Falla en la criptografía HMAC. Detalles: " + AV21retorno_Hmac;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            cleanup();
         }
      }

      /// <summary>
      /// Writes one log entry through plog002 with the company identifier, the current error code
      /// and description, and the program name "PDEL005".
      /// </summary>
      protected void S111( )
      {
         /* 'ACKNOWLEDGE' Routine */
         returnInSub = false;
         new plog002(context ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  AV10ErroDsc,  AV28Pgmname,  1) ;
      }

      /// <summary>
      /// Closes cursors, closes connections only when running as main, then exits.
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
      /// Resets every working string and creates a fresh SdtMigrateDorraVia for each run.
      /// </summary>
      public override void initialize( )
      {
         AV23XmlAuth = "" ;
         AV9path = "" ;
         AV10ErroDsc = "" ;
         AV27Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         AV12DataStr = "" ;
         AV26FusoHorarioStr = "" ;
         GXt_char2 = "" ;
         AV18DataISO8601 = "" ;
         AV19texto_data = "" ;
         AV21retorno_Hmac = "" ;
         AV22MigrateDorraVia = new SdtMigrateDorraVia(context) ;
         AV28Pgmname = "" ;
         /* GeneXus formulas. */
         AV28Pgmname = "PDEL005";
      }

      private short AV25ErrorCode ;
      private string AV24EmpRuc ;
      private string GXt_char2 ;
      private string AV28Pgmname ;
      private DateTime AV27Now ;
      private DateTime GXt_dtime1 ;
      private bool returnInSub ;
      private string AV20texto ;
      private string AV23XmlAuth ;
      private string AV19texto_data ;
      private string AV21retorno_Hmac ;
      private string AV9path ;
      private string AV10ErroDsc ;
      private string AV12DataStr ;
      private string AV26FusoHorarioStr ;
      private string AV18DataISO8601 ;
      private SdtMigrateDorraVia AV22MigrateDorraVia ;
      private string aP2_XmlAuth ;
   }

}
