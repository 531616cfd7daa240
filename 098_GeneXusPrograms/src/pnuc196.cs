/*
 * Returns a current date-time. When the offset text is blank it uses the local time. Otherwise it
 * takes UTC and shifts it by the whole hours read from the offset text. Either way, the value is
 * then passed through a text round trip in the context's local format.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc196 : GeneXus.Procedure.GXProcedure {
		private short AV10HorasFuso;
		private DateTime AV9Now;
		private string AV8FusoHorario;
		private DateTime aP1_Now;

		public pnuc196() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc196(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_FusoHorario, out DateTime aP1_Now) {
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP1_Now=this.AV9Now;
		}

		public DateTime executeUdp(string aP0_FusoHorario) {
			execute(aP0_FusoHorario, out aP1_Now);
			return AV9Now ;
		}

		public void executeSubmit(string aP0_FusoHorario, out DateTime aP1_Now) {
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			SubmitImpl();
			aP1_Now=this.AV9Now;
		}

		protected override void ExecutePrivate() {
			// An offset that is empty or only trailing spaces (checked after RTrim) selects local
			// time instead of UTC.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters count as hours: "-03:00" gives "-03", Val
					// gives -3, and -10800 seconds are added below; any minutes are ignored.
					AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
					if ( !(0==AV10HorasFuso) )
					{
						AV9Now = DateTimeUtil.TAdd(AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Converts to text with the context's local format and parses it back, so the result
			// keeps only what that text representation holds.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		public override void initialize() {
			AV9Now = (DateTime)(DateTime.MinValue);
		}
	}

}
