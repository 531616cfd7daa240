/*
 * Gives every field of the renvivel031 web page its starting value. Strings become empty, date
 * fields become DateTime.MinValue, and structured data, grid, column and row objects are created
 * fresh with the current context. One-element arrays are allocated as result buffers for six
 * queries, H006L2 to H006L7, and handed to the pr_default data store. After the data store exists,
 * the method sets the program name and clears the context error code. It then hides or disables a
 * long list of page controls, so the page starts with those controls off until other code switches
 * them on.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class renvivel031 : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialize and runs straight through with no branches: field
      /// defaults first, then pr_default, then the program name and error code, then the visibility
      /// and enabled flags. The buffers must be allocated before pr_default is built, because the
      /// data store receives those array objects directly. Fields not assigned here keep their C#
      /// defaults of null, 0 or false.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as "" rather than null. Concatenation, comparison and instance
         // calls such as Trim or Length on them then do not throw a NullReferenceException, and
         // wcpOAV350HashCFE is the first of many that follow this pattern.
         wcpOAV350HashCFE = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // forbiddenHiddens gets a new, empty GXProperties object, so this object holds no entries
         // when initialize returns.
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         AV109BtnGravarHTML = "";
         // Structured data objects are each built with the current context. AV102SDTDig017Saida is
         // the first, and every Sdt… field created later in this method follows the same pattern.
         AV102SDTDig017Saida = new SdtSDTDIG017Saida(context);
         AV105ErroValidaMsgHTML = "";
         GX_FocusControl = "";
         // Form is replaced with a new GXWebForm here rather than reused, so it carries no
         // settings from before this call.
         Form = new GeneXus.Http.GXWebForm();
         sPrefix = "";
         lblTxbmensagemtopo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         bttNext_Jsonclick = "";
         lblJs_Jsonclick = "";
         // Ten grid containers are created, one per grid. Retperc and itehtml have one container
         // each, while subto, descadi, meipg and refer each get an html and an edit container,
         // giving 2 + 4 × 2 = 10. The column and row objects further down follow the same split.
         GridretpercContainer = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         GriditehtmlContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridsubtohtmlContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridsubtoeditContainer = new GeneXus.WebControls.GXWebGrid( context);
         GriddescadihtmlContainer = new GeneXus.WebControls.GXWebGrid( context);
         GriddescadieditContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridmeipghtmlContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridmeipgeditContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridreferhtmlContainer = new GeneXus.WebControls.GXWebGrid( context);
         GridrefereditContainer = new GeneXus.WebControls.GXWebGrid( context);
         // sEvt, EvtGridId, EvtRowId and sEvtType are plain strings that start empty like the
         // rest.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Per-row grid variables start empty, both the display values ending in HTML and the Del
         // / DelHTML fields of each grid. The one date among them, AV94CFERefData, starts at
         // DateTime.MinValue instead.
         AV15RetPercCodigo = "";
         AV122RetPercCodHTML = "";
         AV123RetPercValHTML = "";
         AV194ItemDelHTML = "";
         AV195CFEIteNomeHTML = "";
         AV196CFEIteQuantidadeHTML = "";
         AV197CFEIteValUnitarioHTML = "";
         AV198CFEIteValItemHTML = "";
         AV240ReferDel = "";
         // DateTime.MinValue is the empty value for every date field here: AV94CFERefData,
         // AV24CFEDatEmiss, AV28CFEDtaVencimento, AV374CFEFechaValor and
         // AV306CFECodBarFchVencimiento. A check against MinValue tells them apart from any real
         // date assigned later.
         AV94CFERefData = DateTime.MinValue;
         AV95CFERefMotivo = "";
         AV91CFERefSerie = "";
         AV183ReferDelHTML = "";
         AV180CFERefDataHTML = "";
         AV175CFERefIndGlobalHTML = "";
         AV179CFERefMotivoHTML = "";
         AV178CFERefNroHTML = "";
         AV177CFERefSerieHTML = "";
         AV176CFERefTipDocHTML = "";
         AV232MeioPagDel = "";
         AV88CFEMeioPagDescricao = "";
         AV166MeioPagDelHTML = "";
         AV159CFEMeioPagCodigoHTML = "";
         AV160CFEMeioPagDescricaoHTML = "";
         AV161CFEMeioPagOrdemHTML = "";
         AV162CFEMeioPagValorHTML = "";
         AV239DescAdiDel = "";
         AV82CFEDescAdiTipMovimento = "";
         AV83CFEDescAdiDescricao = "";
         AV144DescAdiDelHTML = "";
         AV146CFEDescAdiCodigoHTML = "";
         AV148CFEDescAdiValorHTML = "";
         AV149CFEDescAdiTipoHTML = "";
         AV150CFEDescAdiTipMovimentoHTML = "";
         AV151CFEDescAdiIndFaturacaoHTML = "";
         AV152CFEDescAdiDescricaoHTML = "";
         AV236SubtoDel = "";
         AV79CFESubTotDescricao = "";
         AV132SubtoDelHTML = "";
         AV134CFESubTotNroHTML = "";
         AV133CFESubTotDescHTML = "";
         AV135CFESubTotValHTML = "";
         GXDecQS = "";
         // Two separate GxStringCollection objects are created here, and each one starts with no
         // items.
         gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
         gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
         gxwrpcisep = "";
         AV227CFEImpresora = "";
         scmdbuf = "";
         // H006L2_A845ImpApelido is a one-element string array rather than a plain string because
         // it is passed to pr_default below as a result buffer. It therefore has to exist before
         // that call.
         H006L2_A845ImpApelido = new string[] {""} ;
         AV253CFEExpClaVenta = "";
         AV226CFEImp = "";
         // Unlike most fields, a few get non-empty defaults. These are AV272CFETpoOperacion = 1,
         // AV339CFESecretoProfesional = "0", AV289CFEMndEncriptarTela = "N", AV256CFEEmlArchivos =
         // 1 and AV257EmpEmailArchivos = 2. Any code that reads them before its own assignment
         // sees these values, not "" or 0.
         AV272CFETpoOperacion = 1;
         AV294CFEAnulacao = "";
         AV339CFESecretoProfesional = "0";
         AV289CFEMndEncriptarTela = "N";
         AV276CFEMndCodPais = "";
         AV44CFERcpCodPais = "";
         // AV256CFEEmlArchivos and AV257EmpEmailArchivos are independent fields that start at
         // different numbers, 1 and 2. Neither is derived from the other in this method.
         AV256CFEEmlArchivos = 1;
         AV257EmpEmailArchivos = 2;
         AV326CFEPrmCodPais = "";
         AV47CFETotTipMoeda = "";
         AV302CFECodBarCasa = "";
         // AV377Pgmname starts empty here and gets its real value only after pr_default is built,
         // near the end of this method.
         AV377Pgmname = "";
         hsh = "";
         AV18CFESerie = "";
         AV24CFEDatEmiss = DateTime.MinValue;
         AV28CFEDtaVencimento = DateTime.MinValue;
         AV245CFEIdCompra = "";
         AV264CFEImpresoraStr = "";
         AV295CFEInfAdicional = "";
         AV374CFEFechaValor = DateTime.MinValue;
         AV29CFEEmiRazSocial = "";
         AV30CFEEmiNomComercial = "";
         AV13EmpRUC = "";
         AV31CFEEmiTelefone = "";
         AV32CFEEmiTelefone2 = "";
         AV33CFEEmiGiroEmis = "";
         AV34CFEEmiNomSucursal = "";
         AV35CFEEmiCidade = "";
         AV36CFEEmiDepartamento = "";
         AV37CFEEmiEmail = "";
         AV38CFEEmiDomFiscal = "";
         AV300CFEEmiInfAdicional = "";
         AV282CFEMndRutEmi = "";
         AV275CFEMndRazSocial = "";
         AV279CFEMndTipDocDsc = "";
         AV277CFEMndNroDocumento = "";
         AV39CFERcpRazSocial = "";
         AV40CFERcpEndereco = "";
         AV269CFERcpTipDocDsc = "";
         AV42CFERcpNroDocumento = "";
         AV43CFERcpCidade = "";
         AV45CFERcpDepartamento = "";
         AV243CFERcpEndPais = "";
         AV291PaisCodigoAux = "";
         AV242CFERcpEmail = "";
         AV246CFERcpEndDstEntrega = "";
         AV230CFERcpInfoAdicional = "";
         AV325CFEPrmRznSoc = "";
         AV328CFEPrmTipDocDsc = "";
         AV329CFEPrmNumDoc = "";
         // AV299CFETotMntCreditoFiscal is set to 0 explicitly, which is the same value a numeric
         // field holds by default. The explicit assignment makes the starting total visible next
         // to the string fields around it.
         AV299CFETotMntCreditoFiscal = 0;
         AV303CFECodBarCodEmpresa = "";
         AV306CFECodBarFchVencimiento = DateTime.MinValue;
         AV362sessionIsDigitando = "";
         // The session is fetched once and kept in AV11WebSession. The class implements
         // IRequiresSessionState, the ASP.NET marker interface that asks for read-write session
         // state for the handler.
         AV11WebSession = context.GetSession();
         // The Session… string fields, here and further down, start empty. They are separate from
         // AV11WebSession and hold only strings.
         AV351SessionDig001Saida = "";
         AV99SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV371VersaoStr = "";
         AV213VariaveisGlobais = new SdtVariaveisGlobais(context);
         // AV373ParFormatoV21 starts as "N", one more of the few string fields with a non-empty
         // default.
         AV373ParFormatoV21 = "N";
         AV319HTML = "";
         // These are the result buffers for H006L3: one slot each for a long, a short and a bool.
         // The bool array starts false and sits beside the short array with the same 840 number,
         // so there is one flag per value slot.
         H006L3_A1EmpCodigo = new long[1] ;
         H006L3_A840EmpImpTipo = new short[1] ;
         H006L3_n840EmpImpTipo = new bool[] {false} ;
         AV10SdtBread = new SdtSDTBread(context);
         AV247SDTDIG038Entrada = new SdtSDTDIG038Entrada(context);
         AV248SDTDIG038Saida = new SdtSDTDIG038Saida(context);
         AV250SDTDIG038Saida_Pais = new SdtSDTDIG038Saida_Pais(context);
         AV352SessionDig008Saida = "";
         AV353SessionAdenda = "";
         AV354SessionTelaAdenda = "";
         AV355SessionInfAdicional = "";
         AV356SessionTelaInfAdicional = "";
         // These are the four result buffers for H006L4. A817MdaDescricao and A816MdaCodigo, set
         // just after them, are plain strings separate from the arrays.
         H006L4_A815MdaSequencial = new long[1] ;
         H006L4_A817MdaDescricao = new string[] {""} ;
         H006L4_A816MdaCodigo = new string[] {""} ;
         H006L4_A827MdaNroUtilizada = new long[1] ;
         A817MdaDescricao = "";
         A816MdaCodigo = "";
         AV207auxVarchar = "";
         AV191BtnExcluirHTML = "";
         AV97AuxLapisHTML = "";
         AV370auxEmpPersonalizacionIDCompra = "";
         // These are the H006L5 buffers: a long, a string, and a bool flag paired with the string.
         // A1654EmpPersonalizacionIDCompra is a separate plain string that starts empty.
         H006L5_A1EmpCodigo = new long[1] ;
         H006L5_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
         H006L5_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
         A1654EmpPersonalizacionIDCompra = "";
         AV357SessionRENVIVEL048Ret = "";
         AV320SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV322varteste = "";
         AV321BtnModeloHTML = "";
         // Single item objects such as AV124SDTDig017Saida_RetPerc and the later …_Subto,
         // …_DescAdi, …_MeioPag and …_Refer objects are each created once here with the context.
         // Each is a distinct instance from the larger SDT object it sits next to.
         AV124SDTDig017Saida_RetPerc = new SdtSDTDIG017Saida_Campos_RetPercItem(context);
         AV153SDTDIG029Entrada = new SdtSDTDIG029Entrada(context);
         AV138SDTDIG024Entrada = new SdtSDTDIG024Entrada(context);
         AV235SDTDIG027Entrada = new SdtSDTDIG027Entrada(context);
         AV192SDTDIG031Entrada = new SdtSDTDIG031Entrada(context);
         AV201SDTDIG032Entrada = new SdtSDTDIG032Entrada(context);
         AV106ErroDsc = "";
         AV111SDTDig018Entrada = new SdtSDTDIG018Entrada(context);
         AV112SDTDig020Entrada = new SdtSDTDIG020Entrada(context);
         // AV280CFEMndEncriptar starts as "N", matching the starting value of
         // AV289CFEMndEncriptarTela set earlier.
         AV280CFEMndEncriptar = "N";
         AV116SDTDig019Entrada = new SdtSDTDIG019Entrada(context);
         AV140SDTDig025Entrada = new SdtSDTDIG025Entrada(context);
         AV143SDTDig025Entrada_Subto = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
         AV163SDTDIG028Entrada = new SdtSDTDIG028Entrada(context);
         AV165SDTDIG028Entrada_DescAdi = new SdtSDTDIG028Entrada_Dados_CFEDescAdiItem(context);
         AV172SDTDIG026Entrada = new SdtSDTDIG026Entrada(context);
         AV173SDTDIG026Entrada_MeioPag = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
         AV187SDTDIG030Entrada = new SdtSDTDIG030Entrada(context);
         AV188SDTDIG030Entrada_Refer = new SdtSDTDIG030Entrada_Dados_ReferItem(context);
         // AV98Window gets a new GXWindow instance at this point.
         AV98Window = new GeneXus.Application.GXWindow();
         AV225SDTCFETotais = new SdtSDTCFETotais(context);
         AV127SDTDig022Entrada = new SdtSDTDIG022Entrada(context);
         AV301SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
         AV128SDTDig022Entrada_RetPerc = new SdtSDTDIG022Entrada_Dados_RetPercItem(context);
         AV359SessionDigDataEmiss = "";
         AV360SessionDigRcpRazSoc = "";
         AV107LongVarchar = "";
         AV336ErroValidaMsgHTMLInfoAdicionalEmissor = "";
         AV118SDTDIG021Entrada = new SdtSDTDIG021Entrada(context);
         AV268CFEAcimaUI = "";
         AV101SDTDig017Entrada = new SdtSDTDIG017Entrada(context);
         AV263CadRcpCodPais = "";
         // These are the H006L6 buffers, two string arrays. A875PaisDescricao and A874PaisCodigo
         // beside them are plain strings that start empty.
         H006L6_A875PaisDescricao = new string[] {""} ;
         H006L6_A874PaisCodigo = new string[] {""} ;
         A875PaisDescricao = "";
         A874PaisCodigo = "";
         AV293ObjetoJsIncoterms = "";
         // These are the eight H006L7 buffers. IctClaDetalle, IctClaDescripcion and IctClaGlosa
         // each have a string array with its own bool flag array, while IctClaVenta is a string
         // array without a flag and IctClaUsos is a long array. The counts add up to 3 × 2 + 1 + 1
         // = 8.
         H006L7_A1133IctClaDetalle = new string[] {""} ;
         H006L7_n1133IctClaDetalle = new bool[] {false} ;
         H006L7_A1131IctClaVenta = new string[] {""} ;
         H006L7_A1132IctClaDescripcion = new string[] {""} ;
         H006L7_n1132IctClaDescripcion = new bool[] {false} ;
         H006L7_A1134IctClaGlosa = new string[] {""} ;
         H006L7_n1134IctClaGlosa = new bool[] {false} ;
         H006L7_A1135IctClaUsos = new long[1] ;
         A1133IctClaDetalle = "";
         A1131IctClaVenta = "";
         A1132IctClaDescripcion = "";
         A1134IctClaGlosa = "";
         AV221SDTCFEItensValores = new SdtSDTCFEItensValoresTotais(context);
         AV200SDTDIG017Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
         AV222SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV297SDTDig017Saida_Item_RetPerc = new SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem(context);
         AV298SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV145SDTDig017Saida_DescAdi = new SdtSDTDIG017Saida_Campos_DescAdiItem(context);
         AV223SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
         AV315SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
         AV332SDTDIG044Entrada = new SdtSDTDIG044Entrada(context);
         AV136SDTDig017Saida_SubTot = new SdtSDTDIG017Saida_Campos_SubTotItem(context);
         AV155SDTDIG017Saida_MeiPg = new SdtSDTDIG017Saida_Campos_MeioPagItem(context);
         AV185SDTDIG017Saida_Refer = new SdtSDTDIG017Saida_Campos_ReferItem(context);
         AV358SessionRefIndGlobMot = "";
         // GXt_char3 is a plain string that starts empty here.
         GXt_char3 = "";
         // Every _Jsonclick field from here down starts as an empty string. Only the field values
         // are set here; no label or button object is created for them.
         lblTxtcabecalho_Jsonclick = "";
         lblTxtsubtitlegeral_Jsonclick = "";
         lblTxthtmllapisgeral_Jsonclick = "";
         lblTxthtmlgravargeral_Jsonclick = "";
         lblTxtsubtitle_Jsonclick = "";
         lblTxthtmllapisemiss_Jsonclick = "";
         lblTxthtmlgravaremiss_Jsonclick = "";
         lblTxtsubtitlecmpfsc_Jsonclick = "";
         lblTxthtmllapiscmpfsc_Jsonclick = "";
         lblTxthtmlgravarcmpfsc_Jsonclick = "";
         lblTxtsubtitle2_Jsonclick = "";
         lblTxthtmllapisreceb_Jsonclick = "";
         lblTxthtmlgravarreceb_Jsonclick = "";
         lblTxtsubtitle10_Jsonclick = "";
         lblTxthtmllapisprop_Jsonclick = "";
         lblTxthtmlgravarprop_Jsonclick = "";
         lblTxtsubtitle3_Jsonclick = "";
         lblTxthtmllapistotal_Jsonclick = "";
         lblTxthtmlgravartotal_Jsonclick = "";
         lblTxtsubtitle4_Jsonclick = "";
         lblTxthtmllapisreten_Jsonclick = "";
         lblTxthtmlgravarreten_Jsonclick = "";
         bttBtnadicionarretperc_Jsonclick = "";
         // Each grid gets a Linesclass string and one GXWebColumn. For subto, descadi, meipg and
         // refer this pair is created twice, once for the html grid and once for the edit grid.
         subGridretperc_Linesclass = "";
         GridretpercColumn = new GeneXus.WebControls.GXWebColumn();
         bttBtnrecalcularreten_Jsonclick = "";
         lblTxtmsgretenc_Jsonclick = "";
         lblTxtsubtitle5_Jsonclick = "";
         lblTxthtmllapisitens_Jsonclick = "";
         lblTxthtmlgravaritens_Jsonclick = "";
         bttBtnadicionaritem_Jsonclick = "";
         subGriditehtml_Linesclass = "";
         GriditehtmlColumn = new GeneXus.WebControls.GXWebColumn();
         lblTxtmsgitemobrigatorio_Jsonclick = "";
         lblTxtmsgitem_Jsonclick = "";
         lblTxtsubtitle6_Jsonclick = "";
         lblTxthtmllapissubto_Jsonclick = "";
         lblTxthtmlgravarsubto_Jsonclick = "";
         bttBtnadicionarsubto_Jsonclick = "";
         subGridsubtohtml_Linesclass = "";
         GridsubtohtmlColumn = new GeneXus.WebControls.GXWebColumn();
         subGridsubtoedit_Linesclass = "";
         GridsubtoeditColumn = new GeneXus.WebControls.GXWebColumn();
         lblTxtmsgsubtotal_Jsonclick = "";
         lblTxtsubtitle7_Jsonclick = "";
         lblTxthtmllapisdesco_Jsonclick = "";
         lblTxthtmlgravardesco_Jsonclick = "";
         bttBtnadicionardescadi_Jsonclick = "";
         subGriddescadihtml_Linesclass = "";
         GriddescadihtmlColumn = new GeneXus.WebControls.GXWebColumn();
         subGriddescadiedit_Linesclass = "";
         GriddescadieditColumn = new GeneXus.WebControls.GXWebColumn();
         lblTxtmsgdescontos_Jsonclick = "";
         lblTxtsubtitle8_Jsonclick = "";
         lblTxthtmllapismeipg_Jsonclick = "";
         lblTxthtmlgravarmeipg_Jsonclick = "";
         bttBtnadicionarmeiopago_Jsonclick = "";
         subGridmeipghtml_Linesclass = "";
         GridmeipghtmlColumn = new GeneXus.WebControls.GXWebColumn();
         subGridmeipgedit_Linesclass = "";
         GridmeipgeditColumn = new GeneXus.WebControls.GXWebColumn();
         lblTxtmsgerroformapago_Jsonclick = "";
         lblTxtmsgmeipg_Jsonclick = "";
         lblTxtsubtitle9_Jsonclick = "";
         lblTxthtmllapisrefer_Jsonclick = "";
         lblTxthtmlgravarrefer_Jsonclick = "";
         bttBtnadicionarrefer_Jsonclick = "";
         subGridreferhtml_Linesclass = "";
         GridreferhtmlColumn = new GeneXus.WebControls.GXWebColumn();
         subGridreferedit_Linesclass = "";
         GridrefereditColumn = new GeneXus.WebControls.GXWebColumn();
         lblTxtmsgreferobrigatorio_Jsonclick = "";
         lblTxtmsgrefer_Jsonclick = "";
         lblTxbsubtitcodbarras_Jsonclick = "";
         lblTxthtmllapiscodbarra_Jsonclick = "";
         lblTxthtmlgravarcodbarra_Jsonclick = "";
         lblTxbconfirmacao_Jsonclick = "";
         lblTxbjavascriptdinamico_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         bttBtnemitir_Jsonclick = "";
         lblTxtajudaemitir_Jsonclick = "";
         lblTxbmensagem_Jsonclick = "";
         lblBtnvishtml_Jsonclick = "";
         lblTxtajudavisualizarpdf_Jsonclick = "";
         lblTextblock39_Jsonclick = "";
         lblTxtvalmsgcodbarcasa_Jsonclick = "";
         lblTxbpagminimo_Jsonclick = "";
         lblTxtvalmsgcodbarimpminimo_Jsonclick = "";
         lblTxbmora_Jsonclick = "";
         lblTxtvalmsgcodbarmora_Jsonclick = "";
         lblTxbcuota_Jsonclick = "";
         lblTxtvalmsgcodbarcuota_Jsonclick = "";
         lblTxbcuenta_Jsonclick = "";
         lblTxtvalmsgcodbarcuenta_Jsonclick = "";
         lblTextblock54_Jsonclick = "";
         lblTxtvalmsgcodbarimptotal_Jsonclick = "";
         lblTextblock53_Jsonclick = "";
         lblTxtvalmsgcodbarmoneda_Jsonclick = "";
         lblTxtcodbardtavencimento_Jsonclick = "";
         lblTxtvalmsgcodbarfchvencimiento_Jsonclick = "";
         lblTextblock52_Jsonclick = "";
         lblTxtvalmsgcodbarnrocliente_Jsonclick = "";
         lblTextblock40_Jsonclick = "";
         lblTxtvalmsgcodbarcodempresa_Jsonclick = "";
         lblTextblock35_Jsonclick = "";
         lblTxtvalmsgtotmntimppercebido_Jsonclick = "";
         lblTextblock36_Jsonclick = "";
         lblTxtvalmsgtotmntivasuspenso_Jsonclick = "";
         lblTextblock34_Jsonclick = "";
         lblTxtvalmsgtotmntnaogravado_Jsonclick = "";
         lblTxttoptipmoeda_Jsonclick = "";
         lblTxtvalmsgtottipmoeda_Jsonclick = "";
         lblTextblock33_Jsonclick = "";
         lblTxtvalmsgtottipcambio_Jsonclick = "";
         lblTextblock41_Jsonclick = "";
         lblTxtvalmsgtotmntexportacao_Jsonclick = "";
         lblTextblock42_Jsonclick = "";
         lblTxtvalmsgtotmntivabasica_Jsonclick = "";
         lblTextblock37_Jsonclick = "";
         lblTxtvalmsgtotmntivaminima_Jsonclick = "";
         lblTextblock38_Jsonclick = "";
         lblTxtvalmsgtotmntivaoutra_Jsonclick = "";
         lblTextblock44_Jsonclick = "";
         lblTxtvalmsgtotivabasica_Jsonclick = "";
         lblTextblock43_Jsonclick = "";
         lblTxtvalmsgtotivaminima_Jsonclick = "";
         lblTextblock45_Jsonclick = "";
         lblTxtvalmsgtotivaoutra_Jsonclick = "";
         lblTextblock46_Jsonclick = "";
         lblTxtvalmsgtotmnttotal_Jsonclick = "";
         lblTextblock47_Jsonclick = "";
         lblTxtvalmsgtotmnttotretido_Jsonclick = "";
         lblTextblock51_Jsonclick = "";
         lblTxtvalmsgcfetotmntcreditofiscal_Jsonclick = "";
         lblTextblock48_Jsonclick = "";
         lblTxtvalmsgtotmntnaofaturavel_Jsonclick = "";
         lblTextblock49_Jsonclick = "";
         lblTxtvalmsgtotmntpagar_Jsonclick = "";
         bttBtnrecalculartotais_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTxbjavascriptfixoprop_Jsonclick = "";
         lblTxtvalmsgprmrznsocial_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTxtvalmsgprmcodpais_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTxtvalmsgprmtipdoc_Jsonclick = "";
         lblTextblock55_Jsonclick = "";
         lblTxtvalmsgprmtipdocdsc_Jsonclick = "";
         lblTextblock56_Jsonclick = "";
         lblTxtvalmsgprmnumdoc_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTxbjavascriptfixo_Jsonclick = "";
         lblTxtvalmsgrcprazsocial_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTxtvalmsgrcpendereco_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblTxtvalmsgrcptipdoc_Jsonclick = "";
         lblTxtcfercptipdocdsc_Jsonclick = "";
         lblTxtvalmsgrcptipdocdsc_Jsonclick = "";
         lblTextblock255_Jsonclick = "";
         lblTxtvalmsgrcpnrodoc_Jsonclick = "";
         lblTextblock28_Jsonclick = "";
         lblTxtvalmsgrcpcidade_Jsonclick = "";
         lblTextblock29_Jsonclick = "";
         lblTxtvalmsgrcpcodpais_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         lblTxtvalmsgrcpdepartm_Jsonclick = "";
         lblTextblock31_Jsonclick = "";
         lblTxtvalmsgrcpcodpostal_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTxbcfercpenddstentrega_Jsonclick = "";
         lblTxtvalmsgrcpenddstentrega_Jsonclick = "";
         lblTextblock50_Jsonclick = "";
         lblTxbcfeemlarchivos_Jsonclick = "";
         lblTxtajudaemlarchivos_Jsonclick = "";
         lblTxtvalmsgemlarchivos_Jsonclick = "";
         lblTxtvalmsgrcpendpais_Jsonclick = "";
         lblTxtcfemndrutemi_Jsonclick = "";
         lblTxtvalmsgmndrutemi_Jsonclick = "";
         lblTxtcfemndencriptar_Jsonclick = "";
         lblTxtvalmsgmndencriptar_Jsonclick = "";
         lblTxtcfemndrazsocial_Jsonclick = "";
         lblTxbjavascriptfixomnd_Jsonclick = "";
         lblTxtvalmsgmndrazsocial_Jsonclick = "";
         lblTxtcfemndtipdoc_Jsonclick = "";
         lblTxtvalmsgmndtipdoc_Jsonclick = "";
         lblTxtcfemndtipdocdsc_Jsonclick = "";
         lblTxtvalmsgmndtipdocdsc_Jsonclick = "";
         lblTxtcfemndcodpais_Jsonclick = "";
         lblTxtvalmsgmndcodpais_Jsonclick = "";
         lblTxtcfemndnrodocumento_Jsonclick = "";
         lblTxtvalmsgmndnrodocumento_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTxtvalmsgemirazsocial_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTxtvalmsgeminomcomercial_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTxtvalmsgemiruc_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTxtvalmsgemicoddgisucursal_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTxtvalmsgemitelefone_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtvalmsgemitelefone2_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTxtvalmsgemigiroemis_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTxtvalmsgeminomsucursal_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         lblTxtvalmsgemicidade_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTxtvalmsgemidepartamento_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         lblTxtvalmsgemiemiemail_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         lblTxtvalmsgemidomfiscal_Jsonclick = "";
         lblTextblock32_Jsonclick = "";
         lblTxtvalmsgcfeemiinfadicional_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxtcfenumeromsghtml_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTxtcfeseriemsghtml_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxtcfedatemissmsghtml_Jsonclick = "";
         lblTxtcfedtavencimento_Jsonclick = "";
         lblTxtcfedtavencimentomsghtml_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTxtcfemntbrutomsghtml_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTxtcfefmapagmsghtml_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTxtcfetiptransladomsghtml_Jsonclick = "";
         lblTxbcfeidcompra_Jsonclick = "";
         lblTxtcfeidcompramsghtml_Jsonclick = "";
         lblTxtcfeexpclaventa_Jsonclick = "";
         lblTxtajudaexpclaventa_Jsonclick = "";
         lblTxtcfeexpclaventamsghtml_Jsonclick = "";
         lblTxtcfeexpmodventa_Jsonclick = "";
         lblTxtcfeexpmodventamsghtml_Jsonclick = "";
         lblTxtcfeexpviatransporte_Jsonclick = "";
         lblTxtcfeexpviatransportemsghtml_Jsonclick = "";
         lblTxbcfeimp_Jsonclick = "";
         lblTxtcfeimpmsghtml_Jsonclick = "";
         lblTxbcfeimpresora_Jsonclick = "";
         lblTxtcfeimpresoramsghtml_Jsonclick = "";
         lblTxbcfecantidad_Jsonclick = "";
         lblTxtcfeimpcantidadmsghtml_Jsonclick = "";
         lblTxtcfetpooperacion_Jsonclick = "";
         lblTxtcfetpooperacionmsghtml_Jsonclick = "";
         lblTxbcfemrcterceiros_Jsonclick = "";
         lblTxbcfecobranzapropia_Jsonclick = "";
         lblTbindcomprame_Jsonclick = "";
         lblTxtcfemrctercmsghtml_Jsonclick = "";
         lblTxtcfecobpropmsghtml_Jsonclick = "";
         lblTxtcfeindcompramemsghtml_Jsonclick = "";
         lblTxbinfadicional_Jsonclick = "";
         lblTxtcfeinfadicionalmsghtml_Jsonclick = "";
         lblTxtcfesecprofesional_Jsonclick = "";
         lblTxtcfesecprofesionalmsghtml_Jsonclick = "";
         lblTxtcfepagocuentaterceros_Jsonclick = "";
         lblTxtcfepagocuentatercerosmsghtml_Jsonclick = "";
         lblTxtfechavalor_Jsonclick = "";
         lblTxtcfefechavalormsghtml_Jsonclick = "";
         // The five wizard step label fields, from lblWizardpasso1 to lblWizardpasso5, start empty
         // like the other _Jsonclick strings.
         lblWizardpasso1_Jsonclick = "";
         lblWizardpasso2_Jsonclick = "";
         lblWizardpasso3_Jsonclick = "";
         lblWizardpasso4_Jsonclick = "";
         lblWizardpasso5_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two distinct msglist instances, and both are empty when
         // this method ends.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // One GXWebRow is created per grid container, ten in all, matching the ten containers
         // above. ROClassString and GXCCtl appear between them but are plain strings.
         GridretpercRow = new GeneXus.WebControls.GXWebRow();
         ROClassString = "";
         GriditehtmlRow = new GeneXus.WebControls.GXWebRow();
         GridsubtohtmlRow = new GeneXus.WebControls.GXWebRow();
         GridsubtoeditRow = new GeneXus.WebControls.GXWebRow();
         GriddescadihtmlRow = new GeneXus.WebControls.GXWebRow();
         GriddescadieditRow = new GeneXus.WebControls.GXWebRow();
         GXCCtl = "";
         GridmeipghtmlRow = new GeneXus.WebControls.GXWebRow();
         GridmeipgeditRow = new GeneXus.WebControls.GXWebRow();
         GridreferhtmlRow = new GeneXus.WebControls.GXWebRow();
         GridrefereditRow = new GeneXus.WebControls.GXWebRow();
         // pr_default is built from renvivel031__default and an array of six inner arrays. The
         // inner arrays follow the order H006L2 to H006L7, and each holds exactly the buffers with
         // that prefix, in the order they are listed. The arrays are passed as references, so
         // pr_default and this class hold the same array objects. Assigning a new array to any
         // H006L… field afterwards would break that sharing.
         pr_default = new DataStoreProvider(context, new renvivel031__default(),
            new Object[][] {
                new Object[] {
               H006L2_A845ImpApelido
               }
               , new Object[] {
               H006L3_A1EmpCodigo, H006L3_A840EmpImpTipo, H006L3_n840EmpImpTipo
               }
               , new Object[] {
               H006L4_A815MdaSequencial, H006L4_A817MdaDescricao, H006L4_A816MdaCodigo, H006L4_A827MdaNroUtilizada
               }
               , new Object[] {
               H006L5_A1EmpCodigo, H006L5_A1654EmpPersonalizacionIDCompra, H006L5_n1654EmpPersonalizacionIDCompra
               }
               , new Object[] {
               H006L6_A875PaisDescricao, H006L6_A874PaisCodigo
               }
               , new Object[] {
               H006L7_A1133IctClaDetalle, H006L7_n1133IctClaDetalle, H006L7_A1131IctClaVenta, H006L7_A1132IctClaDescripcion, H006L7_n1132IctClaDescripcion, H006L7_A1134IctClaGlosa, H006L7_n1134IctClaGlosa, H006L7_A1135IctClaUsos
               }
            }
         );
         // The program name is assigned after the data store has been set up. Code that reads
         // AV377Pgmname always sees "RENVIVEL031" once this method has finished.
         AV377Pgmname = "RENVIVEL031";
         AV377Pgmname = "RENVIVEL031";
         // Gx_err on the context is set to 0 here. Any error code already stored on the context is
         // therefore cleared before later code runs.
         context.Gx_err = 0;
         // A value of 0 hides a control. tblTblinvisible, the coddorravia edit fields, the
         // Iseditando checkboxes, the comprame and fechavalor parts, the retperc add button,
         // bttNext and lblJs all start hidden.
         tblTblinvisible_Visible = 0;
         // edtavCfercpcoddorravia and edtavCfemndcoddorravia are hidden and disabled together
         // here. edtavCfeprmcoddorravia is only hidden at this point and is disabled further down
         // with the other Cfeprm fields.
         edtavCfercpcoddorravia_Visible = 0;
         edtavCfercpcoddorravia_Enabled = 0;
         edtavCfemndcoddorravia_Visible = 0;
         edtavCfemndcoddorravia_Enabled = 0;
         // Checkbox and combo controls keep their flags as object properties, such as
         // chkavIseditandorecebedor.Visible. Edit fields and labels use separate int fields such
         // as edtav…_Visible, and both forms use 0 for off.
         chkavIseditandorecebedor.Visible = 0;
         chkavIseditandocmpfsc.Visible = 0;
         cmbavEmpemailarchivos.Visible = 0;
         cmbavCfeindcomprame.Visible = 0;
         // For the fechavalor field, both edtavCfefechavalor_Visible here and
         // edtavCfefechavalor_Enabled below are set to 0, and its label and div are hidden as
         // well.
         edtavCfefechavalor_Visible = 0;
         divDivcomprame_Visible = 0;
         lblTbindcomprame_Visible = 0;
         lblTxtfechavalor_Visible = 0;
         divDivfechavalor_Visible = 0;
         bttBtnadicionarretperc_Visible = 0;
         chkavIseditandoproprietario.Visible = 0;
         edtavCfeprmcoddorravia_Visible = 0;
         bttNext_Visible = 0;
         lblJs_Visible = 0;
         // From here on, every listed control gets Enabled = 0, which makes it read-only. Nothing
         // in this method sets any of them back to a non-zero value, so any field that must take
         // input has to be enabled after initialize runs.
         edtavCfenumero_Enabled = 0;
         edtavCfeserie_Enabled = 0;
         cmbavCfetipo.Enabled = 0;
         edtavCfedatemiss_Enabled = 0;
         edtavCfedtavencimento_Enabled = 0;
         cmbavCfemntbruto.Enabled = 0;
         cmbavCfefmapagamento.Enabled = 0;
         cmbavCfetiptranslado.Enabled = 0;
         edtavCfeidcompra_Enabled = 0;
         cmbavCfeexpclaventa.Enabled = 0;
         cmbavCfeexpmodventa.Enabled = 0;
         cmbavCfeexpviatransporte.Enabled = 0;
         cmbavCfeimp.Enabled = 0;
         dynavCfeimpresora.Enabled = 0;
         edtavCfeimpresorastr_Enabled = 0;
         edtavCfeimpcantidad_Enabled = 0;
         cmbavCfetpooperacion.Enabled = 0;
         cmbavCfeanulacao.Enabled = 0;
         edtavCfeinfadicional_Enabled = 0;
         cmbavCfesecretoprofesional.Enabled = 0;
         cmbavCfepagocuentaterceros.Enabled = 0;
         edtavCfefechavalor_Enabled = 0;
         // The Cfeemi… edit fields, together with edtavEmpruc and edtavEmpcoddgi, all start
         // disabled.
         edtavCfeemirazsocial_Enabled = 0;
         edtavCfeeminomcomercial_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         edtavEmpcoddgi_Enabled = 0;
         edtavCfeemitelefone_Enabled = 0;
         edtavCfeemitelefone2_Enabled = 0;
         edtavCfeemigiroemis_Enabled = 0;
         edtavCfeeminomsucursal_Enabled = 0;
         edtavCfeemicidade_Enabled = 0;
         edtavCfeemidepartamento_Enabled = 0;
         edtavCfeemiemail_Enabled = 0;
         edtavCfeemidomfiscal_Enabled = 0;
         edtavCfeemiinfadicional_Enabled = 0;
         // chkavIseditandocmpfsc is both hidden (set above) and disabled here. The same pairing
         // holds for chkavIseditandorecebedor, chkavIseditandoproprietario and
         // cmbavEmpemailarchivos.
         chkavIseditandocmpfsc.Enabled = 0;
         edtavCfemndrutemi_Enabled = 0;
         cmbavCfemndencriptartela.Enabled = 0;
         edtavCfemndrazsocial_Enabled = 0;
         cmbavCfemndtipdoc.Enabled = 0;
         edtavCfemndtipdocdsc_Enabled = 0;
         cmbavCfemndcodpais.Enabled = 0;
         edtavCfemndnrodocumento_Enabled = 0;
         chkavIseditandorecebedor.Enabled = 0;
         // The Cfercp… fields, edtavPaiscodigoaux and cmbavCfeemlarchivos are disabled along with
         // the rest.
         edtavCfercprazsocial_Enabled = 0;
         edtavCfercpendereco_Enabled = 0;
         cmbavCfercptipdoc.Enabled = 0;
         edtavCfercptipdocdsc_Enabled = 0;
         edtavCfercpnrodocumento_Enabled = 0;
         edtavCfercpcidade_Enabled = 0;
         cmbavCfercpcodpais.Enabled = 0;
         edtavCfercpdepartamento_Enabled = 0;
         edtavCfercpcodpostal_Enabled = 0;
         edtavCfercpendpais_Enabled = 0;
         edtavPaiscodigoaux_Enabled = 0;
         edtavCfercpemail_Enabled = 0;
         edtavCfercpenddstentrega_Enabled = 0;
         edtavCfercpinfoadicional_Enabled = 0;
         cmbavCfeemlarchivos.Enabled = 0;
         cmbavEmpemailarchivos.Enabled = 0;
         chkavIseditandoproprietario.Enabled = 0;
         edtavCfeprmrznsoc_Enabled = 0;
         edtavCfeprmcoddorravia_Enabled = 0;
         cmbavCfeprmcodpais.Enabled = 0;
         cmbavCfeprmtipdoc.Enabled = 0;
         edtavCfeprmtipdocdsc_Enabled = 0;
         edtavCfeprmnumdoc_Enabled = 0;
         // Every Cfetot… field, from edtavCfetotmntimppercebido through edtavCfetotmntpagar, is
         // disabled, including the cmbavCfetottipmoeda combo.
         edtavCfetotmntimppercebido_Enabled = 0;
         edtavCfetotmntivasuspenso_Enabled = 0;
         edtavCfetotmntnaogravado_Enabled = 0;
         cmbavCfetottipmoeda.Enabled = 0;
         edtavCfetottipcambio_Enabled = 0;
         edtavCfetotmntexportacao_Enabled = 0;
         edtavCfetotmntivabasica_Enabled = 0;
         edtavCfetotmntivaminima_Enabled = 0;
         edtavCfetotmntivaoutra_Enabled = 0;
         edtavCfetotivabasica_Enabled = 0;
         edtavCfetotivaminima_Enabled = 0;
         edtavCfetotivaoutra_Enabled = 0;
         edtavCfetotmnttotal_Enabled = 0;
         edtavCfetotmnttotretido_Enabled = 0;
         edtavCfetotmntcreditofiscal_Enabled = 0;
         edtavCfetotmntnaofaturavel_Enabled = 0;
         edtavCfetotmntpagar_Enabled = 0;
         // Grid cell fields are disabled for every grid. This covers the html-side cells as well
         // as edit-side ones such as edtavSubtodel, edtavCfesubtotseq and edtavCfemeiopagseq.
         edtavRetperccodigo_Enabled = 0;
         edtavRetpercseq_Enabled = 0;
         edtavRetperccodhtml_Enabled = 0;
         edtavRetpercval_Enabled = 0;
         edtavRetpercvalhtml_Enabled = 0;
         edtavItemdelhtml_Enabled = 0;
         edtavAuxcfeiteseq_Enabled = 0;
         edtavCfeitenomehtml_Enabled = 0;
         edtavCfeitequantidadehtml_Enabled = 0;
         edtavCfeitevalunitariohtml_Enabled = 0;
         edtavCfeitevalitemhtml_Enabled = 0;
         edtavSubtodelhtml_Enabled = 0;
         edtavHtmlcfesubtotseq_Enabled = 0;
         edtavCfesubtotnrohtml_Enabled = 0;
         edtavCfesubtotdeschtml_Enabled = 0;
         edtavCfesubtotvalhtml_Enabled = 0;
         edtavSubtodel_Enabled = 0;
         edtavCfesubtotseq_Enabled = 0;
         edtavHtmlcfedescadiseq_Enabled = 0;
         edtavDescadidelhtml_Enabled = 0;
         edtavCfedescadicodigohtml_Enabled = 0;
         edtavCfedescadivalorhtml_Enabled = 0;
         edtavCfedescaditipohtml_Enabled = 0;
         edtavCfedescaditipmovimentohtml_Enabled = 0;
         edtavCfedescadiindfaturacaohtml_Enabled = 0;
         edtavCfedescadidescricaohtml_Enabled = 0;
         edtavDescadidel_Enabled = 0;
         edtavCfedescadiseq_Enabled = 0;
         edtavHtmlcfemeiopagseq_Enabled = 0;
         edtavMeiopagdelhtml_Enabled = 0;
         edtavCfemeiopagcodigohtml_Enabled = 0;
         edtavCfemeiopagdescricaohtml_Enabled = 0;
         edtavCfemeiopagordemhtml_Enabled = 0;
         edtavCfemeiopagvalorhtml_Enabled = 0;
         edtavMeiopagdel_Enabled = 0;
         edtavCfemeiopagseq_Enabled = 0;
         edtavHtmlcferefseq_Enabled = 0;
         edtavReferdelhtml_Enabled = 0;
         edtavCferefdatahtml_Enabled = 0;
         edtavCferefindglobalhtml_Enabled = 0;
         edtavCferefmotivohtml_Enabled = 0;
         edtavCferefnrohtml_Enabled = 0;
         edtavCferefseriehtml_Enabled = 0;
         edtavCfereftipdochtml_Enabled = 0;
         edtavReferdel_Enabled = 0;
         edtavCferefseq_Enabled = 0;
         // The refer edit grid's own input fields are disabled together: edtavCferefnro,
         // edtavCferefserie and the cmbavCfereftipdoc combo.
         edtavCferefnro_Enabled = 0;
         edtavCferefserie_Enabled = 0;
         cmbavCfereftipdoc.Enabled = 0;
         // All of the Cfecodbar… controls start disabled, from the cmbavCfecodbarcasa combo to
         // edtavCfecodbarimpminimo.
         cmbavCfecodbarcasa.Enabled = 0;
         edtavCfecodbarcodempresa_Enabled = 0;
         edtavCfecodbarnrocliente_Enabled = 0;
         edtavCfecodbarfchvencimiento_Enabled = 0;
         cmbavCfecodbarmoneda.Enabled = 0;
         edtavCfecodbarimptotal_Enabled = 0;
         edtavCfecodbarcuenta_Enabled = 0;
         edtavCfecodbarcuota_Enabled = 0;
         edtavCfecodbarmora_Enabled = 0;
         edtavCfecodbarimpminimo_Enabled = 0;
         // The seven Is… checkboxes at the end, from chkavIsremito to chkavIsnotadebito, are
         // disabled but not hidden. This differs from the Iseditando checkboxes, which get both
         // flags set to 0.
         chkavIsremito.Enabled = 0;
         chkavIsresguardo.Enabled = 0;
         chkavIsexportacion.Enabled = 0;
         chkavIscontingencia.Enabled = 0;
         chkavIscuentaajena.Enabled = 0;
         chkavIsnotacredito.Enabled = 0;
         chkavIsnotadebito.Enabled = 0;
      }

   }

}
