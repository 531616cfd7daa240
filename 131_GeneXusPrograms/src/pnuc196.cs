/*
 * Returns the current date and time, optionally shifted by a timezone offset text. A blank offset
 * yields local now; any other text starts from UTC now and, unless it is exactly "00:00", adds the
 * whole hours read from its first three characters. The result is then run through a text round
 * trip so it matches the localUtil format settings used there.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;

namespace GeneXus.Programs
{

	public class pnuc196 : GXProcedure
	{
		public pnuc196( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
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
			// RTrim makes an all-spaces offset count as blank and fall back to local time.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the sign and hour part is read, e.g. "-03:00" gives "-03", Val -3, so
					// minutes in the offset are ignored.
					AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
					if ( 0 != AV10HorasFuso )
					{
						// Shifts by whole hours in seconds, e.g. -3 adds 3600*-3 = -10800 seconds;
						// an hour part of 0 leaves UTC as is.
						AV9Now = DateTimeUtil.TAdd( AV9Now, (double)(3600*AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Formats the value to text with these settings and parses it back, so the result
			// holds only what that text form carries.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Now = (DateTime)(DateTime.MinValue);
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private String AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
