/*
 * Shows and edits one partner record: company name, document number, partner key, e-mail, active
 * state and white-label key, plus a grid of linked commercial models and a panel of extension
 * checkboxes. A request goes through webExecute and INITWEB, which picks the Ajax mode. The master
 * page then calls ExecuteStartEvent. PADN2 reads the encrypted parameters, and STRUPDN0 runs the
 * Start event E13DN2 and then reads posted values. EVTDN2 sends events to the handlers, and WEDN2
 * refreshes the grid through RFDN2 and E15DN2. The edited list of linked models is kept between
 * requests as XML under the session key "SDTAuxModComerciais"; each handler reloads it and writes
 * it back. Enter (E12DN2) validates, saves through pnuc281 and brings the partner's extensions in
 * line with the checked ones.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.extensoes;
using System;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class pelnora126 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain is set to
      /// true so that cleanup also closes the context's connections at the end of the request.
      /// </summary>
      public pelnora126( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when a caller already owns a context. IsMain is false, so cleanup closes only this
      /// page's cursors and leaves the caller's connections open.
      /// </summary>
      public pelnora126( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the partner sequence and mode and then renders the page. PADN2 can still replace
      /// both values from the request query, because nGotPars stays 0 on this path.
      /// </summary>
      public void execute( long aP0_SocSequencial ,
                           string aP1_Modo )
      {
         this.AV70SocSequencial = aP0_SocSequencial;
         this.AV19Modo = aP1_Modo;
         ExecutePrivate();
      }

      /// <summary>
      /// Returning false makes the framework serve this page only as full page loads or Ajax posts,
      /// never as a single-page-app fragment.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Marks the request as dynamic before handing over to webExecute, which runs the whole
      /// request cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes. webExecute and setparameters call this before initialize,
      /// so later code that fills or renders the combos always finds them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavSocativo = new GXCombobox();
         cmbavGridempadicionar = new GXCombobox();
         cmbavModelocomercialorigem = new GXCombobox();
      }

      /// <summary>
      /// Looks at the first request parameter to choose the request mode. The markers are
      /// "dyncall", "gxajaxEvt", "gxfullajaxEvt" and "gxajaxNewRow_Grdmodcomerciais"; any other
      /// value is treated as a plain page request. In every branch a failed Ajax validity check
      /// sets GxWebError to 1 and returns, so nothing is rendered and no handler runs.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 unless getresponse already supplied the parameters, so this check is
         // skipped on the wrapped path.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "SocSequencial");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // Only this decrypted copy is compared against the Ajax markers. The backup keeps the
            // raw text so that the plain-request branch can restore it.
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
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event mode: the first parameter is read again because the marker took its place
               // in the decrypted value.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "SocSequencial");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "SocSequencial");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdmodcomerciais") == 0 )
            {
               // Serves a request for more grid rows and returns at once. The master page is never
               // created for such a request.
               gxnrGrdmodcomerciais_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // A plain request is still checked, with the flag false, before its raw first
               // parameter is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the browser cannot use local storage, the context records the current URL itself.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid's row count, the first row index (as a number and as its 4-digit text) and
      /// the click script of the delete column. It then checks that the call is valid and emits the
      /// rows. The index must be read before gxnrGrdmodcomerciais_newrow runs, because that method
      /// builds control names from it.
      /// </summary>
      protected void gxnrGrdmodcomerciais_newrow_invoke( )
      {
         nRC_GXsfl_64 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_64"), "."));
         nGXsfl_64_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_64_idx"), "."));
         sGXsfl_64_idx = GetPar( "sGXsfl_64_idx");
         // The delete column's Jsonclick arrives as the next positional parameter, so it is read
         // after the named ones.
         edtavGridexcluir_Jsonclick = GetNextPar( );
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Runs only when the Ajax check passed; otherwise GxWebError is 1 and no row is written.
         gxnrGrdmodcomerciais_newrow( ) ;
      }

      /// <summary>
      /// The order matters. Objects and state must exist before INITWEB reads parameters, and
      /// INITWEB must set the Ajax mode before the isAjaxCallMode test below. cleanup runs
      /// whichever branch was taken.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page wraps this data area. Its webExecute drives ExecuteStartEvent, event
            // dispatch and rendering through the overrides below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request without errors, the result is a JSON response or a redirect, not
            // HTML.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the JSON built by the handlers is written out.
               // Otherwise the headers are written, the redirect to wjLoc is issued and queued
               // Ajax commands are sent.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Closes the cursors and, for a standalone instance, the connections.
         cleanup();
      }

      /// <summary>
      /// Runs PADN2 on every call, but starts the page (STARTDN2, which runs the Start event) only
      /// in non-Ajax-call mode with no error. The return value of 1 tells the caller it is in Ajax
      /// call mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PADN2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTDN2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the head tags from the form's meta collections, which STARTDN2 fills with
      /// description and generator items.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the page head and opens the body and the main form. The BASE tag appears only when
      /// getresponse supplied a non-empty dynamic URL. Master styles are skipped when the page is
      /// rendered wrapped through getresponse.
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
         // nGXWrapped is 1 only on the getresponse path.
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
         // data-HasEnter="true" matches HasEnterEvent, so pressing Enter posts the ENTER event
         // handled by E12DN2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The colours come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to 0xFFFFFF and 0x000000.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
         // With nGXWrapped 0 the body starts fully transparent through the opacity rules.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank;
         // initialize_properties sets it to "".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key is fetched again here because the form action below is encrypted with it.
         GXKey = Crypto.GetSiteKey( );
         // The self link is "pelnora126.aspx" plus the URL-encoded sequence, a comma and the mode; a
         // 6-character checksum is appended and the whole string is encrypted with the site key.
         // PADN2 reverses these steps.
         GXEncryptionTmp = "pelnora126.aspx"+UrlEncode(StringUtil.LTrimStr(AV70SocSequencial,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV19Modo));
         // The form posts back to this page's own encrypted link, so every event returns through
         // PADN2's checksum check before EVTDN2 sees it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora126.aspx") +"?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\">") ;
         // These three hidden fields are filled by the client script and read back by EVTDN2 as
         // the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads the site key; no footer hashes are written by this page.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields that carry state from one post to the next. These are the grid
      /// row count, the record fields, the two page parameters with their signed tokens, and the
      /// serialized e-mail validation result and extension list.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written without separators. For example, 3 rendered rows give "3".
         // STRUPDN0 and E11DN2 read it back to know how many posted rows to scan.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_64", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_64), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MODCOMSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1568ModComSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MODCOMNOME", A1569ModComNome);
         GxWebStd.gx_hidden_field( context, "SOCRUC", A1576SocRUC);
         GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
         // The partner sequence travels with a token signed over its value, formatted with the
         // picture ZZZZZZZZZ9. PADN2 and setparameters use the same picture, so all three produce
         // identical text for the same number.
         GxWebStd.gx_hidden_field( context, "vSOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70SocSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( AV70SocSequencial, "ZZZZZZZZZ9"), context));
         // Ajax responses update the SDT on the client; full pages embed it as a hidden SDT field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTBLKEMAILVALIDACAO", AV101SDTBlkEmailValidacao);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTBLKEMAILVALIDACAO", AV101SDTBlkEmailValidacao);
         }
         // The mode is signed over its right-trimmed text, matching the token written in PADN2 and
         // setparameters.
         GxWebStd.gx_hidden_field( context, "vMODO", AV19Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Modo, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vEXTSEQCOLLECTION", AV85extSeqCollection);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vEXTSEQCOLLECTION", AV85extSeqCollection);
         }
         // The extension list is signed as well. A posted list that does not match this token is
         // not taken as the partner's current extensions.
         GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQCOLLECTION", GetSecureSignedToken( "", AV85extSeqCollection, context));
         // Posted back and read into subGrdmodcomerciais_Recordcount by STRUPDN0.
         GxWebStd.gx_hidden_field( context, "subGrdmodcomerciais_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGRIDEMPADICIONAR_Text", StringUtil.RTrim( cmbavGridempadicionar.Description));
         GxWebStd.gx_hidden_field( context, "vGRIDEXCLUIR_Jsonclick", StringUtil.RTrim( edtavGridexcluir_Jsonclick));
      }

      /// <summary>
      /// Closes the form in a fixed order: state hiddens, focus control, Ajax key, security token,
      /// component objects, server commands and saved state. Only then are the form tag closed and
      /// the scripts appended.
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
      /// Writes body content only for non-Ajax-call requests without an error. The wrapper class is
      /// "gx-ct-body" plus the form class and "-fx"; for example, an empty Form.Class gives
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+ ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            WEDN2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are all handled by EVTDN2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTDN2 ();
      }

      /// <summary>
      /// Tells the framework that Enter is handled; EVTDN2's "ENTER" branch runs E12DN2.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true  ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link as the form action in RenderHtmlOpenForm, from the current
      /// sequence and mode.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora126.aspx"+UrlEncode(StringUtil.LTrimStr(AV70SocSequencial,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV19Modo));
         return formatLink("pelnora126.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey)  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA126" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos del socio" ;
      }

      /// <summary>
      /// Renders the page layout in step with the grid. While wbLoad is false it writes the message
      /// list and label and the whole layout down to the grid's start. Later calls pass false, so
      /// the layout methods only check whether wbEnd is 64, which closes the grid and writes the
      /// rest of the page. sendrow_642 calls this before each row, and RFDN2 calls it once more
      /// with wbEnd at 64.
      /// </summary>
      protected void WBDN0( )
      {
         // Ajax requests send JSON, so the HTML writes below are suppressed.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wb_table1_3_DN2e sets wbLoad to true, so this full-layout branch runs once per request.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA126.htm");
            wb_table1_3_DN2( true) ;
         }
         else
         {
            wb_table1_3_DN2( false) ;
         }
      }

      /// <summary>
      /// Final layout step. With wbgen true it writes the two text areas that carry extension
      /// selections: vEXTSEQSTRING posts the checked sequences as comma-separated text for E12DN2,
      /// and vEXTSEQSTRINGSELECTED gives the client the partner's current extensions from S122.
      /// Both are hidden by the formulas, which set Visible to 0.
      /// </summary>
      protected void wb_table1_3_DN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<p>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_64_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavExtseqstring_Internalname, AV88extSeqString, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,85);\"", (short)(0), edtavExtseqstring_Visible, 1, 0, 80, "chr", 10, "row", (short)(1), StyleString, ClassString, "", "", "2097152", -1, 0, "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"''", 0, "", "HLP_PELNORA126.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_64_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavExtseqstringselected_Internalname, AV92extSeqStringSelected, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,86);\"", (short)(0), edtavExtseqstringselected_Visible, 1, 0, 80, "chr", 10, "row", (short)(1), StyleString, ClassString, "", "", "2097152", -1, 0, "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"''", 0, "", "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</p>") ;
         }
         // In the flow shown, wb_table2_11_DN2 has already reset wbEnd to 0 before this point;
         // this block closes the grid only when that earlier step did not.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrdmodcomerciaisContainer"+"Div\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdmodcomerciais", GrdmodcomerciaisContainer, subGrdmodcomerciais_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmodcomerciaisContainerData", GrdmodcomerciaisContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmodcomerciaisContainerDataV", GrdmodcomerciaisContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdmodcomerciaisContainerDataV"+"\" value='"+GrdmodcomerciaisContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // From here on, WBDN0 no longer rewrites the page header part.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and the redirect and return state, adds meta items, then runs
      /// STRUPDN0, which runs the Start event and reads posted values.
      /// </summary>
      protected void STARTDN2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta item is added only for non-SPA requests when the context
               // exposes metadata.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Datos del socio", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPDN0( ) ;
      }

      /// <summary>
      /// Start then events; getresponse uses this pair, while the master page path calls the two
      /// steps separately.
      /// </summary>
      protected void WSDN2( )
      {
         STARTDN2( ) ;
         EVTDN2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name. The first character is the type, and "M" events are
      /// skipped. For "E" events, a name ending in "." is a page event: "EENTER." becomes "ENTER".
      /// Grid events end in a 4-digit row suffix. For example, "E'REMOVEREMPRESA'.0003" becomes
      /// "'REMOVEREMPRESA'.", then the row index 3, then "'REMOVEREMPRESA'".
      /// </summary>
      protected void EVTDN2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched once a redirect is pending, the user has returned, or a posted
            // value failed conversion.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means a plain post; no handler runs.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The type character is removed from sEvt, so the checks below see the bare
                  // name.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a page-level event; any other final character
                        // belongs to a row suffix.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // A refresh request runs no handler here; the grid refresh itself
                           // happens in WEDN2.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDEMPRESA'") == 0 )
                           {
                              // "Agregar" posts "E'ADDEMPRESA'." (see the button in
                              // wb_table2_11_DN2), which ends up here in E11DN2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'AddEmpresa' */
                              E11DN2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // Enter runs E12DN2. When that handler saves successfully it sets
                              // nUserReturn to 1, which stops later refresh work.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E12DN2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // "LSCR" is marked handled without running a handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events: the last 4 characters are the row number. For
                           // "'REMOVEREMPRESA'.0003" this gives "0003" and leaves
                           // "'REMOVEREMPRESA'.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these event-name prefixes are treated as row events. Any other
                           // name falls through and is simply marked handled at the end.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "GRDMODCOMERCIAIS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'REMOVEREMPRESA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VMODELOCOMERCIALORIGEM.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'REMOVEREMPRESA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VMODELOCOMERCIALORIGEM.CLICK") == 0 ) )
                           {
                              // The row number is turned into the 4-digit suffix, so
                              // SubsflControlProps_642 can name that row's controls. For example,
                              // 3 gives "0003" and "vMODCOMSEQUENCIAL_0003".
                              nGXsfl_64_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
                              SubsflControlProps_642( ) ;
                              // Row values are read from the posted controls of the chosen row
                              // only, so the handlers see that row in AV75ModComSequencial,
                              // AV76ModComNome and AV81ModeloComercialOrigem.
                              AV14gridExcluir = cgiGet( edtavGridexcluir_Internalname);
                              // The posted sequence must be between 0 and 9999999999. A value such
                              // as "-5" adds the GXM_badnum message, moves the focus, sets wbErr
                              // and resets the sequence to 0.
                              if ( ( context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMODCOMSEQUENCIAL");
                                 GX_FocusControl = edtavModcomsequencial_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV75ModComSequencial = 0;
                              }
                              else
                              {
                                 AV75ModComSequencial = (long)(context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", "."));
                              }
                              AV76ModComNome = cgiGet( edtavModcomnome_Internalname);
                              cmbavModelocomercialorigem.Name = cmbavModelocomercialorigem_Internalname;
                              cmbavModelocomercialorigem.CurrentValue = cgiGet( cmbavModelocomercialorigem_Internalname);
                              AV81ModeloComercialOrigem = (short)(NumberUtil.Val( cgiGet( cmbavModelocomercialorigem_Internalname), "."));
                              // The row's posted sequence must match the hash sent with the row.
                              // On a mismatch the request ends with 403 before any row handler
                              // runs.
                              CheckSecurityRowDN64( sGXsfl_64_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // After the suffix is removed, the name still ends in ".", which is
                              // dropped before matching, for example
                              // "VMODELOCOMERCIALORIGEM.CLICK." to "VMODELOCOMERCIALORIGEM.CLICK".
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E13DN2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E14DN2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDMODCOMERCIAIS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E15DN2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'REMOVEREMPRESA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'RemoveEmpresa' */
                                    E16DN2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VMODELOCOMERCIALORIGEM.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E17DN2 ();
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
                     // Every non-"M" event is marked handled, whether or not a branch matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, runs Refresh with Rfr0gs true. When wrapped, it also closes
      /// the form itself, after checking again that the refresh did not start a redirect.
      /// </summary>
      protected void WEDN2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Only the getresponse path sets nGXWrapped to 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). It checks the encrypted query string, reads the sequence
      /// and mode from the request when they were not supplied, fills the combo boxes and sets the
      /// initial focus.
      /// </summary>
      protected void PADN2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // A non-Ajax query string must decrypt with the site key, end in a valid 6-character
            // checksum and start with "pelnora126.aspx"; anything else gets a 403.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Decrypts the whole query string with the site key; Ajax requests skip this check.
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last 6 characters must equal the checksum of everything before them, and the
               // text must start with the page name. For example, for "pelnora126.aspx42,UPD" plus
               // a checksum, the checksum is taken over the first 21 characters.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora126.aspx")), "pelnora126.aspx") == 0 ) )
               {
                  // Keeps only the parameters between the 15-character page name and the checksum.
                  // In the example above that is "42,UPD", which GetFirstPar and GetPar then read.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora126.aspx")))) ;
               }
               else
               {
                  // A failed check writes a 403 page and sets GxWebError. ExecuteStartEvent then
                  // skips STARTDN2, so no handler runs.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // When setparameters or getresponse already supplied the values, nGotPars is 1 and
               // the request is not read.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "SocSequencial");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The sequence is parsed from the first parameter and re-signed, so the
                     // hidden token matches what SendCloseFormHiddens writes later.
                     AV70SocSequencial = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV70SocSequencial", StringUtil.LTrimStr( (decimal)(AV70SocSequencial), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( AV70SocSequencial, "ZZZZZZZZZ9"), context));
                     // With "viewer" as the first parameter the mode is not read from the request.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV19Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV19Modo", AV19Modo);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Modo, "")), context));
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The combo boxes must be filled before any rendering or value check uses them.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Full page loads start with the focus on the company name field.
               GX_FocusControl = edtavSocrazaosocial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the method as done, so a second call on the same instance skips all of the
            // above.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body; each call from the event dispatch and elsewhere returns at once.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits grid rows for an Ajax new-row request, starting at the index read in
      /// gxnrGrdmodcomerciais_newrow_invoke and running up to the posted row count. It then writes
      /// the grid container as JSON.
      /// </summary>
      protected void gxnrGrdmodcomerciais_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_642( ) ;
         // Both values come from the request, so the number of rows emitted depends on what the
         // client posted.
         while ( nGXsfl_64_idx <= nRC_GXsfl_64 )
         {
            sendrow_642( ) ;
            sendsecurityrow_642( ) ;
            // The same advance rule as in sendrow_642 and E11DN2: the next index is idx+1, except
            // that on a last page an index past the records per page wraps to 1.
            nGXsfl_64_idx = ((subGrdmodcomerciais_Islastpage==1)&&(nGXsfl_64_idx+1>subGrdmodcomerciais_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
         }
         // The response body is the container's JSON, not HTML.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdmodcomerciaisContainer)) ;
      }

      /// <summary>
      /// Outer layout table. With wbgen true it writes the title bar, whose caption the Start event
      /// sets to the page description, and opens the content cell that holds wb_table2_11_DN2. With
      /// false it only passes the call on, so the grid-closing checks still run.
      /// </summary>
      protected void wb_table1_3_DN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The outer table is set to 100% width.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblprincipal_Internalname, tblTblprincipal_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            // The title caption starts as "txtTitulo" in initialize_properties; E13DN2 replaces it
            // with AV105Pgmdesc.
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The content cell has a fixed height of 312px.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:312px")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivconteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            // The inner table is opened inside the content div, and its closing method ends this
            // cell.
            wb_table2_11_DN2( true) ;
         }
         else
         {
            wb_table2_11_DN2( false) ;
         }
      }

      /// <summary>
      /// Closes the content area and writes the footer: the "Volver" button, which posts the
      /// ECANCEL event, and the "Arriba" link, which jumps to the form's anchor.
      /// </summary>
      protected void wb_table2_11_DN2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The button's event string is "'ECANCEL.'"; it is set on the client through
            // gx.evt.setGridEvt with grid 64.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 64, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA126.htm");
            // A plain anchor to #MAINFORM, so scrolling to the top needs no server round trip.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_DN2e( true) ;
         }
         else
         {
            wb_table1_3_DN2e( false) ;
         }
      }

      /// <summary>
      /// Main form table with three columns. Its rows are: labels and inputs for company name,
      /// document number and partner key; labels and inputs for e-mail, state and white-label key;
      /// the "Modelos Comerciales" header; the add row; the grid; the extension panel; and the save
      /// button. Visibility, enabled state and CSS classes come from the Start event.
      /// </summary>
      protected void wb_table2_11_DN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblconteudo_Internalname, tblTblconteudo_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:23px;width:1px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:158px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            // Each label row is followed by a row with the matching inputs, in the same column
            // order.
            GxWebStd.gx_label_ctrl( context, lblTxtpdeestado2_Internalname, "Razón social", "", "", lblTxtpdeestado2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtpdemaxsincronizacion_Internalname, "Nro. Doc. (RUT, CNPJ, etc)", "", "", lblTxtpdemaxsincronizacion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtpdeapodo_Internalname, "Clave de Socio", "", "", lblTxtpdeapodo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtpdeapodo_Visible, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // The company name is always editable; it has no Enabled or Visible variable.
            GxWebStd.gx_single_line_edit( context, edtavSocrazaosocial_Internalname, AV66SocRazaoSocial, StringUtil.RTrim( context.localUtil.Format( AV66SocRazaoSocial, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSocrazaosocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // In modes other than "INS", the Start event disables the document number and gives it
            // the class "ReadonlyDetalhes".
            GxWebStd.gx_single_line_edit( context, edtavSocruc_Internalname, AV65SocRUC, StringUtil.RTrim( context.localUtil.Format( AV65SocRUC, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSocruc_Jsonclick, 0, edtavSocruc_Class, "", "", "", "", 1, edtavSocruc_Enabled, 1, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // The partner key is hidden on insert and read-only otherwise; E12DN2 generates it on
            // insert.
            GxWebStd.gx_single_line_edit( context, edtavSocclavesocio_Internalname, AV64SocClaveSocio, StringUtil.RTrim( context.localUtil.Format( AV64SocClaveSocio, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSocclavesocio_Jsonclick, 0, edtavSocclavesocio_Class, "", "", "", "", edtavSocclavesocio_Visible, edtavSocclavesocio_Enabled, 1, "text", "", 50, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA126.htm");
            // The caption holds the copy-link HTML built in S132; its visibility follows the key
            // field it copies.
            GxWebStd.gx_label_ctrl( context, lblBtntocopypk_Internalname, lblBtntocopypk_Caption, "", "", lblBtntocopypk_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblBtntocopypk_Visible, 1, 0, (short)(2), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbatualizacaopde_Internalname, "E-mail", "", "", lblTxbatualizacaopde_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtpdeestado_Internalname, "Estado", "", "", lblTxtpdeestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtclavewl_Internalname, "Clave White Label", "", "", lblTxtclavewl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtclavewl_Visible, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'"+sGXsfl_64_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavSocemail_Internalname, AV67SocEmail, StringUtil.RTrim( context.localUtil.Format( AV67SocEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSocemail_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 300, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // The state combo lists "A" and "I" from init_web_controls. Its current value and item
            // list are pushed to the client right after it is written.
            GxWebStd.gx_combobox_ctrl1( context, cmbavSocativo, cmbavSocativo_Internalname, StringUtil.RTrim( AV68SocAtivo), 1, cmbavSocativo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,42);\"", "", true, 1, "HLP_PELNORA126.htm");
            cmbavSocativo.CurrentValue = StringUtil.RTrim( AV68SocAtivo);
            AssignProp("", false, cmbavSocativo_Internalname, "Values", (String)(cmbavSocativo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // The white-label key follows the same hide, disable and generate rules as the partner
            // key.
            GxWebStd.gx_single_line_edit( context, edtavChavewl_Internalname, AV103ChaveWL, StringUtil.RTrim( context.localUtil.Format( AV103ChaveWL, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavChavewl_Jsonclick, 0, edtavChavewl_Class, "", "", "", "", edtavChavewl_Visible, edtavChavewl_Enabled, 1, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA126.htm");
            GxWebStd.gx_label_ctrl( context, lblBtntocopywl_Internalname, lblBtntocopywl_Caption, "", "", lblBtntocopywl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblBtntocopywl_Visible, 1, 0, (short)(2), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtpdeempresasadd_Internalname, "Modelos Comerciales", "", "", lblTxtpdeempresasadd_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag_2", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Rowaddempresa\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "&nbsp;") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'"+sGXsfl_64_idx+"',0)\"";
            // The add combo's value is the model sequence as text. "0" is the blank first item,
            // and E11DN2 treats 0 as "nothing selected".
            GxWebStd.gx_combobox_ctrl1( context, cmbavGridempadicionar, cmbavGridempadicionar_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV11gridEmpAdicionar), 10, 0)), 1, cmbavGridempadicionar_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute"+" displayBlock", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,57);\"", "", true, 1, "HLP_PELNORA126.htm");
            cmbavGridempadicionar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11gridEmpAdicionar), 10, 0));
            AssignProp("", false, cmbavGridempadicionar_Internalname, "Values", (String)(cmbavGridempadicionar.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivbtnaddempresa_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
            /* Button child */
            ClassString = "btn-primario";
            StyleString = "";
            // Posts "E'ADDEMPRESA'.", which EVTDN2 turns into 'ADDEMPRESA' and runs E11DN2.
            GxWebStd.gx_button_ctrl( context, bttBtnaddempresa_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 64, 2, 0)+",null);", "Agregar", bttBtnaddempresa_Jsonclick, 5, "Agregar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'E\\'ADDEMPRESA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA126.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            /*  Grid Control  */
            GrdmodcomerciaisContainer.SetWrapped(nGXWrapped);
            StartGridControl64( ) ;
         }
         // wbEnd reaches 64 only after RFDN2 has loaded every row. Until then this method stops at
         // the grid's start.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            // After the load the row index points past the last row, so 3 rows leave the index at
            // 4 and the count at 3.
            nRC_GXsfl_64 = (int)(nGXsfl_64_idx-1);
            // Wrapped grids close their HTML table. Otherwise the container is serialized: full
            // page loads get both the data and the values hidden fields, while Ajax and SPA
            // responses get only the values.
            if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdmodcomerciaisContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdmodcomerciais", GrdmodcomerciaisContainer, subGrdmodcomerciais_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmodcomerciaisContainerData", GrdmodcomerciaisContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmodcomerciaisContainerDataV", GrdmodcomerciaisContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdmodcomerciaisContainerDataV"+"\" value='"+GrdmodcomerciaisContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // The caption is the extension checkbox HTML from S122. It stays empty when no
            // extension is active or when the global setting Tipodorravia is not 2 or 3.
            GxWebStd.gx_label_ctrl( context, lblHtmlextensoes_Internalname, lblHtmlextensoes_Caption, "", "", lblHtmlextensoes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_PELNORA126.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivbtnsave_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
            /* Button child */
            ClassString = "btn-primario";
            StyleString = "";
            // Posts "EENTER.", which EVTDN2 sends to E12DN2.
            GxWebStd.gx_button_ctrl( context, bttBtnsave_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 64, 2, 0)+",null);", "Guardar", bttBtnsave_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA126.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivdownloadpde_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_11_DN2e( true) ;
         }
         else
         {
            wb_table2_11_DN2e( false) ;
         }
      }

      /// <summary>
      /// Takes the sequence and mode from a parameter array instead of the URL, and signs both the
      /// same way PADN2 does.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // The first element must convert to a 64-bit integer; the second is cast to string.
         AV70SocSequencial = (long)(Convert.ToInt64(getParm(obj,0)));
         AssignAttri("", false, "AV70SocSequencial", StringUtil.LTrimStr( (decimal)(AV70SocSequencial), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vSOCSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( AV70SocSequencial, "ZZZZZZZZZ9"), context));
         AV19Modo = (string)(getParm(obj,1));
         AssignAttri("", false, "AV19Modo", AV19Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19Modo, "")), context));
      }

      /// <summary>
      /// Renders the page into the current context for an embedding caller. It switches to a local
      /// message list and restores the caller's list afterwards. nGotPars is 1 so PADN2 does not
      /// read the URL. nGXWrapped is 1 so WEDN2 and the layout methods close the form themselves.
      /// The output goes to the context, so the return value is "".
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties();
         // The swap keeps this page's messages out of the caller's message list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PADN2, then WSDN2 (Start and events), then WEDN2 (refresh and close): the same order as
         // the master page path.
         PADN2( ) ;
         WSDN2( ) ;
         WEDN2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "";
      }

      /// <summary>
      /// Has an empty body.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet, then every script in Form.Jscriptsrc; the Start event adds
      /// extensionPELNORA126.js there. The collection is indexed from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script is given the same fixed cache suffix.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417415026", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The page's own script and the message and decoder scripts are appended after the form is
      /// closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora126.js", "?202672417415026", false, true);
      }

      /// <summary>
      /// Rebuilds the four row control names from sGXsfl_64_idx, for example "vGRIDEXCLUIR_0002".
      /// Call it after every change to the index, or later reads and writes use the previous row's
      /// controls.
      /// </summary>
      protected void SubsflControlProps_642( )
      {
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_64_idx;
         edtavModcomsequencial_Internalname = "vMODCOMSEQUENCIAL_"+sGXsfl_64_idx;
         edtavModcomnome_Internalname = "vMODCOMNOME_"+sGXsfl_64_idx;
         cmbavModelocomercialorigem_Internalname = "vMODELOCOMERCIALORIGEM_"+sGXsfl_64_idx;
      }

      /// <summary>
      /// Same names built from the separate fel index, which E11DN2 uses to scan posted rows
      /// without moving the render index.
      /// </summary>
      protected void SubsflControlProps_fel_642( )
      {
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR_"+sGXsfl_64_fel_idx;
         edtavModcomsequencial_Internalname = "vMODCOMSEQUENCIAL_"+sGXsfl_64_fel_idx;
         edtavModcomnome_Internalname = "vMODCOMNOME_"+sGXsfl_64_fel_idx;
         cmbavModelocomercialorigem_Internalname = "vMODELOCOMERCIALORIGEM_"+sGXsfl_64_fel_idx;
      }

      /// <summary>
      /// Renders one grid row from AV14gridExcluir, AV75ModComSequencial, AV76ModComNome and
      /// AV81ModeloComercialOrigem. It first lets WBDN0 write any layout that is still due. Then it
      /// picks the row CSS class, adds four columns, signs the row and moves to the next index.
      /// </summary>
      protected void sendrow_642( )
      {
         // The 4-digit suffix is rebuilt from the number first; row 12 becomes "0012".
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         WBDN0( ) ;
         GrdmodcomerciaisRow = GXWebRow.GetNew(context,GrdmodcomerciaisContainer);
         // The class depends on Backcolorstyle. With the default 0 and the class "Grid
         // tab_master", every row gets "Grid tab_masterOdd"; style 1 adds "Uniform".
         if ( subGrdmodcomerciais_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdmodcomerciais_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdmodcomerciais_Class, "") != 0 )
            {
               subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Odd";
            }
         }
         else if ( subGrdmodcomerciais_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdmodcomerciais_Backstyle = 0;
            subGrdmodcomerciais_Backcolor = subGrdmodcomerciais_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdmodcomerciais_Class, "") != 0 )
            {
               subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Uniform";
            }
         }
         else if ( subGrdmodcomerciais_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdmodcomerciais_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdmodcomerciais_Class, "") != 0 )
            {
               subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Odd";
            }
            subGrdmodcomerciais_Backcolor = 0;
         }
         else if ( subGrdmodcomerciais_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdmodcomerciais_Backstyle = 1;
            // The report style alternates by index: row 2 gets "…Even" and row 3 gets "…Odd".
            if ( ((int)((nGXsfl_64_idx) % (2))) == 0 )
            {
               subGrdmodcomerciais_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdmodcomerciais_Class, "") != 0 )
               {
                  subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Even";
               }
            }
            else
            {
               subGrdmodcomerciais_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdmodcomerciais_Class, "") != 0 )
               {
                  subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Odd";
               }
            }
         }
         // Raw tr and td tags are written only when the grid is wrapped; otherwise the cells exist
         // only in the row object.
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdmodcomerciais_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_64_idx+"\">") ;
         }
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The onfocus script carries the control number, the row suffix and the grid id 64.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_64_idx+"',64)\"";
         ROClassString = "Attribute";
         // Delete column: its value is the icon HTML from E15DN2. Clicking it posts
         // "E'REMOVEREMPRESA'." plus the row suffix, after the confirm prompt set in the Start
         // event.
         GrdmodcomerciaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridexcluir_Internalname,(String)AV14gridExcluir,(String)AV14gridExcluir,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,65);\"",(String)"'"+""+"'"+",false,"+"'E\\'REMOVEREMPRESA\\'."+sGXsfl_64_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridexcluir_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(int)edtavGridexcluir_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)16,(String)"px",(int)2097152,(short)0,(short)1,(short)64,(short)1,(short)0,(short)(-1),(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'"+sGXsfl_64_idx+"',64)\"";
         ROClassString = "Attribute";
         // The sequence column's value is formatted without separators, and its display uses the
         // picture ZZZZZZZZZ9 in both enabled states.
         GrdmodcomerciaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavModcomsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75ModComSequencial), 10, 0, ",", "")),StringUtil.LTrim( ((edtavModcomsequencial_Enabled!=0) ? context.localUtil.Format( (decimal)(AV75ModComSequencial), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV75ModComSequencial), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,66);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavModcomsequencial_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(int)edtavModcomsequencial_Enabled,(short)0,(String)"text",(String)"1",(short)30,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)64,(short)1,(short)(-1),(short)0,(bool)true,(String)"",(String)"start",(bool)false,(String)""});
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_64_idx+"',64)\"";
         ROClassString = "Attribute";
         GrdmodcomerciaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavModcomnome_Internalname,(String)AV76ModComNome,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,67);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavModcomnome_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)(-1),(int)edtavModcomnome_Enabled,(short)0,(String)"text",(String)"",(short)290,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)64,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_64_idx+"',64)\"";
         // In Ajax call mode the origin combo can still be empty, for example on the new-row path,
         // where PADN2 is not run. It is then given the same three items as init_web_controls
         // under this row's name.
         if ( ( cmbavModelocomercialorigem.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vMODELOCOMERCIALORIGEM_" + sGXsfl_64_idx;
            cmbavModelocomercialorigem.Name = GXCCtl;
            cmbavModelocomercialorigem.WebTags = "";
            cmbavModelocomercialorigem.addItem("1", "Nube Migrate", 0);
            cmbavModelocomercialorigem.addItem("2", "In House", 0);
            cmbavModelocomercialorigem.addItem("3", "Todos", 0);
            if ( cmbavModelocomercialorigem.ItemCount > 0 )
            {
               // The origin value is checked against the items, so the combo's value is one of the
               // listed ones.
               AV81ModeloComercialOrigem = (short)(NumberUtil.Val( cmbavModelocomercialorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81ModeloComercialOrigem), 1, 0))), "."));
            }
         }
         /* ComboBox */
         GrdmodcomerciaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavModelocomercialorigem,(String)cmbavModelocomercialorigem_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV81ModeloComercialOrigem), 1, 0)),(short)1,(String)cmbavModelocomercialorigem_Jsonclick,(short)5,(String)"'"+""+"'"+",false,"+"'EVMODELOCOMERCIALORIGEM.CLICK."+sGXsfl_64_idx+"'",(String)"int",(String)"",(short)(-1),(short)1,(short)0,(short)0,(short)112,(String)"px",(short)0,(String)"px",(String)"",(String)"Teste",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,68);\"",(String)"",(bool)true,(short)1});
         // The current value is set after the column is added; the item list is sent to the client
         // only when the grid is not in its refresh pass.
         cmbavModelocomercialorigem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV81ModeloComercialOrigem), 1, 0));
         AssignProp("", false, cmbavModelocomercialorigem_Internalname, "Values", (String)(cmbavModelocomercialorigem.ToJavascriptSource()), !bGXsfl_64_Refreshing);
         // Has an empty body.
         send_integrity_lvl_hashesDN2( ) ;
         // The row must be complete before it is added, because the container keeps this row
         // object.
         GrdmodcomerciaisContainer.AddRow(GrdmodcomerciaisRow);
         // Each row carries a hash of its sequence, which CheckSecurityRowDN64 checks when the row
         // posts an event.
         sendsecurityrow_642( ) ;
         // The next index is computed here, so callers must not count rows separately.
         nGXsfl_64_idx = ((subGrdmodcomerciais_Islastpage==1)&&(nGXsfl_64_idx+1>subGrdmodcomerciais_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         /* End function sendrow_642 */
      }

      /// <summary>
      /// Signs a row's sequence so that a posted edit can be detected. The salt combines the row
      /// suffix and the program name. For example, row 3 with sequence 17 hashes the salt
      /// "hsh_64_0003PELNORA126" together with 17 formatted by the picture, and writes the result
      /// to hidden field "hsh_64_0003".
      /// </summary>
      protected void sendsecurityrow_642( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_64_"+sGXsfl_64_idx+"PELNORA126");
         // The value is formatted with the picture ZZZZZZZZZ9, as in CheckSecurityRowDN64, so both
         // sides hash the same text.
         forbiddenHiddens.Add("ModComSequencial", context.localUtil.Format( (decimal)(AV75ModComSequencial), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_64_"+sGXsfl_64_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the signed values at info level.
         GXUtil.WriteLogInfo("pelnora126:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only Ajax requests re-run the formulas here, which hide the helper text areas and lock the
      /// grid columns again.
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
      /// Sets each combo variable to a value that exists in its list, once the list has items.
      /// RFDN2 and before_start_formulas call this.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // An unknown posted state is replaced by a valid item through getValidValue.
         if ( cmbavSocativo.ItemCount > 0 )
         {
            AV68SocAtivo = cmbavSocativo.getValidValue(AV68SocAtivo);
            AssignAttri("", false, "AV68SocAtivo", AV68SocAtivo);
         }
         // The add selection is coerced through its text form and parsed back to a number.
         if ( cmbavGridempadicionar.ItemCount > 0 )
         {
            AV11gridEmpAdicionar = (long)(NumberUtil.Val( cmbavGridempadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11gridEmpAdicionar), 10, 0))), "."));
            AssignAttri("", false, "AV11gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV11gridEmpAdicionar), 10, 0));
         }
      }

      /// <summary>
      /// Refreshes the grid through RFDN2. In full Ajax mode it then reloads the site key.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // RFDN2 runs the Refresh event and the grid load.
         RFDN2( ) ;
         /* End function Refresh */
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description. It hides the two extension text areas and makes the
      /// three data columns of the grid read-only.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV105Pgmdesc = "Datos del socio";
         AV104Pgmname = "PELNORA126";
         edtavExtseqstring_Visible = 0;
         AssignProp("", false, edtavExtseqstring_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtseqstring_Visible), 5, 0), true);
         edtavExtseqstringselected_Visible = 0;
         AssignProp("", false, edtavExtseqstringselected_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtseqstringselected_Visible), 5, 0), true);
         edtavGridexcluir_Enabled = 0;
         edtavModcomsequencial_Enabled = 0;
         edtavModcomnome_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the grid. Ajax calls drop existing rows first. The Refresh event runs, the index
      /// restarts at 1 and the container properties are set. Then, unless a redirect or user return
      /// is pending, E15DN2 loads rows from the session and WBDN0 closes the grid with wbEnd at 64.
      /// </summary>
      protected void RFDN2( )
      {
         // Without this, an Ajax refresh would add rows after the ones already in the container.
         if ( isAjaxCallMode( ) )
         {
            GrdmodcomerciaisContainer.ClearRows();
         }
         // Marks the grid as started for the load event.
         wbStart = 64;
         /* Execute user event: Refresh */
         E14DN2 ();
         // Row numbering restarts at "0001" for every refresh.
         nGXsfl_64_idx = 1;
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         // While this is true, sendrow_642 does not push the origin combo's item list for each
         // row.
         bGXsfl_64_Refreshing = true;
         GrdmodcomerciaisContainer.AddObjectProperty("GridName", "Grdmodcomerciais");
         GrdmodcomerciaisContainer.AddObjectProperty("CmpContext", "");
         GrdmodcomerciaisContainer.AddObjectProperty("InMasterPage", "false");
         GrdmodcomerciaisContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdmodcomerciaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdmodcomerciaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdmodcomerciaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Backcolorstyle), 1, 0, ".", "")));
         GrdmodcomerciaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Width), 9, 0, ".", "")));
         // The page size comes from subGrdmodcomerciais_fnc_Recordsperpage, which returns -1.
         GrdmodcomerciaisContainer.PageSize = subGrdmodcomerciais_fnc_Recordsperpage( );
         // subGrdmodcomerciais_Islastpage is only read in this class, so it keeps its default 0
         // and this block is skipped.
         if ( subGrdmodcomerciais_Islastpage != 0 )
         {
            // With both count functions returning -1, the first record would be -1 - (-1) = 0.
            GRDMODCOMERCIAIS_nFirstRecordOnPage = (long)(subGrdmodcomerciais_fnc_Recordcount( )-subGrdmodcomerciais_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDMODCOMERCIAIS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMODCOMERCIAIS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("GRDMODCOMERCIAIS_nFirstRecordOnPage", GRDMODCOMERCIAIS_nFirstRecordOnPage);
         }
         // The flag is raised only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // If the Start event redirected because of a permission check, or Enter has returned, no
         // rows are loaded.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_642( ) ;
            /* Execute user event: Grdmodcomerciais.Load */
            E15DN2 ();
            // 64 tells WBDN0 and the layout methods that the grid's last row is out and it can be
            // closed.
            wbEnd = 64;
            WBDN0( ) ;
         }
         bGXsfl_64_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesDN2( )
      {
      }

      /// <summary>
      /// Checks the hash of a posted row against the sequence just read from that row. The salt and
      /// format match sendsecurityrow_642. On a mismatch it logs the values, writes a 403 page and
      /// sets GxWebError; every caller returns when GxWebError is not 0.
      /// </summary>
      protected void CheckSecurityRowDN64( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_64_"+sGXChecksfl_idx+"PELNORA126");
         // AV75ModComSequencial must already hold the posted value for the checked row when this
         // runs.
         forbiddenHiddens.Add("ModComSequencial", context.localUtil.Format( AV75ModComSequencial, "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_64_"+sGXChecksfl_idx);
         // CheckEncryptedHash compares the posted "hsh_64_" field with a fresh hash of the same
         // salt and value.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora126:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Page count is reported as -1.
      /// </summary>
      protected int subGrdmodcomerciais_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Record count is reported as -1; RFDN2 uses it only inside its last-page block.
      /// </summary>
      protected int subGrdmodcomerciais_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Records per page is -1; this value feeds the row-index wrap test and the grid's PageSize.
      /// </summary>
      protected int subGrdmodcomerciais_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdmodcomerciais_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The same formulas as initialize_formulas, followed by the combo coercion. STRUPDN0 runs
      /// this before the Start event.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV105Pgmdesc = "Datos del socio";
         AV104Pgmname = "PELNORA126";
         edtavExtseqstring_Visible = 0;
         AssignProp("", false, edtavExtseqstring_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtseqstring_Visible), 5, 0), true);
         edtavExtseqstringselected_Visible = 0;
         AssignProp("", false, edtavExtseqstringselected_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtseqstringselected_Visible), 5, 0), true);
         edtavGridexcluir_Enabled = 0;
         edtavModcomsequencial_Enabled = 0;
         edtavModcomnome_Enabled = 0;
         // The combos are coerced after the formulas and before Start reads or changes the
         // variables.
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the formulas, then the Start event, then on a POST reads the saved values and every
      /// form field. Start runs before the posted fields are read. On a POST its database values
      /// are therefore replaced by whatever the user posted, and only the grid list stays in the
      /// session.
      /// </summary>
      protected void STRUPDN0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E13DN2 ();
         // wbGlbDoneStart is 0 while Start runs and 1 afterwards.
         context.wbGlbDoneStart = 1;
         // A GET has nothing to read back; the variables keep the values from Start.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
            // The record count posted by SendCloseFormHiddens.
            subGrdmodcomerciais_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdmodcomerciais_Recordcount"), ",", "."));
            /* Read variables values. */
            AV66SocRazaoSocial = cgiGet( edtavSocrazaosocial_Internalname);
            // Each posted field is read and echoed back to the client through AssignAttri.
            AssignAttri("", false, "AV66SocRazaoSocial", AV66SocRazaoSocial);
            AV65SocRUC = cgiGet( edtavSocruc_Internalname);
            AssignAttri("", false, "AV65SocRUC", AV65SocRUC);
            AV64SocClaveSocio = cgiGet( edtavSocclavesocio_Internalname);
            AssignAttri("", false, "AV64SocClaveSocio", AV64SocClaveSocio);
            AV67SocEmail = cgiGet( edtavSocemail_Internalname);
            AssignAttri("", false, "AV67SocEmail", AV67SocEmail);
            // Posted combo values are taken as sent, without getValidValue, until
            // fix_multi_value_controls runs in RFDN2.
            cmbavSocativo.Name = cmbavSocativo_Internalname;
            cmbavSocativo.CurrentValue = cgiGet( cmbavSocativo_Internalname);
            AV68SocAtivo = cgiGet( cmbavSocativo_Internalname);
            AssignAttri("", false, "AV68SocAtivo", AV68SocAtivo);
            AV103ChaveWL = cgiGet( edtavChavewl_Internalname);
            AssignAttri("", false, "AV103ChaveWL", AV103ChaveWL);
            cmbavGridempadicionar.Name = cmbavGridempadicionar_Internalname;
            cmbavGridempadicionar.CurrentValue = cgiGet( cmbavGridempadicionar_Internalname);
            // A blank add selection parses to 0, which E11DN2 reports as "nothing selected".
            AV11gridEmpAdicionar = (long)(NumberUtil.Val( cgiGet( cmbavGridempadicionar_Internalname), "."));
            AssignAttri("", false, "AV11gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV11gridEmpAdicionar), 10, 0));
            // The comma-separated list of checked extensions that E12DN2 splits.
            AV88extSeqString = cgiGet( edtavExtseqstring_Internalname);
            AssignAttri("", false, "AV88extSeqString", AV88extSeqString);
            AV92extSeqStringSelected = cgiGet( edtavExtseqstringselected_Internalname);
            AssignAttri("", false, "AV92extSeqStringSelected", AV92extSeqStringSelected);
            // The site key is loaded after the posted values, ready for the row hash checks.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry for the Start event alone; stops if a subroutine asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E13DN2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads versioned scripts, checks permissions and redirects to pelnora004
      /// with an error code, and sets captions and the breadcrumb. On the first visit it fills the
      /// session list of linked models from the database. Then it builds the add combo and, for
      /// some settings, the extension panel.
      /// </summary>
      protected void E13DN2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc009 fills the version text used as a cache suffix for the two scripts below.
         AV98NumeroVersao = 0;
         GXt_boolean1 = false;
         // The boolean and number passed by reference are not read afterwards.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV99VersaoStr, ref  AV98NumeroVersao) ;
         // The script is added to Form.Jscriptsrc, which define_styles emits in order.
         Form.Jscriptsrc.Add(".\\Resources\\js\\extensionPELNORA126.js"+"?"+AV99VersaoStr);
         GXt_boolean2 = false;
         GXt_decimal3 = 0;
         // A second call only to refresh the version text; its other outputs go to scratch
         // variables.
         new pnuc009(context ).execute( ref  GXt_boolean2, out  AV99VersaoStr, ref  GXt_decimal3) ;
         // The copy script is added as raw header HTML; S132's links call its copyToClipboard
         // function.
         Form.Headerrawhtml = Form.Headerrawhtml+"<script type=\"text/javascript\" src=\"Resources/js/copyToClipboard.js"+"?"+AV99VersaoStr+"\"></script>";
         // pnuc002 returns four permission flags for this program name: view, insert, update and
         // delete. A value of 0 means the permission is missing.
         new pnuc002(context ).execute(  AV104Pgmname, out  AV22ObjUsrConsultar, out  AV24ObjUsrIncluir, out  AV21ObjUsrAlterar, out  AV23ObjUsrExcluir) ;
         // Without view permission the request is redirected to pelnora004 with code 1; the rest of
         // the method still runs.
         if ( AV22ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV104Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // Even with view permission, a false result from pnuc308 sends the user to pelnora004
            // with code 1.
            if ( ! new pnuc308(context).executeUdp( ))
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV104Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         // Error code for pelnora004: 1 is no view, 2 is update without update permission, 3 is
         // insert without insert permission.
         if ( AV22ObjUsrConsultar == 0 )
         {
            AV47TipoErro = 1;
         }
         else if ( StringUtil.StrCmp(AV19Modo, "UPD") == 0 && AV21ObjUsrAlterar == 0 )
         {
            AV47TipoErro = 2;
         }
         else if ( StringUtil.StrCmp(AV19Modo, "INS") == 0 && AV24ObjUsrIncluir == 0 )
         {
            AV47TipoErro = 3;
         }
         else
         {
            AV47TipoErro = 0;
         }
         // pnuc004 with argument 2 loads the global settings; Tipodorravia is read from them at
         // the end of this method.
         new pnuc004(context ).execute(  2, ref  AV50VariaveisGlobais) ;
         // The same pnuc308 check overrides any code with 1 when it fails.
         if ( ! new pnuc308(context).executeUdp( ))
         {
            AV47TipoErro = 1;
         }
         // Any non-zero code redirects, for example "UPD" mode without update permission gives
         // code 2. CallWebObject may already have been called above with code 1, and this call
         // comes later in the same method.
         if ( AV47TipoErro != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The code is formatted to at most 4 digits before the program name is appended.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV47TipoErro),4,0)) + "," + UrlEncode(StringUtil.RTrim(AV104Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The message label starts empty on each Start; handlers put validation messages in it.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The title shows the program description, "Datos del socio".
         lblTxttitulo_Caption = AV105Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // Builds the breadcrumb: this page, then "Socios" (pelnora125) and "Panel de control"
         // (pelnora020). It is stored as XML under the session key "Bread".
         AV41SDTBRead.gxTpr_Nometelaatual = AV105Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
         AV41SDTBRead.gxTpr_Nometelaanterior2 = "Socios";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
         AV41SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora125.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
         AV41SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
         AV41SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
         // Only the XML form is kept in the session; the SDT itself lives for this request.
         AV51WebSession.Set("Bread", AV41SDTBRead.ToXml(false, true, "", ""));
         // The delete icon asks for confirmation on the client before posting 'REMOVEREMPRESA'.
         edtavGridexcluir_Jsonclick = "confirm('¿Desea desvincular ese Modelo Comercial del socio?')";
         // The session list is the working copy of linked models. Two session values stop a reload
         // from the database: a non-empty list, or the "removeutodosmodcomerciais" flag that
         // E16DN2 sets when the last item is removed. Edits made in the session therefore survive
         // later Start runs.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         // The collection is cast to its simple base type to read Count.
         if ( ((GeneXus.Utils.GxSimpleCollection<SdtSDTAuxModComerciais_Item>)AV77SDTAuxModComerciais).Count == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV51WebSession.Get("removeutodosmodcomerciais"))) )
         {
            // On insert no record exists yet. The partner key and white-label key fields and their
            // copy links are hidden, because E12DN2 generates both keys on save.
            if ( StringUtil.StrCmp(AV19Modo, "INS") == 0 )
            {
               lblTxtpdeapodo_Visible = 0;
               AssignProp("", false, lblTxtpdeapodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtpdeapodo_Visible), 5, 0), true);
               edtavSocclavesocio_Visible = 0;
               AssignProp("", false, edtavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSocclavesocio_Visible), 5, 0), true);
               lblTxtclavewl_Visible = 0;
               AssignProp("", false, lblTxtclavewl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtclavewl_Visible), 5, 0), true);
               edtavChavewl_Visible = 0;
               AssignProp("", false, edtavChavewl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChavewl_Visible), 5, 0), true);
               lblBtntocopywl_Visible = 0;
               AssignProp("", false, lblBtntocopywl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblBtntocopywl_Visible), 5, 0), true);
               lblBtntocopypk_Visible = 0;
               AssignProp("", false, lblBtntocopypk_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblBtntocopypk_Visible), 5, 0), true);
            }
            else
            {
               /* Using cursor H00DN2 */
               pr_default.execute(0, new Object[] {AV70SocSequencial});
               // Reads the partner by sequence. The break at the end of the loop means at most the
               // first row is used.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Cursor values arrive through the one-element arrays that initialize binds to
                  // cursor 0.
                  A1574SocSequencial = H00DN2_A1574SocSequencial[0];
                  A1579SocAtivo = H00DN2_A1579SocAtivo[0];
                  A1575SocClaveSocio = H00DN2_A1575SocClaveSocio[0];
                  A1578SocEmail = H00DN2_A1578SocEmail[0];
                  n1578SocEmail = H00DN2_n1578SocEmail[0];
                  A1577SocRazaoSocial = H00DN2_A1577SocRazaoSocial[0];
                  A1576SocRUC = H00DN2_A1576SocRUC[0];
                  A2136SocClaveWL = H00DN2_A2136SocClaveWL[0];
                  n2136SocClaveWL = H00DN2_n2136SocClaveWL[0];
                  // The database values become the form variables and are echoed to the client.
                  AV68SocAtivo = A1579SocAtivo;
                  AssignAttri("", false, "AV68SocAtivo", AV68SocAtivo);
                  AV64SocClaveSocio = A1575SocClaveSocio;
                  AssignAttri("", false, "AV64SocClaveSocio", AV64SocClaveSocio);
                  AV67SocEmail = A1578SocEmail;
                  AssignAttri("", false, "AV67SocEmail", AV67SocEmail);
                  AV66SocRazaoSocial = A1577SocRazaoSocial;
                  AssignAttri("", false, "AV66SocRazaoSocial", AV66SocRazaoSocial);
                  AV65SocRUC = A1576SocRUC;
                  AssignAttri("", false, "AV65SocRUC", AV65SocRUC);
                  AV103ChaveWL = A2136SocClaveWL;
                  AssignAttri("", false, "AV103ChaveWL", AV103ChaveWL);
                  // The working list is rebuilt from the database links, which replaces anything
                  // read from the session above.
                  AV77SDTAuxModComerciais = new GXBaseCollection<SdtSDTAuxModComerciais_Item>( context, "Item", "");
                  /* Using cursor H00DN3 */
                  pr_default.execute(1, new Object[] {A1574SocSequencial});
                  // Cursor 1 returns every model linked to this partner together with its origin
                  // value.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1568ModComSequencial = H00DN3_A1568ModComSequencial[0];
                     A1776SocModComOrigem = H00DN3_A1776SocModComOrigem[0];
                     AV78SDTAuxModComerciais_Item = new SdtSDTAuxModComerciais_Item(context);
                     AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial = A1568ModComSequencial;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
                     AV78SDTAuxModComerciais_Item.gxTpr_Socmodcomorigem = A1776SocModComOrigem;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
                     // Each link becomes one list item holding the sequence and origin; names are
                     // filled in later by E15DN2.
                     AV77SDTAuxModComerciais.Add(AV78SDTAuxModComerciais_Item, 0);
                     pr_default.readNext(1);
                  }
                  // The inner cursor is closed before the outer loop breaks.
                  pr_default.close(1);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed even when the partner was not found.
               pr_default.close(0);
               // For an existing partner the keys and document number are shown read-only with the
               // class "ReadonlyDetalhes".
               edtavSocclavesocio_Enabled = 0;
               AssignProp("", false, edtavSocclavesocio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSocclavesocio_Enabled), 5, 0), true);
               edtavSocclavesocio_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtavSocclavesocio_Internalname, "Class", edtavSocclavesocio_Class, true);
               edtavSocruc_Enabled = 0;
               AssignProp("", false, edtavSocruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSocruc_Enabled), 5, 0), true);
               edtavSocruc_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtavSocruc_Internalname, "Class", edtavSocruc_Class, true);
               edtavChavewl_Enabled = 0;
               AssignProp("", false, edtavChavewl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavChavewl_Enabled), 5, 0), true);
               edtavChavewl_Class = "ReadonlyDetalhes";
               AssignProp("", false, edtavChavewl_Internalname, "Class", edtavChavewl_Class, true);
               // Saves the loaded list under "SDTAuxModComerciais". If no partner row was found,
               // the empty list read from the session is stored.
               AV51WebSession.Set("SDTAuxModComerciais", AV77SDTAuxModComerciais.ToXml(false, true, "SDTAuxModComerciais", ""));
            }
         }
         /* Execute user subroutine: 'CARREGAGRID' */
         S112 ();
         // Each subroutine clears returnInSub at its start; it is set to true only by a handler
         // that ends the request.
         if (returnInSub) return;
         // Cleared first, so the panel disappears when the settings below do not rebuild it.
         lblHtmlextensoes_Caption = "";
         AssignProp("", false, lblHtmlextensoes_Internalname, "Caption", lblHtmlextensoes_Caption, true);
         // The extension panel is built only when the global setting Tipodorravia is 2 or 3.
         if ( AV50VariaveisGlobais.gxTpr_Tipodorravia == 2 )
         {
            /* Execute user subroutine: 'CARREGAEXTENSOES' */
            S122 ();
            if (returnInSub) return;
         }
         else if ( AV50VariaveisGlobais.gxTpr_Tipodorravia == 3 )
         {
            /* Execute user subroutine: 'CARREGAEXTENSOES' */
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh event: it builds the two copy-to-clipboard links. gx_refresh_fired keeps it to one
      /// run per instance, because both EVTDN2's REFRESH branch and RFDN2 call it.
      /// </summary>
      protected void E14DN2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // Set before S132 runs, so any later call in the same request returns at once.
         gx_refresh_fired = true;
         returnInSub = false;
         /* Execute user subroutine: 'DOCOPYTOCLIPBOARD' */
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Grid load: reads the list from the session and sends one row per item, in list order.
      /// Missing names are looked up by sequence, and each row gets the delete icon.
      /// </summary>
      protected void E15DN2( )
      {
         /* Grdmodcomerciais_Load Routine */
         returnInSub = false;
         // Rows come from the session, so additions and removals made by the handlers appear on
         // the next refresh.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         AV108GXV1 = 1;
         // The index starts at 1, the collections' base.
         while ( AV108GXV1 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTAuxModComerciais_Item>)AV77SDTAuxModComerciais).Count )
         {
            AV78SDTAuxModComerciais_Item = ((SdtSDTAuxModComerciais_Item)AV77SDTAuxModComerciais.Item(AV108GXV1));
            // Items added from the database in Start have no name; E11DN2 items already carry the
            // combo text.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV78SDTAuxModComerciais_Item.gxTpr_Modcomnome)) )
            {
               /* Using cursor H00DN4 */
               pr_default.execute(2, new Object[] {AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial});
               // Takes the first match for the sequence and fills the item's name in memory.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1568ModComSequencial = H00DN4_A1568ModComSequencial[0];
                  A1569ModComNome = H00DN4_A1569ModComNome[0];
                  AV78SDTAuxModComerciais_Item.gxTpr_Modcomnome = A1569ModComNome;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
            }
            // Delete column value: an icon with the text "Eliminar".
            AV14gridExcluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            AV75ModComSequencial = AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial;
            AV76ModComNome = AV78SDTAuxModComerciais_Item.gxTpr_Modcomnome;
            // The origin shown in the row comes from the item's Socmodcomorigem.
            AV81ModeloComercialOrigem = AV78SDTAuxModComerciais_Item.gxTpr_Socmodcomorigem;
            // wbStart is set to 64 unless it is -1.
            if ( ! ( ( wbStart == -1 ) ) )
            {
               wbStart = 64;
            }
            // sendrow_642 also signs the row; this second call writes the same hidden hash again.
            sendrow_642( ) ;
            sendsecurityrow_642( ) ;
            AV108GXV1 = (int)(AV108GXV1+1);
         }
         // Sends the last item processed back to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
         // After the loop the origin combo holds the last row's origin; with no rows it keeps its
         // previous value.
         cmbavModelocomercialorigem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV81ModeloComercialOrigem), 1, 0));
      }

      /// <summary>
      /// Add event: links the model chosen in the add combo to the working list. It reports a
      /// message when nothing is selected or the model is already in the posted rows. Otherwise it
      /// appends the model with origin 1, saves the list and requests an Ajax refresh so the grid
      /// reloads from the session.
      /// </summary>
      protected void E11DN2( )
      {
         /* 'AddEmpresa' Routine */
         returnInSub = false;
         // The list is reloaded from the session, since this handler runs in a new request.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         // 0 is the blank first item of the add combo.
         if ( (0==AV11gridEmpAdicionar) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Seleccione al menos un Modelo Comercial",  2,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Becomes true if any posted row already holds the chosen sequence.
            AV18isVinculada = false;
            // The posted row count limits the scan. For example, a count of 2 visits fel rows
            // "0001" and "0002".
            nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
            nGXsfl_64_fel_idx = 0;
            while ( nGXsfl_64_fel_idx < nRC_GXsfl_64 )
            {
               // The fel index is advanced before use, so it starts at 1 even though it was set to
               // 0.
               nGXsfl_64_fel_idx = ((subGrdmodcomerciais_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrdmodcomerciais_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1);
               sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_fel_idx), 4, 0), 4, "0");
               // Control names now point at the scanned row, so the reads below take that row's
               // posted values.
               SubsflControlProps_fel_642( ) ;
               AV14gridExcluir = cgiGet( edtavGridexcluir_Internalname);
               // The same 0..9999999999 check as in EVTDN2; a bad value counts as 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMODCOMSEQUENCIAL");
                  GX_FocusControl = edtavModcomsequencial_Internalname;
                  wbErr = true;
                  AV75ModComSequencial = 0;
               }
               else
               {
                  AV75ModComSequencial = (long)(context.localUtil.CToN( cgiGet( edtavModcomsequencial_Internalname), ",", "."));
               }
               AV76ModComNome = cgiGet( edtavModcomnome_Internalname);
               cmbavModelocomercialorigem.Name = cmbavModelocomercialorigem_Internalname;
               cmbavModelocomercialorigem.CurrentValue = cgiGet( cmbavModelocomercialorigem_Internalname);
               AV81ModeloComercialOrigem = (short)(NumberUtil.Val( cgiGet( cmbavModelocomercialorigem_Internalname), "."));
               // Every scanned row must pass its hash check. One tampered row stops the handler
               // with 403 before anything is added.
               CheckSecurityRowDN64( sGXsfl_64_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // The duplicate test compares the posted grid rows, not the session list.
               if ( AV75ModComSequencial == AV11gridEmpAdicionar )
               {
                  AV18isVinculada = true;
               }
            }
            // When no rows were posted, the render index is reset to row 1.
            if ( nGXsfl_64_fel_idx == 0 )
            {
               nGXsfl_64_idx = 1;
               sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
               SubsflControlProps_642( ) ;
            }
            // The fel index is reset for the next scan.
            nGXsfl_64_fel_idx = 1;
            // A duplicate adds nothing and shows "¡Empresa ya agregada!" instead.
            if ( ! AV18isVinculada )
            {
               AV78SDTAuxModComerciais_Item = new SdtSDTAuxModComerciais_Item(context);
               AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial = AV11gridEmpAdicionar;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
               // The name comes from the add combo's Description rather than from the database.
               AV78SDTAuxModComerciais_Item.gxTpr_Modcomnome = cmbavGridempadicionar.Description;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
               // New links start with origin 1, the first option of the origin combo.
               AV78SDTAuxModComerciais_Item.gxTpr_Socmodcomorigem = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
               AV77SDTAuxModComerciais.Add(AV78SDTAuxModComerciais_Item, 0);
               // The list is written back before the refresh, which reads it again in E15DN2.
               AV51WebSession.Set("SDTAuxModComerciais", AV77SDTAuxModComerciais.ToXml(false, true, "SDTAuxModComerciais", ""));
               // Any model in the list means the list is no longer empty on purpose, so the Start
               // event may reload from the database again once the list empties.
               AV51WebSession.Remove("removeutodosmodcomerciais");
            }
            else
            {
               // pnuc037 builds the message HTML from the text and the level argument 2.
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Empresa ya agregada!",  2,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // Requests a refresh, which rebuilds the grid through RFDN2 and E15DN2.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
      }

      /// <summary>
      /// Remove event: drops the first list item whose sequence equals the sequence posted in the
      /// clicked row, saves the list and refreshes the grid.
      /// </summary>
      protected void E16DN2( )
      {
         /* 'RemoveEmpresa' Routine */
         returnInSub = false;
         // The list is read from the session; the clicked row's sequence was read and hash-checked
         // in EVTDN2.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         AV111GXV2 = 1;
         while ( AV111GXV2 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTAuxModComerciais_Item>)AV77SDTAuxModComerciais).Count )
         {
            AV78SDTAuxModComerciais_Item = ((SdtSDTAuxModComerciais_Item)AV77SDTAuxModComerciais.Item(AV111GXV2));
            // The comparison uses AV75ModComSequencial, which EVTDN2 took from the clicked row.
            if ( AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial == AV75ModComSequencial )
            {
               // Only one item is removed; the loop stops right after.
               AV77SDTAuxModComerciais.RemoveItem(AV77SDTAuxModComerciais.IndexOf(AV78SDTAuxModComerciais_Item));
               if (true) break;
            }
            AV111GXV2 = (int)(AV111GXV2+1);
         }
         AV51WebSession.Set("SDTAuxModComerciais", AV77SDTAuxModComerciais.ToXml(false, true, "SDTAuxModComerciais", ""));
         // An emptied list sets "removeutodosmodcomerciais" to "True". Without it, the next Start
         // would see an empty list and reload the links from the database.
         if ( 0 == ((GeneXus.Utils.GxSimpleCollection<SdtSDTAuxModComerciais_Item>)AV77SDTAuxModComerciais).Count )
         {
            AV51WebSession.Set("removeutodosmodcomerciais", "True");
         }
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
      }

      /// <summary>
      /// Origin change: copies the posted origin of the clicked row into the first matching item
      /// and saves the list. No refresh is requested, since the row already shows the new value.
      /// </summary>
      protected void E17DN2( )
      {
         /* Modelocomercialorigem_Click Routine */
         returnInSub = false;
         // The session copy is updated so that E15DN2 and E12DN2 see the new origin.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         AV112GXV3 = 1;
         while ( AV112GXV3 <= ((GeneXus.Utils.GxSimpleCollection<SdtSDTAuxModComerciais_Item>)AV77SDTAuxModComerciais).Count )
         {
            AV78SDTAuxModComerciais_Item = ((SdtSDTAuxModComerciais_Item)AV77SDTAuxModComerciais.Item(AV112GXV3));
            // The item is matched by the clicked row's posted sequence.
            if ( AV78SDTAuxModComerciais_Item.gxTpr_Modcomsequencial == AV75ModComSequencial )
            {
               // The new origin is the value posted in that row's combo.
               AV78SDTAuxModComerciais_Item.gxTpr_Socmodcomorigem = AV81ModeloComercialOrigem;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
               if (true) break;
            }
            AV112GXV3 = (int)(AV112GXV3+1);
         }
         AV51WebSession.Set("SDTAuxModComerciais", AV77SDTAuxModComerciais.ToXml(false, true, "SDTAuxModComerciais", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTAuxModComerciais_Item", AV78SDTAuxModComerciais_Item);
      }

      /// <summary>
      /// Entry for the Enter event; returnInSub set by a successful save ends it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E12DN2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Save event. It checks the required fields and normalizes the document number, then rejects
      /// a duplicate document. It validates a non-blank e-mail, and on insert generates the partner
      /// and white-label keys. It saves everything with pnuc281, brings the extension links in line
      /// with the checked boxes, and returns to the caller with a success message in the session.
      /// Each failed check only sets the message label.
      /// </summary>
      protected void E12DN2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The working list of linked models from the session is passed to pnuc281 below.
         AV77SDTAuxModComerciais.FromXml(AV51WebSession.Get("SDTAuxModComerciais"), null, "SDTAuxModComerciais", "");
         // The document number is checked first, then the company name; each check shows its own
         // message at level 3.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65SocRUC)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "El campo RUT del socio es obligatorio!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66SocRazaoSocial)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "El campo Razón Social del socio es obligatorio!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Reset so that only the cursor below can report a duplicate.
            AV80isJaExiste = false;
            /* Execute user subroutine: 'NORMALIZARRUT' */
            S142 ();
            // S142 replaces AV65SocRUC with its normalized form before the duplicate search uses
            // it.
            if (returnInSub) return;
            // The cursor's filter is built at run time from the sequence and document values.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV70SocSequencial ,
                                                 A1574SocSequencial ,
                                                 A1576SocRUC ,
                                                 AV65SocRUC } ,
                                                 new int[]{
                                                 4, 4
                                                 }
            });
            /* Using cursor H00DN5 */
            pr_default.execute(3, new Object[] {AV65SocRUC, AV70SocSequencial});
            // Any row returned counts as a duplicate; the loop only sets the flag.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1574SocSequencial = H00DN5_A1574SocSequencial[0];
               A1576SocRUC = H00DN5_A1576SocRUC[0];
               AV80isJaExiste = true;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // A duplicate shows a message and leaves nothing saved.
            if ( AV80isJaExiste )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Ya existe un socio con este mismo número de documento! Utilice otro.",  3,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               // A blank e-mail skips the validation calls, and the check below then reads
               // whatever AV101SDTBlkEmailValidacao already holds.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67SocEmail)) )
               {
                  // pblk002 builds the validation record for the e-mail and pblk001 completes it
                  // by reference.
                  new pblk002(context ).execute(  AV67SocEmail, out  AV101SDTBlkEmailValidacao) ;
                  new pblk001(context ).execute(ref  AV101SDTBlkEmailValidacao) ;
               }
               // An empty Errordsc lets the save go ahead; otherwise its text becomes the message.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV101SDTBlkEmailValidacao.gxTpr_Errordsc)) )
               {
                  // Keys are generated only on insert: the partner key from the document number by
                  // pnuc656, then the white-label key from that partner key by pnuc660. The order
                  // matters because the second call uses the first result.
                  if ( StringUtil.StrCmp(AV19Modo, "INS") == 0 )
                  {
                     GXt_char4 = AV64SocClaveSocio;
                     new pnuc656(context ).execute(  AV65SocRUC, out  GXt_char4) ;
                     AV64SocClaveSocio = GXt_char4;
                     AssignAttri("", false, "AV64SocClaveSocio", AV64SocClaveSocio);
                     // The white-label key is passed as its own default before pnuc660 writes the
                     // new value.
                     GXt_char4 = AV103ChaveWL;
                     new pnuc660(context ).execute(  AV64SocClaveSocio, out  GXt_char4) ;
                     AV103ChaveWL = GXt_char4;
                     AssignAttri("", false, "AV103ChaveWL", AV103ChaveWL);
                  }
                  // Saves the record and its model list. The partner key is trimmed first. The
                  // single origin value passed is the one left in AV81ModeloComercialOrigem by the
                  // last row processed. pnuc281 returns the sequence of the saved partner.
                  new pnuc281(context ).execute(  AV70SocSequencial,  AV68SocAtivo,  StringUtil.Trim( AV64SocClaveSocio),  AV103ChaveWL,  AV67SocEmail,  AV66SocRazaoSocial,  AV65SocRUC,  AV77SDTAuxModComerciais,  AV81ModeloComercialOrigem, out  AV89NewSocSequencial) ;
                  // Extensions are linked to the new sequence on insert and to the existing one
                  // otherwise.
                  if ( StringUtil.StrCmp(AV19Modo, "INS") == 0 )
                  {
                     AV93auxSocSequencial = AV89NewSocSequencial;
                  }
                  else
                  {
                     AV93auxSocSequencial = AV70SocSequencial;
                  }
                  // The checked extensions arrive as comma-separated text, for example "1,3" gives
                  // ["1","3"].
                  AV91auxextSeqCollection = GeneXus.Utils.GxRegex.Split(AV88extSeqString,",");
                  AV114GXV4 = 1;
                  // Removal pass: each previous link in AV85extSeqCollection that is missing from
                  // the posted list is removed. For example, previous {1,2} and posted "1,3"
                  // remove 2.
                  while ( AV114GXV4 <= AV85extSeqCollection.Count )
                  {
                     // AV85extSeqCollection is filled by S122 outside insert mode and travels in a
                     // signed hidden field; on insert it starts empty, so nothing is removed.
                     AV94OldextSeq = AV85extSeqCollection.GetNumeric(AV114GXV4);
                     AV95isInclude = false;
                     AV115GXV5 = 1;
                     while ( AV115GXV5 <= AV91auxextSeqCollection.Count )
                     {
                        AV90extSeqVar = ((string)AV91auxextSeqCollection.Item(AV115GXV5));
                        // Entries are trimmed and parsed before the comparison, so " 2" matches 2.
                        if ( Convert.ToDecimal(AV94OldextSeq) == NumberUtil.Val( StringUtil.Trim( AV90extSeqVar), ".") )
                        {
                           AV95isInclude = true;
                           if (true) break;
                        }
                        AV115GXV5 = (int)(AV115GXV5+1);
                     }
                     // The partner sequence chosen above receives the removal.
                     if ( ! AV95isInclude )
                     {
                        new extensoes.interfacebd(context ).gxep_removeextensionfromsocio(  AV93auxSocSequencial,  AV94OldextSeq) ;
                     }
                     AV114GXV4 = (int)(AV114GXV4+1);
                  }
                  AV116GXV6 = 1;
                  // Addition pass: every posted value that parses to a non-zero number is added,
                  // including ones already linked. In the example, both 1 and 3 are added.
                  while ( AV116GXV6 <= AV91auxextSeqCollection.Count )
                  {
                     AV90extSeqVar = ((string)AV91auxextSeqCollection.Item(AV116GXV6));
                     // Entries that parse to 0 are skipped.
                     if ( NumberUtil.Val( StringUtil.Trim( AV90extSeqVar), ".") != Convert.ToDecimal( 0) )
                     {
                        // Extensions 1 and 3 get fixed screen settings as JSON; all others get an
                        // empty text.
                        if ( NumberUtil.Val( StringUtil.Trim( AV90extSeqVar), ".") == Convert.ToDecimal( 1) )
                        {
                           AV102ExtParametrosTela = "{\"dados\":{\"valueCombo\":\"1\",\"label\":{\"icon\":\"factory\",\"label\":\"\"},\"table\":{\"columns\":[\"RUC\",\"Razón Social\",\"Remitente\",\"Envío\",\"Descarga\"]}}}";
                        }
                        else if ( NumberUtil.Val( StringUtil.Trim( AV90extSeqVar), ".") == Convert.ToDecimal( 3) )
                        {
                           AV102ExtParametrosTela = "{\"dados\": {\"valueCombo\": \"1\",\"label\": {\"icon\": \"factory\",\"label\": \"\"},\"table\": {\"columns\": [\"RUC\", \"Razón Social\", \"Activar\"]}}}";
                        }
                        else
                        {
                           AV102ExtParametrosTela = "";
                        }
                        // The parsed value is cast to long for the extension sequence.
                        new extensoes.interfacebd(context ).gxep_addextensiontosocio(  AV93auxSocSequencial,  (long)(NumberUtil.Val( StringUtil.Trim( AV90extSeqVar), ".")),  AV102ExtParametrosTela) ;
                     }
                     AV116GXV6 = (int)(AV116GXV6+1);
                  }
                  // The success text is handed over through the session under
                  // "Msg_Retorno_Sucesso".
                  AV51WebSession.Set("Msg_Retorno_Sucesso", "Socio guardado con éxito.");
                  // Return with no output parameters.
                  context.setWebReturnParms(new Object[] {});
                  context.setWebReturnParmsMetadata(new Object[] {});
                  context.wjLocDisableFrm = 1;
                  // With nUserReturn at 1, EVTDN2 and RFDN2 skip their remaining work.
                  context.nUserReturn = 1;
                  // returnInSub tells GXEnter that the handler has ended the request.
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  // An e-mail error leaves the record unsaved and shows the error text.
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV101SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char4) ;
                  lblTxtmensagem_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
         }
         // The validation record goes back to the client, which posts it again as part of the
         // ENTER input.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTBlkEmailValidacao", AV101SDTBlkEmailValidacao);
      }

      /// <summary>
      /// Fills the add combo with "0" and a blank text first. In "UPD" mode it then adds every
      /// model from cursor 5 except those the partner already has in the database. In every other
      /// mode it adds every model from cursor 6.
      /// </summary>
      protected void S112( )
      {
         /* 'CARREGAGRID' Routine */
         returnInSub = false;
         // The list is rebuilt from scratch, so init_web_controls' blank item is replaced.
         cmbavGridempadicionar.removeAllItems();
         // "0" stays the first choice, which E11DN2 reads as no selection.
         cmbavGridempadicionar.addItem("0", "", 0);
         // Only "UPD" excludes models that are already linked.
         if ( StringUtil.StrCmp(AV19Modo, "UPD") == 0 )
         {
            /* Using cursor H00DN6 */
            pr_default.execute(4, new Object[] {AV70SocSequencial});
            // Collects the partner's linked model sequences from cursor 4.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1574SocSequencial = H00DN6_A1574SocSequencial[0];
               A1568ModComSequencial = H00DN6_A1568ModComSequencial[0];
               // Items are appended to AV72ModComSequencialCollection, which initialize creates
               // empty.
               AV72ModComSequencialCollection.Add(A1568ModComSequencial, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            /* Using cursor H00DN7 */
            pr_default.execute(5);
            // The model status is read from the cursor but not tested in the loop.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1572ModComAtivo = H00DN7_A1572ModComAtivo[0];
               A1568ModComSequencial = H00DN7_A1568ModComSequencial[0];
               A1569ModComNome = H00DN7_A1569ModComNome[0];
               // With no linked models, every model is offered.
               if ( 0 != AV72ModComSequencialCollection.Count )
               {
                  // A linear scan; for example, links {5,9} hide models 5 and 9.
                  bool isLinked = false;
                  AV119GXV7 = 1;
                  while ( AV119GXV7 <= AV72ModComSequencialCollection.Count )
                  {
                     AV74AuxModComSequencial = AV72ModComSequencialCollection.GetNumeric(AV119GXV7);
                     if ( AV74AuxModComSequencial == A1568ModComSequencial )
                     {
                        isLinked = true;
                     }
                     AV119GXV7 = (int)(AV119GXV7+1);
                  }
                  // Only models not yet linked in the database are offered; links added in the
                  // session are caught by E11DN2's duplicate check.
                  if ( ! isLinked )
                  {
                     cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
                  }
               }
               else
               {
                  // The item value is the trimmed sequence text, which E11DN2 parses back into
                  // AV11gridEmpAdicionar.
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         else
         {
            /* Using cursor H00DN8 */
            pr_default.execute(6);
            // Outside "UPD", cursor 6 offers each model it returns.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1572ModComAtivo = H00DN8_A1572ModComAtivo[0];
               A1569ModComNome = H00DN8_A1569ModComNome[0];
               A1568ModComSequencial = H00DN8_A1568ModComSequencial[0];
               cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
      }

      /// <summary>
      /// Builds the extension checkbox panel from every extension with state "A": one checkbox per
      /// extension, whose value is the extension sequence. With no active extension the caption is
      /// cleared. Outside insert mode it also loads the partner's current extensions into
      /// AV85extSeqCollection and as JSON into the selected text area.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGAEXTENSOES' Routine */
         returnInSub = false;
         // The interface returns every extension; the state filter is applied below.
         new extensoes.interfacebd(context ).gxep_buscatodasextensiones(out  AV87SDTDatosBasicosExtension) ;
         AV84countExt = 0;
         // Opens two nested divs that the end of the method closes.
         AV83checkBoxExtensionsHTML = "<div class=\"checkBoxExtensionsContainer\" style=\"display: flex;flex-direction: column;margin: 20px 0 10px 0;\"><div class=\"chamada_pag_2\">Extensiones</div><div id=\"cbExtensions\" class=\"checkBoxExtensions\" style=\"display:flex;flex-direction:column;width: 800px;flex-wrap: wrap;padding: 20px 0 10px 0;\">";
         AV121GXV8 = 1;
         while ( AV121GXV8 <= AV87SDTDatosBasicosExtension.Count )
         {
            AV86item = ((extensoes.SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem)AV87SDTDatosBasicosExtension.Item(AV121GXV8));
            // Only extensions with state "A" get a checkbox and count.
            if ( StringUtil.StrCmp(AV86item.gxTpr_Extestado, "A") == 0 )
            {
               // One row per extension, for example sequence 5 gives an input with value "5" and a
               // span holding the trimmed name.
               AV83checkBoxExtensionsHTML = AV83checkBoxExtensionsHTML+"<div class=\"checkBoxItem\" style=\"display: flex;align-items: center; padding: 5px 0 5px 0;\"><input type=\"checkbox\" style=\"margin-right: 5px\"; value=\""+StringUtil.Trim( StringUtil.Str( (decimal)(AV86item.gxTpr_Extseq), 10, 0))+"\"/><span>"+StringUtil.Trim( AV86item.gxTpr_Extnombre)+"</span></div>";
               AV84countExt = (short)(AV84countExt+1);
            }
            AV121GXV8 = (int)(AV121GXV8+1);
         }
         // The closing tags match the two divs opened above.
         AV83checkBoxExtensionsHTML = AV83checkBoxExtensionsHTML+"</div></div>";
         // With no active extension the panel is replaced by an empty caption.
         if ( AV84countExt == 0 )
         {
            AV83checkBoxExtensionsHTML = "";
            lblHtmlextensoes_Caption = "";
            AssignProp("", false, lblHtmlextensoes_Internalname, "Caption", lblHtmlextensoes_Caption, true);
         }
         else
         {
            lblHtmlextensoes_Caption = StringUtil.Trim( AV83checkBoxExtensionsHTML);
            AssignProp("", false, lblHtmlextensoes_Internalname, "Caption", lblHtmlextensoes_Caption, true);
         }
         // On insert no extensions exist yet, so the collection stays empty.
         if ( StringUtil.StrCmp(AV19Modo, "INS") != 0 )
         {
            // These are the previous links that E12DN2 compares with the posted list.
            new extensoes.interfacebd(context ).gxep_todasextensionesdelsocio(  AV70SocSequencial, out  AV85extSeqCollection) ;
            // JSON for the client script, for example "[1,3]", which can mark those boxes as
            // checked.
            AV92extSeqStringSelected = AV85extSeqCollection.ToJSonString(false);
            AssignAttri("", false, "AV92extSeqStringSelected", AV92extSeqStringSelected);
         }
      }

      /// <summary>
      /// Builds the two copy-to-clipboard links. Each key is escaped and placed inside single quotes
      /// in a javascript: URL.
      /// </summary>
      protected void S132( )
      {
         /* 'DOCOPYTOCLIPBOARD' Routine */
         returnInSub = false;
         // The caption is built piece by piece and pushed to the client after each step; the last
         // push carries the whole anchor, ending in "<span>Copiar</span></a>".
         lblBtntocopywl_Caption = "<a class=\"ico icon-link-sm ico-documents-text link_geral bcontexto bcontexto-left\" style=\"z-index:auto\"";
         AssignProp("", false, lblBtntocopywl_Internalname, "Caption", lblBtntocopywl_Caption, true);
         lblBtntocopywl_Caption = lblBtntocopywl_Caption+"href=\"javascript:copyToClipboard(";
         AssignProp("", false, lblBtntocopywl_Internalname, "Caption", lblBtntocopywl_Caption, true);
         // The white-label key is trimmed before encoding.
         lblBtntocopywl_Caption = lblBtntocopywl_Caption+"'"+CopyLinkArg( StringUtil.Trim( AV103ChaveWL))+"'";
         AssignProp("", false, lblBtntocopywl_Internalname, "Caption", lblBtntocopywl_Caption, true);
         lblBtntocopywl_Caption = lblBtntocopywl_Caption+")\">";
         AssignProp("", false, lblBtntocopywl_Internalname, "Caption", lblBtntocopywl_Caption, true);
         lblBtntocopywl_Caption = lblBtntocopywl_Caption+"<span>Copiar</span></a>";
         AssignProp("", false, lblBtntocopywl_Internalname, "Caption", lblBtntocopywl_Caption, true);
         lblBtntocopypk_Caption = "<a class=\"ico icon-link-sm ico-documents-text link_geral bcontexto bcontexto-left\" style=\"z-index:auto\"";
         AssignProp("", false, lblBtntocopypk_Internalname, "Caption", lblBtntocopypk_Caption, true);
         lblBtntocopypk_Caption = lblBtntocopypk_Caption+"href=\"javascript:copyToClipboard(";
         AssignProp("", false, lblBtntocopypk_Internalname, "Caption", lblBtntocopypk_Caption, true);
         // The partner key is passed without trimming.
         lblBtntocopypk_Caption = lblBtntocopypk_Caption+"'"+CopyLinkArg( AV64SocClaveSocio)+"'";
         AssignProp("", false, lblBtntocopypk_Internalname, "Caption", lblBtntocopypk_Caption, true);
         lblBtntocopypk_Caption = lblBtntocopypk_Caption+")\">";
         AssignProp("", false, lblBtntocopypk_Internalname, "Caption", lblBtntocopypk_Caption, true);
         lblBtntocopypk_Caption = lblBtntocopypk_Caption+"<span>Copiar</span></a>";
         AssignProp("", false, lblBtntocopypk_Internalname, "Caption", lblBtntocopypk_Caption, true);
      }

      /// <summary>
      /// Encodes a value for a JavaScript string in single quotes inside a javascript: URL in an
      /// HTML attribute. "%" becomes "%25" because the browser URL-decodes the link. For example,
      /// "ab%41" becomes "ab%2541", which decodes back to "ab%41" and not "abA".
      /// </summary>
      private static string CopyLinkArg( string value )
      {
         // The order matters: JavaScript escaping, then percent escaping, then attribute encoding.
         return System.Web.HttpUtility.HtmlAttributeEncode( System.Web.HttpUtility.JavaScriptStringEncode( value).Replace("%", "%25"));
      }

      /// <summary>
      /// Normalizes the document number in place through pnuc399 with a fixed set of flags. ENTER's
      /// output list includes AV65SocRUC, so the client field shows the normalized value.
      /// </summary>
      protected void S142( )
      {
         /* 'NORMALIZARRUT' Routine */
         returnInSub = false;
         GXt_char4 = AV65SocRUC;
         // The current value is passed as the input and also seeds the output variable.
         new pnuc399(context ).execute(  AV65SocRUC,  true,  false,  false,  true,  true,  true,  "", out  GXt_char4) ;
         AV65SocRUC = GXt_char4;
         AssignAttri("", false, "AV65SocRUC", AV65SocRUC);
      }

      /// <summary>
      /// Gives the three combos their fixed items and names. State offers "A" (Activo) and "I"
      /// (Inactivo). The add combo gets only the blank "0" item until S112 runs. Origin offers 1, 2
      /// and 3, named with the current row suffix.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavSocativo.Name = "vSOCATIVO";
         cmbavSocativo.WebTags = "";
         // AV68SocAtivo is initialized to "A", so a new partner starts active.
         cmbavSocativo.addItem("A", "Activo", 0);
         cmbavSocativo.addItem("I", "Inactivo", 0);
         if ( cmbavSocativo.ItemCount > 0 )
         {
            AV68SocAtivo = cmbavSocativo.getValidValue(AV68SocAtivo);
            AssignAttri("", false, "AV68SocAtivo", AV68SocAtivo);
         }
         // Start's S112 rebuilds this combo with the real models.
         cmbavGridempadicionar.Name = "vGRIDEMPADICIONAR";
         cmbavGridempadicionar.WebTags = "";
         // The item value is 0 as trimmed text, which is "0".
         cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
         if ( cmbavGridempadicionar.ItemCount > 0 )
         {
            AV11gridEmpAdicionar = (long)(NumberUtil.Val( cmbavGridempadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11gridEmpAdicionar), 10, 0))), "."));
            AssignAttri("", false, "AV11gridEmpAdicionar", StringUtil.LTrimStr( (decimal)(AV11gridEmpAdicionar), 10, 0));
         }
         // The origin combo is named after the current row; SubsflControlProps_642 renames it per
         // row.
         GXCCtl = "vMODELOCOMERCIALORIGEM_" + sGXsfl_64_idx;
         cmbavModelocomercialorigem.Name = GXCCtl;
         cmbavModelocomercialorigem.WebTags = "";
         cmbavModelocomercialorigem.addItem("1", "Nube Migrate", 0);
         cmbavModelocomercialorigem.addItem("2", "In House", 0);
         cmbavModelocomercialorigem.addItem("3", "Todos", 0);
         if ( cmbavModelocomercialorigem.ItemCount > 0 )
         {
            // The origin value is coerced to a listed item.
            AV81ModeloComercialOrigem = (short)(NumberUtil.Val( cmbavModelocomercialorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81ModeloComercialOrigem), 1, 0))), "."));
         }
      }

      /// <summary>
      /// Starts the grid. When wrapped it writes an HTML table with four header cells: blank
      /// (delete icon), "Código", "Modelo Comercial" and "Habilitar para". Otherwise it records the
      /// container properties and one column template per column for the client grid.
      /// </summary>
      protected void StartGridControl64( )
      {
         // Wrapped mode is set from nGXWrapped just before this call.
         if ( GrdmodcomerciaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdmodcomerciaisContainer"+"DivS\" data-gxgridid=\"64\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdmodcomerciais_Internalname, subGrdmodcomerciais_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // With the default style 0, the header class is "Grid tab_masterTitle"; style 1 uses
            // "…UniformTitle".
            if ( subGrdmodcomerciais_Backcolorstyle == 0 )
            {
               subGrdmodcomerciais_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdmodcomerciais_Class) > 0 )
               {
                  subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Title";
               }
            }
            else
            {
               subGrdmodcomerciais_Titlebackstyle = 1;
               if ( subGrdmodcomerciais_Backcolorstyle == 1 )
               {
                  subGrdmodcomerciais_Titlebackcolor = subGrdmodcomerciais_Allbackcolor;
                  if ( StringUtil.Len( subGrdmodcomerciais_Class) > 0 )
                  {
                     subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdmodcomerciais_Class) > 0 )
                  {
                     subGrdmodcomerciais_Linesclass = subGrdmodcomerciais_Class+"Title";
                  }
               }
            }
            // Header widths are 16, 30, 290 and 112 pixels, matching the row cells.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmodcomerciais_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrdmodcomerciais_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(290), 4, 0)+"px"+" class=\""+subGrdmodcomerciais_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Modelo Comercial") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(112), 4, 0)+"px"+" class=\""+subGrdmodcomerciais_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Habilitar para") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrdmodcomerciaisContainer.AddObjectProperty("GridName", "Grdmodcomerciais");
         }
         else
         {
            // Unwrapped grids are described as properties for the client script to build.
            GrdmodcomerciaisContainer.AddObjectProperty("GridName", "Grdmodcomerciais");
            GrdmodcomerciaisContainer.AddObjectProperty("Header", subGrdmodcomerciais_Header);
            GrdmodcomerciaisContainer.AddObjectProperty("Class", "Grid tab_master");
            GrdmodcomerciaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Backcolorstyle), 1, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Width), 9, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("CmpContext", "");
            GrdmodcomerciaisContainer.AddObjectProperty("InMasterPage", "false");
            // The column templates are added in row order: delete, sequence, name, origin.
            GrdmodcomerciaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdmodcomerciaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV14gridExcluir));
            GrdmodcomerciaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridexcluir_Enabled), 5, 0, ".", "")));
            GrdmodcomerciaisColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavGridexcluir_Jsonclick));
            GrdmodcomerciaisContainer.AddColumnProperties(GrdmodcomerciaisColumn);
            GrdmodcomerciaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdmodcomerciaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75ModComSequencial), 10, 0, ".", ""))));
            GrdmodcomerciaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModcomsequencial_Enabled), 5, 0, ".", "")));
            GrdmodcomerciaisContainer.AddColumnProperties(GrdmodcomerciaisColumn);
            GrdmodcomerciaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdmodcomerciaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV76ModComNome));
            GrdmodcomerciaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModcomnome_Enabled), 5, 0, ".", "")));
            GrdmodcomerciaisContainer.AddColumnProperties(GrdmodcomerciaisColumn);
            GrdmodcomerciaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdmodcomerciaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81ModeloComercialOrigem), 1, 0, ".", ""))));
            GrdmodcomerciaisContainer.AddColumnProperties(GrdmodcomerciaisColumn);
            // Selection, hover and collapse settings come from fields that initialize_properties
            // sets or leaves at 0.
            GrdmodcomerciaisContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Selectedindex), 4, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Allowselection), 1, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Selectioncolor), 9, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Allowhovering), 1, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Hoveringcolor), 9, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Allowcollapsing), 1, 0, ".", "")));
            GrdmodcomerciaisContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmodcomerciais_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Sets the HTML ids and post names of every control. cgiGet reads posted values by these
      /// names, so renaming one here also changes what the page reads back.
      /// </summary>
      protected void init_default_properties( )
      {
         // The grid columns get their "_0001" suffixes later, in SubsflControlProps_642.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtpdeestado2_Internalname = "TXTPDEESTADO2";
         lblTxtpdemaxsincronizacion_Internalname = "TXTPDEMAXSINCRONIZACION";
         lblTxtpdeapodo_Internalname = "TXTPDEAPODO";
         edtavSocrazaosocial_Internalname = "vSOCRAZAOSOCIAL";
         edtavSocruc_Internalname = "vSOCRUC";
         edtavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
         lblBtntocopypk_Internalname = "BTNTOCOPYPK";
         lblTxbatualizacaopde_Internalname = "TXBATUALIZACAOPDE";
         lblTxtpdeestado_Internalname = "TXTPDEESTADO";
         lblTxtclavewl_Internalname = "TXTCLAVEWL";
         edtavSocemail_Internalname = "vSOCEMAIL";
         cmbavSocativo_Internalname = "vSOCATIVO";
         edtavChavewl_Internalname = "vCHAVEWL";
         lblBtntocopywl_Internalname = "BTNTOCOPYWL";
         lblTxtpdeempresasadd_Internalname = "TXTPDEEMPRESASADD";
         cmbavGridempadicionar_Internalname = "vGRIDEMPADICIONAR";
         bttBtnaddempresa_Internalname = "BTNADDEMPRESA";
         divDivbtnaddempresa_Internalname = "DIVBTNADDEMPRESA";
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR";
         edtavModcomsequencial_Internalname = "vMODCOMSEQUENCIAL";
         edtavModcomnome_Internalname = "vMODCOMNOME";
         cmbavModelocomercialorigem_Internalname = "vMODELOCOMERCIALORIGEM";
         lblHtmlextensoes_Internalname = "HTMLEXTENSOES";
         bttBtnsave_Internalname = "BTNSAVE";
         divDivbtnsave_Internalname = "DIVBTNSAVE";
         divDivdownloadpde_Internalname = "DIVDOWNLOADPDE";
         tblTblconteudo_Internalname = "TBLCONTEUDO";
         divDivconteudo_Internalname = "DIVCONTEUDO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         tblTblprincipal_Internalname = "TBLPRINCIPAL";
         edtavExtseqstring_Internalname = "vEXTSEQSTRING";
         edtavExtseqstringselected_Internalname = "vEXTSEQSTRINGSELECTED";
         // The form's id "FORM" is the one AssignProp targets in RenderHtmlOpenForm.
         Form.Internalname = "FORM";
         subGrdmodcomerciais_Internalname = "GRDMODCOMERCIAIS";
      }

      /// <summary>
      /// Constant properties. The order matters: webExecute runs initialize first, so the three
      /// grid columns end up Enabled here. before_start_formulas sets them back to 0 before Start,
      /// so they are read-only again by the time rows are rendered.
      /// </summary>
      public override void initialize_properties( )
      {
         /* Constant properties */
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrdmodcomerciais_Allowcollapsing = 0;
         subGrdmodcomerciais_Allowselection = 0;
         subGrdmodcomerciais_Header = "";
         cmbavModelocomercialorigem_Jsonclick = "";
         edtavModcomnome_Jsonclick = "";
         // The value 1 here is overwritten by before_start_formulas.
         edtavModcomnome_Enabled = 1;
         edtavModcomsequencial_Jsonclick = "";
         edtavModcomsequencial_Enabled = 1;
         edtavGridexcluir_Enabled = 1;
         // Grid class "Grid tab_master"; sendrow_642 and StartGridControl64 build row classes by
         // appending to it.
         subGrdmodcomerciais_Class = "Grid tab_master";
         cmbavGridempadicionar_Jsonclick = "";
         lblBtntocopywl_Visible = 1;
         edtavChavewl_Jsonclick = "";
         cmbavSocativo_Jsonclick = "";
         edtavSocemail_Jsonclick = "";
         lblTxtclavewl_Visible = 1;
         lblBtntocopypk_Visible = 1;
         edtavSocclavesocio_Jsonclick = "";
         edtavSocruc_Jsonclick = "";
         edtavSocrazaosocial_Jsonclick = "";
         lblTxtpdeapodo_Visible = 1;
         lblBtntocopypk_Caption = "btnToCopyPK";
         lblBtntocopywl_Caption = "btnToCopyWL";
         lblHtmlextensoes_Caption = "htmlExtensoes";
         edtavChavewl_Class = "Attribute";
         edtavChavewl_Enabled = 1;
         edtavSocruc_Class = "Attribute";
         edtavSocruc_Enabled = 1;
         edtavSocclavesocio_Class = "Attribute";
         edtavSocclavesocio_Enabled = 1;
         edtavChavewl_Visible = 1;
         edtavSocclavesocio_Visible = 1;
         lblTxttitulo_Caption = "txtTitulo";
         subGrdmodcomerciais_Width = 100;
         // 0 is the "none" background style, so every data row gets the "Odd" class.
         subGrdmodcomerciais_Backcolorstyle = 0;
         edtavExtseqstringselected_Visible = 1;
         edtavExtseqstring_Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         edtavGridexcluir_Jsonclick = "";
         // The Description is cleared here.
         cmbavGridempadicionar.Description = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Datos del socio";
      }

      /// <summary>
      /// Declares, for each Ajax event, the handler, the values the client must send (iparms) and
      /// the values returned (oparms). A handler only receives variables listed in its iparms. For
      /// example, ENTER lists AV88extSeqString and AV85extSeqCollection because E12DN2 reads both.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh needs the signed parameters and both keys, because S132 rebuilds the copy links
         // from the keys.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDMODCOMERCIAIS_nFirstRecordOnPage',type:'int'},{av:'GRDMODCOMERCIAIS_nEOF',type:'int'},{av:'edtavGridexcluir_Jsonclick',ctrl:'vGRIDEXCLUIR',prop:'Jsonclick'},{av:'A1568ModComSequencial',fld:'MODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1569ModComNome',fld:'MODCOMNOME',pic:'',type:'svchar'},{av:'AV103ChaveWL',fld:'vCHAVEWL',pic:'',type:'svchar'},{av:'AV64SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV70SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV85extSeqCollection',fld:'vEXTSEQCOLLECTION',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblBtntocopywl_Caption',ctrl:'BTNTOCOPYWL',prop:'Caption'},{av:'lblBtntocopypk_Caption',ctrl:'BTNTOCOPYPK',prop:'Caption'}]}");
         // The load event returns the row variables and the origin combo for each row.
         setEventMetadata("GRDMODCOMERCIAIS.LOAD","{handler:'E15DN2',iparms:[{av:'A1568ModComSequencial',fld:'MODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1569ModComNome',fld:'MODCOMNOME',pic:'',type:'svchar'}]");
         setEventMetadata("GRDMODCOMERCIAIS.LOAD",",oparms:[{av:'AV78SDTAuxModComerciais_Item',fld:'vSDTAUXMODCOMERCIAIS_ITEM',pic:''},{av:'AV14gridExcluir',fld:'vGRIDEXCLUIR',pic:'',type:'vchar'},{av:'AV75ModComSequencial',fld:'vMODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV76ModComNome',fld:'vMODCOMNOME',pic:'',type:'svchar'},{av:'cmbavModelocomercialorigem'},{av:'AV81ModeloComercialOrigem',fld:'vMODELOCOMERCIALORIGEM',pic:'9',type:'int'}]}");
         // The add event takes the posted grid row count and every row's sequence, which E11DN2
         // scans for duplicates.
         setEventMetadata("'ADDEMPRESA'","{handler:'E11DN2',iparms:[{av:'GRDMODCOMERCIAIS_nFirstRecordOnPage',type:'int'},{av:'GRDMODCOMERCIAIS_nEOF',type:'int'},{av:'AV103ChaveWL',fld:'vCHAVEWL',pic:'',type:'svchar'},{av:'AV64SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'edtavGridexcluir_Jsonclick',ctrl:'vGRIDEXCLUIR',prop:'Jsonclick'},{av:'A1568ModComSequencial',fld:'MODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1569ModComNome',fld:'MODCOMNOME',pic:'',type:'svchar'},{av:'AV70SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV85extSeqCollection',fld:'vEXTSEQCOLLECTION',pic:''},{av:'cmbavGridempadicionar'},{av:'AV11gridEmpAdicionar',fld:'vGRIDEMPADICIONAR',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV75ModComSequencial',fld:'vMODCOMSEQUENCIAL',grid:64,pic:'ZZZZZZZZZ9',type:'int'},{av:'nRC_GXsfl_64',ctrl:'GRDMODCOMERCIAIS',prop:'GridRC',grid:64,type:'int'}]");
         setEventMetadata("'ADDEMPRESA'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV78SDTAuxModComerciais_Item',fld:'vSDTAUXMODCOMERCIAIS_ITEM',pic:''},{av:'lblBtntocopywl_Caption',ctrl:'BTNTOCOPYWL',prop:'Caption'},{av:'lblBtntocopypk_Caption',ctrl:'BTNTOCOPYPK',prop:'Caption'}]}");
         setEventMetadata("'REMOVEREMPRESA'","{handler:'E16DN2',iparms:[{av:'GRDMODCOMERCIAIS_nFirstRecordOnPage',type:'int'},{av:'GRDMODCOMERCIAIS_nEOF',type:'int'},{av:'AV103ChaveWL',fld:'vCHAVEWL',pic:'',type:'svchar'},{av:'AV64SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'edtavGridexcluir_Jsonclick',ctrl:'vGRIDEXCLUIR',prop:'Jsonclick'},{av:'A1568ModComSequencial',fld:'MODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1569ModComNome',fld:'MODCOMNOME',pic:'',type:'svchar'},{av:'AV70SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV19Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV85extSeqCollection',fld:'vEXTSEQCOLLECTION',pic:''},{av:'AV75ModComSequencial',fld:'vMODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("'REMOVEREMPRESA'",",oparms:[{av:'AV78SDTAuxModComerciais_Item',fld:'vSDTAUXMODCOMERCIAIS_ITEM',pic:''},{av:'lblBtntocopywl_Caption',ctrl:'BTNTOCOPYWL',prop:'Caption'},{av:'lblBtntocopypk_Caption',ctrl:'BTNTOCOPYPK',prop:'Caption'}]}");
         setEventMetadata("VMODELOCOMERCIALORIGEM.CLICK","{handler:'E17DN2',iparms:[{av:'AV75ModComSequencial',fld:'vMODCOMSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavModelocomercialorigem'},{av:'AV81ModeloComercialOrigem',fld:'vMODELOCOMERCIALORIGEM',pic:'9',type:'int'}]");
         setEventMetadata("VMODELOCOMERCIALORIGEM.CLICK",",oparms:[{av:'AV78SDTAuxModComerciais_Item',fld:'vSDTAUXMODCOMERCIAIS_ITEM',pic:''}]}");
         // Enter receives every form field, the validation record and both extension values.
         setEventMetadata("ENTER","{handler:'E12DN2',iparms:[{av:'AV65SocRUC',fld:'vSOCRUC',pic:'',type:'svchar'},{av:'AV66SocRazaoSocial',fld:'vSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A1576SocRUC',fld:'SOCRUC',pic:'',type:'svchar'},{av:'A1574SocSequencial',fld:'SOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV70SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV67SocEmail',fld:'vSOCEMAIL',pic:'',type:'svchar'},{av:'AV101SDTBlkEmailValidacao',fld:'vSDTBLKEMAILVALIDACAO',pic:''},{av:'AV19Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'cmbavSocativo'},{av:'AV68SocAtivo',fld:'vSOCATIVO',pic:'',type:'svchar'},{av:'AV64SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV103ChaveWL',fld:'vCHAVEWL',pic:'',type:'svchar'},{av:'cmbavModelocomercialorigem'},{av:'AV81ModeloComercialOrigem',fld:'vMODELOCOMERCIALORIGEM',pic:'9',type:'int'},{av:'AV88extSeqString',fld:'vEXTSEQSTRING',pic:'',type:'vchar'},{av:'AV85extSeqCollection',fld:'vEXTSEQCOLLECTION',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV101SDTBlkEmailValidacao',fld:'vSDTBLKEMAILVALIDACAO',pic:''},{av:'AV64SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV103ChaveWL',fld:'vCHAVEWL',pic:'',type:'svchar'},{av:'AV65SocRUC',fld:'vSOCRUC',pic:'',type:'svchar'}]}");
         // These handlers list no inputs or outputs.
         setEventMetadata("VALIDV_SOCEMAIL","{handler:'Validv_Socemail',iparms:[]");
         setEventMetadata("VALIDV_SOCEMAIL",",oparms:[]}");
         setEventMetadata("VALIDV_SOCATIVO","{handler:'Validv_Socativo',iparms:[]");
         setEventMetadata("VALIDV_SOCATIVO",",oparms:[]}");
         setEventMetadata("VALIDV_MODELOCOMERCIALORIGEM","{handler:'Validv_Modelocomercialorigem',iparms:[]");
         setEventMetadata("VALIDV_MODELOCOMERCIALORIGEM",",oparms:[]}");
      }

      /// <summary>
      /// Closes this page's cursors; connections are closed only when the page created its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // IsMain comes from the constructor used.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Allocates the working objects and the one-element cursor buffers, and binds the buffers to
      /// the data store provider. It then sets the formulas, leaving the two text areas hidden and
      /// the grid columns disabled.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV19Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A1569ModComNome = "";
         A1576SocRUC = "";
         // The validation record starts with an empty Errordsc, which E12DN2 reads as "no error"
         // when the e-mail is blank.
         AV101SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV85extSeqCollection = new GxSimpleCollection<long>();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV88extSeqString = "";
         AV92extSeqStringSelected = "";
         // The grid container is created here and refilled on each refresh.
         GrdmodcomerciaisContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV14gridExcluir = "";
         AV76ModComNome = "";
         GXDecQS = "";
         // A new partner's state defaults to "A".
         AV68SocAtivo = "A";
         AV105Pgmdesc = "";
         AV104Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV66SocRazaoSocial = "";
         AV65SocRUC = "";
         AV64SocClaveSocio = "";
         AV67SocEmail = "";
         AV103ChaveWL = "";
         AV99VersaoStr = "";
         AV50VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV41SDTBRead = new SdtSDTBread(context);
         // The session handle through which the model list, the breadcrumb, the removal flag and
         // the success message pass between requests.
         AV51WebSession = context.GetSession();
         AV77SDTAuxModComerciais = new GXBaseCollection<SdtSDTAuxModComerciais_Item>( context, "Item", "");
         // Each cursor writes its current row into element 0 of these arrays.
         H00DN2_A1574SocSequencial = new long[1] ;
         H00DN2_A1579SocAtivo = new string[] {""} ;
         H00DN2_A1575SocClaveSocio = new string[] {""} ;
         H00DN2_A1578SocEmail = new string[] {""} ;
         H00DN2_n1578SocEmail = new bool[] {false} ;
         H00DN2_A1577SocRazaoSocial = new string[] {""} ;
         H00DN2_A1576SocRUC = new string[] {""} ;
         H00DN2_A2136SocClaveWL = new string[] {""} ;
         H00DN2_n2136SocClaveWL = new bool[] {false} ;
         A1579SocAtivo = "";
         A1575SocClaveSocio = "";
         A1578SocEmail = "";
         A1577SocRazaoSocial = "";
         A2136SocClaveWL = "";
         H00DN3_A1574SocSequencial = new long[1] ;
         H00DN3_A1568ModComSequencial = new long[1] ;
         H00DN3_A1776SocModComOrigem = new short[1] ;
         AV78SDTAuxModComerciais_Item = new SdtSDTAuxModComerciais_Item(context);
         H00DN4_A1568ModComSequencial = new long[1] ;
         H00DN4_A1569ModComNome = new string[] {""} ;
         H00DN5_A1574SocSequencial = new long[1] ;
         H00DN5_A1576SocRUC = new string[] {""} ;
         AV91auxextSeqCollection = new GxSimpleCollection<string>();
         AV90extSeqVar = "";
         AV102ExtParametrosTela = "";
         H00DN6_A1574SocSequencial = new long[1] ;
         H00DN6_A1568ModComSequencial = new long[1] ;
         AV72ModComSequencialCollection = new GxSimpleCollection<long>();
         H00DN7_A1572ModComAtivo = new string[] {""} ;
         H00DN7_A1568ModComSequencial = new long[1] ;
         H00DN7_A1569ModComNome = new string[] {""} ;
         A1572ModComAtivo = "";
         H00DN8_A1572ModComAtivo = new string[] {""} ;
         H00DN8_A1569ModComNome = new string[] {""} ;
         H00DN8_A1568ModComSequencial = new long[1] ;
         AV87SDTDatosBasicosExtension = new GXBaseCollection<extensoes.SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
         AV83checkBoxExtensionsHTML = "";
         AV86item = new extensoes.SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
         GXt_char4 = "";
         lblTxttitulo_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtpdeestado2_Jsonclick = "";
         lblTxtpdemaxsincronizacion_Jsonclick = "";
         lblTxtpdeapodo_Jsonclick = "";
         lblBtntocopypk_Jsonclick = "";
         lblTxbatualizacaopde_Jsonclick = "";
         lblTxtpdeestado_Jsonclick = "";
         lblTxtclavewl_Jsonclick = "";
         lblBtntocopywl_Jsonclick = "";
         lblTxtpdeempresasadd_Jsonclick = "";
         bttBtnaddempresa_Jsonclick = "";
         lblHtmlextensoes_Jsonclick = "";
         bttBtnsave_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrdmodcomerciaisRow = new GXWebRow();
         subGrdmodcomerciais_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrdmodcomerciaisColumn = new GXWebColumn();
         // Binds the buffers to the cursors by position. 0 is H00DN2 (partner), 1 is H00DN3 (its
         // links), 2 is H00DN4 (model name), 3 is H00DN5 (duplicate document), 4 is H00DN6
         // (links), 5 is H00DN7 and 6 is H00DN8 (models). pr_default.execute(n) uses these
         // positions.
         pr_default = new DataStoreProvider(context, new pelnora126__default(),
            new Object[][] {
                new Object[] {
               H00DN2_A1574SocSequencial, H00DN2_A1579SocAtivo, H00DN2_A1575SocClaveSocio, H00DN2_A1578SocEmail, H00DN2_n1578SocEmail, H00DN2_A1577SocRazaoSocial, H00DN2_A1576SocRUC, H00DN2_A2136SocClaveWL, H00DN2_n2136SocClaveWL
               }
               , new Object[] {
               H00DN3_A1574SocSequencial, H00DN3_A1568ModComSequencial, H00DN3_A1776SocModComOrigem
               }
               , new Object[] {
               H00DN4_A1568ModComSequencial, H00DN4_A1569ModComNome
               }
               , new Object[] {
               H00DN5_A1574SocSequencial, H00DN5_A1576SocRUC
               }
               , new Object[] {
               H00DN6_A1574SocSequencial, H00DN6_A1568ModComSequencial
               }
               , new Object[] {
               H00DN7_A1572ModComAtivo, H00DN7_A1568ModComSequencial, H00DN7_A1569ModComNome
               }
               , new Object[] {
               H00DN8_A1572ModComAtivo, H00DN8_A1569ModComNome, H00DN8_A1568ModComSequencial
               }
            }
         );
         // The same program name and description as the formulas below; the title and redirect
         // parameters use them.
         AV105Pgmdesc = "Datos del socio";
         AV104Pgmname = "PELNORA126";
         /* GeneXus formulas. */
         AV105Pgmdesc = "Datos del socio";
         AV104Pgmname = "PELNORA126";
         // Formula values that initialize_properties may change and before_start_formulas sets
         // again.
         edtavExtseqstring_Visible = 0;
         edtavExtseqstringselected_Visible = 0;
         edtavGridexcluir_Enabled = 0;
         edtavModcomsequencial_Enabled = 0;
         edtavModcomnome_Enabled = 0;
      }

      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// 0 means the page parameters are read from the request; getresponse sets 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Not 0 after a failed Ajax, query string or row-hash check; rendering and handlers stop.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 64 marks the grid as fully loaded, so the layout methods close it.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Origin of the current row: 1, 2 or 3 from the origin combo.
      /// </summary>
      private short AV81ModeloComercialOrigem ;
      /// <summary>
      /// Set to 1 after the first PADN2 run on this instance.
      /// </summary>
      private short nDonePA ;
      private short subGrdmodcomerciais_Backcolorstyle ;
      /// <summary>
      /// Permission flags from pnuc002: view, insert, update, delete; 0 means not allowed.
      /// </summary>
      private short AV22ObjUsrConsultar ;
      private short AV24ObjUsrIncluir ;
      private short AV21ObjUsrAlterar ;
      private short AV23ObjUsrExcluir ;
      /// <summary>
      /// Code sent to pelnora004: 0 none, 1 no view or failed pnuc308, 2 update, 3 insert.
      /// </summary>
      private short AV47TipoErro ;
      private short A1776SocModComOrigem ;
      private short GRDMODCOMERCIAIS_nEOF ;
      private short AV84countExt ;
      /// <summary>
      /// 1 when rendered through getresponse.
      /// </summary>
      private short nGXWrapped ;
      private short subGrdmodcomerciais_Backstyle ;
      private short subGrdmodcomerciais_Titlebackstyle ;
      private short subGrdmodcomerciais_Allowselection ;
      private short subGrdmodcomerciais_Allowhovering ;
      private short subGrdmodcomerciais_Allowcollapsing ;
      private short subGrdmodcomerciais_Collapsed ;
      /// <summary>
      /// Number of grid rows, sent as a hidden field and read back on post.
      /// </summary>
      private int nRC_GXsfl_64 ;
      private int subGrdmodcomerciais_Recordcount ;
      private int edtavExtseqstring_Visible ;
      private int edtavExtseqstringselected_Visible ;
      /// <summary>
      /// Only read in this class, so it keeps its default 0.
      /// </summary>
      private int subGrdmodcomerciais_Islastpage ;
      private int edtavGridexcluir_Enabled ;
      private int edtavModcomsequencial_Enabled ;
      private int edtavModcomnome_Enabled ;
      private int subGrdmodcomerciais_Width ;
      private int lblTxtpdeapodo_Visible ;
      private int edtavSocclavesocio_Visible ;
      private int lblTxtclavewl_Visible ;
      private int edtavChavewl_Visible ;
      private int lblBtntocopywl_Visible ;
      private int lblBtntocopypk_Visible ;
      private int edtavSocclavesocio_Enabled ;
      private int edtavSocruc_Enabled ;
      private int edtavChavewl_Enabled ;
      private int AV108GXV1 ;
      private int AV111GXV2 ;
      private int AV112GXV3 ;
      private int AV114GXV4 ;
      private int AV115GXV5 ;
      private int AV116GXV6 ;
      private int AV119GXV7 ;
      private int AV121GXV8 ;
      private int idxLst ;
      private int subGrdmodcomerciais_Backcolor ;
      private int subGrdmodcomerciais_Allbackcolor ;
      private int subGrdmodcomerciais_Titlebackcolor ;
      private int subGrdmodcomerciais_Selectedindex ;
      private int subGrdmodcomerciais_Selectioncolor ;
      private int subGrdmodcomerciais_Hoveringcolor ;
      /// <summary>
      /// The partner sequence the page edits; a signed hidden field guards it on post.
      /// </summary>
      private long AV70SocSequencial ;
      private long wcpOAV70SocSequencial ;
      private long A1568ModComSequencial ;
      private long A1574SocSequencial ;
      /// <summary>
      /// Sequence of the grid row being rendered, or of the row posted with the event.
      /// </summary>
      private long AV75ModComSequencial ;
      /// <summary>
      /// Model chosen in the add combo; 0 means none.
      /// </summary>
      private long AV11gridEmpAdicionar ;
      private long GRDMODCOMERCIAIS_nFirstRecordOnPage ;
      /// <summary>
      /// Sequence returned by pnuc281 after a save, used for extensions on insert.
      /// </summary>
      private long AV89NewSocSequencial ;
      private long AV93auxSocSequencial ;
      private long AV94OldextSeq ;
      private long AV74AuxModComSequencial ;
      private decimal AV98NumeroVersao ;
      private decimal GXt_decimal3 ;
      private string edtavGridexcluir_Jsonclick ;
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
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavExtseqstring_Internalname ;
      private string edtavExtseqstringselected_Internalname ;
      private string sStyleString ;
      private string subGrdmodcomerciais_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavGridexcluir_Internalname ;
      private string edtavModcomsequencial_Internalname ;
      private string edtavModcomnome_Internalname ;
      private string cmbavModelocomercialorigem_Internalname ;
      private string GXDecQS ;
      private string edtavSocrazaosocial_Internalname ;
      private string AV105Pgmdesc ;
      private string AV104Pgmname ;
      private string hsh ;
      private string edtavSocruc_Internalname ;
      private string edtavSocclavesocio_Internalname ;
      private string edtavSocemail_Internalname ;
      private string cmbavSocativo_Internalname ;
      private string edtavChavewl_Internalname ;
      private string cmbavGridempadicionar_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxtpdeapodo_Internalname ;
      private string lblTxtclavewl_Internalname ;
      private string lblBtntocopywl_Internalname ;
      private string lblBtntocopypk_Internalname ;
      private string edtavSocclavesocio_Class ;
      private string edtavSocruc_Class ;
      private string edtavChavewl_Class ;
      private string lblHtmlextensoes_Caption ;
      private string lblHtmlextensoes_Internalname ;
      private string lblBtntocopywl_Caption ;
      private string lblBtntocopypk_Caption ;
      private string GXt_char4 ;
      private string tblTblprincipal_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string divDivconteudo_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string tblTblconteudo_Internalname ;
      private string lblTxtpdeestado2_Internalname ;
      private string lblTxtpdeestado2_Jsonclick ;
      private string lblTxtpdemaxsincronizacion_Internalname ;
      private string lblTxtpdemaxsincronizacion_Jsonclick ;
      private string lblTxtpdeapodo_Jsonclick ;
      private string edtavSocrazaosocial_Jsonclick ;
      private string edtavSocruc_Jsonclick ;
      private string edtavSocclavesocio_Jsonclick ;
      private string lblBtntocopypk_Jsonclick ;
      private string lblTxbatualizacaopde_Internalname ;
      private string lblTxbatualizacaopde_Jsonclick ;
      private string lblTxtpdeestado_Internalname ;
      private string lblTxtpdeestado_Jsonclick ;
      private string lblTxtclavewl_Jsonclick ;
      private string edtavSocemail_Jsonclick ;
      private string cmbavSocativo_Jsonclick ;
      private string edtavChavewl_Jsonclick ;
      private string lblBtntocopywl_Jsonclick ;
      private string lblTxtpdeempresasadd_Internalname ;
      private string lblTxtpdeempresasadd_Jsonclick ;
      private string cmbavGridempadicionar_Jsonclick ;
      private string divDivbtnaddempresa_Internalname ;
      private string bttBtnaddempresa_Internalname ;
      private string bttBtnaddempresa_Jsonclick ;
      private string lblHtmlextensoes_Jsonclick ;
      private string divDivbtnsave_Internalname ;
      private string bttBtnsave_Internalname ;
      private string bttBtnsave_Jsonclick ;
      private string divDivdownloadpde_Internalname ;
      private string subGrdmodcomerciais_Class ;
      private string subGrdmodcomerciais_Linesclass ;
      private string ROClassString ;
      private string edtavModcomsequencial_Jsonclick ;
      private string edtavModcomnome_Jsonclick ;
      private string GXCCtl ;
      private string cmbavModelocomercialorigem_Jsonclick ;
      private string subGrdmodcomerciais_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted number is out of range; EVTDN2 then dispatches nothing.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set only by a handler that ends the request, such as a successful Enter.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool n1578SocEmail ;
      private bool n2136SocClaveWL ;
      /// <summary>
      /// Keeps the Refresh event to one run per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV18isVinculada ;
      private bool AV80isJaExiste ;
      private bool AV95isInclude ;
      private string AV88extSeqString ;
      private string AV92extSeqStringSelected ;
      private string AV14gridExcluir ;
      private string AV102ExtParametrosTela ;
      private string AV83checkBoxExtensionsHTML ;
      /// <summary>
      /// Page mode; "INS" and "UPD" change which fields are shown, what is loaded and what is
      /// generated.
      /// </summary>
      private string AV19Modo ;
      private string wcpOAV19Modo ;
      private string A1569ModComNome ;
      private string A1576SocRUC ;
      private string AV76ModComNome ;
      private string AV68SocAtivo ;
      private string AV66SocRazaoSocial ;
      private string AV65SocRUC ;
      private string AV64SocClaveSocio ;
      private string AV67SocEmail ;
      private string AV103ChaveWL ;
      private string AV99VersaoStr ;
      private string A1579SocAtivo ;
      private string A1575SocClaveSocio ;
      private string A1578SocEmail ;
      private string A1577SocRazaoSocial ;
      private string A2136SocClaveWL ;
      private string AV90extSeqVar ;
      private string A1572ModComAtivo ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrdmodcomerciaisContainer ;
      private GXWebRow GrdmodcomerciaisRow ;
      private GXWebColumn GrdmodcomerciaisColumn ;
      /// <summary>
      /// Holds the state shared between requests, under keys such as "SDTAuxModComerciais".
      /// </summary>
      private IGxSession AV51WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavSocativo ;
      private GXCombobox cmbavGridempadicionar ;
      private GXCombobox cmbavModelocomercialorigem ;
      private SdtSDTBlkEmailValidacao AV101SDTBlkEmailValidacao ;
      /// <summary>
      /// The partner's extension sequences before the edit, used by E12DN2's removal pass.
      /// </summary>
      private GxSimpleCollection<long> AV85extSeqCollection ;
      private SdtVariaveisGlobais AV50VariaveisGlobais ;
      private SdtSDTBread AV41SDTBRead ;
      /// <summary>
      /// Working list of linked models, always reloaded from and saved to the session.
      /// </summary>
      private GXBaseCollection<SdtSDTAuxModComerciais_Item> AV77SDTAuxModComerciais ;
      /// <summary>
      /// Runs cursors 0 to 6 as bound in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00DN2_A1574SocSequencial ;
      private string[] H00DN2_A1579SocAtivo ;
      private string[] H00DN2_A1575SocClaveSocio ;
      private string[] H00DN2_A1578SocEmail ;
      private bool[] H00DN2_n1578SocEmail ;
      private string[] H00DN2_A1577SocRazaoSocial ;
      private string[] H00DN2_A1576SocRUC ;
      private string[] H00DN2_A2136SocClaveWL ;
      private bool[] H00DN2_n2136SocClaveWL ;
      private long[] H00DN3_A1574SocSequencial ;
      private long[] H00DN3_A1568ModComSequencial ;
      private short[] H00DN3_A1776SocModComOrigem ;
      private SdtSDTAuxModComerciais_Item AV78SDTAuxModComerciais_Item ;
      private long[] H00DN4_A1568ModComSequencial ;
      private string[] H00DN4_A1569ModComNome ;
      private long[] H00DN5_A1574SocSequencial ;
      private string[] H00DN5_A1576SocRUC ;
      private GxSimpleCollection<string> AV91auxextSeqCollection ;
      private long[] H00DN6_A1574SocSequencial ;
      private long[] H00DN6_A1568ModComSequencial ;
      private GxSimpleCollection<long> AV72ModComSequencialCollection ;
      private string[] H00DN7_A1572ModComAtivo ;
      private long[] H00DN7_A1568ModComSequencial ;
      private string[] H00DN7_A1569ModComNome ;
      private string[] H00DN8_A1572ModComAtivo ;
      private string[] H00DN8_A1569ModComNome ;
      private long[] H00DN8_A1568ModComSequencial ;
      private GXBaseCollection<extensoes.SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV87SDTDatosBasicosExtension ;
      private extensoes.SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem AV86item ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Render index of the current grid row; its text form is the 4-digit suffix.
      /// </summary>
      private int nGXsfl_64_idx=1 ;
      /// <summary>
      /// Separate index used by E11DN2 to read posted rows.
      /// </summary>
      private int nGXsfl_64_fel_idx=1 ;
      private string sGXsfl_64_idx="0001" ;
      private string sGXsfl_64_fel_idx="0001" ;
      /// <summary>
      /// True during RFDN2 so sendrow_642 does not push the origin combo's item list per row.
      /// </summary>
      private bool bGXsfl_64_Refreshing=false ;
   }

}
