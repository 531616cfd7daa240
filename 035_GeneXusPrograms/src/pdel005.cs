/*
 * Builds an XMLAuth string for a RUC from a timestamp with its time-zone offset and an HMAC-SHA1
 * over the given text plus that timestamp, computed with the path from pdel010. If pdel010 reports
 * a nonzero error code, or the HMAC call does not return "OK", S111 logs the error and the output
 * stays empty. The timestamp comes from three helper procedures. The same string is both signed
 * and placed in the Fecha element.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pdel005 : GXProcedure
   {
      public pdel005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pdel005( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      /// <summary>
      /// aP2_XmlAuth starts empty and is filled only when the HMAC step succeeds.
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

      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_texto )
      {
         execute(aP0_EmpRuc, aP1_texto, out aP2_XmlAuth);
         return AV23XmlAuth ;
      }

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
         // pdel010 supplies the path passed to the HMAC call plus an error code and description; a
         // nonzero code ends the run after logging.
         new pdel010(context ).execute( out  AV9path, out  AV25ErrorCode, out  AV10ErroDsc) ;
         if ( 0 != AV25ErrorCode )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // The current time comes from pnuc140; pcfe010 formats it with format 2, and pnuc039
         // gives its time-zone offset.
         GXt_dtime1 = AV27Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV27Now = GXt_dtime1;
         GXt_char2 = AV12DataStr;
         new pcfe010(context ).execute(  AV27Now,  2, out  GXt_char2) ;
         AV12DataStr = GXt_char2;
         GXt_char2 = AV26FusoHorarioStr;
         new pnuc039(context ).execute(  AV27Now, out  GXt_char2) ;
         AV26FusoHorarioStr = GXt_char2;
         // Colons are removed from the offset, so "-03:00" becomes "-0300" appended to the trimmed
         // date.
         AV18DataISO8601 = StringUtil.Trim( AV12DataStr) + StringUtil.StringReplace( AV26FusoHorarioStr, ":", "");
         // The signed text is the input text immediately followed by that date string.
         AV19texto_data = AV20texto + AV18DataISO8601;
         AV21retorno_Hmac = AV22MigrateDorraVia.hmacsha1encode( AV9path, AV19texto_data);
         // "OK" is the only success value; the digest is then read from the object's Hmacxmlauth
         // property, and any other return is kept as error detail.
         if ( StringUtil.StrCmp(AV21retorno_Hmac, "OK") == 0 )
         {
            AV23XmlAuth = "<XMLAuth>";
            AV23XmlAuth = AV23XmlAuth + "<Fecha>" + AV18DataISO8601 + "</Fecha>";
            AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
            AV23XmlAuth += "</XMLAuth>";
         }
         else
         {
            // AV25ErrorCode is still 0 here, because a nonzero code ended the run earlier, so this
            // log entry carries code 0 with the HMAC message.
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

      protected void S111( )
      {
         // Resets returnInSub and logs the RUC, error code, description and program name through
         // plog002.
         returnInSub = false;
         new plog002(context ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  AV10ErroDsc,  AV28Pgmname,  1) ;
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
         AV23XmlAuth = "";
         AV9path = "";
         AV10ErroDsc = "";
         AV27Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12DataStr = "";
         AV26FusoHorarioStr = "";
         GXt_char2 = "";
         AV18DataISO8601 = "";
         AV19texto_data = "";
         AV21retorno_Hmac = "";
         AV22MigrateDorraVia = new SdtMigrateDorraVia(context);
         AV28Pgmname = "";
         // Program name written into the log entries by S111.
         AV28Pgmname = "PDEL005";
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
      private string aP2_XmlAuth ;
      private SdtMigrateDorraVia AV22MigrateDorraVia ;
   }

}
