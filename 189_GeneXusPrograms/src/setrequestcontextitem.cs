/*
 * Stores a key and its trimmed value for the current web request and in the user session. The
 * request store is HttpContext.Current.Items, which lasts only for one request, while the GeneXus
 * session keeps the value across requests. When the request store cannot be reached and an
 * exception is raised, the value is written to the session only.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class setrequestcontextitem : GXProcedure
	{
		public setrequestcontextitem( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public setrequestcontextitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
                             string aP1_Value )
		{
			this.AV10Key = aP0_Key;
			this.AV9Value = aP1_Value;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_Key ,
                                   string aP1_Value )
		{
			this.AV10Key = aP0_Key;
			this.AV9Value = aP1_Value;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV9Value = StringUtil.Trim( AV9Value);
				// When there is no current HTTP request, HttpContext.Current is null and this
				// throws, sending control to the catch.
				System.Web.HttpContext.Current.Items[(Object)(AV10Key)] = AV9Value;
				AV8WebSession.Set(AV10Key, AV9Value);
			}
			catch ( Exception )
			{
				// The value here is already trimmed unless the exception came from the trim
				// itself.
				AV8WebSession.Set(AV10Key, AV9Value);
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

		public override void initialize( )
		{
			// The session is taken from the context, so the execute path has it ready before
			// ExecutePrivate writes to it.
			AV8WebSession = context.GetSession();
		}

		private string AV9Value ;
		private string AV10Key ;
		private IGxSession AV8WebSession ;
	}

}
