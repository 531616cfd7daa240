/*
 * Serves a web page that takes one parameter, AV350HashCFE, and renders inside a master page
 * loaded by name at run time. A request goes through webExecute. It creates the page's combo boxes
 * and check boxes once. INITWEB then reads the first request parameter and either answers an Ajax
 * call and returns, or lets the full page render. The Ajax calls it answers are a dynamic call, a
 * refresh of the vCFEIMPRESORA combo, or a new row for one of ten grids. On a full render the
 * master page calls back into RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm. The
 * closing step writes row counters, signed tokens and an integrity hash over six flags, so the
 * values posted on the next request can be checked. The per-grid counters and index strings in the
 * Class region are shared between the Ajax new-row handlers and the hidden fields written when the
 * form closes.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Standalone constructor. It builds its own GxContext, loads the data stores and takes the
      /// "Default" store from them, marks the page as main and sets the "Blank" theme.
      /// </summary>
      public renvivel031( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true ;
         context.SetDefaultTheme("Blank");
		}

      /// <summary>
      /// Constructor for running inside a caller's context. It loads no data stores and sets no
      /// theme, so the given context must already hold a "Default" data store.
      /// </summary>
      public renvivel031( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the parameter before running the page lifecycle. RenderHtmlOpenForm encodes
		/// AV350HashCFE into the form action, and SendCloseFormHiddens writes it with a signed
		/// token, so it must be set before webExecute runs.
		/// </summary>
		public void execute( String aP0_HashCFE )
		{
			this.AV350HashCFE = aP0_HashCFE;
			executePrivate();
		}

		void executePrivate( )
		{
         isStatic = false;
         webExecute();
		}

      /// <summary>
      /// Instantiates every combo box and check box the page uses. webExecute calls this only while
      /// initialized is 0 and before initialize, so the controls exist before any later step sets
      /// their values or items.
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
         chkavIsremito = new GXCheckbox();
         chkavIsresguardo = new GXCheckbox();
         chkavIsexportacion = new GXCheckbox();
         chkavIscontingencia = new GXCheckbox();
         chkavIscuentaajena = new GXCheckbox();
         chkavIsnotacredito = new GXCheckbox();
         chkavIsnotadebito = new GXCheckbox();
      }

		/// <summary>
		/// Request router. initialize_properties runs first. Parameters are parsed only when
		/// nGotPars is 0, so a request whose parameters were already consumed goes straight to the
		/// URL bookkeeping at the end.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the raw first parameter, because a plain page request must get back the
            // undecrypted value (restored in the final else branch).
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Each Ajax branch sets its mode before validating and marks GxWebError = 1 on a
               // failed check. Returning early leaves webExecute to skip the master page and go on
               // to cleanup.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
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
               GXDLVvCFEIMPRESORA6L2( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event calls do not return here. They consume the next parameter and fall through,
               // so the event is handled later in the normal lifecycle.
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
               // Unlike gxajaxEvt, this branch sets no Ajax mode. It only validates and consumes
               // the next parameter before falling through.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridretperc") == 0 )
            {
               // New-row calls read three parameters in fixed order: row count, numeric row index,
               // then the index string. GetNextPar is sequential, so the reads must come before
               // validation and in this order. For example, NumberUtil.Val("12", ".") yields 12
               // for nRC_GXsfl_538.
               nRC_GXsfl_538 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_538_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_538_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridretperc_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griditehtml") == 0 )
            {
               nRC_GXsfl_563 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_563_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_563_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGriditehtml_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsubtohtml") == 0 )
            {
               nRC_GXsfl_586 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_586_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_586_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridsubtohtml_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsubtoedit") == 0 )
            {
               nRC_GXsfl_592 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_592_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_592_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridsubtoedit_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddescadihtml") == 0 )
            {
               nRC_GXsfl_613 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_613_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_613_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGriddescadihtml_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddescadiedit") == 0 )
            {
               nRC_GXsfl_622 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_622_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_622_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGriddescadiedit_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmeipghtml") == 0 )
            {
               nRC_GXsfl_646 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_646_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_646_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridmeipghtml_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmeipgedit") == 0 )
            {
               nRC_GXsfl_653 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_653_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_653_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridmeipgedit_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridreferhtml") == 0 )
            {
               nRC_GXsfl_676 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_676_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_676_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridreferhtml_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridreferedit") == 0 )
            {
               nRC_GXsfl_685 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_685_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_685_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridreferedit_newrow( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is treated as a plain page request and validated with
               // false rather than true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted first parameter so later parameter handling sees the
               // value as it arrived.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
			}
			// When the browser side lacks local storage, the current URL is pushed onto the
			// context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

      /// <summary>
      /// Lifecycle entry. It creates the controls once, routes the request, renders through the
      /// master page unless an Ajax call was already answered, and always ends with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize( ) ;
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader. It gets a new GxContext that
            // shares this context's handle, data stores and HttpContext, then receives this page
            // as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            /* Execute Page in the given master page. */
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an error-free Ajax request is answered either with the JSON
            // response or, when a redirect is pending, with headers, the redirect and the queued
            // Ajax commands.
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
      /// Runs PA6L2 and then the Start user event, but only for non-Ajax requests without an error.
      /// The return value is 1 for Ajax mode and 0 otherwise, so the caller knows which path was
      /// taken.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6L2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            /* Execute user event: Start */
            START6L2 ();
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head (title, optional BASE tag, styles, scripts) and opens the body and
      /// the main form.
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
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Most script URLs carry a build-number query string, so a new build changes the URL the
         // browser requests.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202212419262865", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped (nGXWrapped is 0), the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form action carries the parameter in encrypted form. The page name plus the
         // URL-encoded, right-trimmed hash gets a six-character checksum appended, and the whole
         // string is encrypted with the site key. For example, hash "ABC" first becomes
         // "renvivel031.aspxABC", then the checksum is added and the result is encrypted.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel031.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         // These three empty hidden fields hold the name, grid id and row id of the event that the
         // client posts back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds the integrity hash for the six flag fields. Each flag is normalised by a round trip
      /// through its string form, pushed to the client with AssignAttri and added to the salted
      /// property set. The encrypted hash of the whole set is written to the "hsh" hidden field,
      /// and the set is logged as JSON. Adding or removing an entry changes the hash value.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshRENVIVEL031"+"");
         AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         forbiddenHiddens.Add("isRemito", StringUtil.BoolToStr( AV261isRemito));
         AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         forbiddenHiddens.Add("isResguardo", StringUtil.BoolToStr( AV209isResguardo));
         AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         forbiddenHiddens.Add("isExportacion", StringUtil.BoolToStr( AV262isExportacion));
         AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         forbiddenHiddens.Add("isContingencia", StringUtil.BoolToStr( AV266isContingencia));
         AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         forbiddenHiddens.Add("isNotaCredito", StringUtil.BoolToStr( AV287isNotaCredito));
         AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
         forbiddenHiddens.Add("isNotaDebito", StringUtil.BoolToStr( AV288isNotaDebito));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the closing hidden fields: the integrity hash first, then the row count of each of
      /// the ten grids, the parameter, and several page variables with their tokens.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Row counts are written with eight digits and no decimals and then left-trimmed, so a
         // count of 12 is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_538", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_538), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_563", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_563), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_586", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_586), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_592", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_592), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_613", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_613), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_622", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_622), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_646", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_646), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_653", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_653), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_676", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_676), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_685", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_685), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vHASHCFE", AV350HashCFE);
         // vHASHCFE, vBTNGRAVARHTML and vEMPIMPTIPO each travel with a signed token built from the
         // value as written. This lets a posted value be compared with what the page sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV96EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vBTNGRAVARHTML", AV109BtnGravarHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNGRAVARHTML", GetSecureSignedToken( "", AV109BtnGravarHTML, context));
         // The structured variable is sent as an Ajax attribute on Ajax requests and as a hidden
         // field on full page renders.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG017SAIDA", AV102SDTDig017Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTDIG017SAIDA", AV102SDTDig017Saida);
         }
         GxWebStd.gx_hidden_field( context, "vERROVALIDAMSGHTML", AV105ErroValidaMsgHTML);
         GxWebStd.gx_boolean_hidden_field( context, "vCARREGADADOSCODBARRA", AV313CarregaDadosCodBarra);
         // vEMPIMPTIPO is written as a single digit, and its token uses the picture "9". A value
         // of 3, for example, is written as "3" and signed as "3".
         GxWebStd.gx_hidden_field( context, "vEMPIMPTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV265EmpImpTipo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPIMPTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV265EmpImpTipo), "9"), context));
         GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARRETEN_Caption", StringUtil.RTrim( lblTxthtmlgravarreten_Caption));
         GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARSUBTO_Caption", StringUtil.RTrim( lblTxthtmlgravarsubto_Caption));
         GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARDESCO_Caption", StringUtil.RTrim( lblTxthtmlgravardesco_Caption));
         GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARMEIPG_Caption", StringUtil.RTrim( lblTxthtmlgravarmeipg_Caption));
         GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARREFER_Caption", StringUtil.RTrim( lblTxthtmlgravarrefer_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
      }

      /// <summary>
      /// Closes the form in a fixed order: page hidden fields, focus control, Ajax encryption key,
      /// security token, component objects, server commands and state, then the form end tag and
      /// the scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((String)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Renders the page body only for non-Ajax requests without an error. The content from WE6L2
      /// is wrapped in a div whose class is "gx-ct-body " plus the form class (or "Form" when that
      /// is empty) plus "-fx". An empty Form.Class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+ (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE6L2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch goes through EVT6L2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT6L2 ();
      }

      /// <summary>
      /// The page declares no Enter event, which matches the data-HasEnter="false" attribute
      /// written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

		#region Class
		/// <summary>
		/// Current row index of each grid, starting at 1. INITWEB overwrites them from the request
		/// on new-row calls.
		/// </summary>
		private int nGXsfl_538_idx=1 ;
		private int nGXsfl_563_idx=1 ;
		private int nGXsfl_586_idx=1 ;
		private int nGXsfl_592_idx=1 ;
		private int nGXsfl_613_idx=1 ;
		private int nGXsfl_622_idx=1 ;
		private int nGXsfl_646_idx=1 ;
		private int nGXsfl_653_idx=1 ;
		private int nGXsfl_676_idx=1 ;
		private int nGXsfl_685_idx=1 ;
		private int nGXsfl_592_fel_idx=1 ;
		private int nGXsfl_622_fel_idx=1 ;
		private int nGXsfl_653_fel_idx=1 ;
		private int nGXsfl_685_fel_idx=1 ;
		/// <summary>
		/// String row index of each grid, zero-padded to four digits, so row 1 is "0001". The _fel_
		/// variants exist both for the four grids that also have numeric _fel_ counters and for the
		/// remaining six.
		/// </summary>
		private String sGXsfl_538_idx="0001" ;
		private String sGXsfl_563_idx="0001" ;
		private String sGXsfl_586_idx="0001" ;
		private String sGXsfl_592_idx="0001" ;
		private String sGXsfl_613_idx="0001" ;
		private String sGXsfl_622_idx="0001" ;
		private String sGXsfl_646_idx="0001" ;
		private String sGXsfl_653_idx="0001" ;
		private String sGXsfl_676_idx="0001" ;
		private String sGXsfl_685_idx="0001" ;
		private String sGXsfl_592_fel_idx="0001" ;
		private String sGXsfl_622_fel_idx="0001" ;
		private String sGXsfl_653_fel_idx="0001" ;
		private String sGXsfl_685_fel_idx="0001" ;
		private String sGXsfl_538_fel_idx="0001" ;
		private String sGXsfl_563_fel_idx="0001" ;
		private String sGXsfl_586_fel_idx="0001" ;
		private String sGXsfl_613_fel_idx="0001" ;
		private String sGXsfl_646_fel_idx="0001" ;
		private String sGXsfl_676_fel_idx="0001" ;
		/// <summary>
		/// One refreshing flag per grid, all starting false.
		/// </summary>
		private bool bGXsfl_538_Refreshing=false ;
		private bool bGXsfl_586_Refreshing=false ;
		private bool bGXsfl_592_Refreshing=false ;
		private bool bGXsfl_613_Refreshing=false ;
		private bool bGXsfl_622_Refreshing=false ;
		private bool bGXsfl_646_Refreshing=false ;
		private bool bGXsfl_653_Refreshing=false ;
		private bool bGXsfl_676_Refreshing=false ;
		private bool bGXsfl_685_Refreshing=false ;
		private bool bGXsfl_563_Refreshing=false ;
		#endregion
	}
}
