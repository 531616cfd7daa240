/*
 * Builds an HTML notification box from a message, a numeric type code and optional details text.
 * The type code selects one of four styled variants, each with its own CSS class, icon and Spanish
 * heading. The message is HTML-encoded with newlines turned into <br>. Non-blank details become a
 * link whose onclick shows them in a JavaScript alert. execute and executeUdp store the inputs in
 * fields, reset the working fields through initialize, run ExecutePrivate and return AV8HTML.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes the connections.
      /// </summary>
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, cleanup leaves the connections open.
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
         // Runs after the inputs are stored and clears only the output and working fields.
         initialize();
         ExecutePrivate();
         aP3_HTML=this.AV8HTML;
      }

      public string executeUdp( string aP0_Mensagem ,
                                short aP1_TpMsg ,
                                string aP2_Detalhes )
      {
         // The aP3_HTML field receives the out value, which is the same string as AV8HTML.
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
         // Unlike execute, this does not call initialize before SubmitImpl.
         SubmitImpl();
         aP3_HTML=this.AV8HTML;
      }

      protected override void ExecutePrivate( )
      {
         AV8HTML = "" ;
         // RTrim makes whitespace-only details count as blank, so AV13DetalhesAux stays empty and
         // no link is added.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) ) )
         {
            // Backslashes are doubled first so the later \r and \n escapes are not doubled too.
            // Both quote kinds become backticks so they cannot end the alert string. HtmlEncode
            // then protects the attribute. Example: C:\a'b becomes alert('C:\\a`b').
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + HttpUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>" ;
         }
         // Codes 1 to 4 give success, warning, error and info boxes that share one structure.
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!" ;
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "	<i class=\"ico ico-check\"></i>";
            // Encoding comes before the newline replacement, so the inserted <br> tags stay markup
            // while the message text stays escaped.
            AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else
         {
            if ( AV10TpMsg == 2 )
            {
               AV11Aux_traducao = "¡Atención!" ;
               AV8HTML += "<div class=\"alerta_dinamico\">";
               AV8HTML += "	<i class=\"ico ico-exclamation-triangle\"></i>";
               AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
               AV8HTML += "</div>";
            }
            else
            {
               if ( AV10TpMsg == 3 )
               {
                  AV11Aux_traducao = "¡Error!" ;
                  AV8HTML += "<div class=\"erro_dinamico\">";
                  AV8HTML += "	<i class=\"ico ico-x\"></i>";
                  AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
                  AV8HTML += "</div>";
               }
               else
               {
                  // There is no final else, so any code other than 1 to 4 returns an empty string.
                  if ( AV10TpMsg == 4 )
                  {
                     AV11Aux_traducao = "¡Información!" ;
                     AV8HTML += "<div class=\"info_dinamico\">";
                     AV8HTML += "	<i class=\"ico ico-info-circle\"></i>";
                     AV8HTML += "	<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( HttpUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
                     AV8HTML += "</div>";
                  }
               }
            }
         }
         // Closes cursors and ends the run after the HTML is built.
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
      private string aP3_HTML ;
   }

}
