/*
 * Builds an HTML notice box from a message text, a type code and optional details. The message is
 * HTML-encoded and its line breaks become <br>. When the details are not blank, a "Detalles..."
 * link is added that shows them in a JavaScript alert. Type codes 1 to 4 choose the CSS class,
 * icon and Spanish title, and any other code returns an empty string. execute runs the work
 * synchronously, while executeSubmit queues a new instance on the thread pool.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Db.Handlers;
using System.Threading;
using GeneXus.Mime;
using GeneXus.XML;
using Artech.Security;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Management;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections afterward.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( ); 
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This constructor uses the caller's context. IsMain is false, so cleanup leaves that
      /// context's connections open.
      /// </summary>
      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, then resets the working fields in initialize before
      /// building the HTML. That order keeps a details link from an earlier call out of this one.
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
         executePrivate();
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Returns the same HTML string that execute writes to its out parameter.
      /// </summary>
      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
         return AV8HTML ;
      }

      /// <summary>
      /// Runs the work on a separate instance through the thread pool, with the culture propagated
      /// and the submit settings copied from this context.
      /// </summary>
      public void executeSubmit( string aP0_Mensagem ,
                                 short aP1_TpMsg ,
                                 string aP2_Detalhes ,
                                 out string aP3_HTML )
      {
         pnuc037 objpnuc037;
         objpnuc037 = new pnuc037();
         objpnuc037.AV9Mensagem = aP0_Mensagem;
         objpnuc037.AV10TpMsg = aP1_TpMsg;
         objpnuc037.AV12Detalhes = aP2_Detalhes;
         objpnuc037.AV8HTML = "" ;
         objpnuc037.context.SetSubmitInitialConfig(context);
         objpnuc037.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc037);
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Logs the exception to the event log and then rethrows it, so a failure on the worker
      /// thread is not hidden.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV8HTML = "";
         // Encoding happens before the replacement, so the <br> tags are the only markup the
         // message adds. For example, "a<b", a newline, then "c" becomes "a&lt;b<br>c".
         string mensagemHtml = StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), HttpUtility.HtmlEncode( StringUtil.NewLine( )), "<br>");
         // Whitespace-only details count as empty after the right trim, so no link is added for
         // them.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Quote characters become backticks first, then the text is escaped for a JavaScript
            // string, then encoded for the onclick attribute. For example, It's "x" ends up as
            // It`s `x` inside the alert call.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "\'", "`"))) + "');\">Detalles... </a>";
         }
         // Codes 1, 2, 3 and 4 give success, warning, error and info. All four branches share the
         // same layout and differ only in class, icon and title.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-check\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!";
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!";
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-x\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!";
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + mensagemHtml + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         // Cleanup runs at the end of the work, so the owned connections are closed before execute
         // reads AV8HTML.
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this object created its own context. exitApplication runs
      /// in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resetting AV13DetalhesAux matters because it is set only when details are present. Without
      /// the reset, a link from an earlier call could reach a later call that has no details.
      /// </summary>
      public override void initialize( )
      {
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      public override void initialize_properties( )
      {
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
