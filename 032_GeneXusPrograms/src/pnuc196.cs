/*
 * Returns the current date-time. With a blank offset it returns the local time from gxTpr_Now.
 * Otherwise it takes UTC now and shifts it by the whole hours in the offset string's first three
 * characters. Either way the result is then formatted to text and parsed back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc196 : GXProcedure
	{

		public pnuc196( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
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
			ExecutePrivate();
			aP1_Now=this.AV9Now;
		}

		/// <summary>
		/// The out value lands in the aP1_Now field and is discarded. The result is read back from
		/// AV9Now instead.
		/// </summary>
		public DateTime executeUdp( string aP0_FusoHorario )
		{
			execute(aP0_FusoHorario, out aP1_Now);
			return AV9Now ;
		}

		public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
		{
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			SubmitImpl();
			aP1_Now=this.AV9Now;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes a string of only spaces count as blank, so it takes the local-time
			// branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				// "00:00" skips parsing and keeps plain UTC.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters are read, so the minutes are ignored. For
					// example, "-03:00" gives "-03", Val -3 and a shift of 3600*-3 = -10800
					// seconds.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( 0 != AV10HorasFuso )
					{
						// A hour part that evaluates to 0 leaves the UTC value as it is.
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// The round trip through TToC and CToT keeps only what that text format carries. The
			// returned value is cut to that precision.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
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
			AV9Now = (DateTime)(DateTime.MinValue);
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
