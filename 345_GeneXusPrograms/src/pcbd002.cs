/*
 * Copies the state of one CFE record, keyed by company, type, series and number, from CFE001 into
 * its row in the connector table TCBD001, and rebuilds that record's message rows in
 * TCBD001MensajesDGI and TCBD001MensajesDorraVia. pcbd002 runs inline through execute or on a
 * thread-pool worker through executeSubmit, and both first call initialize, which builds the row
 * buffers and a DataStoreProvider that pcbd002__default supplies with SQL and column mappings.
 * executePrivate reads the CFE and its returns, may obtain a printed representation and an XML
 * through other procedures, and takes the consult time of the highest lot code from CFE002. It
 * then locks the TCBD001 row, deletes and reinserts the messages, and updates the row. Each normal
 * exit path ends in cleanup, which commits the default data store.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose fields carry one run's state: AV fields hold the inputs and values
	/// kept between cursors, A fields hold the current row's columns, and the one-element P0076x_
	/// arrays are the buffers the data store provider fills on each fetch. initialize,
	/// executePrivate and the cursor helper all share these fields, so one instance serves one run
	/// at a time.
	/// </summary>
	public class pcbd002 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections it opened. executeSubmit uses this constructor
		/// for its worker instance.
		/// </summary>
		public pcbd002()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor. It reuses the caller's context and so its data store and
		/// transaction, and IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pcbd002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole procedure synchronously on the calling thread. The parameters go into
		/// fields before initialize because executePrivate reads them from there. EmpBase64PDF
		/// picks how the printed representation is obtained: "P" skips it, "S" reads it from a
		/// file, and any other value asks pcfe040. A non-blank EmpFrmRetXMLEE makes it fetch an XML
		/// through pcfe089.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFEtipo ,
							 int aP2_CFENumero ,
							 string aP3_CFESerie ,
							 string aP4_EmpBase64PDF ,
							 string aP5_EmpFrmRetXMLEE ,
							 string aP6_EmpDirXML )
		{
			this.AV12EmpCodigo = aP0_EmpCodigo;
			this.AV11CFEtipo = aP1_CFEtipo;
			this.AV8CFENumero = aP2_CFENumero;
			this.AV9CFESerie = aP3_CFESerie;
			this.AV30EmpBase64PDF = aP4_EmpBase64PDF;
			this.AV26EmpFrmRetXMLEE = aP5_EmpFrmRetXMLEE;
			this.AV27EmpDirXML = aP6_EmpDirXML;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous variant. It builds a separate instance with its own context, copies the
		/// parameters and the caller's submit configuration into it, initializes it on this thread
		/// and queues it on the thread pool. The call returns before any database work starts, so
		/// the caller gets no result or error back from it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFEtipo ,
								   int aP2_CFENumero ,
								   string aP3_CFESerie ,
								   string aP4_EmpBase64PDF ,
								   string aP5_EmpFrmRetXMLEE ,
								   string aP6_EmpDirXML )
		{
			pcbd002 objpcbd002;
			objpcbd002 = new pcbd002();
			objpcbd002.AV12EmpCodigo = aP0_EmpCodigo;
			objpcbd002.AV11CFEtipo = aP1_CFEtipo;
			objpcbd002.AV8CFENumero = aP2_CFENumero;
			objpcbd002.AV9CFESerie = aP3_CFESerie;
			objpcbd002.AV30EmpBase64PDF = aP4_EmpBase64PDF;
			objpcbd002.AV26EmpFrmRetXMLEE = aP5_EmpFrmRetXMLEE;
			objpcbd002.AV27EmpDirXML = aP6_EmpDirXML;
			objpcbd002.context.SetSubmitInitialConfig(context);
			objpcbd002.initialize();
			// executePrivateCatch is bound to this instance, but it runs executePrivate on the
			// state object, which is objpcbd002. All the work therefore uses the new instance's
			// fields and context, not this one's.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcbd002);
		}

		/// <summary>
		/// Worker entry point on the pool thread. Any exception is written to the event log under
		/// "Design" through GXUtil.SaveToEventLog and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcbd002)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// The steps run in a fixed order. The CFE001 read comes first because its values and the
		/// returns it collects feed every later write. The message deletes come before the
		/// reinserts because both sequence counters restart at 1. It has three exits: no CFE001
		/// row, a CFE001 row whose CFEOrigem is not 2, or the normal end. Each one calls cleanup,
		/// which commits.
		/// </summary>
		private void executePrivate( )
		{
			// Reset so that, unless pcfe089 returns an XML, the text stays empty and CBDCFEXMLEE
			// is later written as null.
			AV28CFEXMLEE = "";
			// Found flag for the CFE001 read. It stays 0 when no row matches, and the method then
			// exits without touching TCBD001.
			AV48GXLvl13 = 0;
			/* Using cursor P00762 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// The body ends in a break or a return, so only the first matching CFE001 row is ever
			// used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copy the fetched row out of the one-element buffers, because the provider
				// overwrites them on the next fetch.
				A28CFENumero = P00762_A28CFENumero[0];
				A27CFESerie = P00762_A27CFESerie[0];
				A26CFEtipo = P00762_A26CFEtipo[0];
				A1EmpCodigo = P00762_A1EmpCodigo[0];
				A812CFEOrigem = P00762_A812CFEOrigem[0];
				A29CFEStatus = P00762_A29CFEStatus[0];
				A480CFEProcessamento = P00762_A480CFEProcessamento[0];
				A453CFEStatusAcuse = P00762_A453CFEStatusAcuse[0];
				A273CFEHASH = P00762_A273CFEHASH[0];
				n273CFEHASH = P00762_n273CFEHASH[0];
				A30CAESeq = P00762_A30CAESeq[0];
				A448CFEDatAssinatura = P00762_A448CFEDatAssinatura[0];
				A31CFEDatHorAssinatura = P00762_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P00762_n31CFEDatHorAssinatura[0];
				A1222CFECodBarPrimera = P00762_A1222CFECodBarPrimera[0];
				n1222CFECodBarPrimera = P00762_n1222CFECodBarPrimera[0];
				A1223CFECodBarSegunda = P00762_A1223CFECodBarSegunda[0];
				n1223CFECodBarSegunda = P00762_n1223CFECodBarSegunda[0];
				A446CFEEmpRuc = P00762_A446CFEEmpRuc[0];
				A452CFEIDEmissor = P00762_A452CFEIDEmissor[0];
				AV48GXLvl13 = 1;
				// Only CFE rows with CFEOrigem 2 are copied. For any other origin the method
				// closes the cursor and exits with nothing written.
				if ( A812CFEOrigem != 2 )
				{
					pr_default.close(0);
					this.cleanup();
					return  ;
				}
				// Keep the CFE001 values in AV fields. The TCBD001 update reads them after this
				// cursor is closed and after other cursors have reloaded some A fields; P00764,
				// for example, reloads A1EmpCodigo.
				AV10CFEStatus = A29CFEStatus;
				AV24CFEProcessamento = A480CFEProcessamento;
				AV23CFEStatusAcuse = A453CFEStatusAcuse;
				AV22CFEHASH = A273CFEHASH;
				AV21CAESeq = A30CAESeq;
				AV20CFEDatAssinatura = A448CFEDatAssinatura;
				AV19CFEDatHorAssinatura = A31CFEDatHorAssinatura;
				AV43CFECodBarPrimera = A1222CFECodBarPrimera;
				AV44CFECodBarSegunda = A1223CFECodBarSegunda;
				/* Using cursor P00763 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Collect every return row of this CFE into the collection before TCBD001 is
				// touched. The rows are written out later, after the old message rows are deleted.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1150CFERetSecuencial = P00763_A1150CFERetSecuencial[0];
					A1151CFERetFchHora = P00763_A1151CFERetFchHora[0];
					A1152CFERetObjeto = P00763_A1152CFERetObjeto[0];
					A1153CFERetLogTipo = P00763_A1153CFERetLogTipo[0];
					A1154CFERetLogOrigem = P00763_A1154CFERetLogOrigem[0];
					n1154CFERetLogOrigem = P00763_n1154CFERetLogOrigem[0];
					A1155CFERetErrCodigo = P00763_A1155CFERetErrCodigo[0];
					n1155CFERetErrCodigo = P00763_n1155CFERetErrCodigo[0];
					A1156CFERetErrDescricao = P00763_A1156CFERetErrDescricao[0];
					n1156CFERetErrDescricao = P00763_n1156CFERetErrDescricao[0];
					A1157CFERetUidThread = P00763_A1157CFERetUidThread[0];
					n1157CFERetUidThread = P00763_n1157CFERetUidThread[0];
					A1158CFERetRchMotivo = P00763_A1158CFERetRchMotivo[0];
					n1158CFERetRchMotivo = P00763_n1158CFERetRchMotivo[0];
					A1159CFERetRchGlosa = P00763_A1159CFERetRchGlosa[0];
					n1159CFERetRchGlosa = P00763_n1159CFERetRchGlosa[0];
					A1160CFERetRchDetalle = P00763_A1160CFERetRchDetalle[0];
					n1160CFERetRchDetalle = P00763_n1160CFERetRchDetalle[0];
					A1161CFERetOrigem = P00763_A1161CFERetOrigem[0];
					// Each return row becomes a fresh item with all twelve of its values, ready
					// for the message inserts further down.
					AV39SDTCFE001_RetornosDGI = new SdtSDTCFE001_RetornosDGIItem(context);
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetsecuencial = A1150CFERetSecuencial;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetfchhora = A1151CFERetFchHora;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetobjeto = A1152CFERetObjeto;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetlogtipo = A1153CFERetLogTipo;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetlogorigem = A1154CFERetLogOrigem;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo = A1155CFERetErrCodigo;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrdescricao = A1156CFERetErrDescricao;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetuidthread = A1157CFERetUidThread;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo = A1158CFERetRchMotivo;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa = A1159CFERetRchGlosa;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchdetalle = A1160CFERetRchDetalle;
					AV39SDTCFE001_RetornosDGI.gxTpr_Cferetorigem = A1161CFERetOrigem;
					AV40SDTCFE001_RetornosDGICollection.Add(AV39SDTCFE001_RetornosDGI, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// pnuc011 reports through AV31isContingencia whether this CFE type counts as
				// contingency. The flag only decides whether a printed representation is fetched.
				new pnuc011(context ).execute(  A26CFEtipo, out  AV31isContingencia) ;
				// With "P" in EmpBase64PDF the printed representation is skipped completely, and
				// later the TCBD001 column keeps whatever it already holds.
				if ( StringUtil.StrCmp(AV30EmpBase64PDF, "P") != 0 )
				{
					// Only non-contingency CFEs with status 2, 4 or 5 get a printed
					// representation. Status 3, for example, or any contingency type leaves
					// AV32CFERepImpressa empty, and the column is then written as null.
					if ( ! AV31isContingencia && ( ( A29CFEStatus == 5 ) || ( A29CFEStatus == 4 ) || ( A29CFEStatus == 2 ) ) )
					{
						// "S" locates a file for the CFE through pnuc080 and reads it through
						// pnuc098. Any other value apart from "P" asks pcfe040 to produce the
						// representation.
						if ( StringUtil.StrCmp(AV30EmpBase64PDF, "S") == 0 )
						{
							// Key holder naming table cfe1 and the CFE key. pnuc080 uses it to
							// return the directory and the file name.
							AV45SDTChavesTabela = new SdtSDTChavesTabela(context);
							AV45SDTChavesTabela.gxTpr_Tabela = "cfe1";
							AV45SDTChavesTabela.gxTpr_Empcodigo = AV12EmpCodigo;
							AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = A26CFEtipo;
							AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = A27CFESerie;
							AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = A28CFENumero;
							AV33Filename = "";
							// GXt_int1 is a scratch value passed by reference into pnuc080, and
							// its value afterwards is not read.
							GXt_int1 = 0;
							new pnuc080(context ).execute(  AV45SDTChavesTabela, ref  GXt_int1, out  AV34Diretorio, ref  AV33Filename, out  AV29ErrorCode, out  AV13ErrorDsc) ;
							// A nonzero error code from pnuc080 skips the read, so
							// AV32CFERepImpressa stays empty.
							if ( 0 == AV29ErrorCode )
							{
								// Directory and file name are joined by plain concatenation, with
								// no separator added: "dir/" and "a.pdf" give "dir/a.pdf".
								AV34Diretorio = AV34Diretorio + AV33Filename;
								AV32CFERepImpressa = "";
								GXt_char2 = "";
								// AV32CFERepImpressa is passed by reference, and the value it
								// holds afterwards is what gets stored in CBDCFERepImpresa.
								// GXt_char2 is a scratch by-reference argument.
								new pnuc098(context ).execute(  AV34Diretorio, ref  GXt_char2, ref  AV32CFERepImpressa) ;
							}
						}
						else
						{
							// GXt_char2 receives pcfe040's out value, which is then copied back
							// into AV32CFERepImpressa.
							GXt_char2 = AV32CFERepImpressa;
							new pcfe040(context ).execute(  "cfe1", "",  AV12EmpCodigo, "",  A26CFEtipo,  A27CFESerie,  A28CFENumero,  0, 0, out  GXt_char2) ;
							AV32CFERepImpressa = GXt_char2;
						}
					}
				}
				// A blank or whitespace-only EmpFrmRetXMLEE skips the XML fetch, which leaves
				// AV28CFEXMLEE empty and CBDCFEXMLEE null later.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26EmpFrmRetXMLEE)) )
				{
					// pcfe089 gets the caller's key values, the RUC and emitter id from the row,
					// and the format and directory parameters. It returns an error code, a
					// description and the XML text in AV28CFEXMLEE.
					new pcfe089(context ).execute(  A446CFEEmpRuc,  AV12EmpCodigo,  AV8CFENumero,  AV9CFESerie,  AV11CFEtipo,  A452CFEIDEmissor,  AV26EmpFrmRetXMLEE,  AV27EmpDirXML, out  AV29ErrorCode, out  AV13ErrorDsc, out  AV28CFEXMLEE) ;
					// On a nonzero code the error goes to pcfe005 and to plog001, with 14 and the
					// program name as context. Processing still continues to the TCBD001 update.
					if ( ! ( 0 == AV29ErrorCode ) )
					{
						new pcfe005(context ).execute(  AV12EmpCodigo,  AV11CFEtipo,  AV9CFESerie,  AV8CFENumero,  "",  "",  "",  AV50Pgmname,  14,  1,  AV29ErrorCode,  AV13ErrorDsc,  2) ;
						new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFEtipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  14,  AV29ErrorCode,  AV13ErrorDsc,  AV50Pgmname,  2) ;
					}
				}
				break;
			}
			pr_default.close(0);
			// No CFE001 row matched the key, so the method exits with no writes.
			if ( AV48GXLvl13 == 0 )
			{
				this.cleanup();
				return  ;
			}
			/* Using cursor P00764 */
			pr_default.execute(2, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// The consulted date-time that is kept comes from the first lot row read. The rows are
			// ordered by LotCodigo descending, so that is the row with the highest LotCodigo. With
			// no lot rows it stays DateTime.MinValue and is still written as a non-null value.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A133LotCodigo = P00764_A133LotCodigo[0];
				A142LotCFESerie = P00764_A142LotCFESerie[0];
				A141LotCFENumero = P00764_A141LotCFENumero[0];
				A143LotCFETipo = P00764_A143LotCFETipo[0];
				A1EmpCodigo = P00764_A1EmpCodigo[0];
				A138LotDtaHoraConsulta = P00764_A138LotDtaHoraConsulta[0];
				A138LotDtaHoraConsulta = P00764_A138LotDtaHoraConsulta[0];
				AV18CBDCFEDatHorConsultaDGI = A138LotDtaHoraConsulta;
				break;
			}
			pr_default.close(2);
			// Found flag for the TCBD001 row. If it is still 0 after the loop, error 901 is
			// logged.
			AV52GXLvl128 = 0;
			/* Using cursor P00765 */
			pr_default.execute(3, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// P00765 selects the TCBD001 row FOR UPDATE, so the row stays locked from here until
			// cleanup commits. Like the CFE001 loop, only the first row is processed.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A578CBDCFENumero = P00765_A578CBDCFENumero[0];
				A577CBDCFESerie = P00765_A577CBDCFESerie[0];
				A576CBDCFEtipo = P00765_A576CBDCFEtipo[0];
				A575CBDEmpCodigo = P00765_A575CBDEmpCodigo[0];
				A581CBDCFEStatus = P00765_A581CBDCFEStatus[0];
				n581CBDCFEStatus = P00765_n581CBDCFEStatus[0];
				A806CBDCFEFechaHoraConsulta = P00765_A806CBDCFEFechaHoraConsulta[0];
				n806CBDCFEFechaHoraConsulta = P00765_n806CBDCFEFechaHoraConsulta[0];
				A582CBDCFEProcessamento = P00765_A582CBDCFEProcessamento[0];
				n582CBDCFEProcessamento = P00765_n582CBDCFEProcessamento[0];
				A638CBDCFEStatusAcuse = P00765_A638CBDCFEStatusAcuse[0];
				n638CBDCFEStatusAcuse = P00765_n638CBDCFEStatusAcuse[0];
				A982CBDCFECodigoSeguridad = P00765_A982CBDCFECodigoSeguridad[0];
				n982CBDCFECodigoSeguridad = P00765_n982CBDCFECodigoSeguridad[0];
				A584CBDCAESeq = P00765_A584CBDCAESeq[0];
				n584CBDCAESeq = P00765_n584CBDCAESeq[0];
				A585CBDCFEDatAssinatura = P00765_A585CBDCFEDatAssinatura[0];
				n585CBDCFEDatAssinatura = P00765_n585CBDCFEDatAssinatura[0];
				A586CBDCFEDatHorAssinatura = P00765_A586CBDCFEDatHorAssinatura[0];
				n586CBDCFEDatHorAssinatura = P00765_n586CBDCFEDatHorAssinatura[0];
				A1254CBDCFECodBarPrimera = P00765_A1254CBDCFECodBarPrimera[0];
				n1254CBDCFECodBarPrimera = P00765_n1254CBDCFECodBarPrimera[0];
				A1255CBDCFECodBarSegunda = P00765_A1255CBDCFECodBarSegunda[0];
				n1255CBDCFECodBarSegunda = P00765_n1255CBDCFECodBarSegunda[0];
				A963CBDCFEXMLEE = P00765_A963CBDCFEXMLEE[0];
				n963CBDCFEXMLEE = P00765_n963CBDCFEXMLEE[0];
				A962CBDCFERepImpresa = P00765_A962CBDCFERepImpresa[0];
				n962CBDCFERepImpresa = P00765_n962CBDCFERepImpresa[0];
				AV52GXLvl128 = 1;
				// Each column is overwritten from the CFE001 values kept earlier and marked
				// non-null, whatever it held before.
				A581CBDCFEStatus = AV10CFEStatus;
				n581CBDCFEStatus = false;
				A806CBDCFEFechaHoraConsulta = AV18CBDCFEDatHorConsultaDGI;
				n806CBDCFEFechaHoraConsulta = false;
				A582CBDCFEProcessamento = AV24CFEProcessamento;
				n582CBDCFEProcessamento = false;
				A638CBDCFEStatusAcuse = AV23CFEStatusAcuse;
				n638CBDCFEStatusAcuse = false;
				// CBDCFECodigoSeguridad takes the first six characters of CFEHASH, counting from
				// 1, which matches its Char 6 parameter. A hash starting "AB12CD34" gives
				// "AB12CD".
				A982CBDCFECodigoSeguridad = StringUtil.Substring( AV22CFEHASH, 1, 6);
				n982CBDCFECodigoSeguridad = false;
				A584CBDCAESeq = AV21CAESeq;
				n584CBDCAESeq = false;
				A585CBDCFEDatAssinatura = AV20CFEDatAssinatura;
				n585CBDCFEDatAssinatura = false;
				A586CBDCFEDatHorAssinatura = AV19CFEDatHorAssinatura;
				n586CBDCFEDatHorAssinatura = false;
				A1254CBDCFECodBarPrimera = AV43CFECodBarPrimera;
				n1254CBDCFECodBarPrimera = false;
				A1255CBDCFECodBarSegunda = AV44CFECodBarSegunda;
				n1255CBDCFECodBarSegunda = false;
				// A blank XML stores NULL, since the null flag ends up true. A non-blank XML is
				// stored as is.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28CFEXMLEE)) )
				{
					A963CBDCFEXMLEE = "";
					n963CBDCFEXMLEE = false;
					n963CBDCFEXMLEE = true;
				}
				else
				{
					A963CBDCFEXMLEE = AV28CFEXMLEE;
					n963CBDCFEXMLEE = false;
				}
				// With "P", A962CBDCFERepImpresa and its null flag keep the values just read from
				// TCBD001, so the update writes the existing printed representation back
				// unchanged.
				if ( StringUtil.StrCmp(AV30EmpBase64PDF, "P") != 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32CFERepImpressa)) )
					{
						A962CBDCFERepImpresa = "";
						n962CBDCFERepImpresa = false;
						n962CBDCFERepImpresa = true;
					}
					else
					{
						A962CBDCFERepImpresa = AV32CFERepImpressa;
						n962CBDCFERepImpresa = false;
					}
				}
				/* Using cursor P00766 */
				pr_default.execute(4, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				// The message rows of this CFE are deleted from both tables before the reinserts.
				// SetUpdated marks each table as changed for the data store's SmartCacheProvider.
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI") ;
				/* Using cursor P00767 */
				pr_default.execute(5, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia") ;
				// Both counters restart at zero for this CFE because its old message rows were
				// just deleted.
				AV41CFERetSecuencial_DGI = 0;
				AV42CFERetSecuencial_DorraVia = 0;
				AV55GXV1 = 1;
				// Walks the returns collected before the deletes and sends each one to one of two
				// tables by its origin. Each table has its own counter, starting at 1 for this
				// invoice. That works because both tables were emptied for the invoice just above.
				// Example: returns with origins 2, 1, 2 get sequence numbers 1, 2 in
				// TCBD001MensajesDGI and 1 in TCBD001MensajesDorraVia.
				while ( AV55GXV1 <= AV40SDTCFE001_RetornosDGICollection.Count )
				{
					// Collection items are read by 1-based index, which is why AV55GXV1 starts at
					// 1 and runs up to Count.
					AV39SDTCFE001_RetornosDGI = ((SdtSDTCFE001_RetornosDGIItem)AV40SDTCFE001_RetornosDGICollection.Item(AV55GXV1));
					AV35CFERetFchHora = AV39SDTCFE001_RetornosDGI.gxTpr_Cferetfchhora;
					AV36CFERetErrDescricao = AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrdescricao;
					AV37CFERetRchMotivo = AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo;
					// A blank rejection motive falls back to the numeric error code as text.
					// Str(code,3,0) right-aligns it in three characters and Trim removes the
					// padding, so 17 becomes "17".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37CFERetRchMotivo)) )
					{
						AV37CFERetRchMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo), 3, 0));
					}
					// A non-blank glosa extends the description. The text gets " - " if it is not
					// empty, then the raw motive, " - ", the glosa and the detail in brackets.
					// Description "Error", motive "M1", glosa "G" and detail "D" give "Error - M1
					// - G [D]", and an empty description gives "M1 - G [D]". The code fallback
					// above is not used here.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa)) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36CFERetErrDescricao)) )
						{
							AV36CFERetErrDescricao = AV36CFERetErrDescricao + " - ";
						}
						AV36CFERetErrDescricao = AV36CFERetErrDescricao + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo + " - " + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa + " [" + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchdetalle + "]";
					}
					// Origin 2 goes to TCBD001MensajesDGI with the motive text, or its fallback,
					// as the code. Every other origin value goes to TCBD001MensajesDorraVia with
					// the numeric error code.
					if ( AV39SDTCFE001_RetornosDGI.gxTpr_Cferetorigem == 2 )
					{
						AV41CFERetSecuencial_DGI = (long)(AV41CFERetSecuencial_DGI+1);
						A695CBDRetSequencial = AV41CFERetSecuencial_DGI;
						A804CBDRetFecha = AV35CFERetFchHora;
						A808CBDRetCod = AV37CFERetRchMotivo;
						A809CBDRetDesc = AV36CFERetErrDescricao;
						/* Using cursor P00768 */
						pr_default.execute(6, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A695CBDRetSequencial, A804CBDRetFecha, A808CBDRetCod, A809CBDRetDesc});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI") ;
						// Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate
						// message, and any other status clears both. Either way the loop goes on
						// with the next return.
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					else
					{
						// The DorraVia counter advances only for returns routed here,
						// independently of the DGI counter.
						AV42CFERetSecuencial_DorraVia = (long)(AV42CFERetSecuencial_DorraVia+1);
						A704CBDCFEErrSequencial = AV42CFERetSecuencial_DorraVia;
						A805CBDCFEErrFecha = AV35CFERetFchHora;
						A699CBDCFEErrCod = AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo;
						A700CBDCFEErrDesc = AV36CFERetErrDescricao;
						/* Using cursor P00769 */
						pr_default.execute(7, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A704CBDCFEErrSequencial, A805CBDCFEErrFecha, A699CBDCFEErrCod, A700CBDCFEErrDesc});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia") ;
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV55GXV1 = (int)(AV55GXV1+1);
				}
				/* Using cursor P007610 */
				pr_default.execute(8, new Object[] {n581CBDCFEStatus, A581CBDCFEStatus, n806CBDCFEFechaHoraConsulta, A806CBDCFEFechaHoraConsulta, n582CBDCFEProcessamento, A582CBDCFEProcessamento, n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, n982CBDCFECodigoSeguridad, A982CBDCFECodigoSeguridad, n584CBDCAESeq, A584CBDCAESeq, n585CBDCFEDatAssinatura, A585CBDCFEDatAssinatura, n586CBDCFEDatHorAssinatura, A586CBDCFEDatHorAssinatura, n1254CBDCFECodBarPrimera, A1254CBDCFECodBarPrimera, n1255CBDCFECodBarSegunda, A1255CBDCFECodBarSegunda, n963CBDCFEXMLEE, A963CBDCFEXMLEE, n962CBDCFERepImpresa, A962CBDCFERepImpresa, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				// The UPDATE just run writes all twelve columns, keyed by the TCBD001 row's own
				// key. Its parameter array puts a null flag before each of the twelve values,
				// which gives 28 entries for 16 parameters.
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("TCBD001") ;
				break;
			}
			pr_default.close(3);
			// No TCBD001 row exists for the key. Error 901 (CFE not found in the connector table)
			// is sent to pcfe005 and nothing is written to TCBD001 or its message tables, so the
			// returns read earlier go unused.
			if ( AV52GXLvl128 == 0 )
			{
				AV29ErrorCode = 901;
				AV13ErrorDsc = "El CFE no fue encontrado en la tabla del conector del banco de datos.";
				new pcfe005(context ).execute(  AV12EmpCodigo,  AV11CFEtipo,  AV9CFESerie,  AV8CFENumero,  "",  "",  "",  AV50Pgmname,  14,  1,  AV29ErrorCode,  AV13ErrorDsc,  1) ;
			}
			this.cleanup();
		}

		/// <summary>
		/// Commits the default data store under the name pcbd002. This makes the deletes, inserts
		/// and update permanent and ends the lock taken by P00765. Only a standalone instance
		/// (IsMain) closes the connections, and exitApplication is called in every case.
		/// </summary>
		public override void cleanup( )
		{
            context.CommitDataStores("pcbd002",pr_default);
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
		/// Must run before executePrivate. It allocates the one-element buffers, gives string and
		/// date fields their empty or DateTime.MinValue starting values, and builds pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV28CFEXMLEE = "";
			scmdbuf = "";
			P00762_A28CFENumero = new int[1] ;
			P00762_A27CFESerie = new string[] {""} ;
			P00762_A26CFEtipo = new short[1] ;
			P00762_A1EmpCodigo = new long[1] ;
			P00762_A812CFEOrigem = new short[1] ;
			P00762_A29CFEStatus = new short[1] ;
			P00762_A480CFEProcessamento = new short[1] ;
			P00762_A453CFEStatusAcuse = new short[1] ;
			P00762_A273CFEHASH = new string[] {""} ;
			P00762_n273CFEHASH = new bool[] {false} ;
			P00762_A30CAESeq = new long[1] ;
			P00762_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00762_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00762_n31CFEDatHorAssinatura = new bool[] {false} ;
			P00762_A1222CFECodBarPrimera = new string[] {""} ;
			P00762_n1222CFECodBarPrimera = new bool[] {false} ;
			P00762_A1223CFECodBarSegunda = new string[] {""} ;
			P00762_n1223CFECodBarSegunda = new bool[] {false} ;
			P00762_A446CFEEmpRuc = new string[] {""} ;
			P00762_A452CFEIDEmissor = new long[1] ;
			A27CFESerie = "";
			A273CFEHASH = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			A446CFEEmpRuc = "";
			AV22CFEHASH = "";
			AV20CFEDatAssinatura = DateTime.MinValue;
			AV19CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV43CFECodBarPrimera = "";
			AV44CFECodBarSegunda = "";
			P00763_A1EmpCodigo = new long[1] ;
			P00763_A26CFEtipo = new short[1] ;
			P00763_A27CFESerie = new string[] {""} ;
			P00763_A28CFENumero = new int[1] ;
			P00763_A1150CFERetSecuencial = new long[1] ;
			P00763_A1151CFERetFchHora = new DateTime[] {DateTime.MinValue} ;
			P00763_A1152CFERetObjeto = new string[] {""} ;
			P00763_A1153CFERetLogTipo = new short[1] ;
			P00763_A1154CFERetLogOrigem = new short[1] ;
			P00763_n1154CFERetLogOrigem = new bool[] {false} ;
			P00763_A1155CFERetErrCodigo = new short[1] ;
			P00763_n1155CFERetErrCodigo = new bool[] {false} ;
			P00763_A1156CFERetErrDescricao = new string[] {""} ;
			P00763_n1156CFERetErrDescricao = new bool[] {false} ;
			P00763_A1157CFERetUidThread = new long[1] ;
			P00763_n1157CFERetUidThread = new bool[] {false} ;
			P00763_A1158CFERetRchMotivo = new string[] {""} ;
			P00763_n1158CFERetRchMotivo = new bool[] {false} ;
			P00763_A1159CFERetRchGlosa = new string[] {""} ;
			P00763_n1159CFERetRchGlosa = new bool[] {false} ;
			P00763_A1160CFERetRchDetalle = new string[] {""} ;
			P00763_n1160CFERetRchDetalle = new bool[] {false} ;
			P00763_A1161CFERetOrigem = new short[1] ;
			A1151CFERetFchHora = (DateTime)(DateTime.MinValue);
			A1152CFERetObjeto = "";
			A1156CFERetErrDescricao = "";
			A1158CFERetRchMotivo = "";
			A1159CFERetRchGlosa = "";
			A1160CFERetRchDetalle = "";
			AV39SDTCFE001_RetornosDGI = new SdtSDTCFE001_RetornosDGIItem(context);
			AV40SDTCFE001_RetornosDGICollection = new GXBaseCollection<SdtSDTCFE001_RetornosDGIItem>( context, "RetornosDGIItem", "");
			AV45SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV33Filename = "";
			AV34Diretorio = "";
			AV13ErrorDsc = "";
			AV32CFERepImpressa = "";
			GXt_char2 = "";
			AV50Pgmname = "";
			P00764_A133LotCodigo = new long[1] ;
			P00764_A142LotCFESerie = new string[] {""} ;
			P00764_A141LotCFENumero = new int[1] ;
			P00764_A143LotCFETipo = new short[1] ;
			P00764_A1EmpCodigo = new long[1] ;
			P00764_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV18CBDCFEDatHorConsultaDGI = (DateTime)(DateTime.MinValue);
			P00765_A578CBDCFENumero = new int[1] ;
			P00765_A577CBDCFESerie = new string[] {""} ;
			P00765_A576CBDCFEtipo = new short[1] ;
			P00765_A575CBDEmpCodigo = new long[1] ;
			P00765_A581CBDCFEStatus = new short[1] ;
			P00765_n581CBDCFEStatus = new bool[] {false} ;
			P00765_A806CBDCFEFechaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			P00765_n806CBDCFEFechaHoraConsulta = new bool[] {false} ;
			P00765_A582CBDCFEProcessamento = new short[1] ;
			P00765_n582CBDCFEProcessamento = new bool[] {false} ;
			P00765_A638CBDCFEStatusAcuse = new short[1] ;
			P00765_n638CBDCFEStatusAcuse = new bool[] {false} ;
			P00765_A982CBDCFECodigoSeguridad = new string[] {""} ;
			P00765_n982CBDCFECodigoSeguridad = new bool[] {false} ;
			P00765_A584CBDCAESeq = new long[1] ;
			P00765_n584CBDCAESeq = new bool[] {false} ;
			P00765_A585CBDCFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00765_n585CBDCFEDatAssinatura = new bool[] {false} ;
			P00765_A586CBDCFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00765_n586CBDCFEDatHorAssinatura = new bool[] {false} ;
			P00765_A1254CBDCFECodBarPrimera = new string[] {""} ;
			P00765_n1254CBDCFECodBarPrimera = new bool[] {false} ;
			P00765_A1255CBDCFECodBarSegunda = new string[] {""} ;
			P00765_n1255CBDCFECodBarSegunda = new bool[] {false} ;
			P00765_A963CBDCFEXMLEE = new string[] {""} ;
			P00765_n963CBDCFEXMLEE = new bool[] {false} ;
			P00765_A962CBDCFERepImpresa = new string[] {""} ;
			P00765_n962CBDCFERepImpresa = new bool[] {false} ;
			A577CBDCFESerie = "";
			A806CBDCFEFechaHoraConsulta = (DateTime)(DateTime.MinValue);
			A982CBDCFECodigoSeguridad = "";
			A585CBDCFEDatAssinatura = DateTime.MinValue;
			A586CBDCFEDatHorAssinatura = DateTime.MinValue;
			A1254CBDCFECodBarPrimera = "";
			A1255CBDCFECodBarSegunda = "";
			A963CBDCFEXMLEE = "";
			A962CBDCFERepImpresa = "";
			AV35CFERetFchHora = DateTime.MinValue;
			AV36CFERetErrDescricao = "";
			AV37CFERetRchMotivo = "";
			A804CBDRetFecha = DateTime.MinValue;
			A808CBDRetCod = "";
			A809CBDRetDesc = "";
			Gx_emsg = "";
			A805CBDCFEErrFecha = DateTime.MinValue;
			A700CBDCFEErrDesc = "";
			// Cursor numbers passed to pr_default.execute are positions here and in getCursors: 0
			// CFE001, 1 CFE001Retornos, 2 CFE002, 3 TCBD001, then 4 to 8 for the two deletes, two
			// inserts and the update. The buffer order in each inner array must match the buf
			// indices in getResults, so the two change together. Cursors 4 to 8 return no rows and
			// get empty arrays.
			pr_default = new DataStoreProvider(context, new pcbd002__default(),
				new Object[][] {
					new Object[] {
					P00762_A28CFENumero, P00762_A27CFESerie, P00762_A26CFEtipo, P00762_A1EmpCodigo, P00762_A812CFEOrigem, P00762_A29CFEStatus, P00762_A480CFEProcessamento, P00762_A453CFEStatusAcuse, P00762_A273CFEHASH, P00762_n273CFEHASH,
					P00762_A30CAESeq, P00762_A448CFEDatAssinatura, P00762_A31CFEDatHorAssinatura, P00762_n31CFEDatHorAssinatura, P00762_A1222CFECodBarPrimera, P00762_n1222CFECodBarPrimera, P00762_A1223CFECodBarSegunda, P00762_n1223CFECodBarSegunda, P00762_A446CFEEmpRuc, P00762_A452CFEIDEmissor
					}
					, new Object[] {
					P00763_A1EmpCodigo, P00763_A26CFEtipo, P00763_A27CFESerie, P00763_A28CFENumero, P00763_A1150CFERetSecuencial, P00763_A1151CFERetFchHora, P00763_A1152CFERetObjeto, P00763_A1153CFERetLogTipo, P00763_A1154CFERetLogOrigem, P00763_n1154CFERetLogOrigem,
					P00763_A1155CFERetErrCodigo, P00763_n1155CFERetErrCodigo, P00763_A1156CFERetErrDescricao, P00763_n1156CFERetErrDescricao, P00763_A1157CFERetUidThread, P00763_n1157CFERetUidThread, P00763_A1158CFERetRchMotivo, P00763_n1158CFERetRchMotivo, P00763_A1159CFERetRchGlosa, P00763_n1159CFERetRchGlosa,
					P00763_A1160CFERetRchDetalle, P00763_n1160CFERetRchDetalle, P00763_A1161CFERetOrigem
					}
					, new Object[] {
					P00764_A133LotCodigo, P00764_A142LotCFESerie, P00764_A141LotCFENumero, P00764_A143LotCFETipo, P00764_A1EmpCodigo, P00764_A138LotDtaHoraConsulta
					}
					, new Object[] {
					P00765_A578CBDCFENumero, P00765_A577CBDCFESerie, P00765_A576CBDCFEtipo, P00765_A575CBDEmpCodigo, P00765_A581CBDCFEStatus, P00765_n581CBDCFEStatus, P00765_A806CBDCFEFechaHoraConsulta, P00765_n806CBDCFEFechaHoraConsulta, P00765_A582CBDCFEProcessamento, P00765_n582CBDCFEProcessamento,
					P00765_A638CBDCFEStatusAcuse, P00765_n638CBDCFEStatusAcuse, P00765_A982CBDCFECodigoSeguridad, P00765_n982CBDCFECodigoSeguridad, P00765_A584CBDCAESeq, P00765_n584CBDCAESeq, P00765_A585CBDCFEDatAssinatura, P00765_n585CBDCFEDatAssinatura, P00765_A586CBDCFEDatHorAssinatura, P00765_n586CBDCFEDatHorAssinatura,
					P00765_A1254CBDCFECodBarPrimera, P00765_n1254CBDCFECodBarPrimera, P00765_A1255CBDCFECodBarSegunda, P00765_n1255CBDCFECodBarSegunda, P00765_A963CBDCFEXMLEE, P00765_n963CBDCFEXMLEE, P00765_A962CBDCFERepImpresa, P00765_n962CBDCFERepImpresa
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name handed to pcfe005 and plog001 as the source of logged errors.
			AV50Pgmname = "PCBD002";
			AV50Pgmname = "PCBD002";
			// Clears any error state left in the context before the run.
			context.Gx_err = 0;
		}

		private short AV11CFEtipo ;
		/// <summary>
		/// Set to 1 once a CFE001 row is read, and checked after the loop to tell "no such CFE"
		/// apart from a processed one.
		/// </summary>
		private short AV48GXLvl13 ;
		private short A26CFEtipo ;
		private short A812CFEOrigem ;
		private short A29CFEStatus ;
		private short A480CFEProcessamento ;
		private short A453CFEStatusAcuse ;
		private short AV10CFEStatus ;
		private short AV24CFEProcessamento ;
		private short AV23CFEStatusAcuse ;
		private short A1153CFERetLogTipo ;
		private short A1154CFERetLogOrigem ;
		private short A1155CFERetErrCodigo ;
		private short A1161CFERetOrigem ;
		private short GXt_int1 ;
		private short AV29ErrorCode ;
		private short A143LotCFETipo ;
		/// <summary>
		/// Set to 1 once the TCBD001 row is read. If it is still 0, the not-found error 901 is
		/// logged.
		/// </summary>
		private short AV52GXLvl128 ;
		private short A576CBDCFEtipo ;
		private short A581CBDCFEStatus ;
		private short A582CBDCFEProcessamento ;
		private short A638CBDCFEStatusAcuse ;
		private short A699CBDCFEErrCod ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		private int A141LotCFENumero ;
		private int A578CBDCFENumero ;
		/// <summary>
		/// 1-based position while walking the collected returns.
		/// </summary>
		private int AV55GXV1 ;
		private long AV12EmpCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long A452CFEIDEmissor ;
		private long AV21CAESeq ;
		private long A1150CFERetSecuencial ;
		private long A1157CFERetUidThread ;
		private long A133LotCodigo ;
		private long A575CBDEmpCodigo ;
		private long A584CBDCAESeq ;
		/// <summary>
		/// Per-table sequence counters for the message inserts, reset to 0 before each rebuild.
		/// </summary>
		private long AV41CFERetSecuencial_DGI ;
		private long AV42CFERetSecuencial_DorraVia ;
		private long A695CBDRetSequencial ;
		private long A704CBDCFEErrSequencial ;
		private String scmdbuf ;
		private String A446CFEEmpRuc ;
		private String GXt_char2 ;
		private String AV50Pgmname ;
		private String Gx_emsg ;
		private DateTime A31CFEDatHorAssinatura ;
		private DateTime AV19CFEDatHorAssinatura ;
		private DateTime A1151CFERetFchHora ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV18CBDCFEDatHorConsultaDGI ;
		private DateTime A806CBDCFEFechaHoraConsulta ;
		private DateTime A586CBDCFEDatHorAssinatura ;
		private DateTime AV35CFERetFchHora ;
		private DateTime A804CBDRetFecha ;
		private DateTime A805CBDCFEErrFecha ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime AV20CFEDatAssinatura ;
		private DateTime A585CBDCFEDatAssinatura ;
		private bool n273CFEHASH ;
		private bool n31CFEDatHorAssinatura ;
		private bool n1222CFECodBarPrimera ;
		private bool n1223CFECodBarSegunda ;
		private bool n1154CFERetLogOrigem ;
		private bool n1155CFERetErrCodigo ;
		private bool n1156CFERetErrDescricao ;
		private bool n1157CFERetUidThread ;
		private bool n1158CFERetRchMotivo ;
		private bool n1159CFERetRchGlosa ;
		private bool n1160CFERetRchDetalle ;
		/// <summary>
		/// Output of pnuc011. When true, no printed representation is fetched.
		/// </summary>
		private bool AV31isContingencia ;
		private bool n581CBDCFEStatus ;
		private bool n806CBDCFEFechaHoraConsulta ;
		private bool n582CBDCFEProcessamento ;
		private bool n638CBDCFEStatusAcuse ;
		private bool n982CBDCFECodigoSeguridad ;
		private bool n584CBDCAESeq ;
		private bool n585CBDCFEDatAssinatura ;
		private bool n586CBDCFEDatHorAssinatura ;
		private bool n1254CBDCFECodBarPrimera ;
		private bool n1255CBDCFECodBarSegunda ;
		private bool n963CBDCFEXMLEE ;
		private bool n962CBDCFERepImpresa ;
		private String AV28CFEXMLEE ;
		private String AV32CFERepImpressa ;
		private String A963CBDCFEXMLEE ;
		private String A962CBDCFERepImpresa ;
		private String AV9CFESerie ;
		/// <summary>
		/// Mode for the printed representation: "P" skips it, "S" reads it from a file, and any
		/// other value uses pcfe040.
		/// </summary>
		private String AV30EmpBase64PDF ;
		private String AV26EmpFrmRetXMLEE ;
		private String AV27EmpDirXML ;
		private String A27CFESerie ;
		private String A273CFEHASH ;
		private String A1222CFECodBarPrimera ;
		private String A1223CFECodBarSegunda ;
		private String AV22CFEHASH ;
		private String AV43CFECodBarPrimera ;
		private String AV44CFECodBarSegunda ;
		private String A1152CFERetObjeto ;
		private String A1156CFERetErrDescricao ;
		private String A1158CFERetRchMotivo ;
		private String A1159CFERetRchGlosa ;
		private String A1160CFERetRchDetalle ;
		private String AV33Filename ;
		private String AV34Diretorio ;
		private String AV13ErrorDsc ;
		private String A142LotCFESerie ;
		private String A577CBDCFESerie ;
		private String A982CBDCFECodigoSeguridad ;
		private String A1254CBDCFECodBarPrimera ;
		private String A1255CBDCFECodBarSegunda ;
		private String AV36CFERetErrDescricao ;
		private String AV37CFERetRchMotivo ;
		private String A808CBDRetCod ;
		private String A809CBDRetDesc ;
		private String A700CBDCFEErrDesc ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the cursors defined by pcbd002__default, using the buffers built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor P00762. getResults writes slot 0 of each array on every fetch, and
		/// executePrivate copies them into the A fields.
		/// </summary>
		private int[] P00762_A28CFENumero ;
		private String[] P00762_A27CFESerie ;
		private short[] P00762_A26CFEtipo ;
		private long[] P00762_A1EmpCodigo ;
		private short[] P00762_A812CFEOrigem ;
		private short[] P00762_A29CFEStatus ;
		private short[] P00762_A480CFEProcessamento ;
		private short[] P00762_A453CFEStatusAcuse ;
		private String[] P00762_A273CFEHASH ;
		private bool[] P00762_n273CFEHASH ;
		private long[] P00762_A30CAESeq ;
		private DateTime[] P00762_A448CFEDatAssinatura ;
		private DateTime[] P00762_A31CFEDatHorAssinatura ;
		private bool[] P00762_n31CFEDatHorAssinatura ;
		private String[] P00762_A1222CFECodBarPrimera ;
		private bool[] P00762_n1222CFECodBarPrimera ;
		private String[] P00762_A1223CFECodBarSegunda ;
		private bool[] P00762_n1223CFECodBarSegunda ;
		private String[] P00762_A446CFEEmpRuc ;
		private long[] P00762_A452CFEIDEmissor ;
		private long[] P00763_A1EmpCodigo ;
		private short[] P00763_A26CFEtipo ;
		private String[] P00763_A27CFESerie ;
		private int[] P00763_A28CFENumero ;
		private long[] P00763_A1150CFERetSecuencial ;
		private DateTime[] P00763_A1151CFERetFchHora ;
		private String[] P00763_A1152CFERetObjeto ;
		private short[] P00763_A1153CFERetLogTipo ;
		private short[] P00763_A1154CFERetLogOrigem ;
		private bool[] P00763_n1154CFERetLogOrigem ;
		private short[] P00763_A1155CFERetErrCodigo ;
		private bool[] P00763_n1155CFERetErrCodigo ;
		private String[] P00763_A1156CFERetErrDescricao ;
		private bool[] P00763_n1156CFERetErrDescricao ;
		private long[] P00763_A1157CFERetUidThread ;
		private bool[] P00763_n1157CFERetUidThread ;
		private String[] P00763_A1158CFERetRchMotivo ;
		private bool[] P00763_n1158CFERetRchMotivo ;
		private String[] P00763_A1159CFERetRchGlosa ;
		private bool[] P00763_n1159CFERetRchGlosa ;
		private String[] P00763_A1160CFERetRchDetalle ;
		private bool[] P00763_n1160CFERetRchDetalle ;
		private short[] P00763_A1161CFERetOrigem ;
		private long[] P00764_A133LotCodigo ;
		private String[] P00764_A142LotCFESerie ;
		private int[] P00764_A141LotCFENumero ;
		private short[] P00764_A143LotCFETipo ;
		private long[] P00764_A1EmpCodigo ;
		private DateTime[] P00764_A138LotDtaHoraConsulta ;
		private int[] P00765_A578CBDCFENumero ;
		private String[] P00765_A577CBDCFESerie ;
		private short[] P00765_A576CBDCFEtipo ;
		private long[] P00765_A575CBDEmpCodigo ;
		private short[] P00765_A581CBDCFEStatus ;
		private bool[] P00765_n581CBDCFEStatus ;
		private DateTime[] P00765_A806CBDCFEFechaHoraConsulta ;
		private bool[] P00765_n806CBDCFEFechaHoraConsulta ;
		private short[] P00765_A582CBDCFEProcessamento ;
		private bool[] P00765_n582CBDCFEProcessamento ;
		private short[] P00765_A638CBDCFEStatusAcuse ;
		private bool[] P00765_n638CBDCFEStatusAcuse ;
		private String[] P00765_A982CBDCFECodigoSeguridad ;
		private bool[] P00765_n982CBDCFECodigoSeguridad ;
		private long[] P00765_A584CBDCAESeq ;
		private bool[] P00765_n584CBDCAESeq ;
		private DateTime[] P00765_A585CBDCFEDatAssinatura ;
		private bool[] P00765_n585CBDCFEDatAssinatura ;
		private DateTime[] P00765_A586CBDCFEDatHorAssinatura ;
		private bool[] P00765_n586CBDCFEDatHorAssinatura ;
		private String[] P00765_A1254CBDCFECodBarPrimera ;
		private bool[] P00765_n1254CBDCFECodBarPrimera ;
		private String[] P00765_A1255CBDCFECodBarSegunda ;
		private bool[] P00765_n1255CBDCFECodBarSegunda ;
		private String[] P00765_A963CBDCFEXMLEE ;
		private bool[] P00765_n963CBDCFEXMLEE ;
		private String[] P00765_A962CBDCFERepImpresa ;
		private bool[] P00765_n962CBDCFERepImpresa ;
		/// <summary>
		/// Returns of the CFE collected from CFE001Retornos and replayed into the two message
		/// tables.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE001_RetornosDGIItem> AV40SDTCFE001_RetornosDGICollection ;
		private SdtSDTCFE001_RetornosDGIItem AV39SDTCFE001_RetornosDGI ;
		private SdtSDTChavesTabela AV45SDTChavesTabela ;
	}

	/// <summary>
	/// Supplies the SQL texts, parameter definitions and column-to-buffer mapping for pcbd002's
	/// data store provider.
	/// </summary>
	public class pcbd002__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor order here fixes the numbers pcbd002 passes to execute. The first four are
		/// row-returning selects and the last five are the delete, insert and update statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			   ,new ForEachCursor(def[1])
			   ,new ForEachCursor(def[2])
			   ,new ForEachCursor(def[3])
			   ,new UpdateCursor(def[4])
			   ,new UpdateCursor(def[5])
			   ,new UpdateCursor(def[6])
			   ,new UpdateCursor(def[7])
			   ,new UpdateCursor(def[8])
			 };
		}

		/// <summary>
		/// Copies the current row of a select cursor into the buffers given in initialize, reading
		/// columns by their 1-based position in the SELECT list. Where a null flag is kept, it sits
		/// in the slot right after its value.
		/// </summary>
		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					// CFE001 row: strings are read with fixed lengths (series 10, hash 128, bar
					// codes 44, RUC 15). Column 11 is read as a date only and column 12 as a
					// date-time.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((String[]) buf[8])[0] = rslt.getString(9, 128);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((long[]) buf[10])[0] = rslt.getLong(10);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12, true);
						((bool[]) buf[13])[0] = rslt.wasNull(12);
						((String[]) buf[14])[0] = rslt.getString(13, 44);
						((bool[]) buf[15])[0] = rslt.wasNull(13);
						((String[]) buf[16])[0] = rslt.getString(14, 44);
						((bool[]) buf[17])[0] = rslt.wasNull(14);
						((String[]) buf[18])[0] = rslt.getString(15, 15);
						((long[]) buf[19])[0] = rslt.getLong(16);
						return;
					// CFE001Retornos row: 16 columns fill 23 slots because seven columns also
					// carry null flags. Long text columns are read with getLongVarchar.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 10);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6, true);
						((String[]) buf[6])[0] = rslt.getLongVarchar(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((String[]) buf[12])[0] = rslt.getVarchar(11);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((long[]) buf[14])[0] = rslt.getLong(12);
						((bool[]) buf[15])[0] = rslt.wasNull(12);
						((String[]) buf[16])[0] = rslt.getLongVarchar(13);
						((bool[]) buf[17])[0] = rslt.wasNull(13);
						((String[]) buf[18])[0] = rslt.getLongVarchar(14);
						((bool[]) buf[19])[0] = rslt.wasNull(14);
						((String[]) buf[20])[0] = rslt.getLongVarchar(15);
						((bool[]) buf[21])[0] = rslt.wasNull(15);
						((short[]) buf[22])[0] = rslt.getShort(16);
						return;
					// CFE002 row: there are no null flags, and pcbd002 only uses column 6, the
					// consult date-time.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6, true);
						return;
					// TCBD001 row: every column after the four key columns has a null flag, so 16
					// columns fill 28 slots.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6, true);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((short[]) buf[8])[0] = rslt.getShort(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((short[]) buf[10])[0] = rslt.getShort(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((String[]) buf[12])[0] = rslt.getLongVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((long[]) buf[14])[0] = rslt.getLong(10);
						((bool[]) buf[15])[0] = rslt.wasNull(10);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
						((bool[]) buf[17])[0] = rslt.wasNull(11);
						((DateTime[]) buf[18])[0] = rslt.getGXDateTime(12, true);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((String[]) buf[20])[0] = rslt.getString(13, 44);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((String[]) buf[22])[0] = rslt.getString(14, 44);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((String[]) buf[24])[0] = rslt.getLongVarchar(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((String[]) buf[26])[0] = rslt.getLongVarchar(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						return;
			}
		}

		/// <summary>
		/// Cursor definitions shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def ;

		protected void cursorDefinitions( )
		{
			// Later calls reuse def as it is.
			if ( def == null ) {
			Object[] prmP00762;
			 // Each ParDef list matches, in order, the values pcbd002 passes to execute for that
			 // cursor, and its names match the @ markers in the SQL.
			 prmP00762 = new Object[] {
			new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@AV11CFEtipo",GXType.Int16,2,0) ,
			new ParDef("@AV9CFESerie",GXType.Char,10,0) ,
			new ParDef("@AV8CFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00763;
			 prmP00763 = new Object[] {
			new ParDef("@A1EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@A26CFEtipo",GXType.Int16,2,0) ,
			new ParDef("@A27CFESerie",GXType.Char,10,0) ,
			new ParDef("@A28CFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00764;
			 prmP00764 = new Object[] {
			new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@AV11CFEtipo",GXType.Int16,2,0) ,
			new ParDef("@AV9CFESerie",GXType.Char,10,0) ,
			new ParDef("@AV8CFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00765;
			 prmP00765 = new Object[] {
			new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@AV11CFEtipo",GXType.Int16,2,0) ,
			new ParDef("@AV9CFESerie",GXType.Char,10,0) ,
			new ParDef("@AV8CFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00766;
			 prmP00766 = new Object[] {
			new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEtipo",GXType.Int16,2,0) ,
			new ParDef("@CBDCFESerie",GXType.Char,10,0) ,
			new ParDef("@CBDCFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00767;
			 prmP00767 = new Object[] {
			new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEtipo",GXType.Int16,2,0) ,
			new ParDef("@CBDCFESerie",GXType.Char,10,0) ,
			new ParDef("@CBDCFENumero",GXType.Int32,7,0)
			};
			Object[] prmP00768;
			 // Parameter sizes bound the inserted values: CBDRetCod is Char 5 and CBDRetDesc is
			 // VarChar 256. The three-digit code fallback fits the five characters.
			 prmP00768 = new Object[] {
			new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEtipo",GXType.Int16,2,0) ,
			new ParDef("@CBDCFESerie",GXType.Char,10,0) ,
			new ParDef("@CBDCFENumero",GXType.Int32,7,0) ,
			new ParDef("@CBDRetSequencial",GXType.Int64,10,0) ,
			new ParDef("@CBDRetFecha",GXType.DateTime,8,5) ,
			new ParDef("@CBDRetCod",GXType.Char,5,0) ,
			new ParDef("@CBDRetDesc",GXType.VarChar,256,0)
			};
			Object[] prmP00769;
			 prmP00769 = new Object[] {
			new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEtipo",GXType.Int16,2,0) ,
			new ParDef("@CBDCFESerie",GXType.Char,10,0) ,
			new ParDef("@CBDCFENumero",GXType.Int32,7,0) ,
			new ParDef("@CBDCFEErrSequencial",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEErrFecha",GXType.DateTime,8,5) ,
			new ParDef("@CBDCFEErrCod",GXType.Int16,4,0) ,
			new ParDef("@CBDCFEErrDesc",GXType.VarChar,256,0)
			};
			Object[] prmP007610;
			 // The twelve SET values come first, then the four key values of the WHERE clause, in
			 // that order.
			 prmP007610 = new Object[] {
			new ParDef("@CBDCFEStatus",GXType.Int16,2,0) ,
			new ParDef("@CBDCFEFechaHoraConsulta",GXType.DateTime,8,5) ,
			new ParDef("@CBDCFEProcessamento",GXType.Int16,2,0) ,
			new ParDef("@CBDCFEStatusAcuse",GXType.Int16,2,0) ,
			new ParDef("@CBDCFECodigoSeguridad",GXType.Char,6,0) ,
			new ParDef("@CBDCAESeq",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEDatAssinatura",GXType.Date,8,0) ,
			new ParDef("@CBDCFEDatHorAssinatura",GXType.DateTime,8,5) ,
			new ParDef("@CBDCFECodBarPrimera",GXType.Char,44,0) ,
			new ParDef("@CBDCFECodBarSegunda",GXType.Char,44,0) ,
			new ParDef("@CBDCFEXMLEE",GXType.VarChar,2097152,0) ,
			new ParDef("@CBDCFERepImpresa",GXType.VarChar,2097152,0) ,
			new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CBDCFEtipo",GXType.Int16,2,0) ,
			new ParDef("@CBDCFESerie",GXType.Char,10,0) ,
			new ParDef("@CBDCFENumero",GXType.Int32,7,0)
			};
			// The SQL texts bind their @ markers from the ParDef lists above. P00765 ends with FOR
			// UPDATE OF TCBD001, so the row it returns stays locked until the commit in cleanup.
			def= new CursorDef[] {
				new CursorDef("P00762", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFEOrigem, CFEStatus, CFEProcessamento, CFEStatusAcuse, CFEHASH, CAESeq, CFEDatAssinatura, CFEDatHorAssinatura, CFECodBarPrimera, CFECodBarSegunda, CFEEmpRuc, CFEIDEmissor FROM CFE001 WHERE (EmpCodigo = @AV12EmpCodigo) AND (CFEtipo = @AV11CFEtipo) AND (CFESerie = @AV9CFESerie) AND (CFENumero = @AV8CFENumero) ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, true, this,prmP00762,0,false )
				,new CursorDef("P00763", "SELECT EmpCodigo, CFEtipo, CFESerie, CFENumero, CFERetSecuencial, CFERetFchHora, CFERetObjeto, CFERetLogTipo, CFERetLogOrigem, CFERetErrCodigo, CFERetErrDescricao, CFERetUidThread, CFERetRchMotivo, CFERetRchGlosa, CFERetRchDetalle, CFERetOrigem FROM CFE001Retornos WHERE EmpCodigo = @A1EmpCodigo and CFEtipo = @A26CFEtipo and CFESerie = @A27CFESerie and CFENumero = @A28CFENumero ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, true, this,prmP00763,0,false )
				,new CursorDef("P00764", "SELECT LotCodigo, LotCFESerie, LotCFENumero, LotCFETipo, EmpCodigo, LotDtaHoraConsulta FROM CFE002 WHERE EmpCodigo = @AV12EmpCodigo and LotCFETipo = @AV11CFEtipo and LotCFESerie = @AV9CFESerie and LotCFENumero = @AV8CFENumero ORDER BY EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero, LotCodigo DESC  ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, true, this,prmP00764,0,false )
				,new CursorDef("P00765", "SELECT CBDCFENumero, CBDCFESerie, CBDCFEtipo, CBDEmpCodigo, CBDCFEStatus, CBDCFEFechaHoraConsulta, CBDCFEProcessamento, CBDCFEStatusAcuse, CBDCFECodigoSeguridad, CBDCAESeq, CBDCFEDatAssinatura, CBDCFEDatHorAssinatura, CBDCFECodBarPrimera, CBDCFECodBarSegunda, CBDCFEXMLEE, CBDCFERepImpresa FROM TCBD001 WHERE (CBDEmpCodigo = @AV12EmpCodigo) AND (CBDCFEtipo = @AV11CFEtipo) AND (CBDCFESerie = @AV9CFESerie) AND (CBDCFENumero = @AV8CFENumero) ORDER BY CBDEmpCodigo, CBDCFEtipo, CBDCFESerie, CBDCFENumero  FOR UPDATE OF TCBD001",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00765,0,false )
				,new CursorDef("P00766", "DELETE FROM TCBD001MensajesDGI  WHERE CBDEmpCodigo = @CBDEmpCodigo AND CBDCFEtipo = @CBDCFEtipo AND CBDCFESerie = @CBDCFESerie AND CBDCFENumero = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP00766)
				,new CursorDef("P00767", "DELETE FROM TCBD001MensajesDorraVia  WHERE CBDEmpCodigo = @CBDEmpCodigo AND CBDCFEtipo = @CBDCFEtipo AND CBDCFESerie = @CBDCFESerie AND CBDCFENumero = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP00767)
				,new CursorDef("P00768", "INSERT INTO TCBD001MensajesDGI(CBDEmpCodigo, CBDCFEtipo, CBDCFESerie, CBDCFENumero, CBDRetSequencial, CBDRetFecha, CBDRetCod, CBDRetDesc) VALUES(@CBDEmpCodigo, @CBDCFEtipo, @CBDCFESerie, @CBDCFENumero, @CBDRetSequencial, @CBDRetFecha, @CBDRetCod, @CBDRetDesc)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP00768)
				,new CursorDef("P00769", "INSERT INTO TCBD001MensajesDorraVia(CBDEmpCodigo, CBDCFEtipo, CBDCFESerie, CBDCFENumero, CBDCFEErrSequencial, CBDCFEErrFecha, CBDCFEErrCod, CBDCFEErrDesc) VALUES(@CBDEmpCodigo, @CBDCFEtipo, @CBDCFESerie, @CBDCFENumero, @CBDCFEErrSequencial, @CBDCFEErrFecha, @CBDCFEErrCod, @CBDCFEErrDesc)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP00769)
				,new CursorDef("P007610", "UPDATE TCBD001 SET CBDCFEStatus=@CBDCFEStatus, CBDCFEFechaHoraConsulta=@CBDCFEFechaHoraConsulta, CBDCFEProcessamento=@CBDCFEProcessamento, CBDCFEStatusAcuse=@CBDCFEStatusAcuse, CBDCFECodigoSeguridad=@CBDCFECodigoSeguridad, CBDCAESeq=@CBDCAESeq, CBDCFEDatAssinatura=@CBDCFEDatAssinatura, CBDCFEDatHorAssinatura=@CBDCFEDatHorAssinatura, CBDCFECodBarPrimera=@CBDCFECodBarPrimera, CBDCFECodBarSegunda=@CBDCFECodBarSegunda, CBDCFEXMLEE=@CBDCFEXMLEE, CBDCFERepImpresa=@CBDCFERepImpresa  WHERE CBDEmpCodigo = @CBDEmpCodigo AND CBDCFEtipo = @CBDCFEtipo AND CBDCFESerie = @CBDCFESerie AND CBDCFENumero = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP007610)
			};
			}
		}
	}

}
