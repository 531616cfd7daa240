/*
 * Switches the running context's language to Spanish when it is not already set; the procedure
 * takes no inputs and returns nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc041 : GeneXus.Procedure.GXProcedure
	{
		public pnuc041( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc041( IGxContext context )
		{
			this.context = context;
			// Shares a caller's context, so the language change in executePrivate applies to that
			// caller's context.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pnuc041 objpnuc041;
			objpnuc041 = new pnuc041();
			objpnuc041.context.SetSubmitInitialConfig(context);
			objpnuc041.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc041);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc041)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8idioma = "Spanish" ;
			// StrCmp returns 0 on a match, so SetLanguage is called only when the current language
			// differs.
			if ( StringUtil.StrCmp(AV8idioma, context.GetLanguage( )) != 0 )
			{
				// SetLanguage returns a status code, which is narrowed to short and stored in
				// AV9ret.
				AV9ret = (short)(context.SetLanguage( AV8idioma));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8idioma = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9ret ;
		private string AV8idioma ;
	}

}
