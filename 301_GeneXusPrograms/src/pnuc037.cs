/*
 * Builds an HTML fragment for a message box from a message text, a numeric type and optional
 * details, and hands it back through an out parameter or, via executeUdp, as a return value. Types
 * 1 to 4 choose the CSS class, icon and Spanish heading for success, warning, error and
 * information, and any other type yields an empty string. The message is HTML-encoded with its
 * line breaks turned into <br>. Non-blank details add a link that shows them in a JavaScript
 * alert.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Media;
using System.Xml.Serialization;
using System.Net.Security;
using System.Data.SqlTypes ;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.SqlClient;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pnuc037( )
      {
         context = (GeneXus.Application.IGxContext)new GxContext( ) ;
	 DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program passes its context; IsMain false leaves the caller's connections
      /// open in cleanup.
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
         // initialize runs after the inputs are stored and resets the working strings, so a
         // details link from an earlier call on the same instance cannot carry over into this one.
         initialize();
         ExecutePrivate();
         aP3_HTML=this.AV8HTML;
      }

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         // execute writes the same value to the aP3_HTML field and to AV8HTML, so returning
         // AV8HTML gives the built fragment.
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
         AV8HTML = "" ;
         // RTrim makes whitespace-only details count as empty, so no link is added and
         // AV13DetalhesAux keeps the empty value initialize gave it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Quotes are first swapped for backticks, then the text is JavaScript-string-encoded
            // and finally HTML-attribute-encoded, because it lands inside a single-quoted alert
            // call within a double-quoted onclick attribute; for example the details Code 'A1'
            // show as Code `A1` in the alert.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "'", "`"))) + "');\">Detalles... </a>";
         }
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!" ;
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-check\"></i>";
            // HtmlEncode runs before newlines are replaced, so the inserted <br> tags stay markup
            // while any markup in the message shows as text; the four branches differ only in
            // class, icon and heading.
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!" ;
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!" ;
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-x\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!" ;
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         // cleanup is called from inside ExecutePrivate, so the procedure ends itself as soon as
         // the HTML is built.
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
      /// <summary>
      /// Field that serves only as the out argument target in executeUdp.
      /// </summary>
      private string aP3_HTML ;
   }

}
