/*
 * Tests two strings against one regular expression with GxRegex.IsMatch and reports whether they
 * agree. The out value is true when both match or both fail, and false when exactly one matches.
 * execute, executeUdp and executeSubmit each set the inputs and run initialize. They then run
 * executePrivate, which computes the flag and calls cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc653 : GXProcedure {
		private bool AV8isMatch ;
		private bool AV12isMatchString1;
		private bool AV13isMatchString2;
		private string AV9string1 ;
		private string AV10string2 ;
		private string AV11regex ;
		private bool aP3_isMatch ;
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes connections.
		/// </summary>
		public pnuc653()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pnuc653(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute( string aP0_string1 ,
							 string aP1_string2 ,
							 string aP2_regex ,
							 out bool aP3_isMatch )
		{
			this.AV9string1 = aP0_string1;
			this.AV10string2 = aP1_string2;
			this.AV11regex = aP2_regex;
			this.AV8isMatch = false ;
			initialize();
			executePrivate();
			aP3_isMatch=this.AV8isMatch;
		}

		public bool executeUdp( string aP0_string1 ,
								string aP1_string2 ,
								string aP2_regex )
		{
			// Passes the aP3_isMatch field as the out target, then returns the same flag from
			// AV8isMatch.
			execute(aP0_string1, aP1_string2, aP2_regex, out aP3_isMatch);
			return AV8isMatch ;
		}

		public void executeSubmit( string aP0_string1 ,
								   string aP1_string2 ,
								   string aP2_regex ,
								   out bool aP3_isMatch )
		{
			pnuc653 objpnuc653;
			objpnuc653 = new pnuc653();
			objpnuc653.AV9string1 = aP0_string1;
			objpnuc653.AV10string2 = aP1_string2;
			objpnuc653.AV11regex = aP2_regex;
			objpnuc653.AV8isMatch = false ;
			objpnuc653.context.SetSubmitInitialConfig(context);
			objpnuc653.initialize();
			// The queued run uses a separate instance. aP3_isMatch below gets this instance's
			// flag, which stays false and does not reflect the queued result.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc653);
			aP3_isMatch=this.AV8isMatch;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc653)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log, then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate()
		{
			// Both strings use the same pattern. With ^[0-9]+$, "12" and "ab" give true and false,
			// so the result is false. "ab" and "cd" both fail, which gives true.
			AV12isMatchString1 = GxRegex.IsMatch(AV9string1,AV11regex);
			AV13isMatchString2 = GxRegex.IsMatch(AV10string2,AV11regex);
			if ( AV12isMatchString1 == AV13isMatchString2 )
			{
				AV8isMatch = true;
			}
			else
			{
				AV8isMatch = false;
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
			// Only the error code is reset, since no cursor is used here.
			context.Gx_err = 0;
		}

	}

}
