/*
 * Serves one web request for a page built around a paged grid of records with filter controls, a
 * message label and paging buttons. A request comes in through execute or webExecute. webExecute
 * builds the combobox controls the first time, and INITWEB reads the first URL parameter to route
 * the request to a dynamic call, an Ajax event, a new-row request for the grid, or a plain page
 * load. For a page load a master page object is created and given this object before it runs, and
 * the render methods write the HTML head, body tag and main form. The many fields hold the
 * request's shared state: error and Ajax flags, grid row counters, per-control properties, filter
 * values and query buffers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Xml;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class norvatonew : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the top-level request: it builds its own context, registers the
      /// data stores, takes the "Default" store and marks itself as main with the "Blank" theme.
      /// </summary>
      public norvatonew( )
      {
         context = new GeneXus.Application.GxContext();
         // The data stores have to be loaded into the new context before GetDataStore("Default")
         // on the next line can resolve that name.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context: it takes the caller's
      /// context, does not reload data stores or set the theme, and marks itself as not main.
      /// </summary>
      public norvatonew( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point: private_execute clears isStatic and then runs the full webExecute
      /// pipeline.
      /// </summary>
      public void execute( )
      {
         private_execute();
      }

      private void private_execute( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Creates the nine combobox objects for the filter, row and paging dropdowns; webExecute
      /// calls it, before initialize, only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTipodtafiltro = new GXCombobox();
         cmbavEntstatusacusedgi = new GXCombobox();
         cmbavEntestado = new GXCombobox();
         cmbavEntstatusrespuesta = new GXCombobox();
         cmbavEnttipo = new GXCombobox();
         cmbavAuxenttipo = new GXCombobox();
         cmbavEntfrmvalidagrid = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Works out what kind of request this is from the first URL parameter, reading it only while
      /// nGotPars is 0. Every branch that fails IsValidAjaxCall sets GxWebError to 1 and returns at
      /// once; webExecute and ExecuteStartEvent check that flag later.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("Blank");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because DecryptAjaxCall overwrites gxfirstwebparm; for a
            // plain page request it is restored further down, so later steps see the parameter as
            // it was sent and not its decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A "dyncall" request switches to Ajax call mode, validates, hands the next parameter
            // to dyncall and returns; because call mode is set, webExecute then skips the master
            // page.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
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
            else
            {
               // A new-row request for Grid1 must send four values in this order, because each
               // GetNextPar consumes one: total rows, numeric row index, the same index as text,
               // and the visibility of the actions HTML column. For example, parameters "5", "3",
               // "0003", "1" give nRC_GXsfl_177 = 5, nGXsfl_177_idx = 3, sGXsfl_177_idx = "0003"
               // and edtavAcoeshtml_Visible = 1.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  nRC_GXsfl_177 = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_177_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_177_idx = GetNextPar( );
                  edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // The values are read before validation, but the row is only produced by
                  // gxnrGrid1_newrow after IsValidAjaxCall(true) succeeds.
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrid1_newrow( ) ;
                  return  ;
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
         // The current URL is pushed onto the context's URL stack only when the client side has no
         // local storage to track it.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the whole request: one-time setup, request routing in INITWEB, page rendering through
      /// the master page when not in Ajax call mode, and cleanup on every path through the method.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0; the flag is not changed
         // here.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The "dyncall" and grid new-row branches of INITWEB turn on Ajax call mode, so for them
         // this block is skipped and only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader, with the current context as
            // its only constructor argument, and receives this page through setDataArea before its
            // own webExecute runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request with no error, the output is re-enabled and the reply is either
            // the context's JSON response or, when wjLoc holds a target, HTML headers plus a
            // redirect to it followed by any queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no redirect was requested, so the JSON built up in the
               // context is the whole response body.
               if ( StringUtil.Len( context.wjLoc) == 0 )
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
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs PAEQ2 first, then stores the Ajax call mode as 1 or 0. STARTEQ2 runs only when that
      /// value is 0 and GxWebError is still 0. The same 0 or 1 is returned, so in Ajax call mode
      /// the method returns 1 without running STARTEQ2.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEQ2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEQ2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers from the form's Meta and Metaequiv collections, passing
      /// empty strings and 0 for the remaining options.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the document head and the opening of the body and main form, in this order: title,
      /// optional base URL, styles, scripts, raw header HTML, close of the head, body tag, then the
      /// form element with its hidden event fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative links then
         // resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles, like the form element below, are written only when nGXWrapped
         // is not 1.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Each script gets a version query string taken from the context's build number; gxcfg.js
         // is the only one that uses a fixed literal string instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxcfg.js", "?201812281031567");
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 108056));
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // When nGXWrapped is 0 the body gets data-HasEnter and data-Skiponenter attributes set to
         // "false"; in any other case FormProcess is empty and just the closing ">" follows.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body") ;
         // Both colours pass through BuildHTMLColor. When nGXWrapped is 0, opacity 0 is added, so
         // the body starts out hidden in that case.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after RTrim, and its
         // URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( nGXWrapped == 1 ) )
         {
            // The form posts back to norvatonew.aspx. The three hidden fields carry the event
            // name, grid id and row id of a postback, and the hidden submit input is written right
            // after them.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\"" + formatLink("norvatonew.aspx") +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         }
         // The JavaScript output state at the end of the form opening is saved in toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// INITWEB reads and routes the URL parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error; INITWEB sets it to 1 when validation fails, and webExecute and
      /// ExecuteStartEvent check it before doing more work.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Row count of grid 177, read from the first parameter of a new-row request.
      /// </summary>
      private short nRC_GXsfl_177 ;
      /// <summary>
      /// Current row index of grid 177, starting at 1; sGXsfl_177_idx holds the same index as
      /// four-digit text.
      /// </summary>
      private short nGXsfl_177_idx=1 ;
      private short nGXsfl_177_Refreshing=0 ;
      /// <summary>
      /// webExecute runs the one-time setup while this is 0.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 when ExecuteStartEvent found the page in Ajax call mode, 0 otherwise.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Selects how RenderHtmlOpenForm writes the page: 0 adds the data attributes and starting
      /// opacity on the body, and any value other than 1 writes the master styles and the form
      /// element.
      /// </summary>
      private short nGXWrapped ;
      private short GRID1_nEOF ;
      private short AV106auxEntEstado ;
      private short AV57gridCount ;
      private short A201RepTipCFE ;
      private int edtavEntstatusrespuestagrid_Backcolor ;
      private int edtavEnttipogrid_Backcolor ;
      private int edtavEntseriegrid_Backcolor ;
      private int edtavEntnumerogrid_Backcolor ;
      private int edtavEntfchemisgrid_Backcolor ;
      private int edtavEntrutemigrid_Backcolor ;
      private int edtavEntemirazsocialgrid_Backcolor ;
      private int edtavTotmntpagar_Backcolor ;
      private int edtavEntnsugrid_Backcolor ;
      private int edtavAcoes_Backcolor ;
      private short wbEnd ;
      private short wbStart ;
      private short AV19auxENTTipo ;
      private short AV11auxENTCodDGISucursal ;
      private short AV82TipoDtaFiltro ;
      private short AV40EntEstado ;
      private short AV49ENTStatusRespuesta ;
      private short AV51EntTipo ;
      private short AV70Mostrando2 ;
      private short AV75PagAtual ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short subGrid1_Sortable ;
      private short A932EntEstRespuesta ;
      private short AV83TotalPaginas ;
      private short AV72ObjUsrConsultar ;
      private short AV74ObjUsrIncluir ;
      private short AV71ObjUsrAlterar ;
      private short AV73ObjUsrExcluir ;
      private short AV37EmpSucStatus ;
      private short AV58i ;
      private short AV122CountLoad ;
      private short AV108auxEntEstadoGrid ;
      private short AV107auxEntEstRespuesta ;
      private short AV130GXLvl368 ;
      private short nDonePA ;
      private short subGrid1_Backstyle ;
      private short AV53ErrorCode ;
      /// <summary>
      /// Visibility of the actions HTML column, taken from the fourth parameter of a grid new-row
      /// request.
      /// </summary>
      private int edtavAcoeshtml_Visible ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int subGrid1_Rows ;
      private int edtavStrsdtcamposmarcados_Visible ;
      private int edtavStrsdtcamposmarcados_Enabled ;
      private int AV115EntNumeroGrid ;
      private int subGrid1_Islastpage ;
      private int lblTxbrejeitartodos_Visible ;
      private int lblTxbconfirmartodos_Visible ;
      private int edtavAcoeshtml_Enabled ;
      private int edtavEntstatusacusedgigrid_Enabled ;
      private int edtavEntstatusrespuestagrid_Enabled ;
      private int edtavEnttipogrid_Enabled ;
      private int edtavEntseriegrid_Enabled ;
      private int edtavEntnumerogrid_Enabled ;
      private int edtavEntfchemisgrid_Enabled ;
      private int edtavEntrutemigrid_Enabled ;
      private int edtavEntemirazsocialgrid_Enabled ;
      private int edtavTotmntpagar_Enabled ;
      private int edtavEntnsugrid_Enabled ;
      private int edtavEntestadogrid_Enabled ;
      private int edtavAcoes_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrid1_Width ;
      private int AV44EntNumero ;
      private int bttBtnresponder_Enabled ;
      private int bttBtnresponder_Visible ;
      private int bttBtnuploadcfeee_Enabled ;
      private int bttBtnuploadcfeee_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int AV128GXV1 ;
      private int edtavAcoeshtml_Backcolor ;
      private int edtavEntstatusacusedgigrid_Visible ;
      private int edtavEntstatusrespuestagrid_Visible ;
      private int edtavEnttipogrid_Visible ;
      private int edtavEntseriegrid_Visible ;
      private int edtavEntnumerogrid_Visible ;
      private int edtavEntfchemisgrid_Visible ;
      private int edtavEntrutemigrid_Visible ;
      private int edtavEntemirazsocialgrid_Visible ;
      private int edtavTotmntpagar_Visible ;
      private int edtavEntnsugrid_Visible ;
      private int edtavEntestadogrid_Visible ;
      private int edtavAcoes_Visible ;
      private int edtavEntstatusacusedgigrid_Backcolor ;
      private int AV129GXV2 ;
      private int AV131GXV3 ;
      private int AV16auxENTNumero ;
      private int AV132GXV4 ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavStrsdtcamposmarcados_Backcolor ;
      private long GRID1_nFirstRecordOnPage ;
      private long A193RepCodigo ;
      private long AV119EntNSUGrid ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private long AV43EntNSUIni ;
      private long AV42EntNSUFim ;
      private long AV36EmpCodigo ;
      private long AV31Cor ;
      private long AV14auxENTIDEmisor ;
      private long AV15auxENTIDRespuesta ;
      /// <summary>
      /// First URL parameter, replaced by its decrypted form and, for Ajax events, by the next
      /// parameter.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Copy of the first parameter as received, put back into gxfirstwebparm for plain page
      /// requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Text form of the grid row index, starting as "0001" to match the numeric index 1.
      /// </summary>
      private string sGXsfl_177_idx="0001" ;
      private string sGXsfl_177_fel_idx="0001" ;
      /// <summary>
      /// When non-empty, written by RenderHtmlOpenForm as the page's BASE href.
      /// </summary>
      private string sDynURL ;
      /// <summary>
      /// The extra body attributes chosen in RenderHtmlOpenForm, empty unless nGXWrapped is 0.
      /// </summary>
      private string FormProcess ;
      /// <summary>
      /// Inline body style built from the form's colours, starting opacity and optional background
      /// image.
      /// </summary>
      private string bodyStyle ;
      private string AV125Pgmname ;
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
      private string lblTxtjs_Internalname ;
      private string lblTxtjs_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavAcoeshtml_Internalname ;
      private string edtavEntstatusacusedgigrid_Internalname ;
      private string edtavEntstatusrespuestagrid_Internalname ;
      private string edtavEnttipogrid_Internalname ;
      private string edtavEntseriegrid_Internalname ;
      private string AV48ENTStatusAcuseDGIGrid ;
      private string edtavEntnumerogrid_Internalname ;
      private DateTime AV116EntFchEmisGrid ;
      private string edtavEntfchemisgrid_Internalname ;
      private string AV117EntRutEmiGrid ;
      private string edtavEntrutemigrid_Internalname ;
      private string edtavEntemirazsocialgrid_Internalname ;
      private string edtavTotmntpagar_Internalname ;
      private string edtavEntnsugrid_Internalname ;
      private string edtavEntestadogrid_Internalname ;
      private string cmbavAuxenttipo_Internalname ;
      private string cmbavEntfrmvalidagrid_Internalname ;
      private string edtavAcoes_Internalname ;
      private string GXKey ;
      private string GXCCtl ;
      private string edtavEntrucemi_Internalname ;
      private string AV126Pgmdesc ;
      private string lblTxbrejeitartodos_Internalname ;
      private string lblTxbconfirmartodos_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV45EntRucEmi ;
      private string edtavEnteminomcomercial_Internalname ;
      private string cmbavTipodtafiltro_Internalname ;
      private string edtavDatainicial_Internalname ;
      private string edtavDatafinal_Internalname ;
      private string cmbavEntstatusacusedgi_Internalname ;
      private string cmbavEntestado_Internalname ;
      private string cmbavEntstatusrespuesta_Internalname ;
      private string edtavEntnsuini_Internalname ;
      private string edtavEntnsufim_Internalname ;
      private string cmbavEnttipo_Internalname ;
      private string edtavEntserie_Internalname ;
      private string edtavEntnumero_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string GXEncryptionTmp ;
      private string bttBtnresponder_Internalname ;
      private string bttBtnuploadcfeee_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string edtavEntestadogrid_Columnclass ;
      private string edtavEntstatusrespuestagrid_Columnclass ;
      private string edtavEntstatusacusedgigrid_Columnclass ;
      private string A933RepEmpRuc ;
      private string GXt_char2 ;
      private string AV17auxENTRucEmi ;
      private string AV5auxEmpRuc ;
      private string A200RepCFESerie ;
      private string GXt_char3 ;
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
      private string lblTbestadocfe_Internalname ;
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
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavEnttipo_Jsonclick ;
      private string edtavEntserie_Jsonclick ;
      private string edtavEntnumero_Jsonclick ;
      private string tblTable7_Internalname ;
      private string bttBt_buscar_Internalname ;
      private string bttBt_buscar_Jsonclick ;
      private string bttBtnresponder_Jsonclick ;
      private string bttBtnuploadcfeee_Jsonclick ;
      private string ROClassString ;
      private string edtavAcoeshtml_Jsonclick ;
      private string edtavEntstatusacusedgigrid_Jsonclick ;
      private string edtavEntstatusrespuestagrid_Jsonclick ;
      private string edtavEnttipogrid_Jsonclick ;
      private string edtavEntseriegrid_Jsonclick ;
      private string edtavEntnumerogrid_Jsonclick ;
      private string edtavEntfchemisgrid_Jsonclick ;
      private string edtavEntrutemigrid_Jsonclick ;
      private string edtavEntemirazsocialgrid_Jsonclick ;
      private string edtavTotmntpagar_Jsonclick ;
      private string edtavEntnsugrid_Jsonclick ;
      private string edtavEntestadogrid_Jsonclick ;
      private string cmbavAuxenttipo_Jsonclick ;
      private string cmbavEntfrmvalidagrid_Jsonclick ;
      private string edtavAcoes_Jsonclick ;
      private DateTime AV56FilDataInicial ;
      private DateTime AV55FilDataFinal ;
      private DateTime GXt_dtime1 ;
      private DateTime AV33DataInicial ;
      private DateTime AV32DataFinal ;
      private DateTime AV9AuxDataFinal ;
      private DateTime AV10auxDataInicial ;
      private DateTime AV91auxData6Meses ;
      private DateTime AV112auxDataInicialEmpty ;
      private DateTime AV111auxDataFinalEmpty ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n193RepCodigo ;
      private bool n932EntEstRespuesta ;
      private bool returnInSub ;
      private bool n1518EmpVOCChave ;
      private bool AV66isModuloVOCAtivo ;
      private bool gx_refresh_fired ;
      private bool n933RepEmpRuc ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool AV65isFiltroErrado ;
      private bool AV67isPeriodoDtaInvalido ;
      private bool AV68isPeriodoExcede ;
      private bool AV64isFiltroChavesCFE ;
      private bool AV63isEncontrou ;
      private bool AV62isAlterar ;
      private bool AV61isAlgumFiltroPreenchido ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private string AV8auxBotoesHTML ;
      private string AV81StrSDTCamposMarcados ;
      private string AV7AcoesHTML ;
      private string AV20auxHTML ;
      private string AV22btnConfirmarHTML ;
      private string AV26btnRejeitarHTML ;
      private string AV25btnImprimirHTML ;
      private string AV24btnDownloadHTML ;
      private string AV39ENTEmiNomComercial ;
      private string AV46Entserie ;
      private string A1518EmpVOCChave ;
      private string AV80StatusAceptacionUsuario ;
      private string AV90DBMS ;
      private string AV54ErrorDsc ;
      private string AV23btnConfirmarLink ;
      private string AV27btnRejeitarLink ;
      private string AV109auxEntEstSobre ;
      private string AV41EntEstadoGrid ;
      private string AV50ENTStatusRespuestaGrid ;
      private string AV52ENTTipoGrid ;
      private string AV114EntSerieGrid ;
      private string AV59idBtnCheck ;
      private string AV60idBtnX ;
      private string AV28captionBtnCheck ;
      private string AV29captionBtnX ;
      private string AV118EntEmiRazSocialGrid ;
      private string AV88TotMntPagar ;
      private string AV120EntFrmValidaGrid ;
      private string AV21auxVarchar ;
      private string AV6Acoes ;
      private string AV47ENTStatusAcuseDGI ;
      private string AV69LinkDownloadEE ;
      private string AV84TotalRegistors ;
      private string AV18auxENTSerie ;
      private string AV12auxENTEmiEmail ;
      private string AV13auxENTEmiRazSocial ;
      /// <summary>
      /// Grid1Container, Grid1Row and Grid1Column hold the web grid, its current row and its
      /// current column.
      /// </summary>
      private GeneXus.WebControls.GXWebGrid Grid1Container ;
      private GeneXus.WebControls.GXWebRow Grid1Row ;
      private GeneXus.WebControls.GXWebColumn Grid1Column ;
      /// <summary>
      /// The "Default" data store, set by both constructors from their context.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The attribute names the element type held by each of these untyped collections.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
      private GeneXus.Utils.IGxCollection AV79SDTEnt001Selecionadas ;
      [ObjectCollection(ItemType=typeof( SdtSDTCFERecebido_CFERecebido ))]
      private IGxCollection AV94SDTCFERecebido ;
      [ObjectCollection(ItemType=typeof( SdtSDTCFERecebido_CFERecebido ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtSDTCFERecebido_CFERecebido4 ;
      private GXCombobox cmbavTipodtafiltro ;
      private GXCombobox cmbavEntstatusacusedgi ;
      private GXCombobox cmbavEntestado ;
      private GXCombobox cmbavEntstatusrespuesta ;
      private GXCombobox cmbavEnttipo ;
      private GXCombobox cmbavAuxenttipo ;
      private GXCombobox cmbavEntfrmvalidagrid ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers grouped by the H00EQ2 to H00EQ5 prefixes; each bool array with an n prefix
      /// sits beside the value array of the same column name.
      /// </summary>
      private string[] H00EQ2_A282EntRutEmi ;
      private short[] H00EQ2_A284EntTipo ;
      private string[] H00EQ2_A285EntSerie ;
      private int[] H00EQ2_A286EntNumero ;
      private string[] H00EQ2_A156EmpRuc ;
      private long[] H00EQ2_A193RepCodigo ;
      private bool[] H00EQ2_n193RepCodigo ;
      private short[] H00EQ2_A932EntEstRespuesta ;
      private bool[] H00EQ2_n932EntEstRespuesta ;
      private long[] H00EQ3_AGRID1_nRecordCount ;
      private string[] H00EQ4_A156EmpRuc ;
      private string[] H00EQ4_A1518EmpVOCChave ;
      private bool[] H00EQ4_n1518EmpVOCChave ;
      private short[] H00EQ5_A194RepTipo ;
      private long[] H00EQ5_A193RepCodigo ;
      private bool[] H00EQ5_n193RepCodigo ;
      private string[] H00EQ5_A933RepEmpRuc ;
      private bool[] H00EQ5_n933RepEmpRuc ;
      private int[] H00EQ5_A199RepCFENumFim ;
      private bool[] H00EQ5_n199RepCFENumFim ;
      private int[] H00EQ5_A198RepCFENumIni ;
      private bool[] H00EQ5_n198RepCFENumIni ;
      private string[] H00EQ5_A200RepCFESerie ;
      private bool[] H00EQ5_n200RepCFESerie ;
      private short[] H00EQ5_A201RepTipCFE ;
      private bool[] H00EQ5_n201RepTipCFE ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IGxSession AV86WebSession ;
      private GXWindow AV87Window ;
      private SdtSDTENT001Selecionadas_CFE AV30CFE ;
      private SdtSDTBread AV77SDTBRead ;
      private SdtSDTCFERecebido_CFERecebido AV97SDTCFERecebido_Item ;
      private SdtSDTChavesTabela AV78SDTChavesTabela ;
      private SdtSDTFiltroDPCFERecebido AV93SDTFiltroDPCFERecebido ;
      private SdtVariaveisGlobais AV85VariaveisGlobais ;
      /// <summary>
      /// Page form whose Caption, Meta, Metaequiv, colours, Background and Headerrawhtml are read
      /// by the two render methods.
      /// </summary>
      private GXWebForm Form ;
   }

}
