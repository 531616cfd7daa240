/*
 * Builds one signed XML daily report for a single report key (emitter RUC, signature date,
 * sequence number), then stores it and hands it on. executePrivate reads the schema's report
 * version and the header row, then nests cursors over document types, their total rows and their
 * used and voided number ranges, writing every element through one GXXMLWriter held in a field.
 * The resulting string goes through S111 for signing, S121 for saving to the repository and then
 * to pcfe020, with error paths logged through S131. All working state lives in fields, so
 * initialize must run before executePrivate on each instance, and cleanup ends the run.
 */
using System;
using System.Windows.Forms;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class prpt002 : GXWinProcedure
	{
		/// <summary>
		/// Remote-handle constructor: creates and owns a fresh GxContext, loads its data stores and
		/// sets IsMain, so cleanup closes that context's connections when the run ends.
		/// </summary>
		public prpt002( int remoteHandle ,
							 com.genexus.ModelContext jContext ) : base( remoteHandle , jContext )
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone constructor, also used by executeSubmit for the worker instance; like the
		/// remote one it owns its context and sets IsMain.
		/// </summary>
		public prpt002( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context and its Default data store; IsMain false keeps cleanup from
		/// closing connections the caller still holds.
		/// </summary>
		public prpt002( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public prpt002( IGxContext context ,
							 int remoteHandle ,
							 com.genexus.ModelContext jContext ) : base( remoteHandle , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The key is copied into fields and the outputs cleared, and
		/// initialize must come before executePrivate because it builds the XML writer, cursor
		/// buffers and data store provider the run depends on. The outputs are read back from
		/// fields afterwards, so on failure the caller still gets the error code and message
		/// together with whatever XML was last held.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_RptRucEmi ,
							 DateTime aP2_RptDtaAssinatura ,
							 int aP3_RptSeq ,
							 out string aP4_XMLEnvio ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorMessage )
		{
			this.AV93EmpRuc = aP0_EmpRuc;
			this.AV49RptRucEmi = aP1_RptRucEmi;
			this.AV50RptDtaAssinatura = aP2_RptDtaAssinatura;
			this.AV51RptSeq = aP3_RptSeq;
			this.AV48XMLEnvio = "" ;
			this.AV53ErrorCode = 0 ;
			this.AV54ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_XMLEnvio=this.AV48XMLEnvio;
			aP5_ErrorCode=this.AV53ErrorCode;
			aP6_ErrorMessage=this.AV54ErrorMessage;
		}

		/// <summary>
		/// Same run as execute, but the error message is returned as the function result instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_RptRucEmi ,
								  DateTime aP2_RptDtaAssinatura ,
								  int aP3_RptSeq ,
								  out string aP4_XMLEnvio ,
								  out short aP5_ErrorCode )
		{
			this.AV93EmpRuc = aP0_EmpRuc;
			this.AV49RptRucEmi = aP1_RptRucEmi;
			this.AV50RptDtaAssinatura = aP2_RptDtaAssinatura;
			this.AV51RptSeq = aP3_RptSeq;
			this.AV48XMLEnvio = "" ;
			this.AV53ErrorCode = 0 ;
			this.AV54ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP4_XMLEnvio=this.AV48XMLEnvio;
			aP5_ErrorCode=this.AV53ErrorCode;
			aP6_ErrorMessage=this.AV54ErrorMessage;
			return AV54ErrorMessage ;
		}

		/// <summary>
		/// Starts the run on a thread-pool worker: a new instance receives the inputs, takes submit
		/// settings from this context and is initialized here, then executePrivateCatch runs it
		/// with the caller's culture propagated. The method returns before the worker finishes, and
		/// the out parameters are taken from this instance's fields rather than from the worker.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_RptRucEmi ,
								   DateTime aP2_RptDtaAssinatura ,
								   int aP3_RptSeq ,
								   out string aP4_XMLEnvio ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorMessage )
		{
			prpt002 objprpt002;
			objprpt002 = new prpt002();
			objprpt002.AV93EmpRuc = aP0_EmpRuc;
			objprpt002.AV49RptRucEmi = aP1_RptRucEmi;
			objprpt002.AV50RptDtaAssinatura = aP2_RptDtaAssinatura;
			objprpt002.AV51RptSeq = aP3_RptSeq;
			objprpt002.AV48XMLEnvio = "" ;
			objprpt002.AV53ErrorCode = 0 ;
			objprpt002.AV54ErrorMessage = "" ;
			objprpt002.context.SetSubmitInitialConfig(context);
			objprpt002.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprpt002);
			aP4_XMLEnvio=this.AV48XMLEnvio;
			aP5_ErrorCode=this.AV53ErrorCode;
			aP6_ErrorMessage=this.AV54ErrorMessage;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the run is written to the event log under the
		/// "Design" source and then rethrown.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((prpt002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Every element is written with this prefix and namespace; the prefix is reused later
			// to build the reference in AV68AuxReporteDiario.
			AV9Prefixo = "ns1" ;
			AV10NameSpaceUri = "http://cfe.dgi.gub.uy" ;
			/* Using cursor P00322 */
			pr_default.execute(0, new Object[] {AV93EmpRuc});
			// Cursor 0 fetches the schema's report version for AV93EmpRuc. Only the first row is
			// used because of the break, and if no row matches AV67EsqVerReporte keeps its prior
			// value; it becomes the Caratula version attribute.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240EmpEsqCodigo = P00322_A240EmpEsqCodigo[0] ;
				n240EmpEsqCodigo = P00322_n240EmpEsqCodigo[0] ;
				A156EmpRuc = P00322_A156EmpRuc[0] ;
				A189EsqVerReporte = P00322_A189EsqVerReporte[0] ;
				n189EsqVerReporte = P00322_n189EsqVerReporte[0] ;
				A189EsqVerReporte = P00322_A189EsqVerReporte[0] ;
				n189EsqVerReporte = P00322_n189EsqVerReporte[0] ;
				AV67EsqVerReporte = A189EsqVerReporte ;
				break;
			}
			pr_default.close(0);
			// pnuc140 supplies the current time and pnuc039 turns it into a zone suffix string,
			// which is appended to the formatted signature timestamp below.
			GXt_dtime1 = AV102Now ;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV102Now = GXt_dtime1 ;
			GXt_char2 = AV94FusoHorarioStr ;
			new pnuc039(context, remoteHandle, jContext ).execute(  AV102Now, out  GXt_char2) ;
			AV94FusoHorarioStr = GXt_char2 ;
			// The writer accumulates into an in-memory string, which is read from ResultingString
			// only after Close.
			AV8XMLWriter.OpenToString();
			/* Optimized group. */
			/* Using cursor P00327 */
			pr_default.execute(1, new Object[] {AV49RptRucEmi, AV50RptDtaAssinatura, AV51RptSeq});
			// Cursor 1 reads the header row for the key passed in. The break at the end means this
			// loop runs at most once, so at most one Reporte element is written; with no header
			// row the XML is empty and AV15Tipo stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A390RptSeq = P00327_A390RptSeq[0] ;
				A389RptDtaAssinatura = P00327_A389RptDtaAssinatura[0] ;
				A388RptRucEmi = P00327_A388RptRucEmi[0] ;
				A392RptTmstAssReporte = P00327_A392RptTmstAssReporte[0] ;
				A391RptQtdComprovantes = P00327_A391RptQtdComprovantes[0] ;
				n391RptQtdComprovantes = P00327_n391RptQtdComprovantes[0] ;
				A391RptQtdComprovantes = P00327_A391RptQtdComprovantes[0] ;
				n391RptQtdComprovantes = P00327_n391RptQtdComprovantes[0] ;
				AV12RptRucEmiStr = StringUtil.Trim( A388RptRucEmi) ;
				// Counts are rendered with Str and trimmed, e.g. 42 at width 10 gives "42".
				AV58RptQtdComprovantesStr = StringUtil.Trim( StringUtil.Str( (decimal)(A391RptQtdComprovantes), 10, 0)) ;
				GXt_char2 = AV14RptTmstAssReporteStr ;
				new pcfe010(context, remoteHandle, jContext ).execute(  A392RptTmstAssReporte,  2, out  GXt_char2) ;
				// pcfe010 mode 2 formats the full timestamp; mode 1, used next, formats a date
				// whose time part has been cleared first.
				AV14RptTmstAssReporteStr = GXt_char2 + AV94FusoHorarioStr ;
				GXt_char2 = AV55FechaResumen ;
				GXt_dtime1 = DateTimeUtil.ResetTime( A389RptDtaAssinatura) ;
				new pcfe010(context, remoteHandle, jContext ).execute(  GXt_dtime1,  1, out  GXt_char2) ;
				AV55FechaResumen = GXt_char2 ;
				// The sequence is formatted at width 5 and trimmed, e.g. 3 gives "3".
				AV56RptSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(A390RptSeq), 5, 0)) ;
				AV8XMLWriter.WriteNSStartElement("Reporte", AV9Prefixo, AV10NameSpaceUri);
				AV8XMLWriter.WriteNSStartElement("Caratula", AV9Prefixo, AV10NameSpaceUri);
				// The version is formatted with one decimal, e.g. 1 gives "1.0".
				AV8XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV67EsqVerReporte, 5, 1)));
				AV8XMLWriter.WriteNSElement("RUCEmisor", AV10NameSpaceUri, AV12RptRucEmiStr);
				AV8XMLWriter.WriteNSElement("FechaResumen", AV10NameSpaceUri, AV55FechaResumen);
				AV8XMLWriter.WriteNSElement("SecEnvio", AV10NameSpaceUri, AV56RptSeqStr);
				AV8XMLWriter.WriteNSElement("TmstFirmaEnv", AV10NameSpaceUri, AV14RptTmstAssReporteStr);
				AV8XMLWriter.WriteNSElement("CantComprobantes", AV10NameSpaceUri, AV58RptQtdComprovantesStr);
				// Closes Caratula; the per-type elements that follow are its siblings inside
				// Reporte.
				AV8XMLWriter.WriteEndElement();
				// This loop also exits after one pass because of the break after cursor 2 closes,
				// so cursor 2 runs once per header.
				while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P00327_A388RptRucEmi[0], A388RptRucEmi) == 0 ) && ( P00327_A389RptDtaAssinatura[0] == A389RptDtaAssinatura ) && ( P00327_A390RptSeq[0] == A390RptSeq ) )
				{
					A392RptTmstAssReporte = P00327_A392RptTmstAssReporte[0] ;
					/* Using cursor P003211 */
					pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					// Cursor 2 yields one row per document type for the key. Each row opens an
					// element named by the description of ResXmlOrden, holding TipoComp and then
					// RsmnData with Montos inside.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A394ResTipCFE = P003211_A394ResTipCFE[0] ;
						A396ResCantDocsMay_topeUI = P003211_A396ResCantDocsMay_topeUI[0] ;
						A398ResCantDocsEmi = P003211_A398ResCantDocsEmi[0] ;
						A902ResXmlOrden = P003211_A902ResXmlOrden[0] ;
						n902ResXmlOrden = P003211_n902ResXmlOrden[0] ;
						A424ResContAnulados = P003211_A424ResContAnulados[0] ;
						n424ResContAnulados = P003211_n424ResContAnulados[0] ;
						A425ResContUtilizados = P003211_A425ResContUtilizados[0] ;
						A424ResContAnulados = P003211_A424ResContAnulados[0] ;
						n424ResContAnulados = P003211_n424ResContAnulados[0] ;
						A425ResContUtilizados = P003211_A425ResContUtilizados[0] ;
						// Effective count is used minus voided, e.g. 10 used and 3 voided gives 7;
						// a negative result is written as "0" further down.
						A496ResContEfetivados = (long)(A425ResContUtilizados-(A424ResContAnulados)) ;
						AV17ResTipCFEStr = StringUtil.Trim( StringUtil.Str( (decimal)(A394ResTipCFE), 3, 0)) ;
						// pnuc010 and pnuc011 classify the type code into the flags that decide
						// which item element and which amount, count and range elements this type
						// gets.
						new pnuc010(context, remoteHandle, jContext ).execute(  A394ResTipCFE, out  AV80isEFactura, out  AV79isETicket, out  AV81isERemito, out  AV82isEResguardo, out  AV97isExportacion, out  AV98isCuentaAjena, out  AV111isBoleta) ;
						new pnuc011(context, remoteHandle, jContext ).execute(  A394ResTipCFE, out  AV83isContingencia) ;
						// AV15Tipo still holds the last type's element name after the loop and
						// feeds AV68AuxReporteDiario for signing.
						AV15Tipo = gxdomainordemxmlreporte.getDescription(context,A902ResXmlOrden);
						AV8XMLWriter.WriteNSStartElement(AV15Tipo, AV9Prefixo, AV10NameSpaceUri);
						AV8XMLWriter.WriteNSElement("TipoComp", AV10NameSpaceUri, AV17ResTipCFEStr);
						AV8XMLWriter.WriteNSStartElement("RsmnData", AV9Prefixo, AV10NameSpaceUri);
						AV8XMLWriter.WriteNSStartElement("Montos", AV9Prefixo, AV10NameSpaceUri);
						/* Using cursor P003212 */
						pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
						// Cursor 3 yields the total rows for this type, each written as one item
						// inside Montos.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A400ResTotDtaEmissao = P003212_A400ResTotDtaEmissao[0] ;
							A401ResTotCodDGISucur = P003212_A401ResTotCodDGISucur[0] ;
							A402ResTotMntNoGrv = P003212_A402ResTotMntNoGrv[0] ;
							A403ResTotMntExpyAsim = P003212_A403ResTotMntExpyAsim[0] ;
							A404ResTotMntImpPerc = P003212_A404ResTotMntImpPerc[0] ;
							A405ResTotMntIVAenSusp = P003212_A405ResTotMntIVAenSusp[0] ;
							A406ResTotMntIVATasaMin = P003212_A406ResTotMntIVATasaMin[0] ;
							A407ResTotMntIVATasaBas = P003212_A407ResTotMntIVATasaBas[0] ;
							A408ResTotMntIVAOtra = P003212_A408ResTotMntIVAOtra[0] ;
							A409ResMntIVATasaMin = P003212_A409ResMntIVATasaMin[0] ;
							A410ResMntIVATasaBas = P003212_A410ResMntIVATasaBas[0] ;
							A411ResMntIVAOtra = P003212_A411ResMntIVAOtra[0] ;
							A412ResIVATasaMin = P003212_A412ResIVATasaMin[0] ;
							A413ResIVATasaBas = P003212_A413ResIVATasaBas[0] ;
							A414ResTotMntTotal = P003212_A414ResTotMntTotal[0] ;
							A415ResTotMntRetenido = P003212_A415ResTotMntRetenido[0] ;
							A1200ResTotMntCreditoFiscal = P003212_A1200ResTotMntCreditoFiscal[0] ;
							A399ResTotSeq = P003212_A399ResTotSeq[0] ;
							// The item element name is picked in this order, so a type flagged
							// both isEFactura and isExportacion gets Mnts_FExp_Item rather than
							// Mnts_FyT_Item.
							if ( AV80isEFactura && AV97isExportacion )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_FExp_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							else if ( AV81isERemito && AV97isExportacion )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_Rem_Exp_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							else if ( AV79isETicket || AV80isEFactura )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_FyT_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							else if ( AV81isERemito )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_Rem_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							else if ( AV82isEResguardo )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_Res_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							else if ( AV111isBoleta )
							{
								AV8XMLWriter.WriteNSStartElement("Mnts_Bol_Item", AV9Prefixo, AV10NameSpaceUri);
							}
							GXt_char2 = AV18ResTotDtaEmissaoStr ;
							// Each total row's issue date has its time cleared and is formatted
							// with pcfe010 mode 1, as for FechaResumen.
							GXt_dtime1 = DateTimeUtil.ResetTime( A400ResTotDtaEmissao) ;
							new pcfe010(context, remoteHandle, jContext ).execute(  GXt_dtime1,  1, out  GXt_char2) ;
							AV18ResTotDtaEmissaoStr = GXt_char2 ;
							AV18ResTotDtaEmissaoStr = StringUtil.Trim( AV18ResTotDtaEmissaoStr) ;
							AV19ResTotCodDGISucurStr = StringUtil.Trim( StringUtil.Str( (decimal)(A401ResTotCodDGISucur), 4, 0)) ;
							// Amounts use two decimals and are trimmed, e.g. 1234.5 gives
							// "1234.50"; the branch code above uses width 4 with no decimals.
							AV20ResTotMntNoGrvStr = StringUtil.Trim( StringUtil.Str( A402ResTotMntNoGrv, 18, 2)) ;
							AV22ResTotMntExpyAsimStr = StringUtil.Trim( StringUtil.Str( A403ResTotMntExpyAsim, 18, 2)) ;
							AV23ResTotMntImpPercStr = StringUtil.Trim( StringUtil.Str( A404ResTotMntImpPerc, 18, 2)) ;
							AV24ResTotMntIVAenSuspStr = StringUtil.Trim( StringUtil.Str( A405ResTotMntIVAenSusp, 18, 2)) ;
							AV25ResTotMntIVATasaMinStr = StringUtil.Trim( StringUtil.Str( A406ResTotMntIVATasaMin, 18, 2)) ;
							AV26ResTotMntIVATasaBasStr = StringUtil.Trim( StringUtil.Str( A407ResTotMntIVATasaBas, 18, 2)) ;
							AV28ResTotMntIVAOtraStr = StringUtil.Trim( StringUtil.Str( A408ResTotMntIVAOtra, 18, 2)) ;
							AV29ResMntIVATasaMinStr = StringUtil.Trim( StringUtil.Str( A409ResMntIVATasaMin, 18, 2)) ;
							AV30ResMntIVATasaBasStr = StringUtil.Trim( StringUtil.Str( A410ResMntIVATasaBas, 18, 2)) ;
							AV31ResMntIVAOtraStr = StringUtil.Trim( StringUtil.Str( A411ResMntIVAOtra, 18, 2)) ;
							// A zero rate is written as a fixed default: Str(10, 2, 0) gives "10",
							// so the string is "10.000", while a stored rate of 5 gives "5.000".
							// The basic rate below defaults to "22.000" in the same way.
							if ( 0 == A412ResIVATasaMin )
							{
								AV32ResIVATasaMinStr = StringUtil.Str( 10, 2, 0)+".000" ;
							}
							else
							{
								AV32ResIVATasaMinStr = StringUtil.Trim( StringUtil.Str( (decimal)(A412ResIVATasaMin), 2, 0))+".000" ;
							}
							if ( 0 == A413ResIVATasaBas )
							{
								AV34ResIVATasaBasStr = StringUtil.Str( 22, 2, 0)+".000" ;
							}
							else
							{
								AV34ResIVATasaBasStr = StringUtil.Trim( StringUtil.Str( (decimal)(A413ResIVATasaBas), 2, 0))+".000" ;
							}
							AV36ResTotMntTotalStr = StringUtil.Trim( StringUtil.Str( A414ResTotMntTotal, 18, 2)) ;
							AV37ResTotMntRetenidoStr = StringUtil.Trim( StringUtil.Str( A415ResTotMntRetenido, 18, 2)) ;
							AV101ResTotMntCreditoFiscalStr = StringUtil.Trim( StringUtil.Str( A1200ResTotMntCreditoFiscal, 18, 2)) ;
							AV8XMLWriter.WriteNSElement("Fecha", AV10NameSpaceUri, AV18ResTotDtaEmissaoStr);
							AV8XMLWriter.WriteNSElement("CodSuc", AV10NameSpaceUri, AV19ResTotCodDGISucurStr);
							// Which amounts follow depends on the flags: isEFactura with
							// isExportacion writes TotMntExpyAsim only when nonzero plus
							// TotMntTotal; isERemito with isExportacion always writes both;
							// isEResguardo writes only nonzero retained and fiscal-credit amounts;
							// isERemito without export writes none; every other type takes the
							// last branch.
							if ( AV80isEFactura && AV97isExportacion )
							{
								if ( ! ( Convert.ToDecimal(0) == A403ResTotMntExpyAsim ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntExpyAsim", AV10NameSpaceUri, AV22ResTotMntExpyAsimStr);
								}
								AV8XMLWriter.WriteNSElement("TotMntTotal", AV10NameSpaceUri, AV36ResTotMntTotalStr);
							}
							else if ( AV81isERemito && AV97isExportacion )
							{
								AV8XMLWriter.WriteNSElement("TotMntExpyAsim", AV10NameSpaceUri, AV22ResTotMntExpyAsimStr);
								AV8XMLWriter.WriteNSElement("TotMntTotal", AV10NameSpaceUri, AV36ResTotMntTotalStr);
							}
							else if ( AV82isEResguardo )
							{
								if ( ! ( Convert.ToDecimal(0) == A415ResTotMntRetenido ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntRetenido", AV10NameSpaceUri, AV37ResTotMntRetenidoStr);
								}
								if ( ! ( Convert.ToDecimal(0) == A1200ResTotMntCreditoFiscal ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntCredFisc", AV10NameSpaceUri, AV101ResTotMntCreditoFiscalStr);
								}
							}
							else if ( ! AV81isERemito  )
							{
								// In this branch most amounts are written only when nonzero, and
								// isBoleta types skip TotMntExpyAsim, TotMntImpPerc, the
								// rate-specific totals and amounts, both rates and TotMntCredFisc;
								// TotMntTotal is always written.
								if ( ! ( Convert.ToDecimal(0) == A402ResTotMntNoGrv ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntNoGrv", AV10NameSpaceUri, AV20ResTotMntNoGrvStr);
								}
								if ( ! AV111isBoleta  )
								{
									if ( ! ( Convert.ToDecimal(0) == A403ResTotMntExpyAsim ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntExpyAsim", AV10NameSpaceUri, AV22ResTotMntExpyAsimStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A404ResTotMntImpPerc ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntImpPerc", AV10NameSpaceUri, AV23ResTotMntImpPercStr);
									}
								}
								if ( ! ( Convert.ToDecimal(0) == A405ResTotMntIVAenSusp ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntIVAenSusp", AV10NameSpaceUri, AV24ResTotMntIVAenSuspStr);
								}
								if ( ! AV111isBoleta  )
								{
									if ( ! ( Convert.ToDecimal(0) == A406ResTotMntIVATasaMin ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntIVATasaMin", AV10NameSpaceUri, AV25ResTotMntIVATasaMinStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A407ResTotMntIVATasaBas ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntIVATasaBas", AV10NameSpaceUri, AV26ResTotMntIVATasaBasStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A408ResTotMntIVAOtra ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntIVAOtra", AV10NameSpaceUri, AV28ResTotMntIVAOtraStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A409ResMntIVATasaMin ) )
									{
										AV100ResMntIVATasaMin = A406ResTotMntIVATasaMin * (A412ResIVATasaMin/ (decimal)(100));
										AV100ResMntIVATasaMin = NumberUtil.Trunc( AV100ResMntIVATasaMin, 2);
										AV8XMLWriter.WriteNSElement("MntIVATasaMin", AV10NameSpaceUri, AV29ResMntIVATasaMinStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A410ResMntIVATasaBas ) )
									{
										AV99ResMntIVATasaBas = A407ResTotMntIVATasaBas * (A413ResIVATasaBas/ (decimal)(100));
										AV99ResMntIVATasaBas = NumberUtil.Trunc( AV99ResMntIVATasaBas, 2);
										AV8XMLWriter.WriteNSElement("MntIVATasaBas", AV10NameSpaceUri, AV30ResMntIVATasaBasStr);
									}
									if ( ! ( Convert.ToDecimal(0) == A411ResMntIVAOtra ) )
									{
										AV8XMLWriter.WriteNSElement("MntIVAOtra", AV10NameSpaceUri, AV31ResMntIVAOtraStr);
									}
									else if ( ! ( Convert.ToDecimal(0) == A408ResTotMntIVAOtra ) )
									{
										// A zero MntIVAOtra alongside a nonzero TotMntIVAOtra is
										// logged with TipoLog 2 through S131, and "0" is still
										// written so the element is present; the run then goes on.
										AV54ErrorMessage = "[Resumen "+gxdomaintpcomprovante.getDescription(context,A394ResTipCFE)+"] ResMntIVAOtra no puede ser cero porque ResTotMntIVAOtra tiene valor!" ;
										AV95TipoLog = 2 ;
										/* Execute user subroutine: 'LOGRPTERR' */
										S131 ();
										// returnInSub is the early-exit check after a subroutine;
										// the open cursor 3 is closed before cleanup ends the run.
										if ( returnInSub )
										{
											pr_default.close(3);
											this.cleanup();
											return;
										}
										AV8XMLWriter.WriteNSElement("MntIVAOtra", AV10NameSpaceUri, "0");
									}
									// A rate element is written when the rate or either of its
									// amounts is nonzero, so a zero rate with a nonzero amount
									// yields the default string built above.
									if ( ( A412ResIVATasaMin != 0 ) || ! ( Convert.ToDecimal(0) == A409ResMntIVATasaMin ) || ! ( Convert.ToDecimal(0) == A406ResTotMntIVATasaMin ) )
									{
										AV8XMLWriter.WriteNSElement("IVATasaMin", AV10NameSpaceUri, AV32ResIVATasaMinStr);
									}
									if ( ( A413ResIVATasaBas != 0 ) || ! ( Convert.ToDecimal(0) == A410ResMntIVATasaBas ) || ! ( Convert.ToDecimal(0) == A407ResTotMntIVATasaBas ) )
									{
										AV8XMLWriter.WriteNSElement("IVATasaBas", AV10NameSpaceUri, AV34ResIVATasaBasStr);
									}
								}
								AV8XMLWriter.WriteNSElement("TotMntTotal", AV10NameSpaceUri, AV36ResTotMntTotalStr);
								if ( ! ( Convert.ToDecimal(0) == A415ResTotMntRetenido ) )
								{
									AV8XMLWriter.WriteNSElement("TotMntRetenido", AV10NameSpaceUri, AV37ResTotMntRetenidoStr);
								}
								if ( ! AV111isBoleta  )
								{
									if ( ! ( Convert.ToDecimal(0) == A1200ResTotMntCreditoFiscal ) )
									{
										AV8XMLWriter.WriteNSElement("TotMntCredFisc", AV10NameSpaceUri, AV101ResTotMntCreditoFiscalStr);
									}
								}
							}
							AV8XMLWriter.WriteEndElement();
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// Closes Montos; the document counts follow inside RsmnData.
						AV8XMLWriter.WriteEndElement();
						AV38ResCantDocsUtilStr = StringUtil.Trim( StringUtil.Str( (decimal)(A425ResContUtilizados), 10, 0)) ;
						AV39ResCantDocsMay_topeUIStr = StringUtil.Trim( StringUtil.Str( (decimal)(A396ResCantDocsMay_topeUI), 10, 0)) ;
						AV40ResCantDocsAnuladosStr = StringUtil.Trim( StringUtil.Str( (decimal)(A424ResContAnulados), 10, 0)) ;
						if ( A496ResContEfetivados < 0 )
						{
							AV41ResCantDocsEmiStr = "0" ;
						}
						else
						{
							AV41ResCantDocsEmiStr = StringUtil.Trim( StringUtil.Str( (decimal)(A496ResContEfetivados), 10, 0)) ;
						}
						// Types flagged by pnuc011 omit CantDocsUtil, CantDocsAnulados and both
						// range lists, and write the effective count as CantCFCEmi instead of
						// CantDocsEmi. That element appears only when ResCantDocsEmi is nonzero,
						// while its value comes from the used-minus-voided difference.
						if ( ! AV83isContingencia  )
						{
							AV8XMLWriter.WriteNSElement("CantDocsUtil", AV10NameSpaceUri, AV38ResCantDocsUtilStr);
						}
						// CantDocsMay_topeUI is written only for types flagged isETicket and only
						// when the count is nonzero.
						if ( ( 0 != A396ResCantDocsMay_topeUI ) && AV79isETicket )
						{
							AV8XMLWriter.WriteNSElement("CantDocsMay_topeUI", AV10NameSpaceUri, AV39ResCantDocsMay_topeUIStr);
						}
						if ( ! AV83isContingencia  )
						{
							AV8XMLWriter.WriteNSElement("CantDocsAnulados", AV10NameSpaceUri, AV40ResCantDocsAnuladosStr);
						}
						if ( ! ( 0 == A398ResCantDocsEmi ) )
						{
							if ( AV83isContingencia )
							{
								AV8XMLWriter.WriteNSElement("CantCFCEmi", AV10NameSpaceUri, AV41ResCantDocsEmiStr);
							}
							else
							{
								AV8XMLWriter.WriteNSElement("CantDocsEmi", AV10NameSpaceUri, AV41ResCantDocsEmiStr);
							}
						}
						if ( ( 0 != A425ResContUtilizados ) && ! AV83isContingencia )
						{
							// Used ranges are listed only when the used count is nonzero; cursor 4
							// yields one RDU_Item per series range, with numbers formatted at
							// width 7.
							AV8XMLWriter.WriteNSStartElement("RngDocsUtil", AV9Prefixo, AV10NameSpaceUri);
							/* Using cursor P003213 */
							pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A418ResUtiNroDe = P003213_A418ResUtiNroDe[0] ;
								A419ResUtiNroAte = P003213_A419ResUtiNroAte[0] ;
								A417ResUtiSerie = P003213_A417ResUtiSerie[0] ;
								A416ResUtiSeq = P003213_A416ResUtiSeq[0] ;
								AV42ResUtiNroDeStr = StringUtil.Trim( StringUtil.Str( (decimal)(A418ResUtiNroDe), 7, 0)) ;
								AV43ResUtiNroAteStr = StringUtil.Trim( StringUtil.Str( (decimal)(A419ResUtiNroAte), 7, 0)) ;
								AV8XMLWriter.WriteNSStartElement("RDU_Item", AV9Prefixo, AV10NameSpaceUri);
								AV8XMLWriter.WriteNSElement("Serie", AV10NameSpaceUri, StringUtil.Trim( A417ResUtiSerie));
								AV8XMLWriter.WriteNSElement("NroDesde", AV10NameSpaceUri, AV42ResUtiNroDeStr);
								AV8XMLWriter.WriteNSElement("NroHasta", AV10NameSpaceUri, AV43ResUtiNroAteStr);
								AV8XMLWriter.WriteEndElement();
								pr_default.readNext(4);
							}
							pr_default.close(4);
							AV8XMLWriter.WriteEndElement();
						}
						if ( ( 0 != A424ResContAnulados ) && ! AV83isContingencia )
						{
							// Voided ranges follow the same pattern through cursor 5, one RDA_Item
							// per row.
							AV8XMLWriter.WriteNSStartElement("RngDocsAnulados", AV9Prefixo, AV10NameSpaceUri);
							/* Using cursor P003214 */
							pr_default.execute(5, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A422ResAnuNroDe = P003214_A422ResAnuNroDe[0] ;
								A423ResAnuNroAte = P003214_A423ResAnuNroAte[0] ;
								A421ResAnuSerie = P003214_A421ResAnuSerie[0] ;
								A420ResAnuSeq = P003214_A420ResAnuSeq[0] ;
								AV8XMLWriter.WriteNSStartElement("RDA_Item", AV9Prefixo, AV10NameSpaceUri);
								AV45ResAnuNroDeStr = StringUtil.Trim( StringUtil.Str( (decimal)(A422ResAnuNroDe), 7, 0)) ;
								AV47ResAnuNroAteStr = StringUtil.Trim( StringUtil.Str( (decimal)(A423ResAnuNroAte), 7, 0)) ;
								AV8XMLWriter.WriteNSElement("Serie", AV10NameSpaceUri, StringUtil.Trim( A421ResAnuSerie));
								AV8XMLWriter.WriteNSElement("NroDesde", AV10NameSpaceUri, AV45ResAnuNroDeStr);
								AV8XMLWriter.WriteNSElement("NroHasta", AV10NameSpaceUri, AV47ResAnuNroAteStr);
								AV8XMLWriter.WriteEndElement();
								pr_default.readNext(5);
							}
							pr_default.close(5);
							AV8XMLWriter.WriteEndElement();
						}
						// Closes RsmnData and then the per-type element before cursor 2 advances.
						AV8XMLWriter.WriteEndElement();
						AV8XMLWriter.WriteEndElement();
						pr_default.readNext(2);
					}
					pr_default.close(2);
					break;
				}
				// Closes Reporte.
				AV8XMLWriter.WriteEndElement();
				break;
			}
			pr_default.close(1);
			// AV48XMLEnvio first holds the unsigned XML; S111 replaces it with the signed text.
			AV8XMLWriter.Close();
			AV48XMLEnvio = AV8XMLWriter.ResultingString;
			// With no type rows AV15Tipo is empty and the reference falls back to "ns1:Caratula";
			// otherwise it is the prefix plus the last type's name, e.g. a name T gives "ns1:T".
			if ( StringUtil.RTrim( AV15Tipo) == "" )
			{
				AV68AuxReporteDiario = "ns1:Caratula" ;
			}
			else
			{
				AV68AuxReporteDiario = AV9Prefixo+":"+AV15Tipo ;
			}
			/* Execute user subroutine: 'FIRMAR_XML' */
			S111 ();
			// S111 signs the XML. Only codes 0 and 100 after signing lead on to saving and
			// sending; any other code is logged with Origem 1 and TipoLog 1.
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			if ( ( AV53ErrorCode == 100 ) || ( 0 == AV53ErrorCode ) )
			{
				/* Execute user subroutine: 'GUARDAR_REPOSITORIO' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				// pcfe020 receives the signed XML with mode 2, and its code and message replace
				// the ones left by signing and saving.
				new pcfe020(context, remoteHandle, jContext ).execute(  AV93EmpRuc,  AV48XMLEnvio,  2, out  AV53ErrorCode, out  AV54ErrorMessage) ;
				// A zero result is still logged: code 7 with the pnuc020 text and the report key
				// appended is recorded through S131 with TipoLog at 0, which S131 turns into 3.
				// The code is then reset to 0, so the caller sees success.
				if ( 0 == AV53ErrorCode )
				{
					AV53ErrorCode = 7 ;
					GXt_char2 = AV54ErrorMessage ;
					new pnuc020(context, remoteHandle, jContext ).execute(  AV53ErrorCode, out  GXt_char2) ;
					AV54ErrorMessage = GXt_char2 ;
					AV54ErrorMessage = AV54ErrorMessage+"[RucEmi: "+AV49RptRucEmi+", " ;
					AV54ErrorMessage = AV54ErrorMessage+"DtaAssinatura: "+StringUtil.Trim( context.localUtil.DToC( AV50RptDtaAssinatura, 2, "/"))+", " ;
					AV54ErrorMessage = AV54ErrorMessage+"Seq: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV51RptSeq), 5, 0))+"]" ;
					AV96Origem = 10 ;
					/* Execute user subroutine: 'LOGRPTERR' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV53ErrorCode = 0 ;
				}
				else
				{
					// A nonzero result keeps pcfe020's code and message for the caller and is
					// logged as TipoLog 1.
					AV96Origem = 10 ;
					AV95TipoLog = 1 ;
					/* Execute user subroutine: 'LOGRPTERR' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			else
			{
				AV96Origem = 1 ;
				AV95TipoLog = 1 ;
				/* Execute user subroutine: 'LOGRPTERR' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Signs AV48XMLEnvio by placing it, with the reference from AV68AuxReporteDiario, in a
		/// request SDT that is sent as XML to pfir002, whose reply replaces AV48XMLEnvio. A
		/// nonempty reply is parsed for the signed XML and hash; the reply's error code is taken
		/// only while the current code is 0 or 100, and its message only when none is set. An empty
		/// reply with code 0 or 100 becomes code 405, with the pcfe025 text placed before any
		/// message already present.
		/// </summary>
		protected void S111( )
		{
			/* 'FIRMAR_XML' Routine */
			AV76SDTWsFirmaPCFE021.gxTpr_Auxreportediario = AV68AuxReporteDiario;
			AV76SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "ns1:Rsmn_Fac";
			AV76SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV48XMLEnvio;
			new pfir002(context, remoteHandle, jContext ).execute(  AV93EmpRuc,  1,  AV76SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", "KB_DorraViaUY"), out  AV53ErrorCode, out  AV54ErrorMessage, out  AV48XMLEnvio) ;
			if ( StringUtil.Len( StringUtil.RTrim( AV48XMLEnvio)) > 0 )
			{
				AV77SDTWsFirmaPCFE021Saida.FromXml(AV48XMLEnvio, "");
				AV48XMLEnvio = AV77SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
				AV59CFEHASH = AV77SDTWsFirmaPCFE021Saida.gxTpr_Cfehash;
				if ( ( AV53ErrorCode == 100 ) || ( 0 == AV53ErrorCode ) )
				{
					AV53ErrorCode = AV77SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
				}
				if ( StringUtil.Len( StringUtil.RTrim( AV54ErrorMessage)) == 0 )
				{
					AV54ErrorMessage = AV77SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
				}
				// The signed XML arrives entity-escaped inside the response. The entities are
				// turned back into markup here. "&amp;" is replaced last, so that an escaped
				// "&amp;lt;" ends up as "&lt;" rather than "<".
				AV48XMLEnvio = StringUtil.StringReplace( AV48XMLEnvio, "&lt;", "<");
				AV48XMLEnvio = StringUtil.StringReplace( AV48XMLEnvio, "&gt;", ">");
				AV48XMLEnvio = StringUtil.StringReplace( AV48XMLEnvio, "&quot;", "\"");
				AV48XMLEnvio = StringUtil.StringReplace( AV48XMLEnvio, "&amp;", "&");
			}
			else if ( ( AV53ErrorCode == 100 ) || ( 0 == AV53ErrorCode ) )
			{
				AV53ErrorCode = 405 ;
				if ( StringUtil.Len( StringUtil.RTrim( AV54ErrorMessage)) == 0 )
				{
					GXt_char2 = AV54ErrorMessage ;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV53ErrorCode,  0, out  GXt_char2) ;
					AV54ErrorMessage = GXt_char2 ;
				}
				else
				{
					GXt_char2 = AV54ErrorMessage ;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV53ErrorCode,  0, out  GXt_char2) ;
					AV54ErrorMessage = GXt_char2+" - "+AV54ErrorMessage;
				}
			}
		}

		/// <summary>
		/// Saves the signed XML to the repository under the name from prpt007 plus ".xml". pnuc098
		/// takes the XML and AV112Base64 by reference, and AV112Base64 is what pcfe001 stores;
		/// pcfe001 is called with 7 as its first argument and the Empty* fields at empty or zero
		/// values, and returns a repository code. An exception becomes code 405 with the exception
		/// text and is logged, after which executePrivate still goes on to pcfe020.
		/// </summary>
		protected void S121( )
		{
			/* 'GUARDAR_REPOSITORIO' Routine */
			GXt_char2 = AV91NomArquivo ;
			new prpt007(context, remoteHandle, jContext ).execute(  AV50RptDtaAssinatura,  AV51RptSeq, out  GXt_char2) ;
			AV91NomArquivo = GXt_char2 ;
			AV91NomArquivo = AV91NomArquivo+".xml" ;
			try
			{
				AV104EmptyCaminhoArquivo = "" ;
				AV105EmptyRepCAESeq = 0 ;
				AV106EmptyRepTipCFE = 0 ;
				AV107EmptyRepCFESerie = "" ;
				AV108EmptyRepCFENumero = 0 ;
				AV109EmptyEmpCodigo = 0 ;
				AV110EmptyRepIdLote = 0 ;
				new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV48XMLEnvio, ref  AV112Base64) ;
				GXt_int3 = AV88RepCodigo ;
				new pcfe001(context, remoteHandle, jContext ).execute(  7,  AV104EmptyCaminhoArquivo,  AV112Base64,  AV91NomArquivo,  AV105EmptyRepCAESeq,  AV106EmptyRepTipCFE,  AV107EmptyRepCFESerie,  AV108EmptyRepCFENumero,  AV109EmptyEmpCodigo,  AV49RptRucEmi,  AV110EmptyRepIdLote,  "", out  GXt_int3) ;
				AV88RepCodigo = GXt_int3 ;
			}
			catch ( Exception e )
			{
				AV54ErrorMessage = e.ToString() ;
				AV53ErrorCode = 405 ;
				AV54ErrorMessage = "Falla al guardar en lo repositorio: "+AV54ErrorMessage ;
				AV95TipoLog = 1 ;
				/* Execute user subroutine: 'LOGRPTERR' */
				S131 ();
				if (returnInSub) return;
			}
			// A nonzero repository code is written to the report row by cursor 6, and TRPT001 is
			// marked updated in the data store's smart cache. If pcfe001 threw, AV88RepCodigo
			// keeps its earlier value, which is 0 on a fresh instance.
			if ( ! ( 0 == AV88RepCodigo ) )
			{
				/* Using cursor P003215 */
				pr_default.execute(6, new Object[] {n439RptRepCodigo, AV88RepCodigo, AV49RptRucEmi, AV50RptDtaAssinatura, AV51RptSeq});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
			}
		}

		/// <summary>
		/// Logs the key, program name, code and message through prpt012. A TipoLog or Origem left
		/// at 0 defaults to 3 or 4, and both are reset to 0 afterwards, so a value set before one
		/// call applies to that call only.
		/// </summary>
		protected void S131( )
		{
			/* 'LOGRPTERR' Routine */
			if ( 0 == AV95TipoLog )
			{
				AV95TipoLog = 3 ;
			}
			if ( 0 == AV96Origem )
			{
				AV96Origem = 4 ;
			}
			new prpt012(context, remoteHandle, jContext ).execute(  AV93EmpRuc,  AV50RptDtaAssinatura,  AV51RptSeq,  AV123Pgmname,  AV95TipoLog,  AV96Origem,  AV53ErrorCode,  AV54ErrorMessage,  "",  "",  "",  1) ;
			AV95TipoLog = 0 ;
			AV96Origem = 0 ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Called on each return path of executePrivate: it commits the data stores under the
		/// program name, closes connections only when this instance created its own context
		/// (IsMain), then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PRPT002");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working fields and creates the XML writer, the request and reply SDTs and the
		/// data store provider. Each inner array passed to DataStoreProvider is the output buffer
		/// list for the cursor with the same index, in column order; these one-element buffers are
		/// refilled on each fetch, which is why executePrivate reads them at [0]. Index 6 has no
		/// buffers, and executePrivate never reads rows from it.
		/// </summary>
		public override void initialize( )
		{
			AV9Prefixo = "" ;
			AV10NameSpaceUri = "" ;
			scmdbuf = "" ;
			P00322_A240EmpEsqCodigo = new long[1] ;
			P00322_n240EmpEsqCodigo = new bool[] {false} ;
			P00322_A156EmpRuc = new string[] {""} ;
			P00322_A189EsqVerReporte = new decimal[1] ;
			P00322_n189EsqVerReporte = new bool[] {false} ;
			A156EmpRuc = "" ;
			AV102Now = (DateTime)(DateTime.MinValue);
			AV94FusoHorarioStr = "" ;
			AV8XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			P00327_A390RptSeq = new int[1] ;
			P00327_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00327_A388RptRucEmi = new string[] {""} ;
			P00327_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P00327_A391RptQtdComprovantes = new long[1] ;
			P00327_n391RptQtdComprovantes = new bool[] {false} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "" ;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			AV12RptRucEmiStr = "" ;
			AV58RptQtdComprovantesStr = "" ;
			AV14RptTmstAssReporteStr = "" ;
			AV55FechaResumen = "" ;
			AV56RptSeqStr = "" ;
			P003211_A388RptRucEmi = new string[] {""} ;
			P003211_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P003211_A390RptSeq = new int[1] ;
			P003211_A394ResTipCFE = new short[1] ;
			P003211_A396ResCantDocsMay_topeUI = new long[1] ;
			P003211_A398ResCantDocsEmi = new long[1] ;
			P003211_A902ResXmlOrden = new short[1] ;
			P003211_n902ResXmlOrden = new bool[] {false} ;
			P003211_A424ResContAnulados = new long[1] ;
			P003211_n424ResContAnulados = new bool[] {false} ;
			P003211_A425ResContUtilizados = new long[1] ;
			AV17ResTipCFEStr = "" ;
			AV15Tipo = "" ;
			P003212_A388RptRucEmi = new string[] {""} ;
			P003212_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P003212_A390RptSeq = new int[1] ;
			P003212_A394ResTipCFE = new short[1] ;
			P003212_A400ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
			P003212_A401ResTotCodDGISucur = new short[1] ;
			P003212_A402ResTotMntNoGrv = new decimal[1] ;
			P003212_A403ResTotMntExpyAsim = new decimal[1] ;
			P003212_A404ResTotMntImpPerc = new decimal[1] ;
			P003212_A405ResTotMntIVAenSusp = new decimal[1] ;
			P003212_A406ResTotMntIVATasaMin = new decimal[1] ;
			P003212_A407ResTotMntIVATasaBas = new decimal[1] ;
			P003212_A408ResTotMntIVAOtra = new decimal[1] ;
			P003212_A409ResMntIVATasaMin = new decimal[1] ;
			P003212_A410ResMntIVATasaBas = new decimal[1] ;
			P003212_A411ResMntIVAOtra = new decimal[1] ;
			P003212_A412ResIVATasaMin = new short[1] ;
			P003212_A413ResIVATasaBas = new short[1] ;
			P003212_A414ResTotMntTotal = new decimal[1] ;
			P003212_A415ResTotMntRetenido = new decimal[1] ;
			P003212_A1200ResTotMntCreditoFiscal = new decimal[1] ;
			P003212_A399ResTotSeq = new short[1] ;
			A400ResTotDtaEmissao = DateTime.MinValue;
			AV18ResTotDtaEmissaoStr = "" ;
			GXt_dtime1 = DateTime.MinValue;
			AV19ResTotCodDGISucurStr = "" ;
			AV20ResTotMntNoGrvStr = "" ;
			AV22ResTotMntExpyAsimStr = "" ;
			AV23ResTotMntImpPercStr = "" ;
			AV24ResTotMntIVAenSuspStr = "" ;
			AV25ResTotMntIVATasaMinStr = "" ;
			AV26ResTotMntIVATasaBasStr = "" ;
			AV28ResTotMntIVAOtraStr = "" ;
			AV29ResMntIVATasaMinStr = "" ;
			AV30ResMntIVATasaBasStr = "" ;
			AV31ResMntIVAOtraStr = "" ;
			AV32ResIVATasaMinStr = "" ;
			AV34ResIVATasaBasStr = "" ;
			AV36ResTotMntTotalStr = "" ;
			AV37ResTotMntRetenidoStr = "" ;
			AV101ResTotMntCreditoFiscalStr = "" ;
			AV38ResCantDocsUtilStr = "" ;
			AV39ResCantDocsMay_topeUIStr = "" ;
			AV40ResCantDocsAnuladosStr = "" ;
			AV41ResCantDocsEmiStr = "" ;
			P003213_A388RptRucEmi = new string[] {""} ;
			P003213_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P003213_A390RptSeq = new int[1] ;
			P003213_A394ResTipCFE = new short[1] ;
			P003213_A418ResUtiNroDe = new int[1] ;
			P003213_A419ResUtiNroAte = new int[1] ;
			P003213_A417ResUtiSerie = new string[] {""} ;
			P003213_A416ResUtiSeq = new short[1] ;
			A417ResUtiSerie = "" ;
			AV42ResUtiNroDeStr = "" ;
			AV43ResUtiNroAteStr = "" ;
			P003214_A388RptRucEmi = new string[] {""} ;
			P003214_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P003214_A390RptSeq = new int[1] ;
			P003214_A394ResTipCFE = new short[1] ;
			P003214_A422ResAnuNroDe = new int[1] ;
			P003214_A423ResAnuNroAte = new int[1] ;
			P003214_A421ResAnuSerie = new string[] {""} ;
			P003214_A420ResAnuSeq = new short[1] ;
			A421ResAnuSerie = "" ;
			AV45ResAnuNroDeStr = "" ;
			AV47ResAnuNroAteStr = "" ;
			AV68AuxReporteDiario = "" ;
			AV76SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			AV77SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV59CFEHASH = "" ;
			AV91NomArquivo = "" ;
			GXt_char2 = "" ;
			AV104EmptyCaminhoArquivo = "" ;
			AV107EmptyRepCFESerie = "" ;
			AV112Base64 = "" ;
			AV123Pgmname = "" ;
			pr_default = new DataStoreProvider(context, new prpt002__default(),
				new Object[][] {
					new Object[] {
					P00322_A240EmpEsqCodigo, P00322_n240EmpEsqCodigo, P00322_A156EmpRuc, P00322_A189EsqVerReporte, P00322_n189EsqVerReporte
					}
					, new Object[] {
					P00327_A390RptSeq, P00327_A389RptDtaAssinatura, P00327_A388RptRucEmi, P00327_A392RptTmstAssReporte, P00327_A391RptQtdComprovantes, P00327_n391RptQtdComprovantes
					}
					, new Object[] {
					P003211_A388RptRucEmi, P003211_A389RptDtaAssinatura, P003211_A390RptSeq, P003211_A394ResTipCFE, P003211_A396ResCantDocsMay_topeUI, P003211_A398ResCantDocsEmi, P003211_A902ResXmlOrden, P003211_n902ResXmlOrden, P003211_A424ResContAnulados, P003211_n424ResContAnulados,
					P003211_A425ResContUtilizados
					}
					, new Object[] {
					P003212_A388RptRucEmi, P003212_A389RptDtaAssinatura, P003212_A390RptSeq, P003212_A394ResTipCFE, P003212_A400ResTotDtaEmissao, P003212_A401ResTotCodDGISucur, P003212_A402ResTotMntNoGrv, P003212_A403ResTotMntExpyAsim, P003212_A404ResTotMntImpPerc, P003212_A405ResTotMntIVAenSusp,
					P003212_A406ResTotMntIVATasaMin, P003212_A407ResTotMntIVATasaBas, P003212_A408ResTotMntIVAOtra, P003212_A409ResMntIVATasaMin, P003212_A410ResMntIVATasaBas, P003212_A411ResMntIVAOtra, P003212_A412ResIVATasaMin, P003212_A413ResIVATasaBas, P003212_A414ResTotMntTotal, P003212_A415ResTotMntRetenido,
					P003212_A1200ResTotMntCreditoFiscal, P003212_A399ResTotSeq
					}
					, new Object[] {
					P003213_A388RptRucEmi, P003213_A389RptDtaAssinatura, P003213_A390RptSeq, P003213_A394ResTipCFE, P003213_A418ResUtiNroDe, P003213_A419ResUtiNroAte, P003213_A417ResUtiSerie, P003213_A416ResUtiSeq
					}
					, new Object[] {
					P003214_A388RptRucEmi, P003214_A389RptDtaAssinatura, P003214_A390RptSeq, P003214_A394ResTipCFE, P003214_A422ResAnuNroDe, P003214_A423ResAnuNroAte, P003214_A421ResAnuSerie, P003214_A420ResAnuSeq
					}
					, new Object[] {
					}
				}
			);
			// AV123Pgmname is the program name S131 passes to prpt012.
			AV123Pgmname = "PRPT002" ;
			/* GeneXus formulas. */
			AV123Pgmname = "PRPT002" ;
			context.Gx_err = 0;
		}

		private short A394ResTipCFE ;
		private short A902ResXmlOrden ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A399ResTotSeq ;
		/// <summary>
		/// AV95TipoLog and AV96Origem are set just before each S131 call and reset to 0 by it.
		/// </summary>
		private short AV95TipoLog ;
		private short A416ResUtiSeq ;
		private short A420ResAnuSeq ;
		/// <summary>
		/// AV53ErrorCode: 0 and 100 both let the run continue past signing; it is set by pfir002,
		/// the reply SDT, pcfe020 and the error paths.
		/// </summary>
		private short AV53ErrorCode ;
		private short AV96Origem ;
		private short AV106EmptyRepTipCFE ;
		private int AV51RptSeq ;
		private int A390RptSeq ;
		private int A418ResUtiNroDe ;
		private int A419ResUtiNroAte ;
		private int A422ResAnuNroDe ;
		private int A423ResAnuNroAte ;
		private int AV105EmptyRepCAESeq ;
		private int AV108EmptyRepCFENumero ;
		private long A240EmpEsqCodigo ;
		private long A391RptQtdComprovantes ;
		private long A396ResCantDocsMay_topeUI ;
		private long A398ResCantDocsEmi ;
		private long A424ResContAnulados ;
		private long A425ResContUtilizados ;
		/// <summary>
		/// A496ResContEfetivados: used minus voided for the current type row; it can be negative.
		/// </summary>
		private long A496ResContEfetivados ;
		private long AV109EmptyEmpCodigo ;
		private long AV110EmptyRepIdLote ;
		private long AV88RepCodigo ;
		private long GXt_int3 ;
		private long A439RptRepCodigo ;
		private decimal A189EsqVerReporte ;
		private decimal AV67EsqVerReporte ;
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
		private decimal AV100ResMntIVATasaMin ;
		private decimal AV99ResMntIVATasaBas ;
		private string AV93EmpRuc ;
		private string AV49RptRucEmi ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A388RptRucEmi ;
		private string GXt_char2 ;
		private string AV123Pgmname ;
		private DateTime AV102Now ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime GXt_dtime1 ;
		private DateTime AV50RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private bool n240EmpEsqCodigo ;
		private bool n189EsqVerReporte ;
		private bool n391RptQtdComprovantes ;
		private bool n902ResXmlOrden ;
		private bool n424ResContAnulados ;
		private bool AV80isEFactura ;
		private bool AV79isETicket ;
		private bool AV81isERemito ;
		private bool AV82isEResguardo ;
		private bool AV97isExportacion ;
		private bool AV98isCuentaAjena ;
		private bool AV111isBoleta ;
		private bool AV83isContingencia ;
		private bool returnInSub ;
		private bool n439RptRepCodigo ;
		/// <summary>
		/// AV48XMLEnvio holds the unsigned XML, then the signing reply, then the signed XML, is
		/// also passed by reference to pnuc098, and is returned as aP4_XMLEnvio.
		/// </summary>
		private string AV48XMLEnvio ;
		private string AV112Base64 ;
		private string AV54ErrorMessage ;
		private string AV9Prefixo ;
		private string AV10NameSpaceUri ;
		private string AV94FusoHorarioStr ;
		private string AV12RptRucEmiStr ;
		private string AV58RptQtdComprovantesStr ;
		private string AV14RptTmstAssReporteStr ;
		private string AV55FechaResumen ;
		private string AV56RptSeqStr ;
		private string AV17ResTipCFEStr ;
		private string AV15Tipo ;
		private string AV18ResTotDtaEmissaoStr ;
		private string AV19ResTotCodDGISucurStr ;
		private string AV20ResTotMntNoGrvStr ;
		private string AV22ResTotMntExpyAsimStr ;
		private string AV23ResTotMntImpPercStr ;
		private string AV24ResTotMntIVAenSuspStr ;
		private string AV25ResTotMntIVATasaMinStr ;
		private string AV26ResTotMntIVATasaBasStr ;
		private string AV28ResTotMntIVAOtraStr ;
		private string AV29ResMntIVATasaMinStr ;
		private string AV30ResMntIVATasaBasStr ;
		private string AV31ResMntIVAOtraStr ;
		private string AV32ResIVATasaMinStr ;
		private string AV34ResIVATasaBasStr ;
		private string AV36ResTotMntTotalStr ;
		private string AV37ResTotMntRetenidoStr ;
		private string AV101ResTotMntCreditoFiscalStr ;
		private string AV38ResCantDocsUtilStr ;
		private string AV39ResCantDocsMay_topeUIStr ;
		private string AV40ResCantDocsAnuladosStr ;
		private string AV41ResCantDocsEmiStr ;
		private string A417ResUtiSerie ;
		private string AV42ResUtiNroDeStr ;
		private string AV43ResUtiNroAteStr ;
		private string A421ResAnuSerie ;
		private string AV45ResAnuNroDeStr ;
		private string AV47ResAnuNroAteStr ;
		private string AV68AuxReporteDiario ;
		private string AV59CFEHASH ;
		private string AV91NomArquivo ;
		private string AV104EmptyCaminhoArquivo ;
		private string AV107EmptyRepCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00322_A240EmpEsqCodigo ;
		private bool[] P00322_n240EmpEsqCodigo ;
		private string[] P00322_A156EmpRuc ;
		private decimal[] P00322_A189EsqVerReporte ;
		private bool[] P00322_n189EsqVerReporte ;
		private int[] P00327_A390RptSeq ;
		private DateTime[] P00327_A389RptDtaAssinatura ;
		private string[] P00327_A388RptRucEmi ;
		private DateTime[] P00327_A392RptTmstAssReporte ;
		private long[] P00327_A391RptQtdComprovantes ;
		private bool[] P00327_n391RptQtdComprovantes ;
		private string[] P003211_A388RptRucEmi ;
		private DateTime[] P003211_A389RptDtaAssinatura ;
		private int[] P003211_A390RptSeq ;
		private short[] P003211_A394ResTipCFE ;
		private long[] P003211_A396ResCantDocsMay_topeUI ;
		private long[] P003211_A398ResCantDocsEmi ;
		private short[] P003211_A902ResXmlOrden ;
		private bool[] P003211_n902ResXmlOrden ;
		private long[] P003211_A424ResContAnulados ;
		private bool[] P003211_n424ResContAnulados ;
		private long[] P003211_A425ResContUtilizados ;
		private string[] P003212_A388RptRucEmi ;
		private DateTime[] P003212_A389RptDtaAssinatura ;
		private int[] P003212_A390RptSeq ;
		private short[] P003212_A394ResTipCFE ;
		private DateTime[] P003212_A400ResTotDtaEmissao ;
		private short[] P003212_A401ResTotCodDGISucur ;
		private decimal[] P003212_A402ResTotMntNoGrv ;
		private decimal[] P003212_A403ResTotMntExpyAsim ;
		private decimal[] P003212_A404ResTotMntImpPerc ;
		private decimal[] P003212_A405ResTotMntIVAenSusp ;
		private decimal[] P003212_A406ResTotMntIVATasaMin ;
		private decimal[] P003212_A407ResTotMntIVATasaBas ;
		private decimal[] P003212_A408ResTotMntIVAOtra ;
		private decimal[] P003212_A409ResMntIVATasaMin ;
		private decimal[] P003212_A410ResMntIVATasaBas ;
		private decimal[] P003212_A411ResMntIVAOtra ;
		private short[] P003212_A412ResIVATasaMin ;
		private short[] P003212_A413ResIVATasaBas ;
		private decimal[] P003212_A414ResTotMntTotal ;
		private decimal[] P003212_A415ResTotMntRetenido ;
		private decimal[] P003212_A1200ResTotMntCreditoFiscal ;
		private short[] P003212_A399ResTotSeq ;
		private string[] P003213_A388RptRucEmi ;
		private DateTime[] P003213_A389RptDtaAssinatura ;
		private int[] P003213_A390RptSeq ;
		private short[] P003213_A394ResTipCFE ;
		private int[] P003213_A418ResUtiNroDe ;
		private int[] P003213_A419ResUtiNroAte ;
		private string[] P003213_A417ResUtiSerie ;
		private short[] P003213_A416ResUtiSeq ;
		private string[] P003214_A388RptRucEmi ;
		private DateTime[] P003214_A389RptDtaAssinatura ;
		private int[] P003214_A390RptSeq ;
		private short[] P003214_A394ResTipCFE ;
		private int[] P003214_A422ResAnuNroDe ;
		private int[] P003214_A423ResAnuNroAte ;
		private string[] P003214_A421ResAnuSerie ;
		private short[] P003214_A420ResAnuSeq ;
		private string aP4_XMLEnvio ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorMessage ;
		/// <summary>
		/// AV8XMLWriter: a single writer shared by every nesting level, so its start and end calls
		/// must stay balanced across the cursor loops.
		/// </summary>
		private GXXMLWriter AV8XMLWriter ;
		private SdtSDTWsFirmaPCFE021 AV76SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV77SDTWsFirmaPCFE021Saida ;
	}

}
