/*
 * Serves a web page that lists item records (code, name, description and unit value) in a paged
 * grid. The grid is filtered by a name prefix, a description prefix and a unit value, each row has
 * edit and delete links, and buttons add, import and export items. A request enters through
 * webExecute or getresponse: INITWEB sorts out the Ajax call modes, PA7V2 and START7V2 run the
 * start routine E207V2 and read the posted fields, EVT7V2 decodes the posted event name and calls
 * its handler, and WE7V2 calls Refresh, whose RF7V2 fetches one page through cursor 0 and renders
 * the layout. The paging state (first record on the page, end-of-data flag, rows per page) goes
 * out in hidden fields from SendCloseFormHiddens and comes back in STRUP7V0. Every grid row
 * carries a hidden hash of its item code, which CheckSecurityRow7V38 checks when an event for that
 * row is posted.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class driven by the GXDataArea override hooks below. IRequiresSessionState gives the
   /// request access to the ASP.NET session, which E207V2 uses to store the breadcrumb under the
   /// key "Bread".
   /// </summary>
   public class pelnora054 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point of the request. It builds its own context and loads
      /// the data stores, and IsMain set to true makes cleanup close the database connections at
      /// the end of the request.
      /// </summary>
      public pelnora054( )
      {
         context = ( IGxContext )( new GxContext( ));
         // Data stores must be loaded before GetDataStore can return the "Logs" and "Default"
         // stores below.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts this page and passes its context in. IsMain is false, so
      /// cleanup closes only the cursors and leaves the shared connections to the caller.
      /// </summary>
      public pelnora054( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic and runs the full request cycle in webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the page-size and page-number combo boxes. They must exist before
      /// initialize_properties sets cmbavPagatual.Enabled and before init_web_controls fills them,
      /// which is why webExecute and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads and classifies the first request parameter, but only when parameters have not been
      /// supplied already (nGotPars 0). Every branch that fails IsValidAjaxCall sets GxWebError to
      /// 1 and returns; ExecuteStartEvent and RenderHtmlContent then skip the start and render
      /// stages.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the undecrypted value so the plain-request branch below can put it back after
            // the Ajax checks.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is handed to dyncall with the next parameter, and nothing else
            // of the normal cycle runs in INITWEB.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // "gxajaxEvt" switches to Ajax event mode, validates the call, then treats the next
               // parameter as the real first one.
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
               // "gxfullajaxEvt" is validated the same way but leaves the mode unchanged before
               // taking the next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // A request for more grid rows goes straight to the new-row handler, which reads
               // its own parameters and does its own validation.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // Plain page requests are validated with false, and the original (undecrypted)
               // first parameter is restored for later reads.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid state for an Ajax new-row call. The row count and start index are read by
      /// name, then the edit and delete column visibilities are read as the next two positional
      /// parameters, in that order. Validation runs after the parameters are read; on failure
      /// GxWebError is 1 and no rows are sent.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         // nRC_GXsfl_38 is the last row index to send; gxnrGrddados_newrow loops until the index
         // passes it.
         nRC_GXsfl_38 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_38"), "."));
         nGXsfl_38_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_38_idx"), "."));
         sGXsfl_38_idx = GetPar( "sGXsfl_38_idx");
         edtavAlterar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtavExcluir_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow( ) ;
         /* End function gxnrGrddados_newrow_invoke */
      }

      /// <summary>
      /// Full request cycle. createObjects, initialize and INITWEB run in this order because
      /// INITWEB calls initialize_properties, which needs the combo boxes, and the later stages
      /// need the buffers and provider set up by initialize. cleanup runs at the end in every case,
      /// including after a validation error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // For requests not in Ajax call mode the master page is loaded by class name and
            // handed this object as its data area before its webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets either the JSON
            // response or, when a redirect is pending, headers followed by the redirect and the
            // queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AddHeader("Cache-Control", "no-store");
               }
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
         cleanup();
      }

      /// <summary>
      /// PA7V2 always runs first. START7V2, which runs the start routine and reads posted fields,
      /// runs only when the request is not in Ajax call mode and no validation error was set. The
      /// return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7V2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7V2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the document head and the opening of the main form: title, optional base URL,
      /// styles, core scripts, the body tag and the form tag with the three event hidden fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set by getresponse; when it is not empty it becomes the base for relative
         // links in the page.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are left out when the page renders itself in wrapped mode
         // (nGXWrapped 1).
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
         // The body gets dir="rtl" when the current language property "rtl" is "true".
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body starts fully transparent through both opacity properties.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, so every button event returns through EVT7V2.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora054.aspx") + "\">");
         // These three hidden fields carry the event name, grid id and row id that EVT7V2 reads on
         // the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey with the site key; no hash fields are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the state the next request needs. The GXH_ fields keep the filter values as
      /// rendered, so STRUP7V0 and EVT7V2 can tell whether the user changed a filter. The gxhash_
      /// fields carry signed tokens for the global variables and for the three CadIte values. The
      /// GRDDADOS_ fields carry the paging state that STRUP7V0 reads back on POST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRONOME", AV31FiltroNome);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRODESCRICAO", AV32FiltroDescricao);
         // The value filter is written as text with 18 digits and 6 decimals, and is compared
         // numerically after CToN on the next POST.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROVALUNITARIO", StringUtil.LTrim( StringUtil.NToC( AV33FiltroValUnitario, 18, 6, ",", "")));
         send_integrity_footer_hashes( ) ;
         // Number of grid rows last sent; it is read back in STRUP7V0 and by the new-row call.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_38", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_38), 8, 0, ",", "")));
         // The global-variables structure goes out as an Ajax attribute on Ajax requests and as a
         // hidden structured field otherwise. In both cases a signed token for it follows.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV26VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", (GxUserType)(AV26VariaveisGlobais));
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV26VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vCADITENOME", AV39CadIteNome);
         // The token for the name is computed from the trimmed, formatted value, so the hidden
         // field and its token must be produced from the same AV39CadIteNome.
         GxWebStd.gx_hidden_field( context, "gxhash_vCADITENOME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39CadIteNome, "")), context));
         GxWebStd.gx_hidden_field( context, "vCADITEDESCRICAO", AV40CadIteDescricao);
         GxWebStd.gx_hidden_field( context, "gxhash_vCADITEDESCRICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV40CadIteDescricao, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vCADITEVALUNITARIO", StringUtil.LTrim( StringUtil.NToC( AV41CadIteValUnitario, 18, 6, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCADITEVALUNITARIO", GetSecureSignedToken( "", context.localUtil.Format( AV41CadIteValUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999"), context));
         // Paging state for the next request: the zero-based first record on the page, the
         // end-of-data flag and the rows per page.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // The edit and delete column visibilities go back with the form, so a visibility of 0 set
         // by E207V2 survives later Ajax calls.
         GxWebStd.gx_hidden_field( context, "vALTERAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vEXCLUIR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form. The page hiddens and the focus control come first, then the framework's
      /// encryption key, security token, component objects, server commands and state, then the
      /// closing form tag and the page scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Wraps the page body in a div classed by the form class plus "-fx", or "Form-fx" when the
      /// class is blank, so an empty class gives "gx-ct-body Form-fx". It writes only for requests
      /// not in Ajax call mode and without a validation error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7V2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is handled entirely by EVT7V2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT7V2( ) ;
      }

      /// <summary>
      /// The page always reports an Enter event; EVT7V2 routes it to E227V2.
      /// </summary>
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
         return formatLink("pelnora054.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA054" ;
      }

      public override string GetPgmdesc( )
      {
         return "Ítems de la digitación" ;
      }

      /// <summary>
      /// Writes the page layout the first time it runs in a request (wbLoad false) and afterwards
      /// only walks the closing chain with wbgen false, where only the grid-closing step can write.
      /// The first loaded row triggers the first call through sendrow_382, so the layout is written
      /// before that row. With no rows, the call at the end of RF7V2 writes it.
      /// </summary>
      protected void WB7V0( )
      {
         // On Ajax requests the HTML writes are turned off; only the values sent through the
         // context's Ajax calls reach the client.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode the page writes its own headers and opening form here, since no
            // master page does it.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_7V2( true) ;
         }
         else
         {
            wb_table1_2_7V2( false) ;
         }
      }

      /// <summary>
      /// Last step of the layout chain. With wbgen true it writes the footer: a back button whose
      /// event string is ECANCEL and a link to the top of the form. wbLoad is set at the end in
      /// both cases, so later WB7V0 calls only walk the chain.
      /// </summary>
      protected void wb_table1_2_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Same grid-closing output as in wb_table2_11_7V2e, here limited to full Ajax mode.
         if ( wbEnd == 38 )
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
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrddadosContainerDataV\""+" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the write flags, adds the description meta tag, and clears the redirect location,
      /// user-return flag and handled marker. It then runs STRUP7V0, which runs the start routine
      /// and reads the posted form. wbErr is cleared first so an input error found by STRUP7V0 in
      /// this request can block dispatch.
      /// </summary>
      protected void START7V2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Ítems de la digitación", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
         }
         wbErr = false;
         STRUP7V0( ) ;
      }

      /// <summary>
      /// Start then event dispatch, the sequence getresponse uses before WE7V2.
      /// </summary>
      protected void WS7V2( )
      {
         START7V2( ) ;
         EVT7V2( ) ;
      }

      /// <summary>
      /// Decodes the posted _EventName and calls the matching handler. This happens only on a POST
      /// with no pending redirect, no user return and no input error from STRUP7V0. Each branch
      /// calls dynload_actions, which is empty here, before its handler.
      /// </summary>
      protected void EVT7V2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // The first letter is the event kind. "M" events are ignored, and only "E"
                  // events are dispatched. For example "E'INCLUIR'." gives kind "E" and the rest
                  // "'INCLUIR'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(sEvtType, "M") != 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing "." marks a form-level event: "'INCLUIR'." loses its dot and
                        // matches the INCLUIR branch, which calls E117V2.
                        if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled; the grid is rebuilt anyway by the
                           // Refresh call in WE7V2.
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E117V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E127V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E137V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E147V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E157V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E167V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E177V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E187V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "'IMPORT'") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E197V2 ();
                           }
                           else if ( ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Without a trailing dot the last four characters are the grid row
                           // number. For example "LOAD.0003" splits into the row "0003" and the
                           // event "LOAD.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only row events starting with START, LOAD, ENTER or REFRESH read the
                           // row's posted values; other names fall through and are only marked
                           // handled.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) )
                           {
                              // The row number selects the control names, such as
                              // CADITECODIGO_0003 for row 3, whose posted values are read into the
                              // row variables.
                              nGXsfl_38_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
                              SubsflControlProps_382( ) ;
                              AV5Alterar = cgiGet( edtavAlterar_Internalname);
                              AV7Excluir = cgiGet( edtavExcluir_Internalname);
                              // The code is parsed with CToN; the security check below recomputes
                              // the row hash from this value, so it must match the code the row
                              // was rendered with.
                              A541CadIteCodigo = (long)(context.localUtil.CToN( cgiGet( edtCadIteCodigo_Internalname), ",", "."));
                              A545CadIteNome = cgiGet( edtCadIteNome_Internalname);
                              A543CadIteDescricao = StringUtil.Upper( cgiGet( edtCadIteDescricao_Internalname));
                              A547CadIteValUnitario = context.localUtil.CToN( cgiGet( edtCadIteValUnitario_Internalname), ",", ".");
                              n547CadIteValUnitario = false;
                              // A row whose posted code does not match its hidden hash stops
                              // dispatch here, with GxWebError set and a 403 page written.
                              CheckSecurityRow7V38( sGXsfl_38_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( ( StringUtil.StrCmp(sEvt, "START") == 0 ) )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E207V2 ();
                                 }
                                 else if ( ( StringUtil.StrCmp(sEvt, "LOAD") == 0 ) )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E217V2 ();
                                 }
                                 else if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER runs E227V2 only when no filter changed since the page
                                    // was rendered. Each current filter value is compared with its
                                    // GXH_ hidden copy from SendCloseFormHiddens. A changed filter
                                    // skips the handler, and STRUP7V0 has already sent the grid
                                    // back to its first record.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       /* Set Refresh If FiltroNome Changed */
                                       if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRONOME"), AV31FiltroNome) != 0 ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       /* Set Refresh If FiltroDescricao Changed */
                                       if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRODESCRICAO"), AV32FiltroDescricao) != 0 ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       /* Set Refresh If FiltroValUnitario Changed */
                                       if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTROVALUNITARIO"), ",", ".") != AV33FiltroValUnitario ) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ! Rfr0gs )
                                       {
                                          E227V2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 ) )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E237V2 ();
                                 }
                                 else if ( ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Every event kind other than "M" is marked handled here, including names
                     // that matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, forces a refresh (Rfr0gs true), so the grid is rebuilt on
      /// every request. When wrapped, it then closes the form. The second redirect check catches a
      /// redirect raised during the refresh, such as the permission redirect in E207V2.
      /// </summary>
      protected void WE7V2( )
      {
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
      /// One-time setup per instance, guarded by nDonePA. It gets the site key and fills the combo
      /// boxes, and for non-Ajax requests it puts the focus on the name filter.
      /// </summary>
      protected void PA7V2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltronome_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body; the dispatch branches and STRUP7V0 call it as a step before their handlers.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends grid rows for an Ajax new-row request. It starts at the index read by
      /// gxnrGrddados_newrow_invoke, continues while the index is at most nRC_GXsfl_38, and then
      /// writes the grid container as a JSON response.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_382( ) ;
         while ( ( nGXsfl_38_idx <= nRC_GXsfl_38 ) )
         {
            sendrow_382( ) ;
            sendsecurityrow_382( ) ;
            // Same wrap rule as in sendrow_382: on the last page the index goes back to 1 once the
            // next index would exceed the rows per page.
            nGXsfl_38_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_38_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_38_idx+1;
            sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
            SubsflControlProps_382( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
         /* End function gxnrGrddados_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests reruns the before-start formulas, which also force the combo values back
      /// onto valid entries.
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
      /// Forces each combo variable onto a value its combo holds: the number is formatted as text,
      /// passed through getValidValue and parsed back. A combo with no items is skipped, which is
      /// the case for the page combo until E237V2 fills it.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV15Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr( (decimal)(AV15Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV20PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Rebuilds the grid through RF7V2; in full Ajax mode the footer hash step runs again
      /// afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7V2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name used for the permission lookup in E207V2. It also makes the edit and
      /// delete columns and the two totals fields read-only, because the totals are only written by
      /// E237V2.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV43Pgmname = "PELNORA054";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. The refresh routine E237V2 first sets the rows per page and the page
      /// controls, then the container properties are set. The page is fetched with cursor 0, and
      /// each fetched row goes through the load routine E217V2, which sends it. The end-of-data
      /// flag and wbEnd 38 are set last so WB7V0 closes the grid.
      /// </summary>
      protected void RF7V2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the existing container is reused, so its old rows are dropped
            // first.
            GrddadosContainer.ClearRows();
         }
         wbStart = 38;
         // E237V2 must run before the fetch, because it copies the chosen page size into
         // subGrddados_Rows and the paging bounds below depend on it.
         E237V2 ();
         nGXsfl_38_idx = 1;
         sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
         SubsflControlProps_382( ) ;
         bGXsfl_38_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while the combo values are being forced onto valid
         // entries.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_382( ) ;
            // Paging bounds passed to the cursor. With 10 rows per page and first record 20, the
            // bounds are 21 and 31. With subGrddados_Rows 0 they are 1 and 10000.
            GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
            // The filters, the current row values and the company key from the global variables go
            // to cursor 0's dynamic parameter step before it runs.
            pr_default.dynParam(0, new Object[]{ new object[]{
                                        AV31FiltroNome ,
                                        AV32FiltroDescricao ,
                                        AV33FiltroValUnitario ,
                                        A545CadIteNome ,
                                        A543CadIteDescricao ,
                                        A547CadIteValUnitario ,
                                        AV26VariaveisGlobais.gxTpr_Rucempresa ,
                                        A156EmpRuc } ,
                                        new int[]{
                                        9, 9, 10
                                        }
            });
            // The name and description filters become prefix patterns: trailing blanks are trimmed
            // and "%" is added, so "ABC  " becomes "ABC%" and an empty filter becomes "%".
            lV31FiltroNome = StringUtil.Concat( StringUtil.RTrim( AV31FiltroNome), "%", "");
            lV32FiltroDescricao = StringUtil.Concat( StringUtil.RTrim( AV32FiltroDescricao), "%", "");
            /* Using cursor H007V2 */
            pr_default.execute(0, new Object[] {AV26VariaveisGlobais.gxTpr_Rucempresa, lV31FiltroNome, lV32FiltroDescricao, AV33FiltroValUnitario, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            // Row numbering restarts at 1 for each page, so control names run from _0001 on every
            // page.
            nGXsfl_38_idx = 1;
            sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
            SubsflControlProps_382( ) ;
            // Reads rows until the cursor reports status 101 or, when a page size is set, until
            // GRDDADOS_nCurrentRecord, which E217V2 counts up, reaches the rows per page. Each
            // fetched row arrives in element 0 of the H007V2 buffers.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               A156EmpRuc = H007V2_A156EmpRuc[0];
               A547CadIteValUnitario = H007V2_A547CadIteValUnitario[0];
               // The null flag of the unit value is copied along with the value.
               n547CadIteValUnitario = H007V2_n547CadIteValUnitario[0];
               A543CadIteDescricao = H007V2_A543CadIteDescricao[0];
               A545CadIteNome = H007V2_A545CadIteNome[0];
               A541CadIteCodigo = H007V2_A541CadIteCodigo[0];
               E217V2 ();
               pr_default.readNext(0);
            }
            // Status 101 after the loop sets GRDDADOS_nEOF to 1; subgrddados_nextpage refuses to
            // move forward while it is 1.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 38 tells wb_table2_11_7V2e to close the grid and record the row count in
            // nRC_GXsfl_38 during the WB7V0 call that follows.
            wbEnd = 38;
            WB7V0( ) ;
         }
         bGXsfl_38_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes7V2( )
      {
      }

      /// <summary>
      /// Rebuilds the hash input for one posted row and checks it against the posted
      /// hsh_38_&lt;row&gt; field using the site key. The salt is "hsh_38_", the row number and
      /// "PELNORA054" (row "0003" gives "hsh_38_0003PELNORA054"), and the item code is formatted
      /// with picture ZZZZZZZZZ9. These are the same inputs sendrow_382 hashed when the row was
      /// rendered.
      /// </summary>
      protected void CheckSecurityRow7V38( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_38_" + sGXChecksfl_idx + "PELNORA054");
         forbiddenHiddens.Add("CadIteCodigo", context.localUtil.Format( (decimal)(A541CadIteCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_38_" + sGXChecksfl_idx);
         // On a mismatch the values are logged as an error, GxWebError is set to 1, and the
         // response gets status 403 with a short 403 page; EVT7V2 then stops dispatch.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora054:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
      /// Page count from the record count. An exact multiple divides evenly; otherwise the quotient
      /// is truncated and 1 is added. With 23 records at 10 per page, 23 % 10 is 3, so Int(2.3) + 1
      /// gives 3; with 20 records it gives 2, and with 0 records it gives 0. Each call runs the
      /// count cursor again.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts the matching records with cursor 1. It uses the same filters, prefix patterns and
      /// company key as the page query in RF7V2, but no paging bounds. The cursor is closed before
      /// the count is returned.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new object[]{
                                              AV31FiltroNome ,
                                              AV32FiltroDescricao ,
                                              AV33FiltroValUnitario ,
                                              A545CadIteNome ,
                                              A543CadIteDescricao ,
                                              A547CadIteValUnitario ,
                                              AV26VariaveisGlobais.gxTpr_Rucempresa ,
                                              A156EmpRuc } ,
                                              new int[]{
                                              9, 9, 10
                                              }
         });
         lV31FiltroNome = StringUtil.Concat( StringUtil.RTrim( AV31FiltroNome), "%", "");
         lV32FiltroDescricao = StringUtil.Concat( StringUtil.RTrim( AV32FiltroDescricao), "%", "");
         /* Using cursor H007V3 */
         pr_default.execute(1, new Object[] {AV26VariaveisGlobais.gxTpr_Rucempresa, lV31FiltroNome, lV32FiltroDescricao, AV33FiltroValUnitario});
         GRDDADOS_nRecordCount = H007V3_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// Rows per page when subGrddados_Rows is positive, otherwise -1. Callers that need to handle
      /// the unlimited case test subGrddados_Rows == 0 themselves.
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
      /// Current page number from the zero-based first record: first record 20 at 10 per page gives
      /// Int(2) + 1 = 3, and first record 0 gives page 1.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns to the first page by zeroing the first record; it always returns 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page only when the record count is at least one page and the last fetch
      /// did not reach the end. It returns 0 after a move and 2 otherwise. With 23 records, 10 per
      /// page, first record 10 and GRDDADOS_nEOF 0, the first record becomes 20.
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
            return (short)(2) ;
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page when at least one full page lies before the current one. From first
      /// record 10 at 10 per page it goes to 0 and returns 0; from first record 0 it returns 2 and
      /// stays.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the first record at the start of the last page. With 23 records at 10 per page it
      /// becomes 23 - 3 = 20, with 30 records 30 - 10 = 20, and with 10 or fewer records it becomes
      /// 0.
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
         return (short)(0) ;
      }

      /// <summary>
      /// Page 3 at 10 per page gives first record 20, and page 0 or below gives 0. Page numbers
      /// above the page count are not clipped here.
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
      /// Runs before the start routine. Besides the settings in initialize_formulas, it marks the
      /// four item columns read-only and forces the combo values onto valid entries.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV43Pgmname = "PELNORA054";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtCadIteCodigo_Enabled = 0;
         edtCadIteNome_Enabled = 0;
         edtCadIteDescricao_Enabled = 0;
         edtCadIteValUnitario_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the before-start formulas and the start routine E207V2 on every request, with
      /// wbGlbDoneStart 0 during the routine and 1 after it. On a POST it then restores the grid
      /// and paging state from hidden fields and reads the filters, combos and totals; on other
      /// methods nothing is read.
      /// </summary>
      protected void STRUP7V0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E207V2 ();
         context.wbGlbDoneStart = 1;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            nRC_GXsfl_38 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_38"), ",", "."));
            // Paging state posted back from SendCloseFormHiddens; the rows per page are written
            // out again at once so they survive into the next request.
            GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
            GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
            subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            AV31FiltroNome = cgiGet( edtavFiltronome_Internalname);
            AssignAttri("", false, "AV31FiltroNome", AV31FiltroNome);
            // The description filter is upper-cased, matching the input's client-side upper-casing
            // and its @! picture.
            AV32FiltroDescricao = StringUtil.Upper( cgiGet( edtavFiltrodescricao_Internalname));
            AssignAttri("", false, "AV32FiltroDescricao", AV32FiltroDescricao);
            // The value filter must lie between 0 and 99999999999.999999. Outside that range an
            // error message goes on the message list, the focus moves to the field, wbErr blocks
            // event dispatch, and the filter becomes 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltrovalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFiltrovalunitario_Internalname), ",", ".") > 99999999999.999999m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROVALUNITARIO");
               GX_FocusControl = edtavFiltrovalunitario_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33FiltroValUnitario = 0;
               AssignAttri("", false, "AV33FiltroValUnitario", StringUtil.LTrimStr( AV33FiltroValUnitario, 18, 6));
            }
            else
            {
               AV33FiltroValUnitario = context.localUtil.CToN( cgiGet( edtavFiltrovalunitario_Internalname), ",", ".");
               AssignAttri("", false, "AV33FiltroValUnitario", StringUtil.LTrimStr( AV33FiltroValUnitario, 18, 6));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // The combo's posted text is parsed as a number; text that does not parse gives what
            // NumberUtil.Val returns for it.
            AV15Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr( (decimal)(AV15Mostrando2), 3, 0));
            AV24TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV20PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
            // Total pages must be 0 to 9999; a value outside that range is handled the same way as
            // a bad value filter.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23TotalPaginas = 0;
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            }
            else
            {
               AV23TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            }
            // Each filter is compared with its GXH_ copy from the last render. Any change resets
            // the first record on the page to 0, so a new search always starts on page 1.
            GXKey = Crypto.GetSiteKey( );
            /* Set Refresh If FiltroNome Changed */
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRONOME"), AV31FiltroNome) != 0 ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            /* Set Refresh If FiltroDescricao Changed */
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRODESCRICAO"), AV32FiltroDescricao) != 0 ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            /* Set Refresh If FiltroValUnitario Changed */
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTROVALUNITARIO"), ",", ".") != AV33FiltroValUnitario ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start routine E207V2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E207V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It gets the four permission flags for this program name, loads the global
      /// variables and sets the message caption. It then hides the actions the flags do not allow,
      /// selects page 1 with a page size of 10, and stores the breadcrumb in the session.
      /// </summary>
      protected void E207V2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The download label starts empty on every request, so an earlier export iframe is not
         // loaded again.
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         // pnuc002 returns four flags for this program, in the order view, include, alter and
         // delete; a flag equal to 0 blocks or hides the matching action below.
         new pnuc002(context ).execute(  AV43Pgmname, out  AV17ObjUsrConsultar, out  AV19ObjUsrIncluir, out  AV16ObjUsrAlterar, out  AV18ObjUsrExcluir) ;
         // A view permission of 0 sends the user to pelnora004 with the value 1 and this program's
         // name. wjLocDisableFrm stops the form from being used while the redirect happens.
         if ( 0 == AV17ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV43Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
            , GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The global variables come back through ref. Their company key filters both cursors and
         // is passed to export and import.
         new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
         GXt_char1 = "";
         // The text pnuc038 returns becomes the message caption at the top of the page.
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         lblTxbmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // Without the include flag the "Nuevo" button is hidden, and the change is pushed to the
         // client.
         if ( 0 == AV19ObjUsrIncluir )
         {
            bttBtnnovo_Visible = 0;
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         // The edit and delete columns are hidden by visibility 0. These values go back with the
         // form in vALTERAR_Visible and vEXCLUIR_Visible.
         if ( 0 == AV16ObjUsrAlterar )
         {
            edtavAlterar_Visible = 0;
         }
         if ( 0 == AV18ObjUsrExcluir )
         {
            edtavExcluir_Visible = 0;
         }
         // Page 1 is selected here; E237V2 later sets the real current page from the paging state.
         AV20PagAtual = 1;
         AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
         // Breadcrumb data: the current screen name, the previous screen name and a link to
         // pelnora020. Each change is pushed to the client, and the whole structure is stored in
         // the session under "Bread" as XML.
         AV21SDTBRead.gxTpr_Nometelaatual = "Ítems de la digitación";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV21SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV21SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV27WebSession.Set("Bread", AV21SDTBRead.ToXml(false, true, "", ""));
         // Default page size of 10; E237V2 copies it into subGrddados_Rows.
         AV15Mostrando2 = 10;
         AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr( (decimal)(AV15Mostrando2), 3, 0));
      }

      /// <summary>
      /// Sends the browser to pelnora055 with item code 0 and the mode "INS". The link is the page
      /// name plus the URL-encoded parameters joined by ",", with a checksum of that text appended,
      /// all encrypted with the site key.
      /// </summary>
      protected void E117V2( )
      {
         /* 'INCLUIR' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora055.aspx"+UrlEncode("" +0) + "," + UrlEncode("" +"INS");
         CallWebObject(formatLink("pelnora055.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
         , GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Load routine, called by RF7V2 once per fetched row while the row fields hold that row's
      /// values. It builds the two link cells as HTML anchors with encrypted query strings, sends
      /// the row, and counts it in GRDDADOS_nCurrentRecord, which ends RF7V2's loop at the page
      /// size.
      /// </summary>
      protected void E217V2( )
      {
         /* Load Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // Each row's edit link passes the item code with "UPD", and the delete link passes it
         // with "DLT". Both go to pelnora055, the same page "Nuevo" opens with code 0 and "INS".
         GXEncryptionTmp = "pelnora055.aspx"+UrlEncode("" +A541CadIteCodigo) + "," + UrlEncode("" +"UPD");
         AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\""+formatLink("pelnora055.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
         , GXKey)+"\"><span>Editar</span></a>";
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora055.aspx"+UrlEncode("" +A541CadIteCodigo) + "," + UrlEncode("" +"DLT");
         AV7Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\""+formatLink("pelnora055.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
         , GXKey)+"\"><span>Eliminar</span></a>";
         // sendrow_382 reads AV5Alterar and AV7Excluir, so both links must be built before it
         // runs.
         sendrow_382( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E227V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine: asks for an Ajax refresh and puts the page combo back on AV20PagAtual.
      /// </summary>
      protected void E227V2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh routine, run at most once per instance: gx_refresh_fired is set on the first call,
      /// and later calls return at once. RF7V2 calls it before every fetch, and the REFRESH event
      /// branch in EVT7V2 calls it as well.
      /// </summary>
      protected void E237V2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The chosen page size becomes the grid's rows per page and is written to the hidden
         // field for the next POST.
         subGrddados_Rows = AV15Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // The page combo is rebuilt from scratch. Each subGrddados_fnc_Pagecount and
         // subGrddados_fnc_Recordcount call below runs the count cursor again.
         cmbavPagatual.removeAllItems();
         AV23TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
         // No records: the combo is disabled with the single entry 0, and both the current page
         // and the total pages are 0.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            AV20PagAtual = 0;
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            // One page: the combo is disabled with the single entry 1, and both page numbers are
            // 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV20PagAtual = 1;
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
            AV23TotalPaginas = 1;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // More pages: the combo lists the pages within 5 of the current one, clipped to 1 and
            // the page count. With current page 3 of 12, i runs from -2 to 8 and adds pages 1 to
            // 8.
            AV11i = (short)(subGrddados_fnc_Currentpage()-5);
            while ( AV11i <= subGrddados_fnc_Currentpage()+5 )
            {
               if ( ( AV11i > 0 ) && ( AV11i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 4, 0)), 0);
               }
               AV11i = (short)(AV11i+1);
            }
            // The selected page follows the first record on the page, not the combo's posted
            // value.
            AV20PagAtual = (short)(subGrddados_fnc_Currentpage());
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
         }
         // The total number of matching records, shown as trimmed text next to the page size
         // combo.
         AV24TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
         // On page 1, "Primero" and "Atrás" are inactive, and "Siguiente" and "Última" are active
         // only when there is more than one page.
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
         else
         {
            // On the last page, "Primero" and "Atrás" are active while "Siguiente" and "Última"
            // are inactive; any middle page enables all four.
            if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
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
         }
         // The combo's current value is set and its item list is pushed to the client.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page size change: the grid goes back to the first page, the new size is copied to
      /// subGrddados_Rows and its hidden field, and then an Ajax refresh is requested.
      /// </summary>
      protected void E127V2( )
      {
         /* Vmostrando2_Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV15Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page combo choice: moves the first record to the start of the chosen page. The event's
      /// metadata lists no outputs.
      /// </summary>
      protected void E137V2( )
      {
         /* Vpagatual_Click Routine */
         returnInSub = false;
         subgrddados_gotopage( AV20PagAtual) ;
      }

      /// <summary>
      /// "Primero" button, also raised by "Buscar". The paging helper moves the first record,
      /// DoAjaxRefresh asks for a refresh, and the combo is set to AV20PagAtual.
      /// </summary>
      protected void E147V2( )
      {
         /* 'Primeiro' Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Atrás" button: steps back one page when possible, then refreshes the same way.
      /// </summary>
      protected void E157V2( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Siguiente" button. The return value of subgrddados_nextpage is not used; when no move is
      /// possible the grid stays on the same page.
      /// </summary>
      protected void E167V2( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// "Última" button: jumps to the start of the last page computed from the record count.
      /// </summary>
      protected void E177V2( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Export routine. It gathers the items, hands them to rnuc014 and, when that succeeds,
      /// starts a download through a hidden iframe; otherwise it shows the error in the message
      /// caption.
      /// </summary>
      protected void E187V2( )
      {
         /* 'Exportar' Routine */
         returnInSub = false;
         // pnuc686 fills the item structure for the company from the AV39, AV40 and AV41 values,
         // which arrive with the event as listed in its metadata.
         new pnuc686(context ).execute(  AV26VariaveisGlobais.gxTpr_Rucempresa,  AV39CadIteNome,  AV40CadIteDescricao,  AV41CadIteValUnitario, out  AV34SDTItensDigitacion) ;
         // rnuc014 takes the company key and the structure and returns an error code, an error
         // description, a directory and a file name.
         new rnuc014(context ).execute(  AV26VariaveisGlobais.gxTpr_Rucempresa,  AV34SDTItensDigitacion, out  AV35ErrorCode, out  AV36ErrorDsc, out  AV37Diretorio, out  AV38Filename) ;
         GXt_char1 = AV37Diretorio;
         // pnuc027, called with 2, supplies the directory through its out parameter, which
         // replaces the directory from rnuc014.
         new pnuc027(context ).execute(  2, out  GXt_char1) ;
         AV37Diretorio = GXt_char1;
         // Error code 0: a hidden 1-pixel iframe pointing at renvivel017, with the full path and
         // the file name in its encrypted query string, goes into the download label, so the
         // browser loads that URL.
         if ( 0 == AV35ErrorCode )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV37Diretorio+AV38Filename)) + "," + UrlEncode(StringUtil.RTrim(AV38Filename));
            lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
            , GXKey)+"\"></iframe>";
            AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         }
         else
         {
            // Any other code: pnuc037 gets "[code] description" with 3, and its result becomes the
            // message caption; code 7 with description "X" gives "[7] X".
            GXt_char1 = "";
            new pnuc037(context ).execute(  "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV35ErrorCode), 3, 0)) + "] " + AV36ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Opens renvivel073 in a new 750 by 215 window without autoresize, passing the company key
      /// in the encrypted query string. No return parameters are expected.
      /// </summary>
      protected void E197V2( )
      {
         /* 'Import' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel073.aspx"+UrlEncode(StringUtil.RTrim(AV26VariaveisGlobais.gxTpr_Rucempresa));
         AV42Window.Url = formatLink("renvivel073.aspx") + "?" + UriEncrypt64(GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6 )
         , GXKey);
         AV42Window.SetReturnParms(new Object[] {});
         AV42Window.Width = 750;
         AV42Window.Height = 215;
         AV42Window.Autoresize = 0;
         context.NewWindow(AV42Window);
      }

      /// <summary>
      /// Start of the layout chain. Each wb_tableN method writes the opening markup of its table
      /// and calls the next, and each method ending in "e" writes closing markup and continues. The
      /// order is table1, table2, table2e, table3, table4, table5, table5e, table6, table7,
      /// table7e, table6e, table4e, table3e, table1e. With wbgen false nothing is written, but the
      /// chain is still walked so the grid-closing step can run.
      /// </summary>
      protected void wb_table1_2_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message caption is set by E207V2 and replaced by a failed export.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA054.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Ítems de la digitación", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA054.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_11_7V2( true) ;
         }
         else
         {
            wb_table2_11_7V2( false) ;
         }
      }

      /// <summary>
      /// Writes the search, new, import and export buttons and the grid start, then closes the grid
      /// once RF7V2 has set wbEnd to 38.
      /// </summary>
      protected void wb_table2_11_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // "Buscar" raises the 'PRIMEIRO' event, the same as the "Primero" button, so a search
            // always returns to page 1.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            // The visibility of "Nuevo" comes from bttBtnnovo_Visible, which E207V2 sets to 0
            // without the include flag.
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'INCLUIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnimportar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Importar", bttBtnimportar_Jsonclick, 5, "Importar", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'IMPORT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 floatRight";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnexportar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Exportar", bttBtnexportar_Jsonclick, 5, "Exportar", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'EXPORTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            /*  Grid Control  */
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl38( ) ;
         }
         // wbEnd 38 means RF7V2 has finished fetching, and resetting it keeps the close from
         // running twice. nRC_GXsfl_38 becomes the next row index minus one: after rows 1 to 4 are
         // sent the index is 5, giving 4.
         if ( wbEnd == 38 )
         {
            wbEnd = 0;
            nRC_GXsfl_38 = (int)(nGXsfl_38_idx-1);
            // Wrapped output closes the HTML table directly. Otherwise an empty container div is
            // written and the grid goes to the client as data.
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
               // Full page loads get the grid definition as JavaScript source; Ajax and SPA
               // requests get only the row values.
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
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrddadosContainerDataV\""+" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_45_7V2( true) ;
         }
         else
         {
            wb_table3_45_7V2( false) ;
         }
      }

      /// <summary>
      /// Writes the download label, which a successful export fills with a hidden iframe, then
      /// closes the outer table and continues to the footer.
      /// </summary>
      protected void wb_table3_45_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7V2e( true) ;
         }
         else
         {
            wb_table1_2_7V2e( false) ;
         }
      }

      /// <summary>
      /// Opens the paging panel table, with a section for the totals and a section for the page
      /// buttons.
      /// </summary>
      protected void wb_table3_45_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_49_7V2( true) ;
         }
         else
         {
            wb_table4_49_7V2( false) ;
         }
      }

      protected void wb_table4_49_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_45_7V2e( true) ;
         }
         else
         {
            wb_table3_45_7V2e( false) ;
         }
      }

      /// <summary>
      /// Opens the inner paging table and the section that holds the page size and record totals.
      /// </summary>
      protected void wb_table4_49_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_53_7V2( true) ;
         }
         else
         {
            wb_table5_53_7V2( false) ;
         }
      }

      /// <summary>
      /// Closes the totals section and opens the section that holds the page navigation buttons.
      /// </summary>
      protected void wb_table5_53_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_74_7V2( true) ;
         }
         else
         {
            wb_table6_74_7V2( false) ;
         }
      }

      protected void wb_table6_74_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_49_7V2e( true) ;
         }
         else
         {
            wb_table4_49_7V2e( false) ;
         }
      }

      /// <summary>
      /// "Primero" and "Atrás" take the class and enabled state that E237V2 set for the current
      /// page.
      /// </summary>
      protected void wb_table6_74_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_80_7V2( true) ;
         }
         else
         {
            wb_table7_80_7V2( false) ;
         }
      }

      /// <summary>
      /// "Siguiente" and "Última" take the class and enabled state that E237V2 set, then the chain
      /// closes the navigation tables.
      /// </summary>
      protected void wb_table7_80_7V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(38), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_74_7V2e( true) ;
         }
         else
         {
            wb_table6_74_7V2e( false) ;
         }
      }

      /// <summary>
      /// "Página X de Y": the page combo raises VPAGATUAL.CLICK on change, and the total pages
      /// field is read-only.
      /// </summary>
      protected void wb_table7_80_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,87);\"", "", true, 1, "HLP_PELNORA054.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,92);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_80_7V2e( true) ;
         }
         else
         {
            wb_table7_80_7V2e( false) ;
         }
      }

      /// <summary>
      /// "Mostrando": the page size combo raises VMOSTRANDO2.CLICK on change, followed by the
      /// read-only record total and "registro(s)".
      /// </summary>
      protected void wb_table5_53_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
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
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV15Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,63);\"", "", true, 1, "HLP_PELNORA054.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV24TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV24TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,68);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_53_7V2e( true) ;
         }
         else
         {
            wb_table5_53_7V2e( false) ;
         }
      }

      /// <summary>
      /// Filter inputs. The description input upper-cases its value on change and blur, and the
      /// value input is checked with gx.num.valid_decimal with 6 decimals. The values are read back
      /// in STRUP7V0.
      /// </summary>
      protected void wb_table2_11_7V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Nombre", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Descripción", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Valor Unitario", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltronome_Internalname, AV31FiltroNome, StringUtil.RTrim( context.localUtil.Format( AV31FiltroNome, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltronome_Jsonclick, 0, "Teste maxw250", "", "", "", "", 1, 1, 0, "text", "", 250, "px", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrodescricao_Internalname, AV32FiltroDescricao, StringUtil.RTrim( context.localUtil.Format( AV32FiltroDescricao, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrodescricao_Jsonclick, 0, "Teste maxw450", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 1000, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'" + sGXsfl_38_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrovalunitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV33FiltroValUnitario, 21, 6, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV33FiltroValUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrovalunitario_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 21, "chr", 1, "row", 21, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA054.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_11_7V2e( true) ;
         }
         else
         {
            wb_table2_11_7V2e( false) ;
         }
      }

      /// <summary>
      /// Creates the objects and runs initialize; the passed array is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page in wrapped mode for a caller. A local message list stands in for the
      /// context's during the call. nGotPars is set to 1 and nGXWrapped to 1, so the page writes
      /// its own headers and form. PA7V2, WS7V2 and WE7V2 run in order before the message list and
      /// the wrapped flag are restored. Output goes to the context, and the returned string is
      /// empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA7V2( ) ;
         WS7V2( ) ;
         WE7V2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then every script in Form.Jscriptsrc, whose items are read
      /// from index 1 up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417395887", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the page's own scripts after the form has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora054.js", "?202672417395887", false, true);
      }

      /// <summary>
      /// Points the six row control names at the current row; with sGXsfl_38_idx "0012" the name
      /// cell is CADITENOME_0012. It must run after every change to the row index, as its callers
      /// do.
      /// </summary>
      protected void SubsflControlProps_382( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_38_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_38_idx;
         edtCadIteCodigo_Internalname = "CADITECODIGO_"+sGXsfl_38_idx;
         edtCadIteNome_Internalname = "CADITENOME_"+sGXsfl_38_idx;
         edtCadIteDescricao_Internalname = "CADITEDESCRICAO_"+sGXsfl_38_idx;
         edtCadIteValUnitario_Internalname = "CADITEVALUNITARIO_"+sGXsfl_38_idx;
      }

      /// <summary>
      /// Same naming, built from sGXsfl_38_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_382( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_38_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_38_fel_idx;
         edtCadIteCodigo_Internalname = "CADITECODIGO_"+sGXsfl_38_fel_idx;
         edtCadIteNome_Internalname = "CADITENOME_"+sGXsfl_38_fel_idx;
         edtCadIteDescricao_Internalname = "CADITEDESCRICAO_"+sGXsfl_38_fel_idx;
         edtCadIteValUnitario_Internalname = "CADITEVALUNITARIO_"+sGXsfl_38_fel_idx;
      }

      /// <summary>
      /// Adds the current row's values to the grid container as row nGXsfl_38_idx, then advances
      /// the index. The first call in a request also writes the page layout through WB7V0. When a
      /// page size is set, rows past it are skipped.
      /// </summary>
      protected void sendrow_382( )
      {
         // Index 12 becomes "0012", the suffix used in the control names and the row hash field.
         sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
         SubsflControlProps_382( ) ;
         WB7V0( ) ;
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_38_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // Row styling from subGrddados_Backcolorstyle. Style 0 uses the class plus "Odd", 1
            // uses "Uniform" with the shared color, and 2 uses "Odd" with the header back style.
            // Style 3 alternates "Even" and "Odd" by index parity, so row 4 gets "Even".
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
               if ( ((int)((nGXsfl_38_idx) % (2))) == 0 )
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
            // Raw tr and td markup is written only in wrapped mode; otherwise the row exists only
            // as container data.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_38_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The edit and delete cells are hidden with display:none when their visibility is
               // 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'" + sGXsfl_38_idx + "',38)\"";
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAlterar_Internalname,(string)AV5Alterar,(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,39);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavAlterar_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavAlterar_Visible,(int)edtavAlterar_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)20,(string)"px",(short)500,(short)0,(short)1,(short)38,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'" + sGXsfl_38_idx + "',38)\"";
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExcluir_Internalname,(string)AV7Excluir,(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,40);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavExcluir_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtavExcluir_Visible,(int)edtavExcluir_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)20,(string)"px",(short)500,(short)0,(short)1,(short)38,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The item code cell is always hidden. The code is still sent because
               // CheckSecurityRow7V38 reads it back from the row's posted fields.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCadIteCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A541CadIteCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A541CadIteCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtCadIteCodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"1",(short)84,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,(string)"Codigo",(string)"end",(bool)false,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCadIteNome_Internalname,(string)A545CadIteNome,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtCadIteNome_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCadIteDescricao_Internalname,(string)A543CadIteDescricao,StringUtil.RTrim( context.localUtil.Format( A543CadIteDescricao, "@!")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtCadIteDescricao_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)1000,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCadIteValUnitario_Internalname,StringUtil.LTrim( StringUtil.NToC( A547CadIteValUnitario, 21, 6, ",", "")),StringUtil.LTrim( context.localUtil.Format( A547CadIteValUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtCadIteValUnitario_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)157,(string)"px",(short)17,(string)"px",(short)21,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,(string)"PrecioUnitario",(string)"end",(bool)false,(string)""});
            // The row is added to the container before its hash field is written, and both use the
            // same row index, which is advanced only afterwards.
            send_integrity_lvl_hashes7V2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_382( ) ;
            // Next index: it wraps to 1 on the last page once the next index would exceed the page
            // size.
            nGXsfl_38_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_38_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_38_idx+1;
            sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
            SubsflControlProps_382( ) ;
         }
         /* End function sendrow_382 */
      }

      /// <summary>
      /// Writes hsh_38_&lt;row&gt;, an encrypted hash of the salt and the formatted item code;
      /// these are the same inputs CheckSecurityRow7V38 rebuilds on POST. The hashed values are
      /// also logged at info level.
      /// </summary>
      protected void sendsecurityrow_382( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_38_" + sGXsfl_38_idx + "PELNORA054");
         forbiddenHiddens.Add("CadIteCodigo", context.localUtil.Format( (decimal)(A541CadIteCodigo), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_38_" + sGXsfl_38_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora054:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names the combos and fills the page size list with 5, 10, 15, 20, 50 and 100, then forces
      /// AV15Mostrando2 onto one of them. The page combo starts empty, so its value is left as it
      /// is here.
      /// </summary>
      protected void init_web_controls( )
      {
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
            AV15Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV15Mostrando2", StringUtil.LTrimStr( (decimal)(AV15Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV20PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV20PagAtual", StringUtil.LTrimStr( (decimal)(AV20PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// In wrapped mode, writes the grid table and its header row directly. Otherwise the
      /// container is created anew in Ajax call mode or cleared, and its properties and six columns
      /// are set in the same order as the cells added by sendrow_382.
      /// </summary>
      protected void StartGridControl38( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"38\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Add the header for each column */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the back color style: 0 gives the class plus "Title", 1
            // gives "UniformTitle", and any other style gives "Title" with title back style 1.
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
            // The header cells follow the row cells: edit and delete hidden when invisible, the
            // code always hidden, then name, description and unit value.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(84), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Código do item") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(157), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Valor Unitario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               // Ajax call mode needs a fresh container, while a full render clears the one made
               // by initialize.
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
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV7Excluir));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A541CadIteCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A545CadIteNome));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A543CadIteDescricao));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A547CadIteValUnitario, 21, 6, ".", ""))));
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
      /// Control ids used in the markup and in posted field names. The row control ids here lack
      /// the row suffix that SubsflControlProps_382 adds.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavFiltronome_Internalname = "vFILTRONOME";
         edtavFiltrodescricao_Internalname = "vFILTRODESCRICAO";
         edtavFiltrovalunitario_Internalname = "vFILTROVALUNITARIO";
         tblTable2_Internalname = "TABLE2";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         bttBtnimportar_Internalname = "BTNIMPORTAR";
         bttBtnexportar_Internalname = "BTNEXPORTAR";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtCadIteCodigo_Internalname = "CADITECODIGO";
         edtCadIteNome_Internalname = "CADITENOME";
         edtCadIteDescricao_Internalname = "CADITEDESCRICAO";
         edtCadIteValUnitario_Internalname = "CADITEVALUNITARIO";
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
         lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Defaults set before any event runs. "Primero" and "Atrás" look inactive and "Siguiente"
      /// and "Última" active, the edit and delete visibilities are -1, and subGrddados_Rows is 0
      /// until E237V2 copies the page size in.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtCadIteValUnitario_Jsonclick = "";
         edtCadIteDescricao_Jsonclick = "";
         edtCadIteNome_Jsonclick = "";
         edtCadIteCodigo_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 0;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 0;
         subGrddados_Class = "Grid tab_master";
         edtavFiltrovalunitario_Jsonclick = "";
         edtavFiltrodescricao_Jsonclick = "";
         edtavFiltronome_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtnnovo_Visible = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxbmensagem_Caption = "txbMensagem";
         lblTxtiframedownload_Caption = "txtIframeDownload";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         edtavExcluir_Visible = -1;
         edtavAlterar_Visible = -1;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Ítems de la digitación";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers each Ajax event with its handler, its inputs (iparms) and its outputs (oparms).
      /// Each entry is given in two calls whose texts join into one object. The paging and Enter
      /// events send the filters, paging state and page size, and get back the combo, the totals
      /// and the button states.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'INCLUIR'","{handler:'E117V2',iparms:[]");
         setEventMetadata("'INCLUIR'",",oparms:[]}");
         setEventMetadata("ENTER","{handler:'E227V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("ENTER",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E127V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // The page combo event also sends the combo and AV20PagAtual, which subgrddados_gotopage
         // needs, and declares no outputs.
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E137V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
         setEventMetadata("'PRIMEIRO'","{handler:'E147V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E157V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E167V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E177V2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV31FiltroNome',fld:'vFILTRONOME',pic:'',type:'svchar'},{av:'AV32FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV33FiltroValUnitario',fld:'vFILTROVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV15Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV20PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // Export needs only the global variables and the three CadIte values, and returns the
         // download label and the message caption.
         setEventMetadata("'EXPORTAR'","{handler:'E187V2',iparms:[{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV39CadIteNome',fld:'vCADITENOME',pic:'',type:'svchar'},{av:'AV40CadIteDescricao',fld:'vCADITEDESCRICAO',pic:'@!',type:'svchar'},{av:'AV41CadIteValUnitario',fld:'vCADITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'}]");
         setEventMetadata("'EXPORTAR'",",oparms:[{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'}]}");
         setEventMetadata("'IMPORT'","{handler:'E197V2',iparms:[{av:'AV26VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'IMPORT'",",oparms:[]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Caditevalunitario',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes this page's cursors, and closes the context's connections only when this object
      /// created the context (IsMain).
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
      /// Sets every field to an empty value or a new object and wires the data store provider to
      /// the cursor buffers. webExecute and setparameters call it after createObjects.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV31FiltroNome = "";
         AV32FiltroDescricao = "";
         AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV39CadIteNome = "";
         AV40CadIteDescricao = "";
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
         AV5Alterar = "";
         AV7Excluir = "";
         A545CadIteNome = "";
         A543CadIteDescricao = "";
         AV43Pgmname = "";
         lV31FiltroNome = "";
         lV32FiltroDescricao = "";
         A156EmpRuc = "";
         // One-element buffers that the provider fills for each fetched row of cursor 0; RF7V2
         // copies element 0 into the row fields.
         H007V2_A156EmpRuc = new string[] {""} ;
         H007V2_A547CadIteValUnitario = new decimal[1] ;
         H007V2_n547CadIteValUnitario = new bool[] {false} ;
         H007V2_A543CadIteDescricao = new string[] {""} ;
         H007V2_A545CadIteNome = new string[] {""} ;
         H007V2_A541CadIteCodigo = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         H007V3_AGRDDADOS_nRecordCount = new long[1] ;
         AV24TotalRegistors = "";
         GXEncryptionTmp = "";
         AV21SDTBRead = new SdtSDTBread(context);
         // The session object used to store the breadcrumb in E207V2.
         AV27WebSession = context.GetSession();
         AV34SDTItensDigitacion = new SdtSDTItensDigitacion(context);
         AV36ErrorDsc = "";
         AV37Diretorio = "";
         AV38Filename = "";
         GXt_char1 = "";
         AV42Window = new GXWindow();
         lblTxbmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtnimportar_Jsonclick = "";
         bttBtnexportar_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GrddadosColumn = new GXWebColumn();
         // Cursor 0 (page rows) is bound to the six H007V2 buffers, and cursor 1 (record count) to
         // the count buffer; pelnora054__default supplies the statements.
         pr_default = new DataStoreProvider(context, new pelnora054__default(),
            new Object[][] {
                new Object[] {
               H007V2_A156EmpRuc, H007V2_A547CadIteValUnitario, H007V2_n547CadIteValUnitario, H007V2_A543CadIteDescricao, H007V2_A545CadIteNome, H007V2_A541CadIteCodigo
               }
               , new Object[] {
               H007V3_AGRDDADOS_nRecordCount
               }
            }
         );
         // Same program name and read-only settings as initialize_formulas, so they hold even
         // before the formulas run.
         AV43Pgmname = "PELNORA054";
         AV43Pgmname = "PELNORA054";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last page fetch reached the end of data; kept across requests in a hidden
      /// field.
      /// </summary>
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Nonzero means parameters were already supplied, so INITWEB skips parsing them; getresponse
      /// sets it to 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed Ajax validation or a failed row hash check; it stops the start,
      /// render and dispatch stages.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 38 after RF7V2 has fetched the page, until wb_table2_11_7V2e closes the grid and resets
      /// it.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 once PA7V2 has done its one-time setup for this instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Rows per page chosen in the page size combo; 10 after the start routine.
      /// </summary>
      private short AV15Mostrando2 ;
      /// <summary>
      /// Page number shown in the page combo; E237V2 derives it from the first record on the page.
      /// </summary>
      private short AV20PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short AV23TotalPaginas ;
      /// <summary>
      /// Permission flags returned by pnuc002; each flag equal to 0 blocks or hides one action.
      /// </summary>
      private short AV17ObjUsrConsultar ;
      private short AV19ObjUsrIncluir ;
      private short AV16ObjUsrAlterar ;
      private short AV18ObjUsrExcluir ;
      /// <summary>
      /// Loop counter for the page numbers offered in the combo.
      /// </summary>
      private short AV11i ;
      private short AV35ErrorCode ;
      /// <summary>
      /// 1 when the page writes its own headers and form without a master page, as in getresponse.
      /// </summary>
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Edit column visibility: -1 by default and 0 without the alter flag, sent to the client
      /// with each row.
      /// </summary>
      private int edtavAlterar_Visible ;
      private int edtavExcluir_Visible ;
      /// <summary>
      /// Number of grid rows sent in the last render; posted back and read by the new-row call.
      /// </summary>
      private int nRC_GXsfl_38 ;
      /// <summary>
      /// Rows per page; 0 means no page size, which gives the wide paging bounds in RF7V2.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrddados_Width ;
      /// <summary>
      /// One-based paging bounds for cursor 0, computed in RF7V2 from the first record and the page
      /// size.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtCadIteCodigo_Enabled ;
      private int edtCadIteNome_Enabled ;
      private int edtCadIteDescricao_Enabled ;
      private int edtCadIteValUnitario_Enabled ;
      private int bttBtnnovo_Visible ;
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
      /// <summary>
      /// Zero-based index of the first record on the page; page n at 10 per page starts at 10 * (n
      /// - 1).
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long A541CadIteCodigo ;
      /// <summary>
      /// Rows sent so far by E217V2; RF7V2 stops fetching when it reaches the page size.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      /// <summary>
      /// Last count returned by cursor 1.
      /// </summary>
      private long GRDDADOS_nRecordCount ;
      private decimal AV33FiltroValUnitario ;
      private decimal AV41CadIteValUnitario ;
      private decimal A547CadIteValUnitario ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Site key used to encrypt links and row hashes; refreshed before each use.
      /// </summary>
      private string GXKey ;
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
      /// <summary>
      /// Holds the event kind letter, then the trailing dot or the four-digit row number, while
      /// EVT7V2 splits the event name.
      /// </summary>
      private string sEvtType ;
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtCadIteCodigo_Internalname ;
      private string edtCadIteNome_Internalname ;
      private string edtCadIteDescricao_Internalname ;
      private string edtCadIteValUnitario_Internalname ;
      private string edtavFiltronome_Internalname ;
      private string AV43Pgmname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string AV26VariaveisGlobais_gxTpr_Rucempresa ;
      private string A156EmpRuc ;
      private string hsh ;
      private string edtavFiltrodescricao_Internalname ;
      private string edtavFiltrovalunitario_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Internalname ;
      private string GXEncryptionTmp ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string bttBtnnovo_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string GXt_char1 ;
      private string tblTbl_principal_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtnimportar_Internalname ;
      private string bttBtnimportar_Jsonclick ;
      private string bttBtnexportar_Internalname ;
      private string bttBtnexportar_Jsonclick ;
      private string lblTxtiframedownload_Jsonclick ;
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
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavFiltronome_Jsonclick ;
      private string edtavFiltrodescricao_Jsonclick ;
      private string edtavFiltrovalunitario_Jsonclick ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string ROClassString ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string edtCadIteCodigo_Jsonclick ;
      private string edtCadIteNome_Jsonclick ;
      private string edtCadIteDescricao_Jsonclick ;
      private string edtCadIteValUnitario_Jsonclick ;
      private string subGrddados_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      /// <summary>
      /// True when a filter changed since the last render; in EVT7V2 it stops the Enter handler
      /// from running.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// True after a bad number in the posted form; it blocks event dispatch in EVT7V2.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Null flag for the unit value, taken from the cursor with each row.
      /// </summary>
      private bool n547CadIteValUnitario ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Cleared at the start of each routine.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by the first E237V2 call so the refresh routine runs only once per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private string AV31FiltroNome ;
      private string AV32FiltroDescricao ;
      private string AV39CadIteNome ;
      private string AV40CadIteDescricao ;
      private string AV5Alterar ;
      private string AV7Excluir ;
      private string A545CadIteNome ;
      private string A543CadIteDescricao ;
      /// <summary>
      /// Name filter with "%" appended, the pattern passed to both cursors.
      /// </summary>
      private string lV31FiltroNome ;
      private string lV32FiltroDescricao ;
      private string AV24TotalRegistors ;
      private string AV36ErrorDsc ;
      private string AV37Diretorio ;
      private string AV38Filename ;
      /// <summary>
      /// Name and value pairs hashed for a row; it is rebuilt for every row sent or checked.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV27WebSession ;
      private GXWebForm Form ;
      private GXWindow AV42Window ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private SdtVariaveisGlobais AV26VariaveisGlobais ;
      /// <summary>
      /// Data store provider that runs cursor 0 (page rows) and cursor 1 (record count).
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H007V2_A156EmpRuc ;
      private decimal[] H007V2_A547CadIteValUnitario ;
      private bool[] H007V2_n547CadIteValUnitario ;
      private string[] H007V2_A543CadIteDescricao ;
      private string[] H007V2_A545CadIteNome ;
      private long[] H007V2_A541CadIteCodigo ;
      private long[] H007V3_AGRDDADOS_nRecordCount ;
      private SdtSDTBread AV21SDTBRead ;
      private SdtSDTItensDigitacion AV34SDTItensDigitacion ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// One-based index of the grid row being sent or read.
      /// </summary>
      private int nGXsfl_38_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded text of the row index, used as the control name suffix.
      /// </summary>
      private string sGXsfl_38_idx="0001" ;
      /// <summary>
      /// Zero-padded row suffix that SubsflControlProps_fel_382 uses instead of the current index.
      /// </summary>
      private string sGXsfl_38_fel_idx="0001" ;
      private bool bGXsfl_38_Refreshing=false ;
   }

}
