/*
 * Processes one offline synchronization batch: it parses the incoming synchronization-return XML,
 * handles each file item in it, and returns an offline-emission XML with one result entry per file
 * item. A file item whose action is 3 renders a print-format sample PDF (S111). Any other item is
 * dispatched on the root tag of its XML content: EnvioCFE goes to S141 and ValidacionCFE to S191,
 * and the other recognized tags get a fixed error-42 answer. All state lives in instance fields
 * that the subroutines share: the current file item, the current document (AV26SDTCFE001), the
 * error code and description, and the parameters S131 loads. The dispatcher therefore runs S131
 * before S141 or S191, so that S151 and S161 see the loaded signing algorithm and cloud-sync
 * timestamp. Each subroutine clears returnInSub, and every caller checks that flag to stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.IO;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure whose local variables are all instance fields, so the subroutines talk to
   /// each other only through these fields. initialize gives every field its default before each
   /// execute, so one run does not see the values of the last.
   /// </summary>
   public class appde001 : GXProcedure
   {
      /// <summary>
      /// Action code of the current file item; the value 3 selects the print-sample path (S111),
      /// and any other value makes the content be parsed as XML.
      /// </summary>
      private short AV117AcaoArquivoOffline ;
      /// <summary>
      /// Shared error code: 0 means no error. S121 and S181 reset it, and many steps overwrite it,
      /// so read it right after the step that set it. S141 also treats 100 as not an error when it
      /// decides whether to add a general error entry.
      /// </summary>
      private short AV17ErrorCode ;
      /// <summary>
      /// Print format parsed from the file-item content in S111. It is also passed to pcfe121 when
      /// S181 builds PDF links.
      /// </summary>
      private short AV118ImpFrmImpresion ;
      /// <summary>
      /// Document type for the print sample: 101 for formats 1, 5 and 7, and 111 for every other
      /// format.
      /// </summary>
      private short AV121TpComprovante ;
      /// <summary>
      /// Month value read from the tipo-1 dynamic parameter "EmpResMes" for the document's RUC. It
      /// goes into the rendered PDF and into the advanced data.
      /// </summary>
      private short AV174EmpResMes ;
      private short AV171SysErrorCode ;
      private short AV185NubeErrorCode ;
      /// <summary>
      /// Status that S181 finally writes to the document and its return entry. Every failed check
      /// sets it to 3. A duplicate takes the stored duplicate's status, and a clean signature takes
      /// AV109StatusCFESucesso.
      /// </summary>
      private short AV60CFEStatus ;
      /// <summary>
      /// Status given to a document that was signed and schema-checked: S141 sets 2 and S191 sets 7
      /// before each S181 call.
      /// </summary>
      private short AV109StatusCFESucesso ;
      private short AV132AuxErrorCode ;
      private short AV43EsqAmbiente ;
      private short AV47EmpResAno ;
      private short AV165AlgoritmoParaFirma ;
      private short AV115RepImpOpcoes ;
      private short AV113StatusEmpresa ;
      private short AV189auxCotizacionUIAno ;
      /// <summary>
      /// AV224GXV1 through AV241GXV17 are 1-based loop indexes, one for each collection walk in the
      /// subroutines. Each loop runs while its index is at most the collection's Count, so an empty
      /// collection skips the loop body.
      /// </summary>
      private int AV224GXV1 ;
      private int AV225GXV2 ;
      private int AV226GXV3 ;
      private int AV227GXV4 ;
      private int AV228GXV5 ;
      private int AV229GXV6 ;
      private int AV230GXV7 ;
      private int AV231GXV8 ;
      private int AV232GXV9 ;
      private int AV233GXV10 ;
      private int AV234GXV11 ;
      private int AV235GXV12 ;
      private int AV237GXV13 ;
      private int AV238GXV14 ;
      private int AV239GXV15 ;
      private int AV240GXV16 ;
      private int AV241GXV17 ;
      private long AV54EmpCodigo ;
      private long AV50ResultadoCodigo ;
      private long AV46EmpResNumero ;
      /// <summary>
      /// UI rate taken from the CotUIValorAtual or CotUIValorPosterior parameter when the year in
      /// the value equals the current year. While it is 0, S181 falls back to the rate in the
      /// synchronization header.
      /// </summary>
      private decimal AV192ParUICotizacion ;
      /// <summary>
      /// Amount tolerance passed to pcfe007. initialize sets it to 1, and S131 resets it to 0
      /// before reading the ParValToleranciaMontos parameter.
      /// </summary>
      private decimal AV176ParValToleranciaMontos ;
      private decimal AV190auxCotizacionUIValor ;
      private String AV112EmpRuc ;
      private String GXt_char1 ;
      private DateTime AV188anoAtual ;
      private DateTime AV146CerFchVencimiento ;
      private DateTime GXt_dtime10 ;
      private DateTime AV184ParSincNubeFchHoraUlt ;
      private DateTime Gx_date ;
      /// <summary>
      /// Early-exit flag. Each subroutine sets it to false on entry, and every caller checks it
      /// after the call: ExecutePrivate then runs cleanup and returns, and the subroutines just
      /// return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Sixth output of pnuc010 for the document type. In S171 it decides whether the mandate RUT
      /// is filled from the company RUC, and in S181 whether a certificate file path is passed to
      /// pcfe093.
      /// </summary>
      private bool AV102isProcessaCFE ;
      private bool AV67isCuentaAjena ;
      /// <summary>
      /// Validation result from pcfe007 and, after it, the result of signing and schema checks.
      /// While it is true, no XML, PDF or QR is produced for the document.
      /// </summary>
      private bool AV104isErro ;
      /// <summary>
      /// Set only for special CAE types 2, 3 and 4. It is passed to pcfe007 as the gross-amount
      /// validation switch.
      /// </summary>
      private bool AV182ValidaMontosBrutosVal3 ;
      private bool GXt_boolean9 ;
      private bool GXt_boolean8 ;
      private bool GXt_boolean7 ;
      private bool GXt_boolean6 ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean4 ;
      /// <summary>
      /// Marks a signing failure, so that S181 leaves the signing timestamp out of the advanced
      /// data.
      /// </summary>
      private bool AV133IsFalhaAssinatura ;
      private bool AV51isContingencia ;
      private bool AV191isCotacaoAtual ;
      private bool AV169isDotNetInvalido ;
      /// <summary>
      /// Input XML of the synchronization return. It is only parsed when it has non-blank content.
      /// </summary>
      private String AV15SDTSincronizacionPDERetornoString ;
      /// <summary>
      /// Output: the serialized offline-emission result. It stays empty if processing stops early.
      /// </summary>
      private String AV11SDTEmisionOfflineString ;
      /// <summary>
      /// Content of the current file item, trimmed and with any leading XML declaration removed.
      /// </summary>
      private String AV33XML ;
      private String AV58RepImpBase64 ;
      private String AV45EmpRepImpLogoBase64 ;
      private String AV222SocProdutosBmsCore ;
      private String AV34CFEXML ;
      private String AV37CerArquivo ;
      private String AV39SignedXML ;
      private String AV106CFEXMLBase64 ;
      private String AV214path ;
      private String AV49TempDiretorio ;
      /// <summary>
      /// Name of the root element of AV33XML. The dispatch chain in ExecutePrivate compares it
      /// against the known message names.
      /// </summary>
      private String AV24FirstTag ;
      private String AV18ErrorDsc ;
      private String AV152EmpImpDesRecItens ;
      private String AV151EmpImpFonte ;
      private String AV153EmpImpPercIVARollo ;
      private String AV155EmpImpMedPagamento ;
      private String AV156EmpImpSubTotTopoHoja ;
      private String AV157EmpImpDescRecAcimaNetoHoja ;
      private String AV158EmpImpSubTotTopoRollo110 ;
      private String AV159EmpImpDescRecAcimaNetoRollo110 ;
      private String AV160EmpImpDestacarAdenda ;
      private String AV161EmpImpAdendaAbajoTot ;
      private String AV198EmpImpValorPesoVuelto ;
      private String AV162EmpImpMontoTotalA5 ;
      private String AV163EmpImpSubTotTopoA5 ;
      private String AV164EmpImpDescRecAcimaNetoA5 ;
      private String AV183EmpImpDadosEmissorA5 ;
      private String AV200EmpImpPercIVAA4 ;
      /// <summary>
      /// Report table name given to pnuc129: "nuc26" for EnvioCFE and "cfe4" for ValidacionCFE.
      /// With "cfe4", option 1 with base64 flag "N" produces no link.
      /// </summary>
      private String AV105RepImpTabela ;
      private String AV48EmpEndDorraviaWeb ;
      /// <summary>
      /// Branch base64 flag, default "N". "P" skips PDF rendering, and with print option 1 the
      /// values "B", "S" and "N" choose between base64 with link, base64 only, and link only.
      /// </summary>
      private String AV56EmpBase64PDF ;
      /// <summary>
      /// Branch QR flag: only "S" makes S181 generate a QR code for the return entry.
      /// </summary>
      private String AV57EmpBase64QRCode ;
      private String AV81EmpCFEDatosAvanzados ;
      private String AV82EmpValidarDadosV15 ;
      private String AV114EmpHstRetLinks ;
      private String AV78EmpImpNvoFormato ;
      private String AV77EmpImpColCodigo ;
      private String AV76EmpImpIndFaturacao ;
      private String AV223EmpImpQuaIndFaturacao ;
      private String AV75EmpImpParceiro ;
      private String AV72EmpImpParSoftware ;
      private String AV74EmpImpSitio ;
      private String AV73EmpImpEmail ;
      private String AV136EmpImpDadosEmissor ;
      private String AV139ImpTipoCambio ;
      private String AV140EmpImpMontoTotal ;
      private String AV203EmpImpQtdPreServico ;
      /// <summary>
      /// The synchronization return's CFE list, used as the set of documents already known. S181
      /// rejects a document that matches one of them on company, type, series and number.
      /// </summary>
      private String AV215EmpImpPreUnitServico ;
      private String AV216EmpImpIndFaturacaoNoFacturable ;
      private String AV217EmpImpRcpEndDstEntrega ;
      private String AV199ParFormatoV221 ;
      private String AV201ParFormatoV232 ;
      private String AV202ParFormatoV233 ;
      private String AV204ParFormatoV24 ;
      private String AV218ParFormatoV25 ;
      private String AV221ParUseBMSCoreValidations ;
      private String AV179CaminhoCertificado ;
      private String AV177CerDGIX509Certificate ;
      private String AV194ParFusoHorario ;
      private String AV196ParFormatoV21 ;
      private String AV35TpDocumentoAssinar ;
      private String AV38CerContrasena ;
      private String AV79EmpSite ;
      private String AV40CFEHASH ;
      private String AV21auxErrorDsc ;
      private String AV205EmpImpCFEInfAdicional ;
      private String AV206EmpImpEmiInfAdicional ;
      private String AV207EmpImpRcpInfAdiRecep ;
      private String AV208EmpImpIteRetPercInfoAdicional ;
      private String AV209EmpImpCFEIteDescricao ;
      private String AV210EmpImpRolloCodigo ;
      private String AV211EmpImpFormatoDecimales ;
      private String AV212EmpImpSinalDescRec ;
      private String AV220EmpImpColCodigoA5 ;
      private String AV142CFECAECausal ;
      private String AV173AuxEmpResMes ;
      private String AV219EmpImpValCFEReferencia ;
      private String AV150AuxChaveRutCAESeq ;
      private String AV172SysErrorDsc ;
      private String AV168verDotNetMinima ;
      private String AV167PdeNETInstalado ;
      private String AV187Autorizado ;
      private String AV186NubeErrorDsc ;
      private String AV178certificado ;
      private GxFile AV122File ;
      private GxFile AV180AuxFile ;
      private GxDirectory AV154Directory ;
      /// <summary>
      /// Result built during the run: one Archivo entry is appended for each file item, then
      /// serialized into AV11SDTEmisionOfflineString.
      /// </summary>
      private SdtSDTEmisionOffline AV20SDTEmisionOffline ;
      private SdtSDTSincronizacionPDERetorno AV16SDTSincronizacionPDERetorno ;
      /// <summary>
      /// Collection that S181 searches for a stored document with the same key as the current one.
      /// </summary>
      private GXBaseCollection<SdtSDTSincronizacionPDERetorno_CFEItem> AV130SDTSincronizacionPDERetorno_CFE_Dulpicados ;
      private SdtSDTSincronizacionPDERetorno_ArquivoItem AV19SDTSincronizacionPDERetorno_Arquivo ;
      private SdtSDTEmisionOffline_ArchivoItem AV22SDTEmisionOffline_Archivo ;
      private SdtSDTConsultaCFERetorno AV61SDTConsultaCFERetorno ;
      private SdtSDTAnulacionCFERetorno AV62SDTAnulacionCFERetorno ;
      private SdtSDTConsultaRecibidosRetorno AV63SDTConsultaRecibidosRetorno ;
      private SdtSDTDescargaRecibidosRetorno AV64SDTDescargaRecibidosRetorno ;
      private SdtSDTAceptacionRecibidosRetorno AV65SDTAceptacionRecibidosRetorno ;
      private SdtSDTImpresionDelSocioRetorno AV71SDTImpresionDelSocioRetorno ;
      private SdtSDTConsultaReporteDiarioRetorno AV134SDTConsultaReporteDiarioRetorno ;
      private SdtSDTConsultaNotificacionesRetorno AV137SDTConsultaNotificacionesRetorno ;
      private SdtSDTRegistroCAERetorno AV138SDTRegistroCAERetorno ;
      private SdtSDTImpresionRetorno AV141SDTImpresionRetorno ;
      private SdtSDTEnvioCFERetorno AV53SDTEnvioCFERetorno ;
      private SdtSDTCFE001 AV26SDTCFE001 ;
      /// <summary>
      /// GXt_ fields are temporaries that receive out parameters before the value is copied into
      /// the real field.
      /// </summary>
      private SdtSDTCFE001 GXt_SdtSDTCFE0012 ;
      private SdtSDTSincronizacionPDERetorno_SucursalItem AV29SDTSincronizacionPDERetorno_Sucursal ;
      private SdtSDTRepImpresa AV41SDTRepImpresa ;
      private SdtSDTSincronizacionPDERetorno_EmpresaItem AV36SDTSincronizacionPDERetorno_Empresa ;
      private SdtSDTEmisionOffline_ArchivoItem_CFEItem AV28SDTEmisionOffline_Archivo_CFE ;
      private SdtSDTEntradaEnvioCFE AV68SDTEntradaEnvioCFE ;
      private SdtSDTEnvioCFE AV69SDTEnvioCFE ;
      private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE3 ;
      private SdtSDTEnvioCFE_CFEItem AV70SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFERetorno_CFE AV55SDTEnvioCFERetorno_CFE ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV92SDTEnvioCFERetorno_CFE_Erro ;
      private SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro AV123SDTEmisionOffline_Archivo_CFE_Erro ;
      private SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI AV181SDT_Sucursal_CodigoDGI ;
      private SdtSDTSincronizacionPDERetorno_CAEItem AV30SDTSincronizacionPDERetorno_CAE ;
      private SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem AV31SDTSincronizacionPDERetorno_CAE_Rango ;
      private SdtSDTSincronizacionPDERetorno_CFEItem AV131SDTSincronizacionPDERetorno_CFEItem ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV90SDT_Campos_Validar ;
      private SdtSDTBase64Link AV213SDTBase64Link ;
      private SdtMigrateQRCodeUtil AV59MigrateQRCodeUtil ;
      private SdtSDTEnvioCFE_CFEItem_ErrosItem AV91SDTEnvioCFE_CFE_Erro ;
      private SdtSDTDadosCodigoBarra AV98SDTDadosCodigoBarra ;
      private SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem AV149SDTSincronizacionPDERetorno_ParametrosDinamicos ;
      /// <summary>
      /// Target of the out parameter when executeUdp calls execute. The caller gets its result from
      /// the return value.
      /// </summary>
      private String aP1_SDTEmisionOfflineString ;
      /// <summary>
      /// Command-line entry. The parameterless constructor builds its own context and loads the
      /// data stores before MainImpl handles the arguments.
      /// </summary>
      public static int Main( string[] args )
      {
         return new appde001().MainImpl(args) ;
      }

      /// <summary>
      /// Public wrapper that lets a host invoke the command-line path.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine( args ) ;
      }

      /// <summary>
      /// The first argument is the input XML, and a missing argument becomes "", which yields an
      /// empty result document. The second argument is only a placeholder, because execute
      /// overwrites it through its out parameter and the result is never printed here.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         String sAux1 = new String(' ', 0);
         String sAux2 = new String(' ', 0);
         if ( 0 < args.Length )
         {
            sAux1 = (String)args[0];
         }
         else
         {
            sAux1 = "";
         }
         if ( 1 < args.Length )
         {
            sAux2 = (String)args[1];
         }
         else
         {
            sAux2 = "";
         }
         execute( sAux1,  out  sAux2 );
         // The process exit code comes from the GeneXus runtime and not from the processing
         // result.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and sets IsMain, so cleanup closes the
      /// database connections.
      /// </summary>
      public appde001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded constructor that shares the caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public appde001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry. It stores the input, resets the output, runs initialize so that all
      /// fields start from their defaults, and then runs ExecutePrivate. The output is copied out
      /// afterwards, so it is "" if processing stopped early.
      /// </summary>
      public void execute( String aP0_SDTSincronizacionPDERetornoString ,
                           out String aP1_SDTEmisionOfflineString )
      {
         this.AV15SDTSincronizacionPDERetornoString = aP0_SDTSincronizacionPDERetornoString;
         this.AV11SDTEmisionOfflineString = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDTEmisionOfflineString=this.AV11SDTEmisionOfflineString;
      }

      /// <summary>
      /// Convenience form that returns the result string. The out copy lands in the
      /// aP1_SDTEmisionOfflineString field.
      /// </summary>
      public String executeUdp( String aP0_SDTSincronizacionPDERetornoString )
      {
         execute(aP0_SDTSincronizacionPDERetornoString, out aP1_SDTEmisionOfflineString);
         return AV11SDTEmisionOfflineString ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the procedure runs through SubmitImpl and
      /// initialize is not called here.
      /// </summary>
      public void executeSubmit( String aP0_SDTSincronizacionPDERetornoString ,
                                 out String aP1_SDTEmisionOfflineString )
      {
         this.AV15SDTSincronizacionPDERetornoString = aP0_SDTSincronizacionPDERetornoString;
         this.AV11SDTEmisionOfflineString = "" ;
         SubmitImpl();
         aP1_SDTEmisionOfflineString=this.AV11SDTEmisionOfflineString;
      }

      /// <summary>
      /// Looks for web.config and then client.exe.config to find the application base path. If
      /// neither exists the path stays "", and the temp folder becomes the relative "temp/".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV122File.Source = "web.config";
         if ( AV122File.Exists() )
         {
            AV214path = AV122File.GetPath( );
         }
         else
         {
            AV122File.Source = "client.exe.config";
            if ( AV122File.Exists() )
            {
               AV214path = AV122File.GetPath( );
            }
         }
         AV214path = StringUtil.Trim( AV214path);
         // Adds a backslash when the path does not already end in "\" or "/". For example, a path
         // ending in "app" becomes "app\" and then "app\temp/". An empty path is left alone.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214path)) && ( StringUtil.StrCmp(StringUtil.Substring( AV214path, StringUtil.Len( AV214path), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV214path, StringUtil.Len( AV214path), 1), "/") != 0 ) )
         {
            AV214path += "\\";
         }
         // Temporary folder for the rendered PDF and related files; it is created when missing so
         // that pnuc129 has somewhere to write.
         AV49TempDiretorio = AV214path + "temp/";
         AV154Directory.Source = AV49TempDiretorio;
         if ( ! AV154Directory.Exists() )
         {
            AV154Directory.Create();
         }
         // The current time is stored here only so that S131 can compare its year with the year in
         // the UI-rate parameters.
         AV188anoAtual = DateTimeUtil.Now( context);
         AV20SDTEmisionOffline = new SdtSDTEmisionOffline(context);
         // Blank input skips all processing, and the result is the serialization of an empty
         // emission document.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTSincronizacionPDERetornoString)) )
         {
            AV16SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context);
            AV16SDTSincronizacionPDERetorno.FromXml(StringUtil.Trim( AV15SDTSincronizacionPDERetornoString), null, "", "");
            // Keeps the return's CFE list for the duplicate check in S181.
            AV130SDTSincronizacionPDERetorno_CFE_Dulpicados = AV16SDTSincronizacionPDERetorno.gxTpr_Cfe;
            AV224GXV1 = 1;
            // Each file item produces exactly one Archivo entry, whose name is copied from the
            // item, unless a subroutine asks for an early return. An early return skips the final
            // serialization as well.
            while ( AV224GXV1 <= AV16SDTSincronizacionPDERetorno.gxTpr_Arquivo.Count )
            {
               AV19SDTSincronizacionPDERetorno_Arquivo = ((SdtSDTSincronizacionPDERetorno_ArquivoItem)AV16SDTSincronizacionPDERetorno.gxTpr_Arquivo.Item(AV224GXV1));
               AV22SDTEmisionOffline_Archivo = new SdtSDTEmisionOffline_ArchivoItem(context);
               AV22SDTEmisionOffline_Archivo.gxTpr_Arqnome = AV19SDTSincronizacionPDERetorno_Arquivo.gxTpr_Arqnome;
               AV117AcaoArquivoOffline = AV19SDTSincronizacionPDERetorno_Arquivo.gxTpr_Arqacao;
               // Action 3 means the content is a print-format number and not an XML message.
               if ( AV117AcaoArquivoOffline == 3 )
               {
                  /* Execute user subroutine: 'GRABAR ARQUIVOS' */
                  S111 ();
                  if (returnInSub) 
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // Removes a leading XML declaration, case-insensitively and with its line break,
                  // so that the first "<" in the text starts the root element.
                  AV33XML = StringUtil.Trim( AV19SDTSincronizacionPDERetorno_Arquivo.gxTpr_Arqconteudo);
                  AV33XML = GxRegex.Replace(AV33XML, "(?i)^<\\?xml.*?\\?>\\r?\\n?", "");
                  // The substring is 1-based and starts after "<". For "<EnvioCFE>…" the ">" is at
                  // position 10, so 8 characters from position 2 give "EnvioCFE". A root element
                  // with attributes yields the tag plus its attributes, which matches no known
                  // name and goes to error 75.
                  AV24FirstTag = StringUtil.Substring( AV33XML, 2, StringUtil.StringSearch( AV33XML, ">", 1) - 2);
                  // For both EnvioCFE and ValidacionCFE, S131 loads the dynamic parameters before
                  // the handler runs, because the handler's CHECK SYS step reads the signing
                  // algorithm and its CHECK NUBE step reads the last cloud-sync timestamp.
                  if ( StringUtil.StrCmp(AV24FirstTag, "EnvioCFE") == 0 )
                  {
                     /* Execute user subroutine: 'LOG ARQUIVO CFE RECIBIR' */
                     S131 ();
                     if (returnInSub) 
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: 'ENVIO CFE' */
                     S141 ();
                     if (returnInSub) 
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ValidacionCFE") == 0 )
                  {
                     /* Execute user subroutine: 'LOG ARQUIVO CFE RECIBIR' */
                     S131 ();
                     if (returnInSub) 
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: 'VALIDACION CFE' */
                     S191 ();
                     if (returnInSub) 
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaCFE") == 0 )
                  {
                     // These message types are recognized but not handled in this path. Each gets
                     // error code 42 with the text pcfe025 returns, serialized in its own return
                     // type, and is marked as not processed.
                     AV17ErrorCode = 42;
                     AV61SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV61SDTConsultaCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV61SDTConsultaCFERetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "Anulacion") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV62SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV62SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV62SDTAnulacionCFERetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaCFERecibidos") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV63SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV63SDTConsultaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV63SDTConsultaRecibidosRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "DescargaCFERecibidos") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV64SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV64SDTDescargaRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV64SDTDescargaRecibidosRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "AceptacionCFERecibidos") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV65SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV65SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV65SDTAceptacionRecibidosRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ImpresionDelSocio") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV71SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV71SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV71SDTImpresionDelSocioRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaReporteDiario") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV134SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV134SDTConsultaReporteDiarioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV134SDTConsultaReporteDiarioRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaNotificaciones") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV137SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV137SDTConsultaNotificacionesRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV137SDTConsultaNotificacionesRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "RegistroCAE") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV138SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV138SDTRegistroCAERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV138SDTRegistroCAERetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "Impresion") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV141SDTImpresionRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaDatosGenerales") == 0 )
                  {
                     // ConsultaDatosGenerales, ConsultaRUT and RegistroEmpresa reuse the Impresion
                     // return object, so their answer has that XML structure.
                     AV17ErrorCode = 42;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV141SDTImpresionRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "ConsultaRUT") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV141SDTImpresionRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else if ( StringUtil.StrCmp(AV24FirstTag, "RegistroEmpresa") == 0 )
                  {
                     AV17ErrorCode = 42;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV141SDTImpresionRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV141SDTImpresionRetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
                  else
                  {
                     // Unknown root tag: error 75, and the tag name in double quotes is appended
                     // to the text. For a tag Foo the description ends in "Foo" in quotes. The
                     // answer uses the EnvioCFE return layout with company 0 and line count 0.
                     AV17ErrorCode = 75;
                     GXt_char1 = AV18ErrorDsc;
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV18ErrorDsc = GXt_char1 + "\"" + AV24FirstTag + "\"";
                     AV53SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
                     AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = 0;
                     AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = 0;
                     AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                     AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV18ErrorDsc;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV53SDTEnvioCFERetorno.ToXml(false, true, "", "");
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
                  }
               }
               // Add with index 0 appends, so the entries keep the order of the input file items.
               AV20SDTEmisionOffline.gxTpr_Archivo.Add(AV22SDTEmisionOffline_Archivo, 0);
               AV224GXV1 = (int)(AV224GXV1+1);
            }
         }
         // The whole result is serialized only after every file item was handled, then cleanup
         // runs.
         AV11SDTEmisionOfflineString = AV20SDTEmisionOffline.ToXml(false, true, "", "");
         cleanup();
      }

      /// <summary>
      /// Renders a sample PDF for the print format written in the file-item content and returns it
      /// as base64. If no branch exists or every branch fails the status checks, it instead adds
      /// one CFE entry that carries the error.
      /// </summary>
      protected void S111( )
      {
         /* 'GRABAR ARQUIVOS' Routine */
         returnInSub = false;
         AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTSincronizacionPDERetorno_Arquivo.gxTpr_Arqconteudo)) )
         {
            // The content is parsed as a number with "." as the decimal separator; empty content
            // gives format 0.
            AV118ImpFrmImpresion = (short)(NumberUtil.Val( AV19SDTSincronizacionPDERetorno_Arquivo.gxTpr_Arqconteudo, "."));
         }
         else
         {
            AV118ImpFrmImpresion = 0;
         }
         // Example: content "5" selects type 101, and content "2" or empty content selects 111.
         if ( ( AV118ImpFrmImpresion == 1 ) || ( AV118ImpFrmImpresion == 5 ) || ( AV118ImpFrmImpresion == 7 ) )
         {
            AV121TpComprovante = 101;
         }
         else
         {
            AV121TpComprovante = 111;
         }
         // A synchronization return without branches produces error 905 and no PDF.
         if ( AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Count == 0 )
         {
            AV17ErrorCode = 905;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
         }
         else
         {
            GXt_SdtSDTCFE0012 = AV26SDTCFE001;
            // pnuc167 builds the sample document for the chosen type and format into
            // AV26SDTCFE001.
            new pnuc167(context ).execute(  AV121TpComprovante,  AV118ImpFrmImpresion,  out GXt_SdtSDTCFE0012) ;
            AV26SDTCFE001 = GXt_SdtSDTCFE0012;
            AV225GXV2 = 1;
            // Branches are tried in order. S121 resets the error code and checks the status of the
            // branch's company on each pass, and the loop breaks after the first branch that
            // passes. If every branch fails, the error of the last branch is the one reported.
            while ( AV225GXV2 <= AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Count )
            {
               AV29SDTSincronizacionPDERetorno_Sucursal = ((SdtSDTSincronizacionPDERetorno_SucursalItem)AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Item(AV225GXV2));
               AV54EmpCodigo = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo;
               /* Execute user subroutine: 'CARGAR PARAMETROS' */
               S121 ();
               if (returnInSub) return;
               if ( 0 == AV17ErrorCode )
               {
                  /* Execute user subroutine: 'LOG IMPRIMIR CFE' */
                  S131 ();
                  if (returnInSub) return;
                  AV41SDTRepImpresa = new SdtSDTRepImpresa(context);
                  AV41SDTRepImpresa.gxTpr_Tabela = "cfe4";
                  GXt_char1 = "";
                  // pnom012 gives the base file name for the format, and the PDF path is the temp
                  // folder plus that name plus ".pdf".
                  new pnom012(context ).execute(  AV118ImpFrmImpresion,  out GXt_char1) ;
                  AV41SDTRepImpresa.gxTpr_Filename = AV49TempDiretorio + GXt_char1 + ".pdf";
                  AV41SDTRepImpresa.gxTpr_Tempdiretorio = AV49TempDiretorio;
                  // Branch print settings are copied onto the report's company data.
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpquaindfaturacao = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpquaindfaturacao;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal;
                  AV26SDTCFE001.gxTpr_Empcodigo = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo;
                  AV26SDTCFE001.gxTpr_Cfeempruc = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc;
                  AV26SDTCFE001.gxTpr_Cfeempcoddgisucursal = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal;
                  AV226GXV3 = 1;
                  // Company entries whose RUC matches fill the legal name, environment and
                  // resolution data. The loop does not break, so when several entries share a RUC
                  // the last one's values remain.
                  while ( AV226GXV3 <= AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
                  {
                     AV36SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV226GXV3));
                     if ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Cfeempruc, AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc) == 0 )
                     {
                        AV26SDTCFE001.gxTpr_Cfeemirazsocial = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Emprazsocial;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Esqambiente;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresnumero;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresano;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empsite;
                     }
                     AV226GXV3 = (int)(AV226GXV3+1);
                  }
                  // Month from S131, plus the company-level print options from the tipo-2
                  // parameters or the defaults set in initialize.
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes = AV174EmpResMes;
                  AV41SDTRepImpresa.gxTpr_Sdtcfe001 = AV26SDTCFE001;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcodigo = AV26SDTCFE001.gxTpr_Empcodigo;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empruc = AV26SDTCFE001.gxTpr_Cfeempruc;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = AV152EmpImpDesRecItens;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = AV151EmpImpFonte;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = AV153EmpImpPercIVARollo;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento = AV155EmpImpMedPagamento;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja = AV156EmpImpSubTotTopoHoja;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja = AV157EmpImpDescRecAcimaNetoHoja;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110 = AV158EmpImpSubTotTopoRollo110;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110 = AV159EmpImpDescRecAcimaNetoRollo110;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda = AV160EmpImpDestacarAdenda;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot = AV161EmpImpAdendaAbajoTot;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalorpesovuelto = AV198EmpImpValorPesoVuelto;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5 = AV162EmpImpMontoTotalA5;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5 = AV163EmpImpSubTotTopoA5;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5 = AV164EmpImpDescRecAcimaNetoA5;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5 = AV183EmpImpDadosEmissorA5;
                  AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivaa4 = AV200EmpImpPercIVAA4;
                  // pnuc129 renders the PDF described by AV41SDTRepImpresa. A result code of 0 or
                  // 100 counts as success.
                  new pnuc129(context ).execute(  ref  AV41SDTRepImpresa, out  AV50ResultadoCodigo, out  AV18ErrorDsc) ;
                  AV58RepImpBase64 = "";
                  if ( ( 0 == AV50ResultadoCodigo ) || ( AV50ResultadoCodigo == 100 ) )
                  {
                     GXt_char1 = "";
                     // The rendered file is read into AV58RepImpBase64, which becomes the file
                     // item's answer. The PDF is then deleted from the temp folder.
                     new pnuc098(context ).execute(  AV41SDTRepImpresa.gxTpr_Filename, ref  GXt_char1,  ref  AV58RepImpBase64) ;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV58RepImpBase64;
                     AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = true;
                     AV122File.Source = AV41SDTRepImpresa.gxTpr_Filename;
                     if ( AV122File.Exists() )
                     {
                        AV122File.Delete();
                     }
                  }
                  else
                  {
                     // Failed rendering: error 189, followed by the renderer code in brackets and
                     // its message. For renderer code 7 the description reads text + " - [7] " +
                     // renderer message.
                     AV17ErrorCode = 189;
                     GXt_char1 = AV18ErrorDsc;
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV18ErrorDsc = GXt_char1 + " - [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV50ResultadoCodigo), 10, 0)) + "] " + AV18ErrorDsc;
                  }
                  // The QR-code and logo files the renderer may have written are deleted whether
                  // or not rendering succeeded.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SDTRepImpresa.gxTpr_Filenameqrcode)) )
                  {
                     AV122File.Source = AV41SDTRepImpresa.gxTpr_Filenameqrcode;
                     if ( AV122File.Exists() )
                     {
                        AV122File.Delete();
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
                  {
                     AV122File.Source = AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
                     if ( AV122File.Exists() )
                     {
                        AV122File.Delete();
                     }
                  }
                  // This break is inside the success branch, so a branch that fails its status
                  // checks does not stop the search.
                  if (true) break;
               }
               AV225GXV2 = (int)(AV225GXV2+1);
            }
         }
         // Any error left at the end is reported as a CFE entry with no document key, only code
         // and description.
         if ( 0 != AV17ErrorCode )
         {
            AV28SDTEmisionOffline_Archivo_CFE = new SdtSDTEmisionOffline_ArchivoItem_CFEItem(context);
            AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Errorcode = AV17ErrorCode;
            AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Errordsc = AV18ErrorDsc;
            AV22SDTEmisionOffline_Archivo.gxTpr_Cfe.Add(AV28SDTEmisionOffline_Archivo_CFE, 0);
         }
      }

      /// <summary>
      /// Handles an EnvioCFE message. After the system, cloud and company checks pass, every
      /// document goes through S171 and then S181. Each document gets an offline CFE entry, and the
      /// whole return goes into the file item's answer.
      /// </summary>
      protected void S141( )
      {
         /* 'ENVIO CFE' Routine */
         returnInSub = false;
         // The raw XML is parsed into the entry type, and pcfe061 converts it into the envio
         // structure used from here on.
         AV68SDTEntradaEnvioCFE.FromXml(AV33XML, null, "", "");
         GXt_SdtSDTEnvioCFE3 = AV69SDTEnvioCFE;
         new pcfe061(context ).execute(  AV68SDTEntradaEnvioCFE, out  GXt_SdtSDTEnvioCFE3) ;
         AV69SDTEnvioCFE = GXt_SdtSDTEnvioCFE3;
         AV53SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         // The company code goes into the header first, so that even an early error answer names
         // the company.
         AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         /* Execute user subroutine: 'CHECK SYS' */
         S151 ();
         if (returnInSub) return;
         // The checks are gated in order: CHECK SYS, then CHECK NUBE, then CARGAR PARAMETROS. The
         // first one that fails writes its code into the header, and then no document is
         // processed.
         if ( 0 == AV171SysErrorCode )
         {
            /* Execute user subroutine: 'CHECK NUBE' */
            S161 ();
            if (returnInSub) return;
            if ( 0 == AV185NubeErrorCode )
            {
               AV54EmpCodigo = AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
               /* Execute user subroutine: 'CARGAR PARAMETROS' */
               S121 ();
               if (returnInSub) return;
               if ( 0 == AV17ErrorCode )
               {
                  // The header line count equals the number of documents received, whatever their
                  // individual outcome.
                  AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV69SDTEnvioCFE.gxTpr_Cfe.Count;
                  AV227GXV4 = 1;
                  while ( AV227GXV4 <= AV69SDTEnvioCFE.gxTpr_Cfe.Count )
                  {
                     AV70SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV69SDTEnvioCFE.gxTpr_Cfe.Item(AV227GXV4));
                     // Every incoming document starts with status 1 and origin 4 before pnuc128
                     // turns it into AV26SDTCFE001.
                     AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                     AV70SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 4;
                     AV102isProcessaCFE = true;
                     new pnuc128(context ).execute(  AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo,  AV70SDTEnvioCFE_CFE, out  AV26SDTCFE001) ;
                     /* Execute user subroutine: 'GRABAR CFE' */
                     S171 ();
                     if (returnInSub) return;
                     // Status before S181 runs. S181 overwrites AV60CFEStatus, and the value after
                     // the call is what gets reported.
                     AV60CFEStatus = AV26SDTCFE001.gxTpr_Cfestatus;
                     AV28SDTEmisionOffline_Archivo_CFE = new SdtSDTEmisionOffline_ArchivoItem_CFEItem(context);
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Empcodigo = AV26SDTCFE001.gxTpr_Empcodigo;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfetipo = AV26SDTCFE001.gxTpr_Cfetipo;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfeserie = AV26SDTCFE001.gxTpr_Cfeserie;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfenumero = AV26SDTCFE001.gxTpr_Cfenumero;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfestatus = AV26SDTCFE001.gxTpr_Cfestatus;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfeimp = AV26SDTCFE001.gxTpr_Cfeimp;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfeimpresora = AV26SDTCFE001.gxTpr_Cfeimpresora;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfeimpcantidad = AV26SDTCFE001.gxTpr_Cfeimpcantidad;
                     // Printed PDF and XML start empty for each document. S181 fills them only
                     // after a successful signature and schema check.
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cferepimp = "";
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfexml = "";
                     // Success in this path means status 2, and PDFs use the "nuc26" table.
                     AV105RepImpTabela = "nuc26";
                     AV109StatusCFESucesso = 2;
                     /* Execute user subroutine: 'GRABAR O RETORNO' */
                     S181 ();
                     if (returnInSub) return;
                     // S181 reset the error to 0 and then set it from its own checks, so these
                     // values describe this document only.
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfestatus = AV60CFEStatus;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Errorcode = AV17ErrorCode;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Errordsc = AV18ErrorDsc;
                     AV228GXV5 = 1;
                     // Errors S181 attached to the return entry (duplicate, or validation errors
                     // from pcfe007) are copied into the offline entry with log type 1.
                     while ( AV228GXV5 <= AV55SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
                     {
                        AV92SDTEnvioCFERetorno_CFE_Erro = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV55SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV228GXV5));
                        AV123SDTEmisionOffline_Archivo_CFE_Erro = new SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro(context);
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Errorcode = AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod;
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Errordsc = AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc;
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Tipolog = 1;
                        AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Erros.Add(AV123SDTEmisionOffline_Archivo_CFE_Erro, 0);
                        AV228GXV5 = (int)(AV228GXV5+1);
                     }
                     // When no per-document errors exist but the general code is neither 0 nor
                     // 100, that code becomes one error with log type 3, so every failure leaves
                     // at least one error entry.
                     if ( ( AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Erros.Count == 0 ) && ( AV17ErrorCode != 0 ) && ( AV17ErrorCode != 100 ) )
                     {
                        AV123SDTEmisionOffline_Archivo_CFE_Erro = new SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro(context);
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Errorcode = AV17ErrorCode;
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Errordsc = AV18ErrorDsc;
                        AV123SDTEmisionOffline_Archivo_CFE_Erro.gxTpr_Tipolog = 3;
                        AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Erros.Add(AV123SDTEmisionOffline_Archivo_CFE_Erro, 0);
                     }
                     AV22SDTEmisionOffline_Archivo.gxTpr_Cfe.Add(AV28SDTEmisionOffline_Archivo_CFE, 0);
                     AV227GXV4 = (int)(AV227GXV4+1);
                  }
               }
               else
               {
                  AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
                  AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV18ErrorDsc;
               }
            }
            else
            {
               AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV185NubeErrorCode;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV185NubeErrorCode,  0,  out GXt_char1) ;
               AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            }
         }
         else
         {
            AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV171SysErrorCode;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV171SysErrorCode,  0,  out GXt_char1) ;
            AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         // The file item is marked processed even when a header-level check failed, because the
         // answer still carries that error.
         AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV53SDTEnvioCFERetorno.ToXml(false, true, "", "");
         AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = true;
      }

      /// <summary>
      /// Handles a ValidacionCFE message in the same way as S141, with three differences: success
      /// status 7, report table "cfe4", and no offline CFE entries, only the return list.
      /// </summary>
      protected void S191( )
      {
         /* 'VALIDACION CFE' Routine */
         returnInSub = false;
         // pcfe110 parses and validates the XML and returns the error code and description along
         // with the envio structure.
         new pcfe110(context ).execute(  AV33XML,  false, out  AV17ErrorCode, out  AV18ErrorDsc, out  AV69SDTEnvioCFE) ;
         AV53SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         if ( 0 == AV17ErrorCode )
         {
            /* Execute user subroutine: 'CHECK SYS' */
            S151 ();
            if (returnInSub) return;
            if ( 0 == AV171SysErrorCode )
            {
               /* Execute user subroutine: 'CHECK NUBE' */
               S161 ();
               if (returnInSub) return;
               if ( 0 == AV185NubeErrorCode )
               {
                  AV54EmpCodigo = AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
                  /* Execute user subroutine: 'CARGAR PARAMETROS' */
                  S121 ();
                  if (returnInSub) return;
                  if ( 0 == AV17ErrorCode )
                  {
                     AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV69SDTEnvioCFE.gxTpr_Cfe.Count;
                     AV229GXV6 = 1;
                     while ( AV229GXV6 <= AV69SDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV70SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV69SDTEnvioCFE.gxTpr_Cfe.Item(AV229GXV6));
                        AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
                        AV70SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 4;
                        new pnuc128(context ).execute(  AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo,  AV70SDTEnvioCFE_CFE, out  AV26SDTCFE001) ;
                        /* Execute user subroutine: 'GRABAR CFE' */
                        S171 ();
                        if (returnInSub) return;
                        AV60CFEStatus = AV26SDTCFE001.gxTpr_Cfestatus;
                        AV105RepImpTabela = "cfe4";
                        AV109StatusCFESucesso = 7;
                        /* Execute user subroutine: 'GRABAR O RETORNO' */
                        S181 ();
                        if (returnInSub) return;
                        AV229GXV6 = (int)(AV229GXV6+1);
                     }
                     // After the loop the header reports code 0, since each document's own outcome
                     // is already inside its return entry.
                     AV17ErrorCode = 0;
                     AV18ErrorDsc = "";
                  }
               }
               else
               {
                  // A failed system or cloud check becomes the header code.
                  AV17ErrorCode = AV185NubeErrorCode;
               }
            }
            else
            {
               AV17ErrorCode = AV171SysErrorCode;
            }
         }
         // The header description always comes from pcfe025 for the final code, which replaces any
         // description pcfe110 returned.
         AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV17ErrorCode;
         GXt_char1 = "";
         new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
         AV53SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         AV22SDTEmisionOffline_Archivo.gxTpr_Arqrespuesta = AV53SDTEnvioCFERetorno.ToXml(false, true, "", "");
         AV22SDTEmisionOffline_Archivo.gxTpr_Arqprocesado = true;
      }

      /// <summary>
      /// Completes AV26SDTCFE001 from the synchronization data. It sets exoneration, the branch
      /// code valid on the emission date, branch print settings, the sender email fallback, the
      /// mandate RUT and the matching CAE range. S181 then checks the result.
      /// </summary>
      protected void S171( )
      {
         /* 'GRABAR CFE' Routine */
         returnInSub = false;
         GXt_boolean4 = false;
         GXt_boolean5 = false;
         GXt_boolean6 = false;
         GXt_boolean7 = false;
         GXt_boolean8 = false;
         GXt_boolean9 = false;
         // pnuc010 returns seven flags for the document type, and only the sixth (isCuentaAjena)
         // is kept here.
         new pnuc010(context ).execute(  AV26SDTCFE001.gxTpr_Cfetipo, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6, out  GXt_boolean7, out  GXt_boolean8, out  AV67isCuentaAjena, out  GXt_boolean9) ;
         AV230GXV7 = 1;
         // The loop breaks after its first pass, so the exoneration fields always come from the
         // first company entry, whatever its RUC.
         while ( AV230GXV7 <= AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
         {
            AV36SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV230GXV7));
            AV26SDTCFE001.gxTpr_Cfeempcontriexonerado = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empcontriexonerado;
            AV26SDTCFE001.gxTpr_Cfeempnormaexoneracion = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empnormaexoneracion;
            if (true) break;
         }
         AV26SDTCFE001.gxTpr_Cfeivaaldia = AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
         AV231GXV8 = 1;
         // Only the first branch whose company code equals the document's is used.
         while ( AV231GXV8 <= AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Count )
         {
            AV29SDTSincronizacionPDERetorno_Sucursal = ((SdtSDTSincronizacionPDERetorno_SucursalItem)AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Item(AV231GXV8));
            if ( AV26SDTCFE001.gxTpr_Empcodigo == AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo )
            {
               AV26SDTCFE001.gxTpr_Cfeempruc = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc;
               if ( AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Count > 0 )
               {
                  // Brackets in the GeneXus Sort expression mean descending order, so the newest
                  // validity date comes first. The first code valid on or before the emission day
                  // wins. Example: codes valid from day 20 and day 10, emission on day 15, gives
                  // the day-10 code. If no code qualifies, the value stays as pnuc128 set it.
                  AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Sort("[EmpSucFechaVigencia]");
                  AV232GXV9 = 1;
                  while ( AV232GXV9 <= AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Count )
                  {
                     AV181SDT_Sucursal_CodigoDGI = ((SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI)AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Item(AV232GXV9));
                     if ( DateTimeUtil.ResetTime(AV181SDT_Sucursal_CodigoDGI.gxTpr_Empsucfechavigencia) <= DateTimeUtil.ResetTime(AV26SDTCFE001.gxTpr_Cfedatemiss) )
                     {
                        AV26SDTCFE001.gxTpr_Cfeempcoddgisucursal = AV181SDT_Sucursal_CodigoDGI.gxTpr_Empsuccoddgi;
                        if (true) break;
                     }
                     AV232GXV9 = (int)(AV232GXV9+1);
                  }
               }
               else
               {
                  // Without a dated list, the branch's single code is used.
                  AV26SDTCFE001.gxTpr_Cfeempcoddgisucursal = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal;
               }
               // These branch settings fill fields that S181 later uses for validation, rendering,
               // links and QR decisions.
               AV45EmpRepImpLogoBase64 = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo;
               AV48EmpEndDorraviaWeb = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb;
               AV56EmpBase64PDF = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64pdf;
               AV57EmpBase64QRCode = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64qrcode;
               AV81EmpCFEDatosAvanzados = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcfedatosavanzados;
               AV82EmpValidarDadosV15 = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empvalidardadosv15;
               AV114EmpHstRetLinks = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks;
               AV78EmpImpNvoFormato = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato;
               AV77EmpImpColCodigo = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo;
               AV76EmpImpIndFaturacao = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao;
               AV223EmpImpQuaIndFaturacao = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpquaindfaturacao;
               AV75EmpImpParceiro = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro;
               AV72EmpImpParSoftware = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware;
               AV74EmpImpSitio = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio;
               AV73EmpImpEmail = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail;
               AV136EmpImpDadosEmissor = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor;
               AV139ImpTipoCambio = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao;
               AV140EmpImpMontoTotal = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal;
               AV203EmpImpQtdPreServico = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpqtdpreservico;
               AV215EmpImpPreUnitServico = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimppreunitservico;
               AV216EmpImpIndFaturacaoNoFacturable = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacaonofacturable;
               AV217EmpImpRcpEndDstEntrega = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimprcpenddstentrega;
               // A document without a sender email takes the branch's print email.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeemiemail)) )
               {
                  AV26SDTCFE001.gxTpr_Cfeemiemail = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucemlimpressao;
               }
               if (true) break;
            }
            AV231GXV8 = (int)(AV231GXV8+1);
         }
         // For cuenta-ajena types, an empty mandate RUT is filled with the company RUC, but only
         // when that RUC is known.
         if ( AV67isCuentaAjena && String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfemndrutemi)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeempruc)) )
         {
            AV26SDTCFE001.gxTpr_Cfemndrutemi = AV26SDTCFE001.gxTpr_Cfeempruc;
         }
         // The CAE lookup runs only when RUC, company code, type, series and number are all set.
         // Otherwise CaeSeq stays as it was, and S181 rejects a CaeSeq of 0 with error 607.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeempruc)) && ( 0 != AV26SDTCFE001.gxTpr_Empcodigo ) && ( AV26SDTCFE001.gxTpr_Cfetipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeserie)) && ( 0 != AV26SDTCFE001.gxTpr_Cfenumero ) )
         {
            AV233GXV10 = 1;
            while ( AV233GXV10 <= AV16SDTSincronizacionPDERetorno.gxTpr_Cae.Count )
            {
               AV30SDTSincronizacionPDERetorno_CAE = ((SdtSDTSincronizacionPDERetorno_CAEItem)AV16SDTSincronizacionPDERetorno.gxTpr_Cae.Item(AV233GXV10));
               // A CAE matches on RUC, type and series. Its ranges must belong to the same company
               // and contain the number; for example, a range 1–500 covers number 250. The loops
               // do not break, so a later match overwrites an earlier one.
               if ( ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Cfeempruc, AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Empruc) == 0 ) && ( AV26SDTCFE001.gxTpr_Cfetipo == AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipocfe ) && ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Cfeserie, AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeserie) == 0 ) )
               {
                  AV234GXV11 = 1;
                  while ( AV234GXV11 <= AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Count )
                  {
                     AV31SDTSincronizacionPDERetorno_CAE_Rango = ((SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem)AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Item(AV234GXV11));
                     if ( ( AV26SDTCFE001.gxTpr_Empcodigo == AV31SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcodigo ) && ( AV26SDTCFE001.gxTpr_Cfenumero >= AV31SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenroini ) && ( AV26SDTCFE001.gxTpr_Cfenumero <= AV31SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenrofim ) )
                     {
                        AV26SDTCFE001.gxTpr_Caeseq = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq;
                        AV26SDTCFE001.gxTpr_Caeid = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeid;
                        AV26SDTCFE001.gxTpr_Caenroini = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caenroini;
                        AV26SDTCFE001.gxTpr_Caenrofim = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caenrofim;
                        AV26SDTCFE001.gxTpr_Caedtavencimento = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtavencimento;
                        AV26SDTCFE001.gxTpr_Caedtaautorizacao = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtaautorizacao;
                        AV26SDTCFE001.gxTpr_Caeespecial = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial;
                        AV26SDTCFE001.gxTpr_Caenormaexoneracion = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caenormaexoneracion;
                        // For a special CAE ("S"), a missing special type 0 becomes 1, and type 1
                        // also carries the cause code and description.
                        if ( StringUtil.StrCmp(AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial, "S") == 0 )
                        {
                           if ( AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial == 0 )
                           {
                              AV26SDTCFE001.gxTpr_Caetipoespecial = 1;
                           }
                           else
                           {
                              AV26SDTCFE001.gxTpr_Caetipoespecial = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial;
                           }
                           if ( AV26SDTCFE001.gxTpr_Caetipoespecial == 1 )
                           {
                              AV26SDTCFE001.gxTpr_Caeccecodigo = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccecodigo;
                              AV26SDTCFE001.gxTpr_Caeccedescricao = AV30SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccedescricao;
                           }
                        }
                     }
                     AV234GXV11 = (int)(AV234GXV11+1);
                  }
               }
               AV233GXV10 = (int)(AV233GXV10+1);
            }
         }
      }

      /// <summary>
      /// Runs the checks for one document in a fixed order, then validates, builds, signs and
      /// schema-checks the XML. On success it renders the PDF, links and QR, sets the final status
      /// and message, and adds a return entry to AV53SDTEnvioCFERetorno.
      /// </summary>
      protected void S181( )
      {
         /* 'GRABAR O RETORNO' Routine */
         returnInSub = false;
         AV55SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo = AV26SDTCFE001.gxTpr_Cfetipo;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie = AV26SDTCFE001.gxTpr_Cfeserie;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfenro = AV26SDTCFE001.gxTpr_Cfenumero;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV26SDTCFE001.gxTpr_Cfestatus;
         // The return entry always carries acknowledgement state 5.
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfeestadoacuse = 5;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia = AV26SDTCFE001.gxTpr_Cfenumreferencia;
         AV102isProcessaCFE = true;
         AV104isErro = true;
         AV17ErrorCode = 0;
         AV18ErrorDsc = "";
         // Check order matters: each failure sets status 3 and clears AV102isProcessaCFE, and the
         // later checks test that flag, so only the first failure is reported. The type-0 check
         // (167) tests the error code instead.
         if ( 0 == AV26SDTCFE001.gxTpr_Cfeempcoddgisucursal )
         {
            AV17ErrorCode = 842;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            // The message text is formatted with the emission date and the tag name as its two
            // arguments.
            AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.Trim( context.localUtil.DToC( AV26SDTCFE001.gxTpr_Cfedatemiss, 2, "/")), "tag CFEFchEmis", "", "", "", "", "", "", "");
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( AV102isProcessaCFE && ( String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeempruc)) || ( 0 == AV26SDTCFE001.gxTpr_Empcodigo ) ) )
         {
            AV17ErrorCode = 905;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( ( AV17ErrorCode == 0 ) && ( 0 == AV26SDTCFE001.gxTpr_Cfetipo ) )
         {
            AV17ErrorCode = 167;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( AV102isProcessaCFE && String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeserie)) )
         {
            AV17ErrorCode = 164;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( AV102isProcessaCFE && ( 0 == AV26SDTCFE001.gxTpr_Cfenumero ) )
         {
            AV17ErrorCode = 163;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         // A document that matches a stored one on company, type, number and series gets error 902
         // in its return entry. It takes the stored status, and the general code stays 0, so
         // pnuc036 later supplies the message for that status.
         if ( AV102isProcessaCFE && ( AV130SDTSincronizacionPDERetorno_CFE_Dulpicados.Count != 0 ) )
         {
            AV235GXV12 = 1;
            while ( AV235GXV12 <= AV130SDTSincronizacionPDERetorno_CFE_Dulpicados.Count )
            {
               AV131SDTSincronizacionPDERetorno_CFEItem = ((SdtSDTSincronizacionPDERetorno_CFEItem)AV130SDTSincronizacionPDERetorno_CFE_Dulpicados.Item(AV235GXV12));
               if ( ( AV131SDTSincronizacionPDERetorno_CFEItem.gxTpr_Empcodigo == AV26SDTCFE001.gxTpr_Empcodigo ) && ( AV131SDTSincronizacionPDERetorno_CFEItem.gxTpr_Cfetipo == AV26SDTCFE001.gxTpr_Cfetipo ) && ( AV131SDTSincronizacionPDERetorno_CFEItem.gxTpr_Cfenumero == AV26SDTCFE001.gxTpr_Cfenumero ) && ( StringUtil.StrCmp(AV131SDTSincronizacionPDERetorno_CFEItem.gxTpr_Cfeserie, AV26SDTCFE001.gxTpr_Cfeserie) == 0 ) )
               {
                  AV132AuxErrorCode = 902;
                  AV92SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
                  AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod = AV132AuxErrorCode;
                  GXt_char1 = "";
                  new pcfe025(context ).execute(  AV132AuxErrorCode,  0,  out GXt_char1) ;
                  AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc = GXt_char1;
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Erros.Add(AV92SDTEnvioCFERetorno_CFE_Erro, 0);
                  AV60CFEStatus = AV131SDTSincronizacionPDERetorno_CFEItem.gxTpr_Cfestatus;
                  AV102isProcessaCFE = false;
                  if (true) break;
               }
               AV235GXV12 = (int)(AV235GXV12+1);
            }
         }
         // CaeSeq 0 means S171 found no matching CAE range.
         if ( AV102isProcessaCFE && ( 0 == AV26SDTCFE001.gxTpr_Caeseq ) )
         {
            AV17ErrorCode = 607;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         // Both CAE dates are compared by day with Gx_date, which initialize sets to today. A CAE
         // that expired yesterday fails with 268, and one authorized only from tomorrow fails with
         // 272.
         if ( AV102isProcessaCFE && ( DateTimeUtil.ResetTime(AV26SDTCFE001.gxTpr_Caedtavencimento) < DateTimeUtil.ResetTime( Gx_date )) )
         {
            AV17ErrorCode = 268;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( AV102isProcessaCFE && ( DateTimeUtil.ResetTime(AV26SDTCFE001.gxTpr_Caedtaautorizacao) > DateTimeUtil.ResetTime( Gx_date )) )
         {
            AV17ErrorCode = 272;
            GXt_char1 = AV18ErrorDsc;
            new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
            AV18ErrorDsc = GXt_char1;
            AV60CFEStatus = 3;
            AV102isProcessaCFE = false;
         }
         if ( AV102isProcessaCFE )
         {
            /* Execute user subroutine: 'LOG ARQUIVO CFE RECIBIR' */
            S131 ();
            if (returnInSub) return;
            AV182ValidaMontosBrutosVal3 = false;
            // Special CAE types 2, 3 and 4 switch on the gross-amount validation flag.
            if ( ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Caeespecial, "S") == 0 ) && ( ( AV26SDTCFE001.gxTpr_Caetipoespecial == 2 ) || ( AV26SDTCFE001.gxTpr_Caetipoespecial == 3 ) || ( AV26SDTCFE001.gxTpr_Caetipoespecial == 4 ) ) )
            {
               AV182ValidaMontosBrutosVal3 = true;
            }
            // pcfe007 validates the incoming item, which is passed by ref so that it can attach
            // error entries, and reports the outcome in AV104isErro.
            new pcfe007(context ).execute(  AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo,  AV69SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc,  AV82EmpValidarDadosV15,  "N",  false,  true,  false,  AV90SDT_Campos_Validar,  AV26SDTCFE001.gxTpr_Cfeempcontriexonerado,  AV192ParUICotizacion,  AV16SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdecodigo,  "",  AV176ParValToleranciaMontos,  false,  AV182ValidaMontosBrutosVal3,  ref AV70SDTEnvioCFE_CFE, out  AV104isErro) ;
            if ( ! AV104isErro )
            {
               GXt_boolean9 = false;
               GXt_boolean8 = false;
               GXt_boolean7 = false;
               GXt_boolean6 = false;
               GXt_boolean5 = false;
               GXt_boolean4 = false;
               new pnuc010(context ).execute(  AV26SDTCFE001.gxTpr_Cfetipo, out  GXt_boolean9, out  GXt_boolean8, out  GXt_boolean7, out  GXt_boolean6, out  GXt_boolean5, out  AV67isCuentaAjena, out  GXt_boolean4) ;
               AV179CaminhoCertificado = "";
               // For cuenta-ajena types, the certificate from the CertificadoDGI parameter is
               // written from base64 to a file, and that file's absolute path is passed to
               // pcfe093.
               if ( AV67isCuentaAjena )
               {
                  AV178certificado = context.FileFromBase64( AV177CerDGIX509Certificate);
                  AV180AuxFile.Source = AV178certificado;
                  AV179CaminhoCertificado = AV180AuxFile.GetAbsoluteName();
               }
               // pcfe093 builds the document XML from AV26SDTCFE001 using the current time and the
               // time-zone parameter. It also returns the kind of document to sign.
               new pcfe093(context ).execute(  DateTimeUtil.Now( context),  AV194ParFusoHorario,  AV179CaminhoCertificado, ref AV26SDTCFE001,  "", out  AV34CFEXML, out  AV35TpDocumentoAssinar) ;
               AV237GXV13 = 1;
               // The first company entry with the document's RUC supplies the certificate, its
               // password and expiry, and the environment and resolution data.
               while ( AV237GXV13 <= AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
               {
                  AV36SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV237GXV13));
                  if ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Cfeempruc, AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc) == 0 )
                  {
                     AV37CerArquivo = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerarquivo;
                     AV38CerContrasena = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Cercontrasena;
                     // The expiry is parsed only when present; otherwise the field keeps its
                     // current value.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento)) )
                     {
                        AV146CerFchVencimiento = context.localUtil.CToT( AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Cerfchvencimiento, 2);
                     }
                     AV43EsqAmbiente = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Esqambiente;
                     AV46EmpResNumero = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresnumero;
                     AV47EmpResAno = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empresano;
                     AV79EmpSite = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empsite;
                     if (true) break;
                  }
                  AV237GXV13 = (int)(AV237GXV13+1);
               }
               AV133IsFalhaAssinatura = false;
               // pcfe095 signs the XML with the company certificate and the configured algorithm,
               // and returns the signed XML, the hash and an error code.
               new pcfe095(context ).execute(  AV34CFEXML,  AV35TpDocumentoAssinar,  AV37CerArquivo,  AV38CerContrasena,  AV146CerFchVencimiento,  AV165AlgoritmoParaFirma, out  AV39SignedXML, out  AV40CFEHASH, out  AV17ErrorCode, out  AV18ErrorDsc) ;
               if ( 0 != AV17ErrorCode )
               {
                  // Example: signing code 5 with text T gives "Falla al firmar el documento [  5 -
                  // T]", because the code is padded to width 3.
                  AV18ErrorDsc = "Falla al firmar el documento [" + StringUtil.Str( (decimal)(AV17ErrorCode), 3, 0) + " - " + AV18ErrorDsc + "]";
                  AV60CFEStatus = 3;
                  AV104isErro = true;
                  AV133IsFalhaAssinatura = true;
               }
               else
               {
                  try
                  {
                     // The signed XML is checked against the schema file. An exception is turned
                     // into code 101, whose text holds the exception message in brackets.
                     new pcfe096(context ).execute(  AV39SignedXML,  "esquemas\\CFEDGI.xsd", out  AV17ErrorCode, out  AV18ErrorDsc) ;
                  }
                  catch ( Exception e )
                  {
                     AV21auxErrorDsc = e.Message;
                     AV17ErrorCode = 101;
                     AV18ErrorDsc = "Falla al validar el documento - ";
                     GXt_char1 = AV18ErrorDsc;
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV18ErrorDsc = AV18ErrorDsc + GXt_char1 + " [" + AV21auxErrorDsc + "]";
                  }
                  if ( 0 != AV17ErrorCode )
                  {
                     AV60CFEStatus = 3;
                     AV104isErro = true;
                  }
                  else
                  {
                     // Only here, after signing and the schema check both pass, does the document
                     // get the success status for this path, along with its hash.
                     AV60CFEStatus = AV109StatusCFESucesso;
                     AV104isErro = false;
                     AV26SDTCFE001.gxTpr_Cfehash = AV40CFEHASH;
                     // The return's security code is the first 6 characters of the hash.
                     AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfecodigoseguridad = StringUtil.Substring( AV40CFEHASH, 1, 6);
                     AV106CFEXMLBase64 = "";
                     GXt_char1 = StringUtil.Trim( AV39SignedXML);
                     // The trimmed signed XML is converted to base64 for the offline entry; the
                     // empty first argument means no file is read.
                     new pnuc098(context ).execute(  "", ref  GXt_char1,  ref  AV106CFEXMLBase64) ;
                     AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cfexml = AV106CFEXMLBase64;
                     // pnuc011 flags contingency types, and contingency documents get no PDF.
                     new pnuc011(context ).execute(  AV26SDTCFE001.gxTpr_Cfetipo, out  AV51isContingencia) ;
                     AV115RepImpOpcoes = AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa;
                     // A print option of 0 in the document is treated as option 1.
                     if ( 0 == AV115RepImpOpcoes )
                     {
                        AV115RepImpOpcoes = 1;
                     }
                     // A PDF is rendered unless the type is contingency or the branch flag is "P".
                     if ( ! AV51isContingencia && ( StringUtil.StrCmp(AV56EmpBase64PDF, "P") != 0 ) )
                     {
                        AV41SDTRepImpresa = new SdtSDTRepImpresa(context);
                        AV41SDTRepImpresa.gxTpr_Sdtcfe001 = AV26SDTCFE001;
                        AV41SDTRepImpresa.gxTpr_Tabela = AV105RepImpTabela;
                        GXt_char1 = "";
                        // pnom001 builds the file name from company, type, series and number, so
                        // each document gets its own PDF in the temp folder.
                        new pnom001(context ).execute(  AV26SDTCFE001.gxTpr_Empcodigo,  AV26SDTCFE001.gxTpr_Cfetipo,  AV26SDTCFE001.gxTpr_Cfeserie,  AV26SDTCFE001.gxTpr_Cfenumero, out  GXt_char1) ;
                        AV41SDTRepImpresa.gxTpr_Filename = AV49TempDiretorio + GXt_char1 + ".pdf";
                        AV41SDTRepImpresa.gxTpr_Tempdiretorio = AV49TempDiretorio;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcodigo = AV26SDTCFE001.gxTpr_Empcodigo;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empruc = AV26SDTCFE001.gxTpr_Cfeempruc;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = AV43EsqAmbiente;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = AV45EmpRepImpLogoBase64;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = AV46EmpResNumero;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = AV47EmpResAno;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes = AV174EmpResMes;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = AV48EmpEndDorraviaWeb;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = AV78EmpImpNvoFormato;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = AV79EmpSite;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = AV77EmpImpColCodigo;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = AV76EmpImpIndFaturacao;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpquaindfaturacao = AV223EmpImpQuaIndFaturacao;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro = AV75EmpImpParceiro;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware = AV72EmpImpParSoftware;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio = AV74EmpImpSitio;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail = AV73EmpImpEmail;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = AV136EmpImpDadosEmissor;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao = AV139ImpTipoCambio;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = AV140EmpImpMontoTotal;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = AV152EmpImpDesRecItens;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = AV151EmpImpFonte;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = AV153EmpImpPercIVARollo;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento = AV155EmpImpMedPagamento;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja = AV156EmpImpSubTotTopoHoja;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja = AV157EmpImpDescRecAcimaNetoHoja;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110 = AV158EmpImpSubTotTopoRollo110;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110 = AV159EmpImpDescRecAcimaNetoRollo110;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda = AV160EmpImpDestacarAdenda;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot = AV161EmpImpAdendaAbajoTot;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalorpesovuelto = AV198EmpImpValorPesoVuelto;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5 = AV162EmpImpMontoTotalA5;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5 = AV163EmpImpSubTotTopoA5;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5 = AV164EmpImpDescRecAcimaNetoA5;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5 = AV183EmpImpDadosEmissorA5;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivaa4 = AV200EmpImpPercIVAA4;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico = AV203EmpImpQtdPreServico;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppreunitservico = AV215EmpImpPreUnitServico;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable = AV216EmpImpIndFaturacaoNoFacturable;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega = AV217EmpImpRcpEndDstEntrega;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional = AV205EmpImpCFEInfAdicional;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional = AV206EmpImpEmiInfAdicional;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep = AV207EmpImpRcpInfAdiRecep;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional = AV208EmpImpIteRetPercInfoAdicional;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao = AV209EmpImpCFEIteDescricao;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprollocodigo = AV210EmpImpRolloCodigo;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales = AV211EmpImpFormatoDecimales;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec = AV212EmpImpSinalDescRec;
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia = "S";
                        AV41SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigoa5 = AV220EmpImpColCodigoA5;
                        // A UI rate of 0, meaning no current-year rate was found in the
                        // parameters, falls back to the rate in the synchronization header.
                        if ( Convert.ToDecimal(0) == AV192ParUICotizacion )
                        {
                           AV41SDTRepImpresa.gxTpr_Paruicotizacion = AV16SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Paruicotizacion;
                        }
                        else
                        {
                           AV41SDTRepImpresa.gxTpr_Paruicotizacion = AV192ParUICotizacion;
                        }
                        AV41SDTRepImpresa.gxTpr_Parformatov221 = AV199ParFormatoV221;
                        AV41SDTRepImpresa.gxTpr_Parformatov232 = AV201ParFormatoV232;
                        AV41SDTRepImpresa.gxTpr_Parformatov24 = AV204ParFormatoV24;
                        AV41SDTRepImpresa.gxTpr_Parformatov25 = AV218ParFormatoV25;
                        new pnuc129(context ).execute(  ref  AV41SDTRepImpresa, out  AV50ResultadoCodigo, out  AV18ErrorDsc) ;
                        AV58RepImpBase64 = "";
                        // As in S111, renderer results 0 and 100 count as success. Any other
                        // result becomes error 189, and that code then skips pnuc036.
                        if ( ( 0 == AV50ResultadoCodigo ) || ( AV50ResultadoCodigo == 100 ) )
                        {
                           GXt_char1 = "";
                           new pnuc098(context ).execute(  AV41SDTRepImpresa.gxTpr_Filename, ref  GXt_char1,  ref  AV58RepImpBase64) ;
                           AV28SDTEmisionOffline_Archivo_CFE.gxTpr_Cferepimp = AV58RepImpBase64;
                        }
                        else
                        {
                           AV17ErrorCode = 189;
                           GXt_char1 = AV18ErrorDsc;
                           new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                           AV18ErrorDsc = GXt_char1 + " - [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV50ResultadoCodigo), 10, 0)) + "] " + AV18ErrorDsc;
                        }
                        // Delivery choice: option 5, or option 1 with flag "B", gives JSON with
                        // both base64 and link. Option 2, or 1 with "S", gives base64 only. Option
                        // 3, or 1 with "N" outside table "cfe4", gives the link only. Any other
                        // combination, such as 1 with "N" in validation, leaves the field empty.
                        if ( ( AV115RepImpOpcoes == 5 ) || ( ( AV115RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV56EmpBase64PDF, "B") == 0 ) ) )
                        {
                           AV213SDTBase64Link = new SdtSDTBase64Link(context);
                           AV213SDTBase64Link.gxTpr_Pdfbase64 = AV58RepImpBase64;
                           GXt_char1 = "";
                           new pcfe121(context ).execute(  AV114EmpHstRetLinks,  "cfe1",  "",  AV26SDTCFE001.gxTpr_Empcodigo,  "",  AV26SDTCFE001.gxTpr_Cfetipo,  AV26SDTCFE001.gxTpr_Cfeserie,  AV26SDTCFE001.gxTpr_Cfenumero,  0,  AV118ImpFrmImpresion, out  GXt_char1) ;
                           AV213SDTBase64Link.gxTpr_Pdflink = GXt_char1;
                           AV55SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = AV213SDTBase64Link.ToJSonString(false, true);
                        }
                        else if ( ( AV115RepImpOpcoes == 2 ) || ( ( AV115RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV56EmpBase64PDF, "S") == 0 ) ) )
                        {
                           AV55SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = AV58RepImpBase64;
                        }
                        else if ( ( AV115RepImpOpcoes == 3 ) || ( ( AV115RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV56EmpBase64PDF, "N") == 0 ) && ( StringUtil.StrCmp(AV105RepImpTabela, "cfe4") != 0 ) ) )
                        {
                           GXt_char1 = "";
                           new pcfe121(context ).execute(  AV114EmpHstRetLinks,  "cfe1",  "",  AV26SDTCFE001.gxTpr_Empcodigo,  "",  AV26SDTCFE001.gxTpr_Cfetipo,  AV26SDTCFE001.gxTpr_Cfeserie,  AV26SDTCFE001.gxTpr_Cfenumero,  0,  AV118ImpFrmImpresion, out  GXt_char1) ;
                           AV55SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = GXt_char1;
                        }
                     }
                     if ( StringUtil.StrCmp(AV57EmpBase64QRCode, "S") == 0 )
                     {
                        // The QR encodes a lookup address built from the URL-encoded RUC, type (up
                        // to 3 digits), series, number (up to 7 digits), amount to pay with 2
                        // decimals, signing date and hash.
                        AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfeqrcode = AV59MigrateQRCodeUtil.gerarqrcode( formatLink("https://www.efactura.dgi.gub.uy/consultaQR/cfe", new object[] {GXUtil.UrlEncode( StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeempruc)),GXUtil.UrlEncode( StringUtil.LTrimStr( (decimal)(AV26SDTCFE001.gxTpr_Cfetipo), 3, 0)),GXUtil.UrlEncode( StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfeserie)),GXUtil.UrlEncode( StringUtil.LTrimStr( (decimal)(AV26SDTCFE001.gxTpr_Cfenumero), 7, 0)),GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV26SDTCFE001.gxTpr_Cfetotmntpagar, 18, 2)))),GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format(AV26SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))),GXUtil.UrlEncode( StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfehash))}, new string[] {}));
                     }
                  }
               }
            }
            else
            {
               // When pcfe007 reported errors, the document keeps its incoming status, and those
               // errors are copied into the return entry.
               AV60CFEStatus = AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
               AV238GXV14 = 1;
               while ( AV238GXV14 <= AV70SDTEnvioCFE_CFE.gxTpr_Erros.Count )
               {
                  AV91SDTEnvioCFE_CFE_Erro = ((SdtSDTEnvioCFE_CFEItem_ErrosItem)AV70SDTEnvioCFE_CFE.gxTpr_Erros.Item(AV238GXV14));
                  AV92SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
                  AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod = AV91SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode;
                  AV92SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc = AV91SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc;
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Erros.Add(AV92SDTEnvioCFERetorno_CFE_Erro, 0);
                  AV238GXV14 = (int)(AV238GXV14+1);
               }
            }
         }
         // The final status goes to both the document and its return entry.
         AV26SDTCFE001.gxTpr_Cfestatus = AV60CFEStatus;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV60CFEStatus;
         // When no error code is set, pnuc036 derives the code and message from the final status.
         // An existing error keeps its own text.
         if ( 0 == AV17ErrorCode )
         {
            new pnuc036(context ).execute(  AV60CFEStatus, out  AV17ErrorCode, out  AV18ErrorDsc) ;
         }
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgcod = AV17ErrorCode;
         AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgdsc = AV18ErrorDsc;
         // Advanced data is added when the document asks for it with 2, or asks with 1 and the
         // branch flag is "S".
         if ( ( AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados == 2 ) || ( ( AV70SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados == 1 ) && ( StringUtil.StrCmp(AV81EmpCFEDatosAvanzados, "S") == 0 ) ) )
         {
            /* Execute user subroutine: 'LOG ARQUIVO CFE RECIBIR' */
            S131 ();
            if (returnInSub) return;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfehash = AV40CFEHASH;
            if ( ! AV133IsFalhaAssinatura )
            {
               // ResetTime drops the time part, so only the signing date is reported.
               GXt_dtime10 = DateTimeUtil.ResetTime(AV26SDTCFE001.gxTpr_Cfedatassinatura);
               AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfefchhorfirma = GXt_dtime10;
            }
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeid = AV26SDTCFE001.gxTpr_Caeid;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenroini = AV26SDTCFE001.gxTpr_Caenroini;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenrofin = AV26SDTCFE001.gxTpr_Caenrofim;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaefchvenc = AV26SDTCFE001.gxTpr_Caedtavencimento;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeespecial = AV26SDTCFE001.gxTpr_Caeespecial;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenormaexoneracion = AV26SDTCFE001.gxTpr_Caenormaexoneracion;
            if ( StringUtil.StrCmp(AV26SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
            {
               AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaetipoespecial = AV26SDTCFE001.gxTpr_Caetipoespecial;
               if ( AV26SDTCFE001.gxTpr_Caetipoespecial == 1 )
               {
                  // Example: cause code 12 with description "X" gives "12 - X".
                  AV142CFECAECausal = StringUtil.Trim( StringUtil.Str( (decimal)(AV26SDTCFE001.gxTpr_Caeccecodigo), 10, 0)) + " - " + StringUtil.Trim( AV26SDTCFE001.gxTpr_Caeccedescricao);
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaecausal = StringUtil.Trim( AV142CFECAECausal);
               }
            }
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cferutemisor = AV26SDTCFE001.gxTpr_Cfeempruc;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfetotmntpagar = AV26SDTCFE001.gxTpr_Cfetotmntpagar;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Numresautorizadora = AV46EmpResNumero;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Anoresautorizadora = AV47EmpResAno;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Mesresautorizadora = AV174EmpResMes;
            AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Direcciondorraviaweb = AV48EmpEndDorraviaWeb;
            // Barcode data is passed to pcfe104, which fills the first and second lines. The house
            // code "R" or "A" decides which pair of advanced fields receives them.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTCFE001.gxTpr_Cfecodbarcasa)) )
            {
               AV98SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = AV26SDTCFE001.gxTpr_Cfecodbarcasa;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = AV26SDTCFE001.gxTpr_Cfecodbartipdocumento;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = AV26SDTCFE001.gxTpr_Cfecodbarnrodocumento;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = AV26SDTCFE001.gxTpr_Cfecodbarcodempresa;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = AV26SDTCFE001.gxTpr_Cfecodbarnrocliente;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = AV26SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = AV26SDTCFE001.gxTpr_Cfecodbarmoneda;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = AV26SDTCFE001.gxTpr_Cfecodbarimpminimo;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = AV26SDTCFE001.gxTpr_Cfecodbarimptotal;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = AV26SDTCFE001.gxTpr_Cfecodbarcuenta;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = AV26SDTCFE001.gxTpr_Cfecodbarmora;
               AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = AV26SDTCFE001.gxTpr_Cfecodbarcuota;
               new pcfe104(context ).execute(ref  AV98SDTDadosCodigoBarra) ;
               if ( StringUtil.StrCmp(AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa, "R") == 0 )
               {
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagprimera = AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagsegunda = AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
               }
               else if ( StringUtil.StrCmp(AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa, "A") == 0 )
               {
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtprimera = AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
                  AV55SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtsegunda = AV98SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
               }
            }
         }
         // Every document that reaches this point, whether it passed or failed, adds exactly one
         // entry to the return list.
         AV53SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV55SDTEnvioCFERetorno_CFE, 0);
      }

      /// <summary>
      /// Resets the error code, then checks the company given by AV54EmpCodigo. Status 2 of the
      /// branch or company gives error 550, and status 3 gives 551. A company code of 0 skips all
      /// checks and leaves the error at 0.
      /// </summary>
      protected void S121( )
      {
         /* 'CARGAR PARAMETROS' Routine */
         returnInSub = false;
         AV17ErrorCode = 0;
         AV18ErrorDsc = "";
         if ( ! (0==AV54EmpCodigo) )
         {
            AV239GXV15 = 1;
            while ( AV239GXV15 <= AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Count )
            {
               AV29SDTSincronizacionPDERetorno_Sucursal = ((SdtSDTSincronizacionPDERetorno_SucursalItem)AV16SDTSincronizacionPDERetorno.gxTpr_Sucursal.Item(AV239GXV15));
               // The first branch with the company code supplies the RUC and branch status. If
               // none matches, AV112EmpRuc keeps its earlier value.
               if ( AV54EmpCodigo == AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo )
               {
                  AV112EmpRuc = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc;
                  AV113StatusEmpresa = AV29SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucstatus;
                  if ( AV113StatusEmpresa == 2 )
                  {
                     AV17ErrorCode = 550;
                     GXt_char1 = AV18ErrorDsc;
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV18ErrorDsc = GXt_char1;
                  }
                  else if ( AV113StatusEmpresa == 3 )
                  {
                     AV17ErrorCode = 551;
                     GXt_char1 = AV18ErrorDsc;
                     new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                     AV18ErrorDsc = GXt_char1;
                  }
                  if (true) break;
               }
               AV239GXV15 = (int)(AV239GXV15+1);
            }
            // The company-level status is checked only when the branch passed, and the company is
            // found by the branch's RUC.
            if ( 0 == AV17ErrorCode )
            {
               AV240GXV16 = 1;
               while ( AV240GXV16 <= AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Count )
               {
                  AV36SDTSincronizacionPDERetorno_Empresa = ((SdtSDTSincronizacionPDERetorno_EmpresaItem)AV16SDTSincronizacionPDERetorno.gxTpr_Empresa.Item(AV240GXV16));
                  if ( StringUtil.StrCmp(AV112EmpRuc, AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empruc) == 0 )
                  {
                     AV113StatusEmpresa = AV36SDTSincronizacionPDERetorno_Empresa.gxTpr_Empstatus;
                     if ( AV113StatusEmpresa == 2 )
                     {
                        AV17ErrorCode = 550;
                        GXt_char1 = AV18ErrorDsc;
                        new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                        AV18ErrorDsc = GXt_char1;
                     }
                     else if ( AV113StatusEmpresa == 3 )
                     {
                        AV17ErrorCode = 551;
                        GXt_char1 = AV18ErrorDsc;
                        new pcfe025(context ).execute(  AV17ErrorCode,  0,  out GXt_char1) ;
                        AV18ErrorDsc = GXt_char1;
                     }
                     if (true) break;
                  }
                  AV240GXV16 = (int)(AV240GXV16+1);
               }
            }
         }
      }

      /// <summary>
      /// Resets the signing algorithm, format flags and tolerance, then reads every dynamic
      /// parameter by type. Type 5 parameters are global and matched by field name; types 1 and 2
      /// apply only when their key equals the current document's RUC or company code.
      /// </summary>
      protected void S131( )
      {
         /* 'LOG ARQUIVO CFE RECIBIR' Routine */
         returnInSub = false;
         AV165AlgoritmoParaFirma = 0;
         AV196ParFormatoV21 = "";
         AV199ParFormatoV221 = "";
         AV201ParFormatoV232 = "";
         AV202ParFormatoV233 = "";
         AV204ParFormatoV24 = "";
         AV218ParFormatoV25 = "";
         AV176ParValToleranciaMontos = 0;
         AV221ParUseBMSCoreValidations = "";
         AV241GXV17 = 1;
         while ( AV241GXV17 <= AV16SDTSincronizacionPDERetorno.gxTpr_Parametrosdinamicos.Count )
         {
            AV149SDTSincronizacionPDERetorno_ParametrosDinamicos = ((SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem)AV16SDTSincronizacionPDERetorno.gxTpr_Parametrosdinamicos.Item(AV241GXV17));
            if ( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo == 5 )
            {
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFusoHorario") == 0 )
               {
                  AV194ParFusoHorario = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParAlgoritmoFirma") == 0 )
               {
                  // The signing algorithm is read here, and S151 runs its version check only when
                  // it equals 2.
                  AV165AlgoritmoParaFirma = (short)(NumberUtil.Val( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor, "."));
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV21") == 0 )
               {
                  AV196ParFormatoV21 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV221") == 0 )
               {
                  AV199ParFormatoV221 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV232") == 0 )
               {
                  AV201ParFormatoV232 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV233") == 0 )
               {
                  AV202ParFormatoV233 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV24") == 0 )
               {
                  AV204ParFormatoV24 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParFormatoV25") == 0 )
               {
                  AV218ParFormatoV25 = StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParValToleranciaMontos") == 0 )
               {
                  // The tolerance is parsed with "." as the decimal separator. If the parameter is
                  // absent it stays 0 after the reset above.
                  AV176ParValToleranciaMontos = NumberUtil.Val( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor), ".");
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "CertificadoDGI") == 0 )
               {
                  AV177CerDGIX509Certificate = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParSincNubeFchHoraUlt") == 0 )
               {
                  // A filled timestamp makes S161 run the cloud authorization check.
                  AV184ParSincNubeFchHoraUlt = context.localUtil.CToT( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor, 2);
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "CotUIValorAtual") == 0 )
               {
                  // The value is read as a year in characters 1–4 and an amount from character 6
                  // to the end, so character 5 is a separator. The rate is used only when that
                  // year equals the current year.
                  AV189auxCotizacionUIAno = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor), 1, 4), "."));
                  AV190auxCotizacionUIValor = NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor), 6, StringUtil.Len( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor))), ".");
                  if ( AV189auxCotizacionUIAno == DateTimeUtil.Year( AV188anoAtual) )
                  {
                     AV192ParUICotizacion = AV190auxCotizacionUIValor;
                     AV191isCotacaoAtual = true;
                  }
               }
               // The later rate is considered only while no current-year rate was found, so the
               // current rate wins whichever order the parameters arrive in.
               if ( ! AV191isCotacaoAtual )
               {
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "CotUIValorPosterior") == 0 )
                  {
                     AV189auxCotizacionUIAno = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor), 1, 4), "."));
                     AV190auxCotizacionUIValor = NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor), 6, StringUtil.Len( StringUtil.Trim( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor))), ".");
                     if ( AV189auxCotizacionUIAno == DateTimeUtil.Year( AV188anoAtual) )
                     {
                        AV192ParUICotizacion = AV190auxCotizacionUIValor;
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "ParUseBMSCoreValidations") == 0 )
               {
                  AV221ParUseBMSCoreValidations = StringUtil.Trim( "");
               }
            }
            else if ( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo == 4 )
            {
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "SocProdutosBmsCore") == 0 )
               {
                  AV222SocProdutosBmsCore = StringUtil.Trim( "");
               }
            }
            else if ( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo == 1 )
            {
               // Tipo 1 parameters apply when their key equals the trimmed RUC currently in
               // AV26SDTCFE001.
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Chave, StringUtil.Trim( AV26SDTCFE001.gxTpr_Cfeempruc)) == 0 )
               {
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpResMes") == 0 )
                  {
                     AV173AuxEmpResMes = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                     AV174EmpResMes = (short)(NumberUtil.Val( StringUtil.Trim( AV173AuxEmpResMes), "."));
                  }
               }
            }
            else if ( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo == 2 )
            {
               // Tipo 2 keys are compared with the company code as trimmed text; for example,
               // company 25 matches key "25". Matching fields override the print defaults from
               // initialize.
               if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Chave, StringUtil.Trim( StringUtil.Str( (decimal)(AV26SDTCFE001.gxTpr_Empcodigo), 10, 0))) == 0 )
               {
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDesRecItens") == 0 )
                  {
                     AV152EmpImpDesRecItens = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpFonte") == 0 )
                  {
                     AV151EmpImpFonte = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpPercIVARollo") == 0 )
                  {
                     AV153EmpImpPercIVARollo = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpMedPagamento") == 0 )
                  {
                     AV155EmpImpMedPagamento = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpSubTotTopoHoja") == 0 )
                  {
                     AV156EmpImpSubTotTopoHoja = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDescRecAcimaNetoHoja") == 0 )
                  {
                     AV157EmpImpDescRecAcimaNetoHoja = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpSubTotTopoRollo110") == 0 )
                  {
                     AV158EmpImpSubTotTopoRollo110 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDescRecAcimaNetoRollo110") == 0 )
                  {
                     AV159EmpImpDescRecAcimaNetoRollo110 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDestacarAdenda") == 0 )
                  {
                     AV160EmpImpDestacarAdenda = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpAdendaAbajoTot") == 0 )
                  {
                     AV161EmpImpAdendaAbajoTot = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpValorPesoVuelto") == 0 )
                  {
                     AV198EmpImpValorPesoVuelto = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpMontoTotalA5") == 0 )
                  {
                     AV162EmpImpMontoTotalA5 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpSubTotTopoA5") == 0 )
                  {
                     AV163EmpImpSubTotTopoA5 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDescRecAcimaNetoA5") == 0 )
                  {
                     AV164EmpImpDescRecAcimaNetoA5 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpDadosEmissorA5") == 0 )
                  {
                     AV183EmpImpDadosEmissorA5 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpPercIVAA4") == 0 )
                  {
                     AV200EmpImpPercIVAA4 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpCFEInfAdicional") == 0 )
                  {
                     AV205EmpImpCFEInfAdicional = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpEmiInfAdicional") == 0 )
                  {
                     AV206EmpImpEmiInfAdicional = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpRcpInfAdiRecep") == 0 )
                  {
                     AV207EmpImpRcpInfAdiRecep = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpCFEIteDescricao") == 0 )
                  {
                     AV209EmpImpCFEIteDescricao = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpIteRetPercInfoAdicional") == 0 )
                  {
                     AV208EmpImpIteRetPercInfoAdicional = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpRolloCodigo") == 0 )
                  {
                     AV210EmpImpRolloCodigo = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpFormatoDecimales") == 0 )
                  {
                     AV211EmpImpFormatoDecimales = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpSinalDescRec") == 0 )
                  {
                     AV212EmpImpSinalDescRec = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpValCFEReferencia") == 0 )
                  {
                     AV219EmpImpValCFEReferencia = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
                  if ( StringUtil.StrCmp(AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo, "EmpImpColCodigoA5") == 0 )
                  {
                     AV220EmpImpColCodigoA5 = AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor;
                  }
               }
            }
            else if ( AV149SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo == 3 )
            {
               AV150AuxChaveRutCAESeq = StringUtil.Trim( AV26SDTCFE001.gxTpr_Cfeempruc) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26SDTCFE001.gxTpr_Caeseq), 10, 0));
            }
            AV241GXV17 = (int)(AV241GXV17+1);
         }
      }

      /// <summary>
      /// Returns code 782 when the signing algorithm is 2 and the installed .NET version reported
      /// in the header is lower than the minimum. An empty or unparseable version counts as valid.
      /// </summary>
      protected void S151( )
      {
         /* 'CHECK SYS' Routine */
         returnInSub = false;
         AV171SysErrorCode = 0;
         AV172SysErrorDsc = "";
         if ( AV165AlgoritmoParaFirma == 2 )
         {
            AV168verDotNetMinima = "4.0.30319.42000";
            AV167PdeNETInstalado = AV16SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdenetinstalado;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167PdeNETInstalado)) )
            {
               AV169isDotNetInvalido = false;
            }
            else
            {
               try
               {
                  Version verDotNetMinima = System.Version.Parse(AV168verDotNetMinima);
                  Version pdeNETInstalado = System.Version.Parse(AV167PdeNETInstalado);
                  // Version.CompareTo is positive when the minimum is higher. For example, an
                  // installed version whose last part is lower than the minimum's gives a positive
                  // result and error 782.
                  int versaoCompara = verDotNetMinima.CompareTo(pdeNETInstalado);
                  if ( versaoCompara > 0 )
                     AV169isDotNetInvalido = true;
                  else
                     AV169isDotNetInvalido = false;
               }
               catch(Exception)
               {
                  AV169isDotNetInvalido = false;
               }
            }
            if ( AV169isDotNetInvalido )
            {
               AV171SysErrorCode = 782;
            }
         }
      }

      /// <summary>
      /// Runs pnuc413 only when a last cloud-sync timestamp was loaded. Otherwise
      /// AV185NubeErrorCode keeps its current value, which starts at 0.
      /// </summary>
      protected void S161( )
      {
         /* 'CHECK NUBE' Routine */
         returnInSub = false;
         if ( ! (DateTime.MinValue==AV184ParSincNubeFchHoraUlt) )
         {
            new pnuc413(context ).execute(  AV184ParSincNubeFchHoraUlt,  true, out  AV187Autorizado, out  AV185NubeErrorCode, out  AV186NubeErrorDsc) ;
         }
      }

      /// <summary>
      /// Closes cursors and exits. Connections are closed only by a standalone instance, because an
      /// embedded one shares its caller's context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every field its starting value. These defaults are what the subroutines use when the
      /// synchronization data carries no matching parameter or entry.
      /// </summary>
      public override void initialize( )
      {
         AV11SDTEmisionOfflineString = "";
         // File and directory helpers are rooted at the context's physical path, so relative names
         // such as "web.config" resolve against it.
         AV122File = new GxFile(context.GetPhysicalPath());
         AV214path = "";
         AV49TempDiretorio = "";
         AV154Directory = new GxDirectory(context.GetPhysicalPath());
         AV188anoAtual = (DateTime)(DateTime.MinValue);
         AV20SDTEmisionOffline = new SdtSDTEmisionOffline(context);
         AV16SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context);
         AV130SDTSincronizacionPDERetorno_CFE_Dulpicados = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_CFEItem>( context, "SDTSincronizacionPDERetorno.CFEItem", "");
         AV19SDTSincronizacionPDERetorno_Arquivo = new SdtSDTSincronizacionPDERetorno_ArquivoItem(context);
         AV22SDTEmisionOffline_Archivo = new SdtSDTEmisionOffline_ArchivoItem(context);
         AV33XML = "";
         AV24FirstTag = "";
         AV61SDTConsultaCFERetorno = new SdtSDTConsultaCFERetorno(context);
         AV62SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
         AV63SDTConsultaRecibidosRetorno = new SdtSDTConsultaRecibidosRetorno(context);
         AV64SDTDescargaRecibidosRetorno = new SdtSDTDescargaRecibidosRetorno(context);
         AV65SDTAceptacionRecibidosRetorno = new SdtSDTAceptacionRecibidosRetorno(context);
         AV71SDTImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno(context);
         AV134SDTConsultaReporteDiarioRetorno = new SdtSDTConsultaReporteDiarioRetorno(context);
         AV137SDTConsultaNotificacionesRetorno = new SdtSDTConsultaNotificacionesRetorno(context);
         AV138SDTRegistroCAERetorno = new SdtSDTRegistroCAERetorno(context);
         AV141SDTImpresionRetorno = new SdtSDTImpresionRetorno(context);
         AV18ErrorDsc = "";
         AV53SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV118ImpFrmImpresion = 0;
         AV26SDTCFE001 = new SdtSDTCFE001(context);
         GXt_SdtSDTCFE0012 = new SdtSDTCFE001(context);
         AV29SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
         AV41SDTRepImpresa = new SdtSDTRepImpresa(context);
         AV36SDTSincronizacionPDERetorno_Empresa = new SdtSDTSincronizacionPDERetorno_EmpresaItem(context);
         // Print-option defaults used when no tipo-2 parameter for the company overrides them.
         AV152EmpImpDesRecItens = "N";
         AV151EmpImpFonte = "P";
         AV153EmpImpPercIVARollo = "S";
         AV155EmpImpMedPagamento = "";
         AV156EmpImpSubTotTopoHoja = "N";
         AV157EmpImpDescRecAcimaNetoHoja = "N";
         AV158EmpImpSubTotTopoRollo110 = "S";
         AV159EmpImpDescRecAcimaNetoRollo110 = "N";
         AV160EmpImpDestacarAdenda = "N";
         AV161EmpImpAdendaAbajoTot = "N";
         AV198EmpImpValorPesoVuelto = "S";
         AV162EmpImpMontoTotalA5 = "S";
         AV163EmpImpSubTotTopoA5 = "N";
         AV164EmpImpDescRecAcimaNetoA5 = "N";
         AV183EmpImpDadosEmissorA5 = "S";
         AV200EmpImpPercIVAA4 = "N";
         AV58RepImpBase64 = "";
         AV28SDTEmisionOffline_Archivo_CFE = new SdtSDTEmisionOffline_ArchivoItem_CFEItem(context);
         AV68SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
         AV69SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         GXt_SdtSDTEnvioCFE3 = new SdtSDTEnvioCFE(context);
         AV70SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV105RepImpTabela = "";
         AV55SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV92SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
         AV123SDTEmisionOffline_Archivo_CFE_Erro = new SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro(context);
         AV181SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
         AV45EmpRepImpLogoBase64 = "";
         AV48EmpEndDorraviaWeb = "";
         // With the default "N", option 1 produces only a link, and in the "cfe4" table nothing.
         AV56EmpBase64PDF = "N";
         AV57EmpBase64QRCode = "";
         AV81EmpCFEDatosAvanzados = "N";
         AV82EmpValidarDadosV15 = "S";
         AV114EmpHstRetLinks = "";
         AV78EmpImpNvoFormato = "2";
         AV77EmpImpColCodigo = "N";
         AV76EmpImpIndFaturacao = "N";
         AV223EmpImpQuaIndFaturacao = "";
         AV75EmpImpParceiro = "N";
         AV72EmpImpParSoftware = "";
         AV74EmpImpSitio = "";
         AV73EmpImpEmail = "";
         AV136EmpImpDadosEmissor = "N";
         AV139ImpTipoCambio = "";
         AV140EmpImpMontoTotal = "S";
         AV203EmpImpQtdPreServico = "";
         AV215EmpImpPreUnitServico = "";
         AV216EmpImpIndFaturacaoNoFacturable = "";
         AV217EmpImpRcpEndDstEntrega = "";
         AV30SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
         AV31SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
         AV131SDTSincronizacionPDERetorno_CFEItem = new SdtSDTSincronizacionPDERetorno_CFEItem(context);
         Gx_date = DateTime.MinValue;
         AV90SDT_Campos_Validar = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
         AV199ParFormatoV221 = "N";
         AV201ParFormatoV232 = "N";
         AV202ParFormatoV233 = "N";
         AV204ParFormatoV24 = "N";
         AV218ParFormatoV25 = "N";
         // A tolerance of 1 stays in effect only until S131 runs, which resets it to 0.
         AV176ParValToleranciaMontos = 1;
         AV221ParUseBMSCoreValidations = "N";
         AV222SocProdutosBmsCore = "";
         AV179CaminhoCertificado = "";
         AV178certificado = "";
         AV177CerDGIX509Certificate = "";
         AV180AuxFile = new GxFile(context.GetPhysicalPath());
         AV194ParFusoHorario = "";
         AV196ParFormatoV21 = "N";
         AV34CFEXML = "";
         AV35TpDocumentoAssinar = "";
         AV37CerArquivo = "";
         AV38CerContrasena = "";
         AV146CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV79EmpSite = "";
         AV39SignedXML = "";
         AV40CFEHASH = "";
         AV21auxErrorDsc = "";
         AV106CFEXMLBase64 = "";
         AV205EmpImpCFEInfAdicional = "S";
         AV206EmpImpEmiInfAdicional = "S";
         AV207EmpImpRcpInfAdiRecep = "S";
         AV208EmpImpIteRetPercInfoAdicional = "S";
         AV209EmpImpCFEIteDescricao = "S";
         AV210EmpImpRolloCodigo = "";
         AV211EmpImpFormatoDecimales = "";
         AV212EmpImpSinalDescRec = "";
         AV220EmpImpColCodigoA5 = "";
         AV213SDTBase64Link = new SdtSDTBase64Link(context);
         AV59MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         AV91SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
         GXt_dtime10 = (DateTime)(DateTime.MinValue);
         AV142CFECAECausal = "";
         AV98SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
         AV112EmpRuc = "";
         // Starting company status 1 passes the S121 checks, which reject only 2 and 3.
         AV113StatusEmpresa = 1;
         GXt_char1 = "";
         AV149SDTSincronizacionPDERetorno_ParametrosDinamicos = new SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem(context);
         AV184ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         AV173AuxEmpResMes = "";
         AV219EmpImpValCFEReferencia = "";
         AV150AuxChaveRutCAESeq = "";
         AV172SysErrorDsc = "";
         AV168verDotNetMinima = "";
         AV167PdeNETInstalado = "";
         AV187Autorizado = "";
         AV186NubeErrorDsc = "";
         // Gx_date is today's date, against which S181 compares the CAE expiry and authorization
         // dates.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

   }

}
