/*
 * Makes Spanish the session language. execute resets the fields and runs executePrivate on the
 * caller's thread. executeSubmit runs the same work on a pool thread, using a fresh instance whose
 * context takes the caller's submit settings. executePrivate compares the language and sets it
 * when needed, then calls cleanup. cleanup closes connections only when this instance built its
 * own context, and then exits.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	using System.Data.Common;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pnuc041 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and loads its own context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pnuc041( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another program: shares the caller's context, so cleanup leaves its
		/// connections open.
		/// </summary>
		public pnuc041( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public new void execute( )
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
			// The callback is this instance's executePrivateCatch, but it casts the state to
			// objpnuc041, so the work and its fields belong to the new instance.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc041);
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc041)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// A failure on the pool thread has no caller to catch it, so it is written to the
				// event log first.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				// Rethrowing with "throw e" resets the stack trace of the logged exception.
				throw e;
			}

		}

		/// <summary>
		/// Switches the session language to Spanish only when it differs, avoiding a needless
		/// change.
		/// </summary>
		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8idioma = "Spanish";
			if ( StringUtil.StrCmp(AV8idioma, context.GetLanguage( )) != 0 )
			{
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

		protected void CloseOpenCursors( )
		{
		}

		private short AV9ret ;
		private string AV8idioma ;
		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV8idioma = "";
			context.Gx_err = 0;
		}

	}

}
