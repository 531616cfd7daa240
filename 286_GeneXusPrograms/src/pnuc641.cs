/*
 * Stores the given email in a browser cookie named UsuEmail that expires ten days after today. It
 * works only through the request context and reads or writes nothing in the database.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc641 : GXProcedure {
		public pnuc641( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc641( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsrEmail )
		{
			this.AV10UsrEmail = aP0_UsrEmail;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_UsrEmail )
		{
			this.AV10UsrEmail = aP0_UsrEmail;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The expiry date is today plus 10 days: a call on day N expires on day N+10.
			AV8ExpirCookie = DateTimeUtil.DAdd( DateTimeUtil.Today( context), 10);
			// Path and domain are passed empty and the last flag is 0; the call's result is stored
			// in AV9ret.
			AV9ret = context.SetCookie( "UsuEmail", AV10UsrEmail, "", AV8ExpirCookie, "", 0);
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
			AV8ExpirCookie = (DateTime)(DateTime.MinValue);
		}

		private short AV9ret ;
		private DateTime AV8ExpirCookie ;
		private string AV10UsrEmail ;
	}

}
