/*
 * Wraps pnuc046.gxep_md5string: given a string, it returns the lowercase hex MD5 of its UTF-8
 * bytes. The hash comes back through the out parameter of execute or as the return value of
 * executeUdp.
 */
using GeneXus.ObjectModel;
using GeneXus.Procedure;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc048 : GXProcedure
	{
		public pnuc048()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pnuc048(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Dados ,
							 out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			ExecutePrivate();
			aP1_MD5=this.AV10MD5;
		}

		public string executeUdp( string aP0_Dados )
		{
			execute(aP0_Dados, out aP1_MD5);
			return AV10MD5 ;
		}

		public void executeSubmit( string aP0_Dados ,
								   out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			SubmitImpl();
			aP1_MD5=this.AV10MD5;
		}

		protected override void ExecutePrivate()
		{
			// The hasher is built with this procedure's context, which makes it non-main, so its
			// cleanup leaves connections open. This procedure's own cleanup closes them only when
			// it was constructed as main.
			new pnuc046(context ).gxep_md5string( AV11Dados, out  AV10MD5) ;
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
			AV10MD5 = "";
		}

		private string AV11Dados ;
		private string aP1_MD5 ;
		private string AV10MD5 ;
	}

}
