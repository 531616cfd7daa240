/*
 * Serves one web page: it takes a long code and a mode string, either through execute or from the
 * request's first parameters, and builds its HTML form inside a master page. webExecute sets up
 * the controls once, then calls INITWEB. INITWEB decrypts the first request parameter and chooses
 * a path: a dynamic call, an Ajax event, a new row for the Grdempresas grid, a grid refresh, or a
 * normal page request. The parsed values are kept in fields that later rendering reads, including
 * the encrypted form action in RenderHtmlOpenForm. cleanup runs at the end of every webExecute,
 * whichever path was taken.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.UI;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Top-level constructor: builds its own GxContext, loads the data stores into it, and takes
      /// the "Default" store from it. IsMain is set to true, and the page theme is fixed to "Blank"
      /// before anything renders.
      /// </summary>
      public pelnora078( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, so it loads no data stores and sets no
      /// theme. It relies on the caller's context already holding a "Default" data store, and marks
      /// the page as not main.
      /// </summary>
      public pelnora078( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the code and the mode in the same fields that INITWEB would otherwise fill from the
      /// request, then runs the normal web pipeline.
      /// </summary>
      public void execute( long aP0_pPdeCodigo ,
                           string aP1_pModo )
      {
         this.AV49pPdeCodigo = aP0_pPdeCodigo;
         this.AV50pModo = aP1_pModo;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute, so the page runs as a dynamic request even when
         // it is started from code.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two checkbox and four combobox controls. webExecute calls this only while
      /// initialized is 0, together with initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavPdefuncionemitir = new GXCheckbox();
         chkavPdefuncionimprimir = new GXCheckbox();
         cmbavPdeemissaooffline = new GXCombobox();
         cmbavGridempadicionar = new GXCombobox();
         cmbavPdeestado = new GXCombobox();
         cmbavModo = new GXCombobox();
      }

      /// <summary>
      /// Reads and routes the request parameters. It must run before the master page executes,
      /// because the parsed values decide whether webExecute builds the master page at all.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("Blank") ;
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is 0; otherwise this whole block is skipped
         // and only the URL step at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is kept in its raw form and also decrypted. The decrypted value
            // is used only to recognise the Ajax markers; a normal page request restores the raw
            // value below.
            gxfirstwebparm = GetNextPar( ) ;
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A dynamic call is validated, dispatched with the next parameter and then ends
            // INITWEB, so no page parameters are parsed for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // Setting GxWebError to 1 stops later output: webExecute writes JSON or
                  // redirects only while it is 0, and ExecuteStartEvent skips START9Q2 unless it
                  // is 0.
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
               // For an Ajax event, the marker is replaced by the next parameter after validation,
               // and control falls through to the check for page parameters.
               gxfirstwebparm = GetNextPar( ) ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full Ajax event is validated and advanced like an Ajax event, but no Ajax mode
               // is set on this branch.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( ) ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdempresas") == 0 )
            {
               // New-row requests send, in this fixed order: the row count, the row index, the
               // index as text and the click script of the delete column. For "3", "2", "0002",
               // nRC_GXsfl_131 becomes 3, nGXsfl_131_idx becomes 2 and sGXsfl_131_idx becomes
               // "0002". All four are read before the call is validated.
               nRC_GXsfl_131 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_131_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_131_idx = GetNextPar( );
               edtavGridexcluir_Jsonclick = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrdempresas_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdempresas") == 0 )
            {
               // Grid refresh reads its values in the order the client sends them: the click
               // script, the mode, the hidden collection, the company code, the branch name and a
               // second company code. Each value is echoed back with ajax_rsp_assign_attri so the
               // client keeps the same state.
               edtavGridexcluir_Jsonclick = GetNextPar( );
               AV17Modo = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Modo", AV17Modo);
               ajax_req_read_hidden_sdt(GetNextPar( ), AV34SDTEmpUsuarioCollection);
               A1EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               // Numbers are echoed as 10-digit text with leading spaces trimmed. A code of 7 is
               // formatted as "         7" and sent as "7".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               AV11EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh receives exactly the values parsed above. Its JSON response is
               // written here, and INITWEB returns without reading page parameters.
               gxgrGrdempresas_refresh( AV17Modo, AV34SDTEmpUsuarioCollection, A1EmpCodigo, A563EmpNomSucursal, AV11EmpCodigo) ;
               context.GX_webresponse.AddString(context.getJSONResponse( ));
               return  ;
            }
            else
            {
               // Any other first parameter is a normal page request, validated with false instead
               // of true. The raw value from before DecryptAjaxCall is put back so the code can be
               // parsed from it.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Page parameters are read only on a first entry that is neither an Ajax call nor a
            // full Ajax request. Event requests rely on the values already held by the client.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV49pPdeCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49pPdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49pPdeCodigo), 10, 0)));
               // The mode parameter is read only when the first parameter is not "viewer". In that
               // case AV49pPdeCodigo has still been given the numeric value of that text.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV50pModo = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50pModo", AV50pModo);
               }
            }
         }
         // When the context reports no local storage support, the current URL is pushed onto the
         // context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request in a set order: one-time setup, then INITWEB, then the master page for
      /// requests that are not Ajax calls, then cleanup. Early returns inside INITWEB still reach
      /// cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is looked up by name and gets a new GxContext that shares this
            // context's handle, data stores and HttpContext. setDataArea then attaches this page
            // as its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error writes either the JSON
            // response or, when wjLoc is set, HTML headers followed by a redirect to wjLoc and the
            // queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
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
         // Cleanup runs for every path, including requests that failed Ajax validation or that
         // INITWEB handled and returned from.
         cleanup();
      }

      /// <summary>
      /// PA9Q2 always runs. START9Q2 runs only for a request that is not an Ajax call and has no
      /// error. Returns 1 in Ajax call mode and 0 otherwise, so the caller can tell which case
      /// occurred.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9Q2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes everything from the page title to the opening form tag. This includes an optional
      /// BASE element when sDynURL is non-empty, the page styles, the master styles unless
      /// nGXWrapped is 1, and the script includes.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         define_styles();
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Most scripts get a query suffix from GetBuildNumber(108056). gxcfg.js gets a fixed
         // literal suffix instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxcfg.js", "?2018461332542");
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 108056));
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess holds the enter-key data attributes, which are added to the body tag a few
         // lines below.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body") ;
         // The body style takes its background and text colours from Form. When nGXWrapped is 0,
         // opacity 0 is appended, so an unwrapped page starts fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( ( nGXWrapped == 0 ) )
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key read here encrypts the form action built below. A postback therefore has
         // to carry text that decrypts with the same key.
         GXKey = Crypto.GetSiteKey( );
         // The long code is turned into text by joining it to an empty string before URL encoding,
         // and the mode is right-trimmed first.
         GXEncryptionTmp = "pelnora078.aspx"+UrlEncode("" +AV49pPdeCodigo) + "," + UrlEncode(StringUtil.RTrim(AV50pModo));
         // The form action holds the page name, the URL-encoded terminal code and the
         // right-trimmed mode joined by a comma, followed by a six-character checksum of that
         // text, all encrypted with the site key. For code 42 and mode "X" the encrypted text is
         // "pelnora078.aspx42,X" plus its checksum, so a postback carries the same parameters and any
         // change to them gives a different checksum.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\"" + formatLink("pelnora078.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         // Three hidden fields for the event name, grid id and row id are written empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden submit input is written right after them.
         context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         // Stores whether JavaScript output is enabled at the moment the form is opened.
         toggleJsOutput = isJsOutputEnabled( );
      }
      /// <summary>
      /// Zero means INITWEB still has to parse the request parameters; any other value skips that
      /// parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Zero means no error. INITWEB sets it to 1 when an Ajax call fails validation.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Row count of the Grdempresas grid, read from the first parameter of a new-row request.
      /// </summary>
      private short nRC_GXsfl_131 ;
      /// <summary>
      /// Zero makes webExecute call createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in Ajax call mode and 0 otherwise; ExecuteStartEvent sets it and returns it.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short AV21PdeEstado ;
      private short nDonePA ;
      private short subGrdempresas_Backcolorstyle ;
      private short AV70PdeLmtAtualizacoes ;
      private short AV68PdeTimeout ;
      private short AV69PdeTimeoutBloqueio ;
      private short AV5ObjUsrConsultar ;
      private short AV6ObjUsrIncluir ;
      private short AV7ObjUsrAlterar ;
      private short AV8ObjUsrExcluir ;
      private short AV53TipoErro ;
      private short A1078PdeEstado ;
      private short A1447PdeTimeout ;
      private short A1448PdeTimeoutBloqueio ;
      private short A1451PdeLmtAtualizacoes ;
      private short AV63AuxCFETipo ;
      private short AV51StatusPDEExibicao ;
      private short GXt_int3 ;
      private short subGrdempresas_Titlebackstyle ;
      private short subGrdempresas_Allowselection ;
      private short subGrdempresas_Allowhovering ;
      private short subGrdempresas_Allowcollapsing ;
      private short subGrdempresas_Collapsed ;
      /// <summary>
      /// At 1, RenderHtmlOpenForm skips the master styles. At 0, it makes the body start
      /// transparent.
      /// </summary>
      private short nGXWrapped ;
      private short subGrdempresas_Backstyle ;
      private short GRDEMPRESAS_nEOF ;
      private int edtavSessionname_Visible ;
      private int edtavSessionname_Enabled ;
      private int edtavPdecodigo_Enabled ;
      private int edtavPdecodigo_Visible ;
      private int subGrdempresas_Islastpage ;
      private int edtavPdenome_Enabled ;
      private int edtavPdeestadodsc_Enabled ;
      private int edtavLblatualizacaoautomatica_Enabled ;
      private int edtavPdemacaddress_Enabled ;
      private int edtavPdeip_Enabled ;
      private int edtavPdefchhorcreacion_Enabled ;
      private int edtavPdefchhorcomunicacion_Enabled ;
      private int edtavPdeversao_Enabled ;
      private int edtavPdedtahraatualizacao_Enabled ;
      private int edtavPdelmtatualizacoes_Enabled ;
      private int edtavPdetimeout_Enabled ;
      private int edtavPdetimeoutbloqueio_Enabled ;
      private int edtavGridexcluir_Enabled ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int subGrdempresas_Width ;
      private int tblTblconfiguracoespde_Visible ;
      private int lblTxbatualizacaopde_Visible ;
      private int edtavLblatualizacaoautomatica_Visible ;
      private int lblTxtajudaatualizacaoautomatica_Visible ;
      private int edtavPdeapodo_Enabled ;
      private int edtavPdemaxsincronizacion_Enabled ;
      private int lblTxtpdecodigo_Visible ;
      private int divDivpdenome_Visible ;
      private int divDivdownloadpde_Visible ;
      private int AV81GXV1 ;
      private int AV83GXV2 ;
      private int AV84GXV3 ;
      private int AV87GXV4 ;
      private int AV89GXV5 ;
      private int AV91GXV6 ;
      private int AV93GXV7 ;
      private int AV95GXV8 ;
      private int subGrdempresas_Titlebackcolor ;
      private int subGrdempresas_Allbackcolor ;
      private int subGrdempresas_Selectioncolor ;
      private int subGrdempresas_Hoveringcolor ;
      private int idxLst ;
      private int subGrdempresas_Backcolor ;
      private int edtavGridexcluir_Visible ;
      private int edtavGridempcodigo_Visible ;
      private int edtavGridempnomsucursal_Visible ;
      private int edtavPdeestadodsc_Backcolor ;
      private int edtavPdecodigo_Backcolor ;
      private int edtavSessionname_Backcolor ;
      /// <summary>
      /// Numeric page parameter, set by execute or parsed from the first request parameter. It is
      /// part of the encrypted form action.
      /// </summary>
      private long AV49pPdeCodigo ;
      private long wcpOAV49pPdeCodigo ;
      private long A1EmpCodigo ;
      private long AV11EmpCodigo ;
      private long AV14PdeCodigo ;
      private long AV28gridEmpCodigo ;
      private long AV31gridEmpAdicionar ;
      private long GRDEMPRESAS_nCurrentRecord ;
      private long AV16PdeMaxSincronizacion ;
      private long A1069PdeCodigo ;
      private long A1075PdeMaxSincronizacion ;
      private long A491UsrCodigo ;
      private long GRDEMPRESAS_nFirstRecordOnPage ;
      /// <summary>
      /// Click script of the grid's delete column. Both grid Ajax requests read it from the
      /// request.
      /// </summary>
      private string edtavGridexcluir_Jsonclick ;
      /// <summary>
      /// Decrypted first parameter, used to pick the request path. For a normal page request it is
      /// replaced by the raw value kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Site key and plain action text, used only while the opening form tag is written.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string cmbavPdeestado_Internalname ;
      private string cmbavPdeestado_Jsonclick ;
      private string edtavSessionname_Internalname ;
      private string edtavSessionname_Jsonclick ;
      private string edtavPdecodigo_Internalname ;
      private string edtavPdecodigo_Jsonclick ;
      private string cmbavModo_Internalname ;
      private string cmbavModo_Jsonclick ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavGridexcluir_Internalname ;
      private string edtavGridempcodigo_Internalname ;
      private string edtavGridempnomsucursal_Internalname ;
      private string GXDecQS ;
      private string chkavPdefuncionemitir_Internalname ;
      private string chkavPdefuncionimprimir_Internalname ;
      private string edtavPdenome_Internalname ;
      private string AV78Pgmdesc ;
      private string AV77Pgmname ;
      private string edtavPdeestadodsc_Internalname ;
      private string edtavLblatualizacaoautomatica_Internalname ;
      private string edtavPdemacaddress_Internalname ;
      private string edtavPdeip_Internalname ;
      private string edtavPdefchhorcreacion_Internalname ;
      private string edtavPdefchhorcomunicacion_Internalname ;
      private string edtavPdeversao_Internalname ;
      private string edtavPdedtahraatualizacao_Internalname ;
      private string cmbavPdeemissaooffline_Internalname ;
      private string edtavPdelmtatualizacoes_Internalname ;
      private string edtavPdetimeout_Internalname ;
      private string edtavPdetimeoutbloqueio_Internalname ;
      private string edtavPdeapodo_Internalname ;
      private string edtavPdemaxsincronizacion_Internalname ;
      private string cmbavGridempadicionar_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string tblTblconfiguracoespde_Internalname ;
      private string lblTxtfuncaohtml_Caption ;
      private string lblTxtfuncaohtml_Internalname ;
      private string rowRowmaciptitle_Class ;
      private string rowRowmacip_Class ;
      private string rowRowfechatitle_Class ;
      private string rowRowfecha_Class ;
      private string lblTxbatualizacaopde_Internalname ;
      private string lblTxtajudaatualizacaoautomatica_Internalname ;
      private string scmdbuf ;
      private string edtavLblatualizacaoautomatica_Class ;
      private string lblTxtajudaatualizacaoautomatica_Caption ;
      private string bttBtnsave_Caption ;
      private string bttBtnsave_Internalname ;
      private string rowRowaddempresa_Class ;
      private string edtavPdeapodo_Class ;
      private string divDivpdeapodo_Class ;
      private string divDivpdeapodo_Internalname ;
      private string edtavPdemaxsincronizacion_Class ;
      private string divDivpdemaxsincronizacion_Class ;
      private string divDivpdemaxsincronizacion_Internalname ;
      private string lblTxtpdecodigo_Internalname ;
      private string divDivpdenome_Internalname ;
      private string divDivdownloadpde_Internalname ;
      private string edtavGridempcodigo_Class ;
      private string edtavGridempnomsucursal_Class ;
      private string GXt_char1 ;
      private string lblTxthtmlestado_Caption ;
      private string lblTxthtmlestado_Internalname ;
      private string edtavPdeestadodsc_Class ;
      private string sStyleString ;
      private string tblTblprincipal_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string divDivconteudo_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string tblTblconteudo_Internalname ;
      private string lblTxtpdecodigo_Jsonclick ;
      private string lblTxtpdefuncion_Internalname ;
      private string lblTxtpdefuncion_Jsonclick ;
      private string edtavPdenome_Jsonclick ;
      private string lblTxtfuncaohtml_Jsonclick ;
      private string lblTxtpdeapodo_Internalname ;
      private string lblTxtpdeapodo_Jsonclick ;
      private string lblTxtpdemaxsincronizacion_Internalname ;
      private string lblTxtpdemaxsincronizacion_Jsonclick ;
      private string edtavPdeapodo_Jsonclick ;
      private string edtavPdemaxsincronizacion_Jsonclick ;
      private string lblTxtpdeestado_Internalname ;
      private string lblTxtpdeestado_Jsonclick ;
      private string lblTxbatualizacaopde_Jsonclick ;
      private string edtavPdeestadodsc_Jsonclick ;
      private string lblTxthtmlestado_Jsonclick ;
      private string edtavLblatualizacaoautomatica_Jsonclick ;
      private string lblTxtajudaatualizacaoautomatica_Jsonclick ;
      private string cellCellconfpde_Internalname ;
      private string lblTxtpdeempresas_Internalname ;
      private string lblTxtpdeempresas_Jsonclick ;
      private string lblTxtpdeempresasadd_Internalname ;
      private string lblTxtpdeempresasadd_Jsonclick ;
      private string cmbavGridempadicionar_Jsonclick ;
      private string divDivbtnaddempresa_Internalname ;
      private string bttBtnaddempresa_Internalname ;
      private string bttBtnaddempresa_Jsonclick ;
      private string subGrdempresas_Internalname ;
      private string subGrdempresas_Class ;
      private string subGrdempresas_Linesclass ;
      private string divDivbtnsave_Internalname ;
      private string bttBtnsave_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string cellTdgroupconf_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTxtpdemacaddress_Internalname ;
      private string lblTxtpdemacaddress_Jsonclick ;
      private string lblTxtpdeip_Internalname ;
      private string lblTxtpdeip_Jsonclick ;
      private string divDivpdemacaddress_Internalname ;
      private string edtavPdemacaddress_Jsonclick ;
      private string divDivpdeip_Internalname ;
      private string edtavPdeip_Jsonclick ;
      private string lblTxtpdefchhorcreacion_Internalname ;
      private string lblTxtpdefchhorcreacion_Jsonclick ;
      private string lblTxtpdefchhorcomunicacion_Internalname ;
      private string lblTxtpdefchhorcomunicacion_Jsonclick ;
      private string divDivpdefchhorcreacion_Internalname ;
      private string edtavPdefchhorcreacion_Jsonclick ;
      private string divDivpdefchhorcomunicacion_Internalname ;
      private string edtavPdefchhorcomunicacion_Jsonclick ;
      private string lblTxtpdemacaddress2_Internalname ;
      private string lblTxtpdemacaddress2_Jsonclick ;
      private string lblTxtpdemacaddress3_Internalname ;
      private string lblTxtpdemacaddress3_Jsonclick ;
      private string divDivpdeversao_Internalname ;
      private string edtavPdeversao_Jsonclick ;
      private string divDivpdefchatualizacao_Internalname ;
      private string edtavPdedtahraatualizacao_Jsonclick ;
      private string lblTxtpdemacaddress4_Internalname ;
      private string lblTxtpdemacaddress4_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string divDivpdeemisoffline_Internalname ;
      private string cmbavPdeemissaooffline_Jsonclick ;
      private string edtavPdelmtatualizacoes_Jsonclick ;
      private string cellTdgroup_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTxtpdemacaddress5_Internalname ;
      private string lblTxtpdemacaddress5_Jsonclick ;
      private string lblTxtpdemacaddress6_Internalname ;
      private string lblTxtpdemacaddress6_Jsonclick ;
      private string divDivpdetimeout_Internalname ;
      private string edtavPdetimeout_Jsonclick ;
      private string divDivpdetimebloqueo_Internalname ;
      private string edtavPdetimeoutbloqueio_Jsonclick ;
      private string ROClassString ;
      private string edtavGridempcodigo_Jsonclick ;
      private string edtavGridempnomsucursal_Jsonclick ;
      private string div_Internalname ;
      private DateTime AV26PdeFchHorCreacion ;
      private DateTime AV27PdeFchHorComunicacion ;
      private DateTime AV66PdeDtaHraAtualizacao ;
      private DateTime A1072PdeFchHorCreacion ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime A1079PdeFchHorEliminado ;
      private DateTime AV52Now ;
      private DateTime GXt_dtime2 ;
      private DateTime AV64EmptyDate ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV56PdeFuncionEmitir ;
      private bool AV55PdeFuncionImprimir ;
      private bool returnInSub ;
      private bool n1076PdeIP ;
      private bool n1077PdeMacAddress ;
      private bool n1444PdeVersao ;
      private bool n1445PdeDtaHraAtualizacao ;
      private bool n1446PdeEmissaoOffline ;
      private bool n1447PdeTimeout ;
      private bool n1448PdeTimeoutBloqueio ;
      private bool n1451PdeLmtAtualizacoes ;
      private bool A1452PdeFalhaAtualizacao ;
      private bool n1452PdeFalhaAtualizacao ;
      private bool AV72PdeFalhaAtualizacao ;
      private bool n1079PdeFchHorEliminado ;
      private bool gx_refresh_fired ;
      private bool AV38isVinculada ;
      private bool AV46isSucesso ;
      private bool AV61isRedis ;
      private bool AV43isError ;
      private string AV30gridExcluir ;
      private string AV40auxHTML ;
      private string AV24BtnModeloHTML ;
      private string AV57PdeHTML ;
      /// <summary>
      /// Mode page parameter. It is right-trimmed before it goes into the encrypted form action.
      /// </summary>
      private string AV50pModo ;
      private string wcpOAV50pModo ;
      /// <summary>
      /// Mode sent by the client on a grid refresh and passed on to gxgrGrdempresas_refresh.
      /// </summary>
      private string AV17Modo ;
      /// <summary>
      /// Company code, branch name and second company code are filled from a grid refresh request
      /// and passed to the refresh in that order.
      /// </summary>
      private string A563EmpNomSucursal ;
      private string AV36SessionName ;
      private string AV74gridEmpNomSucursal ;
      private string AV67PdeEmissaoOffline ;
      private string AV18PdeNome ;
      private string AV15PdeApodo ;
      private string AV22PdeEstadoDsc ;
      private string AV71lblAtualizacaoAutomatica ;
      private string AV19PdeMacAddress ;
      private string AV20PdeIP ;
      private string AV65PdeVersao ;
      private string A1070PdeApodo ;
      private string A1076PdeIP ;
      private string A1077PdeMacAddress ;
      private string A1444PdeVersao ;
      private string A1446PdeEmissaoOffline ;
      private string A1273PdeFuncion ;
      private string AV33ErrorDsc ;
      private string AV47Diretorio ;
      private string AV48Filename ;
      private string AV23PdeEstadoClasse ;
      private string A508EmpChaveParceiro ;
      /// <summary>
      /// Grid container, current row and column objects for the Grdempresas grid.
      /// </summary>
      private GXWebGrid GrdempresasContainer ;
      private GXWebRow GrdempresasRow ;
      private GXWebColumn GrdempresasColumn ;
      /// <summary>
      /// The "Default" data store, set by both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXCheckbox chkavPdefuncionemitir ;
      private GXCheckbox chkavPdefuncionimprimir ;
      private GXCombobox cmbavPdeemissaooffline ;
      private GXCombobox cmbavGridempadicionar ;
      private GXCombobox cmbavPdeestado ;
      private GXCombobox cmbavModo ;
      private IGxSession AV13WebSession ;
      /// <summary>
      /// Collection whose items are declared as double.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV62CollectionNotCodigo ;
      /// <summary>
      /// Collection of SdtSDTEmpUsuario items, filled from a hidden client value on a grid refresh.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTEmpUsuario ))]
      private IGxCollection AV34SDTEmpUsuarioCollection ;
      private GXWebForm Form ;
      private SdtSDTBread AV12SDTBRead ;
      private SdtSDTEmpUsuario AV35SDTEmpUsuario ;
      private SdtSDTNUC026 AV59SDTNUC026 ;
      private SdtTNUC026 AV41TNUC026 ;
      private SdtTNUC026_Empresas AV42TNUC026Empresa ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Parallel arrays grouped by the prefixes H009Q2 to H009Q7, one array per column. The bool
      /// arrays with an n prefix sit beside the columns that have them.
      /// </summary>
      private long[] H009Q2_A1069PdeCodigo ;
      private string[] H009Q2_A1070PdeApodo ;
      private DateTime[] H009Q2_A1072PdeFchHorCreacion ;
      private DateTime[] H009Q2_A1074PdeFchHorComunicacion ;
      private long[] H009Q2_A1075PdeMaxSincronizacion ;
      private string[] H009Q2_A1076PdeIP ;
      private bool[] H009Q2_n1076PdeIP ;
      private string[] H009Q2_A1077PdeMacAddress ;
      private bool[] H009Q2_n1077PdeMacAddress ;
      private short[] H009Q2_A1078PdeEstado ;
      private string[] H009Q2_A1444PdeVersao ;
      private bool[] H009Q2_n1444PdeVersao ;
      private DateTime[] H009Q2_A1445PdeDtaHraAtualizacao ;
      private bool[] H009Q2_n1445PdeDtaHraAtualizacao ;
      private string[] H009Q2_A1446PdeEmissaoOffline ;
      private bool[] H009Q2_n1446PdeEmissaoOffline ;
      private short[] H009Q2_A1447PdeTimeout ;
      private bool[] H009Q2_n1447PdeTimeout ;
      private short[] H009Q2_A1448PdeTimeoutBloqueio ;
      private bool[] H009Q2_n1448PdeTimeoutBloqueio ;
      private short[] H009Q2_A1451PdeLmtAtualizacoes ;
      private bool[] H009Q2_n1451PdeLmtAtualizacoes ;
      private bool[] H009Q2_A1452PdeFalhaAtualizacao ;
      private bool[] H009Q2_n1452PdeFalhaAtualizacao ;
      private string[] H009Q2_A1273PdeFuncion ;
      private long[] H009Q3_A1069PdeCodigo ;
      private DateTime[] H009Q3_A1079PdeFchHorEliminado ;
      private bool[] H009Q3_n1079PdeFchHorEliminado ;
      private long[] H009Q3_A1EmpCodigo ;
      private string[] H009Q3_A563EmpNomSucursal ;
      private long[] H009Q4_A1EmpCodigo ;
      private string[] H009Q4_A563EmpNomSucursal ;
      private long[] H009Q5_A1EmpCodigo ;
      private string[] H009Q5_A563EmpNomSucursal ;
      private long[] H009Q6_A169ProCodigo ;
      private string[] H009Q6_A508EmpChaveParceiro ;
      private long[] H009Q6_A1EmpCodigo ;
      private string[] H009Q6_A563EmpNomSucursal ;
      private long[] H009Q7_A491UsrCodigo ;
      private long[] H009Q7_A1EmpCodigo ;
      private string[] H009Q7_A563EmpNomSucursal ;
      /// <summary>
      /// The grid row index is held both as a number and as four-character text; both start at the
      /// first row, 1 and "0001".
      /// </summary>
      private short nGXsfl_131_idx=1 ;
      private short nGXsfl_131_Refreshing=0 ;
      private short nGXsfl_131_fel_idx=1 ;
      private string sGXsfl_131_idx="0001" ;
      private string sGXsfl_131_fel_idx="0001" ;
   }

}
