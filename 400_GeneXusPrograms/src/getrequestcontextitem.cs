/*
 * Looks up a value by key, first in the current HTTP request's Items and, when it is absent there,
 * in the user's web session, and returns it as a string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getrequestcontextitem : GXProcedure
	{
		public getrequestcontextitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public getrequestcontextitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
							out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			ExecutePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			execute(aP0_Key, out aP1_Value);
			return AV9Value ;
		}

		public void executeSubmit( string aP0_Key ,
								  out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			SubmitImpl();
			aP1_Value=this.AV9Value;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// Any exception here, such as a null HttpContext.Current when no request is
				// active, also falls back to the session.
				Object value = System.Web.HttpContext.Current.Items[AV8Key];
				if ( value != null )
				{
					// A non-null request item wins even if the session holds a value under the
					// same key.
					AV9Value = value.ToString();
				}
				else
				{
					AV9Value = AV10WebSession.Get(AV8Key);
				}
			}
			catch
			{
				AV9Value = AV10WebSession.Get(AV8Key);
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
			AV9Value = "" ;
			// The session is fetched in initialize, so execute must run initialize before
			// ExecutePrivate uses it.
			AV10WebSession = context.GetSession();
		}

		private string AV9Value ;
		private string AV8Key ;
		private GeneXus.Http.IGxSession AV10WebSession ;
		private string aP1_Value ;
	}

}
