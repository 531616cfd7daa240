/*
 * Turns a message text, a message type and optional details into an HTML notice block. The caller
 * sets the inputs through execute or executeSubmit, initialize clears the work fields, and
 * ExecutePrivate encodes the message, builds an optional details link, then picks the box class,
 * icon and heading by type before cleanup ends the run. The HTML comes back through the out
 * parameter, or as the return value of executeUdp.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.SessionState;
using log4net;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it makes its own context and loads the data stores, and IsMain
      /// true makes cleanup close the context's connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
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
         // initialize must run before ExecutePrivate so that the details link and heading left by
         // an earlier call on the same instance are cleared.
         initialize();
         ExecutePrivate();
         aP3_HTML=this.AV8HTML;
      }

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         // The aP3_HTML field serves as the out target, and the method then returns AV8HTML, which
         // holds the same text.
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
         // Here the run is started through the base class's SubmitImpl rather than by calling
         // initialize and ExecutePrivate directly.
         SubmitImpl();
         aP3_HTML=this.AV8HTML;
      }

      protected override void ExecutePrivate( )
      {
         AV8HTML = "";
         // The message is encoded before line breaks are replaced, because the other order would
         // turn the inserted br tags into visible text. For example, "A<B" then a newline then "C"
         // becomes "A&lt;B<br>C".
         string mensagemHtml = StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes))) )
         {
            // The details are placed in a JavaScript string inside an onclick attribute. Quotes
            // become backticks first, then the text is JavaScript-encoded and finally
            // attribute-encoded; for example, It's "ok" becomes It`s `ok` before encoding.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>";
         }
         // Types 1 to 4 give success, warning, error and information boxes. Any other value leaves
         // AV8HTML empty, so the details link is dropped as well.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-check\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else
         {
            if ( AV10TpMsg == 2 )
            {
               AV11Aux_traducao = "¡Atención!";
               AV8HTML += "<div class=\"alerta_dinamico\">";
               AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
               AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
               AV8HTML += "</div>";
            }
            else
            {
               if ( AV10TpMsg == 3 )
               {
                  AV11Aux_traducao = "¡Error!";
                  AV8HTML += "<div class=\"erro_dinamico\">";
                  AV8HTML += "	<i class=\"ico ico-x\"></i>";
                  AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
                  AV8HTML += "</div>";
               }
               else
               {
                  if ( AV10TpMsg == 4 )
                  {
                     AV11Aux_traducao = "¡Información!";
                     AV8HTML += "<div class=\"info_dinamico\">";
                     AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
                     AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
                     AV8HTML += "</div>";
                  }
               }
            }
         }
         // cleanup runs at the end of every path, including an unknown type.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp ends the procedure run after the cursors and, for a main program, the
         // connections are closed.
         ExitApp();
      }

      public override void initialize( )
      {
         AV8HTML = "" ;
         AV13DetalhesAux = "" ;
         AV11Aux_traducao = "" ;
         /* GeneXus formulas. */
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
