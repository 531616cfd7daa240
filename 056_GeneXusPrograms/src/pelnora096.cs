/*
 * Serves a web page that lists the companies and branches linked to one user, with filters on
 * company code, branch name, tax number and profile name, a pager, and per-row links to edit or
 * remove each link. A request runs webExecute: createObjects and initialize build the state,
 * INITWEB routes Ajax calls, and the overridden hooks run PABA2 and STARTBA2 (query-string check,
 * Start event, posted values), EVTBA2 (posted events) and WEBA2 (render). Rendering goes through
 * RFBA2, which first counts matches in E21BA2 through S112 and then loads rows in E22BA2 through
 * sendrow_422. Both passes walk the user's links with their own cursor and apply the same per-row
 * filters, using S124 and S135 to look up each row's tax number, branch and profile name. The
 * paging state (first record on page, rows per page, record count) and the filters travel between
 * requests in hidden fields.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class pelnora096 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections when the request ends.
      /// </summary>
      public pelnora096( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context; IsMain stays false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public pelnora096( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are the user whose companies are listed and the screen the user came from
      /// (RENVORO or PELNORA057), in the order the callers' links carry them.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           string aP1_TelaAnterior )
      {
         // The fields set here can be replaced: on a non-Ajax request PABA2 reads the user code
         // and previous screen from the request itself whenever nGotPars is 0.
         this.AV50pUsrCodigo = aP0_pUsrCodigo;
         this.AV62TelaAnterior = aP1_TelaAnterior;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic false lets webExecute run the full dynamic page cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The two combos are created before initialize and INITWEB; init_web_controls fills the
         // rows-per-page items later, and E21BA2 fills the page items on each refresh.
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Routing only happens while no parameters have been taken; the first parameter slot may
         // hold an Ajax marker instead of the user code.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in the backup first, because only an Ajax marker is decrypted;
            // a plain request gets the undecrypted value back below.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is validated and then served entirely by dyncall with the next
            // parameter; nothing else of the page runs.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // An Ajax call that fails validation sets GxWebError, which later stops
                  // ExecuteStartEvent and RenderHtmlContent from producing the page.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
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
               // After the event marker is validated, the first parameter is read again so that it
               // holds the user code rather than the marker.
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // A grid new-row request returns only the JSON rows built by gxnrGrddados_newrow
               // and skips the rest of the page.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // A plain request still passes IsValidAjaxCall, with false, before the original
               // first parameter is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage the current URL is pushed onto the context so later navigation
         // can return here.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGrddados_newrow_invoke( )
      {
         // Reads the row count and starting row index the client posts; the decimal result of Val
         // is cast to int, which drops any fraction.
         nRC_GXsfl_42 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_42"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_42_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_42_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_42_idx = GetPar( "sGXsfl_42_idx");
         // The request is switched to Ajax call mode before validation, so a rejected call ends
         // with GxWebError set and no rows sent.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow( ) ;
      }

      public override void webExecute( )
      {
         // Order matters: the combos must exist before initialize resets the other fields, and
         // both must be ready before INITWEB reads parameters and may return early.
         createObjects();
         initialize();
         INITWEB( ) ;
         // Ajax call mode answers were already produced inside INITWEB, so only other requests go
         // through the master page, which holds this page as its data area.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request without errors the reply is the context's JSON response, or,
            // when a redirect is pending, the headers plus a redirect command instead of page
            // output.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
         // cleanup runs on every path, including Ajax calls that returned early from INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PABA2 runs first so the query string is checked and the parameters are read before
         // STARTBA2 runs the Start event with them.
         PABA2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // Start is skipped in Ajax call mode and after any error such as a failed query-string
         // checksum; the returned flag tells the caller which mode applied.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBA2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when a dynamic URL has been set; sDynURL starts empty in
         // initialize.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When the page is wrapped (nGXWrapped 1) the master page's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when the form has a non-blank background.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The form posts back to the page's own link, so a post carries the user and the previous
         // screen again and passes the checksum test in PABA2.
         GXEncryptionTmp = "pelnora096.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed at the top of the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only reloads the site key; no footer hashes are written here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The paging state (first record, end of data, rows per page, the count the last load
      /// reached) and the filters rendered last time travel in hidden fields and are read back in
      /// STRUPBA0.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The GXH_ copies keep each filter as it was rendered; STRUPBA0 compares them with the
         // posted filters and sends the grid back to its first record when any differ.
         GxWebStd.gx_hidden_field( context, "GXH_vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vEMPNOMSUCURSAL", AV63EmpNomSucursal);
         GxWebStd.gx_hidden_field( context, "GXH_vEMPRUC", AV16EmpRUC);
         GxWebStd.gx_hidden_field( context, "GXH_vPERNOME", AV44PerNome);
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50pUsrCodigo), 10, 0, ",", "")));
         // The user code is sent with a signed token of its "ZZZZZZZZZ9" form, so a changed code
         // can be detected when the form comes back.
         GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50pUsrCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV62TelaAnterior));
         // Paging state for the next post: the zero-based first record on the page, the EOF flag,
         // rows per page and the count the last load reached.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden fields are written before the framework's focus, key, token,
         // component and state fields, and the form is closed before the scripts are added.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Content is written only outside Ajax call mode and with no error, inside a body div
         // whose class is the form class, or "Form" when blank, followed by "-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBA2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTBA2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora096.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
         return formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA096" ;
      }

      public override string GetPgmdesc( )
      {
         return "Empresas/Sucursales del usuario" ;
      }

      /// <summary>
      /// The first call (wbLoad false) writes the message list, the message and title labels and
      /// the layout down to the open grid; later calls walk the table chain with false and write
      /// nothing until the grid is closed (wbEnd 42).
      /// </summary>
      protected void WBBA0( )
      {
         // On an Ajax request the layout output is switched off, so this call only walks the table
         // chain.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // A wrapped page writes its headers and opening form tag here, inside the first layout
            // call.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA096.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA096.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Writing starts at the outer table; each wb_table method opens its part and calls the
            // next, and the methods ending in "e" close them.
            wb_table1_5_BA2( true) ;
         }
         else
         {
            wb_table1_5_BA2( false) ;
         }
      }

      protected void wb_table1_5_BA2e( bool wbgen )
      {
         // Writes the footer: the "Volver" button, which raises 'VOLTAR' through grid 42, a link
         // to the form's top, and the Id edit that E20BA2 hides.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76Id), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV76Id), "ZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,102);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavId_Jsonclick, 0, "Attribute", "", "", "", "", edtavId_Visible, 1, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA096.htm");
         }
         // In full Ajax mode, with wbEnd still 42, the grid is closed here; wbEnd is set back to 0
         // so the grid is not closed twice.
         if ( wbEnd == 42 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'"+"/>") ;
                  }
               }
            }
         }
         // From here on WBBA0 skips the static part and only walks the chain, so each row sent by
         // sendrow_422 does not rewrite the page layout.
         wbLoad = true;
      }

      protected void STARTBA2( )
      {
         // The layout and grid markers are reset so the first WBBA0 call of this request writes
         // the whole layout.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta item is added only outside single-page requests and only when the
            // context exposes metadata.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Empresas/Sucursales del usuario", 0) ;
         // The redirect target, user-return flag, handled flag and error flag are cleared before
         // STRUPBA0 runs the Start event and reads the post.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPBA0( ) ;
      }

      protected void WSBA2( )
      {
         // Runs the start steps and then dispatches posted events, in that order, so events see
         // the posted values.
         STARTBA2( ) ;
         EVTBA2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. Form events end in "." (the paging buttons and combos, Volver
      /// and Nuevo); grid events carry the 4-digit row after the dot, whose posted row values are
      /// checked against their hash first.
      /// </summary>
      protected void EVTBA2( )
      {
         // Only posts carry events; nothing is dispatched when a redirect is pending, the user has
         // returned, or STRUPBA0 found a bad number.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind; "M" events are skipped, and only "E"
                  // events are dispatched by name.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // An "E" event ending in "." is a form event, such as "'PROXIMO'." raised
                        // by the "Siguiente" button.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR calls only the empty dynload_actions; the grid is refreshed
                           // anyway when the page is rendered through WEBA2 and RFBA2.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E18BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E19BA2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters are the row: "LOAD.0003" splits
                           // into "LOAD." and "0003", the row index becomes 3, and the trailing
                           // dot is stripped further down.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, LOAD, ENTER and REFRESH row events are handled; their
                           // row's posted values are read using the row-suffixed control names.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) )
                           {
                              nGXsfl_42_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
                              // The control names must be rebuilt for the new row index before
                              // cgiGet, or the values of another row would be read.
                              SubsflControlProps_422( ) ;
                              AV5Alterar = cgiGet( edtavAlterar_Internalname);
                              AV18Excluir = cgiGet( edtavExcluir_Internalname);
                              AV66GridEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV67GridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                              AV68GridEmpRuc = cgiGet( edtavGridempruc_Internalname);
                              AV70GridPerNome = cgiGet( edtavGridpernome_Internalname);
                              AV69GridPerCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridpercodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              // The posted company code must match the row hash written by
                              // sendsecurityrow_422; on failure the request ends in 403 and no
                              // event runs.
                              CheckSecurityRowBA42( sGXsfl_42_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20BA2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E22BA2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // Enter runs only when STRUPBA0 found no bad number, and then
                                    // requests an Ajax refresh.
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       E23BA2 ();
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E21BA2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Every event other than "M", known or not, is marked as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WEBA2( )
      {
         // Nothing is rendered when a redirect is pending, either before or after the refresh.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Refresh builds the grid, which writes the layout through WBBA0 on its first row.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // A wrapped page writes the closing hidden fields and form tag itself.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance: the query string must decrypt to "pelnora096.aspx" followed by
      /// the parameters and a 6-character checksum of them, or the request ends in 403; then the
      /// user code and the previous screen are read from it.
      /// </summary>
      protected void PABA2( )
      {
         // nDonePA makes this run once per instance even when several paths reach it.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only when it is not empty, no error is set, and the
            // request is not an Ajax call.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end in a 6-character checksum of everything before it and
               // start with "pelnora096.aspx": "pelnora096.aspx15,RENVORO" plus its checksum
               // passes and leaves "15,RENVORO" as the query string.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora096.aspx")), "pelnora096.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora096.aspx"))));
               }
               else
               {
                  // A failed check writes a 403 page and sets GxWebError, so ExecuteStartEvent
                  // skips Start and RenderHtmlContent writes nothing.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "pUsrCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The user code is taken from the first parameter and sent back together with
                     // a freshly signed token for it.
                     AV50pUsrCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV50pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV50pUsrCodigo), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50pUsrCodigo), "ZZZZZZZZZ9"), context));
                     // The previous screen is read only when the first parameter is not "viewer".
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV62TelaAnterior = GetPar( "TelaAnterior");
                        AssignAttri("", false, "AV62TelaAnterior", AV62TelaAnterior);
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // Combo items are set up once parameters are known and before STRUPBA0 reads the
            // posted combo values.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the cursor starts in the company code filter.
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty: the event branches call it as a step, and it changes nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void gxnrGrddados_newrow( )
      {
         // Sends rows for indexes from the posted start up to the posted count, using the current
         // row variables, and answers with the grid container's JSON.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_422( ) ;
         while ( nGXsfl_42_idx <= nRC_GXsfl_42 )
         {
            sendrow_422( ) ;
            // On the last page the index goes back to 1 once it passes the rows per page.
            nGXsfl_42_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_42_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
            sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
            SubsflControlProps_422( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo variable is replaced by what getValidValue returns for its current text, and
         // only while the combo has items; the page combo has none until E21BA2 fills it.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV31PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         }
      }

      public void Refresh( )
      {
         // After the grid is built, full Ajax mode also sends the footer step, which only reloads
         // the site key.
         RFBA2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Runs the Refresh event (which counts the matching companies) and then the Load event,
      /// which sends the rows of the current page. A load that reached records but placed none
      /// (the page lies past a shorter result) is run once more from the first page.
      /// </summary>
      protected void RFBA2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // An Ajax refresh drops the rows already in the container so only this load's rows are
            // sent.
            GrddadosContainer.ClearRows();
         }
         wbStart = 42;
         // Refresh must come before Load: it counts the matches and sets the page count, the page
         // combo and the pager buttons that the load and layout use.
         E21BA2 ();
         // Row placement starts at index 1; the retry test below relies on the index still being 1
         // when no row was placed.
         nGXsfl_42_idx = 1;
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_422( ) ;
         bGXsfl_42_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // On the last page the first record is the count minus the rows per page: 23 records at
         // 10 a page give first record 13, so the last ten records (13 to 22) are shown.
         if ( subGrddados_Islastpage != 0 )
         {
            GRDDADOS_nFirstRecordOnPage = subGrddados_fnc_Recordcount( ) - subGrddados_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         // The flag marks that the combo values are being fixed during a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_422( ) ;
            E22BA2 ();
            // The load skipped records before the page and placed none, for example first record
            // 20 with only 15 matches; the page is reset to the first one and loaded again, once,
            // as GRDDADOS_nGridOutOfScope blocks a second retry.
            if ( ( subGrddados_Islastpage == 0 ) && ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_42_idx == 1 ) )
            {
               GRDDADOS_nCurrentRecord = 0;
               GRDDADOS_nGridOutOfScope = 1;
               subgrddados_firstpage( ) ;
               E22BA2 ();
            }
            // With wbEnd 42 the next WBBA0 walk closes the grid and writes the pager and footer
            // tables.
            wbEnd = 42;
            WBBA0( ) ;
         }
         bGXsfl_42_Refreshing = true;
      }

      protected void CheckSecurityRowBA42( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the four-digit row and the program name, so a hash is
         // only valid for its own row: row 3 uses "hsh_42_0003PELNORA096".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_42_" + sGXChecksfl_idx+"PELNORA096");
         // The code is formatted with the same "ZZZZZZZZZ9" picture as in sendsecurityrow_422, so
         // an unchanged code gives the same text.
         forbiddenHiddens.Add("GridEmpCodigo", context.localUtil.Format( (decimal)(AV66GridEmpCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_42_" + sGXChecksfl_idx);
         // A mismatch is logged with the checked values and ends the request in 403; EVTBA2 sees
         // GxWebError and returns without running the event.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora096:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         // With no count yet, the first record plus one is used: first record 0 gives 1.
         return (int)(subGrddados_Recordcount==0 ? GRDDADOS_nFirstRecordOnPage+1 : subGrddados_Recordcount);
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         // Zero rows per page means no paging, reported as -1; E22BA2 then places every matching
         // record because subGrddados_Rows is 0.
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows;
         }
         else
         {
            return -1;
         }
      }

      protected short subgrddados_firstpage( )
      {
         // Pages are addressed by their zero-based first record, so the first page starts at 0.
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Only sets the flag: RFBA2 places the first record of the last page from the record count.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         subGrddados_Islastpage = 1;
         return 0 ;
      }

      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // Page 3 at 10 rows a page starts at record 20; page 0 or below goes to record 0.
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // The totals and the grid columns are output only; the two totals are sent to the client
         // at once, while the grid columns take their flag from sendrow_422 on each row.
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridpernome_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start runs on every request, before the posted values are read; on a post the paging
      /// state, the filters and the paging controls come back, and a changed filter sends the grid
      /// back to its first record.
      /// </summary>
      protected void STRUPBA0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while Start runs.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E20BA2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Start has just set page 1 and 10 rows a page; on a post the paging state read here
            // replaces those defaults.
            nRC_GXsfl_42 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_42"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The posted rows per page is echoed back so it survives the next round trip.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // A company code outside 0 to 9999999999 adds the bad-number message, moves focus
            // there, sets wbErr, and leaves the filter at 0, which means no company filter.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48EmpCodigo = 0;
               AssignAttri("", false, "AV48EmpCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpCodigo), 10, 0));
            }
            else
            {
               AV48EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV48EmpCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpCodigo), 10, 0));
            }
            AV63EmpNomSucursal = cgiGet( edtavEmpnomsucursal_Internalname);
            AssignAttri("", false, "AV63EmpNomSucursal", AV63EmpNomSucursal);
            AV16EmpRUC = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV16EmpRUC", AV16EmpRUC);
            AV44PerNome = cgiGet( edtavPernome_Internalname);
            AssignAttri("", false, "AV44PerNome", AV44PerNome);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            // Each combo gets its posted text and the numeric value of it; a blank combo gives 0.
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 3, 0));
            AV37TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV31PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            // The page total shown on the form must also lie between 0 and 9999, or wbErr is set
            // and it becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36TotalPaginas = 0;
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            }
            else
            {
               AV36TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            }
            /* Check if conditions changed and reset current page numbers */
            if ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV48EmpCodigo) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vEMPNOMSUCURSAL"), AV63EmpNomSucursal) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vEMPRUC"), AV16EmpRUC) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vPERNOME"), AV44PerNome) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A GET request has no posted state to read, so the Start defaults stand.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Start: the title names the user whose companies are listed, the breadcrumb leads back
      /// through the screen the user came from, and the grid opens on page 1 at 10 rows a page.
      /// </summary>
      protected void E20BA2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The message label is cleared on each Start.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         lblTxbtitulo_Caption = "Empresas/Sucursales del usuario";
         /* Using cursor H00BA2 */
         pr_default.execute(0, new Object[] {AV50pUsrCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = H00BA2_A491UsrCodigo[0];
            A486UsrEmail = H00BA2_A486UsrEmail[0];
            A24UsrNome = H00BA2_A24UsrNome[0];
            // Name and email are trimmed, for example "Empresas/Sucursales del usuario: Ana
            // (ana@x)".
            lblTxbtitulo_Caption = "Empresas/Sucursales del usuario: "+StringUtil.Trim( A24UsrNome)+" ("+StringUtil.Trim( A486UsrEmail)+")";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         AssignProp("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption, true);
         // The Id edit is hidden.
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         AV34SDTBRead.gxTpr_Nometelaatual = "Empresas/Sucursales del usuario";
         AV34SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         AV34SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         // Only "RENVORO" leads the second breadcrumb step to renvoro.aspx; any other value, blank
         // included, leads to pelnora057.aspx.
         if ( StringUtil.StrCmp(AV62TelaAnterior, "RENVORO") == 0 )
         {
            AV34SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios de la Sucursal";
            AV34SDTBRead.gxTpr_Linktelaanterior2 = formatLink("renvoro.aspx") ;
         }
         else
         {
            AV34SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios";
            AV34SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora057.aspx") ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
         // The breadcrumb is kept in the session under "Bread" as XML.
         AV29WebSession.Set("Bread", AV34SDTBRead.ToXml(false, true, "", ""));
         AV31PagAtual = 1;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         AV26Mostrando2 = 10;
         AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 3, 0));
         // The grid's page size follows the rows combo, which starts at 10.
         subGrddados_Rows = AV26Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      public override void GXEnter( )
      {
         /* Execute user event: Enter */
         E23BA2 ();
         // The return test makes no difference here, as nothing follows it.
         if (returnInSub) return;
      }

      protected void E23BA2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // Enter asks for an Ajax refresh and re-sends the page combo with the current page
         // selected.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh: counts the companies that pass the filters (S112) and derives the number of
      /// pages, the page combo (a window of five pages either side of the current one) and which
      /// paging buttons are active. It runs at most once per request.
      /// </summary>
      protected void E21BA2( )
      {
         // EVTBA2's REFRESH branch and RFBA2 can both call this in one request; the flag makes the
         // second call return at once with the totals already set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The count restarts at 0 because S112 adds one for each matching link.
         AV65count = 0;
         AssignAttri("", false, "AV65count", StringUtil.LTrimStr( (decimal)(AV65count), 4, 0));
         S112 ();
         // The return test is there in case S112 ends early.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV36TotalPaginas = 0;
         // No matches or zero rows a page leave the page count at 0.
         if ( ( AV65count != 0 ) && ( AV26Mostrando2 != 0 ) )
         {
            // Ceiling division: 23 companies at 10 a page give 2 and a remainder, so 3 pages.
            AV36TotalPaginas = (short)(NumberUtil.Trunc( AV65count/ (decimal)(AV26Mostrando2), 0));
            if ( AV65count % AV26Mostrando2 > 0 )
            {
               AV36TotalPaginas = (short)(AV36TotalPaginas+1);
            }
         }
         AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
         // The record total is shown as trimmed text, such as "23".
         AV37TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV65count), 10, 0));
         AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
         cmbavPagatual.removeAllItems();
         // With one page or none the page combo is disabled and holds only the page count, so the
         // current page becomes 1, or 0 when nothing matches.
         if ( AV36TotalPaginas <= 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV36TotalPaginas), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV36TotalPaginas), 4, 0)), 0);
            AV31PagAtual = AV36TotalPaginas;
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         }
         else
         {
            // Page 0 left over from an empty list becomes 1 once there are pages again.
            if ( AV31PagAtual == 0 )
            {
               AV31PagAtual = 1;
               AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The combo lists the pages within five of the current page: page 8 of 10 lists 3 to
            // 10, page 2 of 20 lists 1 to 7.
            AV38i = (short)(AV31PagAtual-5);
            while ( AV38i <= AV31PagAtual+5 )
            {
               if ( ( AV38i > 0 ) && ( AV38i <= AV36TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV38i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV38i), 4, 0)), 0);
               }
               AV38i = (short)(AV38i+1);
            }
         }
         // The first page has "first" and "previous" inactive, the last page "next" and "last".
         bttBtn_primeiro_Enabled = (short)((AV31PagAtual>1) ? 1 : 0);
         bttBtn_anterior_Enabled = bttBtn_primeiro_Enabled;
         bttBtn_proximo_Enabled = (short)((AV31PagAtual<AV36TotalPaginas) ? 1 : 0);
         bttBtn_ultimo_Enabled = bttBtn_proximo_Enabled;
         // Each button's class follows its enabled flag, and the previous/last buttons copy the
         // first/next buttons.
         bttBtn_primeiro_Class = ((bttBtn_primeiro_Enabled==1) ? "paginacao_ativa" : "paginacao_inativa");
         bttBtn_anterior_Class = bttBtn_primeiro_Class;
         bttBtn_proximo_Class = ((bttBtn_proximo_Enabled==1) ? "paginacao_ativa" : "paginacao_inativa");
         bttBtn_ultimo_Class = bttBtn_proximo_Class;
         AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
         AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
         AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
         AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
         AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         // The combo is sent with the current page selected and its new item list.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      private void E22BA2( )
      {
         returnInSub = false;
         // These are cleared once, before the loop. S124 clears the tax number, branch and
         // profile name again on each row, before S124 and S135 look up the matching rows.
         AV66GridEmpCodigo = 0;
         AV68GridEmpRuc = "";
         AV67GridEmpNomSucursal = "";
         // The flag starts as "S"; S124 sets it to "S" again for each link, and any failing filter
         // turns it to "N".
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         /* Using cursor H00BA3 */
         pr_default.execute(1, new Object[] {AV50pUsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = H00BA3_A491UsrCodigo[0];
            A1EmpCodigo = H00BA3_A1EmpCodigo[0];
            A8PerCodigo = H00BA3_A8PerCodigo[0];
            n8PerCodigo = H00BA3_n8PerCodigo[0];
            AV66GridEmpCodigo = A1EmpCodigo;
            AV64Percodigo = A8PerCodigo;
            AssignAttri("", false, "AV64Percodigo", StringUtil.LTrimStr( (decimal)(AV64Percodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64Percodigo), "ZZZZZZZZZ9"), context));
            // S124 fills the row's tax number and branch from the company, and the profile name
            // through S135.
            S124 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            // Profile filter: a case-insensitive containment test; the filter "adm" keeps a row
            // whose profile is "Administrador".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV44PerNome), "") != 0 )
            {
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV70GridPerNome)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV44PerNome))+"%", 256, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            // Company code filter: exact match, applied only when the code is not 0.
            if ( ! (0==AV48EmpCodigo) )
            {
               if ( AV48EmpCodigo != AV66GridEmpCodigo )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            // Branch filter: the same case-insensitive containment test as the profile.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV63EmpNomSucursal), "") != 0 )
            {
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV67GridEmpNomSucursal)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV63EmpNomSucursal))+"%", 256, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            // Tax number filter: exact, case-sensitive comparison of the whole text.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV16EmpRUC), "") != 0 )
            {
               if ( StringUtil.StrCmp(AV16EmpRUC, AV68GridEmpRuc) != 0 )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(AV71LoadSimNao, "S") == 0 )
            {
               GXKey = Crypto.GetSiteKey( );
               // The edit link opens pelnora097 for this user and company in "UPD" mode, passing
               // the previous screen on, encrypted with its checksum.
               GXEncryptionTmp = "pelnora097.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV66GridEmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
               AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("pelnora097.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora047.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV66GridEmpCodigo,10,0));
               // The delete link opens pelnora047 for the user and company only after the browser
               // confirmation is accepted.
               AV18Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\""+formatLink("pelnora047.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" onclick=\"if (!confirm('¿Desea realmente eliminar el acceso del usuario a la empresa?')) return false;\"><span>Eliminar</span></a>";
               if ( wbStart != -1 )
               {
                  wbStart = 42;
               }
               // Only records inside the page window become rows: with first record 10 and 10 rows
               // a page, records 10 to 19 are sent, plus every record when there is no paging or
               // the last page is set.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_422( ) ;
                  sendsecurityrow_422( ) ;
               }
               // EOF is 1 while the record is before the end of the page window, or when there is
               // no paging.
               GRDDADOS_nEOF = (short)(((subGrddados_Rows == 0) || (GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )) ? 1 : 0));
               // Only matching links are counted, and the loop keeps reading after the page is
               // full, so the record count ends equal to all matches.
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      protected void E12BA2( )
      {
         returnInSub = false;
         // Changing rows per page goes back to page 1 and resizes the grid before the refresh.
         AV31PagAtual = 1;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         subGrddados_Rows = AV26Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E13BA2( )
      {
         returnInSub = false;
         // Selecting a page in the combo moves the first record to that page: page 4 at 5 rows
         // starts at record 15.
         AV75CurrentPage = AV31PagAtual;
         subgrddados_gotopage( AV31PagAtual) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E14BA2( )
      {
         returnInSub = false;
         // "Primero" and "Buscar" both go to page 1 and record 0.
         AV31PagAtual = 1;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E15BA2( )
      {
         returnInSub = false;
         // At page 1 the page stays as it is, and only the refresh runs.
         if ( AV31PagAtual > 1 )
         {
            AV31PagAtual = (short)(AV31PagAtual-1);
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            subgrddados_gotopage( AV31PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E16BA2( )
      {
         returnInSub = false;
         // At the last page the page stays as it is, and only the refresh runs.
         if ( AV31PagAtual < AV36TotalPaginas )
         {
            AV31PagAtual = (short)(AV31PagAtual+1);
            AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
            subgrddados_gotopage( AV31PagAtual) ;
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E17BA2( )
      {
         returnInSub = false;
         // The last-page flag makes RFBA2 place the first record from the count; the page number
         // is set from the current page total.
         subgrddados_lastpage( ) ;
         AV31PagAtual = AV36TotalPaginas;
         AssignAttri("", false, "AV31PagAtual", StringUtil.LTrimStr( (decimal)(AV31PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E18BA2( )
      {
         returnInSub = false;
         // When the previous screen is "RENVORO" the user returns there. Any other value, blank
         // included, goes to pelnora057.
         if ( StringUtil.StrCmp(AV62TelaAnterior, "RENVORO") == 0 )
         {
            CallWebObject(formatLink("renvoro.aspx") );
            // The redirect target comes from CallWebObject, and wjLocDisableFrm is set to 1 with
            // it.
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("pelnora057.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E19BA2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // "Nuevo" opens pelnora097 for this user in "INS" mode with company code 0, carrying the
         // previous screen so it can return here.
         GXEncryptionTmp = "pelnora097.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV62TelaAnterior));
         CallWebObject(formatLink("pelnora097.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
         context.wjLocDisableFrm = 1;
      }

      protected void S124( )
      {
         returnInSub = false;
         // Each link starts as a match, and the row fields are cleared so that a company with no
         // row leaves them blank.
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         AV68GridEmpRuc = "";
         AV67GridEmpNomSucursal = "";
         AV70GridPerNome = "";
         /* Using cursor H00BA4 */
         pr_default.execute(2, new Object[] {AV66GridEmpCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpCodigo = H00BA4_A1EmpCodigo[0];
            A156EmpRuc = H00BA4_A156EmpRuc[0];
            A563EmpNomSucursal = H00BA4_A563EmpNomSucursal[0];
            AV68GridEmpRuc = A156EmpRuc;
            AV67GridEmpNomSucursal = A563EmpNomSucursal;
            // The profile lookup needs the tax number just read and the profile code set by the
            // caller.
            S135 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            if (true) break;
         }
         pr_default.close(2);
      }

      protected void S135( )
      {
         returnInSub = false;
         AV71LoadSimNao = "S";
         AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
         GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
         /* Using cursor H00BA5 */
         pr_default.execute(3, new Object[] {AV68GridEmpRuc, AV64Percodigo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A8PerCodigo = H00BA5_A8PerCodigo[0];
            n8PerCodigo = H00BA5_n8PerCodigo[0];
            A156EmpRuc = H00BA5_A156EmpRuc[0];
            A9PerNome = H00BA5_A9PerNome[0];
            AV69GridPerCodigo = A8PerCodigo;
            AV70GridPerNome = A9PerNome;
            if (true) break;
         }
         pr_default.close(3);
      }

      protected void S112( )
      {
         returnInSub = false;
         /* Using cursor H00BA6 */
         pr_default.execute(4, new Object[] {AV50pUsrCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A491UsrCodigo = H00BA6_A491UsrCodigo[0];
            A1EmpCodigo = H00BA6_A1EmpCodigo[0];
            A8PerCodigo = H00BA6_A8PerCodigo[0];
            n8PerCodigo = H00BA6_n8PerCodigo[0];
            AV66GridEmpCodigo = A1EmpCodigo;
            AV64Percodigo = A8PerCodigo;
            AssignAttri("", false, "AV64Percodigo", StringUtil.LTrimStr( (decimal)(AV64Percodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64Percodigo), "ZZZZZZZZZ9"), context));
            S124 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV44PerNome), "") != 0 )
            {
               // The pattern is "%" plus the filter, padded with "%" to 255 characters, so it is
               // also a containment test: "%ADM%%%…" matches "ADMINISTRADOR".
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV70GridPerNome)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV44PerNome)), 255, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( ! (0==AV48EmpCodigo) )
            {
               if ( AV48EmpCodigo != AV66GridEmpCodigo )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV63EmpNomSucursal), "") != 0 )
            {
               if ( ! StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV67GridEmpNomSucursal)), StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV63EmpNomSucursal)), 255, "%"),  ' ') )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV16EmpRUC), "") != 0 )
            {
               if ( StringUtil.StrCmp(AV16EmpRUC, AV68GridEmpRuc) != 0 )
               {
                  AV71LoadSimNao = "N";
                  AssignAttri("", false, "AV71LoadSimNao", AV71LoadSimNao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOADSIMNAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71LoadSimNao, "")), context));
               }
            }
            if ( StringUtil.StrCmp(AV71LoadSimNao, "S") == 0 )
            {
               // Each match adds one to the count and re-sends it with a new signed token of its
               // "ZZZ9" form.
               AV65count = (short)(AV65count+1);
               AssignAttri("", false, "AV65count", StringUtil.LTrimStr( (decimal)(AV65count), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65count), "ZZZ9"), context));
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      protected void wb_table1_5_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            // Outer full-width table; its first cell holds the filter table.
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable21_Internalname, tblTable21_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_8_BA2( true) ;
         }
         else
         {
            wb_table2_8_BA2( false) ;
         }
      }

      protected void wb_table2_8_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The grid takes the page's wrapped mode before it starts, so StartGridControl42
            // writes either HTML or a grid object.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl42( ) ;
         }
         // On the first layout call wbEnd is still 0, so the grid is left open for the rows; the
         // later call with wbEnd 42 closes it and writes the pager tables, even though the caller
         // passed false.
         if ( wbEnd == 42 )
         {
            wbEnd = 0;
            // The row count sent to the client is the last index used: rows at 1 to 7 leave the
            // index at 8 and a count of 7.
            nRC_GXsfl_42 = (int)(nGXsfl_42_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // A full page gets the grid definition in a hidden field; Ajax and single-page
               // replies get only the row values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'"+"/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_52_BA2( true) ;
         }
         else
         {
            wb_table3_52_BA2( false) ;
         }
         return  ;
      }

      protected void wb_table3_52_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_5_BA2e( true) ;
         }
         else
         {
            wb_table1_5_BA2e( false) ;
         }
      }

      protected void wb_table3_52_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            // Full-width table that holds the pager.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_55_BA2( true) ;
         }
         else
         {
            wb_table4_55_BA2( false) ;
         }
      }

      protected void wb_table4_55_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_52_BA2e( true) ;
         }
         else
         {
            wb_table3_52_BA2e( false) ;
         }
      }

      protected void wb_table4_55_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The pager sits in a div with class "paginacao".
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_59_BA2( true) ;
         }
         else
         {
            wb_table5_59_BA2( false) ;
         }
      }

      protected void wb_table5_59_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_55_BA2e( true) ;
         }
         else
         {
            wb_table4_55_BA2e( false) ;
         }
      }

      protected void wb_table5_59_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The "Mostrando … registro(s)" part sits in a div with class "total_pag", and the
            // page controls in "lista_pag".
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_63_BA2( true) ;
         }
         else
         {
            wb_table6_63_BA2( false) ;
         }
      }

      protected void wb_table6_63_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_84_BA2( true) ;
         }
         else
         {
            wb_table7_84_BA2( false) ;
         }
      }

      protected void wb_table7_84_BA2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_59_BA2e( true) ;
         }
         else
         {
            wb_table5_59_BA2e( false) ;
         }
      }

      /// <summary>
      /// The filters (company code, branch name, tax number, profile name) under their labels,
      /// then "Buscar", which goes back to the first page of the filtered list, and "Nuevo".
      /// </summary>
      protected void wb_table2_8_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Código", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Sucursal", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "RUT", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Perfil", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The onfocus script carries the current row index, which starts as "0001".
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_42_idx+"',0)\"";
            // The company code edit is numeric, ten digits wide, with right-aligned digits.
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48EmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'"+sGXsfl_42_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpnomsucursal_Internalname, AV63EmpNomSucursal, StringUtil.RTrim( context.localUtil.Format( AV63EmpNomSucursal, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpnomsucursal_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 34, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_42_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpruc_Internalname, AV16EmpRUC, StringUtil.RTrim( context.localUtil.Format( AV16EmpRUC, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpruc_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_42_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPernome_Internalname, AV44PerNome, StringUtil.RTrim( context.localUtil.Format( AV44PerNome, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavPernome_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 120, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // "Buscar" raises the same 'PRIMEIRO' event as the "Primero" button, so a search shows
            // page 1.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            // "Nuevo" raises 'NOVO', handled by E19BA2.
            GxWebStd.gx_button_ctrl( context, bttNovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Nuevo", bttNovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'NOVO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_BA2e( true) ;
         }
         else
         {
            wb_table2_8_BA2e( false) ;
         }
      }

      /// <summary>
      /// "Mostrando [rows a page] de [total] registro(s)": the rows combo raises VMOSTRANDO2.CLICK.
      /// </summary>
      protected void wb_table6_63_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_42_idx+"',0)\"";
            // Changing the rows combo raises VMOSTRANDO2.CLICK, handled by E12BA2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,68);\"", "", true, 1, "HLP_PELNORA096.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_42_idx+"',0)\"";
            // The record total is an output-only text edit, disabled by before_start_formulas.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV37TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV37TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,73);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_63_BA2e( true) ;
         }
         else
         {
            wb_table6_63_BA2e( false) ;
         }
      }

      /// <summary>
      /// The paging buttons around "Página [page] de [pages]"; the page combo raises
      /// VPAGATUAL.CLICK.
      /// </summary>
      protected void wb_table7_84_BA2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Each paging button takes the class and enabled flag E21BA2 set, so on page 1 of 3
            // "Primero" and "Atrás" render inactive.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_42_idx+"',0)\"";
            // The page combo is enabled only when there are at least two pages.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,94);\"", "", true, 1, "HLP_PELNORA096.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_42_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,98);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 101,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA096.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_84_BA2e( true) ;
         }
         else
         {
            wb_table7_84_BA2e( false) ;
         }
      }

      protected void define_styles( )
      {
         // The theme stylesheet is added first, then each script listed on the form in list order.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417395887", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The page's own script is added after the message and decimal scripts.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora096.js", "?202672417395887", false, true);
      }

      protected void SubsflControlProps_422( )
      {
         // Grid controls are named by variable plus the four-digit row, such as
         // "vGRIDEMPCODIGO_0003"; this must run after every change of the row index.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_42_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_42_idx;
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_42_idx;
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_42_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_42_idx;
         edtavGridpernome_Internalname = "vGRIDPERNOME_"+sGXsfl_42_idx;
         edtavGridpercodigo_Internalname = "vGRIDPERCODIGO_"+sGXsfl_42_idx;
      }

      /// <summary>
      /// Adds one grid row (edit link, delete link, company code, branch, tax number, profile name
      /// and the hidden profile code) and moves the row index on. The first call writes the page
      /// layout through WBBA0.
      /// </summary>
      protected void sendrow_422( )
      {
         // The padded index comes from the current row number: row 3 gives "0003".
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_422( ) ;
         // The first call writes the page layout and opens the grid; later calls only walk the
         // table chain.
         WBBA0( ) ;
         // A row is added only while the index is within the rows per page, or when there is no
         // paging.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_42_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               // Rows use the grid class plus "Odd" when a grid class is set.
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_42_idx+"\">") ;
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAlterar_Internalname,(string)AV5Alterar,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavAlterar_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavAlterar_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(short)500,(short)0,(short)1,(short)42,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExcluir_Internalname,(string)AV18Excluir,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavExcluir_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavExcluir_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(short)500,(short)0,(short)1,(short)42,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66GridEmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66GridEmpCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridempcodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridempcodigo_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempnomsucursal_Internalname,(string)AV67GridEmpNomSucursal,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridempnomsucursal_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridempnomsucursal_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)34,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempruc_Internalname,StringUtil.RTrim( AV68GridEmpRuc),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridempruc_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridempruc_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)12,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridpernome_Internalname,(string)AV70GridPerNome,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridpernome_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridpernome_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)120,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The profile code column is written hidden.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridpercodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GridPerCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV69GridPerCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridpercodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavGridpercodigo_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            GrddadosContainer.AddRow(GrddadosRow);
            // The index moves to the next row; on the last page it goes back to 1 once it passes
            // the rows per page.
            nGXsfl_42_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_42_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
            sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
            SubsflControlProps_422( ) ;
         }
      }

      /// <summary>
      /// The row's company code is signed, with the grid, the row and the program in the salt; a
      /// posted row event whose code was changed fails CheckSecurityRowBA42 with 403.
      /// </summary>
      protected void sendsecurityrow_422( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_42_" + sGXsfl_42_idx+"PELNORA096");
         forbiddenHiddens.Add("GridEmpCodigo", context.localUtil.Format( (decimal)(AV66GridEmpCodigo), "ZZZZZZZZZ9"));
         // The hash goes into a hidden field per row, such as "hsh_42_0003", which
         // CheckSecurityRowBA42 reads when a row event is posted.
         GxWebStd.gx_hidden_field( context, "hsh"+"_42_" + sGXsfl_42_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void init_web_controls( )
      {
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Rows-per-page choices are 5, 10, 15, 20, 50 and 100; Start selects 10.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         // The current rows value is passed through the combo once its items exist.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 3, 0));
         }
         // The page combo gets only its name here; its items are built in E21BA2.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
      }

      protected void StartGridControl42( )
      {
         // A wrapped grid is written as an HTML table with a header row; "Cód. Perfil" has a
         // hidden header, matching its hidden column.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"42\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            subGrddados_Linesclass = subGrddados_Class+"Title";
            context.WriteHtmlText( "<th align=\"start\"  width=17px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=17px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Perfil") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Cód. Perfil") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // Otherwise the grid is described as an object: an Ajax call starts a new container,
            // and a full load clears the existing one.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // One column object per row control, in the same order as sendrow_422 adds them: edit,
            // delete, code, branch, tax number, profile name, profile code.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18Excluir));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66GridEmpCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV67GridEmpNomSucursal));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV68GridEmpRuc)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV70GridPerNome));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GridPerCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by the standalone instance that opened them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXDecQS = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         forbiddenHiddens = new GXProperties();
         GrddadosContainer = new GXWebGrid( context);
         GrddadosRow = new GXWebRow();
         GrddadosColumn = new GXWebColumn();
         subGrddados_Linesclass = "";
         ROClassString = "";
         AV62TelaAnterior = "";
         AV63EmpNomSucursal = "";
         AV16EmpRUC = "";
         AV44PerNome = "";
         AV37TotalRegistors = "";
         AV5Alterar = "";
         AV18Excluir = "";
         AV67GridEmpNomSucursal = "";
         AV68GridEmpRuc = "";
         AV70GridPerNome = "";
         AV71LoadSimNao = "";
         A156EmpRuc = "";
         A563EmpNomSucursal = "";
         A9PerNome = "";
         A24UsrNome = "";
         A486UsrEmail = "";
         AV34SDTBRead = new SdtSDTBread(context);
         AV29WebSession = context.GetSession();
         H00BA2_A491UsrCodigo = new long[1] ;
         H00BA2_A486UsrEmail = new string[] {""} ;
         H00BA2_A24UsrNome = new string[] {""} ;
         H00BA3_A491UsrCodigo = new long[1] ;
         H00BA3_A1EmpCodigo = new long[1] ;
         H00BA3_A8PerCodigo = new long[1] ;
         H00BA3_n8PerCodigo = new bool[] {false} ;
         H00BA4_A1EmpCodigo = new long[1] ;
         H00BA4_A156EmpRuc = new string[] {""} ;
         H00BA4_A563EmpNomSucursal = new string[] {""} ;
         H00BA5_A8PerCodigo = new long[1] ;
         H00BA5_n8PerCodigo = new bool[] {false} ;
         H00BA5_A156EmpRuc = new string[] {""} ;
         H00BA5_A9PerNome = new string[] {""} ;
         H00BA6_A491UsrCodigo = new long[1] ;
         H00BA6_A1EmpCodigo = new long[1] ;
         H00BA6_A8PerCodigo = new long[1] ;
         H00BA6_n8PerCodigo = new bool[] {false} ;
         lblTxbmensagem_Jsonclick = "";
         lblTxbtitulo_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttNovo_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // The provider binds each cursor to its result buffers by position: 0 user name and
         // email, 1 links loaded into the grid, 2 company, 3 profile, 4 links counted;
         // pr_default.execute uses these same numbers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora096__default(),
            new Object[][] {
                new Object[] {
               H00BA2_A491UsrCodigo, H00BA2_A486UsrEmail, H00BA2_A24UsrNome
               }
               , new Object[] {
               H00BA3_A491UsrCodigo, H00BA3_A1EmpCodigo, H00BA3_A8PerCodigo, H00BA3_n8PerCodigo
               }
               , new Object[] {
               H00BA4_A1EmpCodigo, H00BA4_A156EmpRuc, H00BA4_A563EmpNomSucursal
               }
               , new Object[] {
               H00BA5_A8PerCodigo, H00BA5_n8PerCodigo, H00BA5_A156EmpRuc, H00BA5_A9PerNome
               }
               , new Object[] {
               H00BA6_A491UsrCodigo, H00BA6_A1EmpCodigo, H00BA6_A8PerCodigo, H00BA6_n8PerCodigo
               }
            }
         );
         // The output-only controls start disabled as well, matching before_start_formulas.
         edtavTotalregistors_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridpernome_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 while the record last loaded was before the end of the page window; sent back in a
      /// hidden field.
      /// </summary>
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Set once RFBA2 has reloaded from the first page, so the reload happens only once.
      /// </summary>
      private short GRDDADOS_nGridOutOfScope ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowcollapsing ;
      private short AV26Mostrando2 ;
      private short AV31PagAtual ;
      private short AV36TotalPaginas ;
      private short AV38i ;
      /// <summary>
      /// Number of matching links found by S112; a short formatted as up to four digits.
      /// </summary>
      private short AV65count ;
      private short AV75CurrentPage ;
      private short AV76Id ;
      /// <summary>
      /// Number of grid rows placed last time, posted back by the client.
      /// </summary>
      private int nRC_GXsfl_42 ;
      /// <summary>
      /// Rows per page; 0 means no paging.
      /// </summary>
      private int subGrddados_Rows ;
      /// <summary>
      /// 1 after "Última", telling RFBA2 to place the first record from the record count.
      /// </summary>
      private int subGrddados_Islastpage ;
      /// <summary>
      /// Matching records counted by the last load; 0 before any load.
      /// </summary>
      private int subGrddados_Recordcount ;
      private int subGrddados_Width ;
      private int subGrddados_Selectedindex ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int edtavGridempruc_Enabled ;
      private int edtavGridpernome_Enabled ;
      private int edtavGridpercodigo_Enabled ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavId_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Zero-based index of the first matching record shown.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      /// <summary>
      /// Counts matching records during a load; compared with the page window to decide which
      /// become rows.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      private long AV50pUsrCodigo ;
      private long AV48EmpCodigo ;
      private long AV64Percodigo ;
      private long AV66GridEmpCodigo ;
      private long AV69GridPerCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A8PerCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXDecQS ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      private string ROClassString ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string AV62TelaAnterior ;
      private string AV63EmpNomSucursal ;
      private string AV16EmpRUC ;
      private string AV44PerNome ;
      private string AV37TotalRegistors ;
      private string AV5Alterar ;
      private string AV18Excluir ;
      private string AV67GridEmpNomSucursal ;
      private string AV68GridEmpRuc ;
      private string AV70GridPerNome ;
      /// <summary>
      /// "S" while the current link passes every filter, "N" once any filter fails.
      /// </summary>
      private string AV71LoadSimNao ;
      private string A156EmpRuc ;
      private string A563EmpNomSucursal ;
      private string A9PerNome ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbtitulo_Caption ;
      private string lblTxbtitulo_Internalname ;
      private string lblTxbtitulo_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavEmpnomsucursal_Internalname ;
      private string edtavEmpnomsucursal_Jsonclick ;
      private string edtavEmpruc_Internalname ;
      private string edtavEmpruc_Jsonclick ;
      private string edtavPernome_Internalname ;
      private string edtavPernome_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttNovo_Internalname ;
      private string bttNovo_Jsonclick ;
      private string tblTable2_Internalname ;
      private string edtavAlterar_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Internalname ;
      private string edtavExcluir_Jsonclick ;
      private string edtavGridempcodigo_Internalname ;
      private string edtavGridempcodigo_Jsonclick ;
      private string edtavGridempnomsucursal_Internalname ;
      private string edtavGridempnomsucursal_Jsonclick ;
      private string edtavGridempruc_Internalname ;
      private string edtavGridempruc_Jsonclick ;
      private string edtavGridpernome_Internalname ;
      private string edtavGridpernome_Jsonclick ;
      private string edtavGridpercodigo_Internalname ;
      private string edtavGridpercodigo_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string divSection2_Internalname ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_anterior_Class ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTable3_Internalname ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private string tblTable6_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable21_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string edtavId_Internalname ;
      private string edtavId_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until the first WBBA0 call has written the layout for this request.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when an event or subroutine asks for an early return; each routine sets it false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Keeps the refresh routine to one run per request.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n8PerCodigo ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IGxSession AV29WebSession ;
      private SdtSDTBread AV34SDTBRead ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] H00BA2_A491UsrCodigo ;
      private string[] H00BA2_A486UsrEmail ;
      private string[] H00BA2_A24UsrNome ;
      private long[] H00BA3_A491UsrCodigo ;
      private long[] H00BA3_A1EmpCodigo ;
      private long[] H00BA3_A8PerCodigo ;
      private bool[] H00BA3_n8PerCodigo ;
      private long[] H00BA4_A1EmpCodigo ;
      private string[] H00BA4_A156EmpRuc ;
      private string[] H00BA4_A563EmpNomSucursal ;
      private long[] H00BA5_A8PerCodigo ;
      private bool[] H00BA5_n8PerCodigo ;
      private string[] H00BA5_A156EmpRuc ;
      private string[] H00BA5_A9PerNome ;
      private long[] H00BA6_A491UsrCodigo ;
      private long[] H00BA6_A1EmpCodigo ;
      private long[] H00BA6_A8PerCodigo ;
      private bool[] H00BA6_n8PerCodigo ;
      /// <summary>
      /// Current grid row, starting at 1; sGXsfl_42_idx is the same number padded to four digits.
      /// </summary>
      private int nGXsfl_42_idx=1 ;
      private string sGXsfl_42_idx="0001" ;
      private bool bGXsfl_42_Refreshing=false ;
   }
}
