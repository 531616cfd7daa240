/*
 * Processes a batch of CFE items for one company: it reads the company's PDF, print and XML
 * settings and its certificate, resolves working directories, then walks the items and acts on
 * each item's status. A status-1 item goes to S111, which loads the stored record and passes it
 * through pcfe011; on success it stores the hash and XML file, sends the XML with pcfe020, sets
 * status 2 and handles PDF, printing, mail tasks and lot entries, while a failure sets status 3
 * and raises a notification. Items of other statuses that pcfe033 flags while at status 2, and in
 * send mode "S" each successfully sent item, are gathered into one shared lot item that pcfe012
 * receives after the loop. The subroutines take no parameters and read the current company code,
 * type, series and number from fields, so those must be set before any of them runs. The cursor
 * updates made here are committed when cleanup runs at the end.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Callers enter through execute, executeUdp or executeSubmit. The A-prefixed fields mirror
	/// columns read or written by cursors, the AV-prefixed ones hold working values, and the
	/// n-prefixed booleans are null flags that travel with their columns into the update cursors.
	/// </summary>
	public class pcfe009 : GeneXus.Procedure.GXProcedure
 {
		private short AV279Empty_TipoExportacao;
		private short AV220LogCFETipo;
		private short A840EmpImpTipo;
		private short AV185EmpImpTipo;
		private short AV122CFETipo;
		private short AV150CFEStatus;
		private short AV147FiltroCFEtipo;
		private short AV271StatusDGI;
		/// <summary>
		/// Scratch variable for pnuc255's out parameter; the result is copied into AV271StatusDGI
		/// right after the call.
		/// </summary>
		private short GXt_int2;
		private short AV188CFEImpCantidad;
		private short AV137ErrorCode;
		private short AV268Month;
		private short AV190CFEImpFormato;
		private short AV194AuxCFEImpFormato;
		private short AV243NotCodigo;
		private short A26CFEtipo;
		private short A29CFEStatus;
		private short A480CFEProcessamento;
		private short A1210CFECodBarTipDocumento;
		private short A1215CFECodBarMoneda;
		private short A1219CFECodBarMora;
		private short A1220CFECodBarCuota;
		private short A1221CFECodBarChkDigit;
		private short A453CFEStatusAcuse;
		/// <summary>
		/// AV218, AV219 and AV220 are filled only when the input holds exactly one CFE; with more
		/// items they keep their initial values.
		/// </summary>
		private int AV218LogCFENro;
		private int AV284GXV1;
		private int AV42CFENumero;
		private int AV145FiltroCFENumero;
		private int A28CFENumero;
		private int A1211CFECodBarNroDocumento;
		private int A1213CFECodBarNroCliente;
		private int A1218CFECodBarCuenta;
		private long AV134EmpCodigo;
		private long A1EmpCodigo;
		private long A173CerSequencial;
		private long AV251CFENumReferencia;
		private long AV267CFECerSequencial;
		/// <summary>
		/// Result code from pcfe075's PDF generation; it is cast to short when passed to pcfe005.
		/// </summary>
		private long AV183ResultadoCodigo;
		private long AV127CAESeq;
		private long GXt_int3;
		private long A1380CFECerSequencial;
		private decimal A1216CFECodBarImpMinimo;
		private decimal A1217CFECodBarImpTotal;
		private string AV223EmpRuc;
		private string scmdbuf;
		private string A156EmpRuc;
		private string AV285Pgmname;
		private string GXt_char1;
		private DateTime AV239CFEDatHorAssinatura;
		private DateTime A31CFEDatHorAssinatura;
		private DateTime A1065CFEFchHorCambiado;
		private DateTime GXt_dtime5;
		private DateTime AV264EmptyDate;
		private DateTime A448CFEDatAssinatura;
		private DateTime A1214CFECodBarFchVencimiento;
		private bool n840EmpImpTipo;
		private bool n843EmpDirPDF;
		private bool n844EmpGerDirPDF;
		private bool n964EmpFrmRetXMLEE;
		private bool n965EmpDirXML;
		private bool n180CerAtivoInativo;
		private bool n179CerX509Certificate;
		/// <summary>
		/// Checked after every subroutine call; when true the caller stops at once, and
		/// executePrivate also runs cleanup before returning.
		/// </summary>
		private bool returnInSub;
		private bool AV265isCFESemLote;
		private bool AV250isFound;
		/// <summary>
		/// When true, S111 skips PDF generation and printing after a successful send.
		/// </summary>
		private bool AV206isContingencia;
		/// <summary>
		/// Chooses the print format when the stored format is 0: true gives format 1, false gives
		/// format 2.
		/// </summary>
		private bool AV174iseTicket;
		private bool AV257isGerarArquivo;
		private bool AV256isEletronico;
		private bool AV274isCriarFilaTarefa;
		private bool AV276isEmailInvalido;
		private bool n273CFEHASH;
		private bool n31CFEDatHorAssinatura;
		private bool n1380CFECerSequencial;
		private bool n1209CFECodBarCasa;
		private bool n1210CFECodBarTipDocumento;
		private bool n1211CFECodBarNroDocumento;
		private bool n1212CFECodBarCodEmpresa;
		private bool n1213CFECodBarNroCliente;
		private bool n1214CFECodBarFchVencimiento;
		private bool n1215CFECodBarMoneda;
		private bool n1216CFECodBarImpMinimo;
		private bool n1217CFECodBarImpTotal;
		private bool n1218CFECodBarCuenta;
		private bool n1219CFECodBarMora;
		private bool n1220CFECodBarCuota;
		private bool n1221CFECodBarChkDigit;
		private bool n1222CFECodBarPrimera;
		private bool n1223CFECodBarSegunda;
		private bool A998CFEWebSincronizar;
		private bool n1065CFEFchHorCambiado;
		private bool GXt_boolean4;
		/// <summary>
		/// XML returned by pcfe011. It is passed by ref to pnuc098 in S131 and then sent by pcfe020
		/// and handed to pcfe047, so whatever pnuc098 leaves in it is what those later steps see.
		/// </summary>
		private string AV139XML;
		private string AV222XML_EE;
		private string AV270Base64;
		private string AV177EmpFormaEnvio;
		private string AV277Empty_EmailEnvio;
		private string AV278Empty_ArquivoExportacao;
		private string AV219LogCFESerie;
		private string AV135GeraLote;
		private string A843EmpDirPDF;
		private string A844EmpGerDirPDF;
		private string A964EmpFrmRetXMLEE;
		private string A965EmpDirXML;
		private string AV178EmpDirPDF;
		private string AV179EmpGerDirPDF;
		private string AV234EmpFrmRetXMLEE;
		private string AV235EmpDirXML;
		private string A180CerAtivoInativo;
		private string A179CerX509Certificate;
		private string AV211CerX509Certificate;
		private string AV119Diretorio;
		private string AV221ParDirArquivos;
		private string AV246PubKeyDGIDiretorio;
		private string AV54CFESerie;
		private string AV146FiltroCFESerie;
		private string AV186CFEImpresora;
		private string AV187CFEImp;
		private string AV163CFEHash;
		private string AV138ErrorMessage;
		private string AV196DirGeracao;
		private string AV184ResultadoMsg;
		private string AV197NomePDF;
		/// <summary>
		/// Lot flag, "S" or "N". Once any item sets "S", later items with status 5 or 6 cannot
		/// reset it, and pcfe012 runs only when the flag ends as "S".
		/// </summary>
		private string AV240ErrorDsc;
		private string AV266NomArquivoSobre;
		private string AV209ArquivoRetorno;
		private string AV236Filename;
		private string AV254RecRazSocial;
		private string AV255RecEmail;
		private string AV141NomeArquivo;
		private string AV247auxErrorDsc;
		private string A27CFESerie;
		private string A273CFEHASH;
		private string A1209CFECodBarCasa;
		private string A1212CFECodBarCodEmpresa;
		private string A1222CFECodBarPrimera;
		private string A1223CFECodBarSegunda;
		/// <summary>
		/// Cleared right before its only use, so pcfe120 receives an empty list from here.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<short> AV263CollectionNotCodigo;
		/// <summary>
		/// Default data store; after every update cursor in the subroutines, its smart cache is
		/// marked as updated for TCFE001.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE aP1_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		/// <summary>
		/// Cursor provider built in initialize. Each integer passed to execute, getStatus and close
		/// indexes the buffer list given there, for example 0 for the company read and 5 for the
		/// status read.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the current row. Every P00xxx array below
		/// works the same way for its own cursor, and slot [0] is the only one read.
		/// </summary>
		private long[] P00122_A1EmpCodigo ;
		private short[] P00122_A840EmpImpTipo ;
		private bool[] P00122_n840EmpImpTipo ;
		private string[] P00122_A843EmpDirPDF ;
		private bool[] P00122_n843EmpDirPDF ;
		private string[] P00122_A844EmpGerDirPDF ;
		private bool[] P00122_n844EmpGerDirPDF ;
		private string[] P00122_A964EmpFrmRetXMLEE ;
		private bool[] P00122_n964EmpFrmRetXMLEE ;
		private string[] P00122_A965EmpDirXML ;
		private bool[] P00122_n965EmpDirXML ;
		private string[] P00123_A180CerAtivoInativo ;
		private bool[] P00123_n180CerAtivoInativo ;
		private string[] P00123_A156EmpRuc ;
		private string[] P00123_A179CerX509Certificate ;
		private bool[] P00123_n179CerX509Certificate ;
		private long[] P00123_A173CerSequencial ;
		private int[] P00124_A28CFENumero ;
		private string[] P00124_A27CFESerie ;
		private short[] P00124_A26CFEtipo ;
		private long[] P00124_A1EmpCodigo ;
		private string[] P00124_A273CFEHASH ;
		private bool[] P00124_n273CFEHASH ;
		private DateTime[] P00124_A448CFEDatAssinatura ;
		private DateTime[] P00124_A31CFEDatHorAssinatura ;
		private bool[] P00124_n31CFEDatHorAssinatura ;
		private long[] P00124_A1380CFECerSequencial ;
		private bool[] P00124_n1380CFECerSequencial ;
		private int[] P00127_A28CFENumero ;
		private string[] P00127_A27CFESerie ;
		private short[] P00127_A26CFEtipo ;
		private long[] P00127_A1EmpCodigo ;
		private short[] P00127_A29CFEStatus ;
		private short[] P00127_A480CFEProcessamento ;
		private string[] P00127_A1209CFECodBarCasa ;
		private bool[] P00127_n1209CFECodBarCasa ;
		private short[] P00127_A1210CFECodBarTipDocumento ;
		private bool[] P00127_n1210CFECodBarTipDocumento ;
		private int[] P00127_A1211CFECodBarNroDocumento ;
		private bool[] P00127_n1211CFECodBarNroDocumento ;
		private string[] P00127_A1212CFECodBarCodEmpresa ;
		private bool[] P00127_n1212CFECodBarCodEmpresa ;
		private int[] P00127_A1213CFECodBarNroCliente ;
		private bool[] P00127_n1213CFECodBarNroCliente ;
		private DateTime[] P00127_A1214CFECodBarFchVencimiento ;
		private bool[] P00127_n1214CFECodBarFchVencimiento ;
		private short[] P00127_A1215CFECodBarMoneda ;
		private bool[] P00127_n1215CFECodBarMoneda ;
		private decimal[] P00127_A1216CFECodBarImpMinimo ;
		private bool[] P00127_n1216CFECodBarImpMinimo ;
		private decimal[] P00127_A1217CFECodBarImpTotal ;
		private bool[] P00127_n1217CFECodBarImpTotal ;
		private int[] P00127_A1218CFECodBarCuenta ;
		private bool[] P00127_n1218CFECodBarCuenta ;
		private short[] P00127_A1219CFECodBarMora ;
		private bool[] P00127_n1219CFECodBarMora ;
		private short[] P00127_A1220CFECodBarCuota ;
		private bool[] P00127_n1220CFECodBarCuota ;
		private short[] P00127_A1221CFECodBarChkDigit ;
		private bool[] P00127_n1221CFECodBarChkDigit ;
		private string[] P00127_A1222CFECodBarPrimera ;
		private bool[] P00127_n1222CFECodBarPrimera ;
		private string[] P00127_A1223CFECodBarSegunda ;
		private bool[] P00127_n1223CFECodBarSegunda ;
		private int[] P00129_A28CFENumero ;
		private string[] P00129_A27CFESerie ;
		private short[] P00129_A26CFEtipo ;
		private long[] P00129_A1EmpCodigo ;
		private bool[] P00129_A998CFEWebSincronizar ;
		private DateTime[] P00129_A1065CFEFchHorCambiado ;
		private bool[] P00129_n1065CFEFchHorCambiado ;
		private int[] P001212_A28CFENumero ;
		private string[] P001212_A27CFESerie ;
		private short[] P001212_A26CFEtipo ;
		private long[] P001212_A1EmpCodigo ;
		private short[] P001212_A453CFEStatusAcuse ;
		private GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote;
		private GeneXus.Utils.GxSimpleCollection<string> AV237CharacterCollection;
		private GeneXus.Utils.GxSimpleCollection<string> AV275EmailCollection;
		/// <summary>
		/// Lot collection returned to the caller as aP2. It is created fresh on every call and
		/// handed by ref to pcfe033 and pcfe012.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV129SDTCFE_Lote;
		/// <summary>
		/// File helper rooted at the context's physical path. It serves both the generated PDF and
		/// the XML return file, because Source is reset before each rename.
		/// </summary>
		private GxFile AV143File;
		private SdtSDTWsFirmaPCFE021Saida AV170SDTWsFirmaPCFE021Saida;
		/// <summary>
		/// Single lot item that gathers CFE entries from every item in the batch; it is passed to
		/// pcfe012 once, at the end.
		/// </summary>
		private SdtSDTCFE_Lote_LoteItem AV130SDTCFE_Lote_Item;
		private SdtSDTCFE_Lote_LoteItem_CFEItem AV152SDTCFE_Lote_Item_CFE;
		private SdtSDTCFE001 AV241SDTCFE001;
		private SdtSDTCreaNotificacion AV244SDTCreaNotificacion;
		private SdtSDTCreaNotificacion_Notificacion AV245SDTCreaNotificacion_Notificacion;
		/// <summary>
		/// Stored CFE record loaded by pnuc096 in S111 and passed by ref to pcfe011; most later
		/// decisions read its fields.
		/// </summary>
		private SdtSDTEnvioCFE AV132SDTEnvioCFE;
		private SdtSDTEnvioCFE_CFEItem AV133SDTEnvioCFE_CFE;
		/// <summary>
		/// Return structure shared with the caller by ref. pcfe015 updates it once before any
		/// processing and, after a send attempt, again with the final status.
		/// </summary>
		private SdtSDTEnvioCFERetorno AV149SDTEnvioCFERetorno;
		/// <summary>
		/// Barcode input and output for pcfe104 in S141; it is created once in initialize and
		/// reused for every record.
		/// </summary>
		private SdtSDTDadosCodigoBarra AV269SDTDadosCodigoBarra;

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pcfe009()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and data store; IsMain false leaves the
		/// connections open for the caller.
		/// </summary>
		public pcfe009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing to release here; cleanup does the closing work.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: copies the inputs into fields, starts a new empty lot collection, runs
		/// the work, then copies the three ref/out values back. aP0 is the send mode, and "S" makes
		/// successfully sent CFEs join the lot item.
		/// </summary>
		public void execute( string aP0_EmpFormaEnvio ,
                           ref SdtSDTEnvioCFE aP1_SDTEnvioCFE ,
                           out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
                           ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV177EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV132SDTEnvioCFE = aP1_SDTEnvioCFE;
			this.AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV149SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP1_SDTEnvioCFE=this.AV132SDTEnvioCFE;
			aP2_SDTCFE_Lote=this.AV129SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV149SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Same run as execute, except that the return structure is also given back as the method
		/// result.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( string aP0_EmpFormaEnvio ,
                                                ref SdtSDTEnvioCFE aP1_SDTEnvioCFE ,
                                                out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote )
		{
			this.AV177EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV132SDTEnvioCFE = aP1_SDTEnvioCFE;
			this.AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV149SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP1_SDTEnvioCFE=this.AV132SDTEnvioCFE;
			aP2_SDTCFE_Lote=this.AV129SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV149SDTEnvioCFERetorno;
			return AV149SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Queues the run on a thread-pool thread using a fresh instance with its own context, and
		/// returns without waiting. SetSubmitInitialConfig is called with this instance's context
		/// before the copy is initialized.
		/// </summary>
		public void executeSubmit( string aP0_EmpFormaEnvio ,
                                  ref SdtSDTEnvioCFE aP1_SDTEnvioCFE ,
                                  out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
                                  ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			pcfe009 objpcfe009;
			objpcfe009 = new pcfe009();
			objpcfe009.AV177EmpFormaEnvio = aP0_EmpFormaEnvio;
			objpcfe009.AV132SDTEnvioCFE = aP1_SDTEnvioCFE;
			objpcfe009.AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			objpcfe009.AV149SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			objpcfe009.context.SetSubmitInitialConfig(context);
			objpcfe009.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe009);
			aP1_SDTEnvioCFE=this.AV132SDTEnvioCFE;
			aP2_SDTCFE_Lote=this.AV129SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV149SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Pool-thread entry: runs the queued instance and, on any exception, saves it to the event
		/// log under "Design" before rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe009)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main body: reads the company settings and certificate, resolves the directories, loops
		/// over the input items, and finally calls pcfe012 when the lot flag is "S". Leaving
		/// through cleanup commits what the subroutines wrote.
		/// </summary>
		protected void executePrivate( )
		{
			// Empty values passed as the last three arguments to every pnuc076 call.
			AV277Empty_EmailEnvio = "";
			AV278Empty_ArquivoExportacao = "";
			AV279Empty_TipoExportacao = 0;
			// Company code and RUC key the cursors: the code selects the company row and every CFE
			// row, and the RUC selects the certificate.
			AV134EmpCodigo = AV132SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV223EmpRuc = AV132SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc;
			// Only a single-item batch records its type, series and number in the log fields.
			if ( AV132SDTEnvioCFE.gxTpr_Cfe.Count == 1 )
			{
				// Collections are 1-based, so Item(1) is the first CFE.
				AV133SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV132SDTEnvioCFE.gxTpr_Cfe.Item(1));
				AV220LogCFETipo = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV219LogCFESerie = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV218LogCFENro = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			}
			// Starts as "N"; the per-item rules below decide when it turns to "S".
			AV135GeraLote = "N";
			/* Using cursor P00122 */
			pr_default.execute(0, new Object[] {AV134EmpCodigo});
			// Cursor 0 loops while its status is not 101. With no company row the body is skipped,
			// and the company settings keep their empty or zero initial values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00122_A1EmpCodigo[0];
				A840EmpImpTipo = P00122_A840EmpImpTipo[0];
				n840EmpImpTipo = P00122_n840EmpImpTipo[0];
				A843EmpDirPDF = P00122_A843EmpDirPDF[0];
				n843EmpDirPDF = P00122_n843EmpDirPDF[0];
				A844EmpGerDirPDF = P00122_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = P00122_n844EmpGerDirPDF[0];
				A964EmpFrmRetXMLEE = P00122_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = P00122_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = P00122_A965EmpDirXML[0];
				n965EmpDirXML = P00122_n965EmpDirXML[0];
				// Keeps the company settings used later: the print type, the PDF directory and its
				// enable flag, the XML return mode, and the XML directory. The XML directory is
				// trimmed because it is later tested for emptiness and for a trailing separator.
				AV185EmpImpTipo = A840EmpImpTipo;
				AV178EmpDirPDF = A843EmpDirPDF;
				AV179EmpGerDirPDF = A844EmpGerDirPDF;
				AV234EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				AV235EmpDirXML = StringUtil.Trim( A965EmpDirXML);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Only the first matching row is used, because the loop breaks at once; cursor 0 is
			// closed before cursor 1 opens.
			pr_default.close(0);
			/* Using cursor P00123 */
			pr_default.execute(1, new Object[] {AV223EmpRuc});
			// Cursor 1 reads the first certificate row for the RUC and keeps only its X509 text,
			// which goes to pcfe047. If no row matches, AV211 stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A180CerAtivoInativo = P00123_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P00123_n180CerAtivoInativo[0];
				A156EmpRuc = P00123_A156EmpRuc[0];
				A179CerX509Certificate = P00123_A179CerX509Certificate[0];
				n179CerX509Certificate = P00123_n179CerX509Certificate[0];
				A173CerSequencial = P00123_A173CerSequencial[0];
				AV211CerX509Certificate = A179CerX509Certificate;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Each out value passes through the shared scratch GXt_char1, seeded with the current
			// value. pnuc027 with 1 gives the directory passed to pcfe047, pnuc029 gives the files
			// directory, and pnuc154 derives from that the key directory passed to pcfe011.
			GXt_char1 = AV119Diretorio;
			new pnuc027(context ).execute(  1, out  GXt_char1) ;
			AV119Diretorio = GXt_char1;
			GXt_char1 = AV221ParDirArquivos;
			new pnuc029(context ).execute( out  GXt_char1) ;
			AV221ParDirArquivos = GXt_char1;
			GXt_char1 = AV246PubKeyDGIDiretorio;
			new pnuc154(context ).execute(  AV221ParDirArquivos, out  GXt_char1) ;
			AV246PubKeyDGIDiretorio = GXt_char1;
			// Appends a backslash unless the last character of the PDF directory is already / or
			// \. For example, C:\pdf becomes C:\pdf\ while C:\pdf/ stays as it is, so the rename
			// in S111 can append the file name directly.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV178EmpDirPDF, StringUtil.Len( AV178EmpDirPDF), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV178EmpDirPDF, StringUtil.Len( AV178EmpDirPDF), 1), "\\") != 0 ) )
			{
				AV178EmpDirPDF += "\\";
			}
			// One lot item for the whole batch; entries are added in this loop and in S111.
			AV130SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			AV284GXV1 = 1;
			// AV284GXV1 walks the collection from 1 to Count inclusive. An empty batch skips the
			// loop and, with the flag still "N", also skips pcfe012.
			while ( AV284GXV1 <= AV132SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV133SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV132SDTEnvioCFE.gxTpr_Cfe.Item(AV284GXV1));
				// Per-item key and status. S111 and the cursor subroutines read these fields.
				AV122CFETipo = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV54CFESerie = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV42CFENumero = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV150CFEStatus = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				// Statuses 5 and 6 cause no processing: an earlier "S" is kept, otherwise the flag
				// stays "N".
				if ( ( AV150CFEStatus == 6 ) || ( AV150CFEStatus == 5 ) )
				{
					if ( StringUtil.StrCmp(AV135GeraLote, "S") != 0 )
					{
						AV135GeraLote = "N";
					}
				}
				else if ( AV150CFEStatus == 1 )
				{
					// Status 1: marks the lot and copies the key into the filter fields that S111
					// passes to pnuc096.
					AV135GeraLote = "S";
					AV147FiltroCFEtipo = AV122CFETipo;
					AV146FiltroCFESerie = AV54CFESerie;
					AV145FiltroCFENumero = AV42CFENumero;
					/* Execute user subroutine: 'CFE' */
					S111 ();
					// A subroutine that requests an exit ends the whole run here, committing
					// through cleanup.
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					// Writes the status S111 reached back into the item taken from the input: for
					// example 2 after a successful send, 3 after a failure, or still 1 when S111
					// did nothing.
					AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV150CFEStatus;
				}
				else
				{
					// Any other status: pnuc255 returns a DGI status, and only a value of 1 leads
					// to the pcfe033 call.
					GXt_int2 = AV271StatusDGI;
					new pnuc255(context ).execute( out  GXt_int2) ;
					AV271StatusDGI = GXt_int2;
					if ( AV271StatusDGI == 1 )
					{
						// pcfe033 gets the key, the receiver's name and email, and the lot
						// collection by ref; its out flag is AV265isCFESemLote.
						new pcfe033(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV133SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep,  AV133SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep, ref  AV129SDTCFE_Lote, out  AV265isCFESemLote) ;
						// When that flag is set and the item's status is 2, the CFE joins the
						// shared lot item with its certificate sequence and the flag turns "S".
						// For example, one such status-2 item makes pcfe012 run even if the batch
						// has no status-1 item.
						if ( AV265isCFESemLote && ( AV150CFEStatus == 2 ) )
						{
							AV135GeraLote = "S";
							AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero = AV42CFENumero;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie = AV54CFESerie;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo = AV122CFETipo;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial = AV133SDTEnvioCFE_CFE.gxTpr_Cfecersequencial;
							AV130SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV152SDTCFE_Lote_Item_CFE, 0);
						}
					}
				}
				AV284GXV1 = (int)(AV284GXV1+1);
			}
			// Runs once per batch, after all items, and only if some item set the flag. pcfe012
			// receives the send mode, the company, the gathered lot item and the lot collection by
			// ref.
			if ( StringUtil.StrCmp(AV135GeraLote, "S") == 0 )
			{
				new pcfe012(context ).execute(  AV177EmpFormaEnvio,  AV134EmpCodigo,  AV130SDTCFE_Lote_Item, ref  AV129SDTCFE_Lote) ;
			}
			// Commits the data stores and, for a standalone run, closes the connections.
			cleanup();
		}

		/// <summary>
		/// 'CFE' routine for one status-1 item. It loads the stored record and passes it through
		/// pcfe011; on success it stores the hash and XML file, sends with pcfe020, then updates
		/// the status, prints, queues mail and adds lot entries. When pcfe011 or the send fails, it
		/// sets status 3 and raises a notification.
		/// </summary>
		protected void S111( )
		{
			/* 'CFE' Routine */
			new pnuc096(context ).execute(  AV134EmpCodigo,  AV147FiltroCFEtipo,  AV146FiltroCFESerie,  AV145FiltroCFENumero, out  AV250isFound, out  AV241SDTCFE001) ;
			// Continues only if pnuc096 found the record and its stored status is 1; otherwise
			// nothing is logged or reported, and AV150 keeps 1.
			if ( AV250isFound && ( AV241SDTCFE001.gxTpr_Cfestatus == 1 ) )
			{
				// Key fields are refreshed from the stored record, so the cursor subroutines use
				// the record's own type, series and number.
				AV122CFETipo = AV241SDTCFE001.gxTpr_Cfetipo;
				AV54CFESerie = AV241SDTCFE001.gxTpr_Cfeserie;
				AV42CFENumero = AV241SDTCFE001.gxTpr_Cfenumero;
				AV251CFENumReferencia = AV241SDTCFE001.gxTpr_Cfenumreferencia;
				AV186CFEImpresora = AV241SDTCFE001.gxTpr_Cfeimpresora;
				AV187CFEImp = AV241SDTCFE001.gxTpr_Cfeimp;
				AV188CFEImpCantidad = AV241SDTCFE001.gxTpr_Cfeimpcantidad;
				// pcfe011 receives the record by ref. The sequence and timestamp are read after
				// the call, so any values it writes there are the ones S121 stores.
				new pcfe011(context ).execute(  AV223EmpRuc,  AV246PubKeyDGIDiretorio, ref  AV241SDTCFE001, out  AV170SDTWsFirmaPCFE021Saida) ;
				AV267CFECerSequencial = AV241SDTCFE001.gxTpr_Cfecersequencial;
				AV239CFEDatHorAssinatura = AV241SDTCFE001.gxTpr_Cfedathorassinatura;
				AV139XML = AV170SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
				AV163CFEHash = AV170SDTWsFirmaPCFE021Saida.gxTpr_Cfehash;
				AV137ErrorCode = AV170SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
				AV138ErrorMessage = AV170SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
				// First report to the return structure, made with the record's stored status and
				// pcfe011's raw error code, before any result is known.
				new pcfe015(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV251CFENumReferencia,  AV241SDTCFE001.gxTpr_Cfestatus,  AV137ErrorCode,  AV138ErrorMessage, ref  AV149SDTEnvioCFERetorno) ;
				// Codes 0 and 100 both count as success and are set to 0; any other code goes to
				// the failure branch at the end.
				if ( ( AV137ErrorCode == 100 ) || ( 0 == AV137ErrorCode ) )
				{
					AV137ErrorCode = 0;
					/* Execute user subroutine: 'ACTUALIZAMONTODGI' */
					S121 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'CREARXML' */
					S131 ();
					if (returnInSub) return;
					// Reset before pcfe020. This also discards the 101 that S131 sets when the
					// file cannot be created, so such a failure is only logged.
					AV137ErrorCode = 0;
					// pcfe020 gets the RUC, the XML and 1; only a result of 0 leads to status 2,
					// anything else to status 3.
					new pcfe020(context ).execute(  AV223EmpRuc,  AV139XML,  1, out  AV137ErrorCode, out  AV138ErrorMessage) ;
					if ( 0 == AV137ErrorCode )
					{
						// Status 2 is stored by S141, which also computes the barcode lines when
						// the record has barcode data.
						AV150CFEStatus = 2;
						/* Execute user subroutine: 'ACTUALIZARSTATUS' */
						S141 ();
						if (returnInSub) return;
						// Month and year come from the timestamp taken from the record after
						// pcfe011. pnuc402 gets them together with the RUC, the branch code, "E",
						// the type and 1.
						AV268Month = (short)(DateTimeUtil.Month( AV239CFEDatHorAssinatura));
						new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV239CFEDatHorAssinatura)),  AV268Month,  AV223EmpRuc,  AV241SDTCFE001.gxTpr_Cfeempcoddgisucursal,  "E",  AV122CFETipo,  1) ;
						// pcfe120 gets an empty code list and DateTime.MinValue as its date.
						AV263CollectionNotCodigo.Clear();
						AV264EmptyDate = DateTime.MinValue;
						new pcfe120(context ).execute(  "",  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  2,  0,  AV263CollectionNotCodigo,  AV264EmptyDate) ;
						if ( ! AV206isContingencia )
						{
							// PDF generation runs only when the company's flag is "S".
							if ( StringUtil.StrCmp(AV179EmpGerDirPDF, "S") == 0 )
							{
								// pcfe075 builds the PDF and returns where it wrote it; AV190 is
								// passed by ref and is reused below as the print format.
								new pcfe075(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV42CFENumero,  AV54CFESerie, out  AV196DirGeracao, ref AV190CFEImpFormato, out  AV183ResultadoCodigo, out  AV184ResultadoMsg) ;
								GXt_char1 = AV197NomePDF;
								new pnom001(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_char1) ;
								// The target name is pnom001's name plus .pdf. The file is moved
								// into the company PDF directory only if pcfe075's output exists.
								AV197NomePDF = GXt_char1 + ".pdf";
								AV143File.Source = AV196DirGeracao;
								if ( AV143File.Exists() )
								{
									AV143File.Rename(AV178EmpDirPDF+AV197NomePDF);
								}
								// A non-empty result message is logged through pcfe005, with the
								// result code cast to short.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184ResultadoMsg)) )
								{
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  (short)(AV183ResultadoCodigo),  AV184ResultadoMsg,  2) ;
								}
							}
							// Printing depends on the record's print flag "S" and the company
							// print type. Type 3 schedules printing on a named printer, type 2
							// schedules a pnuc076 task, and type 1 prints now. Types 2 and 1 apply
							// only when Cfepdecodigo is 0, and any other type prints nothing.
							if ( StringUtil.StrCmp(AV187CFEImp, "S") == 0 )
							{
								if ( AV185EmpImpTipo == 3 )
								{
									// Without a printer name, only error 132 is logged and nothing
									// is scheduled.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV186CFEImpresora)) )
									{
										AV137ErrorCode = 132;
										AV240ErrorDsc = "No fue posible programar la impresión distribuida del CFE, campo nombre de la impresora vacio. ";
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									}
									else
									{
										// With a printer name: logs code 100 with the printer
										// name, queues a pnuc076 task with 5, then calls pred002
										// through its executeSubmit entry.
										AV137ErrorCode = 100;
										AV240ErrorDsc = "Agendando la impresión distribuida del CFE. Impresora: " + StringUtil.Trim( AV186CFEImpresora);
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
										new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  5,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
										new pred002(context ).executeSubmit(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV186CFEImpresora) ;
									}
								}
								else if ( ( AV185EmpImpTipo == 2 ) && ( 0 == AV241SDTCFE001.gxTpr_Cfepdecodigo ) )
								{
									// Type 2 only logs code 100 and queues a pnuc076 task with 3;
									// nothing is printed here.
									AV137ErrorCode = 100;
									AV240ErrorDsc = "Agendando la impresión del CFE";
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  3,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
								}
								else if ( ( AV185EmpImpTipo == 1 ) && ( 0 == AV241SDTCFE001.gxTpr_Cfepdecodigo ) )
								{
									AV137ErrorCode = 100;
									AV240ErrorDsc = "Imprimindo CFE automáticamente";
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									// The print format falls back only when pcfe075 left 0. For
									// example, 0 with AV174iseTicket false prints with format 2,
									// while 4 prints with 4.
									AV194AuxCFEImpFormato = AV190CFEImpFormato;
									if ( ( AV190CFEImpFormato == 0 ) || ( AV190CFEImpFormato == 0 ) )
									{
										if ( AV174iseTicket )
										{
											AV194AuxCFEImpFormato = 1;
										}
										else
										{
											AV194AuxCFEImpFormato = 2;
										}
									}
									// pcfe131 prints with the printer, the copy count and the
									// format; a non-zero code it returns is logged through
									// pcfe005.
									new pcfe131(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV186CFEImpresora,  AV188CFEImpCantidad,  AV194AuxCFEImpFormato, out  AV137ErrorCode, out  AV240ErrorDsc) ;
									if ( ! ( 0 == AV137ErrorCode ) )
									{
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  1) ;
									}
								}
							}
						}
						// Send mode "S" adds a full entry for this CFE, copied from the stored
						// record, to the shared lot item.
						if ( StringUtil.StrCmp(AV177EmpFormaEnvio, "S") == 0 )
						{
							AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero = AV241SDTCFE001.gxTpr_Cfenumero;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie = AV241SDTCFE001.gxTpr_Cfeserie;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo = AV241SDTCFE001.gxTpr_Cfetipo;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercprazsocial = AV241SDTCFE001.gxTpr_Cfercprazsocial;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercpemail = AV241SDTCFE001.gxTpr_Cfercpemail;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeadenda = AV241SDTCFE001.gxTpr_Cfeadenda;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeempruc = AV241SDTCFE001.gxTpr_Cfeempruc;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeidemissor = AV241SDTCFE001.gxTpr_Cfeidemissor;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfestatus = AV241SDTCFE001.gxTpr_Cfestatus;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfestatusacuse = AV241SDTCFE001.gxTpr_Cfestatusacuse;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercptipdoc = AV241SDTCFE001.gxTpr_Cfercptipdoc;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercpnrodocumento = AV241SDTCFE001.gxTpr_Cfercpnrodocumento;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeemlarchivos = AV241SDTCFE001.gxTpr_Cfeemlarchivos;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial = AV241SDTCFE001.gxTpr_Cfecersequencial;
							AV130SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV152SDTCFE_Lote_Item_CFE, 0);
						}
						// The XML return file is moved only for return mode "D" with a non-empty
						// XML directory; the same flag is passed to pcfe047.
						if ( ( StringUtil.StrCmp(AV234EmpFrmRetXMLEE, "D") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235EmpDirXML)) )
						{
							AV257isGerarArquivo = true;
						}
						else
						{
							AV257isGerarArquivo = false;
						}
						// pcfe047 gets the certificate, the pnuc027 directory, the XML and several
						// record fields. It returns AV266NomArquivoSobre, the return file path and
						// AV222XML_EE.
						new pcfe047(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV211CerX509Certificate,  AV119Diretorio,  AV241SDTCFE001.gxTpr_Cfercpnrodocumento,  AV139XML,  AV241SDTCFE001.gxTpr_Cfeidemissor,  AV241SDTCFE001.gxTpr_Cfeadenda,  AV241SDTCFE001.gxTpr_Cfeempruc,  true,  AV257isGerarArquivo, out  AV266NomArquivoSobre, out  AV209ArquivoRetorno, out  AV222XML_EE) ;
						if ( AV257isGerarArquivo )
						{
							AV143File.Source = AV209ArquivoRetorno;
							// Adds a backslash unless the XML directory already ends in a
							// separator; AV235 keeps the suffix, so later items find it already
							// there.
							if ( ( StringUtil.StrCmp(StringUtil.Substring( AV235EmpDirXML, StringUtil.Len( AV235EmpDirXML), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV235EmpDirXML, StringUtil.Len( AV235EmpDirXML), 1), "/") != 0 ) )
							{
								AV235EmpDirXML += "\\";
							}
							// The pattern splits on / or a backslash. The last piece, taken by its
							// 1-based index Count, is the file name: for example, C:\tmp/ret/a.xml
							// gives a.xml, which is moved into the XML directory.
							AV237CharacterCollection = GxRegex.Split(AV209ArquivoRetorno,"/|\\\\");
							AV236Filename = AV237CharacterCollection.GetString(AV237CharacterCollection.Count);
							AV143File.Rename(AV235EmpDirXML+AV236Filename);
						}
						// A receiver counts as electronic only when its document type is 2 and
						// pnuc159 returns both a name and an email. pnuc159 also overwrites
						// AV137ErrorCode and AV240ErrorDsc, and the final pcfe015 call reports
						// whichever error code was written last.
						AV256isEletronico = false;
						if ( AV241SDTCFE001.gxTpr_Cfercptipdoc == 2 )
						{
							new pnuc159(context ).execute(  AV223EmpRuc,  AV241SDTCFE001.gxTpr_Cfercpnrodocumento,  false, out  AV254RecRazSocial, out  AV255RecEmail, out  AV137ErrorCode, out  AV240ErrorDsc) ;
							if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254RecRazSocial)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255RecEmail)) ) )
							{
								AV256isEletronico = true;
							}
						}
						AV274isCriarFilaTarefa = false;
						// Mail handling runs only when Cfestatusacuse is 5 or 0.
						if ( ( AV241SDTCFE001.gxTpr_Cfestatusacuse == 5 ) || ( 0 == AV241SDTCFE001.gxTpr_Cfestatusacuse ) )
						{
							// The receiver's email is checked only when it is present and
							// Cfeemlarchivos is not 4. A valid email queues a task; an invalid one
							// raises notification 102 with action 7 instead.
							if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) ) && ( AV241SDTCFE001.gxTpr_Cfeemlarchivos != 4 ) )
							{
								GXt_char1 = "";
								new pnuc306(context ).execute(  AV241SDTCFE001.gxTpr_Cfercpemail, out  AV275EmailCollection, out  AV276isEmailInvalido, out  GXt_char1) ;
								if ( ! AV276isEmailInvalido )
								{
									AV274isCriarFilaTarefa = true;
								}
								else
								{
									AV243NotCodigo = 102;
									GXt_char1 = AV240ErrorDsc;
									new pnuc023(context ).execute(  AV243NotCodigo, out  GXt_char1) ;
									AV240ErrorDsc = GXt_char1;
									// The pnuc023 template is filled with the email, the type
									// description, the trimmed series and the number. Str(n, 7, 0)
									// pads to 7 characters, so 123 becomes "    123", and LTrim
									// removes the padding.
									AV240ErrorDsc = StringUtil.Format( AV240ErrorDsc, AV241SDTCFE001.gxTpr_Cfercpemail, gxdomaintpcomprovante.getDescription(context,AV122CFETipo), StringUtil.Trim( AV54CFESerie), StringUtil.LTrim( StringUtil.Str( AV42CFENumero, 7, 0)), "", "", "", "", "");
									AV244SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
									AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV243NotCodigo;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV240ErrorDsc;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV134EmpCodigo;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV122CFETipo;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV54CFESerie;
									AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV42CFENumero;
									AV244SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV245SDTCreaNotificacion_Notificacion, 0);
									new pnuc025(context ).execute(  AV244SDTCreaNotificacion) ;
									AV274isCriarFilaTarefa = false;
								}
							}
							// An electronic receiver queues the task even when its email failed
							// validation.
							if ( AV256isEletronico )
							{
								AV274isCriarFilaTarefa = true;
							}
							// pnuc076 with 2 queues at most one task here, whichever condition
							// enabled it.
							if ( AV274isCriarFilaTarefa )
							{
								new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  2,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
							}
							// With no email and no electronic receiver, S151 sets the record's
							// CFEStatusAcuse to 7.
							if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) ) && ! AV256isEletronico )
							{
								/* Execute user subroutine: 'CREAACUSE' */
								S151 ();
								if (returnInSub) return;
							}
						}
						/* Execute user subroutine: 'ACTUALIZAEDITADO' */
						S161 ();
						if (returnInSub) return;
					}
					else
					{
						// Send failure: logs with pcfe005 code 10, stores status 3 through S141,
						// and raises notification 22 with action 2, carrying the pcfe020 message.
						new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  10,  1,  AV137ErrorCode,  AV138ErrorMessage,  1) ;
						AV150CFEStatus = 3;
						/* Execute user subroutine: 'ACTUALIZARSTATUS' */
						S141 ();
						if (returnInSub) return;
						AV243NotCodigo = 22;
						GXt_char1 = AV240ErrorDsc;
						new pnuc023(context ).execute(  AV243NotCodigo, out  GXt_char1) ;
						AV240ErrorDsc = GXt_char1;
						AV240ErrorDsc = StringUtil.Format( AV240ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV122CFETipo), StringUtil.Trim( AV54CFESerie), StringUtil.LTrim( StringUtil.Str( AV42CFENumero, 7, 0)), AV138ErrorMessage, "", "", "", "", "");
						AV244SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
						AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV243NotCodigo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV240ErrorDsc;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV134EmpCodigo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV122CFETipo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV54CFESerie;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV42CFENumero;
						AV244SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV245SDTCreaNotificacion_Notificacion, 0);
						new pnuc025(context ).execute(  AV244SDTCreaNotificacion) ;
					}
					// Second report to the return structure, with the status reached, 2 or 3, and
					// whatever error code the last call above left in AV137.
					new pcfe015(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV251CFENumReferencia,  AV150CFEStatus,  AV137ErrorCode,  AV138ErrorMessage, ref  AV149SDTEnvioCFERetorno) ;
				}
				else
				{
					// pcfe011 failure: logs with code 1, stores status 3 and raises notification
					// 23; this path makes no second pcfe015 report.
					new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  1,  1,  AV137ErrorCode,  AV138ErrorMessage,  1) ;
					AV150CFEStatus = 3;
					/* Execute user subroutine: 'ACTUALIZARSTATUS' */
					S141 ();
					if (returnInSub) return;
					AV243NotCodigo = 23;
					GXt_char1 = AV240ErrorDsc;
					new pnuc023(context ).execute(  AV243NotCodigo, out  GXt_char1) ;
					AV240ErrorDsc = GXt_char1;
					AV240ErrorDsc = StringUtil.Format( AV240ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV122CFETipo), StringUtil.Trim( AV54CFESerie), StringUtil.LTrim( StringUtil.Str( AV42CFENumero, 7, 0)), AV138ErrorMessage, "", "", "", "", "");
					AV244SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV243NotCodigo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV240ErrorDsc;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV134EmpCodigo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV122CFETipo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV54CFESerie;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV42CFENumero;
					AV244SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV245SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV244SDTCreaNotificacion) ;
				}
			}
		}

		/// <summary>
		/// 'CREARXML' routine. It names the file as pnom001's name plus .xml, passes the XML and
		/// AV270Base64 by ref to pnuc098, then hands AV270Base64 and the name to pcfe002 with the
		/// CFE key. Any exception is logged with code 101 instead of propagating.
		/// </summary>
		protected void S131( )
		{
			/* 'CREARXML' Routine */
			GXt_char1 = AV141NomeArquivo;
			new pnom001(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_char1) ;
			AV141NomeArquivo = GXt_char1 + ".xml";
			try
			{
				new pnuc098(context ).execute(  "", ref  AV139XML, ref  AV270Base64) ;
				GXt_int3 = 0;
				new pcfe002(context ).execute(  2,  "",  AV270Base64,  AV141NomeArquivo,  (int)(AV127CAESeq),  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV134EmpCodigo,  "",  0, out  GXt_int3) ;
			}
			catch ( Exception e )
			{
				// The exception text goes into the logged message. The caller resets
				// AV137ErrorCode afterwards, so processing still reaches pcfe020.
				AV247auxErrorDsc = e.ToString();
				AV137ErrorCode = 101;
				AV240ErrorDsc = "Error al crear el archivo del CFE [" + AV247auxErrorDsc + "]";
				new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV285Pgmname,  2,  1,  AV137ErrorCode,  AV240ErrorDsc,  1) ;
			}
		}

		/// <summary>
		/// 'ACTUALIZAMONTODGI' routine. It reads the CFE row by company, type, series and number
		/// (cursor 2), replaces the hash, signing date, timestamp and certificate sequence with the
		/// pcfe011 results, and writes them with cursor 3. With no row, nothing is written.
		/// </summary>
		protected void S121( )
		{
			/* 'ACTUALIZAMONTODGI' Routine */
			/* Using cursor P00124 */
			pr_default.execute(2, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A28CFENumero = P00124_A28CFENumero[0];
				A27CFESerie = P00124_A27CFESerie[0];
				A26CFEtipo = P00124_A26CFEtipo[0];
				A1EmpCodigo = P00124_A1EmpCodigo[0];
				A273CFEHASH = P00124_A273CFEHASH[0];
				n273CFEHASH = P00124_n273CFEHASH[0];
				A448CFEDatAssinatura = P00124_A448CFEDatAssinatura[0];
				A31CFEDatHorAssinatura = P00124_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P00124_n31CFEDatHorAssinatura[0];
				A1380CFECerSequencial = P00124_A1380CFECerSequencial[0];
				n1380CFECerSequencial = P00124_n1380CFECerSequencial[0];
				// Null flags are cleared so that the update stores these values as non-null.
				A273CFEHASH = AV163CFEHash;
				n273CFEHASH = false;
				// The date column keeps only the day: a timestamp at 14:30 is stored with time
				// 00:00, while the timestamp column keeps the full value.
				A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV239CFEDatHorAssinatura);
				A31CFEDatHorAssinatura = AV239CFEDatHorAssinatura;
				n31CFEDatHorAssinatura = false;
				A1380CFECerSequencial = AV267CFECerSequencial;
				n1380CFECerSequencial = false;
				/* Using cursor P00125 */
				pr_default.execute(3, new Object[] {n273CFEHASH, A273CFEHASH, A448CFEDatAssinatura, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, n1380CFECerSequencial, A1380CFECerSequencial, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(3);
				// Marks TCFE001 as changed in the smart cache after the update.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// 'ACTUALIZARSTATUS' routine. It reads the CFE row (cursor 5), sets its status to AV150
		/// and its processing value to 2, recomputes the barcode fields when needed, and writes
		/// everything with cursor 6.
		/// </summary>
		protected void S141( )
		{
			/* 'ACTUALIZARSTATUS' Routine */
			/* Using cursor P00127 */
			pr_default.execute(5, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A28CFENumero = P00127_A28CFENumero[0];
				A27CFESerie = P00127_A27CFESerie[0];
				A26CFEtipo = P00127_A26CFEtipo[0];
				A1EmpCodigo = P00127_A1EmpCodigo[0];
				A29CFEStatus = P00127_A29CFEStatus[0];
				A480CFEProcessamento = P00127_A480CFEProcessamento[0];
				A1209CFECodBarCasa = P00127_A1209CFECodBarCasa[0];
				n1209CFECodBarCasa = P00127_n1209CFECodBarCasa[0];
				A1210CFECodBarTipDocumento = P00127_A1210CFECodBarTipDocumento[0];
				n1210CFECodBarTipDocumento = P00127_n1210CFECodBarTipDocumento[0];
				A1211CFECodBarNroDocumento = P00127_A1211CFECodBarNroDocumento[0];
				n1211CFECodBarNroDocumento = P00127_n1211CFECodBarNroDocumento[0];
				A1212CFECodBarCodEmpresa = P00127_A1212CFECodBarCodEmpresa[0];
				n1212CFECodBarCodEmpresa = P00127_n1212CFECodBarCodEmpresa[0];
				A1213CFECodBarNroCliente = P00127_A1213CFECodBarNroCliente[0];
				n1213CFECodBarNroCliente = P00127_n1213CFECodBarNroCliente[0];
				A1214CFECodBarFchVencimiento = P00127_A1214CFECodBarFchVencimiento[0];
				n1214CFECodBarFchVencimiento = P00127_n1214CFECodBarFchVencimiento[0];
				A1215CFECodBarMoneda = P00127_A1215CFECodBarMoneda[0];
				n1215CFECodBarMoneda = P00127_n1215CFECodBarMoneda[0];
				A1216CFECodBarImpMinimo = P00127_A1216CFECodBarImpMinimo[0];
				n1216CFECodBarImpMinimo = P00127_n1216CFECodBarImpMinimo[0];
				A1217CFECodBarImpTotal = P00127_A1217CFECodBarImpTotal[0];
				n1217CFECodBarImpTotal = P00127_n1217CFECodBarImpTotal[0];
				A1218CFECodBarCuenta = P00127_A1218CFECodBarCuenta[0];
				n1218CFECodBarCuenta = P00127_n1218CFECodBarCuenta[0];
				A1219CFECodBarMora = P00127_A1219CFECodBarMora[0];
				n1219CFECodBarMora = P00127_n1219CFECodBarMora[0];
				A1220CFECodBarCuota = P00127_A1220CFECodBarCuota[0];
				n1220CFECodBarCuota = P00127_n1220CFECodBarCuota[0];
				A1221CFECodBarChkDigit = P00127_A1221CFECodBarChkDigit[0];
				n1221CFECodBarChkDigit = P00127_n1221CFECodBarChkDigit[0];
				A1222CFECodBarPrimera = P00127_A1222CFECodBarPrimera[0];
				n1222CFECodBarPrimera = P00127_n1222CFECodBarPrimera[0];
				A1223CFECodBarSegunda = P00127_A1223CFECodBarSegunda[0];
				n1223CFECodBarSegunda = P00127_n1223CFECodBarSegunda[0];
				// Processing is set to 2 on every status write, whether the status is 2 or 3.
				A29CFEStatus = AV150CFEStatus;
				A480CFEProcessamento = 2;
				// Barcode lines are recomputed only for status 2 with a CFECodBarCasa value that
				// is non-empty and not null. pcfe104 gets the stored barcode fields by ref and
				// returns the check digit and two lines.
				if ( ( AV150CFEStatus == 2 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1209CFECodBarCasa)) ) && ! P00127_n1209CFECodBarCasa[0] )
				{
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
					new pcfe104(context ).execute( ref  AV269SDTDadosCodigoBarra) ;
					A1221CFECodBarChkDigit = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarchkdigit;
					n1221CFECodBarChkDigit = false;
					A1222CFECodBarPrimera = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
					n1222CFECodBarPrimera = false;
					A1223CFECodBarSegunda = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
					n1223CFECodBarSegunda = false;
				}
				/* Using cursor P00128 */
				pr_default.execute(6, new Object[] {A29CFEStatus, A480CFEProcessamento, n1221CFECodBarChkDigit, A1221CFECodBarChkDigit, n1222CFECodBarPrimera, A1222CFECodBarPrimera, n1223CFECodBarSegunda, A1223CFECodBarSegunda, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 6 writes the status, the processing value and the three barcode results.
				// When the barcode results were not recomputed, the values just read are written
				// back with their original null flags.
				pr_default.close(6);
				// Marks TCFE001 as changed in the smart cache after the status update.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// 'ACTUALIZAEDITADO' routine. It reads the CFE row (cursor 7), takes the web sync flag
		/// from pnuc117 and a timestamp from pnuc140, and writes both with cursor 8; the timestamp
		/// is stored as non-null.
		/// </summary>
		protected void S161( )
		{
			/* 'ACTUALIZAEDITADO' Routine */
			/* Using cursor P00129 */
			pr_default.execute(7, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A28CFENumero = P00129_A28CFENumero[0];
				A27CFESerie = P00129_A27CFESerie[0];
				A26CFEtipo = P00129_A26CFEtipo[0];
				A1EmpCodigo = P00129_A1EmpCodigo[0];
				A998CFEWebSincronizar = P00129_A998CFEWebSincronizar[0];
				A1065CFEFchHorCambiado = P00129_A1065CFEFchHorCambiado[0];
				n1065CFEFchHorCambiado = P00129_n1065CFEFchHorCambiado[0];
				// The flag read from the row seeds the scratch variable, but pnuc117's out value
				// replaces it.
				GXt_boolean4 = A998CFEWebSincronizar;
				new pnuc117(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_boolean4) ;
				A998CFEWebSincronizar = GXt_boolean4;
				GXt_dtime5 = A1065CFEFchHorCambiado;
				new pnuc140(context ).execute( out  GXt_dtime5) ;
				A1065CFEFchHorCambiado = GXt_dtime5;
				n1065CFEFchHorCambiado = false;
				/* Using cursor P001210 */
				pr_default.execute(8, new Object[] {A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// 'CREAACUSE' routine: reads the CFE row (cursor 10), sets CFEStatusAcuse to 7 whatever
		/// value was read, and writes it with cursor 11.
		/// </summary>
		protected void S151( )
		{
			/* 'CREAACUSE' Routine */
			/* Using cursor P001212 */
			pr_default.execute(10, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A28CFENumero = P001212_A28CFENumero[0];
				A27CFESerie = P001212_A27CFESerie[0];
				A26CFEtipo = P001212_A26CFEtipo[0];
				A1EmpCodigo = P001212_A1EmpCodigo[0];
				A453CFEStatusAcuse = P001212_A453CFEStatusAcuse[0];
				A453CFEStatusAcuse = 7;
				/* Using cursor P001213 */
				pr_default.execute(11, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Commits the run's cursor updates under the name pcfe009, closes connections only for a
		/// standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe009",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Nothing is tracked here; each routine closes its own cursors with pr_default.close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field its empty value and allocates the cursor buffers. Every entry point
		/// calls it before executePrivate, because pr_default is created here.
		/// </summary>
		public override void initialize( )
		{
			AV277Empty_EmailEnvio = "";
			AV278Empty_ArquivoExportacao = "";
			AV223EmpRuc = "";
			AV133SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV219LogCFESerie = "";
			AV135GeraLote = "";
			scmdbuf = "";
			// Buffers are one-element arrays; each fetched row is read from slot 0.
			P00122_A1EmpCodigo = new long[1] ;
			P00122_A840EmpImpTipo = new short[1] ;
			P00122_n840EmpImpTipo = new bool[] {false} ;
			P00122_A843EmpDirPDF = new string[] {""} ;
			P00122_n843EmpDirPDF = new bool[] {false} ;
			P00122_A844EmpGerDirPDF = new string[] {""} ;
			P00122_n844EmpGerDirPDF = new bool[] {false} ;
			P00122_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00122_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P00122_A965EmpDirXML = new string[] {""} ;
			P00122_n965EmpDirXML = new bool[] {false} ;
			A843EmpDirPDF = "";
			A844EmpGerDirPDF = "";
			A964EmpFrmRetXMLEE = "";
			A965EmpDirXML = "";
			AV178EmpDirPDF = "";
			AV179EmpGerDirPDF = "";
			AV234EmpFrmRetXMLEE = "";
			AV235EmpDirXML = "";
			P00123_A180CerAtivoInativo = new string[] {""} ;
			P00123_n180CerAtivoInativo = new bool[] {false} ;
			P00123_A156EmpRuc = new string[] {""} ;
			P00123_A179CerX509Certificate = new string[] {""} ;
			P00123_n179CerX509Certificate = new bool[] {false} ;
			P00123_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A179CerX509Certificate = "";
			AV211CerX509Certificate = "";
			AV119Diretorio = "";
			AV221ParDirArquivos = "";
			AV246PubKeyDGIDiretorio = "";
			AV130SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			AV54CFESerie = "";
			AV146FiltroCFESerie = "";
			AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
			AV241SDTCFE001 = new SdtSDTCFE001(context);
			AV186CFEImpresora = "";
			AV187CFEImp = "";
			AV170SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV239CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV139XML = "";
			AV163CFEHash = "";
			AV138ErrorMessage = "";
			AV263CollectionNotCodigo = new GeneXus.Utils.GxSimpleCollection<short>();
			AV264EmptyDate = DateTime.MinValue;
			AV196DirGeracao = "";
			AV190CFEImpFormato = 0;
			AV184ResultadoMsg = "";
			AV197NomePDF = "";
			// Source is set before each use, so one instance serves both the PDF and the XML
			// renames.
			AV143File = new GxFile(context.GetPhysicalPath());
			// Cleared here and set to "PCFE009" at the end of this method; every pcfe005 log call
			// passes it as the program name.
			AV285Pgmname = "";
			AV240ErrorDsc = "";
			AV194AuxCFEImpFormato = 0;
			AV266NomArquivoSobre = "";
			AV209ArquivoRetorno = "";
			AV222XML_EE = "";
			AV237CharacterCollection = new GeneXus.Utils.GxSimpleCollection<string>();
			AV236Filename = "";
			AV254RecRazSocial = "";
			AV255RecEmail = "";
			AV275EmailCollection = new GeneXus.Utils.GxSimpleCollection<string>();
			AV244SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV141NomeArquivo = "";
			GXt_char1 = "";
			AV270Base64 = "";
			AV247auxErrorDsc = "";
			P00124_A28CFENumero = new int[1] ;
			P00124_A27CFESerie = new string[] {""} ;
			P00124_A26CFEtipo = new short[1] ;
			P00124_A1EmpCodigo = new long[1] ;
			P00124_A273CFEHASH = new string[] {""} ;
			P00124_n273CFEHASH = new bool[] {false} ;
			P00124_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00124_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00124_n31CFEDatHorAssinatura = new bool[] {false} ;
			P00124_A1380CFECerSequencial = new long[1] ;
			P00124_n1380CFECerSequencial = new bool[] {false} ;
			A27CFESerie = "";
			A273CFEHASH = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A31CFEDatHorAssinatura = DateTime.MinValue;
			P00127_A28CFENumero = new int[1] ;
			P00127_A27CFESerie = new string[] {""} ;
			P00127_A26CFEtipo = new short[1] ;
			P00127_A1EmpCodigo = new long[1] ;
			P00127_A29CFEStatus = new short[1] ;
			P00127_A480CFEProcessamento = new short[1] ;
			P00127_A1209CFECodBarCasa = new string[] {""} ;
			P00127_n1209CFECodBarCasa = new bool[] {false} ;
			P00127_A1210CFECodBarTipDocumento = new short[1] ;
			P00127_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P00127_A1211CFECodBarNroDocumento = new int[1] ;
			P00127_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P00127_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P00127_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P00127_A1213CFECodBarNroCliente = new int[1] ;
			P00127_n1213CFECodBarNroCliente = new bool[] {false} ;
			P00127_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00127_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P00127_A1215CFECodBarMoneda = new short[1] ;
			P00127_n1215CFECodBarMoneda = new bool[] {false} ;
			P00127_A1216CFECodBarImpMinimo = new decimal[1] ;
			P00127_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P00127_A1217CFECodBarImpTotal = new decimal[1] ;
			P00127_n1217CFECodBarImpTotal = new bool[] {false} ;
			P00127_A1218CFECodBarCuenta = new int[1] ;
			P00127_n1218CFECodBarCuenta = new bool[] {false} ;
			P00127_A1219CFECodBarMora = new short[1] ;
			P00127_n1219CFECodBarMora = new bool[] {false} ;
			P00127_A1220CFECodBarCuota = new short[1] ;
			P00127_n1220CFECodBarCuota = new bool[] {false} ;
			P00127_A1221CFECodBarChkDigit = new short[1] ;
			P00127_n1221CFECodBarChkDigit = new bool[] {false} ;
			P00127_A1222CFECodBarPrimera = new string[] {""} ;
			P00127_n1222CFECodBarPrimera = new bool[] {false} ;
			P00127_A1223CFECodBarSegunda = new string[] {""} ;
			P00127_n1223CFECodBarSegunda = new bool[] {false} ;
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			AV269SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
			P00129_A28CFENumero = new int[1] ;
			P00129_A27CFESerie = new string[] {""} ;
			P00129_A26CFEtipo = new short[1] ;
			P00129_A1EmpCodigo = new long[1] ;
			P00129_A998CFEWebSincronizar = new bool[] {false} ;
			P00129_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00129_n1065CFEFchHorCambiado = new bool[] {false} ;
			A1065CFEFchHorCambiado = DateTime.MinValue;
			GXt_dtime5 = DateTime.MinValue;
			P001212_A28CFENumero = new int[1] ;
			P001212_A27CFESerie = new string[] {""} ;
			P001212_A26CFEtipo = new short[1] ;
			P001212_A1EmpCodigo = new long[1] ;
			P001212_A453CFEStatusAcuse = new short[1] ;
			// The outer array is indexed by cursor number: 0 is the company read, 1 the
			// certificate read, 2, 5, 7 and 10 the CFE reads, 3, 6, 8 and 11 the matching updates,
			// and 4, 9 and 12 have no buffers. The order must match the numbers passed to execute,
			// getStatus and close.
			pr_default = new DataStoreProvider(context, new pcfe009__default(),
				new Object[][] {
					new Object[] {
					P00122_A1EmpCodigo, P00122_A840EmpImpTipo, P00122_n840EmpImpTipo, P00122_A843EmpDirPDF, P00122_n843EmpDirPDF, P00122_A844EmpGerDirPDF, P00122_n844EmpGerDirPDF, P00122_A964EmpFrmRetXMLEE, P00122_n964EmpFrmRetXMLEE, P00122_A965EmpDirXML,
					P00122_n965EmpDirXML
					}
					, new Object[] {
					P00123_A180CerAtivoInativo, P00123_n180CerAtivoInativo, P00123_A156EmpRuc, P00123_A179CerX509Certificate, P00123_n179CerX509Certificate, P00123_A173CerSequencial
					}
					, new Object[] {
					P00124_A28CFENumero, P00124_A27CFESerie, P00124_A26CFEtipo, P00124_A1EmpCodigo, P00124_A273CFEHASH, P00124_n273CFEHASH, P00124_A448CFEDatAssinatura, P00124_A31CFEDatHorAssinatura, P00124_n31CFEDatHorAssinatura, P00124_A1380CFECerSequencial,
					P00124_n1380CFECerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00127_A28CFENumero, P00127_A27CFESerie, P00127_A26CFEtipo, P00127_A1EmpCodigo, P00127_A29CFEStatus, P00127_A480CFEProcessamento, P00127_A1209CFECodBarCasa, P00127_n1209CFECodBarCasa, P00127_A1210CFECodBarTipDocumento, P00127_n1210CFECodBarTipDocumento,
					P00127_A1211CFECodBarNroDocumento, P00127_n1211CFECodBarNroDocumento, P00127_A1212CFECodBarCodEmpresa, P00127_n1212CFECodBarCodEmpresa, P00127_A1213CFECodBarNroCliente, P00127_n1213CFECodBarNroCliente, P00127_A1214CFECodBarFchVencimiento, P00127_n1214CFECodBarFchVencimiento, P00127_A1215CFECodBarMoneda, P00127_n1215CFECodBarMoneda,
					P00127_A1216CFECodBarImpMinimo, P00127_n1216CFECodBarImpMinimo, P00127_A1217CFECodBarImpTotal, P00127_n1217CFECodBarImpTotal, P00127_A1218CFECodBarCuenta, P00127_n1218CFECodBarCuenta, P00127_A1219CFECodBarMora, P00127_n1219CFECodBarMora, P00127_A1220CFECodBarCuota, P00127_n1220CFECodBarCuota,
					P00127_A1221CFECodBarChkDigit, P00127_n1221CFECodBarChkDigit, P00127_A1222CFECodBarPrimera, P00127_n1222CFECodBarPrimera, P00127_A1223CFECodBarSegunda, P00127_n1223CFECodBarSegunda
					}
					, new Object[] {
					}
					, new Object[] {
					P00129_A28CFENumero, P00129_A27CFESerie, P00129_A26CFEtipo, P00129_A1EmpCodigo, P00129_A998CFEWebSincronizar, P00129_A1065CFEFchHorCambiado, P00129_n1065CFEFchHorCambiado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001212_A28CFENumero, P001212_A27CFESerie, P001212_A26CFEtipo, P001212_A1EmpCodigo, P001212_A453CFEStatusAcuse
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV285Pgmname = "PCFE009";
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}
	}

}
