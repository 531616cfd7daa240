/*
 * Calls pnuc547 for a short value and sets the boolean isNuvem output to true when that value is 2
 * or 3, and to false otherwise; execute resets the flag, runs the check, then copies the flag out.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.Security;
using System.Web;
namespace GeneXus.Programs {
	public class pnuc308 : GXProcedure
	{
		public pnuc308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares that caller's context, and IsMain stays
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			ExecutePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		/// <summary>
		/// Passes the unused field aP0_isNuvem as the out target, then returns AV9isNuvem, which
		/// execute has already set.
		/// </summary>
		public bool executeUdp( )
		{
			execute( out aP0_isNuvem);
			return AV9isNuvem ;
		}

		public void executeSubmit( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			SubmitImpl();
			aP0_isNuvem=this.AV9isNuvem;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc547 overwrites GXt_int1 through its out parameter; for example, 3 gives true and
			// 1 gives false.
			GXt_int1 = AV15auxTipoDorraVia;
			new pnuc547(context ).execute(  out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1;
			if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
			{
				AV9isNuvem = true;
			}
			else
			{
				AV9isNuvem = false;
			}
			cleanup();
		}


		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only by the instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}
