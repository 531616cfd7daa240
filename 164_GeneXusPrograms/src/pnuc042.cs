/*
 * Produces a signed UTC-offset string. A non-blank offset from the caller is returned as given.
 * Otherwise the local zone's offset is found by treating the input instant as UTC and comparing it
 * with its local-time conversion. initialize must run first, because it stores today's date, which
 * executePrivate uses as the base for formatting the offset as a time of day.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc042 : GXProcedure
	{
		public pnuc042( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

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
			execute(aP0_Now, ref aP1_FusoHorario, out aP2_TempoStr);
			return AV9TempoStr ;
		}

		/// <summary>
		/// The computation is queued on a new instance in the thread pool, and this method returns
		/// without waiting for it.
		/// </summary>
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc042);
			aP1_FusoHorario=this.AV10FusoHorario;
			aP2_TempoStr=this.AV9TempoStr;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc042)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.Len( StringUtil.RTrim( AV10FusoHorario)) == 0 )
			{
				// Marking the input as UTC makes ToLocalTime shift it by the machine's zone
				// offset, so the seconds difference below is that offset. A zone three hours
				// behind UTC gives -10800.
				AV12DateTimeRet = DateTime.SpecifyKind( AV8Now, DateTimeKind.Utc).ToLocalTime();
				AV13Segundos = DateTimeUtil.TDiff( AV12DateTimeRet, AV8Now);
				AV11isNegativo = false;
				// The sign is kept apart because the magnitude is rendered as a clock time, which
				// cannot be negative.
				if ( AV13Segundos < 0 )
				{
					AV11isNegativo = true;
					AV13Segundos = (long)(AV13Segundos*-1);
				}
				// Today's midnight plus the offset in seconds, with the date then dropped, turns
				// 10800 seconds into a time three hours past midnight, ready for formatting.
				AV14DTime = DateTimeUtil.ResetTime( Gx_date ) ;
				AV14DTime = DateTimeUtil.ResetDate(DateTimeUtil.TAdd( (DateTime)(AV14DTime), (int)(AV13Segundos)));
				AV9TempoStr = StringUtil.Trim( context.localUtil.TToC( AV14DTime, 0, 5, 0, 3, "/", ":", " "));
				// An empty formatted result gets no sign and falls through to the default below.
				if ( StringUtil.Len( StringUtil.RTrim( AV9TempoStr)) > 0 )
				{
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
			// Both an empty result and a bare 00:00, including one supplied by the caller, become
			// +00:00, so callers always get a signed value in those cases.
			if ( StringUtil.Len( StringUtil.RTrim( AV9TempoStr)) == 0 || StringUtil.StrCmp(AV9TempoStr, "00:00") == 0 )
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
			/* GeneXus formulas. */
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
