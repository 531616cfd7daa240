/*
 * Returns the current date and time, shifted by a whole-hour offset when one is given. execute and
 * executeUdp store the offset in AV8FusoHorario, run ExecutePrivate and return AV9Now. cleanup
 * closes connections only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pnuc196 : GXProcedure
	{
		public pnuc196( )
		{
			context = new GxContext( );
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
			// A null, empty or all-space offset gives local time; any other value starts from UTC.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = ((SdtGxDateTime)(new SdtGxDateTime(context))).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters are read as hours. For example, "-03:00"
					// gives -3, so AV9Now moves back 10800 seconds; the minutes after the colon
					// are not applied.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( 0 != AV10HorasFuso )
					{
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = ((SdtGxDateTime)(new SdtGxDateTime(context))).gxTpr_Now;
			}
			// Formats AV9Now as text and parses it back with the context's local settings, so the
			// result keeps only what that text format holds.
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
		private String AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
