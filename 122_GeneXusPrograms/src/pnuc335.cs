/*
 * Builds a list of status codes from six Cfestatusacuse* fields of an SdtSDTFiltros filter,
 * keeping each field whose value is not zero. execute stores the filter, initialize and
 * ExecutePrivate produce a fresh list, and the list is copied to the out parameter or, through
 * executeUdp, returned directly.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc335 : GXProcedure
	{
		private SdtSDTFiltros AV9SDTFiltros ;
		private GxSimpleCollection<short> AV10CFEStatusAcuseLista ;
		private GxSimpleCollection<short> aP1_CFEStatusAcuseLista ;

		public pnuc335( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc335( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDTFiltros aP0_SDTFiltros ,
                             out GxSimpleCollection<short> aP1_CFEStatusAcuseLista )
		{
			// The filter must not be null, since ExecutePrivate reads its properties without a
			// check.
			this.AV9SDTFiltros = aP0_SDTFiltros;
			this.AV10CFEStatusAcuseLista = new GxSimpleCollection<short>() ;
			initialize();
			ExecutePrivate();
			aP1_CFEStatusAcuseLista=this.AV10CFEStatusAcuseLista;
		}

		public GxSimpleCollection<short> executeUdp( SdtSDTFiltros aP0_SDTFiltros )
		{
			execute(aP0_SDTFiltros, out aP1_CFEStatusAcuseLista);
			return AV10CFEStatusAcuseLista ;
		}

		public void executeSubmit( SdtSDTFiltros aP0_SDTFiltros ,
                                   out GxSimpleCollection<short> aP1_CFEStatusAcuseLista )
		{
			this.AV9SDTFiltros = aP0_SDTFiltros;
			this.AV10CFEStatusAcuseLista = new GxSimpleCollection<short>() ;
			SubmitImpl();
			aP1_CFEStatusAcuseLista=this.AV10CFEStatusAcuseLista;
		}

		protected override void ExecutePrivate( )
		{
			// The six checks run in a fixed order, so the list follows field order and not value
			// order: Cfestatusacuseenviado 2 and Cfestatusacuserejeitado 1 with the others 0 yield
			// 2, 1. No de-duplication is done, and an all-zero filter returns an empty list.
			AV10CFEStatusAcuseLista.Clear();
			if ( AV9SDTFiltros.gxTpr_Cfestatusacuseenviado != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacuseenviado, 0);
			}
			if ( AV9SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor, 0);
			}
			if ( AV9SDTFiltros.gxTpr_Cfestatusacuseconfirmado != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacuseconfirmado, 0);
			}
			if ( AV9SDTFiltros.gxTpr_Cfestatusacuserejeitado != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacuserejeitado, 0);
			}
			if ( AV9SDTFiltros.gxTpr_Cfestatusacusenaoenviado != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacusenaoenviado, 0);
			}
			if ( AV9SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail != 0 )
			{
				AV10CFEStatusAcuseLista.Add(AV9SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail, 0);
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
			// A new collection for each run keeps the results of one call out of the next.
			AV10CFEStatusAcuseLista = new GxSimpleCollection<short>();
		}

	}

}
