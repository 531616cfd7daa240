using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Web data area for the migration-authorization list; implementing IRequiresSessionState gives
   /// it read/write ASP.NET session access, which E18I32 needs to store the breadcrumb XML under
   /// "Bread".
   /// </summary>
   public class hmig010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the "Logs" and "Default" data stores and
      /// sets IsMain, so cleanup closes the database connections when the request ends.
      /// </summary>
      public hmig010( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and leaves IsMain false, so cleanup closes
      /// this page's cursors but leaves the shared connections open for the caller.
      /// </summary>
      public hmig010( IGxContext context )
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
      /// Marks the page as dynamic before running the whole request pipeline in webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// The three combo boxes must exist before initialize, init_web_controls and sendrow_312
      /// touch them, because initialize does not create them; setparameters calls this too for the
      /// same reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbMigLibLiberado = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request from its first parameter, and only when no parameters were supplied
      /// by an embedding caller (nGotPars is 0). "dyncall" runs a dynamic call with the next
      /// parameter and returns, "gxajaxEvt" and "gxfullajaxEvt" consume the marker and read the
      /// real first parameter, and "gxajaxNewRow_Grddados" renders grid rows and returns. Any other
      /// value is checked as a non-ajax call and restored to its undecrypted form. A failed ajax
      /// validation sets GxWebError to 1, which stops STARTI32 and the content rendering later.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted for ajax calls, so the decrypted copy is
            // used for the comparisons below while the backup keeps the raw text for the
            // plain-page case.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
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
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Plain requests did not use an ajax marker, so the raw first parameter is put back
               // rather than its decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Without browser local storage, the current URL is pushed onto the context so navigation
         // back to this page still works.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers the "new row" ajax request: it reads how many rows the client holds (nRC_GXsfl_31)
      /// and the index to start from, validates the call, then renders the rows. The numbers are
      /// parsed with "." as decimal separator and rounded half-to-even, so "4" gives 4.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         nRC_GXsfl_31 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_31"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_31_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_31_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_31_idx = GetPar( "sGXsfl_31_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         gxnrGrddados_newrow ();
      }

      /// <summary>
      /// Request pipeline: objects and defaults first, then parameter classification, then (for
      /// non-ajax-call requests) the master page, which renders this page as its data area. cleanup
      /// runs on every path that returns normally, including after a GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page class is loaded by name through ClassLoader and given this page as
            // its data area, so headers, body and footer are produced around this page's content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax requests that raised no error, the response body is the JSON built up
            // during the events, unless a redirect was queued, in which case headers are written
            // and the redirect is dispatched as an ajax command.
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
      /// Start hook: PAI32 runs its one-time setup, and STARTI32 (which reads posted values and
      /// runs the Start routine) runs only for non-ajax-call requests without a web error. It
      /// returns 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAI32( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( gxajaxcallmode == 0 && GxWebError == 0 )
         {
            STARTI32( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head metadata from Form.Meta and Form.Metaequiv, including the description
      /// added in STARTI32.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the HTML document: title, optional BASE tag for an embedded dynamic URL, style
      /// sheets, the fixed script set, then the body tag and the MAINFORM form that posts back to
      /// hmig010.aspx. The hidden _EventName, _EventGridId and _EventRowId fields written here are
      /// what EVTI32 reads to find out which button or grid cell raised the post.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when this page is not rendered wrapped inside another
         // response (nGXWrapped other than 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
         // When not wrapped, the body starts fully transparent through the opacity rules added
         // here.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // With the defaults from initialize_properties (white background colour, text colour 0,
         // no background image), bodyStyle holds only the two colour rules plus the opacity rules
         // when unwrapped.
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hmig010.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields that STRUPI30 reads back on the next post. GXH_vFILTRORUC holds
      /// the filter as it was rendered so a changed filter can be detected, nRC_GXsfl_31 holds the
      /// number of rendered grid rows, and the GRDDADOS_* fields hold the paging position,
      /// end-of-data flag and page size. The program name and the global variables structure are
      /// sent with signed tokens.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRORUC", StringUtil.RTrim( AV9FiltroRUC));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_31", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_31), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV27Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27Pgmname, "")), context));
         // The global variables structure goes out as an ajax attribute on ajax requests and as a
         // hidden structure field on full page loads; its signed token is written in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV24VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV24VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV24VariaveisGlobais, context));
         // GRDDADOS_nFirstRecordOnPage is the zero-based offset of the first row shown; for
         // example 20 means the third page when the page size is 10.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form: the paging and filter hidden fields, focus control, encryption key,
      /// security token, component objects, server commands and state are all written before the
      /// closing form tag, then the page scripts are added.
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
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body container only for non-ajax-call requests without a web error; the class
      /// is "gx-ct-body " plus Form.Class, or "Form" when Form.Class is blank, followed by "-fx",
      /// so the default gives "gx-ct-body Form-fx". WEI32 then performs the refresh that fills the
      /// grid.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( gxajaxcallmode == 0 && GxWebError == 0 )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEI32( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTI32( ) ;
      }

      /// <summary>
      /// Declares an Enter event, which EVTI32 routes to E22I32.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("hmig010.aspx")  ;
      }

      /// <summary>
      /// This name matches AV27Pgmname, which is used for the permission lookup in E18I32, the
      /// audit entries and the row-hash salt, so changing one without the others breaks the row
      /// security check.
      /// </summary>
      public override String GetPgmname( )
      {
         return "HMIG010" ;
      }

      public override String GetPgmdesc( )
      {
         return "RUCs autorizados para la migración" ;
      }

      /// <summary>
      /// Renders the page layout and is called once per grid row from sendrow_312 and once more
      /// from RFI32 after the rows. On the first call (wbLoad false) it writes the message list,
      /// the message label and the layout down to the start of the grid. Later calls pass false
      /// down the table chain, so they write nothing until wbEnd is 31, when the grid is closed and
      /// the pager and footer are written. If no rows are loaded, the final call from RFI32 is also
      /// the first, and the whole layout is written in one pass.
      /// </summary>
      protected void WBI30( )
      {
         // On ajax requests the HTML output is switched off, because the grid data travels in the
         // JSON response instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only a wrapped rendering (getresponse) writes its own headers and form opening here;
            // otherwise the master page writes them through RenderHtmlHeaders and
            // RenderHtmlOpenForm.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG010.htm");
            wb_table1_3_I32( true) ;
         }
         else
         {
            wb_table1_3_I32( false) ;
         }
      }

      /// <summary>
      /// Last link of the layout chain: it writes the footer with the "Volver" button, which raises
      /// the Cancel event, and a link back to the top of MAINFORM. In full ajax mode it closes the
      /// grid if wbEnd is still 31, then marks the layout as started.
      /// </summary>
      protected void wb_table1_3_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            /* Button Control */
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)1, "HLP_HMIG010.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         if ( wbEnd == 31 )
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
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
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
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Setting wbLoad makes every later WBI30 call skip the top part of the page, so the
         // heading and filter are written once although WBI30 runs for each row.
         wbLoad = true;
      }

      /// <summary>
      /// Prepares a request: resets the layout flags, adds the page description meta item, clears
      /// any queued redirect and user-return state, then runs STRUPI30 to execute the Start routine
      /// and load posted values. wbErr is cleared here so only validation in STRUPI30 can block
      /// event dispatch.
      /// </summary>
      protected void STARTI32( )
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
         Form.Meta.addItem("description", "RUCs autorizados para la migración", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPI30( ) ;
      }

      /// <summary>
      /// Used by getresponse: the start phase followed by event dispatch, without the ajax checks
      /// of ExecuteStartEvent.
      /// </summary>
      protected void WSI32( )
      {
         STARTI32( ) ;
         EVTI32( ) ;
      }

      /// <summary>
      /// Dispatches a posted event, only for POST requests with no redirect, user return or
      /// validation error pending. The first character of _EventName is the type; "M" events are
      /// ignored, and for "E" events a trailing "." marks a page-level event. Example:
      /// "E'PRIMEIRO'." loses its "E", then its ".", leaving "'PRIMEIRO'", which calls E13I32. Any
      /// name without the final "." is a grid-row event whose last four characters are the row
      /// number.
      /// </summary>
      protected void EVTI32( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
            {
               if ( ! wbErr )
               {
                  /* Read Web Events */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Every non-"M" event is marked handled after this block, even a name that
                     // matched no branch.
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
                              else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E11I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E12I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E13I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E14I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E15I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E16I32 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E17I32 ();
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
                              // Grid-row events end in a four-digit row number. Example:
                              // "EVALTERAR.CLICK.0003" leaves "VALTERAR.CLICK.0003"; the last four
                              // characters "0003" become the row index 3, and "VALTERAR.CLICK."
                              // remains for matching.
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              // Only the listed event prefixes cause the row's posted values to be
                              // loaded; other row events are ignored.
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VALTERAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VALTERAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) )
                              {
                                 nGXsfl_31_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                 sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
                                 // With the row index set, the control names gain the
                                 // "_0003"-style suffix, so the cgiGet calls below read the values
                                 // posted for that row.
                                 SubsflControlProps_312( ) ;
                                 AV6Alterar = cgiGet( edtavAlterar_Internalname);
                                 AV8Excluir = cgiGet( edtavExcluir_Internalname);
                                 A2277MigLibEmpRuc = cgiGet( edtMigLibEmpRuc_Internalname);
                                 // The name is upper-cased to match the "@!" picture it is
                                 // displayed with in sendrow_312.
                                 A2278MigLibEmpNome = StringUtil.Upper( cgiGet( edtMigLibEmpNome_Internalname));
                                 n2278MigLibEmpNome = false;
                                 A2363MigQtdMesDadRetroativo = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtMigQtdMesDadRetroativo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                 n2363MigQtdMesDadRetroativo = false;
                                 A2280MigLibDatInclusao = context.localUtil.CToT( cgiGet( edtMigLibDatInclusao_Internalname));
                                 cmbMigLibLiberado.Name = cmbMigLibLiberado_Internalname;
                                 cmbMigLibLiberado.CurrentValue = cgiGet( cmbMigLibLiberado_Internalname);
                                 A2279MigLibLiberado = cgiGet( cmbMigLibLiberado_Internalname);
                                 // The posted RUC and flag for this row are hashed and compared
                                 // with the hash written when the row was rendered. On a mismatch
                                 // GxWebError is set and the method returns before any row
                                 // handler, so E20I32 and E21I32 only ever act on the values that
                                 // were rendered.
                                 CheckSecurityRowI331 ( sGXsfl_31_idx) ;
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
                                       E18I32 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E19I32 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E20I32 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "VEXCLUIR.CLICK") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E21I32 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       // Enter runs its handler only if the filter still equals
                                       // the value rendered in GXH_vFILTRORUC; if the user changed
                                       // the filter, E22I32 is skipped, and the grid is rebuilt by
                                       // the normal refresh in WEI32 with the offset STRUPI30
                                       // already reset to the first page.
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          Rfr0gs = false;
                                          if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORUC"), AV9FiltroRUC) != 0 ) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( ! ( Rfr0gs ) )
                                          {
                                             E22I32 ();
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       E23I32 ();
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
      }

      /// <summary>
      /// Content phase: unless a redirect is pending, it sets Rfr0gs and refreshes the grid, and if
      /// still no redirect results, a wrapped rendering closes its own form with the hidden fields.
      /// </summary>
      protected void WEI32( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               /* Send hidden */
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time setup per instance, guarded by nDonePA: loads the site key, fills the combo boxes
      /// through init_web_controls, and on non-ajax requests puts the initial focus on the RUC
      /// filter field.
      /// </summary>
      protected void PAI32( )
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
               GX_FocusControl = edtavFiltroruc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders grid rows for the new-row ajax request, starting at nGXsfl_31_idx and continuing
      /// while the index does not exceed nRC_GXsfl_31, each with its security hash, then returns
      /// the grid container as JSON.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_312( ) ;
         while ( nGXsfl_31_idx <= nRC_GXsfl_31 )
         {
            sendrow_312( ) ;
            sendsecurityrow_312( ) ;
            nGXsfl_31_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_31_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_31_idx+1);
            sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
            SubsflControlProps_312( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests it resets the disabled state of the fields and resynchronises the combos
      /// through before_start_formulas.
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
      /// Snaps the page-size and current-page variables to values their combos accept and pushes
      /// them to the client. Each value is formatted (3 digits for page size, 4 for page),
      /// validated by the combo and parsed back, so a value of 10 stays 10. A combo with no items,
      /// such as the page combo before E23I32 fills it, is left alone.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV12Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12Mostrando2", StringUtil.LTrimStr( (decimal)(AV12Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV18PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Reloads the grid through RFI32; in full ajax mode the site key is refreshed afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFI32( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description and disables the two action columns and the two
      /// read-only pager totals, pushing the enabled state of the totals to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV28Pgmdesc = "RUCs autorizados para la migración";
         AV27Pgmname = "HMIG010";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Loads one page of the grid. The Refresh routine E23I32 runs first, so subGrddados_Rows
      /// already holds the chosen page size and the pager controls match the current offset before
      /// any row is read. The cursor then returns the page window and each row goes through E19I32,
      /// which renders it and advances GRDDADOS_nCurrentRecord. Finally wbEnd is set to 31 so WBI30
      /// closes the grid and writes the pager and footer.
      /// </summary>
      protected void RFI32( )
      {
         if ( isAjaxCallMode( ) )
         {
            // On ajax calls the previous rows are cleared so the container sends only this page.
            GrddadosContainer.ClearRows();
         }
         wbStart = 31;
         E23I32 ();
         nGXsfl_31_idx = 1;
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
         SubsflControlProps_312( ) ;
         bGXsfl_31_Refreshing = true;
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
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
         {
            SubsflControlProps_312( ) ;
            // The page window is 1-based: with page size 10 and offset 20, From is 21 and To is 10
            // + 20 + 1 = 31. A page size of 0 means no paging, giving 1 and 10000.
            GXPagingFrom2 = (int)(((subGrddados_Rows==0) ? 1 : GRDDADOS_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrddados_Rows==0) ? 10000 : subGrddados_fnc_Recordsperpage( )+GRDDADOS_nFirstRecordOnPage+1));
            /* Using cursor H00I32 */
            pr_default.dynParam(0, new Object[]{ new Object[]{ AV9FiltroRUC ,A2277MigLibEmpRuc } ,new int[]{}});
            // The filter is right-trimmed and padded with "%" to the 12-character parameter
            // length; "123" becomes "123" followed by nine "%" characters, and the SQL adds a
            // leading "%", so RUCs containing the fragment match. An empty filter becomes twelve
            // "%" characters, which matches every RUC.
            lV9FiltroRUC = StringUtil.PadR( StringUtil.RTrim( AV9FiltroRUC), 12, "%");
            pr_default.execute(0, new Object[] {lV9FiltroRUC, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_31_idx = 1;
            sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
            SubsflControlProps_312( ) ;
            // Reading stops at end of data (status 101) or once GRDDADOS_nCurrentRecord reaches
            // the page size; with a page size of 0 only end of data stops it.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // The single-element buffers were filled by getResults for the current row and are
               // copied into the row attributes that sendrow_312 and the hash read.
               A2279MigLibLiberado = H00I32_A2279MigLibLiberado[0];
               A2280MigLibDatInclusao = H00I32_A2280MigLibDatInclusao[0];
               A2363MigQtdMesDadRetroativo = H00I32_A2363MigQtdMesDadRetroativo[0];
               n2363MigQtdMesDadRetroativo = H00I32_n2363MigQtdMesDadRetroativo[0];
               A2278MigLibEmpNome = H00I32_A2278MigLibEmpNome[0];
               n2278MigLibEmpNome = H00I32_n2278MigLibEmpNome[0];
               A2277MigLibEmpRuc = H00I32_A2277MigLibEmpRuc[0];
               /* Execute user event: Grddados.Load */
               E19I32 ();
               pr_default.readNext(0);
            }
            // GRDDADOS_nEOF becomes 1 when the cursor ran out, and subgrddados_nextpage refuses to
            // advance while it is 1.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            wbEnd = 31;
            WBI30( ) ;
         }
         bGXsfl_31_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesI32( )
      {
      }

      /// <summary>
      /// Rebuilds the same property list that sendsecurityrow_312 hashed for this row: a salt
      /// "hsh_31_" + row index + "HMIG010", then the formatted RUC, then the flag. It checks it
      /// against the posted field, so row "0003" is checked against "hsh_31_0003". On a mismatch
      /// the values are logged as an error and the response becomes a 403 page with GxWebError set
      /// to 1.
      /// </summary>
      protected void CheckSecurityRowI331( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_31_"+sGXChecksfl_idx+"HMIG010");
         forbiddenHiddens.Add("MigLibEmpRuc", StringUtil.RTrim( context.localUtil.Format( A2277MigLibEmpRuc, "")));
         forbiddenHiddens.Add("MigLibLiberado", StringUtil.RTrim( context.localUtil.Format( A2279MigLibLiberado, "")));
         hsh = cgiGet( "hsh"+"_31_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("hmig010:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Total pages from the record count. Example with page size 10: 25 records leave remainder
      /// 5, so 25/10 = 2.5 is truncated to 2 and 1 is added, giving 3; 20 records divide exactly
      /// and give 2. It relies on subGrddados_Rows being positive, which E23I32 ensures by copying
      /// AV12Mostrando2 into it before calling here.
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
      /// Counts matching rows with cursor H00I33 using the same filter pattern as the page query;
      /// every call runs the count again, and E23I32 calls it several times per refresh.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         /* Using cursor H00I33 */
         pr_default.dynParam(1, new Object[]{ new Object[]{ AV9FiltroRUC ,A2277MigLibEmpRuc } ,new int[]{}});
         lV9FiltroRUC = StringUtil.PadR( StringUtil.RTrim( AV9FiltroRUC), 12, "%");
         pr_default.execute(1, new Object[] {lV9FiltroRUC});
         GRDDADOS_nRecordCount = H00I33_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// The page size, or -1 when subGrddados_Rows is 0 or negative.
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
      /// Current 1-based page from the offset: offset 20 with page size 10 gives 20/10 + 1 = 3;
      /// offset 25 gives 2.5, truncated to 2, plus 1, also 3.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves one page forward only when the total is at least one page and the last load did not
      /// reach end of data. Example: 25 records, page size 10, offset 10, nEOF 0 gives offset 20.
      /// It returns 2 when it cannot move or when the last load hit the end, 0 otherwise.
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
      /// Moves one page back when the offset is at least one page: offset 20 with page size 10
      /// becomes 10, while offset 5 stays and 2 is returned.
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
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With page size 10: 25 records give 25 - 5 =
      /// 20, 30 records give 30 - 10 = 20, and 8 records (not more than one page) give 0.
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
      /// Page 3 with page size 10 gives offset 20; page 0 or a negative page gives 0. Pages beyond
      /// the last are not capped here.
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
      /// Runs before the Start routine on every request: sets the program name and description,
      /// makes the action columns, the totals and all data columns read-only, and revalidates the
      /// combo values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV28Pgmdesc = "RUCs autorizados para la migración";
         AV27Pgmname = "HMIG010";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtMigLibEmpRuc_Enabled = 0;
         edtMigLibEmpNome_Enabled = 0;
         edtMigQtdMesDadRetroativo_Enabled = 0;
         edtMigLibDatInclusao_Enabled = 0;
         cmbMigLibLiberado.Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start phase. The Start routine E18I32 runs before the posted values are read, so its
      /// defaults (page 1, page size 10) hold on the first GET but are overwritten on every POST by
      /// what the browser sent. wbGlbDoneStart is 0 while it runs and 1 afterwards.
      /// </summary>
      protected void STRUPI30( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E18I32 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_31 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_31"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // GRDDADOS_Rows is rewritten at once so the value survives even if the page is not
            // refreshed.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            AV9FiltroRUC = cgiGet( edtavFiltroruc_Internalname);
            AssignAttri("", false, "AV9FiltroRUC", AV9FiltroRUC);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV12Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12Mostrando2", StringUtil.LTrimStr( (decimal)(AV12Mostrando2), 3, 0));
            AV22TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV18PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
            // The total-pages field must hold a number from 0 to 9999. Otherwise an error message
            // is queued with focus on that field, the value becomes 0 and wbErr is set, which
            // makes EVTI32 skip all events for this post.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21TotalPaginas = 0;
               AssignAttri("", false, "AV21TotalPaginas", StringUtil.LTrimStr( (decimal)(AV21TotalPaginas), 4, 0));
            }
            else
            {
               AV21TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV21TotalPaginas", StringUtil.LTrimStr( (decimal)(AV21TotalPaginas), 4, 0));
            }
            GXKey = Crypto.GetSiteKey( );
            // A filter that differs from the one rendered last time sends the grid back to the
            // first page; for example, a user on page 3 (offset 20) who edits the RUC filter gets
            // offset 0.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORUC"), AV9FiltroRUC) != 0 ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a first (non-POST) load nothing is read back, so the Start defaults stand.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public way to run the Start routine.
      /// </summary>
      protected void GXStart( )
      {
         E18I32 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It asks pnuc002 for the consult, include, alter and delete permissions of
      /// this program name. Without consult permission it queues a call to pelnora004.aspx with
      /// encrypted parameters. It then sets page 1, builds the breadcrumb (current page, then links
      /// to pelnora020.aspx and hmig001.aspx), stores it as XML in the session under "Bread",
      /// defaults the page size to 10 and loads the global variables through pnuc004.
      /// </summary>
      protected void E18I32( )
      {
         /* Start Routine */
         returnInSub = false;
         new pnuc002(context ).execute(  AV27Pgmname, out  AV14ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV13ObjUsrAlterar, out  AV15ObjUsrExcluir) ;
         // A zero consult permission sends the user to pelnora004.aspx; the parameter string is
         // checksummed and encrypted with the site key before being appended to the link.
         if ( 0 == AV14ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV27Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Set together with the redirect queued above.
            context.wjLocDisableFrm = 1;
         }
         AV18PagAtual = 1;
         AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
         AV19SDTBRead.gxTpr_Nometelaatual = AV28Pgmdesc;
         // Each breadcrumb field is pushed to the client right after it is set, so the client copy
         // matches the final structure.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", AV19SDTBRead);
         AV19SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", AV19SDTBRead);
         AV19SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", AV19SDTBRead);
         AV19SDTBRead.gxTpr_Nometelaanterior2 = "Migración de empresas";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", AV19SDTBRead);
         AV19SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hmig001.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", AV19SDTBRead);
         AV25WebSession.Set("Bread", AV19SDTBRead.ToXml(false, true, "", ""));
         AV12Mostrando2 = 10;
         AssignAttri("", false, "AV12Mostrando2", StringUtil.LTrimStr( (decimal)(AV12Mostrando2), 3, 0));
         // AV24VariaveisGlobais is passed by reference and supplies the logged user and company
         // code used in the audit calls of E20I32 and E21I32.
         new pnuc004(context ).execute(  2,  ref  AV24VariaveisGlobais) ;
      }

      /// <summary>
      /// Row load routine, called once per cursor row from RFI32. A flag of "S" gets the "icon-on"
      /// class and the "Remover Autorización" text, anything else "icon-off" and "Autorizar". Both
      /// action cells get their HTML link markup, the row is sent with its hash, and
      /// GRDDADOS_nCurrentRecord is increased so RFI32 stops at the page size.
      /// </summary>
      private void E19I32( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A2279MigLibLiberado, "S") == 0 )
         {
            AV17onOff = "icon-on";
            AV23ttText = "Remover Autorización";
         }
         else
         {
            AV17onOff = "icon-off";
            AV23ttText = "Autorizar";
         }
         AV6Alterar = "<a class=\"ico ico-power-off icon-link-sm bcontexto "+StringUtil.Trim( AV17onOff)+"\"><span>"+AV23ttText+"</span></a>";
         AV8Excluir = "<a class=\"ico ico-x icon-link-sm bcontexto\"><span>Eliminar RUT</span></a>";
         sendrow_312( ) ;
         sendsecurityrow_312( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
      }

      /// <summary>
      /// Toggle routine for one row, reached only after the row hash check in EVTI32. Users without
      /// alter permission get no change. It calls pmig045 for the row's RUC; a returned error
      /// description is formatted by pnuc037 and shown in the message label. On success an audit
      /// entry goes through pnuc052. The grid is then refreshed so the new flag is displayed.
      /// </summary>
      protected void E20I32( )
      {
         /* 'Alterar' Routine */
         returnInSub = false;
         if ( 0 == AV13ObjUsrAlterar )
         {
            return  ;
         }
         new pmig045(context ).execute(  A2277MigLibEmpRuc,  "",  0,  false,  false,  true,  false, out  AV11MigLibLiberado, out  AV7errorDsc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7errorDsc)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  StringUtil.Trim( AV7errorDsc),  3,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // The audit text is chosen from the flag as it was before the change: a row that
            // showed "N" is logged as activated, any other value as deactivated.
            if ( StringUtil.StrCmp(A2279MigLibLiberado, "N") == 0 )
            {
               new pnuc052(context ).execute(  AV24VariaveisGlobais.gxTpr_Usuariologado,  "Autorización Migración: Activado para RUT [ "+StringUtil.Trim( A2277MigLibEmpRuc)+" ]",  AV27Pgmname,  AV24VariaveisGlobais.gxTpr_Codigoempresa) ;
            }
            else
            {
               new pnuc052(context ).execute(  AV24VariaveisGlobais.gxTpr_Usuariologado,  "Autorización Migración: Desactivado para RUT [ "+StringUtil.Trim( A2277MigLibEmpRuc)+" ]",  AV27Pgmname,  AV24VariaveisGlobais.gxTpr_Codigoempresa) ;
            }
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Delete routine for one row: it needs delete permission, calls pmig045 for the row's RUC
      /// with a different set of flags than the toggle, and either shows the formatted error or
      /// writes an "Eliminado" audit entry. It does not call DoAjaxRefresh.
      /// </summary>
      protected void E21I32( )
      {
         /* 'Excluir' Routine */
         returnInSub = false;
         if ( 0 == AV15ObjUsrExcluir )
         {
            return  ;
         }
         new pmig045(context ).execute(  A2277MigLibEmpRuc,  "",  0,  false,  true,  false,  false, out  AV11MigLibLiberado, out  AV7errorDsc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7errorDsc)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  StringUtil.Trim( AV7errorDsc),  3,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            new pnuc052(context ).execute(  AV24VariaveisGlobais.gxTpr_Usuariologado,  "Autorización Migración: Eliminado el RUT [ "+StringUtil.Trim( A2277MigLibEmpRuc)+" ]",  AV27Pgmname,  AV24VariaveisGlobais.gxTpr_Codigoempresa) ;
         }
      }

      public void GXEnter( )
      {
         E22I32 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine: it only requests a grid refresh and re-sends the page combo with the
      /// current page.
      /// </summary>
      protected void E22I32( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh routine. The gx_refresh_fired flag is set on the first run and never cleared, so
      /// it runs at most once per page instance even though RFI32 and the REFRESH event both call
      /// it. It clears the message label through pnuc038 and applies the chosen page size. It
      /// rebuilds the page combo and totals, then sets the class and enabled state of the four
      /// pager buttons from the current page.
      /// </summary>
      protected void E23I32( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         GXt_char1 = "";
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         lblTxbmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // The page size chosen in the combo becomes the grid's row count and is written to the
         // hidden field, so the next post reads it back.
         subGrddados_Rows = AV12Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         cmbavPagatual.removeAllItems();
         AV21TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV21TotalPaginas", StringUtil.LTrimStr( (decimal)(AV21TotalPaginas), 4, 0));
         // With no pages, the page combo is disabled and shows only "0", and both the page number
         // and the total become 0.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV21TotalPaginas = 0;
            AssignAttri("", false, "AV21TotalPaginas", StringUtil.LTrimStr( (decimal)(AV21TotalPaginas), 4, 0));
            AV18PagAtual = 0;
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV18PagAtual = 1;
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
            AV21TotalPaginas = 1;
            AssignAttri("", false, "AV21TotalPaginas", StringUtil.LTrimStr( (decimal)(AV21TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // With several pages, the combo lists the pages from five before to five after the
            // current one, clipped to the first and last page. Example: 30 pages and current page
            // 3 gives candidates -2 to 8, of which 1 to 8 are added.
            AV10i = (short)(subGrddados_fnc_Currentpage( )-5);
            while ( AV10i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV10i > 0 ) && ( AV10i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV10i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV10i), 4, 0)), 0);
               }
               AV10i = (short)(AV10i+1);
            }
            AV18PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
         }
         AV22TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV22TotalRegistors", AV22TotalRegistors);
         // On the first page, First and Previous are greyed; Next and Last are active only if
         // there is more than one page. With zero records the current page still computes as 1, so
         // this branch leaves all four buttons inactive.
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
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page-size change: it returns to the first page, applies the new size to the grid and its
      /// hidden field, and asks for a refresh.
      /// </summary>
      protected void E11I32( )
      {
         /* Mostrando2_Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV12Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page combo selection: it moves the offset to the chosen page; no explicit refresh call is
      /// made here.
      /// </summary>
      protected void E12I32( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         subgrddados_gotopage( AV18PagAtual) ;
      }

      /// <summary>
      /// First-page button, also raised by the "Buscar" search button: offset 0, then a refresh.
      /// </summary>
      protected void E13I32( )
      {
         /* 'Primeiro' Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Previous-page button: it steps the offset back one page when possible, then refreshes.
      /// </summary>
      protected void E14I32( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Next-page button: it advances one page when the count and the end-of-data flag allow, then
      /// refreshes.
      /// </summary>
      protected void E15I32( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last-page button: it jumps to the start of the last page, then refreshes.
      /// </summary>
      protected void E16I32( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Include button: it opens hmig011.aspx in a 600 by 300 window with no return parameters,
      /// then refreshes the grid.
      /// </summary>
      protected void E17I32( )
      {
         /* 'Incluir' Routine */
         returnInSub = false;
         AV5Window.Url = formatLink("hmig011.aspx") ;
         AV5Window.SetReturnParms(new Object[] {});
         AV5Window.Autoresize = 0;
         AV5Window.Width = 600;
         AV5Window.Height = 300;
         context.NewWindow(AV5Window);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens the outer full-width table with the page heading, then continues into the filter
      /// table; with false it only passes the call down the chain so the end-of-layout functions
      /// can run.
      /// </summary>
      protected void wb_table1_3_I32( bool wbgen )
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
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "RUCs autorizados para la migración", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG010.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_I32( true) ;
         }
         else
         {
            wb_table2_10_I32( false) ;
         }
      }

      /// <summary>
      /// After the filter table it writes the "Buscar" button, which raises 'PRIMEIRO' so a search
      /// always starts at page 1, and the "Nuevo" button, which raises 'INCLUIR', then opens the
      /// grid. When wbEnd is 31 (rows done) it closes the grid and emits its data, and only then
      /// writes the pager.
      /// </summary>
      protected void wb_table2_10_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left")+"\">") ;
            /* Button Control */
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            /* Button Control */
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'INCLUIR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl31( ) ;
         }
         if ( wbEnd == 31 )
         {
            wbEnd = 0;
            // The row index is one past the last row sent, so after 10 rows (index 11) the stored
            // row count is 10; SendCloseFormHiddens writes this count for the next post.
            nRC_GXsfl_31 = (int)(nGXsfl_31_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // Full page loads receive the grid definition as a hidden field; ajax and SPA
               // responses get only the row values.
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
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_39_I32( true) ;
         }
         else
         {
            wb_table3_39_I32( false) ;
         }
      }

      /// <summary>
      /// Closes the table around the pager and continues to the footer in wb_table1_3_I32e.
      /// </summary>
      protected void wb_table3_39_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_I32e( true) ;
         }
         else
         {
            wb_table1_3_I32e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width pager table and its "paginacao" section, then descends into the
      /// totals table.
      /// </summary>
      protected void wb_table3_39_I32( bool wbgen )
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
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_43_I32( true) ;
         }
         else
         {
            wb_table4_43_I32( false) ;
         }
      }

      /// <summary>
      /// Closes the pager section and table, then unwinds one level up the layout chain.
      /// </summary>
      protected void wb_table4_43_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_39_I32e( true) ;
         }
         else
         {
            wb_table3_39_I32e( false) ;
         }
      }

      /// <summary>
      /// Opens the table holding the totals on the left and the page navigation on the right.
      /// </summary>
      protected void wb_table4_43_I32( bool wbgen )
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
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_47_I32( true) ;
         }
         else
         {
            wb_table5_47_I32( false) ;
         }
      }

      /// <summary>
      /// After the totals it opens the "lista_pag" cell for the navigation buttons.
      /// </summary>
      protected void wb_table5_47_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_68_I32( true) ;
         }
         else
         {
            wb_table6_68_I32( false) ;
         }
      }

      /// <summary>
      /// Closes the navigation cell and the table around it, then unwinds upward.
      /// </summary>
      protected void wb_table6_68_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_43_I32e( true) ;
         }
         else
         {
            wb_table4_43_I32e( false) ;
         }
      }

      /// <summary>
      /// Writes the First and Previous buttons, whose class and enabled state come from the values
      /// set in E23I32.
      /// </summary>
      protected void wb_table6_68_I32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button Control */
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            /* Button Control */
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_74_I32( true) ;
         }
         else
         {
            wb_table7_74_I32( false) ;
         }
      }

      /// <summary>
      /// Writes the Next and Last buttons with the class and enabled state set in E23I32, then
      /// closes the navigation table.
      /// </summary>
      protected void wb_table7_74_I32e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button Control */
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            /* Button Control */
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(31), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_68_I32e( true) ;
         }
         else
         {
            wb_table6_68_I32e( false) ;
         }
      }

      /// <summary>
      /// Writes "Página &lt;combo&gt; de &lt;total&gt;". The combo raises the VPAGATUAL.CLICK
      /// event, and the total is the read-only pages count.
      /// </summary>
      protected void wb_table7_74_I32( bool wbgen )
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
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_31_idx+"',0)\"";
            // The combo is enabled or disabled by E23I32 and lists only the pages around the
            // current one that E23I32 added.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'',false,'EVPAGATUAL.CLICK.'", "int", "", 1, cmbavPagatual.Enabled, 1, (short)0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,81);\"", "", true, (short)1, "HLP_HMIG010.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_31_idx+"',0)\"";
            // The total is formatted with the four-digit ZZZ9 picture in both the enabled and
            // disabled case, which matches the 0 to 9999 range STRUPI30 accepts back.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV21TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV21TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,86);\"", "'',false,''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_74_I32e( true) ;
         }
         else
         {
            wb_table7_74_I32e( false) ;
         }
      }

      /// <summary>
      /// Writes "Mostrando &lt;page-size combo&gt; de &lt;total records&gt; registro(s)"; the combo
      /// raises VMOSTRANDO2.CLICK, handled by E11I32.
      /// </summary>
      protected void wb_table5_47_I32( bool wbgen )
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
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HMIG010.htm");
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
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'"+sGXsfl_31_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'',false,'EVMOSTRANDO2.CLICK.'", "int", "", 1, 1, 0, (short)0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,57);\"", "", true, (short)1, "HLP_HMIG010.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_31_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV22TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV22TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,62);\"", "'',false,''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_47_I32e( true) ;
         }
         else
         {
            wb_table5_47_I32e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter table with the "RUT" label and the 12-character RUC filter input, whose
      /// length matches the 12-character padding applied before the cursors run.
      /// </summary>
      protected void wb_table2_10_I32( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "RUT", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_31_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltroruc_Internalname, StringUtil.RTrim( AV9FiltroRUC), StringUtil.RTrim( context.localUtil.Format( AV9FiltroRUC, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,20);\"", "'',false,''", "", "", "", "", edtavFiltroruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HMIG010.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_I32e( true) ;
         }
         else
         {
            wb_table2_10_I32e( false) ;
         }
      }

      /// <summary>
      /// Prepares an instance created for embedding; parameters are not used.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another response. It swaps in a local message list and sets
      /// wrapped mode, so WBI30 writes the headers and form opening and WEI32 writes the form
      /// closing. It runs setup, start, events and content directly, then restores the caller's
      /// message list. The markup goes to the context output; the return value is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAI32( ) ;
         WSI32( ) ;
         WEI32( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then any extra scripts registered on the form,
      /// iterating the 1-based Jscriptsrc collection.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )  + ".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202672417374529", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hmig010.js", "?202672417374529", false, true);
      }

      /// <summary>
      /// Gives the row controls the current row suffix: row 7 becomes "0007", so the RUC cell is
      /// named "MIGLIBEMPRUC_0007". These are the names EVTI32 reads back for a row event, so both
      /// sides must use the same four-digit format.
      /// </summary>
      protected void SubsflControlProps_312( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_31_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_31_idx;
         edtMigLibEmpRuc_Internalname = "MIGLIBEMPRUC_"+sGXsfl_31_idx;
         edtMigLibEmpNome_Internalname = "MIGLIBEMPNOME_"+sGXsfl_31_idx;
         edtMigQtdMesDadRetroativo_Internalname = "MIGQTDMESDADRETROATIVO_"+sGXsfl_31_idx;
         edtMigLibDatInclusao_Internalname = "MIGLIBDATINCLUSAO_"+sGXsfl_31_idx;
         cmbMigLibLiberado_Internalname = "MIGLIBLIBERADO_"+sGXsfl_31_idx;
      }

      /// <summary>
      /// Same suffixing, but from sGXsfl_31_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_312( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_31_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_31_fel_idx;
         edtMigLibEmpRuc_Internalname = "MIGLIBEMPRUC_"+sGXsfl_31_fel_idx;
         edtMigLibEmpNome_Internalname = "MIGLIBEMPNOME_"+sGXsfl_31_fel_idx;
         edtMigQtdMesDadRetroativo_Internalname = "MIGQTDMESDADRETROATIVO_"+sGXsfl_31_fel_idx;
         edtMigLibDatInclusao_Internalname = "MIGLIBDATINCLUSAO_"+sGXsfl_31_fel_idx;
         cmbMigLibLiberado_Internalname = "MIGLIBLIBERADO_"+sGXsfl_31_fel_idx;
      }

      /// <summary>
      /// Sends one grid row. It first calls WBI30, so the first row triggers the page layout, and
      /// adds a row only when paging is off or the index is within the page size. Row classes
      /// follow the back-colour style: with the default style 0 and class "Grid tab_master" every
      /// row gets "Grid tab_masterOdd", while style 3 alternates "Even" and "Odd" by index parity.
      /// </summary>
      protected void sendrow_312( )
      {
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
         SubsflControlProps_312( ) ;
         WBI30( ) ;
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_31_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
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
               if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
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
            // In wrapped mode the row is written as HTML directly, with the padded index in the
            // gxrow attribute; otherwise cells are added only to the grid container.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_31_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_31_idx+"',31)\"";
            ROClassString = "Attribute";
            // The action cells carry the HTML from E19I32 and raise "EVALTERAR.CLICK." or
            // "EVEXCLUIR.CLICK." plus the padded row index, the format EVTI32 splits back into
            // event and row.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAlterar_Internalname,(String)AV6Alterar,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,32);\"",(String)"'',false,'EVALTERAR.CLICK."+sGXsfl_31_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavAlterar_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAlterar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)1,(short)31,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_31_idx+"',31)\"";
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavExcluir_Internalname,(String)AV8Excluir,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,33);\"",(String)"'',false,'EVEXCLUIR.CLICK."+sGXsfl_31_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavExcluir_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavExcluir_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)1,(short)31,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigLibEmpRuc_Internalname,StringUtil.RTrim( A2277MigLibEmpRuc),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigLibEmpRuc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)31,(short)1,(short)-1,(short)-1,(bool)true,(String)"RUC",(String)"start",(bool)true,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigLibEmpNome_Internalname,(String)A2278MigLibEmpNome,StringUtil.RTrim( context.localUtil.Format( A2278MigLibEmpNome, "@!")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigLibEmpNome_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)120,(short)0,(short)0,(short)31,(short)1,(short)-1,(short)-1,(bool)true,(String)"Nome",(String)"start",(bool)true,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigQtdMesDadRetroativo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A2363MigQtdMesDadRetroativo), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A2363MigQtdMesDadRetroativo), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigQtdMesDadRetroativo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)101,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)31,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigLibDatInclusao_Internalname,context.localUtil.TToC( A2280MigLibDatInclusao, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A2280MigLibDatInclusao, "99/99/99 99:99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigLibDatInclusao_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)108,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)31,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The authorization-flag cell is hidden, but its value is still posted and is part
               // of the row hash.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
            }
            /* ComboBox */
            if ( cmbMigLibLiberado.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "MIGLIBLIBERADO_" + sGXsfl_31_idx;
               cmbMigLibLiberado.Name = GXCCtl;
               cmbMigLibLiberado.WebTags = "";
               cmbMigLibLiberado.addItem("S", "Sí", 0);
               cmbMigLibLiberado.addItem("N", "No", 0);
               if ( cmbMigLibLiberado.ItemCount > 0 )
               {
                  A2279MigLibLiberado = cmbMigLibLiberado.getValidValue(A2279MigLibLiberado);
               }
            }
            GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbMigLibLiberado,(String)cmbMigLibLiberado_Internalname,StringUtil.RTrim( A2279MigLibLiberado),(short)1,(String)cmbMigLibLiberado_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)0,(short)0,(short)0,(short)0,(short)94,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            cmbMigLibLiberado.CurrentValue = StringUtil.RTrim( A2279MigLibLiberado);
            // The combo values are pushed to the client as an ajax property only when the grid is
            // not in refresh mode.
            AssignProp("", false, cmbMigLibLiberado_Internalname, "Values", cmbMigLibLiberado.ToJavascriptSource(), !bGXsfl_31_Refreshing);
            send_integrity_lvl_hashesI32( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_312( ) ;
            // The index moves to the next row; it wraps to 1 only when the last-page flag is 1 and
            // the next index would exceed the page size.
            nGXsfl_31_idx = (int)(((subGrddados_Islastpage==1)&&(nGXsfl_31_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_31_idx+1));
            sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0");
            SubsflControlProps_312( ) ;
         }
         /* End function sendrow_312 */
      }

      /// <summary>
      /// Writes the per-row hash field "hsh_31_" plus the padded index. It hashes the salt with
      /// that index and the program name, followed by the formatted RUC and flag, keyed with the
      /// site key. CheckSecurityRowI331 rebuilds exactly this list, so any field added, removed or
      /// reordered here must change there as well. The hashed values are also written to the info
      /// log.
      /// </summary>
      protected void sendsecurityrow_312( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_31_"+sGXsfl_31_idx+"HMIG010");
         forbiddenHiddens.Add("MigLibEmpRuc", StringUtil.RTrim( context.localUtil.Format( A2277MigLibEmpRuc, "")));
         forbiddenHiddens.Add("MigLibLiberado", StringUtil.RTrim( context.localUtil.Format( A2279MigLibLiberado, "")));
         GxWebStd.gx_hidden_field( context, "hsh"+"_31_"+sGXsfl_31_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("hmig010:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the combos: the row flag gets "S" (Sí) and "N" (No), the page size gets 5, 10, 15,
      /// 20, 50 and 100, and the page combo starts empty because E23I32 fills it. Current values
      /// are snapped to valid items and pushed to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "MIGLIBLIBERADO_" + sGXsfl_31_idx;
         cmbMigLibLiberado.Name = GXCCtl;
         cmbMigLibLiberado.WebTags = "";
         cmbMigLibLiberado.addItem("S", "Sí", 0);
         cmbMigLibLiberado.addItem("N", "No", 0);
         if ( cmbMigLibLiberado.ItemCount > 0 )
         {
            A2279MigLibLiberado = cmbMigLibLiberado.getValidValue(A2279MigLibLiberado);
         }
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
            AV12Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12Mostrando2", StringUtil.LTrimStr( (decimal)(AV12Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV18PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV18PagAtual", StringUtil.LTrimStr( (decimal)(AV18PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Starts the grid. In wrapped mode it writes the table and a header row with two blank
      /// action columns, then RUT, Nombre, months, authorization date and a hidden flag column,
      /// using "Title"-suffixed classes. Otherwise it resets the grid container (a new one in ajax
      /// call mode, cleared otherwise) and registers the seven columns in that same order with
      /// their current values and enabled states.
      /// </summary>
      protected void StartGridControl31( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"31\">");
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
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
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 101, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Qtd. Meses Datos") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 108, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Data Autorización") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Mig Lib Liberado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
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
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV6Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8Excluir));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A2277MigLibEmpRuc)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A2278MigLibEmpNome));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2363MigQtdMesDadRetroativo), 4, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A2280MigLibDatInclusao, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A2279MigLibLiberado));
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
      /// Assigns the base HTML ids of every control; the grid cell ids get a row suffix later in
      /// SubsflControlProps_312.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavFiltroruc_Internalname = "vFILTRORUC";
         tblTable2_Internalname = "TABLE2";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtMigLibEmpRuc_Internalname = "MIGLIBEMPRUC";
         edtMigLibEmpNome_Internalname = "MIGLIBEMPNOME";
         edtMigQtdMesDadRetroativo_Internalname = "MIGQTDMESDADRETROATIVO";
         edtMigLibDatInclusao_Internalname = "MIGLIBDATINCLUSAO";
         cmbMigLibLiberado_Internalname = "MIGLIBLIBERADO";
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
      /// Default property values for a fresh render: page size 0 until a post or E23I32 sets it,
      /// First and Previous inactive, Next and Last active, a white form background and the page
      /// caption.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         cmbMigLibLiberado_Jsonclick = "";
         edtMigLibDatInclusao_Jsonclick = "";
         edtMigQtdMesDadRetroativo_Jsonclick = "";
         edtMigLibEmpNome_Jsonclick = "";
         edtMigLibEmpRuc_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 1;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 1;
         subGrddados_Class = "Grid tab_master";
         edtavFiltroruc_Jsonclick = "";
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
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblTxbmensagem_Caption = "txbMensagem";
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "RUCs autorizados para la migración";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Declares, for each client-raised event, the handler and which values travel in (iparms)
      /// and come back (oparms). Paging, filter, page-size, program-name and global-variable values
      /// go in with most events, and the message label, pager combo, totals and the four pager
      /// buttons come back. Each event's metadata is set in two calls, input part then output part.
      /// The delete and page-select events return no values.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VALTERAR.CLICK","{handler:'E20I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2277MigLibEmpRuc',fld:'MIGLIBEMPRUC',pic:'',type:'char'},{av:'cmbMigLibLiberado'},{av:'A2279MigLibLiberado',fld:'MIGLIBLIBERADO',pic:'',type:'svchar'}]");
         setEventMetadata("VALTERAR.CLICK",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VEXCLUIR.CLICK","{handler:'E21I32',iparms:[{av:'A2277MigLibEmpRuc',fld:'MIGLIBEMPRUC',pic:'',type:'char'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("VEXCLUIR.CLICK",",oparms:[]}");
         setEventMetadata("ENTER","{handler:'E22I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E12I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
         setEventMetadata("'PRIMEIRO'","{handler:'E13I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E14I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E15I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E16I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'INCLUIR'","{handler:'E17I32',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV9FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV12Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV27Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV24VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("'INCLUIR'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV18PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV21TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV22TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Miglibliberado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes this page's cursors; connections are closed only by an instance that created its
      /// own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets all working fields and wires the data provider. Cursor 0 writes into the H00I32
      /// buffers in the order that getResults fills them (flag, date, months and its null flag,
      /// name and its null flag, RUC), and cursor 1 writes into the single-element count buffer.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV9FiltroRUC = "";
         AV27Pgmname = "";
         AV24VariaveisGlobais = new SdtVariaveisGlobais(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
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
         AV6Alterar = "";
         AV8Excluir = "";
         A2277MigLibEmpRuc = "";
         A2278MigLibEmpNome = "";
         A2280MigLibDatInclusao = (DateTime)(DateTime.MinValue);
         A2279MigLibLiberado = "";
         AV28Pgmdesc = "";
         lV9FiltroRUC = "";
         H00I32_A2279MigLibLiberado = new string[] {""} ;
         H00I32_A2280MigLibDatInclusao = new DateTime[] {DateTime.MinValue} ;
         H00I32_A2363MigQtdMesDadRetroativo = new short[1] ;
         H00I32_n2363MigQtdMesDadRetroativo = new bool[] {false} ;
         H00I32_A2278MigLibEmpNome = new string[] {""} ;
         H00I32_n2278MigLibEmpNome = new bool[] {false} ;
         H00I32_A2277MigLibEmpRuc = new string[] {""} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         H00I33_AGRDDADOS_nRecordCount = new long[1] ;
         AV22TotalRegistors = "";
         GXEncryptionTmp = "";
         AV19SDTBRead = new SdtSDTBread(context);
         AV25WebSession = context.GetSession();
         AV17onOff = "";
         AV23ttText = "";
         AV11MigLibLiberado = "";
         AV7errorDsc = "";
         GXt_char1 = "";
         AV5Window = new GXWindow();
         lblTxbcabecalho2_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GXWebColumn();
         pr_default = new DataStoreProvider(context, new hmig010__default(),
            new Object[][] {
                new Object[] {
               H00I32_A2279MigLibLiberado, H00I32_A2280MigLibDatInclusao, H00I32_A2363MigQtdMesDadRetroativo, H00I32_n2363MigQtdMesDadRetroativo, H00I32_A2278MigLibEmpNome, H00I32_n2278MigLibEmpNome, H00I32_A2277MigLibEmpRuc
               }
               , new Object[] {
               H00I33_AGRDDADOS_nRecordCount
               }
            }
         );
         AV28Pgmdesc = "RUCs autorizados para la migración";
         AV27Pgmname = "HMIG010";
         /* GeneXus formulas. */
         AV28Pgmdesc = "RUCs autorizados para la migración";
         AV27Pgmname = "HMIG010";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last grid load ran out of cursor rows; sent to the browser and read back on
      /// POST.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short A2363MigQtdMesDadRetroativo ;
      private short nDonePA ;
      private short AV12Mostrando2 ;
      private short AV18PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short AV21TotalPaginas ;
      private short AV14ObjUsrConsultar ;
      private short AV16ObjUsrIncluir ;
      private short AV13ObjUsrAlterar ;
      private short AV15ObjUsrExcluir ;
      private short AV10i ;
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Number of grid rows rendered last time, round-tripped through the nRC_GXsfl_31 hidden
      /// field.
      /// </summary>
      private int nRC_GXsfl_31 ;
      /// <summary>
      /// Grid page size; 0 means unpaged. Set from AV12Mostrando2 in E23I32 and E11I32 and read
      /// back from GRDDADOS_Rows on POST.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrddados_Width ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtMigLibEmpRuc_Enabled ;
      private int edtMigLibEmpNome_Enabled ;
      private int edtMigQtdMesDadRetroativo_Enabled ;
      private int edtMigLibDatInclusao_Enabled ;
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
      /// Current 1-based grid row index; its four-digit, zero-padded text form is sGXsfl_31_idx.
      /// </summary>
      private int nGXsfl_31_idx=1 ;
      /// <summary>
      /// Zero-based offset of the first displayed record; all paging routines change only this
      /// value.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      /// <summary>
      /// Rows loaded in the current request; RFI32 stops when it reaches the page size.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String AV9FiltroRUC ;
      private String AV27Pgmname ;
      private String sPrefix ;
      private String sGXsfl_31_idx="0001" ;
      private String sGXsfl_31_fel_idx="0001" ;
      private String A2279MigLibLiberado ;
      private String AV22TotalRegistors ;
      private String AV17onOff ;
      private String AV23ttText ;
      private String AV11MigLibLiberado ;
      private String GX_FocusControl ;
      private String lblTxbmensagem_Internalname ;
      private String lblTxbmensagem_Caption ;
      private String lblTxbmensagem_Jsonclick ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String lblTxbtopo_Internalname ;
      private String lblTxbtopo_Jsonclick ;
      private String sStyleString ;
      private String subGrddados_Internalname ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavAlterar_Internalname ;
      private String edtavExcluir_Internalname ;
      private String A2277MigLibEmpRuc ;
      private String edtMigLibEmpRuc_Internalname ;
      private String edtMigLibEmpNome_Internalname ;
      private String edtMigQtdMesDadRetroativo_Internalname ;
      private String edtMigLibDatInclusao_Internalname ;
      private String cmbMigLibLiberado_Internalname ;
      private String edtavFiltroruc_Internalname ;
      private String AV28Pgmdesc ;
      private String edtavTotalregistors_Internalname ;
      private String edtavTotalpaginas_Internalname ;
      private String lV9FiltroRUC ;
      private String hsh ;
      private String cmbavMostrando2_Internalname ;
      private String cmbavPagatual_Internalname ;
      private String GXEncryptionTmp ;
      private String GXt_char1 ;
      private String bttBtn_primeiro_Class ;
      private String bttBtn_primeiro_Internalname ;
      private String bttBtn_anterior_Class ;
      private String bttBtn_anterior_Internalname ;
      private String bttBtn_proximo_Class ;
      private String bttBtn_proximo_Internalname ;
      private String bttBtn_ultimo_Class ;
      private String bttBtn_ultimo_Internalname ;
      private String tblTbl_principal_Internalname ;
      private String lblTxbcabecalho2_Internalname ;
      private String lblTxbcabecalho2_Jsonclick ;
      private String bttBtnpesquisar_Internalname ;
      private String bttBtnpesquisar_Jsonclick ;
      private String bttBtnnovo_Internalname ;
      private String bttBtnnovo_Jsonclick ;
      private String tblTable4_Internalname ;
      private String divSection3_Internalname ;
      private String tblTable5_Internalname ;
      private String divSection2_Internalname ;
      private String divSection1_Internalname ;
      private String tblTable6_Internalname ;
      private String bttBtn_primeiro_Jsonclick ;
      private String bttBtn_anterior_Jsonclick ;
      private String bttBtn_proximo_Jsonclick ;
      private String bttBtn_ultimo_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String cmbavPagatual_Jsonclick ;
      private String edtavTotalpaginas_Jsonclick ;
      private String tblTbl_pag_aux_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String cmbavMostrando2_Jsonclick ;
      private String edtavTotalregistors_Jsonclick ;
      private String lblTextblock666_Internalname ;
      private String lblTextblock666_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavFiltroruc_Jsonclick ;
      private String subGrddados_Class ;
      private String subGrddados_Linesclass ;
      private String ROClassString ;
      private String edtavAlterar_Jsonclick ;
      private String edtavExcluir_Jsonclick ;
      private String edtMigLibEmpRuc_Jsonclick ;
      private String edtMigLibEmpNome_Jsonclick ;
      private String edtMigQtdMesDadRetroativo_Jsonclick ;
      private String edtMigLibDatInclusao_Jsonclick ;
      private String GXCCtl ;
      private String cmbMigLibLiberado_Jsonclick ;
      private String subGrddados_Header ;
      private DateTime A2280MigLibDatInclusao ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool bGXsfl_31_Refreshing=false ;
      private bool n2278MigLibEmpNome ;
      private bool n2363MigQtdMesDadRetroativo ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private String AV6Alterar ;
      private String AV8Excluir ;
      private String A2278MigLibEmpNome ;
      private String AV7errorDsc ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV25WebSession ;
      private GXWindow AV5Window ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] H00I32_A2279MigLibLiberado ;
      private DateTime[] H00I32_A2280MigLibDatInclusao ;
      private short[] H00I32_A2363MigQtdMesDadRetroativo ;
      private bool[] H00I32_n2363MigQtdMesDadRetroativo ;
      private String[] H00I32_A2278MigLibEmpNome ;
      private bool[] H00I32_n2278MigLibEmpNome ;
      private String[] H00I32_A2277MigLibEmpRuc ;
      private long[] H00I33_AGRDDADOS_nRecordCount ;
      private SdtSDTBread AV19SDTBRead ;
      private SdtVariaveisGlobais AV24VariaveisGlobais ;
      private GXCombobox cmbMigLibLiberado ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
   }

   /// <summary>
   /// Data helper for this page's two queries: cursor 0 reads one page of MIGLIBEMP rows and cursor
   /// 1 counts the matching rows.
   /// </summary>
   public class hmig010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the two cursors in the order RFI32 (index 0) and subGrddados_fnc_Recordcount
      /// (index 1) use them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Cursor definitions are built once on first use and shared by every instance through this
    /// static field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmH00I32;
         // Parameters of the page query: the 12-character filter, the RUC, the paging bounds (each
         // pair appears twice in the SQL), and the page size used for the LIMIT.
         prmH00I32 = new Object[] {
         new ParDef("AV9FiltroRUC",GXType.NChar,12,0){Nullable=true} ,
         new ParDef("A2277MigLibEmpRuc",GXType.NChar,12,0){Nullable=true} ,
         new ParDef("GXPagingFrom2",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("GXPagingTo2",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("GXPagingFrom2",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("GXPagingTo2",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("subGrddados_Rows",GXType.Int32,9,0){Nullable=true}
         };
         Object[] prmH00I33;
         prmH00I33 = new Object[] {
         new ParDef("AV9FiltroRUC",GXType.NChar,12,0){Nullable=true} ,
         new ParDef("A2277MigLibEmpRuc",GXType.NChar,12,0){Nullable=true} ,
         new ParDef("subGrddados_Rows",GXType.Int32,9,0){Nullable=true}
         };
         // The page query numbers rows by RUC with ROW_NUMBER and keeps the window between the
         // paging bounds. It matches the filter with a leading "%", orders by RUC, and its LIMIT
         // takes -1 when the size parameter is 0, otherwise the parameter itself. The count query
         // applies the same RUC conditions.
         def= new CursorDef[] {
             new CursorDef("H00I32", "SELECT MigLibLiberado, MigLibDatInclusao, MigQtdMesDadRetroativo, MigLibEmpNome, MigLibEmpRuc FROM Logs.MIGLIBEMP WHERE ((COALESCE( ROW_NUMBER() OVER (ORDER BY MigLibEmpRuc),0) >= ?) AND (COALESCE( ROW_NUMBER() OVER (ORDER BY MigLibEmpRuc),0) <= ?) AND ((? <= COALESCE( ROW_NUMBER() OVER (ORDER BY MigLibEmpRuc),0) + 1) AND (? > COALESCE( ROW_NUMBER() OVER (ORDER BY MigLibEmpRuc),0))) and (MigLibEmpRuc like '%' || ?)) and (MigLibEmpRuc = ( ?)) ORDER BY MigLibEmpRuc  LIMIT CASE WHEN ? = 0 THEN -1 ELSE ? END",GxErrorMask.GX_NOMASK,false, GxCacheFrequency.OFF,true,false )
            ,new CursorDef("H00I33", "SELECT COUNT(*) FROM Logs.MIGLIBEMP WHERE (MigLibEmpRuc like '%' || ?) and (MigLibEmpRuc = ( ?))  LIMIT CASE WHEN ? = 0 THEN -1 ELSE ? END",GxErrorMask.GX_NOMASK,true, GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current database row into the buffers registered in initialize, by cursor number.
    /// For cursor 0 the columns are the 1-character flag, the date, the months with its null flag,
    /// the 80-character name with its null flag, and the 12-character RUC; cursor 1 yields only the
    /// count.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 80);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 12);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

 }

}
