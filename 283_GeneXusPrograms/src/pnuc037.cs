/*
 * Builds an HTML message box string from a message text, a numeric type and optional details.
 * Types 1 to 4 choose the box class, icon and Spanish heading; any other type leaves the result
 * empty. The message is HTML-encoded with line breaks turned into <br>, and non-blank details
 * become a link whose onclick shows them in a JavaScript alert. execute runs initialize and then
 * ExecutePrivate and returns the HTML through an out parameter; executeUdp returns it directly.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      public pnuc037( )
      {
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Mensagem ,
                           short aP1_TpMsg ,
                           string aP2_Detalhes ,
                           out string aP3_HTML )
      {
         this.AV9Mensagem = aP0_Mensagem;
         this.AV10TpMsg = aP1_TpMsg;
         this.AV12Detalhes = aP2_Detalhes;
         this.AV8HTML = "" ;
         initialize();
         ExecutePrivate();
         aP3_HTML=this.AV8HTML;
      }

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
         return AV8HTML ;
      }

      public void executeSubmit( string aP0_Mensagem ,
                                 short aP1_TpMsg ,
                                 string aP2_Detalhes ,
                                 out string aP3_HTML )
      {
         this.AV9Mensagem = aP0_Mensagem;
         this.AV10TpMsg = aP1_TpMsg;
         this.AV12Detalhes = aP2_Detalhes;
         this.AV8HTML = "" ;
         SubmitImpl();
         aP3_HTML=this.AV8HTML;
      }

      protected override void ExecutePrivate( )
      {
         AV8HTML = "";
         // RTrim first, so details made only of trailing spaces add no link; in that case
         // AV13DetalhesAux keeps the empty value set in initialize.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Backslashes are doubled first so the backslashes added later for CR and LF are not
            // doubled again; both quote kinds become backticks so they cannot end the alert string
            // or the attribute. HtmlEncode runs last because the browser decodes the attribute
            // before running the script. Example: details a'b followed by a line feed become
            // alert('a`b\n').
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
         }
         // The branches differ only in the CSS class, icon and heading; the message is
         // HTML-encoded before NewLine is replaced so the inserted <br> tags stay markup.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-check\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!";
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!";
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-x\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!";
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         // A type outside 1 to 4 reaches here with AV8HTML still empty.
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

      /// <summary>
      /// Gives AV13DetalhesAux an empty default so the concatenations work when no details are
      /// given.
      /// </summary>
      public override void initialize( )
      {
         AV8HTML = "";
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
      }

      private short AV10TpMsg ;
      private string AV12Detalhes ;
      private string AV8HTML ;
      private string AV13DetalhesAux ;
      private string AV9Mensagem ;
      private string AV11Aux_traducao ;
      private string aP3_HTML ;
   }

}
