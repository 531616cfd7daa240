/*
 * Builds a per-branch count report for one filter. It walks companies through cursor 0, and for
 * each company it takes the DGI code from the first row of cursor 1 as a reference branch. It then
 * walks that company's branches through cursor 2 and sums the quantities of matching monthly rows
 * from cursor 3 into emitted, received and reported counters. All of this state lives in instance
 * fields that the nested loops overwrite row by row, so the fetch order matters. S111 fills the
 * commercial-model value before cursor 3 opens, and S121 refreshes the partner name during cursor
 * 3. A branch yields a result item only when at least one counter is nonzero.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object that is set up by a constructor and run once through execute, executeUdp or
	/// executeSubmit; the filter goes in and the result collection comes out.
	/// </summary>
	public class pnuc698 : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context and data stores and sets IsMain, so cleanup
		/// later closes the connections this instance opened.
		/// </summary>
		public pnuc698( )
		{
			context = new Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context and leaves IsMain false, so cleanup does
		/// not close connections the caller still owns.
		/// </summary>
		public pnuc698( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the filter, runs initialize so the fetch buffers and cursor provider exist, and
		/// then runs ExecutePrivate. It hands back whatever collection AV27 holds afterwards, which
		/// is the one ExecutePrivate allocates.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
							out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
		{
			this.AV26SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
			initialize();
			ExecutePrivate();
			aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Wrapper that returns the result instead of using an out parameter; the aP1 field only
		/// serves as the out target for execute.
		/// </summary>
		public GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno);
			return AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Sets up the same inputs as execute but passes control to the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly. The out value is the
		/// collection instance held at the moment SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
								  out GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno )
		{
			this.AV26SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "") ;
			SubmitImpl();
			aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno=this.AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno;
		}

		/// <summary>
		/// Main loop. For each company from cursor 0, it finds the reference branch code and then
		/// builds at most one result item per branch from cursor 2.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Starts from an empty collection on each run, so items from an earlier run of this
			// instance are not carried over.
			AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "");
			/* Using cursor P01GF2 */
			pr_default.execute(0);
			// Each cursor loop runs until its cursor reports status 101, and readNext at the
			// bottom of the loop advances it. A row's values are read from element 0 of that
			// cursor's buffer arrays.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1726InsEmpRUC = P01GF2_A1726InsEmpRUC[0];
				A1727InsEmpStatus = P01GF2_A1727InsEmpStatus[0];
				A1731InsEmpRazSocial = P01GF2_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P01GF2_n1731InsEmpRazSocial[0];
				A1729InsEmpFchHorUltimaSincronizaci = P01GF2_A1729InsEmpFchHorUltimaSincronizaci[0];
				A1714InsId = P01GF2_A1714InsId[0];
				OV11auxEmpStatus = AV11auxEmpStatus;
				// Copies the company row into AV fields, because cursors 1 to 3 write into the
				// same A fields (for example A1714InsId and A1726InsEmpRUC) and would overwrite
				// them.
				AV13auxInsEmpRuc = A1726InsEmpRUC;
				AV11auxEmpStatus = A1727InsEmpStatus;
				AV10auxEmpRazaoSocial = A1731InsEmpRazSocial;
				AV12auxInsEmpFchHorUltimaSincronizacion = A1729InsEmpFchHorUltimaSincronizaci;
				AV14auxInsId = A1714InsId;
				AV20isEncontrouSucursal = false;
				// dynParam hands the provider the filter's partner key and the current values
				// before cursor 1 runs, so the provider can shape that cursor's conditions; it has
				// to come before execute(1).
				pr_default.dynParam(1, new Object[]{ new Object[]{
													AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
													A1743InsSucClaveSocio ,
													A1745InsSucAmbiente ,
													AV14auxInsId ,
													AV13auxInsEmpRuc ,
													A1714InsId ,
													A1726InsEmpRUC } ,
													new int[]{
													10, 2, 10
													}
				});
				/* Using cursor P01GF3 */
				pr_default.execute(1, new Object[] {AV14auxInsId, AV13auxInsEmpRuc, AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				// Only the first row of cursor 1 is read. Its DGI code becomes AV39, the reference
				// branch used below. If the cursor has no rows, AV39 keeps the value it held
				// before.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1743InsSucClaveSocio = P01GF3_A1743InsSucClaveSocio[0];
					n1743InsSucClaveSocio = P01GF3_n1743InsSucClaveSocio[0];
					A1745InsSucAmbiente = P01GF3_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01GF3_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01GF3_A1726InsEmpRUC[0];
					A1714InsId = P01GF3_A1714InsId[0];
					A1737InsSucCodDGIActual = P01GF3_A1737InsSucCodDGIActual[0];
					n1737InsSucCodDGIActual = P01GF3_n1737InsSucCodDGIActual[0];
					A1735InsSucEmpCodigo = P01GF3_A1735InsSucEmpCodigo[0];
					AV39CasaPrincipalInsSucCodDGIActual = A1737InsSucCodDGIActual;
					// Stops after one row, so later rows of cursor 1 are never fetched.
					if (true) break;
				}
				pr_default.close(1);
				// Cursor 2 is given the same parameters as cursor 1, but here every row is
				// processed, with one pass per branch.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
													A1743InsSucClaveSocio ,
													A1745InsSucAmbiente ,
													AV14auxInsId ,
													AV13auxInsEmpRuc ,
													A1714InsId ,
													A1726InsEmpRUC } ,
													new int[]{
													10, 2, 10
													}
				});
				/* Using cursor P01GF4 */
				pr_default.execute(2, new Object[] {AV14auxInsId, AV13auxInsEmpRuc, AV26SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1743InsSucClaveSocio = P01GF4_A1743InsSucClaveSocio[0];
					n1743InsSucClaveSocio = P01GF4_n1743InsSucClaveSocio[0];
					A1745InsSucAmbiente = P01GF4_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01GF4_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01GF4_A1726InsEmpRUC[0];
					A1714InsId = P01GF4_A1714InsId[0];
					A1737InsSucCodDGIActual = P01GF4_A1737InsSucCodDGIActual[0];
					n1737InsSucCodDGIActual = P01GF4_n1737InsSucCodDGIActual[0];
					A1739InsSucNomSucursal = P01GF4_A1739InsSucNomSucursal[0];
					n1739InsSucNomSucursal = P01GF4_n1739InsSucNomSucursal[0];
					A1735InsSucEmpCodigo = P01GF4_A1735InsSucEmpCodigo[0];
					// The counters and the integrity flag are reset per branch, so each result row
					// counts only its own branch.
					AV23quantidadeEmitidos = 0;
					AV24quantidadeRecebidos = 0;
					AV25quantidadeReportes = 0;
					AV18FacDatosIntegros = true;
					// Keeps the branch code, name and partner key in AV fields, because the A
					// fields are reused by cursor 3 and the lookups.
					AV36InsSucCodDGIActual = A1737InsSucCodDGIActual;
					AV37InsSucNomSucursal = A1739InsSucNomSucursal;
					AV40insSucClaveSocio = A1743InsSucClaveSocio;
					// S111 runs for every branch, but its result depends only on the filter, so
					// each call writes the same value into AV15.
					S111 ();
					// When a subroutine sets returnInSub, the open cursor is closed and cleanup
					// ends the procedure without adding anything further.
					if (returnInSub) {
						pr_default.close(2);
						this.cleanup();
						if (true) return;
					}
					// AV29 carries the commercial-model value into cursor 3's parameters. If S111
					// skipped its lookup, AV29 holds whatever AV15 last held.
					AV29FacModComercial = AV15auxModComNome;
					// Cursor 3 receives the company id, the filter's year and month, the RUC and
					// the commercial model. The year, month and model values appear twice in the
					// execute argument list.
					pr_default.dynParam(3, new Object[]{ new Object[]{
														AV29FacModComercial ,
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
														10, 2, 2, 2, 2
														}
					});
					/* Using cursor P01GF5 */
					pr_default.execute(3, new Object[] {AV14auxInsId, AV26SDT_Filtro_PELNORA152.gxTpr_Ano, AV26SDT_Filtro_PELNORA152.gxTpr_Mes, AV13auxInsEmpRuc, AV26SDT_Filtro_PELNORA152.gxTpr_Ano, AV26SDT_Filtro_PELNORA152.gxTpr_Mes, AV29FacModComercial, AV29FacModComercial});
					// Only rows whose partner key equals the branch's key, compared exactly with
					// StrCmp, take part in the counts; the other rows are just skipped.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A2219FacModComercial = P01GF5_A2219FacModComercial[0];
						n2219FacModComercial = P01GF5_n2219FacModComercial[0];
						A1752FacRUC = P01GF5_A1752FacRUC[0];
						A1751FacMes = P01GF5_A1751FacMes[0];
						A1750FacAno = P01GF5_A1750FacAno[0];
						A1714InsId = P01GF5_A1714InsId[0];
						A2218FacChaveParceiro = P01GF5_A2218FacChaveParceiro[0];
						n2218FacChaveParceiro = P01GF5_n2218FacChaveParceiro[0];
						A1754FacOrigem = P01GF5_A1754FacOrigem[0];
						A1753FacCodDGISucursal = P01GF5_A1753FacCodDGISucursal[0];
						A1755FacCantidad = P01GF5_A1755FacCantidad[0];
						A1756FacDatosIntegros = P01GF5_A1756FacDatosIntegros[0];
						A1749FacSeq = P01GF5_A1749FacSeq[0];
						if ( StringUtil.StrCmp(A2218FacChaveParceiro, AV40insSucClaveSocio) == 0 )
						{
							// The integrity flag starts true for each branch and is cleared by
							// any matching row that is not flagged as integral.
							AV35FacRUC = A1752FacRUC;
							AV30FacChaveParceiro = A2218FacChaveParceiro;
							AV22OrigemComprovante = A1754FacOrigem;
							// Emitted rows count for the branch whose DGI code matches the row's
							// branch code. Example: rows "E"/2/3 and "E"/2/5 give branch 2 a count
							// of 8 and branch 1 a count of 0.
							if ( ( StringUtil.StrCmp(AV22OrigemComprovante, "E") == 0 ) && ( A1753FacCodDGISucursal == AV36InsSucCodDGIActual ) )
							{
								AV23quantidadeEmitidos = (long)(AV23quantidadeEmitidos+A1755FacCantidad);
							}
							// Received rows are not tied to a row branch code. They are added only
							// while the current branch is the reference branch AV39, so a
							// company's received total lands on a single branch row.
							if ( ( StringUtil.StrCmp(AV22OrigemComprovante, "R") == 0 ) && ( AV39CasaPrincipalInsSucCodDGIActual == AV36InsSucCodDGIActual ) )
							{
								AV24quantidadeRecebidos = (long)(AV24quantidadeRecebidos+A1755FacCantidad);
							}
							// Report rows follow the same reference-branch rule, but they are
							// counted only when the filter's Iscontabilizarreporte equals "S";
							// with any other value the reports count stays 0.
							if ( ( StringUtil.StrCmp(AV22OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV26SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) && ( AV39CasaPrincipalInsSucCodDGIActual == AV36InsSucCodDGIActual ) )
							{
								AV25quantidadeReportes = (long)(AV25quantidadeReportes+A1755FacCantidad);
							}
							if ( ! A1756FacDatosIntegros )
							{
								AV18FacDatosIntegros = false;
							}
							// S121 runs for each matching row, so AV17 ends up holding the partner
							// name from the last matching row's lookup.
							S121 ();
							if (returnInSub) {
								pr_default.close(3);
								this.cleanup();
								if (true) return;
							}
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// A branch whose three counters are all zero yields no item, even if some of
					// its rows were marked as not integral.
					if ( ( 0 != AV23quantidadeEmitidos ) || ( 0 != AV24quantidadeRecebidos ) || ( 0 != AV25quantidadeReportes ) )
					{
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdemitidos = AV23quantidadeEmitidos;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdrecibidos = AV24quantidadeRecebidos;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Qntdreportes = AV25quantidadeReportes;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialrut = AV10auxEmpRazaoSocial;
						// StringUtil.Str pads the code to width 4 with no decimals, so code 7 and
						// name Centro give "   7 - Centro".
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Nomsucursalrut = StringUtil.Str( (decimal)(AV36InsSucCodDGIActual), 4, 0) + " - " + AV37InsSucNomSucursal;
						// AV17 is not reset per branch, so it carries the name from the most
						// recent S121 lookup.
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Razaosocialsocio = AV17auxSocRazaoSocial;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Rut = AV13auxInsEmpRuc;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Estado = AV11auxEmpStatus;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Ultimasincronizacion = AV12auxInsEmpFchHorUltimaSincronizacion;
						AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item.gxTpr_Idinhouse = AV14auxInsId;
						// Maps the integrity flag to "N" when any counted row was not integral,
						// and to "S" otherwise.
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
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Cursor 2 is closed before the next company row is read, so cursors 1 and 2 can
				// be reopened with the next company's values.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Normal exit: it closes the cursors and releases connections as decided by IsMain.
			this.cleanup();
		}

		/// <summary>
		/// Looks up the commercial-model acronym when the filter's Filempmodcomercial is nonzero.
		/// It reads only the first row of cursor 4 into AV15. With a zero filter, or when no row is
		/// found, AV15 keeps its earlier value.
		/// </summary>
		protected void S111( )
		{
			// Clears the early-exit flag. Nothing else in this subroutine sets it, so the caller's
			// check sees false after each call.
			returnInSub = false;
			if ( ( AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) )
			{
				/* Using cursor P01GF6 */
				pr_default.execute(4, new Object[] {AV26SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1568ModComSequencial = P01GF6_A1568ModComSequencial[0];
					A1571ModComSigla = P01GF6_A1571ModComSigla[0];
					AV15auxModComNome = A1571ModComSigla;
					if (true) break;
				}
				pr_default.close(4);
			}
		}

		/// <summary>
		/// Looks up the partner by the key copied from the current cursor 3 row and keeps the first
		/// row's company name in AV17. If no row matches, AV17 is left unchanged.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P01GF7 */
			pr_default.execute(5, new Object[] {AV30FacChaveParceiro});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1575SocClaveSocio = P01GF7_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01GF7_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01GF7_A1574SocSequencial[0];
				AV17auxSocRazaoSocial = A1577SocRazaoSocial;
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes all cursors and, only for a standalone instance, the context's connections, then
		/// calls ExitApp.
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

		/// <summary>
		/// Allocates the one-element buffers that each cursor fetch writes into. It also resets the
		/// working fields, so AV11 starts at 1 and the string fields start empty.
		/// </summary>
		public override void initialize( )
		{
			AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem", "");
			P01GF2_A1726InsEmpRUC = new string[] {""} ;
			P01GF2_A1727InsEmpStatus = new short[1] ;
			P01GF2_A1731InsEmpRazSocial = new string[] {""} ;
			P01GF2_n1731InsEmpRazSocial = new bool[] {false} ;
			P01GF2_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
			P01GF2_A1714InsId = new Guid[] {Guid.Empty} ;
			A1726InsEmpRUC = "";
			A1731InsEmpRazSocial = "";
			A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
			A1714InsId = (Guid)(Guid.Empty);
			AV11auxEmpStatus = 1;
			AV13auxInsEmpRuc = "";
			AV10auxEmpRazaoSocial = "";
			AV12auxInsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
			AV14auxInsId = (Guid)(Guid.Empty);
			A1743InsSucClaveSocio = "";
			P01GF3_A1743InsSucClaveSocio = new string[] {""} ;
			P01GF3_n1743InsSucClaveSocio = new bool[] {false} ;
			P01GF3_A1745InsSucAmbiente = new short[1] ;
			P01GF3_n1745InsSucAmbiente = new bool[] {false} ;
			P01GF3_A1726InsEmpRUC = new string[] {""} ;
			P01GF3_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF3_A1737InsSucCodDGIActual = new short[1] ;
			P01GF3_n1737InsSucCodDGIActual = new bool[] {false} ;
			P01GF3_A1735InsSucEmpCodigo = new long[1] ;
			P01GF4_A1743InsSucClaveSocio = new string[] {""} ;
			P01GF4_n1743InsSucClaveSocio = new bool[] {false} ;
			P01GF4_A1745InsSucAmbiente = new short[1] ;
			P01GF4_n1745InsSucAmbiente = new bool[] {false} ;
			P01GF4_A1726InsEmpRUC = new string[] {""} ;
			P01GF4_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF4_A1737InsSucCodDGIActual = new short[1] ;
			P01GF4_n1737InsSucCodDGIActual = new bool[] {false} ;
			P01GF4_A1739InsSucNomSucursal = new string[] {""} ;
			P01GF4_n1739InsSucNomSucursal = new bool[] {false} ;
			P01GF4_A1735InsSucEmpCodigo = new long[1] ;
			A1739InsSucNomSucursal = "";
			AV37InsSucNomSucursal = "";
			AV40insSucClaveSocio = "";
			AV29FacModComercial = "";
			AV15auxModComNome = "";
			A2219FacModComercial = "";
			A1752FacRUC = "";
			P01GF5_A2219FacModComercial = new string[] {""} ;
			P01GF5_n2219FacModComercial = new bool[] {false} ;
			P01GF5_A1752FacRUC = new string[] {""} ;
			P01GF5_A1751FacMes = new short[1] ;
			P01GF5_A1750FacAno = new short[1] ;
			P01GF5_A1714InsId = new Guid[] {Guid.Empty} ;
			P01GF5_A2218FacChaveParceiro = new string[] {""} ;
			P01GF5_n2218FacChaveParceiro = new bool[] {false} ;
			P01GF5_A1754FacOrigem = new string[] {""} ;
			P01GF5_A1753FacCodDGISucursal = new short[1] ;
			P01GF5_A1755FacCantidad = new long[1] ;
			P01GF5_A1756FacDatosIntegros = new bool[] {false} ;
			P01GF5_A1749FacSeq = new long[1] ;
			A2218FacChaveParceiro = "";
			A1754FacOrigem = "";
			AV35FacRUC = "";
			AV30FacChaveParceiro = "";
			AV22OrigemComprovante = "";
			AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem(context);
			AV17auxSocRazaoSocial = "";
			P01GF6_A1568ModComSequencial = new long[1] ;
			P01GF6_A1571ModComSigla = new string[] {""} ;
			A1571ModComSigla = "";
			P01GF7_A1575SocClaveSocio = new string[] {""} ;
			P01GF7_A1577SocRazaoSocial = new string[] {""} ;
			P01GF7_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			// The provider binds each inner array to a cursor by position: P01GF2 buffers are
			// cursor 0, through to P01GF7 buffers as cursor 5. Within each array the order has to
			// match the column order the provider fetches.
			pr_default = new DataStoreProvider(context, new pnuc698__default(),
				new Object[][] {
					new Object[] {
				P01GF2_A1726InsEmpRUC, P01GF2_A1727InsEmpStatus, P01GF2_A1731InsEmpRazSocial, P01GF2_n1731InsEmpRazSocial, P01GF2_A1729InsEmpFchHorUltimaSincronizaci, P01GF2_A1714InsId
				}
				, new Object[] {
				P01GF3_A1743InsSucClaveSocio, P01GF3_n1743InsSucClaveSocio, P01GF3_A1745InsSucAmbiente, P01GF3_n1745InsSucAmbiente, P01GF3_A1726InsEmpRUC, P01GF3_A1714InsId, P01GF3_A1737InsSucCodDGIActual, P01GF3_n1737InsSucCodDGIActual, P01GF3_A1735InsSucEmpCodigo
				}
				, new Object[] {
				P01GF4_A1743InsSucClaveSocio, P01GF4_n1743InsSucClaveSocio, P01GF4_A1745InsSucAmbiente, P01GF4_n1745InsSucAmbiente, P01GF4_A1726InsEmpRUC, P01GF4_A1714InsId, P01GF4_A1737InsSucCodDGIActual, P01GF4_n1737InsSucCodDGIActual, P01GF4_A1739InsSucNomSucursal, P01GF4_n1739InsSucNomSucursal,
				P01GF4_A1735InsSucEmpCodigo
				}
				, new Object[] {
				P01GF5_A2219FacModComercial, P01GF5_n2219FacModComercial, P01GF5_A1752FacRUC, P01GF5_A1751FacMes, P01GF5_A1750FacAno, P01GF5_A1714InsId, P01GF5_A2218FacChaveParceiro, P01GF5_n2218FacChaveParceiro, P01GF5_A1754FacOrigem, P01GF5_A1753FacCodDGISucursal,
				P01GF5_A1755FacCantidad, P01GF5_A1756FacDatosIntegros, P01GF5_A1749FacSeq
				}
				, new Object[] {
				P01GF6_A1568ModComSequencial, P01GF6_A1571ModComSigla
				}
				, new Object[] {
				P01GF7_A1575SocClaveSocio, P01GF7_A1577SocRazaoSocial, P01GF7_A1574SocSequencial
				}
			}
			);
		}

		private short A1727InsEmpStatus ;
		private short OV11auxEmpStatus ;
		private short AV11auxEmpStatus ;
		private short A1745InsSucAmbiente ;
		private short A1737InsSucCodDGIActual ;
		/// <summary>
		/// DGI code from the first row of cursor 1. Only the branch whose code equals it collects
		/// received and reported counts.
		/// </summary>
		private short AV39CasaPrincipalInsSucCodDGIActual ;
		private short AV36InsSucCodDGIActual ;
		private short AV26SDT_Filtro_PELNORA152_gxTpr_Ano ;
		private short AV26SDT_Filtro_PELNORA152_gxTpr_Mes ;
		private short A1750FacAno ;
		private short A1751FacMes ;
		private short A1753FacCodDGISucursal ;
		private long A1735InsSucEmpCodigo ;
		private long AV23quantidadeEmitidos ;
		private long AV24quantidadeRecebidos ;
		private long AV25quantidadeReportes ;
		private long A1755FacCantidad ;
		private long A1749FacSeq ;
		private long A1568ModComSequencial ;
		private long A1574SocSequencial ;
		private string A1726InsEmpRUC ;
		private string AV13auxInsEmpRuc ;
		private string AV29FacModComercial ;
		private string A2219FacModComercial ;
		private string A1752FacRUC ;
		private string AV35FacRUC ;
		private string A1571ModComSigla ;
		private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
		private DateTime AV12auxInsEmpFchHorUltimaSincronizacion ;
		private bool n1731InsEmpRazSocial ;
		private bool AV20isEncontrouSucursal ;
		private bool n1743InsSucClaveSocio ;
		private bool n1745InsSucAmbiente ;
		private bool n1737InsSucCodDGIActual ;
		private bool n1739InsSucNomSucursal ;
		/// <summary>
		/// Early-exit signal from the subroutines, checked after each S111 and S121 call.
		/// </summary>
		private bool returnInSub ;
		private bool n2219FacModComercial ;
		private bool n2218FacChaveParceiro ;
		private bool A1756FacDatosIntegros ;
		private bool AV18FacDatosIntegros ;
		private string A1731InsEmpRazSocial ;
		private string AV10auxEmpRazaoSocial ;
		private string AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A1743InsSucClaveSocio ;
		private string A1739InsSucNomSucursal ;
		private string AV37InsSucNomSucursal ;
		private string AV40insSucClaveSocio ;
		/// <summary>
		/// Commercial-model acronym written by S111. It is an instance field, so its value carries
		/// across branches and companies.
		/// </summary>
		private string AV15auxModComNome ;
		private string A2218FacChaveParceiro ;
		private string A1754FacOrigem ;
		private string AV30FacChaveParceiro ;
		private string AV22OrigemComprovante ;
		/// <summary>
		/// Partner name written by S121 and copied into each result item.
		/// </summary>
		private string AV17auxSocRazaoSocial ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private Guid A1714InsId ;
		private Guid AV14auxInsId ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDT_Filtro_PELNORA152 AV26SDT_Filtro_PELNORA152 ;
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> AV27SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
		/// <summary>
		/// Cursor provider created in initialize; execute, getStatus, readNext and close all
		/// address cursors 0 to 5 through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01GF2_A1726InsEmpRUC ;
		private short[] P01GF2_A1727InsEmpStatus ;
		private string[] P01GF2_A1731InsEmpRazSocial ;
		private bool[] P01GF2_n1731InsEmpRazSocial ;
		private DateTime[] P01GF2_A1729InsEmpFchHorUltimaSincronizaci ;
		private Guid[] P01GF2_A1714InsId ;
		private string[] P01GF3_A1743InsSucClaveSocio ;
		private bool[] P01GF3_n1743InsSucClaveSocio ;
		private short[] P01GF3_A1745InsSucAmbiente ;
		private bool[] P01GF3_n1745InsSucAmbiente ;
		private string[] P01GF3_A1726InsEmpRUC ;
		private Guid[] P01GF3_A1714InsId ;
		private short[] P01GF3_A1737InsSucCodDGIActual ;
		private bool[] P01GF3_n1737InsSucCodDGIActual ;
		private long[] P01GF3_A1735InsSucEmpCodigo ;
		private string[] P01GF4_A1743InsSucClaveSocio ;
		private bool[] P01GF4_n1743InsSucClaveSocio ;
		private short[] P01GF4_A1745InsSucAmbiente ;
		private bool[] P01GF4_n1745InsSucAmbiente ;
		private string[] P01GF4_A1726InsEmpRUC ;
		private Guid[] P01GF4_A1714InsId ;
		private short[] P01GF4_A1737InsSucCodDGIActual ;
		private bool[] P01GF4_n1737InsSucCodDGIActual ;
		private string[] P01GF4_A1739InsSucNomSucursal ;
		private bool[] P01GF4_n1739InsSucNomSucursal ;
		private long[] P01GF4_A1735InsSucEmpCodigo ;
		private string[] P01GF5_A2219FacModComercial ;
		private bool[] P01GF5_n2219FacModComercial ;
		private string[] P01GF5_A1752FacRUC ;
		private short[] P01GF5_A1751FacMes ;
		private short[] P01GF5_A1750FacAno ;
		private Guid[] P01GF5_A1714InsId ;
		private string[] P01GF5_A2218FacChaveParceiro ;
		private bool[] P01GF5_n2218FacChaveParceiro ;
		private string[] P01GF5_A1754FacOrigem ;
		private short[] P01GF5_A1753FacCodDGISucursal ;
		private long[] P01GF5_A1755FacCantidad ;
		private bool[] P01GF5_A1756FacDatosIntegros ;
		private long[] P01GF5_A1749FacSeq ;
		private SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem AV28SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item ;
		private long[] P01GF6_A1568ModComSequencial ;
		private string[] P01GF6_A1571ModComSigla ;
		private string[] P01GF7_A1575SocClaveSocio ;
		private string[] P01GF7_A1577SocRazaoSocial ;
		private long[] P01GF7_A1574SocSequencial ;
		/// <summary>
		/// Target for the out argument in executeUdp, which returns AV27 directly.
		/// </summary>
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
	}

}
