/*
 * Builds an HTML fragment for a message box from a message text, a type code and optional details,
 * and returns it through the out string. Type codes 1 to 4 each choose a CSS class, an icon and a
 * heading; any other code leaves the result empty. The message is HTML-encoded with its line
 * breaks turned into <br>. Details that are not empty become a "Detalles..." link that shows them
 * in a JavaScript alert.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context, so cleanup closes its connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call that reuses the caller's context and leaves its connections open.
      /// </summary>
      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result is reset to empty before running, so an unknown type code returns an empty
      /// string rather than leftover text.
      /// </summary>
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

      /// <summary>
      /// Function-style wrapper over execute that returns the built HTML.
      /// </summary>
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
         // Whitespace-only details count as empty because of RTrim. In that case no link is added,
         // and AV13DetalhesAux keeps the empty value set by initialize.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // The escaping order matters. Backslashes are doubled first, so the \r and \n escapes
            // added afterwards are not doubled again. Both quote kinds become backticks, so the
            // text carries no quotes into the alert string. The whole result is then
            // attribute-encoded.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
         }
         // The branches differ only in heading, wrapper class and icon. A code outside 1 to 4
         // matches none of them.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-check\"></i>";
            // Encoding runs before the newline replacement, so the inserted <br> tags stay markup
            // while markup inside the message is escaped.
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!";
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!";
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-x\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!";
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created the context; ExitApp always runs.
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
      /// Resets the working strings so the details link and heading start empty on each run.
      /// </summary>
      public override void initialize( )
      {
         AV8HTML = "" ;
         AV13DetalhesAux = "" ;
         AV11Aux_traducao = "" ;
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
