/*
 * Returns a fixed key string through an out parameter, with no database or session access. execute
 * first clears the field, then ExecutePrivate assigns the constant, and only after that is the
 * value copied to the caller. Both constructors follow the same context and IsMain pattern as the
 * other procedures, so cleanup closes connections only when running standalone.
 */
using GeneXus.Http.Server;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Transactions;
using GeneXus.Procedure;
using System.Web.SessionState;

using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public class pnuc005 : GXProcedure
	{
		public pnuc005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Because the parameter is out, callers need not initialize it. It always receives
		/// whatever ExecutePrivate assigned.
		/// </summary>
		public void execute( out String aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			initialize();
			ExecutePrivate();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		public String executeUdp( )
		{
			execute(out aP0_KeyCrip);
			return AV8KeyCrip ;
		}

		public void executeSubmit( out String aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			SubmitImpl();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		protected override void ExecutePrivate( )
		{
			// The value is a constant, so every call returns the same string.
			AV8KeyCrip = "ENCRYPTION_KEY_PLACEHOLDER";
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
			AV8KeyCrip = "" ;
		}

		private String AV8KeyCrip ;
		private String aP0_KeyCrip ;
	}

}
