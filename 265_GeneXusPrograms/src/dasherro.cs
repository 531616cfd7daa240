/*
 * Sends an error to the HTTP client as a JSON body holding a code and a message, with the given
 * status code, and first logs the exception text when one is supplied. ExecutePrivate writes
 * directly to the current response and then suppresses further content, so nothing written
 * afterwards reaches the client.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Core.genexus.common;

namespace GeneXus.Programs
{
   public class dasherro : GXProcedure
   {
      public dasherro ()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public dasherro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_Status ,
                           string aP1_Codigo ,
                           string aP2_Mensagem ,
                           string aP3_Exception ,
                           string aP4_Objeto )
      {
         this.AV8Status = aP0_Status;
         this.AV12Codigo = aP1_Codigo;
         this.AV9Mensagem = aP2_Mensagem;
         this.AV11Exception = aP3_Exception;
         this.AV10Objeto = aP4_Objeto;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_Status ,
                                 string aP1_Codigo ,
                                 string aP2_Mensagem ,
                                 string aP3_Exception ,
                                 string aP4_Objeto )
      {
         this.AV8Status = aP0_Status;
         this.AV12Codigo = aP1_Codigo;
         this.AV9Mensagem = aP2_Mensagem;
         this.AV11Exception = aP3_Exception;
         this.AV10Objeto = aP4_Objeto;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes an all-blank exception count as none, so nothing is logged; otherwise the
         // log line is the trimmed object name in brackets before the exception, e.g. [orders]
         // timeout, under dash_v1.
         if ( !string.IsNullOrEmpty( StringUtil.RTrim( AV11Exception)) )
         {
            new SdtLog(context).error( "[" + StringUtil.Trim( AV10Objeto) + "] " + AV11Exception, "dash_v1");
         }
         // JavaScriptStringEncode escapes quotes, backslashes and control characters, so a message
         // containing quotes cannot break the JSON string.
         AV13Corpo = "{\"error\":{\"code\":\"" + HttpUtility.JavaScriptStringEncode( StringUtil.Trim( AV12Codigo)) + "\",\"message\":\"" + HttpUtility.JavaScriptStringEncode( StringUtil.Trim( AV9Mensagem)) + "\"}}";
         HttpResponse httpResp = HttpContext.Current.Response;
         // Clears any buffered output so the JSON is the only body; TrySkipIisCustomErrors keeps
         // IIS from replacing it with its own error page.
         httpResp.ClearContent();
         httpResp.TrySkipIisCustomErrors = true;
         httpResp.StatusCode = (int) ((short)((short)AV8Status));
         httpResp.ContentType = "application/json; charset=utf-8";
         httpResp.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
         httpResp.Cache.SetNoStore();
         httpResp.Write(AV13Corpo);
         httpResp.Flush();
         // After the flush, SuppressContent keeps any later output of the request from being sent.
         httpResp.SuppressContent = true;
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
         AV13Corpo = "";
      }

      private string AV13Corpo ;
      private short AV8Status ;
      private string AV12Codigo ;
      private string AV9Mensagem ;
      private string AV11Exception ;
      private string AV10Objeto ;
   }

}
