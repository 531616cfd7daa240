/*
 * Returns the current date and time, either shifted from UTC by the hour part of a time-zone text
 * or, when that text is blank, taken from local time. execute, executeUdp and executeSubmit each
 * store the zone in a field and call initialize. Then executePrivate computes the value,
 * normalizes it and calls cleanup.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class pnuc196 : GXProcedure
	{
		public pnuc196( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc196( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FusoHorario ,
							 out DateTime aP1_Now )
		{
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_Now=this.AV9Now;
		}

		public DateTime executeUdp( string aP0_FusoHorario )
		{
			execute(aP0_FusoHorario, out aP1_Now);
			return AV9Now ;
		}

		public void executeSubmit( string aP0_FusoHorario ,
								   out DateTime aP1_Now )
		{
			pnuc196 objpnuc196;
			objpnuc196 = new pnuc196();
			objpnuc196.AV8FusoHorario = aP0_FusoHorario;
			objpnuc196.AV9Now = DateTime.MinValue ;
			objpnuc196.context.SetSubmitInitialConfig(context);
			objpnuc196.initialize();
			// Runs executePrivate on a thread-pool thread, with the current culture carried over.
			// The queued instance has its own context, set up from this one's submit
			// configuration.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc196);
			aP1_Now=this.AV9Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc196)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs a failure from the background run and then rethrows it.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				// An explicit "00:00" keeps plain UTC and skips parsing.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00")  != 0 )
				{
					// Only the first three characters are read as hours, so "-03:00" gives -3 and
					// "+05:30" gives 5. Any minutes are ignored.
					AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
					if ( 0 != AV10HorasFuso )
					{
						// TAdd works in seconds, so -3 hours adds -10800.
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Formats the value as text with the context's local settings and parses it back. The
			// result keeps only what that text form carries.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		public void release( )
		{
		}
		protected short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
