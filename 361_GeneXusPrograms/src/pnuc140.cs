/*
 * Returns the DateTime produced by pnuc197's gxep_get, either through the out parameter of execute
 * or as the return value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc140 : GXProcedure {
		DateTime AV8Now ;
		DateTime GXt_dtime1 ;
		DateTime aP0_Now ;
		public pnuc140( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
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

		/// <summary>
		/// Goes through execute, with the aP0_Now field serving only as its out target, then
		/// returns AV8Now.
		/// </summary>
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
			AV8Now = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = AV8Now;
			// The MinValue passed in does not matter: as an out argument it is replaced by
			// whatever gxep_get writes.
			new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		/// <summary>
		/// Nothing is committed here. It only closes cursors, and it closes connections when this
		/// instance created its own context.
		/// </summary>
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
			AV8Now = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
		}

	}

}
