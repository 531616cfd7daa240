/*
 * Clears a keyed value in two places: the per-request HttpContext.Current.Items store and the web
 * session, where the entry is set to an empty string. The session object is fetched in initialize,
 * so execute runs initialize before ExecutePrivate, while executeSubmit goes through SubmitImpl
 * instead.
 */
using GeneXus.Utils;


using GeneXus.Procedure;
using GeneXus.Http.Server;
using System.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;


namespace GeneXus.Programs
{
	public class clearrequestcontextitem : GXProcedure
	{
		public clearrequestcontextitem()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public clearrequestcontextitem( IGxContext context)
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

		protected override void ExecutePrivate()
		{
         /* GeneXus formulas. */
         try
         {
            AV8Value = "";
            // If this write throws, for example when there is no current HttpContext, the catch
            // still empties the session entry, so the session is cleared on either path.
            System.Web.HttpContext.Current.Items[(object)(AV9Key)] = null;
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         catch
         {
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Only an instance built by the parameterless constructor owns its context and closes its
         // connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.ExitApp();
      }

      public override void initialize( )
      {
         AV8Value = "";
         AV10WebSession = context.GetSession();
         /* GeneXus formulas. */
      }

		private string AV8Value ;
		private string AV9Key ;
		private IGxSession AV10WebSession ;
	}

}
