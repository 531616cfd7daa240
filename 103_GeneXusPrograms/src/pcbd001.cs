/*
 * Runs a procedure on an SdtSDTCBD001 argument, either standalone with its own context or inside a
 * caller's context. The argument is stored in a field before running or submitting.
 */
namespace GeneXus.Programs
{
	public partial class pcbd001 : GeneXus.Procedure.GXProcedure
	{
		public pcbd001()
		{
			context = new GeneXus.Application.GxContext();
			// Data stores are loaded before the Default store is looked up on the next line.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcbd001( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTCBD001 aP0_SDTCBD001 )
		{
			// Stored first so it is in place before initialize and ExecutePrivate run.
			this.AV10SDTCBD001 = aP0_SDTCBD001;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtSDTCBD001 aP0_SDTCBD001 )
		{
			this.AV10SDTCBD001 = aP0_SDTCBD001;
			SubmitImpl();
		}
	}

}
