/*
 * Turns the boolean flags in the advanced filters of an export-fields structure into a collection
 * of short codes. Each flag named Cfe_ followed by a number adds that same number, so the result
 * holds exactly the codes whose flags are true. The collection is cleared before the checks, and
 * each of the 42 flags is tested once. As a result, no code repeats, and a filter with every flag
 * false yields an empty collection.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc386 : GXProcedure
	{
		public pnuc386( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc386( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously. The input is stored, initialize creates the collection,
		/// ExecutePrivate fills it, and the filled collection is returned through the out
		/// parameter.
		/// </summary>
		public void execute( SdtSDTCamposExportar aP0_SDTCamposExportar ,
							 out GxSimpleCollection<short> aP1_CFETipoCollection )
		{
			this.AV8SDTCamposExportar = aP0_SDTCamposExportar;
			this.AV9CFETipoCollection = new GxSimpleCollection<short>() ;
			initialize();
			ExecutePrivate();
			aP1_CFETipoCollection=this.AV9CFETipoCollection;
		}

		/// <summary>
		/// Returns the collection instead of using an out parameter; the out value is parked in a
		/// field.
		/// </summary>
		public GxSimpleCollection<short> executeUdp( SdtSDTCamposExportar aP0_SDTCamposExportar )
		{
			execute(aP0_SDTCamposExportar, out aP1_CFETipoCollection);
			return AV9CFETipoCollection ;
		}

		/// <summary>
		/// The caller receives whatever the collection field holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTCamposExportar aP0_SDTCamposExportar ,
								   out GxSimpleCollection<short> aP1_CFETipoCollection )
		{
			this.AV8SDTCamposExportar = aP0_SDTCamposExportar;
			this.AV9CFETipoCollection = new GxSimpleCollection<short>() ;
			SubmitImpl();
			aP1_CFETipoCollection=this.AV9CFETipoCollection;
		}

		protected override void ExecutePrivate( )
		{
			// Clearing first means a reused instance never carries codes from an earlier call into
			// this one.
			AV9CFETipoCollection.Clear();
			// AV8SDTCamposExportar must not be null, because its property is read here before
			// anything else.
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_101 )
			{
				AV9CFETipoCollection.Add(101, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_102 )
			{
				AV9CFETipoCollection.Add(102, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_103 )
			{
				AV9CFETipoCollection.Add(103, 0);
			}
			// The codes come in runs that share their first two digits: 101-103, 111-113, and then
			// 121-124, which has four members.
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_111 )
			{
				AV9CFETipoCollection.Add(111, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_112 )
			{
				AV9CFETipoCollection.Add(112, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_113 )
			{
				AV9CFETipoCollection.Add(113, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_121 )
			{
				AV9CFETipoCollection.Add(121, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_122 )
			{
				AV9CFETipoCollection.Add(122, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_123 )
			{
				AV9CFETipoCollection.Add(123, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_124 )
			{
				AV9CFETipoCollection.Add(124, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_131 )
			{
				AV9CFETipoCollection.Add(131, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_132 )
			{
				AV9CFETipoCollection.Add(132, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_133 )
			{
				AV9CFETipoCollection.Add(133, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_141 )
			{
				AV9CFETipoCollection.Add(141, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_142 )
			{
				AV9CFETipoCollection.Add(142, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_143 )
			{
				AV9CFETipoCollection.Add(143, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_151 )
			{
				AV9CFETipoCollection.Add(151, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_152 )
			{
				AV9CFETipoCollection.Add(152, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_153 )
			{
				AV9CFETipoCollection.Add(153, 0);
			}
			// The sequence jumps from 153 to 181, and only 181 and 182 exist in that range.
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_181 )
			{
				AV9CFETipoCollection.Add(181, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_182 )
			{
				AV9CFETipoCollection.Add(182, 0);
			}
			// From here the 1xx runs repeat with 2 as the first digit: 201-203, 211-213, 221-224,
			// 231-233, 241-243, 251-253 and 281-282.
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_201 )
			{
				AV9CFETipoCollection.Add(201, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_202 )
			{
				AV9CFETipoCollection.Add(202, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_203 )
			{
				AV9CFETipoCollection.Add(203, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_211 )
			{
				AV9CFETipoCollection.Add(211, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_212 )
			{
				AV9CFETipoCollection.Add(212, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_213 )
			{
				AV9CFETipoCollection.Add(213, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_221 )
			{
				AV9CFETipoCollection.Add(221, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_222 )
			{
				AV9CFETipoCollection.Add(222, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_223 )
			{
				AV9CFETipoCollection.Add(223, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_224 )
			{
				AV9CFETipoCollection.Add(224, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_231 )
			{
				AV9CFETipoCollection.Add(231, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_232 )
			{
				AV9CFETipoCollection.Add(232, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_233 )
			{
				AV9CFETipoCollection.Add(233, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_241 )
			{
				AV9CFETipoCollection.Add(241, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_242 )
			{
				AV9CFETipoCollection.Add(242, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_243 )
			{
				AV9CFETipoCollection.Add(243, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_251 )
			{
				AV9CFETipoCollection.Add(251, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_252 )
			{
				AV9CFETipoCollection.Add(252, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_253 )
			{
				AV9CFETipoCollection.Add(253, 0);
			}
			// These are the last codes. A flag in the structure that has no check in this method
			// has no effect on the result.
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_281 )
			{
				AV9CFETipoCollection.Add(281, 0);
			}
			if ( AV8SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_282 )
			{
				AV9CFETipoCollection.Add(282, 0);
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
			// This replaces the collection that execute assigned, so the out parameter receives
			// the object filled by ExecutePrivate.
			AV9CFETipoCollection = new GxSimpleCollection<short>();
		}

		private SdtSDTCamposExportar AV8SDTCamposExportar ;
		private GxSimpleCollection<short> AV9CFETipoCollection ;
		private GxSimpleCollection<short> aP1_CFETipoCollection ;
	}
}
