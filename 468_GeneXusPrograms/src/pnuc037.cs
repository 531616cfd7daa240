/*
 * Builds an HTML notification block for a message of one of four kinds (1 success, 2 warning, 3
 * error, 4 information), choosing a CSS class, an icon and a Spanish heading for each kind.
 * execute stores the inputs, resets working state through initialize, then executePrivate appends
 * the markup to AV8HTML and ends in cleanup, which closes connections only when this instance
 * created its own context. Non-blank details add a "Detalles..." link that shows them in a
 * JavaScript alert. executeSubmit runs the same work for a separate instance on a thread-pool
 * thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs {
public class pnuc037 : GXProcedure
{
   /// <summary>
   /// Standalone use: creates its own context and loads the data stores, and IsMain set to true
   /// makes cleanup close the connections.
   /// </summary>
   public pnuc037( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's connections
   /// open.
   /// </summary>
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
      // initialize has to run before executePrivate because it clears the details link and
      // heading, so nothing left over from an earlier call on this instance reaches the output.
      initialize();
      executePrivate();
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
      pnuc037 objpnuc037;
      // A fresh instance holds the inputs, so the queued run shares no fields with this one.
      objpnuc037 = new pnuc037();
      objpnuc037.AV9Mensagem = aP0_Mensagem;
      objpnuc037.AV10TpMsg = aP1_TpMsg;
      objpnuc037.AV12Detalhes = aP2_Detalhes;
      objpnuc037.AV8HTML = "" ;
      objpnuc037.context.SetSubmitInitialConfig(context);
      objpnuc037.initialize();
      // aP3_HTML below gets this instance's AV8HTML, not anything the queued instance builds.
      ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch)),objpnuc037);
      aP3_HTML=this.AV8HTML;
   }

   private void executePrivateCatch( object stateInfo )
   {
      // Exceptions from the background run are written to the event log and then rethrown.
      try
      {
         ((pnuc037)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
         throw;
      }
   }

   void executePrivate( )
   {
      AV8HTML = "";
      // RTrim makes all-space details count as empty, and AV13DetalhesAux then keeps the empty
      // value set by initialize.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV12Detalhes), "") != 0 )
      {
         // Quotes become backticks, the text is escaped for the JavaScript string literal, and
         // then HTML-encoded because it sits inside the onclick attribute; for example, it's "x"
         // becomes it`s `x` before the escaping.
         AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlEncode( HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\"", "`"), "\'", "`"))) + "');\">Detalles... </a>";
      }
      // A kind outside 1 to 4 matches no branch, so the result is the empty string.
      if ( AV10TpMsg == 1 )
      {
         AV11Aux_traducao = "¡Éxito!";
         AV8HTML += "<div class=\"sucesso_dinamico\">";
         AV8HTML += "\t<i class=\"ico ico-check\"></i>";
         // The message is HTML-encoded before newlines are replaced, so the inserted <br> tags
         // stay real markup; for example, "a", a newline and "b" renders as a<br>b.
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine(), "<br>") + AV13DetalhesAux + "</div>";
         AV8HTML += "</div>";
      }
      else if ( AV10TpMsg == 2 )
      {
         AV11Aux_traducao = "¡Atención!";
         AV8HTML += "<div class=\"alerta_dinamico\">";
         AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine(), "<br>") + AV13DetalhesAux + "</div>";
         AV8HTML += "</div>";
      }
      else if ( AV10TpMsg == 3 )
      {
         AV11Aux_traducao = "¡Error!";
         AV8HTML += "<div class=\"erro_dinamico\">";
         AV8HTML += "\t<i class=\"ico ico-x\"></i>";
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine(), "<br>") + AV13DetalhesAux + "</div>";
         AV8HTML += "</div>";
      }
      else if ( AV10TpMsg == 4 )
      {
         AV11Aux_traducao = "¡Información!";
         AV8HTML += "<div class=\"info_dinamico\">";
         AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
         AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine(), "<br>") + AV13DetalhesAux + "</div>";
         AV8HTML += "</div>";
      }
      // Every path through executePrivate ends here.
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
