/*
 * Builds a '#'-separated text from the fields of a SdtDadosRelevantes, encrypts it with Encrypt64
 * under a key returned by pnuc005, and hands back the result. Callers run it synchronously through
 * execute or executeUdp, or on a thread-pool worker through executeSubmit. Each path sets the
 * inputs, calls initialize, then runs executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class plic007 : GXProcedure
	{
		public plic007( )
		{
			// This constructor owns its context, so IsMain is true and cleanup closes the
			// connections; the constructor taking a context shares the caller's and leaves its
			// connections open.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public plic007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtDadosRelevantes aP0_DadosRelevantes ,
							 out string aP1_StringDadosCriptografada )
		{
			this.AV9DadosRelevantes = aP0_DadosRelevantes;
			this.AV8StringDadosCriptografada = "" ;
			initialize();
			executePrivate();
			aP1_StringDadosCriptografada=this.AV8StringDadosCriptografada;
		}

		public string executeUdp( SdtDadosRelevantes aP0_DadosRelevantes )
		{
			execute(aP0_DadosRelevantes, out aP1_StringDadosCriptografada);
			return AV8StringDadosCriptografada ;
		}

		public void executeSubmit( SdtDadosRelevantes aP0_DadosRelevantes ,
								   out string aP1_StringDadosCriptografada )
		{
			plic007 objplic007;
			objplic007 = new plic007();
			objplic007.AV9DadosRelevantes = aP0_DadosRelevantes;
			objplic007.AV8StringDadosCriptografada = "" ;
			objplic007.context.SetSubmitInitialConfig(context);
			objplic007.initialize();
			// The worker runs on a fresh instance whose context copies this one's submit settings;
			// any exception it raises is logged by executePrivateCatch and then rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplic007);
			aP1_StringDadosCriptografada=this.AV8StringDadosCriptografada;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((plic007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV10ChaveCripSistema;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV10ChaveCripSistema = GXt_char1;
			// Example: Productid 7 and Coddgisucursal 5 give a 4-wide product id and '#', then the
			// trimmed CNPJ left-padded with zeros to 12 followed by '0005' and '#', then the two
			// dates formatted by DToC with '/' and the partner id, name and email, each ended by
			// '#'.
			AV11EmpNfeDadRelevantes = StringUtil.Str( (decimal)(AV9DadosRelevantes.gxTpr_Productid), 4, 0) + "#" + StringUtil.PadL( StringUtil.Trim( AV9DadosRelevantes.gxTpr_Cnpj), 12, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9DadosRelevantes.gxTpr_Coddgisucursal), 4, 0)), 4, "0") + "#" + context.localUtil.DToC( AV9DadosRelevantes.gxTpr_Requestdate, 2, "/") + "#" + context.localUtil.DToC( AV9DadosRelevantes.gxTpr_Lastdate, 2, "/") + "#" + AV9DadosRelevantes.gxTpr_Partnerid + "#" + AV9DadosRelevantes.gxTpr_Personname + "#" + AV9DadosRelevantes.gxTpr_Personemail + "#";
			AV8StringDadosCriptografada = Encrypt64(AV11EmpNfeDadRelevantes, AV10ChaveCripSistema);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10ChaveCripSistema = "";
			GXt_char1 = "";
			AV11EmpNfeDadRelevantes = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string AV8StringDadosCriptografada ;
		private string AV10ChaveCripSistema ;
		private string AV11EmpNfeDadRelevantes ;
		private string aP1_StringDadosCriptografada ;
		private SdtDadosRelevantes AV9DadosRelevantes ;
	}

}
