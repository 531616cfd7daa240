/*
 * Runs a procedure for one company code, either inline through execute or on a thread-pool worker
 * through executeSubmit. The four constructors differ in who owns the GeneXus context. The two
 * standalone ones build a fresh GxContext, load its data stores and set the Blank theme. The two
 * that take a context reuse the caller's and mark the instance as not main. Every constructor
 * leaves dsDefault pointing at the context's Default data store. Each run stores the company code
 * in AV8EmpCodigo, then calls initialize, then executePrivate, and the long field list below is
 * the state those steps share.
 */
using GeneXus.Search;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pnuc174 : GeneXus.Windows.GXWinProcedure {   
      /// <summary>
      /// Standalone entry that forwards the window handle and model context to the Windows
      /// procedure base and marks the instance as main.
      /// </summary>
      public pnuc174( int hnd ,
		  com.genexus.ModelContext jContext)
		  : base(  hnd,jContext)
      {
         IsMain = true;
         // A new context is always created here, even though jContext went to the base, so this
         // instance shares no context with any caller.
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         // Stores are loaded into the new context before the Default store is looked up from that
         // same context.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }
   
      /// <summary>
      /// Parameterless standalone constructor with the same four setup steps as above, only in a
      /// different order, all finished before it returns. executeSubmit uses it to build the worker
      /// instance, which therefore gets its own context.
      /// </summary>
      public pnuc174()
      {
        context = (GeneXus.Application.IGxContext) (new GeneXus.Application.GxContext());
        GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
        dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
   
      /// <summary>
      /// Nested-call constructor that passes handle -1 and a null model context to the base. It
      /// reuses the caller's context and neither loads data stores nor sets a theme, so the Default
      /// store must already be available through that context.
      /// </summary>
      public pnuc174(GeneXus.Application.IGxContext context)  : base(-1,null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the constructor above, except that the caller's handle and model context are
      /// forwarded to the base.
      /// </summary>
      public pnuc174(GeneXus.Application.IGxContext context  , int hnd , com.genexus.ModelContext jContext)
		  : base( hnd,jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }	

      /// <summary>
      /// Has an empty body, so calling it releases nothing held by this instance.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: returns only after executePrivate has finished on the calling thread.
      /// </summary>
      public void execute( long aP0_EmpCodigo )
      {
         // executePrivate takes no parameters, so the company code must be in the field before the
         // run starts.
         AV8EmpCodigo = aP0_EmpCodigo;
         // initialize runs before executePrivate in both entry paths.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry that returns as soon as the work item is queued. The run happens on a
      /// separate instance and thread, so nothing from it comes back to this caller, exceptions
      /// included.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo )
      {
         pnuc174 objpnuc174;
         // A separate instance is used so the worker's fields and context stay apart from this
         // object's.
         objpnuc174 = new pnuc174();
         objpnuc174.AV8EmpCodigo = aP0_EmpCodigo;
         // Submit settings are copied from the submitting context into the worker's own context
         // before initialize runs.
         objpnuc174.context.SetSubmitInitialConfig(context);
         objpnuc174.initialize();

         // The new instance, not this, is passed as the state object, so the callback below runs
         // the work on the worker's fields.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc174);
      }

      /// <summary>
      /// Runs on the thread-pool thread. It casts stateInfo back to pnuc174 and calls
      /// executePrivate on that object. An exception is written to the event log under a fixed
      /// label and then thrown again from this thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc174)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Scalar working fields. The numbered prefixes are used as they stand. A number can appear
      /// with more than one prefix, as with A157EmpCodDGISucursal and AV37EmpCodDGISucursal, and
      /// both of those are short.
      /// </summary>
      private short AV16LogOrigem ;
      private short AV205GXLvl18 ;
      private short A157EmpCodDGISucursal ;
      private short A1285EmpSucStatus ;
      /// <summary>
      /// OV9EmpSucStatus and AV9EmpSucStatus share the number 9 and the type short.
      /// </summary>
      private short OV9EmpSucStatus ;
      private short AV9EmpSucStatus ;
      private short AV37EmpCodDGISucursal ;
      private short AV10ErrorCode ;
      private short AV23TipoLog ;
      private short A451EmpAmbiente ;
      private short AV128EmpAmbiente ;
      private short AV13EmpStatus ;
      private short AV67ErrorCode7Zip ;
      private short AV207GXLvl101 ;
      private short A847FilTipoTarefa ;
      private short AV199StatusDGI ;
      private short AV208GXLvl117 ;
      private short AV182count ;
      private short AV81FilesInZip ;
      private short AV109qtdCFEImpFalha ;
      private short AV80StatusImportacaoArquivo ;
      private short AV108ArquivosImportar ;
      private short AV64auxErrorCode ;
      private short AV98qtdRepDiarioImportacao ;
      private short AV106qtdRepDiarioImpFalha ;
      private short AV99TotalRepDiarioImportacao ;
      private short AV133qtdCFERecImportados ;
      private short AV154qtdCFERecImportacao ;
      private short AV136qtdCFERecImpFalha ;
      private short AV135qtdImpCFERecProcessados ;
      private short AV148EntEstRespuesta ;
      private short AV41CFETipo ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short AV47CFEStatus ;
      private short GXt_int3 ;
      private short AV101ErrCodFalhaImport ;
      private short AV125LogErrCodigo ;
      private short AV127Origem ;
      private short AV171auxTipoRepositorio ;
      private short A932EntEstRespuesta ;
      private short A284EntTipo ;
      private short AV166EntTipo ;
      private short AV162TagNodeType ;
      /// <summary>
      /// The GXV counter fields are int. The same GXV numbering also runs through the
      /// GxFileCollection fields (GXV10, GXV13, GXV16 and GXV19), which is where the gaps in this
      /// int sequence come from.
      /// </summary>
      private int AV209GXV1 ;
      private int AV211GXV2 ;
      private int AV214GXV3 ;
      private int AV215GXV4 ;
      private int AV216GXV5 ;
      private int AV217GXV6 ;
      private int AV218GXV7 ;
      private int AV219GXV8 ;
      private int AV220GXV9 ;
      private int AV222GXV11 ;
      private int AV223GXV12 ;
      private int AV225GXV14 ;
      private int AV226GXV15 ;
      private int AV228GXV17 ;
      private int AV229GXV18 ;
      private int AV231GXV20 ;
      private int AV232GXV21 ;
      private int AV233GXV22 ;
      private int AV42CFENumero ;
      private int AV234GXV23 ;
      private int AV235GXV24 ;
      private int AV236GXV25 ;
      private int AV237GXV26 ;
      private int AV238GXV27 ;
      private int A28CFENumero ;
      private int AV240GXV28 ;
      private int AV241GXV29 ;
      private int AV242GXV30 ;
      private int AV243GXV31 ;
      private int AV245GXV32 ;
      private int A286EntNumero ;
      private int AV164EntNumero ;
      /// <summary>
      /// The only value passed in from outside. Both execute and executeSubmit set it before
      /// initialize.
      /// </summary>
      private long AV8EmpCodigo ;
      private long AV31qtdExportacao ;
      private long AV32qtdImportacao ;
      private long AV104qtdImportacaoRep ;
      private long AV105qtdExportacaoRep ;
      private long AV112qtdExportacaoCfeRec ;
      private long AV113qtdImportacaoCfeRec ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A846FilSequencial ;
      private long A1399FilUsrCodigo ;
      private long AV17FilSequencial ;
      private long AV20FilUsrCodigo ;
      private long AV196count2 ;
      private long AV82qtdCFEImportacao ;
      private long AV73FileSizeBytes ;
      private long AV74TotalBytes ;
      private long AV83TotalCFEImportacao ;
      private long AV124RepCodigo ;
      private long AV132EntIdRespuesta ;
      private long AV43CFEEmpCodigo ;
      private long AV178AuxCFEEmpCodigo ;
      private long A1327CFEEnvIntentos ;
      private long AV167EntIDEmisor ;
      private long A836EntIdEmisor ;
      private long A1369EntAckCFERepCodigo ;
      private long A1375EntAcuRepCodigo ;
      /// <summary>
      /// The GXt_ fields (GXt_dtime1, GXt_char2, GXt_int3, GXt_SdtSDTEnvioCFE_EE4,
      /// GXt_SdtSDTimportacaoXML5 and GXt_int6) share one prefix, each with its own trailing number
      /// from 1 to 6, and each has a different type.
      /// </summary>
      private long GXt_int6 ;
      private decimal AV71Size ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV12EmpRuc ;
      private string AV213Pgmname ;
      private string AV139RUCEmisor ;
      private string GXt_char2 ;
      private string AV202EmptyRepEmiRuc ;
      private string A282EntRutEmi ;
      /// <summary>
      /// DateTime fields. The A-prefixed ones, A1325FilFchHorCreacion and A1326FilFchHorEjecucion,
      /// share their numbers with the flags n1325 and n1326 below and with P00K26, P00K27 and
      /// P00K29 arrays of the same suffix.
      /// </summary>
      private DateTime AV30Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A1325FilFchHorCreacion ;
      private DateTime AV69FilFchHorCreacion ;
      private DateTime A1326FilFchHorEjecucion ;
      private bool returnInSub ;
      /// <summary>
      /// Each n-prefixed flag matches a field with the same name after the prefix, for example
      /// n1325FilFchHorCreacion with A1325FilFchHorCreacion. The same pairing appears in the bool[]
      /// arrays next to their data arrays, such as P00K26_n1325FilFchHorCreacion beside
      /// P00K26_A1325FilFchHorCreacion.
      /// </summary>
      private bool n1325FilFchHorCreacion ;
      private bool n849FilTxtEmail ;
      private bool n1399FilUsrCodigo ;
      private bool n850FilErrDesc ;
      private bool n1326FilFchHorEjecucion ;
      /// <summary>
      /// Plain bool working flags with no matching n-prefixed field.
      /// </summary>
      private bool AV197isErroImportacao ;
      private bool AV121isContinuarProcesso ;
      private bool AV122isFirmaValida ;
      private bool AV152isErroCFE ;
      private bool AV150isValidarCFEsLote ;
      private bool AV38isErro ;
      private bool n1327CFEEnvIntentos ;
      private bool AV174isFim ;
      private bool AV168isGravouRepositorio ;
      private bool n836EntIdEmisor ;
      private bool n1369EntAckCFERepCodigo ;
      private bool n932EntEstRespuesta ;
      private bool n1375EntAcuRepCodigo ;
      /// <summary>
      /// String working fields. A849FilTxtEmail and A850FilErrDesc pair with the flags
      /// n849FilTxtEmail and n850FilErrDesc above.
      /// </summary>
      private string A849FilTxtEmail ;
      private string AV19FilInfoAdicional ;
      private string AV94ThStyle ;
      private string AV90BtnImprimir ;
      private string AV91BtnImprimirInativo ;
      private string AV54XML ;
      private string AV92StatusHtml ;
      private string AV93ConteudoEmail ;
      private string AV198Base64 ;
      private string A2EmpNomComercial ;
      private string AV21NomeEmitente ;
      private string AV11ErrorDsc ;
      private string AV61Caminho7Zip ;
      private string AV62ErrorDsc7Zip ;
      private string A848FilStatus ;
      private string AV33qtdExportacaoStr ;
      private string AV34qtdImportacaoStr ;
      private string A850FilErrDesc ;
      private string AV200ArquivoExportacao ;
      private string AV27DirArqZip ;
      private string AV28ArqZip ;
      private string AV75Border ;
      private string AV110NomArquivoDescompactado ;
      private string AV63FileName ;
      private string AV56Diretorio ;
      private string AV84auxFileName ;
      private string AV72SizeLabel ;
      private string AV107DescricaoStatus ;
      private string AV115tipoDocumento ;
      private string AV120EntStatusAcuseDGI ;
      private string AV40CFESerie ;
      private string AV144ErrorCodeStr ;
      private string AV143ErrorDesc ;
      private string A27CFESerie ;
      private string AV48EmpFormaEnvio ;
      private string AV85CFERetorno ;
      private string AV97ErrFalhaImport ;
      private string AV140NomeArquivo ;
      private string AV126LogErrDescricao ;
      private string AV163TagName ;
      private string A285EntSerie ;
      private string AV165EntSerie ;
      /// <summary>
      /// Assigned in every constructor, from a freshly loaded context or from the caller's context.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a prefix (P00K22, P00K23, P00K24, P00K26, P00K27, P00K29, P00K211, P00K212,
      /// P00K215, P00K217) form one group. Each array's element type matches the scalar field with
      /// the same suffix: P00K22_A1EmpCodigo is long[] and A1EmpCodigo is long.
      /// </summary>
      private long[] P00K22_A1EmpCodigo ;
      private string[] P00K22_A156EmpRuc ;
      private short[] P00K22_A157EmpCodDGISucursal ;
      private short[] P00K22_A1285EmpSucStatus ;
      private string[] P00K22_A2EmpNomComercial ;
      private long[] P00K23_A169ProCodigo ;
      private long[] P00K23_A1EmpCodigo ;
      private short[] P00K23_A451EmpAmbiente ;
      private short[] P00K24_A847FilTipoTarefa ;
      private string[] P00K24_A848FilStatus ;
      private long[] P00K24_A1EmpCodigo ;
      private long[] P00K24_A846FilSequencial ;
      private short[] P00K26_A847FilTipoTarefa ;
      private string[] P00K26_A848FilStatus ;
      private long[] P00K26_A1EmpCodigo ;
      private long[] P00K26_A846FilSequencial ;
      private DateTime[] P00K26_A1325FilFchHorCreacion ;
      private bool[] P00K26_n1325FilFchHorCreacion ;
      private string[] P00K26_A849FilTxtEmail ;
      private bool[] P00K26_n849FilTxtEmail ;
      private long[] P00K26_A1399FilUsrCodigo ;
      private bool[] P00K26_n1399FilUsrCodigo ;
      /// <summary>
      /// P00K27 and P00K29 have the same ten suffixes with the same element types, so the two
      /// groups line up column for column.
      /// </summary>
      private long[] P00K27_A846FilSequencial ;
      private long[] P00K27_A1EmpCodigo ;
      private string[] P00K27_A850FilErrDesc ;
      private bool[] P00K27_n850FilErrDesc ;
      private DateTime[] P00K27_A1326FilFchHorEjecucion ;
      private bool[] P00K27_n1326FilFchHorEjecucion ;
      private string[] P00K27_A849FilTxtEmail ;
      private bool[] P00K27_n849FilTxtEmail ;
      private short[] P00K27_A847FilTipoTarefa ;
      private string[] P00K27_A848FilStatus ;
      private long[] P00K29_A846FilSequencial ;
      private long[] P00K29_A1EmpCodigo ;
      private string[] P00K29_A850FilErrDesc ;
      private bool[] P00K29_n850FilErrDesc ;
      private DateTime[] P00K29_A1326FilFchHorEjecucion ;
      private bool[] P00K29_n1326FilFchHorEjecucion ;
      private string[] P00K29_A849FilTxtEmail ;
      private bool[] P00K29_n849FilTxtEmail ;
      private short[] P00K29_A847FilTipoTarefa ;
      private string[] P00K29_A848FilStatus ;
      /// <summary>
      /// P00K212 repeats P00K211's five suffixes and adds A1327CFEEnvIntentos with its n-flag
      /// array.
      /// </summary>
      private int[] P00K211_A28CFENumero ;
      private string[] P00K211_A27CFESerie ;
      private short[] P00K211_A26CFEtipo ;
      private long[] P00K211_A1EmpCodigo ;
      private short[] P00K211_A29CFEStatus ;
      private int[] P00K212_A28CFENumero ;
      private string[] P00K212_A27CFESerie ;
      private short[] P00K212_A26CFEtipo ;
      private long[] P00K212_A1EmpCodigo ;
      private short[] P00K212_A29CFEStatus ;
      private long[] P00K212_A1327CFEEnvIntentos ;
      private bool[] P00K212_n1327CFEEnvIntentos ;
      /// <summary>
      /// P00K215 and P00K217 hold the same thirteen suffixes with identical element types, but list
      /// them in a different order.
      /// </summary>
      private long[] P00K215_A836EntIdEmisor ;
      private bool[] P00K215_n836EntIdEmisor ;
      private string[] P00K215_A282EntRutEmi ;
      private string[] P00K215_A156EmpRuc ;
      private long[] P00K215_A1369EntAckCFERepCodigo ;
      private bool[] P00K215_n1369EntAckCFERepCodigo ;
      private short[] P00K215_A932EntEstRespuesta ;
      private bool[] P00K215_n932EntEstRespuesta ;
      private long[] P00K215_A1375EntAcuRepCodigo ;
      private bool[] P00K215_n1375EntAcuRepCodigo ;
      private short[] P00K215_A284EntTipo ;
      private string[] P00K215_A285EntSerie ;
      private int[] P00K215_A286EntNumero ;
      private long[] P00K217_A836EntIdEmisor ;
      private bool[] P00K217_n836EntIdEmisor ;
      private string[] P00K217_A282EntRutEmi ;
      private string[] P00K217_A156EmpRuc ;
      private short[] P00K217_A284EntTipo ;
      private string[] P00K217_A285EntSerie ;
      private int[] P00K217_A286EntNumero ;
      private long[] P00K217_A1369EntAckCFERepCodigo ;
      private bool[] P00K217_n1369EntAckCFERepCodigo ;
      private short[] P00K217_A932EntEstRespuesta ;
      private bool[] P00K217_n932EntEstRespuesta ;
      private long[] P00K217_A1375EntAcuRepCodigo ;
      private bool[] P00K217_n1375EntAcuRepCodigo ;
      /// <summary>
      /// XML reader held as a field, so it stays available to every method of the instance.
      /// </summary>
      private GXXMLReader AV14XMLReader ;
      /// <summary>
      /// The ObjectCollection attribute records the item type of each untyped IGxCollection. This
      /// one is declared to hold doubles.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV114TipoTarefaFilaCollection ;
      [ObjectCollection(ItemType=typeof( SdtSDTCFE_Lote_LoteItem ))]
      private IGxCollection AV49SdtCFeLote ;
      [ObjectCollection(ItemType=typeof( SdtSDTChavesCFERecebido_ChavesItem ))]
      private IGxCollection AV130SDTChavesCFERecebido ;
      [ObjectCollection(ItemType=typeof( SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo ))]
      private IGxCollection AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      /// <summary>
      /// This field and the next are declared with the same item type,
      /// SdtSDTEnvioCFE_EERetorno_Detalle_Motivos, yet they are two independent collection fields,
      /// AV119 and AV137.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private IGxCollection AV119SDTEnvioCFE_EERetorno_Motivos_Colecction ;
      [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private IGxCollection AV137SDTEnvioCFE_EERetorno_Motivos_Collection ;
      /// <summary>
      /// Collection of SdtSDTErros_ErrosItem entries. AV177SDTErros_Item at the end of the list has
      /// the same item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErros_ErrosItem ))]
      private IGxCollection AV176SDTErros ;
      /// <summary>
      /// File and directory helpers kept as fields, next to the four GxFileCollection fields that
      /// carry GXV numbers.
      /// </summary>
      private GxFile AV58File ;
      private GxDirectory AV57Directory ;
      private GxFileCollection AV221GXV10 ;
      private GxFileCollection AV224GXV13 ;
      private GxFileCollection AV227GXV16 ;
      private GxFileCollection AV230GXV19 ;
      /// <summary>
      /// Four separate fields of type SdtSDTEnvioCFE_EE, one of them GXt_-prefixed. Each holds its
      /// own reference, so assigning one leaves the others unchanged.
      /// </summary>
      private SdtSDTEnvioCFE_EE AV118SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE GXt_SdtSDTEnvioCFE_EE4 ;
      private SdtSDTEnvioCFE_EE AV151auxSDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE AV201Empty_SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV138SDTEnvioCFE_EE_CFEAdenda ;
      /// <summary>
      /// 7-Zip helper object. The short fields AV67ErrorCode7Zip and string fields AV61Caminho7Zip
      /// and AV62ErrorDsc7Zip above carry the same 7Zip suffix.
      /// </summary>
      private SdtGx7Zip Gx7Zip ;
      private SdtSDTEnvioCFERetorno AV44SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno_CFE AV46ItemListaCFE ;
      /// <summary>
      /// Two fields of SdtSDTFila_Email type and two of its SendItem type, next to one AnexosItem
      /// field.
      /// </summary>
      private SdtSDTFila_Email AV22SDTFila_Email ;
      private SdtSDTFila_Email AV65RetornosSemEmail ;
      private SdtSDTFila_Email_SendItem AV66RetornoSemEmail ;
      private SdtSDTFila_Email_SendItem AV24SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV25SDTFila_Email_Sending_Anexo ;
      /// <summary>
      /// Three separate string builders of type SdtGxStrBuilder.
      /// </summary>
      private SdtGxStrBuilder AV70SBTblArquivos ;
      private SdtGxStrBuilder AV76SBTblCFE ;
      private SdtGxStrBuilder AV78SBConteudoEmail ;
      private SdtSDTCFEExportacao AV26SDTCFEExportacao ;
      private SdtSDTCFE001Chaves AV181auxSDTCFE001Chaves ;
      private SdtSDTCFE001Chaves_CFEItem AV180SDTCFE001ChavesItem ;
      private SdtSDTCFEImportacao AV51SDTCFEImportacao ;
      private SdtSDTCFEImportacao_File AV52SDTCFEImportacao_File ;
      private SdtSDTChavesCFERecebido_ChavesItem AV131SDTChavesCFERecebido_ChavesItem ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTEnvioCFE AV36SDTEnvioCFE ;
      private SdtSDTEnvioCFE_CFEItem AV39SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV142SDTEnvioCFE_EERetorno_Motivos ;
      private SdtSDTExpCFERecebido AV111SDTExpCFERecebido ;
      /// <summary>
      /// Paired fields of one SDT type each, one plain and one aux-prefixed, for
      /// SdtSDTExpCFERecebido here and SdtSDTExpReporteDiario just below.
      /// </summary>
      private SdtSDTExpCFERecebido AV194auxSDTExpCFERecebido ;
      private SdtSDTExpCFERecebido_CFERecebidoItem AV195SDTExpCFERecebidoItem ;
      private SdtSDTExpReporteDiario AV95SDTExpReporteDiario ;
      private SdtSDTExpReporteDiario AV192auxSDTExpReporteDiario ;
      private SdtSDTExpReporteDiario_Reporte AV191SDTExpReporteDiarioItem ;
      private SdtSDTimportacaoXML AV35SDTImportacaoXML ;
      private SdtSDTimportacaoXML GXt_SdtSDTimportacaoXML5 ;
      private SdtSDTTRPT001 AV102SDTTRPT001 ;
      /// <summary>
      /// Single SdtSDTErros_ErrosItem field with the same item type as the AV176SDTErros
      /// collection.
      /// </summary>
      private SdtSDTErros_ErrosItem AV177SDTErros_Item ;
   }

}
