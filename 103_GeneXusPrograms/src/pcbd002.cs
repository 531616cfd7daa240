/*
 * Copies the outcome of one CFE from its own record into the matching row of the TCBD001 connector
 * table. The CFE is found by company code, type, series and number. ExecutePrivate first reads the
 * CFE record and its stored returns. It may then fetch a PDF through S111 and S121, as base64, a
 * link, or JSON holding both, chosen by the EmpBase64PDF mode, and an XML through pcfe089. Next it
 * reads a lot consultation time, rewrites the connector row, writes its DGI and DorraVia message
 * rows from the returns, and stores the row in one update. Values pass between these phases only
 * through AV fields, so the phases must run in this order, and every return path ends in cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcbd002 : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public pcbd002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry. It reuses the caller's context and default data store, and IsMain set to
		/// false leaves the caller's connections open, though cleanup still commits the shared
		/// store.
		/// </summary>
		public pcbd002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. aP4 selects the PDF mode: "P" skips the PDF step and keeps the stored
		/// printed representation, "B" stores JSON with both base64 and link, "S" stores only the
		/// base64, and any other value stores only the link. A blank aP5 skips the XML fetch.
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
			// initialize must run before ExecutePrivate, because it allocates the cursor buffers
			// and the provider that ExecutePrivate reads from.
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Takes the same inputs as execute, but hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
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
			SubmitImpl();
		}

		/// <summary>
		/// Runs the phases in order: read the CFE, read its returns, fetch the PDF and XML, read
		/// the lot time, then update the connector row and its messages. Exits early when the CFE
		/// is missing, when its origin is not 2, or when returnInSub is set after a subroutine.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV28CFEXMLEE = "";
			// Found flag for the CFE record. It is set to 1 once cursor 0 yields a row; if it is
			// still 0 after the loop, the run ends without touching the connector table.
			AV49GXLvl13 = 0;
			/* Using cursor P00762 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// Loops until the cursor reports 101 after its last row. The break at the end of the
			// body means at most the first matching CFE row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Moves the fetched row from the one-element buffers into the A fields. Each
				// n-prefixed field holds the null indicator of the column beside it.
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
				AV49GXLvl13 = 1;
				// Only CFEs whose origin is 2 are mirrored. Any other origin closes the cursor and
				// ends the run before any write is made.
				if ( ! ( A812CFEOrigem == 2 ) )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// Saves the values to be copied into AV fields; the connector update further down
				// reads these copies.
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
				// Collects every return row of this CFE into the collection before any connector
				// write is made. The collection is later replayed into the message tables.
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
					// Creates a fresh item object for each return row and copies all twelve
					// columns into it.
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
				// pnuc011 decides, from the CFE type alone, whether this is a contingency
				// document; contingency documents get no PDF.
				new GeneXus.Programs.pnuc011(context ).execute(  A26CFEtipo, out AV31isContingencia) ;
				// Mode "P" skips the whole PDF step. AV32CFERepImpressa then stays empty, and the
				// update section leaves the connector's printed representation as it was read.
				if ( StringUtil.StrCmp(AV30EmpBase64PDF, "P") != 0 )
				{
					// A PDF is produced only for non-contingency CFEs with status 5, 4 or 2. In
					// any other case AV32CFERepImpressa stays empty and the connector column is
					// set to null further down.
					if ( ! AV31isContingencia && ( ( A29CFEStatus == 5 ) || ( A29CFEStatus == 4 ) || ( A29CFEStatus == 2 ) ) )
					{
						// Mode "B" puts the base64 from S111 and the link from S121 into one
						// SdtSDTBase64Link and stores its JSON string.
						if ( StringUtil.StrCmp(AV30EmpBase64PDF, "B") == 0 )
						{
							AV46SDTBase64Link = new SdtSDTBase64Link(context);
							/* Execute user subroutine: S111 */
							S111 ();
							// After each subroutine call, a set returnInSub closes the CFE cursor
							// and ends the run through cleanup.
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							AV46SDTBase64Link.gxTpr_Pdfbase64 = AV47PDFBase64;
							/* Execute user subroutine: S121 */
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							AV46SDTBase64Link.gxTpr_Pdflink = AV48PDFLink;
							AV32CFERepImpressa = AV46SDTBase64Link.ToJSonString(false, true);
						}
						else if ( StringUtil.StrCmp(AV30EmpBase64PDF, "S") == 0 )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							// Mode "S" stores the raw base64 string, which is empty if S111 could
							// not locate the file.
							AV32CFERepImpressa = AV47PDFBase64;
						}
						else
						{
							/* Execute user subroutine: S121 */
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							// Any other mode stores only the link that S121 returns.
							AV32CFERepImpressa = AV48PDFLink;
						}
					}
				}
				// XML retrieval runs only when a return format is given. It passes the RUC and
				// issuer id from the CFE row, plus the caller's directory.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26EmpFrmRetXMLEE)) )
				{
					new GeneXus.Programs.pcfe089(context ).execute(  A446CFEEmpRuc,  AV12EmpCodigo,  AV8CFENumero,  AV9CFESerie,  AV11CFEtipo,  A452CFEIDEmissor,  AV26EmpFrmRetXMLEE,  AV27EmpDirXML, out  AV29ErrorCode, out  AV13ErrorDsc, out  AV28CFEXMLEE) ;
					// A non-zero code from pcfe089 is recorded twice, through pcfe005 and through
					// plog001, under this program's name. The run still continues, and the
					// connector row is updated with whatever pcfe089 left in AV28CFEXMLEE.
					if ( ! ( 0 == AV29ErrorCode ) )
					{
						new GeneXus.Programs.pcfe005(context ).execute(  AV12EmpCodigo,  AV11CFEtipo,  AV9CFESerie,  AV8CFENumero,  "",  "",  "",  AV51Pgmname,  14,  1,  AV29ErrorCode,  AV13ErrorDsc,  2) ;
						new GeneXus.Programs.plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFEtipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  14,  AV29ErrorCode,  AV13ErrorDsc,  AV51Pgmname,  2) ;
					}
				}
				// Only the first CFE row is used. The close call after the loop handles this exit
				// as well as the case where no row was found.
				break;
			}
			pr_default.close(0);
			// No CFE row was found, so the run ends without reading the connector table.
			if ( AV49GXLvl13 == 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P00764 */
			pr_default.execute(2, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// Walks all lot rows for this CFE, and each row overwrites
			// AV18CBDCFEDatHorConsultaDGI. The value from the last row read is the one stored; if
			// there are no lot rows, DateTime.MinValue remains.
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
				pr_default.readNext(2);
			}
			pr_default.close(2);
			AV53GXLvl119 = 0;
			/* Using cursor P00765 */
			pr_default.execute(3, new Object[] {AV12EmpCodigo, AV11CFEtipo, AV9CFESerie, AV8CFENumero});
			// Reads the connector row with the caller's four keys. Only the first row is updated,
			// after which the loop breaks.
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
				// Marks the connector row as found, which prevents the error 901 branch further
				// down.
				AV53GXLvl119 = 1;
				// Overwrites the connector fields with the values saved from the CFE row and
				// clears their null flags, so each of these columns is written as non-null.
				A581CBDCFEStatus = AV10CFEStatus;
				n581CBDCFEStatus = false;
				A806CBDCFEFechaHoraConsulta = AV18CBDCFEDatHorConsultaDGI;
				n806CBDCFEFechaHoraConsulta = false;
				A582CBDCFEProcessamento = AV24CFEProcessamento;
				n582CBDCFEProcessamento = false;
				A638CBDCFEStatusAcuse = AV23CFEStatusAcuse;
				n638CBDCFEStatusAcuse = false;
				// The security code is the first six characters of the CFE hash, since GeneXus
				// Substring starts at position 1. For example, hash "ABCDEF123" gives "ABCDEF".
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
				// A blank XML is stored as null rather than as an empty string, because the null
				// flag ends up true after the intermediate false.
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
				// In mode "P" this block is skipped, so A962CBDCFERepImpresa keeps the value
				// cursor 3 read and the update writes it back unchanged.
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
				// Cursors 4 and 5 run with the connector row's four keys against the DGI and
				// DorraVia message tables, and the smart cache is told that each table changed.
				// They run before the inserts further down, which number their rows from 1 on
				// every call.
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI");
				/* Using cursor P00767 */
				pr_default.execute(5, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia");
				// Each message table has its own counter. Both start at 0, so the first insert of
				// each kind gets sequence 1.
				AV41CFERetSecuencial_DGI = 0;
				AV42CFERetSecuencial_DorraVia = 0;
				AV56GXV1 = 1;
				// Replays the stored returns using a 1-based index.
				while ( AV56GXV1 <= AV40SDTCFE001_RetornosDGICollection.Count )
				{
					AV39SDTCFE001_RetornosDGI = ((SdtSDTCFE001_RetornosDGIItem)AV40SDTCFE001_RetornosDGICollection.Item(AV56GXV1));
					AV35CFERetFchHora = AV39SDTCFE001_RetornosDGI.gxTpr_Cferetfchhora;
					AV36CFERetErrDescricao = AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrdescricao;
					AV37CFERetRchMotivo = AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo;
					// A blank rejection reason falls back to the error code as text: Str(code, 3,
					// 0) pads the code to width 3 and Trim removes the padding, so code 7 becomes
					// "7".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37CFERetRchMotivo)) )
					{
						AV37CFERetRchMotivo = StringUtil.Trim( StringUtil.Str( AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo, 3, 0));
					}
					// When a glosa is present, the description becomes "description - reason -
					// glosa [detail]", with the first separator only if the description was not
					// blank. The reason used here is the item's raw one, not the fallback.
					// Example: "Timeout", "E01", "Bad", "x" gives "Timeout - E01 - Bad [x]".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa)) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36CFERetErrDescricao)) )
						{
							AV36CFERetErrDescricao = AV36CFERetErrDescricao + " - ";
						}
						AV36CFERetErrDescricao = AV36CFERetErrDescricao + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo + " - " + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa + " [" + AV39SDTCFE001_RetornosDGI.gxTpr_Cferetrchdetalle + "]";
					}
					// Returns with origin 2 go to the DGI message table, with the reason text as
					// the code. Returns with any other origin go to the DorraVia table with the
					// numeric error code.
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
						pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI");
						// A status of 1 from the insert sets Gx_err to 1 and loads the no-update
						// message; any other status clears both. The loop continues in either
						// case.
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					else
					{
						// The counters are independent: for returns with origins 2, 1, 2, the DGI
						// rows get sequences 1 and 2 and the DorraVia row gets 1.
						AV42CFERetSecuencial_DorraVia = (long)(AV42CFERetSecuencial_DorraVia+1);
						A704CBDCFEErrSequencial = AV42CFERetSecuencial_DorraVia;
						A805CBDCFEErrFecha = AV35CFERetFchHora;
						A699CBDCFEErrCod = AV39SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo;
						A700CBDCFEErrDesc = AV36CFERetErrDescricao;
						/* Using cursor P00769 */
						pr_default.execute(7, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A704CBDCFEErrSequencial, A805CBDCFEErrFecha, A699CBDCFEErrCod, A700CBDCFEErrDesc});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia");
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV56GXV1 = (int)(AV56GXV1+1);
				}
				/* Using cursor P007610 */
				pr_default.execute(8, new Object[] {n581CBDCFEStatus, A581CBDCFEStatus, n806CBDCFEFechaHoraConsulta, A806CBDCFEFechaHoraConsulta, n582CBDCFEProcessamento, A582CBDCFEProcessamento, n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, n982CBDCFECodigoSeguridad, A982CBDCFECodigoSeguridad, n584CBDCAESeq, A584CBDCAESeq, n585CBDCFEDatAssinatura, A585CBDCFEDatAssinatura, n586CBDCFEDatHorAssinatura, A586CBDCFEDatHorAssinatura, n1254CBDCFECodBarPrimera, A1254CBDCFECodBarPrimera, n1255CBDCFECodBarSegunda, A1255CBDCFECodBarSegunda, n963CBDCFEXMLEE, A963CBDCFEXMLEE, n962CBDCFERepImpresa, A962CBDCFERepImpresa, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				// Cursor 8 writes every prepared field of the connector row, passing each null
				// flag beside its value and keyed by the row's four keys. The TCBD001 cache entry
				// is then marked as changed.
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001");
				// Only the first connector row is updated.
				break;
			}
			pr_default.close(3);
			// No connector row was found, so error 901 is recorded through pcfe005 with 1 as the
			// final argument, where the XML error path uses 2. Nothing else is written.
			if ( AV53GXLvl119 == 0 )
			{
				AV29ErrorCode = 901;
				AV13ErrorDsc = "El CFE no fue encontrado en la tabla del conector del banco de datos.";
				new GeneXus.Programs.pcfe005(context ).execute(  AV12EmpCodigo,  AV11CFEtipo,  AV9CFESerie,  AV8CFENumero,  "",  "",  "",  AV51Pgmname,  14,  1,  AV29ErrorCode,  AV13ErrorDsc,  1) ;
			}
			// Normal exit, which commits the work done above through cleanup.
			cleanup();
		}

		/// <summary>
		/// Locates the CFE's PDF file. It fills a key structure for table "cfe1" from the current
		/// cursor-0 row, so it must run while the A fields hold that row. Only if pnuc080 then
		/// reports code 0 does pnuc098 read the file into AV47PDFBase64. Otherwise AV47PDFBase64
		/// keeps its previous value, and the error stays in AV29ErrorCode and AV13ErrorDsc.
		/// </summary>
		protected void S111( )
		{
			/* 'GETLINKPDF' Routine */
			returnInSub = false;
			AV45SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV45SDTChavesTabela.gxTpr_Tabela = "cfe1";
			AV45SDTChavesTabela.gxTpr_Empcodigo = AV12EmpCodigo;
			AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = A26CFEtipo;
			AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = A27CFESerie;
			AV45SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = A28CFENumero;
			AV33Filename = "";
			GXt_int1 = 0;
			// pnuc080 returns the directory and file name, and GXt_int1 is a scratch value passed
			// by reference.
			new GeneXus.Programs.pnuc080(context ).execute(  AV45SDTChavesTabela, ref  GXt_int1, out  AV34Diretorio, ref  AV33Filename, out  AV29ErrorCode, out  AV13ErrorDsc) ;
			if ( 0 == AV29ErrorCode )
			{
				// Directory and file name are joined by plain concatenation with no separator
				// added, so "D/" and "F" give "D/F".
				AV34Diretorio += AV33Filename;
				AV32CFERepImpressa = "";
				GXt_char2 = "";
				new GeneXus.Programs.pnuc098(context ).execute(  AV34Diretorio, ref  GXt_char2, ref  AV47PDFBase64) ;
			}
		}

		/// <summary>
		/// Asks pcfe040 for the PDF link of the current CFE row, using table "cfe1", the company
		/// code, and the cursor-0 type, series and number. GXt_char2 is a scratch slot also used by
		/// S111.
		/// </summary>
		protected void S121( )
		{
			/* 'GETPDFLINK' Routine */
			returnInSub = false;
			GXt_char2 = AV48PDFLink;
			new GeneXus.Programs.pcfe040(context ).execute(  "cfe1",  "",  AV12EmpCodigo,  "",  A26CFEtipo,  A27CFESerie,  A28CFENumero,  0,  0, out GXt_char2) ;
			AV48PDFLink = GXt_char2;
		}

		/// <summary>
		/// Commits this procedure's work on the default data store and closes the cursors.
		/// Connections are closed only when this instance created its own context (IsMain), and
		/// ExitApp is called last. Every exit from ExecutePrivate passes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcbd002",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element output buffers for each read cursor and resets the A and AV fields
		/// to empty strings or DateTime.MinValue, so a run that finds no rows works on defined
		/// values.
		/// </summary>
		public override void initialize( )
		{
			AV28CFEXMLEE = "";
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
			AV40SDTCFE001_RetornosDGICollection = new GXBaseCollection<SdtSDTCFE001_RetornosDGIItem>( context, "SDTCFE001.RetornosDGIItem", "");
			AV46SDTBase64Link = new SdtSDTBase64Link(context);
			AV47PDFBase64 = "";
			AV48PDFLink = "";
			AV32CFERepImpressa = "";
			AV13ErrorDsc = "";
			AV51Pgmname = "";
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
			A586CBDCFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A1254CBDCFECodBarPrimera = "";
			A1255CBDCFECodBarSegunda = "";
			A963CBDCFEXMLEE = "";
			A962CBDCFERepImpresa = "";
			AV35CFERetFchHora = (DateTime)(DateTime.MinValue);
			AV36CFERetErrDescricao = "";
			AV37CFERetRchMotivo = "";
			A804CBDRetFecha = DateTime.MinValue;
			A808CBDRetCod = "";
			A809CBDRetDesc = "";
			Gx_emsg = "";
			A805CBDCFEErrFecha = DateTime.MinValue;
			A700CBDCFEErrDesc = "";
			AV45SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV33Filename = "";
			AV34Diretorio = "";
			GXt_char2 = "";
			// Binds the buffers to the statements of pcbd002__default by position. Entries 0 to 3
			// feed the four reads, and each inner array must follow its cursor's column order.
			// Entries 4 to 8 bind no output buffers.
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
			// Program name passed to pcfe005 and plog001 as the source of recorded errors.
			AV51Pgmname = "PCBD002";
			AV51Pgmname = "PCBD002";
		}

		private short AV11CFEtipo ;
		/// <summary>
		/// Found flag for the CFE row, where 0 means not found.
		/// </summary>
		private short AV49GXLvl13 ;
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
		private short AV29ErrorCode ;
		private short A143LotCFETipo ;
		/// <summary>
		/// Found flag for the connector row; a value of 0 after its loop triggers error 901.
		/// </summary>
		private short AV53GXLvl119 ;
		private short A576CBDCFEtipo ;
		private short A581CBDCFEStatus ;
		private short A582CBDCFEProcessamento ;
		private short A638CBDCFEStatusAcuse ;
		private short A699CBDCFEErrCod ;
		/// <summary>
		/// Scratch value passed by reference to pnuc080.
		/// </summary>
		private short GXt_int1 ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		private int A141LotCFENumero ;
		private int A578CBDCFENumero ;
		/// <summary>
		/// 1-based index into the returns collection.
		/// </summary>
		private int AV56GXV1 ;
		private int GX_INS93 ;
		private int GX_INS94 ;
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
		/// Last sequence number used for DGI message rows in this run.
		/// </summary>
		private long AV41CFERetSecuencial_DGI ;
		/// <summary>
		/// Last sequence number used for DorraVia message rows in this run.
		/// </summary>
		private long AV42CFERetSecuencial_DorraVia ;
		private long A695CBDRetSequencial ;
		private long A704CBDCFEErrSequencial ;
		private string A446CFEEmpRuc ;
		private string AV51Pgmname ;
		private string Gx_emsg ;
		private string GXt_char2 ;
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
		/// <summary>
		/// n-prefixed flags are the null indicators of the matching A fields, and the connector
		/// update passes each one beside its value.
		/// </summary>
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
		/// Set by pnuc011; when true, the PDF step is blocked.
		/// </summary>
		private bool AV31isContingencia ;
		/// <summary>
		/// Checked after each subroutine call; when true, ExecutePrivate closes cursor 0 and exits.
		/// </summary>
		private bool returnInSub ;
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
		/// <summary>
		/// XML returned by pcfe089; a blank value makes the connector XML column null.
		/// </summary>
		private string AV28CFEXMLEE ;
		private string AV47PDFBase64 ;
		/// <summary>
		/// Printed representation to store: JSON, base64 or a link depending on the mode; a blank
		/// value makes the column null.
		/// </summary>
		private string AV32CFERepImpressa ;
		private string A963CBDCFEXMLEE ;
		private string A962CBDCFERepImpresa ;
		private string AV9CFESerie ;
		/// <summary>
		/// PDF mode taken from the caller: "P", "B", "S", or any other value.
		/// </summary>
		private string AV30EmpBase64PDF ;
		private string AV26EmpFrmRetXMLEE ;
		private string AV27EmpDirXML ;
		private string A27CFESerie ;
		private string A273CFEHASH ;
		private string A1222CFECodBarPrimera ;
		private string A1223CFECodBarSegunda ;
		private string AV22CFEHASH ;
		private string AV43CFECodBarPrimera ;
		private string AV44CFECodBarSegunda ;
		private string A1152CFERetObjeto ;
		private string A1156CFERetErrDescricao ;
		private string A1158CFERetRchMotivo ;
		private string A1159CFERetRchGlosa ;
		private string A1160CFERetRchDetalle ;
		private string AV48PDFLink ;
		private string AV13ErrorDsc ;
		private string A142LotCFESerie ;
		private string A577CBDCFESerie ;
		private string A982CBDCFECodigoSeguridad ;
		private string A1254CBDCFECodBarPrimera ;
		private string A1255CBDCFECodBarSegunda ;
		private string AV36CFERetErrDescricao ;
		private string AV37CFERetRchMotivo ;
		private string A808CBDRetCod ;
		private string A809CBDRetDesc ;
		private string A700CBDCFEErrDesc ;
		private string AV33Filename ;
		private string AV34Diretorio ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider, in which indexes 0 to 8 address the statements of pcbd002__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills on each fetch, copied into the A fields right
		/// after.
		/// </summary>
		private int[] P00762_A28CFENumero ;
		private string[] P00762_A27CFESerie ;
		private short[] P00762_A26CFEtipo ;
		private long[] P00762_A1EmpCodigo ;
		private short[] P00762_A812CFEOrigem ;
		private short[] P00762_A29CFEStatus ;
		private short[] P00762_A480CFEProcessamento ;
		private short[] P00762_A453CFEStatusAcuse ;
		private string[] P00762_A273CFEHASH ;
		private bool[] P00762_n273CFEHASH ;
		private long[] P00762_A30CAESeq ;
		private DateTime[] P00762_A448CFEDatAssinatura ;
		private DateTime[] P00762_A31CFEDatHorAssinatura ;
		private bool[] P00762_n31CFEDatHorAssinatura ;
		private string[] P00762_A1222CFECodBarPrimera ;
		private bool[] P00762_n1222CFECodBarPrimera ;
		private string[] P00762_A1223CFECodBarSegunda ;
		private bool[] P00762_n1223CFECodBarSegunda ;
		private string[] P00762_A446CFEEmpRuc ;
		private long[] P00762_A452CFEIDEmissor ;
		/// <summary>
		/// One-element buffers for cursor 1, which reads the CFE's returns.
		/// </summary>
		private long[] P00763_A1EmpCodigo ;
		private short[] P00763_A26CFEtipo ;
		private string[] P00763_A27CFESerie ;
		private int[] P00763_A28CFENumero ;
		private long[] P00763_A1150CFERetSecuencial ;
		private DateTime[] P00763_A1151CFERetFchHora ;
		private string[] P00763_A1152CFERetObjeto ;
		private short[] P00763_A1153CFERetLogTipo ;
		private short[] P00763_A1154CFERetLogOrigem ;
		private bool[] P00763_n1154CFERetLogOrigem ;
		private short[] P00763_A1155CFERetErrCodigo ;
		private bool[] P00763_n1155CFERetErrCodigo ;
		private string[] P00763_A1156CFERetErrDescricao ;
		private bool[] P00763_n1156CFERetErrDescricao ;
		private long[] P00763_A1157CFERetUidThread ;
		private bool[] P00763_n1157CFERetUidThread ;
		private string[] P00763_A1158CFERetRchMotivo ;
		private bool[] P00763_n1158CFERetRchMotivo ;
		private string[] P00763_A1159CFERetRchGlosa ;
		private bool[] P00763_n1159CFERetRchGlosa ;
		private string[] P00763_A1160CFERetRchDetalle ;
		private bool[] P00763_n1160CFERetRchDetalle ;
		private short[] P00763_A1161CFERetOrigem ;
		private SdtSDTCFE001_RetornosDGIItem AV39SDTCFE001_RetornosDGI ;
		/// <summary>
		/// Returns of the CFE, gathered before any write and later replayed into the message
		/// tables.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE001_RetornosDGIItem> AV40SDTCFE001_RetornosDGICollection ;
		private SdtSDTBase64Link AV46SDTBase64Link ;
		/// <summary>
		/// One-element buffers for cursor 2, which reads the lot rows.
		/// </summary>
		private long[] P00764_A133LotCodigo ;
		private string[] P00764_A142LotCFESerie ;
		private int[] P00764_A141LotCFENumero ;
		private short[] P00764_A143LotCFETipo ;
		private long[] P00764_A1EmpCodigo ;
		private DateTime[] P00764_A138LotDtaHoraConsulta ;
		/// <summary>
		/// One-element buffers for cursor 3, which reads the connector row.
		/// </summary>
		private int[] P00765_A578CBDCFENumero ;
		private string[] P00765_A577CBDCFESerie ;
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
		private string[] P00765_A982CBDCFECodigoSeguridad ;
		private bool[] P00765_n982CBDCFECodigoSeguridad ;
		private long[] P00765_A584CBDCAESeq ;
		private bool[] P00765_n584CBDCAESeq ;
		private DateTime[] P00765_A585CBDCFEDatAssinatura ;
		private bool[] P00765_n585CBDCFEDatAssinatura ;
		private DateTime[] P00765_A586CBDCFEDatHorAssinatura ;
		private bool[] P00765_n586CBDCFEDatHorAssinatura ;
		private string[] P00765_A1254CBDCFECodBarPrimera ;
		private bool[] P00765_n1254CBDCFECodBarPrimera ;
		private string[] P00765_A1255CBDCFECodBarSegunda ;
		private bool[] P00765_n1255CBDCFECodBarSegunda ;
		private string[] P00765_A963CBDCFEXMLEE ;
		private bool[] P00765_n963CBDCFEXMLEE ;
		private string[] P00765_A962CBDCFERepImpresa ;
		private bool[] P00765_n962CBDCFERepImpresa ;
		/// <summary>
		/// Key structure that S111 passes to pnuc080 to locate the PDF file.
		/// </summary>
		private SdtSDTChavesTabela AV45SDTChavesTabela ;
	}

}
