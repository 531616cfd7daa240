/*
 * Returns a date-time obtained from pnuc197.gxep_get, either through the out parameter of execute
 * or as the return value of executeUdp.
 */
using GeneXus.ObjectModel;
using GeneXus.Procedure;
using System;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc140 : GXProcedure
	{
		public pnuc140()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pnuc140(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now=this.AV8Now;
		}

		protected override void ExecutePrivate()
		{
			AV8Now = (DateTime)(DateTime.MinValue);
			// The value passes through GXt_dtime1 because gxep_get fills an out argument. AV8Now
			// is reset to DateTime.MinValue first, so the value returned is the one gxep_get
			// produced.
			GXt_dtime1 = AV8Now;
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
		private DateTime AV8Now ;
	}

}
