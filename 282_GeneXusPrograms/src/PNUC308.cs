/*
 * Finds out whether the installation counts as "Nuvem": it asks pnuc547 for a short value and
 * returns true only when that value is 2 or 3. It needs no data store cursors, so initialize is
 * empty and cleanup commits nothing.
 */
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.Web.Services;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using GeneXus.Encryption;
using GeneXus.WebServices.WSDL;
namespace GeneXus.Programs
{
	public class pnuc308 : GXProcedure
	{
		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// The output starts as false and is set by ExecutePrivate; execute returns it through the
		/// out parameter.
		/// </summary>
		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			ExecutePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		/// <summary>
		/// Uses the aP0_isNuvem field as the out target and returns the same result as a value.
		/// </summary>
		public bool executeUdp( )
		{
			this.execute(out aP0_isNuvem);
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
			/* GeneXus formulas. */
			GXt_int1 = AV15auxTipoDorraVia;
			// pnuc547 writes through a temporary field, which is then copied into
			// AV15auxTipoDorraVia.
			new pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1;
			// Any value other than 2 or 3, including 0, gives false.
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

		/// <summary>
		/// Closes the connections only when this instance created its own context.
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
		}

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}
