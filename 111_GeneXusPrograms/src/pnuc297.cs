/*
 * Turns the two number lists of a sub-range structure into lists of contiguous ranges, one pass
 * for used numbers and one for unused numbers. Each pass walks its list in stored order and
 * extends a run while each item equals the previous one plus one; when a run breaks, and again at
 * the last item, the run is written as a start/end range. The passes share the run variables, and
 * each pass clears its source list once it finishes. The caller gets the same structure back with
 * only the range lists filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc297 : GXProcedure
	{
		/// <summary>
		/// One-based position in the used-number list during the first pass.
		/// </summary>
		private int AV27GXV1 ;
		private int AV13NumeroAtual ;
		private int AV14PrimeiroNumero ;
		private int AV15NumeroFinal ;
		/// <summary>
		/// Value the next item must equal to extend the current run; it is set to the current
		/// number plus one after every item.
		/// </summary>
		private int AV12ProxNumero ;
		private int AV28GXV2 ;
		/// <summary>
		/// Item count of the list being scanned, taken before the loop; comparing it with the
		/// counter below detects the last item.
		/// </summary>
		private long AV18TotNumUtilizados ;
		private long AV19CountNumVerificados ;
		private bool AV11isPrimeiroNumero ;
		private bool returnInSub ;
		private SdtSDT_RNUC007_SubRangos AV22SDT_RNUC007_SubRangos ;
		private SdtSDT_RNUC007_SubRangos aP0_SDT_RNUC007_SubRangos ;
		private SdtSDT_RNUC007_SubRangos_NumUtilizadaItem AV23SubRango_NumUtilizado ;
		private SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem AV24SubRango_NumNoUtilizado ;
		private SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem AV25SubRango_RangoUtilizado ;
		private SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem AV26SubRango_RangoNoUtilizado ;

		/// <summary>
		/// Standalone entry: it owns a new context, so cleanup also closes its connections.
		/// </summary>
		public pnuc297( )
		{
			context = new GxContext( ) ;
                  DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it borrows the caller's context and leaves its connections open.
		/// </summary>
		public pnuc297( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The structure is read and updated in place and then handed back through the ref
		/// parameter, so the caller sees the new range lists and the emptied number lists.
		/// </summary>
		public void execute( ref SdtSDT_RNUC007_SubRangos aP0_SDT_RNUC007_SubRangos )
		{
			this.AV22SDT_RNUC007_SubRangos = aP0_SDT_RNUC007_SubRangos;
			initialize();
			ExecutePrivate();
			aP0_SDT_RNUC007_SubRangos=this.AV22SDT_RNUC007_SubRangos;
		}

		public SdtSDT_RNUC007_SubRangos executeUdp( )
		{
			execute(ref aP0_SDT_RNUC007_SubRangos);
			return AV22SDT_RNUC007_SubRangos ;
		}

		public void executeSubmit( ref SdtSDT_RNUC007_SubRangos aP0_SDT_RNUC007_SubRangos )
		{
			this.AV22SDT_RNUC007_SubRangos = aP0_SDT_RNUC007_SubRangos;
			SubmitImpl();
			aP0_SDT_RNUC007_SubRangos=this.AV22SDT_RNUC007_SubRangos;
		}

		/// <summary>
		/// Example for used numbers 5, 6, 7, 10: 6 and 7 extend the run 5..7. At 10 the run breaks,
		/// so [5,7] is added and a new run starts at 10. Because 10 is also the last item, [10,10]
		/// is added. An empty list adds no ranges, and a single item n gives [n,n]. The lists are
		/// not sorted here, so a repeated or descending number starts a new range.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV11isPrimeiroNumero = true;
			AV18TotNumUtilizados = AV22SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Count;
			AV19CountNumVerificados = 0;
			AV27GXV1 = 1;
			while ( AV27GXV1 <= AV22SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Count )
			{
				AV23SubRango_NumUtilizado = ((SdtSDT_RNUC007_SubRangos_NumUtilizadaItem)AV22SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Item(AV27GXV1));
				AV19CountNumVerificados = (long)(AV19CountNumVerificados+1);
				AV13NumeroAtual = (int)(AV23SubRango_NumUtilizado.gxTpr_Numeroutilizado);
				if ( AV11isPrimeiroNumero )
				{
					AV14PrimeiroNumero = AV13NumeroAtual;
					AV15NumeroFinal = AV13NumeroAtual;
					AV11isPrimeiroNumero = false;
				}
				else
				{
					if ( AV12ProxNumero == AV13NumeroAtual )
					{
						AV15NumeroFinal = AV13NumeroAtual;
					}
					else
					{
						/* Execute user subroutine: 'ADICIONAR UM RANGE USADO' */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV14PrimeiroNumero = AV13NumeroAtual;
						AV15NumeroFinal = AV13NumeroAtual;
						AV12ProxNumero = AV13NumeroAtual;
					}
				}
				// On the last item the open run is always closed, whether it was just extended or
				// just started.
				if ( AV19CountNumVerificados == AV18TotNumUtilizados )
				{
					AV15NumeroFinal = AV13NumeroAtual;
					/* Execute user subroutine: 'ADICIONAR UM RANGE USADO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				AV12ProxNumero = (int)(AV13NumeroAtual+1);
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			AV22SDT_RNUC007_SubRangos.gxTpr_Numutilizada.Clear();
			// The run state is reset so the unused-number pass starts fresh. The next-number
			// variable is not reset, but it is not read until the first item has been taken.
			AV11isPrimeiroNumero = true;
			AV18TotNumUtilizados = AV22SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Count;
			AV19CountNumVerificados = 0;
			AV28GXV2 = 1;
			while ( AV28GXV2 <= AV22SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Count )
			{
				AV24SubRango_NumNoUtilizado = ((SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem)AV22SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Item(AV28GXV2));
				AV19CountNumVerificados = (long)(AV19CountNumVerificados+1);
				AV13NumeroAtual = (int)(AV24SubRango_NumNoUtilizado.gxTpr_Numeronoutilizado);
				if ( AV11isPrimeiroNumero )
				{
					AV14PrimeiroNumero = AV13NumeroAtual;
					AV15NumeroFinal = AV13NumeroAtual;
					AV11isPrimeiroNumero = false;
				}
				else
				{
					if ( AV12ProxNumero == AV13NumeroAtual )
					{
						AV15NumeroFinal = AV13NumeroAtual;
					}
					else
					{
						/* Execute user subroutine: 'ADICIONAR UM RANGE NAO USADO' */
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV14PrimeiroNumero = AV13NumeroAtual;
						AV15NumeroFinal = AV13NumeroAtual;
						AV12ProxNumero = AV13NumeroAtual;
					}
				}
				if ( AV19CountNumVerificados == AV18TotNumUtilizados )
				{
					AV15NumeroFinal = AV13NumeroAtual;
					/* Execute user subroutine: 'ADICIONAR UM RANGE NAO USADO' */
					S121 ();
					if (returnInSub) { cleanup(); return; }
				}
				AV12ProxNumero = (int)(AV13NumeroAtual+1);
				AV28GXV2 = (int)(AV28GXV2+1);
			}
			AV22SDT_RNUC007_SubRangos.gxTpr_Numnoutilizada.Clear();
			cleanup();
		}

		/// <summary>
		/// Adds the range from the run start to the run end to the used-range list.
		/// </summary>
		protected void S111( )
		{
			/* 'ADICIONAR UM RANGE USADO' Routine */
			returnInSub = false;
			AV25SubRango_RangoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem(context);
			AV25SubRango_RangoUtilizado.gxTpr_Ru_numinicial = AV14PrimeiroNumero;
			AV25SubRango_RangoUtilizado.gxTpr_Ru_numfim = AV15NumeroFinal;
			AV22SDT_RNUC007_SubRangos.gxTpr_Rangosutilizados.Add(AV25SubRango_RangoUtilizado, 0);
		}

		/// <summary>
		/// Adds the current run to the unused-range list in the same way.
		/// </summary>
		protected void S121( )
		{
			/* 'ADICIONAR UM RANGE NAO USADO' Routine */
			returnInSub = false;
			AV26SubRango_RangoNoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem(context);
			AV26SubRango_RangoNoUtilizado.gxTpr_Rnu_numinicial = AV14PrimeiroNumero;
			AV26SubRango_RangoNoUtilizado.gxTpr_Rnu_numfim = AV15NumeroFinal;
			AV22SDT_RNUC007_SubRangos.gxTpr_Rangosnoutilizados.Add(AV26SubRango_RangoNoUtilizado, 0);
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
			AV23SubRango_NumUtilizado = new SdtSDT_RNUC007_SubRangos_NumUtilizadaItem(context);
			AV24SubRango_NumNoUtilizado = new SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem(context);
			AV25SubRango_RangoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem(context);
			AV26SubRango_RangoNoUtilizado = new SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem(context);
		}

	}

}
