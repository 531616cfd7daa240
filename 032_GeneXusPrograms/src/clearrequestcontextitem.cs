/*
 * Clears one request-scoped item by key: the entry in the current HTTP request's Items is set to
 * null and the same key in the web session is overwritten with an empty string. Built with a
 * caller's IGxContext, it shares that context and leaves its connections open on cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class clearrequestcontextitem : GXProcedure
	{
		public clearrequestcontextitem( )
		{
			context = new GxContext( );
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
				AV8Value = "";
				// With no current HTTP request this line throws; the catch still blanks the
				// session entry, so the session key is reset either way.
				System.Web.HttpContext.Current.Items[AV9Key] = null;
				AV10WebSession.Set(AV9Key, AV8Value);
			}
			catch (Exception)
			{
				AV10WebSession.Set(AV9Key, AV8Value);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if(IsMain){
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV8Value = "" ;
			AV10WebSession = context.GetSession();
		}

		private string AV8Value ;
		private string AV9Key ;
		private IGxSession AV10WebSession ;
	}

}
