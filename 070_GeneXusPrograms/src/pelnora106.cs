/*
 * Serves a paged, filterable list of companies for one white-label record and lets the user tick,
 * per company, whether it belongs to that record. The page takes a white-label code, an app domain
 * and a partner key, either from an encrypted, checksummed query string or from execute or
 * setparameters. PABT2 reads and checks those parameters, STARTBT2 runs Start and reads posted
 * values, and EVTBT2 dispatches posted events. Refresh then queries the companies, filters each
 * one in E19BT2 and renders rows through the wb_table chain. Paging state round-trips in hidden
 * fields written by SendCloseFormHiddens and read back in STRUPBT0. Each row carries a hash that
 * is checked before any row event runs.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Http;
   using System.Web.SessionState;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   /// <summary>
   /// The page class, and the shared state between its phases. It implements IRequiresSessionState
   /// so that ASP.NET gives the request session state, which E18BT2 needs when it stores the
   /// breadcrumb in the web session.
   /// </summary>
   public class pelnora106 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
      /// <summary>
      /// Standalone constructor. It builds its own GxContext, loads the data stores and sets IsMain
      /// to true, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pelnora106( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use inside a caller's context. IsMain is false, so cleanup closes only
      /// cursors and leaves the caller's connections open.
      /// </summary>
      public pelnora106( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the three page parameters and runs the page. These same values are later encoded
      /// into the form action and self link, so they survive postbacks.
      /// </summary>
      public void execute( long aP0_WLbCodigo ,
                           string aP1_WLbAppDominio ,
                           string aP2_WLbChaveParceiro )
      {
         this.AV5WLbCodigo = aP0_WLbCodigo;
         this.AV15WLbAppDominio = aP1_WLbAppDominio;
         this.AV17WLbChaveParceiro = aP2_WLbChaveParceiro;
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before running the full web cycle in webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The three combo boxes and the checkbox must exist before initialize, init_web_controls or
      /// any render touches them. That is why webExecute and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavAtivarwl = new GXCombobox();
         chkavIstemwl = new GXCheckbox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first parameter, after decrypting it. "dyncall",
      /// "gxajaxEvt", "gxfullajaxEvt" and "gxajaxNewRow_Grddados" each take their own branch, and
      /// anything else is an ordinary request. A failed IsValidAjaxCall sets GxWebError to 1 and
      /// returns, which later stops Start and rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "WLbCodigo") ;
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dynamic call is fully served by dyncall with the next parameter, so INITWEB
               // returns at once and skips the URL push at the end.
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
               // For event posts the first parameter is read again, because the first one read was
               // the mode name rather than the white-label code.
               gxfirstwebparm = GetFirstPar( "WLbCodigo") ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "WLbCodigo") ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // The new-row request skips the check made here. gxnrGrddados_newrow_invoke
               // switches to ajax call mode and runs its own IsValidAjaxCall before it renders
               // anything.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // Ordinary requests are checked with false rather than true, unlike the ajax
               // branches above.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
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
      /// Reads the grid row count and the starting row index sent by the client, then renders those
      /// rows as a JSON grid response. For example, nRC_GXsfl_34 of 3 with nGXsfl_34_idx of 1
      /// renders the rows from index 1 up to 3.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         // Math.Round with 18 decimals leaves the parsed value essentially unchanged, so the int
         // cast truncates toward zero. A posted "2.7" becomes 2.
         nRC_GXsfl_34 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_34"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_34_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_34_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_34_idx = GetPar( "sGXsfl_34_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow( ) ;
      }

      /// <summary>
      /// Runs one request in a fixed order: createObjects, initialize and INITWEB. Outside ajax
      /// call mode it then hands the page to the master page and, for ajax requests without error,
      /// writes either the JSON response or a redirect. cleanup runs on every path, including after
      /// GxWebError is set.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with this context. setDataArea
            // attaches this page as its content, so the overridden Render and event hooks below
            // run inside it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // With no redirect pending, the whole ajax reply is the JSON the context has
                  // collected from AssignAttri and AssignProp calls during this request.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // For a redirect, headers are written first, and then Redirect and
                  // DispatchAjaxCommands send the redirect to wjLoc.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup closes cursors and, only when IsMain, the connections.
         cleanup();
      }

      /// <summary>
      /// PABT2 always runs first, because it checks the encrypted query string and loads the
      /// parameters. Start runs only outside ajax call mode and with GxWebError still 0, so a 403
      /// from PABT2 skips Start and all reading of posted values. The return value is 1 in ajax
      /// call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PABT2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBT2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head using the form's meta and meta-equiv collections, which STARTBT2
      /// fills with the description item.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and the core scripts, then opens the body
      /// and, unless the page is wrapped, the main form. The form action is the same encrypted self
      /// link that GetSelfLink builds, so a postback passes PABT2's checksum test.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            // A BASE tag is written only when getresponse supplied a non-empty dynamic URL in
            // sDynURL.
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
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
         // The data-HasEnter attributes are added only for unwrapped rendering. They match
         // HasEnterEvent, which returns false.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body colours come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to 0xFFFFFF and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // Only unwrapped rendering adds the zero-opacity rules to the body style.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // A background image is added only when Form.Background is non-blank after trimming.
            // initialize_properties leaves it empty.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Link layout: "pelnora106.aspx", the partner code, then the domain and the partner key
            // separated by commas, each URL-encoded. A 6-character checksum is appended before
            // encryption with the site key.
            GXEncryptionTmp = "pelnora106.aspx"+UrlEncode(StringUtil.LTrimStr(AV5WLbCodigo,18,0)) + "," + UrlEncode(StringUtil.RTrim(AV15WLbAppDominio)) + "," + UrlEncode(StringUtil.RTrim(AV17WLbChaveParceiro));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora106.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
            // These three hidden fields are what EVTBT2 reads back on POST as the event name, grid
            // id and row id.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         // Refreshes the JavaScript-output flag after the form header, matching the same step in
         // PABT2 and INITWEB.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only loads the site key into GXKey and writes no field. It is called from
      /// SendCloseFormHiddens and, in full ajax mode, from Refresh.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields that the next POST depends on. STRUPBT0 reads the GXH_ filter
      /// copies, the row count and the paging values back. The gxhash_ fields carry signed tokens
      /// for values that must keep their server-side value.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "GXH_vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vEMPNOMSUCURSAL", AV13EmpNomSucursal);
         GxWebStd.gx_hidden_field( context, "GXH_vEMPRUC", AV14EmpRUC);
         send_integrity_footer_hashes( ) ;
         // The number of rows rendered, which wb_table2_10_BT2e sets to nGXsfl_34_idx minus 1.
         // STRUPBT0 reads it back on POST.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_34", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_34), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISTEMWL_AUX", AV20isTemWL_aux);
         // The membership flag of the last loaded row is sent together with a signed token, so its
         // value is tied to what the server produced.
         GxWebStd.gx_hidden_field( context, "gxhash_vISTEMWL_AUX", GetSecureSignedToken( "", AV20isTemWL_aux, context));
         // WLBCODIGO and WLBEMPCODIGO carry the last values that S112 read from cursor H00BT4.
         GxWebStd.gx_hidden_field( context, "WLBCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1409WLbCodigo), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vWLBCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5WLbCodigo), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5WLbCodigo), "ZZZZZZZZZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "WLBEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1590WLbEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vWLBEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19WLbEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19WLbEmpCodigo), "ZZZZZZZZZ9"), context));
         // The app domain is signed like the white-label code. The partner key on the next line is
         // sent as a plain hidden value.
         GxWebStd.gx_hidden_field( context, "vWLBAPPDOMINIO", AV15WLbAppDominio);
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBAPPDOMINIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15WLbAppDominio, "")), context));
         GxWebStd.gx_hidden_field( context, "vWLBCHAVEPARCEIRO", AV17WLbChaveParceiro);
         // Paging state: the first record offset, the end-of-data flag and the page size. STRUPBT0
         // restores all three on POST before any navigation handler adjusts them.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: filter and paging hiddens, focus control, encryption
      /// key, security token, component objects, server commands and state. The closing form tag is
      /// written only when unwrapped, and the page scripts follow it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the page body only for non-ajax calls without error. The wrapper class is
      /// "gx-ct-body" plus the form class with "-fx" appended, and the form class defaults to
      /// "Form" when blank. An empty Form.Class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBT2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are all decoded and dispatched in EVTBT2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTBT2( ) ;
      }

      /// <summary>
      /// The page declares no Enter handler. RenderHtmlOpenForm matches this by writing
      /// data-HasEnter as false.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the encrypted link back to this page with the current parameters. With code 42,
      /// domain "abc" and key "k1", the plain text is "pelnora106.aspx42,abc,k1", and the
      /// 6-character checksum of that text is appended before UriEncrypt64 with the site key. PABT2
      /// reverses exactly this layout.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora106.aspx"+UrlEncode(StringUtil.LTrimStr(AV5WLbCodigo,18,0)) + "," + UrlEncode(StringUtil.RTrim(AV15WLbAppDominio)) + "," + UrlEncode(StringUtil.RTrim(AV17WLbChaveParceiro));
         return formatLink("pelnora106.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Program name for this page.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PELNORA106" ;
      }

      /// <summary>
      /// Caption text used for the page description and title. AV25Pgmdesc and Form.Caption repeat
      /// the same text.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Empresas del White Label" ;
      }

      /// <summary>
      /// Writes the page layout through the wb_table chain. While wbLoad is false, the first call
      /// writes everything up to the grid start, and wb_table1_2_BT2e then sets wbLoad so later
      /// calls do not repeat it. Later calls pass false down the chain, so they only act when wbEnd
      /// is 34. RFBT2 sets wbEnd to 34 after its row loop so that the grid is closed and the pager
      /// and footer are written.
      /// </summary>
      protected void WBBT0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Ajax requests receive JSON, so HTML output is switched off before the layout code
            // runs.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               // In wrapped mode, RenderHtmlOpenForm is not otherwise reached, so the headers and
               // form opening are written here before the layout.
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_BT2( true) ;
         }
         else
         {
            wb_table1_2_BT2( false) ;
         }
      }

      /// <summary>
      /// Writes the footer with the back button and the "Arriba" link to the top of the form. Its
      /// own wbEnd block can only act if wbEnd is still 34 on arrival.
      /// </summary>
      protected void wb_table1_2_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The back button posts the event 'ECANCEL.'. EVTBT2 has no branch for CANCEL, so it
            // only reaches the final wbHandled assignment.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         if ( wbEnd == 34 )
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
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Setting wbLoad here makes every later WBBT0 call in this request skip regenerating the
         // layout.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render counters and the redirect and handled flags, adds the meta description,
      /// then runs STRUPBT0. STRUPBT0 runs Start and, on POST, reads the posted values. wbLoad
      /// false here is what lets the first WBBT0 call write the layout.
      /// </summary>
      protected void STARTBT2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only for non-SPA requests and only when the
               // context exposes metadata.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Empresas del White Label", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPBT0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, used by getresponse for embedded rendering.
      /// </summary>
      protected void WSBT2( )
      {
         STARTBT2( ) ;
         EVTBT2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name. The first character gives the kind, where "M" is ignored
      /// and "E" is dispatched. A trailing "." marks a page-level event, such as
      /// "EVMOSTRANDO2.CLICK." from the page-size combo. Without it, the last 4 characters are the
      /// row index of a grid event. Errors flagged in STRUPBT0 through wbErr suppress all dispatch.
      /// </summary>
      protected void EVTBT2( )
      {
         /* Read Web Events */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are read only on POST, and only when no redirect or user return is pending
            // and no error was flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the kind letter. "E'BUSCAR'." becomes kind "E" with the rest
                  // "'BUSCAR'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled. The grid is rebuilt later anyway,
                           // when rendering calls Refresh.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              // dynload_actions is an empty hook, so each branch's work is the E
                              // handler that follows it.
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // The page-size combo event goes to E11BT2, which returns to the
                              // first page with the new size.
                              E11BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // A selected page number goes to E12BT2, which sets the first record
                              // offset for that page.
                              E12BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // The four pager buttons map to E13BT2 to E16BT2: first, previous,
                              // next and last.
                              E13BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16BT2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // The Buscar button only requests a refresh. The filters were
                              // already read, and the page reset if they changed, in STRUPBT0.
                              E17BT2 ();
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
                           // Row events carry a 4-digit index. "VISTEMWL.CLICK.0003" splits into
                           // index "0003" and "VISTEMWL.CLICK.", and the trailing dot is removed
                           // below.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VISTEMWL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VISTEMWL.CLICK") == 0 ) )
                           {
                              // The index is rebuilt with 4-digit zero padding, so "0003" gives 3
                              // and then "0003" again. SubsflControlProps_342 then renames the row
                              // controls, so the cgiGet calls that follow read row 3's fields.
                              nGXsfl_34_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
                              SubsflControlProps_342( ) ;
                              // The row's checkbox, company code, name, RUT and hidden partner key
                              // are loaded into the fields that E21BT2 and the row hash check use.
                              AV18isTemWL = StringUtil.StrToBool( cgiGet( chkavIstemwl_Internalname));
                              A1EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              A563EmpNomSucursal = cgiGet( edtEmpNomSucursal_Internalname);
                              A156EmpRuc = cgiGet( edtEmpRuc_Internalname);
                              A508EmpChaveParceiro = cgiGet( edtEmpChaveParceiro_Internalname);
                              // Recomputes the row hash from the posted company code and this
                              // row's salt. A mismatch answers 403 and returns before any row
                              // handler, so an edited code never reaches pnuc286.
                              CheckSecurityRowBT34( sGXsfl_34_idx) ;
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
                                    // START, GRDDADOS.LOAD and REFRESH can also arrive as row
                                    // events and run E18BT2, E19BT2 and E20BT2 with the row's
                                    // posted values loaded.
                                    E18BT2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E19BT2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20BT2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VISTEMWL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // A checkbox click on a row runs E21BT2 with that row's
                                    // company code and new checked state.
                                    E21BT2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // Rfr0gs is raised when any filter differs from the GXH_
                                       // copy written at the last render.
                                       Rfr0gs = false;
                                       if ( ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV11EmpCodigo) ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ( StringUtil.StrCmp(cgiGet( "GXH_vEMPNOMSUCURSAL"), AV13EmpNomSucursal) != 0 ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ( StringUtil.StrCmp(cgiGet( "GXH_vEMPRUC"), AV14EmpRUC) != 0 ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       dynload_actions( ) ;
                                    }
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
                     // Every event that is not of kind "M" ends as handled, whether or not a
                     // branch above matched its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, Refresh rebuilds the grid and writes the page through WBBT0.
      /// In wrapped mode the form is closed here, because RenderHtmlCloseForm is not reached
      /// otherwise.
      /// </summary>
      protected void WEBT2( )
      {
         /* Server Behavior routine */
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per request, guarded by nDonePA. On a non-ajax request with a query string, the
      /// decrypted string is checked as described above and the part after the page name becomes
      /// the query string. Then, unless parameters were already supplied through getresponse, the
      /// code, domain and key are read from it. init_web_controls runs last, so the combos are
      /// filled after the parameters are known.
      /// </summary>
      protected void PABT2( )
      {
         if ( nDonePA == 0 )
         {
            // The site key has to be loaded before UriDecrypt64 and before the checksum comparison
            // below.
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted query string must end with a 6-character checksum of everything
               // before it and must start with "pelnora106.aspx". Anything else gets a 403, and
               // GxWebError then keeps ExecuteStartEvent from running Start or reading events.
               // GetSelfLink and RenderHtmlOpenForm build the link with the same prefix, the same
               // checksum length and the same site key, so all three must change together.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora106.aspx")), "pelnora106.aspx") == 0 ) )
               {
                  // Strips the checksum and the page-name prefix. For "pelnora106.aspx42,abc,k1"
                  // plus 6 checksum characters, removing the last 6 and then the first 15
                  // characters leaves "42,abc,k1" for SetQueryString.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora106.aspx"))));
               }
               else
               {
                  // Any checksum or prefix mismatch answers 403 with a short HTML body. GxWebError
                  // then keeps ExecuteStartEvent from running Start.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
            {
               // nGotPars is 0 only on the URL entry path. getresponse sets it to 1 so that values
               // given through setparameters are not overwritten here.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "WLbCodigo") ;
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && (false || ( (!isAjaxCallMode( )) && (!isFullAjaxMode( )) )) )
                  {
                     // The white-label code is parsed from the first parameter and truncated like
                     // the other numeric reads, then pushed to the client with a fresh signed
                     // token.
                     AV5WLbCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV5WLbCodigo", StringUtil.LTrimStr( (decimal)(AV5WLbCodigo), 18, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vWLBCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5WLbCodigo), "ZZZZZZZZZZZZZZZZZ9"), context));
                     // When the first parameter equals "viewer", the domain and partner key are
                     // not read from the URL.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV15WLbAppDominio = GetPar( "WLbAppDominio");
                        AssignAttri("", false, "AV15WLbAppDominio", AV15WLbAppDominio);
                        GxWebStd.gx_hidden_field( context, "gxhash_vWLBAPPDOMINIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15WLbAppDominio, "")), context));
                        AV17WLbChaveParceiro = GetPar( "WLbChaveParceiro");
                        AssignAttri("", false, "AV17WLbChaveParceiro", AV17WLbChaveParceiro);
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Initial focus goes to the activation filter combo on full-page requests only.
               GX_FocusControl = cmbavAtivarwl_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks parameter processing as done, so a second PABT2 call in the same request, as
            // from getresponse, does nothing.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty hook that every event branch calls before its handler.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders rows for a client-side new-row request, from the current index up to nRC_GXsfl_34.
      /// It then returns only the grid container as JSON rather than a whole page.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_342( ) ;
         // The loop ends once nGXsfl_34_idx passes nRC_GXsfl_34. On the last page, an index past
         // the page size wraps back to 1.
         while ( nGXsfl_34_idx <= nRC_GXsfl_34 )
         {
            sendrow_342( ) ;
            sendsecurityrow_342( ) ;
            nGXsfl_34_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_34_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_idx+1);
            sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
            SubsflControlProps_342( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
      }

      /// <summary>
      /// Empty integrity hook called at the start of Refresh.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only for ajax requests, this re-applies the before-Start formulas, which disable the
      /// read-only edits and fix the combo values.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Each combo that has items forces its variable to a value from its item list. For a numeric
      /// combo the value is turned into text for getValidValue and parsed back, so AV6Mostrando2 of
      /// 50 passes through "50".
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavAtivarwl.ItemCount > 0 )
         {
            AV21AtivarWL = cmbavAtivarwl.getValidValue(AV21AtivarWL);
            AssignAttri("", false, "AV21AtivarWL", AV21AtivarWL);
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV8PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Refresh entry point. RFBT2 does the work, and in full ajax mode the footer hash step runs
      /// after it.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFBT2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets the program description and disables the total-records and total-pages edits.
      /// AssignProp sends the Enabled change to the client as well.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV25Pgmdesc = "Empresas del White Label";
         chkavIstemwl.Enabled = 1;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. E20BT2 runs first so that page size, page count and pager buttons are
      /// current. Then cursor H00BT2 runs with the partner key and the three filters. Each fetched
      /// company goes through E19BT2, which decides whether the row is shown. The end-of-data flag
      /// is recorded, and WBBT0 with wbEnd 34 closes the grid and writes the pager.
      /// </summary>
      protected void RFBT2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In ajax call mode the container may still hold rows from the previous response, so
            // it is emptied before reloading.
            GrddadosContainer.ClearRows();
         }
         wbStart = 34;
         // E20BT2 must run before the cursor loop, because it sets subGrddados_Rows, which bounds
         // the loop below.
         E20BT2 ();
         nGXsfl_34_idx = 1;
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         SubsflControlProps_342( ) ;
         bGXsfl_34_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // The container's page size is the same value the loop and sendrow_342 use: the page size
         // when positive, otherwise -1.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Nothing is queried when a redirect or user return is pending.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_342( ) ;
            // Hands the current filter and attribute values to the data store so it can build the
            // dynamic conditions of cursor 0 before execute. Cursor 1 in
            // subGrddados_fnc_Recordcount receives the same values, so the count matches the list.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV11EmpCodigo ,
                                                 AV13EmpNomSucursal ,
                                                 AV14EmpRUC ,
                                                 A1EmpCodigo ,
                                                 A563EmpNomSucursal ,
                                                 A156EmpRuc ,
                                                 A508EmpChaveParceiro ,
                                                 AV17WLbChaveParceiro } ,
                                                 new int[]{
                                                 4, 4
                                                 }
            });
            // The name filter becomes a prefix pattern. Trailing spaces are trimmed and "%" is
            // appended, so "Central " becomes "Central%" and an empty filter becomes "%".
            lV13EmpNomSucursal = StringUtil.Concat( StringUtil.RTrim( AV13EmpNomSucursal), "%", "");
            /* Using cursor H00BT2 */
            pr_default.execute(0, new Object[] {AV17WLbChaveParceiro, AV11EmpCodigo, lV13EmpNomSucursal, AV14EmpRUC});
            nGXsfl_34_idx = 1;
            sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
            SubsflControlProps_342( ) ;
            GRDDADOS_nEOF = 0;
            // Reads until the status is 101, which the code treats as end of data, or until the
            // record counter reaches the end of the current page. A page size of 0 removes the
            // page limit. With 10 rows and a first record of 20, reading stops once the counter
            // reaches 30. The counter advances only in E19BT2 for rows that pass the activation
            // filter.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // Each fetch leaves the current row in element 0 of the H00BT2 buffers registered
               // in initialize.
               A508EmpChaveParceiro = H00BT2_A508EmpChaveParceiro[0];
               A156EmpRuc = H00BT2_A156EmpRuc[0];
               A563EmpNomSucursal = H00BT2_A563EmpNomSucursal[0];
               A1EmpCodigo = H00BT2_A1EmpCodigo[0];
               A156EmpRuc = H00BT2_A156EmpRuc[0];
               A563EmpNomSucursal = H00BT2_A563EmpNomSucursal[0];
               // E19BT2 decides whether this company is sent as a row, using the values just
               // copied.
               E19BT2 ();
               pr_default.readNext(0);
            }
            // GRDDADOS_nEOF is 1 only when the loop ended because the data ran out.
            // subgrddados_nextpage reads it on the next request to refuse moving past the end.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 34 is the signal for the wb_table chain to close the grid, record nRC_GXsfl_34
            // and write the pager.
            wbEnd = 34;
            WBBT0( ) ;
         }
         bGXsfl_34_Refreshing = true;
      }

      /// <summary>
      /// Empty per-row integrity hook called by sendrow_342.
      /// </summary>
      protected void send_integrity_lvl_hashesBT2( )
      {
      }

      /// <summary>
      /// Rebuilds the same property set that sendsecurityrow_342 hashed for this row index, from
      /// the salt "hsh_34_" plus the index plus "PELNORA106" and the company code formatted with
      /// the same picture. It then compares it with the posted hidden field. On a mismatch it logs
      /// the values, sets GxWebError and answers 403.
      /// </summary>
      protected void CheckSecurityRowBT34( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_34_" + sGXChecksfl_idx + "PELNORA106");
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_34_" + sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora106:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Page count from a fresh record count. An exact multiple gives the plain quotient, and
      /// anything else rounds up. 40 records at 10 per page give 4, 45 give 5 and 0 give 0. Each
      /// call runs the count cursor again.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            // Rounding to 18 decimals keeps the quotient, and the long cast truncates it, so 4.5
            // becomes 4 before the +1 in the other branch.
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts the matching companies with cursor H00BT3, using the same dynamic values and
      /// parameters as the list cursor in RFBT2. The activation filter AV21AtivarWL is not among
      /// them, so the count includes companies that E19BT2 then hides.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV11EmpCodigo ,
                                              AV13EmpNomSucursal ,
                                              AV14EmpRUC ,
                                              A1EmpCodigo ,
                                              A563EmpNomSucursal ,
                                              A156EmpRuc ,
                                              A508EmpChaveParceiro ,
                                              AV17WLbChaveParceiro } ,
                                              new int[]{
                                              4, 4
                                              }
         });
         // Builds the same prefix pattern as RFBT2, so the count and the list filter by name
         // identically.
         lV13EmpNomSucursal = StringUtil.Concat( StringUtil.RTrim( AV13EmpNomSucursal), "%", "");
         /* Using cursor H00BT3 */
         pr_default.execute(1, new Object[] {AV17WLbChaveParceiro, AV11EmpCodigo, lV13EmpNomSucursal, AV14EmpRUC});
         GRDDADOS_nRecordCount = H00BT3_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// Rows per page is the grid's row count when positive. Otherwise it returns -1, which
      /// callers take as "no paging".
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// One-based page of the first shown record. A first record of 20 at 10 per page gives page
      /// 3.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))))+1 ;
      }

      /// <summary>
      /// Moves to the first page. The return value 0 is not used by E13BT2.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only if the total count is at least one page and the last render did not
      /// reach the end of data. With 25 records, 10 per page, a first record of 10 and nEOF 0, the
      /// first record becomes 20. It returns 2 when it cannot move.
      /// </summary>
      protected short subgrddados_nextpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ( GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage( ) ) && ( GRDDADOS_nEOF == 0 ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Goes back one page when at least one full page precedes the current one. A first record of
      /// 20 becomes 10. A first record of 5 stays unchanged and returns 2.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Places the first record at the start of the last page. 45 records at 10 per page give 40,
      /// because the remainder is 5. 40 records give 30, and 10 or fewer give 0.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-subGrddados_fnc_Recordsperpage( ));
            }
            else
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page numbers are one-based. Page 3 at 10 per page gives a first record of 20, and 0 or a
      /// negative page gives 0. Pages past the end are not checked here.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Stand-alone formulas applied before Start. They disable the total-records and total-pages
      /// edits and all four grid columns, so those show output only, and they make the combos hold
      /// valid values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV25Pgmdesc = "Empresas del White Label";
         chkavIstemwl.Enabled = 1;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtEmpCodigo_Enabled = 0;
         edtEmpNomSucursal_Enabled = 0;
         edtEmpRuc_Enabled = 0;
         edtEmpChaveParceiro_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the before-Start formulas, then Start with wbGlbDoneStart cleared and then set. On
      /// POST it then restores paging and page size and reads every filter and combo. Start sets
      /// the page size to 50, and the posted combo value then replaces it, so this order keeps the
      /// user's choice. Out-of-range numbers raise GXM_badnum and set wbErr, which stops EVTBT2
      /// from dispatching.
      /// </summary>
      protected void STRUPBT0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Start of Start event */
         context.wbGlbDoneStart = 0;
         E18BT2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These four values come from the hidden fields that SendCloseFormHiddens wrote, so
            // navigation handlers start from the previous render's paging state.
            nRC_GXsfl_34 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_34"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The page size is written out again right away, so the next form carries it even if
            // no handler changes it.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            cmbavAtivarwl.Name = cmbavAtivarwl_Internalname;
            cmbavAtivarwl.CurrentValue = cgiGet( cmbavAtivarwl_Internalname);
            AV21AtivarWL = cgiGet( cmbavAtivarwl_Internalname);
            AssignAttri("", false, "AV21AtivarWL", AV21AtivarWL);
            // The company code filter must lie between 0 and 9999999999. Outside that range the
            // message goes to field vEMPCODIGO, the focus moves there and the filter becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11EmpCodigo = 0;
               AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
            }
            else
            {
               AV11EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
            }
            // The name and RUT filters are taken as posted, with no range check.
            AV13EmpNomSucursal = cgiGet( edtavEmpnomsucursal_Internalname);
            AssignAttri("", false, "AV13EmpNomSucursal", AV13EmpNomSucursal);
            AV14EmpRUC = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV14EmpRUC", AV14EmpRUC);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
            AV7TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV7TotalRegistors", AV7TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV8PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
            // The posted total-pages value must lie between 0 and 9999, or it is flagged like the
            // code filter and set to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9TotalPaginas = 0;
               AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrimStr( (decimal)(AV9TotalPaginas), 4, 0));
            }
            else
            {
               AV9TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrimStr( (decimal)(AV9TotalPaginas), 4, 0));
            }
            /* Check if conditions changed and reset current page numbers */
            GXKey = Crypto.GetSiteKey( );
            // A filter that differs from its GXH_ copy sends the grid back to record 0. Otherwise
            // a new search could open on a page past its results.
            if ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV11EmpCodigo) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vEMPNOMSUCURSAL"), AV13EmpNomSucursal) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vEMPRUC"), AV14EmpRUC) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On GET there are no posted values to read, and only the empty hook runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start handler on its own. returnInSub is checked afterwards, as it is for other
      /// handler calls.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E18BT2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start handler. It sets the heading to the text plus the app domain, clears the message
      /// label and sets the page size to 50. It calls pnuc004 with 2 and the global-variables
      /// object, and builds the breadcrumb. Each ajax_rsp_assign_sdt_attri call adds the updated
      /// breadcrumb object to the client response.
      /// </summary>
      protected void E18BT2( )
      {
         /* Start Routine */
         returnInSub = false;
         lblTxbcabecalho_Caption = "Empresas del White Label: "+AV15WLbAppDominio;
         AssignProp("", false, lblTxbcabecalho_Internalname, "Caption", lblTxbcabecalho_Caption, true);
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // 50 is one of the six items that init_web_controls adds to the page-size combo, so it
         // survives fix_multi_value_controls.
         AV6Mostrando2 = 50;
         AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         new pnuc004(context ).execute(  2, ref  AV23VariaveisGlobais) ;
         AV22SDTBRead.gxTpr_Nometelaatual = AV25Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         // The two earlier breadcrumb steps link to pelnora020 and pelnora094 through formatLink.
         AV22SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Nometelaanterior2 = "White Label";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora094.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         // Stores the breadcrumb in session key "Bread" as XML: this page, with pelnora020 and
         // pelnora094 as the two earlier steps.
         AV24WebSession.Set("Bread", AV22SDTBRead.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Load handler for each fetched company. It copies the company code into AV19WLbEmpCodigo,
      /// which S112 uses to look up membership, and sets the checkbox from the result. An empty
      /// activation filter shows every company, "S" shows only members and "N" only non-members. A
      /// shown company is sent as a row only inside the current page window, and only shown
      /// companies advance the record counter.
      /// </summary>
      private void E19BT2( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         AV19WLbEmpCodigo = A1EmpCodigo;
         AssignAttri("", false, "AV19WLbEmpCodigo", StringUtil.LTrimStr( (decimal)(AV19WLbEmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19WLbEmpCodigo), "ZZZZZZZZZ9"), context));
         /* Execute user subroutine: 'ISTEMWL' */
         S112 ();
         // S112 sets returnInSub to false at its start and never sets it to true, so this return
         // is not taken with the shown code.
         if (returnInSub) return;
         AV18isTemWL = AV20isTemWL_aux;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21AtivarWL)) )
         {
            if ( wbStart != -1 )
            {
               wbStart = 34;
            }
            // A row is sent on the last page, when paging is off, or when the counter lies within
            // the window. With a first record of 10 and 10 per page, counters 10 to 19 are sent.
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_342( ) ;
               sendsecurityrow_342( ) ;
            }
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         }
         else if ( ( AV20isTemWL_aux ) && ( StringUtil.StrCmp(AV21AtivarWL, "S") == 0 ) )
         {
            if ( wbStart != -1 )
            {
               wbStart = 34;
            }
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_342( ) ;
               sendsecurityrow_342( ) ;
            }
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         }
         else if ( ( ! AV20isTemWL_aux ) && ( StringUtil.StrCmp(AV21AtivarWL, "N") == 0 ) )
         {
            if ( wbStart != -1 )
            {
               wbStart = 34;
            }
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_342( ) ;
               sendsecurityrow_342( ) ;
            }
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         }
      }

      /// <summary>
      /// Refresh handler, run at most once per request through gx_refresh_fired. It sets the page
      /// size from the combo, rebuilds the page-number combo, fills the totals and enables or
      /// disables the four pager buttons. Each page-count and record-count call here runs the count
      /// cursor again.
      /// </summary>
      protected void E20BT2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The grid page size follows the combo value. Its hidden copy is rewritten so the next
         // POST restores it.
         subGrddados_Rows = AV6Mostrando2*1;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         cmbavPagatual.removeAllItems();
         AV9TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrimStr( (decimal)(AV9TotalPaginas), 4, 0));
         // With no records, the page combo shows a single disabled "0", and both the current and
         // total pages become 0.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV9TotalPaginas = 0;
            AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrimStr( (decimal)(AV9TotalPaginas), 4, 0));
            AV8PagAtual = 0;
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV8PagAtual = 1;
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
            AV9TotalPaginas = (short)(1);
            AssignAttri("", false, "AV9TotalPaginas", StringUtil.LTrimStr( (decimal)(AV9TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // With more pages, the combo lists the current page plus or minus 5, kept within 1 and
            // the page count. On page 3 of 12, the loop runs from -2 to 8 and adds pages 1 to 8.
            AV16i = (long)(subGrddados_fnc_Currentpage( )-5);
            while ( AV16i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV16i > 0 ) && ( AV16i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 10, 0)), 0);
               }
               AV16i = (long)(AV16i+1);
            }
            AV8PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
         }
         AV7TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV7TotalRegistors", AV7TotalRegistors);
         // On page 1, "Primero" and "Atrás" are greyed out, and "Siguiente" and "Última" are
         // active only if more pages exist. With no records the current page is still 1, so all
         // four end up inactive.
         if ( subGrddados_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrddados_fnc_Pagecount( ) > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         // The page combo selects AV8PagAtual, and its item list is sent to the client.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page-size change. It returns to record 0, applies the new size and asks for an ajax
      /// refresh, which reruns E20BT2 and RFBT2 with that size.
      /// </summary>
      protected void E11BT2( )
      {
         /* Vmostrando2.Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV6Mostrando2*1;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jump to the chosen page. It only moves the first record offset, and the grid is rebuilt
      /// later when rendering calls Refresh.
      /// </summary>
      protected void E12BT2( )
      {
         /* Vpagatual_Click Routine */
         returnInSub = false;
         subgrddados_gotopage( AV8PagAtual) ;
      }

      /// <summary>
      /// "Primero" button: back to record 0, then an ajax refresh.
      /// </summary>
      protected void E13BT2( )
      {
         /* 'Primeiro' Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Atrás" button: back one page when possible, then an ajax refresh.
      /// </summary>
      protected void E14BT2( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Siguiente" button: forward one page unless the last render hit the end of data, then an
      /// ajax refresh.
      /// </summary>
      protected void E15BT2( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Última" button: jump to the start of the last page by record count, then an ajax refresh.
      /// </summary>
      protected void E16BT2( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Buscar" button: only requests a refresh. The new filters were already applied while
      /// STRUPBT0 read the post.
      /// </summary>
      protected void E17BT2( )
      {
         /* 'Buscar' Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Row checkbox handler. It passes the white-label code, the row's company code and the new
      /// checked state to pnuc286. EVTBT2 loads these row values and checks the row hash before
      /// this runs.
      /// </summary>
      protected void E21BT2( )
      {
         /* Vistemwl_Click Routine */
         returnInSub = false;
         new pnuc286(context ).execute(  AV5WLbCodigo,  A1EmpCodigo,  AV18isTemWL) ;
      }

      /// <summary>
      /// Looks up whether the current company is linked to this white label. Cursor H00BT4 is run
      /// with both codes. The first row found sets AV20isTemWL_aux to true and leaves the loop at
      /// once, and no row leaves it false. Either way the flag is pushed to the client with a new
      /// signed token.
      /// </summary>
      protected void S112( )
      {
         /* 'ISTEMWL' Routine */
         returnInSub = false;
         AV26GXLvl177 = 0;
         /* Using cursor H00BT4 */
         pr_default.execute(2, new Object[] {AV5WLbCodigo, AV19WLbEmpCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1590WLbEmpCodigo = H00BT4_A1590WLbEmpCodigo[0];
            A1409WLbCodigo = H00BT4_A1409WLbCodigo[0];
            // AV26GXLvl177 records that a row was found, so the fallback below does not reset the
            // flag to false.
            AV26GXLvl177 = 1;
            AV20isTemWL_aux = true;
            AssignAttri("", false, "AV20isTemWL_aux", AV20isTemWL_aux);
            GxWebStd.gx_hidden_field( context, "gxhash_vISTEMWL_AUX", GetSecureSignedToken( "", AV20isTemWL_aux, context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV26GXLvl177 == 0 )
         {
            AV20isTemWL_aux = false;
            AssignAttri("", false, "AV20isTemWL_aux", AV20isTemWL_aux);
            GxWebStd.gx_hidden_field( context, "gxhash_vISTEMWL_AUX", GetSecureSignedToken( "", AV20isTemWL_aux, context));
         }
      }

      /// <summary>
      /// Opens the outer page table with the message label and the heading, then the filter table.
      /// With wbgen false it only passes control down the chain, so the closing logic can still
      /// run.
      /// </summary>
      protected void wb_table1_2_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( StringUtil.Str( 100, 4, 0), "."), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message label shows lblTxbmensagem_Caption, which Start clears.
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA106.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho_Internalname, lblTxbcabecalho_Caption, "", "", lblTxbcabecalho_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA106.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_BT2( true) ;
         }
         else
         {
            wb_table2_10_BT2( false) ;
         }
      }

      /// <summary>
      /// Writes the Buscar button and starts the grid. When wbEnd is 34, it also closes the grid,
      /// records the rendered row count and opens the pager cell. Without wbEnd 34 the pager is not
      /// written in this call, which is how the first WBBT0 call stops after the grid start.
      /// </summary>
      protected void wb_table2_10_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10 floatLeft";
            StyleString = "";
            // The button's event string 'E\'BUSCAR\'.' arrives in EVTBT2 as kind "E" with name
            // "'BUSCAR'".
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'BUSCAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl34( ) ;
         }
         if ( wbEnd == 34 )
         {
            wbEnd = 0;
            // After three rows are sent, the index stands at 4, so nRC_GXsfl_34 becomes 3 and is
            // posted back in the next form.
            nRC_GXsfl_34 = (int)(nGXsfl_34_idx-1);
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
               // Full-page requests get the grid definition and its values as hidden fields. Ajax
               // and SPA requests get only the values field.
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_42_BT2( true) ;
         }
         else
         {
            wb_table3_42_BT2( false) ;
         }
      }

      /// <summary>
      /// Closes the pager table and moves on to the footer in wb_table1_2_BT2e.
      /// </summary>
      protected void wb_table3_42_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_BT2e( true) ;
         }
         else
         {
            wb_table1_2_BT2e( false) ;
         }
      }

      /// <summary>
      /// Opens the pager area, a full-width table with a "paginacao" division.
      /// </summary>
      protected void wb_table3_42_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( StringUtil.Str( 100, 4, 0), "."), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_46_BT2( true) ;
         }
         else
         {
            wb_table4_46_BT2( false) ;
         }
      }

      /// <summary>
      /// Closes the pager division and its table, then unwinds to wb_table3_42_BT2e.
      /// </summary>
      protected void wb_table4_46_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_42_BT2e( true) ;
         }
         else
         {
            wb_table3_42_BT2e( false) ;
         }
      }

      /// <summary>
      /// Opens the table that holds the record totals on the left and the page controls on the
      /// right.
      /// </summary>
      protected void wb_table4_46_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( StringUtil.Str( 100, 4, 0), "."), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_50_BT2( true) ;
         }
         else
         {
            wb_table5_50_BT2( false) ;
         }
      }

      /// <summary>
      /// Closes the totals division and opens the page-controls division.
      /// </summary>
      protected void wb_table5_50_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_71_BT2( true) ;
         }
         else
         {
            wb_table6_71_BT2( false) ;
         }
      }

      /// <summary>
      /// Closes the page-controls division and table, then unwinds to wb_table4_46_BT2e.
      /// </summary>
      protected void wb_table6_71_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_46_BT2e( true) ;
         }
         else
         {
            wb_table4_46_BT2e( false) ;
         }
      }

      /// <summary>
      /// Writes the "Primero" and "Atrás" buttons with the class and Enabled state that E20BT2 set.
      /// Rendering therefore has to follow the refresh to show the current state.
      /// </summary>
      protected void wb_table6_71_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_77_BT2( true) ;
         }
         else
         {
            wb_table7_77_BT2( false) ;
         }
      }

      /// <summary>
      /// Writes the "Siguiente" and "Última" buttons, whose event strings end up in EVTBT2 as
      /// 'PROXIMO' and 'ULTIMO'.
      /// </summary>
      protected void wb_table7_77_BT2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_71_BT2e( true) ;
         }
         else
         {
            wb_table6_71_BT2e( false) ;
         }
      }

      /// <summary>
      /// Writes "Página", the page-number combo, "de" and the disabled total-pages edit.
      /// </summary>
      protected void wb_table7_77_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_34_idx+"',0)\"";
            // Changing the page combo posts "EVPAGATUAL.CLICK.", which EVTBT2 sends to E12BT2. Its
            // Enabled state was set by E20BT2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,84);\"", "", true, 1, "HLP_PELNORA106.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_34_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV9TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,89);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_77_BT2e( true) ;
         }
         else
         {
            wb_table7_77_BT2e( false) ;
         }
      }

      /// <summary>
      /// Writes "Mostrando", the page-size combo, "de", the total-records display and
      /// "registro(s)".
      /// </summary>
      protected void wb_table5_50_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_34_idx+"',0)\"";
            // Changing the page-size combo posts "EVMOSTRANDO2.CLICK.", which EVTBT2 sends to
            // E11BT2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,60);\"", "", true, 1, "HLP_PELNORA106.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_34_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV7TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV7TotalRegistors, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_50_BT2e( true) ;
         }
         else
         {
            wb_table5_50_BT2e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter table: labels in one row, and in the next the activation combo and the
      /// code, name and RUT edits. Their posted values are read in STRUPBT0 under the names set in
      /// init_default_properties.
      /// </summary>
      protected void wb_table2_10_BT2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "¿Activar?", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cód. Integración", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Nombre", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "RUT", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'"+sGXsfl_34_idx+"',0)\"";
            // The activation combo has no event of its own, so a change takes effect on the next
            // Buscar or other postback.
            GxWebStd.gx_combobox_ctrl1( context, cmbavAtivarwl, cmbavAtivarwl_Internalname, StringUtil.RTrim( AV21AtivarWL), 1, cmbavAtivarwl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,22);\"", "", true, 1, "HLP_PELNORA106.htm");
            cmbavAtivarwl.CurrentValue = StringUtil.RTrim( AV21AtivarWL);
            AssignProp("", false, cmbavAtivarwl_Internalname, "Values", (string)(cmbavAtivarwl.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_34_idx+"',0)\"";
            // The code filter edit validates its input as an integer on the client. The server
            // applies its own range check in STRUPBT0.
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_34_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpnomsucursal_Internalname, AV13EmpNomSucursal, StringUtil.RTrim( context.localUtil.Format( AV13EmpNomSucursal, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpnomsucursal_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 34, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_34_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpruc_Internalname, AV14EmpRUC, StringUtil.RTrim( context.localUtil.Format( AV14EmpRUC, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpruc_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA106.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_BT2e( true) ;
         }
         else
         {
            wb_table2_10_BT2e( false) ;
         }
      }

      /// <summary>
      /// Sets the three parameters from an object array, in the order code, domain, partner key,
      /// for embedded use before getresponse. The code and domain get signed tokens, like in PABT2.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5WLbCodigo = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV5WLbCodigo", StringUtil.LTrimStr( (decimal)(AV5WLbCodigo), 18, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5WLbCodigo), "ZZZZZZZZZZZZZZZZZ9"), context));
         AV15WLbAppDominio = (string)getParm(obj,1);
         AssignAttri("", false, "AV15WLbAppDominio", AV15WLbAppDominio);
         GxWebStd.gx_hidden_field( context, "gxhash_vWLBAPPDOMINIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15WLbAppDominio, "")), context));
         AV17WLbChaveParceiro = (string)getParm(obj,2);
         AssignAttri("", false, "AV17WLbChaveParceiro", AV17WLbChaveParceiro);
      }

      /// <summary>
      /// Renders the page embedded. It swaps in a local message list, marks parameters as already
      /// supplied and sets wrapped mode. It runs PABT2, WSBT2 and WEBT2 in that order, then cleans
      /// up and restores the wrapping flag and message list. The HTML goes to the context output,
      /// so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes PABT2 skip reading the URL, so the values given to setparameters stay
         // in place.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PABT2( ) ;
         WSBT2( ) ;
         WEBT2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Empty static-response entry point.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and every script listed in Form.Jscriptsrc. The list is
      /// one-based, so the loop runs from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026112518384240", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts are added only when the page is not wrapped. Embedded rendering leaves them
      /// to the host page.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
            context.AddJavascriptSource("pelnora106.js", "?2026112518384240", false, true);
         }
      }

      /// <summary>
      /// Renames the row controls with the 4-digit index, so "0003" gives "EMPCODIGO_0003". Call it
      /// after every change to sGXsfl_34_idx and before reading or writing a row's fields.
      /// </summary>
      protected void SubsflControlProps_342( )
      {
         chkavIstemwl_Internalname = "vISTEMWL_"+sGXsfl_34_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_34_idx;
         edtEmpNomSucursal_Internalname = "EMPNOMSUCURSAL_"+sGXsfl_34_idx;
         edtEmpRuc_Internalname = "EMPRUC_"+sGXsfl_34_idx;
         edtEmpChaveParceiro_Internalname = "EMPCHAVEPARCEIRO_"+sGXsfl_34_idx;
      }

      /// <summary>
      /// Same renaming, but based on sGXsfl_34_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_342( )
      {
         chkavIstemwl_Internalname = "vISTEMWL_"+sGXsfl_34_fel_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_34_fel_idx;
         edtEmpNomSucursal_Internalname = "EMPNOMSUCURSAL_"+sGXsfl_34_fel_idx;
         edtEmpRuc_Internalname = "EMPRUC_"+sGXsfl_34_fel_idx;
         edtEmpChaveParceiro_Internalname = "EMPCHAVEPARCEIRO_"+sGXsfl_34_fel_idx;
      }

      /// <summary>
      /// Sends one grid row for the company currently in the A fields. The first call also triggers
      /// the page layout through WBBT0. A row is added only when paging is off or the index is
      /// within the page size. The row gets its line style and five columns and is added to the
      /// container together with its hash, and the index then advances.
      /// </summary>
      protected void sendrow_342( )
      {
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         SubsflControlProps_342( ) ;
         WBBT0( ) ;
         // With 10 rows per page, an index of 11 adds nothing and leaves the index unchanged.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_34_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // Line class by back-colour style. initialize_properties sets style 0 and class "Grid
            // tab_master", so rows get "Grid tab_masterOdd". Style 3 alternates "Even" and "Odd"
            // by index parity.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else if ( subGrddados_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrddados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
               subGrddados_Backcolor = 0;
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddados_Backstyle = 1;
               if ( ((int)((nGXsfl_34_idx) % (2))) == 0 )
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Even";
                  }
               }
               else
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // In wrapped mode, the row and cell tags are written directly as HTML, with gxrow
               // set to the 4-digit index.
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_34_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
            }
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_34_idx+"',34)\"";
            ClassString = "";
            StyleString = "";
            GXCCtl = "vISTEMWL_" + sGXsfl_34_idx;
            chkavIstemwl.Name = GXCCtl;
            chkavIstemwl.WebTags = "";
            chkavIstemwl.Caption = "";
            chkavIstemwl.CheckedValue = "false";
            AV18isTemWL = StringUtil.StrToBool( StringUtil.BoolToStr( AV18isTemWL));
            // Checkbox column bound to AV18isTemWL, which E19BT2 set from the membership lookup.
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIstemwl_Internalname,StringUtil.BoolToStr( AV18isTemWL),(string)"",(string)"",(short)-1,(int)(chkavIstemwl.Enabled),(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",TempTags+" onblur=\""+""+";gx.evt.onblur(this,35);\""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // Company code column. Its value is also what the row hash covers.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtEmpCodigo_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)34,(short)0,(short)-1,(short)0,(bool)true,(string)"Codigo",(string)"end",(bool)false,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpNomSucursal_Internalname,(string)A563EmpNomSucursal,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtEmpNomSucursal_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)34,(short)0,(short)0,(short)34,(short)0,(short)-1,(short)-1,(bool)true,(string)"NomSucursal",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpRuc_Internalname,StringUtil.RTrim( A156EmpRuc),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtEmpRuc_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)12,(short)0,(short)0,(short)34,(short)0,(short)-1,(short)-1,(bool)true,(string)"RUC",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The partner key column is hidden with display:none, but it is still posted, and
               // EVTBT2 reads it back for row events.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+"display:none;"+"\""+">") ;
            }
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpChaveParceiro_Internalname,(string)A508EmpChaveParceiro,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtEmpChaveParceiro_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)290,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(string)"ChaveParceiro",(string)"start",(bool)true,(string)""});
            send_integrity_lvl_hashesBT2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            // The row hash must be written before the index advances, so it carries this row's
            // index and pairs with the check in CheckSecurityRowBT34.
            sendsecurityrow_342( ) ;
            // On the last page, an index that would pass the page size wraps to 1. Otherwise it
            // simply increments.
            nGXsfl_34_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_34_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_idx+1);
            sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
            SubsflControlProps_342( ) ;
         }
         /* End function sendrow_342 */
      }

      /// <summary>
      /// Writes the hidden hash "hsh_34_&lt;index&gt;" over the row salt and the formatted company
      /// code, encrypted with the site key, and logs the hashed values at info level.
      /// CheckSecurityRowBT34 rebuilds the same set, so the salt, the picture and the property
      /// names must match in both.
      /// </summary>
      protected void sendsecurityrow_342( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_34_" + sGXsfl_34_idx + "PELNORA106");
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_34_" + sGXsfl_34_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora106:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the combos. The activation filter gets an empty item, "S" and "N". The page size
      /// gets 5, 10, 15, 20, 50 and 100. The page-number combo is left empty here and filled by
      /// E20BT2. The activation and page-size variables are then forced to valid items.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavAtivarwl.Name = "vATIVARWL";
         cmbavAtivarwl.WebTags = "";
         cmbavAtivarwl.addItem("", "", 0);
         cmbavAtivarwl.addItem("S", "Sí", 0);
         cmbavAtivarwl.addItem("N", "No", 0);
         if ( cmbavAtivarwl.ItemCount > 0 )
         {
            AV21AtivarWL = cmbavAtivarwl.getValidValue(AV21AtivarWL);
            AssignAttri("", false, "AV21AtivarWL", AV21AtivarWL);
         }
         // The checkbox is named for the current row index, the same as in sendrow_342.
         GXCCtl = "vISTEMWL_" + sGXsfl_34_idx;
         chkavIstemwl.Name = GXCCtl;
         chkavIstemwl.WebTags = "";
         chkavIstemwl.Caption = "";
         chkavIstemwl.CheckedValue = "false";
         AV18isTemWL = StringUtil.StrToBool( StringUtil.BoolToStr( AV18isTemWL));
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV8PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8PagAtual", StringUtil.LTrimStr( (decimal)(AV8PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Starts grid 34. In wrapped mode it writes the table and the five header cells directly.
      /// Otherwise it configures a GXWebGrid container, new in ajax call mode and cleared
      /// otherwise, with five column definitions. Those columns must stay in the same order as the
      /// columns that sendrow_342 adds: checkbox, code, name, RUT, partner key.
      /// </summary>
      protected void StartGridControl34( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"34\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( StringUtil.Str( 100, 4, 0), "."), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Header line class follows the back-colour style. The default style 0 with class
            // "Grid tab_master" gives "Grid tab_masterTitle".
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "¿White Label?") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Cód. Integración") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The partner-key header is hidden, matching the hidden column in each row.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(290), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Clave del Socio") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               // In ajax call mode, a fresh container replaces the one from initialize, so no
               // earlier state is carried into the JSON reply.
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
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV18isTemWL)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIstemwl.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A563EmpNomSucursal));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A156EmpRuc)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A508EmpChaveParceiro));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Control ids for every element. The posted field names read by cgiGet come from these, for
      /// example vEMPCODIGO for the code filter and EMPCODIGO plus a row suffix for grid cells.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho_Internalname = "TXBCABECALHO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavAtivarwl_Internalname = "vATIVARWL";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
         edtavEmpruc_Internalname = "vEMPRUC";
         tblTable1_Internalname = "TABLE1";
         bttButton1_Internalname = "BUTTON1";
         chkavIstemwl_Internalname = "vISTEMWL";
         edtEmpCodigo_Internalname = "EMPCODIGO";
         edtEmpNomSucursal_Internalname = "EMPNOMSUCURSAL";
         edtEmpRuc_Internalname = "EMPRUC";
         edtEmpChaveParceiro_Internalname = "EMPCHAVEPARCEIRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable6_Internalname = "TABLE6";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Defaults applied before each request is processed: theme, control ids, grid class and
      /// width, page size 0 until E20BT2 sets it, and the pager's initial look with "Primero" and
      /// "Atrás" inactive and "Siguiente" and "Última" active.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtEmpChaveParceiro_Jsonclick = "";
         edtEmpRuc_Jsonclick = "";
         edtEmpNomSucursal_Jsonclick = "";
         edtEmpCodigo_Jsonclick = "";
         chkavIstemwl.Enabled = 1;
         subGrddados_Class = "Grid tab_master";
         edtavEmpruc_Jsonclick = "";
         edtavEmpnomsucursal_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         cmbavAtivarwl_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxbmensagem_Caption = "txbMensagem";
         lblTxbcabecalho_Caption = "TxbCabecalho";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Empresas del White Label";
      }

      /// <summary>
      /// The page does not take part in single-page navigation.
      /// </summary>
      protected override Boolean IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers, for each event, the handler and the values the client sends in and takes back.
      /// The second string for each name starts with a comma and closes the brace the first leaves
      /// open, so each pair reads as one object. Keep these lists in step with the variables each
      /// handler reads and writes.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh and all pager events send the paging state, the filters, both combos, the
         // membership values, the white-label code and domain. They take back the page size, page
         // combo, totals and the class and Enabled state of the four pager buttons.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("GRDDADOS.LOAD","{handler:'E19BT2',iparms:[{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("GRDDADOS.LOAD",",oparms:[{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV18isTemWL',fld:'vISTEMWL',pic:'',type:'boolean'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'}]}");
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E12BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
         setEventMetadata("'PRIMEIRO'","{handler:'E13BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E14BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E15BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E16BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'BUSCAR'","{handler:'E17BT2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EmpNomSucursal',fld:'vEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV14EmpRUC',fld:'vEMPRUC',pic:'',type:'svchar'},{av:'AV17WLbChaveParceiro',fld:'vWLBCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV6Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20isTemWL_aux',fld:'vISTEMWL_AUX',pic:'',type:'boolean'},{av:'cmbavAtivarwl'},{av:'AV21AtivarWL',fld:'vATIVARWL',pic:'',type:'svchar'},{av:'A1409WLbCodigo',fld:'WLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1590WLbEmpCodigo',fld:'WLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19WLbEmpCodigo',fld:'vWLBEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV15WLbAppDominio',fld:'vWLBAPPDOMINIO',pic:'',type:'svchar'}]");
         setEventMetadata("'BUSCAR'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV8PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV9TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV7TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // A checkbox click sends only the white-label code, the row's company code and the
         // checkbox value, and takes nothing back.
         setEventMetadata("VISTEMWL.CLICK","{handler:'E21BT2',iparms:[{av:'AV5WLbCodigo',fld:'vWLBCODIGO',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV18isTemWL',fld:'vISTEMWL',pic:'',type:'boolean'}]");
         setEventMetadata("VISTEMWL.CLICK",",oparms:[]}");
         setEventMetadata("VALIDV_ATIVARWL","{handler:'Validv_Ativarwl',iparms:[]");
         setEventMetadata("VALIDV_ATIVARWL",",oparms:[]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("VALID_EMPCODIGO","{handler:'Valid_Empcodigo',iparms:[]");
         setEventMetadata("VALID_EMPCODIGO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Empchaveparceiro',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only by an instance that built its own
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets the per-request strings, builds the form, the grid container, the session handle
      /// and the data provider. pr_default binds one buffer set per cursor: index 0 for the company
      /// list (H00BT2), 1 for the count (H00BT3) and 2 for the membership lookup (H00BT4). The
      /// readers in RFBT2, subGrddados_fnc_Recordcount and S112 take element 0 of these arrays
      /// after each execute or readNext.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV15WLbAppDominio = "";
         wcpOAV17WLbChaveParceiro = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV13EmpNomSucursal = "";
         AV14EmpRUC = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A563EmpNomSucursal = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         GXDecQS = "";
         AV21AtivarWL = "";
         AV25Pgmdesc = "";
         lV13EmpNomSucursal = "";
         H00BT2_A169ProCodigo = new long[1] ;
         H00BT2_A508EmpChaveParceiro = new string[] {""} ;
         H00BT2_A156EmpRuc = new string[] {""} ;
         H00BT2_A563EmpNomSucursal = new string[] {""} ;
         H00BT2_A1EmpCodigo = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         H00BT3_AGRDDADOS_nRecordCount = new long[1] ;
         AV7TotalRegistors = "";
         AV23VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV22SDTBRead = new SdtSDTBread(context);
         AV24WebSession = context.GetSession();
         H00BT4_A1590WLbEmpCodigo = new long[1] ;
         H00BT4_A1409WLbCodigo = new long[1] ;
         lblTxbmensagem_Jsonclick = "";
         lblTxbcabecalho_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GrddadosColumn = new GXWebColumn();
         // The cursor indexes passed to execute and close elsewhere (0, 1, 2) refer to the
         // positions of these buffer arrays.
         pr_default = new DataStoreProvider(context, new pelnora106__default(),
            new Object[][] {
                new Object[] {
               H00BT2_A169ProCodigo, H00BT2_A508EmpChaveParceiro, H00BT2_A156EmpRuc, H00BT2_A563EmpNomSucursal, H00BT2_A1EmpCodigo
               }
               , new Object[] {
               H00BT3_AGRDDADOS_nRecordCount
               }
               , new Object[] {
               H00BT4_A1590WLbEmpCodigo, H00BT4_A1409WLbCodigo
               }
            }
         );
         /* GeneXus formulas. */
         AV25Pgmdesc = "Empresas del White Label";
         /* GeneXus formulas. */
         AV25Pgmdesc = "Empresas del White Label";
         chkavIstemwl.Enabled = 1;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /// <summary>
      /// 1 once the last list read reached the end of data. It is posted back and read by
      /// subgrddados_nextpage.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by failed ajax validation or a 403. Once set, it stops Start and body rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when rendering embedded through getresponse. It changes how the form, grid rows and
      /// scripts are written.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 34 by RFBT2 after its row loop, which signals the layout chain to close the grid.
      /// It is cleared once that is done.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PABT2 so its work runs once per request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Page size chosen in the combo. Start sets it to 50, and E20BT2 copies it into
      /// subGrddados_Rows.
      /// </summary>
      private short AV6Mostrando2 ;
      private short AV8PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short AV9TotalPaginas ;
      private short AV26GXLvl177 ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Number of grid rows rendered. It is written in the layout chain, posted back and read in
      /// STRUPBT0 and in the new-row request.
      /// </summary>
      private int nRC_GXsfl_34 ;
      /// <summary>
      /// Grid page size. 0 means no paging, and subGrddados_fnc_Recordsperpage then returns -1.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrddados_Width ;
      private int edtEmpCodigo_Enabled ;
      private int edtEmpNomSucursal_Enabled ;
      private int edtEmpRuc_Enabled ;
      private int edtEmpChaveParceiro_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      /// <summary>
      /// White-label code from the page parameters. It is used in the membership lookup and in
      /// pnuc286 calls.
      /// </summary>
      private long AV5WLbCodigo ;
      private long wcpOAV5WLbCodigo ;
      /// <summary>
      /// Zero-based offset of the first record on the current page. The navigation handlers change
      /// it, and a changed filter resets it.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long AV11EmpCodigo ;
      private long A1409WLbCodigo ;
      private long A1590WLbEmpCodigo ;
      private long AV19WLbEmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Counts companies that pass the activation filter while rows are loaded. It is compared
      /// with the page window.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private long AV16i ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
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
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sStyleString ;
      private string subGrddados_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavIstemwl_Internalname ;
      private string edtEmpCodigo_Internalname ;
      private string edtEmpNomSucursal_Internalname ;
      private string A156EmpRuc ;
      private string edtEmpRuc_Internalname ;
      private string edtEmpChaveParceiro_Internalname ;
      private string GXDecQS ;
      private string cmbavAtivarwl_Internalname ;
      private string AV25Pgmdesc ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string hsh ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpnomsucursal_Internalname ;
      private string edtavEmpruc_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string lblTxbcabecalho_Caption ;
      private string lblTxbcabecalho_Internalname ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbcabecalho_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string tblTable4_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection2_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable6_Internalname ;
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
      private string tblTable1_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavAtivarwl_Jsonclick ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavEmpnomsucursal_Jsonclick ;
      private string edtavEmpruc_Jsonclick ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtEmpCodigo_Jsonclick ;
      private string edtEmpNomSucursal_Jsonclick ;
      private string edtEmpRuc_Jsonclick ;
      private string edtEmpChaveParceiro_Jsonclick ;
      private string subGrddados_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Membership result of the last S112 lookup. It sets the row checkbox and drives the "S" and
      /// "N" filter.
      /// </summary>
      private bool AV20isTemWL_aux ;
      /// <summary>
      /// False until the layout has been written once in this request, and reset by STARTBT2.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV18isTemWL ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Set on the first E20BT2 run, so later refresh calls in the same request return at once.
      /// </summary>
      private bool gx_refresh_fired ;
      private string AV15WLbAppDominio ;
      private string AV17WLbChaveParceiro ;
      private string wcpOAV15WLbAppDominio ;
      private string wcpOAV17WLbChaveParceiro ;
      private string AV13EmpNomSucursal ;
      private string AV14EmpRUC ;
      private string A563EmpNomSucursal ;
      private string A508EmpChaveParceiro ;
      /// <summary>
      /// Activation filter: empty for all, "S" for members only, "N" for non-members only.
      /// </summary>
      private string AV21AtivarWL ;
      private string lV13EmpNomSucursal ;
      private string AV7TotalRegistors ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV24WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavAtivarwl ;
      private GXCheckbox chkavIstemwl ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Data provider for the three cursors bound in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00BT2_A169ProCodigo ;
      private string[] H00BT2_A508EmpChaveParceiro ;
      private string[] H00BT2_A156EmpRuc ;
      private string[] H00BT2_A563EmpNomSucursal ;
      private long[] H00BT2_A1EmpCodigo ;
      private long[] H00BT3_AGRDDADOS_nRecordCount ;
      private SdtVariaveisGlobais AV23VariaveisGlobais ;
      private SdtSDTBread AV22SDTBRead ;
      private long[] H00BT4_A1590WLbEmpCodigo ;
      private long[] H00BT4_A1409WLbCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Current 1-based grid row index. It starts at 1 and is reset by RFBT2 before each load.
      /// </summary>
      private int nGXsfl_34_idx=1 ;
      /// <summary>
      /// Zero-padded 4-digit form of the row index, used in control names, row hashes and event
      /// ids.
      /// </summary>
      private string sGXsfl_34_idx="0001" ;
      private string sGXsfl_34_fel_idx="0001" ;
      private bool bGXsfl_34_Refreshing=false ;
   }

}
