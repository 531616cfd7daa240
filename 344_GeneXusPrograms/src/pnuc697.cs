/*
 * Builds a per-company-code report of document counts for one year and month, filtered by
 * commercial model and partner key, and hands it back as a collection of result rows.
 * ExecutePrivate works in two phases: it first walks companies (cursor 0) and their codes for each
 * RUC (cursor 1) into AV58SDTEmpCodigoXcodDGI, tagging each code with its DGI branch number and a
 * principal-house flag, then for each such item sums the quantities of matching records (cursor 2)
 * by origin. The S-numbered subroutines are lookups that talk to ExecutePrivate only through
 * shared fields, so each must run before the field it sets is read. pr_default's cursor indices 0
 * to 8 line up, in order, with the buffer groups bound in initialize.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose result is the collection in
	/// AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno; all working state lives in fields, so one
	/// instance serves one call at a time.
	/// </summary>
	public class pnuc697 : GXProcedure
	{
		short A1286EmpStatus ;
		short OV16auxEmpStatus ;
		short AV16auxEmpStatus ;
		short A451EmpAmbiente ;
		short AV60auxEmpSucCodDGI ;
		short AV32SDT_Filtro_PELNORA152_gxTpr_Ano ;
		short AV32SDT_Filtro_PELNORA152_gxTpr_Mes ;
		short A1391TCoAno ;
		short A1392TCoMes ;
		short A1394TCoCodDGISucursal ;
		short A1687EmpSucCodDGI ;
		/// <summary>
		/// One-based position in AV58SDTEmpCodigoXcodDGI during the second phase, because Item() on
		/// that collection is read from index 1 up to Count.
		/// </summary>
		int AV68GXV1 ;
		long A1EmpCodigo ;
		long A169ProCodigo ;
		long AV54auxEmpCodigo ;
		long AV28quantidadeEmitidos ;
		long AV30quantidadeReportes ;
		long AV29quantidadeRecebidos ;
		long AV32SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
		long A1390TCoSequencial ;
		long A1568ModComSequencial ;
		long AV38ModComSequencialLIC ;
		long AV39ModComSequencialTAR ;
		long AV40ModComSequencialTRF ;
		long A1691EmpSucSequencial ;
		long A1580EmpModComercial ;
		long A1574SocSequencial ;
		string A156EmpRuc ;
		string AV18auxRUT ;
		string AV48TcoModComercial ;
		string AV47ModComSigla ;
		string AV61item_gxTpr_Empruc ;
		string A2221TCoModComercial ;
		string A1393TCoRUC ;
		string A1571ModComSigla ;
		DateTime A1688EmpSucFechaVigencia ;
		/// <summary>
		/// Early-exit flag checked after every subroutine call; when set, the caller closes any
		/// open cursor, runs cleanup and returns.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// Set true at the start of each RUC so that its first company-code row is treated as the
		/// principal house.
		/// </summary>
		bool AV26isFirst ;
		bool AV65isCasaPrincipal ;
		bool AV63isTemCasaPrincipal ;
		bool n2220TCoChaveParceiro ;
		bool n2221TCoModComercial ;
		bool n1393TCoRUC ;
		bool n1392TCoMes ;
		bool n1391TCoAno ;
		bool n1695TCoSal ;
		bool n1395TCoOrigem ;
		bool n1394TCoCodDGISucursal ;
		bool n1397TCoCantidad ;
		bool AV21DadosIntegrosOrigem ;
		/// <summary>
		/// Set per result record by S151; when true, received quantities are not counted for that
		/// record.
		/// </summary>
		bool AV45isCasaPrincipalLicenciamiento ;
		/// <summary>
		/// Set by S121 when the filter's commercial model is the TAR or TRF sequence, which makes
		/// every record check S151.
		/// </summary>
		bool AV44isVerificarCasaPrincipal ;
		bool n1688EmpSucFechaVigencia ;
		bool n1580EmpModComercial ;
		string A810EmpRazSocial ;
		string AV12auxEmpRazaoSocial ;
		string AV32SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		string A508EmpChaveParceiro ;
		string A2132EmpCasaPrincipal ;
		string A2220TCoChaveParceiro ;
		string A1695TCoSal ;
		string A1395TCoOrigem ;
		string A1397TCoCantidad ;
		string AV31Salt ;
		string AV22DecryptedValue ;
		string AV27OrigemComprovante ;
		string AV46EmpNomSucursal ;
		string AV51SocClaveSocio ;
		string AV19auxSocRazaoSocial ;
		string A1575SocClaveSocio ;
		string A1577SocRazaoSocial ;
		string A563EmpNomSucursal ;
		string A2EmpNomComercial ;
		/// <summary>
		/// Data stores looked up from the context in both constructors; only pr_default, built in
		/// initialize, is used to read rows here.
		/// </summary>
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the cursor at each index fills with the current row; the
		/// A-prefixed fields are copied from them after each execute or readNext.
		/// </summary>
		String[] P01GE2_A156EmpRuc ;
		String[] P01GE2_A810EmpRazSocial ;
		short[] P01GE2_A1286EmpStatus ;
		String[] P01GE3_A508EmpChaveParceiro ;
		short[] P01GE3_A451EmpAmbiente ;
		String[] P01GE3_A156EmpRuc ;
		String[] P01GE3_A2132EmpCasaPrincipal ;
		long[] P01GE3_A1EmpCodigo ;
		long[] P01GE3_A169ProCodigo ;
		SdtSDT_Filtro_PELNORA152 AV32SDT_Filtro_PELNORA152 ;
		SdtSDTEmpCodigoXcodDGI_item AV59SDTEmpCodigoXcodDGI_item ;
		SdtSDTEmpCodigoXcodDGI_item AV61item ;
		GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
		GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item> AV58SDTEmpCodigoXcodDGI ;
		GxSimpleCollection<string> AV56SocClaveSocioCollection ;
		String[] P01GE4_A2220TCoChaveParceiro ;
		bool[] P01GE4_n2220TCoChaveParceiro ;
		String[] P01GE4_A2221TCoModComercial ;
		bool[] P01GE4_n2221TCoModComercial ;
		String[] P01GE4_A1393TCoRUC ;
		bool[] P01GE4_n1393TCoRUC ;
		short[] P01GE4_A1392TCoMes ;
		bool[] P01GE4_n1392TCoMes ;
		short[] P01GE4_A1391TCoAno ;
		bool[] P01GE4_n1391TCoAno ;
		String[] P01GE4_A1695TCoSal ;
		bool[] P01GE4_n1695TCoSal ;
		String[] P01GE4_A1395TCoOrigem ;
		bool[] P01GE4_n1395TCoOrigem ;
		short[] P01GE4_A1394TCoCodDGISucursal ;
		bool[] P01GE4_n1394TCoCodDGISucursal ;
		String[] P01GE4_A1397TCoCantidad ;
		bool[] P01GE4_n1397TCoCantidad ;
		long[] P01GE4_A1390TCoSequencial ;
		SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item ;
		String[] P01GE5_A1571ModComSigla ;
		long[] P01GE5_A1568ModComSequencial ;
		long[] P01GE6_A1568ModComSequencial ;
		String[] P01GE6_A1571ModComSigla ;
		long[] P01GE7_A1EmpCodigo ;
		short[] P01GE7_A1687EmpSucCodDGI ;
		DateTime[] P01GE7_A1688EmpSucFechaVigencia ;
		bool[] P01GE7_n1688EmpSucFechaVigencia ;
		long[] P01GE7_A1691EmpSucSequencial ;
		String[] P01GE8_A2132EmpCasaPrincipal ;
		long[] P01GE8_A1EmpCodigo ;
		long[] P01GE8_A1580EmpModComercial ;
		bool[] P01GE8_n1580EmpModComercial ;
		long[] P01GE8_A169ProCodigo ;
		String[] P01GE9_A1575SocClaveSocio ;
		String[] P01GE9_A1577SocRazaoSocial ;
		long[] P01GE9_A1574SocSequencial ;
		long[] P01GE10_A1EmpCodigo ;
		String[] P01GE10_A156EmpRuc ;
		String[] P01GE10_A563EmpNomSucursal ;
		String[] P01GE10_A2EmpNomComercial ;
		bool[] P01GE10_n563EmpNomSucursal ;
		/// <summary>
		/// Holds the out argument passed to execute from executeUdp; executeUdp returns the field
		/// AV33 itself, which refers to the same collection.
		/// </summary>
		GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
		/// <summary>
		/// Standalone entry point: creates and loads its own context and sets IsMain, so cleanup
		/// also closes the database connections.
		/// </summary>
		public pnuc697( )
		{
		   context = new GxContext( );
		   DataStoreUtil.LoadDataStores( context);
		   dsDashboards = context.GetDataStore("Dashboards");
		   dsLogs = context.GetDataStore("Logs");
		   dsDefault = context.GetDataStore("Default");
		   IsMain = true;
		   context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc697( IGxContext context )
		{
		   this.context = context;
		   IsMain = false;
		   dsDashboards = context.GetDataStore("Dashboards");
		   dsLogs = context.GetDataStore("Logs");
		   dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Order matters: initialize must allocate the buffers and pr_default before ExecutePrivate
		/// opens any cursor. The collection handed back is the one ExecutePrivate fills.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
		{
			this.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "") ;
			initialize();
			ExecutePrivate();
			aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
		}
		/// <summary>
		/// Function-style wrapper returning the result collection instead of an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno);
			return AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
		}
		/// <summary>
		/// Same inputs and outputs as execute, but runs through the base class's SubmitImpl instead
		/// of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
                                 out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno )
		{
			this.AV32SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "") ;
			SubmitImpl();
			aP1_SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno=this.AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno;
		}
		/// <summary>
		/// Drives both phases; the result starts empty on every run, so a filter that matches no
		/// company yields an empty collection.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
			// S111 must come first: S121 compares the filter against the TAR and TRF sequence
			// numbers that S111 loads.
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			S121 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV58SDTEmpCodigoXcodDGI = new GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item>( context, "item", "");
			/* Using cursor P01GE2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01GE2_A156EmpRuc[0];
				A810EmpRazSocial = P01GE2_A810EmpRazSocial[0];
				A1286EmpStatus = P01GE2_A1286EmpStatus[0];
				// Keeps the status from the previous row in OV16auxEmpStatus before
				// AV16auxEmpStatus takes the new one.
				OV16auxEmpStatus = AV16auxEmpStatus;
				AV18auxRUT = A156EmpRuc;
				AV12auxEmpRazaoSocial = A810EmpRazSocial;
				AV16auxEmpStatus = A1286EmpStatus;
				AV26isFirst = true;
				AV65isCasaPrincipal = false;
				AV65isCasaPrincipal = false;
				// Sets the dynamic conditions for cursor 1 from the filter's partner key and the
				// current RUC before it executes.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A508EmpChaveParceiro ,
				                                     A156EmpRuc ,
				                                     AV18auxRUT ,
				                                     A451EmpAmbiente } ,
				                                     new int[]{
				                                     2
				                                     }
				});
				/* Using cursor P01GE3 */
				pr_default.execute(1, new Object[] {AV18auxRUT, AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				// Cursor 1 yields every company code for the RUC in AV18auxRUT that fits the
				// partner key; each row becomes one intermediate item.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A508EmpChaveParceiro = P01GE3_A508EmpChaveParceiro[0];
					A451EmpAmbiente = P01GE3_A451EmpAmbiente[0];
					A156EmpRuc = P01GE3_A156EmpRuc[0];
					A2132EmpCasaPrincipal = P01GE3_A2132EmpCasaPrincipal[0];
					A1EmpCodigo = P01GE3_A1EmpCodigo[0];
					A169ProCodigo = P01GE3_A169ProCodigo[0];
					A156EmpRuc = P01GE3_A156EmpRuc[0];
					A2132EmpCasaPrincipal = P01GE3_A2132EmpCasaPrincipal[0];
					// S141 reads AV54auxEmpCodigo, so the code must be copied here before the
					// call.
					AV54auxEmpCodigo = A1EmpCodigo;
					AV59SDTEmpCodigoXcodDGI_item = new SdtSDTEmpCodigoXcodDGI_item(context);
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Empcodigo = AV54auxEmpCodigo;
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Empruc = AV18auxRUT;
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Empstatus = AV16auxEmpStatus;
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Emprazsocial = AV12auxEmpRazaoSocial;
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Chaveparceiro = A508EmpChaveParceiro;
					AV60auxEmpSucCodDGI = 0;
					S141 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					// S141 writes AV60auxEmpSucCodDGI only when a branch row exists for this code;
					// with none, it stays 0.
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Empsuccoddgi = AV60auxEmpSucCodDGI;
					// A code is principal if it is the first one read for its RUC, or if its
					// EmpCasaPrincipal is "S". Example: codes 10 (first, "N") and 11 ("S") are
					// both marked principal; a third code 12 ("N") is not.
					AV65isCasaPrincipal = false;
					if ( AV26isFirst )
					{
						AV65isCasaPrincipal = true;
						AV26isFirst = false;
					}
					if ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 )
					{
						AV65isCasaPrincipal = true;
						AV63isTemCasaPrincipal = true;
					}
					AV59SDTEmpCodigoXcodDGI_item.gxTpr_Iscasaprincipal = AV65isCasaPrincipal;
					// Every code row is kept, including those whose branch lookup found nothing
					// and whose branch number is therefore 0.
					AV58SDTEmpCodigoXcodDGI.Add(AV59SDTEmpCodigoXcodDGI_item, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Cursor 1 is closed before cursor 0 advances, so the next RUC reopens it with
				// fresh parameters.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV68GXV1 = 1;
			// Second phase: each intermediate item produces exactly one result row, even when no
			// record matches and all counts are 0.
			while ( AV68GXV1 <= AV58SDTEmpCodigoXcodDGI.Count )
			{
				AV61item = ((SdtSDTEmpCodigoXcodDGI_item)AV58SDTEmpCodigoXcodDGI.Item(AV68GXV1));
				AV56SocClaveSocioCollection.Clear();
				// Counters restart for each item, so totals never carry over between company
				// codes.
				AV28quantidadeEmitidos = 0;
				AV30quantidadeReportes = 0;
				AV29quantidadeRecebidos = 0;
				// S131 sets AV47ModComSigla from the filter's model; if it finds no row, the sigla
				// from the previous item (or "" at first) is kept.
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV48TcoModComercial = AV47ModComSigla;
				// Sets the dynamic conditions for cursor 2 from the filter's model, partner key,
				// year and month and the item's RUC.
				pr_default.dynParam(2, new Object[]{ new Object[]{
				                                     AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
				                                     AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A2221TCoModComercial ,
				                                     AV48TcoModComercial ,
				                                     A2220TCoChaveParceiro ,
				                                     AV32SDT_Filtro_PELNORA152.gxTpr_Ano ,
				                                     AV32SDT_Filtro_PELNORA152.gxTpr_Mes ,
				                                     AV61item.gxTpr_Empruc ,
				                                     A1391TCoAno ,
				                                     A1392TCoMes ,
				                                     A1393TCoRUC } ,
				                                     new int[]{
				                                     4, 10, 10, 2, 2, 2, 10, 2, 10, 10
				                                     }
				});
				/* Using cursor P01GE4 */
				pr_default.execute(2, new Object[] {AV32SDT_Filtro_PELNORA152.gxTpr_Ano, AV32SDT_Filtro_PELNORA152.gxTpr_Mes, AV61item.gxTpr_Empruc, AV32SDT_Filtro_PELNORA152.gxTpr_Ano, AV32SDT_Filtro_PELNORA152.gxTpr_Mes, AV48TcoModComercial, AV32SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				// Each row of cursor 2 holds a salt plus encoded origin and quantity; every
				// encoded value passes through pnuc397.gxep_sdecrypt with that row's salt.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A2220TCoChaveParceiro = P01GE4_A2220TCoChaveParceiro[0];
					n2220TCoChaveParceiro = P01GE4_n2220TCoChaveParceiro[0];
					A2221TCoModComercial = P01GE4_A2221TCoModComercial[0];
					n2221TCoModComercial = P01GE4_n2221TCoModComercial[0];
					A1393TCoRUC = P01GE4_A1393TCoRUC[0];
					n1393TCoRUC = P01GE4_n1393TCoRUC[0];
					A1392TCoMes = P01GE4_A1392TCoMes[0];
					n1392TCoMes = P01GE4_n1392TCoMes[0];
					A1391TCoAno = P01GE4_A1391TCoAno[0];
					n1391TCoAno = P01GE4_n1391TCoAno[0];
					A1695TCoSal = P01GE4_A1695TCoSal[0];
					n1695TCoSal = P01GE4_n1695TCoSal[0];
					A1395TCoOrigem = P01GE4_A1395TCoOrigem[0];
					n1395TCoOrigem = P01GE4_n1395TCoOrigem[0];
					A1394TCoCodDGISucursal = P01GE4_A1394TCoCodDGISucursal[0];
					n1394TCoCodDGISucursal = P01GE4_n1394TCoCodDGISucursal[0];
					A1397TCoCantidad = P01GE4_A1397TCoCantidad[0];
					n1397TCoCantidad = P01GE4_n1397TCoCantidad[0];
					A1390TCoSequencial = P01GE4_A1390TCoSequencial[0];
					AV31Salt = A1695TCoSal;
					new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1395TCoOrigem, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
					AV27OrigemComprovante = AV22DecryptedValue;
					// Emitted quantities count only for the item whose DGI branch number equals
					// the record's branch. Example: a RUC with codes on branches 1 and 2 gives a
					// branch-1 record only to the branch-1 item.
					if ( ( StringUtil.StrCmp(AV27OrigemComprovante, "E") == 0 ) && ( AV61item.gxTpr_Empsuccoddgi == A1394TCoCodDGISucursal ) )
					{
						new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
						// NumberUtil.Val parses the text with "." as the decimal separator and the
						// cast to long drops any fraction: a total of 5 plus "2.7" becomes 7.
						AV28quantidadeEmitidos = (long)(AV28quantidadeEmitidos+NumberUtil.Val( AV22DecryptedValue, "."));
					}
					// Reset for every record so that a true result from S151 on one record does
					// not carry into the next.
					AV45isCasaPrincipalLicenciamiento = false;
					if ( AV44isVerificarCasaPrincipal )
					{
						// S151 depends only on the item's company code, so every record of the
						// same item gets the same answer.
						S151 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							this.cleanup();
							if (true) return;
						}
					}
					// Received quantities count on principal items only, and not when S151 found a
					// licensing principal. With a TAR filter and a code whose model matches the
					// LIC sequence, received stays 0.
					if ( ( StringUtil.StrCmp(AV27OrigemComprovante, "R") == 0 ) && ! AV45isCasaPrincipalLicenciamiento && AV61item.gxTpr_Iscasaprincipal )
					{
						new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
						AV29quantidadeRecebidos = (long)(AV29quantidadeRecebidos+NumberUtil.Val( AV22DecryptedValue, "."));
					}
					// Reports count only when the filter's Iscontabilizarreporte is "S" and the
					// item is principal. Like received, they are not tied to a branch, so each
					// principal code of a RUC gets the same records.
					if ( ( StringUtil.StrCmp(AV27OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV32SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) && AV61item.gxTpr_Iscasaprincipal )
					{
						new pnuc397(context ).gxep_sdecrypt( AV31Salt,  A1397TCoCantidad, out  AV22DecryptedValue, out  AV21DadosIntegrosOrigem) ;
						AV30quantidadeReportes = (long)(AV30quantidadeReportes+NumberUtil.Val( AV22DecryptedValue, "."));
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Cleared before S171 so that an item without a branch row shows an empty name
				// rather than the previous item's.
				AV46EmpNomSucursal = "";
				S171 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// S161 looks up the partner by this key; if no partner row exists,
				// AV19auxSocRazaoSocial stays "".
				AV51SocClaveSocio = AV61item.gxTpr_Chaveparceiro;
				AV19auxSocRazaoSocial = "";
				S161 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Socrazaosocial = AV19auxSocRazaoSocial;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rut = AV61item.gxTpr_Empruc;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutrazaosocial = AV61item.gxTpr_Emprazsocial;
				// Str formats the code right-aligned in ten places and Trim strips the padding, so
				// code 1234 with branch "Centro" yields "1234 - Centro".
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Rutnomsucursal = StringUtil.Trim( StringUtil.Str( (decimal)(AV61item.gxTpr_Empcodigo), 10, 0))+" - "+AV46EmpNomSucursal;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Estado = AV61item.gxTpr_Empstatus;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdemitidos = AV28quantidadeEmitidos;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdrecebidos = AV29quantidadeRecebidos;
				AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item.gxTpr_Qntdreportes = AV30quantidadeReportes;
				AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno.Add(AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item, 0);
				AV68GXV1 = (int)(AV68GXV1+1);
			}
			// Normal exit after all items are processed; releases cursors and, for a standalone
			// run, connections.
			this.cleanup();
		}
		/// <summary>
		/// Scans every commercial-model row and records the sequences of siglas "LIC", "TAR" and
		/// "TRF". A sigla with no row leaves its field at the long default 0; a repeated sigla
		/// leaves the last row's sequence.
		/// </summary>
		protected void S111( )
		{
			/* 'LOAD MODCOMERCIAL SEQUENCIAIS' Routine */
			returnInSub = false;
			/* Using cursor P01GE5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1571ModComSigla = P01GE5_A1571ModComSigla[0];
				A1568ModComSequencial = P01GE5_A1568ModComSequencial[0];
				if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
				{
					AV38ModComSequencialLIC = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
				{
					AV39ModComSequencialTAR = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
				{
					AV40ModComSequencialTRF = A1568ModComSequencial;
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}
		protected void S121( )
		{
			/* 'VALIDA SE É CASA PRINCIPAL' Routine */
			returnInSub = false;
			// The non-zero test stops an unset filter (0) from matching a TAR or TRF sequence that
			// also defaulted to 0. Once true, the flag is not reset here.
			if ( ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV39ModComSequencialTAR ) || ( AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV40ModComSequencialTRF ) ) )
			{
				AV44isVerificarCasaPrincipal = true;
			}
		}
		/// <summary>
		/// Reads only the first model row for the filter's sequence; its sigla becomes the model
		/// value that cursor 2 filters on.
		/// </summary>
		protected void S131( )
		{
			/* 'BUSCA DADOS MODCOMERCIAL' Routine */
			returnInSub = false;
			/* Using cursor P01GE6 */
			pr_default.execute(4, new Object[] {AV32SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1568ModComSequencial = P01GE6_A1568ModComSequencial[0];
				A1571ModComSigla = P01GE6_A1571ModComSigla[0];
				AV47ModComSigla = A1571ModComSigla;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}
		/// <summary>
		/// Takes the DGI branch number from the first branch row for AV54auxEmpCodigo; validity
		/// date and sequence are read but not used.
		/// </summary>
		protected void S141( )
		{
			/* 'CONVERTE EMPCODIGO EM SUCCODDGI' Routine */
			returnInSub = false;
			/* Using cursor P01GE7 */
			pr_default.execute(5, new Object[] {AV54auxEmpCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P01GE7_A1EmpCodigo[0];
				A1687EmpSucCodDGI = P01GE7_A1687EmpSucCodDGI[0];
				A1688EmpSucFechaVigencia = P01GE7_A1688EmpSucFechaVigencia[0];
				n1688EmpSucFechaVigencia = P01GE7_n1688EmpSucFechaVigencia[0];
				A1691EmpSucSequencial = P01GE7_A1691EmpSucSequencial[0];
				AV60auxEmpSucCodDGI = A1687EmpSucCodDGI;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
		}
		/// <summary>
		/// Walks the rows for the item's company code and stops at the first whose commercial model
		/// is the LIC sequence, zero or null. If none qualifies, AV45isCasaPrincipalLicenciamiento
		/// stays false as ExecutePrivate set it.
		/// </summary>
		protected void S151( )
		{
			/* 'VERIFICA SE É CASA PRINCIPAL DO LICENCIAMENTO' Routine */
			returnInSub = false;
			/* Using cursor P01GE8 */
			pr_default.execute(6, new Object[] {AV61item.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A2132EmpCasaPrincipal = P01GE8_A2132EmpCasaPrincipal[0];
				A1EmpCodigo = P01GE8_A1EmpCodigo[0];
				A1580EmpModComercial = P01GE8_A1580EmpModComercial[0];
				n1580EmpModComercial = P01GE8_n1580EmpModComercial[0];
				A169ProCodigo = P01GE8_A169ProCodigo[0];
				A2132EmpCasaPrincipal = P01GE8_A2132EmpCasaPrincipal[0];
				// A null model counts too: the null indicator from the buffer is tested directly,
				// so a row with no model still marks a licensing principal.
				if ( ( A1580EmpModComercial == AV38ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || P01GE8_n1580EmpModComercial[0] || ( A1580EmpModComercial == 0 ) )
				{
					AV45isCasaPrincipalLicenciamiento = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}
		/// <summary>
		/// Copies the business name of the first partner row that matches AV51SocClaveSocio.
		/// </summary>
		protected void S161( )
		{
			/* 'BUSCA CLAVESOCIO' Routine */
			returnInSub = false;
			/* Using cursor P01GE9 */
			pr_default.execute(7, new Object[] {AV51SocClaveSocio});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1575SocClaveSocio = P01GE9_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01GE9_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01GE9_A1574SocSequencial[0];
				AV19auxSocRazaoSocial = A1577SocRazaoSocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
		}
		/// <summary>
		/// Reads the first row for the item's code and RUC and picks its display name.
		/// </summary>
		protected void S171( )
		{
			/* 'BUSCA EmpNomSucursal' Routine */
			returnInSub = false;
			/* Using cursor P01GE10 */
			pr_default.execute(8, new Object[] {AV61item.gxTpr_Empcodigo, AV61item.gxTpr_Empruc});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1EmpCodigo = P01GE10_A1EmpCodigo[0];
				A156EmpRuc = P01GE10_A156EmpRuc[0];
				A563EmpNomSucursal = P01GE10_A563EmpNomSucursal[0];
				A2EmpNomComercial = P01GE10_A2EmpNomComercial[0];
				// Uses the branch name only when it is neither null nor blank after right-trim;
				// otherwise falls back to the commercial name, so "   " yields the commercial
				// name.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A563EmpNomSucursal)) && ! P01GE10_n563EmpNomSucursal[0] )
				{
					AV46EmpNomSucursal = A563EmpNomSucursal;
				}
				else
				{
					AV46EmpNomSucursal = A2EmpNomComercial;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
		}
		/// <summary>
		/// Shared exit path for normal and early returns; connections close only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		/// <summary>
		/// Must run before any cursor opens: it allocates every buffer, seeds the working fields
		/// (status starts at 1) and creates pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV33SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem>( context, "SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem", "");
			AV58SDTEmpCodigoXcodDGI = new GXBaseCollection<SdtSDTEmpCodigoXcodDGI_item>( context, "item", "");
			P01GE2_A156EmpRuc = new String[] {""} ;
			P01GE2_A810EmpRazSocial = new String[] {""} ;
			P01GE2_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV16auxEmpStatus = 1;
			AV18auxRUT = "";
			AV12auxEmpRazaoSocial = "";
			A508EmpChaveParceiro = "";
			P01GE3_A508EmpChaveParceiro = new String[] {""} ;
			P01GE3_A451EmpAmbiente = new short[1] ;
			P01GE3_A156EmpRuc = new String[] {""} ;
			P01GE3_A2132EmpCasaPrincipal = new String[] {""} ;
			P01GE3_A1EmpCodigo = new long[1] ;
			P01GE3_A169ProCodigo = new long[1] ;
			A2132EmpCasaPrincipal = "";
			AV59SDTEmpCodigoXcodDGI_item = new SdtSDTEmpCodigoXcodDGI_item(context);
			AV61item = new SdtSDTEmpCodigoXcodDGI_item(context);
			AV56SocClaveSocioCollection = new GxSimpleCollection<string>();
			AV48TcoModComercial = "";
			AV47ModComSigla = "";
			A2221TCoModComercial = "";
			A2220TCoChaveParceiro = "";
			A1393TCoRUC = "";
			P01GE4_A2220TCoChaveParceiro = new String[] {""} ;
			P01GE4_n2220TCoChaveParceiro = new bool[] {false} ;
			P01GE4_A2221TCoModComercial = new String[] {""} ;
			P01GE4_n2221TCoModComercial = new bool[] {false} ;
			P01GE4_A1393TCoRUC = new String[] {""} ;
			P01GE4_n1393TCoRUC = new bool[] {false} ;
			P01GE4_A1392TCoMes = new short[1] ;
			P01GE4_n1392TCoMes = new bool[] {false} ;
			P01GE4_A1391TCoAno = new short[1] ;
			P01GE4_n1391TCoAno = new bool[] {false} ;
			P01GE4_A1695TCoSal = new String[] {""} ;
			P01GE4_n1695TCoSal = new bool[] {false} ;
			P01GE4_A1395TCoOrigem = new String[] {""} ;
			P01GE4_n1395TCoOrigem = new bool[] {false} ;
			P01GE4_A1394TCoCodDGISucursal = new short[1] ;
			P01GE4_n1394TCoCodDGISucursal = new bool[] {false} ;
			P01GE4_A1397TCoCantidad = new String[] {""} ;
			P01GE4_n1397TCoCantidad = new bool[] {false} ;
			P01GE4_A1390TCoSequencial = new long[1] ;
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV31Salt = "";
			AV22DecryptedValue = "";
			AV27OrigemComprovante = "";
			AV46EmpNomSucursal = "";
			AV51SocClaveSocio = "";
			AV19auxSocRazaoSocial = "";
			AV34SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem(context);
			P01GE5_A1571ModComSigla = new String[] {""} ;
			P01GE5_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			P01GE6_A1568ModComSequencial = new long[1] ;
			P01GE6_A1571ModComSigla = new String[] {""} ;
			P01GE7_A1EmpCodigo = new long[1] ;
			P01GE7_A1687EmpSucCodDGI = new short[1] ;
			P01GE7_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P01GE7_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P01GE7_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			P01GE8_A2132EmpCasaPrincipal = new String[] {""} ;
			P01GE8_A1EmpCodigo = new long[1] ;
			P01GE8_A1580EmpModComercial = new long[1] ;
			P01GE8_n1580EmpModComercial = new bool[] {false} ;
			P01GE8_A169ProCodigo = new long[1] ;
			P01GE9_A1575SocClaveSocio = new String[] {""} ;
			P01GE9_A1577SocRazaoSocial = new String[] {""} ;
			P01GE9_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			P01GE10_A1EmpCodigo = new long[1] ;
			P01GE10_A156EmpRuc = new String[] {""} ;
			P01GE10_A563EmpNomSucursal = new String[] {""} ;
			P01GE10_A2EmpNomComercial = new String[] {""} ;
			A563EmpNomSucursal = "";
			A2EmpNomComercial = "";
			P01GE10_n563EmpNomSucursal = new bool[] {false} ;
			// Binds the buffer groups, in order, to cursor indices 0 through 8, so execute(n)
			// fills the group at position n. Changing this order breaks the index-to-buffer
			// pairing every loop relies on.
			pr_default = new DataStoreProvider(context, new pnuc697__default(),
				new Object[][] {
					new Object[] {
					P01GE2_A156EmpRuc, P01GE2_A810EmpRazSocial, P01GE2_A1286EmpStatus
					}
					, new Object[] {
					P01GE3_A508EmpChaveParceiro, P01GE3_A451EmpAmbiente, P01GE3_A156EmpRuc, P01GE3_A2132EmpCasaPrincipal, P01GE3_A1EmpCodigo, P01GE3_A169ProCodigo
					}
					, new Object[] {
					P01GE4_A2220TCoChaveParceiro, P01GE4_n2220TCoChaveParceiro, P01GE4_A2221TCoModComercial, P01GE4_n2221TCoModComercial, P01GE4_A1393TCoRUC, P01GE4_n1393TCoRUC, P01GE4_A1392TCoMes, P01GE4_n1392TCoMes, P01GE4_A1391TCoAno, P01GE4_n1391TCoAno,
					P01GE4_A1695TCoSal, P01GE4_n1695TCoSal, P01GE4_A1395TCoOrigem, P01GE4_n1395TCoOrigem, P01GE4_A1394TCoCodDGISucursal, P01GE4_n1394TCoCodDGISucursal, P01GE4_A1397TCoCantidad, P01GE4_n1397TCoCantidad, P01GE4_A1390TCoSequencial
					}
					, new Object[] {
					P01GE5_A1571ModComSigla, P01GE5_A1568ModComSequencial
					}
					, new Object[] {
					P01GE6_A1568ModComSequencial, P01GE6_A1571ModComSigla
					}
					, new Object[] {
					P01GE7_A1EmpCodigo, P01GE7_A1687EmpSucCodDGI, P01GE7_A1688EmpSucFechaVigencia, P01GE7_n1688EmpSucFechaVigencia, P01GE7_A1691EmpSucSequencial
					}
					, new Object[] {
					P01GE8_A2132EmpCasaPrincipal, P01GE8_A1EmpCodigo, P01GE8_A1580EmpModComercial, P01GE8_n1580EmpModComercial, P01GE8_A169ProCodigo
					}
					, new Object[] {
					P01GE9_A1575SocClaveSocio, P01GE9_A1577SocRazaoSocial, P01GE9_A1574SocSequencial
					}
					, new Object[] {
					P01GE10_A1EmpCodigo, P01GE10_A156EmpRuc, P01GE10_A563EmpNomSucursal, P01GE10_A2EmpNomComercial
					}
				}
			);
		}
	}
}
