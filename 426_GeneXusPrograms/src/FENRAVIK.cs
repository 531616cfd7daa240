/*
 * Serves a web page that runs the simplified simulation test phase of an electronic-invoice
 * certification for the current company. On start it checks the user's consult right and the
 * company's environment, license and DGI status, then fills the step texts and shows six
 * checkboxes, one per document group. Pressing Confirmar runs E12F82: for each checked group it
 * loads an XML template from the files folder, fills in the company code and yesterday's and
 * today's dates, and sends it through pcfe061 and pcfe069. S132 then voids one number and creates
 * and sends the daily report. The shared flag AV40isError stops every later step once one fails,
 * and rendering runs through WBF80 and a chain of table writers over the five cursors that
 * fenravik__default defines.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
      /// <summary>
      /// Page object that acts as the data area of the master page. The master page renders it
      /// through RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm, and posted events
      /// arrive through DispatchEvents. Its fields hold screen state (captions, visibility,
      /// checkbox values) as well as row values copied from the cursors. The fields listed in
      /// InitializeDynEvents travel to and from the browser on each Ajax event.
      /// </summary>
      public class fenravik : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It builds its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the database connections when the request ends.
      /// </summary>
      public fenravik( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for running inside another program's context. IsMain stays false, so cleanup
      /// closes this page's cursors but leaves the shared connections to the caller.
      /// </summary>
      public fenravik( IGxContext context )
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
      /// Clears isStatic and hands the whole request to webExecute, which creates the objects,
      /// parses the parameters and renders.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The six checkboxes must exist before initialize_properties sets their captions and
      /// init_web_controls names them. This is why webExecute and setparameters call this method
      /// first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavOpcaocfe1 = new GXCheckbox();
         chkavOpcaocfe2 = new GXCheckbox();
         chkavOpcaocfe3 = new GXCheckbox();
         chkavOpcaocfe4 = new GXCheckbox();
         chkavOpcaocfe5 = new GXCheckbox();
         chkavOpcaocfe6 = new GXCheckbox();
      }

      /// <summary>
      /// Reads the first URL parameter, decrypts it and picks the request mode. nGotPars is 0 for a
      /// normal request and is set to 1 by getresponse. A failed IsValidAjaxCall sets GxWebError to
      /// 1, after which ExecuteStartEvent, RenderHtmlContent and the Ajax output in webExecute do
      /// no work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in gxfirstwebparm_bkp because the plain-request branch below
            // puts it back. The decrypted form is only used to recognise the mode.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" is a complete call on its own. After validation, the next parameter goes
            // to dyncall and the method returns without touching the URL stack.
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
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // In both Ajax event modes the decrypted marker is consumed, and the following
               // parameter becomes the first web parameter.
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
               // A plain request is validated with false, the non-Ajax form of the check, and
               // keeps its original undecrypted parameter.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the client reports no local storage, the current URL is pushed onto the context's
         // URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: objects first, then default values, then parameter parsing. Only
      /// outside Ajax call mode is the master page loaded and run, and it calls back into this
      /// object to render. cleanup runs on every path, including the early returns of INITWEB and
      /// Ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader. It is given this object as
            // its data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free Ajax request gets one of two responses.
            // Normally it receives the queued JSON response. If a handler queued a navigation
            // through CallWebObject, it receives the headers and the redirect commands instead.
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
      /// PAF82 runs first so the key, controls and focus are ready. STARTF82, which runs the start
      /// event E11F82, is skipped in Ajax call mode or after a validation error. The return value
      /// is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAF82( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTF82( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. The form posts back to fenravik.aspx.
      /// The three hidden fields written here (_EventName, _EventGridId, _EventRowId) are the ones
      /// EVTF82 reads to learn which button was pressed.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Only getresponse gives sDynURL a value. When it is set, it becomes the page's base
         // href.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL gets a build number or a cache-invalidation token as its query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body colours come from Form.Backcolor and Form.Textcolor, which
         // initialize_properties sets. A non-blank Form.Background adds a background image.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only when nGXWrapped is 0 does the body start with zero opacity.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("fenravik.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads the site key into GXKey. Refresh calls it in full Ajax mode, and
      /// SendCloseFormHiddens calls it before writing the hidden fields.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields that carry state from this response to the next post. These are
      /// the global-variables object, the working variables that E12F82 and its subroutines use,
      /// and the last row values read by the cursors. The field names match the fld entries of the
      /// 'CONFIRMAR' input list in InitializeDynEvents, so keep the two lists in step when adding a
      /// value.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // In an Ajax response the global-variables object is sent as an attribute assignment. In
         // a full page it is written as a hidden SDT field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV19VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV19VariaveisGlobais);
         }
         // Each gxhash_ field holds a signed token for the value beside it, made with
         // GetSecureSignedToken. AV19VariaveisGlobais, AV70ParDirArquivos, AV25auxLongvarchar and
         // AV77Pgmname are sent this way. S112 writes the AV70ParDirArquivos token again whenever
         // it loads the folder.
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV19VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vAUXMSG2", AV60auxMsg2);
         GxWebStd.gx_hidden_field( context, "vPARDIRARQUIVOS", AV70ParDirArquivos);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARDIRARQUIVOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70ParDirArquivos, "")), context));
         GxWebStd.gx_hidden_field( context, "vXMLNOME", AV27xmlNome);
         GxWebStd.gx_hidden_field( context, "vAUXLONGVARCHAR", AV25auxLongvarchar);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXLONGVARCHAR", GetSecureSignedToken( "", AV25auxLongvarchar, context));
         GxWebStd.gx_hidden_field( context, "vAUXDATEONTEM", AV31auxDateOntem);
         GxWebStd.gx_hidden_field( context, "vAUXDATEHOJE", AV30auxDateHoje);
         GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV40isError);
         GxWebStd.gx_hidden_field( context, "CAERUC", StringUtil.RTrim( A469CAERuc));
         // Numbers are written with NToC using the digit counts of their pictures in
         // InitializeDynEvents: 3 for ZZ9, 7 for ZZZZZZ9, 10 for ZZZZZZZZZ9 and 5 for ZZZZ9. For
         // example, A150CAENroIni 1 becomes "1" after LTrim.
         GxWebStd.gx_hidden_field( context, "CAETIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CAETipoCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAESERIE", A149CAESerie);
         GxWebStd.gx_hidden_field( context, "CAENROINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A150CAENroIni), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAENROFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A151CAENroFim), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FSUEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1382FsuEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPCAEPROXNUMUTILIZAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A904EmpCAEProxNumUtilizar), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV77Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "RPTRUCEMI", StringUtil.RTrim( A388RptRucEmi));
         // The report date is written as a date string with "/" as separator through
         // localUtil.DToC.
         GxWebStd.gx_hidden_field( context, "RPTDTAASSINATURA", context.localUtil.DToC( A389RptDtaAssinatura, 0, "/"));
         GxWebStd.gx_hidden_field( context, "RPTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RPTREPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ",", "")));
      }

      /// <summary>
      /// The closing order is fixed. State hiddens come first, then the focus control, Ajax
      /// encryption key, security token, component objects, server commands and state. Only then
      /// are the closing form tag and the page scripts written.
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
      /// Writes the body only for an error-free request that is not in Ajax call mode. The wrapper
      /// class is "gx-ct-body" plus the form class and "-fx". With an empty Form.Class it becomes
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEF82( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events go to EVTF82, which maps the event name to its handler.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTF82( ) ;
      }

      /// <summary>
      /// The page has no Enter handler. This matches data-HasEnter="false" in the form attributes
      /// and the ENTER branch of EVTF82, which runs no handler.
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
      /// Link back to this page. E14F82 navigates to the same address to start over.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("fenravik.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "FENRAVIK" ;
      }

      public override String GetPgmdesc( )
      {
         return "Certificación Simplificada" ;
      }

      /// <summary>
      /// Writes the page body once per request. While wbLoad is false it writes the message list,
      /// the title section, the message label and the opening of section 2, followed by the first
      /// table. With wbLoad already true, the table chain still runs, but with false, so it only
      /// sets wbLoad again. In wrapped mode (nGXWrapped 1) this method also writes the head and
      /// opens the form.
      /// </summary>
      protected void WBF80( )
      {
         // For an Ajax request, output is turned off before the markup calls.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // Section 1 holds the title. E11F82 builds its caption from the program description
            // and the company name.
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            // Section 2 opens with divSection2_Visible, which S132 sets to 0 after a successful
            // run. Its closing tag is written by wb_table1_6_F82e.
            GxWebStd.gx_div_start( context, divSection2_Internalname, divSection2_Visible, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table1_6_F82( true) ;
         }
         else
         {
            wb_table1_6_F82( false) ;
         }
      }

      /// <summary>
      /// Called at the end of the first table. It closes section 2, opens section 3 and writes the
      /// second table inside it. Section 3's visibility is set to 0 by E11F82 and becomes 1 only
      /// after S132 succeeds.
      /// </summary>
      protected void wb_table1_6_F82e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "<p></p>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, divSection3_Visible, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_64_F82( true) ;
         }
         else
         {
            wb_table2_64_F82( false) ;
         }
      }

      /// <summary>
      /// Last link of the render chain. It closes section 3 and sets wbLoad, which makes later
      /// WBF80 calls in the same request skip the markup.
      /// </summary>
      protected void wb_table2_64_F82e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render and event flags before each start. It also clears any queued navigation
      /// (wjLoc), user return and handled mark left from earlier, then runs STRUPF80. The generator
      /// meta tag is added only outside SPA requests and when the context exposes metadata; the
      /// description tag is added on every call.
      /// </summary>
      protected void STARTF82( )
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
         Form.Meta.addItem("description", "Certificación Simplificada", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPF80( ) ;
      }

      /// <summary>
      /// Start, then dispatch, in that order. This way the posted checkbox values are read in
      /// STRUPF80 before the event handler runs. getresponse uses this path.
      /// </summary>
      protected void WSF82( )
      {
         STARTF82( ) ;
         EVTF82( ) ;
      }

      /// <summary>
      /// Dispatches a posted event, only on POST with no navigation pending, no user return and no
      /// error. The first character of the event name is its type: names of type M are skipped, and
      /// type E names must end in a dot. Example: the Confirmar button posts "E'CONFIRMAR'.". "E"
      /// is cut off, the trailing "." is found and removed, and "'CONFIRMAR'" selects E12F82.
      /// </summary>
      protected void EVTF82( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name falls through without reaching any handler.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here to hold the last character, which must be a dot
                        // for any handler to run.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Every branch sets wbHandled to 1 and runs dynload_actions before
                              // its handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // START runs E11F82, the handler that STRUPF80 already ran at the
                              // start of this request.
                              E11F82 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CONFIRMAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12F82 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INICIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13F82 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REINICIA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14F82 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // LOAD runs E15F82, which only resets returnInSub.
                              E15F82 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // ENTER has no handler. Only the refresh flag Rfr0gs is cleared, and
                              // only when there is no error.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR runs dynload_actions twice and no handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event whose type is not M is marked handled here, including names that
                     // match no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends the body of the request. Unless a navigation is pending, it refreshes, which loads
      /// and renders through RFF82. If that refresh queued no navigation and the page is wrapped,
      /// it also closes the form itself.
      /// </summary>
      protected void WEF82( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Marks the refresh as a full one before Refresh runs.
            Rfr0gs = true;
            Refresh();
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
      /// Runs once per instance, guarded by nDonePA. It loads the site key and prepares the
      /// checkboxes. For a full page, it puts the focus on the first checkbox.
      /// </summary>
      protected void PAF82( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = chkavOpcaocfe1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only for Ajax requests: re-runs the dynamic-load hook and the start formulas, which also
      /// resend the six checkbox values.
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
      /// Sends each checkbox value back to the client through AssignAttri after passing it through
      /// BoolToStr and StrToBool. True comes back as true and false as false.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV13opcaoCfe1 = StringUtil.StrToBool( StringUtil.BoolToStr( AV13opcaoCfe1));
         AssignAttri("", false, "AV13opcaoCfe1", AV13opcaoCfe1);
         AV14opcaoCfe2 = StringUtil.StrToBool( StringUtil.BoolToStr( AV14opcaoCfe2));
         AssignAttri("", false, "AV14opcaoCfe2", AV14opcaoCfe2);
         AV15opcaoCfe3 = StringUtil.StrToBool( StringUtil.BoolToStr( AV15opcaoCfe3));
         AssignAttri("", false, "AV15opcaoCfe3", AV15opcaoCfe3);
         AV16opcaoCfe4 = StringUtil.StrToBool( StringUtil.BoolToStr( AV16opcaoCfe4));
         AssignAttri("", false, "AV16opcaoCfe4", AV16opcaoCfe4);
         AV17opcaoCfe5 = StringUtil.StrToBool( StringUtil.BoolToStr( AV17opcaoCfe5));
         AssignAttri("", false, "AV17opcaoCfe5", AV17opcaoCfe5);
         AV18opcaoCfe6 = StringUtil.StrToBool( StringUtil.BoolToStr( AV18opcaoCfe6));
         AssignAttri("", false, "AV18opcaoCfe6", AV18opcaoCfe6);
      }

      /// <summary>
      /// The refresh path: integrity hooks around RFF82, with the footer hashes sent only in full
      /// Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFF82( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the same two values as before_start_formulas without touching the checkboxes.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV78Pgmdesc = "Certificación Simplificada";
         AV77Pgmname = "FENRAVIK";
      }

      /// <summary>
      /// gxdyncontrolsrefreshing is true only while the checkboxes are resent. The load event and
      /// WBF80 run only when no navigation or user return is pending. A navigation queued by
      /// E11F82, through the rights check or S112, therefore skips the markup.
      /// </summary>
      protected void RFF82( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E15F82 ();
            WBF80( ) ;
         }
      }

      protected void send_integrity_lvl_hashesF82( )
      {
      }

      /// <summary>
      /// Sets the program name and description before E11F82 runs. E11F82 needs AV77Pgmname for the
      /// rights check and for the pelnora004 link.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV78Pgmdesc = "Certificación Simplificada";
         AV77Pgmname = "FENRAVIK";
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start sequence: formulas, then the start event, with wbGlbDoneStart 0 while it runs and 1
      /// after. On a POST, the six checkbox values are then read from the posted fields vOPCAOCFE1
      /// to vOPCAOCFE6. These replace what E11F82 set, so E12F82 works with the posted choices. On
      /// a GET only the dynamic-load hook runs.
      /// </summary>
      protected void STRUPF80( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E11F82 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV13opcaoCfe1 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe1_Internalname));
            AssignAttri("", false, "AV13opcaoCfe1", AV13opcaoCfe1);
            AV14opcaoCfe2 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe2_Internalname));
            AssignAttri("", false, "AV14opcaoCfe2", AV14opcaoCfe2);
            AV15opcaoCfe3 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe3_Internalname));
            AssignAttri("", false, "AV15opcaoCfe3", AV15opcaoCfe3);
            AV16opcaoCfe4 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe4_Internalname));
            AssignAttri("", false, "AV16opcaoCfe4", AV16opcaoCfe4);
            AV17opcaoCfe5 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe5_Internalname));
            AssignAttri("", false, "AV17opcaoCfe5", AV17opcaoCfe5);
            AV18opcaoCfe6 = StringUtil.StrToBool( cgiGet( chkavOpcaocfe6_Internalname));
            AssignAttri("", false, "AV18opcaoCfe6", AV18opcaoCfe6);
            // The site key is reloaded after the posted values are read.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event E11F82 directly.
      /// </summary>
      protected void GXStart( )
      {
         E11F82 ();
      }

      /// <summary>
      /// Start event, run on every request through STRUPF80. After the rights check and the S112
      /// company check, it records the breadcrumb and sets the title and explanation. It then
      /// numbers the seven steps and sets their texts. Finally it forces the first document group
      /// on and locks it, and hides section 3 until a successful Confirmar.
      /// </summary>
      protected void E11F82( )
      {
         returnInSub = false;
         // pnuc002 returns the user's rights for this program name; only the consult right is
         // checked here, and a zero value sends the user to pelnora004.
         new pnuc002(context ).execute(  AV77Pgmname, out  AV8ObjUsrConsultar, out  AV9ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV11ObjUsrExcluir) ;
         if ( 0 == AV8ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The link to pelnora004 carries two parameters, 1 and the program name, in the encrypted
            // query string, with a 6-character checksum appended before encryption so the target
            // can reject altered links.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV77Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills AV19VariaveisGlobais by reference. Its Codigoempresa, Rucempresa and
         // Emprazsocial are the values that S112, E12F82, S122 and S132 use.
         new pnuc004(context ).execute(  2, ref  AV19VariaveisGlobais) ;
         // S112 may queue a redirect to pelnora140 when the company is not fit for this test phase.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The breadcrumb is stored as XML in the session under "Bread" so the master page can
         // show this page and a link back to pelnora140.
         AV5SDTBRead.gxTpr_Nometelaatual = AV78Pgmdesc;
         // The breadcrumb is resent to the client after each of its three properties changes, then
         // stored in the session.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTBRead", AV5SDTBRead);
         AV5SDTBRead.gxTpr_Nometelaanterior1 = "Tipo de Certificación";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTBRead", AV5SDTBRead);
         AV5SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora140.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTBRead", AV5SDTBRead);
         AV12WebSession.Set("Bread", AV5SDTBRead.ToXml(false, true, "", ""));
         // Example: with the description "Certificación Simplificada" and a company name " Norte
         // ", the title becomes "Certificación Simplificada de la empresa Norte".
         lblTxttitulo_Caption = AV78Pgmdesc+" de la empresa "+StringUtil.Trim( AV19VariaveisGlobais.gxTpr_Emprazsocial);
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // The message label is cleared on each start. S122 and S132 fill it when a step fails.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         GXt_char1 = "";
         // pnuc037 turns a text and a code into a caption through GXt_char1. This call passes 4;
         // the error texts in S122 and S132 pass 3, and the success text in S132 passes 1.
         new pnuc037(context ).execute(  "En esa pantalla está automatizado el proceso para cumplir con la fase de \"Pruebas de simulación simplificada\" de la certificación de DGI. Antes de empezar ese proceso es necesario que ya tenga completado el formulario de la postulación en el sitio web de DGI. Recordamos también que la certificación debe ser hecha siempre con la Casa Principal de la empresa.",  4,  "", out  GXt_char1) ;
         lblTxtmensagem2_Caption = GXt_char1;
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         // Each step number comes from one HTML template whose %1 is replaced by
         // StringUtil.Format. For step 3, the caption becomes the circle_number div holding 3.
         AV6modeloItem = "<div class=\"circle_number\" style=\"float: left; margin-right: 5px;\">%1</div>";
         lblItem1_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "1", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem1_Internalname, "Caption", lblItem1_Caption, true);
         lblItem2_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "2", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem2_Internalname, "Caption", lblItem2_Caption, true);
         lblItem3_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "3", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem3_Internalname, "Caption", lblItem3_Caption, true);
         lblItem4_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "4", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem4_Internalname, "Caption", lblItem4_Caption, true);
         lblItem5_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "5", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem5_Internalname, "Caption", lblItem5_Caption, true);
         lblItem6_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "6", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem6_Internalname, "Caption", lblItem6_Caption, true);
         lblItem7_Caption = StringUtil.Format( StringUtil.Trim( AV6modeloItem), "7", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblItem7_Internalname, "Caption", lblItem7_Caption, true);
         // AV7DgiSite is used only as the link target inside the step-2 text.
         AV7DgiSite = "https://www.efactura.dgi.gub.uy/Certificacion/CertificacionCertificacion?es";
         lblTextoitem1_Caption = "Antes de más nada es necesario solicitar licencia de “Homologación” en DorraVia y limpiar la base de datos. Eso es necesario hacer en la pantalla de “Gestión de Empresas” en la opción de Licenciamiento. Caso no tenga acceso a esa opción contacte el administrador de la aplicación.";
         AssignProp("", false, lblTextoitem1_Internalname, "Caption", lblTextoitem1_Caption, true);
         lblTextoitem2_Caption = "Es necesario ingresar en el <a href=\""+AV7DgiSite+"\" target=\"_blank\">Portal eFactura de DGI</a> en Homologación > Certificación y poner un clic en el botón “Ingresar”. Eso es necesario para que DGI esté lista para recibir los comprobantes de la certificación que serán enviados por DorraVia. Caso usted ya intentó hacer el proceso en DGI y no finalizó, recomendamos que ponga un clic en la opción “Reiniciar pruebas” en el sitio de DGI antes de poner un clic en “Ingresar”.";
         AssignProp("", false, lblTextoitem2_Internalname, "Caption", lblTextoitem2_Caption, true);
         lblTextoitem3_Caption = "Seleccione los tipos de comprobantes informados en la solicitud de postulación en la DGI.";
         AssignProp("", false, lblTextoitem3_Internalname, "Caption", lblTextoitem3_Caption, true);
         lblTextoitem4_Caption = "Haga un clic en la opción “Confirmar” para que los comprobantes solicitados y el reporte diario sean enviados para DGI cumpliendo con la fase de “Pruebas de Simulación”.";
         AssignProp("", false, lblTextoitem4_Internalname, "Caption", lblTextoitem4_Caption, true);
         lblTextoitem5_Caption = "Ahora es necesario ingresar en el Portal eFactura de DGI en Homologación > Certificación y mirar si la fase de “Pruebas de simulación simplificada” está concluída. En caso de error haga clic en la opción \"Reiniciar pruebas\" en la pantalla de DGI y en DorraVia.";
         AssignProp("", false, lblTextoitem5_Internalname, "Caption", lblTextoitem5_Caption, true);
         lblTextoitem6_Caption = "Será solicitado ahora la aprobación del proveedor habilitado. A la brevedad usted recibirá un correo confirmando la autorización. Ni bien reciba ese correo, es necesario que usted acepte la \"Declaración de cumplimiento de requisitos técnicos (Postulante)\" en el sitio web de DGI.";
         AssignProp("", false, lblTextoitem6_Internalname, "Caption", lblTextoitem6_Caption, true);
         lblTextoitem7_Caption = "¡Listo! DGI notificará cuando esté autorizado como Receptor/Emisor electrónico y a partir del primero día del mes siguiente ya podrá estar emitiendo comprobantes fiscales electrónicos.";
         AssignProp("", false, lblTextoitem7_Internalname, "Caption", lblTextoitem7_Caption, true);
         // The first group is forced on and its checkbox disabled. wb_table1_6_F82 renders that
         // checkbox with chkavOpcaocfe1.Enabled, while the other five are written as enabled.
         AV13opcaoCfe1 = true;
         AssignAttri("", false, "AV13opcaoCfe1", AV13opcaoCfe1);
         chkavOpcaocfe1.Enabled = 0;
         AssignProp("", false, chkavOpcaocfe1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavOpcaocfe1.Enabled), 5, 0), true);
         // Section 3, which holds the closing steps and the Listo and Reiniciar buttons, stays
         // hidden until S132 finishes without error.
         divSection3_Visible = 0;
         AssignProp("", false, divSection3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection3_Visible), 5, 0), true);
      }

      /// <summary>
      /// Confirmar handler. After two preparatory calls it runs S122 once per checked group, in a
      /// fixed order and only while AV40isError is false. Then S132 does the voiding and the daily
      /// report, and pnuc380 is called again with its flags reversed. An error in any step leaves
      /// AV40isError true: the remaining groups are skipped and S132 does nothing. The final
      /// pnuc380 call runs in either case.
      /// </summary>
      protected void E12F82( )
      {
         returnInSub = false;
         // pnuc379 receives the company code and Rucempresa, and the first pnuc380 call receives
         // the code with false and true. Both calls happen before any document is sent.
         new pnuc379(context ).execute(  AV19VariaveisGlobais.gxTpr_Codigoempresa,  AV19VariaveisGlobais.gxTpr_Rucempresa) ;
         // The error flag also arrives from the hidden field vISERROR. Resetting it here is what
         // lets the first checked group run.
         AV40isError = false;
         AssignAttri("", false, "AV40isError", AV40isError);
         new pnuc380(context ).execute(  AV19VariaveisGlobais.gxTpr_Codigoempresa,  false,  true) ;
         // AV60auxMsg2 collects the names of the groups sent, joined by " - ", and later fills %1
         // of the success text. Example: starting empty with groups 1 and 3 checked, it becomes
         // "e-Ticket - e-Factura - e-Resguardo".
         if ( AV13opcaoCfe1 && ! AV40isError )
         {
            AV60auxMsg2 = "e-Ticket - e-Factura";
            AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            // AV27xmlNome is the template file that S122 reads under the Certificacion folder.
            AV27xmlNome = "SetBasico.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV14opcaoCfe2 && ! AV40isError )
         {
            // The blank check decides whether a separator goes before the new name, so the first
            // group sent starts the list without one.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60auxMsg2)) )
            {
               AV60auxMsg2 += " - e-Remito";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            else
            {
               AV60auxMsg2 += "e-Remito";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            AV27xmlNome = "Remito.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV15opcaoCfe3 && ! AV40isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60auxMsg2)) )
            {
               AV60auxMsg2 += " - e-Resguardo";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            else
            {
               AV60auxMsg2 += "e-Resguardo";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            AV27xmlNome = "Resguardo.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV16opcaoCfe4 && ! AV40isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60auxMsg2)) )
            {
               AV60auxMsg2 += " - Exportación";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            else
            {
               AV60auxMsg2 += "Exportación";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            AV27xmlNome = "Exportacion.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV17opcaoCfe5 && ! AV40isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60auxMsg2)) )
            {
               AV60auxMsg2 += " - Cuenta Ajena";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            else
            {
               AV60auxMsg2 += "Cuenta Ajena";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            AV27xmlNome = "CuentaAjena.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV18opcaoCfe6 && ! AV40isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60auxMsg2)) )
            {
               AV60auxMsg2 += " - e-Boleta";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            else
            {
               AV60auxMsg2 += "e-Boleta";
               AssignAttri("", false, "AV60auxMsg2", AV60auxMsg2);
            }
            AV27xmlNome = "Boleta.xml";
            AssignAttri("", false, "AV27xmlNome", AV27xmlNome);
            S122 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Second pnuc380 call, with the flags reversed. It is made after S132 whether or not a
         // step failed.
         new pnuc380(context ).execute(  AV19VariaveisGlobais.gxTpr_Codigoempresa,  true,  false) ;
      }

      /// <summary>
      /// The "Listo" button leaves this page for pelnora130.
      /// </summary>
      protected void E13F82( )
      {
         returnInSub = false;
         CallWebObject(formatLink("pelnora130.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Reiniciar pruebas handler. It navigates to this same page without parameters, so the next
      /// request starts over with E11F82 and section 3 hidden again.
      /// </summary>
      protected void E14F82( )
      {
         returnInSub = false;
         CallWebObject(formatLink("fenravik.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Sends one document group. It builds the template path, reads the file line by line into
      /// AV21xml and replaces the placeholders. It then converts the XML with pcfe061, sends it
      /// with pcfe069 and checks each returned document. Example: folder "files " and AV27xmlNome
      /// "Remito.xml" give "files\Certificacion\Remito.xml". AV22file, created with the site's
      /// physical path, resolves this to an absolute name.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV26Diretorio = StringUtil.Trim( AV70ParDirArquivos);
         AV26Diretorio = AV26Diretorio + "\\Certificacion\\" + StringUtil.Trim( AV27xmlNome);
         AV22file.Source = AV26Diretorio;
         AV23arquivo = AV22file.GetAbsoluteName();
         // dfropen returns 0 when the file opens. Otherwise AV21xml stays empty and the steps
         // below run on an empty string.
         AV24auxNumeric = context.FileIOInstance.dfropen( AV23arquivo, 1024, "", "", "");
         AV21xml = "";
         if ( AV24auxNumeric == 0 )
         {
            // Each dfrgtxt call reads the next line into AV25auxLongvarchar, and a newline is
            // appended after every line. The final Trim removes the trailing newline.
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV25auxLongvarchar, 0);
               AV24auxNumeric = GXt_int2;
               AV21xml = AV21xml + AV25auxLongvarchar + StringUtil.NewLine( );
            }
            AV24auxNumeric = context.FileIOInstance.dfrclose( );
            AV21xml = StringUtil.Trim( AV21xml);
         }
         // S142 must run before the replacements because it computes the two date strings they
         // use.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The company code is printed with Str at width 10 and trimmed, so code 57 becomes "57".
         // The two dates arrive as yyyy-mm-dd strings.
         AV21xml = StringUtil.StringReplace( AV21xml, "#EmpCodigo#", StringUtil.Trim( StringUtil.Str( (decimal)(AV19VariaveisGlobais.gxTpr_Codigoempresa), 10, 0)));
         AV21xml = StringUtil.StringReplace( AV21xml, "#DataOntem#", StringUtil.Trim( AV31auxDateOntem));
         AV21xml = StringUtil.StringReplace( AV21xml, "#DataAtual#", StringUtil.Trim( AV30auxDateHoje));
         // The filled XML is loaded into the input structure, and pcfe061 converts it into the
         // send structure. pcfe069 then sends it with the company code and AV37ParmCFEtipo 0. The
         // temporaries GXt_SdtSDTEnvioCFE3 and GXt_SdtSDTEnvioCFERetorno4 carry the out values
         // back into the AV fields.
         AV39SDTEntradaEnvioCFE.FromXml(AV21xml, null, "", "");
         GXt_SdtSDTEnvioCFE3 = AV38SDTEnvioCFE;
         new pcfe061(context ).execute(  AV39SDTEntradaEnvioCFE, out  GXt_SdtSDTEnvioCFE3) ;
         AV38SDTEnvioCFE = GXt_SdtSDTEnvioCFE3;
         AV37ParmCFEtipo = 0;
         GXt_SdtSDTEnvioCFERetorno4 = AV36SDTEnvioCFERetorno;
         new pcfe069(context ).execute(  AV19VariaveisGlobais.gxTpr_Codigoempresa,  AV37ParmCFEtipo,  0,  "",  AV38SDTEnvioCFE,  3,  false,  0,  0, out  GXt_SdtSDTEnvioCFERetorno4) ;
         AV36SDTEnvioCFERetorno = GXt_SdtSDTEnvioCFERetorno4;
         // The flag is reset so that it reflects only this send. The loop then walks the returned
         // list starting at index 1.
         AV40isError = false;
         AssignAttri("", false, "AV40isError", AV40isError);
         AV79GXV1 = 1;
         // An empty returned list leaves AV40isError false. The first document whose status is
         // neither 4 nor 5 sets the error, shows the error text and ends the subroutine without
         // checking the rest.
         while ( AV79GXV1 <= AV36SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            AV63CFERetorno = ((SdtSDTEnvioCFERetorno_CFE)AV36SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV79GXV1));
            if ( ( AV63CFERetorno.gxTpr_Cfestatus != 4 ) && ( AV63CFERetorno.gxTpr_Cfestatus != 5 ) )
            {
               AV40isError = true;
               AssignAttri("", false, "AV40isError", AV40isError);
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Un o más CFE no fueron autorizados por la DGI. Revise el retorno del envío para mirar el motivo del error. Recomendamos que ponga un clic en “Reiniciar pruebas” en el sitio web de DGI y intente nuevamente hacer el proceso.",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               return  ;
            }
            AV79GXV1 = (int)(AV79GXV1+1);
         }
      }

      /// <summary>
      /// Reads the company's environment and license status, the files folder and the tax-service
      /// status. It queues a redirect to pelnora140 unless the environment is 2, the status is not 2
      /// (offline), and the license status is not blank.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // Takes the first EMPRESA row that cursor 0 returns, ordered by EmpCodigo, and keeps its
         // environment and license status. If there is no row, both AV fields keep their previous
         // values, 0 and empty after initialize, so the redirect below is taken.
         pr_default.execute(0, new Object[] {AV19VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = H00F82_A1EmpCodigo[0];
            A451EmpAmbiente = H00F82_A451EmpAmbiente[0];
            A1435EmpStatusLicenca = H00F82_A1435EmpStatusLicenca[0];
            AV20EmpAmbiente = A451EmpAmbiente;
            AV75EmpStatusLicenca = A1435EmpStatusLicenca;
            break;
         }
         pr_default.close(0);
         AV61isDGIOffline = false;
         // Cursor 1 reads the PARAMETROS row with ParCodigo 1, giving the files folder for S122
         // and the DGI status. The folder's signed token is written again because the value has
         // just been loaded.
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A246ParDirArquivos = H00F83_A246ParDirArquivos[0];
            A1537ParStatusDGI = H00F83_A1537ParStatusDGI[0];
            n1537ParStatusDGI = H00F83_n1537ParStatusDGI[0];
            AV70ParDirArquivos = A246ParDirArquivos;
            AssignAttri("", false, "AV70ParDirArquivos", AV70ParDirArquivos);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARDIRARQUIVOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70ParDirArquivos, "")), context));
            // A status of 2 marks the service offline. Any other value leaves AV61isDGIOffline
            // false, as set just before the query.
            if ( A1537ParStatusDGI == 2 )
            {
               AV61isDGIOffline = true;
            }
            break;
         }
         pr_default.close(1);
         // Example: environment 2, status 1 and license "A" pass. Environment 1, status 2 or a
         // blank license each queue the redirect to pelnora140.
         if ( ( AV20EmpAmbiente != 2 ) || AV61isDGIOffline || String.IsNullOrEmpty(StringUtil.RTrim( AV75EmpStatusLicenca)) )
         {
            CallWebObject(formatLink("pelnora140.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Builds yyyy-mm-dd strings for the day before and for the date pnuc140 returns. Yesterday
      /// is that date minus 86400 seconds with the time reset. On the first day of a month it
      /// therefore falls on the last day of the previous month, and on the first of January it
      /// falls in the previous year. Month and day are padded to two digits, so month 7 and day 9
      /// give "-07-09" after the four-digit year.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // Both strings are cleared first. S122 fills its placeholders from them.
         AV31auxDateOntem = "";
         AssignAttri("", false, "AV31auxDateOntem", AV31auxDateOntem);
         AV30auxDateHoje = "";
         AssignAttri("", false, "AV30auxDateHoje", AV30auxDateHoje);
         GXt_dtime5 = DateTimeUtil.ResetTime( AV62DateOntem ) ;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         // TAdd with -86400 moves back one day, and ResetTime then drops the time part.
         AV62DateOntem = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime5, -86400));
         AV64auxYear = (short)(DateTimeUtil.Year( AV62DateOntem));
         // The month goes through Str and Val back to a number before the padding check. A value
         // below 10 gets a leading zero.
         AV68auxMonthVarChar = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV62DateOntem)), 10, 0);
         AV65auxMonth = (short)(Math.Round(NumberUtil.Val( AV68auxMonthVarChar, "."), 18, MidpointRounding.ToEven));
         AV66auxDay = (short)(DateTimeUtil.Day( AV62DateOntem));
         if ( AV65auxMonth < 10 )
         {
            AV68auxMonthVarChar = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV65auxMonth), 2, 0));
         }
         else
         {
            AV68auxMonthVarChar = StringUtil.Trim( StringUtil.Str( (decimal)(AV65auxMonth), 2, 0));
         }
         if ( AV66auxDay < 10 )
         {
            AV69auxDayVarChar = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV66auxDay), 2, 0));
         }
         else
         {
            AV69auxDayVarChar = StringUtil.Trim( StringUtil.Str( (decimal)(AV66auxDay), 2, 0));
         }
         AV31auxDateOntem = StringUtil.Trim( StringUtil.Str( (decimal)(AV64auxYear), 4, 0)) + "-" + StringUtil.Trim( AV68auxMonthVarChar) + "-" + StringUtil.Trim( AV69auxDayVarChar);
         AssignAttri("", false, "AV31auxDateOntem", AV31auxDateOntem);
         // The current date is read from pnuc140 a second time rather than derived from the first
         // value.
         GXt_dtime5 = DateTimeUtil.ResetTime( AV67DateHoje ) ;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         AV67DateHoje = DateTimeUtil.ResetTime( GXt_dtime5);
         AV64auxYear = (short)(DateTimeUtil.Year( AV67DateHoje));
         AV68auxMonthVarChar = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV67DateHoje)), 10, 0);
         AV65auxMonth = (short)(Math.Round(NumberUtil.Val( AV68auxMonthVarChar, "."), 18, MidpointRounding.ToEven));
         AV66auxDay = (short)(DateTimeUtil.Day( AV67DateHoje));
         if ( AV65auxMonth < 10 )
         {
            AV68auxMonthVarChar = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV65auxMonth), 2, 0));
         }
         else
         {
            AV68auxMonthVarChar = StringUtil.Trim( StringUtil.Str( (decimal)(AV65auxMonth), 2, 0));
         }
         if ( AV66auxDay < 10 )
         {
            AV69auxDayVarChar = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV66auxDay), 2, 0));
         }
         else
         {
            AV69auxDayVarChar = StringUtil.Trim( StringUtil.Str( (decimal)(AV66auxDay), 2, 0));
         }
         AV30auxDateHoje = StringUtil.Trim( StringUtil.Str( (decimal)(AV64auxYear), 4, 0)) + "-" + StringUtil.Trim( AV68auxMonthVarChar) + "-" + StringUtil.Trim( AV69auxDayVarChar);
         AssignAttri("", false, "AV30auxDateHoje", AV30auxDateHoje);
      }

      /// <summary>
      /// Runs after the groups. Without an error, it voids one document number and then creates and
      /// sends the daily report; with an error it does nothing. When every step succeeds, it swaps
      /// section 2 for section 3 and shows the success text listing the groups from AV60auxMsg2.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         if ( ! AV40isError )
         {
            // The voiding targets a fixed range: type 111, series "A", numbers 1 to 100. Cursor 2
            // takes the CAFEMPRESA row with those values for the company's Rucempresa that has the
            // highest CAESeq.
            AV72CAETipoCFE = 111;
            AssignAttri("", false, "AV72CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV72CAETipoCFE), 3, 0));
            AV45CFESerie = "A";
            AssignAttri("", false, "AV45CFESerie", AV45CFESerie);
            AV73CAENroIni = 1;
            AssignAttri("", false, "AV73CAENroIni", StringUtil.LTrimStr( (decimal)(AV73CAENroIni), 7, 0));
            AV74CAENroFim = 100;
            AssignAttri("", false, "AV74CAENroFim", StringUtil.LTrimStr( (decimal)(AV74CAENroFim), 7, 0));
            pr_default.execute(2, new Object[] {AV19VariaveisGlobais.gxTpr_Rucempresa, AV72CAETipoCFE, AV73CAENroIni, AV74CAENroFim, AV45CFESerie});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A30CAESeq = H00F84_A30CAESeq[0];
               A151CAENroFim = H00F84_A151CAENroFim[0];
               A150CAENroIni = H00F84_A150CAENroIni[0];
               A149CAESerie = H00F84_A149CAESerie[0];
               A155CAETipoCFE = H00F84_A155CAETipoCFE[0];
               A469CAERuc = H00F84_A469CAERuc[0];
               // Cursor 3 joins CAESEQUENCIAL with its association rows for that CAESeq, the
               // company and FxaCodigo 1, and reads only the first row. When either cursor finds
               // nothing, AV44EmpCAEProxNumUtilizar keeps its previous value, which is 0 after
               // initialize.
               pr_default.execute(3, new Object[] {A30CAESeq, AV19VariaveisGlobais.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A523FxaCodigo = H00F85_A523FxaCodigo[0];
                  A1382FsuEmpCodigo = H00F85_A1382FsuEmpCodigo[0];
                  A904EmpCAEProxNumUtilizar = H00F85_A904EmpCAEProxNumUtilizar[0];
                  A904EmpCAEProxNumUtilizar = H00F85_A904EmpCAEProxNumUtilizar[0];
                  AV44EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
                  break;
               }
               pr_default.close(3);
               break;
            }
            pr_default.close(2);
            // The request holds one range whose start and end are both the next number, so a
            // single number is voided. Example: next number 37 gives the range 37 to 37, and on
            // failure the text names "e-Factura A 37".
            AV41SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
            AV42SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
            AV41SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV19VariaveisGlobais.gxTpr_Codigoempresa;
            AV42SDTAnulacionCFE_CFE.gxTpr_Cfetipo = AV72CAETipoCFE;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTAnulacionCFE_CFE", AV42SDTAnulacionCFE_CFE);
            AV42SDTAnulacionCFE_CFE.gxTpr_Cfeserie = AV45CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTAnulacionCFE_CFE", AV42SDTAnulacionCFE_CFE);
            AV42SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = AV44EmpCAEProxNumUtilizar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTAnulacionCFE_CFE", AV42SDTAnulacionCFE_CFE);
            AV42SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV44EmpCAEProxNumUtilizar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTAnulacionCFE_CFE", AV42SDTAnulacionCFE_CFE);
            AV41SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV42SDTAnulacionCFE_CFE, 0);
            // pcfe036 returns the answers in AV43SDTAnulacionCFERetorno. Only the first answer is
            // read, and a non-blank Mensaje counts as a failure.
            new pcfe036(context ).execute(  AV41SDTAnulacionCFE, out  AV43SDTAnulacionCFERetorno) ;
            AV46SDTAnulacionCFERetorno_CFE = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV43SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
            {
               AV40isError = true;
               AssignAttri("", false, "AV40isError", AV40isError);
               AV71auxVarChar2 = "¡Error! Hubo un error en la anulación de la e-Factura A %1. Solicite licencia de “Homologación” limpiando la base de datos y intente realizar el proceso nuevamente.";
               AV71auxVarChar2 = StringUtil.Format( AV71auxVarChar2, StringUtil.Trim( StringUtil.Str( (decimal)(AV44EmpCAEProxNumUtilizar), 7, 0)), "", "", "", "", "", "", "", "");
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV71auxVarChar2,  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         if ( ! AV40isError )
         {
            // The report is for the date pnuc140 returns, with the time reset.
            GXt_dtime5 = AV58auxDateTime;
            new pnuc140(context ).execute( out  GXt_dtime5) ;
            AV58auxDateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( GXt_dtime5));
            AssignAttri("", false, "AV58auxDateTime", context.localUtil.TToC( AV58auxDateTime, 8, 5, 0, 3, "/", ":", " "));
            GXt_int2 = 0;
            GXt_char1 = "";
            // prpt001 creates the report for the Rucempresa, date and program name, and returns
            // its sequence in AV51RptSeq. Cursor 4 then looks up the REPORTDIARIO row with that
            // Rucempresa, date and sequence.
            new prpt001(context ).execute(  AV19VariaveisGlobais.gxTpr_Rucempresa,  AV58auxDateTime,  AV77Pgmname,  1, out  AV51RptSeq, out  AV48StatusReporte, out  GXt_int2, out  GXt_char1) ;
            AssignAttri("", false, "AV51RptSeq", StringUtil.LTrimStr( (decimal)(AV51RptSeq), 5, 0));
            AV54IsGerouReporte = false;
            // Both markers start false so that a missing row can be detected after the loop.
            AV84GXLvl355 = 0;
            pr_default.execute(4, new Object[] {AV19VariaveisGlobais.gxTpr_Rucempresa, AV58auxDateTime, AV51RptSeq});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A390RptSeq = H00F86_A390RptSeq[0];
               A389RptDtaAssinatura = H00F86_A389RptDtaAssinatura[0];
               A388RptRucEmi = H00F86_A388RptRucEmi[0];
               A439RptRepCodigo = H00F86_A439RptRepCodigo[0];
               n439RptRepCodigo = H00F86_n439RptRepCodigo[0];
               AV84GXLvl355 = 1;
               AV54IsGerouReporte = true;
               AV49RptRucEmi = A388RptRucEmi;
               AV50RptDtaAssinatura = A389RptDtaAssinatura;
               AV51RptSeq = A390RptSeq;
               AssignAttri("", false, "AV51RptSeq", StringUtil.LTrimStr( (decimal)(AV51RptSeq), 5, 0));
               AV52RptRepCodigo = A439RptRepCodigo;
               break;
            }
            pr_default.close(4);
            // No matching row means the run is marked as failed, and prpt006 is not called.
            if ( AV84GXLvl355 == 0 )
            {
               AV40isError = true;
               AssignAttri("", false, "AV40isError", AV40isError);
            }
            if ( AV54IsGerouReporte )
            {
               // prpt006 sends the report, and its out value replaces AV40isError. A failed send
               // therefore shows the report error text below.
               new prpt006(context ).execute(  0,  AV49RptRucEmi,  AV50RptDtaAssinatura,  AV51RptSeq,  AV52RptRepCodigo, out  AV57AuxStatusReporte, out  AV40isError, out  AV53ErrorDsc) ;
               AssignAttri("", false, "AV40isError", AV40isError);
            }
            if ( AV40isError )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Hubo un error en la generación/envío del reporte diario. Revise las notificaciones del sistema y los detalles del Reporte Diario para mirar el motivo del error. Recomendamos que ponga un clic en “Reiniciar pruebas” en el sitio web de DGI y intente nuevamente hacer el proceso.",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // On success, section 2 with the checkboxes is hidden and section 3 with the last steps
         // is shown. %1 of the success text is replaced by AV60auxMsg2; with "e-Ticket -
         // e-Factura" the text starts "Los comprobantes (e-Ticket - e-Factura) y el reporte
         // diario...".
         if ( ! AV40isError )
         {
            divSection2_Visible = 0;
            AssignProp("", false, divSection2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection2_Visible), 5, 0), true);
            divSection3_Visible = 1;
            AssignProp("", false, divSection3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection3_Visible), 5, 0), true);
            AV59auxMsg = "Los comprobantes (%1) y el reporte diario fueron enviados correctamente para la DGI. Siga con los últimos pasos de la certificación.";
            AV59auxMsg = StringUtil.Format( AV59auxMsg, AV60auxMsg2, "", "", "", "", "", "", "", "");
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV59auxMsg,  1,  "", out  GXt_char1) ;
            lblTxtmensagem3_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem3_Internalname, "Caption", lblTxtmensagem3_Caption, true);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event. It only resets returnInSub, and runs from RFF82 on each refresh and from the
      /// LOAD event.
      /// </summary>
      protected void E15F82( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Second table, inside section 3: the success message, steps 5 to 7 and a nested table
      /// holding the two buttons. It leaves its last cell open for wb_table3_93_F82. That cell is
      /// closed by wb_table3_93_F82e, which then calls wb_table2_64_F82e.
      /// </summary>
      protected void wb_table2_64_F82( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table is set to 100% width, and LTrimStr prints 100 without padding.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px;width:1px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem3_Internalname, lblTxtmensagem3_Caption, "", "", lblTxtmensagem3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\" class='recuo40px'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Próximos pasos a continuación:", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='classref'>") ;
            GxWebStd.gx_label_ctrl( context, lblItem5_Internalname, lblItem5_Caption, "", "", lblItem5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem5_Internalname, lblTextoitem5_Caption, "", "", lblTextoitem5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem6_Internalname, lblItem6_Caption, "", "", lblItem6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem6_Internalname, lblTextoitem6_Caption, "", "", lblTextoitem6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem7_Internalname, lblItem7_Caption, "", "", lblItem7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem7_Internalname, lblTextoitem7_Caption, "", "", lblTextoitem7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            wb_table3_93_F82( true) ;
         }
         else
         {
            wb_table3_93_F82( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and body left open by wb_table2_64_F82, then passes wbgen on to the
      /// end of the chain.
      /// </summary>
      protected void wb_table3_93_F82e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_64_F82e( true) ;
         }
         else
         {
            wb_table2_64_F82e( false) ;
         }
      }

      /// <summary>
      /// Button table. Listo posts the INICIO event, handled by E13F82, and Reiniciar pruebas posts
      /// REINICIA, handled by E14F82. Both event strings use the same E...'.' form that EVTF82
      /// parses.
      /// </summary>
      protected void wb_table3_93_F82( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            ClassString = "btn-primario btn-md";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttListo_Internalname, "", "Listo", bttListo_Jsonclick, 5, "Listo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'INICIO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:15px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'',0)\"";
            ClassString = "btn-secundario btn-md";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttReiniciar_Internalname, "", "Reiniciar pruebas", bttReiniciar_Jsonclick, 5, "Reiniciar pruebas", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'REINICIA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_93_F82e( true) ;
         }
         else
         {
            wb_table3_93_F82e( false) ;
         }
      }

      /// <summary>
      /// First table, inside section 2: the explanation text, steps 1 to 3, the six group
      /// checkboxes, step 4 and the Confirmar button. Each checkbox is written under its internal
      /// name, vOPCAOCFE1 to vOPCAOCFE6, the fields that STRUPF80 reads back on POST. The method
      /// ends with wb_table1_6_F82e, which closes section 2 and continues the chain.
      /// </summary>
      protected void wb_table1_6_F82( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px;width:1px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\" class='recuo40px'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Para cumplir con la fase de “Pruebas de simulación simplificada” haga los pasos a continuación:", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem1_Internalname, lblItem1_Caption, "", "", lblItem1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem1_Internalname, lblTextoitem1_Caption, "", "", lblTextoitem1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem2_Internalname, lblItem2_Caption, "", "", lblItem2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem2_Internalname, lblTextoitem2_Caption, "", "", lblTextoitem2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem3_Internalname, lblItem3_Caption, "", "", lblItem3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem3_Internalname, lblTextoitem3_Caption, "", "", lblTextoitem3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Only this checkbox takes its enabled state from chkavOpcaocfe1.Enabled, which E11F82
            // sets to 0. The value written is the current AV13opcaoCfe1 as "true" or "false".
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe1_Internalname, StringUtil.BoolToStr( AV13opcaoCfe1), "", "", 1, chkavOpcaocfe1.Enabled, "true", " e-Ticket, Nota de Crédito de e-Ticket, Nota de Débito de e-Ticket, e-Factura, Nota de Crédito de e-Factura, Nota de Débito de e-Factura", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(35, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,35);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe2_Internalname, StringUtil.BoolToStr( AV14opcaoCfe2), "", "", 1, 1, "true", " e-Remito", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(38, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,38);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe3_Internalname, StringUtil.BoolToStr( AV15opcaoCfe3), "", "", 1, 1, "true", " e-Resguardo", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(41, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,41);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\" class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe4_Internalname, StringUtil.BoolToStr( AV16opcaoCfe4), "", "", 1, 1, "true", " e-Factura de Exportación, Nota de Crédito de e-Factura de Exportación, Nota de Débito de e-Factura de Exportación, e-Remito de Exportación", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(44, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,44);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe5_Internalname, StringUtil.BoolToStr( AV17opcaoCfe5), "", "", 1, 1, "true", " e-Ticket Venta Cta Ajena, Nota de Crédito de e-Ticket Venta Cta Ajena, Nota de Débito de e-Ticket Venta Cta Ajena, e-Factura Venta Cta Ajena, Nota de Crédito de e-Factura Venta Cta Ajena, Nota de Débito de e-Factura Venta Cta Ajena", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(47, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,47);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavOpcaocfe6_Internalname, StringUtil.BoolToStr( AV18opcaoCfe6), "", "", 1, 1, "true", " e-Boleta de Entrada, Nota de Crédito de e-Boleta de Entrada, Nota de Débito de e-Boleta de Entrada", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(50, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,50);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblItem4_Internalname, lblItem4_Caption, "", "", lblItem4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_FENRAVIK.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoitem4_Internalname, lblTextoitem4_Caption, "", "", lblTextoitem4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='classref'>") ;
            context.WriteHtmlText( "<td class='recuo40px'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
            ClassString = "btn-primario btn-md";
            StyleString = "";
            // Confirmar posts "E'CONFIRMAR'.", which EVTF82 maps to E12F82.
            GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", bttBtnconfirmar_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_FENRAVIK.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_F82e( true) ;
         }
         else
         {
            wb_table1_6_F82e( false) ;
         }
      }

      /// <summary>
      /// Creates the objects and default values for a call from another program. The parameter
      /// array is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page embedded in another response. It swaps in a local message list and restores
      /// the caller's list at the end. It sets nGotPars to 1, the value INITWEB checks, and
      /// nGXWrapped to 1, so WBF80 writes the head and opens the form and WEF82 closes it. The
      /// markup goes to the context's output, and the returned string is empty.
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
         PAF82( ) ;
         WSF82( ) ;
         WEF82( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then each script in Form.Jscriptsrc, walked from index 1 to
      /// Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202662321225584", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Scripts added after the form closes: the message texts and the page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("fenravik.js", "?202662321225584", false, true);
      }

      /// <summary>
      /// Names each checkbox after its posted field, vOPCAOCFE1 to vOPCAOCFE6, clears the captions
      /// and sends the current values to the client. The names equal the internal names from
      /// init_default_properties, which are what STRUPF80 uses to read the POST.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavOpcaocfe1.Name = "vOPCAOCFE1";
         chkavOpcaocfe1.WebTags = "";
         chkavOpcaocfe1.Caption = "";
         AssignProp("", false, chkavOpcaocfe1_Internalname, "TitleCaption", chkavOpcaocfe1.Caption, true);
         chkavOpcaocfe1.CheckedValue = "false";
         AV13opcaoCfe1 = StringUtil.StrToBool( StringUtil.BoolToStr( AV13opcaoCfe1));
         AssignAttri("", false, "AV13opcaoCfe1", AV13opcaoCfe1);
         chkavOpcaocfe2.Name = "vOPCAOCFE2";
         chkavOpcaocfe2.WebTags = "";
         chkavOpcaocfe2.Caption = "";
         AssignProp("", false, chkavOpcaocfe2_Internalname, "TitleCaption", chkavOpcaocfe2.Caption, true);
         chkavOpcaocfe2.CheckedValue = "false";
         AV14opcaoCfe2 = StringUtil.StrToBool( StringUtil.BoolToStr( AV14opcaoCfe2));
         AssignAttri("", false, "AV14opcaoCfe2", AV14opcaoCfe2);
         chkavOpcaocfe3.Name = "vOPCAOCFE3";
         chkavOpcaocfe3.WebTags = "";
         chkavOpcaocfe3.Caption = "";
         AssignProp("", false, chkavOpcaocfe3_Internalname, "TitleCaption", chkavOpcaocfe3.Caption, true);
         chkavOpcaocfe3.CheckedValue = "false";
         AV15opcaoCfe3 = StringUtil.StrToBool( StringUtil.BoolToStr( AV15opcaoCfe3));
         AssignAttri("", false, "AV15opcaoCfe3", AV15opcaoCfe3);
         chkavOpcaocfe4.Name = "vOPCAOCFE4";
         chkavOpcaocfe4.WebTags = "";
         chkavOpcaocfe4.Caption = "";
         AssignProp("", false, chkavOpcaocfe4_Internalname, "TitleCaption", chkavOpcaocfe4.Caption, true);
         chkavOpcaocfe4.CheckedValue = "false";
         AV16opcaoCfe4 = StringUtil.StrToBool( StringUtil.BoolToStr( AV16opcaoCfe4));
         AssignAttri("", false, "AV16opcaoCfe4", AV16opcaoCfe4);
         chkavOpcaocfe5.Name = "vOPCAOCFE5";
         chkavOpcaocfe5.WebTags = "";
         chkavOpcaocfe5.Caption = "";
         AssignProp("", false, chkavOpcaocfe5_Internalname, "TitleCaption", chkavOpcaocfe5.Caption, true);
         chkavOpcaocfe5.CheckedValue = "false";
         AV17opcaoCfe5 = StringUtil.StrToBool( StringUtil.BoolToStr( AV17opcaoCfe5));
         AssignAttri("", false, "AV17opcaoCfe5", AV17opcaoCfe5);
         chkavOpcaocfe6.Name = "vOPCAOCFE6";
         chkavOpcaocfe6.WebTags = "";
         chkavOpcaocfe6.Caption = "";
         AssignProp("", false, chkavOpcaocfe6_Internalname, "TitleCaption", chkavOpcaocfe6.Caption, true);
         chkavOpcaocfe6.CheckedValue = "false";
         AV18opcaoCfe6 = StringUtil.StrToBool( StringUtil.BoolToStr( AV18opcaoCfe6));
         AssignAttri("", false, "AV18opcaoCfe6", AV18opcaoCfe6);
      }

      /// <summary>
      /// Internal names are the HTML ids used by the render methods and by AssignProp. TXTMENSAGEM,
      /// SECTION2, SECTION3 and TXTMENSAGEM3 are also the ctrl names in the Confirmar output list
      /// of InitializeDynEvents.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection1_Internalname = "SECTION1";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblItem1_Internalname = "ITEM1";
         lblTextoitem1_Internalname = "TEXTOITEM1";
         lblItem2_Internalname = "ITEM2";
         lblTextoitem2_Internalname = "TEXTOITEM2";
         lblItem3_Internalname = "ITEM3";
         lblTextoitem3_Internalname = "TEXTOITEM3";
         chkavOpcaocfe1_Internalname = "vOPCAOCFE1";
         chkavOpcaocfe2_Internalname = "vOPCAOCFE2";
         chkavOpcaocfe3_Internalname = "vOPCAOCFE3";
         chkavOpcaocfe4_Internalname = "vOPCAOCFE4";
         chkavOpcaocfe5_Internalname = "vOPCAOCFE5";
         chkavOpcaocfe6_Internalname = "vOPCAOCFE6";
         lblItem4_Internalname = "ITEM4";
         lblTextoitem4_Internalname = "TEXTOITEM4";
         bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
         tblTable1_Internalname = "TABLE1";
         divSection2_Internalname = "SECTION2";
         lblTxtmensagem3_Internalname = "TXTMENSAGEM3";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblItem5_Internalname = "ITEM5";
         lblTextoitem5_Internalname = "TEXTOITEM5";
         lblItem6_Internalname = "ITEM6";
         lblTextoitem6_Internalname = "TEXTOITEM6";
         lblItem7_Internalname = "ITEM7";
         lblTextoitem7_Internalname = "TEXTOITEM7";
         bttListo_Internalname = "LISTO";
         bttReiniciar_Internalname = "REINICIAR";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Default captions and visibility before any event runs. E11F82 replaces the placeholder
      /// captions. Both sections start visible until E11F82 hides section 3.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         chkavOpcaocfe6.Caption = "";
         chkavOpcaocfe5.Caption = "";
         chkavOpcaocfe4.Caption = "";
         chkavOpcaocfe3.Caption = "";
         chkavOpcaocfe2.Caption = "";
         chkavOpcaocfe1.Caption = "";
         lblTxtmensagem3_Caption = "txtMensagem3";
         chkavOpcaocfe1.Enabled = 1;
         lblTextoitem7_Caption = "textoItem7";
         lblTextoitem6_Caption = "textoItem6";
         lblTextoitem5_Caption = "textoItem5";
         lblTextoitem4_Caption = "textoItem4";
         lblTextoitem3_Caption = "textoItem3";
         lblTextoitem2_Caption = "textoItem2";
         lblTextoitem1_Caption = "textoItem1";
         lblItem7_Caption = "7";
         lblItem6_Caption = "6";
         lblItem5_Caption = "5";
         lblItem4_Caption = "4";
         lblItem3_Caption = "3";
         lblItem2_Caption = "2";
         lblItem1_Caption = "1";
         lblTxtmensagem2_Caption = "txtMensagem2";
         divSection3_Visible = 1;
         divSection2_Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxttitulo_Caption = "txtTitulo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Certificación Simplificada";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Client event metadata. For each event it gives the handler, the input values posted from
      /// the page and the output values sent back. REFRESH and the button events pass the six
      /// checkboxes both ways. 'CONFIRMAR' also takes the state fields from SendCloseFormHiddens,
      /// and returns the captions, visibility flags and working values that E12F82 changes.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV19VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV70ParDirArquivos',fld:'vPARDIRARQUIVOS',pic:'',type:'svchar'},{av:'AV25auxLongvarchar',fld:'vAUXLONGVARCHAR',pic:'',type:'vchar'},{av:'AV77Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]}");
         setEventMetadata("'CONFIRMAR'","{handler:'E12F82',iparms:[{av:'AV19VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV60auxMsg2',fld:'vAUXMSG2',pic:'',type:'svchar'},{av:'AV70ParDirArquivos',fld:'vPARDIRARQUIVOS',pic:'',type:'svchar'},{av:'AV27xmlNome',fld:'vXMLNOME',pic:'@!',type:'svchar'},{av:'AV25auxLongvarchar',fld:'vAUXLONGVARCHAR',pic:'',type:'vchar'},{av:'AV31auxDateOntem',fld:'vAUXDATEONTEM',pic:'',type:'svchar'},{av:'AV30auxDateHoje',fld:'vAUXDATEHOJE',pic:'',type:'svchar'},{av:'AV40isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'A469CAERuc',fld:'CAERUC',pic:'',type:'char'},{av:'A155CAETipoCFE',fld:'CAETIPOCFE',pic:'ZZ9',type:'int'},{av:'A149CAESerie',fld:'CAESERIE',pic:'@!',type:'svchar'},{av:'A150CAENroIni',fld:'CAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'A151CAENroFim',fld:'CAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'A1382FsuEmpCodigo',fld:'FSUEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A904EmpCAEProxNumUtilizar',fld:'EMPCAEPROXNUMUTILIZAR',pic:'ZZZZZZ9',type:'int'},{av:'AV77Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'A388RptRucEmi',fld:'RPTRUCEMI',pic:'',type:'char'},{av:'A389RptDtaAssinatura',fld:'RPTDTAASSINATURA',pic:'',type:'date'},{av:'A390RptSeq',fld:'RPTSEQ',pic:'ZZZZ9',type:'int'},{av:'A439RptRepCodigo',fld:'RPTREPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]");
         setEventMetadata("'CONFIRMAR'",",oparms:[{av:'AV40isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV60auxMsg2',fld:'vAUXMSG2',pic:'',type:'svchar'},{av:'AV27xmlNome',fld:'vXMLNOME',pic:'@!',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV72CAETipoCFE',fld:'vCAETIPOCFE',pic:'ZZ9',type:'int'},{av:'AV45CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV73CAENroIni',fld:'vCAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'AV74CAENroFim',fld:'vCAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'AV58auxDateTime',fld:'vAUXDATETIME',pic:'99/99/99 99:99',type:'dtime'},{av:'AV51RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'divSection2_Visible',ctrl:'SECTION2',prop:'Visible'},{av:'divSection3_Visible',ctrl:'SECTION3',prop:'Visible'},{av:'lblTxtmensagem3_Caption',ctrl:'TXTMENSAGEM3',prop:'Caption'},{av:'AV31auxDateOntem',fld:'vAUXDATEONTEM',pic:'',type:'svchar'},{av:'AV30auxDateHoje',fld:'vAUXDATEHOJE',pic:'',type:'svchar'},{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]}");
         setEventMetadata("'INICIO'","{handler:'E13F82',iparms:[{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]");
         setEventMetadata("'INICIO'",",oparms:[{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]}");
         setEventMetadata("'REINICIA'","{handler:'E14F82',iparms:[{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]");
         setEventMetadata("'REINICIA'",",oparms:[{av:'AV13opcaoCfe1',fld:'vOPCAOCFE1',pic:'',type:'boolean'},{av:'AV14opcaoCfe2',fld:'vOPCAOCFE2',pic:'',type:'boolean'},{av:'AV15opcaoCfe3',fld:'vOPCAOCFE3',pic:'',type:'boolean'},{av:'AV16opcaoCfe4',fld:'vOPCAOCFE4',pic:'',type:'boolean'},{av:'AV17opcaoCfe5',fld:'vOPCAOCFE5',pic:'',type:'boolean'},{av:'AV18opcaoCfe6',fld:'vOPCAOCFE6',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Closes this page's cursors. Connections are closed only by the instance that owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Creates every object and default value for a request. The one-element H00F8x arrays are
      /// the row buffers. They are handed to DataStoreProvider in cursor order 0 to 4, getResults
      /// writes each row into them, and S112 and S132 then copy the values out.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV19VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV60auxMsg2 = "";
         AV70ParDirArquivos = "";
         AV27xmlNome = "";
         AV25auxLongvarchar = "";
         AV31auxDateOntem = "";
         AV30auxDateHoje = "";
         A469CAERuc = "";
         A149CAESerie = "";
         AV77Pgmname = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV78Pgmdesc = "";
         GXEncryptionTmp = "";
         AV5SDTBRead = new SdtSDTBread(context);
         AV12WebSession = context.GetSession();
         AV6modeloItem = "";
         AV7DgiSite = "";
         AV26Diretorio = "";
         AV22file = new GxFile( context.GetPhysicalPath( ));
         AV23arquivo = "";
         AV21xml = "";
         AV39SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
         AV38SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         GXt_SdtSDTEnvioCFE3 = new SdtSDTEnvioCFE(context);
         AV36SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         GXt_SdtSDTEnvioCFERetorno4 = new SdtSDTEnvioCFERetorno(context);
         AV63CFERetorno = new SdtSDTEnvioCFERetorno_CFE(context);
         H00F82_A169ProCodigo = new long[1] ;
         H00F82_A1EmpCodigo = new long[1] ;
         H00F82_A451EmpAmbiente = new short[1] ;
         H00F82_A1435EmpStatusLicenca = new string[] {""} ;
         A1435EmpStatusLicenca = "";
         AV75EmpStatusLicenca = "";
         H00F83_A224ParCodigo = new long[1] ;
         H00F83_A246ParDirArquivos = new string[] {""} ;
         H00F83_A1537ParStatusDGI = new short[1] ;
         H00F83_n1537ParStatusDGI = new bool[] {false} ;
         A246ParDirArquivos = "";
         AV62DateOntem = DateTime.MinValue;
         AV68auxMonthVarChar = "";
         AV69auxDayVarChar = "";
         AV67DateHoje = DateTime.MinValue;
         AV45CFESerie = "";
         H00F84_A30CAESeq = new long[1] ;
         H00F84_A151CAENroFim = new int[1] ;
         H00F84_A150CAENroIni = new int[1] ;
         H00F84_A149CAESerie = new string[] {""} ;
         H00F84_A155CAETipoCFE = new short[1] ;
         H00F84_A469CAERuc = new string[] {""} ;
         H00F85_A523FxaCodigo = new long[1] ;
         H00F85_A30CAESeq = new long[1] ;
         H00F85_A1382FsuEmpCodigo = new long[1] ;
         H00F85_A904EmpCAEProxNumUtilizar = new int[1] ;
         AV44EmpCAEProxNumUtilizar = 0;
         AV41SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
         AV42SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
         AV43SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
         AV46SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
         AV71auxVarChar2 = "";
         AV58auxDateTime = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         H00F86_A390RptSeq = new int[1] ;
         H00F86_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00F86_A388RptRucEmi = new string[] {""} ;
         H00F86_A439RptRepCodigo = new long[1] ;
         H00F86_n439RptRepCodigo = new bool[] {false} ;
         AV49RptRucEmi = "";
         AV50RptDtaAssinatura = DateTime.MinValue;
         AV53ErrorDsc = "";
         AV59auxMsg = "";
         GXt_char1 = "";
         sStyleString = "";
         lblTxtmensagem3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblItem5_Jsonclick = "";
         lblTextoitem5_Jsonclick = "";
         lblItem6_Jsonclick = "";
         lblTextoitem6_Jsonclick = "";
         lblItem7_Jsonclick = "";
         lblTextoitem7_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttListo_Jsonclick = "";
         bttReiniciar_Jsonclick = "";
         lblTxtmensagem2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblItem1_Jsonclick = "";
         lblTextoitem1_Jsonclick = "";
         lblItem2_Jsonclick = "";
         lblTextoitem2_Jsonclick = "";
         lblItem3_Jsonclick = "";
         lblTextoitem3_Jsonclick = "";
         lblItem4_Jsonclick = "";
         lblTextoitem4_Jsonclick = "";
         bttBtnconfirmar_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new fenravik__default(),
            new Object[][] {
                new Object[] {
               H00F82_A169ProCodigo, H00F82_A1EmpCodigo, H00F82_A451EmpAmbiente, H00F82_A1435EmpStatusLicenca
               }
               , new Object[] {
               H00F83_A224ParCodigo, H00F83_A246ParDirArquivos, H00F83_A1537ParStatusDGI, H00F83_n1537ParStatusDGI
               }
               , new Object[] {
               H00F84_A30CAESeq, H00F84_A151CAENroFim, H00F84_A150CAENroIni, H00F84_A149CAESerie, H00F84_A155CAETipoCFE, H00F84_A469CAERuc
               }
               , new Object[] {
               H00F85_A523FxaCodigo, H00F85_A30CAESeq, H00F85_A1382FsuEmpCodigo, H00F85_A904EmpCAEProxNumUtilizar
               }
               , new Object[] {
               H00F86_A390RptSeq, H00F86_A389RptDtaAssinatura, H00F86_A388RptRucEmi, H00F86_A439RptRepCodigo, H00F86_n439RptRepCodigo
               }
            }
         );
         // The program name and description are set here as well as in the formulas, so they
         // already hold before before_start_formulas runs.
         AV78Pgmdesc = "Certificación Simplificada" ;
         AV77Pgmname = "FENRAVIK" ;
         /* GeneXus formulas. */
         AV78Pgmdesc = "Certificación Simplificada" ;
         AV77Pgmname = "FENRAVIK" ;
      }

      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when a call fails validation. ExecuteStartEvent, RenderHtmlContent and
      /// the Ajax output in webExecute skip their work while it is not 0.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short A155CAETipoCFE ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PAF82 so its setup runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short AV8ObjUsrConsultar ;
      private short AV9ObjUsrIncluir ;
      private short AV10ObjUsrAlterar ;
      private short AV11ObjUsrExcluir ;
      private short AV24auxNumeric ;
      private short AV37ParmCFEtipo ;
      private short A451EmpAmbiente ;
      private short AV20EmpAmbiente ;
      private short A1537ParStatusDGI ;
      private short AV64auxYear ;
      private short AV65auxMonth ;
      private short AV66auxDay ;
      private short AV72CAETipoCFE ;
      private short AV48StatusReporte ;
      private short GXt_int2 ;
      /// <summary>
      /// Set to 1 when cursor 4 finds the report row. A value of 0 after the loop marks the report
      /// as missing.
      /// </summary>
      private short AV84GXLvl355 ;
      private short AV57AuxStatusReporte ;
      /// <summary>
      /// 1 only under getresponse. WBF80 then writes the head and form start, WEF82 closes the
      /// form, and RenderHtmlOpenForm skips the master page styles.
      /// </summary>
      private short nGXWrapped ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A904EmpCAEProxNumUtilizar ;
      private int A390RptSeq ;
      private int divSection2_Visible ;
      private int divSection3_Visible ;
      /// <summary>
      /// 1-based index over the returned document list in S122.
      /// </summary>
      private int AV79GXV1 ;
      private int AV73CAENroIni ;
      private int AV74CAENroFim ;
      /// <summary>
      /// Next number read by cursor 3 and voided in S132. It keeps its last value when the cursors
      /// find nothing.
      /// </summary>
      private int AV44EmpCAEProxNumUtilizar ;
      private int AV51RptSeq ;
      private int idxLst ;
      private long A1382FsuEmpCodigo ;
      private long A439RptRepCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long AV52RptRepCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string A469CAERuc ;
      private string AV77Pgmname ;
      private string A388RptRucEmi ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divSection1_Internalname ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavOpcaocfe1_Internalname ;
      private string AV78Pgmdesc ;
      private string chkavOpcaocfe2_Internalname ;
      private string chkavOpcaocfe3_Internalname ;
      private string chkavOpcaocfe4_Internalname ;
      private string chkavOpcaocfe5_Internalname ;
      private string chkavOpcaocfe6_Internalname ;
      private string GXEncryptionTmp ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtmensagem2_Internalname ;
      private string lblItem1_Caption ;
      private string lblItem1_Internalname ;
      private string lblItem2_Caption ;
      private string lblItem2_Internalname ;
      private string lblItem3_Caption ;
      private string lblItem3_Internalname ;
      private string lblItem4_Caption ;
      private string lblItem4_Internalname ;
      private string lblItem5_Caption ;
      private string lblItem5_Internalname ;
      private string lblItem6_Caption ;
      private string lblItem6_Internalname ;
      private string lblItem7_Caption ;
      private string lblItem7_Internalname ;
      private string lblTextoitem1_Caption ;
      private string lblTextoitem1_Internalname ;
      private string lblTextoitem2_Caption ;
      private string lblTextoitem2_Internalname ;
      private string lblTextoitem3_Caption ;
      private string lblTextoitem3_Internalname ;
      private string lblTextoitem4_Caption ;
      private string lblTextoitem4_Internalname ;
      private string lblTextoitem5_Caption ;
      private string lblTextoitem5_Internalname ;
      private string lblTextoitem6_Caption ;
      private string lblTextoitem6_Internalname ;
      private string lblTextoitem7_Caption ;
      private string lblTextoitem7_Internalname ;
      private string AV49RptRucEmi ;
      private string lblTxtmensagem3_Caption ;
      private string GXt_char1 ;
      private string lblTxtmensagem3_Internalname ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string lblTxtmensagem3_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblItem5_Jsonclick ;
      private string lblTextoitem5_Jsonclick ;
      private string lblItem6_Jsonclick ;
      private string lblTextoitem6_Jsonclick ;
      private string lblItem7_Jsonclick ;
      private string lblTextoitem7_Jsonclick ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttListo_Internalname ;
      private string bttListo_Jsonclick ;
      private string bttReiniciar_Internalname ;
      private string bttReiniciar_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTxtmensagem2_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblItem1_Jsonclick ;
      private string lblTextoitem1_Jsonclick ;
      private string lblItem2_Jsonclick ;
      private string lblTextoitem2_Jsonclick ;
      private string lblItem3_Jsonclick ;
      private string lblTextoitem3_Jsonclick ;
      private string lblItem4_Jsonclick ;
      private string lblTextoitem4_Jsonclick ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtnconfirmar_Jsonclick ;
      private DateTime AV58auxDateTime ;
      private DateTime GXt_dtime5 ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime AV62DateOntem ;
      private DateTime AV67DateHoje ;
      private DateTime AV50RptDtaAssinatura ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Shared failure flag for the Confirmar run. It is reset at the start of E12F82 and in each
      /// S122, and set by S122, S132 and prpt006. It is checked before each later step and sent
      /// back as vISERROR.
      /// </summary>
      private bool AV40isError ;
      /// <summary>
      /// Set at the end of the render chain. While it is true, WBF80 writes no markup.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Checkbox values for the six document groups, in the order E12F82 sends them. They are read
      /// from the POST in STRUPF80.
      /// </summary>
      private bool AV13opcaoCfe1 ;
      private bool AV14opcaoCfe2 ;
      private bool AV15opcaoCfe3 ;
      private bool AV16opcaoCfe4 ;
      private bool AV17opcaoCfe5 ;
      private bool AV18opcaoCfe6 ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Reset at the start of each handler and subroutine, and checked after each subroutine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when PARAMETROS reports status 2. It is one of the three redirect conditions in S112.
      /// </summary>
      private bool AV61isDGIOffline ;
      private bool n1537ParStatusDGI ;
      private bool AV54IsGerouReporte ;
      private bool n439RptRepCodigo ;
      private string AV25auxLongvarchar ;
      private string AV21xml ;
      /// <summary>
      /// Names of the groups sent in the Confirmar run, joined by " - ". It is carried between
      /// requests in the hidden field vAUXMSG2.
      /// </summary>
      private string AV60auxMsg2 ;
      /// <summary>
      /// Files folder from PARAMETROS. S122 builds template paths under its Certificacion
      /// subfolder.
      /// </summary>
      private string AV70ParDirArquivos ;
      private string AV27xmlNome ;
      private string AV31auxDateOntem ;
      private string AV30auxDateHoje ;
      private string A149CAESerie ;
      private string AV6modeloItem ;
      private string AV7DgiSite ;
      private string AV26Diretorio ;
      private string AV23arquivo ;
      private string A1435EmpStatusLicenca ;
      private string AV75EmpStatusLicenca ;
      private string A246ParDirArquivos ;
      private string AV68auxMonthVarChar ;
      private string AV69auxDayVarChar ;
      private string AV45CFESerie ;
      private string AV71auxVarChar2 ;
      private string AV53ErrorDsc ;
      private string AV59auxMsg ;
      private IGxSession AV12WebSession ;
      private GxFile AV22file ;
      private GXWebForm Form ;
      /// <summary>
      /// Runs the five cursors of fenravik__default by index. Each read uses execute, a loop while
      /// getStatus is not 101, and close, in that order.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00F82_A169ProCodigo ;
      private long[] H00F82_A1EmpCodigo ;
      private short[] H00F82_A451EmpAmbiente ;
      private string[] H00F82_A1435EmpStatusLicenca ;
      private long[] H00F83_A224ParCodigo ;
      private string[] H00F83_A246ParDirArquivos ;
      private short[] H00F83_A1537ParStatusDGI ;
      private bool[] H00F83_n1537ParStatusDGI ;
      private long[] H00F84_A30CAESeq ;
      private int[] H00F84_A151CAENroFim ;
      private int[] H00F84_A150CAENroIni ;
      private string[] H00F84_A149CAESerie ;
      private short[] H00F84_A155CAETipoCFE ;
      private string[] H00F84_A469CAERuc ;
      private long[] H00F85_A523FxaCodigo ;
      private long[] H00F85_A30CAESeq ;
      private long[] H00F85_A1382FsuEmpCodigo ;
      private int[] H00F85_A904EmpCAEProxNumUtilizar ;
      private SdtSDTAnulacionCFE AV41SDTAnulacionCFE ;
      private SdtSDTAnulacionCFE_RangoCFE AV42SDTAnulacionCFE_CFE ;
      private SdtSDTAnulacionCFERetorno AV43SDTAnulacionCFERetorno ;
      private SdtSDTAnulacionCFERetorno_RangoCFE AV46SDTAnulacionCFERetorno_CFE ;
      private int[] H00F86_A390RptSeq ;
      private DateTime[] H00F86_A389RptDtaAssinatura ;
      private string[] H00F86_A388RptRucEmi ;
      private long[] H00F86_A439RptRepCodigo ;
      private bool[] H00F86_n439RptRepCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavOpcaocfe1 ;
      private GXCheckbox chkavOpcaocfe2 ;
      private GXCheckbox chkavOpcaocfe3 ;
      private GXCheckbox chkavOpcaocfe4 ;
      private GXCheckbox chkavOpcaocfe5 ;
      private GXCheckbox chkavOpcaocfe6 ;
      /// <summary>
      /// Global values filled by pnuc004. It supplies the company code, Rucempresa and company
      /// name.
      /// </summary>
      private SdtVariaveisGlobais AV19VariaveisGlobais ;
      private SdtSDTBread AV5SDTBRead ;
      private SdtSDTEntradaEnvioCFE AV39SDTEntradaEnvioCFE ;
      private SdtSDTEnvioCFE AV38SDTEnvioCFE ;
      private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE3 ;
      private SdtSDTEnvioCFERetorno AV36SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno4 ;
      private SdtSDTEnvioCFERetorno_CFE AV63CFERetorno ;
   }

   /// <summary>
   /// Cursor definitions for the page: five read-only queries, indexed 0 to 4 in the order S112 and
   /// S132 call them through pr_default. getResults copies each row into the buffers passed in
   /// initialize.
   /// </summary>
   public class fenravik__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in def order, so the index given to
      /// pr_default.execute selects the same entry of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ]
         {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Static and built once. cursorDefinitions fills it only while it is null, and every
      /// instance shares it afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00F82;
            // Each parameter list names the @ values bound to a query, with their type and size.
            // H00F83 binds none.
            prmH00F82 = new Object[] {
            new ParDef("@AV19VariaveisGlobaisCodigoEmpresa",GXType.Int64,10,0)
            };
            Object[] prmH00F83;
            prmH00F83 = new Object[] {
            };
            Object[] prmH00F84;
            prmH00F84 = new Object[] {
            new ParDef("@AV19VariaveisGlobaisRucempresa",GXType.NChar,12,0) ,
            new ParDef("@AV72CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV73CAENroIni",GXType.Int32,7,0) ,
            new ParDef("@AV74CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV45CFESerie",GXType.NChar,2,0)
            };
            Object[] prmH00F85;
            prmH00F85 = new Object[] {
            new ParDef("@CAESeq",GXType.Int64,10,0) ,
            new ParDef("@AV19VariaveisGlobaisCodigoEmpresa",GXType.Int64,10,0)
            };
            Object[] prmH00F86;
            prmH00F86 = new Object[] {
            new ParDef("@AV19VariaveisGlobaisRucempresa",GXType.NChar,12,0) ,
            new ParDef("@AV58auxDateTime",GXType.DateTime,8,5) ,
            new ParDef("@AV51RptSeq",GXType.Int32,5,0)
            };
            // H00F82 reads EMPRESA rows with ProCodigo 1 ordered by EmpCodigo, and H00F83 reads
            // the PARAMETROS row with ParCodigo 1. H00F84 returns only the matching CAFEMPRESA row
            // with the highest CAESeq. H00F85 finds the next number through a join on CAESeq and
            // FsuEmpCodigo with FxaCodigo 1. H00F86 returns the report row for a Rucempresa, date
            // and sequence. All queries read WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("H00F82", "SELECT [ProCodigo] AS ProCodigo, [EmpCodigo], [EmpAmbiente], [EmpStatusLicenca] FROM [EMPRESA] WITH (NOLOCK) WHERE [ProCodigo] = 1 ORDER BY [ProCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00F82,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00F83", "SELECT [ParCodigo] AS ParCodigo, [ParDirArquivos], [ParStatusDGI] FROM [PARAMETROS] WITH (NOLOCK) WHERE [ParCodigo] = 1 ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00F83,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00F84", "SELECT TOP 1 [CAESeq], [CAENroFim], [CAENroIni], [CAESerie], [CAETipoCFE], [CAERuc] FROM [CAFEMPRESA] WITH (NOLOCK) WHERE ([CAERuc] = @AV19VariaveisGlobaisRucempresa) AND ([CAETipoCFE] = @AV72CAETipoCFE) AND ([CAENroIni] = @AV73CAENroIni) AND ([CAENroFim] = @AV74CAENroFim) AND ([CAESerie] = @AV45CFESerie) ORDER BY [CAESeq] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmH00F84,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00F85", "SELECT T2.[FxaCodigo], T1.[CAESeq], T1.[FsuEmpCodigo], T1.[EmpCAEProxNumUtilizar] FROM ([CAESEQUENCIAL] T1 WITH (NOLOCK) INNER JOIN [ASSOCIATIONFSUEMPXCAESEQ] T2 WITH (NOLOCK) ON T2.[FsuEmpCodigo] = T1.[FsuEmpCodigo] AND T2.[CAESeq] = T1.[CAESeq]) WHERE (T1.[CAESeq] = @CAESeq) AND (T2.[FxaCodigo] = 1) AND (T2.[FsuEmpCodigo] = @AV19VariaveisGlobaisCodigoEmpresa) ORDER BY T1.[CAESeq], T2.[FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00F85,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00F86", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptRepCodigo] FROM [REPORTDIARIO] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV19VariaveisGlobaisRucempresa) AND ([RptDtaAssinatura] = @AV58auxDateTime) AND ([RptSeq] = @AV51RptSeq) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmH00F86,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers by column position. The switch value is
      /// the cursor number, and each case follows the order of that cursor's SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EMPRESA row: ProCodigo, EmpCodigo, environment and license status.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
               // For PARAMETROS, wasNull is taken right after ParStatusDGI is read, so it refers
               // to that column and ends up in n1537ParStatusDGI.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  return;
               // CAFEMPRESA columns: sequence, end, start, series, type and Rucempresa, in the
               // order H00F84 selects them.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 12);
                  return;
               // Join row: FxaCodigo, CAESeq, FsuEmpCodigo and the next number to use.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // Report row: sequence, date, Rucempresa and report code. The null flag taken after
               // the report code is copied into n439RptRepCodigo.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
         }
      }

   }

}
