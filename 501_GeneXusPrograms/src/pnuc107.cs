/*
 * Computes the whole-day difference between two DateTime values. When the caller passes
 * DateTime.MinValue as the second value, it is taken from pnuc140 instead. execute or executeUdp
 * stores the inputs, and ExecutePrivate chooses the end value and stores the day count that
 * execute returns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Web;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc107 : GXProcedure
	{
		public pnuc107( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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

		protected override void ExecutePrivate( )
		{
			// DateTime.MinValue means no end value was given; in that case the out value of
			// pnuc140 is used.
			if ( DateTime.MinValue == AV13pDateTimeAte )
			{
				GXt_dtime1 = AV12DateTimeAte;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV12DateTimeAte = GXt_dtime1;
			}
			else
			{
				AV12DateTimeAte = AV13pDateTimeAte;
			}
			// The start minus the end, truncated toward zero by TimeSpan.Days. A difference of 9
			// days 12 hours gives 9, and a start 2 days 6 hours before the end gives -2.
			AV10Dias = (AV11DateTimeDe-AV12DateTimeAte).Days;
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
			// Both working values start at DateTime.MinValue on each run.
			AV12DateTimeAte = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private long AV10Dias ;
		private DateTime AV11DateTimeDe ;
		private DateTime AV13pDateTimeAte ;
		private DateTime AV12DateTimeAte ;
		private DateTime GXt_dtime1 ;
		private long aP2_Dias ;
	}

}
