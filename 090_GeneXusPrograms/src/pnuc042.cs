/*
 * Builds a UTC offset string for a given moment. A non-blank time zone argument is passed through
 * unchanged; otherwise the offset comes from the machine's local time zone, by reading the moment
 * as UTC. execute copies the arguments into fields, lets initialize load today's date, then runs
 * executePrivate, which builds the string and calls cleanup. A blank or "00:00" result becomes
 * "+00:00".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc042 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes the connections.
		/// </summary>
		public pnuc042( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc042( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_Now ,
							 ref string aP1_FusoHorario ,
							 out string aP2_TempoStr )
		{
			this.AV8Now = aP0_Now;
			this.AV10FusoHorario = aP1_FusoHorario;
			this.AV9TempoStr = "" ;
			initialize();
			executePrivate();
			aP1_FusoHorario=this.AV10FusoHorario;
			aP2_TempoStr=this.AV9TempoStr;
		}

		public string executeUdp( DateTime aP0_Now ,
								   ref string aP1_FusoHorario )
		{
			// The field aP2_TempoStr only receives the out value; the result is returned from
			// AV9TempoStr.
			execute(aP0_Now, ref aP1_FusoHorario, out aP2_TempoStr);
			return AV9TempoStr ;
		}

		public void executeSubmit( DateTime aP0_Now ,
								   ref string aP1_FusoHorario ,
								   out string aP2_TempoStr )
		{
			pnuc042 objpnuc042;
			objpnuc042 = new pnuc042();
			objpnuc042.AV8Now = aP0_Now;
			objpnuc042.AV10FusoHorario = aP1_FusoHorario;
			objpnuc042.AV9TempoStr = "" ;
			objpnuc042.context.SetSubmitInitialConfig(context);
			objpnuc042.initialize();
			// The queued work runs executePrivate on the separate instance, and the out values
			// below are read from this instance's fields, not from that run.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc042);
			aP1_FusoHorario=this.AV10FusoHorario;
			aP2_TempoStr=this.AV9TempoStr;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc042)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10FusoHorario), "") == 0 )
			{
				// Reading Now as UTC and converting it gives local wall time: 12:00 UTC becomes
				// 09:00 on a machine three hours behind UTC.
				AV12DateTimeRet = DateTime.SpecifyKind(AV8Now, DateTimeKind.Utc).ToLocalTime();
				// The difference is local minus UTC in seconds, -10800 in that example, so the
				// sign flag is set and the value is made positive.
				AV13Segundos = DateTimeUtil.TDiff( AV12DateTimeRet, AV8Now);
				AV11isNegativo = false;
				if ( AV13Segundos < 0 )
				{
					AV11isNegativo = true;
					AV13Segundos = AV13Segundos*-1;
				}
				AV14DTime = (DateTime)(DateTimeUtil.ResetTime(Gx_date));
				// Adding the seconds to today's midnight turns the offset into a time of day,
				// 03:00 for 10800 seconds, which TToC then formats.
				AV14DTime = DateTimeUtil.ResetDate(DateTimeUtil.TAdd( AV14DTime, (int)(AV13Segundos)));
				AV9TempoStr = StringUtil.Trim( context.localUtil.TToC( AV14DTime, 0, 5, 0, 3, "/", ":", " "));
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TempoStr), "") != 0 )
				{
					// The sign is added only when formatting produced text, giving "-03:00" in the
					// example.
					if ( AV11isNegativo )
					{
						AV9TempoStr = "-" + AV9TempoStr;
					}
					else
					{
						AV9TempoStr = "+" + AV9TempoStr;
					}
				}
			}
			else
			{
				AV9TempoStr = AV10FusoHorario;
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9TempoStr), "") == 0 ) || ( StringUtil.StrCmp(AV9TempoStr, "00:00") == 0 ) )
			{
				AV9TempoStr = "+00:00";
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

		public override void initialize( )
		{
			AV12DateTimeRet = (DateTime)(DateTime.MinValue);
			AV14DTime = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private long AV13Segundos ;
		private DateTime AV8Now ;
		private DateTime AV12DateTimeRet ;
		private DateTime AV14DTime ;
		private DateTime Gx_date ;
		private bool AV11isNegativo ;
		private string AV10FusoHorario ;
		private string AV9TempoStr ;
		private string aP1_FusoHorario ;
		private string aP2_TempoStr ;
	}

}
