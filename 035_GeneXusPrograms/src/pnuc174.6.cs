/*
 * Prepares the working state of the pnuc174 procedure before it runs. initialize gives every field
 * a starting value and creates one-element buffer arrays for each query's result columns. It then
 * hands those arrays to a DataStoreProvider for the default data store, grouped per cursor. The
 * arrays must exist before the provider is built, because the provider receives the array objects
 * themselves and each later row fetch fills them in place. A second provider is bound to the LOGS
 * data store through pnuc174__logs, which defines no cursors, so that provider has nothing to
 * fetch.
 */
using System;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class pnuc174 : GXProcedure
	{
		/// <summary>
		/// Runs once per instance before the procedure body. It replaces null references with empty
		/// strings, MinValue dates, empty collections and new SDT objects built on the shared
		/// context, so later code can read any field without a null check. It ends by wiring the
		/// cursor buffers into the two data store providers.
		/// </summary>
		public override void initialize( )
		{
			// DateTime.MinValue is the empty date here; AV30Now and the GXt_dtime1 temporary keep
			// it until the procedure assigns a real time.
			AV30Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// SDT objects take the context so they share the procedure's session and connection
			// settings.
			AV22SDTFila_Email = new SdtSDTFila_Email(context);
			// Each P00K2x_ array holds one column of the current row at index 0. The fetch writes
			// there, and the matching A-prefixed field is copied from it, so one element is
			// enough.
			P00K22_A1EmpCodigo = new long[1] ;
			// String buffers start as {""} rather than a bare length-1 array, so index 0 holds an
			// empty string, not null, before the first fetch.
			P00K22_A156EmpRuc = new string[] {""} ;
			P00K22_A1285EmpSucStatus = new short[1] ;
			P00K22_A2EmpNomComercial = new string[] {""} ;
			P00K22_A563EmpNomSucursal = new string[] {""} ;
			// The A-prefixed fields mirror the current row's columns and start empty until a row
			// is read.
			A156EmpRuc = "";
			A2EmpNomComercial = "";
			A563EmpNomSucursal = "";
			// Unlike most numeric fields, AV9EmpSucStatus starts at 1, not 0, and any code reading
			// it before reassignment sees 1.
			AV9EmpSucStatus = 1;
			AV12EmpRuc = "";
			AV21NomeEmitente = "";
			AV218EmpNomSucursal = "";
			AV11ErrorDsc = "";
			// An empty typed collection of short values; code can add to it or count it straight
			// away, with no null check.
			AV216EmpSucCodDGICollection = new GxSimpleCollection<short>();
			P00K23_A1EmpCodigo = new long[1] ;
			P00K23_A1687EmpSucCodDGI = new short[1] ;
			P00K23_A1691EmpSucSequencial = new long[1] ;
			P00K24_A169ProCodigo = new long[1] ;
			P00K24_A1EmpCodigo = new long[1] ;
			P00K24_A451EmpAmbiente = new short[1] ;
			// AV13EmpStatus also starts at 1 rather than the default zero.
			AV13EmpStatus = 1;
			AV61Caminho7Zip = "";
			// The Gx7Zip helper is created with the context up front, alongside the path and
			// error-text fields AV61Caminho7Zip and AV62ErrorDsc7Zip that start empty.
			Gx7Zip = new SdtGx7Zip(context);
			AV62ErrorDsc7Zip = "";
			AV114TipoTarefaFilaCollection = new GxSimpleCollection<short>();
			A848FilStatus = "";
			P00K25_A847FilTipoTarefa = new short[1] ;
			P00K25_A848FilStatus = new string[] {""} ;
			P00K25_A1EmpCodigo = new long[1] ;
			P00K25_A846FilSequencial = new long[1] ;
			P00K25_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			// The n-prefixed bool arrays are null indicators for nullable columns, each paired
			// with the value array just above it. false means "not null" until a fetch says
			// otherwise.
			P00K25_n1325FilFchHorCreacion = new bool[] {false} ;
			P00K25_A849FilTxtEmail = new string[] {""} ;
			P00K25_n849FilTxtEmail = new bool[] {false} ;
			P00K25_A1399FilUsrCodigo = new long[1] ;
			P00K25_n1399FilUsrCodigo = new bool[] {false} ;
			P00K25_A1606FilTipoExportacao = new short[1] ;
			P00K25_n1606FilTipoExportacao = new bool[] {false} ;
			P00K25_A1604FilArquivoExportacao = new string[] {""} ;
			P00K25_n1604FilArquivoExportacao = new bool[] {false} ;
			P00K25_A1605FilEmailEnvio = new string[] {""} ;
			P00K25_n1605FilEmailEnvio = new bool[] {false} ;
			P00K25_A1986FilHostApp = new string[] {""} ;
			P00K25_n1986FilHostApp = new bool[] {false} ;
			P00K25_A2183FilDescricaoEmail = new string[] {""} ;
			P00K25_n2183FilDescricaoEmail = new bool[] {false} ;
			// MinValue again marks an unset creation timestamp for the current queue row.
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A849FilTxtEmail = "";
			A1604FilArquivoExportacao = "";
			A1605FilEmailEnvio = "";
			A1986FilHostApp = "";
			A2183FilDescricaoEmail = "";
			AV69FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			AV19FilInfoAdicional = "";
			AV200ArquivoExportacao = "";
			AV205FilEmailEnvio = "";
			AV219FilHostApp = "";
			AV229FilDescricaoEmail = "";
			AV33qtdExportacaoStr = "";
			AV34qtdImportacaoStr = "";
			AV262Pgmname = "";
			AV26SDTCFEExportacao = new SdtSDTCFEExportacao(context);
			AV27DirArqZip = "";
			// GxFile and the GxDirectory below are rooted at the application's physical path, so
			// relative file names resolve against that base.
			AV58File = new GxFile(context.GetPhysicalPath());
			AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
			AV234FilErrDesc = "";
			P00K27_A846FilSequencial = new long[1] ;
			P00K27_A1EmpCodigo = new long[1] ;
			P00K27_A847FilTipoTarefa = new short[1] ;
			// The status text AV236AuxFilStatus begins as "N"; code that does not assign it before
			// use carries "N".
			AV236AuxFilStatus = "N";
			// The execution timestamp and error text of the current row start empty, like the
			// other A-prefixed fields.
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A850FilErrDesc = "";
			P00K29_A846FilSequencial = new long[1] ;
			P00K29_A1EmpCodigo = new long[1] ;
			P00K29_A847FilTipoTarefa = new short[1] ;
			// AV233FilStatus also starts as "N", independent of AV236AuxFilStatus.
			AV233FilStatus = "N";
			AV28ArqZip = "";
			// The second constructor argument, "ErrosItem", is the item element name the
			// collection uses when serialized. The empty third argument leaves the namespace
			// blank.
			AV176SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
			AV209WsvDireccion = "";
			// GXt_-prefixed fields are temporaries that receive results from called procedures
			// before being copied into the AV fields.
			GXt_SdtSDTCFE001Chaves5 = new SdtSDTCFE001Chaves(context);
			AV181auxSDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
			AV180SDTCFE001ChavesItem = new SdtSDTCFE001Chaves_CFEItem(context);
			AV95SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
			AV192auxSDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
			AV191SDTExpReporteDiarioItem = new SdtSDTExpReporteDiario_Reporte(context);
			AV111SDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
			AV194auxSDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
			AV195SDTExpCFERecebidoItem = new SdtSDTExpCFERecebido_CFERecebidoItem(context);
			AV220SDTEmailImportacoes = new SdtSDTEmailImportacoes(context);
			AV51SDTCFEImportacao = new SdtSDTCFEImportacao(context);
			AV52SDTCFEImportacao_File = new SdtSDTCFEImportacao_File(context);
			AV110NomArquivoDescompactado = "";
			AV63FileName = "";
			AV56Diretorio = "";
			AV57Directory = new GxDirectory(context.GetPhysicalPath());
			AV84auxFileName = "";
			// The GXV-numbered GxFileCollection fields start empty and are filled when directory
			// listings are iterated.
			AV272GXV5 = new GxFileCollection();
			AV242auxVarchar = "";
			AV243aux2Varchar = "";
			AV241auxBase64 = "";
			AV54XML = "";
			// The XML reader shares the physical-path base with the file and directory objects.
			AV14XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV72SizeLabel = "";
			AV92StatusHtml = "";
			AV107DescricaoStatus = "";
			AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
			AV275GXV8 = new GxFileCollection();
			AV130SDTChavesCFERecebido = new GXBaseCollection<SdtSDTChavesCFERecebido_ChavesItem>( context, "ChavesItem", "");
			AV278GXV11 = new GxFileCollection();
			AV281GXV14 = new GxFileCollection();
			GXt_SdtSDTFila_Email_SendItem6 = new SdtSDTFila_Email_SendItem(context);
			AV115tipoDocumento = "";
			AV118SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			GXt_SdtSDTEnvioCFE_EE7 = new SdtSDTEnvioCFE_EE(context);
			// Here the item name is a dotted path string, "SDTEnvioCFE_EERetorno.Detalle.Motivos",
			// passed as given to the collection.
			AV119SDTEnvioCFE_EERetorno_Motivos_Colecction = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV120EntStatusAcuseDGI = "";
			AV138SDTEnvioCFE_EE_CFEAdenda = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
			AV40CFESerie = "";
			AV139RUCEmisor = "";
			AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
			AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV144ErrorCodeStr = "";
			AV143ErrorDesc = "";
			AV225SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			AV151auxSDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			// AV201Empty_SDTEnvioCFE_EE is a freshly built instance with no data set after
			// construction, separate from AV151auxSDTEnvioCFE_EE.
			AV201Empty_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV137SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV131SDTChavesCFERecebido_ChavesItem = new SdtSDTChavesCFERecebido_ChavesItem(context);
			AV247EmpCodigoCollection = new GxSimpleCollection<long>();
			P00K211_A156EmpRuc = new string[] {""} ;
			P00K211_A1EmpCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			P00K212_A508EmpChaveParceiro = new string[] {""} ;
			P00K212_A1EmpCodigo = new long[1] ;
			P00K212_A169ProCodigo = new long[1] ;
			AV248EmpChaveParceiro = "";
			AV249BMSCoreItemProdutoIdExterno = "";
			AV250keyHash = "";
			AV245ConsumoHash = "";
			AV244SDTConsumo = new SdtSDTConsumo(context);
			AV142SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV35SDTImportacaoXML = new SdtSDTimportacaoXML(context);
			AV36SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV238AuxErrorDsc = "";
			AV239AuxEmpSucCodDGICollection = "";
			AV44SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV227auxSDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV39SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			// CFENumero is read into an int buffer while codes elsewhere use long; each array's
			// element type must match what getResults writes for that column.
			P00K213_A28CFENumero = new int[1] ;
			P00K213_A27CFESerie = new string[] {""} ;
			P00K213_A26CFEtipo = new short[1] ;
			P00K213_A1EmpCodigo = new long[1] ;
			P00K213_A29CFEStatus = new short[1] ;
			A27CFESerie = "";
			AV222TblSobre = new SdtSDTEmailImportacoes_SobreItem(context);
			AV228auxSDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			P00K214_A156EmpRuc = new string[] {""} ;
			P00K214_A1EmpCodigo = new long[1] ;
			P00K215_A508EmpChaveParceiro = new string[] {""} ;
			P00K215_A1EmpCodigo = new long[1] ;
			P00K215_A169ProCodigo = new long[1] ;
			AV48EmpFormaEnvio = "";
			AV49SdtCFeLote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
			AV46ItemListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
			AV85CFERetorno = "";
			P00K216_A28CFENumero = new int[1] ;
			P00K216_A27CFESerie = new string[] {""} ;
			P00K216_A26CFEtipo = new short[1] ;
			P00K216_A1EmpCodigo = new long[1] ;
			P00K216_A29CFEStatus = new short[1] ;
			P00K216_A1327CFEEnvIntentos = new long[1] ;
			// CFEEnvIntentos is nullable, so its value array gets a null-indicator array beside
			// it.
			P00K216_n1327CFEEnvIntentos = new bool[] {false} ;
			// The string builder starts empty and is appended to before its content is read.
			AV76SBTblCFE = new SdtGxStrBuilder(context);
			AV102SDTTRPT001 = new SdtSDTTRPT001(context);
			AV97ErrFalhaImport = "";
			P00K219_A156EmpRuc = new string[] {""} ;
			P00K219_A1EmpCodigo = new long[1] ;
			P00K220_A508EmpChaveParceiro = new string[] {""} ;
			P00K220_A1EmpCodigo = new long[1] ;
			P00K220_A169ProCodigo = new long[1] ;
			AV223TblRepDiario = new SdtSDTEmailImportacoes_ReportesDiarioItem(context);
			AV140NomeArquivo = "";
			GXt_char2 = "";
			AV198Base64 = "";
			AV202EmptyRepEmiRuc = "";
			AV126LogErrDescricao = "";
			AV165EntSerie = "";
			AV163TagName = "";
			A285EntSerie = "";
			A282EntRutEmi = "";
			P00K221_A286EntNumero = new int[1] ;
			P00K221_A285EntSerie = new string[] {""} ;
			P00K221_A284EntTipo = new short[1] ;
			P00K221_A836EntIdEmisor = new long[1] ;
			P00K221_n836EntIdEmisor = new bool[] {false} ;
			P00K221_A282EntRutEmi = new string[] {""} ;
			P00K221_A156EmpRuc = new string[] {""} ;
			// Several Ent columns are nullable and carry n-prefixed flags, while EntNumero,
			// EntSerie, EntTipo and EmpRuc have none.
			P00K221_A1369EntAckCFERepCodigo = new long[1] ;
			P00K221_n1369EntAckCFERepCodigo = new bool[] {false} ;
			P00K221_A932EntEstRespuesta = new short[1] ;
			P00K221_n932EntEstRespuesta = new bool[] {false} ;
			P00K221_A1375EntAcuRepCodigo = new long[1] ;
			P00K221_n1375EntAcuRepCodigo = new bool[] {false} ;
			P00K223_A286EntNumero = new int[1] ;
			P00K223_A285EntSerie = new string[] {""} ;
			P00K223_A284EntTipo = new short[1] ;
			P00K223_A836EntIdEmisor = new long[1] ;
			P00K223_n836EntIdEmisor = new bool[] {false} ;
			P00K223_A282EntRutEmi = new string[] {""} ;
			P00K223_A156EmpRuc = new string[] {""} ;
			P00K223_A1369EntAckCFERepCodigo = new long[1] ;
			P00K223_n1369EntAckCFERepCodigo = new bool[] {false} ;
			P00K223_A932EntEstRespuesta = new short[1] ;
			P00K223_n932EntEstRespuesta = new bool[] {false} ;
			P00K223_A1375EntAcuRepCodigo = new long[1] ;
			P00K223_n1375EntAcuRepCodigo = new bool[] {false} ;
			P00K225_A820ParWsvDorraVia = new long[1] ;
			P00K225_A224ParCodigo = new long[1] ;
			P00K226_A1272EmpHstRetLinks = new string[] {""} ;
			P00K226_n1272EmpHstRetLinks = new bool[] {false} ;
			P00K226_A1EmpCodigo = new long[1] ;
			// A1272EmpHstRetLinks starts empty; its null flag lives only in the P00K226 buffer.
			A1272EmpHstRetLinks = "";
			P00K227_A214WsvCodigo = new long[1] ;
			P00K227_A1000WsvDireccion = new string[] {""} ;
			P00K227_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV211AuxWsvDireccion = "";
			P00K228_A2505ParUseBMSCoreValidations = new string[] {""} ;
			P00K228_A224ParCodigo = new long[1] ;
			A2505ParUseBMSCoreValidations = "";
			// OV255ParUseBMSCoreValidations starts empty while AV255ParUseBMSCoreValidations
			// starts as "N", so the two differ until one is assigned from the other.
			OV255ParUseBMSCoreValidations = "";
			AV255ParUseBMSCoreValidations = "N";
			P00K229_A1EmpCodigo = new long[1] ;
			P00K229_A508EmpChaveParceiro = new string[] {""} ;
			P00K229_A169ProCodigo = new long[1] ;
			P00K230_A1575SocClaveSocio = new string[] {""} ;
			P00K230_A2503SocProdutosBmsCore = new string[] {""} ;
			P00K230_n2503SocProdutosBmsCore = new bool[] {false} ;
			P00K230_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A2503SocProdutosBmsCore = "";
			AV257SocProdutosBmsCore = "";
			// The LOGS provider gets an empty buffer list, which matches pnuc174__logs defining no
			// cursors.
			pr_logs = new DataStoreProvider(context, new pnuc174__logs(),
				new Object[][] {
				}
			);
			// Each inner array lists one cursor's buffers in column order, and the outer position
			// is the cursor's slot. Empty inner arrays hold the slots of statements that return no
			// columns, such as the one between the P00K25 and P00K27 groups. Removing or
			// reordering any group would shift every later cursor onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new pnuc174__default(),
				new Object[][] {
				new Object[] {
				P00K22_A1EmpCodigo, P00K22_A156EmpRuc, P00K22_A1285EmpSucStatus, P00K22_A2EmpNomComercial, P00K22_A563EmpNomSucursal
				}
				, new Object[] {
				P00K23_A1EmpCodigo, P00K23_A1687EmpSucCodDGI, P00K23_A1691EmpSucSequencial
				}
				, new Object[] {
				P00K24_A169ProCodigo, P00K24_A1EmpCodigo, P00K24_A451EmpAmbiente
				}
				, new Object[] {
				P00K25_A847FilTipoTarefa, P00K25_A848FilStatus, P00K25_A1EmpCodigo, P00K25_A846FilSequencial, P00K25_A1325FilFchHorCreacion, P00K25_n1325FilFchHorCreacion, P00K25_A849FilTxtEmail, P00K25_n849FilTxtEmail, P00K25_A1399FilUsrCodigo, P00K25_n1399FilUsrCodigo,
				P00K25_A1606FilTipoExportacao, P00K25_n1606FilTipoExportacao, P00K25_A1604FilArquivoExportacao, P00K25_n1604FilArquivoExportacao, P00K25_A1605FilEmailEnvio, P00K25_n1605FilEmailEnvio, P00K25_A1986FilHostApp, P00K25_n1986FilHostApp, P00K25_A2183FilDescricaoEmail, P00K25_n2183FilDescricaoEmail
				}
				, new Object[] {
				}
				, new Object[] {
				P00K27_A846FilSequencial, P00K27_A1EmpCodigo, P00K27_A847FilTipoTarefa
				}
				, new Object[] {
				}
				, new Object[] {
				P00K29_A846FilSequencial, P00K29_A1EmpCodigo, P00K29_A847FilTipoTarefa
				}
				, new Object[] {
				}
				, new Object[] {
				P00K211_A156EmpRuc, P00K211_A1EmpCodigo
				}
				, new Object[] {
				P00K212_A508EmpChaveParceiro, P00K212_A1EmpCodigo, P00K212_A169ProCodigo
				}
				, new Object[] {
				P00K213_A28CFENumero, P00K213_A27CFESerie, P00K213_A26CFEtipo, P00K213_A1EmpCodigo, P00K213_A29CFEStatus
				}
				, new Object[] {
				P00K214_A156EmpRuc, P00K214_A1EmpCodigo
				}
				, new Object[] {
				P00K215_A508EmpChaveParceiro, P00K215_A1EmpCodigo, P00K215_A169ProCodigo
				}
				, new Object[] {
				P00K216_A28CFENumero, P00K216_A27CFESerie, P00K216_A26CFEtipo, P00K216_A1EmpCodigo, P00K216_A29CFEStatus, P00K216_A1327CFEEnvIntentos, P00K216_n1327CFEEnvIntentos
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00K219_A156EmpRuc, P00K219_A1EmpCodigo
				}
				, new Object[] {
				P00K220_A508EmpChaveParceiro, P00K220_A1EmpCodigo, P00K220_A169ProCodigo
				}
				, new Object[] {
				P00K221_A286EntNumero, P00K221_A285EntSerie, P00K221_A284EntTipo, P00K221_A836EntIdEmisor, P00K221_n836EntIdEmisor, P00K221_A282EntRutEmi, P00K221_A156EmpRuc, P00K221_A1369EntAckCFERepCodigo, P00K221_n1369EntAckCFERepCodigo, P00K221_A932EntEstRespuesta,
				P00K221_n932EntEstRespuesta, P00K221_A1375EntAcuRepCodigo, P00K221_n1375EntAcuRepCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				P00K223_A286EntNumero, P00K223_A285EntSerie, P00K223_A284EntTipo, P00K223_A836EntIdEmisor, P00K223_n836EntIdEmisor, P00K223_A282EntRutEmi, P00K223_A156EmpRuc, P00K223_A1369EntAckCFERepCodigo, P00K223_n1369EntAckCFERepCodigo, P00K223_A932EntEstRespuesta,
				P00K223_n932EntEstRespuesta, P00K223_A1375EntAcuRepCodigo, P00K223_n1375EntAcuRepCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				P00K225_A820ParWsvDorraVia, P00K225_A224ParCodigo
				}
				, new Object[] {
				P00K226_A1272EmpHstRetLinks, P00K226_n1272EmpHstRetLinks, P00K226_A1EmpCodigo
				}
				, new Object[] {
				P00K227_A214WsvCodigo, P00K227_A1000WsvDireccion, P00K227_n1000WsvDireccion
				}
				, new Object[] {
				P00K228_A2505ParUseBMSCoreValidations, P00K228_A224ParCodigo
				}
				, new Object[] {
				P00K229_A1EmpCodigo, P00K229_A508EmpChaveParceiro, P00K229_A169ProCodigo
				}
				, new Object[] {
				P00K230_A1575SocClaveSocio, P00K230_A2503SocProdutosBmsCore, P00K230_n2503SocProdutosBmsCore, P00K230_A1574SocSequencial
				}
			}
			);
			// Both assignments store the same literal "PNUC174", so the final value does not
			// depend on which one runs last.
			AV262Pgmname = "PNUC174";
			/* GeneXus formulas. */
			AV262Pgmname = "PNUC174";
		}

	}

	/// <summary>
	/// Data store helper for LOGS, passed to pr_logs in initialize. It exposes no cursors, so that
	/// provider has no statements to run.
	/// </summary>
	public class pnuc174__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions array is shared by every instance of this helper and built at
		/// most once per process after it is non-null.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Makes sure def is set, then returns a new empty cursor array on each call. The result
		/// does not depend on def's contents.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// Builds def lazily. The first call replaces null with an empty array, and later calls see
		/// a non-null value and skip the assignment.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		/// <summary>
		/// The body is empty because no cursor is defined, so there are no columns to copy into
		/// buffers for any cursor index.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

 		/// <summary>
 		/// Returns the fixed name "LOGS" for this helper. The default data store uses the separate
 		/// pnuc174__default helper passed to pr_default.
 		/// </summary>
 		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
