/*
 * Returns the current date-time. When an offset text is given, the result is UTC shifted by that
 * offset's whole hours; when none is given, it is the server's local time. The execute overloads
 * copy the offset in, run ExecutePrivate and copy the result out, and executeUdp returns that
 * result directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc196 : GXProcedure {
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
			// A blank or all-space offset uses the local clock; any other text starts from UTC.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				// The exact text "00:00" leaves the UTC value unshifted.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters are parsed, so "-03:00" gives -3 and
					// "+05:30" gives 5; the minutes never shift the time.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( 0 != AV10HorasFuso )
					{
						// Hours become seconds, so -3 adds -10800 seconds.
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// The value is formatted to text and parsed back, so the result keeps only what that
			// text format holds.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2) ;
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
		private DateTime aP1_Now ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
	}

}
