/*
 * A web page class that takes a company code, a CFE type, series, number and hash as inputs and
 * serves the requests aimed at it. execute copies the five inputs into fields and hands control to
 * webExecute through ExecutePrivate. INITWEB reads the first request parameter and uses it to
 * decide how to handle the request: as a dynamic Ajax call, an Ajax event, a new-row or refresh
 * request for the Gridcferefer grid, or a plain page request. Both constructors bind the same
 * three named data stores. The many private fields hold the page's shared state: input values,
 * control names and visibility, paging counters and the current row index of grid 216.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.fiscal;
namespace GeneXus.Programs {
   public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone page. It creates its own GxContext and loads the data stores into it
      /// before looking up "Dashboards", "Logs" and "Default" by name. It sets IsMain to true and
      /// applies the "Blank" theme, which the other constructor does not.
      /// </summary>
      public renvivel028( )
      {
         context = new GxContext( );
         // LoadDataStores must run before the three GetDataStore lookups below, because this
         // constructor's context is brand new.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds the page on a context the caller supplies, with IsMain set to false. It neither
      /// loads data stores nor sets a theme, so the three lookups get whatever data stores that
      /// context already holds.
      /// </summary>
      public renvivel028( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the five call arguments in their AV fields before anything else runs, then calls
      /// ExecutePrivate. In this code, these assignments are the only place the arguments reach the
      /// fields. Any later step that reads AV73pEmpCodigo through AV108pHashCFE therefore depends
      /// on this order.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           short aP1_pCfeTipo ,
                           string aP2_pCfeSerie ,
                           int aP3_pCFENumero ,
                           string aP4_pHashCFE )
      {
         this.AV73pEmpCodigo = aP0_pEmpCodigo;
         this.AV74pCfeTipo = aP1_pCfeTipo;
         this.AV75pCfeSerie = aP2_pCfeSerie;
         this.AV76pCFENumero = aP3_pCFENumero;
         // The hash goes to AV108pHashCFE. AV107HashCFE is a separate field that this code never
         // assigns.
         this.AV108pHashCFE = aP4_pHashCFE;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic so the page runs in dynamic mode, then passes control to webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the page's eleven selection controls: ten GXCombobox instances and one GXCheckbox.
      /// Their fields have no initializers, so each one is null until this method runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCtlcfetipo = new GXCombobox();
         cmbavCfetipo = new GXCombobox();
         cmbavStatuscfe = new GXCombobox();
         cmbavFiltrodata = new GXCombobox();
         cmbavPcfetipo = new GXCombobox();
         chkavCtlselecionado1 = new GXCheckbox();
         cmbavCtlcfetipo1 = new GXCombobox();
         cmbavCtlcfestatus1 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavImportarreferenciar = new GXCombobox();
         cmbavCaesopcoes = new GXCombobox();
      }

      /// <summary>
      /// Sets up the page properties, then decides how to handle the request from its first
      /// parameter. Every early return skips the PushCurrentUrl step at the end. On a rejected Ajax
      /// call it also sets GxWebError to 1.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         // The parameter dispatch runs only when nGotPars is zero. If nGotPars is anything else,
         // the method goes straight to the local-storage check below.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read under the name "pEmpCodigo". A copy is kept before
            // decryption, because a plain page request must go on with the value exactly as it
            // arrived.
            gxfirstwebparm = GetFirstPar( "pEmpCodigo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // After decryption, the value is compared against fixed markers: "dyncall",
            // "gxajaxEvt", "gxfullajaxEvt" and the two Gridcferefer markers. Any other value means
            // a normal request.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call switches to Ajax call mode and checks that the call is valid. It then
            // hands the next parameter to dyncall and returns without running the rest of the
            // method.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // If the call is not valid, GxWebError is set to 1 and the method returns at once,
               // so dyncall is never reached.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pEmpCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pEmpCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcferefer") == 0 )
            {
               gxnrGridcferefer_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcferefer") == 0 )
            {
               gxgrGridcferefer_refresh_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // On a normal request the saved value replaces the decrypted one. This way later
               // reads of gxfirstwebparm see the parameter as it arrived.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         // This runs for every path that did not return early, including the case where nGotPars
         // is not zero. The current URL is pushed only when the context reports no local storage
         // support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles an Ajax request for a new row in grid 216. It reads the row count and the numeric
      /// and string row indexes from the request and switches to Ajax call mode. It then checks the
      /// call before gxnrGridcferefer_newrow may run. If the check fails, GxWebError becomes 1 and
      /// no row is produced.
      /// </summary>
      protected void gxnrGridcferefer_newrow_invoke( )
      {
         // The request text is parsed with "." as the decimal separator and then cast to int. For
         // example, "12" becomes 12, and a fractional value such as "3.7" loses its fraction when
         // cast.
         nRC_GXsfl_216 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_216"), "."));
         nGXsfl_216_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_216_idx"), "."));
         // The string index is taken as sent and is not rebuilt from the numeric index. The two
         // values arrive together from the request, for example 5 and "0005".
         sGXsfl_216_idx = GetPar( "sGXsfl_216_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridcferefer_newrow();
         /* End function gxnrGridcferefer_newrow_invoke */
      }

      /// <summary>
      /// Each input field (AV73, AV74, AV75, AV76, AV108) has a wcpO-prefixed twin of the same type
      /// declared next to it.
      /// </summary>
      private short AV74pCfeTipo ;
      private short wcpOAV74pCfeTipo ;
      /// <summary>
      /// End-of-data flag for the Gridcferefer grid, kept with the other GRIDCFEREFER paging
      /// fields.
      /// </summary>
      private short GRIDCFEREFER_nEOF ;
      /// <summary>
      /// The nRcdExists and nIsMod fields come in pairs, numbered 5, 4 and 3.
      /// </summary>
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB checks this: zero means the parameters still have to be read from the request and
      /// dispatched.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB and gxnrGridcferefer_newrow_invoke whenever a request fails the Ajax
      /// validity check.
      /// </summary>
      private short GxWebError ;
      private short AV65Etapa ;
      private short AV47FiltroData ;
      /// <summary>
      /// Holds the Ajax mode flag for the current request. In this code, setAjaxCallMode and
      /// setAjaxEventMode pick the mode, and only for the Ajax branches.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV105TpComprovante ;
      private short AV98EmpSucStatus ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV44CfeTipo ;
      private short AV46StatusCFE ;
      private short AV66ImportarReferenciar ;
      private short AV129CAEsOpcoes ;
      private short subGridcferefer_Backcolorstyle ;
      /// <summary>
      /// Total page count and grid line count for the paging controls. The page count also has an
      /// editable field, edtavTotalpaginas.
      /// </summary>
      private short AV57TotalPaginas ;
      private short AV99auxCfeTipo ;
      private short AV121ir ;
      private short AV58LinhasGrid ;
      private short AV134resto ;
      private short AV133auxPagAtual ;
      private short AV59i ;
      private short AV96ErrorCode ;
      private short AV130CAE ;
      private short AV131TipoCAEEspecialAux ;
      /// <summary>
      /// There are ten Acesso_ fields in this list, and each one is followed by its own set of
      /// three GXt_int temporaries, numbered 4 through 33.
      /// </summary>
      private short AV84Acesso_eFactura ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short GXt_int6 ;
      private short AV85Acesso_eTicket ;
      private short GXt_int7 ;
      private short GXt_int8 ;
      private short GXt_int9 ;
      private short AV86Acesso_eRemito ;
      private short GXt_int10 ;
      private short GXt_int11 ;
      private short GXt_int12 ;
      private short AV87Acesso_eResguardo ;
      private short GXt_int13 ;
      private short GXt_int14 ;
      private short GXt_int15 ;
      private short AV106Acesso_eBoleta ;
      private short GXt_int16 ;
      private short GXt_int17 ;
      private short GXt_int18 ;
      private short AV88Acesso_NotaCredito ;
      private short GXt_int19 ;
      private short GXt_int20 ;
      private short GXt_int21 ;
      private short AV89Acesso_NotaDebito ;
      private short GXt_int22 ;
      private short GXt_int23 ;
      private short GXt_int24 ;
      private short AV90Acesso_NotaExportacao ;
      private short GXt_int25 ;
      private short GXt_int26 ;
      private short GXt_int27 ;
      private short AV91Acesso_NotaCuentaAjena ;
      private short GXt_int28 ;
      private short GXt_int29 ;
      private short GXt_int30 ;
      private short AV94Acesso_RENVIVEL018 ;
      private short GXt_int31 ;
      private short GXt_int32 ;
      private short GXt_int33 ;
      /// <summary>
      /// The subGridcferefer_ short and int fields below hold the grid's display settings: back
      /// style, selection, hovering, collapsing and colours.
      /// </summary>
      private short nGXWrapped ;
      private short subGridcferefer_Backstyle ;
      private short subGridcferefer_Titlebackstyle ;
      private short subGridcferefer_Allowselection ;
      private short subGridcferefer_Allowhovering ;
      private short subGridcferefer_Allowcollapsing ;
      private short subGridcferefer_Collapsed ;
      /// <summary>
      /// Input CFE number, set by execute from its fourth argument.
      /// </summary>
      private int AV76pCFENumero ;
      private int wcpOAV76pCFENumero ;
      /// <summary>
      /// Row count of grid 216, read from the "nRC_GXsfl_216" request parameter when a new row is
      /// requested.
      /// </summary>
      private int nRC_GXsfl_216 ;
      private int subGridcferefer_Rows ;
      private int AV83CAECFENumero ;
      private int AV147GXV2 ;
      /// <summary>
      /// Visibility and enabled flags for the page's tables, edit fields and buttons are int
      /// fields. Their names repeat the control name with a _Visible or _Enabled suffix.
      /// </summary>
      private int subGridcferefer_Visible ;
      private int subGridcferefer_Islastpage ;
      private int tblTablesdtsaida1_Visible ;
      private int edtavPempcodigo_Visible ;
      private int edtavPcfeserie_Visible ;
      private int edtavPcfenumero_Visible ;
      private int edtavEtapa_Visible ;
      private int edtavRetornoindglobal_Visible ;
      private int edtavHashcfe_Visible ;
      private int edtavCtlempcodigo1_Enabled ;
      private int edtavCtlcfeserie_Enabled ;
      private int edtavCtlcfenumero1_Enabled ;
      private int edtavCtlcfercprazsocial1_Enabled ;
      private int edtavCtlcfedatemiss1_Enabled ;
      private int edtavCtlmotivo_Enabled ;
      private int edtavMostrando1_Enabled ;
      private int edtavMostrando2_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGridcferefer_Width ;
      private int GRIDCFEREFER_nGridOutOfScope ;
      private int AV43CFENumero ;
      private int AV160GXV13 ;
      private int tblTblcfetipo2_Visible ;
      private int tblTblcferefer_Visible ;
      private int tblTblcfetipo_Visible ;
      private int tblTblcfecae_Visible ;
      private int AV161GXV14 ;
      private int AV162GXV15 ;
      private int AV163GXV16 ;
      private int AV164GXV17 ;
      private int AV165GXV18 ;
      private int AV166GXV19 ;
      private int tblTblfildatas_Visible ;
      /// <summary>
      /// Enabled flags for the first, previous, next and last paging buttons. Their CSS classes are
      /// held separately in the matching _Class strings.
      /// </summary>
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int AV169GXV20 ;
      private int lblTxbtipocfe_Visible ;
      private int divPaginacao_Visible ;
      private int AV171GXV21 ;
      private int AV172GXV22 ;
      private int bttBtnenviomanual_Visible ;
      private int idxLst ;
      private int subGridcferefer_Backcolor ;
      private int subGridcferefer_Allbackcolor ;
      private int subGridcferefer_Titlebackcolor ;
      private int subGridcferefer_Selectedindex ;
      private int subGridcferefer_Selectioncolor ;
      private int subGridcferefer_Hoveringcolor ;
      /// <summary>
      /// Input company code, set by execute from its first argument. The constructors never set it.
      /// </summary>
      private long AV73pEmpCodigo ;
      private long wcpOAV73pEmpCodigo ;
      /// <summary>
      /// Paging position for the Gridcferefer grid: the first record on the page, the current
      /// record and the total record count. All three are long.
      /// </summary>
      private long GRIDCFEREFER_nFirstRecordOnPage ;
      private long AV132TotalCFE ;
      private long GRIDCFEREFER_nCurrentRecord ;
      /// <summary>
      /// Current page number as a long. The page is chosen through the cmbavPagatual combo, and
      /// AV133auxPagAtual holds a short counterpart.
      /// </summary>
      private long AV56PagAtual ;
      private long GRIDCFEREFER_nRecordCount ;
      private long A1EmpCodigo ;
      private long GXt_int2 ;
      private long GXt_int3 ;
      /// <summary>
      /// The first request parameter after decryption, and its copy from before decryption. INITWEB
      /// writes both values back into gxfirstwebparm for normal requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// Each on-screen control has an _Internalname string field. Many also have _Jsonclick and
      /// _Caption or _Class strings, named after the control.
      /// </summary>
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sStyleString ;
      private string subGridcferefer_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavCtlselecionado1_Internalname ;
      private string edtavCtlempcodigo1_Internalname ;
      private string cmbavCtlcfetipo1_Internalname ;
      private string edtavCtlcfeserie_Internalname ;
      private string edtavCtlcfenumero1_Internalname ;
      private string edtavCtlcfercprazsocial1_Internalname ;
      private string edtavCtlcfedatemiss1_Internalname ;
      private string cmbavCtlcfestatus1_Internalname ;
      private string edtavCtlcfetotmntpagar1_Internalname ;
      private string edtavCtlmotivo_Internalname ;
      private string GXDecQS ;
      private string edtavEtapa_Internalname ;
      private string AV158Pgmdesc ;
      private string tblTablesdtsaida1_Internalname ;
      private string edtavPempcodigo_Internalname ;
      private string cmbavPcfetipo_Internalname ;
      private string edtavPcfeserie_Internalname ;
      private string edtavPcfenumero_Internalname ;
      private string edtavRetornoindglobal_Internalname ;
      private string edtavHashcfe_Internalname ;
      private string edtavMostrando1_Internalname ;
      private string edtavMostrando2_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string cmbavCtlcfetipo_Internalname ;
      private string cmbavCfetipo_Internalname ;
      private string edtavCfercprazsocial_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string cmbavStatuscfe_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string cmbavFiltrodata_Internalname ;
      private string edtavDataini_Internalname ;
      private string edtavDatafim_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string cmbavImportarreferenciar_Internalname ;
      private string cmbavCaesopcoes_Internalname ;
      private string tblTblcfetipo2_Internalname ;
      private string lblTxbjstopo_Caption ;
      private string lblTxbjstopo_Internalname ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtmensagem2_Internalname ;
      private string tblTblcferefer_Internalname ;
      private string tblTblcfetipo_Internalname ;
      private string tblTblcfecae_Internalname ;
      private string tblTblfildatas_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string lblTxtajudaresolucion_Caption ;
      private string lblTxtajudaresolucion_Internalname ;
      private string lblTxbtipocfe_Internalname ;
      private string GXt_char1 ;
      private string divPaginacao_Internalname ;
      /// <summary>
      /// CSS class strings for the per-document-type rows, one for each row name below. Each has a
      /// matching button Internalname and Jsonclick pair further down.
      /// </summary>
      private string rowRow_efactura_Class ;
      private string rowRow_eticket_Class ;
      private string rowRow_eboleta_Class ;
      private string rowRow_nceboleta_Class ;
      private string rowRow_ndeboleta_Class ;
      private string rowRow_ncefactura_Class ;
      private string rowRow_ndefactura_Class ;
      private string rowRow_nceticket_Class ;
      private string rowRow_ndeticket_Class ;
      private string rowRow_eremito_Class ;
      private string rowRow_eresguardo_Class ;
      private string rowRow_efacturaexportacao_Class ;
      private string rowRow_ncefacturaexportacao_Class ;
      private string rowRow_ndefacturaexportacao_Class ;
      private string rowRow_eremitoexportacao_Class ;
      private string rowRow_efacturactaaj_Class ;
      private string rowRow_ncefacturactaaj_Class ;
      private string rowRow_ndefacturactaaj_Class ;
      private string rowRow_eticketctaaj_Class ;
      private string rowRow_nceticketctaaj_Class ;
      private string rowRow_ndeticketctaaj_Class ;
      private string bttBtnenviomanual_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string edtavEtapa_Jsonclick ;
      private string tblTable3_Internalname ;
      private string divDivwizardsteps_Internalname ;
      private string lblWizardpasso1_Internalname ;
      private string lblWizardpasso1_Jsonclick ;
      private string lblWizardpasso2_Internalname ;
      private string lblWizardpasso2_Jsonclick ;
      private string lblWizardpasso3_Internalname ;
      private string lblWizardpasso3_Jsonclick ;
      private string lblWizardpasso4_Internalname ;
      private string lblWizardpasso4_Jsonclick ;
      private string lblWizardpasso5_Internalname ;
      private string lblWizardpasso5_Jsonclick ;
      private string divSection5_Internalname ;
      private string lblTxtcabecalho4_Internalname ;
      private string lblTxtcabecalho4_Jsonclick ;
      private string lblTextcae_Internalname ;
      private string lblTextcae_Jsonclick ;
      private string cmbavCaesopcoes_Jsonclick ;
      private string lblTxtajudaresolucion_Jsonclick ;
      private string bttButton23_Internalname ;
      private string bttButton23_Jsonclick ;
      private string lblTxtcabecalho3_Internalname ;
      private string lblTxtcabecalho3_Jsonclick ;
      private string tblTable10_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavImportarreferenciar_Jsonclick ;
      private string bttButton19_Internalname ;
      private string bttButton19_Jsonclick ;
      private string edtavHashcfe_Jsonclick ;
      private string lblTxtmensagem2_Jsonclick ;
      private string tblTable9_Internalname ;
      private string divSection4_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable8_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavMostrando1_Jsonclick ;
      private string edtavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTxbtipocfe_Jsonclick ;
      private string cmbavCfetipo_Jsonclick ;
      private string edtavPempcodigo_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavCfercprazsocial_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavCfeserie_Jsonclick ;
      private string edtavPcfeserie_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavStatuscfe_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavCfenumero_Jsonclick ;
      private string edtavPcfenumero_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string divSection2_Internalname ;
      private string bttButton17_Internalname ;
      private string bttButton17_Jsonclick ;
      private string cmbavPcfetipo_Jsonclick ;
      private string divSection3_Internalname ;
      private string bttButton18_Internalname ;
      private string bttButton18_Jsonclick ;
      private string tblTable4_Internalname ;
      private string cmbavFiltrodata_Jsonclick ;
      private string lblCt_dataini_Internalname ;
      private string lblCt_dataini_Jsonclick ;
      private string edtavDataini_Jsonclick ;
      private string lblCt_datafim_Internalname ;
      private string lblCt_datafim_Jsonclick ;
      private string edtavDatafim_Jsonclick ;
      private string lblTxtcabecalho2_Internalname ;
      private string lblTxtcabecalho2_Jsonclick ;
      private string lblTxbjstopo_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavCtlcfetipo_Jsonclick ;
      private string bttBtnefactura_Internalname ;
      private string bttBtnefactura_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttBtneticket_Internalname ;
      private string bttBtneticket_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttBtneboleta_Internalname ;
      private string bttBtneboleta_Jsonclick ;
      private string bttButton13_Internalname ;
      private string bttButton13_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton15_Internalname ;
      private string bttButton15_Jsonclick ;
      private string bttButton21_Internalname ;
      private string bttButton21_Jsonclick ;
      private string bttButton20_Internalname ;
      private string bttButton20_Jsonclick ;
      private string bttButton22_Internalname ;
      private string bttButton22_Jsonclick ;
      private string bttBtneremito_Internalname ;
      private string bttBtneremito_Jsonclick ;
      private string bttButton14_Internalname ;
      private string bttButton14_Jsonclick ;
      private string bttBtneresguardo_Internalname ;
      private string bttBtneresguardo_Jsonclick ;
      private string bttButton16_Internalname ;
      private string bttButton16_Jsonclick ;
      private string bttBtnefacturaexp_Internalname ;
      private string bttBtnefacturaexp_Jsonclick ;
      private string bttBtnefacturaexpcnt_Internalname ;
      private string bttBtnefacturaexpcnt_Jsonclick ;
      private string bttBtnncefacturaexp_Internalname ;
      private string bttBtnncefacturaexp_Jsonclick ;
      private string bttBtnncefacturaexpcnt_Internalname ;
      private string bttBtnncefacturaexpcnt_Jsonclick ;
      private string bttBtnndefacturaexp_Internalname ;
      private string bttBtnndefacturaexp_Jsonclick ;
      private string bttBtnndefacturaexpcnt_Internalname ;
      private string bttBtnndefacturaexpcnt_Jsonclick ;
      private string bttBtneremitoexp_Internalname ;
      private string bttBtneremitoexp_Jsonclick ;
      private string bttBtneremitoexpcnt_Internalname ;
      private string bttBtneremitoexpcnt_Jsonclick ;
      private string bttBtnefacturactaaj_Internalname ;
      private string bttBtnefacturactaaj_Jsonclick ;
      private string bttBtnefacturactaajcnt_Internalname ;
      private string bttBtnefacturactaajcnt_Jsonclick ;
      private string bttBtnncefacturactaaj_Internalname ;
      private string bttBtnncefacturactaaj_Jsonclick ;
      private string bttBtnncefacturactaajcnt_Internalname ;
      private string bttBtnncefacturactaajcnt_Jsonclick ;
      private string bttBtnndefacturactaaj_Internalname ;
      private string bttBtnndefacturactaaj_Jsonclick ;
      private string bttBtnndefacturactaajcnt_Internalname ;
      private string bttBtnndefacturactaajcnt_Jsonclick ;
      private string bttBtneticketctaaj_Internalname ;
      private string bttBtneticketctaaj_Jsonclick ;
      private string bttBtneticketctaajcnt_Internalname ;
      private string bttBtneticketctaajcnt_Jsonclick ;
      private string bttBtnnceticketctaaj_Internalname ;
      private string bttBtnnceticketctaaj_Jsonclick ;
      private string bttBtnnceticketctaajcnt_Internalname ;
      private string bttBtnnceticketctaajcnt_Jsonclick ;
      private string bttBtnndeticketctaaj_Internalname ;
      private string bttBtnndeticketctaaj_Jsonclick ;
      private string bttBtnndeticketctaajcnt_Internalname ;
      private string bttBtnndeticketctaajcnt_Jsonclick ;
      private string bttBtnenviomanual_Jsonclick ;
      private string subGridcferefer_Class ;
      private string subGridcferefer_Linesclass ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtlempcodigo1_Jsonclick ;
      private string cmbavCtlcfetipo1_Jsonclick ;
      private string edtavCtlcfeserie_Jsonclick ;
      private string edtavCtlcfenumero1_Jsonclick ;
      private string edtavCtlcfercprazsocial1_Jsonclick ;
      private string edtavCtlcfedatemiss1_Jsonclick ;
      private string cmbavCtlcfestatus1_Jsonclick ;
      private string edtavCtlcfetotmntpagar1_Jsonclick ;
      private string edtavCtlmotivo_Jsonclick ;
      private string subGridcferefer_Header ;
      /// <summary>
      /// Date and time fields: an empty-date holder, the current date, and the start and end of the
      /// date filter chosen through cmbavFiltrodata.
      /// </summary>
      private DateTime AV124EmptyDateTime ;
      private DateTime Gx_date ;
      private DateTime AV48DataIni ;
      private DateTime AV49DataFim ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV80isFiltroCFETipo ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV92isNotaCredito ;
      private bool AV93isNotaDebito ;
      private bool gx_refresh_fired ;
      private bool gx_BV216 ;
      private bool AV116isAlgumCFERefer ;
      private bool AV139isJaExiste ;
      private bool n2503SocProdutosBmsCore ;
      private bool AV144isAllowed ;
      private bool AV127isMaisQueUmCAEDisponivel ;
      /// <summary>
      /// Fields starting with A hold values in the same shape as the H006I arrays below. For
      /// example, A2503SocProdutosBmsCore matches H006I4_A2503SocProdutosBmsCore, and the bool
      /// n2503SocProdutosBmsCore goes with it.
      /// </summary>
      private string A2503SocProdutosBmsCore ;
      private string AV35Retorno ;
      private string AV143SocProdutosBmsCore ;
      /// <summary>
      /// Input series and hash, set by execute from its third and fifth arguments.
      /// </summary>
      private string AV75pCfeSerie ;
      private string AV108pHashCFE ;
      private string wcpOAV75pCfeSerie ;
      private string wcpOAV108pHashCFE ;
      private string AV107HashCFE ;
      private string AV145EmpChaveParceiro ;
      private string A2505ParUseBMSCoreValidations ;
      private string A1575SocClaveSocio ;
      private string AV82CAESerie ;
      private string AV126CAETipoCAEEspecial ;
      private string AV71RetornoIndGlobal ;
      private string AV42CFERcpRazSocial ;
      private string AV45CFESerie ;
      private string AV53Mostrando1 ;
      private string AV54Mostrando2 ;
      private string AV55TotalRegistors ;
      private string A508EmpChaveParceiro ;
      private string AV109SessionDig001Saida ;
      private string AV81SessionDIG006 ;
      private string AV110SessionTipOperacao ;
      private string AV138key ;
      private string AV111SessaoValidarNovoCFE ;
      private string AV117txtensagem ;
      private string AV112SessionOpcao ;
      private string AV141ParUseBMSCoreValidations ;
      private string AV142BMSCoreItemProdutoIdExterno ;
      private string AV97ErrorDsc ;
      private string AV123Autorizado ;
      private string AV140EmpNotSuporteLink ;
      private string AV122sessionIsDigitando ;
      /// <summary>
      /// Container, row and column objects used to describe the Gridcferefer grid.
      /// </summary>
      private GXWebGrid GridcfereferContainer ;
      private GXWebRow GridcfereferRow ;
      private GXWebColumn GridcfereferColumn ;
      private IGxSession AV5WebSession ;
      private GXWebForm Form ;
      private GXWindow AV70Window ;
      /// <summary>
      /// The three data stores, looked up by name in both constructors from whichever context the
      /// page uses.
      /// </summary>
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The eleven selection controls declared below are created only in createObjects. Until it
      /// runs, each field is null.
      /// </summary>
      private GXCombobox cmbavCtlcfetipo ;
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavStatuscfe ;
      private GXCombobox cmbavFiltrodata ;
      private GXCombobox cmbavPcfetipo ;
      private GXCheckbox chkavCtlselecionado1 ;
      private GXCombobox cmbavCtlcfetipo1 ;
      private GXCombobox cmbavCtlcfestatus1 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavImportarreferenciar ;
      private GXCombobox cmbavCaesopcoes ;
      /// <summary>
      /// Structured data objects for the page. Their SDT type names appear as they are declared.
      /// </summary>
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtSDTDig001Saida AV16SDTDig001Saida ;
      private SdtSDTDIG002Saida AV51SDTDIG002Saida ;
      /// <summary>
      /// A simple collection of short values, declared next to the AV130CAE and
      /// AV126CAETipoCAEEspecial fields.
      /// </summary>
      private GxSimpleCollection<short> AV128CAEs ;
      private SdtSDTDIG002Entrada AV50SDTDIG002Entrada ;
      private SdtSDTDIG006Entrada AV68SDTDIG006Entrada ;
      private SdtSDTBread AV6SDTBRead ;
      /// <summary>
      /// Data store provider field, declared next to the H006I result arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays that share a prefix (H006I2, H006I3, H006I4) are declared together, one array per
      /// column name.
      /// </summary>
      private long[] H006I2_A169ProCodigo ;
      private long[] H006I2_A1EmpCodigo ;
      private string[] H006I2_A508EmpChaveParceiro ;
      private SdtSDTDIG002Saida_CFEsItem AV104SDTDIG006Entrada_Dados_SDTDIG002Saida_CFEs ;
      private SdtSDTDIG002Saida AV135auxSDTDIG002Saida ;
      /// <summary>
      /// A base collection of SdtSDTCFERefer_Refer items. AV115CFERefer is declared with the same
      /// item type.
      /// </summary>
      private GXBaseCollection<SdtSDTCFERefer_Refer> AV114SDTCFERefer ;
      private SdtSDTDIG002Saida_CFEsItem AV113cfeItem ;
      private SdtSDTCFERefer_Refer AV115CFERefer ;
      private SdtSDTDIG002Saida_CFEsItem AV136item ;
      private SdtSDTDIG002Saida_CFEsItem AV137item2 ;
      private long[] H006I3_A224ParCodigo ;
      private string[] H006I3_A2505ParUseBMSCoreValidations ;
      private long[] H006I4_A1574SocSequencial ;
      private string[] H006I4_A1575SocClaveSocio ;
      private string[] H006I4_A2503SocProdutosBmsCore ;
      /// <summary>
      /// This bool array goes with H006I4_A2503SocProdutosBmsCore, just as n2503SocProdutosBmsCore
      /// goes with A2503SocProdutosBmsCore.
      /// </summary>
      private bool[] H006I4_n2503SocProdutosBmsCore ;
      /// <summary>
      /// Two message lists, one named Back and one named Lcl.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Current row index of grid 216, starting at 1. gxnrGridcferefer_newrow_invoke overwrites it
      /// from the request.
      /// </summary>
      private int nGXsfl_216_idx=1 ;
      private int nGXsfl_216_fel_idx=1 ;
      private int nGXsfl_216_bak_idx=1 ;
      /// <summary>
      /// Text form of the row index, written as four zero-padded digits. The starting value "0001"
      /// matches index 1, and row 12 would be "0012".
      /// </summary>
      private string sGXsfl_216_idx="0001" ;
      /// <summary>
      /// Text forms of the fel and bak indexes. Like the main index, both start at 1 and "0001".
      /// </summary>
      private string sGXsfl_216_fel_idx="0001" ;
      /// <summary>
      /// Flag for whether grid 216 is refreshing. It starts as false.
      /// </summary>
      private bool bGXsfl_216_Refreshing=false ;
   }
}
