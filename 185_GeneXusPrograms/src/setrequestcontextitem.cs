/*
 * Stores a trimmed key/value pair both in the current HTTP request's Items and in the GeneXus web
 * session. If the request write throws, it falls back to the session alone. execute copies the
 * inputs and calls initialize, which fetches the session, before ExecutePrivate runs.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public class setrequestcontextitem : GXProcedure
	{
		public setrequestcontextitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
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
				// Items lasts only for the current request, while the session entry persists
				// across requests. When HttpContext.Current is null, as outside a web request,
				// this line throws and the catch still sets the session.
				HttpContext.Current.Items[AV10Key] = AV9Value;
				AV8WebSession.Set(AV10Key, AV9Value);
			}
			catch (Exception)
			{
				// The value here is trimmed only if the exception came after the Trim call.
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
			AV8WebSession = context.GetSession();
		}

		private string AV9Value ;
		private string AV10Key ;
		private IGxSession AV8WebSession ;
	}

}
