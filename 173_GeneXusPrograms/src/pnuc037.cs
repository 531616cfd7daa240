/*
 * Builds an HTML notification block for a message, choosing its CSS class, icon and Spanish
 * heading from the type code: 1 success, 2 warning, 3 error, 4 information. Any other code leaves
 * the result empty. The message is HTML-encoded with its newlines turned into <br>. When details
 * are given, a "Detalles..." link is appended that shows them in a JavaScript alert.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc037 : GXProcedure {
      public pnuc037( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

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
         initialize();
         ExecutePrivate();
         aP3_HTML=this.AV8HTML;
      }

      /// <summary>
      /// Convenience form that returns the generated HTML directly.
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
         // Output is reset here, so a type outside 1 to 4 yields an empty string.
         AV8HTML = "";
         // A blank details value leaves AV13DetalhesAux empty from initialize, so the
         // concatenations below add nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Detalhes)) )
         {
            // The order matters: backslashes are doubled first so the \r and \n escapes added
            // afterwards are not doubled again. Both quote kinds become backticks so they cannot
            // end the alert('...') literal, and the HTML encoding keeps the result valid inside
            // the onclick attribute. E.g. It's "x" becomes It`s `x`.
            AV13DetalhesAux = " <a href=\"javascript:void(0);\" onclick=\"alert('" + System.Net.WebUtility.HtmlEncode( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV12Detalhes, "\\", "\\\\"), "\"", "`"), "'", "`"), StringUtil.Chr( 13), "\\r"), StringUtil.Chr( 10), "\\n")) + "');\">Detalles... </a>";
         }
         if ( AV10TpMsg == 1 )
         {
            AV11Aux_traducao = "¡Éxito!";
            AV8HTML += "<div class=\"sucesso_dinamico\">";
            AV8HTML += "\t<i class=\"ico ico-check\"></i>";
            // Encoding comes before the newline replacement so the inserted <br> tags are not
            // escaped themselves.
            AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
            AV8HTML += "</div>";
         }
         else
         {
            if ( AV10TpMsg == 2 )
            {
               AV11Aux_traducao = "¡Atención!";
               AV8HTML += "<div class=\"alerta_dinamico\">";
               AV8HTML += "\t<i class=\"ico ico-exclamation-triangle\"></i>";
               AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
               AV8HTML += "</div>";
            }
            else
            {
               if ( AV10TpMsg == 3 )
               {
                  AV11Aux_traducao = "¡Error!";
                  AV8HTML += "<div class=\"erro_dinamico\">";
                  AV8HTML += "\t<i class=\"ico ico-x\"></i>";
                  AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
                  AV8HTML += "</div>";
               }
               else
               {
                  // Each branch differs only in class, icon and heading, so a new type needs a
                  // full branch of its own here.
                  if ( AV10TpMsg == 4 )
                  {
                     AV11Aux_traducao = "¡Información!";
                     AV8HTML += "<div class=\"info_dinamico\">";
                     AV8HTML += "\t<i class=\"ico ico-info-circle\"></i>";
                     AV8HTML += "\t<div class=\"texto_mensagem\"><span class=\"bold\">" + AV11Aux_traducao + " </span>" + StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV9Mensagem), StringUtil.NewLine( ), "<br>") + AV13DetalhesAux + "</div>";
                     AV8HTML += "</div>";
                  }
               }
            }
         }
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

      /// <summary>
      /// Clears the details fragment so a stale link cannot leak into a later call on the same
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         AV8HTML = "";
         AV13DetalhesAux = "";
         AV11Aux_traducao = "";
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
