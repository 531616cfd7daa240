/*
 * Builds one summary item for each partner row that matches the filter's partner key, and returns
 * the items as a collection. For each partner, executePrivate reads that partner's records for the
 * filter year and month. It totals quantities by origin, but only for records whose RUC S121 finds
 * in environment 3. It then uses the last record's InsId to mark the item active and to derive a
 * state from two timestamps. S111 resolves the commercial-model code that narrows the record
 * query. All six cursors share the provider built in initialize, so initialize must run before
 * executePrivate.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pnuc695
/// </summary>
public class pnuc695 : GXProcedure
{
	/// <summary>
	/// Standalone entry: creates and owns its own context and data stores, so IsMain is true and
	/// cleanup closes the connections.
	/// </summary>
	public pnuc695( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context ) ;
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
	/// caller still uses.
	/// </summary>
	public pnuc695( IGxContext context )
	{
	this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Synchronous call: stores the filter, runs initialize and then executePrivate, and hands back
	/// the collection executePrivate built. The order matters because initialize creates pr_default
	/// and the row buffers that executePrivate reads.
	/// </summary>
	public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
			    out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno )
	{
		this.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
		this.AV24SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
		initialize();
		executePrivate();
		aP1_SDT_Filtro_PELNORA152_InHouse_Retorno=this.AV24SDT_Filtro_PELNORA152_InHouse_Retorno;
	}

	/// <summary>
	/// Wraps execute for callers that want the collection as a return value instead of an out
	/// parameter.
	/// </summary>
	public GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
	{
		execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_InHouse_Retorno);
		return AV24SDT_Filtro_PELNORA152_InHouse_Retorno ;
	}

	/// <summary>
	/// Builds a separate instance whose context takes the caller's submit settings and initializes
	/// it here. It then runs that instance's executePrivate on a thread pool worker through
	/// executePrivateCatch, so this method returns before the query finishes.
	/// </summary>
	public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
				  out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno )
	{
		pnuc695 objpnuc695;
		objpnuc695 = new pnuc695();
		objpnuc695.AV23SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
		objpnuc695.AV24SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
		objpnuc695.context.SetSubmitInitialConfig(context);
		objpnuc695.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc695);
		aP1_SDT_Filtro_PELNORA152_InHouse_Retorno=this.AV24SDT_Filtro_PELNORA152_InHouse_Retorno;
	}

	/// <summary>
	/// Worker entry for executeSubmit; stateInfo is the instance queued there. Failures are written
	/// to the event log and then rethrown.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pnuc695)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			 GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
			throw e ;
		}
	}

	/// <summary>
	/// Starts from an empty collection, so repeated runs on one instance don't pile up items.
	/// </summary>
	void executePrivate( )
	{
		AV24SDT_Filtro_PELNORA152_InHouse_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_RetornoItem", "");
		// Hands the filter's partner key and the current-row field to the provider before cursor 0
		// opens; that cursor lists the partners, and each row becomes one item.
		pr_default.dynParam(0, new Object[]{ new Object[]{
			AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
			A1575SocClaveSocio } ,
			new int[]{
			7, 7
			}
		});
		/* Using cursor P01GD2 */
		pr_default.execute(0, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
		// Every cursor loop here runs until the provider reports status 101, which ends the rows.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1575SocClaveSocio = P01GD2_A1575SocClaveSocio[0];
			A1574SocSequencial = P01GD2_A1574SocSequencial[0];
			A1577SocRazaoSocial = P01GD2_A1577SocRazaoSocial[0];
			// A new item for each partner. The counters and flags below are reset so no totals or
			// states carry over from the previous partner.
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Socsequencial = A1574SocSequencial;
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
			AV10auxSocClaveSocio = A1575SocClaveSocio;
			AV18quantidadeEmitidos = 0;
			AV19quantidadeRecebidos = 0;
			AV20quantidadeReportes = 0;
			AV15isNotSincronizada = false;
			AV16isNotSincronizadaAtual = false;
			AV26FacDatosIntegros = true;
			// Stays the empty Guid until a record is read. If the partner has no records in the
			// period, the active and state lookups below run with this value.
			AV8auxInsId = (Guid)(Guid.Empty);
			// The commercial-model filter applies only when its id is non-zero; otherwise an empty
			// code is passed to the record query.
			if ( ! (0==AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) && (0!=AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) )
			{
				S111 ();
				if ( returnInSub )
				{
					// returnInSub ends the whole run: the open cursor is closed and cleanup runs
					// before returning. Items gathered so far stay in the collection, but no more
					// are added.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV27FacModComercial = "";
			}
			// Cursor 1 reads this partner's records for the filter year and month, with the
			// commercial-model code passed for its dynamic condition.
			pr_default.dynParam(1, new Object[]{ new Object[]{
				AV27FacModComercial ,
				A2219FacModComercial ,
				A1750FacAno ,
				AV23SDT_Filtro_PELNORA152.gxTpr_Ano ,
				A1751FacMes ,
				AV23SDT_Filtro_PELNORA152.gxTpr_Mes ,
				A2218FacChaveParceiro ,
				AV10auxSocClaveSocio } ,
				new int[]{
				7, 7, 10, 2, 2, 2, 2, 7, 10, 7
				}
			});
			/* Using cursor P01GD3 */
			pr_default.execute(1, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Ano, AV23SDT_Filtro_PELNORA152.gxTpr_Mes, AV10auxSocClaveSocio, AV27FacModComercial});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2218FacChaveParceiro = P01GD3_A2218FacChaveParceiro[0];
				n2218FacChaveParceiro = P01GD3_n2218FacChaveParceiro[0];
				A2219FacModComercial = P01GD3_A2219FacModComercial[0];
				n2219FacModComercial = P01GD3_n2219FacModComercial[0];
				A1751FacMes = P01GD3_A1751FacMes[0];
				A1750FacAno = P01GD3_A1750FacAno[0];
				A1752FacRUC = P01GD3_A1752FacRUC[0];
				A1754FacOrigem = P01GD3_A1754FacOrigem[0];
				A1755FacCantidad = P01GD3_A1755FacCantidad[0];
				A1756FacDatosIntegros = P01GD3_A1756FacDatosIntegros[0];
				A1714InsId = P01GD3_A1714InsId[0];
				A1749FacSeq = P01GD3_A1749FacSeq[0];
				AV28FacRUC = A1752FacRUC;
				// S121 looks up AV28FacRUC, so that field must be assigned just before this call.
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				// Only records whose RUC has a production entry count. Origin E adds to emitted
				// and R to received. P adds to reports only when the filter's
				// Iscontabilizarreporte is "S". For example, rows E 5, E 3 and R 2 give emitted 8
				// and received 2.
				if ( AV29isProducao )
				{
					AV17OrigemComprovante = A1754FacOrigem;
					if ( StringUtil.StrCmp(AV17OrigemComprovante, "E") == 0 )
					{
						AV18quantidadeEmitidos = (long)(AV18quantidadeEmitidos+A1755FacCantidad);
					}
					if ( StringUtil.StrCmp(AV17OrigemComprovante, "R") == 0 )
					{
						AV19quantidadeRecebidos = (long)(AV19quantidadeRecebidos+A1755FacCantidad);
					}
					if ( StringUtil.StrCmp(AV17OrigemComprovante, "P") == 0 )
					{
						if ( StringUtil.StrCmp(AV23SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 )
						{
							AV20quantidadeReportes = (long)(AV20quantidadeReportes+A1755FacCantidad);
						}
					}
					// One production record with false integrity marks the whole partner as not
					// integral; non-production records never change the flag.
					if ( ! A1756FacDatosIntegros )
					{
						AV26FacDatosIntegros = false;
					}
				}
				// Taken from every row, production or not, so after the loop it holds the InsId of
				// the last record read.
				AV8auxInsId = A1714InsId;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Cursor 2 stops at its first row, so finding any row for the InsId is enough to mark
			// the item active.
			AV13isAtivo = false;
			/* Using cursor P01GD4 */
			pr_default.execute(2, new Object[] {AV8auxInsId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1727InsEmpStatus = P01GD4_A1727InsEmpStatus[0];
				A1714InsId = P01GD4_A1714InsId[0];
				A1726InsEmpRUC = P01GD4_A1726InsEmpRUC[0];
				AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Isativo = true;
				AV13isAtivo = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// The state is only derived for active partners. AV15isNotSincronizada was reset to
			// false for this partner, so the inner block runs whenever the partner is active.
			if ( AV13isAtivo )
			{
				if ( ! AV15isNotSincronizada )
				{
					/* Using cursor P01GD5 */
					pr_default.execute(3, new Object[] {AV8auxInsId});
					// Only the first row of cursor 3 is examined, because every path through the
					// loop body ends in break.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1714InsId = P01GD5_A1714InsId[0];
						A1758InsFchHorTarPerComEmitidos = P01GD5_A1758InsFchHorTarPerComEmitidos[0];
						n1758InsFchHorTarPerComEmitidos = P01GD5_n1758InsFchHorTarPerComEmitidos[0];
						A1717InsFchHorUltimaSincronizacion = P01GD5_A1717InsFchHorUltimaSincronizacion[0];
						// Both halves of this test compare year and month together, so any date
						// before the filtered period matches. Either the last synchronisation or
						// the emitted-period timestamp can trigger state 3.
						if ( ( GeneXus.Utils.DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion)*12 + GeneXus.Utils.DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) < AV23SDT_Filtro_PELNORA152.gxTpr_Ano*12 + AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) || ( GeneXus.Utils.DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos)*12 + GeneXus.Utils.DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) < AV23SDT_Filtro_PELNORA152.gxTpr_Ano*12 + AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) )
						{
							// Worked example: a filter of year 10, month 3 gives 10*12+3 = 123. A
							// synchronisation at year 9, month 12 gives 9*12+12 = 120, which is
							// lower, so the state becomes 3.
							AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 3;
							AV15isNotSincronizada = true;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						if ( ! AV16isNotSincronizadaAtual )
						{
							// && binds tighter than ||, so state 2 holds when either timestamp
							// falls in the filter's month and year.
							if ( ( GeneXus.Utils.DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) == AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( GeneXus.Utils.DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion) == AV23SDT_Filtro_PELNORA152.gxTpr_Ano ) || ( GeneXus.Utils.DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos) == AV23SDT_Filtro_PELNORA152.gxTpr_Ano ) && ( GeneXus.Utils.DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) == AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) )
							{
								AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 2;
								AV16isNotSincronizadaAtual = true;
							}
							// State 1 needs both timestamps past the filter month, with year and
							// month compared together. If neither test here or above matches,
							// Estado keeps whatever value the new item started with.
							if ( ( GeneXus.Utils.DateTimeUtil.Year( A1717InsFchHorUltimaSincronizacion)*12 + GeneXus.Utils.DateTimeUtil.Month( A1717InsFchHorUltimaSincronizacion) > AV23SDT_Filtro_PELNORA152.gxTpr_Ano*12 + AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) && ( GeneXus.Utils.DateTimeUtil.Year( A1758InsFchHorTarPerComEmitidos)*12 + GeneXus.Utils.DateTimeUtil.Month( A1758InsFchHorTarPerComEmitidos) > AV23SDT_Filtro_PELNORA152.gxTpr_Ano*12 + AV23SDT_Filtro_PELNORA152.gxTpr_Mes ) )
							{
								// State 2 needs a timestamp equal to the filter month, while state
								// 1 needs both timestamps after it, so at most one of the two is
								// set.
								AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Estado = 1;
							}
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
				}
			}
			// These totals come from the record loop alone and don't depend on the active or state
			// checks.
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdemitidos = AV18quantidadeEmitidos;
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdrecebidos = AV19quantidadeRecebidos;
			AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Qntdreportes = AV20quantidadeReportes;
			// The flag is "S" unless a production record reported non-integral data, so a partner
			// with no production records also gets "S".
			if ( ! AV26FacDatosIntegros )
			{
				AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Datosintegros = "N";
			}
			else
			{
				AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item.gxTpr_Datosintegros = "S";
			}
			// Added after all checks, so each partner row from cursor 0 yields exactly one item
			// unless the run ends early.
			AV24SDT_Filtro_PELNORA152_InHouse_Retorno.Add(AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item, 0);
			pr_default.readNext(0);
		}
		pr_default.close(0);
		cleanup();
	}

	/// <summary>
	/// Looks up the commercial model by the filter's id on cursor 4 and keeps the code of the first
	/// row only. If no row matches, AV27FacModComercial is not changed here.
	/// </summary>
	protected void S111( )
	{
		/* 'GETIDMODELOCOMERCIAL' Routine */
		if ( ! (0==AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) && (0!=AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial) )
		{
			/* Using cursor P01GD6 */
			pr_default.execute(4, new Object[] {AV23SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1568ModComSequencial = P01GD6_A1568ModComSequencial[0];
				A1571ModComSigla = P01GD6_A1571ModComSigla[0];
				AV27FacModComercial = A1571ModComSigla;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}
	}

	/// <summary>
	/// Sets AV29isProducao to true when a row of cursor 5 for AV28FacRUC has InsSucAmbiente 3, and
	/// stops at that row. Otherwise it scans every row and leaves the flag false. The flag is reset
	/// first on each call, so one record's result never leaks into the next.
	/// </summary>
	protected void S121( )
	{
		/* 'GETPRODUCAO' Routine */
		AV29isProducao = false;
		/* Using cursor P01GD7 */
		pr_default.execute(5, new Object[] {AV28FacRUC});
		while ( (pr_default.getStatus(5) != 101) )
		{
			A1726InsEmpRUC = P01GD7_A1726InsEmpRUC[0];
			A1745InsSucAmbiente = P01GD7_A1745InsSucAmbiente[0];
			n1745InsSucAmbiente = P01GD7_n1745InsSucAmbiente[0];
			A1714InsId = P01GD7_A1714InsId[0];
			A1735InsSucEmpCodigo = P01GD7_A1735InsSucEmpCodigo[0];
			if ( A1745InsSucAmbiente == 3 )
			{
				AV29isProducao = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.readNext(5);
		}
		pr_default.close(5);
	}

	/// <summary>
	/// Closes cursors, closes connections only for a standalone run, then calls exitApplication. It
	/// runs on both the normal path and the early-return path.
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

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Sets the string fields to empty and creates the one-element buffers that each fetch fills.
	/// It then creates the provider that every cursor call in executePrivate, S111 and S121 uses.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		A1575SocClaveSocio = "";
		P01GD2_A1575SocClaveSocio = new string[] {""} ;
		P01GD2_A1574SocSequencial = new long[1] ;
		P01GD2_A1577SocRazaoSocial = new string[] {""} ;
		A1577SocRazaoSocial = "";
		AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem(context);
		AV10auxSocClaveSocio = "";
		AV27FacModComercial = "";
		A2219FacModComercial = "";
		A2218FacChaveParceiro = "";
		P01GD3_A2218FacChaveParceiro = new string[] {""} ;
		P01GD3_n2218FacChaveParceiro = new bool[] {false} ;
		P01GD3_A2219FacModComercial = new string[] {""} ;
		P01GD3_n2219FacModComercial = new bool[] {false} ;
		P01GD3_A1751FacMes = new short[1] ;
		P01GD3_A1750FacAno = new short[1] ;
		P01GD3_A1752FacRUC = new string[] {""} ;
		P01GD3_A1754FacOrigem = new string[] {""} ;
		P01GD3_A1755FacCantidad = new long[1] ;
		P01GD3_A1756FacDatosIntegros = new bool[] {false} ;
		P01GD3_A1714InsId = new Guid[] {Guid.Empty} ;
		P01GD3_A1749FacSeq = new long[1] ;
		A1752FacRUC = "";
		A1754FacOrigem = "";
		A1714InsId = (Guid)(Guid.Empty);
		AV28FacRUC = "";
		AV17OrigemComprovante = "";
		AV8auxInsId = (Guid)(Guid.Empty);
		P01GD4_A1727InsEmpStatus = new short[1] ;
		P01GD4_A1714InsId = new Guid[] {Guid.Empty} ;
		P01GD4_A1726InsEmpRUC = new string[] {""} ;
		A1726InsEmpRUC = "";
		P01GD5_A1714InsId = new Guid[] {Guid.Empty} ;
		P01GD5_A1758InsFchHorTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
		P01GD5_n1758InsFchHorTarPerComEmitidos = new bool[] {false} ;
		P01GD5_A1717InsFchHorUltimaSincronizacion = new DateTime[] {DateTime.MinValue} ;
		A1758InsFchHorTarPerComEmitidos = (DateTime)(DateTime.MinValue);
		A1717InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
		P01GD6_A1568ModComSequencial = new long[1] ;
		P01GD6_A1571ModComSigla = new string[] {""} ;
		A1571ModComSigla = "";
		P01GD7_A1726InsEmpRUC = new string[] {""} ;
		P01GD7_A1745InsSucAmbiente = new short[1] ;
		P01GD7_n1745InsSucAmbiente = new bool[] {false} ;
		P01GD7_A1714InsId = new Guid[] {Guid.Empty} ;
		P01GD7_A1735InsSucEmpCodigo = new long[1] ;
		// The buffer groups are listed in cursor order, so group n belongs to the cursor opened by
		// execute(n): 0 partners, 1 records, 2 and 3 InsId lookups, 4 commercial model, 5
		// production check.
		pr_default = new DataStoreProvider(context, new pnuc695__default(),
			new Object[][] {
				new Object[] {
				P01GD2_A1575SocClaveSocio, P01GD2_A1574SocSequencial, P01GD2_A1577SocRazaoSocial
				}
				, new Object[] {
				P01GD3_A2218FacChaveParceiro, P01GD3_n2218FacChaveParceiro, P01GD3_A2219FacModComercial, P01GD3_n2219FacModComercial, P01GD3_A1751FacMes, P01GD3_A1750FacAno, P01GD3_A1752FacRUC, P01GD3_A1754FacOrigem, P01GD3_A1755FacCantidad, P01GD3_A1756FacDatosIntegros,
				P01GD3_A1714InsId, P01GD3_A1749FacSeq
				}
				, new Object[] {
				P01GD4_A1727InsEmpStatus, P01GD4_A1714InsId, P01GD4_A1726InsEmpRUC
				}
				, new Object[] {
				P01GD5_A1714InsId, P01GD5_A1758InsFchHorTarPerComEmitidos, P01GD5_n1758InsFchHorTarPerComEmitidos, P01GD5_A1717InsFchHorUltimaSincronizacion
				}
				, new Object[] {
				P01GD6_A1568ModComSequencial, P01GD6_A1571ModComSigla
				}
				, new Object[] {
				P01GD7_A1726InsEmpRUC, P01GD7_A1745InsSucAmbiente, P01GD7_n1745InsSucAmbiente, P01GD7_A1714InsId, P01GD7_A1735InsSucEmpCodigo
				}
			}
		);
		// Clears the context's error code so the run starts with no error recorded.
		context.Gx_err = 0;
	}

	private short AV23SDT_Filtro_PELNORA152_gxTpr_Ano ;
	private short AV23SDT_Filtro_PELNORA152_gxTpr_Mes ;
	private short A1750FacAno ;
	private short A1751FacMes ;
	private short A1727InsEmpStatus ;
	private short A1745InsSucAmbiente ;
	private long A1574SocSequencial ;
	private long AV18quantidadeEmitidos ;
	private long AV19quantidadeRecebidos ;
	private long AV20quantidadeReportes ;
	private long A1755FacCantidad ;
	private long A1749FacSeq ;
	private long A1568ModComSequencial ;
	private long A1735InsSucEmpCodigo ;
	private string scmdbuf ;
	private string AV27FacModComercial ;
	private string A2219FacModComercial ;
	private string A1752FacRUC ;
	private string AV28FacRUC ;
	private string A1726InsEmpRUC ;
	private string A1571ModComSigla ;
	private DateTime A1758InsFchHorTarPerComEmitidos ;
	private DateTime A1717InsFchHorUltimaSincronizacion ;
	/// <summary>
	/// Both flags are reset for each partner. AV16isNotSincronizadaAtual is set once state 2 is
	/// found, and AV15isNotSincronizada once state 3 is found.
	/// </summary>
	private bool AV15isNotSincronizada ;
	private bool AV16isNotSincronizadaAtual ;
	private bool AV26FacDatosIntegros ;
	private bool returnInSub ;
	private bool n2218FacChaveParceiro ;
	private bool n2219FacModComercial ;
	private bool A1756FacDatosIntegros ;
	private bool AV29isProducao ;
	private bool AV13isAtivo ;
	private bool n1758InsFchHorTarPerComEmitidos ;
	private bool n1745InsSucAmbiente ;
	private string AV23SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
	private string A1575SocClaveSocio ;
	private string A1577SocRazaoSocial ;
	private string AV10auxSocClaveSocio ;
	private string A2218FacChaveParceiro ;
	private string A1754FacOrigem ;
	private string AV17OrigemComprovante ;
	private Guid A1714InsId ;
	private Guid AV8auxInsId ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// The P01GD arrays are one-element buffers that the provider refills on each fetch; the loops
	/// read index 0 and copy it into the matching field.
	/// </summary>
	private string[] P01GD2_A1575SocClaveSocio ;
	private long[] P01GD2_A1574SocSequencial ;
	private string[] P01GD2_A1577SocRazaoSocial ;
	private string[] P01GD3_A2218FacChaveParceiro ;
	private bool[] P01GD3_n2218FacChaveParceiro ;
	private string[] P01GD3_A2219FacModComercial ;
	private bool[] P01GD3_n2219FacModComercial ;
	private short[] P01GD3_A1751FacMes ;
	private short[] P01GD3_A1750FacAno ;
	private string[] P01GD3_A1752FacRUC ;
	private string[] P01GD3_A1754FacOrigem ;
	private long[] P01GD3_A1755FacCantidad ;
	private bool[] P01GD3_A1756FacDatosIntegros ;
	private Guid[] P01GD3_A1714InsId ;
	private long[] P01GD3_A1749FacSeq ;
	private short[] P01GD4_A1727InsEmpStatus ;
	private Guid[] P01GD4_A1714InsId ;
	private string[] P01GD4_A1726InsEmpRUC ;
	private Guid[] P01GD5_A1714InsId ;
	private DateTime[] P01GD5_A1758InsFchHorTarPerComEmitidos ;
	private bool[] P01GD5_n1758InsFchHorTarPerComEmitidos ;
	private DateTime[] P01GD5_A1717InsFchHorUltimaSincronizacion ;
	private long[] P01GD6_A1568ModComSequencial ;
	private string[] P01GD6_A1571ModComSigla ;
	private string[] P01GD7_A1726InsEmpRUC ;
	private short[] P01GD7_A1745InsSucAmbiente ;
	private bool[] P01GD7_n1745InsSucAmbiente ;
	private Guid[] P01GD7_A1714InsId ;
	private long[] P01GD7_A1735InsSucEmpCodigo ;
	private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Retorno ;
	private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> AV24SDT_Filtro_PELNORA152_InHouse_Retorno ;
	private SdtSDT_Filtro_PELNORA152 AV23SDT_Filtro_PELNORA152 ;
	private SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem AV25SDT_Filtro_PELNORA152_InHouse_Retorno_Item ;
}
}
