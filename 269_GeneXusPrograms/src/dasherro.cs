/*
 * Writes a JSON error body with a given HTTP status straight to the current response and ends it.
 * When an exception text is passed, it is first logged at error level with the object name in
 * brackets, under the dash_v1 log name. The body has the shape
 * {"error":{"code":...,"message":...}}, so the exception text reaches the log but never the
 * client. Cleanup runs once the response is written.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Core.genexus.common;

namespace GeneXus.Programs {
	public class dasherro : GXProcedure
	{
		public dasherro( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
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
			// Only a non-blank exception text is logged; the 401 path in adashsessaotoken passes
			// an empty one, so expired sessions leave no log entry.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11Exception)) )
			{
				new SdtLog(context).error( "["+StringUtil.Trim( AV10Objeto)+"] "+AV11Exception, "dash_v1") ;
			}
			// Code and message are trimmed and encoded as JSON string content before being placed into the JSON.
			// An empty message yields "message":"".
			AV13Corpo = "{\"error\":{\"code\":\""+HttpUtility.JavaScriptStringEncode( StringUtil.Trim( AV12Codigo))+"\",\"message\":\""+HttpUtility.JavaScriptStringEncode( StringUtil.Trim( AV9Mensagem))+"\"}}";
			HttpResponse response = HttpContext.Current.Response;
			// Clearing first discards anything already buffered, so the JSON error is the only
			// body content sent.
			response.ClearContent();
			// This keeps IIS from replacing the body with its own error page for 4xx and 5xx
			// statuses.
			response.TrySkipIisCustomErrors=true;
			response.StatusCode = AV8Status;
			response.ContentType = "application/json; charset=utf-8";
			// The response is marked no-cache and no-store, so browsers and intermediaries do not
			// keep the error reply.
			response.Cache.SetCacheability(HttpCacheability.NoCache);
			response.Cache.SetNoStore();
			response.Write( AV13Corpo );
			response.Flush();
			// After the flush, suppressing content keeps anything written later in the request out
			// of the reply.
			response.SuppressContent=true;
			cleanup();
		}

		/// <summary>
		/// Close open cursors and do cleanup
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Corpo = "" ;
		}

		private short AV8Status ;
		private string AV13Corpo ;
		private string AV12Codigo ;
		private string AV9Mensagem ;
		private string AV11Exception ;
		private string AV10Objeto ;
	}
}
