/*
 * Builds a summary of document counts for each company RUC, for the year and month in a filter
 * object, and returns one item for each RUC whose totals are not all zero. executePrivate walks
 * company rows (cursor 0) and then their branch rows (cursor 1). The first time a RUC appears, it
 * totals that RUC's document rows (cursor 2) by origin, and subroutines read a commercial-model
 * code, a partner name and an environment flag through cursors 3 to 5. All six cursors share one
 * DataStoreProvider and write each fetched row into one-element buffer arrays allocated by
 * initialize, so initialize must run before executePrivate. execute runs in the calling thread,
 * while executeSubmit queues the work on the thread pool with a separate instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.HTTP;
using GeneXus.HTTP.Server;
using GeneXus.HTTP.Client;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// Every step reads and writes instance fields, including the query buffers and running totals,
	/// so each run needs its own instance, as executeSubmit arranges.
	/// </summary>
	public class pnuc698 : GXProcedure {
		/// <summary>
		/// Standalone construction: creates a new context and loads its data stores; IsMain true
		/// makes cleanup close that context's connections.
		/// </summary>
		public pnuc698( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false makes cleanup leave the shared
		/// connections open.
		/// </summary>
		public pnuc698( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the filter, prepares buffers and working fields through initialize, runs the
		/// query loops in this thread and hands back the filled collection.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                             out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
		{
			this.AV26SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			// executePrivate replaces this collection with a new one, so the caller receives the
			// collection built there.
			this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>(context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
			initialize();
			executePrivate();
			aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Same work as execute, but returns the collection; the out argument goes to the aP1
		/// field.
		/// </summary>
		public GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno);
			return AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Starts the procedure on a thread-pool thread with a new instance whose context copies
		/// this context's submit configuration; the method returns without waiting for that run.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 , out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
		{
			pnuc698 objpnuc698;
			objpnuc698 = new pnuc698();
			objpnuc698.AV26SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			objpnuc698.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>(context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
			objpnuc698.context.SetSubmitInitialConfig(context);
			objpnuc698.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc698);
			// The out argument receives this instance's collection field, not the one the queued
			// instance fills.
			aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the queued instance, and writes any
		/// exception to the event log before rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pnuc698)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under this fixed text label.
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Three nested cursor loops: companies, their branches, and the documents of each newly
		/// seen RUC, with totals kept per RUC.
		/// </summary>
		void executePrivate( )
		{
			// Each run starts from an empty result.
			AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>(context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
			/* Using cursor P01GF2 */
			pr_default.execute(0);
			// Outer loop over company rows; each readNext refills the P01GF2 buffers until
			// getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-element buffers, because the next fetch
				// overwrites them.
				A1726InsEmpRUC = P01GF2_A1726InsEmpRUC[0];
				A1727InsEmpStatus = P01GF2_A1727InsEmpStatus[0];
				A1731InsEmpRazSocial = P01GF2_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P01GF2_n1731InsEmpRazSocial[0];
				A1729InsEmpFchHorUltimaSincronizaci = P01GF2_A1729InsEmpFchHorUltimaSincronizaci[0];
				A1714InsId = P01GF2_A1714InsId[0];
				// OV11auxEmpStatus keeps the previous company row's status before the new one
				// replaces it.
				OV11auxEmpStatus = AV11auxEmpStatus;
				// The aux copies keep the company row's values, because the inner cursors
				// overwrite A1726InsEmpRUC and A1714InsId with their own rows.
				AV13auxInsEmpRuc = A1726InsEmpRUC;
				AV11auxEmpStatus = A1727InsEmpStatus;
				AV10auxEmpRazaoSocial = A1731InsEmpRazSocial;
				AV12auxInsEmpFchHorUltimaSincronizacion = A1729InsEmpFchHorUltimaSincronizaci;
				AV14auxInsId = A1714InsId;
				AV20isEncontrouSucursal = false;
				/* Using cursor P01GF3 */
				pr_default.execute(1, new Object[] {AV14auxInsId, AV13auxInsEmpRuc});
				// Branch rows are read with this InsId and RUC as parameters; totals are computed
				// only on the first branch row of a RUC not yet summarized.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1745InsSucAmbiente = P01GF3_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01GF3_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01GF3_A1726InsEmpRUC[0];
					A1714InsId = P01GF3_A1714InsId[0];
					A1735InsSucEmpCodigo = P01GF3_A1735InsSucEmpCodigo[0];
					AV33isExisteRuc = false;
					// GetString is indexed from 1, so the counter runs from 1 to Count.
					AV40GXV1 = 1;
					while ( AV40GXV1 <= AV31CollectionEmpRuc.Count )
					{
						// Linear search of the RUCs already summarized in this run; it stops at
						// the first match.
						AV32auxRuc = AV31CollectionEmpRuc.GetString(AV40GXV1);
						if ( StringUtil.StrCmp(AV32auxRuc, AV13auxInsEmpRuc) == 0 )
						{
							AV33isExisteRuc = true;
							if (true) break;
						}
						AV40GXV1 = (int)(AV40GXV1+1);
					}
					// A RUC with two branch rows, or one that appears under two InsId values, is
					// totalled only on the first row reached. Later rows find it in
					// AV31CollectionEmpRuc and add nothing.
					if ( ! AV33isExisteRuc )
					{
						AV31CollectionEmpRuc.Add(AV13auxInsEmpRuc, 0);
						// Counters and the integrity flag reset for each RUC; the flag stays true
						// unless a counted row is not integral.
						AV23quantidadeEmitidos = 0;
						AV24quantidadeRecebidos = 0;
						AV25quantidadeReportes = 0;
						AV18FacDatosIntegros = true;
						/* Execute user subroutine: 'S111' */
						S111 ();
						// If a subroutine sets returnInSub, the open cursor is closed and cleanup
						// runs before leaving.
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
						// The sigla that S111 left in AV15auxModComNome becomes a document filter;
						// when the filter's Filempmodcomercial is 0, S111 leaves the previous
						// value in place.
						AV29FacModComercial = AV15auxModComNome;
						// Supplies cursor 2's dynamic parameters, the values and fields involved
						// with their type codes, and must come before execute(2).
						pr_default.dynParam(2, new Object[]{ new Object[]{
						                                     AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
						                                     AV29FacModComercial ,
						                                     A2218FacChaveParceiro ,
						                                     A2219FacModComercial ,
						                                     AV14auxInsId ,
						                                     AV26SDT_Filtro_PELNORA152.gxTpr_Ano ,
						                                     AV26SDT_Filtro_PELNORA152.gxTpr_Mes ,
						                                     AV13auxInsEmpRuc ,
						                                     A1714InsId ,
						                                     A1750FacAno ,
						                                     A1751FacMes ,
						                                     A1752FacRUC } ,
						                                     new int[]{
						                                     7, 7, 7, 10, 7, 10, 2, 2, 7, 2, 2, 7
						                                     }
						});
						/* Using cursor P01GF4 */
						pr_default.execute(2, new Object[] {AV14auxInsId, AV26SDT_Filtro_PELNORA152.gxTpr_Ano, AV26SDT_Filtro_PELNORA152.gxTpr_Mes, AV13auxInsEmpRuc, AV26SDT_Filtro_PELNORA152.gxTpr_Ano, AV26SDT_Filtro_PELNORA152.gxTpr_Mes, AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio, AV29FacModComercial, AV29FacModComercial});
						// Document rows are read with InsId, year, month, RUC, partner key and
						// commercial model as parameters.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A2219FacModComercial = P01GF4_A2219FacModComercial[0];
							n2219FacModComercial = P01GF4_n2219FacModComercial[0];
							A2218FacChaveParceiro = P01GF4_A2218FacChaveParceiro[0];
							n2218FacChaveParceiro = P01GF4_n2218FacChaveParceiro[0];
							A1752FacRUC = P01GF4_A1752FacRUC[0];
							A1751FacMes = P01GF4_A1751FacMes[0];
							A1750FacAno = P01GF4_A1750FacAno[0];
							A1714InsId = P01GF4_A1714InsId[0];
							A1754FacOrigem = P01GF4_A1754FacOrigem[0];
							A1755FacCantidad = P01GF4_A1755FacCantidad[0];
							A1756FacDatosIntegros = P01GF4_A1756FacDatosIntegros[0];
							A1749FacSeq = P01GF4_A1749FacSeq[0];
							// S131 reads AV35FacRUC, so it is set from this row just before the
							// call.
							AV35FacRUC = A1752FacRUC;
							/* Execute user subroutine: 'S131' */
							S131 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								this.cleanup();
								if (true) return;
							}
							// Only rows whose RUC has a branch with ambiente value 3 are counted;
							// other rows still update the partner name below.
							if ( AV34isProducao )
							{
								AV22OrigemComprovante = A1754FacOrigem;
								if ( StringUtil.StrCmp(AV22OrigemComprovante, "E") == 0 )
								{
									// Example: counted rows E 5, R 3 and P 2 give 5 emitted, 3
									// received and 2 reports when Iscontabilizarreporte is "S";
									// with any other value, reports stay 0.
									AV23quantidadeEmitidos = (long)(AV23quantidadeEmitidos+A1755FacCantidad);
								}
								if ( StringUtil.StrCmp(AV22OrigemComprovante, "R") == 0 )
								{
									AV24quantidadeRecebidos = (long)(AV24quantidadeRecebidos+A1755FacCantidad);
								}
								if ( ( StringUtil.StrCmp(AV22OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV26SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
								{
									AV25quantidadeReportes = (long)(AV25quantidadeReportes+A1755FacCantidad);
								}
								// A single counted row that is not integral marks the whole RUC as
								// not integral.
								if ( ! A1756FacDatosIntegros )
								{
									AV18FacDatosIntegros = false;
								}
							}
							// S121 runs for every document row, so the item takes the partner name
							// of the last row whose lookup found a partner.
							AV30FacChaveParceiro = A2218FacChaveParceiro;
							/* Execute user subroutine: 'S121' */
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								this.cleanup();
								if (true) return;
							}
							// Advances cursor 2 to the next document row for the current RUC.
							pr_default.readNext(2);
						}
						// Cursor 2 is closed here so it can be executed again for the next RUC.
						pr_default.close(2);
						// A RUC whose three totals are all 0 yields no item, even if document rows
						// were read.
						if ( ( AV23quantidadeEmitidos != 0 ) || ( AV24quantidadeRecebidos != 0 ) || ( AV25quantidadeReportes != 0 ) )
						{
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos = AV23quantidadeEmitidos;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos = AV24quantidadeRecebidos;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes = AV25quantidadeReportes;
							// Razaosocialrut and Nomsucursalrut both receive the company's razao
							// social.
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialrut = AV10auxEmpRazaoSocial;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Nomsucursalrut = AV10auxEmpRazaoSocial;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialsocio = AV17auxSocRazaoSocial;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Rut = AV13auxInsEmpRuc;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Estado = AV11auxEmpStatus;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion = AV12auxInsEmpFchHorUltimaSincronizacion;
							AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Idinhouse = AV14auxInsId;
							// "N" when any counted row was not integral, otherwise "S"; rows
							// skipped by the ambiente check do not affect it.
							if ( ! AV18FacDatosIntegros )
							{
								AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros = "N";
							}
							else
							{
								AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Datosintegros = "S";
							}
							AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno.Add(AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item, 0);
						}
					}
					// Moves to the next branch row; already summarized RUCs pass through without
					// further queries.
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the outer readNext so it can be executed again for the
				// next company.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup also runs on each early-return path above.
			this.cleanup();
		}

		/// <summary>
		/// Reads the commercial-model sigla for the filter's Filempmodcomercial into
		/// AV15auxModComNome, taking only the first matching row; a value of 0 skips the query.
		/// </summary>
		protected void S111( )
		{
			/* 'GETNOMEMODCOM' Routine */
			if ( (AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial!=0) && ( AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) )
			{
				/* Using cursor P01GF5 */
				pr_default.execute(3, new Object[] {AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
				// The loop reads at most one row, because its body always breaks.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1568ModComSequencial = P01GF5_A1568ModComSequencial[0];
					A1571ModComSigla = P01GF5_A1571ModComSigla[0];
					AV15auxModComNome = A1571ModComSigla;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Looks up the partner razao social for AV30FacChaveParceiro from the first matching row;
		/// if none matches, AV17auxSocRazaoSocial keeps its earlier value.
		/// </summary>
		protected void S121( )
		{
			/* 'GETNOMSOCIO' Routine */
			/* Using cursor P01GF6 */
			pr_default.execute(4, new Object[] {AV30FacChaveParceiro});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1575SocClaveSocio = P01GF6_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01GF6_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01GF6_A1574SocSequencial[0];
				AV17auxSocRazaoSocial = A1577SocRazaoSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Sets AV34isProducao true if any row read for AV35FacRUC has InsSucAmbiente 3, stopping
		/// at the first such row; otherwise the flag stays false.
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICATIPOAMBIENTE' Routine */
			AV34isProducao = false;
			/* Using cursor P01GF7 */
			pr_default.execute(5, new Object[] {AV35FacRUC});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1726InsEmpRUC = P01GF7_A1726InsEmpRUC[0];
				A1745InsSucAmbiente = P01GF7_A1745InsSucAmbiente[0];
				n1745InsSucAmbiente = P01GF7_n1745InsSucAmbiente[0];
				A1714InsId = P01GF7_A1714InsId[0];
				A1735InsSucEmpCodigo = P01GF7_A1735InsSucEmpCodigo[0];
				if ( A1745InsSucAmbiente == 3 )
				{
					AV34isProducao = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// readNext runs only for rows that did not match, because a match breaks out
				// first.
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created its own context, and
		/// then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element arrays that the cursors fill with each fetched row and resets
		/// the working fields; this must run before any cursor executes.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01GF2_A1726InsEmpRUC = new string[] {""} ;
			P01GF2_A1727InsEmpStatus = new short[1] ;
			P01GF2_A1731InsEmpRazSocial = new string[] {""} ;
			P01GF2_n1731InsEmpRazSocial = new bool[] {false} ;
			P01GF2_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
			P01GF2_A1714InsId = new Guid[] {Guid.Empty} ;
			A1726InsEmpRUC = "";
			A1731InsEmpRazSocial = "";
			A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
			A1714InsId = Guid.Empty;
			AV11auxEmpStatus = 1;
			AV13auxInsEmpRuc = "";
			AV10auxEmpRazaoSocial = "";
			AV12auxInsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
			AV14auxInsId = Guid.Empty;
			P01GF3_A1745InsSucAmbiente = new short[1] ;
			P01GF3_n1745InsSucAmbiente = new bool[] {false} ;
			P01GF3_A1726InsEmpRUC = new string[] {""} ;
			P01GF3_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF3_A1735InsSucEmpCodigo = new long[1] ;
			// The set of summarized RUCs is recreated on each initialize, so duplicates are
			// detected within one run only.
			AV31CollectionEmpRuc = new GxSimpleCollection<string>();
			AV32auxRuc = "";
			AV29FacModComercial = "";
			AV15auxModComNome = "";
			A2218FacChaveParceiro = "";
			A2219FacModComercial = "";
			A1752FacRUC = "";
			P01GF4_A2219FacModComercial = new string[] {""} ;
			P01GF4_n2219FacModComercial = new bool[] {false} ;
			P01GF4_A2218FacChaveParceiro = new string[] {""} ;
			P01GF4_n2218FacChaveParceiro = new bool[] {false} ;
			P01GF4_A1752FacRUC = new string[] {""} ;
			P01GF4_A1751FacMes = new short[1] ;
			P01GF4_A1750FacAno = new short[1] ;
			P01GF4_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF4_A1754FacOrigem = new string[] {""} ;
			P01GF4_A1755FacCantidad = new long[1] ;
			P01GF4_A1756FacDatosIntegros = new bool[] {false} ;
			P01GF4_A1749FacSeq = new long[1] ;
			A1754FacOrigem = "";
			AV35FacRUC = "";
			AV22OrigemComprovante = "";
			AV30FacChaveParceiro = "";
			AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
			AV17auxSocRazaoSocial = "";
			P01GF5_A1568ModComSequencial = new long[1] ;
			P01GF5_A1571ModComSigla = new string[] {""} ;
			A1571ModComSigla = "";
			P01GF6_A1575SocClaveSocio = new string[] {""} ;
			P01GF6_A1577SocRazaoSocial = new string[] {""} ;
			P01GF6_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			P01GF7_A1726InsEmpRUC = new string[] {""} ;
			P01GF7_A1745InsSucAmbiente = new short[1] ;
			P01GF7_n1745InsSucAmbiente = new bool[] {false} ;
			P01GF7_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF7_A1735InsSucEmpCodigo = new long[1] ;
			// Each inner array lists one cursor's buffers, in cursor numbers 0 to 5 as used by
			// execute; the order of buffers must match the column order in the pnuc698__default
			// definitions.
			pr_default = new DataStoreProvider(context, new pnuc698__default(),
				new Object[][] {
					new Object[] {
					P01GF2_A1726InsEmpRUC, P01GF2_A1727InsEmpStatus, P01GF2_A1731InsEmpRazSocial, P01GF2_n1731InsEmpRazSocial, P01GF2_A1729InsEmpFchHorUltimaSincronizaci, P01GF2_A1714InsId
					}
					, new Object[] {
					P01GF3_A1745InsSucAmbiente, P01GF3_n1745InsSucAmbiente, P01GF3_A1726InsEmpRUC, P01GF3_A1714InsId, P01GF3_A1735InsSucEmpCodigo
					}
					, new Object[] {
					P01GF4_A2219FacModComercial, P01GF4_n2219FacModComercial, P01GF4_A2218FacChaveParceiro, P01GF4_n2218FacChaveParceiro, P01GF4_A1752FacRUC, P01GF4_A1751FacMes, P01GF4_A1750FacAno, P01GF4_A1714InsId, P01GF4_A1754FacOrigem, P01GF4_A1755FacCantidad,
					P01GF4_A1756FacDatosIntegros, P01GF4_A1749FacSeq
					}
					, new Object[] {
					P01GF5_A1568ModComSequencial, P01GF5_A1571ModComSigla
					}
					, new Object[] {
					P01GF6_A1575SocClaveSocio, P01GF6_A1577SocRazaoSocial, P01GF6_A1574SocSequencial
					}
					, new Object[] {
					P01GF7_A1726InsEmpRUC, P01GF7_A1745InsSucAmbiente, P01GF7_n1745InsSucAmbiente, P01GF7_A1714InsId, P01GF7_A1735InsSucEmpCodigo
					}
				}
			);
			// Clears the context's error code before a run.
			context.Gx_err = 0;
		}

		private short A1727InsEmpStatus ;
		private short OV11auxEmpStatus ;
		private short AV11auxEmpStatus ;
		private short A1745InsSucAmbiente ;
		private short AV26SDT_Filtro_PELNORA152_gxTpr_Ano ;
		private short AV26SDT_Filtro_PELNORA152_gxTpr_Mes ;
		private short A1750FacAno ;
		private short A1751FacMes ;
		/// <summary>
		/// Index for the RUC search, starting at 1.
		/// </summary>
		private int AV40GXV1 ;
		private long A1735InsSucEmpCodigo ;
		private long AV23quantidadeEmitidos ;
		private long AV24quantidadeRecebidos ;
		private long AV25quantidadeReportes ;
		private long A1755FacCantidad ;
		private long A1749FacSeq ;
		private long A1568ModComSequencial ;
		private long A1574SocSequencial ;
		private string scmdbuf ;
		private string A1726InsEmpRUC ;
		private string AV13auxInsEmpRuc ;
		private string AV32auxRuc ;
		private string AV29FacModComercial ;
		private string A2219FacModComercial ;
		private string A1752FacRUC ;
		private string AV35FacRUC ;
		private string A1571ModComSigla ;
		private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
		private DateTime AV12auxInsEmpFchHorUltimaSincronizacion ;
		private bool n1731InsEmpRazSocial ;
		private bool AV20isEncontrouSucursal ;
		private bool n1745InsSucAmbiente ;
		private bool AV33isExisteRuc ;
		/// <summary>
		/// False once any counted row of the current RUC is not integral.
		/// </summary>
		private bool AV18FacDatosIntegros ;
		/// <summary>
		/// Checked after each subroutine call to end the run early.
		/// </summary>
		private bool returnInSub ;
		private bool n2219FacModComercial ;
		private bool n2218FacChaveParceiro ;
		private bool A1756FacDatosIntegros ;
		/// <summary>
		/// Result of S131 for the current document row.
		/// </summary>
		private bool AV34isProducao ;
		private string A1731InsEmpRazSocial ;
		private string AV10auxEmpRazaoSocial ;
		private string AV15auxModComNome ;
		private string AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A2218FacChaveParceiro ;
		private string A1754FacOrigem ;
		private string AV22OrigemComprovante ;
		private string AV30FacChaveParceiro ;
		private string AV17auxSocRazaoSocial ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private Guid A1714InsId ;
		private Guid AV14auxInsId ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Single provider shared by all six cursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers, each receiving one column of the current row of the cursor named in
		/// its prefix.
		/// </summary>
		private string[] P01GF2_A1726InsEmpRUC ;
		private short[] P01GF2_A1727InsEmpStatus ;
		private string[] P01GF2_A1731InsEmpRazSocial ;
		private bool[] P01GF2_n1731InsEmpRazSocial ;
		private DateTime[] P01GF2_A1729InsEmpFchHorUltimaSincronizaci ;
		private Guid[] P01GF2_A1714InsId ;
		private short[] P01GF3_A1745InsSucAmbiente ;
		private bool[] P01GF3_n1745InsSucAmbiente ;
		private string[] P01GF3_A1726InsEmpRUC ;
		private Guid[] P01GF3_A1714InsId ;
		private long[] P01GF3_A1735InsSucEmpCodigo ;
		private string[] P01GF4_A2219FacModComercial ;
		private bool[] P01GF4_n2219FacModComercial ;
		private string[] P01GF4_A2218FacChaveParceiro ;
		private bool[] P01GF4_n2218FacChaveParceiro ;
		private string[] P01GF4_A1752FacRUC ;
		private short[] P01GF4_A1751FacMes ;
		private short[] P01GF4_A1750FacAno ;
		private Guid[] P01GF4_A1714InsId ;
		private string[] P01GF4_A1754FacOrigem ;
		private long[] P01GF4_A1755FacCantidad ;
		private bool[] P01GF4_A1756FacDatosIntegros ;
		private long[] P01GF4_A1749FacSeq ;
		private long[] P01GF5_A1568ModComSequencial ;
		private string[] P01GF5_A1571ModComSigla ;
		private string[] P01GF6_A1575SocClaveSocio ;
		private string[] P01GF6_A1577SocRazaoSocial ;
		private long[] P01GF6_A1574SocSequencial ;
		private string[] P01GF7_A1726InsEmpRUC ;
		private short[] P01GF7_A1745InsSucAmbiente ;
		private bool[] P01GF7_n1745InsSucAmbiente ;
		private Guid[] P01GF7_A1714InsId ;
		private long[] P01GF7_A1735InsSucEmpCodigo ;
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
		/// <summary>
		/// RUCs already summarized in the current run.
		/// </summary>
		private GxSimpleCollection<string> AV31CollectionEmpRuc ;
		/// <summary>
		/// Result list handed back to the caller.
		/// </summary>
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
		private SdtSDT_Filtro_PELNORA152 AV26SDT_Filtro_PELNORA152 ;
		private SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item ;
	}

}
