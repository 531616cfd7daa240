/*
 * Builds one HTML notice box for a message. Type code 1 to 4 picks the div class, icon class and
 * bold label. The message is HTML-encoded, and its line breaks become <br>. Non-blank details
 * become a link whose click shows them in a JavaScript alert. initialize must run before
 * executePrivate because it clears the details link, which executePrivate sets only when details
 * are present. Any other type code leaves the output as an empty string.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Net;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: creates its own context and loads data stores, so IsMain is true
      /// and cleanup closes this context's connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure: reuses the caller's context and sets IsMain
      /// false, so cleanup leaves the caller's connections open; pnuc038 creates it this way.
      /// </summary>
      public pnuc037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_Mensagem ,
                           short aP1_TpMsg ,
                           String aP2_Detalhes ,
                           out String aP3_HTML )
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
      /// Function-style wrapper: passes the aP3_HTML field as the out target and returns AV8HTML,
      /// which holds the same HTML after execute.
      /// </summary>
      public String executeUdp( String aP0_Mensagem ,
                                short aP1_TpMsg ,
                                String aP2_Detalhes )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
         return AV8HTML ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a separate instance whose context is
      /// configured from this one.
      /// </summary>
      public void executeSubmit( String aP0_Mensagem ,
                                 short aP1_TpMsg ,
                                 String aP2_Detalhes ,
                                 out String aP3_HTML )
      {
         pnuc037 objpnuc037;
         objpnuc037 = new pnuc037();
         objpnuc037.AV9Mensagem = aP0_Mensagem;
         objpnuc037.AV10TpMsg = aP1_TpMsg;
         objpnuc037.AV12Detalhes = aP2_Detalhes;
         objpnuc037.AV8HTML = "" ;
         objpnuc037.context.SetSubmitInitialConfig(context);
         objpnuc037.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc037);
         // The out value is read from this instance right after queuing, so it is not the HTML
         // built by the queued run.
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception from the queued run to the event log, then
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV8HTML = "";
         // The details link is built only when details hold non-blank text; otherwise
         // AV13DetalhesAux keeps the empty value from initialize and nothing follows the message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Escapes details for a single-quoted JavaScript string inside an HTML attribute.
            // Backslashes are doubled first, so the backslashes added later for CR and LF are not
            // doubled again, and both quote kinds become backticks. The result is HTML-encoded
            // last because it sits inside onclick. Example: it's, CR LF, ok becomes it`s\r\nok,
            // with a literal backslash-r backslash-n.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('"+WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n"))+"');\">Detalles... </a>";
         }
         // The four branches differ only in label, div class and icon class. The message is
         // encoded before newlines become <br>, so the inserted tags are not escaped.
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
      /// Runs before every executePrivate, clearing the label and details link so nothing carries
      /// over from an earlier run on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10TpMsg ;
      private String AV12Detalhes ;
      private String AV8HTML ;
      private String AV13DetalhesAux ;
      private String AV9Mensagem ;
      private String AV11Aux_traducao ;
      /// <summary>
      /// Out target used only by executeUdp.
      /// </summary>
      private String aP3_HTML ;
   }

}
