/*
 * Puts the renvivel031 page, a GXDataArea that also declares IRequiresSessionState, into a known
 * starting state before any other code reads its fields. The initialize method empties strings,
 * sets date fields to DateTime.MinValue, and creates the Sdt objects, grid containers, rows and
 * columns against the shared context. It allocates the one-slot fetch buffers and then hands them
 * to a DataStoreProvider built around renvivel031__default, so buffer allocation must come first.
 * Last, it sets the program name, hides or disables many controls, and removes one entry from a
 * combo box.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Storage;
using System;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns instance fields of this partial class and returns nothing. Any code that later
      /// reads these fields, fetches through pr_default or changes a control flag depends on this
      /// method having run first. Calling it again replaces the Sdt objects, grids, rows, columns,
      /// message lists and provider with new instances. The string, number and date fields go back
      /// to the same start values.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as empty strings rather than null, so later code can concatenate,
         // compare or measure them without a null check. A string field left out of this method
         // would start as null instead.
         wcpOAV350HashCFE = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Each call creates a new, empty property collection, so no entries from an earlier pass
         // carry over.
         forbiddenHiddens = new GXProperties();
         // These single A fields share their numbers with the H006L6 buffers created further down.
         // Both kinds start empty, but they are separate objects: the buffers are arrays handed to
         // the provider, and these are plain strings.
         A875PaisDescricao = "";
         A874PaisCodigo = "";
         AV109BtnGravarHTML = "";
         // Each Sdt field gets a new instance built with the page's context. Every one starts with
         // default contents and shares the request context that the grids and the provider use.
         AV102SDTDig017Saida = new SdtSDTDIG017Saida(context);
         AV105ErroValidaMsgHTML = "";
         AV191BtnExcluirHTML = "";
         AV153SDTDIG029Entrada = new SdtSDTDIG029Entrada(context);
         AV97AuxLapisHTML = "";
         AV99SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV101SDTDig017Entrada = new SdtSDTDIG017Entrada(context);
         AV138SDTDIG024Entrada = new SdtSDTDIG024Entrada(context);
         AV235SDTDIG027Entrada = new SdtSDTDIG027Entrada(context);
         AV192SDTDIG031Entrada = new SdtSDTDIG031Entrada(context);
         AV201SDTDIG032Entrada = new SdtSDTDIG032Entrada(context);
         AV111SDTDig018Entrada = new SdtSDTDIG018Entrada(context);
         AV213VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Unlike most strings here, this flag starts as "N" rather than empty. A test on it
         // before any other assignment sees "N".
         AV373ParFormatoV21 = "N";
         AV336ErroValidaMsgHTMLInfoAdicionalEmissor = "";
         AV248SDTDIG038Saida = new SdtSDTDIG038Saida(context);
         AV112SDTDig020Entrada = new SdtSDTDIG020Entrada(context);
         AV116SDTDig019Entrada = new SdtSDTDIG019Entrada(context);
         AV118SDTDIG021Entrada = new SdtSDTDIG021Entrada(context);
         AV140SDTDig025Entrada = new SdtSDTDIG025Entrada(context);
         AV163SDTDIG028Entrada = new SdtSDTDIG028Entrada(context);
         // The _DescAdi, _MeioPag and _Refer fields hold single item objects. Each is constructed
         // separately from the parent Sdt created on the line before it, and starts as a fresh,
         // empty item.
         AV165SDTDIG028Entrada_DescAdi = new SdtSDTDIG028Entrada_Dados_CFEDescAdiItem(context);
         AV172SDTDIG026Entrada = new SdtSDTDIG026Entrada(context);
         AV173SDTDIG026Entrada_MeioPag = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
         AV187SDTDIG030Entrada = new SdtSDTDIG030Entrada(context);
         AV188SDTDIG030Entrada_Refer = new SdtSDTDIG030Entrada_Dados_ReferItem(context);
         AV225SDTCFETotais = new SdtSDTCFETotais(context);
         AV127SDTDig022Entrada = new SdtSDTDIG022Entrada(context);
         AV315SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
         AV332SDTDIG044Entrada = new SdtSDTDIG044Entrada(context);
         GX_FocusControl = "";
         // Form gets a new GXWebForm on every call, so nothing set on an earlier form instance
         // remains.
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagemtopo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         bttNext_Jsonclick = "";
         lblJs_Jsonclick = "";
         // Ten grid containers are created in all, each with the context. Each has a matching
         // GXWebRow and GXWebColumn field, created near the end of this method under the same name
         // prefix. A grid is only fully set up when all three of its objects exist.
         GridretpercContainer = new GXWebGrid( context);
         sStyleString = "";
         GriditehtmlContainer = new GXWebGrid( context);
         GridsubtohtmlContainer = new GXWebGrid( context);
         GridsubtoeditContainer = new GXWebGrid( context);
         GriddescadihtmlContainer = new GXWebGrid( context);
         GriddescadieditContainer = new GXWebGrid( context);
         GridmeipghtmlContainer = new GXWebGrid( context);
         GridmeipgeditContainer = new GXWebGrid( context);
         GridreferhtmlContainer = new GXWebGrid( context);
         GridrefereditContainer = new GXWebGrid( context);
         // The four event strings start empty, so the first read of any of them sees an empty
         // string and not null.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV15RetPercCodigo = "";
         AV122RetPercCodHTML = "";
         AV123RetPercValHTML = "";
         // Each grid area has a Del string and a matching DelHTML string, for example
         // AV232MeioPagDel and AV166MeioPagDelHTML. Both members of each pair are reset to empty
         // in this block.
         AV194ItemDelHTML = "";
         AV195CFEIteNomeHTML = "";
         AV196CFEIteQuantidadeHTML = "";
         AV197CFEIteValUnitarioHTML = "";
         AV198CFEIteValItemHTML = "";
         AV240ReferDel = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue, the smallest value
         // the type can hold, serves as the empty value. The other date fields below use it the
         // same way.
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
         // Two separate, empty GxStringCollection objects are created, one for each field. Entries
         // added to one never appear in the other.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         AV227CFEImpresora = "";
         // The H006L2 buffer is a one-element array holding "" rather than null, so reading
         // element 0 before any fetch returns an empty string. It is the only buffer of the first
         // cursor.
         H006L2_A845ImpApelido = new string[] {""} ;
         AV253CFEExpClaVenta = "";
         AV226CFEImp = "";
         // A few fields start at values other than empty or zero. This one starts at 1. Below,
         // AV339CFESecretoProfesional starts as "0", AV387CFEImpFormato as 0,
         // AV289CFEMndEncriptarTela as "N", AV256CFEEmlArchivos as 1 and AV257EmpEmailArchivos as
         // 2. Code that compares them before any other assignment sees exactly these values.
         AV272CFETpoOperacion = 1;
         AV294CFEAnulacao = "";
         // This is the one-character string "0", not the number 0, so it can only be matched by a
         // string comparison.
         AV339CFESecretoProfesional = "0";
         AV387CFEImpFormato = 0;
         AV289CFEMndEncriptarTela = "N";
         AV276CFEMndCodPais = "";
         AV44CFERcpCodPais = "";
         AV256CFEEmlArchivos = 1;
         // The two archive fields start at different values, 1 and 2, so an equality test between
         // them is false until one of them changes.
         AV257EmpEmailArchivos = 2;
         AV326CFEPrmCodPais = "";
         AV47CFETotTipMoeda = "";
         AV302CFECodBarCasa = "";
         AV375CFECodBarPagoEletronico = "";
         AV388Pgmname = "";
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
         // This numeric total is reset to 0 among the string and date fields around it.
         AV299CFETotMntCreditoFiscal = 0;
         AV303CFECodBarCodEmpresa = "";
         AV306CFECodBarFchVencimiento = DateTime.MinValue;
         AV362sessionIsDigitando = "";
         // The session object is taken from the context here. The class declares
         // IRequiresSessionState, which tells ASP.NET to load session state for the request. The
         // session-related strings that follow start empty and are separate from what the session
         // holds.
         AV11WebSession = context.GetSession();
         AV351SessionDig001Saida = "";
         AV371VersaoStr = "";
         AV319HTML = "";
         // The H006L3 buffers are arrays of length one, so index 0 is their only slot and holds
         // one fetched value at a time. The long and short arrays default to 0, and the bool array
         // is given false explicitly.
         H006L3_A1EmpCodigo = new long[1] ;
         H006L3_A840EmpImpTipo = new short[1] ;
         H006L3_n840EmpImpTipo = new bool[] {false} ;
         // The Sdt objects of this group, along with the AV250 Pais item, are created fresh with
         // the context, as the ones above are.
         AV10SdtBread = new SdtSDTBread(context);
         AV247SDTDIG038Entrada = new SdtSDTDIG038Entrada(context);
         AV250SDTDIG038Saida_Pais = new SdtSDTDIG038Saida_Pais(context);
         AV352SessionDig008Saida = "";
         AV353SessionAdenda = "";
         AV354SessionTelaAdenda = "";
         AV355SessionInfAdicional = "";
         AV356SessionTelaInfAdicional = "";
         // The four H006L4 buffers are two long arrays that default to 0 and two string arrays
         // that each start with one "" element. A817MdaDescricao and A816MdaCodigo are single
         // string fields with matching numbers, and they start empty.
         H006L4_A815MdaSequencial = new long[1] ;
         H006L4_A817MdaDescricao = new string[] {""} ;
         H006L4_A816MdaCodigo = new string[] {""} ;
         H006L4_A827MdaNroUtilizada = new long[1] ;
         A817MdaDescricao = "";
         A816MdaCodigo = "";
         AV207auxVarchar = "";
         AV370auxEmpPersonalizacionIDCompra = "";
         // Like H006L3, the H006L5 buffers begin with an A1EmpCodigo long array. They are distinct
         // arrays, so a value fetched through one cursor does not overwrite the other cursor's
         // buffer.
         H006L5_A1EmpCodigo = new long[1] ;
         H006L5_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
         H006L5_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
         A1654EmpPersonalizacionIDCompra = "";
         // A fresh SdtSDTChavesTabela object and two empty strings. The AV321 button markup string
         // starts empty, like the other HTML strings.
         AV320SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV322varteste = "";
         AV321BtnModeloHTML = "";
         AV124SDTDig017Saida_RetPerc = new SdtSDTDIG017Saida_Campos_RetPercItem(context);
         AV106ErroDsc = "";
         // Like AV289CFEMndEncriptarTela above, this flag starts as "N" and not as an empty
         // string.
         AV280CFEMndEncriptar = "N";
         AV143SDTDig025Entrada_Subto = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
         AV200SDTDIG017Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
         // A new GXWindow object with default settings replaces any earlier one.
         AV98Window = new GXWindow();
         AV301SDTCFETotais_RetPerc = new SdtSDTCFETotais_RetPercItem(context);
         AV128SDTDig022Entrada_RetPerc = new SdtSDTDIG022Entrada_Dados_RetPercItem(context);
         AV381ErrorDsc = "";
         AV359SessionDigDataEmiss = "";
         AV360SessionDigRcpRazSoc = "";
         AV357SessionRENVIVEL048Ret = "";
         AV386SessionReceptor = "";
         AV107LongVarchar = "";
         AV268CFEAcimaUI = "";
         AV263CadRcpCodPais = "";
         // The two H006L6 buffers list the description array before the code array. This is the
         // same order in which A875PaisDescricao and A874PaisCodigo are blanked at the top.
         H006L6_A875PaisDescricao = new string[] {""} ;
         H006L6_A874PaisCodigo = new string[] {""} ;
         AV293ObjetoJsIncoterms = "";
         // H006L7 has eight buffers, more than any other cursor here: five value arrays and three
         // bool flag arrays. A1135IctClaUsos is a long array that defaults to 0.
         H006L7_A1133IctClaDetalle = new string[] {""} ;
         H006L7_n1133IctClaDetalle = new bool[] {false} ;
         H006L7_A1131IctClaVenta = new string[] {""} ;
         H006L7_A1132IctClaDescripcion = new string[] {""} ;
         H006L7_n1132IctClaDescripcion = new bool[] {false} ;
         H006L7_A1134IctClaGlosa = new string[] {""} ;
         H006L7_n1134IctClaGlosa = new bool[] {false} ;
         H006L7_A1135IctClaUsos = new long[1] ;
         // The single string fields with the same numbers as the H006L7 value buffers start empty.
         A1133IctClaDetalle = "";
         A1131IctClaVenta = "";
         A1132IctClaDescripcion = "";
         A1134IctClaGlosa = "";
         // The ItensValores objects and the item objects after them are each created as new
         // instances with the context, so no item from an earlier pass is reused.
         AV221SDTCFEItensValores = new SdtSDTCFEItensValoresTotais(context);
         AV222SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV297SDTDig017Saida_Item_RetPerc = new SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem(context);
         AV298SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV145SDTDig017Saida_DescAdi = new SdtSDTDIG017Saida_Campos_DescAdiItem(context);
         AV223SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
         AV136SDTDig017Saida_SubTot = new SdtSDTDIG017Saida_Campos_SubTotItem(context);
         AV155SDTDIG017Saida_MeiPg = new SdtSDTDIG017Saida_Campos_MeioPagItem(context);
         AV185SDTDIG017Saida_Refer = new SdtSDTDIG017Saida_Campos_ReferItem(context);
         AV358SessionRefIndGlobMot = "";
         GXt_char3 = "";
         // From here to the wizard labels, every _Jsonclick string of a label or button is set to
         // empty. A _Jsonclick field left out of this list would start as null.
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
         bttBtnrecalcularreten_Jsonclick = "";
         lblTxtmsgretenc_Jsonclick = "";
         lblTxtsubtitle5_Jsonclick = "";
         lblTxthtmllapisitens_Jsonclick = "";
         lblTxthtmlgravaritens_Jsonclick = "";
         bttBtnadicionaritem_Jsonclick = "";
         lblTxtmsgitemobrigatorio_Jsonclick = "";
         lblTxtmsgitem_Jsonclick = "";
         lblTxtsubtitle6_Jsonclick = "";
         lblTxthtmllapissubto_Jsonclick = "";
         lblTxthtmlgravarsubto_Jsonclick = "";
         bttBtnadicionarsubto_Jsonclick = "";
         lblTxtmsgsubtotal_Jsonclick = "";
         lblTxtsubtitle7_Jsonclick = "";
         lblTxthtmllapisdesco_Jsonclick = "";
         lblTxthtmlgravardesco_Jsonclick = "";
         bttBtnadicionardescadi_Jsonclick = "";
         lblTxtmsgdescontos_Jsonclick = "";
         lblTxtsubtitle8_Jsonclick = "";
         lblTxthtmllapismeipg_Jsonclick = "";
         lblTxthtmlgravarmeipg_Jsonclick = "";
         bttBtnadicionarmeiopago_Jsonclick = "";
         lblTxtmsgerroformapago_Jsonclick = "";
         lblTxtmsgmeipg_Jsonclick = "";
         lblTxtsubtitle9_Jsonclick = "";
         lblTxthtmllapisrefer_Jsonclick = "";
         lblTxthtmlgravarrefer_Jsonclick = "";
         bttBtnadicionarrefer_Jsonclick = "";
         lblTxtmsgreferobrigatorio_Jsonclick = "";
         lblTxtmsgrefer_Jsonclick = "";
         lblTxbsubtitcodbarras_Jsonclick = "";
         lblTxthtmllapiscodbarra_Jsonclick = "";
         lblTxthtmlgravarcodbarra_Jsonclick = "";
         lblTxbconfirmacao_Jsonclick = "";
         lblTxbjavascriptdinamico_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         lblTxbmensagem_Jsonclick = "";
         lblBtnvishtml_Jsonclick = "";
         lblTxtajudavisualizarpdf_Jsonclick = "";
         bttBtnemitir_Jsonclick = "";
         lblTxtajudaemitir_Jsonclick = "";
         lblTextblock39_Jsonclick = "";
         lblTxtvalmsgcodbarcasa_Jsonclick = "";
         lblTxbmediopago_Jsonclick = "";
         lblTxtvalmsgcodbarmediopago_Jsonclick = "";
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
         lblTxtmontototalpagar_Jsonclick = "";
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
         lblTxbformatoimpresion_Jsonclick = "";
         lblTxtcfeimpformatomsghtml_Jsonclick = "";
         // The five wizard step labels, numbered 1 to 5, are reset in the same way as the other
         // labels.
         lblWizardpasso1_Jsonclick = "";
         lblWizardpasso2_Jsonclick = "";
         lblWizardpasso3_Jsonclick = "";
         lblWizardpasso4_Jsonclick = "";
         lblWizardpasso5_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         // Two separate message lists are created, so a message added to one is not seen through
         // the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // Each grid's row object is followed by that grid's Linesclass string. ROClassString is
         // reset once here and is not one per grid.
         GridretpercRow = new GXWebRow();
         subGridretperc_Linesclass = "";
         ROClassString = "";
         GriditehtmlRow = new GXWebRow();
         subGriditehtml_Linesclass = "";
         GridsubtohtmlRow = new GXWebRow();
         subGridsubtohtml_Linesclass = "";
         GridsubtoeditRow = new GXWebRow();
         subGridsubtoedit_Linesclass = "";
         GriddescadihtmlRow = new GXWebRow();
         subGriddescadihtml_Linesclass = "";
         GriddescadieditRow = new GXWebRow();
         subGriddescadiedit_Linesclass = "";
         // GXCCtl sits between the grid rows and starts empty like the other strings.
         GXCCtl = "";
         GridmeipghtmlRow = new GXWebRow();
         subGridmeipghtml_Linesclass = "";
         GridmeipgeditRow = new GXWebRow();
         subGridmeipgedit_Linesclass = "";
         GridreferhtmlRow = new GXWebRow();
         subGridreferhtml_Linesclass = "";
         GridrefereditRow = new GXWebRow();
         subGridreferedit_Linesclass = "";
         // The column objects come last among the grid parts. With the containers and rows above,
         // each of the ten grids now has all three of its objects.
         GridretpercColumn = new GXWebColumn();
         GriditehtmlColumn = new GXWebColumn();
         GridsubtohtmlColumn = new GXWebColumn();
         GridsubtoeditColumn = new GXWebColumn();
         GriddescadihtmlColumn = new GXWebColumn();
         GriddescadieditColumn = new GXWebColumn();
         GridmeipghtmlColumn = new GXWebColumn();
         GridmeipgeditColumn = new GXWebColumn();
         GridreferhtmlColumn = new GXWebColumn();
         GridrefereditColumn = new GXWebColumn();
         // Positions in this outer array follow the cursors of renvivel031__default, from H006L2 first
         // to H006L7 last. Inside each inner array the buffers follow the columns that cursor
         // fetches, and each bool array with an n prefix comes right after the value array with
         // the same number. The provider is handed these array objects themselves, so the H006L
         // fields must be allocated before this call and never replaced later. A new array
         // assigned afterwards would not receive the fetched values.
         this.pr_default = new DataStoreProvider(context, new renvivel031__default(),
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
         // Holds the fixed program name "RENVIVEL031". It is blanked with the other strings above and
         // only receives its value here.
         AV388Pgmname = "RENVIVEL031";
         AV388Pgmname = "RENVIVEL031";
         // The provider is built before this point, and control state is set from here on. A
         // Visible value of 0 is given to this table and to the controls that follow.
         tblTblinvisible_Visible = 0;
         edtavCfercpcoddorravia_Visible = 0;
         edtavCfercpcoddorravia_Enabled = 0;
         edtavCfemndcoddorravia_Visible = 0;
         edtavCfemndcoddorravia_Enabled = 0;
         // These check boxes and combo boxes are objects, not plain int fields, so they must
         // already exist when initialize runs. Their Visible members are set directly on them.
         chkavIseditandorecebedor.Visible = 0;
         chkavIseditandocmpfsc.Visible = 0;
         cmbavEmpemailarchivos.Visible = 0;
         cmbavCfeindcomprame.Visible = 0;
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
         // StringUtil.Str((decimal)3, 1, 0) formats 3 with width 1 and no decimals, giving "3".
         // The cmbavCfeimpformato combo therefore loses the entry whose value is "3". The combo is
         // also disabled further down.
         cmbavCfeimpformato.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
         // From here to the end, each listed edit field, combo box and check box gets Enabled = 0,
         // so all of them start disabled. Any of them that must accept input has to be enabled
         // again by code that runs after this method.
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
         // edtavCfefechavalor was hidden above and is disabled here as well, so both its Visible
         // and Enabled values are 0.
         edtavCfefechavalor_Enabled = 0;
         cmbavCfeimpformato.Enabled = 0;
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
         // This check box was hidden above and is also disabled here. The same holds for
         // chkavIseditandorecebedor and chkavIseditandoproprietario below.
         chkavIseditandocmpfsc.Enabled = 0;
         edtavCfemndrutemi_Enabled = 0;
         cmbavCfemndencriptartela.Enabled = 0;
         edtavCfemndrazsocial_Enabled = 0;
         cmbavCfemndtipdoc.Enabled = 0;
         edtavCfemndtipdocdsc_Enabled = 0;
         cmbavCfemndcodpais.Enabled = 0;
         edtavCfemndnrodocumento_Enabled = 0;
         chkavIseditandorecebedor.Enabled = 0;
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
         // cmbavEmpemailarchivos was hidden above and is disabled as well, while
         // cmbavCfeemlarchivos is only disabled.
         cmbavEmpemailarchivos.Enabled = 0;
         chkavIseditandoproprietario.Enabled = 0;
         edtavCfeprmrznsoc_Enabled = 0;
         edtavCfeprmcoddorravia_Enabled = 0;
         cmbavCfeprmcodpais.Enabled = 0;
         cmbavCfeprmtipdoc.Enabled = 0;
         edtavCfeprmtipdocdsc_Enabled = 0;
         edtavCfeprmnumdoc_Enabled = 0;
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
         // The grid cell fields, including the HTML display ones and the Seq and Del ones for
         // every grid, are disabled the same way.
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
         edtavCferefnro_Enabled = 0;
         edtavCferefserie_Enabled = 0;
         cmbavCfereftipdoc.Enabled = 0;
         // The bar-code fields are disabled as a block, combo boxes and edit fields alike.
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
         cmbavCfecodbarpagoeletronico.Enabled = 0;
         // The seven Is check boxes at the end are disabled, but unlike the three editing check
         // boxes above, this method does not hide them.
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
