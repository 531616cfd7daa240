/*
 * Turns six Tipint* fields of an SdtSDTFiltros filter into a list of short codes, keeping only
 * those that are not zero. The caller's filter is stored, a fresh collection is built, and
 * ExecutePrivate fills it in a fixed order before execute hands it back.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc334 : GXProcedure
	{
		private SdtSDTFiltros AV8SDTFiltros ;
		private GxSimpleCollection<short> AV10CFEOrigemLista ;
		private GxSimpleCollection<short> aP1_CFEOrigemLista ;

		public pnuc334( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc334( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDTFiltros aP0_SDTFiltros ,
                             out GxSimpleCollection<short> aP1_CFEOrigemLista )
		{
			// The filter must not be null, since ExecutePrivate reads its properties without a
			// check.
			this.AV8SDTFiltros = aP0_SDTFiltros;
			this.AV10CFEOrigemLista = new GxSimpleCollection<short>() ;
			initialize();
			ExecutePrivate();
			aP1_CFEOrigemLista=this.AV10CFEOrigemLista;
		}

		public GxSimpleCollection<short> executeUdp( SdtSDTFiltros aP0_SDTFiltros )
		{
			execute(aP0_SDTFiltros, out aP1_CFEOrigemLista);
			return AV10CFEOrigemLista ;
		}

		public void executeSubmit( SdtSDTFiltros aP0_SDTFiltros ,
                                   out GxSimpleCollection<short> aP1_CFEOrigemLista )
		{
			this.AV8SDTFiltros = aP0_SDTFiltros;
			this.AV10CFEOrigemLista = new GxSimpleCollection<short>() ;
			SubmitImpl();
			aP1_CFEOrigemLista=this.AV10CFEOrigemLista;
		}

		protected override void ExecutePrivate( )
		{
			// Each non-zero field is appended in the order shown; for example Tipintwebservice 1,
			// Tipintcbd 0 and Tipintdigitacao 3 with the rest 0 give the list 1, 3. Equal non-zero
			// values in two fields are both added, and all zeros leave the list empty.
			AV10CFEOrigemLista.Clear();
			if ( AV8SDTFiltros.gxTpr_Tipintwebservice != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintwebservice, 0);
			}
			if ( AV8SDTFiltros.gxTpr_Tipintcbd != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintcbd, 0);
			}
			if ( AV8SDTFiltros.gxTpr_Tipintdigitacao != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintdigitacao, 0);
			}
			if ( AV8SDTFiltros.gxTpr_Tipintemissaooffline != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintemissaooffline, 0);
			}
			if ( AV8SDTFiltros.gxTpr_Tipintimportado != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintimportado, 0);
			}
			if ( AV8SDTFiltros.gxTpr_Tipintmobile != 0 )
			{
				AV10CFEOrigemLista.Add(AV8SDTFiltros.gxTpr_Tipintmobile, 0);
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
			// Replaces the collection set by execute, so each call returns a new list that is not
			// shared with earlier calls.
			AV10CFEOrigemLista = new GxSimpleCollection<short>();
		}

	}

}
