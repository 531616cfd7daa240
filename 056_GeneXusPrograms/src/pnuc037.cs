/*
 * Renders one status message as an HTML block whose style, icon and Spanish heading depend on the
 * type: 1 success, 2 warning, 3 error, 4 information. The message is HTML-encoded with its
 * newlines turned into br tags. Non-blank details add a link that shows them in a JavaScript
 * alert. Any other type produces an empty string. execute and executeUdp run the procedure
 * synchronously, while executeSubmit queues it on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context and marks the run as main, so cleanup closes
      /// its connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// HTML is cleared before the run, so an unknown type returns an empty string rather than
      /// leftover text.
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

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         this.AV9Mensagem = aP0_Mensagem;
         this.AV10TpMsg = aP1_TpMsg;
         this.AV12Detalhes = aP2_Detalhes;
         this.AV8HTML = "" ;
         initialize();
         executePrivate();
         aP3_HTML=this.AV8HTML;
         return AV8HTML ;
      }

      /// <summary>
      /// The queued instance gets its own copy of the inputs. The out value is taken from this
      /// instance's field at once and never reflects the queued run.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc037);
         aP3_HTML=this.AV8HTML;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8HTML = "";
         // Blank or space-only details add no link; the link text then stays empty because
         // initialize clears it on every run.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Backslashes are doubled first, so the \r and \n escapes added later are not doubled.
            // Both kinds of quote become backticks, so none is left to close the alert argument or
            // the attribute, and the result is HTML-encoded last. Example: a'b, then CR LF, then c
            // becomes a`b\r\nc, which the alert shows on two lines.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + System.Net.WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "\'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
         }
         // The four branches differ only in wrapper class, icon class and heading. The message is
         // encoded before newlines are replaced, so the br tags themselves are not encoded.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML = AV8HTML + "<div class=\"sucesso_dinamico\">";
            AV8HTML = AV8HTML + "	<i class=\"ico ico-check\"></i>";
            AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML = AV8HTML + "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!";
            AV8HTML = AV8HTML + "<div class=\"alerta_dinamico\">";
            AV8HTML = AV8HTML + "	<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML = AV8HTML + "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!";
            AV8HTML = AV8HTML + "<div class=\"erro_dinamico\">";
            AV8HTML = AV8HTML + "	<i class=\"ico ico-x\"></i>";
            AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML = AV8HTML + "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!";
            AV8HTML = AV8HTML + "<div class=\"info_dinamico\">";
            AV8HTML = AV8HTML + "	<i class=\"ico ico-info-circle\"></i>";
            AV8HTML = AV8HTML + "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML = AV8HTML + "</div>";
         }
         cleanup();
      }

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
      /// Clears the details link and heading before each run so that text from an earlier run on
      /// the same instance does not carry into the output.
      /// </summary>
      public override void initialize( )
      {
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
         context.Gx_err = 0;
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
