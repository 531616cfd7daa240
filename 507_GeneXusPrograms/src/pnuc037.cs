/*
 * Builds an HTML snippet for an on-screen message box from a message, a type code and optional
 * details, returned through the out parameter. Types 1 to 4 pick the box's CSS class, icon and
 * Spanish heading (success, attention, error, information); any other type leaves the result
 * empty. The message is HTML-encoded with line breaks turned into <br>, and non-empty details
 * become a "Detalles..." link that shows them in a JavaScript alert.
 */
using GeneXus;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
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
         // Starting empty means an unknown type code returns "".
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

      /// <summary>
      /// Like execute, but runs through SubmitImpl without calling initialize here.
      /// </summary>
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
         // Details that are empty or only trailing spaces add no link, and AV13DetalhesAux stays
         // as initialize left it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Escapes for a single-quoted JavaScript string first, then HTML-encodes for the
            // onclick attribute, which the browser decodes before running the script. Backslashes
            // are doubled first so the later \r and \n escapes are not doubled again; both quote
            // kinds become backticks. For example O'Neil becomes O`Neil, and a CR LF pair becomes
            // \r\n inside the alert text.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
         }
         // The four branches differ only in heading, div class and icon class.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-check\"></i>";
            // Encoding happens before the newline replacement so the inserted <br> tags are not
            // escaped.
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!";
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!";
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-x\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!";
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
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
