/*
 * Shows a company the list of received CFE documents it has just answered, and sends those answers
 * from the browser. The Start event E12602 reads the answer set from the session and cleans its
 * text. It signs the set and builds a script that posts it as JSON to apact005.aspx, then marks
 * each grid row as a success or a failure. webExecute parses the request in INITWEB and hands page
 * rendering to the master page. ExecuteStartEvent runs PA602 and START602, and RenderHtmlContent
 * writes the body through WE602 and Refresh, which calls RF602. RF602 runs E13602 and then the
 * grid load E14602, which turns each answer detail into one row through sendrow_132. The row index
 * fields and the control names built from them are shared state, and SubsflControlProps_132 must
 * rebuild those names every time the index changes.
 */
using System;
using System.Drawing.Imaging;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Services;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports.Errors;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Services;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Net.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState gives the page read and write access to the ASP.NET
   /// session, which E12602 needs both to read the per-company answer keys and to remove them.
   /// </summary>
   public class hent020 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the database connections when the request ends.
      /// </summary>
      public hent020( )
      {
         context = new GeneXus.Application.GxContext();
         // Data stores must be loaded into the new context before GetDataStore can resolve the
         // "Logs" and "Default" stores requested next.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for running inside another object's context. IsMain stays false here, so
      /// cleanup closes cursors but leaves the shared connections open for the caller.
      /// </summary>
      public hent020( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the page through ExecutePrivate with the non-static flag cleared.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      override protected void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Both combo boxes must exist before initialize and initialize_properties run, because those
      /// methods set their Enabled property. That is why webExecute and setparameters call this
      /// method first.
      /// </summary>
      override protected void createObjects( )
      {
         cmbavEnttipo = new GXCombobox();
         cmbavStatusaceptacion = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and decides which kind of request this is: a dynamic
      /// call, an AJAX event, a grid row or refresh request, or a plain page load. Paths that
      /// answer the request themselves return early, and any failed AJAX validation sets GxWebError
      /// to 1 and stops.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 unless getresponse set it to 1, so wrapped rendering skips parameter
         // parsing entirely.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value is compared against the AJAX markers. The raw copy in
            // gxfirstwebparm_bkp is put back in the final else branch when the parameter turns out
            // to be an ordinary one.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is served by dyncall with the next parameter, and nothing else
            // in INITWEB runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an AJAX event the marker is consumed, and the following parameter becomes the
               // first parameter seen by later processing.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcferespondidos") == 0 )
            {
               // New-row requests for the Grdcferespondidos grid return at once after writing the
               // grid JSON, without rendering a page.
               gxnrGrdcferespondidos_newrow_invoke( ) ;
               return ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcferespondidos") == 0 )
            {
               // Grid refresh requests are likewise answered in full by
               // gxgrGrdcferespondidos_refresh_invoke.
               gxgrGrdcferespondidos_refresh_invoke( ) ;
               return ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // Reached when no marker matched and the validity check with false fails. In that
               // case the page marks an error and renders nothing further.
               GxWebError = 1;
               return  ;
            }
            else
            {
               // The parameter was not an AJAX marker, so its undecrypted form is restored for
               // normal processing.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         if ( context.IsLocalStorageSupported( ) )
         {
         }
         else
         {
            // The current URL is pushed on the context's stack only when the client has no local
            // storage support.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Serves a grid new-row request. It reads the row count and the current row index from the
      /// request, checks that the AJAX call is valid, and then emits the rows.
      /// </summary>
      protected void gxnrGrdcferespondidos_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator; for example, "3" gives a row
         // count of 3.
         nRC_GXsfl_13 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_13"), "."));
         nGXsfl_13_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_13_idx"), "."));
         sGXsfl_13_idx = GetPar( "sGXsfl_13_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrdcferespondidos_newrow( ) ;
      }

      protected void gxgrGrdcferespondidos_refresh_invoke( )
      {
         // The answer set arrives as the next positional parameter and EmpRuc arrives by name. The
         // SDT must therefore be read before any other positional parameter is consumed.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV25SDTENTAceptacion);
         AV33EmpRuc = GetPar( "EmpRuc");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Rebuilds the grid from the answer set sent back by the client, then returns it with the
         // footer key refresh as a JSON response.
         gxgrGrdcferespondidos_refresh( AV25SDTENTAceptacion, AV33EmpRuc) ;
         GXKey = Crypto.GetSiteKey( );
         send_integrity_footer_hashes( ) ;
         GXKey = Crypto.GetSiteKey( );
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs one full page request. Objects are created and initialized first, then INITWEB parses
      /// parameters. If the request is not a pure AJAX call, the master page renders around this
      /// data area. cleanup runs last on every path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and shares this context, so
            // anything it writes goes into the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only error-free AJAX requests reach this block, which either appends the JSON
            // response or performs a pending redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // For a pending redirect, output is turned off for AJAX before the headers, the
                  // redirect to wjLoc and the queued AJAX commands are sent.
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
      /// Returns 1 in AJAX call mode and 0 otherwise. The Start phase START602 runs only for a
      /// non-AJAX request with no parse error, while PA602 always runs.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA602( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START602( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body. This covers the title, an optional BASE tag,
      /// the styles and core scripts, the body attributes and, unless wrapped, the MAINFORM form
      /// tag with its event hidden fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is non-empty only when getresponse supplied a dynamic URL, and then every
         // relative link resolves against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // In wrapped mode no master page styles or form tag are written, since the hosting output
         // supplies them.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // When unwrapped, the body gets data-HasEnter and data-Skiponenter set to "false"; when
         // wrapped, FormProcess is empty.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // With the defaults from initialize_properties, back color 0xFFFFFF and text color 0,
         // both colors are built from those integers through BuildHTMLColor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // Only an unwrapped page gets zero opacity added to the body style.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming, and
         // its URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( nGXWrapped == 1 ) )
         {
            // The form posts back to hent020.aspx. The three hidden fields written next,
            // _EventName, _EventGridId and _EventRowId, are what EVT602 reads on POST to find out
            // which event fired.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hent020.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads GXKey from the site key. No hash fields are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden state that a later POST or AJAX call needs: the grid row count, the
      /// answer set with a signed token, EmpRuc with its signed token, and the grid record count.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written with 8 digits and no decimals, and STRUP600 reads it back on
         // POST.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            // On AJAX requests the answer set is sent as an SDT attribute update; otherwise it is
            // written as a hidden SDT field named vSDTENTACEPTACION.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENTACEPTACION", AV25SDTENTAceptacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENTACEPTACION", AV25SDTENTAceptacion);
         }
         // A GetSecureSignedToken value computed from the answer set travels beside it as
         // gxhash_vSDTENTACEPTACION.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTENTACEPTACION", GetSecureSignedToken( "", AV25SDTENTAceptacion, context));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV33EmpRuc));
         // The EmpRuc token is built from the right-trimmed, formatted value, which matches the
         // right-trimmed vEMPRUC field written just before it.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33EmpRuc, "")), context));
         GxWebStd.gx_hidden_field( context, "subGrdcferespondidos_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form. It writes the hidden state, the focus control, the AJAX key, the security
      /// token, the component objects, server commands and state, and only when unwrapped the
      /// closing form tag. The page scripts come last.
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
      /// Writes the page body only for non-AJAX requests with no error. For example, an empty
      /// Form.Class gives the div class "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+ (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE602( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT602( ) ;
      }

      /// <summary>
      /// The page has no Enter event; the rendered form also carries data-HasEnter="false" when
      /// unwrapped.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("hent020.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "HENT020" ;
      }

      public override String GetPgmdesc( )
      {
         return "CFE Respondidos" ;
      }

      /// <summary>
      /// Builds the page body. The first call, while wbLoad is false, writes the message list, the
      /// TXTMSG label and the main table. Later calls only finish the grid and footer through
      /// wb_table1_3_602(false) once wbEnd is 13. sendrow_132 calls this for every row, so the
      /// wbLoad gate keeps the table from being written again.
      /// </summary>
      protected void WB600( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // In AJAX requests output is disabled here, so the body HTML built below is not
            // written to the response.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Without a master page, a wrapped render writes its own headers and form opening
            // here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            /* Text block */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // TXTMSG shows the message that E13602 gets from pnuc038. E12602 clears it to ""
            // first, so it stays empty when pnuc038 returns blank text.
            GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_HENT020.htm");
            wb_table1_3_602( true) ;
         }
         else
         {
            wb_table1_3_602( false) ;
         }
      }

      /// <summary>
      /// Writes the footer when wbgen is true. This holds the hidden DIVBTNRODAPE block with the
      /// Volver button and the "Arriba" anchor to #MAINFORM, followed by the TXTHTML label that
      /// carries the script built in E12602.
      /// </summary>
      protected void wb_table1_3_602e( bool wbgen )
      {
         if ( wbgen )
         {
            // The footer div starts with the displayNone class. The client script's fimEnvio
            // removes that class by this control's internal name once the send ends, in success or
            // failure.
            GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape displayNone", "start", "top", "", "", "div");
            /* Active images/pictures */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // Clicking Volver raises the grid event string "E'VOLTARENT001'.", which EVT602
            // matches and sends to E11602.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(13), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTARENT001\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT020.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_HENT020.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_HENT020.htm");
         }
         // The grid close in this method runs only when the method is called with wbEnd at 13.
         // Afterwards wbEnd is reset to 0 and wbLoad is set, so later WB600 calls skip the full
         // render.
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrdcferespondidosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GrdcferespondidosContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcferespondidos", GrdcferespondidosContainer, subGrdcferespondidos_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcferespondidosContainerData", GrdcferespondidosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcferespondidosContainerDataV", GrdcferespondidosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcferespondidosContainerDataV\" value='"+GrdcferespondidosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Start phase. It resets the render flags, adds the meta tags, clears the redirect state and
      /// then runs STRUP600, which fires the Start event.
      /// </summary>
      protected void START602( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only for non-SPA requests where the context
               // allows metadata to be exposed.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "CFE Respondidos", 0) ;
         // Clearing wjLoc, nUserReturn and wbHandled makes sure a redirect or handled flag from
         // earlier processing does not carry into this request's events.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP600( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; getresponse uses this for wrapped rendering.
      /// </summary>
      protected void WS602( )
      {
         START602( ) ;
         EVT602( ) ;
      }

      /// <summary>
      /// Dispatches a posted event from _EventName. For example, "E'VOLTARENT001'." has type E and
      /// a trailing ".", so after stripping it matches and E11602 runs.
      /// "EGRDCFERESPONDIDOS.LOAD.0003" does not end with "."; its last four characters "0003"
      /// become the row index, the row controls with suffix _0003 are read, and after the trailing
      /// "." is removed E14602 runs.
      /// </summary>
      protected void EVT602( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // Events are not dispatched when a redirect is already pending, the user has returned,
            // or an error was recorded.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events whose first character is "M" skip the whole dispatch, including the
                  // wbHandled assignment at the end of this block.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTARENT001'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11602 ();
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
                           // Grid events carry the row number as a four-digit suffix, so the last
                           // four characters are split off before the event name is compared.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only the START, REFRESH, GRDCFERESPONDIDOS.LOAD, ENTER and CANCEL
                           // prefixes load row values. For any other name the row suffix is
                           // dropped and nothing is dispatched.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "GRDCFERESPONDIDOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // The index is padded back to four digits, for example 3 becomes
                              // "0003", so that SubsflControlProps_132 builds the same control
                              // names the client posted.
                              sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                              SubsflControlProps_132( ) ;
                              AV34EmisorDescripcion = cgiGet( edtavEmisordescripcion_Internalname);
                              cmbavEnttipo.Name = cmbavEnttipo_Internalname;
                              cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
                              // Both combo values are parsed as integers. Type codes such as 111
                              // come from the list built in init_web_controls, and the status is
                              // 0, 1 or 2.
                              AV28EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
                              // The series is upper-cased, which matches the "@!" picture and the
                              // client-side toUpperCase on that column.
                              AV30EntSerie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
                              AV29EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
                              cmbavStatusaceptacion.Name = cmbavStatusaceptacion_Internalname;
                              cmbavStatusaceptacion.CurrentValue = cgiGet( cmbavStatusaceptacion_Internalname);
                              AV19StatusAceptacion = (short)(NumberUtil.Val( cgiGet( cmbavStatusaceptacion_Internalname), "."));
                              AV35Envio = cgiGet( edtavEnvio_Internalname);
                              AV36Download = cgiGet( edtavDownload_Internalname);
                              // The row check only reloads GXKey, so GxWebError keeps whatever
                              // value INITWEB set. The return stops dispatch when that value is
                              // non-zero.
                              CheckSecurityRow6013( sGXsfl_13_idx) ;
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
                                    E12602 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E13602 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDCFERESPONDIDOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E14602 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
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
                              else
                              {
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Render-end step. Unless a redirect is pending, it marks a refresh and runs Refresh, which
      /// loads the grid. In wrapped mode it then closes the form if there is still no redirect.
      /// </summary>
      protected void WE602( )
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
      /// Runs once per instance, guarded by nDonePA. It loads the site key and fills both combo
      /// lists through init_web_controls before any row is rendered.
      /// </summary>
      protected void PA602( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( context.isAjaxRequest( ) )
            {
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits grid rows for a new-row AJAX request. It starts at the index read from the request
      /// and keeps calling sendrow_132 while the index is at most nRC_GXsfl_13, then writes the
      /// grid container as JSON.
      /// </summary>
      protected void gxnrGrdcferespondidos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_132( ) ;
         while ( ( nGXsfl_13_idx <= nRC_GXsfl_13 ) )
         {
            sendrow_132( ) ;
            sendsecurityrow_132( ) ;
            // With subGrdcferespondidos_Islastpage at its default 0, the index only increases by
            // one at each step of this loop.
            nGXsfl_13_idx = ((subGrdcferespondidos_Islastpage==1)&&(nGXsfl_13_idx+1>subGrdcferespondidos_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcferespondidosContainer)) ;
         /* End function gxnrGrdcferespondidos_newrow */
      }

      /// <summary>
      /// Handles the grid refresh AJAX call. It resets the formulas and the current record counter
      /// and rebuilds the grid through RF602 from the answer set already stored in the field.
      /// </summary>
      protected void gxgrGrdcferespondidos_refresh( SdtSDTENTAceptacion AV25SDTENTAceptacion ,
                                                    string AV33EmpRuc )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRDCFERESPONDIDOS_nCurrentRecord = 0;
         RF602( ) ;
         /* End function gxgrGrdcferespondidos_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Re-runs the before-start formulas, but only during AJAX requests.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Public refresh. It rebuilds the grid through RF602, and in full AJAX mode it also reloads
      /// the footer key.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF602( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Every grid column is read-only, since each Enabled flag is set to 0; the rows only display
      /// the answer set.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV42Pgmdesc = "CFE Respondidos";
         AV41Pgmname = "HENT020";
         edtavEmisordescripcion_Enabled = 0;
         cmbavEnttipo.Enabled = 0;
         edtavEntserie_Enabled = 0;
         edtavEntnumero_Enabled = 0;
         cmbavStatusaceptacion.Enabled = 0;
         edtavEnvio_Enabled = 0;
         edtavDownload_Enabled = 0;
      }

      /// <summary>
      /// Loads the grid. In AJAX call mode it clears old rows, runs the Refresh event, resets the
      /// row index to 1 and sets the container properties. Unless the user returned or a redirect
      /// is pending, it then runs the load event E14602 and finishes the page with wbEnd set to 13.
      /// Because E14602's rows call WB600 first, the table opening is written by the first row and
      /// the close by the WB600 call here.
      /// </summary>
      protected void RF602( )
      {
         if ( isAjaxCallMode( ) )
         {
            // Clearing the rows in AJAX call mode keeps a refresh from adding rows on top of those
            // from an earlier load in the same container.
            GrdcferespondidosContainer.ClearRows();
         }
         wbStart = 13;
         // E13602 runs only the first time per instance because of gx_refresh_fired, so a second
         // call from a later RF602 does nothing.
         E13602 ();
         nGXsfl_13_idx = 1;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         bGXsfl_13_Refreshing = true;
         GrdcferespondidosContainer.AddObjectProperty("GridName", "Grdcferespondidos");
         GrdcferespondidosContainer.AddObjectProperty("CmpContext", "");
         GrdcferespondidosContainer.AddObjectProperty("InMasterPage", "false");
         GrdcferespondidosContainer.AddObjectProperty("Class", "tab_master_link");
         GrdcferespondidosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcferespondidosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcferespondidosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Backcolorstyle), 1, 0, ".", "")));
         GrdcferespondidosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Width), 9, 0, ".", "")));
         GrdcferespondidosContainer.PageSize = subGrdcferespondidos_fnc_Recordsperpage( );
         if ( subGrdcferespondidos_Islastpage != 0 )
         {
            // With both paging helpers returning -1, the first record on page works out to -1 -
            // (-1) = 0.
            GRDCFERESPONDIDOS_nFirstRecordOnPage = (long)(subGrdcferespondidos_fnc_Recordcount( )-subGrdcferespondidos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDCFERESPONDIDOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFERESPONDIDOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("GRDCFERESPONDIDOS_nFirstRecordOnPage", GRDCFERESPONDIDOS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and that
         // method has an empty body.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load event and the final render are skipped once a redirect is set, for example
         // when E12602 found no answers and sent the user to norvato.aspx.
         if ( ( context.nUserReturn != 1 ) && ( ! context.WillRedirect( ) ) )
         {
            SubsflControlProps_132( ) ;
            E14602 ();
            wbEnd = 13;
            WB600( ) ;
         }
         bGXsfl_13_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes602( )
      {
      }

      protected void CheckSecurityRow6013( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// All four paging helpers return -1, so the grid's page size is -1 and any page arithmetic
      /// built on these values works with -1.
      /// </summary>
      protected int subGrdcferespondidos_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGrdcferespondidos_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subGrdcferespondidos_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGrdcferespondidos_fnc_Currentpage( )
      {
         return -1;
      }

      /// <summary>
      /// Same read-only column setup as initialize_formulas, followed by the multi-value control
      /// fix; STRUP600 and clear_multi_value_controls call this.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV42Pgmdesc = "CFE Respondidos";
         AV41Pgmname = "HENT020";
         edtavEmisordescripcion_Enabled = 0;
         cmbavEnttipo.Enabled = 0;
         edtavEntserie_Enabled = 0;
         edtavEntnumero_Enabled = 0;
         cmbavStatusaceptacion.Enabled = 0;
         edtavEnvio_Enabled = 0;
         edtavDownload_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the before-start formulas, then the Start event. wbGlbDoneStart is 0 while E12602
      /// runs and 1 afterwards. On POST it also reads back the row count and record count that
      /// SendCloseFormHiddens wrote.
      /// </summary>
      protected void STRUP600( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E12602 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_13"), ",", "."));
            // Parsed with the same separators used when the hidden field was written, so a value
            // such as "5" comes back as 5.
            subGrdcferespondidos_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdcferespondidos_Recordcount"), ",", "."));
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E12602 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// Start event. It loads company data and the answered CFE list from session, cleans the text
      /// fields, signs the list, and builds the client script that posts the answers. With no
      /// answers in session it goes back to norvato.aspx.
      /// </summary>
      protected void E12602( )
      {
         // returnInSub is cleared on entry to each event handler.
         returnInSub = false;
         // The four out values come from pnuc002 for this program name. When the fourth is 0, the
         // page redirects to pelnora004.aspx with arguments 2 and the program name, and the rest of
         // this method still runs.
         new pnuc002(context ).execute(  AV41Pgmname, out  AV14ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV13ObjUsrAlterar, out  AV15ObjUsrExcluir) ;
         if ( 0 == AV13ObjUsrAlterar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(2), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV41Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills the global-variables SDT. The company code from it
         // builds the session keys below, and the RUC goes to the page and into each download
         // link.
         new pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
         AV7EmpCodigo = AV21VariaveisGlobais.gxTpr_Codigoempresa;
         AV33EmpRuc = AV21VariaveisGlobais.gxTpr_Rucempresa;
         // EmpRuc is pushed to the client and re-signed here, because the grid refresh call reads
         // it back as the vEMPRUC parameter.
         AssignAttri("", false, "AV33EmpRuc", AV33EmpRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33EmpRuc, "")), context));
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         // pnuc009 returns a version string, which is appended as a query string to the tooltip
         // script added next.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV40VersaoStr, ref  GXt_decimal2) ;
         Form.Jscriptsrc.Add(".\\Resources\\js\\zebra_tooltips.js?"+AV40VersaoStr);
         lblTxtmsg_Caption = "";
         AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         // Builds the breadcrumb: this page, then "CFE Recibidos" pointing to norvato.aspx, then
         // "Responder CFE" pointing to hent022.aspx. It is stored in the session as XML under
         // "Bread", and the client copy is updated after each field change.
         AV17SDTBRead.gxTpr_Nometelaatual = AV42Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Nometelaanterior1 = "CFE Recibidos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Linktelaanterior1 = formatLink("norvato.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Nometelaanterior2 = "Responder CFE";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hent022.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV9WebSession.Set("Bread", AV17SDTBRead.ToXml(false, true, "", ""));
         // The session key is the prefix plus the company code, formatted with up to 10 digits and
         // trimmed. For example, code 42 reads "SDTENTAceptacion_42".
         AV25SDTENTAceptacion.FromXml(AV9WebSession.Get("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV7EmpCodigo), 10, 0))), null, "", "");
         // With no ACKCFE entries in session, the page goes back to norvato.aspx, as in the else
         // branch below.
         if ( AV25SDTENTAceptacion.gxTpr_Ackcfe.Count > 0 )
         {
            // Both per-company keys are removed once read, so the answer set now lives only in
            // this page's field and in the hidden vSDTENTACEPTACION value written when the form
            // closes.
            AV9WebSession.Remove("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV7EmpCodigo), 10, 0)));
            AV9WebSession.Remove("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV7EmpCodigo), 10, 0)));
            AV43GXV1 = 1;
            while ( AV43GXV1 <= AV25SDTENTAceptacion.gxTpr_Ackcfe.Count )
            {
               AV26SDTENTAceptacion_ACKCFE = AV25SDTENTAceptacion.gxTpr_Ackcfe.Item(AV43GXV1);
               // The trimmed emitter name with "?" removed is held in AV39AuxEntEmiRazSocial, but
               // the item's name is then set from pnuc399's output, which works on the trimmed
               // original name.
               AV39AuxEntEmiRazSocial = StringUtil.Trim( AV26SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial);
               AV39AuxEntEmiRazSocial = StringUtil.StringReplace( AV39AuxEntEmiRazSocial, "?", "");
               GXt_char3 = AV39AuxEntEmiRazSocial;
               new pnuc399(context ).execute(  StringUtil.Trim( AV26SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial),  true,  true,  true,  true,  true,  true,  " ", out  GXt_char3) ;
               AV39AuxEntEmiRazSocial = GXt_char3;
               AV26SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial = AV39AuxEntEmiRazSocial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTENTAceptacion_ACKCFE", AV26SDTENTAceptacion_ACKCFE);
               AV44GXV2 = 1;
               // Walks every detail and every rejection reason of this item, removing single
               // quotes from Detalle, Glosa and Motivo and pushing each change to the client.
               while ( AV44GXV2 <= AV26SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
               {
                  AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det = AV26SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV44GXV2);
                  AV45GXV3 = 1;
                  while ( AV45GXV3 <= AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
                  {
                     AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo = AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV45GXV3);
                     AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Detalle = StringUtil.StringReplace( AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Detalle, "'", "");
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo", AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo);
                     AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Glosa = StringUtil.StringReplace( AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Glosa, "'", "");
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo", AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo);
                     AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Motivo = StringUtil.StringReplace( AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo.gxTpr_Motivo, "'", "");
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo", AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo);
                     AV45GXV3 = (int)(AV45GXV3+1);
                  }
                  AV44GXV2 = (int)(AV44GXV2+1);
               }
               AV43GXV1 = (int)(AV43GXV1+1);
            }
            // The signature input is pnuc005's output followed by the JSON of the ACKCFE list
            // alone. Ck is therefore not part of what is signed.
            GXt_char3 = AV31auxHTML;
            new pnuc005(context ).execute( out  GXt_char3) ;
            AV31auxHTML = GXt_char3 + AV25SDTENTAceptacion.gxTpr_Ackcfe.ToJSonString(false);
            GXt_char4 = AV25SDTENTAceptacion.gxTpr_Ck;
            // gxep_md5string of pnuc046 turns that text into the value stored in Ck. It runs
            // before the full set is serialized into the script below, so the posted JSON carries
            // the new Ck.
            new pnuc046(context ).gxep_md5string(  AV31auxHTML, out  GXt_char4) ;
            AV25SDTENTAceptacion.gxTpr_Ck = GXt_char4;
            // These two captions show the loaders that the script later hides with fadeOut or
            // replaces with a success or failure icon.
            lblTxtconteudoboxmeioenviando_Caption = "<div id=\"divConteudoBoxMeioEnviando\" class=\"conteudo_box_meio_enviando\"><div class=\"loader\"></div></div>";
            AssignProp("", false, lblTxtconteudoboxmeioenviando_Internalname, "Caption", lblTxtconteudoboxmeioenviando_Caption, true);
            lblTxtchamadapag2_Caption = "<div id=\"divChamadaPag2\" class=\"chamada_pag_2\" style=\"float:none; margin:20px;\"><span id=\"Titulo2Loader\" class=\"loader\"></span> <span id=\"txtTitulo2\">Aguarde, procesando el envío</span></div>";
            AssignProp("", false, lblTxtchamadapag2_Internalname, "Caption", lblTxtchamadapag2_Caption, true);
            // AV31auxHTML is reused: the signature input is dropped and the field now accumulates
            // the client script.
            AV31auxHTML = "";
            AV31auxHTML += "<script>";
            AV31auxHTML += "\tvar zt;";
            // tooltip_show hides and then re-shows the Zebra tooltip of the clicked "Mas detalles"
            // link, using the zt object created only after a partial failure.
            AV31auxHTML += "\tfunction tooltip_show(ele) {";
            AV31auxHTML += "\t\tzt.hide(ele);";
            AV31auxHTML += "\t\tzt.show(ele);";
            AV31auxHTML += "\t}";
            // fimEnvio(sucesso) sets the heading text and icon. On failure it also marks every row
            // as failed, and in both cases it shows the footer buttons and fades out the sending
            // box.
            AV31auxHTML += "\tfunction fimEnvio(sucesso) {";
            AV31auxHTML += "\t\tif (sucesso) {";
            AV31auxHTML += "\t\t\t$('#txtTitulo2').html('¡Envio concluido!');";
            AV31auxHTML += "\t\t\t$('#Titulo2Loader').attr('class', 'ico ico-check icon-success icon-lg img_aviso_ajax');";
            AV31auxHTML += "\t\t} else {";
            AV31auxHTML += "\t\t\t$('#txtTitulo2').html('¡Falla en el envio!');";
            AV31auxHTML += "\t\t\t$('#Titulo2Loader').attr('class', 'ico ico-x icon-error icon-lg img_aviso_ajax');";
            AV31auxHTML += "\t\t\t$('.div_CFE_envio_HTML .text').html('<span class=\\'negrito\\'>¡Error! </span>Falla en el envio de la respuesta');";
            AV31auxHTML += "\t\t\t$('.div_CFE_envio_HTML .loader').attr('class', 'ico ico-x icon-error icon-lg img_aviso_ajax');";
            AV31auxHTML += "\t\t}";
            // The footer div is found by its internal name, so renaming DIVBTNRODAPE in
            // init_default_properties also changes this selector.
            AV31auxHTML = AV31auxHTML + "\t\t$('#" + divDivbtnrodape_Internalname + "').removeClass('displayNone');";
            AV31auxHTML += "\t\t$('#divConteudoBoxMeioEnviando').fadeOut(200);";
            AV31auxHTML += "\t}";
            AV31auxHTML += "\tfunction erroEnvio() {";
            AV31auxHTML += "\t\tzt.hide(ele);";
            AV31auxHTML += "\t}";
            AV31auxHTML += "\tvar responseText = '';";
            // ajaxErrorModal fills a popup body with an iframe. After 100 ms it writes the saved
            // responseText of the failed request into that iframe's document.
            AV31auxHTML += "\tvar ajaxErrorModal = function($divPopupBody) {";
            AV31auxHTML += "\t\t";
            AV31auxHTML += "\t\tvar $frame = $('<iframe/>', {";
            AV31auxHTML += "\t\t\t\t'id': 'ajaxErrorHtml',";
            AV31auxHTML += "\t\t\t\t'style': 'width:100%; height:100%;'";
            AV31auxHTML += "\t\t\t})";
            AV31auxHTML += "\t\t\t.appendTo($divPopupBody)";
            AV31auxHTML += "\t\t\t\t;";
            AV31auxHTML += "\t\tsetTimeout(function() {";
            AV31auxHTML += "\t\t\tiframe = document.getElementById('ajaxErrorHtml');";
            AV31auxHTML += "\t\t\tiframeWindow = (iframe.contentWindow) ? iframe.contentWindow : (iframe.contentDocument.document) ? iframe.contentDocument.document : iframe.contentDocument;";
            AV31auxHTML += "\t\t\tiframeWindow.document.open();";
            AV31auxHTML += "\t\t\tiframeWindow.document.write(responseText);";
            AV31auxHTML += "\t\t\tiframeWindow.document.close();";
            AV31auxHTML += "\t\t}, 100);";
            AV31auxHTML += "\t};";
            AV31auxHTML += "\t$(document).ready(function(){";
            AV31auxHTML += "\t\tsetTimeout(function() {";
            // Cells with colindex 6 are hidden 500 ms after the page loads, and they are shown
            // again only when some item reports an error.
            AV31auxHTML += "\t\t\t$('th[colindex=6],td[colindex=6]').hide();";
            AV31auxHTML += "\t\t}, 500);";
            // The POST to apact005.aspx starts as soon as the document is ready, with no user
            // action needed.
            AV31auxHTML += "\t\t$.ajax({";
            AV31auxHTML += "\t\t\t'method': 'POST',";
            AV31auxHTML = AV31auxHTML + "\t\t\t'url': '" + formatLink("apact005.aspx") + "',";
            // The whole answer set, Ck included, is serialized to JSON and escaped with
            // JavaScriptStringEncode, so quotes and control characters cannot end the
            // single-quoted string literal early.
            AV31auxHTML = AV31auxHTML + "\t\t\t'data': '" + HttpUtility.JavaScriptStringEncode( AV25SDTENTAceptacion.ToJSonString(false, true)) + "',";
            AV31auxHTML += "\t\t\t'dataType': 'json',";
            AV31auxHTML += "\t\t\t'success': function(json) {";
            AV31auxHTML += "\t\t\t\tvar isErro = false;";
            // A top-level MensagemTipo of 3 marks the whole send as failed. The server message is
            // shown in an error box prepended to DIVCONTEUDOBOXMEIO, and the individual items are
            // not examined.
            AV31auxHTML = AV31auxHTML + "\t\t\t\tif (json.MensagemTipo == " + StringUtil.Str( (decimal)(3), 1, 0) + ") {";
            AV31auxHTML += "\t\t\t\t\tfimEnvio(false);";
            AV31auxHTML += "\t\t\t\t\t$('<div/>', {";
            AV31auxHTML += "\t\t\t\t\t\t\t'id': 'divMaisDetalhesGeral',";
            AV31auxHTML += "\t\t\t\t\t\t\t'class': 'erro_dinamico'";
            AV31auxHTML += "\t\t\t\t\t\t})";
            AV31auxHTML += "\t\t\t\t\t\t.html('<div class=\\'ico ico-x icon-error icon-lg\\'></div><div class=\\'texto_mensagem\\'><span class=\\'negrito\\'>¡Error! </span>' + json.MensagemProcessamento)";
            AV31auxHTML += "\t\t\t\t\t\t.prependTo($('#DIVCONTEUDOBOXMEIO'))";
            AV31auxHTML += "\t\t\t\t\t\t\t;";
            AV31auxHTML += "\t\t\t\t} else {";
            // Otherwise each answered detail is matched to its row through the id
            // "ENTRucEmi_ENTTipo_ENTSerie_ENTNumero", the same pattern E14602 uses for the divCFE_
            // and divDownload_ elements.
            AV31auxHTML += "\t\t\t\t\tfor (ackcfe of json.ACKCFE) {";
            AV31auxHTML += "\t\t\t\t\t\tfor (ackcfe_det of ackcfe.ACKCFE_Det) {";
            AV31auxHTML += "\t\t\t\t\t\t\tvar auxId = ackcfe.ENTRucEmi + '_' + ackcfe_det.ENTTipo + '_' + ackcfe_det.ENTSerie.trim() + '_' + ackcfe_det.ENTNumero;";
            AV31auxHTML += "\t\t\t\t\t\t\tvar $divCFE = $('#divCFE_' + auxId);";
            AV31auxHTML += "\t\t\t\t\t\t\tvar $divDownload = $('#divDownload_' + auxId);";
            // An item MensagemTipo of 2 or 3 marks that row as failed, puts the server message in
            // the link's tooltip and unhides the enclosing block of its download link. Any other
            // value marks the row as answered.
            AV31auxHTML = AV31auxHTML + "\t\t\t\t\t\t\tif (ackcfe.MensagemTipo == " + StringUtil.Str( (decimal)(2), 1, 0) + " || ackcfe.MensagemTipo == " + StringUtil.Str( (decimal)(3), 1, 0) + ") {";
            AV31auxHTML += "\t\t\t\t\t\t\t\t$divCFE.children('.text').html('<span class=\\'negrito\\'>¡Error! </span>Falla en el envio de la respuesta <a href=\\'javascript:void(0);\\' class=\\'link_maisdetalhes\\' onclick=\\'tooltip_show($(this));\\' title=\\'' + ackcfe.MensagemProcessamento + '\\'>Mas detalles</a>');";
            AV31auxHTML += "\t\t\t\t\t\t\t\t$divCFE.children('.loader').attr('class', 'ico ico-x icon-error icon-lg img_aviso_ajax');";
            AV31auxHTML += "\t\t\t\t\t\t\t\tisErro = true;";
            AV31auxHTML += "\t\t\t\t\t\t\t\t$divDownload.parents('.displayNone').removeClass('displayNone');";
            AV31auxHTML += "\t\t\t\t\t\t\t} else {";
            AV31auxHTML += "\t\t\t\t\t\t\t\t$divCFE.children('.text').html('<span class=\\'negrito\\'>¡Éxito! </span>¡CFE respondido con éxito!');";
            AV31auxHTML += "\t\t\t\t\t\t\t\t$divCFE.children('.loader').attr('class', 'ico ico-check icon-success icon-lg img_aviso_ajax');";
            AV31auxHTML += "\t\t\t\t\t\t\t}";
            AV31auxHTML += "\t\t\t\t\t\t}";
            AV31auxHTML += "\t\t\t\t\t}";
            // fimEnvio(true) runs even when some items failed. Per-row failures show only in the
            // rows, the revealed column and the tooltips created just after.
            AV31auxHTML += "\t\t\t\t\tfimEnvio(true);";
            AV31auxHTML += "\t\t\t\t\tif (isErro) {";
            AV31auxHTML += "\t\t\t\t\t\t$('th[colindex=6],td[colindex=6]').show();";
            AV31auxHTML += "\t\t\t\t\t\tzt = new $.Zebra_Tooltips($('.link_maisdetalhes'), {";
            AV31auxHTML += "\t\t\t\t\t\t\t'animation_speed': 200,";
            AV31auxHTML += "\t\t\t\t\t\t\t'background_color': '#2A2A2A',";
            AV31auxHTML += "\t\t\t\t\t\t\t'color': '#FFF',";
            AV31auxHTML += "\t\t\t\t\t\t\t'close_on_click': false,";
            AV31auxHTML += "\t\t\t\t\t\t\t'opacity': 0.9";
            AV31auxHTML += "\t\t\t\t\t\t});";
            AV31auxHTML += "\t\t\t\t\t}";
            AV31auxHTML += "\t\t\t\t}";
            AV31auxHTML += "\t\t\t},";
            // On an HTTP failure the page shows the status, the status text and the request URL.
            // It keeps the response body in responseText so the "Mais detalhes..." link can open
            // it in the error modal.
            AV31auxHTML += "\t\t\t'error': function(jqXHR, textStatus, errorThrown ) {";
            AV31auxHTML += "\t\t\t\tfimEnvio(false);";
            AV31auxHTML += "\t\t\t\t$('<div/>', {";
            AV31auxHTML += "\t\t\t\t\t\t'id': 'divMaisDetalhesGeral',";
            AV31auxHTML += "\t\t\t\t\t\t'class': 'erro_dinamico'";
            AV31auxHTML += "\t\t\t\t\t})";
            AV31auxHTML += "\t\t\t\t\t.html('<div class=\\'ico ico-x icon-error icon-lg\\'></div><div class=\\'texto_mensagem\\'><span class=\\'negrito\\'>¡Error! </span>' + jqXHR.status + ' ' + jqXHR.statusText + ' - <i>' + this.url + '</i> <a href=\\'javascript:void(0);\\' onclick=\\'openModal({\"title\": \"' + jqXHR.status + ' ' + jqXHR.statusText + '\", \"content\": ajaxErrorModal, \"width\": 600, \"height\": 400});\\'>Mais detalhes...</a></div>')";
            AV31auxHTML += "\t\t\t\t\t.prependTo($('#DIVCONTEUDOBOXMEIO'))";
            AV31auxHTML += "\t\t\t\t\t\t;";
            AV31auxHTML += "\t\t\t\tresponseText = jqXHR.responseText;";
            AV31auxHTML += "\t\t\t}";
            AV31auxHTML += "\t\t});";
            AV31auxHTML += "\t});";
            AV31auxHTML += "</script>";
            // A hidden 1-pixel iframe named ifrDownload is added after the script.
            AV31auxHTML += "<iframe id=\"ifrDownload\" src=\"\" style=\"display:none; visibility:hidden; height:1px; width:1px;\"></iframe>";
            // The script ends up as the TXTHTML caption, so it reaches the browser when
            // wb_table1_3_602e writes that label.
            lblTxthtml_Caption = AV31auxHTML;
            AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         }
         else
         {
            CallWebObject(formatLink("norvato.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Refresh event. It runs once per instance and shows pnuc038's message for an empty argument
      /// in TXTMSG. Blank text leaves the caption as it was.
      /// </summary>
      protected void E13602( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         GXt_char4 = AV31auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char4) ;
         AV31auxHTML = GXt_char4;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31auxHTML)) )
         {
            lblTxtmsg_Caption = AV31auxHTML;
            AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
         }
      }

      /// <summary>
      /// Grid load event. It sorts the emitters by ENTIDEmisor and sends one row per detail, so an
      /// emitter with three answered documents gives three rows that repeat its "RUC - name"
      /// description.
      /// </summary>
      private void E14602( )
      {
         returnInSub = false;
         // Sorting happens in place, so the order of the answer set sent back through hidden
         // fields and the AJAX response follows ENTIDEmisor.
         AV25SDTENTAceptacion.gxTpr_Ackcfe.Sort("ENTIDEmisor");
         AV46GXV4 = 1;
         while ( AV46GXV4 <= AV25SDTENTAceptacion.gxTpr_Ackcfe.Count )
         {
            AV26SDTENTAceptacion_ACKCFE = AV25SDTENTAceptacion.gxTpr_Ackcfe.Item(AV46GXV4);
            AV47GXV5 = 1;
            while ( AV47GXV5 <= AV26SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
            {
               AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det = AV26SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV47GXV5);
               AV34EmisorDescripcion = AV26SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi + " - " + StringUtil.Trim( AV26SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial);
               AV28EntTipo = AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
               AV30EntSerie = StringUtil.Trim( AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie);
               AV29EntNumero = AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
               // The user's status letter sets the combo value and the row class. "C" gives 1 with
               // statusConfirmado, "R" gives 2 with statusRejeitado, and anything else gives 0
               // with no class.
               if ( StringUtil.StrCmp(AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
               {
                  AV19StatusAceptacion = 1;
                  cmbavStatusaceptacion_Class = "a statusConfirmado";
               }
               else if ( StringUtil.StrCmp(AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
               {
                  AV19StatusAceptacion = 2;
                  cmbavStatusaceptacion_Class = "a statusRejeitado";
               }
               else
               {
                  AV19StatusAceptacion = 0;
                  cmbavStatusaceptacion_Class = "";
               }
               // For example, RUC "R1", type 111, series "A" and number 25 give "R1_111_A_25". The
               // script searches for this id to update the row after the POST.
               AV37auxId = StringUtil.Trim( AV26SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0)) + "_" + StringUtil.Trim( AV30EntSerie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29EntNumero), 7, 0));
               // The id is attribute-encoded before it is placed in the Envio column's HTML, and
               // the row starts in the "processing" state until the script replaces it.
               AV35Envio = "<div id=\"divCFE_" + HttpUtility.HtmlAttributeEncode( AV37auxId) + "\" class=\"div_CFE_envio_HTML\"><span class=\"loader\"></span> <span class=\"text\">Aguarde, procesando el envío</span></div>";
               GXKey = Crypto.GetSiteKey( );
               // The download link to hent018.aspx carries the RUC, type, series and number,
               // joined by commas. They are encrypted with the site key together with a
               // 6-character checksum, so the target receives them in encrypted form in the query
               // string.
               GXEncryptionTmp = "hent018.aspx"+UrlEncode(StringUtil.RTrim(AV33EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV28EntTipo), 3, 0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV29EntNumero), 7, 0));
               AV36Download = "<a id=\"divDownload_" + HttpUtility.HtmlAttributeEncode( AV37auxId) + "\" class=\"ico ico-download icon-link-sm bcontexto\" href=\"" + formatLink("hent018.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Descargar Aceptación</span></a>";
               // wbStart is set to 13 for each row unless it is -1, which no code in this class
               // assigns.
               if ( wbStart != -1 )
               {
                  wbStart = 13;
               }
               // sendrow_132 renders the row from the AV fields set above and advances the row
               // index, so those fields must be filled before the call.
               sendrow_132( ) ;
               sendsecurityrow_132( ) ;
               AV47GXV5 = (int)(AV47GXV5+1);
            }
            AV46GXV4 = (int)(AV46GXV4+1);
         }
         // After the loop the answer set, now in sorted order, is pushed to the client. Both
         // combos are left holding the last row's values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTENTAceptacion", AV25SDTENTAceptacion);
         cmbavEnttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0));
         cmbavStatusaceptacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19StatusAceptacion), 2, 0));
      }

      /// <summary>
      /// "Volver" event: goes back to norvato.aspx.
      /// </summary>
      protected void E11602( )
      {
         returnInSub = false;
         CallWebObject(formatLink("norvato.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Writes the main table: the title "Respondendo los CFE recibidos", the sending box with its
      /// two loader labels and the grid opening. Later, when wbEnd is 13, it closes the grid and
      /// the table and writes the footer through wb_table1_3_602e.
      /// </summary>
      protected void wb_table1_3_602( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, "Respondendo los CFE recibidos", "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 0, "HLP_HENT020.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio padding10 posRelative mb10", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtconteudoboxmeioenviando_Internalname, lblTxtconteudoboxmeioenviando_Caption, "", "", lblTxtconteudoboxmeioenviando_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 2, "HLP_HENT020.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtchamadapag2_Internalname, lblTxtchamadapag2_Caption, "", "", lblTxtchamadapag2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 2, "HLP_HENT020.htm");
            GrdcferespondidosContainer.SetWrapped(nGXWrapped);
            StartGridControl13( ) ;
         }
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            // The row count is the next index minus one; after three rows the index is 4, so
            // nRC_GXsfl_13 is 3.
            nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
            if ( GrdcferespondidosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GrdcferespondidosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcferespondidos", GrdcferespondidosContainer, subGrdcferespondidos_Internalname);
               // A normal full page embeds the grid definition as JavaScript source in a hidden
               // field. AJAX and SPA requests only carry the grid values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcferespondidosContainerData", GrdcferespondidosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcferespondidosContainerDataV", GrdcferespondidosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcferespondidosContainerDataV\" value='"+GrdcferespondidosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_602e( true) ;
         }
         else
         {
            wb_table1_3_602e( false) ;
         }
      }

      /// <summary>
      /// Prepares the objects for a caller that passes parameters. The parameters themselves are
      /// not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page in wrapped mode for embedding. It swaps in a local message list, marks
      /// the parameters as already read, runs PA602, WS602 and WE602, then restores the message
      /// list and the wrapped flag. The returned string is always empty; the markup is written
      /// through the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA602( ) ;
         WS602( ) ;
         WE602( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet and every script in Form.Jscriptsrc, including the tooltip
      /// script that E12602 adds with its version string.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417365537", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The SPA message script and the page script are included only when the page is not wrapped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("hent020.js", "?202672417365539", false, true);
         }
      }

      /// <summary>
      /// Rebuilds every row control name from the current four-digit index; for example, "0003"
      /// gives "vENTTIPO_0003". It must run after every index change, otherwise cgiGet and the row
      /// rendering would use another row's names.
      /// </summary>
      protected void SubsflControlProps_132( )
      {
         edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION_"+sGXsfl_13_idx;
         cmbavEnttipo_Internalname = "vENTTIPO_"+sGXsfl_13_idx;
         edtavEntserie_Internalname = "vENTSERIE_"+sGXsfl_13_idx;
         edtavEntnumero_Internalname = "vENTNUMERO_"+sGXsfl_13_idx;
         cmbavStatusaceptacion_Internalname = "vSTATUSACEPTACION_"+sGXsfl_13_idx;
         edtavEnvio_Internalname = "vENVIO_"+sGXsfl_13_idx;
         edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_13_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_132, but it uses sGXsfl_13_fel_idx, which stays "0001"
      /// in this class.
      /// </summary>
      protected void SubsflControlProps_fel_132( )
      {
         edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION_"+sGXsfl_13_fel_idx;
         cmbavEnttipo_Internalname = "vENTTIPO_"+sGXsfl_13_fel_idx;
         edtavEntserie_Internalname = "vENTSERIE_"+sGXsfl_13_fel_idx;
         edtavEntnumero_Internalname = "vENTNUMERO_"+sGXsfl_13_fel_idx;
         cmbavStatusaceptacion_Internalname = "vSTATUSACEPTACION_"+sGXsfl_13_fel_idx;
         edtavEnvio_Internalname = "vENVIO_"+sGXsfl_13_fel_idx;
         edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_13_fel_idx;
      }

      /// <summary>
      /// Renders one grid row from the current AV fields: the emitter, type combo, series, number,
      /// status combo, Envio HTML and Download HTML. It then adds the row to the container and
      /// advances the row index.
      /// </summary>
      protected void sendrow_132( )
      {
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         // WB600 runs before the row is built, so the first row also writes the page and the grid
         // opening.
         WB600( ) ;
         GrdcferespondidosRow = GXWebRow.GetNew(context,GrdcferespondidosContainer);
         // Picks the row CSS class from the grid's back-color style. With the default style 0 and
         // class "tab_master_link", every row gets "tab_master_linkOdd". Style 3 alternates "Even"
         // and "Odd" by index parity, for example index 2 is Even and 3 is Odd.
         if ( subGrdcferespondidos_Backcolorstyle == 0 )
         {
            subGrdcferespondidos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdcferespondidos_Class, "") != 0 )
            {
               subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Odd";
            }
         }
         else if ( subGrdcferespondidos_Backcolorstyle == 1 )
         {
            subGrdcferespondidos_Backstyle = 0;
            subGrdcferespondidos_Backcolor = subGrdcferespondidos_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdcferespondidos_Class, "") != 0 )
            {
               subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Uniform";
            }
         }
         else if ( subGrdcferespondidos_Backcolorstyle == 2 )
         {
            subGrdcferespondidos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdcferespondidos_Class, "") != 0 )
            {
               subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Odd";
            }
            subGrdcferespondidos_Backcolor = (int)(0x0);
         }
         else if ( subGrdcferespondidos_Backcolorstyle == 3 )
         {
            subGrdcferespondidos_Backstyle = 1;
            if ( ((int)((nGXsfl_13_idx) % (2))) == 0 )
            {
               subGrdcferespondidos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdcferespondidos_Class, "") != 0 )
               {
                  subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Even";
               }
            }
            else
            {
               subGrdcferespondidos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdcferespondidos_Class, "") != 0 )
               {
                  subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Odd";
               }
            }
         }
         // Only a wrapped grid writes raw tr and td tags; otherwise the row exists only as column
         // data in the container.
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrdcferespondidos_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_13_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'"+sGXsfl_13_idx+"',13)\"";
         ROClassString = "";
         GrdcferespondidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmisordescripcion_Internalname, AV34EmisorDescripcion, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,14);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmisordescripcion_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavEmisordescripcion_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)100, (short)0, (short)0, (short)13, (short)0, (short)(-1), (short)(-1), true, "", "start", true, ""});
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'"+sGXsfl_13_idx+"',13)\"";
         // During an AJAX call an empty type combo is refilled with the same code list used by
         // init_web_controls, so the row can still show a label for its value.
         if ( ( cmbavEnttipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vENTTIPO_" + sGXsfl_13_idx;
            cmbavEnttipo.Name = GXCCtl;
            cmbavEnttipo.WebTags = "";
            cmbavEnttipo.addItem("101", "e-Ticket", 0);
            cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavEnttipo.addItem("111", "e-Factura", 0);
            cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavEnttipo.addItem("151", "e-Boleta De Entrada", 0);
            cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
            cmbavEnttipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
            cmbavEnttipo.addItem("181", "e-Remito", 0);
            cmbavEnttipo.addItem("182", "e-Resguardo", 0);
            cmbavEnttipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavEnttipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavEnttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavEnttipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavEnttipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavEnttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavEnttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavEnttipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
            cmbavEnttipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
            cmbavEnttipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
            cmbavEnttipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavEnttipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavEnttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavEnttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavEnttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavEnttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavEnttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavEnttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavEnttipo.ItemCount > 0 )
            {
               // AV28EntTipo is passed through getValidValue using its own three-digit text, and
               // the result is parsed back into the field.
               AV28EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0))), "."));
            }
         }
         /* ComboBox */
         GrdcferespondidosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavEnttipo, cmbavEnttipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0)), (short)1, cmbavEnttipo_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", (short)(-1), cmbavEnttipo.Enabled, (short)0, (short)0, (short)476, "px", (short)0, "px", "", "", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,15);\"", "", true, (short)0});
         cmbavEnttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0));
         AssignProp("", false, cmbavEnttipo_Internalname, "Values", cmbavEnttipo.ToJavascriptSource(), !bGXsfl_13_Refreshing);
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'"+sGXsfl_13_idx+"',13)\"";
         ROClassString = "";
         // The series column uses the "@!" picture and upper-cases its input on change and blur,
         // which matches the Upper done when a posted series is read.
         GrdcferespondidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEntserie_Internalname, AV30EntSerie, StringUtil.RTrim( context.localUtil.Format( AV30EntSerie, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEntserie_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavEntserie_Enabled, (short)0, "text", "", (short)29, "px", (short)17, "px", (short)2, (short)0, (short)0, (short)13, (short)0, (short)(-1), (short)(-1), true, "", "start", true, ""});
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'"+sGXsfl_13_idx+"',13)\"";
         ROClassString = "";
         // The number is shown with the picture ZZZZZZ9, up to seven digits with no leading zeros.
         // Its input is limited to digits and checked as an integer on the client.
         GrdcferespondidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEntnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntNumero), 7, 0, ",", "")), StringUtil.LTrim( ((edtavEntnumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV29EntNumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV29EntNumero), "ZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,17);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEntnumero_Jsonclick, (short)0, "", "", ROClassString, "", "", (short)(-1), edtavEntnumero_Enabled, (short)0, "text", "1", (short)59, "px", (short)17, "px", (short)7, (short)0, (short)0, (short)13, (short)0, (short)(-1), (short)0, true, "", "end", false, ""});
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'"+sGXsfl_13_idx+"',13)\"";
         // The status combo is refilled the same way during AJAX calls when empty: 0 "No
         // respondido", 1 "Confirmado", 2 "Rechazado".
         if ( ( cmbavStatusaceptacion.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vSTATUSACEPTACION_" + sGXsfl_13_idx;
            cmbavStatusaceptacion.Name = GXCCtl;
            cmbavStatusaceptacion.WebTags = "";
            cmbavStatusaceptacion.addItem("0", "No respondido", 0);
            cmbavStatusaceptacion.addItem("1", "Confirmado", 0);
            cmbavStatusaceptacion.addItem("2", "Rechazado", 0);
            if ( cmbavStatusaceptacion.ItemCount > 0 )
            {
               AV19StatusAceptacion = (short)(NumberUtil.Val( cmbavStatusaceptacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19StatusAceptacion), 2, 0))), "."));
            }
         }
         /* ComboBox */
         GrdcferespondidosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavStatusaceptacion, cmbavStatusaceptacion_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19StatusAceptacion), 2, 0)), (short)1, cmbavStatusaceptacion_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", (short)(-1), cmbavStatusaceptacion.Enabled, (short)0, (short)0, (short)119, "px", (short)0, "px", "", cmbavStatusaceptacion_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,18);\"", "", true, (short)0});
         cmbavStatusaceptacion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19StatusAceptacion), 2, 0));
         AssignProp("", false, cmbavStatusaceptacion_Internalname, "Values", cmbavStatusaceptacion.ToJavascriptSource(), !bGXsfl_13_Refreshing);
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'"+sGXsfl_13_idx+"',13)\"";
         ROClassString = "htmlEnvio";
         // Envio is rendered as HTML, not as text, with the htmlEnvio class and a
         // 2097152-character length, so the processing div reaches the page as markup.
         GrdcferespondidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEnvio_Internalname, AV35Envio, AV35Envio, TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEnvio_Jsonclick, (short)0, "htmlEnvio", "", ROClassString, "", "", (short)(-1), edtavEnvio_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)13, (short)1, (short)0, (short)(-1), true, "GeneXus\\Html", "start", false, ""});
         /* Subfile cell */
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_13_idx+"',13)\"";
         ROClassString = "a downloadAck displayNone";
         // The download cell starts with the displayNone class. The script removes that class from
         // the parents of divDownload only for failed rows.
         GrdcferespondidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDownload_Internalname, AV36Download, AV36Download, TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDownload_Jsonclick, (short)0, "a downloadAck displayNone", "", ROClassString, "", "", (short)(-1), edtavDownload_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", 2097152, (short)0, (short)1, (short)13, (short)1, (short)0, (short)(-1), true, "GeneXus\\Html", "start", false, ""});
         send_integrity_lvl_hashes602( ) ;
         // After AddRow the index moves on by one, for example from 1 to 2 with Islastpage at 0,
         // and the control names are rebuilt for the next row.
         GrdcferespondidosContainer.AddRow(GrdcferespondidosRow);
         sendsecurityrow_132( ) ;
         nGXsfl_13_idx = ((subGrdcferespondidos_Islastpage==1)&&(nGXsfl_13_idx+1>subGrdcferespondidos_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
      }

      protected void sendsecurityrow_132( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Fills both combo lists once per instance. It lists the CFE type codes with their labels
      /// and the three answer statuses, then re-reads each current value through getValidValue.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vENTTIPO_" + sGXsfl_13_idx;
         cmbavEnttipo.Name = GXCCtl;
         cmbavEnttipo.WebTags = "";
         cmbavEnttipo.addItem("101", "e-Ticket", 0);
         cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavEnttipo.addItem("111", "e-Factura", 0);
         cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavEnttipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavEnttipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavEnttipo.addItem("181", "e-Remito", 0);
         cmbavEnttipo.addItem("182", "e-Resguardo", 0);
         cmbavEnttipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavEnttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavEnttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavEnttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavEnttipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavEnttipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavEnttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavEnttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavEnttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavEnttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavEnttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavEnttipo.ItemCount > 0 )
         {
            AV28EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28EntTipo), 3, 0))), "."));
         }
         GXCCtl = "vSTATUSACEPTACION_" + sGXsfl_13_idx;
         cmbavStatusaceptacion.Name = GXCCtl;
         cmbavStatusaceptacion.WebTags = "";
         cmbavStatusaceptacion.addItem("0", "No respondido", 0);
         cmbavStatusaceptacion.addItem("1", "Confirmado", 0);
         cmbavStatusaceptacion.addItem("2", "Rechazado", 0);
         if ( cmbavStatusaceptacion.ItemCount > 0 )
         {
            AV19StatusAceptacion = (short)(NumberUtil.Val( cmbavStatusaceptacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19StatusAceptacion), 2, 0))), "."));
         }
      }

      /// <summary>
      /// Starts the grid. When wrapped it writes an HTML table and a header row of seven titles:
      /// Emisor, Tipo, Serie, Numero, Estado, Envío and Download. Otherwise it records the grid's
      /// properties and one column descriptor per column in the container, which the client builds
      /// the grid from.
      /// </summary>
      protected void StartGridControl13( )
      {
         if ( GrdcferespondidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdcferespondidosContainer"+"DivS\" data-gxgridid=\"13\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdcferespondidos_Internalname, subGrdcferespondidos_Internalname, "", "tab_master_link", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the row rule. With style 0 and class "tab_master_link" the
            // headers use "tab_master_linkTitle"; style 1 uses "UniformTitle" and the uniform back
            // color.
            if ( subGrdcferespondidos_Backcolorstyle == 0 )
            {
               subGrdcferespondidos_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdcferespondidos_Class) > 0 )
               {
                  subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Title";
               }
            }
            else
            {
               subGrdcferespondidos_Titlebackstyle = 1;
               if ( subGrdcferespondidos_Backcolorstyle == 1 )
               {
                  subGrdcferespondidos_Titlebackcolor = subGrdcferespondidos_Allbackcolor;
                  if ( StringUtil.Len( subGrdcferespondidos_Class) > 0 )
                  {
                     subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdcferespondidos_Class) > 0 )
                  {
                     subGrdcferespondidos_Linesclass = subGrdcferespondidos_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Emisor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Numero") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Estado header uses the status class, which at this point holds whatever value
            // the last E14602 row or initialize_properties left.
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(119), 4, 0)+"px class=\""+cmbavStatusaceptacion_Class+"\"  style=\"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Envío") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrdcferespondidos_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Download") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrdcferespondidosContainer.AddObjectProperty("GridName", "Grdcferespondidos");
         }
         else
         {
            GrdcferespondidosContainer.AddObjectProperty("GridName", "Grdcferespondidos");
            GrdcferespondidosContainer.AddObjectProperty("Header", subGrdcferespondidos_Header);
            GrdcferespondidosContainer.AddObjectProperty("Class", "tab_master_link");
            GrdcferespondidosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Backcolorstyle), 1, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Width), 9, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("CmpContext", "");
            GrdcferespondidosContainer.AddObjectProperty("InMasterPage", "false");
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV34EmisorDescripcion));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmisordescripcion_Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28EntTipo), 3, 0, ".", ""))));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavEnttipo.Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30EntSerie));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntserie_Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntNumero), 7, 0, ".", ""))));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntnumero_Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19StatusAceptacion), 2, 0, ".", ""))));
            GrdcferespondidosColumn.AddObjectProperty("Class", StringUtil.RTrim( cmbavStatusaceptacion_Class));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavStatusaceptacion.Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV35Envio));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEnvio_Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcferespondidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV36Download));
            GrdcferespondidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownload_Enabled), 5, 0, ".", "")));
            GrdcferespondidosContainer.AddColumnProperties(GrdcferespondidosColumn);
            GrdcferespondidosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Selectedindex), 4, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Allowselection), 1, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Selectioncolor), 9, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Allowhovering), 1, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Hoveringcolor), 9, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Allowcollapsing), 1, 0, ".", "")));
            GrdcferespondidosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferespondidos_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Fixed control ids. The client script refers to DIVCONTEUDOBOXMEIO by its literal id and to
      /// DIVBTNRODAPE through this field, so renaming either one changes how the send results are
      /// shown.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmsg_Internalname = "TXTMSG";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtconteudoboxmeioenviando_Internalname = "TXTCONTEUDOBOXMEIOENVIANDO";
         lblTxtchamadapag2_Internalname = "TXTCHAMADAPAG2";
         edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION";
         cmbavEnttipo_Internalname = "vENTTIPO";
         edtavEntserie_Internalname = "vENTSERIE";
         edtavEntnumero_Internalname = "vENTNUMERO";
         cmbavStatusaceptacion_Internalname = "vSTATUSACEPTACION";
         edtavEnvio_Internalname = "vENVIO";
         edtavDownload_Internalname = "vDOWNLOAD";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTable1_Internalname = "TABLE1";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divDivbtnrodape_Internalname = "DIVBTNRODAPE";
         lblTxthtml_Internalname = "TXTHTML";
         Form.Internalname = "FORM";
         subGrdcferespondidos_Internalname = "GRDCFERESPONDIDOS";
      }

      /// <summary>
      /// Resets the theme, the control ids, the grid and column defaults and the form look. All
      /// columns are disabled and the form has a white background and the caption "CFE
      /// Respondidos".
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrdcferespondidos_Allowcollapsing = 0;
         subGrdcferespondidos_Allowselection = 0;
         subGrdcferespondidos_Header = "";
         edtavDownload_Jsonclick = "";
         edtavDownload_Enabled = 0;
         edtavEnvio_Jsonclick = "";
         edtavEnvio_Enabled = 0;
         cmbavStatusaceptacion_Jsonclick = "";
         cmbavStatusaceptacion.Enabled = 0;
         cmbavStatusaceptacion_Class = "";
         edtavEntnumero_Jsonclick = "";
         edtavEntnumero_Enabled = 0;
         edtavEntserie_Jsonclick = "";
         edtavEntserie_Enabled = 0;
         cmbavEnttipo_Jsonclick = "";
         cmbavEnttipo.Enabled = 0;
         edtavEmisordescripcion_Jsonclick = "";
         edtavEmisordescripcion_Enabled = 0;
         subGrdcferespondidos_Class = "tab_master_link";
         lblTxtchamadapag2_Caption = "txtChamadaPag2";
         lblTxtconteudoboxmeioenviando_Caption = "txtConteudoBoxMeioEnviando";
         subGrdcferespondidos_Width = 100;
         subGrdcferespondidos_Backcolorstyle = 0;
         lblTxthtml_Caption = "txtHTML";
         lblTxtmsg_Caption = "txtMsg";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "CFE Respondidos";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares the client event bindings. REFRESH takes the paging values, the answer set and
      /// EmpRuc and returns TXTMSG's caption. GRDCFERESPONDIDOS.LOAD takes the answer set and
      /// EmpRuc and returns every row field. 'VOLTARENT001' has no inputs or outputs.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDCFERESPONDIDOS_nFirstRecordOnPage',type:'int'},{av:'GRDCFERESPONDIDOS_nEOF',type:'int'},{av:'AV25SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''},{av:'AV33EmpRuc',fld:'vEMPRUC',pic:'',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmsg_Caption',ctrl:'TXTMSG',prop:'Caption'}]}");
         setEventMetadata("GRDCFERESPONDIDOS.LOAD","{handler:'E14602',iparms:[{av:'AV25SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''},{av:'AV33EmpRuc',fld:'vEMPRUC',pic:'',type:'char'}]");
         setEventMetadata("GRDCFERESPONDIDOS.LOAD",",oparms:[{av:'AV25SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''},{av:'AV34EmisorDescripcion',fld:'vEMISORDESCRIPCION',pic:'',type:'svchar'},{av:'cmbavEnttipo'},{av:'AV28EntTipo',fld:'vENTTIPO',pic:'ZZ9',type:'int'},{av:'AV30EntSerie',fld:'vENTSERIE',pic:'@!',type:'svchar'},{av:'AV29EntNumero',fld:'vENTNUMERO',pic:'ZZZZZZ9',type:'int'},{av:'cmbavStatusaceptacion'},{av:'AV19StatusAceptacion',fld:'vSTATUSACEPTACION',pic:'Z9',type:'int'},{av:'AV35Envio',fld:'vENVIO',pic:'',type:'vchar'},{av:'AV36Download',fld:'vDOWNLOAD',pic:'',type:'vchar'}]}");
         setEventMetadata("'VOLTARENT001'","{handler:'E11602',iparms:[]");
         setEventMetadata("'VOLTARENT001'",",oparms:[]}");
         setEventMetadata("VALIDV_ENTTIPO","{handler:'Validv_Enttipo',iparms:[]");
         setEventMetadata("VALIDV_ENTTIPO",",oparms:[]}");
         setEventMetadata("VALIDV_STATUSACEPTACION","{handler:'Validv_Statusaceptacion',iparms:[]");
         setEventMetadata("VALIDV_STATUSACEPTACION",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Download',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when this instance created its
      /// own context.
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
      /// Creates every object and empty string the handlers rely on, including the grid container,
      /// the SDTs and the session handle. It then sets the program name, the description and the
      /// read-only column flags.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV25SDTENTAceptacion = new SdtSDTENTAceptacion(context);
         AV33EmpRuc = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmsg_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         GrdcferespondidosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV34EmisorDescripcion = "";
         AV30EntSerie = "";
         AV35Envio = "";
         AV36Download = "";
         AV42Pgmdesc = "";
         AV41Pgmname = "";
         GXEncryptionTmp = "";
         AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV40VersaoStr = "";
         AV17SDTBRead = new SdtSDTBread(context);
         // The session handle is taken once here and shared by E12602 for the breadcrumb write and
         // for reading and removing the answer set.
         AV9WebSession = context.GetSession();
         AV26SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
         AV39AuxEntEmiRazSocial = "";
         AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
         AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         AV31auxHTML = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV37auxId = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtconteudoboxmeioenviando_Jsonclick = "";
         lblTxtchamadapag2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrdcferespondidosRow = new GXWebRow();
         subGrdcferespondidos_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrdcferespondidosColumn = new GXWebColumn();
         AV42Pgmdesc = "CFE Respondidos";
         AV41Pgmname = "HENT020";
         AV42Pgmdesc = "CFE Respondidos";
         AV41Pgmname = "HENT020";
         edtavEmisordescripcion_Enabled = 0;
         cmbavEnttipo.Enabled = 0;
         edtavEntserie_Enabled = 0;
         edtavEntnumero_Enabled = 0;
         cmbavStatusaceptacion.Enabled = 0;
         edtavEnvio_Enabled = 0;
         edtavDownload_Enabled = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse so that INITWEB skips reading URL parameters.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when rendering for getresponse, 0 for a normal page. It decides whether the form tag,
      /// master styles and raw grid HTML are written.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 13 by RF602 after the rows are loaded, telling the table writer to close the grid;
      /// it is reset to 0 once the grid is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV28EntTipo ;
      private short AV19StatusAceptacion ;
      /// <summary>
      /// Guards PA602 so that the combo lists are filled only once per instance.
      /// </summary>
      private short nDonePA ;
      private short subGrdcferespondidos_Backcolorstyle ;
      private short AV14ObjUsrConsultar ;
      private short AV16ObjUsrIncluir ;
      /// <summary>
      /// Fourth out value from pnuc002; 0 sends the user to pelnora004.aspx.
      /// </summary>
      private short AV13ObjUsrAlterar ;
      private short AV15ObjUsrExcluir ;
      private short GRDCFERESPONDIDOS_nEOF ;
      private short subGrdcferespondidos_Backstyle ;
      private short subGrdcferespondidos_Titlebackstyle ;
      private short subGrdcferespondidos_Allowselection ;
      private short subGrdcferespondidos_Allowhovering ;
      private short subGrdcferespondidos_Allowcollapsing ;
      private short subGrdcferespondidos_Collapsed ;
      /// <summary>
      /// Number of grid rows rendered, one less than the final row index. It travels in a hidden
      /// field and is read back on POST and for new-row requests.
      /// </summary>
      private int nRC_GXsfl_13 ;
      /// <summary>
      /// Current grid row, starting at 1. sGXsfl_13_idx must always hold its four-digit form.
      /// </summary>
      private int nGXsfl_13_idx=1 ;
      private int subGrdcferespondidos_Recordcount ;
      private int AV29EntNumero ;
      private int subGrdcferespondidos_Islastpage ;
      private int edtavEmisordescripcion_Enabled ;
      private int edtavEntserie_Enabled ;
      private int edtavEntnumero_Enabled ;
      private int edtavEnvio_Enabled ;
      private int edtavDownload_Enabled ;
      private int subGrdcferespondidos_Width ;
      private int AV43GXV1 ;
      private int AV44GXV2 ;
      private int AV45GXV3 ;
      private int AV46GXV4 ;
      private int AV47GXV5 ;
      private int idxLst ;
      private int subGrdcferespondidos_Backcolor ;
      private int subGrdcferespondidos_Allbackcolor ;
      private int subGrdcferespondidos_Titlebackcolor ;
      private int subGrdcferespondidos_Selectedindex ;
      private int subGrdcferespondidos_Selectioncolor ;
      private int subGrdcferespondidos_Hoveringcolor ;
      private long GRDCFERESPONDIDOS_nCurrentRecord ;
      private long GRDCFERESPONDIDOS_nFirstRecordOnPage ;
      /// <summary>
      /// Company code from the global variables SDT, used only to build the session keys.
      /// </summary>
      private long AV7EmpCodigo ;
      private decimal GXt_decimal2 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV33EmpRuc ;
      private string GXKey ;
      private string sDynURL ;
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
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Jsonclick ;
      private string sStyleString ;
      private string subGrdcferespondidos_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit text form of nGXsfl_13_idx, used as the suffix of every row control name.
      /// </summary>
      private string sGXsfl_13_idx="0001" ;
      private string edtavEmisordescripcion_Internalname ;
      private string cmbavEnttipo_Internalname ;
      private string edtavEntserie_Internalname ;
      private string edtavEntnumero_Internalname ;
      private string cmbavStatusaceptacion_Internalname ;
      private string edtavEnvio_Internalname ;
      private string edtavDownload_Internalname ;
      private string AV42Pgmdesc ;
      private string AV41Pgmname ;
      private string GXEncryptionTmp ;
      private string GXt_char3 ;
      private string lblTxtconteudoboxmeioenviando_Caption ;
      private string lblTxtconteudoboxmeioenviando_Internalname ;
      private string lblTxtchamadapag2_Caption ;
      private string lblTxtchamadapag2_Internalname ;
      private string GXt_char4 ;
      /// <summary>
      /// Shared by all rows: E14602 sets it before each row and the last value stays for the Estado
      /// header.
      /// </summary>
      private string cmbavStatusaceptacion_Class ;
      private string tblTable1_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string divDivconteudoboxmeio_Internalname ;
      private string lblTxtconteudoboxmeioenviando_Jsonclick ;
      private string lblTxtchamadapag2_Jsonclick ;
      private string subGrdcferespondidos_Class ;
      private string subGrdcferespondidos_Linesclass ;
      private string sGXsfl_13_fel_idx="0001" ;
      private string ROClassString ;
      private string edtavEmisordescripcion_Jsonclick ;
      private string GXCCtl ;
      private string cmbavEnttipo_Jsonclick ;
      private string edtavEntserie_Jsonclick ;
      private string edtavEntnumero_Jsonclick ;
      private string cmbavStatusaceptacion_Jsonclick ;
      private string edtavEnvio_Jsonclick ;
      private string edtavDownload_Jsonclick ;
      private string subGrdcferespondidos_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until the first WB600 pass writes the table; afterwards WB600 only finishes the
      /// grid.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool bGXsfl_13_Refreshing=false ;
      /// <summary>
      /// Set by the first E13602 run so that later refresh events in the same instance do nothing.
      /// </summary>
      private bool gx_refresh_fired ;
      private string AV35Envio ;
      private string AV36Download ;
      /// <summary>
      /// Holds the signature input first and then the client script in E12602, and the pnuc038
      /// message in E13602.
      /// </summary>
      private string AV31auxHTML ;
      private string AV34EmisorDescripcion ;
      private string AV30EntSerie ;
      private string AV40VersaoStr ;
      private string AV39AuxEntEmiRazSocial ;
      private string AV37auxId ;
      private GXWebGrid GrdcferespondidosContainer ;
      private GXWebRow GrdcferespondidosRow ;
      private GXWebColumn GrdcferespondidosColumn ;
      private IGxSession AV9WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEnttipo ;
      private GXCombobox cmbavStatusaceptacion ;
      /// <summary>
      /// The answer set read from the session: one ACKCFE item per emitter, each with details that
      /// have rejection reasons. It is the data source for the grid and the JSON posted by the
      /// client.
      /// </summary>
      private SdtSDTENTAceptacion AV25SDTENTAceptacion ;
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
      private SdtSDTBread AV17SDTBRead ;
      private SdtSDTENTAceptacion_ACKCFEItem AV26SDTENTAceptacion_ACKCFE ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV27SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV38SDTENTAceptacion_ACKCFE_ACKCFE_Det_MotivosRechazo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
