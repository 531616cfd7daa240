/*
 * Stores, reads and clears one SdtSDTLogRequisicoes value in the request context under the fixed
 * key "RequestContextLog", kept as XML text. gxep_write serializes with ToXml and passes the text
 * to setrequestcontextitem. gxep_read fetches the text through getrequestcontextitem and rebuilds
 * a fresh object with FromXml. gxep_clear removes the item. Each entry point calls initialize
 * first because only initialize sets the key.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class contextrequestlog : GXProcedure
	{

		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public contextrequestlog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves its connections open in cleanup.
		/// </summary>
		public contextrequestlog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public void gxep_write( SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			initialize();
			new setrequestcontextitem(context ).execute(  AV9Key,  AV8SDTLogRequisicoes.ToXml(false, true, "", "")) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_read( out SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			this.AV8SDTLogRequisicoes = new SdtSDTLogRequisicoes(context) ;
			initialize();
			// GXt_char1 is the out target for the helper's value, which is then copied into
			// AV10Value.
			GXt_char1 = AV10Value;
			new getrequestcontextitem(context ).execute(  AV9Key, out  GXt_char1) ;
			AV10Value = GXt_char1;
			AV8SDTLogRequisicoes.FromXml(AV10Value, null, "", "");
			ExecutePrivate();
			aP0_SDTLogRequisicoes=this.AV8SDTLogRequisicoes;
			cleanup();
		}

		public void gxep_clear( )
		{
			initialize();
			new clearrequestcontextitem(context ).execute(  AV9Key) ;
			ExecutePrivate();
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
			AV9Key = "";
			AV10Value = "";
			GXt_char1 = "";
			AV9Key = "RequestContextLog";
		}

		private string GXt_char1 ;
		private string AV10Value ;
		private string AV9Key ;
		private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
	}

}
