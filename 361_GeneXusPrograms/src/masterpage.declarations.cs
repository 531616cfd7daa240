/*
 * Sets up the state and client event wiring for a master page that hosts content pages through
 * Contholder1. initialize gives the working variables, collections and data buffers their starting
 * values and hands three fetch buffers to a data-store provider. initialize_properties sets
 * captions, click scripts and visibility. InitializeDynEvents declares which values each client
 * event sends to its handler and which it gets back. The two setup methods give opposite
 * visibility to the same ten auxiliary controls, so the value that applies depends on which runs
 * later; cleanup closes cursors and, for the main object only, the context's connections.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Reorg;
   using GeneXus.Procedure;
   using System.Web.UI;
   using System.Web.Compilation;
   using GeneXus.Presentation.Web;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus.Http.Server;
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts from the base defaults and then overrides captions, click scripts and visibility,
      /// so init_default_properties must come first or its values would replace the ones set here.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         chkavIsfirst.Caption = "";
         // Empty Jsonclick strings attach no client click script to these controls until something
         // assigns one.
         cmbavDatausrtipo_Jsonclick = "";
         edtavDataruc_Jsonclick = "";
         cmbavDataempsucstatus_Jsonclick = "";
         edtavDataemprazsocial_Jsonclick = "";
         edtavDataempnomsucursal_Jsonclick = "";
         edtavDataempcodigo_Jsonclick = "";
         edtavDataempcoddgisucursal_Jsonclick = "";
         cmbavDataempambiente_Jsonclick = "";
         lblTxbgoogleanalytics_Caption = "TxbGoogleAnalytics";
         edtavExtwlcolor_Jsonclick = "";
         // Visible uses 1 for shown and 0 for hidden; initialize sets this flag and the other
         // auxiliary flags that are set to 1 here to 0, so the later of the two calls decides what
         // renders.
         edtavExtwlcolor_Visible = 1;
         bttOpenext_Visible = 1;
         lblJsext_Caption = "jsExt";
         bttBtnsair_Visible = 1;
         bttBtnauxcombo_Visible = 1;
         ((GeneXus.WebControls.GXWebControl)(chkavIsfirst)).Visible = 1;
         edtavDatahoraatual_Jsonclick = "";
         edtavDatahoraatual_Visible = 1;
         lblJs_Jsonclick = "";
         edtavTelanotsequencial_Jsonclick = "";
         edtavTelanotsequencial_Visible = 1;
         cmbavTelaacaonotificacao_Jsonclick = "";
         ((GeneXus.WebControls.GXWebControl)(cmbavTelaacaonotificacao)).Visible = 1;
         lblTxbjsbrowser_Caption = "TxbJSBrowser";
         // This caption and the breadcrumb, notification and company-access captions near it are
         // only starting values: REFRESH_MPAGE returns lblTxbhtmlconfiguracoes_Caption,
         // lblTxbhtmlbread_Caption, lblTxbhtmlnotificacao_Caption and
         // lblTxbhtmlempresasacess_Caption, so Refresh can replace them on each round trip.
         lblTxbhtmlconfiguracoes_Caption = "TxbHTMLConfiguracoes";
         lblTxbhtmlbread_Caption = "TxbHtmlBread";
         lblTxbhtmlnotificacao_Caption = "TXBHTMLNotificacao";
         lblTxbprivacidadrodape_Caption = "Privacidad";
         lblTextversao2_Caption = "TextVersao2";
         // lblTxbboasvindas2_Caption is also a Refresh output, so this footer text is what shows
         // before the first refresh.
         lblTxbboasvindas2_Caption = "© CONTOSO 2018 <br />Todos los derechos reservados";
         lblTxbmenumobile_Caption = "TxbMenuMobile";
         divDivmobile_Visible = 1;
         lblTxbdashboard_Caption = "Dashboard";
         lblTxbpaineldecontrole_Caption = "Panel de Control";
         lblTxbcfesrecebidos_Caption = "CFE Recibidos";
         lblTxbreporte_Caption = "Reporte Diario";
         lblTxbconsultarcfe_Caption = "Consultar CFE";
         lblTxbemitircfe_Caption = "Emitir CFE";
         lblTxbinicio_Caption = "Inicio";
         lblTxbmenusandwich_Caption = "TxbMenuSandWich";
         lblQtdnotificacoes_Caption = "QtdNotificacoes";
         // Both the visibility and the caption of the counter label are Refresh outputs, so the
         // counter can be hidden or relabelled on every refresh.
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
         // The outer container starts with this CSS class; divDivtudo_Class is returned by
         // Refresh, so the class can change afterwards.
         divDivtudo_Class = "tudo";
         divAvisohomologacao_Visible = 1;
         tblTableauxcombo_Visible = 1;
         lblJs_Visible = 1;
         // Links the content holder to this page's data area; it relies on Contholder1 already
         // holding the instance created in initialize.
         Contholder1.setDataArea(this.getDataAreaObject());
      }

      /// <summary>
      /// Reports false to the base page, so whatever single-page-application handling the base
      /// class gates on this stays off.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event is registered by two setEventMetadata calls on the same key: the first text
      /// opens an object with the handler name and iparms, the second continues it with oparms and
      /// the closing brace, so the pieces form one complete object only when joined in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh takes the most input: each entry names a variable (av), the form field carrying
         // it (fld), its edit picture and type; fld ids need not echo the variable name, e.g.
         // AV56TemAcessoPELNORA070 travels as vTEMACESSOHNUC070_MPAGE, so a rename must keep the
         // fld id in step with the page's controls.
         this.setEventMetadata("REFRESH_MPAGE","{handler:'Refresh',iparms:[{ctrl:'FORM_MPAGE',prop:'Headerrawhtml'},{av:'A1575SocClaveSocio',fld:'SOCCLAVESOCIO_MPAGE',pic:'',type:'svchar'},{av:'A1574SocSequencial',fld:'SOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV81VersaoStr',fld:'vVERSAOSTR_MPAGE',pic:'',type:'svchar'},{av:'AV161Pgmname',fld:'vPGMNAME_MPAGE',pic:'',type:'char'},{av:'AV146isNuvem',fld:'vISNUVEM_MPAGE',pic:'',type:'boolean'},{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV59LinkLogo',fld:'vLINKLOGO_MPAGE',pic:'',type:'svchar'},{av:'AV74QtdNotificacoes',fld:'vQTDNOTIFICACOES_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV114CountNotificacao',fld:'vCOUNTNOTIFICACAO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56TemAcessoPELNORA070',fld:'vTEMACESSOHNUC070_MPAGE',pic:'9',type:'int'},{av:'AV84TemAcessoPELNORA092',fld:'vTEMACESSOHNUC092_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV57TemAcessoPELNORA073',fld:'vTEMACESSOHNUC073_MPAGE',pic:'9',type:'int'},{av:'AV98TemAcessoPELNORA037',fld:'vTEMACESSOHNUC037_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV97TemAcessoPELNORA045',fld:'vTEMACESSOHNUC045_MPAGE',pic:'ZZZ9',type:'int'},{av:'AV79TemAcessoPELNORA029',fld:'vTEMACESSOHNUC029_MPAGE',pic:'9',type:'int'},{av:'AV152SDTCollectionDatosExtension',fld:'vSDTCOLLECTIONDATOSEXTENSION_MPAGE',pic:''},{av:'AV125AuxSDTNotificacoes',fld:'vAUXSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV76SDTNotificacoes',fld:'vSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV150SocSequencial',fld:'vSOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV156AllExtSeqCollection',fld:'vALLEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV151ExtSeq',fld:'vEXTSEQ_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV149ExtSeqCollection',fld:'vEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV153SDTDatosExtension',fld:'vSDTDATOSEXTENSION_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         // These are the values Refresh may change on the client: the current date-time, the
         // extension colour, the form's Headerrawhtml, the container class, twelve label captions,
         // the counter's visibility, the notification collections and counters, and the extension
         // data.
         setEventMetadata("REFRESH_MPAGE",",oparms:[{av:'AV116DataHoraAtual',fld:'vDATAHORAATUAL_MPAGE',pic:'99/99/99 99:99',type:'dtime'},{av:'AV157ExtWLColor',fld:'vEXTWLCOLOR_MPAGE',pic:'',type:'svchar'},{ctrl:'FORM_MPAGE',prop:'Headerrawhtml'},{av:'divDivtudo_Class',ctrl:'DIVTUDO_MPAGE',prop:'Class'},{av:'lblTxbboasvindas2_Caption',ctrl:'TXBBOASVINDAS2_MPAGE',prop:'Caption'},{av:'lblTxtajuda_Caption',ctrl:'TXTAJUDA_MPAGE',prop:'Caption'},{av:'lblNews_Caption',ctrl:'NEWS_MPAGE',prop:'Caption'},{av:'lblTxbprivacidadrodape_Caption',ctrl:'TXBPRIVACIDADRODAPE_MPAGE',prop:'Caption'},{av:'lblExtensions_Caption',ctrl:'EXTENSIONS_MPAGE',prop:'Caption'},{av:'lblLogocomlink_Caption',ctrl:'LOGOCOMLINK_MPAGE',prop:'Caption'},{av:'lblTxbhtmlnotificacao_Caption',ctrl:'TXBHTMLNOTIFICACAO_MPAGE',prop:'Caption'},{av:'lblTxbhtmlempresasacess_Caption',ctrl:'TXBHTMLEMPRESASACESS_MPAGE',prop:'Caption'},{av:'lblQtdnotificacoes_Visible',ctrl:'QTDNOTIFICACOES_MPAGE',prop:'Visible'},{av:'lblTxbhtmlconfiguracoes_Caption',ctrl:'TXBHTMLCONFIGURACOES_MPAGE',prop:'Caption'},{av:'AV76SDTNotificacoes',fld:'vSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV125AuxSDTNotificacoes',fld:'vAUXSDTNOTIFICACOES_MPAGE',pic:''},{av:'AV74QtdNotificacoes',fld:'vQTDNOTIFICACOES_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV114CountNotificacao',fld:'vCOUNTNOTIFICACAO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'lblQtdnotificacoes_Caption',ctrl:'QTDNOTIFICACOES_MPAGE',prop:'Caption'},{av:'lblTxbhtmlbread_Caption',ctrl:'TXBHTMLBREAD_MPAGE',prop:'Caption'},{av:'AV152SDTCollectionDatosExtension',fld:'vSDTCOLLECTIONDATOSEXTENSION_MPAGE',pic:''},{av:'lblJsext_Caption',ctrl:'JSEXT_MPAGE',prop:'Caption'},{av:'AV149ExtSeqCollection',fld:'vEXTSEQCOLLECTION_MPAGE',pic:''},{av:'AV151ExtSeq',fld:'vEXTSEQ_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV150SocSequencial',fld:'vSOCSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV153SDTDatosExtension',fld:'vSDTDATOSEXTENSION_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // The remaining handlers use E-prefixed ids; every event registered here, the validators
         // included, takes AV158isFirst in and returns it, so that flag survives each round trip.
         setEventMetadata("OPENEXT_MPAGE","{handler:'E12042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("OPENEXT_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("ALTERARSENHA_MPAGE","{handler:'E14042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("ALTERARSENHA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("PAINELDECONTROLE_MPAGE","{handler:'E15042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("PAINELDECONTROLE_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("PESQUISAR_MPAGE","{handler:'E16042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("PESQUISAR_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // INICIO, SAIR and DADOSUSUARIO also send AV9VariaveisGlobais, and DADOSUSUARIO adds
         // AV161Pgmname.
         setEventMetadata("INICIO_MPAGE","{handler:'E17042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("INICIO_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("SAIR_MPAGE","{handler:'E18042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("SAIR_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("TROCARSENHA_MPAGE","{handler:'E19042',iparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("TROCARSENHA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("DADOSUSUARIO_MPAGE","{handler:'E20042',iparms:[{av:'AV9VariaveisGlobais',fld:'vVARIAVEISGLOBAIS_MPAGE',pic:''},{av:'AV161Pgmname',fld:'vPGMNAME_MPAGE',pic:'',type:'char'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("DADOSUSUARIO_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // ACAONOTIFICACAOLIDAS sends both the combo control and its value
         // AV70telaAcaoNotificacao, plus BaseURL read from the vHTTPREQUEST control property;
         // NOTIFICACAOLIDA below sends AV73telaNotSequencial with the same BaseURL, and the fields
         // for both values are among the controls initialize hides.
         setEventMetadata("ACAONOTIFICACAOLIDAS_MPAGE","{handler:'E21042',iparms:[{av:'cmbavTelaacaonotificacao'},{av:'AV70telaAcaoNotificacao',fld:'vTELAACAONOTIFICACAO_MPAGE',pic:'Z9',type:'int'},{av:'AV5HttpRequest.BaseURL',ctrl:'vHTTPREQUEST_MPAGE',prop:'Baseurl'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("ACAONOTIFICACAOLIDAS_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         setEventMetadata("NOTIFICACAOLIDA_MPAGE","{handler:'E22042',iparms:[{av:'AV73telaNotSequencial',fld:'vTELANOTSEQUENCIAL_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV5HttpRequest.BaseURL',ctrl:'vHTTPREQUEST_MPAGE',prop:'Baseurl'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("NOTIFICACAOLIDA_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // SELECT_MPAGE posts all the DATA company fields of the chosen entry; the status and
         // environment values travel together with their combo controls.
         setEventMetadata("SELECT_MPAGE","{handler:'E23042',iparms:[{av:'AV134DATAEMPCODIGO',fld:'vDATAEMPCODIGO_MPAGE',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV135DATAEMPNOMSUCURSAL',fld:'vDATAEMPNOMSUCURSAL_MPAGE',pic:'',type:'svchar'},{av:'AV138DATARUC',fld:'vDATARUC_MPAGE',pic:'',type:'char'},{av:'AV136DATAEMPRAZSOCIAL',fld:'vDATAEMPRAZSOCIAL_MPAGE',pic:'',type:'svchar'},{av:'AV133DATAEMPCODDGISucursal',fld:'vDATAEMPCODDGISUCURSAL_MPAGE',pic:'ZZZ9',type:'int'},{av:'cmbavDataempsucstatus'},{av:'AV137DATAEMPSUCSTATUS',fld:'vDATAEMPSUCSTATUS_MPAGE',pic:'9',type:'int'},{av:'cmbavDataempambiente'},{av:'AV132DATAEMPAMBIENTE',fld:'vDATAEMPAMBIENTE_MPAGE',pic:'9',type:'int'},{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]");
         setEventMetadata("SELECT_MPAGE",",oparms:[{av:'AV158isFirst',fld:'vISFIRST_MPAGE',pic:'',type:'boolean'}]}");
         // The VALIDV_ keys carry no _MPAGE suffix, and their handlers exchange only AV158isFirst.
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
      /// Cursors are closed on every call, connections only when IsMain is true, so an instance
      /// that is not the main object leaves the context's connections open for the rest of the
      /// request.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives each field assigned here a non-null start: empty strings, DateTime.MinValue for
      /// date-times, empty collections bound to the context and fresh SDT instances, so later code
      /// can test these for empty rather than null.
      /// </summary>
      public override void initialize( )
      {
         Contholder1 = new GeneXus.Http.GXDataAreaControl();
         // The request wrapper is bound to context; its BaseURL is the value the notification
         // events post as input.
         AV5HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV161Pgmname = "";
         GXKey = "";
         AV81VersaoStr = "";
         AV9VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV59LinkLogo = "";
         AV152SDTCollectionDatosExtension = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>( context, "Item", "");
         AV125AuxSDTNotificacoes = new GeneXus.Utils.GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV76SDTNotificacoes = new GeneXus.Utils.GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         AV156AllExtSeqCollection = new GeneXus.Utils.GxSimpleCollection<long>();
         A1575SocClaveSocio = "";
         AV149ExtSeqCollection = new GeneXus.Utils.GxSimpleCollection<long>();
         AV153SDTDatosExtension = new GeneXus.Programs.extensoes.SdtSDTDatosExtension(context);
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
         lblTxbdashboard_Jsonclick = "";
         lblTxbmenumobile_Jsonclick = "";
         lblTxbboasvindas2_Jsonclick = "";
         lblTextversao2_Jsonclick = "";
         lblTxbprivacidadrodape_Jsonclick = "";
         lblTxbhtmlnotificacao_Jsonclick = "";
         lblTxbhtmlbread_Jsonclick = "";
         lblTxbhtmlconfiguracoes_Jsonclick = "";
         lblTxbjsbrowser_Jsonclick = "";
         // DateTime.MinValue stands for an empty date-time here; AV116DataHoraAtual is filled by
         // Refresh, which returns it as an output.
         AV116DataHoraAtual = (DateTime)(DateTime.MinValue);
         ClassString = "";
         StyleString = "";
         // isFirst starts false; every client event posts it and receives it back, keeping server
         // and client values in step.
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
         // This status field starts at 1 instead of an empty value, so the status combo has a
         // selection before any company data arrives.
         AV137DATAEMPSUCSTATUS = 1;
         AV141DATAUSRTIPO = "";
         AV135DATAEMPNOMSUCURSAL = "";
         AV136DATAEMPRAZSOCIAL = "";
         AV138DATARUC = "";
         AV66SisObjNome = "";
         AV17URLAtual = "";
         // The session comes from the context; the class implements IRequiresSessionState, which
         // ASP.NET requires before it exposes session state to the handler.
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
         AV159ClasseDashboard = "";
         AV49ScriptName = "";
         AV61labelReporte = "";
         AV62linkReporte = "";
         AV12Window = new GeneXus.Application.GXWindow();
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
         AV162GXV1 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV111NomSessao = "";
         AV164GXV3 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV105Parametros = "";
         AV104UrlCompleta = "";
         AV23ConteudoNotificacao = "";
         AV112SDTCountNotificacoes = new GeneXus.Utils.GXBaseCollection<SdtSDTCountNotificacoes_SDTCountNotificacoesItem>( context, "SDTCountNotificacoesItem", "");
         AV166GXV5 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV42ClasseNotificacao = "";
         AV123AuxErrorDsc = "";
         AV113SDTCountNotificacoes_Item = new SdtSDTCountNotificacoes_SDTCountNotificacoesItem(context);
         // Fifteen slots allocated once; any index used on it must stay within 0 to 14.
         AV72AcaoNotificacaoCount = new long[15] ;
         AV71auxVarchar = "";
         AV168GXV7 = new GeneXus.Utils.GxSimpleCollection<short>();
         GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = new GeneXus.Utils.GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         GXt_dtime43 = (DateTime)(DateTime.MinValue);
         AV77SDTNotificacoesItem = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         AV122AuxNotDescricao = "";
         AV34textos = new GeneXus.Utils.GxSimpleCollection<string>();
         AV32SdtBread = new SdtSDTBread(context);
         AV31HTMLBRead = "";
         AV58HtmlPadraoConfiguracoes = "";
         AV35HtmlConfiguracoes = "";
         AV124AuxSDTNotificacoesItem = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         // The H0004x arrays are one-row fetch buffers; pr_default receives these exact
         // references, so a cursor read writes into them, and string buffers start as {""} so the
         // slot is not null before the first fetch.
         H00042_A491UsrCodigo = new long[1] ;
         H00042_A1EmpCodigo = new long[1] ;
         H00043_A169ProCodigo = new long[1] ;
         H00043_A508EmpChaveParceiro = new string[] {""} ;
         H00043_A1EmpCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV142UsrPrefJSON = "";
         AV143VG_Empresas = new GeneXus.Utils.GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV144empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char2 = "";
         H00044_A1575SocClaveSocio = new string[] {""} ;
         H00044_A1574SocSequencial = new long[1] ;
         AV155SDTCollectionDatosExtensionItem = new GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item(context);
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist() ;
         LclMsgLst = new GeneXus.Application.msglist( ) ;
         sDynURL = "";
         Form = new GeneXus.Http.GXWebForm();
         // The inner arrays are matched to the cursors of masterpage__default by position: cursor
         // 0 fills the two H00042 buffers, cursor 1 the three H00043 buffers, cursor 2 the two
         // H00044 buffers. The buffers must exist before this call and must not be reassigned
         // afterwards, or fetches would fill arrays the fields no longer point to.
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
         // This name is rendered into vPGMNAME_MPAGE and posted back as input to Refresh and
         // DADOSUSUARIO.
         AV161Pgmname = "MasterPage";
         /* GeneXus formulas. */
         AV161Pgmname = "MasterPage";
         ((GeneXus.WebControls.GXWebControl)cmbavTelaacaonotificacao).Visible = 0;
         // These auxiliary controls start hidden, yet they remain the fields the event metadata
         // names as carriers for the notification action and sequence, the current date-time, the
         // extension colour and isFirst, so the values still flow while the user does not see
         // them.
         edtavTelanotsequencial_Visible = 0;
         lblJs_Visible = 0;
         edtavDatahoraatual_Visible = 0;
         tblTableauxcombo_Visible = 0;
         bttBtnauxcombo_Visible = 0;
         bttBtnsair_Visible = 0;
         bttOpenext_Visible = 0;
         edtavExtwlcolor_Visible = 0;
         ((GeneXus.WebControls.GXWebControl)chkavIsfirst).Visible = 0;
      }
   }

}
