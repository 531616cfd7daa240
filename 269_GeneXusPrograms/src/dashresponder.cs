/*
 * Wraps a caller-supplied JSON value in the success envelope
 * {"data":...,"meta":{"siguienteCursor":"..."}} and writes it with status 200 to the current
 * response. The data string is inserted as is, so it must already be valid JSON. The cursor is
 * trimmed and placed inside quotes, and an empty cursor gives "".
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;

namespace GeneXus.Programs {
	public class dashresponder : GXProcedure
	{
		public dashresponder( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public dashresponder( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataJson ,
		                     string aP1_SiguienteCursor )
		{
			this.AV8DataJson = aP0_DataJson;
			this.AV9SiguienteCursor = aP1_SiguienteCursor;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_DataJson ,
		                           string aP1_SiguienteCursor )
		{
			this.AV8DataJson = aP0_DataJson;
			this.AV9SiguienteCursor = aP1_SiguienteCursor;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV10Corpo = "{\"data\":"+AV8DataJson+",\"meta\":{\"siguienteCursor\":\""+StringUtil.Trim( AV9SiguienteCursor)+"\"}}";
			HttpResponse response = HttpContext.Current.Response;
			response.StatusCode = 200;
			response.ContentType = "application/json; charset=utf-8";
			// The reply is marked no-cache and no-store, so browsers and intermediaries do not
			// keep it.
			response.Cache.SetCacheability(HttpCacheability.NoCache);
			response.Cache.SetNoStore();
			response.Write( AV10Corpo );
			response.Flush();
			// Once flushed, suppressing content keeps anything written later in the request from
			// following the envelope.
			response.SuppressContent=true;
			cleanup();
		}

		/// <summary>
		/// Close open cursors and do cleanup
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Corpo = "" ;
		}

		private string AV8DataJson ;
		private string AV10Corpo ;
		private string AV9SiguienteCursor ;
	}
}
