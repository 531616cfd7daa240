/*
 * Prepares a web master page: it builds the page's starting state, sets the default look of its
 * controls, and tells the client which values each event sends and gets back. initialize gives
 * every field a starting value and builds the data store with the row buffers for three cursors.
 * It ends by hiding the helper controls. initialize_properties sets captions, empty click scripts
 * and visibility flags, then binds the content holder. It uses Contholder1, which initialize
 * creates, so initialize must run first. Both methods write the visibility of the same helper
 * controls, and the value that holds is the one written last. cleanup closes cursors and, only for
 * the main object, the connections.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebUI;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sets the default display state of the page's controls. It is called after the base
      /// defaults, so every value written here replaces the base value for that control.
      /// </summary>
      public override void initialize_properties( )
      {
         // Runs first so that the assignments below are not overwritten by the base defaults.
         init_default_properties( ) ;
         chkavIsfirst.Caption = "";
         // An empty Jsonclick string means no client click script is attached to that control
         // until code assigns one.
         cmbavDatausrtipo_Jsonclick = "";
         edtavDataruc_Jsonclick = "";
         cmbavDataempsucstatus_Jsonclick = "";
         edtavDataemprazsocial_Jsonclick = "";
         edtavDataempnomsucursal_Jsonclick = "";
         edtavDataempcodigo_Jsonclick = "";
         edtavDataempcoddgisucursal_Jsonclick = "";
         cmbavDataempambiente_Jsonclick = "";
         // Several of these captions are plain placeholder texts. The Refresh event lists many of
         // these caption properties among its outputs (notifications, companies, settings,
         // breadcrumb, help, news, extensions, logo). Those captions can therefore be replaced
         // each time the page refreshes.
         lblTxbgoogleanalytics_Caption = "TxbGoogleAnalytics";
         edtavExtwlcolor_Jsonclick = "";
         // These visibility flags are the opposite of what initialize sets for the same controls.
         // If this method runs after initialize, the helper controls end up visible.
         edtavExtwlcolor_Visible = 1;
         bttOpenext_Visible = 1;
         lblJsext_Caption = "jsExt";
         bttBtnsair_Visible = 1;
         bttBtnauxcombo_Visible = 1;
         chkavIsfirst.Visible = 1;
         edtavDatahoraatual_Jsonclick = "";
         edtavDatahoraatual_Visible = 1;
         lblJs_Jsonclick = "";
         lblJs_Caption = "Js";
         edtavTelanotsequencial_Jsonclick = "";
         edtavTelanotsequencial_Visible = 1;
         cmbavTelaacaonotificacao_Jsonclick = "";
         cmbavTelaacaonotificacao.Visible = 1;
         lblTxbjsbrowser_Caption = "TxbJSBrowser";
         lblTxbhtmlconfiguracoes_Caption = "TxbHTMLConfiguracoes";
         lblTxbhtmlbread_Caption = "TxbHtmlBread";
         lblTxbhtmlnotificacao_Caption = "TXBHTMLNotificacao";
         lblTextversao2_Caption = "X.X.X.X";
         lblTxbprivacidadrodape_Caption = "Privacidad";
         // A fixed footer text. The Refresh outputs include this caption, so a refresh can replace
         // it.
         lblTxbboasvindas2_Caption = "© FACTURAPLUS 2018 <br />Todos los derechos reservados";
         lblTxbmenumobile_Caption = "TxbMenuMobile";
         divDivmobile_Visible = 1;
         lblTxbpaineldecontrole_Caption = "Panel de Control";
         lblTxbcfesrecebidos_Caption = "CFE Recibidos";
         lblTxbreporte_Caption = "Reporte Diario";
         lblTxbconsultarcfe_Caption = "Consultar CFE";
         lblTxbemitircfe_Caption = "Emitir CFE";
         lblTxbinicio_Caption = "Inicio";
         lblTxbmenusandwich_Caption = "TxbMenuSandWich";
         // Refresh returns both the caption and the visibility of this label, so the notification
         // counter can be shown, hidden or renumbered without reloading.
         lblQtdnotificacoes_Caption = "QtdNotificacoes";
         lblQtdnotificacoes_Visible = 1;
         cmbavNovacombo_Jsonclick = "";
         lblTxbhtmlempresasacess_Caption = "TXBHTMLEmpresasAcess";
         lblLogocomlink_Caption = "LOGOCOMLINK";
         lblTxtajuda_Caption = "Ayuda";
         lblTxtajuda_Visible = 1;
         lblNews_Jsonclick = "";
         lblNews_Caption = "News";
         lblExtensions_Jsonclick = "";
         lblExtensions_Caption = "Extensions";
         lblTxbboasvindas_Caption = "TxbBoasVindas";
         // The CSS class of the outer container div. Refresh can change it through its Class
         // output.
         divDivtudo_Class = "tudo";
         divAvisohomologacao_Visible = 1;
         tblTableauxcombo_Visible = 1;
         lblJs_Visible = 1;
         // Binds the content area of the child page to this master page's holder. Contholder1 must
         // already exist, so this line depends on initialize having run.
         Contholder1.setDataArea(getDataAreaObject());
      }

      /// <summary>
      /// Returning false tells the base page that single-page-application navigation is not
      /// supported here.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers, for each client event, the server handler and the values that travel with it.
      /// Every event is registered by two calls with the same key. The first call opens the
      /// description with the handler and input list (iparms). The second appends the output list
      /// (oparms) and the closing brace. For example, "{handler:'E12042',iparms:[...]" plus
      /// ",oparms:[...]}" gives one complete object. The pairs must therefore stay together and in
      /// this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh inputs. Each entry ties a variable (av) to a form field (fld), a picture (pic)
         // and a type. The inputs include the two database attributes of the current record, the
         // global variables, the access flags, and the notification and extension collections. The
         // client must send all of these for the handler to work with current values.
         setEventMetadata("REFRESH_MPAGE","{handler:'Refresh',iparms:[{ctrl:'FORM_MPAGE',prop:'Headerrawhtml'},{av:'A1575SocClaveSocio',fld:'SOCCLAVESOCIO_MPAGE',pic:'',type:'svchar'},{av:'A1574SocSequencial',fld:'SOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV81VersaoStr',fld:'vVERSAOSTR_MPAGE',pic:'',type:'svchar'},{av:'AV159Pgmname',fld:'vPGMNAME_MPAGE',pic:'',type:'char'},{av:'AV146isNuvem',fld:'vISNUVEM_MPAGE',pic:'',type:'boolean'},{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV59LinkLogo',fld:'vLINKLOGO_MPAGE',pic:'',type:'svchar'},{av:'AV74QtdNotificacoes',fld:'vQTDNOTIFICACOES_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV114CountNotificacao',fld:'vCOUNTNOTIFICACAO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56TemAcessoPELNORA070',fld:'vTEMACESSOHNUC070_MPAGE',pic:'9',type:'int'},{av:'AV84TemAcessoPELNORA092',fld:'vTEMACESSOHNUC092_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV57TemAcessoPELNORA073',fld:'vTEMACESSOHNUC073_MPAGE',pic:'9',type:'int'},{av:'AV98TemAcessoPELNORA037',fld:'vTEMACESSOHNUC037_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV97TemAcessoPELNORA045',fld:'vTEMACESSOHNUC045_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV79TemAcessoPELNORA029',fld:'vTEMACESSOHNUC029_MPAGE',pic:'9',type:'int'},{av:'AV152SDTCollectionDatosExtension',fld:'vSDTCOLLECTIONDATOSEXTENSION_MPAGE',pic:''},{av:'AV125AuxSDTNotificacoes',fld:'vAUXSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV76SDTNotificacoes',fld:'vSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV150SocSequencial',fld:'vSOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV156AllExtSeqCollection',fld:'vALLEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV151ExtSeq',fld:'vEXTSEQ_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV149ExtSeqCollection',fld:'vEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV153SDTDatosExtension',fld:'vSDTDATOSEXTENSION_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         // Refresh outputs, written back to the client: the current date-time, the extension
         // color, the raw header HTML, the container class, many label captions, the notification
         // collections and counters, and the extension state. A control property changed in
         // Refresh only reaches the browser if it appears in this list.
         setEventMetadata("REFRESH_MPAGE",",oparms:[{av:'AV116DataHoraAtual',fld:'vDATAHORAATUAL_MPAGE',pic:'99/99/99 99:99',type:'dtime'},{av:'AV157ExtWLColor',fld:'vEXTWLCOLOR_MPAGE',pic:'',type:'svchar'},{ctrl:'FORM_MPAGE',prop:'Headerrawhtml'},{av:'divDivtudo_Class',ctrl:'DIVTUDO_MPAGE',prop:'Class'},{av:'lblTxbboasvindas2_Caption',ctrl:'TXBBOASVINDAS2_MPAGE',prop:'Caption'},{av:'lblTxtajuda_Caption',ctrl:'TXTAJUDA_MPAGE',prop:'Caption'},{av:'lblNews_Caption',ctrl:'NEWS_MPAGE',prop:'Caption'},{av:'lblTxbprivacidadrodape_Caption',ctrl:'TXBPRIVACIDADRODAPE_MPAGE',prop:'Caption'},{av:'lblExtensions_Caption',ctrl:'EXTENSIONS_MPAGE',prop:'Caption'},{av:'lblLogocomlink_Caption',ctrl:'LOGOCOMLINK_MPAGE',prop:'Caption'},{av:'lblTxbhtmlnotificacao_Caption',ctrl:'TXBHTMLNOTIFICACAO_MPAGE',prop:'Caption'},{av:'lblTxbhtmlempresasacess_Caption',ctrl:'TXBHTMLEMPRESASACESS_MPAGE',prop:'Caption'},{av:'lblQtdnotificacoes_Visible',ctrl:'QTDNOTIFICACOES_MPAGE',prop:'Visible'},{av:'lblTxbhtmlconfiguracoes_Caption',ctrl:'TXBHTMLCONFIGURACOES_MPAGE',prop:'Caption'},{av:'AV76SDTNotificacoes',fld:'vSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV125AuxSDTNotificacoes',fld:'vAUXSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV74QtdNotificacoes',fld:'vQTDNOTIFICACOES_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV114CountNotificacao',fld:'vCOUNTNOTIFICACAO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'lblQtdnotificacoes_Caption',ctrl:'QTDNOTIFICACOES_MPAGE',prop:'Caption'},{av:'lblTxbhtmlbread_Caption',ctrl:'TXBHTMLBREAD_MPAGE',prop:'Caption'},{av:'AV152SDTCollectionDatosExtension',fld:'vSDTCOLLECTIONDATOSEXTENSION_MPAGE',pic:''},{av:'lblJsext_Caption',ctrl:'JSEXT_MPAGE',prop:'Caption'},{av:'AV149ExtSeqCollection',fld:'vEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV151ExtSeq',fld:'vEXTSEQ_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV150SocSequencial',fld:'vSOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV153SDTDatosExtension',fld:'vSDTDATOSEXTENSION_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // Every event registered here, Refresh included, sends AV158isFirst in and returns it
         // out. This keeps that flag consistent between browser and server across all round trips.
         setEventMetadata("OPENEXT_MPAGE","{handler:'E12042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("OPENEXT_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("ALTERARSENHA_MPAGE","{handler:'E14042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("ALTERARSENHA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("PAINELDECONTROLE_MPAGE","{handler:'E15042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("PAINELDECONTROLE_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("PESQUISAR_MPAGE","{handler:'E16042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("PESQUISAR_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // The start, logout and user-data events also send the global variables. The user-data
         // event additionally sends the program name.
         setEventMetadata("INICIO_MPAGE","{handler:'E17042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("INICIO_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("SAIR_MPAGE","{handler:'E18042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("SAIR_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("TROCARSENHA_MPAGE","{handler:'E19042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("TROCARSENHA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("DADOSUSUARIO_MPAGE","{handler:'E20042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV159Pgmname',fld:'vPGMNAME_MPAGE',pic:'',type:'char'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("DADOSUSUARIO_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // The notification actions send the selected action code from the combo, together with
         // the BaseURL property of the request object. The server handler therefore receives the
         // client's base address as an input.
         setEventMetadata("ACAONOTIFICACAOLIDAS_MPAGE","{handler:'E21042',iparms:[{av:'cmbavTelaacaonotificacao'},{av:'AV70telaAcaoNotificacao',fld:'vTELAACAONOTIFICACAO_MPAGE',pic:'Z9',type:'int'},{av:'AV5HttpRequest.BaseURL',ctrl:'vHTTPREQUEST_MPAGE',prop:'Baseurl'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("ACAONOTIFICACAOLIDAS_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // Sends the sequence number of the notification the user marked, plus the request base
         // URL.
         setEventMetadata("NOTIFICACAOLIDA_MPAGE","{handler:'E22042',iparms:[{av:'AV73telaNotSequencial',fld:'vTELANOTSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV5HttpRequest.BaseURL',ctrl:'vHTTPREQUEST_MPAGE',prop:'Baseurl'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("NOTIFICACAOLIDA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // Selecting a company sends the whole chosen row to the server: code, branch name, RUC,
         // business name, branch code, status combo and environment combo.
         setEventMetadata("SELECT_MPAGE","{handler:'E23042',iparms:[{av:'AV134DATAEMPCODIGO',fld:'vDATAEMPCODIGO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV135DATAEMPNOMSUCURSAL',fld:'vDATAEMPNOMSUCURSAL_MPAGE',pic:'',type:'svchar'},{av:'AV138DATARUC',fld:'vDATARUC_MPAGE',pic:'',type:'char'},{av:'AV136DATAEMPRAZSOCIAL',fld:'vDATAEMPRAZSOCIAL_MPAGE',pic:'',type:'svchar'},{av:'AV133DATAEMPCODDGISucursal',fld:'vDATAEMPCODDGISUCURSAL_MPAGE',pic:'ZZZ9',type:'int'},{av:'cmbavDataempsucstatus'},{av:'AV137DATAEMPSUCSTATUS',fld:'vDATAEMPSUCSTATUS_MPAGE',pic:'9',type:'int'},{av:'cmbavDataempambiente'},{av:'AV132DATAEMPAMBIENTE',fld:'vDATAEMPAMBIENTE_MPAGE',pic:'9',type:'int'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("SELECT_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // Per-variable validation events. They exchange only the isFirst flag.
         setEventMetadata("VALIDV_TELAACAONOTIFICACAO","{handler:'Validv_Telaacaonotificacao',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_TELAACAONOTIFICACAO",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAHORAATUAL","{handler:'Validv_Datahoraatual',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAHORAATUAL",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAEMPAMBIENTE","{handler:'Validv_Dataempambiente',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAEMPAMBIENTE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAEMPSUCSTATUS","{handler:'Validv_Dataempsucstatus',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAEMPSUCSTATUS",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAUSRTIPO","{handler:'Validv_Datausrtipo',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAUSRTIPO",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Releases database resources at the end of the request.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Only the main object closes the connections. An object running inside another leaves
         // the shared connections to the main one.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives each field its starting value, so later reads find empty strings, minimum dates and
      /// empty collections rather than null. It also creates the objects that other methods rely
      /// on.
      /// </summary>
      public override void initialize( )
      {
         // Created here because initialize_properties passes the data area to this holder.
         Contholder1 = new GXDataAreaControl();
         // The request object's BaseURL is sent as an input by the two notification events.
         AV5HttpRequest = new GxHttpRequest( context);
         AV159Pgmname = "";
         GXKey = "";
         AV81VersaoStr = "";
         AV9VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV59LinkLogo = "";
         AV152SDTCollectionDatosExtension = new GXBaseCollection<extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
         AV125AuxSDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV76SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV156AllExtSeqCollection = new GxSimpleCollection<long>();
         A1575SocClaveSocio = "";
         AV149ExtSeqCollection = new GxSimpleCollection<long>();
         AV153SDTDatosExtension = new extensoes.SdtSDTDatosExtension(context);
         sPrefix = "";
         lblDiviconebemvindo_Jsonclick = "";
         lblTxbboasvindas_Jsonclick = "";
         lblCt_inicio_Jsonclick = "";
         lblTxtajuda_Jsonclick = "";
         lblCt_sair_Jsonclick = "";
         lblLogocomlink_Jsonclick = "";
         lblTxbhtmlempresasacess_Jsonclick = "";
         TempTags = "";
         AV140NovaCombo = "";
         lblIcobellnotif_Jsonclick = "";
         lblQtdnotificacoes_Jsonclick = "";
         lblIcocogconfig_Jsonclick = "";
         lblTxbmenusandwich_Jsonclick = "";
         lblTxbinicio_Jsonclick = "";
         lblTxbemitircfe_Jsonclick = "";
         lblTxbconsultarcfe_Jsonclick = "";
         lblTxbreporte_Jsonclick = "";
         lblTxbcfesrecebidos_Jsonclick = "";
         lblTxbpaineldecontrole_Jsonclick = "";
         lblTxbmenumobile_Jsonclick = "";
         lblTxbboasvindas2_Jsonclick = "";
         lblTxbprivacidadrodape_Jsonclick = "";
         lblTextversao_Jsonclick = "";
         lblTextversao2_Jsonclick = "";
         lblTxbhtmlnotificacao_Jsonclick = "";
         lblTxbhtmlbread_Jsonclick = "";
         lblTxbhtmlconfiguracoes_Jsonclick = "";
         lblTxbjsbrowser_Jsonclick = "";
         // DateTime.MinValue stands for an empty date until Refresh fills in the current
         // date-time.
         AV116DataHoraAtual = (DateTime)(DateTime.MinValue);
         ClassString = "";
         StyleString = "";
         AV158isFirst = false;
         bttBtnauxcombo_Jsonclick = "";
         bttBtnsair_Jsonclick = "";
         lblJsext_Jsonclick = "";
         bttOpenext_Jsonclick = "";
         AV157ExtWLColor = "";
         lblTxbgoogleanalytics_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GX_FocusControl = "";
         // The one DATA field with a non-empty starting value. It selects the first entry of the
         // status combo by value 1 instead of leaving it blank.
         AV137DATAEMPSUCSTATUS = 1;
         AV141DATAUSRTIPO = "";
         AV135DATAEMPNOMSUCURSAL = "";
         AV136DATAEMPRAZSOCIAL = "";
         AV138DATARUC = "";
         AV66SisObjNome = "";
         AV17URLAtual = "";
         // The class implements IRequiresSessionState, so ASP.NET loads session state for the
         // request and this call can return the user's session.
         AV13WebSession = context.GetSession();
         GXEncryptionTmp = "";
         AV50ModeloMenuHTML = "";
         AV39ClasseInicio = "";
         AV45ClasseEmitirCFE = "";
         AV46ClasseConsultaCFE = "";
         AV47ClasseReportes = "";
         AV48ClasseCFEsRecebidos = "";
         AV44ClassePainelControle = "";
         AV65ClasseImportarXML = "";
         AV49ScriptName = "";
         AV61labelReporte = "";
         AV62linkReporte = "";
         AV12Window = new GXWindow();
         AV94SDTWhiteLabel = new SdtSDTWhiteLabel(context);
         GXt_SdtSDTWhiteLabel42 = new SdtSDTWhiteLabel(context);
         AV95ImgLogoURL = "";
         AV119ImgIconURL = "";
         AV96WhiteLabelHTML = "";
         AV129WLbLinkAjuda = "";
         AV118TextVarchar = "";
         AV147URLNews = "";
         AV148URLPrivacidad = "";
         AV108NotDateTime = (DateTime)(DateTime.MinValue);
         AV110Now = (DateTime)(DateTime.MinValue);
         AV160GXV1 = new GxSimpleCollection<short>();
         AV111NomSessao = "";
         AV162GXV3 = new GxSimpleCollection<short>();
         AV105Parametros = "";
         AV104UrlCompleta = "";
         AV23ConteudoNotificacao = "";
         AV112SDTCountNotificacoes = new GXBaseCollection<SdtSDTCountNotificacoes_SDTCountNotificacoesItem>( context, "SDTCountNotificacoesItem", "");
         AV164GXV5 = new GxSimpleCollection<short>();
         AV42ClasseNotificacao = "";
         AV123AuxErrorDsc = "";
         AV113SDTCountNotificacoes_Item = new SdtSDTCountNotificacoes_SDTCountNotificacoesItem(context);
         // Fixed at 15 slots. An index outside 0 to 14 throws IndexOutOfRangeException.
         AV72AcaoNotificacaoCount = new long[15] ;
         AV71auxVarchar = "";
         AV166GXV7 = new GxSimpleCollection<short>();
         GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         GXt_dtime43 = (DateTime)(DateTime.MinValue);
         AV77SDTNotificacoesItem = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         AV122AuxNotDescricao = "";
         AV34textos = new GxSimpleCollection<string>();
         AV32SdtBread = new SdtSDTBread(context);
         AV31HTMLBRead = "";
         AV58HtmlPadraoConfiguracoes = "";
         AV35HtmlConfiguracoes = "";
         AV124AuxSDTNotificacoesItem = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         // Row buffers for the cursors. Each holds one row's value, which the data store
         // overwrites on every fetch.
         H00042_A491UsrCodigo = new long[1] ;
         H00042_A1EmpCodigo = new long[1] ;
         H00043_A169ProCodigo = new long[1] ;
         // The string buffer starts with one empty element, so reading index 0 before a fetch
         // gives an empty string, not an exception.
         H00043_A508EmpChaveParceiro = new string[] {""} ;
         H00043_A1EmpCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV142UsrPrefJSON = "";
         AV143VG_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV144empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char2 = "";
         H00044_A1575SocClaveSocio = new string[] {""} ;
         H00044_A1574SocSequencial = new long[1] ;
         AV155SDTCollectionDatosExtensionItem = new extensoes.SdtSDTCollectionDatosExtension_Item(context);
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sDynURL = "";
         Form = new GXWebForm();
         // The three inner arrays are the buffers for three cursors, in the order shown. Within
         // each array the buffers follow the fetched columns: user and company codes; product
         // code, partner key and company code; then the partner key and sequence.
         pr_default = new DataStoreProvider(context, new masterpage__default(),
            new Object[][] {
                new Object[] {
               H00042_A491UsrCodigo, H00042_A1EmpCodigo
               }
               , new Object[] {
               H00043_A169ProCodigo, H00043_A508EmpChaveParceiro, H00043_A1EmpCodigo
               }
               , new Object[] {
               H00044_A1575SocClaveSocio, H00044_A1574SocSequencial
               }
            }
         );
         // The page's own name. It travels to the client with Refresh and with the user-data
         // event.
         AV159Pgmname = "MasterPage";
         /* GeneXus formulas. */
         AV159Pgmname = "MasterPage";
         // Hides helper controls that only carry values between browser and server. The action
         // combo and sequence field feed the notification events. The date-time and color fields
         // are Refresh outputs. The checkbox holds the isFirst flag sent with every event.
         cmbavTelaacaonotificacao.Visible = 0;
         edtavTelanotsequencial_Visible = 0;
         lblJs_Visible = 0;
         edtavDatahoraatual_Visible = 0;
         tblTableauxcombo_Visible = 0;
         bttBtnauxcombo_Visible = 0;
         bttBtnsair_Visible = 0;
         bttOpenext_Visible = 0;
         edtavExtwlcolor_Visible = 0;
         chkavIsfirst.Visible = 0;
      }

   }

}
