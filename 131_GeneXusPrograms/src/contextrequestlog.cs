/*
 * Writes, reads and clears one SdtSDTLogRequisicoes value kept as XML in a request-context item
 * under the fixed key "RequestContextLog". Each gxep_ method calls initialize first, because
 * initialize is what sets the key, then calls the matching request-context procedure.
 * ExecutePrivate does nothing but cleanup, so execute and executeSubmit perform no storage work.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	public class contextrequestlog : GXProcedure
	{
		public contextrequestlog( )
		{
			context = new GeneXus.Application.GxContext();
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
			cleanup();
		}

		public void gxep_write( SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
			initialize();
			// Serializes the structure to XML text before storing it, so readers must parse it
			// back.
			new setrequestcontextitem(context ).execute(  AV9Key,  AV8SDTLogRequisicoes.ToXml(false, true, "", "")) ;
			ExecutePrivate();
			cleanup();
		}

		public void gxep_read( out SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
		{
			this.AV8SDTLogRequisicoes = new SdtSDTLogRequisicoes(context) ;
			initialize();
			// The item value arrives through the GXt_char1 out variable and is then copied into
			// AV10Value.
			GXt_char1 = AV10Value;
			new getrequestcontextitem(context ).execute(  AV9Key, out  GXt_char1) ;
			AV10Value = GXt_char1;
			// Rebuilds the structure that gxep_write stored; an absent item reaches FromXml as
			// whatever text the getter returns.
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
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Key = "";
			AV10Value = "";
			GXt_char1 = "";
			// The key is set last, after the blanking, so every call uses the same fixed name.
			AV9Key = "RequestContextLog";
		}

		private string GXt_char1 ;
		private string AV10Value ;
		private string AV9Key ;
		private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
	}

}
