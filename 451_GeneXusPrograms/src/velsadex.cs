/*
 * Serves a GeneXus web page as a GXDataArea that can run on its own or embedded in another
 * context, driven by one boolean request parameter. webExecute creates the controls once, runs
 * INITWEB to read the request parameters and route ajax calls, then loads the master page and
 * hands this page to it. The overridden hooks below (ExecuteStartEvent, the RenderHtml methods,
 * DispatchEvents) render the page, but only on non-ajax requests where GxWebError is still 0. All
 * steps share state through the instance fields, so one instance handles one request, and cleanup
 * runs at the end of every path.
 */
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Security;
using System;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class velsadex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Standalone constructor: builds its own GxContext, loads the configured data stores into
	   /// it, and marks the page as main so it owns the request.
	   /// </summary>
	   public velsadex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and takes the "Default" store from it
      /// without loading data stores, so the caller's context must already have them. The page is
      /// marked as not main, and no theme is set here; INITWEB sets it later.
      /// </summary>
      public velsadex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// Typed entry point. The flag goes into the same field that INITWEB fills from the first
		/// request parameter, and then the normal web pipeline runs.
		/// </summary>
		public void execute( bool aP0_isFiltrarRUC )
		{
			this.AV44isFiltrarRUC = aP0_isFiltrarRUC;
			executePrivate();
		}

		void executePrivate( )
		{
			// Marks the request as dynamic before the shared webExecute pipeline runs.
			isStatic = false;
			webExecute();
		}

      /// <summary>
      /// Creates the combo box and checkbox wrappers. webExecute calls this only while initialized
      /// is 0 and always before initialize(), so these objects exist before any rendering or event
      /// code uses them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavStatussollicenca = new GXCombobox();
         cmbavEmpsucstatus = new GXCombobox();
         chkavSolicitar = new GXCheckbox();
         cmbavGridambiente = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavAmbiente = new GXCombobox();
         cmbavEmpwlativo = new GXCombobox();
      }
      #pragma warning disable 162
      /// <summary>
      /// Reads the first request parameter and routes the request by its value. Four reserved
      /// values select the dyncall, ajax event, full ajax event and grid new-row paths. Any other
      /// value is treated as the page's own boolean parameter.
      /// </summary>
      protected void INITWEB( )
      {
         // Set again on every request, which also covers the embedded constructor, since that
         // constructor sets no theme.
         this.context.SetDefaultTheme("Blank");
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is 0. Otherwise this block is skipped and
         // only the local storage check below runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw text is kept because DecryptAjaxCall may change it. The plain-page branch
            // restores this copy before the flag is parsed.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The next parameter is passed to dyncall as its target. INITWEB returns right after,
            // so no page parameter is parsed on this path.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( ));
               }
               else
               {
                  // A failed validation sets GxWebError to 1. That stops START4G2 in
                  // ExecuteStartEvent, the body in RenderHtmlContent and the JSON reply in
                  // webExecute.
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax event: sets event mode and moves gxfirstwebparm on to the next parameter.
               // Control then falls through to the flag check below, where the ajax mode keeps
               // that value from being read as the flag.
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Same as the branch above, except that no ajax event mode is set here.
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Tblsucursais") == 0 )
            {
               // New grid row: three parameters are read in order before validation, so they are
               // used up even if validation fails. These are the row count, the row index as a
               // number, and the same index as text, matching the initial pair 1 and "0001".
               nRC_GXsfl_66 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_66_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_66_idx = GetNextPar( );
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxnrTblsucursais_newrow( ) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else
            {
               // Plain page request. After validation succeeds, the copy taken before decryption
               // is restored, so the flag is parsed from the original parameter text.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a normal, non-ajax request parses the first parameter as the boolean flag. The
            // value is then echoed through the ajax context so the client-side copy matches the
            // server one.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV44isFiltrarRUC = BooleanUtil.Val( gxfirstwebparm);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44isFiltrarRUC", AV44isFiltrarRUC);
            }
         }
         // The current URL is pushed to the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // createObjects must run before initialize, and both run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB runs on every call and after the objects exist, because it calls
         // initialize_properties and sets the ajax modes that the next check reads.
         INITWEB( ) ;
         // In ajax call mode (the dyncall and new-row paths) INITWEB has already handled the
         // request, so the master page is skipped and only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader. It gets a new GxContext that
            // shares this context's handle, data stores and HTTP context.
            GXMasterPage masterPage = (GXMasterPage)ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] { new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj = masterPage;
            // Gives the master page this page as its content area before the master page executes.
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an error-free ajax request gets its answer here. The
            // reply is JSON when wjLoc is blank; otherwise the headers are rendered and the client
            // is redirected to wjLoc.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( )  )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if (string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)))
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     // Output is turned off before the headers and redirect, so only the redirect
                     // and the queued ajax commands are sent.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including the error and ajax call mode paths.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA4G2 runs on every request. START4G2 runs only for non-ajax requests without an error.
         // The return value is 1 in ajax call mode and 0 otherwise.
         PA4G2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4G2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the head section (title, optional BASE tag, styles and scripts), then opens the
      /// body and the main form, whose action URL carries the encrypted flag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added unless nGXWrapped is 1.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Each script URL gets a query string: the first three come from GetBuildNumber, and
         // gxcfg.js uses a fixed token.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxcfg.js", "?"+"20184613151223");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body") ;
         // A white background is written first, followed by Form.Backcolor. In CSS the later
         // declaration wins, so the white only applies when the built color is not a valid value.
         bodyStyle = "background-color: white;background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body starts fully transparent.
         if ( nGXWrapped == 0)
         {
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The action query is the page name plus the URL-encoded flag, with a checksum appended
         // (6 as its length argument), all encrypted with the site key. This way the postback URL
         // carries the same flag value.
         GXEncryptionTmp = "velsadex.aspx"+UrlEncode(StringUtil.BoolToStr(AV44isFiltrarRUC));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\""+formatLink("velsadex.aspx") +"?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // Empty hidden placeholders named for the event, its grid and its row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         // Records whether JavaScript output was enabled when the form was opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // Each structured variable follows the same pattern: on ajax requests it is sent as an
         // ajax attribute, and on full page loads it is written as a hidden SDT field. The same
         // choice repeats for the three collections below.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Prd004solicitalicenca", AV13PRD004SolicitaLicenca);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Prd004solicitalicenca", AV13PRD004SolicitaLicenca);
         }
         // The row count is formatted by NToC with width 4 and 0 decimals, then left-trimmed. For
         // example, 12 is written as "12", not with padding.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_66", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_66), 4, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTEMPRESASSELECIONADASCOLLECTION", AV37SDTEmpresasSelecionadasCollection);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEMPRESASSELECIONADASCOLLECTION", AV37SDTEmpresasSelecionadasCollection);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV11VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV11VariaveisGlobais);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCONTAGEMEMPRESASLICENCIAMENTO", AV55SDTContagemEmpresasLicenciamento);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCONTAGEMEMPRESASLICENCIAMENTO", AV55SDTContagemEmpresasLicenciamento);
         }
         // Both flags are written as boolean hidden fields, and each is paired with a gxhash_
         // field holding GetHash of its string form.
         GxWebStd.gx_boolean_hidden_field( context, "vISFILTRARRUC", AV44isFiltrarRUC);
         GxWebStd.gx_boolean_hidden_field( context, "vISPARCEIRO", AV75isParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO", GetHash("", AV75isParceiro.ToString()));
         // The current record's values go into hidden fields. Numbers use NToC at their own widths
         // (10 for EMPCODIGO, 4 for the branch code, 1 for status and environment), then are
         // left-trimmed. Strings are written as stored, some after a right trim.
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPNOMSUCURSAL", A563EmpNomSucursal);
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_hidden_field( context, "EMPCODDGISUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A157EmpCodDGISucursal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPSUCSTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1285EmpSucStatus), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPCHAVEPARCEIRO", A508EmpChaveParceiro);
         GxWebStd.gx_hidden_field( context, "EMPCHVCRIPT", StringUtil.RTrim( A170EmpChvCript));
         GxWebStd.gx_hidden_field( context, "EMPSTATUSLICENCA", A1435EmpStatusLicenca);
         GxWebStd.gx_hidden_field( context, "EMPAMBIENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A451EmpAmbiente), 1, 0, ",", "")));
         // Grid paging state travels in hidden fields: the first record on the page at width 15
         // and the end-of-file marker at width 1.
         GxWebStd.gx_hidden_field( context, "TBLSUCURSAIS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(TBLSUCURSAIS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TBLSUCURSAIS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(TBLSUCURSAIS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vISFILTRARRUC", GetHash("", AV44isFiltrarRUC.ToString()));
         // This field uses "." as the decimal separator where the others use ",". With 0 decimals
         // no separator appears, so the output is the same.
         GxWebStd.gx_hidden_field( context, "TBLSUCURSAIS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are sent after all the
         // hidden fields. The form is closed before the scripts are included.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // The body is written only for non-ajax, error-free requests. Its class is Form.Class, or
         // "Form" when that is blank, plus "-fx". For example, a blank class gives "gx-ct-body
         // Form-fx" and "Card" gives "gx-ct-body Card-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All event handling is delegated to EVT4G2.
         EVT4G2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returns false, which matches the data-HasEnter="false" attribute written on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         // Returns the same Form instance whose caption, colors and meta data the render methods
         // read.
         return Form ;
      }

      /// <summary>
      /// INITWEB parses request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error. INITWEB sets it to 1 when ajax validation fails, and the rendering and
      /// start steps check it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Row count for grid 66. It is read from the new-row request and written back as the
      /// nRC_GXsfl_66 hidden field.
      /// </summary>
      private short nRC_GXsfl_66 ;
      /// <summary>
      /// While this is 0, webExecute creates the controls and calls initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in ajax call mode and 0 otherwise. It is recomputed in ExecuteStartEvent and
      /// RenderHtmlContent before each use.
      /// </summary>
      private short gxajaxcallmode ;
      private short TBLSUCURSAIS_nEOF ;
      private short A157EmpCodDGISucursal ;
      private short A1285EmpSucStatus ;
      private short A451EmpAmbiente ;
      private short wbEnd ;
      private short wbStart ;
      private short AV79gridAmbiente ;
      private short AV47gridEmpCodDGISucursal ;
      private short nDonePA ;
      private short AV67StatusSolLicenca ;
      private short AV73EmpSucStatus ;
      private short AV29Mostrando2 ;
      private short AV31PagAtual ;
      private short AV17Ambiente ;
      private short subTblsucursais_Backcolorstyle ;
      private short AV65EmpCodDGISucursal ;
      private short AV58CurrentPage ;
      private short AV34TotalPaginas ;
      private short AV7ObjUsrConsultar ;
      private short AV9ObjUsrIncluir ;
      private short AV6ObjUsrAlterar ;
      private short AV8ObjUsrExcluir ;
      private short AV101GXLvl80 ;
      private short AV30TotalRegistros ;
      private short AV27I ;
      private short AV59r ;
      private short AV52NullAmbienteWS ;
      private short AV83StatusIdLicenca ;
      private short AV82AmbienteLicenca ;
      private short AV15ErrorCode ;
      private short subTblsucursais_Titlebackstyle ;
      private short subTblsucursais_Allowselection ;
      private short subTblsucursais_Allowhovering ;
      private short subTblsucursais_Allowcollapsing ;
      private short subTblsucursais_Collapsed ;
      private short nGXWrapped ;
      private short subTblsucursais_Backstyle ;
      /// <summary>
      /// Written to the client as the TBLSUCURSAIS_Rows hidden field.
      /// </summary>
      private int subTblsucursais_Rows ;
      private int subTblsucursais_Islastpage ;
      private int edtavStatuslicenca_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavCurrentpage_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavEmpchvcript_Enabled ;
      private int edtavGridempruc_Enabled ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int edtavGridempsucstatus_Enabled ;
      private int edtavGridempcoddgisucursal_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subTblsucursais_Width ;
      private int TBLSUCURSAIS_nGridOutOfScope ;
      private int lblTxbruc_Visible ;
      private int edtavEmpruc_Visible ;
      private int lblTbwl_Visible ;
      private int lblTxbajudawl_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavStatuslicenca_Forecolor ;
      private int AV103GXV4 ;
      private int AV104GXV5 ;
      private int AV105GXV6 ;
      private int AV106GXV7 ;
      private int AV107GXV8 ;
      private int AV109GXV9 ;
      private int subTblsucursais_Titlebackcolor ;
      private int subTblsucursais_Allbackcolor ;
      private int subTblsucursais_Selectioncolor ;
      private int subTblsucursais_Hoveringcolor ;
      private int idxLst ;
      private int subTblsucursais_Backcolor ;
      private int edtavEmpchvcript_Visible ;
      private int edtavGridempruc_Visible ;
      private int edtavGridempcodigo_Visible ;
      private int edtavGridempnomsucursal_Visible ;
      private int edtavStatuslicenca_Visible ;
      private int edtavGridempsucstatus_Visible ;
      private int edtavGridempcoddgisucursal_Visible ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      /// <summary>
      /// Kept as a long and written to the client at width 15.
      /// </summary>
      private long TBLSUCURSAIS_nFirstRecordOnPage ;
      private long A1EmpCodigo ;
      private long AV45gridEmpCodigo ;
      private long TBLSUCURSAIS_nCurrentRecord ;
      private long TBLSUCURSAIS_nRecordCount ;
      private long AV19EmpCodigo ;
      private long A491UsrCodigo ;
      private long AV71auxEmpCodigo ;
      private long AV92EmptyUsrCodigo ;
      private decimal AV53TotalPaginasAux ;
      /// <summary>
      /// Starts as the first request parameter. After the gxajaxEvt or gxfullajaxEvt prefix it
      /// holds the next parameter instead, and it is passed through DecryptAjaxCall.
      /// </summary>
      private String gxfirstwebparm ;
      /// <summary>
      /// Holds the undecrypted first parameter so the plain-page path can restore it.
      /// </summary>
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// When not empty, it is written as the page's BASE href.
      /// </summary>
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String A156EmpRuc ;
      private String A170EmpChvCript ;
      private String GX_FocusControl ;
      private String sPrefix ;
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
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String chkavSolicitar_Internalname ;
      private String cmbavGridambiente_Internalname ;
      private String AV22EmpChvCript ;
      private String edtavEmpchvcript_Internalname ;
      private String AV46gridEmpRuc ;
      private String edtavGridempruc_Internalname ;
      private String edtavGridempcodigo_Internalname ;
      private String edtavGridempnomsucursal_Internalname ;
      private String edtavStatuslicenca_Internalname ;
      private String AV74gridEmpSucStatus ;
      private String edtavGridempsucstatus_Internalname ;
      private String edtavGridempcoddgisucursal_Internalname ;
      private String GXDecQS ;
      private String GXCCtl ;
      private String edtavEmpcodigo_Internalname ;
      private String AV99Pgmname ;
      private String edtavTotalregistors_Internalname ;
      private String edtavCurrentpage_Internalname ;
      private String edtavTotalpaginas_Internalname ;
      private String edtavEmpnomsucursal_Internalname ;
      private String cmbavStatussollicenca_Internalname ;
      private String cmbavEmpsucstatus_Internalname ;
      private String edtavEmpcoddgisucursal_Internalname ;
      private String AV68EmpRuc ;
      private String edtavEmpruc_Internalname ;
      private String cmbavMostrando2_Internalname ;
      private String cmbavPagatual_Internalname ;
      private String edtavCtlpartnerid_Internalname ;
      private String edtavCtlpersonname_Internalname ;
      private String edtavCtlpersonemail_Internalname ;
      private String edtavEmpchvlicenca_Internalname ;
      private String cmbavAmbiente_Internalname ;
      private String cmbavEmpwlativo_Internalname ;
      private String lblTxbtitulo_Caption ;
      private String lblTxbtitulo_Internalname ;
      private String lblTxbruc_Internalname ;
      private String scmdbuf ;
      private String subTblsucursais_Internalname ;
      private String lblTxbajudawl_Caption ;
      private String lblTxbajudawl_Internalname ;
      private String lblTbwl_Internalname ;
      private String lblTxbempsel_Caption ;
      private String lblTxbempsel_Internalname ;
      private String AV72FilEmpRuc ;
      private String bttBtn_primeiro_Class ;
      private String bttBtn_primeiro_Internalname ;
      private String bttBtn_anterior_Class ;
      private String bttBtn_anterior_Internalname ;
      private String bttBtn_proximo_Class ;
      private String bttBtn_proximo_Internalname ;
      private String bttBtn_ultimo_Class ;
      private String bttBtn_ultimo_Internalname ;
      private String AV11VariaveisGlobais_gxTpr_Rucempresa ;
      private String lV68EmpRuc ;
      private String AV38RUCAux ;
      private String AV39DGISucursalAux ;
      private String GXt_char1 ;
      private String lblTxbmensagem2_Caption ;
      private String lblTxbmensagem2_Internalname ;
      private String AV90AuxEmpRuc ;
      private String sStyleString ;
      private String tblBblayout2_Internalname ;
      private String lblTxbtitulo_Jsonclick ;
      private String divConteudo_Internalname ;
      private String tblTable1_Internalname ;
      private String lblTxbcabecalho2_Internalname ;
      private String lblTxbcabecalho2_Jsonclick ;
      private String subTblsucursais_Class ;
      private String subTblsucursais_Linesclass ;
      private String tblTbl_solicitacao_Internalname ;
      private String divBlocodtavencimento_Internalname ;
      private String lblTxbempsel_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavCtlpartnerid_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCtlpersonname_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavCtlpersonemail_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String edtavEmpchvlicenca_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String cmbavAmbiente_Jsonclick ;
      private String lblTbwl_Jsonclick ;
      private String cmbavEmpwlativo_Jsonclick ;
      private String lblTxbajudawl_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTxbmensagem2_Jsonclick ;
      private String tblTable4_Internalname ;
      private String divSection3_Internalname ;
      private String tblTable2_Internalname ;
      private String divSection2_Internalname ;
      private String edtavCurrentpage_Jsonclick ;
      private String divSection6_Internalname ;
      private String tblArrumaie_Internalname ;
      private String bttBtn_primeiro_Jsonclick ;
      private String bttBtn_anterior_Jsonclick ;
      private String bttBtn_proximo_Jsonclick ;
      private String bttBtn_ultimo_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String cmbavPagatual_Jsonclick ;
      private String edtavTotalpaginas_Jsonclick ;
      private String tblTbl_pag_aux_Internalname ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String cmbavMostrando2_Jsonclick ;
      private String edtavTotalregistors_Jsonclick ;
      private String lblTextblock667_Internalname ;
      private String lblTextblock667_Jsonclick ;
      private String tblTable5_Internalname ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String lblTxbruc_Jsonclick ;
      private String edtavEmpcodigo_Jsonclick ;
      private String edtavEmpnomsucursal_Jsonclick ;
      private String cmbavStatussollicenca_Jsonclick ;
      private String cmbavEmpsucstatus_Jsonclick ;
      private String edtavEmpcoddgisucursal_Jsonclick ;
      private String edtavEmpruc_Jsonclick ;
      private String bttButton17_Internalname ;
      private String bttButton17_Jsonclick ;
      private String cmbavGridambiente_Jsonclick ;
      private String ROClassString ;
      private String edtavEmpchvcript_Jsonclick ;
      private String edtavGridempruc_Jsonclick ;
      private String edtavGridempcodigo_Jsonclick ;
      private String edtavGridempnomsucursal_Jsonclick ;
      private String edtavStatuslicenca_Jsonclick ;
      private String edtavGridempsucstatus_Jsonclick ;
      private String edtavGridempcoddgisucursal_Jsonclick ;
      /// <summary>
      /// Set either by execute or from the first parameter of a normal request. It is written into
      /// the form action, a hidden field and its gxhash_ companion.
      /// </summary>
      private bool AV44isFiltrarRUC ;
      private bool wcpOAV44isFiltrarRUC ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV75isParceiro ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV21Solicitar ;
      private bool returnInSub ;
      private bool AV78isTemWL ;
      private bool gx_refresh_fired ;
      private bool AV85isLicencaValida ;
      private bool AV86isTemProducao ;
      private bool AV87isSomenteUmRUTSelecionado ;
      private bool AV88isFirst ;
      private String AV70auxHTML ;
      private String A563EmpNomSucursal ;
      private String A508EmpChaveParceiro ;
      private String A1435EmpStatusLicenca ;
      private String AV63gridEmpNomSucursal ;
      private String AV24StatusLicenca ;
      private String AV77EmpWLAtivo ;
      private String AV60EmpNomSucursal ;
      private String AV33TotalRegistors ;
      private String AV23EmpChvLicenca ;
      private String A1411WLbStatus ;
      private String A1410WLbChaveParceiro ;
      private String AV11VariaveisGlobais_gxTpr_Usrtipo ;
      private String AV11VariaveisGlobais_gxTpr_Usrchaveparceiro ;
      private String lV60EmpNomSucursal ;
      private String AV16LogErrDescricao ;
      private String AV93LogDescricao ;
      /// <summary>
      /// Grid container, current row and column used to build the Tblsucursais grid.
      /// </summary>
      private GXWebGrid TblsucursaisContainer ;
      private GXWebRow TblsucursaisRow ;
      private GXWebColumn TblsucursaisColumn ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavStatussollicenca ;
      private GXCombobox cmbavEmpsucstatus ;
      private GXCheckbox chkavSolicitar ;
      private GXCombobox cmbavGridambiente ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavAmbiente ;
      private GXCombobox cmbavEmpwlativo ;
      private IDataStoreProvider pr_default ;
      private long[] H004G2_A491UsrCodigo ;
      private long[] H004G2_A1EmpCodigo ;
      private long[] H004G3_A1409WLbCodigo ;
      private String[] H004G3_A1411WLbStatus ;
      private String[] H004G3_A1410WLbChaveParceiro ;
      private long[] H004G4_A169ProCodigo ;
      private String[] H004G4_A508EmpChaveParceiro ;
      private short[] H004G4_A1285EmpSucStatus ;
      private short[] H004G4_A157EmpCodDGISucursal ;
      private String[] H004G4_A156EmpRuc ;
      private String[] H004G4_A563EmpNomSucursal ;
      private long[] H004G4_A1EmpCodigo ;
      private String[] H004G4_A170EmpChvCript ;
      private String[] H004G4_A1435EmpStatusLicenca ;
      private short[] H004G4_A451EmpAmbiente ;
      private long[] H004G5_A169ProCodigo ;
      private long[] H004G5_A1EmpCodigo ;
      private String[] H004G5_A156EmpRuc ;
      private short[] H004G5_A451EmpAmbiente ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV26WebSession ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV55SDTContagemEmpresasLicenciamento_gxTpr_Usuempcodigo ;
      [ObjectCollection(ItemType=typeof( SdtSDTEmpresasSelecionadas ))]
      private IGxCollection AV37SDTEmpresasSelecionadasCollection ;
      private GXWebForm Form ;
      private GXWindow AV40Window ;
      private GXWindow AV91WindowResolucao ;
      private SdtPRD004SolicitaLicenca_LicenseItem AV12LicenceItem ;
      private SdtPRD004RetornoLicenca AV14PRD004RetornoLicenca ;
      private SdtPRD004SolicitaLicenca AV13PRD004SolicitaLicenca ;
      private SdtSDTBread AV32SDTBRead ;
      private SdtSDTContagemEmpresasLicenciamento AV55SDTContagemEmpresasLicenciamento ;
      private SdtSDTEmpresasSelecionadas AV36SDTEmpresasSelecionadas ;
      private SdtVariaveisGlobais AV11VariaveisGlobais ;
      /// <summary>
      /// Grid 66 row index kept in two forms, a number and four-digit text. Both start at 1 and
      /// "0001" and are filled by the new-row request.
      /// </summary>
      private short nGXsfl_66_idx=1 ;
      private short nGXsfl_66_Refreshing=0 ;
      private String sGXsfl_66_idx="0001" ;
      private String sGXsfl_66_fel_idx="0001" ;

	}

}
