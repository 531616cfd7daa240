/*
 * Renders a web page inside a master page and answers the Ajax requests the page's client sends
 * back, all keyed by a HashCFE parameter. webExecute sets the order of work: createObjects builds
 * the combo boxes and checkboxes, initialize runs, and INITWEB reads the first request parameter
 * to pick the path. Ajax calls, dynamic list loads and new-row requests for the ten grids are
 * answered at once, with no page rendered. A full page request instead goes through the master
 * page, which calls back into RenderHtmlOpenForm and the integrity footer. The per-grid row
 * counters declared at the end are shared by the new-row handlers and the row-rendering methods of
 * this class.
 */
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Drawing.Printing;
using System;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XMLSerialize;
using GeneXus.Programs;
using GeneXus.Sessions;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores into it, marks the page as
      /// the main object and sets the "Blank" theme; the three store handles are taken from that
      /// fresh context.
      /// </summary>
      public renvivel031( )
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
      /// Embedded entry: reuses the caller's context and only looks up the three stores, so that
      /// context must already have them loaded; neither the theme nor IsMain=true is set here.
      /// </summary>
      public renvivel031( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the hash before running, because INITWEB and the form action URL both read
      /// AV350HashCFE during the same execution.
      /// </summary>
      public void execute( string aP0_HashCFE )
      {
         this.AV350HashCFE = aP0_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Clears isStatic before the full web cycle so the page runs as a dynamic request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates fresh control objects on every execution; webExecute calls this before initialize
      /// and INITWEB, which touch these controls. dynavCfeimpresora is the combo whose list INITWEB
      /// can load on its own through GXDLVvCFEIMPRESORA6L2.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfetipo = new GXCombobox();
         cmbavCfemntbruto = new GXCombobox();
         cmbavCfefmapagamento = new GXCombobox();
         cmbavCfetiptranslado = new GXCombobox();
         cmbavCfeexpclaventa = new GXCombobox();
         cmbavCfeexpmodventa = new GXCombobox();
         cmbavCfeexpviatransporte = new GXCombobox();
         cmbavCfeimp = new GXCombobox();
         dynavCfeimpresora = new GXCombobox();
         cmbavCfetpooperacion = new GXCombobox();
         cmbavCfeanulacao = new GXCombobox();
         cmbavCfemrcterceiros = new GXCombobox();
         cmbavCfecobranzapropia = new GXCombobox();
         cmbavCfeindcomprame = new GXCombobox();
         cmbavCfesecretoprofesional = new GXCombobox();
         cmbavCfepagocuentaterceros = new GXCombobox();
         cmbavCfeimpformato = new GXCombobox();
         chkavIseditandocmpfsc = new GXCheckbox();
         cmbavCfemndencriptartela = new GXCombobox();
         cmbavCfemndtipdoc = new GXCombobox();
         cmbavCfemndcodpais = new GXCombobox();
         chkavIseditandorecebedor = new GXCheckbox();
         cmbavCfercptipdoc = new GXCombobox();
         cmbavCfercpcodpais = new GXCombobox();
         cmbavCfeemlarchivos = new GXCombobox();
         cmbavEmpemailarchivos = new GXCombobox();
         chkavIseditandoproprietario = new GXCheckbox();
         cmbavCfeprmcodpais = new GXCombobox();
         cmbavCfeprmtipdoc = new GXCombobox();
         cmbavCfetottipmoeda = new GXCombobox();
         cmbavCfedescaditipo = new GXCombobox();
         cmbavCfedescaditipmovimento = new GXCombobox();
         cmbavCfedescadiindfaturacao = new GXCombobox();
         cmbavCferefindglobal = new GXCombobox();
         cmbavCfereftipdoc = new GXCombobox();
         cmbavCfecodbarcasa = new GXCombobox();
         cmbavCfecodbarmoneda = new GXCombobox();
         cmbavCfecodbarpagoeletronico = new GXCombobox();
         chkavIsremito = new GXCheckbox();
         chkavIsresguardo = new GXCheckbox();
         chkavIsexportacion = new GXCheckbox();
         chkavIscontingencia = new GXCheckbox();
         chkavIscuentaajena = new GXCheckbox();
         chkavIsnotacredito = new GXCheckbox();
         chkavIsnotadebito = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         // Properties are reset first so each branch below starts from the same state.
         initialize_properties( ) ;
         // Parameters are parsed only once; when nGotPars is non-zero the dispatch is skipped and
         // control goes straight to the local-storage check.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "HashCFE");
            // The raw value is kept before decryption so a plain page request can get it back at
            // the end of the else branch; the Ajax markers are compared against the decrypted
            // form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // StrCmp returns 0 on equality, so each branch fires only on an exact match of the
            // marker string.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed validation sets GxWebError to 1 and returns. webExecute then skips
               // output because Ajax call mode is already set.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vCFEIMPRESORA") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Loads only the printer combo's dynamic list and returns without running page
               // events.
               GXDLVvCFEIMPRESORA6L2( ) ;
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
               // In event mode the real first parameter is read again under the same name, since
               // the marker used up the first slot.
               gxfirstwebparm = GetFirstPar( "HashCFE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // The full-Ajax event path validates without switching to Ajax event mode, unlike
               // the gxajaxEvt branch above.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "HashCFE");
            }
            else
            {
               // New-row requests are sent to their handlers before the generic validation below,
               // and each handler runs its own check with IsValidAjaxCall(true).
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridretperc") == 0 )
               {
                  gxnrGridretperc_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griditehtml") == 0 )
               {
                  gxnrGriditehtml_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsubtohtml") == 0 )
               {
                  gxnrGridsubtohtml_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsubtoedit") == 0 )
               {
                  gxnrGridsubtoedit_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddescadihtml") == 0 )
               {
                  gxnrGriddescadihtml_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddescadiedit") == 0 )
               {
                  gxnrGriddescadiedit_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmeipghtml") == 0 )
               {
                  gxnrGridmeipghtml_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmeipgedit") == 0 )
               {
                  gxnrGridmeipgedit_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridreferhtml") == 0 )
               {
                  gxnrGridreferhtml_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridreferedit") == 0 )
               {
                  gxnrGridreferedit_newrow_invoke( ) ;
                  return  ;
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted parameter saved above, so later reads see what the
               // client sent.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Runs on every path that does not return early, including plain requests and event
         // requests.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a request for one more row of grid 545 (Gridretperc). It reads the client's row
      /// count and the numeric and text index of the new row, switches to Ajax call mode,
      /// validates, then builds the row.
      /// </summary>
      protected void gxnrGridretperc_newrow_invoke( )
      {
         // Numbers are parsed with "." as the decimal separator, and the cast to int truncates, so
         // "3.7" becomes 3.
         nRC_GXsfl_545 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_545"), "."));
         nGXsfl_545_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_545_idx"), "."));
         // The text index is taken as sent and not derived from the numeric one, so the client
         // must send both consistently, for example 4 and "0004".
         sGXsfl_545_idx = GetPar( "sGXsfl_545_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridretperc_newrow();
         /* End function gxnrGridretperc_newrow_invoke */
      }

      /// <summary>
      /// Same sequence as the Gridretperc handler, for grid 570 (Griditehtml).
      /// </summary>
      protected void gxnrGriditehtml_newrow_invoke( )
      {
         nRC_GXsfl_570 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_570"), "."));
         nGXsfl_570_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_570_idx"), "."));
         sGXsfl_570_idx = GetPar( "sGXsfl_570_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriditehtml_newrow();
         /* End function gxnrGriditehtml_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 593 (Gridsubtohtml).
      /// </summary>
      protected void gxnrGridsubtohtml_newrow_invoke( )
      {
         nRC_GXsfl_593 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_593"), "."));
         nGXsfl_593_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_593_idx"), "."));
         sGXsfl_593_idx = GetPar( "sGXsfl_593_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridsubtohtml_newrow();
         /* End function gxnrGridsubtohtml_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 599 (Gridsubtoedit), one of the four grids that also keep a
      /// numeric fel index.
      /// </summary>
      protected void gxnrGridsubtoedit_newrow_invoke( )
      {
         nRC_GXsfl_599 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_599"), "."));
         nGXsfl_599_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_599_idx"), "."));
         sGXsfl_599_idx = GetPar( "sGXsfl_599_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridsubtoedit_newrow();
         /* End function gxnrGridsubtoedit_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 620 (Griddescadihtml).
      /// </summary>
      protected void gxnrGriddescadihtml_newrow_invoke( )
      {
         nRC_GXsfl_620 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_620"), "."));
         nGXsfl_620_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_620_idx"), "."));
         sGXsfl_620_idx = GetPar( "sGXsfl_620_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddescadihtml_newrow();
         /* End function gxnrGriddescadihtml_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 629 (Griddescadiedit).
      /// </summary>
      protected void gxnrGriddescadiedit_newrow_invoke( )
      {
         nRC_GXsfl_629 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_629"), "."));
         nGXsfl_629_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_629_idx"), "."));
         sGXsfl_629_idx = GetPar( "sGXsfl_629_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddescadiedit_newrow();
         /* End function gxnrGriddescadiedit_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 653 (Gridmeipghtml).
      /// </summary>
      protected void gxnrGridmeipghtml_newrow_invoke( )
      {
         nRC_GXsfl_653 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_653"), "."));
         nGXsfl_653_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_653_idx"), "."));
         sGXsfl_653_idx = GetPar( "sGXsfl_653_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridmeipghtml_newrow();
         /* End function gxnrGridmeipghtml_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 660 (Gridmeipgedit).
      /// </summary>
      protected void gxnrGridmeipgedit_newrow_invoke( )
      {
         nRC_GXsfl_660 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_660"), "."));
         nGXsfl_660_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_660_idx"), "."));
         sGXsfl_660_idx = GetPar( "sGXsfl_660_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridmeipgedit_newrow();
         /* End function gxnrGridmeipgedit_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 683 (Gridreferhtml).
      /// </summary>
      protected void gxnrGridreferhtml_newrow_invoke( )
      {
         nRC_GXsfl_683 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_683"), "."));
         nGXsfl_683_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_683_idx"), "."));
         sGXsfl_683_idx = GetPar( "sGXsfl_683_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridreferhtml_newrow();
         /* End function gxnrGridreferhtml_newrow_invoke */
      }

      /// <summary>
      /// Same sequence, for grid 692 (Gridreferedit), the last of the ten grids handled by INITWEB.
      /// </summary>
      protected void gxnrGridreferedit_newrow_invoke( )
      {
         nRC_GXsfl_692 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_692"), "."));
         nGXsfl_692_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_692_idx"), "."));
         sGXsfl_692_idx = GetPar( "sGXsfl_692_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridreferedit_newrow();
         /* End function gxnrGridreferedit_newrow_invoke */
      }

      public override void webExecute( )
      {
         // The order is required: controls must exist before initialize, and INITWEB needs both to
         // choose the request path.
         createObjects();
         initialize();
         INITWEB( ) ;
         // When INITWEB answered an Ajax call, no master page is built and execution goes straight
         // to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = new GeneXus.Programs.masterpage(context);
            // The master page takes this object as its data area and drives rendering through
            // calls such as ExecuteStartEvent and RenderHtmlOpenForm.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // JSON or redirect output is written only for error-free Ajax requests; a plain
            // request is already fully written by the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the collected JSON response is appended; otherwise
               // headers are written, the redirect to wjLoc is issued and queued Ajax commands are
               // sent.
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
         // Runs on every path, including early error returns from INITWEB.
         cleanup();
      }

      /// <summary>
      /// PA6L2 always runs first. START6L2 runs only on a non-Ajax request with no error. The
      /// returned 1 or 0 tells the caller whether the request was in Ajax call mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6L2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6L2( ) ;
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
         // A BASE tag is emitted only when a dynamic URL is set, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when the page is not wrapped (nGXWrapped other than 1).
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The build-number query string changes the script URL per build; gxcfg.js uses the cache
         // invalidation token instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Colors come from the form's properties, each followed by ";" so later parts can be
         // appended.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            // When nGXWrapped is 0 the body is written fully transparent.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when the right-trimmed Background is non-empty, and
         // its path goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
         // The action URL carries the trimmed hash URL-encoded straight after the page name, with
         // a 6-character checksum of that same string appended, and the whole is encrypted with
         // the site key. For a hash "AB12  " the input to UriEncrypt64 is "renvivel031.aspxAB12" plus
         // its checksum.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel031.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\">") ;
         // The three event hidden fields are written empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input is placed inside a zero-height div with hidden overflow.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  " + "disabled" + "></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// For each of six boolean flags it normalizes the value, sends it to the client, writes a
      /// per-flag signed token and adds its text to a property set. It then writes one encrypted
      /// hash of the whole set as "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         /* Send hidden variables */
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The "hshsalt" entry is the first member of the set, so its fixed value is part of every
         // computed hash.
         forbiddenHiddens.Add("hshsalt", "hshRENVIVEL031");
         // The BoolToStr/StrToBool round trip makes the value sent, the signed token and the
         // hashed text all come from the same canonical boolean.
         AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         // Each token is signed over the flag's value, for example gxhash_vISREMITO for
         // AV261isRemito.
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
         forbiddenHiddens.Add("isRemito", StringUtil.BoolToStr( AV261isRemito));
         AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
         forbiddenHiddens.Add("isResguardo", StringUtil.BoolToStr( AV209isResguardo));
         AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
         forbiddenHiddens.Add("isExportacion", StringUtil.BoolToStr( AV262isExportacion));
         AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
         forbiddenHiddens.Add("isContingencia", StringUtil.BoolToStr( AV266isContingencia));
         AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
         forbiddenHiddens.Add("isNotaCredito", StringUtil.BoolToStr( AV287isNotaCredito));
         AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
         forbiddenHiddens.Add("isNotaDebito", StringUtil.BoolToStr( AV288isNotaDebito));
         // Adding, removing or changing any entry above changes the string that is hashed and so
         // the value of "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the exact property set that was hashed, as JSON, at info level.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Current row index for each grid, starting at 1; the number in each name matches the grid's
      /// nRC_GXsfl_/sGXsfl_ request parameters.
      /// </summary>
      private int nGXsfl_545_idx=1 ;
      private int nGXsfl_570_idx=1 ;
      private int nGXsfl_593_idx=1 ;
      private int nGXsfl_599_idx=1 ;
      private int nGXsfl_620_idx=1 ;
      private int nGXsfl_629_idx=1 ;
      private int nGXsfl_653_idx=1 ;
      private int nGXsfl_660_idx=1 ;
      private int nGXsfl_683_idx=1 ;
      private int nGXsfl_692_idx=1 ;
      /// <summary>
      /// Numeric fel indexes exist only for the four edit grids: 599, 629, 660 and 692.
      /// </summary>
      private int nGXsfl_599_fel_idx=1 ;
      private int nGXsfl_629_fel_idx=1 ;
      private int nGXsfl_660_fel_idx=1 ;
      private int nGXsfl_692_fel_idx=1 ;
      /// <summary>
      /// Text forms of the row indexes, zero-padded to four digits, so row 1 is "0001".
      /// </summary>
      private string sGXsfl_545_idx="0001" ;
      private string sGXsfl_570_idx="0001" ;
      private string sGXsfl_593_idx="0001" ;
      private string sGXsfl_599_idx="0001" ;
      private string sGXsfl_620_idx="0001" ;
      private string sGXsfl_629_idx="0001" ;
      private string sGXsfl_653_idx="0001" ;
      private string sGXsfl_660_idx="0001" ;
      private string sGXsfl_683_idx="0001" ;
      private string sGXsfl_692_idx="0001" ;
      private string sGXsfl_599_fel_idx="0001" ;
      private string sGXsfl_629_fel_idx="0001" ;
      private string sGXsfl_660_fel_idx="0001" ;
      private string sGXsfl_692_fel_idx="0001" ;
      /// <summary>
      /// Text fel indexes for the six grids that have no numeric fel counter.
      /// </summary>
      private string sGXsfl_545_fel_idx="0001" ;
      private string sGXsfl_570_fel_idx="0001" ;
      private string sGXsfl_593_fel_idx="0001" ;
      private string sGXsfl_620_fel_idx="0001" ;
      private string sGXsfl_653_fel_idx="0001" ;
      private string sGXsfl_683_fel_idx="0001" ;
      /// <summary>
      /// Per-grid refresh flags, false until a grid refresh sets them.
      /// </summary>
      private bool bGXsfl_545_Refreshing=false ;
      private bool bGXsfl_593_Refreshing=false ;
      private bool bGXsfl_599_Refreshing=false ;
      private bool bGXsfl_620_Refreshing=false ;
      private bool bGXsfl_629_Refreshing=false ;
      private bool bGXsfl_653_Refreshing=false ;
      private bool bGXsfl_660_Refreshing=false ;
      private bool bGXsfl_683_Refreshing=false ;
      private bool bGXsfl_692_Refreshing=false ;
      private bool bGXsfl_570_Refreshing=false ;
   }

}
