/*
 * Declares a GeneXus procedure that runs for one company code and holds the working state its body
 * reads and writes. A caller either builds it standalone, which creates and prepares its own
 * context, or passes in an existing context. In both cases the Logs and Default data stores are
 * fetched by name. execute and executeSubmit each copy their long argument into AV8EmpCodigo
 * before making any further call, so later steps read the code from that field rather than from a
 * parameter. The remaining members are instance fields shared by the class's methods: A-prefixed
 * column values, arrays under numbered P00K2 prefixes whose element types match the A-prefixed
 * fields of the same name, and AV-prefixed working variables.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class pnuc174 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: the object owns a fresh GxContext and marks itself as the main
		/// program by setting IsMain to true.
		/// </summary>
		public pnuc174( )
		{
			context = new GxContext( );
			// LoadDataStores runs on the freshly built context before the two lookups by name
			// below; the constructor that receives a context does not call it and does the lookups
			// directly.
			DataStoreUtil.LoadDataStores( context);
			// Both constructors fetch the same two stores, Logs and Default, so either
			// construction path leaves dsLogs and dsDefault set.
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The Blank theme is applied only on this standalone path; a context passed to the
			// other constructor keeps whatever theme it already has.
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context, so both procedures work against
		/// the same context object, and IsMain is set to false.
		/// </summary>
		public pnuc174( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The code is written to AV8EmpCodigo before initialize and ExecutePrivate are called, and
		/// neither of them takes an argument, so anything they do with the company must come from
		/// that field. Example: execute(42) leaves AV8EmpCodigo at 42 for both calls.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Alternative entry through SubmitImpl; like execute it sets AV8EmpCodigo first, but this
		/// method makes no initialize call itself before handing over.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			SubmitImpl();
		}

		/// <summary>
		/// None of the fields from here on has an initializer, so each holds its C# default (0,
		/// null, false, DateTime.MinValue) until some method assigns it.
		/// </summary>
		short AV16LogOrigem ;
		short AV258GXLvl19 ;
		short A1285EmpSucStatus ;
		/// <summary>
		/// OV9EmpSucStatus pairs with AV9EmpSucStatus, sharing the same number and the short type,
		/// and OV255ParUseBMSCoreValidations pairs with AV255ParUseBMSCoreValidations in the same
		/// way; when retyping one field of a pair, retype its partner to match.
		/// </summary>
		short OV9EmpSucStatus ;
		short AV9EmpSucStatus ;
		short AV10ErrorCode ;
		short AV23TipoLog ;
		short A1687EmpSucCodDGI ;
		short A451EmpAmbiente ;
		short AV128EmpAmbiente ;
		short AV13EmpStatus ;
		short AV67ErrorCode7Zip ;
		short AV231CountNoProcessados ;
		short AV199StatusDGI ;
		short AV261GXLvl146 ;
		short A847FilTipoTarefa ;
		short A1606FilTipoExportacao ;
		short AV203TipoExportacao ;
		short AV215FilTipoTarefa ;
		short AV237AuxFilTipoTarefa ;
		short AV182count ;
		short AV81FilesInZip ;
		short AV109qtdCFEImpFalha ;
		short AV80StatusImportacaoArquivo ;
		short AV108ArquivosImportar ;
		short AV64auxErrorCode ;
		short AV98qtdRepDiarioImportacao ;
		short AV106qtdRepDiarioImpFalha ;
		short AV99TotalRepDiarioImportacao ;
		short AV133qtdCFERecImportados ;
		short AV154qtdCFERecImportacao ;
		short AV136qtdCFERecImpFalha ;
		short AV135qtdImpCFERecProcessados ;
		short AV148EntEstRespuesta ;
		short AV41CFETipo ;
		short AV226CFEXMLOrigem ;
		short AV240EmpSucCodDGI ;
		short A26CFEtipo ;
		short A29CFEStatus ;
		short AV47CFEStatus ;
		/// <summary>
		/// GXt_dtime1, GXt_char2, GXt_int3, GXt_boolean4, GXt_SdtSDTCFE001Chaves5,
		/// GXt_SdtSDTFila_Email_SendItem6, GXt_SdtSDTEnvioCFE_EE7 and GXt_int8 follow one numbering
		/// from 1 through 8, each with its own type.
		/// </summary>
		short GXt_int3 ;
		short AV101ErrCodFalhaImport ;
		short AV125LogErrCodigo ;
		short AV127Origem ;
		short AV251ContadorLoop ;
		short AV166EntTipo ;
		short AV171auxTipoRepositorio ;
		/// <summary>
		/// The AV131SDTChavesCFERecebido_ChavesItem_gxTpr_ fields are scalars named after
		/// properties of AV131SDTChavesCFERecebido_ChavesItem. Each has the type of the matching
		/// Ent or Emp column field: Enttipo is short like A284EntTipo, Entnumero is int like
		/// A286EntNumero, and Entidemisor is long like A836EntIdEmisor.
		/// </summary>
		short AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Enttipo ;
		short A284EntTipo ;
		short A932EntEstRespuesta ;
		short AV162TagNodeType ;
		short AV305GXLvl2368 ;
		short AV213length ;
		short AV214achouContraBarra ;
		/// <summary>
		/// The GXV-numbered ints and the GxFileCollection fields AV272GXV5, AV275GXV8, AV278GXV11
		/// and AV281GXV14 share one numbering, GXV1 through GXV26, and no number is used twice.
		/// </summary>
		int AV268GXV1 ;
		int AV269GXV2 ;
		int AV270GXV3 ;
		int AV271GXV4 ;
		int AV273GXV6 ;
		int AV274GXV7 ;
		int AV276GXV9 ;
		int AV277GXV10 ;
		int AV279GXV12 ;
		int AV280GXV13 ;
		int AV282GXV15 ;
		int AV283GXV16 ;
		int AV284GXV17 ;
		int AV42CFENumero ;
		int AV285GXV18 ;
		int AV286GXV19 ;
		int AV289GXV20 ;
		int AV290GXV21 ;
		int AV291GXV22 ;
		int AV292GXV23 ;
		int A28CFENumero ;
		int AV294GXV24 ;
		int AV297GXV25 ;
		int AV164EntNumero ;
		int AV301GXV26 ;
		int AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Entnumero ;
		int A286EntNumero ;
		/// <summary>
		/// Company code received by execute or executeSubmit; it is a long, the same type as
		/// A1EmpCodigo and the EmpCodigo column arrays, so it compares with them without
		/// conversion.
		/// </summary>
		long AV8EmpCodigo ;
		long AV31qtdExportacao ;
		long AV32qtdImportacao ;
		long AV104qtdImportacaoRep ;
		long AV105qtdExportacaoRep ;
		long AV112qtdExportacaoCfeRec ;
		long AV113qtdImportacaoCfeRec ;
		long A1EmpCodigo ;
		long A1691EmpSucSequencial ;
		long A169ProCodigo ;
		long A846FilSequencial ;
		long A1399FilUsrCodigo ;
		long AV17FilSequencial ;
		long AV20FilUsrCodigo ;
		long AV196count2 ;
		long AV82qtdCFEImportacao ;
		long AV73FileSizeBytes ;
		long AV74TotalBytes ;
		long AV83TotalCFEImportacao ;
		long AV132EntIdRespuesta ;
		long AV43CFEEmpCodigo ;
		long AV178AuxCFEEmpCodigo ;
		long A1327CFEEnvIntentos ;
		long AV124RepCodigo ;
		long AV167EntIDEmisor ;
		long AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Entidemisor ;
		long A836EntIdEmisor ;
		long A1369EntAckCFERepCodigo ;
		long A1375EntAcuRepCodigo ;
		long GXt_int8 ;
		long A820ParWsvDorraVia ;
		long A224ParCodigo ;
		long AV210WsvCodigo ;
		long A214WsvCodigo ;
		long A1574SocSequencial ;
		/// <summary>
		/// AV71Size is the only decimal field; the byte counts AV73FileSizeBytes and AV74TotalBytes
		/// are long.
		/// </summary>
		decimal AV71Size ;
		string A156EmpRuc ;
		string AV12EmpRuc ;
		string AV262Pgmname ;
		string AV139RUCEmisor ;
		string AV239AuxEmpSucCodDGICollection ;
		string GXt_char2 ;
		string AV202EmptyRepEmiRuc ;
		string AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Empruc ;
		string AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Entrutemi ;
		string A282EntRutEmi ;
		DateTime AV30Now ;
		DateTime GXt_dtime1 ;
		DateTime A1325FilFchHorCreacion ;
		DateTime AV69FilFchHorCreacion ;
		DateTime A1326FilFchHorEjecucion ;
		bool returnInSub ;
		bool AV230ItensParaProcessar ;
		/// <summary>
		/// Each n-prefixed flag carries the number of another field in the class, for example
		/// n1325FilFchHorCreacion beside A1325FilFchHorCreacion. The P00K25 arrays repeat that
		/// pairing as a bool[] next to each value array they cover.
		/// </summary>
		bool n1325FilFchHorCreacion ;
		bool n849FilTxtEmail ;
		bool n1399FilUsrCodigo ;
		bool n1606FilTipoExportacao ;
		bool n1604FilArquivoExportacao ;
		bool n1605FilEmailEnvio ;
		bool n1986FilHostApp ;
		bool n2183FilDescricaoEmail ;
		bool AV256isAllowed ;
		bool n1326FilFchHorEjecucion ;
		bool n850FilErrDesc ;
		bool GXt_boolean4 ;
		bool AV197isErroImportacao ;
		bool AV121isContinuarProcesso ;
		bool AV122isFirmaValida ;
		bool AV152isErroCFE ;
		bool AV150isValidarCFEsLote ;
		bool AV246isGravou ;
		bool AV38isErro ;
		bool n1327CFEEnvIntentos ;
		bool AV174isFim ;
		bool AV168isGravouRepositorio ;
		bool AV252isVincularAcuse ;
		bool n836EntIdEmisor ;
		bool n1369EntAckCFERepCodigo ;
		bool n932EntEstRespuesta ;
		bool n1375EntAcuRepCodigo ;
		bool n1272EmpHstRetLinks ;
		bool n1000WsvDireccion ;
		bool n2503SocProdutosBmsCore ;
		string A849FilTxtEmail ;
		string AV19FilInfoAdicional ;
		string AV241auxBase64 ;
		string AV54XML ;
		string AV92StatusHtml ;
		string AV198Base64 ;
		string A2503SocProdutosBmsCore ;
		string AV257SocProdutosBmsCore ;
		string A2EmpNomComercial ;
		string A563EmpNomSucursal ;
		string AV21NomeEmitente ;
		string AV218EmpNomSucursal ;
		string AV11ErrorDsc ;
		string AV61Caminho7Zip ;
		string AV62ErrorDsc7Zip ;
		string A848FilStatus ;
		string A1604FilArquivoExportacao ;
		string A1605FilEmailEnvio ;
		string A1986FilHostApp ;
		string A2183FilDescricaoEmail ;
		string AV200ArquivoExportacao ;
		string AV205FilEmailEnvio ;
		string AV219FilHostApp ;
		string AV229FilDescricaoEmail ;
		string AV33qtdExportacaoStr ;
		string AV34qtdImportacaoStr ;
		string AV27DirArqZip ;
		string AV234FilErrDesc ;
		string AV236AuxFilStatus ;
		string A850FilErrDesc ;
		string AV233FilStatus ;
		string AV28ArqZip ;
		string AV209WsvDireccion ;
		string AV110NomArquivoDescompactado ;
		string AV63FileName ;
		string AV56Diretorio ;
		string AV84auxFileName ;
		string AV242auxVarchar ;
		string AV243aux2Varchar ;
		string AV72SizeLabel ;
		string AV107DescricaoStatus ;
		string AV115tipoDocumento ;
		string AV120EntStatusAcuseDGI ;
		string AV40CFESerie ;
		string AV144ErrorCodeStr ;
		string AV143ErrorDesc ;
		string A508EmpChaveParceiro ;
		string AV248EmpChaveParceiro ;
		string AV249BMSCoreItemProdutoIdExterno ;
		string AV250keyHash ;
		string AV245ConsumoHash ;
		string AV238AuxErrorDsc ;
		string A27CFESerie ;
		string AV48EmpFormaEnvio ;
		string AV85CFERetorno ;
		string AV97ErrFalhaImport ;
		string AV140NomeArquivo ;
		string AV126LogErrDescricao ;
		string AV165EntSerie ;
		string AV163TagName ;
		string AV131SDTChavesCFERecebido_ChavesItem_gxTpr_Entserie ;
		string A285EntSerie ;
		string A1272EmpHstRetLinks ;
		string A1000WsvDireccion ;
		string AV211AuxWsvDireccion ;
		string A2505ParUseBMSCoreValidations ;
		string OV255ParUseBMSCoreValidations ;
		string AV255ParUseBMSCoreValidations ;
		string A1575SocClaveSocio ;
		GeneXus.XML.GXXMLReader AV14XMLReader ;
		GxFile AV58File ;
		GxDirectory AV57Directory ;
		GxFileCollection AV272GXV5 ;
		GxFileCollection AV275GXV8 ;
		GxFileCollection AV278GXV11 ;
		GxFileCollection AV281GXV14 ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtSDTFila_Email AV22SDTFila_Email ;
		IDataStoreProvider pr_default ;
		long[] P00K22_A1EmpCodigo ;
		string[] P00K22_A156EmpRuc ;
		short[] P00K22_A1285EmpSucStatus ;
		string[] P00K22_A2EmpNomComercial ;
		string[] P00K22_A563EmpNomSucursal ;
		/// <summary>
		/// The element type short matches A1687EmpSucCodDGI, which the P00K23 arrays carry.
		/// AV239AuxEmpSucCodDGICollection, despite its similar name, is a plain string, so values
		/// moving between the two need an explicit conversion.
		/// </summary>
		GxSimpleCollection<short> AV216EmpSucCodDGICollection ;
		long[] P00K23_A1EmpCodigo ;
		short[] P00K23_A1687EmpSucCodDGI ;
		long[] P00K23_A1691EmpSucSequencial ;
		long[] P00K24_A169ProCodigo ;
		long[] P00K24_A1EmpCodigo ;
		short[] P00K24_A451EmpAmbiente ;
		SdtGx7Zip Gx7Zip ;
		/// <summary>
		/// Holds short values, the type of A847FilTipoTarefa and of the FilTipoTarefa columns in
		/// P00K25, P00K27 and P00K29.
		/// </summary>
		GxSimpleCollection<short> AV114TipoTarefaFilaCollection ;
		/// <summary>
		/// The P00K25 arrays give one typed array per column, each mirroring the A-prefixed field
		/// of the same name; for example, P00K25_A1325FilFchHorCreacion is a DateTime[] like
		/// A1325FilFchHorCreacion. Adding or retyping a column means changing the array and its
		/// field together.
		/// </summary>
		short[] P00K25_A847FilTipoTarefa ;
		string[] P00K25_A848FilStatus ;
		long[] P00K25_A1EmpCodigo ;
		long[] P00K25_A846FilSequencial ;
		DateTime[] P00K25_A1325FilFchHorCreacion ;
		bool[] P00K25_n1325FilFchHorCreacion ;
		string[] P00K25_A849FilTxtEmail ;
		bool[] P00K25_n849FilTxtEmail ;
		long[] P00K25_A1399FilUsrCodigo ;
		bool[] P00K25_n1399FilUsrCodigo ;
		short[] P00K25_A1606FilTipoExportacao ;
		bool[] P00K25_n1606FilTipoExportacao ;
		string[] P00K25_A1604FilArquivoExportacao ;
		bool[] P00K25_n1604FilArquivoExportacao ;
		string[] P00K25_A1605FilEmailEnvio ;
		bool[] P00K25_n1605FilEmailEnvio ;
		string[] P00K25_A1986FilHostApp ;
		bool[] P00K25_n1986FilHostApp ;
		string[] P00K25_A2183FilDescricaoEmail ;
		bool[] P00K25_n2183FilDescricaoEmail ;
		SdtSDTCFEExportacao AV26SDTCFEExportacao ;
		SdtSDTFila_Email_SendItem AV24SDTFila_Email_Sending ;
		SdtSDTFila_Email_SendItem_AnexosItem AV25SDTFila_Email_Sending_Anexo ;
		SdtSDTFila_Email_SendItem AV66RetornoSemEmail ;
		/// <summary>
		/// P00K27 and P00K29 declare the same three columns, FilSequencial, EmpCodigo and
		/// FilTipoTarefa, with the same types.
		/// </summary>
		long[] P00K27_A846FilSequencial ;
		long[] P00K27_A1EmpCodigo ;
		short[] P00K27_A847FilTipoTarefa ;
		long[] P00K29_A846FilSequencial ;
		long[] P00K29_A1EmpCodigo ;
		short[] P00K29_A847FilTipoTarefa ;
		GXBaseCollection<SdtSDTErros_ErrosItem> AV176SDTErros ;
		SdtSDTCFE001Chaves GXt_SdtSDTCFE001Chaves5 ;
		SdtSDTCFE001Chaves AV181auxSDTCFE001Chaves ;
		SdtSDTCFE001Chaves_CFEItem AV180SDTCFE001ChavesItem ;
		SdtSDTExpReporteDiario AV95SDTExpReporteDiario ;
		SdtSDTExpReporteDiario AV192auxSDTExpReporteDiario ;
		SdtSDTExpReporteDiario_Reporte AV191SDTExpReporteDiarioItem ;
		SdtSDTExpCFERecebido AV111SDTExpCFERecebido ;
		SdtSDTExpCFERecebido AV194auxSDTExpCFERecebido ;
		SdtSDTExpCFERecebido_CFERecebidoItem AV195SDTExpCFERecebidoItem ;
		SdtSDTEmailImportacoes AV220SDTEmailImportacoes ;
		SdtSDTCFEImportacao AV51SDTCFEImportacao ;
		SdtSDTCFEImportacao_File AV52SDTCFEImportacao_File ;
		SdtSDTEmailImportacoes_Item AV221tabela1 ;
		GXBaseCollection<SdtSDTChavesCFERecebido_ChavesItem> AV130SDTChavesCFERecebido ;
		SdtSDTFila_Email_SendItem GXt_SdtSDTFila_Email_SendItem6 ;
		SdtSDTEnvioCFE_EE AV118SDTEnvioCFE_EE ;
		SdtSDTEnvioCFE_EE GXt_SdtSDTEnvioCFE_EE7 ;
		GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV119SDTEnvioCFE_EERetorno_Motivos_Colecction ;
		SdtSDTEnvioCFE_EE_CFE_Adenda AV138SDTEnvioCFE_EE_CFEAdenda ;
		GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		SdtSDTEmailImportacoes_RecibidosItem AV224tblrecibidos ;
		SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
		SdtSDTDadosDorraViaMail AV225SDTDadosDorraViaMail ;
		SdtSDTEnvioCFE_EE AV151auxSDTEnvioCFE_EE ;
		SdtSDTEnvioCFE_EE AV201Empty_SDTEnvioCFE_EE ;
		GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV137SDTEnvioCFE_EERetorno_Motivos_Collection ;
		SdtSDTChavesCFERecebido_ChavesItem AV131SDTChavesCFERecebido_ChavesItem ;
		/// <summary>
		/// Its elements are long, matching A1EmpCodigo and AV8EmpCodigo.
		/// </summary>
		GxSimpleCollection<long> AV247EmpCodigoCollection ;
		/// <summary>
		/// P00K211, P00K214 and P00K219 each declare the same pair, EmpRuc as string and EmpCodigo
		/// as long. P00K212, P00K215, P00K220 and P00K229 each carry EmpChaveParceiro, EmpCodigo
		/// and ProCodigo, with P00K229 listing them in a different order.
		/// </summary>
		string[] P00K211_A156EmpRuc ;
		long[] P00K211_A1EmpCodigo ;
		string[] P00K212_A508EmpChaveParceiro ;
		long[] P00K212_A1EmpCodigo ;
		long[] P00K212_A169ProCodigo ;
		SdtSDTConsumo AV244SDTConsumo ;
		SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV142SDTEnvioCFE_EERetorno_Motivos ;
		SdtSDTimportacaoXML AV35SDTImportacaoXML ;
		SdtSDTEnvioCFE AV36SDTEnvioCFE ;
		SdtSDTEnvioCFERetorno AV44SDTEnvioCFERetorno ;
		SdtSDTEnvioCFE AV227auxSDTEnvioCFE ;
		SdtSDTEnvioCFE_CFEItem AV39SDTEnvioCFE_CFE ;
		int[] P00K213_A28CFENumero ;
		string[] P00K213_A27CFESerie ;
		short[] P00K213_A26CFEtipo ;
		long[] P00K213_A1EmpCodigo ;
		short[] P00K213_A29CFEStatus ;
		SdtSDTEmailImportacoes_SobreItem AV222TblSobre ;
		SdtSDTEnvioCFE_CFEItem AV228auxSDTEnvioCFE_CFE ;
		string[] P00K214_A156EmpRuc ;
		long[] P00K214_A1EmpCodigo ;
		string[] P00K215_A508EmpChaveParceiro ;
		long[] P00K215_A1EmpCodigo ;
		long[] P00K215_A169ProCodigo ;
		GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV49SdtCFeLote ;
		SdtSDTEnvioCFERetorno_CFE AV46ItemListaCFE ;
		int[] P00K216_A28CFENumero ;
		string[] P00K216_A27CFESerie ;
		short[] P00K216_A26CFEtipo ;
		long[] P00K216_A1EmpCodigo ;
		short[] P00K216_A29CFEStatus ;
		long[] P00K216_A1327CFEEnvIntentos ;
		bool[] P00K216_n1327CFEEnvIntentos ;
		SdtGxStrBuilder AV76SBTblCFE ;
		SdtSDTTRPT001 AV102SDTTRPT001 ;
		string[] P00K219_A156EmpRuc ;
		long[] P00K219_A1EmpCodigo ;
		string[] P00K220_A508EmpChaveParceiro ;
		long[] P00K220_A1EmpCodigo ;
		long[] P00K220_A169ProCodigo ;
		SdtSDTEmailImportacoes_ReportesDiarioItem AV223TblRepDiario ;
		int[] P00K221_A286EntNumero ;
		string[] P00K221_A285EntSerie ;
		short[] P00K221_A284EntTipo ;
		long[] P00K221_A836EntIdEmisor ;
		bool[] P00K221_n836EntIdEmisor ;
		string[] P00K221_A282EntRutEmi ;
		string[] P00K221_A156EmpRuc ;
		long[] P00K221_A1369EntAckCFERepCodigo ;
		bool[] P00K221_n1369EntAckCFERepCodigo ;
		short[] P00K221_A932EntEstRespuesta ;
		bool[] P00K221_n932EntEstRespuesta ;
		long[] P00K221_A1375EntAcuRepCodigo ;
		bool[] P00K221_n1375EntAcuRepCodigo ;
		/// <summary>
		/// P00K223 repeats the P00K221 column set field for field, including the bool[] companions
		/// for EntIdEmisor, EntAckCFERepCodigo, EntEstRespuesta and EntAcuRepCodigo.
		/// </summary>
		int[] P00K223_A286EntNumero ;
		string[] P00K223_A285EntSerie ;
		short[] P00K223_A284EntTipo ;
		long[] P00K223_A836EntIdEmisor ;
		bool[] P00K223_n836EntIdEmisor ;
		string[] P00K223_A282EntRutEmi ;
		string[] P00K223_A156EmpRuc ;
		long[] P00K223_A1369EntAckCFERepCodigo ;
		bool[] P00K223_n1369EntAckCFERepCodigo ;
		short[] P00K223_A932EntEstRespuesta ;
		bool[] P00K223_n932EntEstRespuesta ;
		long[] P00K223_A1375EntAcuRepCodigo ;
		bool[] P00K223_n1375EntAcuRepCodigo ;
		long[] P00K225_A820ParWsvDorraVia ;
		long[] P00K225_A224ParCodigo ;
		string[] P00K226_A1272EmpHstRetLinks ;
		bool[] P00K226_n1272EmpHstRetLinks ;
		long[] P00K226_A1EmpCodigo ;
		long[] P00K227_A214WsvCodigo ;
		string[] P00K227_A1000WsvDireccion ;
		bool[] P00K227_n1000WsvDireccion ;
		string[] P00K228_A2505ParUseBMSCoreValidations ;
		long[] P00K228_A224ParCodigo ;
		long[] P00K229_A1EmpCodigo ;
		string[] P00K229_A508EmpChaveParceiro ;
		long[] P00K229_A169ProCodigo ;
		string[] P00K230_A1575SocClaveSocio ;
		string[] P00K230_A2503SocProdutosBmsCore ;
		bool[] P00K230_n2503SocProdutosBmsCore ;
		long[] P00K230_A1574SocSequencial ;
		IDataStoreProvider pr_logs ;
	}

}
