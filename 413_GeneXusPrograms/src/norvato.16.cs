/*
 * Serves one ASP.NET page as a GeneXus data area that runs inside a master page, holding all page
 * and grid state in instance fields shared by every method of this partial class. A request enters
 * through execute, which runs webExecute. On the first call on an instance, webExecute creates the
 * combo and checkbox objects and runs initialize. INITWEB then reads the first URL parameter to
 * pick a dyncall, an ajax event, a full ajax event, a new grid row or an ordinary request.
 * Ordinary requests build the master page, which is handed this object, and ajax requests get a
 * JSON or redirect answer; cleanup runs last in every case.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
    public partial class norvato : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// The fields below are the page's working state, kept on the instance so the event,
        /// rendering and grid methods of this partial class can share values across one request.
        /// </summary>
        private short nRcdExists_3;
        private short nIsMod_3;
        /// <summary>
        /// INITWEB reads URL parameters only while this is 0, so setting it elsewhere makes INITWEB
        /// skip parameter parsing and mode selection entirely.
        /// </summary>
        private short nGotPars;
        /// <summary>
        /// INITWEB sets this to 1 when IsValidAjaxCall rejects a request. webExecute writes the
        /// JSON answer only while it is 0, and ExecuteStartEvent runs STARTES2 only while it is 0.
        /// </summary>
        private short GxWebError;
        /// <summary>
        /// webExecute calls createObjects and initialize while this is 0. No method shown here
        /// changes it.
        /// </summary>
        private short initialized;
        /// <summary>
        /// ExecuteStartEvent stores 1 here when the context is in ajax call mode and 0 otherwise,
        /// and returns it.
        /// </summary>
        private short gxajaxcallmode;
        /// <summary>
        /// RenderHtmlOpenForm reads this. At 1 it skips the master page styles and the MAINFORM
        /// tag. At 0 it adds the data-HasEnter/data-Skiponenter attributes and starts the body at
        /// zero opacity.
        /// </summary>
        private short nGXWrapped;
        private short AV75gridCount;
        private short wbEnd;
        private short wbStart;
        private short AV27auxENTTipo;
        private short AV113EntCodDGISucursal;
        private short AV19auxEntEstRespuesta;
        private short nDonePA;
        private short AV104TipoDtaFiltro;
        private short AV51EntEstado;
        private short AV66ENTStatusRespuesta;
        private short AV133AuxEntPagoCuentaTerceros;
        private short AV68EntTipo;
        private short AV132auxEntCobranzaPropia;
        private short AV135CFERecebidoOrdenacao;
        private short AV89Mostrando2;
        private short subGrid1_Backcolorstyle;
        private short subGrid1_Sortable;
        private short AV91ObjUsrConsultar;
        private short AV93ObjUsrIncluir;
        private short AV90ObjUsrAlterar;
        private short AV92ObjUsrExcluir;
        private short AV47EmpSucStatus;
        private short AV18auxEntEstadoGrid;
        private short AV14auxENTCodDGISucursal;
        private short AV71ErrorCode;
        private short AV122resto;
        private short subGrid1_Titlebackstyle;
        private short subGrid1_Allowselection;
        private short subGrid1_Allowhovering;
        private short subGrid1_Allowcollapsing;
        private short subGrid1_Collapsed;
        private short subGrid1_Backstyle;
        private short GRID1_nEOF;
        /// <summary>
        /// Read from the fourth parameter of a gxajaxNewRow_Grid1 request, so a new grid row is
        /// built with the visibility the client sends rather than the server's current value.
        /// </summary>
        private int edtavAcoeshtml_Visible;
        /// <summary>
        /// Row count for grid 252, read from the first parameter of a gxajaxNewRow_Grid1 request
        /// before gxnrGrid1_newrow runs.
        /// </summary>
        private int nRC_GXsfl_252;
        /// <summary>
        /// Fields named as a control name plus Visible, Enabled, Backcolor, Internalname, Jsonclick
        /// or Class hold one rendering property of that control each.
        /// </summary>
        private int edtavStrsdtcamposmarcados_Visible;
        private int edtavStrsdtcamposmarcados_Enabled;
        private int AV59EntNumeroGrid;
        private int subGrid1_Islastpage;
        private int lblTxbrejeitartodos_Visible;
        private int lblTxbconfirmartodos_Visible;
        private int edtavAcoeshtml_Enabled;
        private int edtavEntstatusacusedgigrid_Enabled;
        private int edtavEntstatusrespuestagrid_Enabled;
        private int edtavEnttipogrid_Enabled;
        private int edtavEntseriegrid_Enabled;
        private int edtavEntnumerogrid_Enabled;
        private int edtavEntfchemisgrid_Enabled;
        private int edtavEntrutemigrid_Enabled;
        private int edtavEntemirazsocialgrid_Enabled;
        private int edtavTotmntpagar_Enabled;
        private int edtavEntnsugrid_Enabled;
        private int edtavAcoes_Enabled;
        private int edtavEntestadogrid_Enabled;
        private int edtavEntidemisor_Enabled;
        private int edtavEntidrespuesta_Enabled;
        private int edtavEntemicorreo_Enabled;
        private int edtavEntcoddgisucursal_Enabled;
        private int edtavEmpruc_Enabled;
        private int edtavTotalregistors_Enabled;
        private int edtavTotalpaginas_Enabled;
        private int subGrid1_Width;
        private int AV58EntNumero;
        private int bttBtnresponder_Enabled;
        private int bttBtnresponder_Visible;
        private int bttBtnuploadcfeee_Enabled;
        private int bttBtnuploadcfeee_Visible;
        private int AV146GXV1;
        private int edtavAcoeshtml_Backcolor;
        private int edtavEntstatusrespuestagrid_Backcolor;
        private int edtavEntstatusacusedgigrid_Backcolor;
        private int edtavEnttipogrid_Backcolor;
        private int edtavEntseriegrid_Backcolor;
        private int edtavEntnumerogrid_Backcolor;
        private int edtavEntfchemisgrid_Backcolor;
        private int edtavEntrutemigrid_Backcolor;
        private int edtavEntemirazsocialgrid_Backcolor;
        private int edtavTotmntpagar_Backcolor;
        private int edtavEntnsugrid_Backcolor;
        private int edtavAcoes_Backcolor;
        private int AV147GXV2;
        private int AV23auxENTNumero;
        private int AV150GXV3;
        private int bttBtn_primeiro_Enabled;
        private int bttBtn_anterior_Enabled;
        private int bttBtn_proximo_Enabled;
        private int bttBtn_ultimo_Enabled;
        private int subGrid1_Titlebackcolor;
        private int subGrid1_Allbackcolor;
        private int subGrid1_Selectedindex;
        private int subGrid1_Selectioncolor;
        private int subGrid1_Hoveringcolor;
        private int idxLst;
        private int subGrid1_Backcolor;
        private int edtavEntstatusacusedgigrid_Visible;
        private int edtavEntstatusrespuestagrid_Visible;
        private int edtavEnttipogrid_Visible;
        private int edtavEntseriegrid_Visible;
        private int edtavEntnumerogrid_Visible;
        private int edtavEntfchemisgrid_Visible;
        private int edtavEntrutemigrid_Visible;
        private int edtavEntemirazsocialgrid_Visible;
        private int edtavTotmntpagar_Visible;
        private int edtavEntnsugrid_Visible;
        private int edtavAcoes_Visible;
        private int edtavEntestadogrid_Visible;
        private int edtavEntidemisor_Visible;
        private int edtavEntidrespuesta_Visible;
        private int edtavEntemicorreo_Visible;
        private int edtavEntcoddgisucursal_Visible;
        private int edtavEmpruc_Visible;
        private int edtavTotalregistors_Backcolor;
        private int edtavTotalpaginas_Backcolor;
        private int edtavStrsdtcamposmarcados_Backcolor;
        private long AV105TotalPaginas;
        private long AV134AuxTotalCFE;
        private long AV121TotalCFE;
        private long AV56EntNSUGrid;
        private long AV115EntIdEmisor;
        private long AV114EntIdRespuesta;
        private long AV94PagAtual;
        private long GRID1_nFirstRecordOnPage;
        private long AV57EntNSUIni;
        private long AV55EntNSUFim;
        private long AV46EmpCodigo;
        private long AV40Cor;
        private long AV21auxENTIDEmisor;
        private long AV22auxENTIDRespuesta;
        private long AV131TempPagAtual;
        private long AV123AuxPagAtual;
        private long AV76i;
        private decimal AV29AuxTotalResguardo;
        private string gxfirstwebparm;
        /// <summary>
        /// Keeps the first URL parameter as received, before DecryptAjaxCall. This lets INITWEB
        /// restore the raw value for ordinary requests after the decrypted copy has been used only
        /// to pick a mode.
        /// </summary>
        private string gxfirstwebparm_bkp;
        /// <summary>
        /// When non-empty, RenderHtmlOpenForm writes it as a BASE href, so relative URLs on the
        /// page resolve against it; an empty value writes no BASE tag.
        /// </summary>
        private string sDynURL;
        /// <summary>
        /// Set by RenderHtmlOpenForm to extra body attributes when not wrapped and to an empty
        /// string when wrapped; it is written just before the closing bracket of the body tag.
        /// </summary>
        private string FormProcess;
        /// <summary>
        /// Built in RenderHtmlOpenForm from the form's back and text colors, plus zero opacity when
        /// not wrapped and a background image when one is set.
        /// </summary>
        private string bodyStyle;
        private string GXKey;
        private string GX_FocusControl;
        private string sPrefix;
        private string lblTxtmsg_Internalname;
        private string lblTxtmsg_Caption;
        private string lblTxtmsg_Jsonclick;
        private string divDivbtnrodape_Internalname;
        private string TempTags;
        private string ClassString;
        private string StyleString;
        private string bttBtnvoltar_Internalname;
        private string bttBtnvoltar_Jsonclick;
        private string lblTxbtopo_Internalname;
        private string lblTxbtopo_Jsonclick;
        private string edtavStrsdtcamposmarcados_Internalname;
        private string lblTxtatualizar_Internalname;
        private string lblTxtatualizar_Jsonclick;
        private string lblTxtjs_Internalname;
        private string lblTxtjs_Jsonclick;
        private string sStyleString;
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        private string edtavAcoeshtml_Internalname;
        private string edtavEntstatusacusedgigrid_Internalname;
        private string edtavEntstatusrespuestagrid_Internalname;
        private string edtavEnttipogrid_Internalname;
        private string edtavEntseriegrid_Internalname;
        private string edtavEntnumerogrid_Internalname;
        private string edtavEntfchemisgrid_Internalname;
        private string AV61EntRutEmiGrid;
        private string edtavEntrutemigrid_Internalname;
        private string edtavEntemirazsocialgrid_Internalname;
        private string edtavTotmntpagar_Internalname;
        private string edtavEntnsugrid_Internalname;
        private string edtavAcoes_Internalname;
        private string edtavEntestadogrid_Internalname;
        private string cmbavAuxenttipo_Internalname;
        private string cmbavEntfrmvalidagrid_Internalname;
        private string edtavEntidemisor_Internalname;
        private string edtavEntidrespuesta_Internalname;
        private string edtavEntemicorreo_Internalname;
        private string edtavEntcoddgisucursal_Internalname;
        private string AV112EmpRuc;
        private string edtavEmpruc_Internalname;
        private string cmbavAuxentstatusacusedgi_Internalname;
        private string cmbavAuxentestsobre_Internalname;
        private string cmbavAuxentestrespuesta_Internalname;
        private string edtavEntrucemi_Internalname;
        private string AV144Pgmdesc;
        private string AV143Pgmname;
        private string lblTxbrejeitartodos_Internalname;
        private string lblTxbconfirmartodos_Internalname;
        private string chkavIsveiodamesmatela_Internalname;
        private string edtavTotalregistors_Internalname;
        private string edtavTotalpaginas_Internalname;
        private string hsh;
        private string AV60EntRucEmi;
        private string edtavEnteminomcomercial_Internalname;
        private string cmbavTipodtafiltro_Internalname;
        private string edtavDatainicial_Internalname;
        private string edtavDatafinal_Internalname;
        private string cmbavEntstatusacusedgi_Internalname;
        private string cmbavEntestado_Internalname;
        private string cmbavEntstatusrespuesta_Internalname;
        private string edtavEntnsuini_Internalname;
        private string edtavEntnsufim_Internalname;
        private string cmbavAuxentpagocuentaterceros_Internalname;
        private string cmbavEnttipo_Internalname;
        private string edtavEntserie_Internalname;
        private string edtavEntnumero_Internalname;
        private string cmbavAuxentcobranzapropia_Internalname;
        private string cmbavCferecebidoordenacao_Internalname;
        private string cmbavMostrando2_Internalname;
        private string cmbavPagatual_Internalname;
        private string GXEncryptionTmp;
        private string bttBtnresponder_Internalname;
        private string bttBtnuploadcfeee_Internalname;
        private string lblTxttitulo_Caption;
        private string lblTxttitulo_Internalname;
        private string scmdbuf;
        private string A156EmpRuc;
        private string edtavEntestadogrid_Columnclass;
        private string edtavEntstatusrespuestagrid_Columnclass;
        private string edtavEntstatusacusedgigrid_Columnclass;
        private string AV5auxEmpRuc;
        private string AV24auxENTRucEmi;
        private string GXt_char1;
        private string GXt_char2;
        private string bttBtn_primeiro_Class;
        private string bttBtn_primeiro_Internalname;
        private string bttBtn_anterior_Class;
        private string bttBtn_anterior_Internalname;
        private string bttBtn_proximo_Class;
        private string bttBtn_proximo_Internalname;
        private string bttBtn_ultimo_Class;
        private string bttBtn_ultimo_Internalname;
        private string tblTable8_Internalname;
        private string divDivchamadapag_Internalname;
        private string lblTxttitulo_Jsonclick;
        private string lblTxbrejeitartodos_Jsonclick;
        private string lblTxbconfirmartodos_Jsonclick;
        private string subGrid1_Internalname;
        private string subGrid1_Class;
        private string subGrid1_Linesclass;
        private string subGrid1_Header;
        private string tblTable4_Internalname;
        private string divSection3_Internalname;
        private string tblTable6_Internalname;
        private string divSection4_Internalname;
        private string divSection1_Internalname;
        private string tblTable1_Internalname;
        private string bttBtn_primeiro_Jsonclick;
        private string bttBtn_anterior_Jsonclick;
        private string bttBtn_proximo_Jsonclick;
        private string bttBtn_ultimo_Jsonclick;
        private string tblTable3_Internalname;
        private string lblTextblock3_Internalname;
        private string lblTextblock3_Jsonclick;
        private string cmbavPagatual_Jsonclick;
        private string edtavTotalpaginas_Jsonclick;
        private string tblTbl_pag_aux_Internalname;
        private string lblTextblock2_Internalname;
        private string lblTextblock2_Jsonclick;
        private string cmbavMostrando2_Jsonclick;
        private string edtavTotalregistors_Jsonclick;
        private string lblTextblock666_Internalname;
        private string lblTextblock666_Jsonclick;
        private string tblTable5_Internalname;
        private string lblTextblock1_Internalname;
        private string lblTextblock1_Jsonclick;
        private string lblTextblock5_Internalname;
        private string lblTextblock5_Jsonclick;
        private string lblTextblock6_Internalname;
        private string lblTextblock6_Jsonclick;
        private string lblTxbfechainicial_Internalname;
        private string lblTxbfechainicial_Jsonclick;
        private string lblTxbfechafinal_Internalname;
        private string lblTxbfechafinal_Jsonclick;
        private string edtavEntrucemi_Jsonclick;
        private string edtavEnteminomcomercial_Jsonclick;
        private string cmbavTipodtafiltro_Jsonclick;
        private string edtavDatainicial_Jsonclick;
        private string edtavDatafinal_Jsonclick;
        private string lblTextblock10_Internalname;
        private string lblTextblock10_Jsonclick;
        private string lblTbestadocfe_Internalname;
        private string lblTbestadocfe_Jsonclick;
        private string lblTextblock11_Internalname;
        private string lblTextblock11_Jsonclick;
        private string lblTextblock12_Internalname;
        private string lblTextblock12_Jsonclick;
        private string lblTextblock13_Internalname;
        private string lblTextblock13_Jsonclick;
        private string lblTxbctaterce_Internalname;
        private string lblTxbctaterce_Jsonclick;
        private string cmbavEntstatusacusedgi_Jsonclick;
        private string cmbavEntestado_Jsonclick;
        private string cmbavEntstatusrespuesta_Jsonclick;
        private string edtavEntnsuini_Jsonclick;
        private string edtavEntnsufim_Jsonclick;
        private string cmbavAuxentpagocuentaterceros_Jsonclick;
        private string lblTextblock9_Internalname;
        private string lblTextblock9_Jsonclick;
        private string lblTextblock8_Internalname;
        private string lblTextblock8_Jsonclick;
        private string lblTextblock7_Internalname;
        private string lblTextblock7_Jsonclick;
        private string lblTxbsolorecel_Internalname;
        private string lblTxbsolorecel_Jsonclick;
        private string cmbavEnttipo_Jsonclick;
        private string edtavEntserie_Jsonclick;
        private string edtavEntnumero_Jsonclick;
        private string cmbavAuxentcobranzapropia_Jsonclick;
        private string lblTextblock14_Internalname;
        private string lblTextblock14_Jsonclick;
        private string cmbavCferecebidoordenacao_Jsonclick;
        private string tblTable7_Internalname;
        private string bttBt_buscar_Internalname;
        private string bttBt_buscar_Jsonclick;
        private string bttBtnresponder_Jsonclick;
        private string bttBtnuploadcfeee_Jsonclick;
        private string ROClassString;
        private string edtavAcoeshtml_Jsonclick;
        private string edtavEntstatusacusedgigrid_Jsonclick;
        private string edtavEntstatusrespuestagrid_Jsonclick;
        private string edtavEnttipogrid_Jsonclick;
        private string edtavEntseriegrid_Jsonclick;
        private string edtavEntnumerogrid_Jsonclick;
        private string edtavEntfchemisgrid_Jsonclick;
        private string edtavEntrutemigrid_Jsonclick;
        private string edtavEntemirazsocialgrid_Jsonclick;
        private string edtavTotmntpagar_Jsonclick;
        private string edtavEntnsugrid_Jsonclick;
        private string edtavAcoes_Jsonclick;
        private string edtavEntestadogrid_Jsonclick;
        private string GXCCtl;
        private string cmbavAuxenttipo_Jsonclick;
        private string cmbavEntfrmvalidagrid_Jsonclick;
        private string edtavEntidemisor_Jsonclick;
        private string edtavEntidrespuesta_Jsonclick;
        private string edtavEntemicorreo_Jsonclick;
        private string edtavEntcoddgisucursal_Jsonclick;
        private string edtavEmpruc_Jsonclick;
        private string cmbavAuxentstatusacusedgi_Jsonclick;
        private string cmbavAuxentestsobre_Jsonclick;
        private string cmbavAuxentestrespuesta_Jsonclick;
        private DateTime AV126EmptyDateTime;
        private DateTime AV125AuxData;
        private DateTime GXt_dtime4;
        private DateTime AV53EntFchEmisGrid;
        private DateTime AV42DataInicial;
        private DateTime AV41DataFinal;
        private DateTime AV9auxData6Meses;
        private bool entryPointCalled;
        /// <summary>
        /// Captured at the end of RenderHtmlOpenForm from isJsOutputEnabled, recording whether
        /// JavaScript output was on once the form was opened.
        /// </summary>
        private bool toggleJsOutput;
        private bool AV128isVeioDaMesmaTela;
        private bool AV83isFiltroErrado;
        private bool wbLoad;
        private bool Rfr0gs;
        private bool wbErr;
        private bool gxdyncontrolsrefreshing;
        private bool returnInSub;
        private bool n1518EmpVOCChave;
        private bool AV84isModuloVOCAtivo;
        private bool gx_refresh_fired;
        private bool AV80isAlterar;
        private bool AV127isFaltaData;
        private bool AV86isPeriodoDtaInvalido;
        private bool AV87isPeriodoExcede;
        private bool AV82isFiltroChavesCFE;
        private bool AV81isEncontrou;
        private string AV8auxBotoesHTML;
        private string AV103StrSDTCamposMarcados;
        private string AV7AcoesHTML;
        private string AV28auxHTML;
        private string AV31btnConfirmarHTML;
        private string AV35btnRejeitarHTML;
        private string AV34btnImprimirHTML;
        private string AV33btnDownloadHTML;
        private string AV136jsonFiltros;
        private string AV65ENTStatusAcuseDGIGrid;
        private string AV67ENTStatusRespuestaGrid;
        private string AV70ENTTipoGrid;
        private string AV63EntSerieGrid;
        private string AV50EntEmiRazSocialGrid;
        private string AV107TotMntPagar;
        private string AV6Acoes;
        private string AV52EntEstadoGrid;
        private string AV54EntFrmValidaGrid;
        private string AV116EntEmiCorreo;
        private string AV26auxENTStatusAcuseDGI;
        private string AV20auxEntEstSobre;
        private string AV64ENTStatusAcuseDGI;
        private string AV49ENTEmiNomComercial;
        private string AV62Entserie;
        private string AV106TotalRegistors;
        private string A1518EmpVOCChave;
        private string AV43DBMS;
        private string AV72ErrorDsc;
        private string AV32btnConfirmarLink;
        private string AV36btnRejeitarLink;
        private string AV77idBtnCheck;
        private string AV78idBtnX;
        private string AV37captionBtnCheck;
        private string AV38captionBtnX;
        private string AV30auxVarchar;
        private string AV88LinkDownloadEE;
        private string AV102StatusAceptacionUsuario;
        private string AV25auxENTSerie;
        private string AV15auxENTEmiEmail;
        private string AV16auxENTEmiRazSocial;
        private GeneXus.Utils.GXProperties forbiddenHiddens;
        private GeneXus.WebControls.GXWebGrid Grid1Container;
        private GeneXus.WebControls.GXWebRow Grid1Row;
        private GeneXus.WebControls.GXWebColumn Grid1Column;
        /// <summary>
        /// Both constructors set this to the context's "Default" data store, so it refers to
        /// whichever context the instance was built with.
        /// </summary>
        private IGxDataStore dsDefault ;
        private GXCombobox cmbavTipodtafiltro ;
        private GXCombobox cmbavEntstatusacusedgi ;
        private GXCombobox cmbavEntestado ;
        private GXCombobox cmbavEntstatusrespuesta ;
        private GXCombobox cmbavAuxentpagocuentaterceros ;
        private GXCombobox cmbavEnttipo ;
        private GXCombobox cmbavAuxentcobranzapropia ;
        private GXCombobox cmbavCferecebidoordenacao ;
        private GXCombobox cmbavAuxenttipo ;
        private GXCombobox cmbavEntfrmvalidagrid ;
        private GXCombobox cmbavAuxentstatusacusedgi ;
        private GXCombobox cmbavAuxentestsobre ;
        private GXCombobox cmbavAuxentestrespuesta ;
        private GXCombobox cmbavMostrando2 ;
        private GXCheckbox chkavIsveiodamesmatela ;
        private GXCombobox cmbavPagatual ;
        private IDataStoreProvider pr_default ;
        private string[] H00ES2_A156EmpRuc ;
        private string[] H00ES2_A1518EmpVOCChave ;
        private bool[] H00ES2_n1518EmpVOCChave ;
        private GeneXus.Application.msglist BackMsgLst ;
        private GeneXus.Application.msglist LclMsgLst ;
        /// <summary>
        /// The class implements IRequiresSessionState, so ASP.NET loads read-write session state
        /// for the requests this page serves.
        /// </summary>
        private IGxSession AV109WebSession ;
        private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV100SDTEnt001Selecionadas ;
        private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV97SDTCFERecebido ;
        private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV124SDTCFERecebido_Count ;
        private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> GXt_objcol_SdtSDTCFERecebido_CFERecebido3 ;
        private GeneXus.Http.GXWebForm Form;
        private GXWindow AV110Window ;
        private SdtSDTENT001Selecionadas_CFE AV39CFE ;
        private SdtSDTBread AV96SDTBRead ;
        private SdtSDTCFERecebido_CFERecebido AV98SDTCFERecebido_Item ;
        private SdtSDTChavesTabela AV99SDTChavesTabela ;
        private SdtSDTFiltrosCFERecibidos AV130SDTFiltrosCFERecibidos ;
        private SdtVariaveisGlobais AV108VariaveisGlobais ;
        /// <summary>
        /// Current row index of grid 252 and its text form, starting at row 1 and "0001". A
        /// gxajaxNewRow_Grid1 request overwrites both from its second and third parameters.
        /// </summary>
        private int nGXsfl_252_idx=1 ;
        private int nGXsfl_252_fel_idx=1 ;
        private string sGXsfl_252_idx="0001" ;
        private string sGXsfl_252_fel_idx="0001" ;
        /// <summary>
        /// Initialised to false, so an instance starts outside a grid refresh.
        /// </summary>
        private bool bGXsfl_252_Refreshing=false ;
        /// <summary>
        /// Standalone constructor: it builds its own GxContext, loads the data stores into it and
        /// takes "Default" from it. It marks the page as main and sets the "Blank" theme, which the
        /// context-sharing constructor below does not do.
        /// </summary>
        public norvato( )
        {
            context = new GeneXus.Application.GxContext( ) ;
            // The data stores must be loaded into the new context before GetDataStore on the next
            // line can return "Default".
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore( "Default");
            IsMain = true ;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Builds the page on a caller's context without loading data stores or setting a theme,
        /// and marks it as not main. It relies on the caller's context already holding a "Default"
        /// data store.
        /// </summary>
        public norvato( IGxContext context )
        {
            this.context = context;
            IsMain = false ;
            dsDefault = context.GetDataStore( "Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Public entry point that runs the page through privateExecute.
        /// </summary>
        public void execute( )
        {
            privateExecute( );
        }

        private void privateExecute( )
        {
            // isStatic is cleared before webExecute so the request is handled as a dynamic page.
            isStatic = false ;
            webExecute();
        }

        /// <summary>
        /// Creates the fifteen combo boxes and one checkbox that back the page's filter, grid and
        /// paging controls. webExecute calls it, before initialize, on the first request an
        /// instance handles.
        /// </summary>
        protected override void createObjects( )
        {
            cmbavTipodtafiltro = new GXCombobox();
            cmbavEntstatusacusedgi = new GXCombobox();
            cmbavEntestado = new GXCombobox();
            cmbavEntstatusrespuesta = new GXCombobox();
            cmbavAuxentpagocuentaterceros = new GXCombobox();
            cmbavEnttipo = new GXCombobox();
            cmbavAuxentcobranzapropia = new GXCombobox();
            cmbavCferecebidoordenacao = new GXCombobox();
            cmbavAuxenttipo = new GXCombobox();
            cmbavEntfrmvalidagrid = new GXCombobox();
            cmbavAuxentstatusacusedgi = new GXCombobox();
            cmbavAuxentestsobre = new GXCombobox();
            cmbavAuxentestrespuesta = new GXCombobox();
            cmbavMostrando2 = new GXCombobox();
            chkavIsveiodamesmatela = new GXCheckbox();
            cmbavPagatual = new GXCombobox();
         }

         /// <summary>
         /// Sets properties, then selects the request mode from the first URL parameter. Parameters
         /// are consumed in order by GetNextPar, so each branch must read them in exactly the
         /// sequence the client sent. Branches that reach a rejected IsValidAjaxCall set GxWebError
         /// to 1 and return at once.
         /// </summary>
         protected void INITWEB( )
         {
            initialize_properties( ) ;
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // Each GetNextPar call takes the next URL parameter, so this first call decides
               // which branch runs and what the later calls return.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // A dyncall request switches to ajax call mode, is validated and is answered
               // entirely by dyncall with the following parameter. The return skips the URL push
               // below.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 ) )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               // An ajax event request switches to event mode, is validated, and then takes the
               // next parameter as its first parameter, so the event name itself is not treated as
               // page input.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  // A new-row request for grid 252 carries four parameters in this order: row
                  // count, row index, row index text and the visibility of edtavAcoeshtml. Only
                  // after reading them does it enter call mode, validate and build the row through
                  // gxnrGrid1_newrow.
                  if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 ) )
                  {
                     nRC_GXsfl_252 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     nGXsfl_252_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     sGXsfl_252_idx = GetNextPar( );
                     edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxnrGrid1_newrow( ) ;
                     return  ;
                  }
                  // Any other first parameter is an ordinary request, validated with false rather
                  // than true.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The decrypted value is discarded here, so for ordinary requests the first
                  // parameter is used exactly as it arrived in the URL.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            // When the context reports no local storage support, the current URL is pushed on the
            // context. This runs for ordinary and event requests but not for the dyncall and
            // new-row branches, which return earlier.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }

         /// <summary>
         /// Top-level request handler. It performs first-use setup, runs INITWEB, and for requests
         /// not in ajax call mode builds and runs the master page. It then sends the JSON answer or
         /// a redirect for ajax requests, and always ends with cleanup.
         /// </summary>
         public override void webExecute( )
         {
            if ( initialized == 0 )
            {
               createObjects();
               initialize();
            }
            INITWEB( ) ;
            // dyncall and new-row requests have switched to ajax call mode in INITWEB and were
            // fully answered there, so they skip building the master page.
            if ( ! isAjaxCallMode( ) )
            {
               // The master page is loaded by name through ClassLoader with a fresh GxContext.
               // That context shares this request's handle, data stores and HttpContext, so both
               // objects work on the same request and connections.
               MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
               // Hands this data area to the master page before it runs, so the master page has
               // this page to render within it.
               MasterPageObj.setDataArea(this,false);
               ValidateSpaRequest();
               MasterPageObj.webExecute();
               // The answer below is sent only for ajax requests that passed validation. Plain
               // page requests have already been written by the master page.
               if ( (GxWebError==0) && context.isAjaxRequest( ) )
               {
                  enableOutput();
                  if ( ! context.isAjaxRequest( ) )
                  {
                     context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                  }
                  // Without a pending redirect, the accumulated JSON response is appended to the
                  // output. With a redirect, output is turned off, headers are rendered and the
                  // client is sent to context.wjLoc, followed by any queued ajax commands.
                  if ( ! context.WillRedirect( ) )
                  {
                     AddString( context.getJSONResponse( )) ;
                  }
                  else
                  {
                     if ( context.isAjaxRequest( ) )
                     {
                        disableOutput();
                     }
                     RenderHtmlHeaders( ) ;
                     context.Redirect( context.wjLoc );
                     context.DispatchAjaxCommands();
                  }
               }
            }
            // Runs whether or not an error was flagged, so it is reached on every path through
            // webExecute.
            cleanup();
         }

         /// <summary>
         /// Always runs PAES2. STARTES2 runs only for a request that is not in ajax call mode and
         /// has no GxWebError. For example, a dyncall request returns 1 with STARTES2 skipped,
         /// while a clean ordinary request returns 0 after STARTES2.
         /// </summary>
         public override short ExecuteStartEvent( )
         {
            PAES2( ) ;
            gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               STARTES2( ) ;
            }
            return gxajaxcallmode ;
         }

         /// <summary>
         /// Writes the HTML head using the form's Meta and Metaequiv collections.
         /// </summary>
         public override void RenderHtmlHeaders( )
         {
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
         }

         /// <summary>
         /// Writes the page from the title through the opening of MAINFORM in a fixed order. It
         /// writes the title, optional BASE tag, page styles, master styles when not wrapped,
         /// script tags, the form's raw header HTML and the header close, and then the body tag.
         /// The form tag, hidden event fields and hidden submit follow when not wrapped.
         /// </summary>
         public override void RenderHtmlOpenForm( )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
            }
            // define_styles runs before the master styles, so this page's styles come first in the
            // head.
            define_styles( ) ;
            if ( ! ( nGXWrapped == 1 ) )
            {
               MasterPageObj.master_styles();
            }
            // Each script URL gets a query string from context.GetBuildNumber, except gxcfg.js,
            // which uses a fixed string. When that value changes, browsers fetch the file again
            // instead of using a cached copy.
            context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("gxcfg.js", "?2022124185370", false, true);
            context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 140712), false, true);
            context.WriteHtmlText( Form.Headerrawhtml) ;
            // The header must be closed before the body tag below is written.
            context.CloseHtmlHeader( ) ;
            FormProcess = ( ( nGXWrapped == 0 ) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
            context.WriteHtmlText( "<body ") ;
            // With nGXWrapped at 0 the body starts at opacity 0, so it is written invisible.
            bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" + ((nGXWrapped==0) ? "-moz-opacity:0;opacity:0;" : "");
            // A background image is added only when Form.Background is non-empty after
            // right-trimming, so a value of only spaces adds nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
            {
               bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            if ( ! ( nGXWrapped == 1 ) )
            {
               // The form posts back to norvato.aspx via formatLink, with browser autocomplete and
               // HTML validation turned off.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("norvato.aspx") + "\">") ;
               // The three event fields are written empty.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
               // A hidden, disabled submit input sits inside the form.
               context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
               AssignProp("", false, "FORM", "Class", "Form", true);
            }
            // Recorded after the form is opened, so it reflects the JavaScript output setting at
            // that point of rendering.
            toggleJsOutput = isJsOutputEnabled( );
         }
    }
}
