/*
 * Returns a DateTime by passing this procedure's context to pnuc197.gxep_get and copying the value
 * that comes back. execute hands the value back through an out parameter, and executeUdp returns
 * it directly.
 */
using GeneXus.Printer;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public class pnuc140 : GXProcedure
	{
		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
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
			// The out argument goes into the private aP0_Now field; the returned value is taken
			// from AV8Now, which ExecutePrivate sets.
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
			// AV8Now is reset first, and GXt_dtime1 acts as the temporary out target for gxep_get,
			// whose result is then copied back into AV8Now.
			AV8Now = (DateTime)(DateTime.MinValue);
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
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}

}
