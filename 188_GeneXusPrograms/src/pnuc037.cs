/*
 * Builds an HTML alert box from a message, a type code and optional details, and returns it as a
 * string. executePrivate picks the box style and heading from the type and HTML-encodes the
 * message. When details are given, it also appends a link that shows them in a JavaScript alert.
 * execute returns the markup through its out parameter and executeUdp wraps that as a return
 * value; no data store is touched.
 */
using System;
using System.Net;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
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
      /// Function form of execute; the field aP3_HTML serves only as the out target.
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

      private void executePrivateCatch( object stateInfo )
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
         AV8HTML = "" ;
         // With blank details, AV13DetalhesAux keeps the empty string set by initialize and no
         // link is added.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // Backslashes are doubled first so the backslashes added later for CR and LF are not
            // doubled again. Both quote kinds become backticks so they cannot end the
            // single-quoted JS string or the double-quoted attribute. HtmlEncode runs last because
            // the text sits inside an attribute. Example: a'b followed by a line feed becomes
            // a`b\n.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
         }
         // Types 1 to 4 pick the success, warning, error and info boxes; any other value leaves
         // the result empty.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!" ;
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-check\"></i>";
            // Encoding happens before newlines become <br>, so the inserted tags survive while
            // markup inside the message is escaped.
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 2 )
         {
            AV11Aux_traducao = "¡Atención!" ;
            AV8HTML += "<div class=\"alerta_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 3 )
         {
            AV11Aux_traducao = "¡Error!" ;
            AV8HTML += "<div class=\"erro_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-x\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         else if ( AV10TpMsg == 4 )
         {
            AV11Aux_traducao = "¡Información!" ;
            AV8HTML += "<div class=\"info_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">"+AV11Aux_traducao+" </span>"+StringUtil.StringReplace( WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>")+AV13DetalhesAux+"</div>";
            AV8HTML += "</div>";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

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
