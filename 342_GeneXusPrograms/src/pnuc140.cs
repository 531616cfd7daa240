/*
 * Returns a date-time value obtained from pnuc197's gxep_get, which is passed the procedure's
 * context. The procedure holds no other logic: it seeds its fields with DateTime.MinValue, hands
 * the out value straight through and then runs the shared cleanup.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc140( IGxContext context )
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

		protected override void ExecutePrivate( )
		{
			AV8Now = DateTime.MinValue;
			// Because the argument is passed as out, the MinValue copied here is not an input;
			// pnuc197 must assign the value that is returned.
			GXt_dtime1 = AV8Now;
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV8Now = DateTime.MinValue ;
			GXt_dtime1 = DateTime.MinValue ;
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}

}
