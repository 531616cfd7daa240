/*
               File: RNUC002
        Description: Informe de Facturación
       Program type: Callable routine
*/
using System;
using System.Drawing;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Servers;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Office;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds the billing spreadsheet for one company identifier and date range. It reads daily
	/// reports through the six cursors of rnuc002__default and gathers amount totals, document
	/// counts and merged used and cancelled number ranges into in-memory collections. It then
	/// writes them section by section into an Excel document and hands back the file name, an error
	/// code and an error description.
	/// </summary>
	public class rnuc002 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates its own context, loads the data stores and marks the instance
		/// as main, so cleanup also closes the context's connections.
		/// </summary>
		public rnuc002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and data store and sets IsMain false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public rnuc002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Inputs are copied into fields, the report is built on the
		/// calling thread, and the error code, error description and file name are read back from
		/// fields once executePrivate has returned.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
					 string aP1_NomeEmpresa ,
					 DateTime aP2_FechaIni ,
					 DateTime aP3_FechaFin ,
					 bool aP4_isFilDtaEmi ,
					 SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
			        out short aP6_ErrorCode ,
			        out string aP7_ErrorDsc ,
			        out string aP8_Filename )
		{
			// executePrivate and the S1xx subroutines read only these fields, never the
			// parameters, so every input must be stored here before the run starts.
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV36NomeEmpresa = aP1_NomeEmpresa;
			this.AV11FechaIni = aP2_FechaIni;
			this.AV12FechaFin = aP3_FechaFin;
			this.AV38isFilDtaEmi = aP4_isFilDtaEmi;
			this.AV41SDTReporteInvalido = aP5_SDTReporteInvalido;
			// Outputs are reset first so a value left by an earlier call on the same instance is
			// not returned when the run exits early.
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			this.AV8Filename = "" ;
			// initialize must come before executePrivate: it creates the file object, the Excel
			// document, the collections, the one-element row buffers and the data store provider,
			// and without them the run would hit null fields.
			initialize();
			executePrivate();
			// Out values are copied only after executePrivate has returned, so they reflect the
			// final state, including the early-exit path taken when the spreadsheet cannot be
			// opened.
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
			aP8_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Same as execute, but the file name comes back as the return value instead of through an
		/// out parameter.
		/// </summary>
		public String executeUdp( string aP0_EmpRuc ,
					 string aP1_NomeEmpresa ,
					 DateTime aP2_FechaIni ,
					 DateTime aP3_FechaFin ,
					 bool aP4_isFilDtaEmi ,
					 SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
			        out short aP6_ErrorCode ,
			        out string aP7_ErrorDsc )
		{
			// The private field aP8_Filename only receives the out value here; the string returned
			// to the caller is read from AV8Filename, which execute has just set.
			execute(aP0_EmpRuc, aP1_NomeEmpresa, aP2_FechaIni, aP3_FechaFin, aP4_isFilDtaEmi, aP5_SDTReporteInvalido, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Filename);
			return AV8Filename ;
		}

		/// <summary>
		/// Asynchronous entry point: it prepares a separate instance, queues that instance's run on
		/// the thread pool and returns without waiting for the report to be written.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
					 string aP1_NomeEmpresa ,
					 DateTime aP2_FechaIni ,
					 DateTime aP3_FechaFin ,
					 bool aP4_isFilDtaEmi ,
					 SdtSDTReportesExistentesLogs aP5_SDTReporteInvalido ,
			        out short aP6_ErrorCode ,
			        out string aP7_ErrorDsc ,
			        out string aP8_Filename )
		{
			rnuc002 objrnuc002;
			// The parameterless constructor gives the queued instance its own context and IsMain
			// true, so its cleanup closes the connections that context opens.
			objrnuc002 = new rnuc002();
			objrnuc002.AV10EmpRuc = aP0_EmpRuc;
			objrnuc002.AV36NomeEmpresa = aP1_NomeEmpresa;
			objrnuc002.AV11FechaIni = aP2_FechaIni;
			objrnuc002.AV12FechaFin = aP3_FechaFin;
			objrnuc002.AV38isFilDtaEmi = aP4_isFilDtaEmi;
			objrnuc002.AV41SDTReporteInvalido = aP5_SDTReporteInvalido;
			objrnuc002.AV15ErrorCode = 0 ;
			objrnuc002.AV16ErrorDsc = "" ;
			objrnuc002.AV8Filename = "" ;
			objrnuc002.context.SetSubmitInitialConfig(context);
			// initialize runs on the new instance before it is queued, so its buffers, document
			// and provider exist before the pool thread calls executePrivate.
			objrnuc002.initialize();
			// PropagateCulture wraps the callback, which receives objrnuc002 as its state object
			// and runs executePrivate on a pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrnuc002);
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV16ErrorDsc;
			aP8_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Pool-thread wrapper: casts the state object back to rnuc002 and runs executePrivate on
		/// it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rnuc002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log before it is rethrown, so a failure on
				// the pool thread leaves a record even though no caller is waiting for it.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main body, which runs in three stages. First it resolves the output path and opens the
		/// spreadsheet. Then it fills the totals, used-range and cancelled-range collections by one
		/// of two query strategies, chosen by AV38isFilDtaEmi. Last it writes the header, the
		/// optional list of problem reports, the counts, the amounts table and the range tables,
		/// and saves. Every formatting step works on the cell at AV33WorkingRow and AV34WorkingCol,
		/// so the position must be set before a subroutine is called and before the cell is
		/// written.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// pnom007 derives the file name from the start date, end date and company name; that
			// name is also the value handed back to callers.
			new pnom007(context ).execute(  AV11FechaIni,  AV12FechaFin,  AV36NomeEmpresa, out  AV8Filename) ;
			AV15ErrorCode = 0;
			AV16ErrorDsc = "";
			// GXt_char1 is a scratch variable that receives out parameters from the called
			// procedures before the value is copied into its target field.
			GXt_char1 = AV13Diretorio;
			// pnuc027 called with 2 returns the output directory. The full path is the directory
			// and the file name joined with no separator, so the directory value has to end with
			// one.
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV13Diretorio = GXt_char1;
			// Any file already at the target path is removed before the document is opened, so the
			// report starts from a new file instead of content left by an earlier run.
			AV37File.Source = AV13Diretorio+AV8Filename;
			if ( AV37File.Exists() )
			{
				AV37File.Delete();
			}
			AV14ExcelDocument.Open(AV13Diretorio+AV8Filename);
			// A nonzero ErrCode after Open stops the run. The code is set to 197, pcfe025 turns
			// that code into a message, and the path and the document's own error are appended.
			// For example, ErrCode 3 is formatted by Str(3, 10, 2) and trimmed to "3.00", which
			// gives " [<path>] [3.00 - <description>]".
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				AV15ErrorCode = 197;
				GXt_char1 = AV16ErrorDsc;
				new pcfe025(context ).execute(  AV15ErrorCode,  0L, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV16ErrorDsc = AV16ErrorDsc+" ["+AV13Diretorio+AV8Filename+"]";
				AV16ErrorDsc = AV16ErrorDsc+" ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV14ExcelDocument.ErrCode), 10, 2))+" - "+AV14ExcelDocument.ErrDescription+"]";
				// S111 passes the error code and description to plog002 before the method leaves.
				S111 ();
				if (returnInSub) { cleanup(); return; }
				cleanup();
				// After cleanup the method returns, so on this path no data is read and nothing is
				// saved; callers see only the error code and description.
				if (true) return;
			}
			// The four document counters are summed only in the signature-date branch, so in
			// emission-date mode they stay 0.
			AV29TotalResCantDocsUtil = 0;
			AV32TotalResCantDocsEmi = 0;
			AV31TotalResCantDocsAnulados = 0;
			AV30TotalResCantDocsMay_topeUI = 0;
			// The status list 2, 6, 7 is rebuilt on each run and passed to dynParam for the first
			// two cursors.
			AV40StatusReporteValido.Clear();
			AV40StatusReporteValido.Add(2, 0);
			AV40StatusReporteValido.Add(6, 0);
			AV40StatusReporteValido.Add(7, 0);
			// Emission-date mode: one flat cursor joins daily reports with their totals and
			// filters on the emission date, so no ranges and no counts are collected.
			if ( AV38isFilDtaEmi )
			{
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     A393RptStatus ,
				                                     AV40StatusReporteValido ,
				                                     AV10EmpRuc ,
				                                     AV11FechaIni ,
				                                     A388RptRucEmi ,
				                                     A400ResTotDtaEmissao ,
				                                     AV12FechaFin } ,
				                                     new int[]{
				                                     2, 7, 8, 7, 8, 8
				                                     }
				});
				/* Using cursor P00E32 */
				pr_default.execute(0, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
				// The cursor is read until getStatus reports 101. readNext sits at the bottom of
				// the loop, so the first row comes from execute and every later row from readNext.
				while ( (pr_default.getStatus(0) != 101) )
				{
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
					// A new item is built for each row and added without merging, so a document
					// type and branch appear once per matching row, not once per group. The SQL
					// caps this at 500 rows.
					AV24SDTRPT001Totais = new SdtSDTRPT001Totais(context);
					// The company identifier comes from the input, not from the row; the cursor's
					// WHERE clause limits rows to that identifier, so the two are equal.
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
				// The cursor is closed only after the loop has consumed every row.
				pr_default.close(0);
			}
			else
			{
				// Signature-date mode: daily reports whose signature date is in range are walked,
				// and for each one the per-type summaries are read, then the totals, used ranges
				// and cancelled ranges for each type. Cursors 1 to 5 are nested in that order.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     A393RptStatus ,
				                                     AV40StatusReporteValido ,
				                                     AV10EmpRuc ,
				                                     AV11FechaIni ,
				                                     A388RptRucEmi ,
				                                     A389RptDtaAssinatura ,
				                                     AV12FechaFin } ,
				                                     new int[]{
				                                     2, 7, 8, 7, 8, 8
				                                     }
				});
				/* Using cursor P00E33 */
				pr_default.execute(1, new Object[] {AV10EmpRuc, AV11FechaIni, AV12FechaFin});
				// Outer loop over daily reports; its key (issuer, signature date, sequence) feeds
				// the parameters of the inner cursors.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A390RptSeq = P00E33_A390RptSeq[0];
					A389RptDtaAssinatura = P00E33_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00E33_A388RptRucEmi[0];
					A393RptStatus = P00E33_A393RptStatus[0];
					/* Using cursor P00E34 */
					pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A394ResTipCFE = P00E34_A394ResTipCFE[0];
						A395ResCantDocsUtil = P00E34_A395ResCantDocsUtil[0];
						A398ResCantDocsEmi = P00E34_A398ResCantDocsEmi[0];
						A397ResCantDocsAnulados = P00E34_A397ResCantDocsAnulados[0];
						A396ResCantDocsMay_topeUI = P00E34_A396ResCantDocsMay_topeUI[0];
						// The counters add up across every report and type in range. For example,
						// two reports with 5 and 7 used documents of some type give a used total
						// of 12. They are long so large periods do not overflow.
						AV29TotalResCantDocsUtil = (long)(AV29TotalResCantDocsUtil+A395ResCantDocsUtil);
						AV32TotalResCantDocsEmi = (long)(AV32TotalResCantDocsEmi+A398ResCantDocsEmi);
						AV31TotalResCantDocsAnulados = (long)(AV31TotalResCantDocsAnulados+A397ResCantDocsAnulados);
						AV30TotalResCantDocsMay_topeUI = (long)(AV30TotalResCantDocsMay_topeUI+A396ResCantDocsMay_topeUI);
						/* Using cursor P00E35 */
						pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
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
							// AV28isExiste records whether this row was merged into an existing
							// item. It is reset before each search and reused by the two range
							// loops further down.
							AV28isExiste = false;
							AV53GXV1 = 1;
							// Linear search through the collection, whose items are 1-based; the
							// work grows with the number of distinct type and branch pairs.
							while ( AV53GXV1 <= AV19SDTRPT001TotaisCollection.Count )
							{
								AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV53GXV1));
								// Totals are keyed by document type plus branch code, so rows from
								// different reports and days with the same pair are folded into
								// one item.
								if ( ( AV24SDTRPT001Totais.gxTpr_Restipcfe == A394ResTipCFE ) && ( AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur == A401ResTotCodDGISucur ) )
								{
									AV28isExiste = true;
									// Every amount column of the row is added onto the matching
									// item; the document count columns are not part of these
									// items.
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
									// The minimum rate is replaced by the incoming row's rate
									// unless it already equals 10. For example, with current 0 and
									// incoming 10 it becomes 10 and is then kept; with current 5
									// and incoming 0 it becomes 0.
									if ( ( AV24SDTRPT001Totais.gxTpr_Resivatasamin == 0 ) || ( AV24SDTRPT001Totais.gxTpr_Resivatasamin != 10 ) )
									{
										AV24SDTRPT001Totais.gxTpr_Resivatasamin = A412ResIVATasaMin;
									}
									// Same rule for the basic rate with 22: an item already at 22
									// keeps it, otherwise the incoming row's rate is taken.
									if ( ( AV24SDTRPT001Totais.gxTpr_Resivatasabas == 0 ) || ( AV24SDTRPT001Totais.gxTpr_Resivatasabas != 22 ) )
									{
										AV24SDTRPT001Totais.gxTpr_Resivatasabas = A413ResIVATasaBas;
									}
									AV24SDTRPT001Totais.gxTpr_Restotmnttotal = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmnttotal+A414ResTotMntTotal);
									AV24SDTRPT001Totais.gxTpr_Restotmntretenido = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntretenido+A415ResTotMntRetenido);
									AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal = (decimal)(AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal+A1200ResTotMntCreditoFiscal);
									// Only the first matching item is updated, and the search
									// stops.
									if (true) break;
								}
								AV53GXV1 = (int)(AV53GXV1+1);
							}
							// With no match, a new item is started from this row. Its sequence
							// number and emission date stay those of this first row, because later
							// merges only add amounts and adjust rates.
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
							A416ResUtiSeq = P00E36_A416ResUtiSeq[0];
							A419ResUtiNroAte = P00E36_A419ResUtiNroAte[0];
							A418ResUtiNroDe = P00E36_A418ResUtiNroDe[0];
							A417ResUtiSerie = P00E36_A417ResUtiSerie[0];
							AV28isExiste = false;
							AV55GXV2 = 1;
							while ( AV55GXV2 <= AV22SDTRPT001UtilizadosCollection.Count )
							{
								AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV55GXV2));
								// Two ranges are adjacent when the existing start is one past the
								// new end, or the existing end is one before the new start.
								// Example: existing 101-200 and new 1-100 (101 = 100+1) merge into
								// 1-200; then new 201-250 (200 = 201-1) makes it 1-250; new
								// 300-310 touches neither and becomes a separate item.
								if ( ( AV20SDTRPT001Utilizados.gxTpr_Restipcfe == A394ResTipCFE ) && ( StringUtil.StrCmp(AV20SDTRPT001Utilizados.gxTpr_Resutiserie, A417ResUtiSerie) == 0 ) && ( ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 ) || ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 ) ) )
								{
									AV28isExiste = true;
									// Only one side is extended. Merging never joins two stored
									// items that become adjacent through a later range, so a gap
									// filled afterwards can leave two entries that touch.
									if ( AV20SDTRPT001Utilizados.gxTpr_Resutinrode == A419ResUtiNroAte + 1 )
									{
										AV20SDTRPT001Utilizados.gxTpr_Resutinrode = A418ResUtiNroDe;
									}
									else if ( AV20SDTRPT001Utilizados.gxTpr_Resutinroate == A418ResUtiNroDe - 1 )
									{
										AV20SDTRPT001Utilizados.gxTpr_Resutinroate = A419ResUtiNroAte;
									}
									if (true) break;
								}
								AV55GXV2 = (int)(AV55GXV2+1);
							}
							// An unmatched range is stored as a new item with its own sequence,
							// series and bounds.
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
							A420ResAnuSeq = P00E37_A420ResAnuSeq[0];
							A423ResAnuNroAte = P00E37_A423ResAnuNroAte[0];
							A422ResAnuNroDe = P00E37_A422ResAnuNroDe[0];
							A421ResAnuSerie = P00E37_A421ResAnuSerie[0];
							AV28isExiste = false;
							AV57GXV3 = 1;
							while ( AV57GXV3 <= AV23SDTRPT001AnuladosCollection.Count )
							{
								AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV57GXV3));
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
									if (true) break;
								}
								AV57GXV3 = (int)(AV57GXV3+1);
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
						// Each inner cursor is closed before its parent advances, so the next
						// parent row reopens it with new key values.
						pr_default.close(5);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// In emission-date mode the totals are ordered by branch code and then document type;
			// the table writer later sorts the totals again by emission date before printing.
			if ( AV38isFilDtaEmi )
			{
				AV19SDTRPT001TotaisCollection.Sort("ResTotCodDGISucur,ResTipCFE");
				AV22SDTRPT001UtilizadosCollection.Sort("ResTipCFE,ResUtiSerie,ResUtiNroDe,ResUtiNroAte");
				AV23SDTRPT001AnuladosCollection.Sort("ResTipCFE,ResAnuSerie,ResAnuNroDe,ResAnuNroAte");
			}
			// The document is cleared and the sheet is renamed with the company identifier, so all
			// content comes from this run.
			AV14ExcelDocument.Clear();
			AV14ExcelDocument.AutoFit = 1;
			AV14ExcelDocument.RenameSheet("Facturación RUT "+AV10EmpRuc);
			// Row and column are 1-based and act as a cursor: every write and every S121 or S131
			// call targets this position, and rows are moved forward by hand after each line.
			AV33WorkingRow = 1;
			AV34WorkingCol = 1;
			// Picks the date label used in the "Desde(...)" and "Hasta(...)" header cells,
			// matching the date the queries filtered on.
			if ( AV38isFilDtaEmi )
			{
				AV39lblDatas = "Emisión";
			}
			else
			{
				AV39lblDatas = "Firma";
			}
			// S121 formats the current cell as a section heading before text is written there; the
			// title is the description set in initialize.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = AV58Pgmdesc;
			// Each header line below is italicised with S131 on its label cell before the label is
			// written.
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "RUT";
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = AV10EmpRuc;
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Razón Social";
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = AV36NomeEmpresa;
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Desde("+AV39lblDatas+")";
			// The time part is dropped before the date is written, and the date format is set
			// again before each date cell is filled.
			GXt_dtime2 = DateTimeUtil.ResetTime(AV11FechaIni) ;
			AV14ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Date = GXt_dtime2;
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Hasta("+AV39lblDatas+")";
			GXt_dtime2 = DateTimeUtil.ResetTime(AV12FechaFin) ;
			AV14ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Date = GXt_dtime2;
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			// The problem-report section is written only when the caller passes at least one
			// report; it lists those daily reports so the reader knows their amounts are not in
			// the tables below.
			if ( AV41SDTReporteInvalido.gxTpr_Reportes.Count > 0 )
			{
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Reportes Diarios con problema";
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = "* Los montos de eses reportes diarios no están en ese informe";
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Fecha";
				// Column headers are laid out left to right; S131 after each step italicises the
				// next header cell before it is filled.
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Secuencial";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Estado";
				AV34WorkingCol = 1;
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				AV59GXV4 = 1;
				while ( AV59GXV4 <= AV41SDTReporteInvalido.gxTpr_Reportes.Count )
				{
					// One row per problem report: date in column 1, sequence in column 2 and a
					// status text in column 3.
					AV43SDTReporteInvalidoItem = ((SdtSDTReportesExistentesLogs_ReportesItem)AV41SDTReporteInvalido.gxTpr_Reportes.Item(AV59GXV4));
					AV44AuxRptDtaAssinatura = AV43SDTReporteInvalidoItem.gxTpr_Rptdtaassinatura;
					AV45AuxRptSeq = AV43SDTReporteInvalidoItem.gxTpr_Rptseq;
					AV46AuxRptStatus = AV43SDTReporteInvalidoItem.gxTpr_Rptstatus;
					GXt_dtime2 = DateTimeUtil.ResetTime(AV44AuxRptDtaAssinatura) ;
					AV14ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Date = GXt_dtime2;
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV45AuxRptSeq);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					// Status 0 is printed as "Omiso"; any other value is turned into text by the
					// status domain's description.
					if ( 0 == AV46AuxRptStatus )
					{
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Omiso";
					}
					else
					{
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomainstatusreporte.getDescription(context,(short)AV46AuxRptStatus);
					}
					// The column goes back to 1 and the row moves down so the next report starts a
					// fresh line.
					AV34WorkingCol = 1;
					AV33WorkingRow = (short)(AV33WorkingRow+1);
					// The scratch values are cleared after each row so nothing from one report
					// carries over to the next.
					AV44AuxRptDtaAssinatura = DateTime.MinValue;
					AV45AuxRptSeq = 0;
					AV46AuxRptStatus = 0;
					AV59GXV4 = (int)(AV59GXV4+1);
				}
			}
			// Document counts appear only in signature-date mode, because that is the only branch
			// that adds to them.
			if ( ! AV38isFilDtaEmi )
			{
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Documentos";
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Utilizados:";
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = (double)(AV29TotalResCantDocsUtil);
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Anulados:";
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = (double)(AV31TotalResCantDocsAnulados);
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Emitidos:";
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = (double)(AV32TotalResCantDocsEmi);
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Mayor que 10.000 UI:";
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Number = (double)(AV30TotalResCantDocsMay_topeUI);
				AV33WorkingRow = (short)(AV33WorkingRow+1);
			}
			// The amounts table has 17 columns, or 18 in emission-date mode where "Fecha Emisión"
			// is added as the third. The data rows below must write their values in the same order
			// as these headers.
			AV34WorkingCol = 1;
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Montos";
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol+1, 1, 1).Text = "* Los valores generados están convertidos a Pesos Uruguayos (UYU)";
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Código de la sucursal de la DGI";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			if ( AV38isFilDtaEmi )
			{
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Fecha Emisión";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto No Gravado";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Exportación y Asimiladas";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Impuesto Percibido";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Suspenso";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Tasa Mínima";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Tasa Básica";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto IVA Otra Tasa";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado Tasa Mínima (10%)";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado Tasa Básica (22%)";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Subtotal gravado IVA Otra Tasa";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tasa Mínima de IVA";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tasa Básica de IVA";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Retenido/Percibido";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Crédito Fiscal";
			AV34WorkingCol = (short)(AV34WorkingCol+1);
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Monto Total";
			AV33WorkingRow = (short)(AV33WorkingRow+1);
			AV34WorkingCol = 1;
			// With no totals collected, a single "Sin totales en el periodo" line replaces the
			// data rows.
			if ( 0 == AV19SDTRPT001TotaisCollection.Count )
			{
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin totales en el periodo";
				AV33WorkingRow = (short)(AV33WorkingRow+1);
			}
			else
			{
				if ( AV38isFilDtaEmi )
				{
					// In emission-date mode the rows are printed in emission-date order.
					AV19SDTRPT001TotaisCollection.Sort("ResTotDtaEmissao");
				}
				AV60GXV5 = 1;
				while ( AV60GXV5 <= AV19SDTRPT001TotaisCollection.Count )
				{
					AV24SDTRPT001Totais = ((SdtSDTRPT001Totais)AV19SDTRPT001TotaisCollection.Item(AV60GXV5));
					AV34WorkingCol = 1;
					// The document type is printed as its description from the type domain, and
					// the branch code as a number.
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV24SDTRPT001Totais.gxTpr_Restipcfe);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotcoddgisucur);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					if ( AV38isFilDtaEmi )
					{
						GXt_dtime2 = DateTimeUtil.ResetTime(AV24SDTRPT001Totais.gxTpr_Restotdtaemissao) ;
						AV14ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Date = GXt_dtime2;
						AV34WorkingCol = (short)(AV34WorkingCol+1);
					}
					// The values follow the header order: the amount columns, then the taxed
					// subtotals, the two rates, the retained amount, the fiscal credit and finally
					// the total.
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntnogrv);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntexpyasim);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntimpperc);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivaensusp);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasamin);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivatasabas);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntivaotra);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivatasamin);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivatasabas);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resmntivaotra);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasamin);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Resivatasabas);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntretenido);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmntcreditofiscal);
					AV34WorkingCol = (short)(AV34WorkingCol+1);
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV24SDTRPT001Totais.gxTpr_Restotmnttotal);
					// Each item takes one row; the column is reset to 1 at the top of the next
					// pass.
					AV33WorkingRow = (short)(AV33WorkingRow+1);
					AV60GXV5 = (int)(AV60GXV5+1);
				}
			}
			// The used and cancelled range tables are written only in signature-date mode, the
			// only branch that fills those collections.
			if ( ! AV38isFilDtaEmi )
			{
				AV34WorkingCol = 1;
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Numeración Autorizada";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// The heading shows the emitted-document count through the picture ZZZZZZZZZ9,
				// trimmed; for example 42 gives "Total: 42".
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Total: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV32TotalResCantDocsEmi), "ZZZZZZZZZ9"));
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Serie";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Inicial";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Final";
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				// With no used ranges, a single "Sin CFE utilizados en el periodo" line is written
				// instead of data rows.
				if ( 0 == AV22SDTRPT001UtilizadosCollection.Count )
				{
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin CFE utilizados en el periodo";
					AV33WorkingRow = (short)(AV33WorkingRow+1);
				}
				else
				{
					AV61GXV6 = 1;
					while ( AV61GXV6 <= AV22SDTRPT001UtilizadosCollection.Count )
					{
						// Each merged range is written as type description, trimmed series, first
						// number and last number.
						AV20SDTRPT001Utilizados = ((SdtSDTRPT001Utilizados)AV22SDTRPT001UtilizadosCollection.Item(AV61GXV6));
						AV34WorkingCol = 1;
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV20SDTRPT001Utilizados.gxTpr_Restipcfe);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = StringUtil.Trim( AV20SDTRPT001Utilizados.gxTpr_Resutiserie);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV20SDTRPT001Utilizados.gxTpr_Resutinrode);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV20SDTRPT001Utilizados.gxTpr_Resutinroate);
						AV33WorkingRow = (short)(AV33WorkingRow+1);
						AV61GXV6 = (int)(AV61GXV6+1);
					}
				}
				AV34WorkingCol = 1;
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Numeración Anulada";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// The cancelled-range heading shows the cancelled-document count with the same
				// picture and trimming as the used-range total.
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Total: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV31TotalResCantDocsAnulados), "ZZZZZZZZZ9"));
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Tipo del CFE";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Serie";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Inicial";
				AV34WorkingCol = (short)(AV34WorkingCol+1);
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Número Final";
				AV33WorkingRow = (short)(AV33WorkingRow+1);
				AV34WorkingCol = 1;
				// With no cancelled ranges, a single "Sin anulaciones en el periodo" line is
				// written.
				if ( 0 == AV23SDTRPT001AnuladosCollection.Count )
				{
					AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = "Sin anulaciones en el periodo";
					AV33WorkingRow = (short)(AV33WorkingRow+1);
				}
				else
				{
					AV62GXV7 = 1;
					while ( AV62GXV7 <= AV23SDTRPT001AnuladosCollection.Count )
					{
						AV21SDTRPT001Anulados = ((SdtSDTRPT001Anulados)AV23SDTRPT001AnuladosCollection.Item(AV62GXV7));
						AV34WorkingCol = 1;
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = gxdomaintpcomprovante.getDescription(context,AV21SDTRPT001Anulados.gxTpr_Restipcfe);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Text = StringUtil.Trim( AV21SDTRPT001Anulados.gxTpr_Resanuserie);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV21SDTRPT001Anulados.gxTpr_Resanunrode);
						AV34WorkingCol = (short)(AV34WorkingCol+1);
						AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Number = (double)(AV21SDTRPT001Anulados.gxTpr_Resanunroate);
						AV33WorkingRow = (short)(AV33WorkingRow+1);
						AV62GXV7 = (int)(AV62GXV7+1);
					}
				}
			}
			// The document is saved, and its error code and description become this procedure's
			// outputs, so a failed save is reported the same way as any other document error.
			AV14ExcelDocument.Save();
			AV15ErrorCode = AV14ExcelDocument.ErrCode;
			AV16ErrorDsc = AV14ExcelDocument.ErrDescription;
			cleanup();
		}

		/// <summary>
		/// Passes the company identifier, the current error code, the error description and the
		/// program name to plog002, along with the fixed values 13 and 1.
		/// </summary>
		protected void S111( )
		{
			new plog002(context ).execute(  AV10EmpRuc,  13,  AV15ErrorCode,  AV16ErrorDsc,  AV63Pgmname,  1) ;
		}

		/// <summary>
		/// Makes the cell at the current row and column bold with font size 13; it must be called
		/// after the position is set and before the heading text is written.
		/// </summary>
		protected void S121( )
		{
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Bold = 1;
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Size = 13;
		}

		/// <summary>
		/// Italicises the cell at the current row and column, which is used for labels and column
		/// headers.
		/// </summary>
		protected void S131( )
		{
			AV14ExcelDocument.get_Cells(AV33WorkingRow, AV34WorkingCol, 1, 1).Italic = 1;
		}

		/// <summary>
		/// Closes cursors and closes the connections only when this instance owns its context
		/// (IsMain), then calls exitApplication. Every exit path of executePrivate goes through
		/// here.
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
		/// Creates every object the run needs. The P00E3x arrays hold one element each and act as
		/// row buffers: the data store provider writes each fetched row into them, and
		/// executePrivate copies them into the A-prefixed fields.
		/// </summary>
		public override void initialize( )
		{
			AV13Diretorio = "";
			// The file object starts from the application's physical path; its Source is set later
			// to the full report path.
			AV37File = new GxFile(context.GetPhysicalPath());
			AV14ExcelDocument = new ExcelDocumentI();
			GXt_char1 = "";
			AV40StatusReporteValido = new GxSimpleCollection<short>();
			scmdbuf = "";
			A388RptRucEmi = "";
			A400ResTotDtaEmissao = DateTime.MinValue;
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
			A389RptDtaAssinatura = DateTime.MinValue;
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
			AV58Pgmdesc = "";
			AV43SDTReporteInvalidoItem = new SdtSDTReportesExistentesLogs_ReportesItem(context);
			AV44AuxRptDtaAssinatura = DateTime.MinValue;
			GXt_dtime2 = DateTime.MinValue;
			AV63Pgmname = "";
			// The six buffer groups are given in cursor order 0 to 5. Within each group, the
			// position of an array must match the buf index that getResults writes for that
			// cursor, or values land in the wrong fields.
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
			// The program name is logged by S111, and the description becomes the spreadsheet
			// title.
			AV63Pgmname = "RNUC002";
			AV58Pgmdesc = "Informe de Facturación";
			/* GeneXus formulas. */
			AV63Pgmname = "RNUC002";
			AV58Pgmdesc = "Informe de Facturación";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A416ResUtiSeq ;
		private short A420ResAnuSeq ;
		/// <summary>
		/// Row and column are short, so every increment is cast back to short.
		/// </summary>
		private short AV33WorkingRow ;
		private short AV34WorkingCol ;
		private short AV46AuxRptStatus ;
		private int A390RptSeq ;
		private int AV53GXV1 ;
		private int A419ResUtiNroAte ;
		private int A418ResUtiNroDe ;
		private int AV55GXV2 ;
		private int A423ResAnuNroAte ;
		private int A422ResAnuNroDe ;
		private int AV57GXV3 ;
		private int AV59GXV4 ;
		private int AV45AuxRptSeq ;
		private int AV60GXV5 ;
		private int AV61GXV6 ;
		private int AV62GXV7 ;
		private long AV29TotalResCantDocsUtil ;
		private long AV32TotalResCantDocsEmi ;
		private long AV31TotalResCantDocsAnulados ;
		private long AV30TotalResCantDocsMay_topeUI ;
		private long A395ResCantDocsUtil ;
		private long A398ResCantDocsEmi ;
		private long A397ResCantDocsAnulados ;
		private long A396ResCantDocsMay_topeUI ;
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
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private string AV58Pgmdesc ;
		private string AV63Pgmname ;
		private DateTime GXt_dtime2 ;
		private DateTime AV11FechaIni ;
		private DateTime AV12FechaFin ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV44AuxRptDtaAssinatura ;
		private bool AV38isFilDtaEmi ;
		/// <summary>
		/// Checked after each subroutine call; when true, executePrivate runs cleanup and returns
		/// at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Merge flag shared by the totals, used-range and cancelled-range searches; each search
		/// resets it before scanning.
		/// </summary>
		private bool AV28isExiste ;
		private string AV36NomeEmpresa ;
		private string AV8Filename ;
		private string AV16ErrorDsc ;
		private string AV13Diretorio ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private string AV39lblDatas ;
		/// <summary>
		/// Status values passed to dynParam for the first two cursors; they are filled on each run
		/// in executePrivate.
		/// </summary>
		private GxSimpleCollection<short> AV40StatusReporteValido ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs the six cursors by index 0 to 5 and fills the P00E3x buffers on each
		/// read.
		/// </summary>
		private IDataStoreProvider pr_default ;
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
		private string[] P00E37_A388RptRucEmi ;
		private DateTime[] P00E37_A389RptDtaAssinatura ;
		private int[] P00E37_A390RptSeq ;
		private short[] P00E37_A394ResTipCFE ;
		private short[] P00E37_A420ResAnuSeq ;
		private int[] P00E37_A423ResAnuNroAte ;
		private int[] P00E37_A422ResAnuNroDe ;
		private string[] P00E37_A421ResAnuSerie ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private string aP8_Filename ;
		/// <summary>
		/// Spreadsheet being built; opened, cleared, filled and saved by executePrivate, and its
		/// ErrCode and ErrDescription feed the outputs.
		/// </summary>
		private ExcelDocumentI AV14ExcelDocument ;
		private GXBaseCollection<SdtSDTRPT001Anulados> AV23SDTRPT001AnuladosCollection ;
		/// <summary>
		/// Totals keyed by document type and branch in signature-date mode, or one item per row in
		/// emission-date mode.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Totais> AV19SDTRPT001TotaisCollection ;
		/// <summary>
		/// Used number ranges, merged by type, series and adjacency; filled only in signature-date
		/// mode.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Utilizados> AV22SDTRPT001UtilizadosCollection ;
		private GxFile AV37File ;
		private SdtSDTReportesExistentesLogs AV41SDTReporteInvalido ;
		private SdtSDTReportesExistentesLogs_ReportesItem AV43SDTReporteInvalidoItem ;
		private SdtSDTRPT001Anulados AV21SDTRPT001Anulados ;
		private SdtSDTRPT001Totais AV24SDTRPT001Totais ;
		private SdtSDTRPT001Utilizados AV20SDTRPT001Utilizados ;
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for the six cursors, and copies each fetched row
	/// into the caller's buffers by column position.
	/// </summary>
	public class rnuc002__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one forward-only cursor per definition, in the same index order that
		/// executePrivate passes to execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the parameter lists and SQL only while def is still null; later calls reuse the
		/// stored array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter list matches, in order and type, the values executePrivate passes
				// to execute for that cursor. The issuer is a 12-character NChar, the dates are
				// DateTime, and the sequence and type are Int32 and Int16.
				Object[] prmP00E32;
				 prmP00E32 = new Object[] {
				new ParDef("@AV10EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV11FechaIni",GXType.DateTime,8,5) ,
				new ParDef("@AV12FechaFin",GXType.DateTime,8,5)
				};
				Object[] prmP00E33;
				 prmP00E33 = new Object[] {
				new ParDef("@AV10EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV11FechaIni",GXType.DateTime,8,5) ,
				new ParDef("@AV12FechaFin",GXType.DateTime,8,5)
				};
				Object[] prmP00E34;
				 prmP00E34 = new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
				new ParDef("@RptSeq",GXType.Int32,8,0)
				};
				Object[] prmP00E35;
				 prmP00E35 = new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
				new ParDef("@RptSeq",GXType.Int32,8,0) ,
				new ParDef("@ResTipCFE",GXType.Int16,4,0)
				};
				Object[] prmP00E36;
				 prmP00E36 = new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
				new ParDef("@RptSeq",GXType.Int32,8,0) ,
				new ParDef("@ResTipCFE",GXType.Int16,4,0)
				};
				Object[] prmP00E37;
				 prmP00E37 = new Object[] {
				new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
				new ParDef("@RptSeq",GXType.Int32,8,0) ,
				new ParDef("@ResTipCFE",GXType.Int16,4,0)
				};
				// Cursors 0 and 1 pick daily reports for the company by status 2, 7 or 8, using
				// the emission date or the signature date, and each returns at most 500 rows.
				// Cursor 0 left-joins totals so a missing fiscal credit reads as 0. Cursors 2, 4
				// and 5 are capped at 3000, 5000 and 5000 rows. Cursor 3 has no TOP and orders by
				// total sequence.
				def= new CursorDef[] {
					new CursorDef("P00E32", "SELECT TOP 500 T1.[RptDtaAssinatura], T1.[RptSeq], T1.[RptRucEmi], T1.[RptStatus], T1.[ResTotDtaEmissao], T1.[ResTipCFE], T1.[ResTotSeq], T1.[ResTotCodDGISucur], T1.[ResTotMntNoGrv], T1.[ResTotMntExpyAsim], T1.[ResTotMntImpPerc], T1.[ResTotMntIVAenSusp], T1.[ResTotMntIVATasaMin], T1.[ResTotMntIVATasaBas], T1.[ResTotMntIVAOtra], T1.[ResMntIVATasaMin], T1.[ResMntIVATasaBas], T1.[ResMntIVAOtra], T1.[ResIVATasaMin], T1.[ResIVATasaBas], T1.[ResTotMntTotal], T1.[ResTotMntRetenido], COALESCE( T2.[ResTotMntCreditoFiscal], 0) AS ResTotMntCreditoFiscal FROM ([ReportesDiarios] T1 LEFT JOIN [ResumenTotales] T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq] AND T2.[ResTipCFE] = T1.[ResTipCFE] AND T2.[ResTotSeq] = T1.[ResTotSeq]) WHERE (T1.[RptRucEmi] = @AV10EmpRuc) AND (T1.[RptStatus] IN ( 2, 7, 8)) AND (T1.[ResTotDtaEmissao] >= @AV11FechaIni) AND (T1.[ResTotDtaEmissao] <= @AV12FechaFin) ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[ResTipCFE]  OPTION (FAST 500)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E32,500, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E33", "SELECT TOP 500 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [ReportesDiarios] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV10EmpRuc) AND ([RptStatus] = 2 or [RptStatus] = 7 or [RptStatus] = 8) AND ([RptDtaAssinatura] >= @AV11FechaIni) AND ([RptDtaAssinatura] <= @AV12FechaFin) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]  OPTION (FAST 500)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E33,500, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E34", "SELECT TOP 3000 [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil], [ResCantDocsEmi], [ResCantDocsAnulados], [ResCantDocsMay_topeUI] FROM [ResumenComprobantes] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]  OPTION (FAST 3000)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E34,3000, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E35", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], COALESCE( T1.[ResTotMntCreditoFiscal], 0) AS ResTotMntCreditoFiscal, [ResTotSeq], [ResTotDtaEmissao] FROM [ResumenTotales] T1 WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq]  OPTION (FAST 5000)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E35,5000, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E36", "SELECT TOP 5000 [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq], [ResUtiNroAte], [ResUtiNroDe], [ResUtiSerie] FROM [ResumenUtilizados] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]  OPTION (FAST 5000)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E36,5000, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E37", "SELECT TOP 5000 [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq], [ResAnuNroAte], [ResAnuNroDe], [ResAnuSerie] FROM [ResumenAnulados] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]  OPTION (FAST 5000)" ,true, GxErrorMask.GX_NOMASK, false, this,prmP00E37,5000, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers of the given cursor. Columns are 1-based and
		/// buffer slots are 0-based, so column n goes to buf[n-1]; for cursor 0, column 1
		/// (signature date) goes to buf[0].
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 maps 23 columns; the twelve amount columns are read as decimals and the
				// two rate columns as shorts.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					((decimal[]) buf[12])[0] = rslt.getDecimal(13);
					((decimal[]) buf[13])[0] = rslt.getDecimal(14);
					((decimal[]) buf[14])[0] = rslt.getDecimal(15);
					((decimal[]) buf[15])[0] = rslt.getDecimal(16);
					((decimal[]) buf[16])[0] = rslt.getDecimal(17);
					((decimal[]) buf[17])[0] = rslt.getDecimal(18);
					((short[]) buf[18])[0] = rslt.getShort(19);
					((short[]) buf[19])[0] = rslt.getShort(20);
					((decimal[]) buf[20])[0] = rslt.getDecimal(21);
					((decimal[]) buf[21])[0] = rslt.getDecimal(22);
					((decimal[]) buf[22])[0] = rslt.getDecimal(23);
					break;
				// Cursor 1 returns only the report key and status; sequence comes first in this
				// select, so buf[0] is the int sequence.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
				// Cursor 2 maps the report key, the document type and the four document counts,
				// which are read as longs.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					break;
				// Cursor 3 maps 22 columns; the total sequence and emission date come last, in
				// buf[20] and buf[21].
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					((decimal[]) buf[12])[0] = rslt.getDecimal(13);
					((decimal[]) buf[13])[0] = rslt.getDecimal(14);
					((decimal[]) buf[14])[0] = rslt.getDecimal(15);
					((short[]) buf[15])[0] = rslt.getShort(16);
					((short[]) buf[16])[0] = rslt.getShort(17);
					((decimal[]) buf[17])[0] = rslt.getDecimal(18);
					((decimal[]) buf[18])[0] = rslt.getDecimal(19);
					((decimal[]) buf[19])[0] = rslt.getDecimal(20);
					((short[]) buf[20])[0] = rslt.getShort(21);
					((DateTime[]) buf[21])[0] = rslt.getGXDateTime(22);
					break;
				// Cursor 4 returns the range end in column 6 and the start in column 7, so buf[5]
				// holds the end number and buf[6] the start number; the series is read as a
				// varchar.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					break;
				// Cursor 5 uses the same layout as cursor 4 for cancelled ranges: end number
				// before start number, then the series.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					break;
			}
		}

	}

}
