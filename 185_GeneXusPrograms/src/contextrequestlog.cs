/*
 * Keeps one SdtSDTLogRequisicoes per request under the fixed key "RequestContextLog". gxep_write
 * stores it as XML through setrequestcontextitem. gxep_read rebuilds it from the string returned
 * by getrequestcontextitem. gxep_clear removes it through clearrequestcontextitem. Each of these
 * entry points calls initialize first, because the key is assigned only there. The plain execute
 * entry does no work beyond cleanup.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class contextrequestlog : GXProcedure
	{
		public contextrequestlog( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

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
			// ExecutePrivate does nothing but run cleanup. The gxep_ methods call it and then call
			// cleanup once more themselves.
			cleanup();
		}

		public void gxep_write( SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			initialize();
			// Serializes the log object to XML and stores it under AV9Key. gxep_read later parses
			// this same XML back.
			new setrequestcontextitem(context ).execute(  AV9Key,  AV8SDTLogRequisicoes.ToXml(false, true, "", "")) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_read( out SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			// Starts from a fresh object, so the result holds only the fields present in the
			// stored XML.
			this.AV8SDTLogRequisicoes = new SdtSDTLogRequisicoes(context) ;
			initialize();
			GXt_char1 = AV10Value ;
			// GXt_char1 is the temporary that carries the string through the out parameter before
			// it is copied into AV10Value.
			new getrequestcontextitem(context ).execute(  AV9Key, out  GXt_char1) ;
			AV10Value = GXt_char1 ;
			AV8SDTLogRequisicoes.FromXml(AV10Value, null, "", "");
			ExecutePrivate();
			// Copies the rebuilt object to the out parameter after ExecutePrivate has already run
			// cleanup.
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
			// Clears the working strings, then sets the one key that every entry point relies on.
			AV9Key = "" ;
			AV10Value = "" ;
			GXt_char1 = "" ;
			/* GeneXus formulas. */
			AV9Key = "RequestContextLog" ;
			/* End function initialize */
		}

		private string GXt_char1 ;
		private string AV10Value ;
		private string AV9Key ;
		private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
	}

}
