/*
 * Builds a signed UTC offset text such as "-03:00" for a given instant. With a blank offset, Now
 * is read as UTC and converted to local time, and the gap between the two becomes the offset text.
 * A non-blank offset is passed back unchanged, and a blank result or "00:00" becomes "+00:00".
 * execute runs inline, executeUdp returns the text, and executeSubmit runs through SubmitImpl.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Web;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc042 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and marks the run as main, so cleanup also
		/// closes the connections.
		/// </summary>
		public pnuc042( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc042( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_Now ,
							 ref string aP1_FusoHorario ,
							 out string aP2_TempoStr )
		{
			this.AV8Now = aP0_Now;
			this.AV10FusoHorario = aP1_FusoHorario;
			this.AV9TempoStr = "" ;
			initialize();
			ExecutePrivate();
			aP1_FusoHorario=this.AV10FusoHorario;
			aP2_TempoStr=this.AV9TempoStr;
		}

		public string executeUdp( DateTime aP0_Now ,
								  ref string aP1_FusoHorario )
		{
			execute(aP0_Now, ref aP1_FusoHorario, out aP2_TempoStr);
			return AV9TempoStr ;
		}

		public void executeSubmit( DateTime aP0_Now ,
								   ref string aP1_FusoHorario ,
								   out string aP2_TempoStr )
		{
			this.AV8Now = aP0_Now;
			this.AV10FusoHorario = aP1_FusoHorario;
			this.AV9TempoStr = "" ;
			SubmitImpl();
			aP1_FusoHorario=this.AV10FusoHorario;
			aP2_TempoStr=this.AV9TempoStr;
		}

		protected override void ExecutePrivate( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FusoHorario)) )
			{
				AV12DateTimeRet = DateTime.SpecifyKind(AV8Now, DateTimeKind.Utc).ToLocalTime();
				// Example: with local time three hours behind UTC, the local value is 10800
				// seconds before Now, so this gives -10800. The sign flag is then set and the
				// magnitude kept as 10800.
				AV13Segundos = DateTimeUtil.TDiff( AV12DateTimeRet, AV8Now);
				AV11isNegativo = false;
				if ( AV13Segundos < 0 )
				{
					AV11isNegativo = true;
					AV13Segundos = (long)(AV13Segundos*-1);
				}
				// Only the time of day matters here: today at midnight plus 10800 seconds is
				// 03:00, and the date is dropped before formatting, giving "-03:00".
				AV14DTime = DateTimeUtil.ResetTime(Gx_date);
				AV14DTime = DateTimeUtil.ResetDate( DateTimeUtil.TAdd(AV14DTime, (int)(AV13Segundos)));
				AV9TempoStr = StringUtil.Trim( context.localUtil.TToC( AV14DTime, 0, 5, 0, 3, "/", ":", " "));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9TempoStr)) )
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
			// Catches a caller-supplied "00:00" as well as an empty result.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9TempoStr)) || ( StringUtil.StrCmp(AV9TempoStr, "00:00") == 0 ) )
			{
				AV9TempoStr = "+00:00";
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
			AV9TempoStr = "";
			AV12DateTimeRet = (DateTime)(DateTime.MinValue);
			AV14DTime = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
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
