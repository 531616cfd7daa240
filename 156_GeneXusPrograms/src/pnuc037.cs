/*
 * Builds an HTML fragment for a user message and returns it through the out parameter. The message
 * type picks a CSS class, an icon class and a Spanish heading: 1 success, 2 warning, 3 error, 4
 * information. Any other type yields an empty string. The message text is HTML-encoded with line
 * breaks turned into br tags. Non-blank details add a link that shows them in a JavaScript alert.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      public pnuc037( )
      {
         context = new GeneXus.Application.GxContext();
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
      /// Resets the output, runs initialize and then executePrivate, and copies AV8HTML into the
      /// out parameter.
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
      /// Function form of execute, returning the generated HTML instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         execute(aP0_Mensagem, aP1_TpMsg, aP2_Detalhes, out aP3_HTML);
         return AV8HTML ;
      }

      /// <summary>
      /// Queues the HTML build on the thread pool with a new instance. The out parameter is
      /// assigned from this instance's AV8HTML field.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc037 );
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
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8HTML = "" ;
         // Escapes the details for a single-quoted JavaScript string inside an onclick attribute.
         // Backslashes are doubled first so the later \r and \n escapes are not doubled too. Both
         // quote kinds become backticks, and then the whole text is attribute-encoded. For
         // example, a'b with a line feed then c becomes a`b\nc, and the alert shows a`b, a new
         // line, then c.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlAttributeEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
         }
         // Each branch builds the same layout and differs only in the wrapper class, the icon
         // class and the heading text.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!" ;
            AV8HTML += "<div class=\"sucesso_dinamico\">" ;
            AV8HTML += "	<i class=\"ico ico-check\"></i>" ;
            // The message is HTML-encoded before NewLine sequences are replaced, so the inserted
            // br tags are not themselves encoded.
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
            AV8HTML += "</div>" ;
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!" ;
            AV8HTML += "<div class=\"alerta_dinamico\">" ;
            AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>" ;
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
            AV8HTML += "</div>" ;
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!" ;
            AV8HTML += "<div class=\"erro_dinamico\">" ;
            AV8HTML += "	<i class=\"ico ico-x\"></i>" ;
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
            AV8HTML += "</div>" ;
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!" ;
            AV8HTML += "<div class=\"info_dinamico\">" ;
            AV8HTML += "	<i class=\"ico ico-info-circle\"></i>" ;
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>" ;
            AV8HTML += "</div>" ;
         }
         // Nothing is queried, so cleanup only closes connections when this instance owns its
         // context.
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
      /// Clears the details link, so a call with blank details appends nothing after the message.
      /// </summary>
      public override void initialize( )
      {
         AV13DetalhesAux = "" ;
         AV11Aux_traducao = "" ;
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
