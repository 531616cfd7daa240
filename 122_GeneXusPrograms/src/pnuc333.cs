/*
 * Turns a filter object's status fields into a list of status codes. The caller passes the filter
 * to execute or executeSubmit, which store it and a new list in shared fields. ExecutePrivate then
 * appends each nonzero status field in a fixed order, fields one to six and then nine. Zero marks
 * an unset field and is skipped, while repeated values are kept.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc333 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and marks itself main, so cleanup also closes
		/// the connections.
		/// </summary>
		public pnuc333( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context and leaves its connections open
		/// on cleanup.
		/// </summary>
		public pnuc333( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDTFiltros aP0_SDTFiltros ,
							 out GxSimpleCollection<short> aP1_CFEStatusLista )
		{
			this.AV8SDTFiltros = aP0_SDTFiltros;
			this.AV9CFEStatusLista = new GxSimpleCollection<short>() ;
			initialize();
			ExecutePrivate();
			aP1_CFEStatusLista=this.AV9CFEStatusLista;
		}

		public GxSimpleCollection<short> executeUdp( SdtSDTFiltros aP0_SDTFiltros )
		{
			// Example: a filter with Statuscfe1 = 2, Statuscfe3 = 5 and the rest 0 returns the
			// list [2, 5].
			execute(aP0_SDTFiltros, out aP1_CFEStatusLista);
			return AV9CFEStatusLista ;
		}

		public void executeSubmit( SdtSDTFiltros aP0_SDTFiltros ,
								   out GxSimpleCollection<short> aP1_CFEStatusLista )
		{
			this.AV8SDTFiltros = aP0_SDTFiltros;
			this.AV9CFEStatusLista = new GxSimpleCollection<short>() ;
			SubmitImpl();
			aP1_CFEStatusLista=this.AV9CFEStatusLista;
		}

		protected override void ExecutePrivate( )
		{
			// Empties the list before filling, so it holds only this call's nonzero fields.
			AV9CFEStatusLista.Clear();
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe1) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe1, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe2) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe2, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe3) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe3, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe4) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe4, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe5) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe5, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe6) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe6, 0);
			}
			if ( ! (0==AV8SDTFiltros.gxTpr_Statuscfe9) )
			{
				AV9CFEStatusLista.Add(AV8SDTFiltros.gxTpr_Statuscfe9, 0);
			}
			// Closes cursors, closes connections only when this instance is main, then exits.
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
			AV9CFEStatusLista = new GxSimpleCollection<short>();
		}

		private SdtSDTFiltros AV8SDTFiltros ;
		private GxSimpleCollection<short> AV9CFEStatusLista ;
		private GxSimpleCollection<short> aP1_CFEStatusLista ;
	}

}
