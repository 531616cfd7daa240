/*
 * Builds a spreadsheet billing report for one company RUT over a date range and writes it to a
 * file in a directory returned by pnuc027. ExecutePrivate first gets the file name from pnom007,
 * deletes any file already at that path and opens the workbook; if opening fails it logs through
 * S111 and returns error 197. It then reads report data in one of two modes, chosen by the
 * isFilDtaEmi flag. Emission-date mode copies each fetched totals row as it is. Signature-date
 * mode walks nested cursors to sum document counts and to merge totals and number ranges in
 * memory. The collected rows are written cell by cell through a shared row and column cursor and
 * the S121/S131 styling routines, and after saving, the workbook's error state becomes the output.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose public entry points copy their arguments into AV fields, run the
	/// report and copy the error code, description and file name back out. All working state,
	/// including the collections, counters and the sheet cursor, lives in instance fields shared by
	/// ExecutePrivate and the S1xx routines.
	/// </summary>
	public class rnuc002 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes this context's connections.
		/// </summary>
		public rnuc002( )
		{
			context = new GxContext( );
			// The data stores are loaded before the three GetDataStore lookups below ask for them
			// by name.
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close connections that belong to the caller.
		/// </summary>
		public rnuc002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. The three outputs are copied back from the fields after
		/// ExecutePrivate returns: 197 and the composed message on the open-failure path, otherwise
		/// the workbook's code and description after Save.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_NomeEmpresa ,
							 DateTime aP2_FechaIni ,
							 DateTime aP3_FechaFin ,
							 bool aP4_isFilDtaEmi ,
							 SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
							 string aP6_FilMontoNegativo ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc ,
							 out string aP9_Filename )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV36NomeEmpresa = aP1_NomeEmpresa;
			this.AV11FechaIni = aP2_FechaIni;
			this.AV12FechaFin = aP3_FechaFin;
			this.AV38isFilDtaEmi = aP4_isFilDtaEmi;
			this.AV41SDTReporteInvalido = aP5_SDTReporteInvalido;
			this.AV47FilMontoNegativo = aP6_FilMontoNegativo;
			// Outputs are reset before each run, so a second call on the same instance starts from
			// 0 and empty strings rather than the previous result.
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			this.AV8Filename = "" ;
			// initialize must run before ExecutePrivate because it creates the Excel document, the
			// file object, the collections and the data store provider that the run uses.
			initialize();
			ExecutePrivate();
			aP7_ErrorCode=this.AV15ErrorCode;
			aP8_ErrorDsc=this.AV16ErrorDsc;
			aP9_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Variant that returns the file name instead of exposing it as an out parameter. It passes
		/// the aP9_Filename field as execute's last out argument and returns AV8Filename, which
		/// execute has just copied there.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_NomeEmpresa ,
								  DateTime aP2_FechaIni ,
								  DateTime aP3_FechaFin ,
								  bool aP4_isFilDtaEmi ,
								  SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
								  string aP6_FilMontoNegativo ,
								  out short aP7_ErrorCode ,
								  out string aP8_ErrorDsc )
		{
			execute(aP0_EmpRuc, aP1_NomeEmpresa, aP2_FechaIni, aP3_FechaFin, aP4_isFilDtaEmi, aP5_SDTReporteInvalido, aP6_FilMontoNegativo, out aP7_ErrorCode, out aP8_ErrorDsc, out aP9_Filename);
			return AV8Filename ;
		}

		/// <summary>
		/// Copies the arguments the same way as execute, but hands the run to the inherited
		/// SubmitImpl instead of calling initialize and ExecutePrivate itself. The outputs are read
		/// from the fields as they stand once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_NomeEmpresa ,
								   DateTime aP2_FechaIni ,
								   DateTime aP3_FechaFin ,
								   bool aP4_isFilDtaEmi ,
								   SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
								   string aP6_FilMontoNegativo ,
								   out short aP7_ErrorCode ,
								   out string aP8_ErrorDsc ,
								   out string aP9_Filename )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV36NomeEmpresa = aP1_NomeEmpresa;
			this.AV11FechaIni = aP2_FechaIni;
			this.AV12FechaFin = aP3_FechaFin;
			this.AV38isFilDtaEmi = aP4_isFilDtaEmi;
			this.AV41SDTReporteInvalido = aP5_SDTReporteInvalido;
			this.AV47FilMontoNegativo = aP6_FilMontoNegativo;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			this.AV8Filename = "" ;
			SubmitImpl();
			aP7_ErrorCode=this.AV15ErrorCode;
			aP8_ErrorDsc=this.AV16ErrorDsc;
			aP9_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Main routine, in four phases: open the target workbook, load data into the three
		/// collections and four counters, write the sheet from top to bottom, then save. Each
		/// styled cell is handled by first calling S121 or S131 at the current
		/// AV33WorkingRow/AV34WorkingCol and then writing that same cell, so the cursor must
		/// already be positioned before the style call.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// pnom007 sets the report file name from the date range and the company name. The full
			// path below is the plain concatenation of directory and name, with no separator added
			// here.
			new pnom007(context ).execute( AV11FechaIni, AV12FechaFin, AV36NomeEmpresa, out AV8Filename) ;
			AV15ErrorCode = 0;
			AV16ErrorDsc = "";
			// GXt_char1 only carries the out value. pnuc027, called with 2, returns the directory
			// the report is written to.
			GXt_char1 = AV13Diretorio;
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV13Diretorio = GXt_char1;
			// Any file already at the target path is deleted before Open, so the workbook is not
			// built on an earlier report with the same name.
			AV37File.Source = AV13Diretorio + AV8Filename;
			if ( AV37File.Exists() )
			{
				AV37File.Delete();
			}
			AV14ExcelDocument.Open( AV13Diretorio+AV8Filename);
			// A nonzero ErrCode after Open ends the run before any database read and before any
			// sheet content is written.
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				// Error 197 gets its text from pcfe025, and the path and the document's own code
				// and description are then appended in brackets. An ErrCode of 5 appears as [5.00
				// - description], because Str formats with 10 digits and 2 decimals before Trim.
				AV15ErrorCode = 197;
				GXt_char1 = AV16ErrorDsc;
				new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV16ErrorDsc = AV16ErrorDsc + " [" + AV13Diretorio + AV8Filename + "]";
				AV16ErrorDsc = AV16ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( AV14ExcelDocument.ErrCode, 10, 2)) + " - " + AV14ExcelDocument.ErrDescription + "]";
				// S111 logs the composed error through plog002 before the early return. cleanup
				// then closes the cursors and, for a main instance, the connections.
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				return;
			}
			// The four document counters only grow in signature-date mode. In emission-date mode
			// they stay 0, and the section that prints them is not written.
			AV29TotalResCantDocsUtil = 0;
			AV32TotalResCantDocsEmi = 0;
			AV31TotalResCantDocsAnulados = 0;
			AV30TotalResCantDocsMay_topeUI = 0;
			// Statuses 2, 6 and 7 form the status set handed to the cursor filter in both modes.
			// Clear keeps a repeated run on the same instance from stacking the same entries
			// twice.
			AV40StatusReporteValido.Clear();
			AV40StatusReporteValido.Add(2, 0);
			AV40StatusReporteValido.Add(6, 0);
			AV40StatusReporteValido.Add(7, 0);
			// Emission-date mode: cursor 0 returns one row per matching totals record, and each
			// row becomes a new SDTRPT001Totais entry with no merging. Two rows for the same CFE
			// type and branch therefore stay as two printed lines.
			if ( AV38isFilDtaEmi )
			{
				// dynParam receives the values that cursor 0's query takes part on (status set,
				// RUT, date bounds) and is called before that cursor is executed; the same pattern
				// is used for cursor 1.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 A393RptStatus ,
													 AV40StatusReporteValido ,
													 AV10EmpRuc ,
													 AV11FechaIni ,
													 A388RptRucEmi ,
													 A400ResTotDtaEmissao ,
													 AV12FechaFin } ,
													 new int[]{
													 2, 8, 8, 8
													 }
				});
				/* Using cursor P00E32 */
				pr_default.execute(0, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
				// Loops until the cursor status becomes 101, which ends the fetch. readNext at the
				// end of the body loads the next row into the P00E32 buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each fetched column is read from element 0 of its buffer array, which the
					// provider overwrites on every readNext, so the values are copied into the A
					// fields before advancing.
					A389RptDtaAssinatura = P00E32_A389RptDtaAssinatura[0];
					A390RptSeq = P00E32_A390RptSeq[0];
					A388RptRucEmi = P00E32_A388RptRucEmi[0];
					A393RptStatus = P00E32_A393RptStatus[0];
					A400ResTotDtaEmissao = P00E32_A400ResTotDtaEmissao[0];
					A394ResTipCFE = P00E32_A394ResTipCFE[0];
					A399ResTotSeq = P00E32_A399ResTotSeq[0];
					A401ResTotCodDGISucur = P00E32_A401ResTotCodDGISucur[0];
					A402ResTotMntNoGrv = P00E32_A402ResTotMntNoGrv[0];
					A403ResTotMntExpyAsim = P00E32_A403ResTotMntExpyAsim[0];
					A404ResTotMntImpPerc = P00E32_A404ResTotMntImpPerc[0];
					A405ResTotMntIVAenSusp = P00E32_A405ResTotMntIVAenSusp[0];
					A406ResTotMntIVATasaMin = P00E32_A406ResTotMntIVATasaMin[0];
					A407ResTotMntIVATasaBas = P00E32_A407ResTotMntIVATasaBas[0];
					A408ResTotMntIVAOtra = P00E32_A408ResTotMntIVAOtra[0];
					A409ResMntIVATasaMin = P00E32_A409ResMntIVATasaMin[0];
					A410ResMntIVATasaBas = P00E32_A410ResMntIVATasaBas[0];
					A411ResMntIVAOtra = P00E32_A411ResMntIVAOtra[0];
					A412ResIVATasaMin = P00E32_A412ResIVATasaMin[0];
					A413ResIVATasaBas = P00E32_A413ResIVATasaBas[0];
					A414ResTotMntTotal = P00E32_A414ResTotMntTotal[0];
					A415ResTotMntRetenido = P00E32_A415ResTotMntRetenido[0];
					A1200ResTotMntCreditoFiscal = P00E32_A1200ResTotMntCreditoFiscal[0];
					A393RptStatus = P00E32_A393RptStatus[0];
					// A new object is created for each row, so every fetched record gets its own
					// collection entry. RptRucEmi is taken from the input RUT rather than from the
					// row.
					AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
					AV24SDTRPT001Totais.gxTpr_Rptrucemi = AV10EmpRuc;
					AV24SDTRPT001Totais.gxTpr_Restipcfe = A394ResTipCFE;
					AV24SDTRPT001Totais.gxTpr_Restotseq = A399ResTotSeq;
					AV24SDTRPT001Totais.gxTpr_Restotdtaemissao = A400ResTotDtaEmissao;
					AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur = A401ResTotCodDGISucur;
					AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = A402ResTotMntNoGrv;
					AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = A403ResTotMntExpyAsim;
					AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = A404ResTotMntImpPerc;
					AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = A405ResTotMntIVAenSusp;
					AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = A406ResTotMntIVATasaMin;
					AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = A407ResTotMntIVATasaBas;
					AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = A408ResTotMntIVAOtra;
					AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = A409ResMntIVATasaMin;
					AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = A410ResMntIVATasaBas;
					AV24SDTRPT001Totais.gxTpr_Resmntivaotra = A411ResMntIVAOtra;
					AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
					AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
					AV24SDTRPT001Totais.gxTpr_Restotmnttotal = A414ResTotMntTotal;
					AV24SDTRPT001Totais.gxTpr_Restotmntretenido = A415ResTotMntRetenido;
					AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = A1200ResTotMntCreditoFiscal;
					AV19SDTRPT001TotaisCollection.Add(AV24SDTRPT001Totais, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// Signature-date mode: cursor 1 lists the matching reports. For each report,
				// cursor 2 lists its CFE types, and under each type cursors 3, 4 and 5 read the
				// per-branch totals, used ranges and annulled ranges, keyed by RUT, signature
				// date, sequence and CFE type.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 A393RptStatus ,
													 AV40StatusReporteValido ,
													 AV10EmpRuc ,
													 AV11FechaIni ,
													 A388RptRucEmi ,
													 A389RptDtaAssinatura ,
													 AV12FechaFin } ,
													 new int[]{
													 2, 8, 8, 8
													 }
				});
				/* Using cursor P00E33 */
				pr_default.execute(1, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
				while ( (pr_default.getStatus(1) != 101) )
				{
					// These key columns of the current report are the parameters for cursor 2.
					// They stay unchanged while the inner cursors run, because the inner loops
					// only write other A fields.
					A390RptSeq = P00E33_A390RptSeq[0];
					A389RptDtaAssinatura = P00E33_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00E33_A388RptRucEmi[0];
					A393RptStatus = P00E33_A393RptStatus[0];
					/* Using cursor P00E34 */
					pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					// One row per CFE type of the report. Its four document counts are added to
					// the run-wide counters, so Util values of 3 and 5 over two types give 8.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A394ResTipCFE = P00E34_A394ResTipCFE[0];
						A395ResCantDocsUtil = P00E34_A395ResCantDocsUtil[0];
						A398ResCantDocsEmi = P00E34_A398ResCantDocsEmi[0];
						A397ResCantDocsAnulados = P00E34_A397ResCantDocsAnulados[0];
						A396ResCantDocsMay_topeUI = P00E34_A396ResCantDocsMay_topeUI[0];
						// The sums go into 64-bit long fields; the cast keeps each result in that
						// type.
						AV29TotalResCantDocsUtil = (long)(AV29TotalResCantDocsUtil+A395ResCantDocsUtil);
						AV32TotalResCantDocsEmi = (long)(AV32TotalResCantDocsEmi+A398ResCantDocsEmi);
						AV31TotalResCantDocsAnulados = (long)(AV31TotalResCantDocsAnulados+A397ResCantDocsAnulados);
						AV30TotalResCantDocsMay_topeUI = (long)(AV30TotalResCantDocsMay_topeUI+A396ResCantDocsMay_topeUI);
						/* Using cursor P00E35 */
						pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						// Per-branch totals for this report and type are merged into AV19 by CFE
						// type plus DGI branch code across all reports. The same type and branch
						// over many days therefore ends as one row.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A401ResTotCodDGISucur = P00E35_A401ResTotCodDGISucur[0];
							A402ResTotMntNoGrv = P00E35_A402ResTotMntNoGrv[0];
							A403ResTotMntExpyAsim = P00E35_A403ResTotMntExpyAsim[0];
							A404ResTotMntImpPerc = P00E35_A404ResTotMntImpPerc[0];
							A405ResTotMntIVAenSusp = P00E35_A405ResTotMntIVAenSusp[0];
							A406ResTotMntIVATasaMin = P00E35_A406ResTotMntIVATasaMin[0];
							A407ResTotMntIVATasaBas = P00E35_A407ResTotMntIVATasaBas[0];
							A408ResTotMntIVAOtra = P00E35_A408ResTotMntIVAOtra[0];
							A409ResMntIVATasaMin = P00E35_A409ResMntIVATasaMin[0];
							A410ResMntIVATasaBas = P00E35_A410ResMntIVATasaBas[0];
							A411ResMntIVAOtra = P00E35_A411ResMntIVAOtra[0];
							A412ResIVATasaMin = P00E35_A412ResIVATasaMin[0];
							A413ResIVATasaBas = P00E35_A413ResIVATasaBas[0];
							A414ResTotMntTotal = P00E35_A414ResTotMntTotal[0];
							A415ResTotMntRetenido = P00E35_A415ResTotMntRetenido[0];
							A1200ResTotMntCreditoFiscal = P00E35_A1200ResTotMntCreditoFiscal[0];
							A399ResTotSeq = P00E35_A399ResTotSeq[0];
							A400ResTotDtaEmissao = P00E35_A400ResTotDtaEmissao[0];
							// AV28isExiste is shared by the three merge loops and is reset before
							// each search; after the search it decides whether a new entry is
							// appended.
							AV28isExiste = false;
							AV54GXV1 = 1;
							// Linear search over the collection by 1-based index. The break stops
							// at the first entry with a matching type and branch, and since only
							// this loop adds totals in this mode, each pair holds at most one
							// entry.
							while ( AV54GXV1 <= AV19SDTRPT001TotaisCollection.Count )
							{
								AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV54GXV1));
								if ( ( AV24SDTRPT001Totais.gxTpr_Restipcfe == A394ResTipCFE ) && ( AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur == A401ResTotCodDGISucur ) )
								{
									AV28isExiste = true;
									// Amounts are summed: an entry holding No Gravado 100 that
									// meets a row with 50 ends at 150. The sequence and emission
									// date kept are those of the first row seen for the pair.
									AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntnogrv+A402ResTotMntNoGrv);
									AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim+A403ResTotMntExpyAsim);
									AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntimpperc+A404ResTotMntImpPerc);
									AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp+A405ResTotMntIVAenSusp);
									AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin+A406ResTotMntIVATasaMin);
									AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas+A407ResTotMntIVATasaBas);
									AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntivaotra+A408ResTotMntIVAOtra);
									AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = (decimal)(AV24SDTRPT001Totais.gxTpr_Resmntivatasamin+A409ResMntIVATasaMin);
									AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = (decimal)(AV24SDTRPT001Totais.gxTpr_Resmntivatasabas+A410ResMntIVATasaBas);
									AV24SDTRPT001Totais.gxTpr_Resmntivaotra = (decimal)(AV24SDTRPT001Totais.gxTpr_Resmntivaotra+A411ResMntIVAOtra);
									// The stored minimum rate takes the incoming row's rate unless
									// it already holds 10. A stored 0 meeting an incoming 10
									// becomes 10, and a stored 10 stays 10 whatever arrives.
									if ( ( AV24SDTRPT001Totais.gxTpr_Resivatasamin == 0 ) || ( AV24SDTRPT001Totais.gxTpr_Resivatasamin != 10 ) )
									{
										AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
									}
									// Same rule with 22 for the basic rate: a stored 22 is kept,
									// and any other stored value takes the incoming row's rate.
									if ( ( AV24SDTRPT001Totais.gxTpr_Resivatasabas == 0 ) || ( AV24SDTRPT001Totais.gxTpr_Resivatasabas != 22 ) )
									{
										AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
									}
									AV24SDTRPT001Totais.gxTpr_Restotmnttotal = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmnttotal+A414ResTotMntTotal);
									AV24SDTRPT001Totais.gxTpr_Restotmntretenido = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntretenido+A415ResTotMntRetenido);
									AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal+A1200ResTotMntCreditoFiscal);
									break;
								}
								AV54GXV1 = (int)(AV54GXV1+1);
							}
							// No entry exists yet for this type and branch, so the row becomes a
							// new entry with its own amounts, rates, sequence and emission date.
							if ( ! AV28isExiste )
							{
								AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
								AV24SDTRPT001Totais.gxTpr_Rptrucemi = AV10EmpRuc;
								AV24SDTRPT001Totais.gxTpr_Restipcfe = A394ResTipCFE;
								AV24SDTRPT001Totais.gxTpr_Restotseq = A399ResTotSeq;
								AV24SDTRPT001Totais.gxTpr_Restotdtaemissao = A400ResTotDtaEmissao;
								AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur = A401ResTotCodDGISucur;
								AV24SDTRPT001Totais.gxTpr_Restotmntnogrv = A402ResTotMntNoGrv;
								AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim = A403ResTotMntExpyAsim;
								AV24SDTRPT001Totais.gxTpr_Restotmntimpperc = A404ResTotMntImpPerc;
								AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp = A405ResTotMntIVAenSusp;
								AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin = A406ResTotMntIVATasaMin;
								AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas = A407ResTotMntIVATasaBas;
								AV24SDTRPT001Totais.gxTpr_Restotmntivaotra = A408ResTotMntIVAOtra;
								AV24SDTRPT001Totais.gxTpr_Resmntivatasamin = A409ResMntIVATasaMin;
								AV24SDTRPT001Totais.gxTpr_Resmntivatasabas = A410ResMntIVATasaBas;
								AV24SDTRPT001Totais.gxTpr_Resmntivaotra = A411ResMntIVAOtra;
								AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
								AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
								AV24SDTRPT001Totais.gxTpr_Restotmnttotal = A414ResTotMntTotal;
								AV24SDTRPT001Totais.gxTpr_Restotmntretenido = A415ResTotMntRetenido;
								AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = A1200ResTotMntCreditoFiscal;
								AV19SDTRPT001TotaisCollection.Add(AV24SDTRPT001Totais, 0);
							}
							pr_default.readNext(3);
						}
						pr_default.close(3);
						/* Using cursor P00E36 */
						pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						while ( (pr_default.getStatus(4) != 101) )
						{
							// Used number ranges for this report and CFE type, merged into AV22
							// across all reports.
							A416ResUtiSeq = P00E36_A416ResUtiSeq[0];
							A419ResUtiNroAte = P00E36_A419ResUtiNroAte[0];
							A418ResUtiNroDe = P00E36_A418ResUtiNroDe[0];
							A417ResUtiSerie = P00E36_A417ResUtiSerie[0];
							AV28isExiste = false;
							AV56GXV2 = 1;
							while ( AV56GXV2 <= AV22SDTRPT001UtilizadosCollection.Count )
							{
								AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV56GXV2));
								// A range merges only with an entry of the same CFE type and
								// series that it touches end to end: the entry either starts right
								// after the new range or ends right before it.
								if ( ( AV20SDTRPT001Utilizados.gxTpr_Restipcfe == A394ResTipCFE ) && ( StringUtil.StrCmp(AV20SDTRPT001Utilizados.gxTpr_Resutiserie, A417ResUtiSerie) == 0 ) && ( ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 ) || ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 ) ) )
								{
									AV28isExiste = true;
									// Worked case: an entry 101–200 and an incoming 50–100 give
									// 50–200, because 101 = 100 + 1. An incoming 201–300 instead
									// gives 101–300, because 200 = 201 − 1. Only the first
									// touching entry is extended, so with entries 1–10 and 21–30,
									// an incoming 11–20 makes 1–20 and 21–30 stays a separate row.
									if ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 )
									{
										AV20SDTRPT001Utilizados.gxTpr_Resutinrode = A418ResUtiNroDe;
									}
									else if ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 )
									{
										AV20SDTRPT001Utilizados.gxTpr_Resutinroate = A419ResUtiNroAte;
									}
									break;
								}
								AV56GXV2 = (int)(AV56GXV2+1);
							}
							// A range that touches no entry is appended as its own entry, and this
							// includes an identical or overlapping range: a second 50–100 adds
							// another row.
							if ( ! AV28isExiste )
							{
								AV20SDTRPT001Utilizados = new SdtSDTRPT001Utilizados(context);
								AV20SDTRPT001Utilizados.gxTpr_Rptrucemi = AV10EmpRuc;
								AV20SDTRPT001Utilizados.gxTpr_Restipcfe = A394ResTipCFE;
								AV20SDTRPT001Utilizados.gxTpr_Resutiseq = A416ResUtiSeq;
								AV20SDTRPT001Utilizados.gxTpr_Resutiserie = A417ResUtiSerie;
								AV20SDTRPT001Utilizados.gxTpr_Resutinrode = A418ResUtiNroDe;
								AV20SDTRPT001Utilizados.gxTpr_Resutinroate = A419ResUtiNroAte;
								AV22SDTRPT001UtilizadosCollection.Add(AV20SDTRPT001Utilizados, 0);
							}
							pr_default.readNext(4);
						}
						pr_default.close(4);
						/* Using cursor P00E37 */
						pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						while ( (pr_default.getStatus(5) != 101) )
						{
							// Annulled ranges go through the same end-to-end merge as the used
							// ranges, checked against their own collection AV23.
							A420ResAnuSeq = P00E37_A420ResAnuSeq[0];
							A423ResAnuNroAte = P00E37_A423ResAnuNroAte[0];
							A422ResAnuNroDe = P00E37_A422ResAnuNroDe[0];
							A421ResAnuSerie = P00E37_A421ResAnuSerie[0];
							AV28isExiste = false;
							AV58GXV3 = 1;
							while ( AV58GXV3 <= AV23SDTRPT001AnuladosCollection.Count )
							{
								AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV58GXV3));
								if ( ( AV21SDTRPT001Anulados.gxTpr_Restipcfe == A394ResTipCFE ) && ( StringUtil.StrCmp(AV21SDTRPT001Anulados.gxTpr_Resanuserie, A421ResAnuSerie) == 0 ) && ( ( AV21SDTRPT001Anulados.gxTpr_Resanunrode == A423ResAnuNroAte + 1 ) || ( AV21SDTRPT001Anulados.gxTpr_Resanunroate == A422ResAnuNroDe - 1 ) ) )
								{
									AV28isExiste = true;
									if ( AV21SDTRPT001Anulados.gxTpr_Resanunrode == A423ResAnuNroAte + 1 )
									{
										AV21SDTRPT001Anulados.gxTpr_Resanunrode = A422ResAnuNroDe;
									}
									else if ( AV21SDTRPT001Anulados.gxTpr_Resanunroate == A422ResAnuNroDe - 1 )
									{
										AV21SDTRPT001Anulados.gxTpr_Resanunroate = A423ResAnuNroAte;
									}
									break;
								}
								AV58GXV3 = (int)(AV58GXV3+1);
							}
							if ( ! AV28isExiste )
							{
								AV21SDTRPT001Anulados = new SdtSDTRPT001Anulados(context);
								AV21SDTRPT001Anulados.gxTpr_Rptrucemi = AV10EmpRuc;
								AV21SDTRPT001Anulados.gxTpr_Restipcfe = A394ResTipCFE;
								AV21SDTRPT001Anulados.gxTpr_Resanuseq = A420ResAnuSeq;
								AV21SDTRPT001Anulados.gxTpr_Resanuserie = A421ResAnuSerie;
								AV21SDTRPT001Anulados.gxTpr_Resanunrode = A422ResAnuNroDe;
								AV21SDTRPT001Anulados.gxTpr_Resanunroate = A423ResAnuNroAte;
								AV23SDTRPT001AnuladosCollection.Add(AV21SDTRPT001Anulados, 0);
							}
							pr_default.readNext(5);
						}
						pr_default.close(5);
						// Each inner cursor is closed before the outer one advances, and is
						// executed again with the next row's key on the next pass.
						pr_default.readNext(2);
					}
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// In emission-date mode the collections are sorted by branch and then type, and the
			// ranges by type, series, start and end. The totals are sorted again by emission date
			// just before they are printed.
			if ( AV38isFilDtaEmi )
			{
				AV19SDTRPT001TotaisCollection.Sort("ResTotCodDGISucur,ResTipCFE");
				AV22SDTRPT001UtilizadosCollection.Sort("ResTipCFE,ResUtiSerie,ResUtiNroDe,ResUtiNroAte");
				AV23SDTRPT001AnuladosCollection.Sort("ResTipCFE,ResAnuSerie,ResAnuNroDe,ResAnuNroAte");
			}
			// Clear empties the opened document before writing. AutoFit and the sheet name, the
			// fixed text followed by the RUT, are set once.
			AV14ExcelDocument.Clear();
			AV14ExcelDocument.AutoFit = 1;
			AV14ExcelDocument.RenameSheet( "Facturación RUT "+AV10EmpRuc);
			// AV33WorkingRow and AV34WorkingCol are 1-based and form the write cursor shared with
			// S121 and S131; every write and every style call acts on the cell they name.
			AV33WorkingRow = 1;
			AV34WorkingCol = 1;
			// lblDatas labels the two date rows Emisión or Firma, according to which date the data
			// was filtered by.
			if ( AV38isFilDtaEmi )
			{
				AV39lblDatas = "Emisión";
			}
			else
			{
				AV39lblDatas = "Firma";
			}
			// Header block trace: the title is at row 1 (bold), RUT at row 2, Razón Social at row
			// 3, Desde at row 4 and Hasta at row 5. Labels are in column 1 and set to italic,
			// values are in column 2, and the cursor ends at row 6.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = AV59Pgmdesc;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "RUT";
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Text = AV10EmpRuc;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Razón Social";
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Text = AV36NomeEmpresa;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Desde(" + AV39lblDatas + ")";
			// ResetTime drops the time of day, so the cell holds only the date. SetDateFormat is
			// applied before each date cell is written.
			GXt_dtime2 = DateTimeUtil.ResetTime( AV11FechaIni ) ;
			AV14ExcelDocument.SetDateFormat( context, 8, 5, 0, 3, "/", ":", " ");
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Date = GXt_dtime2;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Hasta(" + AV39lblDatas + ")";
			GXt_dtime2 = DateTimeUtil.ResetTime( AV12FechaFin ) ;
			AV14ExcelDocument.SetDateFormat( context, 8, 5, 0, 3, "/", ":", " ");
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Date = GXt_dtime2;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			// Problem reports supplied by the caller get their own section with the columns Fecha,
			// Secuencial and Estado. The section is skipped entirely when the list is empty.
			if ( AV41SDTReporteInvalido.gxTpr_Reportes.Count > 0 )
			{
				// The extra row increment leaves one blank row before the bold section title.
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Reportes Diarios con problema";
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Text = "* Los montos de eses reportes diarios no están en ese informe";
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Fecha";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Secuencial";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Estado";
				// The column is reset after the header row so that each item row starts in column
				// 1.
				AV34WorkingCol = 1;
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				AV60GXV4 = 1;
				while ( AV60GXV4 <= AV41SDTReporteInvalido.gxTpr_Reportes.Count )
				{
					AV43SDTReporteInvalidoItem = ((SdtSDTReportesExistentesLogs_ReportesItem)AV41SDTReporteInvalido.gxTpr_Reportes.Item(AV60GXV4));
					// Each item fills one row: the date in column 1, the sequence in column 2 and
					// the status text in column 3.
					AV44AuxRptDtaAssinatura = AV43SDTReporteInvalidoItem.gxTpr_Rptdtaassinatura;
					AV45AuxRptSeq = AV43SDTReporteInvalidoItem.gxTpr_Rptseq;
					AV46AuxRptStatus = AV43SDTReporteInvalidoItem.gxTpr_Rptstatus;
					GXt_dtime2 = DateTimeUtil.ResetTime( AV44AuxRptDtaAssinatura ) ;
					AV14ExcelDocument.SetDateFormat( context, 8, 5, 0, 3, "/", ":", " ");
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Date = GXt_dtime2;
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV45AuxRptSeq);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					// Status 0 prints Omiso; any other value is printed using the status domain's
					// description.
					if ( 0 == AV46AuxRptStatus )
					{
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Omiso";
					}
					else
					{
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = gxdomainstatusreporte.getDescription(context,(short)AV46AuxRptStatus);
					}
					AV34WorkingCol = 1;
					AV33WorkingRow = (long)(AV33WorkingRow+1);
					// The Aux variables are cleared after each row is written, so the next item
					// starts from default values.
					AV44AuxRptDtaAssinatura = (DateTime)(DateTime.MinValue);
					AV45AuxRptSeq = 0;
					AV46AuxRptStatus = 0;
					AV60GXV4 = (int)(AV60GXV4+1);
				}
			}
			// The Documentos block with the four counters appears only in signature-date mode,
			// where the counters were summed. Each count is written as a number in column 2.
			if ( ! AV38isFilDtaEmi )
			{
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Documentos";
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Utilizados:";
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Number = (double)(AV29TotalResCantDocsUtil);
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Anulados:";
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Number = (double)(AV31TotalResCantDocsAnulados);
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Emitidos:";
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Number = (double)(AV32TotalResCantDocsEmi);
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Mayor que 10.000 UI:";
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Number = (double)(AV30TotalResCantDocsMay_topeUI);
				AV33WorkingRow = (long)(AV33WorkingRow+1);
			}
			// Montos header: one blank row, a bold title with a note in column 2, then an italic
			// header row of 17 columns. It has 18 columns when the Fecha Emisión column is added
			// in emission-date mode.
			AV34WorkingCol = 1;
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Montos";
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol+1), 1, 1).Text = "* Los valores generados están convertidos a Pesos Uruguayos (UYU)";
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Tipo del CFE";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Código de la sucursal de la DGI";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			// The header and the data rows both add the Fecha Emisión column only in emission-date
			// mode, which keeps headers and values aligned; a change on one side needs the same
			// change on the other.
			if ( AV38isFilDtaEmi )
			{
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Fecha Emisión";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto No Gravado";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto Retenido/Percibido";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto Impuesto Percibido";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto IVA Suspenso";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Subtotal Gravado Tasa Mínima";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Subtotal Gravado Tasa Básica";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Subtotal Gravado IVA Otra Tasa/IVA sobre fictos";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto IVA Tasa Mínima (10%)";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto IVA Tasa Básica (22%)";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto IVA Otra Tasa";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Tasa Mínima de IVA";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Tasa Básica de IVA";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto Exportación y Asimiladas";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto Crédito Fiscal";
			AV34WorkingCol = (long)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Monto Total";
			// After the last header cell, the cursor moves to the first column of the next row,
			// where the data rows begin.
			AV33WorkingRow = (long)(AV33WorkingRow+1);
			AV34WorkingCol = 1;
			// An empty totals collection prints a single placeholder line instead of a table.
			if ( 0 == AV19SDTRPT001TotaisCollection.Count )
			{
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Sin totales en el periodo";
				AV33WorkingRow = (long)(AV33WorkingRow+1);
			}
			else
			{
				if ( AV38isFilDtaEmi )
				{
					// In emission-date mode the totals are re-sorted by emission date, so the
					// printed order follows that date rather than the branch and type order
					// applied earlier.
					AV19SDTRPT001TotaisCollection.Sort("ResTotDtaEmissao");
				}
				AV61GXV5 = 1;
				while ( AV61GXV5 <= AV19SDTRPT001TotaisCollection.Count )
				{
					AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV61GXV5));
					AV34WorkingCol = 1;
					// Row layout mirrors the header: type description, branch code, optional
					// emission date, then the amounts. The two rate columns sit between Monto IVA
					// Otra Tasa and Exportación.
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV24SDTRPT001Totais.gxTpr_Restipcfe);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					if ( AV38isFilDtaEmi )
					{
						GXt_dtime2 = DateTimeUtil.ResetTime( AV24SDTRPT001Totais.gxTpr_Restotdtaemissao ) ;
						AV14ExcelDocument.SetDateFormat( context, 8, 5, 0, 3, "/", ":", " ");
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Date = GXt_dtime2;
						AV34WorkingCol = (long)(AV34WorkingCol+1);
					}
					// pnuc012 reports, from the CFE type, whether the entry is a credit note; that
					// flag controls the sign of the amounts that follow.
					new pnuc012(context ).execute( AV24SDTRPT001Totais.gxTpr_Restipcfe, out  AV48isNotaCredito, out  AV49isNotaDebito) ;
					// Amounts are negated only when the type is a credit note and FilMontoNegativo
					// equals "S". A credit-note total of 1500 prints as -1500, while any other
					// flag value leaves it at 1500.
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntnogrv*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntnogrv);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntretenido*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntretenido);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntimpperc*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntimpperc);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntivaotra*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntivaotra);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Resmntivatasamin*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Resmntivatasamin);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Resmntivatasabas*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Resmntivatasabas);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Resmntivaotra*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Resmntivaotra);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					// The two rate columns are written as stored and are not negated, even for
					// credit notes.
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasamin);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasabas);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal);
					AV34WorkingCol = (long)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV48isNotaCredito&&StringUtil.StrCmp(AV47FilMontoNegativo, "S")==0 ? AV24SDTRPT001Totais.gxTpr_Restotmnttotal*new decimal(-1) : AV24SDTRPT001Totais.gxTpr_Restotmnttotal);
					// Each totals entry takes one row; the column is reset to 1 at the top of the
					// loop.
					AV33WorkingRow = (long)(AV33WorkingRow+1);
					AV61GXV5 = (int)(AV61GXV5+1);
				}
			}
			// Signature-date mode only: two range tables, Numeración Autorizada and Numeración
			// Anulada. Each has a bold title, a bold Total in column 2 and an italic four-column
			// header.
			if ( ! AV38isFilDtaEmi )
			{
				AV34WorkingCol = 1;
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Numeración Autorizada";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// The total is the summed emitted count, formatted with the zero-suppressing
				// picture ZZZZZZZZZ9 and trimmed, so 42 gives Total: 42.
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Total: " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV32TotalResCantDocsEmi), "ZZZZZZZZZ9"));
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Tipo del CFE";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Serie";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Número Inicial";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Número Final";
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				// An empty range list prints a placeholder line. Otherwise each merged range is
				// one row of type, trimmed series, first number and last number.
				if ( 0 == AV22SDTRPT001UtilizadosCollection.Count )
				{
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Sin CFE utilizados en el periodo";
					AV33WorkingRow = (long)(AV33WorkingRow+1);
				}
				else
				{
					AV62GXV6 = 1;
					while ( AV62GXV6 <= AV22SDTRPT001UtilizadosCollection.Count )
					{
						AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV62GXV6));
						AV34WorkingCol = 1;
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV20SDTRPT001Utilizados.gxTpr_Restipcfe);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = StringUtil.Trim( AV20SDTRPT001Utilizados.gxTpr_Resutiserie);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV20SDTRPT001Utilizados.gxTpr_Resutinrode);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV20SDTRPT001Utilizados.gxTpr_Resutinroate);
						AV33WorkingRow = (long)(AV33WorkingRow+1);
						AV62GXV6 = (int)(AV62GXV6+1);
					}
				}
				// The annulled table starts after a blank row, and its layout repeats the
				// used-range table.
				AV34WorkingCol = 1;
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Numeración Anulada";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// The annulled total comes from the summed annulled counter, not from counting the
				// rows listed below it.
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Total: " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV31TotalResCantDocsAnulados), "ZZZZZZZZZ9"));
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Tipo del CFE";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Serie";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Número Inicial";
				AV34WorkingCol = (long)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Número Final";
				AV33WorkingRow = (long)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				if ( 0 == AV23SDTRPT001AnuladosCollection.Count )
				{
					AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = "Sin anulaciones en el periodo";
					AV33WorkingRow = (long)(AV33WorkingRow+1);
				}
				else
				{
					AV63GXV7 = 1;
					while ( AV63GXV7 <= AV23SDTRPT001AnuladosCollection.Count )
					{
						AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV63GXV7));
						AV34WorkingCol = 1;
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV21SDTRPT001Anulados.gxTpr_Restipcfe);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Text = StringUtil.Trim( AV21SDTRPT001Anulados.gxTpr_Resanuserie);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV21SDTRPT001Anulados.gxTpr_Resanunrode);
						AV34WorkingCol = (long)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Number = (double)(AV21SDTRPT001Anulados.gxTpr_Resanunroate);
						AV33WorkingRow = (long)(AV33WorkingRow+1);
						AV63GXV7 = (int)(AV63GXV7+1);
					}
				}
			}
			// Save writes the workbook. Its error code and description then replace the 0 and
			// empty values set earlier, so a save failure shows up in the outputs.
			AV14ExcelDocument.Save();
			AV15ErrorCode = AV14ExcelDocument.ErrCode;
			AV16ErrorDsc = AV14ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and description through plog002 under the program name set
		/// in initialize; it is called only on the open-failure path.
		/// </summary>
		protected void S111( )
		{
			/* 'EXCEPTIONLOG' Routine */
			returnInSub = false;
			new plog002(context ).execute(  AV10EmpRuc, 13, AV15ErrorCode, AV16ErrorDsc, AV64Pgmname, 1) ;
		}

		/// <summary>
		/// Makes the cell at the current row and column bold at size 13. Call it after positioning
		/// and before writing, since it acts on whatever cell the cursor names.
		/// </summary>
		protected void S121( )
		{
			/* 'BOLD' Routine */
			returnInSub = false;
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Bold = 1;
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Size = 13;
		}

		/// <summary>
		/// Sets the cell at the current row and column to italic; it is used for field labels and
		/// column headers.
		/// </summary>
		protected void S131( )
		{
			/* 'ITALIC' Routine */
			returnInSub = false;
			AV14ExcelDocument.get_Cells((int)(AV33WorkingRow), (int)(AV34WorkingCol), 1, 1).Italic = 1;
		}

		/// <summary>
		/// Closes every cursor, closes the context's connections only when this instance created
		/// its own context, then calls ExitApp. It is reached both on the early error returns and
		/// at the end of a normal run.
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
		/// Creates the objects the run depends on: empty text fields, the file object rooted at the
		/// context's physical path, the Excel document, the collections and the one-element buffer
		/// arrays that the cursors fill.
		/// </summary>
		public override void initialize( )
		{
			AV16ErrorDsc = "";
			AV8Filename = "";
			AV13Diretorio = "";
			AV37File = new GxFile(context.GetPhysicalPath());
			AV14ExcelDocument = new ExcelDocumentI();
			GXt_char1 = "";
			AV40StatusReporteValido = new GxSimpleCollection<short>();
			A388RptRucEmi = "";
			A400ResTotDtaEmissao = (DateTime)(DateTime.MinValue);
			P00E32_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E32_A390RptSeq = new int[1] ;
			P00E32_A388RptRucEmi = new string[] {""} ;
			P00E32_A393RptStatus = new short[1] ;
			P00E32_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
			P00E32_A394ResTipCFE = new short[1] ;
			P00E32_A399ResTotSeq = new short[1] ;
			P00E32_A401ResTotCodDGISucur = new short[1] ;
			P00E32_A402ResTotMntNoGrv = new decimal[1] ;
			P00E32_A403ResTotMntExpyAsim = new decimal[1] ;
			P00E32_A404ResTotMntImpPerc = new decimal[1] ;
			P00E32_A405ResTotMntIVAenSusp = new decimal[1] ;
			P00E32_A406ResTotMntIVATasaMin = new decimal[1] ;
			P00E32_A407ResTotMntIVATasaBas = new decimal[1] ;
			P00E32_A408ResTotMntIVAOtra = new decimal[1] ;
			P00E32_A409ResMntIVATasaMin = new decimal[1] ;
			P00E32_A410ResMntIVATasaBas = new decimal[1] ;
			P00E32_A411ResMntIVAOtra = new decimal[1] ;
			P00E32_A412ResIVATasaMin = new short[1] ;
			P00E32_A413ResIVATasaBas = new short[1] ;
			P00E32_A414ResTotMntTotal = new decimal[1] ;
			P00E32_A415ResTotMntRetenido = new decimal[1] ;
			P00E32_A1200ResTotMntCreditoFiscal = new decimal[1] ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
			AV19SDTRPT001TotaisCollection = new GXBaseCollection<SdtSDTRPT001Totais>( context, "SDTRPT001Totais", "");
			P00E33_A390RptSeq = new int[1] ;
			P00E33_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E33_A388RptRucEmi = new string[] {""} ;
			P00E33_A393RptStatus = new short[1] ;
			P00E34_A388RptRucEmi = new string[] {""} ;
			P00E34_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E34_A390RptSeq = new int[1] ;
			P00E34_A394ResTipCFE = new short[1] ;
			P00E34_A395ResCantDocsUtil = new long[1] ;
			P00E34_A398ResCantDocsEmi = new long[1] ;
			P00E34_A397ResCantDocsAnulados = new long[1] ;
			P00E34_A396ResCantDocsMay_topeUI = new long[1] ;
			P00E35_A388RptRucEmi = new string[] {""} ;
			P00E35_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E35_A390RptSeq = new int[1] ;
			P00E35_A394ResTipCFE = new short[1] ;
			P00E35_A401ResTotCodDGISucur = new short[1] ;
			P00E35_A402ResTotMntNoGrv = new decimal[1] ;
			P00E35_A403ResTotMntExpyAsim = new decimal[1] ;
			P00E35_A404ResTotMntImpPerc = new decimal[1] ;
			P00E35_A405ResTotMntIVAenSusp = new decimal[1] ;
			P00E35_A406ResTotMntIVATasaMin = new decimal[1] ;
			P00E35_A407ResTotMntIVATasaBas = new decimal[1] ;
			P00E35_A408ResTotMntIVAOtra = new decimal[1] ;
			P00E35_A409ResMntIVATasaMin = new decimal[1] ;
			P00E35_A410ResMntIVATasaBas = new decimal[1] ;
			P00E35_A411ResMntIVAOtra = new decimal[1] ;
			P00E35_A412ResIVATasaMin = new short[1] ;
			P00E35_A413ResIVATasaBas = new short[1] ;
			P00E35_A414ResTotMntTotal = new decimal[1] ;
			P00E35_A415ResTotMntRetenido = new decimal[1] ;
			P00E35_A1200ResTotMntCreditoFiscal = new decimal[1] ;
			P00E35_A399ResTotSeq = new short[1] ;
			P00E35_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
			P00E36_A388RptRucEmi = new string[] {""} ;
			P00E36_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E36_A390RptSeq = new int[1] ;
			P00E36_A394ResTipCFE = new short[1] ;
			P00E36_A416ResUtiSeq = new short[1] ;
			P00E36_A419ResUtiNroAte = new int[1] ;
			P00E36_A418ResUtiNroDe = new int[1] ;
			P00E36_A417ResUtiSerie = new string[] {""} ;
			A417ResUtiSerie = "";
			AV22SDTRPT001UtilizadosCollection = new GXBaseCollection<SdtSDTRPT001Utilizados>( context, "SDTRPT001Utilizados", "");
			AV20SDTRPT001Utilizados = new SdtSDTRPT001Utilizados(context);
			P00E37_A388RptRucEmi = new string[] {""} ;
			P00E37_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00E37_A390RptSeq = new int[1] ;
			P00E37_A394ResTipCFE = new short[1] ;
			P00E37_A420ResAnuSeq = new short[1] ;
			P00E37_A423ResAnuNroAte = new int[1] ;
			P00E37_A422ResAnuNroDe = new int[1] ;
			P00E37_A421ResAnuSerie = new string[] {""} ;
			A421ResAnuSerie = "";
			AV23SDTRPT001AnuladosCollection = new GXBaseCollection<SdtSDTRPT001Anulados>( context, "SDTRPT001Anulados", "");
			AV21SDTRPT001Anulados = new SdtSDTRPT001Anulados(context);
			AV39lblDatas = "";
			AV59Pgmdesc = "";
			AV43SDTReporteInvalidoItem = new SdtSDTReportesExistentesLogs_ReportesItem(context);
			AV44AuxRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV64Pgmname = "";
			// The provider receives six buffer groups in cursor order. Group n receives the
			// columns fetched by cursor n, in the order listed, which is why the A fields read
			// element 0 of these arrays.
			pr_default = new DataStoreProvider(context, new rnuc002__default(),
				new Object[][] {
					new Object[] {
					P00E32_A389RptDtaAssinatura, P00E32_A390RptSeq, P00E32_A388RptRucEmi, P00E32_A393RptStatus, P00E32_A400ResTotDtaEmissao, P00E32_A394ResTipCFE, P00E32_A399ResTotSeq, P00E32_A401ResTotCodDGISucur, P00E32_A402ResTotMntNoGrv, P00E32_A403ResTotMntExpyAsim,
					P00E32_A404ResTotMntImpPerc, P00E32_A405ResTotMntIVAenSusp, P00E32_A406ResTotMntIVATasaMin, P00E32_A407ResTotMntIVATasaBas, P00E32_A408ResTotMntIVAOtra, P00E32_A409ResMntIVATasaMin, P00E32_A410ResMntIVATasaBas, P00E32_A411ResMntIVAOtra, P00E32_A412ResIVATasaMin, P00E32_A413ResIVATasaBas,
					P00E32_A414ResTotMntTotal, P00E32_A415ResTotMntRetenido, P00E32_A1200ResTotMntCreditoFiscal
					}
					, new Object[] {
					P00E33_A390RptSeq, P00E33_A389RptDtaAssinatura, P00E33_A388RptRucEmi, P00E33_A393RptStatus
					}
					, new Object[] {
					P00E34_A388RptRucEmi, P00E34_A389RptDtaAssinatura, P00E34_A390RptSeq, P00E34_A394ResTipCFE, P00E34_A395ResCantDocsUtil, P00E34_A398ResCantDocsEmi, P00E34_A397ResCantDocsAnulados, P00E34_A396ResCantDocsMay_topeUI
					}
					, new Object[] {
					P00E35_A388RptRucEmi, P00E35_A389RptDtaAssinatura, P00E35_A390RptSeq, P00E35_A394ResTipCFE, P00E35_A401ResTotCodDGISucur, P00E35_A402ResTotMntNoGrv, P00E35_A403ResTotMntExpyAsim, P00E35_A404ResTotMntImpPerc, P00E35_A405ResTotMntIVAenSusp, P00E35_A406ResTotMntIVATasaMin,
					P00E35_A407ResTotMntIVATasaBas, P00E35_A408ResTotMntIVAOtra, P00E35_A409ResMntIVATasaMin, P00E35_A410ResMntIVATasaBas, P00E35_A411ResMntIVAOtra, P00E35_A412ResIVATasaMin, P00E35_A413ResIVATasaBas, P00E35_A414ResTotMntTotal, P00E35_A415ResTotMntRetenido, P00E35_A1200ResTotMntCreditoFiscal,
					P00E35_A399ResTotSeq, P00E35_A400ResTotDtaEmissao
					}
					, new Object[] {
					P00E36_A388RptRucEmi, P00E36_A389RptDtaAssinatura, P00E36_A390RptSeq, P00E36_A394ResTipCFE, P00E36_A416ResUtiSeq, P00E36_A419ResUtiNroAte, P00E36_A418ResUtiNroDe, P00E36_A417ResUtiSerie
					}
					, new Object[] {
					P00E37_A388RptRucEmi, P00E37_A389RptDtaAssinatura, P00E37_A390RptSeq, P00E37_A394ResTipCFE, P00E37_A420ResAnuSeq, P00E37_A423ResAnuNroAte, P00E37_A422ResAnuNroDe, P00E37_A421ResAnuSerie
					}
				}
			);
			// Name passed to plog002 by S111 when an error is logged.
			AV64Pgmname = "RNUC002";
			// Title text written in the first cell of the sheet.
			AV59Pgmdesc = "Informe de Facturación";
		}

		/// <summary>
		/// Output error code: 197 on open failure, otherwise the document's code after Save.
		/// </summary>
		private short AV15ErrorCode ;
		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A416ResUtiSeq ;
		private short A420ResAnuSeq ;
		private short AV46AuxRptStatus ;
		private int A390RptSeq ;
		/// <summary>
		/// GXV1 to GXV7 are the 1-based loop indexes for the collection scans, one per loop.
		/// </summary>
		private int AV54GXV1 ;
		private int A419ResUtiNroAte ;
		private int A418ResUtiNroDe ;
		private int AV56GXV2 ;
		private int A423ResAnuNroAte ;
		private int A422ResAnuNroDe ;
		private int AV58GXV3 ;
		private int AV60GXV4 ;
		private int AV45AuxRptSeq ;
		private int AV61GXV5 ;
		private int AV62GXV6 ;
		private int AV63GXV7 ;
		/// <summary>
		/// Run-wide document counters summed from cursor 2 in signature-date mode; they remain 0 in
		/// emission-date mode.
		/// </summary>
		private long AV29TotalResCantDocsUtil ;
		private long AV32TotalResCantDocsEmi ;
		private long AV31TotalResCantDocsAnulados ;
		private long AV30TotalResCantDocsMay_topeUI ;
		private long A395ResCantDocsUtil ;
		private long A398ResCantDocsEmi ;
		private long A397ResCantDocsAnulados ;
		private long A396ResCantDocsMay_topeUI ;
		/// <summary>
		/// Write cursor for the sheet, 1-based, shared by ExecutePrivate and the styling routines.
		/// </summary>
		private long AV33WorkingRow ;
		private long AV34WorkingCol ;
		private decimal A402ResTotMntNoGrv ;
		private decimal A403ResTotMntExpyAsim ;
		private decimal A404ResTotMntImpPerc ;
		private decimal A405ResTotMntIVAenSusp ;
		private decimal A406ResTotMntIVATasaMin ;
		private decimal A407ResTotMntIVATasaBas ;
		private decimal A408ResTotMntIVAOtra ;
		private decimal A409ResMntIVATasaMin ;
		private decimal A410ResMntIVATasaBas ;
		private decimal A411ResMntIVAOtra ;
		private decimal A414ResTotMntTotal ;
		private decimal A415ResTotMntRetenido ;
		private decimal A1200ResTotMntCreditoFiscal ;
		private string AV10EmpRuc ;
		/// <summary>
		/// Scratch holder for the string out-parameters of the called procedures.
		/// </summary>
		private string GXt_char1 ;
		private string A388RptRucEmi ;
		private string AV59Pgmdesc ;
		private string AV64Pgmname ;
		/// <summary>
		/// Scratch date written to date cells after ResetTime.
		/// </summary>
		private DateTime GXt_dtime2 ;
		private DateTime AV11FechaIni ;
		private DateTime AV12FechaFin ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV44AuxRptDtaAssinatura ;
		/// <summary>
		/// True reads by emission date and lists the totals row by row; false reads by signature
		/// date, merges the data, and adds the count and range sections.
		/// </summary>
		private bool AV38isFilDtaEmi ;
		/// <summary>
		/// Flag that each routine resets to false; ExecutePrivate checks it after every routine
		/// call and returns through cleanup when it is set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Match flag shared by the three merge loops.
		/// </summary>
		private bool AV28isExiste ;
		private bool AV48isNotaCredito ;
		private bool AV49isNotaDebito ;
		private string AV36NomeEmpresa ;
		/// <summary>
		/// Credit-note amounts are negated only when this equals "S".
		/// </summary>
		private string AV47FilMontoNegativo ;
		private string AV16ErrorDsc ;
		private string AV8Filename ;
		private string AV13Diretorio ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private string AV39lblDatas ;
		/// <summary>
		/// Workbook opened at directory plus file name, cleared, filled and saved at the end.
		/// </summary>
		private ExcelDocumentI AV14ExcelDocument ;
		private GxFile AV37File ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Caller-supplied list of problem reports, printed in its own section.
		/// </summary>
		private SdtSDTReportesExistentesLogs AV41SDTReporteInvalido ;
		/// <summary>
		/// Report statuses 2, 6 and 7, handed to the cursor filters.
		/// </summary>
		private GxSimpleCollection<short> AV40StatusReporteValido ;
		/// <summary>
		/// Data store provider that runs the six cursors, indexed 0 to 5.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0; element 0 holds the current row's value.
		/// </summary>
		private DateTime[] P00E32_A389RptDtaAssinatura ;
		private int[] P00E32_A390RptSeq ;
		private string[] P00E32_A388RptRucEmi ;
		private short[] P00E32_A393RptStatus ;
		private DateTime[] P00E32_A400ResTotDtaEmissao ;
		private short[] P00E32_A394ResTipCFE ;
		private short[] P00E32_A399ResTotSeq ;
		private short[] P00E32_A401ResTotCodDGISucur ;
		private decimal[] P00E32_A402ResTotMntNoGrv ;
		private decimal[] P00E32_A403ResTotMntExpyAsim ;
		private decimal[] P00E32_A404ResTotMntImpPerc ;
		private decimal[] P00E32_A405ResTotMntIVAenSusp ;
		private decimal[] P00E32_A406ResTotMntIVATasaMin ;
		private decimal[] P00E32_A407ResTotMntIVATasaBas ;
		private decimal[] P00E32_A408ResTotMntIVAOtra ;
		private decimal[] P00E32_A409ResMntIVATasaMin ;
		private decimal[] P00E32_A410ResMntIVATasaBas ;
		private decimal[] P00E32_A411ResMntIVAOtra ;
		private short[] P00E32_A412ResIVATasaMin ;
		private short[] P00E32_A413ResIVATasaBas ;
		private decimal[] P00E32_A414ResTotMntTotal ;
		private decimal[] P00E32_A415ResTotMntRetenido ;
		private decimal[] P00E32_A1200ResTotMntCreditoFiscal ;
		private SdtSDTRPT001Totais AV24SDTRPT001Totais ;
		/// <summary>
		/// Totals entries printed in the Montos table. In signature-date mode they are keyed by CFE
		/// type and DGI branch.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Totais> AV19SDTRPT001TotaisCollection ;
		private int[] P00E33_A390RptSeq ;
		private DateTime[] P00E33_A389RptDtaAssinatura ;
		private string[] P00E33_A388RptRucEmi ;
		private short[] P00E33_A393RptStatus ;
		private string[] P00E34_A388RptRucEmi ;
		private DateTime[] P00E34_A389RptDtaAssinatura ;
		private int[] P00E34_A390RptSeq ;
		private short[] P00E34_A394ResTipCFE ;
		private long[] P00E34_A395ResCantDocsUtil ;
		private long[] P00E34_A398ResCantDocsEmi ;
		private long[] P00E34_A397ResCantDocsAnulados ;
		private long[] P00E34_A396ResCantDocsMay_topeUI ;
		private string[] P00E35_A388RptRucEmi ;
		private DateTime[] P00E35_A389RptDtaAssinatura ;
		private int[] P00E35_A390RptSeq ;
		private short[] P00E35_A394ResTipCFE ;
		private short[] P00E35_A401ResTotCodDGISucur ;
		private decimal[] P00E35_A402ResTotMntNoGrv ;
		private decimal[] P00E35_A403ResTotMntExpyAsim ;
		private decimal[] P00E35_A404ResTotMntImpPerc ;
		private decimal[] P00E35_A405ResTotMntIVAenSusp ;
		private decimal[] P00E35_A406ResTotMntIVATasaMin ;
		private decimal[] P00E35_A407ResTotMntIVATasaBas ;
		private decimal[] P00E35_A408ResTotMntIVAOtra ;
		private decimal[] P00E35_A409ResMntIVATasaMin ;
		private decimal[] P00E35_A410ResMntIVATasaBas ;
		private decimal[] P00E35_A411ResMntIVAOtra ;
		private short[] P00E35_A412ResIVATasaMin ;
		private short[] P00E35_A413ResIVATasaBas ;
		private decimal[] P00E35_A414ResTotMntTotal ;
		private decimal[] P00E35_A415ResTotMntRetenido ;
		private decimal[] P00E35_A1200ResTotMntCreditoFiscal ;
		private short[] P00E35_A399ResTotSeq ;
		private DateTime[] P00E35_A400ResTotDtaEmissao ;
		private string[] P00E36_A388RptRucEmi ;
		private DateTime[] P00E36_A389RptDtaAssinatura ;
		private int[] P00E36_A390RptSeq ;
		private short[] P00E36_A394ResTipCFE ;
		private short[] P00E36_A416ResUtiSeq ;
		private int[] P00E36_A419ResUtiNroAte ;
		private int[] P00E36_A418ResUtiNroDe ;
		private string[] P00E36_A417ResUtiSerie ;
		/// <summary>
		/// Used number ranges, extended when a new range touches an entry end to end.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Utilizados> AV22SDTRPT001UtilizadosCollection ;
		private SdtSDTRPT001Utilizados AV20SDTRPT001Utilizados ;
		private string[] P00E37_A388RptRucEmi ;
		private DateTime[] P00E37_A389RptDtaAssinatura ;
		private int[] P00E37_A390RptSeq ;
		private short[] P00E37_A394ResTipCFE ;
		private short[] P00E37_A420ResAnuSeq ;
		private int[] P00E37_A423ResAnuNroAte ;
		private int[] P00E37_A422ResAnuNroDe ;
		private string[] P00E37_A421ResAnuSerie ;
		/// <summary>
		/// Annulled number ranges, merged by the same end-to-end rule as the used ranges.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Anulados> AV23SDTRPT001AnuladosCollection ;
		private SdtSDTRPT001Anulados AV21SDTRPT001Anulados ;
		private SdtSDTReportesExistentesLogs_ReportesItem AV43SDTReporteInvalidoItem ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
		private string aP9_Filename ;
	}

}
