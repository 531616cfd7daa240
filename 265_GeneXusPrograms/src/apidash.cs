/*
 * Exposes a set of API entry points that all do the same work: each gxep_ method prepares a
 * data-store provider and then runs dashv1 with this object's context, so the callee shares its
 * connections and request state. The plain execute path does nothing except close cursors through
 * cleanup. The helper class at the end declares no cursors and reads no columns, so this provider
 * never issues a query of its own.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class apidash : GeneXus.Procedure.GXProcedure {
		public apidash( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			IsApiObject = true;
		}

		/// <summary>
		/// Used when another program calls this one: the caller's context is reused, so IsMain
		/// stays false, and the HTTP verb is captured only when a web request is present.
		/// </summary>
		public apidash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			IsApiObject = true;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			if ( context.HttpContext != null )
			{
				Gx_restmethod = context.HttpContext.Request.HttpMethod;
			}
		}

		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public void gxep_alcance( )
		{
			initialize();
			// Passing the existing context rather than a new one keeps dashv1 on the same request
			// and data stores; every other endpoint below repeats this same pair of calls.
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_resumen( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_cfes( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_reportes( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_acuses( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_origenes( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_caes( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public void gxep_certificados( )
		{
			initialize();
			new GeneXus.Programs.dashv1(context ).execute();
		}

		public override void cleanup( )
		{
			CloseCursors();
		}

		/// <summary>
		/// Runs at the start of every endpoint; the empty buffer array means the provider has no
		/// fetch buffers to bind.
		/// </summary>
		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new apidash__default(),
				new Object[][] {
				}
			);
		}

		protected string Gx_restmethod ;
		protected IGxDataStore dsDashboards ;
		protected IGxDataStore dsLogs ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
	}

	public class apidash__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
