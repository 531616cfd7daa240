/*
 * Writes the HTTP response for a dashboard call as JSON: data holds the given JSON text and
 * meta.siguienteCursor holds the trimmed cursor, matching the two outputs of dashcalccertificados.
 * The response is sent with status 200 and caching disabled, then further content is suppressed.
 */
namespace GeneXus.Programs {
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Utils;
	using System.Web;

	public class dashresponder : GeneXus.Procedure.GXProcedure
	{
		private string AV8DataJson ;
		private string AV10Corpo ;
		private string AV9SiguienteCursor ;

		public dashresponder( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
			dashresponder aux_this = this;
			HttpResponse gxapihttpresponse;
			// DataJson is inserted as is, so it must already be valid JSON. The cursor goes
			// between quotes without escaping; for example, data "[]" and cursor "30" give
			// {"data":[],"meta":{"siguienteCursor":"30"}}.
			aux_this.AV10Corpo = "{\"data\":" + AV8DataJson + ",\"meta\":{\"siguienteCursor\":\"" + StringUtil.Trim( AV9SiguienteCursor) + "\"}}";
			gxapihttpresponse = HttpContext.Current.Response;
			gxapihttpresponse.StatusCode = 200;
			gxapihttpresponse.ContentType = "application/json; charset=utf-8";
			// No-cache plus no-store keeps the client from reusing one page's result for another
			// request.
			gxapihttpresponse.Cache.SetCacheability(HttpCacheability.NoCache);
			gxapihttpresponse.Cache.SetNoStore();
			gxapihttpresponse.Write(AV10Corpo);
			gxapihttpresponse.Flush();
			// Flushes first so the body is sent, then stops any later output from being appended
			// to this response.
			gxapihttpresponse.SuppressContent = true;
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
			AV10Corpo = "" ;
		}

	}

}
