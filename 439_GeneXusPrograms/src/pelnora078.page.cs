/*
 * Renders and handles the emission-point page for one point, mode and company. The three values
 * come either from execute or from the encrypted, checksummed link that PA9Q2 decodes, and
 * GetSelfLink builds that same link for the form's own posts. webExecute creates the controls and
 * runs INITWEB to classify the request, then lets the master page drive the cycle through
 * ExecuteStartEvent, DispatchEvents (EVT9Q2) and RenderHtmlContent. RenderHtmlContent leads to
 * WE9Q2, whose Refresh runs RF9Q2 to load the branch grid and draw the page through WB9Q0. Label,
 * Row, Edit, Combo and Button wrap the drawing calls and share rowOpen for table rows. Integrity
 * hashes guard the posted values, one for the page and one per grid row.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The emission point page (Datos del Punto de Emisión), later version (grid 150): its main
   /// piece, page cycle, drawing (WB9Q0, wb_table2_11_9Q2, wb_table1_3_9Q2e), the grid's page size
   /// and row check and the declarations, worked out from the page's pieces beside it (Start
   /// E149Q2, Refresh E159Q2, Load E169Q2, the events, STRUP9Q0's posted values and hash, the
   /// dyn-event metadata, init_default_properties and initialize) in the way the built pages
   /// quarilin and evdevio have them. Captions: the page's own where they stand (Guardar, Volver,
   /// the grid's titles), else the attributes' descriptions as its messages name them.
   /// </summary>
   public partial class pelnora078 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level page: it owns a new context, loads every data store before taking the default
      /// one, and sets IsMain. The other constructor takes a caller's context, sets IsMain false
      /// and skips both the loading and the theme.
      /// </summary>
      public pelnora078( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pelnora078( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The point's code, the mode (INS, UPD, DLT) and the company quarilin lists, as quarilin links it.</summary>
      public void execute( long aP0_pPdeCodigo ,
                           string aP1_pModo ,
                           long aP2_ParmEmpCodigo )
      {
         this.AV49pPdeCodigo = aP0_pPdeCodigo;
         this.AV50pModo = aP1_pModo;
         this.AV75ParmEmpCodigo = aP2_ParmEmpCodigo;
         // The parameters are set before the request runs, so the page events and GetSelfLink see
         // them from the start.
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this before initialize and INITWEB. The drawing methods later read these
      /// controls' Caption, Enabled, Visible and items, and the combo checks read their ItemCount.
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
      /// Classifies the request from its first parameter, once, while nGotPars is 0. "gxajaxEvt"
      /// enters ajax-event mode, "gxfullajaxEvt" is a full ajax call, and anything else is a plain
      /// request. Each path checks the call's validity; a failure sets GxWebError to 1 and returns.
      /// Start, event dispatch, parameter reading and body drawing all test GxWebError before
      /// acting.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is saved first, because DecryptAjaxCall replaces it and only the two
            // markers are compared in decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               // A plain request passes false to the check and then gets its raw first parameter
               // back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
      }

      /// <summary>
      /// Order matters: controls and initialization come before INITWEB, and INITWEB comes before
      /// the master page. The master page's cycle calls back into this page as its data area. In
      /// ajax call mode the master page is skipped, and cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name, handed this page as its data area, and then runs
            // the page cycle.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An error-free ajax request answers with the JSON response. When a redirect is
            // pending, it answers instead with headers, the redirect to wjLoc and the queued ajax
            // commands.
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
         cleanup();
      }

      /// <summary>
      /// PA9Q2 always runs. START9Q2 runs only for a non-ajax call with GxWebError still 0, so a
      /// rejected link skips it. The return value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9Q2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional base URL, styles and scripts, closes the head, then opens
      /// the body and the MAINFORM form. The form posts to GetSelfLink, so every post carries the
      /// same signed parameters. The three empty _Event hidden fields are what EVT9Q2 reads to
      /// learn which event, grid and row were triggered.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are left out when the page is wrapped (nGXWrapped 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The build number or cache token is appended as a query, so a new build or token changes
         // the script URLs.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body style gains "-moz-opacity:0;opacity:0;" after the background
         // and text colours.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The hash of the values STRUP9Q0 checks on a post (its salt, MAC address, IP, last communication and session name).</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The site key is fetched again and a new property set is started, so properties from an
         // earlier row check are not mixed in; hshsalt ties the hash to this page.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA078");
         // Values enter the hash as formatted text. For example, the MAC address goes through the
         // XX-XX-XX-XX-XX-XX mask and the communication time through 99/99/99 99:99:99. Whatever
         // checks the post must rebuild exactly the same text, or the hashes differ.
         forbiddenHiddens.Add("PdeMacAddress", StringUtil.RTrim( context.localUtil.Format( AV19PdeMacAddress, "XX-XX-XX-XX-XX-XX")));
         forbiddenHiddens.Add("PdeIP", StringUtil.RTrim( context.localUtil.Format( AV20PdeIP, "")));
         forbiddenHiddens.Add("PdeFchHorComunicacion", context.localUtil.Format( AV27PdeFchHorComunicacion, "99/99/99 99:99:99"));
         forbiddenHiddens.Add("SessionName", StringUtil.RTrim( context.localUtil.Format( AV36SessionName, "")));
         // Only the encrypted hash goes into the hidden field hsh; the plain values appear in the
         // info log entry after it.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora078:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_lvl_hashes9Q2( )
      {
      }

      /// <summary>
      /// nRC_GXsfl_150 is the number of grid rows drawn, set when the grid ends in
      /// wb_table2_11_9Q2. It is posted with the form as integer text of up to 8 digits.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_150", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_150), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields, ajax key, security token, component objects, server commands and
         // state must be written before </form> so that they post with it. The scripts come after
         // the form.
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
      /// Only a non-ajax, error-free request gets the body wrapper. Its class is the form class
      /// ("Form" when empty) plus "-fx", for example "gx-ct-body Form-fx", and its content comes
      /// from WE9Q2.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9Q2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9Q2( ) ;
      }

      /// <summary>
      /// True, so the page accepts the ENTER event that the Guardar button posts and EVT9Q2 passes
      /// to GXEnter.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the page's signed link from the page name and the three URL-encoded parameters
      /// joined by commas: code 5, mode "UPD" and company 12 give "pelnora078.aspx5,UPD,12". A
      /// 6-character checksum is appended and the whole string is encrypted with the site key.
      /// PA9Q2 undoes exactly this, so both sides must keep the same page name and checksum length.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora078.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV49pPdeCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV50pModo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV75ParmEmpCodigo),10,0));
         return formatLink("pelnora078.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA078" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos del Punto de Emisión" ;
      }

      /// <summary>
      /// Resets the drawing state before STRUP9Q0. wbLoad false makes the next WB9Q0 draw the whole
      /// page, wbStart and wbEnd clear the grid markers, and the redirect location, user-return and
      /// handled flags start empty.
      /// </summary>
      protected void START9Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Datos del Punto de Emisión", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9Q0( ) ;
      }

      /// <summary>
      /// Runs start and then event dispatch, in that order.
      /// </summary>
      protected void WS9Q2( )
      {
         START9Q2( ) ;
         EVT9Q2( ) ;
      }

      /// <summary>
      /// The posted event: Enter, the state's toggle, the add-branch button, Volver (Cancel), and a
      /// grid row's 'REMOVEREMPRESA' (its row's values read first, with the row's hash checked).
      /// </summary>
      protected void EVT9Q2( )
      {
         // Events are read only from a POST, and only while there is no pending redirect, user
         // return, error or web error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName handles nothing and leaves wbHandled unchanged.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character marks the kind, and only "E" is dispatched. After it, a
                  // trailing "." means a page event: "EENTER." gives "ENTER". Otherwise the last
                  // four characters are the grid row: "E'REMOVEREMPRESA'.0003" gives
                  // "'REMOVEREMPRESA'." on row "0003".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // ENTER calls GXEnter only when no error is set. The quoted events call
                        // E129Q2, E139Q2 and E189Q2 without that test, and an unknown name matches
                        // nothing.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LIBERARBLOQUEAR'") == 0 )
                        {
                           E129Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ADDEMPRESA'") == 0 )
                        {
                           E139Q2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOWNLOAD PDE'") == 0 )
                        {
                           E189Q2 ();
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'REMOVEREMPRESA'.") == 0 )
                        {
                           // The four digits become the row number ("0003" becomes 3) and are
                           // padded back to "0003". SubsflControlProps_1502 runs before the three
                           // row values are read, and the padded index names the row's hash field,
                           // hsh_150_0003.
                           nGXsfl_150_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
                           SubsflControlProps_1502( ) ;
                           AV30gridExcluir = cgiGet( edtavGridexcluir_Internalname);
                           // The posted code text is converted to a number and rounded half to
                           // even into a long.
                           AV28gridEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                           // Only the branch code is hashed per row, so E179Q2 runs only when that
                           // code matches its row hash. On a mismatch the 403 has already been
                           // written.
                           CheckSecurityRow9Q150( sGXsfl_150_idx) ;
                           if ( GxWebError == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E179Q2 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event name marks the request handled, whether or not it was
                  // recognised.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, Rfr0gs is set and Refresh loads and draws the page. If there
      /// is still no redirect, a wrapped page closes its form here, since WB9Q0 opened it.
      /// </summary>
      protected void WE9Q2( )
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

      /// <summary>The page's parameters from its signed link (code, mode, company), then its controls' items.</summary>
      protected void PA9Q2( )
      {
         // Runs once per request; nDonePA is set to 1 at the end.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-ajax request with a query string has its link checked; an empty query
            // string skips the check.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The link is accepted only if its last 6 characters equal the checksum of the rest
               // and the rest starts with "pelnora078.aspx". The remainder after the name, for
               // example "5,UPD,12", becomes the query string. Anything else answers 403 and sets
               // GxWebError.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora078.aspx")), "pelnora078.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora078.aspx")))) ;
               }
               else
               {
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
                  // The parameters are read in the order pPdeCodigo, pModo, ParmEmpCodigo, and
                  // each is also assigned to the client under its variable name.
                  gxfirstwebparm = GetFirstPar( "pPdeCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV49pPdeCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV49pPdeCodigo", StringUtil.LTrimStr( (decimal)(AV49pPdeCodigo), 10, 0));
                     AV50pModo = GetPar( "pModo");
                     AssignAttri("", false, "AV50pModo", AV50pModo);
                     AV75ParmEmpCodigo = (long)(NumberUtil.Val( GetPar( "ParmEmpCodigo"), "."));
                     AssignAttri("", false, "AV75ParmEmpCodigo", StringUtil.LTrimStr( (decimal)(AV75ParmEmpCodigo), 10, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Initial focus goes to the nickname edit, for non-ajax requests only.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavPdeapodo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// For each combo that has items, passes its variable through getValidValue. Numeric
      /// variables round-trip through text: state 3 goes out as "3" and is parsed back. A combo
      /// with no items leaves its variable untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavPdeemissaooffline.ItemCount > 0 )
         {
            AV67PdeEmissaoOffline = cmbavPdeemissaooffline.getValidValue(AV67PdeEmissaoOffline);
         }
         if ( cmbavGridempadicionar.ItemCount > 0 )
         {
            AV31gridEmpAdicionar = (long)(NumberUtil.Val( cmbavGridempadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31gridEmpAdicionar), 10, 0))), "."));
         }
         if ( cmbavPdeestado.ItemCount > 0 )
         {
            AV21PdeEstado = (short)(NumberUtil.Val( cmbavPdeestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0))), "."));
         }
         if ( cmbavModo.ItemCount > 0 )
         {
            AV17Modo = cmbavModo.getValidValue(AV17Modo);
         }
      }

      /// <summary>
      /// RF9Q2 does the work; in full-ajax mode the page hash is written again as well.
      /// </summary>
      public void Refresh( )
      {
         RF9Q2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>Refresh (E159Q2), then the branches' grid loaded by E169Q2, one row each; then the form's end.</summary>
      protected void RF9Q2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // On an ajax call the old rows are cleared first, so a refresh replaces the rows
            // rather than appending to them.
            GrdempresasContainer.ClearRows();
         }
         // wbStart 150 marks grid 150 as being drawn. wbEnd 150, set after Load, tells
         // wb_table2_11_9Q2 to close the grid.
         wbStart = 150;
         /* Execute user event: Refresh */
         E159Q2 ();
         // The row counter restarts at 1 ("0001"). After Load it points one past the last row,
         // which gives the row count.
         nGXsfl_150_idx = 1;
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
         SubsflControlProps_1502( ) ;
         GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
         GrdempresasContainer.AddObjectProperty("CmpContext", "");
         GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
         GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
         GrdempresasContainer.PageSize = subGrdempresas_fnc_Recordsperpage( );
         // Combos are aligned with their valid values before Load and drawing.
         fix_multi_value_controls( ) ;
         // Load and drawing are skipped when a redirect is pending or the user has returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1502( ) ;
            /* Execute user event: Load */
            E169Q2 ();
            wbEnd = 150;
            WB9Q0( ) ;
         }
      }

      /// <summary>The branches' grid shows all its rows on one page.</summary>
      protected int subGrdempresas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>A posted row's hash (sendsecurityrow_1502's, over its branch code) checked; a mismatch answers 403.</summary>
      protected void CheckSecurityRow9Q150( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt includes the padded row index, for example "hsh_150_0003PELNORA078" for row 3,
         // so each row's hash differs by row as well as by code.
         forbiddenHiddens.Add("hshsalt", "hsh_150_"+sGXChecksfl_idx+"PELNORA078");
         // The code goes through the ZZZZZZZZZ9 mask. The text hashed here must equal the text
         // hashed when the row was sent, so both sides need the same mask.
         forbiddenHiddens.Add("gridEmpCodigo", context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh_150_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora078:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>The page's message and, through the tables' chain (wb_table1_3_9Q2), its body.</summary>
      protected void WB9Q0( )
      {
         // For ajax requests the output is muted.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first call draws the page. With nGXWrapped 1 it also writes the headers and opens
         // the form, then writes the message list, the message label and the table chain. Later
         // calls only finish the grid through wb_table2_11_9Q2(false), which writes nothing unless
         // wbEnd is 150.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1, 1);
            wb_table1_3_9Q2( true) ;
         }
         else
         {
            wb_table2_11_9Q2( false) ;
         }
         // Set after either branch, so the full page is drawn once per START9Q2.
         wbLoad = true;
      }

      /// <summary>
      /// The content table: the point's code and functions, nickname and synchronization, its state,
      /// the device (machine, system, .NET, MAC address, IP, dates, version), the settings table
      /// (offline emission, update limit, timeouts), the branches (the add combo and button, the
      /// grid); once the grid has ended (wbEnd 150), Guardar and the download link, then the rest of
      /// the chain (wb_table2_11_9Q2e).
      /// </summary>
      protected void wb_table2_11_9Q2( bool wbgen )
      {
         // wbgen false skips the fields and the grid start, leaving only the grid-end part.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTblconteudo_Internalname, tblTblconteudo_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            Row( lblTxtpdecodigo_Internalname, "Pde Codigo", lblTxtpdecodigo_Visible);
            // The name block is hidden with display:none when divDivpdenome_Visible is 0.
            context.WriteHtmlText( "<div id=\""+divDivpdenome_Internalname+"\""+(divDivpdenome_Visible==0 ? " style=\"display:none\"" : "")+">") ;
            Edit( edtavPdenome_Internalname, AV18PdeNome, 1, edtavPdenome_Enabled, 40, "");
            context.WriteHtmlText( "</div>") ;
            Row( lblTxtpdefuncion_Internalname, "Pde Funcion", 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavPdefuncionemitir_Internalname, StringUtil.BoolToStr( AV56PdeFuncionEmitir), "", chkavPdefuncionemitir.Caption, chkavPdefuncionemitir.Visible, chkavPdefuncionemitir.Enabled, "true", "", "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavPdefuncionimprimir_Internalname, StringUtil.BoolToStr( AV55PdeFuncionImprimir), "", chkavPdefuncionimprimir.Caption, chkavPdefuncionimprimir.Visible, chkavPdefuncionimprimir.Enabled, "true", "", "", "Attribute", "", "", "");
            Label( lblTxtfuncaohtml_Internalname, lblTxtfuncaohtml_Caption, "", 1, 1);
            Row( lblTxtpdeapodo_Internalname, "Pde Apodo", 1);
            context.WriteHtmlText( "<div id=\""+divDivpdeapodo_Internalname+"\" class=\""+divDivpdeapodo_Class+"\">") ;
            Edit( edtavPdeapodo_Internalname, AV15PdeApodo, 1, edtavPdeapodo_Enabled, 200, edtavPdeapodo_Class);
            context.WriteHtmlText( "</div>") ;
            Row( lblTxtpdemaxsincronizacion_Internalname, "Pde Max Sincronizacion", 1);
            context.WriteHtmlText( "<div id=\""+divDivpdemaxsincronizacion_Internalname+"\" class=\""+divDivpdemaxsincronizacion_Class+"\">") ;
            Edit( edtavPdemaxsincronizacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16PdeMaxSincronizacion), 18, 0, ",", "")), 1, edtavPdemaxsincronizacion_Enabled, 18, edtavPdemaxsincronizacion_Class);
            context.WriteHtmlText( "</div>") ;
            Row( lblTxtpdeestado_Internalname, "Pde Estado", 1);
            Label( lblTxbatualizacaopde_Internalname, "Pde Falha Atualizacao", "", lblTxbatualizacaopde_Visible, 0);
            Edit( edtavPdeestadodsc_Internalname, AV22PdeEstadoDsc, 1, edtavPdeestadodsc_Enabled, 40, edtavPdeestadodsc_Class);
            // This label is clickable: it posts 'LIBERARBLOQUEAR', which EVT9Q2 sends to E129Q2.
            Label( lblTxthtmlestado_Internalname, lblTxthtmlestado_Caption, "'LIBERARBLOQUEAR'", 1, 1);
            Edit( edtavLblatualizacaoautomatica_Internalname, AV71lblAtualizacaoAutomatica, edtavLblatualizacaoautomatica_Visible, edtavLblatualizacaoautomatica_Enabled, 40, edtavLblatualizacaoautomatica_Class);
            Label( lblTxtajudaatualizacaoautomatica_Internalname, lblTxtajudaatualizacaoautomatica_Caption, "", lblTxtajudaatualizacaoautomatica_Visible, 1);
            Row( lblTextblock1_Internalname, "TextBlock1", 1);
            // These hand-written rows close the cell that Row left open. rowOpen stays true, so
            // the next Row closes the hand-written row.
            context.WriteHtmlText( "</td></tr><tr id=\""+cellTdgroupconf_Internalname+"\"><td>") ;
            Label( lblTxtpdemacaddress7_Internalname, "Pde Nome Maquina", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdenomemaquina_Internalname+"\">") ;
            Edit( edtavPdenomemaquina_Internalname, AV76PdeNomeMaquina, 1, edtavPdenomemaquina_Enabled, 100, "");
            context.WriteHtmlText( "</div>") ;
            Label( lblTxtpdemacaddress8_Internalname, "Pde SOInstalado", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdesoinst_Internalname+"\">") ;
            Edit( edtavPdesoinstalado_Internalname, AV77PdeSOInstalado, 1, edtavPdesoinstalado_Enabled, 100, "");
            context.WriteHtmlText( "</div>") ;
            Label( lblTxtpdemacaddress9_Internalname, "Pde NETInstalado", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdenetinst_Internalname+"\">") ;
            Edit( edtavPdenetinstalado_Internalname, AV78PdeNETInstalado, 1, edtavPdenetinstalado_Enabled, 150, "");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr id=\"ROWMACIPTITLE\" class=\""+rowRowmaciptitle_Class+"\"><td>") ;
            Label( lblTxtpdemacaddress_Internalname, "Pde Mac Address", "", 1, 0);
            Label( lblTxtpdeip_Internalname, "Pde IP", "", 1, 0);
            context.WriteHtmlText( "</td></tr><tr id=\"ROWMACIP\" class=\""+rowRowmacip_Class+"\"><td>") ;
            context.WriteHtmlText( "<div id=\""+divDivpdemacaddress_Internalname+"\">") ;
            Edit( edtavPdemacaddress_Internalname, AV19PdeMacAddress, 1, edtavPdemacaddress_Enabled, 20, "");
            context.WriteHtmlText( "</div><div id=\""+divDivpdeip_Internalname+"\">") ;
            Edit( edtavPdeip_Internalname, AV20PdeIP, 1, edtavPdeip_Enabled, 40, "");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr id=\"ROWFECHATITLE\" class=\""+rowRowfechatitle_Class+"\"><td>") ;
            Label( lblTxtpdefchhorcreacion_Internalname, "Pde Fch Hor Creacion", "", 1, 0);
            Label( lblTxtpdefchhorcomunicacion_Internalname, "Pde Fch Hor Comunicacion", "", 1, 0);
            context.WriteHtmlText( "</td></tr><tr id=\"ROWFECHA\" class=\""+rowRowfecha_Class+"\"><td>") ;
            context.WriteHtmlText( "<div id=\""+divDivpdefchhorcreacion_Internalname+"\">") ;
            Edit( edtavPdefchhorcreacion_Internalname, context.localUtil.TToC( AV26PdeFchHorCreacion, 8, 8, 0, 3, "/", ":", " "), 1, edtavPdefchhorcreacion_Enabled, 17, "");
            context.WriteHtmlText( "</div><div id=\""+divDivpdefchhorcomunicacion_Internalname+"\">") ;
            Edit( edtavPdefchhorcomunicacion_Internalname, context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "), 1, edtavPdefchhorcomunicacion_Enabled, 17, "");
            context.WriteHtmlText( "</div>") ;
            Row( lblTxtpdemacaddress2_Internalname, "Pde Versao", 1);
            context.WriteHtmlText( "<div id=\""+divDivpdeversao_Internalname+"\">") ;
            Edit( edtavPdeversao_Internalname, AV65PdeVersao, 1, edtavPdeversao_Enabled, 20, "");
            context.WriteHtmlText( "</div>") ;
            Label( lblTxtpdemacaddress3_Internalname, "Pde Dta Hra Atualizacao", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdefchatualizacao_Internalname+"\">") ;
            Edit( edtavPdedtahraatualizacao_Internalname, context.localUtil.TToC( AV66PdeDtaHraAtualizacao, 8, 5, 0, 3, "/", ":", " "), 1, edtavPdedtahraatualizacao_Enabled, 14, "");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // rowOpen is cleared before the nested settings table, so its first Row does not close
            // a row it never opened.
            rowOpen = false;
            GxWebStd.gx_table_start( context, tblTblconfiguracoespde_Internalname, tblTblconfiguracoespde_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblconfiguracoespde_Visible);
            context.WriteHtmlText( "<tbody>") ;
            Row( lblTxtpdemacaddress4_Internalname, "Pde Emissao Offline", 1);
            context.WriteHtmlText( "<div id=\""+divDivpdeemisoffline_Internalname+"\">") ;
            Combo( cmbavPdeemissaooffline, cmbavPdeemissaooffline_Internalname, StringUtil.RTrim( AV67PdeEmissaoOffline), "char", 1);
            context.WriteHtmlText( "</div>") ;
            Row( lblTextblock3_Internalname, "Pde Lmt Atualizacoes", 1);
            Edit( edtavPdelmtatualizacoes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70PdeLmtAtualizacoes), 2, 0, ",", "")), 1, edtavPdelmtatualizacoes_Enabled, 2, "");
            Row( lblTextblock2_Internalname, "TextBlock2", 1);
            context.WriteHtmlText( "</td></tr><tr id=\""+cellTdgroup_Internalname+"\"><td>") ;
            Label( lblTxtpdemacaddress5_Internalname, "Pde Timeout", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdetimeout_Internalname+"\">") ;
            Edit( edtavPdetimeout_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68PdeTimeout), 4, 0, ",", "")), 1, edtavPdetimeout_Enabled, 4, "");
            context.WriteHtmlText( "</div>") ;
            Label( lblTxtpdemacaddress6_Internalname, "Pde Timeout Bloqueio", "", 1, 0);
            context.WriteHtmlText( "<div id=\""+divDivpdetimebloqueo_Internalname+"\">") ;
            Edit( edtavPdetimeoutbloqueio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69PdeTimeoutBloqueio), 4, 0, ",", "")), 1, edtavPdetimeoutbloqueio_Enabled, 4, "");
            // Closes the nested table by hand. The outer table's remaining rows are then written
            // raw, without Row.
            context.WriteHtmlText( "</div></td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td id=\""+cellCellconfpde_Internalname+"\">") ;
            Label( lblTxtpdeempresas_Internalname, "Empresas", "", 1, 0);
            context.WriteHtmlText( "</td></tr><tr id=\"ROWADDEMPRESA\" class=\""+rowRowaddempresa_Class+"\"><td>") ;
            Label( lblTxtpdeempresasadd_Internalname, "Pde Empresas Add", "", 1, 0);
            // The add combo carries the branch code as text. The button beside it posts
            // 'ADDEMPRESA', which EVT9Q2 sends to E139Q2.
            Combo( cmbavGridempadicionar, cmbavGridempadicionar_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31gridEmpAdicionar), 10, 0)), "int", cmbavGridempadicionar.Enabled);
            context.WriteHtmlText( "<div id=\""+divDivbtnaddempresa_Internalname+"\">") ;
            Button( bttBtnaddempresa_Internalname, "BtnAddEmpresa", "'ADDEMPRESA'", 1, 1, "btn-secundario");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            GrdempresasContainer.SetWrapped(nGXWrapped);
            // The grid starts here; its rows are added by the Load event in RF9Q2 before this
            // table is ended.
            StartGridControl150( ) ;
         }
         // Runs when RF9Q2 has set wbEnd to 150. It resets wbEnd to 0 and records the rows drawn:
         // an index of 4 after three rows gives nRC_GXsfl_150 3.
         if ( wbEnd == 150 )
         {
            wbEnd = 0;
            nRC_GXsfl_150 = (int)(nGXsfl_150_idx-1);
            // A wrapped grid is closed as HTML. Otherwise an empty placeholder div is written and
            // the grid is sent as ajax data. On a non-ajax, non-SPA load it is also written into
            // the hidden field GrdempresasContainerData.
            if ( GrdempresasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrdempresasContainer"+"Div\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdempresas", GrdempresasContainer, subGrdempresas_Internalname);
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdempresasContainerData", GrdempresasContainer.ToJavascriptSource());
               }
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            context.WriteHtmlText( "<div id=\""+divDivbtnsave_Internalname+"\">") ;
            // Guardar posts ENTER, which EVT9Q2 passes to GXEnter unless an error is set. The
            // download block is hidden when divDivdownloadpde_Visible is 0.
            Button( bttBtnsave_Internalname, bttBtnsave_Caption, "ENTER", 1, 1, "btn-primario");
            context.WriteHtmlText( "</div><div id=\""+divDivdownloadpde_Internalname+"\""+(divDivdownloadpde_Visible==0 ? " style=\"display:none\"" : "")+">") ;
            Label( lblTxbdownlaod_Internalname, lblTxbdownlaod_Caption, "", 1, 1);
            context.WriteHtmlText( "</div></td></tr></tbody></table>") ;
            wb_table2_11_9Q2e( true) ;
         }
      }

      /// <summary>After the page's tables: its hidden state (the state combo, session name, code, mode) and the functions' script label.</summary>
      protected void wb_table1_3_9Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The state and mode combos pass their own Enabled and Visible flags, and the two
            // edits use their own Visible fields rather than the default 1.
            Combo( cmbavPdeestado, cmbavPdeestado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)), "int", cmbavPdeestado.Enabled, cmbavPdeestado.Visible);
            Edit( edtavSessionname_Internalname, AV36SessionName, edtavSessionname_Visible, edtavSessionname_Enabled, 40, "");
            Edit( edtavPdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14PdeCodigo), 10, 0, ",", "")), edtavPdecodigo_Visible, edtavPdecodigo_Enabled, 10, "");
            Combo( cmbavModo, cmbavModo_Internalname, StringUtil.RTrim( AV17Modo), "svchar", cmbavModo.Enabled, cmbavModo.Visible);
            Label( lblTxthtml_Internalname, lblTxthtml_Caption, "", 1, 1);
         }
      }

      void Label( string name, string caption, string evt, int visible, int format )
      {
         // A non-empty evt makes the label post "E" + evt + "." with its quotes escaped for the
         // script, and switches the mode argument from 0 to 5. For example, 'LIBERARBLOQUEAR'
         // gives '',false,'E\'LIBERARBLOQUEAR\'.'. An empty evt gives no script. All labels use
         // the TextBlock class.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", (evt.Length > 0 ? "'"+""+"'"+",false,"+"'"+"E"+evt.Replace("'", "\\'")+"."+"'" : ""), "", "TextBlock", (evt.Length > 0 ? 5 : 0), "", visible, 1, format, "HLP_PELNORA078.htm");
      }

      /// <summary>
      /// Closes the open row first when rowOpen is set, writes the caption in the first cell, and
      /// leaves the second cell open for the caller's control. rowOpen therefore stays true until
      /// it is reset.
      /// </summary>
      void Row( string name, string caption, int visible )
      {
         context.WriteHtmlText( (rowOpen ? "</td></tr>" : "")+"<tr><td>") ;
         rowOpen = true;
         Label( name, caption, "", visible, 0);
         context.WriteHtmlText( "</td><td>") ;
      }

      void Edit( string name, string value, int visible, int enabled, int length, string cls )
      {
         // length is passed twice: once capped at 80 (the nickname's 200 becomes 80) and once
         // unchanged. An empty cls falls back to "Attribute", and every edit is single-line text.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, (String.IsNullOrEmpty(cls) ? "Attribute" : cls), "", "", "", "", visible, enabled, 0, "text", "", (length > 80 ? 80 : length), "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA078.htm");
      }

      void Combo( GXCombobox combo, string name, string value, string type, int enabled, int visible = 1 )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", type, "", visible, enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA078.htm");
         // After drawing, CurrentValue is set to the drawn value. visible defaults to 1, so only
         // the hidden-state combos pass it.
         combo.CurrentValue = value;
      }

      void Button( string name, string caption, string evt, int visible, int enabled, string cls )
      {
         // Every button first sets the grid event context to grid 150, then posts "E" + evt + "."
         // with quotes escaped; 'ADDEMPRESA' becomes E'ADDEMPRESA'., which EVT9Q2 parses. The
         // caption is passed twice.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(150), 3, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'"+""+"'"+",false,"+"'"+"E"+evt.Replace("'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA078.htm");
      }

      /// <summary>
      /// True while Row has left a row open, whose last cell the next Row must close.
      /// </summary>
      private bool rowOpen ;
      private short A1078PdeEstado ;
      private short A1285EmpSucStatus ;
      private short A1447PdeTimeout ;
      private short A1448PdeTimeoutBloqueio ;
      private short A1451PdeLmtAtualizacoes ;
      private short A245CerRepTipo ;
      private short AV21PdeEstado ;
      private short AV51StatusPDEExibicao ;
      private short AV53TipoErro ;
      private short AV5ObjUsrConsultar ;
      private short AV63AuxCFETipo ;
      private short AV68PdeTimeout ;
      private short AV69PdeTimeoutBloqueio ;
      private short AV6ObjUsrIncluir ;
      private short AV70PdeLmtAtualizacoes ;
      private short AV7ObjUsrAlterar ;
      private short AV8ObjUsrExcluir ;
      private short GXt_int3 ;
      /// <summary>
      /// Set to 1 by a failed ajax check, link checksum or row hash; the later stages then stop.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 in ajax call mode and 0 otherwise, recomputed in ExecuteStartEvent and
      /// RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Guards PA9Q2 so it runs once per request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 makes WB9Q0 write the headers and open the form, makes WE9Q2 close it, and drops the
      /// master styles. 0 makes the body start at opacity 0.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdempresas_Allowcollapsing ;
      private short subGrdempresas_Allowhovering ;
      private short subGrdempresas_Allowselection ;
      private short subGrdempresas_Backcolorstyle ;
      private short subGrdempresas_Backstyle ;
      private short subGrdempresas_Collapsed ;
      private short subGrdempresas_Titlebackstyle ;
      /// <summary>
      /// Becomes 150 once the grid's rows are loaded, telling wb_table2_11_9Q2 to close the grid,
      /// and returns to 0 afterwards.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// 150 while RF9Q2 draws grid 150; START9Q2 resets it to 0.
      /// </summary>
      private short wbStart ;
      private int AV102GXV4 ;
      private int AV104GXV5 ;
      private int AV106GXV6 ;
      private int AV108GXV7 ;
      private int AV110GXV8 ;
      private int AV112GXV9 ;
      private int AV96GXV1 ;
      private int AV98GXV2 ;
      private int AV99GXV3 ;
      private int divDivdownloadpde_Visible ;
      private int divDivpdenome_Visible ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int edtavGridexcluir_Enabled ;
      private int edtavLblatualizacaoautomatica_Enabled ;
      private int edtavLblatualizacaoautomatica_Visible ;
      private int edtavPdeapodo_Enabled ;
      private int edtavPdecodigo_Enabled ;
      private int edtavPdecodigo_Visible ;
      private int edtavPdedtahraatualizacao_Enabled ;
      private int edtavPdeestadodsc_Enabled ;
      private int edtavPdefchhorcomunicacion_Enabled ;
      private int edtavPdefchhorcreacion_Enabled ;
      private int edtavPdeip_Enabled ;
      private int edtavPdelmtatualizacoes_Enabled ;
      private int edtavPdemacaddress_Enabled ;
      private int edtavPdemaxsincronizacion_Enabled ;
      private int edtavPdenetinstalado_Enabled ;
      private int edtavPdenome_Enabled ;
      private int edtavPdenomemaquina_Enabled ;
      private int edtavPdesoinstalado_Enabled ;
      private int edtavPdetimeout_Enabled ;
      private int edtavPdetimeoutbloqueio_Enabled ;
      private int edtavPdeversao_Enabled ;
      private int edtavSessionname_Enabled ;
      private int edtavSessionname_Visible ;
      private int idxLst ;
      private int lblTxbatualizacaopde_Visible ;
      private int lblTxtajudaatualizacaoautomatica_Visible ;
      private int lblTxtpdecodigo_Visible ;
      private int nGXsfl_150_fel_idx=1 ;
      /// <summary>
      /// 1-based index of the current grid row. RF9Q2 restarts it at 1, and EVT9Q2 sets it from a
      /// posted row suffix.
      /// </summary>
      private int nGXsfl_150_idx=1 ;
      /// <summary>
      /// Grid rows drawn, which is one less than the index after Load; posted back in a hidden
      /// field.
      /// </summary>
      private int nRC_GXsfl_150 ;
      private int subGrdempresas_Allbackcolor ;
      private int subGrdempresas_Backcolor ;
      private int subGrdempresas_Hoveringcolor ;
      private int subGrdempresas_Islastpage ;
      private int subGrdempresas_Recordcount ;
      private int subGrdempresas_Selectedindex ;
      private int subGrdempresas_Selectioncolor ;
      private int subGrdempresas_Titlebackcolor ;
      private int subGrdempresas_Width ;
      private int tblTblconfiguracoespde_Visible ;
      private long A1069PdeCodigo ;
      private long A1075PdeMaxSincronizacion ;
      private long A1EmpCodigo ;
      private long A244CerRepCodigo ;
      private long A491UsrCodigo ;
      private long AV11EmpCodigo ;
      private long AV14PdeCodigo ;
      private long AV16PdeMaxSincronizacion ;
      /// <summary>
      /// Branch code of the grid row whose event was posted; read in EVT9Q2 and hashed in
      /// CheckSecurityRow9Q150.
      /// </summary>
      private long AV28gridEmpCodigo ;
      private long AV31gridEmpAdicionar ;
      /// <summary>
      /// AV49pPdeCodigo, AV50pModo and AV75ParmEmpCodigo are the page parameters. They come from
      /// execute or PA9Q2 and are signed into GetSelfLink.
      /// </summary>
      private long AV49pPdeCodigo ;
      private long AV75ParmEmpCodigo ;
      private long AV89auxEmpCodigo ;
      private string A1070PdeApodo ;
      private string A1076PdeIP ;
      private string A1077PdeMacAddress ;
      private string A1273PdeFuncion ;
      private string A1444PdeVersao ;
      private string A1446PdeEmissaoOffline ;
      private string A156EmpRuc ;
      private string A1644PdeNomeMaquina ;
      private string A1645PdeSOInstalado ;
      private string A1646PdeNETInstalado ;
      private string A508EmpChaveParceiro ;
      private string A563EmpNomSucursal ;
      private string A810EmpRazSocial ;
      private string AV15PdeApodo ;
      private string AV17Modo ;
      private string AV18PdeNome ;
      /// <summary>
      /// AV19PdeMacAddress, AV20PdeIP, AV27PdeFchHorComunicacion and AV36SessionName are hashed
      /// into the page's hsh field.
      /// </summary>
      private string AV19PdeMacAddress ;
      private string AV20PdeIP ;
      private string AV22PdeEstadoDsc ;
      private string AV23PdeEstadoClasse ;
      private string AV24BtnModeloHTML ;
      private string AV30gridExcluir ;
      private string AV33ErrorDsc ;
      private string AV36SessionName ;
      private string AV40auxHTML ;
      private string AV50pModo ;
      private string AV57PdeHTML ;
      private string AV65PdeVersao ;
      private string AV67PdeEmissaoOffline ;
      private string AV71lblAtualizacaoAutomatica ;
      private string AV74gridEmpNomSucursal ;
      private string AV76PdeNomeMaquina ;
      private string AV77PdeSOInstalado ;
      private string AV78PdeNETInstalado ;
      private string AV79AuxPdeNETInstalado ;
      private string AV81ConsumoHash ;
      private string AV82keyHash ;
      private string AV83BMSCoreItemProdutoIdExterno ;
      private string AV84RUC ;
      private string AV85EmpChaveParceiro ;
      private string AV91EmpRazSocial ;
      private string AV92Pgmname ;
      private string AV93Pgmdesc ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Site key, fetched again before every sign, decrypt or hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtnaddempresa_Internalname ;
      private string bttBtnaddempresa_Jsonclick ;
      private string bttBtnsave_Caption ;
      private string bttBtnsave_Internalname ;
      private string bttBtnsave_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string cellCellconfpde_Internalname ;
      private string cellTdgroup_Internalname ;
      private string cellTdgroupconf_Internalname ;
      private string chkavPdefuncionemitir_Internalname ;
      private string chkavPdefuncionimprimir_Internalname ;
      private string cmbavGridempadicionar_Internalname ;
      private string cmbavGridempadicionar_Jsonclick ;
      private string cmbavModo_Internalname ;
      private string cmbavModo_Jsonclick ;
      private string cmbavPdeemissaooffline_Internalname ;
      private string cmbavPdeemissaooffline_Jsonclick ;
      private string cmbavPdeestado_Internalname ;
      private string cmbavPdeestado_Jsonclick ;
      private string divDivbtnaddempresa_Internalname ;
      private string divDivbtnsave_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divDivconteudo_Internalname ;
      private string divDivdownloadpde_Internalname ;
      private string divDivpdeapodo_Class ;
      private string divDivpdeapodo_Internalname ;
      private string divDivpdeemisoffline_Internalname ;
      private string divDivpdefchatualizacao_Internalname ;
      private string divDivpdefchhorcomunicacion_Internalname ;
      private string divDivpdefchhorcreacion_Internalname ;
      private string divDivpdeip_Internalname ;
      private string divDivpdemacaddress_Internalname ;
      private string divDivpdemaxsincronizacion_Class ;
      private string divDivpdemaxsincronizacion_Internalname ;
      private string divDivpdenetinst_Internalname ;
      private string divDivpdenome_Internalname ;
      private string divDivpdenomemaquina_Internalname ;
      private string divDivpdesoinst_Internalname ;
      private string divDivpdetimebloqueo_Internalname ;
      private string divDivpdetimeout_Internalname ;
      private string divDivpdeversao_Internalname ;
      private string edtavGridempcodigo_Class ;
      private string edtavGridempcodigo_Internalname ;
      private string edtavGridempcodigo_Jsonclick ;
      private string edtavGridempnomsucursal_Class ;
      private string edtavGridempnomsucursal_Internalname ;
      private string edtavGridempnomsucursal_Jsonclick ;
      private string edtavGridexcluir_Internalname ;
      private string edtavGridexcluir_Jsonclick ;
      private string edtavLblatualizacaoautomatica_Class ;
      private string edtavLblatualizacaoautomatica_Internalname ;
      private string edtavLblatualizacaoautomatica_Jsonclick ;
      private string edtavPdeapodo_Class ;
      private string edtavPdeapodo_Internalname ;
      private string edtavPdeapodo_Jsonclick ;
      private string edtavPdecodigo_Internalname ;
      private string edtavPdecodigo_Jsonclick ;
      private string edtavPdedtahraatualizacao_Internalname ;
      private string edtavPdedtahraatualizacao_Jsonclick ;
      private string edtavPdeestadodsc_Class ;
      private string edtavPdeestadodsc_Internalname ;
      private string edtavPdeestadodsc_Jsonclick ;
      private string edtavPdefchhorcomunicacion_Internalname ;
      private string edtavPdefchhorcomunicacion_Jsonclick ;
      private string edtavPdefchhorcreacion_Internalname ;
      private string edtavPdefchhorcreacion_Jsonclick ;
      private string edtavPdeip_Internalname ;
      private string edtavPdeip_Jsonclick ;
      private string edtavPdelmtatualizacoes_Internalname ;
      private string edtavPdelmtatualizacoes_Jsonclick ;
      private string edtavPdemacaddress_Internalname ;
      private string edtavPdemacaddress_Jsonclick ;
      private string edtavPdemaxsincronizacion_Class ;
      private string edtavPdemaxsincronizacion_Internalname ;
      private string edtavPdemaxsincronizacion_Jsonclick ;
      private string edtavPdenetinstalado_Internalname ;
      private string edtavPdenetinstalado_Jsonclick ;
      private string edtavPdenome_Internalname ;
      private string edtavPdenome_Jsonclick ;
      private string edtavPdenomemaquina_Internalname ;
      private string edtavPdenomemaquina_Jsonclick ;
      private string edtavPdesoinstalado_Internalname ;
      private string edtavPdesoinstalado_Jsonclick ;
      private string edtavPdetimeout_Internalname ;
      private string edtavPdetimeout_Jsonclick ;
      private string edtavPdetimeoutbloqueio_Internalname ;
      private string edtavPdetimeoutbloqueio_Jsonclick ;
      private string edtavPdeversao_Internalname ;
      private string edtavPdeversao_Jsonclick ;
      private string edtavSessionname_Internalname ;
      private string edtavSessionname_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Posted row hash, read from hsh_150_ plus the padded row index.
      /// </summary>
      private string hsh ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTxbatualizacaopde_Internalname ;
      private string lblTxbatualizacaopde_Jsonclick ;
      private string lblTxbdownlaod_Caption ;
      private string lblTxbdownlaod_Internalname ;
      private string lblTxbdownlaod_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtajudaatualizacaoautomatica_Caption ;
      private string lblTxtajudaatualizacaoautomatica_Internalname ;
      private string lblTxtajudaatualizacaoautomatica_Jsonclick ;
      private string lblTxtfuncaohtml_Caption ;
      private string lblTxtfuncaohtml_Internalname ;
      private string lblTxtfuncaohtml_Jsonclick ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Jsonclick ;
      private string lblTxthtmlestado_Caption ;
      private string lblTxthtmlestado_Internalname ;
      private string lblTxthtmlestado_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtpdeapodo_Internalname ;
      private string lblTxtpdeapodo_Jsonclick ;
      private string lblTxtpdecodigo_Internalname ;
      private string lblTxtpdecodigo_Jsonclick ;
      private string lblTxtpdeempresas_Internalname ;
      private string lblTxtpdeempresas_Jsonclick ;
      private string lblTxtpdeempresasadd_Internalname ;
      private string lblTxtpdeempresasadd_Jsonclick ;
      private string lblTxtpdeestado_Internalname ;
      private string lblTxtpdeestado_Jsonclick ;
      private string lblTxtpdefchhorcomunicacion_Internalname ;
      private string lblTxtpdefchhorcomunicacion_Jsonclick ;
      private string lblTxtpdefchhorcreacion_Internalname ;
      private string lblTxtpdefchhorcreacion_Jsonclick ;
      private string lblTxtpdefuncion_Internalname ;
      private string lblTxtpdefuncion_Jsonclick ;
      private string lblTxtpdeip_Internalname ;
      private string lblTxtpdeip_Jsonclick ;
      private string lblTxtpdemacaddress2_Internalname ;
      private string lblTxtpdemacaddress2_Jsonclick ;
      private string lblTxtpdemacaddress3_Internalname ;
      private string lblTxtpdemacaddress3_Jsonclick ;
      private string lblTxtpdemacaddress4_Internalname ;
      private string lblTxtpdemacaddress4_Jsonclick ;
      private string lblTxtpdemacaddress5_Internalname ;
      private string lblTxtpdemacaddress5_Jsonclick ;
      private string lblTxtpdemacaddress6_Internalname ;
      private string lblTxtpdemacaddress6_Jsonclick ;
      private string lblTxtpdemacaddress7_Internalname ;
      private string lblTxtpdemacaddress7_Jsonclick ;
      private string lblTxtpdemacaddress8_Internalname ;
      private string lblTxtpdemacaddress8_Jsonclick ;
      private string lblTxtpdemacaddress9_Internalname ;
      private string lblTxtpdemacaddress9_Jsonclick ;
      private string lblTxtpdemacaddress_Internalname ;
      private string lblTxtpdemacaddress_Jsonclick ;
      private string lblTxtpdemaxsincronizacion_Internalname ;
      private string lblTxtpdemaxsincronizacion_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string rowRowaddempresa_Class ;
      private string rowRowfecha_Class ;
      private string rowRowfechatitle_Class ;
      private string rowRowmacip_Class ;
      private string rowRowmaciptitle_Class ;
      private string sDynURL ;
      /// <summary>
      /// Posted event name, trimmed step by step in EVT9Q2.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// Holds in turn the event marker, then the trailing "." test, then the four-digit row
      /// suffix.
      /// </summary>
      private string sEvtType ;
      private string sGXsfl_150_fel_idx="0001" ;
      /// <summary>
      /// Padded 4-digit row index, for example "0003", used in row field names.
      /// </summary>
      private string sGXsfl_150_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrdempresas_Class ;
      private string subGrdempresas_Header ;
      private string subGrdempresas_Internalname ;
      private string subGrdempresas_Linesclass ;
      private string tblTblconfiguracoespde_Internalname ;
      private string tblTblconteudo_Internalname ;
      private string tblTblprincipal_Internalname ;
      private string wcpOAV50pModo ;
      private DateTime A1072PdeFchHorCreacion ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime A1079PdeFchHorEliminado ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime AV26PdeFchHorCreacion ;
      private DateTime AV27PdeFchHorComunicacion ;
      private DateTime AV52Now ;
      private DateTime AV64EmptyDate ;
      private DateTime AV66PdeDtaHraAtualizacao ;
      private DateTime GXt_dtime2 ;
      private bool A1452PdeFalhaAtualizacao ;
      private bool AV38isVinculada ;
      private bool AV43isError ;
      private bool AV46isSucesso ;
      private bool AV55PdeFuncionImprimir ;
      private bool AV56PdeFuncionEmitir ;
      private bool AV61isRedis ;
      private bool AV72PdeFalhaAtualizacao ;
      private bool AV87isGravou ;
      private bool Rfr0gs ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool n1076PdeIP ;
      private bool n1077PdeMacAddress ;
      private bool n1079PdeFchHorEliminado ;
      private bool n1444PdeVersao ;
      private bool n1445PdeDtaHraAtualizacao ;
      private bool n1446PdeEmissaoOffline ;
      private bool n1447PdeTimeout ;
      private bool n1448PdeTimeoutBloqueio ;
      private bool n1451PdeLmtAtualizacoes ;
      private bool n1452PdeFalhaAtualizacao ;
      private bool n1644PdeNomeMaquina ;
      private bool n1645PdeSOInstalado ;
      private bool n1646PdeNETInstalado ;
      private bool n1EmpCodigo ;
      private bool n244CerRepCodigo ;
      private bool n245CerRepTipo ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False until WB9Q0 has drawn the page; START9Q2 resets it.
      /// </summary>
      private bool wbLoad ;
      private bool[] H009Q10_n1EmpCodigo ;
      private bool[] H009Q10_n244CerRepCodigo ;
      private bool[] H009Q10_n245CerRepTipo ;
      private bool[] H009Q2_A1452PdeFalhaAtualizacao ;
      private bool[] H009Q2_n1076PdeIP ;
      private bool[] H009Q2_n1077PdeMacAddress ;
      private bool[] H009Q2_n1444PdeVersao ;
      private bool[] H009Q2_n1445PdeDtaHraAtualizacao ;
      private bool[] H009Q2_n1446PdeEmissaoOffline ;
      private bool[] H009Q2_n1447PdeTimeout ;
      private bool[] H009Q2_n1448PdeTimeoutBloqueio ;
      private bool[] H009Q2_n1451PdeLmtAtualizacoes ;
      private bool[] H009Q2_n1452PdeFalhaAtualizacao ;
      private bool[] H009Q2_n1644PdeNomeMaquina ;
      private bool[] H009Q2_n1645PdeSOInstalado ;
      private bool[] H009Q2_n1646PdeNETInstalado ;
      private bool[] H009Q3_n1079PdeFchHorEliminado ;
      private bool[] H009Q3_n1EmpCodigo ;
      private bool[] H009Q4_n1EmpCodigo ;
      private bool[] H009Q5_n1EmpCodigo ;
      private bool[] H009Q6_n1EmpCodigo ;
      private bool[] H009Q7_n1EmpCodigo ;
      private bool[] H009Q8_n1EmpCodigo ;
      private bool[] H009Q9_n1EmpCodigo ;
      private long[] H009Q10_A173CerSequencial ;
      private long[] H009Q10_A1EmpCodigo ;
      private long[] H009Q10_A244CerRepCodigo ;
      private long[] H009Q2_A1069PdeCodigo ;
      private long[] H009Q2_A1075PdeMaxSincronizacion ;
      private long[] H009Q3_A1069PdeCodigo ;
      private long[] H009Q3_A1EmpCodigo ;
      private long[] H009Q4_A1EmpCodigo ;
      private long[] H009Q5_A1EmpCodigo ;
      private long[] H009Q6_A169ProCodigo ;
      private long[] H009Q6_A1EmpCodigo ;
      private long[] H009Q7_A1EmpCodigo ;
      private long[] H009Q7_A491UsrCodigo ;
      private long[] H009Q8_A1069PdeCodigo ;
      private long[] H009Q8_A1EmpCodigo ;
      private long[] H009Q9_A169ProCodigo ;
      private long[] H009Q9_A1EmpCodigo ;
      private short[] H009Q10_A245CerRepTipo ;
      private short[] H009Q2_A1078PdeEstado ;
      private short[] H009Q2_A1447PdeTimeout ;
      private short[] H009Q2_A1448PdeTimeoutBloqueio ;
      private short[] H009Q2_A1451PdeLmtAtualizacoes ;
      private short[] H009Q9_A1285EmpSucStatus ;
      private GXWebRow GrdempresasRow ;
      private string[] H009Q10_A156EmpRuc ;
      private string[] H009Q10_A810EmpRazSocial ;
      private string[] H009Q2_A1070PdeApodo ;
      private string[] H009Q2_A1076PdeIP ;
      private string[] H009Q2_A1077PdeMacAddress ;
      private string[] H009Q2_A1273PdeFuncion ;
      private string[] H009Q2_A1444PdeVersao ;
      private string[] H009Q2_A1446PdeEmissaoOffline ;
      private string[] H009Q2_A1644PdeNomeMaquina ;
      private string[] H009Q2_A1645PdeSOInstalado ;
      private string[] H009Q2_A1646PdeNETInstalado ;
      private string[] H009Q3_A563EmpNomSucursal ;
      private string[] H009Q4_A563EmpNomSucursal ;
      private string[] H009Q5_A563EmpNomSucursal ;
      private string[] H009Q6_A508EmpChaveParceiro ;
      private string[] H009Q6_A563EmpNomSucursal ;
      private string[] H009Q7_A563EmpNomSucursal ;
      private string[] H009Q9_A508EmpChaveParceiro ;
      private GXWebForm Form ;
      /// <summary>
      /// Container for grid 150: cleared on an ajax refresh, filled during Load, and serialized
      /// when the grid ends.
      /// </summary>
      private GXWebGrid GrdempresasContainer ;
      private DateTime[] H009Q2_A1072PdeFchHorCreacion ;
      private DateTime[] H009Q2_A1074PdeFchHorComunicacion ;
      private DateTime[] H009Q2_A1445PdeDtaHraAtualizacao ;
      private DateTime[] H009Q3_A1079PdeFchHorEliminado ;
      private GXCheckbox chkavPdefuncionemitir ;
      private GXCheckbox chkavPdefuncionimprimir ;
      private GXCombobox cmbavGridempadicionar ;
      private GXCombobox cmbavModo ;
      private GXCombobox cmbavPdeemissaooffline ;
      private GXCombobox cmbavPdeestado ;
      private IGxSession AV13WebSession ;
      private SdtTNUC026 AV41TNUC026 ;
      private GXWebColumn GrdempresasColumn ;
      private SdtSDTBread AV12SDTBRead ;
      /// <summary>
      /// Rebuilt for each hash, page or row, so no properties carry over from one hash to the next.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsDefault ;
      private SdtSDTNUC026 AV59SDTNUC026 ;
      private SdtSDTConsumo AV80SDTConsumo ;
      private SdtSDTEmpUsuario AV35SDTEmpUsuario ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_logs ;
      private SdtTNUC026_Empresas AV42TNUC026Empresa ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private GxSimpleCollection<long> AV88CollectionEmpCodigo ;
      private GxSimpleCollection<short> AV62CollectionNotCodigo ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GXBaseCollection<SdtSDTEmpUsuario> AV34SDTEmpUsuarioCollection ;
   }

}
