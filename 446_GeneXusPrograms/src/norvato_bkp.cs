/*
 * Handles one HTTP request for a GeneXus web page (a data area) and writes the opening of its HTML
 * form. webExecute creates the combo boxes once, then runs INITWEB, which reads and decrypts the
 * first request parameter and sends dynamic calls, Ajax events and new-row requests for Grid1 down
 * their own paths. For requests outside Ajax call mode, it hands rendering to a masterpage object
 * that has this page registered as its data area, then writes either a JSON reply or a redirect.
 * RenderHtmlOpenForm writes the head, scripts, body style and a form that posts back to
 * norvato_bkp.aspx. The long field list holds control, screen and data-store state shared by the
 * rest of the partial class.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class norvato_bkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: the page owns a brand-new context, so data stores must be loaded
      /// into it before "Default" can be looked up. IsMain set to true marks this instance as the
      /// top-level page, and the theme is set here because no caller has set one.
      /// </summary>
      public norvato_bkp( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for use inside an existing context: it shares the caller's context and leaves
      /// IsMain false. It does not reload data stores or set a theme, so the caller's context must
      /// already provide the "Default" store.
      /// </summary>
      public norvato_bkp( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that runs the whole request pipeline through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         // isStatic is cleared before webExecute starts, so the request runs with this page in
         // non-static mode.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Called from webExecute only while initialized is 0 and before initialize(), so every combo
      /// box exists before any later step of the request reads or fills it.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEnttipo = new GXCombobox();
         cmbavTipodtafiltro = new GXCombobox();
         cmbavEntstatusacusedgi = new GXCombobox();
         cmbavEntestado = new GXCombobox();
         cmbavEntstatusrespuesta = new GXCombobox();
         cmbEntTipo = new GXCombobox();
         cmbEntEstRespuesta = new GXCombobox();
         cmbEntFrmValida = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Resets the theme and properties, then reads the request parameters once, while nGotPars is
      /// 0. Its job is to pick the request mode from the first parameter. Every early return leaves
      /// GxWebError set or the request already handled, and webExecute still runs cleanup
      /// afterwards.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("Blank");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, so the
            // plain-request branch below can put back the value as it arrived.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Dynamic call: the page switches to Ajax call mode, checks the call, then hands the
            // next parameter to dyncall and stops. No normal page rendering follows.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed check sets GxWebError to 1 and returns. This flag later stops
               // ExecuteStartEvent from running STARTCY2 and stops webExecute from writing the
               // JSON response.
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
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // NumberUtil.Val parses the text with "." as the decimal separator, and the result
               // is narrowed to short for the grid counters.
               nRC_GXsfl_167 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_167_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_167_idx = GetNextPar( );
               edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               edtavEntestadogrid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Builds the new grid row and returns at once, so no full page is rendered for this
               // request.
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else
            {
               // Plain request: the check is called with false instead of true. After it passes,
               // the undecrypted first parameter is restored, because no Ajax marker was found.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed onto the context only when the context reports that local
         // storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request driver. It creates objects once, routes the request in INITWEB, renders
      /// through the master page when not in Ajax call mode, and always ends with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Only requests outside Ajax call mode get here. Dynamic calls and new-row requests have
         // already finished their work inside INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets this page as its data area before the SPA request is validated
            // and before the master page runs its own webExecute.
            this.MasterPageObj = new GeneXus.Programs.masterpage(context);
            this.MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            this.MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets output turned back
            // on and a reply written. The reply is JSON when wjLoc is blank, and a redirect to
            // wjLoc otherwise.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // wjLoc is right-trimmed before the empty test, so a value made only of spaces also
               // counts as no redirect target.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     // On the redirect path, output is disabled for Ajax requests before headers
                     // are rendered and the redirect and queued Ajax commands are sent.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path through this method, including when INITWEB returned early with
         // GxWebError set.
         cleanup();
      }

      /// <summary>
      /// Runs PACY2, then reports the request mode as 1 for Ajax call mode and 0 otherwise.
      /// STARTCY2 runs only when the mode is 0 and GxWebError is 0. For example, a dynamic call
      /// returns 1 and skips STARTCY2, and a plain request that failed its check returns 0 but
      /// still skips STARTCY2.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PACY2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTCY2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers together with the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes everything from the page title to the opening of the main form, in document order.
      /// The steps are: title, optional BASE element, styles, script includes, raw header HTML,
      /// closing the header, the body tag, then the form and its hidden event fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty, so relative links resolve
         // against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are skipped when nGXWrapped is 1. Any other value writes them after
         // this page's own styles.
         if ( ! ( nGXWrapped == 1 ) )
         {
            this.MasterPageObj.master_styles();
         }
         // Most script URLs get a query string from the context's build number, so the URL changes
         // when that number changes. gxcfg.js uses a fixed query string instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxcfg.js", "?2017121515465663");
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 108056));
         // Raw header HTML from the form goes in last, just before the header is closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body") ;
         // Example: with nGXWrapped 0 and a blank Background, the style is
         // "background-color:X;color:Y;" followed by ";-moz-opacity:0;opacity:0;", so the body
         // starts out fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after
         // right-trimming. Its URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page's own aspx, run through formatLink, and novalidate
         // turns off the browser's built-in field validation.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\""+formatLink("norvato_bkp.aspx")+"\">") ;
         // The three hidden fields start empty and carry the event name, the grid id and the row
         // id of a posted event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         // Saves whether JavaScript output is enabled at the moment the form opening has been
         // written.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// INITWEB reads request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when an Ajax check fails. Zero lets STARTCY2 run and lets the Ajax
      /// JSON or redirect reply be written.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Grid1 row count, taken from the first parameter of a new-row request.
      /// </summary>
      private short nRC_GXsfl_167 ;
      /// <summary>
      /// While 0, webExecute runs createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Last mode reported by ExecuteStartEvent: 1 for Ajax call mode, 0 otherwise.
      /// </summary>
      private short gxajaxcallmode ;
      private short GRID1_nEOF ;
      private short AV43gridCount ;
      private short A194RepTipo ;
      private short A1088EntEstado ;
      private short wbEnd ;
      private short wbStart ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A932EntEstRespuesta ;
      private short nDonePA ;
      private short AV73EntTipo ;
      private short AV74TipoDtaFiltro ;
      private short AV69EntEstado ;
      private short AV39ENTStatusRespuesta ;
      private short AV50Mostrando2 ;
      private short AV55PagAtual ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Sortable ;
      private short AV60TotalPaginas ;
      private short AV52ObjUsrConsultar ;
      private short AV54ObjUsrIncluir ;
      private short AV51ObjUsrAlterar ;
      private short AV53ObjUsrExcluir ;
      private short AV65EmpSucStatus ;
      private short AV85GXLvl247 ;
      private short AV44i ;
      private short AV8auxENTCodDGISucursal ;
      private short AV16auxENTTipo ;
      private short AV66ErrorCode ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// 1 skips the master page styles in RenderHtmlOpenForm. 0 makes the body start transparent.
      /// </summary>
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Both column visibility flags can be overwritten by the fourth and fifth parameters of a
      /// Grid1 new-row request.
      /// </summary>
      private int edtavAcoeshtml_Visible ;
      private int edtavEntestadogrid_Visible ;
      private int subGrid1_Rows ;
      private int edtavStrsdtcamposmarcados_Visible ;
      private int edtavStrsdtcamposmarcados_Enabled ;
      private int A286EntNumero ;
      private int subGrid1_Islastpage ;
      private int lblTxbrejeitartodos_Visible ;
      private int lblTxbconfirmartodos_Visible ;
      private int edtavAcoeshtml_Enabled ;
      private int edtavEntstatusacusedgigrid_Enabled ;
      private int edtavEntstatusrespuestagrid_Enabled ;
      private int edtavEnttipogrid_Enabled ;
      private int edtavEntestadogrid_Enabled ;
      private int edtavAcoes_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrid1_Width ;
      private int AV34EntNumero ;
      private int bttBtnresponder_Enabled ;
      private int bttBtnresponder_Visible ;
      private int bttBtnuploadcfeee_Enabled ;
      private int bttBtnuploadcfeee_Visible ;
      private int lblTbestadocfe_Visible ;
      private int edtavAcoeshtml_Backcolor ;
      private int edtavEnttipogrid_Backcolor ;
      private int edtavEntstatusrespuestagrid_Backcolor ;
      private int edtavEntstatusacusedgigrid_Backcolor ;
      private int edtEntNSU_Backcolor ;
      private int edtEntNumero_Backcolor ;
      private int edtEntSerie_Backcolor ;
      private int edtEntFchEmis_Backcolor ;
      private int edtEntRutEmi_Backcolor ;
      private int edtEntEmiRazSocial_Backcolor ;
      private int edtavAcoes_Backcolor ;
      private int edtavEntestadogrid_Backcolor ;
      private int AV84GXV1 ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int AV13auxENTNumero ;
      private int AV88GXV2 ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavEntstatusacusedgigrid_Visible ;
      private int edtavEntstatusrespuestagrid_Visible ;
      private int edtavEnttipogrid_Visible ;
      private int edtavAcoes_Visible ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavStrsdtcamposmarcados_Backcolor ;
      private long GRID1_nFirstRecordOnPage ;
      private long A193RepCodigo ;
      private long A931EntNSU ;
      private long A836EntIdEmisor ;
      private long A835EntIdRespuesta ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private long AV33EntNSUIni ;
      private long AV32EntNSUFim ;
      private long AV29EmpCodigo ;
      private long AV28Cor ;
      private long AV11auxENTIDEmisor ;
      private long AV12auxENTIDRespuesta ;
      private decimal AV83Entnsufimwhen ;
      /// <summary>
      /// Holds the decrypted first parameter, or a later parameter after an Ajax event. The _bkp
      /// field keeps the raw text that arrived, which plain requests restore.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// When not empty, RenderHtmlOpenForm writes it as the page's BASE href.
      /// </summary>
      private string sDynURL ;
      /// <summary>
      /// Form attribute text and body style string, both rebuilt on every call to
      /// RenderHtmlOpenForm.
      /// </summary>
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmsg_Internalname ;
      private string lblTxtmsg_Caption ;
      private string lblTxtmsg_Jsonclick ;
      private string divDivbtnrodape_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string edtavStrsdtcamposmarcados_Internalname ;
      private string lblTxtatualizar_Internalname ;
      private string lblTxtatualizar_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavAcoeshtml_Internalname ;
      private string edtavEntstatusacusedgigrid_Internalname ;
      private string edtavEntstatusrespuestagrid_Internalname ;
      private string edtavEnttipogrid_Internalname ;
      private string edtEntSerie_Internalname ;
      private string edtEntNumero_Internalname ;
      private string edtEntFchEmis_Internalname ;
      private string A282EntRutEmi ;
      private string edtEntRutEmi_Internalname ;
      private string edtEntEmiRazSocial_Internalname ;
      private string edtEntNSU_Internalname ;
      private string edtavEntestadogrid_Internalname ;
      private string edtavAcoes_Internalname ;
      private string cmbEntTipo_Internalname ;
      private string edtEntEmiCorreo_Internalname ;
      private string edtEntCodDGISucursal_Internalname ;
      private string edtEntIdEmisor_Internalname ;
      private string edtEntIdRespuesta_Internalname ;
      private string edtEntRcpNroDocumento_Internalname ;
      private string cmbEntEstRespuesta_Internalname ;
      private string cmbEntFrmValida_Internalname ;
      private string A156EmpRuc ;
      private string edtEmpRuc_Internalname ;
      private string GXKey ;
      private string GXCCtl ;
      private string cmbavEnttipo_Internalname ;
      private string AV80Pgmdesc ;
      private string AV79Pgmname ;
      private string lblTxbrejeitartodos_Internalname ;
      private string lblTxbconfirmartodos_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string scmdbuf ;
      private string edtavEntserie_Internalname ;
      private string edtavEntnumero_Internalname ;
      private string AV35EntRucEmi ;
      private string edtavEntrucemi_Internalname ;
      private string edtavEnteminomcomercial_Internalname ;
      private string cmbavTipodtafiltro_Internalname ;
      private string edtavDatainicial_Internalname ;
      private string edtavDatafinal_Internalname ;
      private string cmbavEntstatusacusedgi_Internalname ;
      private string cmbavEntestado_Internalname ;
      private string cmbavEntstatusrespuesta_Internalname ;
      private string edtavEntnsuini_Internalname ;
      private string edtavEntnsufim_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string GXEncryptionTmp ;
      private string bttBtnresponder_Internalname ;
      private string bttBtnuploadcfeee_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTbestadocfe_Internalname ;
      private string edtavEntestadogrid_Columnclass ;
      private string edtavEntstatusrespuestagrid_Columnclass ;
      private string edtavEntstatusacusedgigrid_Columnclass ;
      private string A933RepEmpRuc ;
      private string A195RepArquivo_Filename ;
      private string A195RepArquivo_Filetype ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string AV68auxEmpRuc ;
      private string AV14auxENTRucEmi ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string sStyleString ;
      private string tblTable8_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxbrejeitartodos_Jsonclick ;
      private string lblTxbconfirmartodos_Jsonclick ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string tblTable4_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable6_Internalname ;
      private string divSection4_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable1_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavEnttipo_Jsonclick ;
      private string edtavEntserie_Jsonclick ;
      private string edtavEntnumero_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtavEntrucemi_Jsonclick ;
      private string edtavEnteminomcomercial_Jsonclick ;
      private string cmbavTipodtafiltro_Jsonclick ;
      private string edtavDatainicial_Jsonclick ;
      private string edtavDatafinal_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTbestadocfe_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavEntstatusacusedgi_Jsonclick ;
      private string cmbavEntestado_Jsonclick ;
      private string cmbavEntstatusrespuesta_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavEntnsuini_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtavEntnsufim_Jsonclick ;
      private string tblTable7_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttBtnresponder_Jsonclick ;
      private string bttBtnuploadcfeee_Jsonclick ;
      private string ROClassString ;
      private string edtavAcoeshtml_Jsonclick ;
      private string edtavEntstatusacusedgigrid_Jsonclick ;
      private string edtavEntstatusrespuestagrid_Jsonclick ;
      private string edtavEnttipogrid_Jsonclick ;
      private string edtEntSerie_Jsonclick ;
      private string edtEntNumero_Jsonclick ;
      private string edtEntFchEmis_Jsonclick ;
      private string edtEntRutEmi_Jsonclick ;
      private string edtEntEmiRazSocial_Jsonclick ;
      private string edtEntNSU_Jsonclick ;
      private string edtavEntestadogrid_Jsonclick ;
      private string edtavAcoes_Jsonclick ;
      private string cmbEntTipo_Jsonclick ;
      private string edtEntEmiCorreo_Jsonclick ;
      private string edtEntCodDGISucursal_Jsonclick ;
      private string edtEntIdEmisor_Jsonclick ;
      private string edtEntIdRespuesta_Jsonclick ;
      private string edtEntRcpNroDocumento_Jsonclick ;
      private string cmbEntEstRespuesta_Jsonclick ;
      private string cmbEntFrmValida_Jsonclick ;
      private string edtEmpRuc_Jsonclick ;
      private DateTime AV30EntdatEmiss ;
      private DateTime A289EntFchEmis ;
      private DateTime AV75DataInicial ;
      private DateTime AV76DataFinal ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set at the end of RenderHtmlOpenForm from isJsOutputEnabled.
      /// </summary>
      private bool toggleJsOutput ;
      private bool A1389EntEstRespondido ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n931EntNSU ;
      private bool n836EntIdEmisor ;
      private bool n835EntIdRespuesta ;
      private bool n932EntEstRespuesta ;
      private bool n934EntFrmValida ;
      private bool BRKCY2 ;
      private bool n193RepCodigo ;
      private bool n1088EntEstado ;
      private bool returnInSub ;
      private bool n1518EmpVOCChave ;
      private bool AV70isModuloVOCAtivo ;
      private bool n933RepEmpRuc ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n195RepArquivo ;
      private bool gx_refresh_fired ;
      private bool AV47isAlterar ;
      private bool AV48isEncontrou ;
      private string AV7auxBotoesHTML ;
      private string AV59StrSDTCamposMarcados ;
      private string AV6AcoesHTML ;
      private string AV19btnConfirmarHTML ;
      private string AV23btnRejeitarHTML ;
      private string AV22btnImprimirHTML ;
      private string AV21btnDownloadHTML ;
      private string AV17auxHTML ;
      private string A297EntEmiNomComercial ;
      private string A906EntEstSobre ;
      private string AV38ENTStatusAcuseDGIGrid ;
      private string AV40ENTStatusRespuestaGrid ;
      private string AV41ENTTipoGrid ;
      private string A285EntSerie ;
      private string A296EntEmiRazSocial ;
      private string AV71EntEstadoGrid ;
      private string AV5Acoes ;
      private string A301EntEmiCorreo ;
      private string A308EntRcpNroDocumento ;
      private string A934EntFrmValida ;
      private string AV37ENTStatusAcuseDGI ;
      private string AV36Entserie ;
      private string AV31ENTEmiNomComercial ;
      private string AV61TotalRegistors ;
      private string A1518EmpVOCChave ;
      private string AV20btnConfirmarLink ;
      private string AV24btnRejeitarLink ;
      private string AV45idBtnCheck ;
      private string AV46idBtnX ;
      private string AV25captionBtnCheck ;
      private string AV26captionBtnX ;
      private string AV18auxVarchar ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV49LinkDownloadEE ;
      private string AV58StatusAceptacionUsuario ;
      private string AV15auxENTSerie ;
      private string AV9auxENTEmiEmail ;
      private string AV10auxENTEmiRazSocial ;
      private string AV42ErrorDsc ;
      private string A195RepArquivo ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// The "Default" data store, looked up from the context by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEnttipo ;
      private GXCombobox cmbavTipodtafiltro ;
      private GXCombobox cmbavEntstatusacusedgi ;
      private GXCombobox cmbavEntestado ;
      private GXCombobox cmbavEntstatusrespuesta ;
      private GXCombobox cmbEntTipo ;
      private GXCombobox cmbEntEstRespuesta ;
      private GXCombobox cmbEntFrmValida ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// H00CY2 arrays are parallel arrays, one per column. Each bool array whose name starts with
      /// n and a number sits next to the value array with the same number, for example
      /// H00CY2_n193RepCodigo beside H00CY2_A193RepCodigo.
      /// </summary>
      private long[] H00CY2_A193RepCodigo ;
      private bool[] H00CY2_n193RepCodigo ;
      private short[] H00CY2_A1088EntEstado ;
      private bool[] H00CY2_n1088EntEstado ;
      private long[] H00CY2_A931EntNSU ;
      private bool[] H00CY2_n931EntNSU ;
      private string[] H00CY2_A906EntEstSobre ;
      private short[] H00CY2_A932EntEstRespuesta ;
      private bool[] H00CY2_n932EntEstRespuesta ;
      private short[] H00CY2_A284EntTipo ;
      private string[] H00CY2_A285EntSerie ;
      private int[] H00CY2_A286EntNumero ;
      private DateTime[] H00CY2_A289EntFchEmis ;
      private string[] H00CY2_A297EntEmiNomComercial ;
      private string[] H00CY2_A282EntRutEmi ;
      private string[] H00CY2_A156EmpRuc ;
      private short[] H00CY2_A283EntCodDGISucursal ;
      private bool[] H00CY2_A1389EntEstRespondido ;
      private string[] H00CY2_A934EntFrmValida ;
      private bool[] H00CY2_n934EntFrmValida ;
      private string[] H00CY2_A308EntRcpNroDocumento ;
      private long[] H00CY2_A835EntIdRespuesta ;
      private bool[] H00CY2_n835EntIdRespuesta ;
      private long[] H00CY2_A836EntIdEmisor ;
      private bool[] H00CY2_n836EntIdEmisor ;
      private string[] H00CY2_A301EntEmiCorreo ;
      private string[] H00CY2_A296EntEmiRazSocial ;
      /// <summary>
      /// One-element-style holder for a Grid1 record count, kept separate from the H00CY2 row
      /// columns.
      /// </summary>
      private long[] H00CY3_AGRID1_nRecordCount ;
      /// <summary>
      /// H00CY4 and H00CY5 follow the same layout as H00CY2: one array per column, with n-prefixed
      /// bool arrays paired to the value arrays by number.
      /// </summary>
      private string[] H00CY4_A156EmpRuc ;
      private string[] H00CY4_A1518EmpVOCChave ;
      private bool[] H00CY4_n1518EmpVOCChave ;
      private long[] H00CY5_A193RepCodigo ;
      private bool[] H00CY5_n193RepCodigo ;
      private string[] H00CY5_A933RepEmpRuc ;
      private bool[] H00CY5_n933RepEmpRuc ;
      private string[] H00CY5_A196RepNome ;
      private bool[] H00CY5_n196RepNome ;
      private string[] H00CY5_A341RepExtArquivo ;
      private bool[] H00CY5_n341RepExtArquivo ;
      private short[] H00CY5_A194RepTipo ;
      private string[] H00CY5_A195RepArquivo ;
      private bool[] H00CY5_n195RepArquivo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV63WebSession ;
      /// <summary>
      /// The ObjectCollection attribute records SdtSDTENT001Selecionadas_CFE as the item type of
      /// this otherwise untyped collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
      private IGxCollection AV57SDTEnt001Selecionadas ;
      private GXWebForm Form ;
      private GXWindow AV64Window ;
      private SdtSDTENT001Selecionadas_CFE AV27CFE ;
      private SdtSDTBread AV56SDTBRead ;
      private SdtVariaveisGlobais AV62VariaveisGlobais ;
      private SdtSDTChavesTabela AV67SDTChavesTabela ;
      /// <summary>
      /// Grid1 row index, starting at 1. A new-row request overwrites it from its second parameter.
      /// </summary>
      private short nGXsfl_167_idx=1 ;
      private short nGXsfl_167_Refreshing=0 ;
      private short nGXsfl_167_fel_idx=1 ;
      /// <summary>
      /// Text form of the row index, four digits with leading zeros, so 1 becomes "0001". A new-row
      /// request sets it from a separate third parameter, so the client must keep the text and
      /// number forms in step.
      /// </summary>
      private string sGXsfl_167_idx="0001" ;
      private string sGXsfl_167_fel_idx="0001" ;
   }

}
