/*
 * Serves a page that loads one CAE record by its sequence number into editable fields and saves
 * changes through pcae013. PACR2 checks the encrypted query string and reads CAESeq and
 * TelaAnterior; STARTCR2 and STRUPCR0 run the start routine E11CR2 and, on POST, read and
 * range-check the posted fields; EVTCR2 then dispatches the posted event, where 'CADASTRAR'
 * validates with S122 and saves. Rendering runs WECR2, Refresh and RFCR2: E12CR2 rereads the row
 * through S112, then disables or hides fields before WBCR0 writes the HTML. AV-prefixed fields
 * hold screen values; A-prefixed fields hold the last row read.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.WebControls;
using GeneXus.XML;
using MSystem = System;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all per-request state in its own fields. The constructor that builds its own GxContext
   /// marks the object as main, and cleanup closes the context's connections only in that case.
   /// </summary>
   public class hcae007 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It builds a fresh context, loads the data
      /// stores and sets IsMain, so that cleanup will later close the connections this object
      /// opened.
      /// </summary>
      public hcae007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts this page with its own context. IsMain stays false, so
      /// cleanup leaves that context's connections open for the caller.
      /// </summary>
      public hcae007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the sequence number and the previous-screen text before the web cycle runs. When
      /// PACR2 later runs with nGotPars still 0 on a non-ajax request, it reads both again from the
      /// request and replaces these values.
      /// </summary>
      public void execute( long aP0_CAESeq ,
                           string aP1_TelaAnterior )
      {
         this.AV15CAESeq = aP0_CAESeq;
         this.AV25TelaAnterior = aP1_TelaAnterior;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the full web cycle. execute depends on this path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes. This must happen before initialize_properties sets their
      /// Enabled and Visible values, before init_web_controls fills their items, and before
      /// STRUPCR0 writes posted values into them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCaetipocfe = new GXCombobox();
         cmbavCaeespecial = new GXCombobox();
         cmbavCaetipocaeespecial = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first parameter after DecryptAjaxCall. 'dyncall' is answered
      /// at once and ends the method. 'gxajaxEvt' and 'gxfullajaxEvt' read the first parameter
      /// again. Any other value restores the undecrypted copy. Every branch checks IsValidAjaxCall
      /// first. On failure it sets GxWebError to 1, and ExecuteStartEvent and RenderHtmlContent
      /// then skip their work.
      /// </summary>
      protected void INITWEB( )
      {
         // Resets control ids, classes, captions and the Enabled and Visible flags, so every
         // request starts from the same defaults before parameters are looked at.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CAESeq");
            // The raw value is kept here because DecryptAjaxCall may change it, and the plain-page
            // branch below needs the value as received.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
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
               gxfirstwebparm = GetFirstPar( "CAESeq");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "CAESeq");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a normal page request the first parameter is used as received, not as
               // decrypted.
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
      /// Runs once per HTTP request. It creates the objects and defaults, lets INITWEB classify the
      /// request, and, unless the request is in ajax call mode, loads the master page by name and
      /// gives it this page as its data area before the master page runs. cleanup runs at the end
      /// on every path, including after an INITWEB error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created through ClassLoader and receives this page's context as
            // its constructor argument.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            this.ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request with no error is answered here. It
            // gets either the JSON response or, when a redirect is pending, the headers, the
            // redirect and the queued ajax commands.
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
      /// Parses parameters with PACR2, then runs the start stage only for a request outside ajax
      /// call mode that has no error. It returns 1 in ajax call mode and 0 otherwise, which tells
      /// the caller whether STARTCR2 could have run.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PACR2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTCR2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the document head (title, optional BASE tag, styles and script includes), then
      /// opens the body and MAINFORM. The form action carries the page parameters encrypted with
      /// the site key: 'hcae007.aspx', then the URL-encoded sequence number and previous-screen
      /// text, then a six-character checksum. PACR2 takes apart exactly this layout on the next
      /// request, so the two must change together.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption );
         context.WriteHtmlTextNl( "</title>") ;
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
         // Each script URL gets a query suffix, either the build number or the cache invalidation
         // token, so a change in that value produces a different URL for the same file.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the form as having no Enter handling, which matches HasEnterEvent returning
         // false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The colours come from Form.Backcolor and Form.Textcolor set in initialize_properties.
         // When nGXWrapped is 0, the body also starts with zero opacity.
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
         GXKey = Crypto.GetSiteKey( );
         // Example: sequence number 42 and previous screen 'X' give 'hcae007.aspx42,X' before the
         // checksum is appended. LTrimStr writes up to 10 digits with no padding.
         GXEncryptionTmp = "hcae007.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV15CAESeq),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV25TelaAnterior));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hcae007.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         // EVTCR2 reads these three hidden fields back on POST to choose the event handler. The
         // client fills _EventName with a coded name such as E'CADASTRAR'.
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
      /// Writes page state into hidden fields so it returns with the next POST or ajax event. The
      /// available-number count and the sequence number each also get a gxhash_ token signed over
      /// their formatted values. The A-prefixed row values read by S112 go out under their column
      /// names, and the REFRESH metadata lists these same names as inputs, so a rename must be made
      /// in both places.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Example: 1500 available numbers is written as '1500'. NToC uses 7 digits and no
         // thousands separator, and LTrim drops the padding. The token on the next line is built
         // from the 'ZZZZZZ9' picture of the same value.
         GxWebStd.gx_hidden_field( context, "vCAEQTDNRODISPONIVEIS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23CAEQtdNroDisponiveis), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAEQTDNRODISPONIVEIS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CAEQtdNroDisponiveis), "ZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAESEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A30CAESeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCAESEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CAESeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CAESeq), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "CAEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A148CAEId), 11, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAETIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CAETipoCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAESERIE", A149CAESerie);
         GxWebStd.gx_hidden_field( context, "CAENROINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A150CAENroIni), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAENROFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A151CAENroFim), 7, 0, ",", "")));
         // Both dates are written by DToC with format 0 and '/' as separator, so they can be sent
         // back as text.
         GxWebStd.gx_hidden_field( context, "CAEDTAAUTORIZACAO", context.localUtil.DToC( A152CAEDtaAutorizacao, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CAEDTAVENCIMENTO", context.localUtil.DToC( A153CAEDtaVencimento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CAEQTDNRODISPONIVEIS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1387CAEQtdNroDisponiveis), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAEESPECIAL", A1488CAEEspecial);
         GxWebStd.gx_hidden_field( context, "CAETIPOCAEESPECIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1692CAETipoCAEEspecial), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAECCECODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1489CAECCECodigo), 10, 0, ",", "")));
         // vISERROR carries the result of the last save check. It is declared as an input of the
         // 'CADASTRAR' event.
         GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV32isError);
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", AV25TelaAnterior);
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
      }

      /// <summary>
      /// Closes MAINFORM only after all hidden state has been written: page fields, the focus
      /// control, the ajax key, the security token, component objects, server commands and state.
      /// The scripts are included after the form tag closes.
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
      /// Body content is written only for a request outside ajax call mode with no error. WECR2
      /// refreshes the data and renders the controls inside a div whose class is the form class, or
      /// 'Form' when that is blank, with '-fx' appended.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WECR2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Hands posted events to EVTCR2, which does nothing unless the request method is POST.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTCR2 ();
      }

      /// <summary>
      /// There is no Enter event. The ENTER branch in EVTCR2 only runs the empty dynload_actions.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false  ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted URL as the form action in RenderHtmlOpenForm, so a link back to
      /// this page carries the current sequence number and previous-screen text.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hcae007.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV15CAESeq),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV25TelaAnterior));
         return formatLink("hcae007.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// E11CR2 passes this name, through AV37Pgmname, to pnuc002 and into the redirect built when
      /// the consult flag is 0.
      /// </summary>
      public override String GetPgmname( )
      {
         return "HCAE007" ;
      }

      public override String GetPgmdesc( )
      {
         return "Editar CFC" ;
      }

      /// <summary>
      /// Writes the body controls once per cycle. While wbLoad is false it writes, in order: the
      /// head and open form when wrapped, the message list, the message label, the content div and
      /// the nested tables. wb_table1_4_CR2e then sets wbLoad, so a second call walks the same
      /// table chain with wbgen false and writes nothing.
      /// </summary>
      protected void WBCR0( )
      {
         // Output is turned off for ajax requests before any control is written.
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
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)1, "HLP_HCAE007.htm");
            GxWebStd.gx_div_start( context, divConteudo_box_meio_Internalname, 1, 100, "%", 100, "%", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table1_4_CR2( true) ;
         }
         else
         {
            wb_table1_4_CR2( false) ;
         }
      }

      /// <summary>
      /// Final link of the table chain. It closes the content div opened in WBCR0 and sets wbLoad,
      /// which stops WBCR0 from writing the controls again in this object.
      /// </summary>
      protected void wb_table1_4_CR2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the context's redirect target, user-return and handled
      /// markers, adds the meta tags, then runs STRUPCR0. Clearing wbErr here lets the field checks
      /// in STRUPCR0 alone decide whether EVTCR2 will run events.
      /// </summary>
      protected void STARTCR2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only for non-SPA requests when the context
               // exposes metadata. The description tag is always added.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Editar CFC", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPCR0( ) ;
      }

      /// <summary>
      /// The start stage followed by event dispatch. getresponse uses it in place of separate
      /// ExecuteStartEvent and DispatchEvents calls.
      /// </summary>
      protected void WSCR2( )
      {
         STARTCR2( ) ;
         EVTCR2( ) ;
      }

      /// <summary>
      /// Decodes the posted _EventName: the first character is the type and the rest is the name.
      /// Only type 'E' names ending in '.' are matched, and the dot is removed first. Example:
      /// E'CADASTRAR'. gives type E, then 'CADASTRAR'. with its quotes kept, then 'CADASTRAR',
      /// which runs E13CR2. Each matched branch sets wbHandled and runs dynload_actions before its
      /// handler.
      /// </summary>
      protected void EVTCR2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are processed while no redirect or user return is pending. A validation error
            // (wbErr) stops them.
            if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type 'M' events are skipped entirely here, and wbHandled is left as it was.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs dynload_actions. The refresh routine E12CR2 still runs
                           // later from RFCR2 during rendering.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // A posted START event runs E11CR2 again, after STRUPCR0 has already
                              // run it once in this request.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11CR2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // E12CR2 also runs from RFCR2 inside WECR2, so in getresponse's
                              // order this event reads the record twice.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12CR2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CADASTRAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // The save handler works on the values STRUPCR0 has just read and
                              // range-checked from this same post.
                              E13CR2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14CR2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER does no work apart from dynload_actions, and only when no
                              // field error was found.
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
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event type other than 'M' is marked handled, including a name that
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End stage. Unless a redirect is pending, Refresh reloads the record and renders the
      /// controls. The form is closed here only when the page is wrapped and the refresh did not
      /// start a redirect.
      /// </summary>
      protected void WECR2( )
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
      /// Does its work once per object, guarded by nDonePA. For a request outside ajax modes that
      /// has a query string, it decrypts the string with the site key and checks two things: the
      /// last six characters must equal the checksum of the rest, and the text must begin with
      /// 'hcae007.aspx'. Failure answers 403 and sets GxWebError. Success replaces the query string
      /// with the parameter part, from which CAESeq and TelaAnterior are then read.
      /// </summary>
      protected void PACR2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) )
            {
               if ( ! ( this.isAjaxCallMode( ) || this.isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // For a decrypted text of n characters, the first n-6 are checksummed and
                  // compared with the last 6. The page-name prefix is tested separately.
                  if ( ! ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hcae007.aspx")), "hcae007.aspx") != 0 ) )
                  {
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
                  }
                  else
                  {
                     // Example: for 'hcae007.aspx42,X' followed by its checksum, Left drops the
                     // six checksum characters and Right keeps the last length-minus-12
                     // characters, the length of 'hcae007.aspx'. That leaves '42,X' as the new
                     // query string.
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hcae007.aspx"))));
                  }
               }
            }
            if ( ! ( this.isAjaxCallMode( ) || this.isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "CAESeq");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( this.isAjaxCallMode( ) || this.isFullAjaxMode( ) ) )
                  {
                     // The first parameter is parsed with '.' as decimal point and rounded to
                     // even, so '42' gives 42. The value is then sent to the client together with
                     // a fresh signed token, matching the one SendCloseFormHiddens writes.
                     AV15CAESeq = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV15CAESeq", StringUtil.LTrimStr( (decimal)(AV15CAESeq), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CAESeq), "ZZZZZZZZZ9"), context));
                     // TelaAnterior is read only when the first parameter is not 'viewer'.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV25TelaAnterior = GetPar( "TelaAnterior");
                        AssignAttri("", false, "AV25TelaAnterior", AV25TelaAnterior);
                     }
                  }
                  if ( toggleJsOutput )
                  {
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The combos get their item lists here, after the parameters are known. STARTCR2 then
            // runs E11CR2, which replaces the CFE type items.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // On non-ajax requests the initial focus goes to the CFE type combo.
               GX_FocusControl = cmbavCaetipocfe_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body, but every event branch in EVTCR2 and the GET path of STRUPCR0 still call it.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests, runs dynload_actions and before_start_formulas. The latter resets the
      /// program name and description and clamps the three combos.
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
      /// Forces each combo's variable through getValidValue, but only when the combo has items. The
      /// numeric combos go from number to text and back. Example: AV16CAETipoCFE 111 becomes '111',
      /// is checked against the list and parsed back into the short.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCaetipocfe.ItemCount > 0 )
         {
            AV16CAETipoCFE = (short)(Math.Round(NumberUtil.Val( cmbavCaetipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAETipoCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV16CAETipoCFE), 3, 0));
         }
         if ( cmbavCaeespecial.ItemCount > 0 )
         {
            AV33CAEEspecial = cmbavCaeespecial.getValidValue(AV33CAEEspecial);
            AssignAttri("", false, "AV33CAEEspecial", AV33CAEEspecial);
         }
         if ( cmbavCaetipocaeespecial.ItemCount > 0 )
         {
            AV34CAETipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( cmbavCaetipocaeespecial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV34CAETipoCAEEspecial", StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
         }
      }

      /// <summary>
      /// RFCR2 does the refresh work. The footer step that follows only renews GXKey, and only in
      /// full-ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFCR2( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Restores the description and name that E11CR2 uses for the title, the breadcrumb and the
      /// pnuc002 call.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         AV38Pgmdesc = "Editar CFC";
         AV37Pgmname = "HCAE007";
      }

      /// <summary>
      /// Runs the refresh routine E12CR2, then clamps the combos while gxdyncontrolsrefreshing is
      /// set. Unless a redirect or user return is pending, it then runs the load routine and writes
      /// the controls with WBCR0. S112 copies the stored row into the screen variables, so posted
      /// edits that were not saved are replaced by stored values when a row is found. If none is
      /// found, the posted values stay.
      /// </summary>
      protected void RFCR2( )
      {
         E12CR2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            E14CR2 ();
            WBCR0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesCR2( )
      {
      }

      /// <summary>
      /// Formulas first, then combo clamping, so the name and description are set before any start
      /// code reads them.
      /// </summary>
      protected void before_start_formulas( )
      {
         initialize_formulas( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs before_start_formulas, then the start routine with wbGlbDoneStart set to 0 around it.
      /// On POST it reads each posted control into its variable: combo values as posted, the series
      /// upper-cased, and numbers and dates validated as described below. On other methods it only
      /// runs dynload_actions.
      /// </summary>
      protected void STRUPCR0( )
      {
         before_start_formulas( ) ;
         /* Execute start event if defined. */
         context.wbGlbDoneStart = 0;
         E11CR2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The message caption comes back from the hidden field written in
            // SendCloseFormHiddens, so S122 and E13CR2 start from the caption the page showed.
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            /* Read variables values. */
            cmbavCaetipocfe.CurrentValue = cgiGet( cmbavCaetipocfe_Internalname);
            // The CFE type is parsed from the posted combo value without the range check that the
            // text fields get.
            AV16CAETipoCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCaetipocfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV16CAETipoCFE), 3, 0));
            // Upper-casing matches the '@!' picture and the browser-side toUpperCase on the series
            // field.
            AV18CAESerie = StringUtil.Upper( cgiGet( edtavCaeserie_Internalname));
            AssignAttri("", false, "AV18CAESerie", AV18CAESerie);
            // Each numeric field is range-checked against its picture width before it is
            // converted. For example, the start number must be between 0 and 9999999 (7 digits),
            // and the ID up to 11 digits. If a value is out of range, the field is set to 0, gets
            // the focus and sets wbErr, which stops the posted events.
            if ( ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAEID");
               GX_FocusControl = edtavCaeid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17CAEId = 0;
               AssignAttri("", false, "AV17CAEId", StringUtil.LTrimStr( (decimal)(AV17CAEId), 11, 0));
            }
            else
            {
               // Math.Round with ToEven turns a fraction into a whole number: 12.5 becomes 12 and
               // 13.5 becomes 14. The cast to long then keeps that whole number.
               AV17CAEId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaeid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV17CAEId", StringUtil.LTrimStr( (decimal)(AV17CAEId), 11, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROINI");
               GX_FocusControl = edtavCaenroini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19CAENroIni = 0;
               AssignAttri("", false, "AV19CAENroIni", StringUtil.LTrimStr( (decimal)(AV19CAENroIni), 7, 0));
            }
            else
            {
               AV19CAENroIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenroini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV19CAENroIni", StringUtil.LTrimStr( (decimal)(AV19CAENroIni), 7, 0));
            }
            // A VCDate result of 0 is treated as a bad date. The variable is then set to
            // DateTime.MinValue and shown through the '99/99/9999' picture, and wbErr keeps this
            // post's events from running.
            if ( context.localUtil.VCDate( cgiGet( edtavCaedtavencimento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data de Vencimento"}), 1, "vCAEDTAVENCIMENTO");
               GX_FocusControl = edtavCaedtavencimento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22CAEDtaVencimento = DateTime.MinValue;
               AssignAttri("", false, "AV22CAEDtaVencimento", context.localUtil.Format(AV22CAEDtaVencimento, "99/99/9999"));
            }
            else
            {
               AV22CAEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCaedtavencimento_Internalname), 2);
               AssignAttri("", false, "AV22CAEDtaVencimento", context.localUtil.Format(AV22CAEDtaVencimento, "99/99/9999"));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAENROFIM");
               GX_FocusControl = edtavCaenrofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20CAENroFim = 0;
               AssignAttri("", false, "AV20CAENroFim", StringUtil.LTrimStr( (decimal)(AV20CAENroFim), 7, 0));
            }
            else
            {
               AV20CAENroFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaenrofim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV20CAENroFim", StringUtil.LTrimStr( (decimal)(AV20CAENroFim), 7, 0));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCaedtaautorizacao_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data e Hora da Autorização"}), 1, "vCAEDTAAUTORIZACAO");
               GX_FocusControl = edtavCaedtaautorizacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21CAEDtaAutorizacao = DateTime.MinValue;
               AssignAttri("", false, "AV21CAEDtaAutorizacao", context.localUtil.Format(AV21CAEDtaAutorizacao, "99/99/9999"));
            }
            else
            {
               AV21CAEDtaAutorizacao = context.localUtil.CToD( cgiGet( edtavCaedtaautorizacao_Internalname), 2);
               AssignAttri("", false, "AV21CAEDtaAutorizacao", context.localUtil.Format(AV21CAEDtaAutorizacao, "99/99/9999"));
            }
            // The special flag is taken as posted text, such as 'S' or 'N' from the combo's items,
            // and is checked against those items only later, in fix_multi_value_controls.
            cmbavCaeespecial.CurrentValue = cgiGet( cmbavCaeespecial_Internalname);
            AV33CAEEspecial = cgiGet( cmbavCaeespecial_Internalname);
            AssignAttri("", false, "AV33CAEEspecial", AV33CAEEspecial);
            cmbavCaetipocaeespecial.CurrentValue = cgiGet( cmbavCaetipocaeespecial_Internalname);
            AV34CAETipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCaetipocaeespecial_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV34CAETipoCAEEspecial", StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
            // The cause code accepts up to ten digits, from 0 to 9999999999, which matches its
            // 'ZZZZZZZZZ9' picture.
            if ( ( context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAECCECODIGO");
               GX_FocusControl = edtavCaeccecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35CAECCECodigo = 0;
               AssignAttri("", false, "AV35CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV35CAECCECodigo), 10, 0));
            }
            else
            {
               AV35CAECCECodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCaeccecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV35CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV35CAECCECodigo), 10, 0));
            }
            // GXKey is renewed at the end of the POST read so later encryption in this request
            // uses the current site key.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /* Execute user event: Start */
      protected void GXStart( )
      {
         E11CR2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It looks up the user's flags for AV37Pgmname through pnuc002 and runs
      /// pnuc004 with 2 on the global variables. It then sets the title, stores a breadcrumb in the
      /// session, clears the message and rebuilds the CFE type list.
      /// </summary>
      protected void E11CR2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 receives the program name and returns four flags through out parameters.
         // AV11ObjUsrConsultar is the one tested below.
         new pnuc002(context ).execute(  AV37Pgmname, out  AV11ObjUsrConsultar, out  AV12ObjUsrIncluir, out  AV13ObjUsrAlterar, out  AV14ObjUsrExcluir) ;
         // Without consult rights, the user is sent to pelnora004 with mode 1 and the program name.
         // The rest of this routine still runs in the same request.
         if ( 0 == AV11ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV37Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // AV10VariaveisGlobais is passed by ref, so pnuc004 can replace its contents.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         lblTxttitulo_Caption = AV38Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // Each breadcrumb property is sent to the client right after it is set. The whole object
         // is then stored as XML in the session under the key 'Bread'.
         AV26SDTBRead.gxTpr_Nometelaatual = AV38Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTBRead", AV26SDTBRead);
         AV26SDTBRead.gxTpr_Nometelaanterior2 = "Lista de CAEs";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTBRead", AV26SDTBRead);
         AV26SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hcae002.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTBRead", AV26SDTBRead);
         AV26SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTBRead", AV26SDTBRead);
         AV26SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTBRead", AV26SDTBRead);
         AV28WebSession.Set("Bread", ((GxUserType)AV26SDTBRead).ToXml(false, true, "", ""));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The 42 fixed items from init_web_controls are removed. Only domain values for which
         // pnuc011 returns true through its out flag are added back, so the list shown can be
         // shorter than the full one.
         cmbavCaetipocfe.removeAllItems();
         // The domain collection is 1-based, so AV40GXV2 runs from 1 up to Count inclusive.
         AV40GXV2 = 1;
         AV39GXV1 = gxdomaintpcomprovante.getValues();
         while ( AV40GXV2 <= AV39GXV1.Count )
         {
            AV29tpComprovante = AV39GXV1.GetNumeric(AV40GXV2);
            // pnuc011 returns its result through GXt_boolean1, and the next line copies it into
            // AV30isContingencia.
            GXt_boolean1 = AV30isContingencia;
            new pnuc011(context ).execute(  AV29tpComprovante, out  GXt_boolean1) ;
            AV30isContingencia = GXt_boolean1;
            if ( AV30isContingencia )
            {
               // The item value is the type code as trimmed text, so 201 becomes '201'. The
               // caption comes from the domain's description for that code.
               cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV29tpComprovante), 3, 0)), gxdomaintpcomprovante.getDescription(context,AV29tpComprovante), 0);
            }
            AV40GXV2 = (int)(AV40GXV2+1);
         }
      }

      /// <summary>
      /// Refresh routine. It reloads the record through S112, then decides which fields are
      /// editable and which are visible, and finally pushes the combos' current values and lists to
      /// the client.
      /// </summary>
      protected void E12CR2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         /* Execute user subroutine: 'OBTERCAE' */
         S112 ();
         if (returnInSub) return;
         // Editing is allowed only while the stored count of available numbers equals the size of
         // the range. Example: start 1 and end 1000 give 1000, so a count of 1000 keeps the fields
         // enabled, while 998 disables them all and styles them 'ReadonlyDetalhes'. The ID and the
         // two dates are in neither list and stay editable.
         if ( ( AV23CAEQtdNroDisponiveis != AV20CAENroFim - AV19CAENroIni + 1 ) )
         {
            cmbavCaetipocfe_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavCaetipocfe_Internalname, "Class", cmbavCaetipocfe_Class, true);
            edtavCaeserie_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavCaeserie_Internalname, "Class", edtavCaeserie_Class, true);
            edtavCaenroini_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavCaenroini_Internalname, "Class", edtavCaenroini_Class, true);
            edtavCaenrofim_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavCaenrofim_Internalname, "Class", edtavCaenrofim_Class, true);
            cmbavCaeespecial_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavCaeespecial_Internalname, "Class", cmbavCaeespecial_Class, true);
            cmbavCaetipocaeespecial_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Class", cmbavCaetipocaeespecial_Class, true);
            edtavCaeccecodigo_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavCaeccecodigo_Internalname, "Class", edtavCaeccecodigo_Class, true);
            cmbavCaetipocfe.Enabled = 0;
            AssignProp("", false, cmbavCaetipocfe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaetipocfe.Enabled), 5, 0), true);
            edtavCaeserie_Enabled = 0;
            AssignProp("", false, edtavCaeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeserie_Enabled), 5, 0), true);
            edtavCaenroini_Enabled = 0;
            AssignProp("", false, edtavCaenroini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenroini_Enabled), 5, 0), true);
            edtavCaenrofim_Enabled = 0;
            AssignProp("", false, edtavCaenrofim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenrofim_Enabled), 5, 0), true);
            cmbavCaeespecial.Enabled = 0;
            AssignProp("", false, cmbavCaeespecial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaeespecial.Enabled), 5, 0), true);
            cmbavCaetipocaeespecial.Enabled = 0;
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaetipocaeespecial.Enabled), 5, 0), true);
            edtavCaeccecodigo_Enabled = 0;
            AssignProp("", false, edtavCaeccecodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeccecodigo_Enabled), 5, 0), true);
         }
         else
         {
            // This branch only enables the fields. The 'ReadonlyDetalhes' class set by the other
            // branch returns to 'Teste' or 'Attribute' when initialize_properties runs on the next
            // request.
            cmbavCaetipocfe.Enabled = 1;
            AssignProp("", false, cmbavCaetipocfe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaetipocfe.Enabled), 5, 0), true);
            edtavCaeserie_Enabled = 1;
            AssignProp("", false, edtavCaeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeserie_Enabled), 5, 0), true);
            edtavCaenroini_Enabled = 1;
            AssignProp("", false, edtavCaenroini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenroini_Enabled), 5, 0), true);
            edtavCaenrofim_Enabled = 1;
            AssignProp("", false, edtavCaenrofim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenrofim_Enabled), 5, 0), true);
            cmbavCaeespecial.Enabled = 1;
            AssignProp("", false, cmbavCaeespecial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaeespecial.Enabled), 5, 0), true);
            cmbavCaetipocaeespecial.Enabled = 1;
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaetipocaeespecial.Enabled), 5, 0), true);
            edtavCaeccecodigo_Enabled = 1;
            AssignProp("", false, edtavCaeccecodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeccecodigo_Enabled), 5, 0), true);
         }
         // 'N' hides the special-type label and combo, the cause label and the cause code. Any
         // other value, including 'S', shows the type label and combo. The cause label and code
         // then show only when the type is 1.
         if ( StringUtil.StrCmp(AV33CAEEspecial, "N") == 0 )
         {
            lblTxttipocaeespecial_Visible = 0;
            AssignProp("", false, lblTxttipocaeespecial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxttipocaeespecial_Visible), 5, 0), true);
            cmbavCaetipocaeespecial.Visible = 0;
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaetipocaeespecial.Visible), 5, 0), true);
            lblTxtcaeecausal_Visible = 0;
            AssignProp("", false, lblTxtcaeecausal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcaeecausal_Visible), 5, 0), true);
            edtavCaeccecodigo_Visible = 0;
            AssignProp("", false, edtavCaeccecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaeccecodigo_Visible), 5, 0), true);
         }
         else
         {
            lblTxttipocaeespecial_Visible = 1;
            AssignProp("", false, lblTxttipocaeespecial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxttipocaeespecial_Visible), 5, 0), true);
            cmbavCaetipocaeespecial.Visible = 1;
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaetipocaeespecial.Visible), 5, 0), true);
            if ( AV34CAETipoCAEEspecial == 1 )
            {
               lblTxtcaeecausal_Visible = 1;
               AssignProp("", false, lblTxtcaeecausal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcaeecausal_Visible), 5, 0), true);
               edtavCaeccecodigo_Visible = 1;
               AssignProp("", false, edtavCaeccecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaeccecodigo_Visible), 5, 0), true);
            }
            else
            {
               lblTxtcaeecausal_Visible = 0;
               AssignProp("", false, lblTxtcaeecausal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcaeecausal_Visible), 5, 0), true);
               edtavCaeccecodigo_Visible = 0;
               AssignProp("", false, edtavCaeccecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaeccecodigo_Visible), 5, 0), true);
            }
         }
         // The current values are sent again because S112 may have changed the variables, so the
         // client combos show the stored record.
         cmbavCaetipocfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAETipoCFE), 3, 0));
         AssignProp("", false, cmbavCaetipocfe_Internalname, "Values", cmbavCaetipocfe.ToJavascriptSource(), true);
         cmbavCaeespecial.CurrentValue = StringUtil.RTrim( AV33CAEEspecial);
         AssignProp("", false, cmbavCaeespecial_Internalname, "Values", cmbavCaeespecial.ToJavascriptSource(), true);
         cmbavCaetipocaeespecial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
         AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Values", cmbavCaetipocaeespecial.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Save handler. It clears the message and the error flag and validates through S122, which
      /// appends one message per failed rule. If nothing failed, it normalizes the special fields,
      /// calls pcae013 with the sequence number and all ten edited values, and shows the success
      /// message built by pnuc037.
      /// </summary>
      protected void E13CR2( )
      {
         /* 'Cadastrar' Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         AV32isError = false;
         AssignAttri("", false, "AV32isError", AV32isError);
         S122 ();
         if (returnInSub) return;
         // AV32isError is cleared before S122 runs, so each save is judged only by its own
         // validation.
         if ( ! AV32isError )
         {
            // Normalization before saving: with 'S', any type other than 1 sets the cause code to
            // 0. With any other flag, both the cause code and the type become 0. Example: 'N',
            // type 3, code 55 is saved as type 0, code 0.
            if ( StringUtil.StrCmp(AV33CAEEspecial, "S") == 0 )
            {
               if ( AV34CAETipoCAEEspecial != 1 )
               {
                  AV35CAECCECodigo = 0;
                  AssignAttri("", false, "AV35CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV35CAECCECodigo), 10, 0));
               }
            }
            else
            {
               AV35CAECCECodigo = 0;
               AssignAttri("", false, "AV35CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV35CAECCECodigo), 10, 0));
               AV34CAETipoCAEEspecial = 0;
               AssignAttri("", false, "AV34CAETipoCAEEspecial", StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
            }
            // The arguments follow pcae013's parameter order: sequence number, ID, CFE type,
            // series, start, end, authorization date, expiry date, special flag, special type and
            // cause code.
            new pcae013(context ).execute(  AV15CAESeq,  AV17CAEId,  AV16CAETipoCFE,  AV18CAESerie,  AV19CAENroIni,  AV20CAENroFim,  AV21CAEDtaAutorizacao,  AV22CAEDtaVencimento,  AV33CAEEspecial,  AV34CAETipoCAEEspecial,  AV35CAECCECodigo) ;
            GXt_char2 = "";
            // pnuc037 is called with 1 here, while S122 uses 3 for errors. Its output replaces the
            // caption rather than being appended.
            new pnuc037(context ).execute(  "CFC cambiado con éxito.", 1, "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         /*  Sending Event outputs  */
         context.DoAjaxRefresh();
         // The special-type combo value is sent again because the normalization above may have set
         // it to 0.
         cmbavCaetipocaeespecial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
         AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Values", cmbavCaetipocaeespecial.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Validation routine. Every rule is checked and no failure stops the others, so several
      /// messages can add up in lblTxtmensagem_Caption, each built by pnuc037 with 3. Any failure
      /// sets AV32isError, which E13CR2 reads to skip the save.
      /// </summary>
      protected void S122( )
      {
         /* 'VERIFICACOESCAMPOS' Routine */
         returnInSub = false;
         if ( 0 == AV16CAETipoCFE )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE inválida. Tipo CFE no puede estar vacío.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         if ( 0 == AV17CAEId )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE inválida. El ID de la CAE es inválido.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CAESerie)) )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE inválida. Serie no puede estar vacía.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         // Zero in either number fails. Equal numbers pass, so start 5 and end 5 is a valid range
         // of one.
         if ( ( AV20CAENroFim == 0 ) || ( 0 == AV19CAENroIni ) )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE inválida. El número inicial o final de la CAE es inválido.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         // Example: start 100 and end 50 triggers only this rule, while start 0 and end 50
         // triggers only the rule above.
         if ( AV20CAENroFim < AV19CAENroIni )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE no válido. El número inicial no puede ser mayor que el número final.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         // Only the MinValue case is checked. The expiry date is not compared with today's date,
         // so a past date passes this routine.
         if ( DateTime.MinValue == AV22CAEDtaVencimento )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE Inválida. La CAE está vencida o la fecha es inválida.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         if ( DateTime.MinValue == AV21CAEDtaAutorizacao )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "CAE Inválida. La fecha de autorización está vacía.", 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
         // For a type-1 special CAE without a cause code, the message text comes from pcfe025,
         // called with 743 and 0, and then goes through pnuc037 like the other messages.
         if ( AV34CAETipoCAEEspecial == 1 && 0 == AV35CAECCECodigo )
         {
            GXt_char2 = "";
            GXt_char3 = "";
            new pcfe025(context ).execute(  743, 0, out  GXt_char3) ;
            new pnuc037(context ).execute(  GXt_char3, 3, "", out  GXt_char2) ;
            lblTxtmensagem_Caption += GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV32isError = true;
            AssignAttri("", false, "AV32isError", AV32isError);
         }
      }

      /// <summary>
      /// Opens cursor 0 of pr_default (H00CR2) with AV15CAESeq and copies each fetched row into the
      /// A-prefixed fields and then into the screen variables. Status 101 ends the loop. If several
      /// rows came back, the last one would win. If none comes back, the variables keep their
      /// previous values.
      /// </summary>
      protected void S112( )
      {
         /* 'OBTERCAE' Routine */
         returnInSub = false;
         /* Using cursor H00CR2 */
         pr_default.execute(0, new Object[] {AV15CAESeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = H00CR2_A30CAESeq[0];
            A148CAEId = H00CR2_A148CAEId[0];
            A155CAETipoCFE = H00CR2_A155CAETipoCFE[0];
            A149CAESerie = H00CR2_A149CAESerie[0];
            A150CAENroIni = H00CR2_A150CAENroIni[0];
            A151CAENroFim = H00CR2_A151CAENroFim[0];
            A152CAEDtaAutorizacao = H00CR2_A152CAEDtaAutorizacao[0];
            A153CAEDtaVencimento = H00CR2_A153CAEDtaVencimento[0];
            A1387CAEQtdNroDisponiveis = H00CR2_A1387CAEQtdNroDisponiveis[0];
            // The n-prefixed flags record which nullable columns came back null. This routine
            // copies them but does not test them.
            n1387CAEQtdNroDisponiveis = H00CR2_n1387CAEQtdNroDisponiveis[0];
            A1488CAEEspecial = H00CR2_A1488CAEEspecial[0];
            n1488CAEEspecial = H00CR2_n1488CAEEspecial[0];
            A1692CAETipoCAEEspecial = H00CR2_A1692CAETipoCAEEspecial[0];
            n1692CAETipoCAEEspecial = H00CR2_n1692CAETipoCAEEspecial[0];
            A1489CAECCECodigo = H00CR2_A1489CAECCECodigo[0];
            n1489CAECCECodigo = H00CR2_n1489CAECCECodigo[0];
            AV17CAEId = A148CAEId;
            AssignAttri("", false, "AV17CAEId", StringUtil.LTrimStr( (decimal)(AV17CAEId), 11, 0));
            AV16CAETipoCFE = A155CAETipoCFE;
            AssignAttri("", false, "AV16CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV16CAETipoCFE), 3, 0));
            AV18CAESerie = A149CAESerie;
            AssignAttri("", false, "AV18CAESerie", AV18CAESerie);
            AV19CAENroIni = A150CAENroIni;
            AssignAttri("", false, "AV19CAENroIni", StringUtil.LTrimStr( (decimal)(AV19CAENroIni), 7, 0));
            AV20CAENroFim = A151CAENroFim;
            AssignAttri("", false, "AV20CAENroFim", StringUtil.LTrimStr( (decimal)(AV20CAENroFim), 7, 0));
            AV21CAEDtaAutorizacao = A152CAEDtaAutorizacao;
            AssignAttri("", false, "AV21CAEDtaAutorizacao", context.localUtil.Format(AV21CAEDtaAutorizacao, "99/99/9999"));
            AV22CAEDtaVencimento = A153CAEDtaVencimento;
            AssignAttri("", false, "AV22CAEDtaVencimento", context.localUtil.Format(AV22CAEDtaVencimento, "99/99/9999"));
            AV23CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
            AssignAttri("", false, "AV23CAEQtdNroDisponiveis", StringUtil.LTrimStr( (decimal)(AV23CAEQtdNroDisponiveis), 7, 0));
            // The available-number count is signed again here because its value may now differ
            // from the one signed earlier in the request.
            GxWebStd.gx_hidden_field( context, "gxhash_vCAEQTDNRODISPONIVEIS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23CAEQtdNroDisponiveis), "ZZZZZZ9"), context));
            AV33CAEEspecial = A1488CAEEspecial;
            AssignAttri("", false, "AV33CAEEspecial", AV33CAEEspecial);
            AV34CAETipoCAEEspecial = A1692CAETipoCAEEspecial;
            AssignAttri("", false, "AV34CAETipoCAEEspecial", StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
            AV35CAECCECodigo = A1489CAECCECodigo;
            AssignAttri("", false, "AV35CAECCECodigo", StringUtil.LTrimStr( (decimal)(AV35CAECCECodigo), 10, 0));
            // readNext advances to the next row. close(0) below runs even when no row matched.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine. It only resets returnInSub; RFCR2 calls it just before WBCR0.
      /// </summary>
      protected void E14CR2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Writes the 100%-wide outer table: an empty row, the title row in CMD_PAG, then the row
      /// that holds the field table. The table and its last cell are left open, and
      /// wb_table2_13_CR2e closes them after the inner table, so these methods work only as one
      /// chain.
      /// </summary>
      protected void wb_table1_4_CR2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblcadastro_Internalname, tblTblcadastro_Internalname, "", "tab_cadastro", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
            GxWebStd.gx_div_start( context, divCmd_pag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:146px")+"\">") ;
            wb_table2_13_CR2( true) ;
         }
         else
         {
            wb_table2_13_CR2( false) ;
         }
      }

      /// <summary>
      /// Closes the field-table cell, adds the 'Guardar' button, closes the outer table and passes
      /// on to wb_table1_4_CR2e. The wbgen value flows down the whole chain unchanged.
      /// </summary>
      protected void wb_table2_13_CR2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The click script sends E'CADASTRAR'. with its quotes escaped. EVTCR2 compares the
            // decoded name with 'CADASTRAR' in quotes, so the two spellings must stay in step.
            GxWebStd.gx_button_ctrl( context, bttBtncadastrar_Internalname, "", "Guardar", bttBtncadastrar_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CADASTRAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_CR2e( true) ;
         }
         else
         {
            wb_table1_4_CR2e( false) ;
         }
      }

      /// <summary>
      /// Writes the 80%-wide field table row by row: CFE type; series and ID; start number and
      /// expiry date; end number and authorization date; special flag and special type; cause label
      /// and code. The enabled, class and visible values come from fields set by E12CR2, so
      /// rendering before it would show the defaults.
      /// </summary>
      protected void wb_table2_13_CR2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(80), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblcamposcadastro_Internalname, tblTblcamposcadastro_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:101px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaetipocfe_Internalname, "Tipo de CFC", "", "", lblTxtcadastrocaetipocfe_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"4\"  style=\""+CSSHelper.Prettify( "width:546px")+"\">") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            // The combo is drawn with AV16CAETipoCFE as trimmed text and with the Enabled and
            // Class values left by E12CR2. Its item list then goes to the client.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaetipocfe, cmbavCaetipocfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAETipoCFE), 3, 0)), 1, cmbavCaetipocfe_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavCaetipocfe.Enabled, 1, 0, 0, "em", 0, "", "", cmbavCaetipocfe_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,18);\"", "", true, (short)(1), "HLP_HCAE007.htm");
            cmbavCaetipocfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAETipoCFE), 3, 0));
            AssignProp("", false, cmbavCaetipocfe_Internalname, "Values", (String)(cmbavCaetipocfe.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaeserie_Internalname, "Serie", "", "", lblTxtcadastrocaeserie_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            // The series is shown through the '@!' picture and upper-cased in the browser on
            // change and blur, in step with STRUPCR0.
            GxWebStd.gx_single_line_edit( context, edtavCaeserie_Internalname, AV18CAESerie, StringUtil.RTrim( context.localUtil.Format( AV18CAESerie, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaeserie_Jsonclick, 0, edtavCaeserie_Class, "", "", "", "", 1, edtavCaeserie_Enabled, 1, "text", "", 2, "chr", 1, "row", 2, (short)(0), (short)(0), 0, 1, -1, -1, true, "", "start", true, "", "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaeid_Internalname, "Nro. de Constancia", "", "", lblTxtcadastrocaeid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            // The ID field always uses the 'Teste' class with enabled set to 1, so E12CR2 never
            // locks it. The browser accepts only integers of up to 11 characters.
            GxWebStd.gx_single_line_edit( context, edtavCaeid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17CAEId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17CAEId), "ZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaeid_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 11, "chr", 1, "row", 11, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:76px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:27px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaenroini_Internalname, "Número Inicial", "", "", lblTxtcadastrocaenroini_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCaenroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19CAENroIni), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19CAENroIni), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,34);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaenroini_Jsonclick, 0, edtavCaenroini_Class, "", "", "", "", 1, edtavCaenroini_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:160px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaedtavencimento_Internalname, "Fecha de Vencimiento", "", "", lblTxtcadastrocaedtavencimento_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavCaedtavencimento_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Dates are shown through the '99/99/9999' picture and checked in the browser as DMY
            // with 10 characters. The trigger bitmap next to the field opens the date selector.
            GxWebStd.gx_single_line_edit( context, edtavCaedtavencimento_Internalname, context.localUtil.Format(AV22CAEDtaVencimento, "99/99/9999"), context.localUtil.Format( AV22CAEDtaVencimento, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,38);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaedtavencimento_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            GxWebStd.gx_bitmap( context, edtavCaedtavencimento_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HCAE007.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaenrofim_Internalname, "Número Final", "", "", lblTxtcadastrocaenrofim_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCaenrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20CAENroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20CAENroFim), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaenrofim_Jsonclick, 0, edtavCaenrofim_Class, "", "", "", "", 1, edtavCaenrofim_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcadastrocaedtaautorizacao_Internalname, "Fecha de Autorización", "", "", lblTxtcadastrocaedtaautorizacao_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavCaedtaautorizacao_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavCaedtaautorizacao_Internalname, context.localUtil.Format(AV21CAEDtaAutorizacao, "99/99/9999"), context.localUtil.Format( AV21CAEDtaAutorizacao, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,48);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaedtaautorizacao_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            GxWebStd.gx_bitmap( context, edtavCaedtaautorizacao_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HCAE007.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcaeespecial_Internalname, "¿CAE Especial?", "", "", lblTxtcaeespecial_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaeespecial, cmbavCaeespecial_Internalname, StringUtil.RTrim( AV33CAEEspecial), 1, cmbavCaeespecial_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavCaeespecial.Enabled, 1, 0, 0, "em", 0, "", "", cmbavCaeespecial_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,54);\"", "", true, (short)(1), "HLP_HCAE007.htm");
            cmbavCaeespecial.CurrentValue = StringUtil.RTrim( AV33CAEEspecial);
            AssignProp("", false, cmbavCaeespecial_Internalname, "Values", (String)(cmbavCaeespecial.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxttipocaeespecial_Internalname, "Tipo del CAE Especial", "", "", lblTxttipocaeespecial_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxttipocaeespecial_Visible, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            // Visibility and enabled state come from the combo object's own properties, which
            // initialize_properties and E12CR2 set.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaetipocaeespecial, cmbavCaetipocaeespecial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0)), 1, cmbavCaetipocaeespecial_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCaetipocaeespecial.Visible, cmbavCaetipocaeespecial.Enabled, 1, 0, 0, "em", 0, "", "", cmbavCaetipocaeespecial_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,58);\"", "", true, (short)(1), "HLP_HCAE007.htm");
            cmbavCaetipocaeespecial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
            AssignProp("", false, cmbavCaetipocaeespecial_Internalname, "Values", (String)(cmbavCaetipocaeespecial.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcaeecausal_Internalname, "CAE Causal", "", "", lblTxtcaeecausal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtcaeecausal_Visible, 1, 0, (short)0, "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'',0)\"";
            // The cause code field uses edtavCaeccecodigo_Visible, so it is hidden unless the
            // special flag is not 'N' and the type is 1.
            GxWebStd.gx_single_line_edit( context, edtavCaeccecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35CAECCECodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35CAECCECodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaeccecodigo_Jsonclick, 0, edtavCaeccecodigo_Class, "", "", "", "", edtavCaeccecodigo_Visible, edtavCaeccecodigo_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, 1, -1, (short)(0), true, "", "end", false, "", "HLP_HCAE007.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_13_CR2e( true) ;
         }
         else
         {
            wb_table2_13_CR2e( false) ;
         }
      }

      /// <summary>
      /// Used when the page is hosted. It creates the objects, initializes them, and takes the
      /// sequence number and previous-screen text from positions 0 and 1 of the array, signing the
      /// sequence number again. Convert.ToInt64 throws if the first value cannot be converted.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV15CAESeq = (long)(Convert.ToInt64(getParm(obj,0)));
         AssignAttri("", false, "AV15CAESeq", StringUtil.LTrimStr( (decimal)(AV15CAESeq), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CAESeq), "ZZZZZZZZZ9"), context));
         AV25TelaAnterior = (string)getParm(obj,1);
         AssignAttri("", false, "AV25TelaAnterior", AV25TelaAnterior);
      }

      /// <summary>
      /// Runs the whole page for a host. It swaps in a local message list and sets nGotPars to 1,
      /// so PACR2 does not read CAESeq and TelaAnterior from the request. It sets nGXWrapped so
      /// WBCR0 and WECR2 write the head and form tags, runs PACR2, WSCR2 and WECR2, then restores
      /// the message list. The returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PACR2( ) ;
         WSCR2( ) ;
         WECR2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then each script listed in Form.Jscriptsrc with
      /// a fixed query suffix. idxLst counts from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417265565", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      public void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hcae007.js", "?202672417265565", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Names the three combos after their variables and fills them: 42 CFE types, S and N for the
      /// special flag, and 1 to 4 for the special type. After each list is built, its variable is
      /// clamped with getValidValue.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCaetipocfe.Name = "vCAETIPOCFE";
         cmbavCaetipocfe.WebTags = "";
         cmbavCaetipocfe.addItem("101", StringUtil.RTrim( "e-Ticket"), 0);
         cmbavCaetipocfe.addItem("102", StringUtil.RTrim( "Nota de Crédito de e-Ticket"), 0);
         cmbavCaetipocfe.addItem("103", StringUtil.RTrim( "Nota de Débito de e-Ticket"), 0);
         cmbavCaetipocfe.addItem("111", StringUtil.RTrim( "e-Factura"), 0);
         cmbavCaetipocfe.addItem("112", StringUtil.RTrim( "Nota de Crédito de e-Factura"), 0);
         cmbavCaetipocfe.addItem("113", StringUtil.RTrim( "Nota de Débito de e-Factura"), 0);
         cmbavCaetipocfe.addItem("151", StringUtil.RTrim( "e-Boleta De Entrada"), 0);
         cmbavCaetipocfe.addItem("152", StringUtil.RTrim( "Nota de Crédito de e-Boleta de Entrada"), 0);
         cmbavCaetipocfe.addItem("153", StringUtil.RTrim( "Nota de Débito e-Boleta de Entrada"), 0);
         cmbavCaetipocfe.addItem("181", StringUtil.RTrim( "e-Remito"), 0);
         cmbavCaetipocfe.addItem("182", StringUtil.RTrim( "e-Resguardo"), 0);
         cmbavCaetipocfe.addItem("121", StringUtil.RTrim( "e-Factura de Exportación"), 0);
         cmbavCaetipocfe.addItem("122", StringUtil.RTrim( "Nota de Crédito de e-Factura de Exportación"), 0);
         cmbavCaetipocfe.addItem("123", StringUtil.RTrim( "Nota de Débito de e-Factura de Exportación"), 0);
         cmbavCaetipocfe.addItem("124", StringUtil.RTrim( "e-Remito de Exportación"), 0);
         cmbavCaetipocfe.addItem("131", StringUtil.RTrim( "e-Ticket Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("132", StringUtil.RTrim( "Nota de Crédito de e-Ticket Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("133", StringUtil.RTrim( "Nota de Débito de e-Ticket Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("141", StringUtil.RTrim( "e-Factura Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("142", StringUtil.RTrim( "Nota de Crédito de e-Factura Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("143", StringUtil.RTrim( "Nota de Débito de e-Factura Venta por Cuenta Ajena"), 0);
         cmbavCaetipocfe.addItem("201", StringUtil.RTrim( "e-Ticket en Contingencia"), 0);
         cmbavCaetipocfe.addItem("202", StringUtil.RTrim( "Nota de Crédito de e-Ticket en Contingencia"), 0);
         cmbavCaetipocfe.addItem("203", StringUtil.RTrim( "Nota de Débito de e-Ticket en Contingencia"), 0);
         cmbavCaetipocfe.addItem("211", StringUtil.RTrim( "e-Factura en Contingencia"), 0);
         cmbavCaetipocfe.addItem("212", StringUtil.RTrim( "Nota de Crédito de e-Factura en contingencia"), 0);
         cmbavCaetipocfe.addItem("213", StringUtil.RTrim( "Nota de Débito de e-Factura en contingencia"), 0);
         cmbavCaetipocfe.addItem("251", StringUtil.RTrim( "e-Boleta de Entrada en contingencia"), 0);
         cmbavCaetipocfe.addItem("252", StringUtil.RTrim( "Nota de Crédito e-Boleta de Entrada en contingencia"), 0);
         cmbavCaetipocfe.addItem("253", StringUtil.RTrim( "Nota de Débito e-Boleta de Entrada en contingencia"), 0);
         cmbavCaetipocfe.addItem("281", StringUtil.RTrim( "e-Remito en Contingencia"), 0);
         cmbavCaetipocfe.addItem("282", StringUtil.RTrim( "e-Resguardo en Contingencia"), 0);
         cmbavCaetipocfe.addItem("221", StringUtil.RTrim( "e-Factura de Exportación en Contingencia"), 0);
         cmbavCaetipocfe.addItem("222", StringUtil.RTrim( "Nota de Crédito de e-Factura de Exportación Contingência"), 0);
         cmbavCaetipocfe.addItem("223", StringUtil.RTrim( "Nota de Débito de e-Factura de Exportación Contingência"), 0);
         cmbavCaetipocfe.addItem("224", StringUtil.RTrim( "e-Remito de Exportación en Contingencia"), 0);
         cmbavCaetipocfe.addItem("231", StringUtil.RTrim( "e-Ticket Venta por Cuenta Ajena Contingencia"), 0);
         cmbavCaetipocfe.addItem("232", StringUtil.RTrim( "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia"), 0);
         cmbavCaetipocfe.addItem("233", StringUtil.RTrim( "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia"), 0);
         cmbavCaetipocfe.addItem("241", StringUtil.RTrim( "e-Factura Venta por Cuenta Ajena Contingencia"), 0);
         cmbavCaetipocfe.addItem("242", StringUtil.RTrim( "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia"), 0);
         cmbavCaetipocfe.addItem("243", StringUtil.RTrim( "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia"), 0);
         if ( cmbavCaetipocfe.ItemCount > 0 )
         {
            AV16CAETipoCFE = (short)(Math.Round(NumberUtil.Val( cmbavCaetipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAETipoCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV16CAETipoCFE), 3, 0));
         }
         cmbavCaeespecial.Name = "vCAEESPECIAL";
         cmbavCaeespecial.WebTags = "";
         cmbavCaeespecial.addItem("S", "Sí", 0);
         cmbavCaeespecial.addItem("N", "No", 0);
         if ( cmbavCaeespecial.ItemCount > 0 )
         {
            AV33CAEEspecial = cmbavCaeespecial.getValidValue(AV33CAEEspecial);
            AssignAttri("", false, "AV33CAEEspecial", AV33CAEEspecial);
         }
         cmbavCaetipocaeespecial.Name = "vCAETIPOCAEESPECIAL";
         cmbavCaetipocaeespecial.WebTags = "";
         cmbavCaetipocaeespecial.addItem("1", "Exonerada", 0);
         cmbavCaetipocaeespecial.addItem("2", "IVA Mínimo", 0);
         cmbavCaetipocaeespecial.addItem("3", "Monotributo", 0);
         cmbavCaetipocaeespecial.addItem("4", "Monotributo MIDES", 0);
         if ( cmbavCaetipocaeespecial.ItemCount > 0 )
         {
            AV34CAETipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( cmbavCaetipocaeespecial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV34CAETipoCAEEspecial", StringUtil.Str( (decimal)(AV34CAETipoCAEEspecial), 1, 0));
         }
      }

      /// <summary>
      /// Maps each control to its HTML id. The ids appear in the page, in hidden fields and in the
      /// event metadata, and the 'v'-prefixed ones are also the names STRUPCR0 reads on POST.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divCmd_pag_Internalname = "CMD_PAG";
         lblTxtcadastrocaetipocfe_Internalname = "TXTCADASTROCAETIPOCFE";
         cmbavCaetipocfe_Internalname = "vCAETIPOCFE";
         lblTxtcadastrocaeserie_Internalname = "TXTCADASTROCAESERIE";
         edtavCaeserie_Internalname = "vCAESERIE";
         lblTxtcadastrocaeid_Internalname = "TXTCADASTROCAEID";
         edtavCaeid_Internalname = "vCAEID";
         lblTxtcadastrocaenroini_Internalname = "TXTCADASTROCAENROINI";
         edtavCaenroini_Internalname = "vCAENROINI";
         lblTxtcadastrocaedtavencimento_Internalname = "TXTCADASTROCAEDTAVENCIMENTO";
         edtavCaedtavencimento_Internalname = "vCAEDTAVENCIMENTO";
         lblTxtcadastrocaenrofim_Internalname = "TXTCADASTROCAENROFIM";
         edtavCaenrofim_Internalname = "vCAENROFIM";
         lblTxtcadastrocaedtaautorizacao_Internalname = "TXTCADASTROCAEDTAAUTORIZACAO";
         edtavCaedtaautorizacao_Internalname = "vCAEDTAAUTORIZACAO";
         lblTxtcaeespecial_Internalname = "TXTCAEESPECIAL";
         cmbavCaeespecial_Internalname = "vCAEESPECIAL";
         lblTxttipocaeespecial_Internalname = "TXTTIPOCAEESPECIAL";
         cmbavCaetipocaeespecial_Internalname = "vCAETIPOCAEESPECIAL";
         lblTxtcaeecausal_Internalname = "TXTCAEECAUSAL";
         edtavCaeccecodigo_Internalname = "vCAECCECODIGO";
         tblTblcamposcadastro_Internalname = "TBLCAMPOSCADASTRO";
         bttBtncadastrar_Internalname = "BTNCADASTRAR";
         tblTblcadastro_Internalname = "TBLCADASTRO";
         divConteudo_box_meio_Internalname = "CONTEUDO_BOX_MEIO";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default look for each request: every editable control enabled, the special fields
      /// visible, input classes 'Teste' or 'Attribute', and placeholder captions that E11CR2
      /// replaces.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         edtavCaeccecodigo_Jsonclick = "";
         lblTxtcaeecausal_Visible = 1;
         cmbavCaetipocaeespecial_Jsonclick = "";
         lblTxttipocaeespecial_Visible = 1;
         cmbavCaeespecial_Jsonclick = "";
         edtavCaedtaautorizacao_Jsonclick = "";
         edtavCaenrofim_Jsonclick = "";
         edtavCaedtavencimento_Jsonclick = "";
         edtavCaenroini_Jsonclick = "";
         edtavCaeid_Jsonclick = "";
         edtavCaeserie_Jsonclick = "";
         cmbavCaetipocfe_Jsonclick = "";
         edtavCaeccecodigo_Visible = 1;
         cmbavCaetipocaeespecial.Visible = 1;
         edtavCaeccecodigo_Enabled = 1;
         cmbavCaetipocaeespecial.Enabled = 1;
         cmbavCaeespecial.Enabled = 1;
         edtavCaenrofim_Enabled = 1;
         edtavCaenroini_Enabled = 1;
         edtavCaeserie_Enabled = 1;
         cmbavCaetipocfe.Enabled = 1;
         edtavCaeccecodigo_Class = "Attribute";
         cmbavCaetipocaeespecial_Class = "Attribute";
         cmbavCaeespecial_Class = "Attribute";
         edtavCaenrofim_Class = "Teste";
         edtavCaenroini_Class = "Teste";
         edtavCaeserie_Class = "Teste";
         cmbavCaetipocfe_Class = "Teste";
         lblTxttitulo_Caption = "txtTitulo";
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Editar CFC";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Declares, for each ajax event, which variables and control properties the client sends
      /// (iparms) and receives (oparms). REFRESH sends the numbers, the special fields and the
      /// stored row, and gets back classes, enabled and visible flags and all screen variables.
      /// 'CADASTRAR' gets back the message, the special fields and the error flag. Each declaration
      /// is split over two calls, the second starting with ',oparms'.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV20CAENroFim',fld:'vCAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'AV19CAENroIni',fld:'vCAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'cmbavCaeespecial'},{av:'AV33CAEEspecial',fld:'vCAEESPECIAL',pic:'',type:'svchar'},{av:'cmbavCaetipocaeespecial'},{av:'AV34CAETipoCAEEspecial',fld:'vCAETIPOCAEESPECIAL',pic:'9',type:'int'},{av:'A30CAESeq',fld:'CAESEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'A148CAEId',fld:'CAEID',pic:'ZZZZZZZZZZ9',type:'int'},{av:'A155CAETipoCFE',fld:'CAETIPOCFE',pic:'ZZ9',type:'int'},{av:'A149CAESerie',fld:'CAESERIE',pic:'@!',type:'svchar'},{av:'A150CAENroIni',fld:'CAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'A151CAENroFim',fld:'CAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'A152CAEDtaAutorizacao',fld:'CAEDTAAUTORIZACAO',pic:'',type:'date'},{av:'A153CAEDtaVencimento',fld:'CAEDTAVENCIMENTO',pic:'',type:'date'},{av:'A1387CAEQtdNroDisponiveis',fld:'CAEQTDNRODISPONIVEIS',pic:'ZZZZZZ9',type:'int'},{av:'A1488CAEEspecial',fld:'CAEESPECIAL',pic:'',type:'svchar'},{av:'A1692CAETipoCAEEspecial',fld:'CAETIPOCAEESPECIAL',pic:'9',type:'int'},{av:'A1489CAECCECodigo',fld:'CAECCECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV23CAEQtdNroDisponiveis',fld:'vCAEQTDNRODISPONIVEIS',pic:'ZZZZZZ9',type:'int'},{av:'AV15CAESeq',fld:'vCAESEQ',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavCaetipocfe'},{av:'edtavCaeserie_Class',ctrl:'vCAESERIE',prop:'Class'},{av:'edtavCaenroini_Class',ctrl:'vCAENROINI',prop:'Class'},{av:'edtavCaenrofim_Class',ctrl:'vCAENROFIM',prop:'Class'},{av:'cmbavCaeespecial'},{av:'cmbavCaetipocaeespecial'},{av:'edtavCaeccecodigo_Class',ctrl:'vCAECCECODIGO',prop:'Class'},{av:'edtavCaeserie_Enabled',ctrl:'vCAESERIE',prop:'Enabled'},{av:'edtavCaenroini_Enabled',ctrl:'vCAENROINI',prop:'Enabled'},{av:'edtavCaenrofim_Enabled',ctrl:'vCAENROFIM',prop:'Enabled'},{av:'edtavCaeccecodigo_Enabled',ctrl:'vCAECCECODIGO',prop:'Enabled'},{av:'lblTxttipocaeespecial_Visible',ctrl:'TXTTIPOCAEESPECIAL',prop:'Visible'},{av:'lblTxtcaeecausal_Visible',ctrl:'TXTCAEECAUSAL',prop:'Visible'},{av:'edtavCaeccecodigo_Visible',ctrl:'vCAECCECODIGO',prop:'Visible'},{av:'AV17CAEId',fld:'vCAEID',pic:'ZZZZZZZZZZ9',type:'int'},{av:'AV16CAETipoCFE',fld:'vCAETIPOCFE',pic:'ZZ9',type:'int'},{av:'AV18CAESerie',fld:'vCAESERIE',pic:'@!',type:'svchar'},{av:'AV19CAENroIni',fld:'vCAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'AV20CAENroFim',fld:'vCAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'AV21CAEDtaAutorizacao',fld:'vCAEDTAAUTORIZACAO',pic:'',type:'date'},{av:'AV22CAEDtaVencimento',fld:'vCAEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV23CAEQtdNroDisponiveis',fld:'vCAEQTDNRODISPONIVEIS',pic:'ZZZZZZ9',type:'int'},{av:'AV33CAEEspecial',fld:'vCAEESPECIAL',pic:'',type:'svchar'},{av:'AV34CAETipoCAEEspecial',fld:'vCAETIPOCAEESPECIAL',pic:'9',type:'int'},{av:'AV35CAECCECodigo',fld:'vCAECCECODIGO',pic:'ZZZZZZZZZ9',type:'int'}]}");
         setEventMetadata("'CADASTRAR'","{handler:'E13CR2',iparms:[{av:'AV32isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'cmbavCaeespecial'},{av:'AV33CAEEspecial',fld:'vCAEESPECIAL',pic:'',type:'svchar'},{av:'cmbavCaetipocaeespecial'},{av:'AV34CAETipoCAEEspecial',fld:'vCAETIPOCAEESPECIAL',pic:'9',type:'int'},{av:'AV15CAESeq',fld:'vCAESEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV17CAEId',fld:'vCAEID',pic:'ZZZZZZZZZZ9',type:'int'},{av:'cmbavCaetipocfe'},{av:'AV16CAETipoCFE',fld:'vCAETIPOCFE',pic:'ZZ9',type:'int'},{av:'AV18CAESerie',fld:'vCAESERIE',pic:'@!',type:'svchar'},{av:'AV19CAENroIni',fld:'vCAENROINI',pic:'ZZZZZZ9',type:'int'},{av:'AV20CAENroFim',fld:'vCAENROFIM',pic:'ZZZZZZ9',type:'int'},{av:'AV21CAEDtaAutorizacao',fld:'vCAEDTAAUTORIZACAO',pic:'',type:'date'},{av:'AV22CAEDtaVencimento',fld:'vCAEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV35CAECCECodigo',fld:'vCAECCECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]");
         setEventMetadata("'CADASTRAR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV35CAECCECodigo',fld:'vCAECCECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavCaetipocaeespecial'},{av:'AV34CAETipoCAEEspecial',fld:'vCAETIPOCAEESPECIAL',pic:'9',type:'int'},{av:'AV32isError',fld:'vISERROR',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_CAETIPOCFE","{handler:'Validv_Caetipocfe',iparms:[]");
         setEventMetadata("VALIDV_CAETIPOCFE",",oparms:[]}");
         setEventMetadata("VALIDV_CAEDTAVENCIMENTO","{handler:'Validv_Caedtavencimento',iparms:[]");
         setEventMetadata("VALIDV_CAEDTAVENCIMENTO",",oparms:[]}");
         setEventMetadata("VALIDV_CAEDTAAUTORIZACAO","{handler:'Validv_Caedtaautorizacao',iparms:[]");
         setEventMetadata("VALIDV_CAEDTAAUTORIZACAO",",oparms:[]}");
         setEventMetadata("VALIDV_CAEESPECIAL","{handler:'Validv_Caeespecial',iparms:[]");
         setEventMetadata("VALIDV_CAEESPECIAL",",oparms:[]}");
         setEventMetadata("VALIDV_CAETIPOCAEESPECIAL","{handler:'Validv_Caetipocaeespecial',iparms:[]");
         setEventMetadata("VALIDV_CAETIPOCAEESPECIAL",",oparms:[]}");
      }

      /// <summary>
      /// Always closes the cursors, and closes the connections only when this object created its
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
      /// Gives every string, date, buffer and helper a starting value, then builds pr_default. It
      /// binds the H00CR2 arrays as the output buffers of cursor 0 in the order hcae007__default
      /// expects, and S112 reads slot 0 of each array after every fetch.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV25TelaAnterior = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A149CAESerie = "";
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A1488CAEEspecial = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV33CAEEspecial = "";
         AV38Pgmdesc = "";
         AV37Pgmname = "";
         AV18CAESerie = "";
         AV22CAEDtaVencimento = DateTime.MinValue;
         AV21CAEDtaAutorizacao = DateTime.MinValue;
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV26SDTBRead = new SdtSDTBread(context);
         AV28WebSession = context.GetSession();
         AV39GXV1 = new GxSimpleCollection<short>();
         GXt_char2 = "";
         GXt_char3 = "";
         H00CR2_A30CAESeq = new long[1] ;
         H00CR2_A148CAEId = new long[1] ;
         H00CR2_A155CAETipoCFE = new short[1] ;
         H00CR2_A149CAESerie = new string[] {""} ;
         H00CR2_A150CAENroIni = new int[1] ;
         H00CR2_A151CAENroFim = new int[1] ;
         H00CR2_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         H00CR2_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         H00CR2_A1387CAEQtdNroDisponiveis = new int[1] ;
         H00CR2_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         H00CR2_A1488CAEEspecial = new string[] {""} ;
         H00CR2_n1488CAEEspecial = new bool[] {false} ;
         H00CR2_A1692CAETipoCAEEspecial = new short[1] ;
         H00CR2_n1692CAETipoCAEEspecial = new bool[] {false} ;
         H00CR2_A1489CAECCECodigo = new long[1] ;
         H00CR2_n1489CAECCECodigo = new bool[] {false} ;
         sStyleString = "";
         lblTxttitulo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtncadastrar_Jsonclick = "";
         lblTxtcadastrocaetipocfe_Jsonclick = "";
         lblTxtcadastrocaeserie_Jsonclick = "";
         lblTxtcadastrocaeid_Jsonclick = "";
         lblTxtcadastrocaenroini_Jsonclick = "";
         lblTxtcadastrocaedtavencimento_Jsonclick = "";
         lblTxtcadastrocaenrofim_Jsonclick = "";
         lblTxtcadastrocaedtaautorizacao_Jsonclick = "";
         lblTxtcaeespecial_Jsonclick = "";
         lblTxttipocaeespecial_Jsonclick = "";
         lblTxtcaeecausal_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new hcae007__default(),
        	 new Object[][]
             {
                 new Object[] {
                H00CR2_A30CAESeq, H00CR2_A148CAEId, H00CR2_A155CAETipoCFE, H00CR2_A149CAESerie, H00CR2_A150CAENroIni, H00CR2_A151CAENroFim, H00CR2_A152CAEDtaAutorizacao, H00CR2_A153CAEDtaVencimento, H00CR2_A1387CAEQtdNroDisponiveis, H00CR2_n1387CAEQtdNroDisponiveis,
                H00CR2_A1488CAEEspecial, H00CR2_n1488CAEEspecial, H00CR2_A1692CAETipoCAEEspecial, H00CR2_n1692CAETipoCAEEspecial, H00CR2_A1489CAECCECodigo, H00CR2_n1489CAECCECodigo
                }
             }
         );
         // The name and description are set here as well as in initialize_formulas, so they hold
         // values before before_start_formulas runs.
         AV38Pgmdesc = "Editar CFC";
         AV37Pgmname = "HCAE007";
         /* GeneXus formulas. */
         AV38Pgmdesc = "Editar CFC";
         AV37Pgmname = "HCAE007";
      }

      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// getresponse sets this to 1 to tell INITWEB and PACR2 that the parameters came from the
      /// host rather than the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// INITWEB or PACR2 sets this to 1 for a rejected request. It stops the start stage and body
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short A155CAETipoCFE ;
      private short A1692CAETipoCAEEspecial ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Lets PACR2 do its work only once per object.
      /// </summary>
      private short nDonePA ;
      private short AV16CAETipoCFE ;
      private short AV34CAETipoCAEEspecial ;
      private short AV11ObjUsrConsultar ;
      private short AV12ObjUsrIncluir ;
      private short AV13ObjUsrAlterar ;
      private short AV14ObjUsrExcluir ;
      private short AV29tpComprovante ;
      /// <summary>
      /// 1 when the page runs through getresponse. WBCR0 then writes the head and open form itself,
      /// and WECR2 the close form.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// The available-number count read by S112. E12CR2 compares it with end minus start plus one
      /// to decide whether the fields stay editable.
      /// </summary>
      private int AV23CAEQtdNroDisponiveis ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A1387CAEQtdNroDisponiveis ;
      private int AV19CAENroIni ;
      private int AV20CAENroFim ;
      private int AV40GXV2 ;
      private int edtavCaeserie_Enabled ;
      private int edtavCaenroini_Enabled ;
      private int edtavCaenrofim_Enabled ;
      private int edtavCaeccecodigo_Enabled ;
      private int lblTxttipocaeespecial_Visible ;
      private int lblTxtcaeecausal_Visible ;
      private int edtavCaeccecodigo_Visible ;
      private int idxLst ;
      /// <summary>
      /// Key of the record being edited. S112 queries by it, and it is the first value passed to
      /// pcae013.
      /// </summary>
      private long AV15CAESeq ;
      private long wcpOAV15CAESeq ;
      private long A30CAESeq ;
      private long A148CAEId ;
      private long A1489CAECCECodigo ;
      private long AV17CAEId ;
      private long AV35CAECCECodigo ;
      /// <summary>
      /// The message shown on the page. It is sent out and read back through a hidden field, so
      /// S122 can append messages to it after a POST.
      /// </summary>
      private string lblTxtmensagem_Caption ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string divConteudo_box_meio_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string cmbavCaetipocfe_Internalname ;
      private string AV38Pgmdesc ;
      private string AV37Pgmname ;
      private string edtavCaeserie_Internalname ;
      private string edtavCaeid_Internalname ;
      private string edtavCaenroini_Internalname ;
      private string edtavCaedtavencimento_Internalname ;
      private string edtavCaenrofim_Internalname ;
      private string edtavCaedtaautorizacao_Internalname ;
      private string cmbavCaeespecial_Internalname ;
      private string cmbavCaetipocaeespecial_Internalname ;
      private string edtavCaeccecodigo_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string cmbavCaetipocfe_Class ;
      private string edtavCaeserie_Class ;
      private string edtavCaenroini_Class ;
      private string edtavCaenrofim_Class ;
      private string cmbavCaeespecial_Class ;
      private string cmbavCaetipocaeespecial_Class ;
      private string edtavCaeccecodigo_Class ;
      private string lblTxttipocaeespecial_Internalname ;
      private string lblTxtcaeecausal_Internalname ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string sStyleString ;
      private string tblTblcadastro_Internalname ;
      private string divCmd_pag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtncadastrar_Internalname ;
      private string bttBtncadastrar_Jsonclick ;
      private string tblTblcamposcadastro_Internalname ;
      private string lblTxtcadastrocaetipocfe_Internalname ;
      private string lblTxtcadastrocaetipocfe_Jsonclick ;
      private string cmbavCaetipocfe_Jsonclick ;
      private string lblTxtcadastrocaeserie_Internalname ;
      private string lblTxtcadastrocaeserie_Jsonclick ;
      private string edtavCaeserie_Jsonclick ;
      private string lblTxtcadastrocaeid_Internalname ;
      private string lblTxtcadastrocaeid_Jsonclick ;
      private string edtavCaeid_Jsonclick ;
      private string lblTxtcadastrocaenroini_Internalname ;
      private string lblTxtcadastrocaenroini_Jsonclick ;
      private string edtavCaenroini_Jsonclick ;
      private string lblTxtcadastrocaedtavencimento_Internalname ;
      private string lblTxtcadastrocaedtavencimento_Jsonclick ;
      private string edtavCaedtavencimento_Jsonclick ;
      private string lblTxtcadastrocaenrofim_Internalname ;
      private string lblTxtcadastrocaenrofim_Jsonclick ;
      private string edtavCaenrofim_Jsonclick ;
      private string lblTxtcadastrocaedtaautorizacao_Internalname ;
      private string lblTxtcadastrocaedtaautorizacao_Jsonclick ;
      private string edtavCaedtaautorizacao_Jsonclick ;
      private string lblTxtcaeespecial_Internalname ;
      private string lblTxtcaeespecial_Jsonclick ;
      private string cmbavCaeespecial_Jsonclick ;
      private string lblTxttipocaeespecial_Jsonclick ;
      private string cmbavCaetipocaeespecial_Jsonclick ;
      private string lblTxtcaeecausal_Jsonclick ;
      private string edtavCaeccecodigo_Jsonclick ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime AV22CAEDtaVencimento ;
      private DateTime AV21CAEDtaAutorizacao ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Result of the last S122 run. E13CR2 clears it before validating and skips the save when it
      /// is true.
      /// </summary>
      private bool AV32isError ;
      /// <summary>
      /// Set once the control tables have been written, which makes later WBCR0 calls write
      /// nothing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by any failed field check in STRUPCR0. While it is true, EVTCR2 runs no event.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV30isContingencia ;
      private bool GXt_boolean1 ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1488CAEEspecial ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n1489CAECCECodigo ;
      /// <summary>
      /// Previous-screen text from the request or the host. In this page it is only carried into
      /// the self link, the form action and a hidden field.
      /// </summary>
      private string AV25TelaAnterior ;
      private string wcpOAV25TelaAnterior ;
      private string A149CAESerie ;
      private string A1488CAEEspecial ;
      private string AV33CAEEspecial ;
      private string AV18CAESerie ;
      private IGxSession AV28WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavCaetipocfe ;
      private GXCombobox cmbavCaeespecial ;
      private GXCombobox cmbavCaetipocaeespecial ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private SdtSDTBread AV26SDTBRead ;
      private GxSimpleCollection<short> AV39GXV1 ;
      /// <summary>
      /// Data store provider for the default store. S112 drives its cursor 0, and cleanup closes it
      /// through CloseCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00CR2_A30CAESeq ;
      private long[] H00CR2_A148CAEId ;
      private short[] H00CR2_A155CAETipoCFE ;
      private string[] H00CR2_A149CAESerie ;
      private int[] H00CR2_A150CAENroIni ;
      private int[] H00CR2_A151CAENroFim ;
      private DateTime[] H00CR2_A152CAEDtaAutorizacao ;
      private DateTime[] H00CR2_A153CAEDtaVencimento ;
      private int[] H00CR2_A1387CAEQtdNroDisponiveis ;
      private bool[] H00CR2_n1387CAEQtdNroDisponiveis ;
      private string[] H00CR2_A1488CAEEspecial ;
      private bool[] H00CR2_n1488CAEEspecial ;
      private short[] H00CR2_A1692CAETipoCAEEspecial ;
      private bool[] H00CR2_n1692CAETipoCAEEspecial ;
      private long[] H00CR2_A1489CAECCECodigo ;
      private bool[] H00CR2_n1489CAECCECodigo ;
      /// <summary>
      /// getresponse swaps the context's message list for LclMsgLst while it runs, then restores
      /// the one saved in BackMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
