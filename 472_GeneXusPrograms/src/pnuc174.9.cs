/*
 * Prepares a procedure for a run by putting all of its state back to empty values. The one method
 * gives each scalar field an empty value and each date DateTime.MinValue. Each structured
 * variable, collection, file, directory and XML reader gets a new instance. It then allocates
 * one-slot output arrays for the database cursors and passes them, grouped per cursor, to a data
 * store provider. That provider is the channel through which fetched column values reach the
 * procedure, so this setup has to come before any cursor is used. The method ends by fixing the
 * program name and clearing the context's error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Drawing.Imaging;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Net.Mail;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class pnuc174 : GXWinProcedure
   {
      /// <summary>
      /// Overrides the base procedure's initialize hook. It reads no field before writing it, so
      /// running it again drops whatever a previous run left behind and builds a new provider over
      /// new buffers.
      /// </summary>
      public override void initialize( )
      {
         // Date fields are set to DateTime.MinValue, the same value a default DateTime already
         // has, so this line states the empty state explicitly.
         AV30Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         // Each cursor column gets an array of exactly one element, because the provider works
         // with one current row at a time. Numeric slots such as this long start at 0.
         P00K22_A1EmpCodigo = new long[1] ;
         // String buffers are created holding an empty string, so reading slot 0 before any fetch
         // gives "" rather than null.
         P00K22_A156EmpRuc = new string[] {""} ;
         P00K22_A157EmpCodDGISucursal = new short[1] ;
         P00K22_A1285EmpSucStatus = new short[1] ;
         P00K22_A2EmpNomComercial = new string[] {""} ;
         A156EmpRuc = "";
         A2EmpNomComercial = "";
         // This status starts at 1, not 0, as AV13EmpStatus does below, so code that reads either
         // one before assigning it sees 1.
         AV9EmpSucStatus = (short)(1);
         AV12EmpRuc = "";
         AV21NomeEmitente = "";
         AV11ErrorDsc = "";
         P00K23_A169ProCodigo = new long[1] ;
         P00K23_A1EmpCodigo = new long[1] ;
         P00K23_A451EmpAmbiente = new short[1] ;
         AV13EmpStatus = (short)(1);
         // Structured variables are built empty against the same context as the procedure, so
         // later code can set their members without testing for null first.
         AV22SDTFila_Email = new SdtSDTFila_Email(context);
         AV61Caminho7Zip = "";
         Gx7Zip = new SdtGx7Zip(context);
         AV62ErrorDsc7Zip = "";
         AV114TipoTarefaFilaCollection = new GxSimpleCollection();
         A848FilStatus = "";
         P00K24_A847FilTipoTarefa = new short[1] ;
         P00K24_A848FilStatus = new string[] {""} ;
         P00K24_A1EmpCodigo = new long[1] ;
         P00K24_A846FilSequencial = new long[1] ;
         // P00K26 has the same first four columns as P00K24 and adds a creation time, an email
         // text and a user code, yet keeps its own separate buffers.
         P00K26_A847FilTipoTarefa = new short[1] ;
         P00K26_A848FilStatus = new string[] {""} ;
         P00K26_A1EmpCodigo = new long[1] ;
         P00K26_A846FilSequencial = new long[1] ;
         P00K26_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         // Nullable columns come in pairs. The n-prefixed bool array starts false and sits right
         // after its value array in the provider list below, so the two must stay adjacent when a
         // column is added.
         P00K26_n1325FilFchHorCreacion = new bool[] {false} ;
         P00K26_A849FilTxtEmail = new string[] {""} ;
         P00K26_n849FilTxtEmail = new bool[] {false} ;
         P00K26_A1399FilUsrCodigo = new long[1] ;
         P00K26_n1399FilUsrCodigo = new bool[] {false} ;
         A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
         A849FilTxtEmail = "";
         AV69FilFchHorCreacion = (DateTime)(DateTime.MinValue);
         AV19FilInfoAdicional = "";
         AV33qtdExportacaoStr = "";
         AV34qtdImportacaoStr = "";
         AV65RetornosSemEmail = new SdtSDTFila_Email(context);
         AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
         // P00K27 and P00K29 below declare the same ten columns in the same order, but each cursor
         // has its own set of arrays.
         P00K27_A846FilSequencial = new long[1] ;
         P00K27_A1EmpCodigo = new long[1] ;
         P00K27_A850FilErrDesc = new string[] {""} ;
         P00K27_n850FilErrDesc = new bool[] {false} ;
         P00K27_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P00K27_n1326FilFchHorEjecucion = new bool[] {false} ;
         P00K27_A849FilTxtEmail = new string[] {""} ;
         P00K27_n849FilTxtEmail = new bool[] {false} ;
         P00K27_A847FilTipoTarefa = new short[1] ;
         P00K27_A848FilStatus = new string[] {""} ;
         A850FilErrDesc = "";
         A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
         AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         P00K29_A846FilSequencial = new long[1] ;
         P00K29_A1EmpCodigo = new long[1] ;
         P00K29_A850FilErrDesc = new string[] {""} ;
         P00K29_n850FilErrDesc = new bool[] {false} ;
         P00K29_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
         P00K29_n1326FilFchHorEjecucion = new bool[] {false} ;
         P00K29_A849FilTxtEmail = new string[] {""} ;
         P00K29_n849FilTxtEmail = new bool[] {false} ;
         P00K29_A847FilTipoTarefa = new short[1] ;
         P00K29_A848FilStatus = new string[] {""} ;
         // The name is emptied here and then given its fixed value at the end of the method, after
         // the provider has been built.
         AV213Pgmname = "";
         AV26SDTCFEExportacao = new SdtSDTCFEExportacao(context);
         AV200ArquivoExportacao = "";
         AV181auxSDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
         AV180SDTCFE001ChavesItem = new SdtSDTCFE001Chaves_CFEItem(context);
         AV27DirArqZip = "";
         AV28ArqZip = "";
         // Typed collections are created empty from four strings: the structured type, a knowledge
         // base name, the .NET class name and its namespace.
         AV176SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
         AV75Border = "";
         AV94ThStyle = "";
         AV70SBTblArquivos = new SdtGxStrBuilder(context);
         AV177SDTErros_Item = new SdtSDTErros_ErrosItem(context);
         AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV95SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
         AV192auxSDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
         AV191SDTExpReporteDiarioItem = new SdtSDTExpReporteDiario_Reporte(context);
         AV111SDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
         AV194auxSDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
         AV195SDTExpCFERecebidoItem = new SdtSDTExpCFERecebido_CFERecebidoItem(context);
         AV51SDTCFEImportacao = new SdtSDTCFEImportacao(context);
         AV90BtnImprimir = "";
         AV91BtnImprimirInativo = "";
         AV76SBTblCFE = new SdtGxStrBuilder(context);
         AV52SDTCFEImportacao_File = new SdtSDTCFEImportacao_File(context);
         AV110NomArquivoDescompactado = "";
         AV63FileName = "";
         AV56Diretorio = "";
         AV57Directory = new GxDirectory("");
         AV84auxFileName = "";
         AV58File = new GxFile("");
         // The four file collections AV221GXV10, AV224GXV13, AV227GXV16 and AV230GXV19 are
         // separate instances, so filling one leaves the others empty.
         AV221GXV10 = new GxFileCollection();
         // The XML reader is built with the context's physical path as its only argument.
         AV14XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV54XML = "";
         AV72SizeLabel = "";
         AV92StatusHtml = "";
         AV107DescricaoStatus = "";
         AV78SBConteudoEmail = new SdtGxStrBuilder(context);
         AV93ConteudoEmail = "";
         AV224GXV13 = new GxFileCollection();
         AV130SDTChavesCFERecebido = new GxObjectCollection( context, "SDTChavesCFERecebido.ChavesItem", "KB_DorraViaUY", "SdtSDTChavesCFERecebido_ChavesItem", "GeneXus.Programs");
         AV227GXV16 = new GxFileCollection();
         AV230GXV19 = new GxFileCollection();
         AV115tipoDocumento = "";
         AV118SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         GXt_SdtSDTEnvioCFE_EE4 = new SdtSDTEnvioCFE_EE(context);
         // This collection and AV137 are built with an empty second argument, unlike AV176 and
         // AV49, which pass "KB_DorraViaUY"; keep each call as it is when copying one.
         AV119SDTEnvioCFE_EERetorno_Motivos_Colecction = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs");
         AV120EntStatusAcuseDGI = "";
         AV138SDTEnvioCFE_EE_CFEAdenda = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs");
         AV40CFESerie = "";
         AV139RUCEmisor = "";
         AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         AV144ErrorCodeStr = "";
         AV143ErrorDesc = "";
         AV151auxSDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV201Empty_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV137SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs");
         AV131SDTChavesCFERecebido_ChavesItem = new SdtSDTChavesCFERecebido_ChavesItem(context);
         AV142SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV35SDTImportacaoXML = new SdtSDTimportacaoXML(context);
         GXt_SdtSDTimportacaoXML5 = new SdtSDTimportacaoXML(context);
         AV36SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         AV39SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         // P00K211 and P00K212 read the same first five CFE columns. P00K212 adds a nullable
         // attempts count, and its n-flag follows it in the provider list.
         P00K211_A28CFENumero = new int[1] ;
         P00K211_A27CFESerie = new string[] {""} ;
         P00K211_A26CFEtipo = new short[1] ;
         P00K211_A1EmpCodigo = new long[1] ;
         P00K211_A29CFEStatus = new short[1] ;
         A27CFESerie = "";
         AV44SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV48EmpFormaEnvio = "";
         AV49SdtCFeLote = new GxObjectCollection( context, "SDTCFE_Lote.LoteItem", "KB_DorraViaUY", "SdtSDTCFE_Lote_LoteItem", "GeneXus.Programs");
         AV46ItemListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV85CFERetorno = "";
         P00K212_A28CFENumero = new int[1] ;
         P00K212_A27CFESerie = new string[] {""} ;
         P00K212_A26CFEtipo = new short[1] ;
         P00K212_A1EmpCodigo = new long[1] ;
         P00K212_A29CFEStatus = new short[1] ;
         P00K212_A1327CFEEnvIntentos = new long[1] ;
         P00K212_n1327CFEEnvIntentos = new bool[] {false} ;
         AV102SDTTRPT001 = new SdtSDTTRPT001(context);
         AV97ErrFalhaImport = "";
         AV140NomeArquivo = "";
         GXt_char2 = "";
         AV198Base64 = "";
         AV202EmptyRepEmiRuc = "";
         AV126LogErrDescricao = "";
         AV163TagName = "";
         P00K215_A836EntIdEmisor = new long[1] ;
         P00K215_n836EntIdEmisor = new bool[] {false} ;
         P00K215_A282EntRutEmi = new string[] {""} ;
         P00K215_A156EmpRuc = new string[] {""} ;
         P00K215_A1369EntAckCFERepCodigo = new long[1] ;
         P00K215_n1369EntAckCFERepCodigo = new bool[] {false} ;
         P00K215_A932EntEstRespuesta = new short[1] ;
         P00K215_n932EntEstRespuesta = new bool[] {false} ;
         P00K215_A1375EntAcuRepCodigo = new long[1] ;
         P00K215_n1375EntAcuRepCodigo = new bool[] {false} ;
         P00K215_A284EntTipo = new short[1] ;
         P00K215_A285EntSerie = new string[] {""} ;
         P00K215_A286EntNumero = new int[1] ;
         A282EntRutEmi = "";
         A285EntSerie = "";
         // P00K217 reads the same columns as P00K215 but in a different order, with type, series
         // and number ahead of the acknowledgement fields. Its buffers are listed to the provider
         // in that order, so the two lists cannot be swapped.
         P00K217_A836EntIdEmisor = new long[1] ;
         P00K217_n836EntIdEmisor = new bool[] {false} ;
         P00K217_A282EntRutEmi = new string[] {""} ;
         P00K217_A156EmpRuc = new string[] {""} ;
         P00K217_A284EntTipo = new short[1] ;
         P00K217_A285EntSerie = new string[] {""} ;
         P00K217_A286EntNumero = new int[1] ;
         P00K217_A1369EntAckCFERepCodigo = new long[1] ;
         P00K217_n1369EntAckCFERepCodigo = new bool[] {false} ;
         P00K217_A932EntEstRespuesta = new short[1] ;
         P00K217_n932EntEstRespuesta = new bool[] {false} ;
         P00K217_A1375EntAcuRepCodigo = new long[1] ;
         P00K217_n1375EntAcuRepCodigo = new bool[] {false} ;
         AV165EntSerie = "";
         // Each inner array gives the output buffers of one cursor in column order, and the arrays
         // themselves follow cursor order. Adding, removing or moving an inner array therefore
         // shifts the buffers of every cursor after it. The empty arrays hold the place of
         // statements that return no columns.
         this.pr_default = new DataStoreProvider(context, new pnuc174__default(),
            new Object[][] {
                new Object[] {
               P00K22_A1EmpCodigo, P00K22_A156EmpRuc, P00K22_A157EmpCodDGISucursal, P00K22_A1285EmpSucStatus, P00K22_A2EmpNomComercial
               }
               , new Object[] {
               P00K23_A169ProCodigo, P00K23_A1EmpCodigo, P00K23_A451EmpAmbiente
               }
               , new Object[] {
               P00K24_A847FilTipoTarefa, P00K24_A848FilStatus, P00K24_A1EmpCodigo, P00K24_A846FilSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P00K26_A847FilTipoTarefa, P00K26_A848FilStatus, P00K26_A1EmpCodigo, P00K26_A846FilSequencial, P00K26_A1325FilFchHorCreacion, P00K26_n1325FilFchHorCreacion, P00K26_A849FilTxtEmail, P00K26_n849FilTxtEmail, P00K26_A1399FilUsrCodigo, P00K26_n1399FilUsrCodigo
               }
               , new Object[] {
               P00K27_A846FilSequencial, P00K27_A1EmpCodigo, P00K27_A850FilErrDesc, P00K27_n850FilErrDesc, P00K27_A1326FilFchHorEjecucion, P00K27_n1326FilFchHorEjecucion, P00K27_A849FilTxtEmail, P00K27_n849FilTxtEmail, P00K27_A847FilTipoTarefa, P00K27_A848FilStatus
               }
               , new Object[] {
               }
               , new Object[] {
               P00K29_A846FilSequencial, P00K29_A1EmpCodigo, P00K29_A850FilErrDesc, P00K29_n850FilErrDesc, P00K29_A1326FilFchHorEjecucion, P00K29_n1326FilFchHorEjecucion, P00K29_A849FilTxtEmail, P00K29_n849FilTxtEmail, P00K29_A847FilTipoTarefa, P00K29_A848FilStatus
               }
               , new Object[] {
               }
               , new Object[] {
               P00K211_A28CFENumero, P00K211_A27CFESerie, P00K211_A26CFEtipo, P00K211_A1EmpCodigo, P00K211_A29CFEStatus
               }
               , new Object[] {
               P00K212_A28CFENumero, P00K212_A27CFESerie, P00K212_A26CFEtipo, P00K212_A1EmpCodigo, P00K212_A29CFEStatus, P00K212_A1327CFEEnvIntentos, P00K212_n1327CFEEnvIntentos
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00K215_A836EntIdEmisor, P00K215_n836EntIdEmisor, P00K215_A282EntRutEmi, P00K215_A156EmpRuc, P00K215_A1369EntAckCFERepCodigo, P00K215_n1369EntAckCFERepCodigo, P00K215_A932EntEstRespuesta, P00K215_n932EntEstRespuesta, P00K215_A1375EntAcuRepCodigo, P00K215_n1375EntAcuRepCodigo,
               P00K215_A284EntTipo, P00K215_A285EntSerie, P00K215_A286EntNumero
               }
               , new Object[] {
               }
               , new Object[] {
               P00K217_A836EntIdEmisor, P00K217_n836EntIdEmisor, P00K217_A282EntRutEmi, P00K217_A156EmpRuc, P00K217_A284EntTipo, P00K217_A285EntSerie, P00K217_A286EntNumero, P00K217_A1369EntAckCFERepCodigo, P00K217_n1369EntAckCFERepCodigo, P00K217_A932EntEstRespuesta,
               P00K217_n932EntEstRespuesta, P00K217_A1375EntAcuRepCodigo, P00K217_n1375EntAcuRepCodigo
               }
               , new Object[] {
               }
            }
         );
         // Sets AV213Pgmname to the fixed name PNUC174. The formulas section assigns the same
         // value again, so the result is unchanged.
         AV213Pgmname = "PNUC174";
         /* GeneXus formulas. */
         AV213Pgmname = "PNUC174";
         // The context's error code is reset last, so a later check of Gx_err starts from 0 and
         // reflects only what happens after initialization.
         context.Gx_err = 0;
      }
   }

}
