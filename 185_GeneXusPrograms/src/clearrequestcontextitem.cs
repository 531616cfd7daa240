/*
 * Clears one keyed value for the current request in two places. The HTTP request's Items entry for
 * the key is set to null, and the GeneXus web session entry for the same key is overwritten with
 * an empty string.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class clearrequestcontextitem : GXProcedure
	{
		public clearrequestcontextitem( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public clearrequestcontextitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key )
		{
			this.AV9Key = aP0_Key;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_Key )
		{
			this.AV9Key = aP0_Key;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV8Value = "" ;
				// Sets the Items entry to null rather than removing it. If this line throws, for
				// example because HttpContext.Current is null outside a web request, the catch
				// below still blanks the session entry.
				HttpContext.Current.Items[AV9Key] = (object) (null) ;
				AV10WebSession.Set(AV9Key, AV8Value);
			}
			catch ( Exception )
			{
				// Repeats the session write so that a failed request-item clear still leaves the
				// session entry empty.
				AV10WebSession.Set(AV9Key, AV8Value);
			}
			this.cleanup();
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
			AV8Value = "" ;
			// ExecutePrivate writes through AV10WebSession, so initialize must run before it, as
			// execute does.
			AV10WebSession = context.GetSession();
			/* End function initialize */
		}

		private string AV8Value ;
		private string AV9Key ;
		private IGxSession AV10WebSession ;
	}

}
