/*
 * Turns a currency code into the label printed before amounts. The label always ends in a space,
 * so the caller can put the amount right after it. execute and executeSubmit return the label
 * through an out parameter, and executeUdp returns it directly.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe125 : GXProcedure
	{
		public pcfe125( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

		}

		/// <summary>
		/// Ignores the handle and model-context arguments and behaves as the shared-context
		/// constructor.
		/// </summary>
		public pcfe125( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pcfe125( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_CFETotTipMoeda ,
                           out string aP1_SimboloMoeda )
		{
			this.AV8CFETotTipMoeda = aP0_CFETotTipMoeda;
			this.AV9SimboloMoeda = "" ;
			initialize();
			ExecutePrivate();
			aP1_SimboloMoeda=this.AV9SimboloMoeda;
		}

		public string executeUdp( string aP0_CFETotTipMoeda )
		{
			execute(aP0_CFETotTipMoeda, out aP1_SimboloMoeda);
			return AV9SimboloMoeda ;
		}

		public void executeSubmit( string aP0_CFETotTipMoeda ,
                                 out string aP1_SimboloMoeda )
		{
			this.AV8CFETotTipMoeda = aP0_CFETotTipMoeda;
			this.AV9SimboloMoeda = "" ;
			SubmitImpl();
			aP1_SimboloMoeda=this.AV9SimboloMoeda;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			if ( StringUtil.StrCmp(AV8CFETotTipMoeda, "UYI") == 0 )
			{
				AV9SimboloMoeda = "UI ";
			}
			else
			{
				AV9SimboloMoeda = AV8CFETotTipMoeda + " ";
			}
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
			AV9SimboloMoeda = "";
		}

		private string AV8CFETotTipMoeda ;
		private string AV9SimboloMoeda ;
		private string aP1_SimboloMoeda ;
	}

}
