/*
 * Sets up a GeneXus web panel and works out what kind of request it is serving. It then either
 * handles an ajax call, an ajax event or a new grid row, or hands rendering to a master page.
 * Control runs from execute through ExecutePrivate to webExecute, which calls createObjects,
 * initialize and INITWEB in that order. Only outside ajax call mode does webExecute build the
 * master page and, for ajax requests, write a JSON response or a redirect. The many protected
 * fields hold the page's variables, control names, visibility flags and grid counters for the life
 * of one request. The header and form overrides write the page head, body and main form, and
 * send_integrity_footer_hashes adds a salted hidden hash over the page count.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.XML.XSLT;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using System.Web;
using System.Web.Caching;
using GeneXus.Mime;
using System.Net.Mail;
using Jayrock.Json;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   public partial class alnoren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a top-level request. It builds its own context, loads the data stores into
      /// it, fetches the three named stores, marks the instance as main and sets the "Blank" theme
      /// without forcing it.
      /// </summary>
      public alnoren( )
      {
         context = new GxContext(  );
         // Runs before the GetDataStore lookups below, which read the stores from this same
         // context.
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore( "Dashboards");
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         // IsMain true marks this instance as the entry object of the request, unlike the
         // constructor that is handed an existing context.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use inside an existing context. It shares the caller's context instead of
      /// creating one, so it only looks up the stores without loading them, sets no theme and
      /// leaves IsMain false.
      /// </summary>
      public alnoren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; all work goes through ExecutePrivate and then webExecute.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before the web pipeline runs, so this run is treated as a dynamic
         // page execution.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Allocates the combo box and checkbox wrappers used by the filters, the grid row and the
      /// paging and status controls. webExecute calls this before initialize and INITWEB, so these
      /// fields are non-null by the time either of those steps runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFilcfetipo = new GXCombobox();
         cmbavFilcfestatus = new GXCombobox();
         cmbavFildatemiass = new GXCombobox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbavCfetipo = new GXCombobox();
         cmbavCfestatus = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavNovocfestatus = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and dispatches on it, but only while nGotPars is 0.
      /// "dyncall" and "gxajaxNewRow_Grdcfe" are handled completely here and return. "gxajaxEvt"
      /// and "gxfullajaxEvt" advance to the next parameter. Any other value is validated as a
      /// non-ajax call and restored to its raw form. A failed validity check sets GxWebError to 1
      /// and returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in a backup because DecryptAjaxCall may replace it. The
            // plain-request branch below puts the raw value back.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call switches to ajax call mode, checks the call and passes the next
            // parameter to dyncall. It returns before the URL push at the end of this method.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError 1 is the failure flag: webExecute then skips the JSON response, and
                  // ExecuteStartEvent skips STARTEV2.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else
            {
               // Only this event branch calls setAjaxEventMode. Both event branches then move
               // gxfirstwebparm on to the following parameter.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
                  // Unlike the gxajaxEvt branch, the full ajax event is not switched into event
                  // mode here; it is only validated before the next parameter is read.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcfe") == 0 )
               {
                  // A new-row request for the grid is served entirely by gxnrGrdcfe_newrow_invoke.
                  // Returning here skips the URL push below.
                  gxnrGrdcfe_newrow_invoke( ) ;
                  return  ;
               }
               else
               {
                  // Requests that are none of the special kinds are validated with false rather
                  // than true, the only such call in this method.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Puts back the first parameter as it was read before DecryptAjaxCall, so
                  // processing after this point sees the raw value for a plain request.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Reached by plain and event requests and whenever nGotPars is non-zero, but not by
         // dyncall, new-row or failed requests, which return earlier. The current URL is pushed
         // only when the context reports that local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Serves an ajax request for one new row of grid 85. It first reads the row count and the
      /// current row index from the request, then validates the call, and only then builds the row
      /// with gxnrGrdcfe_newrow.
      /// </summary>
      protected void gxnrGrdcfe_newrow_invoke( )
      {
         // The text parameter is parsed with "." as the decimal separator and then cast to int, so
         // "12" gives 12 and any fractional part is dropped by the cast.
         nRC_GXsfl_85 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_85"), "."));
         nGXsfl_85_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_85_idx"), "."));
         // The string form of the index is taken as sent, with no parsing. It replaces the "0001"
         // default of the matching field.
         sGXsfl_85_idx = GetPar( "sGXsfl_85_idx");
         // Ajax call mode is set before the validity check, the same order the dyncall branch in
         // INITWEB uses.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrdcfe_newrow( ) ;
      }

      /// <summary>
      /// Runs the page pipeline. Objects and parameters are prepared first; the master page is
      /// created and executed only outside ajax call mode; cleanup runs in every case, including
      /// after INITWEB has set GxWebError and returned early.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name with this context and given this panel as
            // its data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            // ValidateSpaRequest runs after the data area is attached and before the master page
            // executes.
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // A JSON body or redirect is written only for an ajax request with no web error; a
            // plain request falls through to cleanup without this block.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the accumulated JSON response is appended. With one,
               // output is disabled, headers are rendered, the client is sent to wjLoc and any
               // queued ajax commands are dispatched.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Always reached, because every early return in INITWEB leaves only INITWEB, not this
         // method.
         cleanup();
      }

      /// <summary>
      /// PAEV2 always runs first. STARTEV2 runs only outside ajax call mode and with no web error.
      /// The return value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEV2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEV2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and opens the body and the main form. The order is: title, an
      /// optional base href, styles, script references, the form's raw header HTML, closing the
      /// head, then the body tag and, unless wrapped, the form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base element is written only when sDynURL has at least one character.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When nGXWrapped is 1 the master page styles are skipped. The same flag also leaves out
         // the form tag below and the data attributes in FormProcess.
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL gets a query string built from the build number; gxcfg.js uses
         // GetCacheInvalidationToken instead. The URL therefore changes whenever that value
         // changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The HasEnter and Skiponenter data attributes are emitted only for an unwrapped page; a
         // wrapped page gets an empty string.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         // The body is marked right-to-left only when the language property "rtl" is exactly
         // "true".
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The style is built step by step. For example, an unwrapped page with a background
         // becomes "background-color:…;color:…;-moz-opacity:0;opacity:0; background-image:url(…)".
         // The opacity part is added only when nGXWrapped is 0, and the image part only when the
         // background is non-blank after RTrim.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            // The main form posts back to alnoren.aspx. The three hidden fields written after it
            // start empty, and a hidden, disabled submit input is added inside a zero-height div.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("alnoren.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         // The JS output flag is read again at the end of form rendering, so it reflects the state
         // after the form has opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a property list with a fixed salt and the total page count. It writes its encrypted
      /// hash, keyed by the site key, into the hidden field "hsh". The list is rebuilt on every
      /// call.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshALNOREN");
         // AV37TotalPaginas is converted to decimal and formatted with an 18-position picture. The
         // hashed text therefore depends on both the value and this exact picture; changing either
         // changes hsh.
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GeneXus.Utils.GXUtil.WriteLogInfo("alnoren:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// INITWEB reads and dispatches request parameters only while this is 0.
      /// </summary>
      protected short nGotPars ;
      /// <summary>
      /// 0 means no error. INITWEB sets it to 1 when an ajax validity check fails, and webExecute
      /// and ExecuteStartEvent both test it.
      /// </summary>
      protected short GxWebError ;
      /// <summary>
      /// Holds the result of ExecuteStartEvent: 1 in ajax call mode, 0 otherwise.
      /// </summary>
      protected short gxajaxcallmode ;
      /// <summary>
      /// Wrapping flag. At 1, RenderHtmlOpenForm leaves out the master styles and the form tag; at
      /// 0, it adds the form data attributes and the zero-opacity body style.
      /// </summary>
      protected short nGXWrapped ;
      protected short wbEnd ;
      protected short wbStart ;
      protected short AV58CFETipo ;
      protected short AV59CFEStatus ;
      protected short nDonePA ;
      protected short AV8FilCFETipo ;
      protected short AV13FilCFEStatus ;
      protected short AV12FilDatEmiAss ;
      protected short AV34Mostrando2 ;
      protected short AV46NovoCFEStatus ;
      protected short subGrdcfe_Backcolorstyle ;
      protected short AV7acessoCFE ;
      protected short GXt_int1 ;
      protected short GXt_int2 ;
      protected short GXt_int3 ;
      protected short AV77tpComprovante ;
      protected short AV41AuxPagAtual ;
      protected short GRDCFE_nEOF ;
      protected short AV52CFEAnuladoOrAutorizado ;
      protected short AV54CountStatusAlterado ;
      protected short AV67CFEDifAssinado ;
      protected short AV68CountAssinado ;
      protected short AV74CFEsDesbloqueados ;
      protected short AV45dias ;
      protected short subGrdcfe_Backstyle ;
      protected short subGrdcfe_Titlebackstyle ;
      protected short subGrdcfe_Allowselection ;
      protected short subGrdcfe_Allowhovering ;
      protected short subGrdcfe_Allowcollapsing ;
      protected short subGrdcfe_Collapsed ;
      /// <summary>
      /// Row count for grid 85, parsed from the request in gxnrGrdcfe_newrow_invoke.
      /// </summary>
      protected int nRC_GXsfl_85 ;
      protected int subGrdcfe_Recordcount ;
      protected int lblJsconfirm_Visible ;
      protected int lblJstopo_Visible ;
      protected int bttCambiarstatusjs_Visible ;
      protected int bttCambiarfechajs_Visible ;
      protected int bttAssinarjs_Visible ;
      protected int bttCambiarfechaemissjs_Visible ;
      protected int bttDesbloquearjs_Visible ;
      protected int bttDesvincularjs_Visible ;
      protected int AV22gridCFENumero ;
      protected int subGrdcfe_Islastpage ;
      protected int tblTab_cfs_bloq_Visible ;
      protected int edtavCodigonomesucursal_Enabled ;
      protected int edtavGridcfetipo_Enabled ;
      protected int edtavGridcfeserie_Enabled ;
      protected int edtavGridcfenumero_Enabled ;
      protected int edtavGridcfedatemiss_Enabled ;
      protected int edtavGridcfedatassinatura_Enabled ;
      protected int edtavGridcfercprazsocial_Enabled ;
      protected int edtavCfetotmntpagargrid_Enabled ;
      protected int edtavGridcfestatus_Enabled ;
      protected int edtavTotalregistors_Enabled ;
      protected int edtavTotalpaginas_Enabled ;
      protected int edtavCountgenerado_Enabled ;
      protected int edtavCountenviado_Enabled ;
      protected int subGrdcfe_Width ;
      protected int AV10FilCFENumeroInicial ;
      protected int AV11FilCFENumeroFinal ;
      protected int AV90GXV2 ;
      protected int AV91GXV3 ;
      protected int AV92GXV4 ;
      protected int bttBtn_primeiro_Enabled ;
      protected int bttBtn_anterior_Enabled ;
      protected int bttBtn_proximo_Enabled ;
      protected int bttBtn_ultimo_Enabled ;
      protected int bttDesbloqcfes_Enabled ;
      protected int idxLst ;
      protected int subGrdcfe_Backcolor ;
      protected int subGrdcfe_Allbackcolor ;
      protected int subGrdcfe_Titlebackcolor ;
      protected int subGrdcfe_Selectedindex ;
      protected int subGrdcfe_Selectioncolor ;
      protected int subGrdcfe_Hoveringcolor ;
      protected int edtavTotalregistors_Backcolor ;
      protected int edtavTotalpaginas_Backcolor ;
      /// <summary>
      /// Total page count. It is the only page value, besides the salt, that goes into the
      /// integrity hash.
      /// </summary>
      protected long AV37TotalPaginas ;
      protected long AV38TotalCFE ;
      protected long AV36PagAtual ;
      protected long GRDCFE_nFirstRecordOnPage ;
      protected long AV69CountGenerado ;
      protected long AV70CountEnviado ;
      protected long AV42i ;
      protected long AV40resto ;
      protected long AV17FaixaNumeros ;
      protected long GXt_int7 ;
      /// <summary>
      /// First request parameter after DecryptAjaxCall. INITWEB advances it for events and restores
      /// it from the backup for plain requests.
      /// </summary>
      protected string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter as read before decryption; used only to restore gxfirstwebparm for
      /// plain requests.
      /// </summary>
      protected string gxfirstwebparm_bkp ;
      /// <summary>
      /// When non-empty, RenderHtmlOpenForm writes it as the page's base href.
      /// </summary>
      protected string sDynURL ;
      /// <summary>
      /// Data attributes appended to the body tag. They are empty when the page is wrapped.
      /// </summary>
      protected string FormProcess ;
      /// <summary>
      /// Inline style of the body tag, rebuilt on every RenderHtmlOpenForm call.
      /// </summary>
      protected string bodyStyle ;
      /// <summary>
      /// Site key fetched in send_integrity_footer_hashes and used to encrypt the hidden hash.
      /// </summary>
      protected string GXKey ;
      protected string AV87Pgmname ;
      protected string GX_FocusControl ;
      protected string sPrefix ;
      protected string divDivtitulo_Internalname ;
      protected string lblTxbtitulo_Internalname ;
      protected string lblTxbtitulo_Caption ;
      protected string lblTxbtitulo_Jsonclick ;
      protected string divSection5_Internalname ;
      protected string lblTxtmensagem_Internalname ;
      protected string lblTxtmensagem_Caption ;
      protected string lblTxtmensagem_Jsonclick ;
      protected string lblTxtmensagem2_Internalname ;
      protected string lblTxtmensagem2_Caption ;
      protected string lblTxtmensagem2_Jsonclick ;
      protected string sStyleString ;
      protected string subGrdcfe_Internalname ;
      protected string divSection3_Internalname ;
      protected string divSection8_Internalname ;
      protected string TempTags ;
      protected string ClassString ;
      protected string StyleString ;
      protected string bttBtnvoltar_Internalname ;
      protected string bttBtnvoltar_Jsonclick ;
      protected string lblTxbtopo_Internalname ;
      protected string lblTxbtopo_Jsonclick ;
      protected string lblJsconfirm_Internalname ;
      protected string lblJsconfirm_Caption ;
      protected string lblJsconfirm_Jsonclick ;
      protected string lblJsconfirm2_Internalname ;
      protected string lblJsconfirm2_Caption ;
      protected string lblJsconfirm2_Jsonclick ;
      protected string lblJsconfirm3_Internalname ;
      protected string lblJsconfirm3_Caption ;
      protected string lblJsconfirm3_Jsonclick ;
      protected string lblJsconfirm4_Internalname ;
      protected string lblJsconfirm4_Caption ;
      protected string lblJsconfirm4_Jsonclick ;
      protected string lblJsconfirm5_Internalname ;
      protected string lblJsconfirm5_Caption ;
      protected string lblJsconfirm5_Jsonclick ;
      protected string lblJsconfirm6_Internalname ;
      protected string lblJsconfirm6_Caption ;
      protected string lblJsconfirm6_Jsonclick ;
      protected string lblJstopo_Internalname ;
      protected string lblJstopo_Caption ;
      protected string lblJstopo_Jsonclick ;
      protected string bttCambiarstatusjs_Internalname ;
      protected string bttCambiarstatusjs_Jsonclick ;
      protected string bttCambiarfechajs_Internalname ;
      protected string bttCambiarfechajs_Jsonclick ;
      protected string bttAssinarjs_Internalname ;
      protected string bttAssinarjs_Jsonclick ;
      protected string bttCambiarfechaemissjs_Internalname ;
      protected string bttCambiarfechaemissjs_Jsonclick ;
      protected string bttDesbloquearjs_Internalname ;
      protected string bttDesbloquearjs_Jsonclick ;
      protected string bttDesvincularjs_Internalname ;
      protected string bttDesvincularjs_Jsonclick ;
      protected string lblJspadding_Internalname ;
      protected string lblJspadding_Caption ;
      protected string lblJspadding_Jsonclick ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      protected string chkavIscfeselecionado_Internalname ;
      protected string edtavGridcfetipo_Internalname ;
      protected string edtavGridcfeserie_Internalname ;
      protected string edtavGridcfenumero_Internalname ;
      protected string edtavGridcfedatemiss_Internalname ;
      protected string edtavGridcfedatassinatura_Internalname ;
      protected string edtavGridcfercprazsocial_Internalname ;
      protected string edtavCfetotmntpagargrid_Internalname ;
      protected string edtavGridcfestatus_Internalname ;
      protected string cmbavCfetipo_Internalname ;
      protected string cmbavCfestatus_Internalname ;
      protected string edtavCodigonomesucursal_Internalname ;
      protected string AV88Pgmdesc ;
      protected string tblTab_cfs_bloq_Internalname ;
      protected string edtavTotalregistors_Internalname ;
      protected string edtavTotalpaginas_Internalname ;
      protected string edtavCountgenerado_Internalname ;
      protected string edtavCountenviado_Internalname ;
      protected string hsh ;
      protected string cmbavFilcfetipo_Internalname ;
      protected string edtavFilcfeserie_Internalname ;
      protected string edtavFilcfenumeroinicial_Internalname ;
      protected string edtavFilcfenumerofinal_Internalname ;
      protected string cmbavFilcfestatus_Internalname ;
      protected string cmbavFildatemiass_Internalname ;
      protected string edtavFildateinicial_Internalname ;
      protected string edtavFildatefinal_Internalname ;
      protected string cmbavMostrando2_Internalname ;
      protected string cmbavPagatual_Internalname ;
      protected string cmbavNovocfestatus_Internalname ;
      protected string edtavNovadatefirma_Internalname ;
      protected string edtavNovadateemiss_Internalname ;
      protected string GXEncryptionTmp ;
      protected string lblTxtbtnnovoestado_Caption ;
      protected string lblTxtbtnnovoestado_Internalname ;
      protected string lblTxtbtncambiarfechafrima_Caption ;
      protected string lblTxtbtncambiarfechafrima_Internalname ;
      protected string lblTxtbtnassinar_Caption ;
      protected string lblTxtbtnassinar_Internalname ;
      protected string lblTxtbtndesbloquear_Caption ;
      protected string lblTxtbtndesbloquear_Internalname ;
      protected string lblTxtbtndesvincular_Caption ;
      protected string lblTxtbtndesvincular_Internalname ;
      protected string lblTxtbtncambiarfechaemiss_Caption ;
      protected string lblTxtbtncambiarfechaemiss_Internalname ;
      protected string lblTxtajudanovoestado_Caption ;
      protected string lblTxtajudanovoestado_Internalname ;
      protected string lblTxtajudafechafirma_Caption ;
      protected string lblTxtajudafechafirma_Internalname ;
      protected string lblTxtajudaassinar_Caption ;
      protected string lblTxtajudaassinar_Internalname ;
      protected string lblTxtajudadesbloquear_Caption ;
      protected string lblTxtajudadesbloquear_Internalname ;
      protected string lblTxtajudadesvlote_Caption ;
      protected string lblTxtajudadesvlote_Internalname ;
      protected string lblTxtajudafechaemiss_Caption ;
      protected string lblTxtajudafechaemiss_Internalname ;
      protected string bttBtn_primeiro_Class ;
      protected string bttBtn_primeiro_Internalname ;
      protected string bttBtn_anterior_Class ;
      protected string bttBtn_anterior_Internalname ;
      protected string bttBtn_proximo_Class ;
      protected string bttBtn_proximo_Internalname ;
      protected string bttBtn_ultimo_Class ;
      protected string bttBtn_ultimo_Internalname ;
      protected string bttDesbloqcfes_Internalname ;
      protected string bttDesbloqcfes_Class ;
      protected string GXt_char4 ;
      protected string lblTextblock18_Internalname ;
      protected string lblTextblock18_Jsonclick ;
      protected string lblTextblock16_Internalname ;
      protected string lblTextblock16_Jsonclick ;
      protected string lblTextblock17_Internalname ;
      protected string lblTextblock17_Jsonclick ;
      protected string edtavCountgenerado_Jsonclick ;
      protected string edtavCountenviado_Jsonclick ;
      protected string bttDesbloqcfes_Jsonclick ;
      protected string tblTable7_Internalname ;
      protected string divSection7_Internalname ;
      protected string lblTextblock15_Internalname ;
      protected string lblTextblock15_Jsonclick ;
      protected string bttButton2_Internalname ;
      protected string bttButton2_Jsonclick ;
      protected string tblTable5_Internalname ;
      protected string divSection6_Internalname ;
      protected string lblTextblock12_Internalname ;
      protected string lblTextblock12_Jsonclick ;
      protected string lblTextblock13_Internalname ;
      protected string lblTextblock13_Jsonclick ;
      protected string cmbavNovocfestatus_Jsonclick ;
      protected string lblTxtbtnnovoestado_Jsonclick ;
      protected string lblTxtajudanovoestado_Jsonclick ;
      protected string lblTxtbtnassinar_Jsonclick ;
      protected string lblTxtajudaassinar_Jsonclick ;
      protected string lblTextblock14_Internalname ;
      protected string lblTextblock14_Jsonclick ;
      protected string edtavNovadatefirma_Jsonclick ;
      protected string lblTxtbtncambiarfechafrima_Jsonclick ;
      protected string lblTxtajudafechafirma_Jsonclick ;
      protected string lblTxtbtndesbloquear_Jsonclick ;
      protected string lblTxtajudadesbloquear_Jsonclick ;
      protected string lblTextblock19_Internalname ;
      protected string lblTextblock19_Jsonclick ;
      protected string edtavNovadateemiss_Jsonclick ;
      protected string lblTxtbtncambiarfechaemiss_Jsonclick ;
      protected string lblTxtajudafechaemiss_Jsonclick ;
      protected string lblTxtbtndesvincular_Jsonclick ;
      protected string lblTxtajudadesvlote_Jsonclick ;
      protected string tblTable6_Internalname ;
      protected string divSection4_Internalname ;
      protected string divSection1_Internalname ;
      protected string tblTable1_Internalname ;
      protected string bttBtn_primeiro_Jsonclick ;
      protected string bttBtn_anterior_Jsonclick ;
      protected string bttBtn_proximo_Jsonclick ;
      protected string bttBtn_ultimo_Jsonclick ;
      protected string tblTable3_Internalname ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string cmbavPagatual_Jsonclick ;
      protected string edtavTotalpaginas_Jsonclick ;
      protected string tblTbl_pag_aux_Internalname ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string cmbavMostrando2_Jsonclick ;
      protected string edtavTotalregistors_Jsonclick ;
      protected string lblTextblock666_Internalname ;
      protected string lblTextblock666_Jsonclick ;
      protected string tblTable2_Internalname ;
      protected string divSection2_Internalname ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock11_Internalname ;
      protected string lblTextblock11_Jsonclick ;
      protected string lblTextblock4_Internalname ;
      protected string lblTextblock4_Jsonclick ;
      protected string lblTextblock5_Internalname ;
      protected string lblTextblock5_Jsonclick ;
      protected string lblTextblock6_Internalname ;
      protected string lblTextblock6_Jsonclick ;
      protected string cmbavFilcfetipo_Jsonclick ;
      protected string edtavFilcfeserie_Jsonclick ;
      protected string edtavFilcfenumeroinicial_Jsonclick ;
      protected string edtavFilcfenumerofinal_Jsonclick ;
      protected string lblTextblock7_Internalname ;
      protected string lblTextblock7_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string lblTextblock9_Internalname ;
      protected string lblTextblock9_Jsonclick ;
      protected string cmbavFilcfestatus_Jsonclick ;
      protected string cmbavFildatemiass_Jsonclick ;
      protected string edtavFildateinicial_Jsonclick ;
      protected string edtavFildatefinal_Jsonclick ;
      protected string bttButton1_Internalname ;
      protected string bttButton1_Jsonclick ;
      protected string tblTable4_Internalname ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string edtavCodigonomesucursal_Jsonclick ;
      protected string subGrdcfe_Class ;
      protected string subGrdcfe_Linesclass ;
      protected string GXCCtl ;
      protected string ROClassString ;
      protected string edtavGridcfetipo_Jsonclick ;
      protected string edtavGridcfeserie_Jsonclick ;
      protected string edtavGridcfenumero_Jsonclick ;
      protected string edtavGridcfedatemiss_Jsonclick ;
      protected string edtavGridcfedatassinatura_Jsonclick ;
      protected string edtavGridcfercprazsocial_Jsonclick ;
      protected string edtavCfetotmntpagargrid_Jsonclick ;
      protected string edtavGridcfestatus_Jsonclick ;
      protected string cmbavCfetipo_Jsonclick ;
      protected string cmbavCfestatus_Jsonclick ;
      protected string subGrdcfe_Header ;
      protected DateTime AV16AtualDateTime ;
      protected DateTime AV65DateTime ;
      protected DateTime GXt_dtime5 ;
      protected DateTime GXt_dtime9 ;
      protected DateTime AV23GridCFEDatEmiss ;
      protected DateTime AV24GridCFEDatAssinatura ;
      protected DateTime AV14FilDateInicial ;
      protected DateTime AV15FilDateFinal ;
      protected DateTime AV47NovaDateFirma ;
      protected DateTime AV84NovaDateEmiss ;
      protected bool entryPointCalled ;
      protected bool toggleJsOutput ;
      protected bool AV49isTemCFESelecionado ;
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      protected bool wbErr ;
      protected bool AV19isCFESelecionado ;
      protected bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      protected bool gx_refresh_fired ;
      protected bool AV61isMarcar ;
      protected bool AV29isDataFirma ;
      protected bool AV30isDataEmissao ;
      protected string AV60BtnHTML ;
      protected string AV20GridCFETipo ;
      protected string AV21GridCFESerie ;
      protected string AV33GridCFERcpRazSocial ;
      protected string AV18CFETotMntPagarGrid ;
      protected string AV26GridCFEStatus ;
      protected string AV5CodigoNomeSucursal ;
      protected string AV9FilCFESerie ;
      protected string AV35TotalRegistors ;
      protected string AV79auxTexto ;
      protected string AV43AuxCFERcpRazSocialGrid ;
      protected string AV55auxMsg ;
      protected string AV53auxVarchar ;
      protected string AV73Mensagem ;
      /// <summary>
      /// Salted property list hashed into the hidden field "hsh"; send_integrity_footer_hashes
      /// replaces it with a new instance on each call.
      /// </summary>
      protected GXProperties forbiddenHiddens ;
      protected GXWebGrid GrdcfeContainer ;
      protected GXWebRow GrdcfeRow ;
      protected GXWebColumn GrdcfeColumn ;
      /// <summary>
      /// Web session object of the panel.
      /// </summary>
      protected IGxSession AV86WebSession ;
      protected GXWebForm Form ;
      /// <summary>
      /// The three data store fields are set by both constructors from the same three store names.
      /// </summary>
      protected IGxDataStore dsDashboards ;
      protected IGxDataStore dsLogs ;
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// The combo box and checkbox fields stay null until createObjects runs at the start of
      /// webExecute.
      /// </summary>
      protected GXCombobox cmbavFilcfetipo ;
      protected GXCombobox cmbavFilcfestatus ;
      protected GXCombobox cmbavFildatemiass ;
      protected GXCheckbox chkavIscfeselecionado ;
      protected GXCombobox cmbavCfetipo ;
      protected GXCombobox cmbavCfestatus ;
      protected GXCombobox cmbavMostrando2 ;
      protected GXCombobox cmbavPagatual ;
      protected GXCombobox cmbavNovocfestatus ;
      protected SdtVariaveisGlobais AV6VariaveisGlobais ;
      protected GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> AV27SDT_CFE_Manutencao ;
      protected GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem> AV62SDTChavesCFE ;
      protected GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> AV81Count_SDT_CFE_Manutencao ;
      protected SdtSDTBread AV85SDTBRead ;
      protected GxSimpleCollection<short> AV89GXV1 ;
      protected SdtSDT_CFE_Manutencao_CFE AV32SDT_CFE_Manutencao_CFE ;
      protected SdtSDTChavesCFE_SDTChavesCFEItem AV63SDTChavesCFE_Item ;
      protected GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> AV71GeradoSDTCountCFE ;
      protected GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> AV72EnviadoSDTCountCFE ;
      protected GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 ;
      protected GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      /// <summary>
      /// Grid 85 row indexes start at 1 and their string forms at "0001". gxnrGrdcfe_newrow_invoke
      /// overwrites nGXsfl_85_idx and sGXsfl_85_idx from the request.
      /// </summary>
      protected int nGXsfl_85_idx=1 ;
      protected int nGXsfl_85_fel_idx=1 ;
      protected string sGXsfl_85_idx="0001" ;
      protected string sGXsfl_85_fel_idx="0001" ;
      bool bGXsfl_85_Refreshing=false ;
   }

}
