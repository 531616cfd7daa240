/*
 * Computes the whole-day difference between two date-times, using the value returned by pnuc140 as
 * the end when the given end is DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc107 : GXProcedure {
		public pnuc107()
		{
			context = new Application.GxContext();
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc107( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_DateTimeDe ,
                           DateTime aP1_pDateTimeAte ,
                           out long aP2_Dias )
		{
			this.AV11DateTimeDe = aP0_DateTimeDe;
			this.AV13pDateTimeAte = aP1_pDateTimeAte;
			this.AV10Dias = 0 ;
			initialize();
			ExecutePrivate();
			aP2_Dias=this.AV10Dias;
		}

		public long executeUdp( DateTime aP0_DateTimeDe ,
                              DateTime aP1_pDateTimeAte )
		{
			execute(aP0_DateTimeDe, aP1_pDateTimeAte, out aP2_Dias);
			return AV10Dias ;
		}

		public void executeSubmit( DateTime aP0_DateTimeDe ,
                                 DateTime aP1_pDateTimeAte ,
                                 out long aP2_Dias )
		{
			this.AV11DateTimeDe = aP0_DateTimeDe;
			this.AV13pDateTimeAte = aP1_pDateTimeAte;
			this.AV10Dias = 0 ;
			SubmitImpl();
			aP2_Dias=this.AV10Dias;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas. */
			if ( DateTime.MinValue == AV13pDateTimeAte )
			{
				// MinValue acts as the empty marker; any other end value is used as given.
				GXt_dtime1 = AV12DateTimeAte;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV12DateTimeAte = GXt_dtime1;
			}
			else
			{
				AV12DateTimeAte = AV13pDateTimeAte;
			}
			// Start minus end, so Dias is positive when DateTimeDe is later, and TimeSpan.Days
			// truncates toward zero. Example: De 1 day 18 hours after the end gives 1, and the
			// reverse gives -1.
			AV10Dias = (AV11DateTimeDe - AV12DateTimeAte).Days;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV12DateTimeAte = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			/* GeneXus formulas. */
		}

		private long AV10Dias ;
		private DateTime AV11DateTimeDe ;
		private DateTime AV13pDateTimeAte ;
		private DateTime AV12DateTimeAte ;
		private DateTime GXt_dtime1 ;
		private long aP2_Dias ;
	}

}
