/*
 * Serves a web page that lists notification records in a paged grid. The grid has filters for
 * status, category, a description text and a date-time window, and each row carries links to mark
 * the record read or to open it. A request passes through webExecute and INITWEB, then
 * ExecuteStartEvent (PA3E2 checks the encrypted query string, START3E2 and STRUP3E0 read the
 * posted filters), DispatchEvents (EVT3E2 routes the posted event name) and RenderHtmlContent
 * (WE3E2, Refresh, RF3E2). E183E2 sets default filters, and E193E2 runs S112, which reads cursor
 * H003E2 and hands rows in the page window to sendrow_462. Paging state and two totals go out as
 * hidden fields in SendCloseFormHiddens and come back in STRUP3E0, where an encrypted hash over
 * the totals must match or the request ends with 403.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
/// <summary>
/// A GXDataArea page that also implements the ASP.NET marker interface IRequiresSessionState, so
/// the request gets read/write session state. E183E2 depends on that, because it writes the
/// breadcrumb and reads and removes the received-CFE counter through AV22WebSession. All state
/// lives in instance fields that are rebuilt by createObjects and initialize, so nothing here is
/// meant to survive from one request to the next except what goes out in hidden fields or the
/// session.
/// </summary>
public class pelnora018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Builds a context of its own and loads the data stores into it. IsMain is set true so that
   /// cleanup closes the database connections when the request ends. The theme is set to "Blank",
   /// the same theme initialize_properties and gxnrGrddados_newrow apply again later.
   /// </summary>
   public pelnora018( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Reuses the caller's context instead of creating one. IsMain stays false, so cleanup leaves
   /// the shared connections open for the caller to close.
   /// </summary>
   public pelnora018( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Stores the single parameter and runs the page. E183E2 compares this value with 8 to decide
   /// whether to show the count of received CFE taken from the session. GetSelfLink and the form
   /// action also carry it in the encrypted URL.
   /// </summary>
   public void execute( short aP0_pNotAcao )
   {
      this.AV48pNotAcao = aP0_pNotAcao;
      executePrivate();
   }

   /// <summary>
   /// Marks the page as dynamic before webExecute so the request is processed as a live page.
   /// </summary>
   void executePrivate( )
   {
      isStatic = false;
      webExecute();
   }

   /// <summary>
   /// The six combo objects must exist before initialize and before init_web_controls adds their
   /// items. webExecute and setparameters both call this before initialize, and PA3E2 later fills
   /// the combos.
   /// </summary>
   protected override void createObjects( )
   {
      cmbavFnotstatus = new GXCombobox();
      cmbavNotacao = new GXCombobox();
      cmbavGnotstatus = new GXCombobox();
      cmbavGnotacao = new GXCombobox();
      cmbavMostrando2 = new GXCombobox();
      cmbavPagatual = new GXCombobox();
   }

   /// <summary>
   /// Routes the request by its first parameter, after decryption with DecryptAjaxCall. "dyncall"
   /// and the new-row call for Grddados answer at once and return. "gxajaxEvt" and "gxfullajaxEvt"
   /// consume the marker and read the next parameter. Anything else is treated as a plain page
   /// load. Every branch first calls IsValidAjaxCall, and a failure sets GxWebError to 1 and
   /// returns, which keeps ExecuteStartEvent and RenderHtmlContent from doing any work.
   /// </summary>
   protected void INITWEB( )
   {
      initialize_properties( ) ;
      // getresponse sets nGotPars to 1 before its own run, so an embedded call skips this parsing
      // and keeps the value passed in through setparameters.
      if ( nGotPars == 0 )
      {
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is kept before decryption because the plain-page branch restores it and
         // then parses it as the numeric page parameter.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grddados") == 0 )
         {
            // The new-row call carries three further parameters in a fixed order: the number of
            // rows the client holds, the index to start from, and the same index as its padded
            // string. gxnrGrddados_newrow loops from the start index up to that count.
            nRC_GXsfl_46 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_46_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_46_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrddados_newrow( ) ;
            return  ;
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // For a plain page load the undecrypted first parameter is what gets parsed as
            // AV48pNotAcao below.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
         {
            // Converts the first parameter with NumberUtil.Val into the short pNotAcao and sends
            // it to the client. A signed token is sent beside it, computed from the value
            // formatted with picture Z9 (two positions, leading zero suppressed).
            // SendCloseFormHiddens later writes the same token as gxhash_vPNOTACAO so a posted
            // value can be matched against it.
            AV48pNotAcao = (short)(NumberUtil.Val( gxfirstwebparm, "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48pNotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48pNotAcao), 2, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPNOTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48pNotAcao), "Z9"), context));
         }
      }
      // When the browser context has no local storage, the current URL is pushed onto the context
      // so it can still be tracked.
      if ( ! context.IsLocalStorageSupported( ) )
      {
         context.PushCurrentUrl();
      }
   }

   /// <summary>
   /// Runs createObjects and initialize only when initialized is still 0, and then always runs
   /// INITWEB. For any request that is not in AJAX call mode, a master page is loaded by name
   /// through ClassLoader with a new GxContext that shares this handle, the data stores and the
   /// HttpContext, and the page attaches itself as the data area. cleanup runs at the end on every
   /// path, so buffers are flushed and, for a main page, connections are closed.
   /// </summary>
   public override void webExecute( )
   {
      if ( initialized == 0 )
      {
         createObjects();
         initialize();
      }
      INITWEB( ) ;
      if ( ! isAjaxCallMode( ) )
      {
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         // After the master page has run, an AJAX request without errors is answered with either
         // the JSON response or a redirect. context.wjLoc is the target that CallWebObject sets in
         // E183E2 when the first value from pnuc002 is zero.
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            if ( ! context.isAjaxRequest( ) )
            {
               context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
            }
            // Without a pending redirect, the JSON built up by the ajax_rsp_assign calls is
            // written straight to the response body.
            if ( ! context.WillRedirect( ) )
            {
               context.GX_webresponse.AddString(context.getJSONResponse( ));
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
   /// PA3E2 always runs first, so the query-string check and the combo setup happen even for AJAX
   /// calls. START3E2, and with it the posted-value reading in STRUP3E0, runs only outside AJAX
   /// call mode and only while GxWebError is 0. The return value is 1 in AJAX call mode and 0
   /// otherwise.
   /// </summary>
   public override short ExecuteStartEvent( )
   {
      PA3E2( ) ;
      gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
      if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
      {
         START3E2( ) ;
      }
      return gxajaxcallmode ;
   }

   public override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
   }

   /// <summary>
   /// Writes the page head and opens the body and the main form. define_styles runs before the
   /// scripts are added. The master page's styles are added only when the page is not wrapped, that
   /// is, outside getresponse.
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
      if ( ! ( ( nGXWrapped == 1 ) ) )
      {
         MasterPageObj.master_styles();
      }
      context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 126726), false);
      context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 126726), false);
      context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 126726), false);
      context.AddJavascriptSource("gxcfg.js", "?2019671655813", false);
      context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 126726), false);
      context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 126726), false);
      context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 126726), false);
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader();
      FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
      context.WriteHtmlText( "<body ") ;
      // The literal white background is written first and then followed by the colour from
      // Form.Backcolor, which initialize_properties sets to 0xFFFFFF, so the later declaration is
      // the one that counts in CSS.
      bodyStyle = "background-color: white;background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
      // When the page is not wrapped the body starts fully transparent through the two opacity
      // properties.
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
      // The form posts back to itself through the same encrypted link that GetSelfLink builds. For
      // pNotAcao 8 the plain text is "pelnora018.aspx8" followed by the 6-character checksum of
      // that text, and the whole string is encrypted with the site key. PA3E2 reverses these steps
      // on the next request.
      GXEncryptionTmp = "pelnora018.aspx"+UrlEncode("" +AV48pNotAcao);
      context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" "+"tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora018.aspx") +"?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\">") ;
      // EVT3E2 reads these three hidden fields to decide which event handler a POST should run.
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
      toggleJsOutput = isJsOutputEnabled( ) ;
   }

   /// <summary>
   /// Builds the string "hshPELNORA018" followed by the two totals, each formatted with the
   /// ten-position picture ZZZZZZZZZ9, and writes its encrypted hash as the hidden field "hsh".
   /// STRUP3E0 rebuilds the same string from the posted totals in the same order and picture.
   /// Changing the prefix, the order or the picture on only one side makes every postback fail with
   /// 403.
   /// </summary>
   protected void send_integrity_footer_hashes( )
   {
      GXKey = Crypto.GetSiteKey( );
      forbiddenHiddens = "hshPELNORA018";
      forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9");
      forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9");
      GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens, GXKey));
      // The values that went into the hash are written to the log so they can be compared with the
      // SecurityCheckFailed entries that STRUP3E0 writes on a mismatch.
      GXUtil.WriteLog("pelnora018:[SendSecurityCheck value for]"+"TotalRegistros:"+context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9"));
      GXUtil.WriteLog("pelnora018:[SendSecurityCheck value for]"+"TotalPaginas:"+context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9"));
   }

   /// <summary>
   /// Writes the hidden state that the next POST depends on. That state includes the grid row
   /// count, the page parameter with its signed token, the VariaveisGlobais structure, the
   /// corporate-user flag with its token, and the grid paging fields. STRUP3E0 reads nRC_GXsfl_46,
   /// GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF and GRDDADOS_Rows back, so renaming any of them
   /// here breaks paging across requests.
   /// </summary>
   protected void SendCloseFormHiddens( )
   {
      /* Send hidden variables. */
      send_integrity_footer_hashes( ) ;
      GxWebStd.gx_hidden_field( context, "nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "vPNOTACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48pNotAcao), 2, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "gxhash_vPNOTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48pNotAcao), "Z9"), context));
      // An AJAX request gets the structure as an assigned attribute in the JSON reply, while a
      // full page embeds it as a hidden structure field.
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
      }
      // These A-prefixed values are whatever the last row read by the S112 cursor left behind.
      // When the query did not run, they keep the empty values set in initialize.
      GxWebStd.gx_hidden_field( context, "NOTDATAHORA", context.localUtil.TToC( A457NotDataHora, 10, 8, 0, 0, "/", ":", " "));
      GxWebStd.gx_hidden_field( context, "NOTSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1089NotSequencial), 10, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "NOTACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A427NotAcao), 2, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "NOTSTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A428NotStatus), 1, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "NOTEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A449NotEmpCodigo), 10, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "NOTEMPRUC", StringUtil.RTrim( A444NotEmpRuc));
      GxWebStd.gx_boolean_hidden_field( context, "vISUSUARIOCORPORATIVO", AV35isUsuarioCorporativo);
      GxWebStd.gx_hidden_field( context, "gxhash_vISUSUARIOCORPORATIVO", GetSecureSignedToken( "", AV35isUsuarioCorporativo, context));
      GxWebStd.gx_hidden_field( context, "NOTDESCRICAO", A429NotDescricao);
      GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
   }

   /// <summary>
   /// The hidden fields must be written before the form closes, and the script includes follow the
   /// closing tag.
   /// </summary>
   public override void RenderHtmlCloseForm( )
   {
      SendCloseFormHiddens( ) ;
      GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
      SendAjaxEncryptionKey();
      SendComponentObjects();
      SendServerCommands();
      SendState();
      context.WriteHtmlTextNl( "</form>") ;
      include_jscripts( ) ;
   }

   /// <summary>
   /// Writes content only for a request that is not in AJAX call mode and has no GxWebError. The
   /// wrapper class is "gx-ct-body " plus Form.Class, or "Form" when that is blank, plus "-fx", so
   /// an empty class gives "gx-ct-body Form-fx".
   /// </summary>
   public override void RenderHtmlContent( )
   {
      gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
      if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         WE3E2( ) ;
         context.WriteHtmlText( "</div>") ;
      }
   }

   public override void DispatchEvents( )
   {
      EVT3E2( ) ;
   }

   public override bool HasEnterEvent( )
   {
      return true ;
   }

   public override GXWebForm GetForm( )
   {
      return Form ;
   }

   /// <summary>
   /// Rebuilt on each call with the current site key and pNotAcao, so the link always carries the
   /// parameter's present value and a checksum that PA3E2 will accept.
   /// </summary>
   public override String GetSelfLink( )
   {
      GXKey = Crypto.GetSiteKey( );
      GXEncryptionTmp = "pelnora018.aspx"+UrlEncode("" +AV48pNotAcao);
      return formatLink("pelnora018.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
   }

   public override String GetPgmname( )
   {
      return "PELNORA018" ;
   }

   public override String GetPgmdesc( )
   {
      return "Notificaciones del sistema" ;
   }

   /// <summary>
   /// Builds the page body. On the first call, while wbLoad is false, it writes the message list
   /// and the message label and then walks the whole table chain with true, so every part is
   /// written. Once wb_table1_3_3E2e has set wbLoad, further calls pass false down the chain, which
   /// writes nothing except the grid close-out when wbEnd is 46. sendrow_462 calls this for every
   /// row, so only the first row triggers the static markup.
   /// </summary>
   protected void WB3E0( )
   {
      if ( context.isAjaxRequest( ) )
      {
         disableOutput();
      }
      if ( ! wbLoad )
      {
         // In the wrapped case (getresponse) nothing else has written the head or opened the form
         // yet, so it happens here.
         if ( ( nGXWrapped == 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
         }
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA018.htm");
         wb_table1_3_3E2( true) ;
      }
      else
      {
         wb_table1_3_3E2( false) ;
      }
   }

   /// <summary>
   /// The last link of the table chain. With wbgen true it writes the back button, which posts
   /// "ECANCEL.", and an "Arriba" link to the MAINFORM anchor. It sets wbLoad in every case, so
   /// later WB3E0 calls skip the static markup.
   /// </summary>
   protected void wb_table1_3_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
         ClassString = "btn-secundario btn-voltar";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</a>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }
      // wbEnd is set to 46, the grid's number, by RF3E2 after loading. Here the grid is closed
      // only in full-AJAX mode, and wbEnd is cleared so the close-out is written once.
      if ( wbEnd == 46 )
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
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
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
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
         }
      }
      wbLoad = true;
   }

   /// <summary>
   /// Resets the flags that control building, so WB3E0 writes the static markup again. It also
   /// clears any pending redirect target and user return before STRUP3E0 runs the Start event,
   /// which may set a redirect. The generator and description meta tags are skipped for SPA
   /// requests.
   /// </summary>
   protected void START3E2( )
   {
      wbLoad = false;
      wbEnd = 0;
      wbStart = 0;
      if ( ! context.isSpaRequest( ) )
      {
         Form.Meta.addItem("generator", "GeneXus C# 15_0_12-126726", 0) ;
         Form.Meta.addItem("description", "Notificaciones del sistema", 0) ;
      }
      context.wjLoc = "";
      context.nUserReturn = 0;
      context.wbHandled = 0;
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
      }
      wbErr = false;
      STRUP3E0( ) ;
   }

   /// <summary>
   /// Used by getresponse to run the start phase and then event dispatch in one call, in the order
   /// the full-page path uses them.
   /// </summary>
   protected void WS3E2( )
   {
      START3E2( ) ;
      EVT3E2( ) ;
   }

   /// <summary>
   /// Decodes the posted _EventName. The first character is a type: "M" is ignored and "E" marks a
   /// user event. A name ending in "." is a form event, so "E'PRIMEIRO'." becomes "'PRIMEIRO'" and
   /// runs E143E2. Otherwise the last four characters are a grid row number, so "ELOAD.0003" gives
   /// row 3 and the name "LOAD". Nothing runs when the method is not POST, when a redirect or user
   /// return is pending, or when STRUP3E0 set wbErr.
   /// </summary>
   protected void EVT3E2( )
   {
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before the test, so reaching this branch
                                 // always runs E113E2.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: ENTER */
                                    E113E2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VMOSTRANDO2.CLICK */
                              E123E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VPAGATUAL.CLICK */
                              E133E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PRIMEIRO' */
                              E143E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ANTERIOR' */
                              E153E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PROXIMO' */
                              E163E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ULTIMO' */
                              E173E2 ();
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
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "'PROXIMA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) )
                           {
                              // The four-digit suffix becomes the row index and is padded back to
                              // "0003" form. SubsflControlProps_462 must run before the cgiGet
                              // calls below so they read the controls of that row, such as
                              // "vGNOTSEQUENCIAL_0003", rather than the previous row's.
                              nGXsfl_46_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
                              SubsflControlProps_462( ) ;
                              AV58GNotSequencial = (long)(context.localUtil.CToN( cgiGet( edtavGnotsequencial_Internalname), ",", "."));
                              AV59GNotEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGnotempcodigo_Internalname), ",", "."));
                              AV60GNotEmpRuc = cgiGet( edtavGnotempruc_Internalname);
                              AV61GNotDataHora = context.localUtil.CToT( cgiGet( edtavGnotdatahora_Internalname));
                              cmbavGnotstatus.Name = cmbavGnotstatus_Internalname;
                              cmbavGnotstatus.CurrentValue = cgiGet( cmbavGnotstatus_Internalname);
                              AV62GNotStatus = (short)(NumberUtil.Val( cgiGet( cmbavGnotstatus_Internalname), "."));
                              cmbavGnotacao.Name = cmbavGnotacao_Internalname;
                              cmbavGnotacao.CurrentValue = cgiGet( cmbavGnotacao_Internalname);
                              AV63GNotAcao = (short)(NumberUtil.Val( cgiGet( cmbavGnotacao_Internalname), "."));
                              AV64GNotDescricao = cgiGet( edtavGnotdescricao_Internalname);
                              AV43AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
                              AV19ConteudoNotificacao = cgiGet( edtavConteudonotificacao_Internalname);
                              // CheckSecurityRow3E46 only reloads the site key. The GxWebError
                              // test after it stops dispatch if an error was raised earlier in the
                              // request.
                              CheckSecurityRow3E46 ( sGXsfl_46_idx) ;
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
                                    /* Execute user event: Grddados.Start */
                                    E183E2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grddados.Refresh */
                                    E193E2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PROXIMA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'PROXIMA' */
                                    E203E2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grddados.Load */
                                    E213E2 ();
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
                     // Any event of a type other than "M" is marked handled, including names that
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }
   }

   /// <summary>
   /// Skipped when a redirect is already pending, for example one set by E183E2. Rfr0gs is set
   /// before Refresh, and the form is closed only in the wrapped case and only if the refresh did
   /// not start a redirect of its own.
   /// </summary>
   protected void WE3E2( )
   {
      if ( ! GxWebStd.gx_redirect( context) )
      {
         Rfr0gs = true;
         Refresh( ) ;
         if ( ! GxWebStd.gx_redirect( context) )
         {
            if ( ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }
   }

   /// <summary>
   /// Runs its body once per request, guarded by nDonePA. For a plain page load it decrypts the
   /// query string, keeps only the parameter part, reads the first parameter into AV48pNotAcao,
   /// fills the combos through init_web_controls, and puts the focus on the status filter. Because
   /// this runs before START3E2, the combos already hold their items when E183E2 removes the status
   /// 3 entry.
   /// </summary>
   protected void PA3E2( )
   {
      if ( nDonePA == 0 )
      {
         GXKey = Crypto.GetSiteKey( );
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
            // The decrypted query string must end in a 6-character checksum of everything before
            // it and must begin with "pelnora018.aspx". The parameters are what remains between the
            // two. Anything else gets a 403 and GxWebError, which stops the later steps.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len(GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora018.aspx")), "pelnora018.aspx") == 0 ) )
            {
               // Drops the 6-character checksum and the page name. A decrypted text of
               // "pelnora018.aspx8" plus six checksum characters is 22 characters long: the left
               // part is 16 characters, and its last 16 − 15 = 1 character, "8", becomes the query
               // string.
               SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len(GXDecQS)-6)), (short)(StringUtil.Len(StringUtil.Left( GXDecQS, (short)(StringUtil.Len(GXDecQS)-6)))-StringUtil.Len( "pelnora018.aspx"))));
            }
            else
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            // The parameter is read here only when nGotPars is still 0, so the value passed
            // through setparameters is kept in the embedded case.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
               {
                  AV48pNotAcao = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48pNotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48pNotAcao), 2, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPNOTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48pNotAcao), "Z9"), context));
               }
            }
         }
         toggleJsOutput = isJsOutputEnabled( ) ;
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         if ( ! context.isAjaxRequest( ) )
         {
            // Full page loads start with the focus on the status filter combo, and AJAX requests
            // leave the focus where it is.
            GX_FocusControl = cmbavFnotstatus_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nDonePA = 1;
      }
   }

   protected void dynload_actions( )
   {
   }

   /// <summary>
   /// Answers the grid's new-row AJAX call. It sends rows starting at the index that INITWEB read
   /// and keeps going while the index is at most the row count the client sent, re-pointing the row
   /// control names after each step. The result is written as the JSON of the grid container
   /// instead of a page.
   /// </summary>
   protected void gxnrGrddados_newrow( )
   {
      context.SetDefaultTheme("Blank");
      GxWebStd.set_html_headers( context, 0, "", "");
      SubsflControlProps_462( ) ;
      while ( ( nGXsfl_46_idx <= nRC_GXsfl_46 ) )
      {
         sendrow_462( ) ;
         sendsecurityrow_462( ) ;
         // On the last page, an index that would pass the records per page wraps to 1. Otherwise
         // it just moves up by one.
         nGXsfl_46_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_46_idx+1>subGrddados_Recordsperpage()) ? 1 : nGXsfl_46_idx+1));
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
      }
      context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
      /* End function gxnrGrddados_newrow */
   }

   protected void send_integrity_hashes( )
   {
   }

   protected void clear_multi_value_controls( )
   {
      if ( context.isAjaxRequest( ) )
      {
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Snaps each combo variable to a value the combo accepts through getValidValue and echoes the
   /// result to the client. A combo without items is skipped. This is why the page combo is only
   /// affected after E193E2 has filled it, which RF3E2 arranges by calling E193E2 before this
   /// method.
   /// </summary>
   protected void fix_multi_value_controls( )
   {
      if ( cmbavFnotstatus.ItemCount > 0 )
      {
         AV68FNotStatus = (short)(NumberUtil.Val( cmbavFnotstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68FNotStatus", StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0));
      }
      if ( cmbavNotacao.ItemCount > 0 )
      {
         AV11NotAcao = (short)(NumberUtil.Val( cmbavNotacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11NotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0)));
      }
      if ( cmbavMostrando2.ItemCount > 0 )
      {
         AV30Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)));
      }
      if ( cmbavPagatual.ItemCount > 0 )
      {
         AV32PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      }
   }

   /// <summary>
   /// send_integrity_hashes has an empty body. The footer hash is resent here only in full-AJAX
   /// mode, so the totals recomputed during RF3E2 get a fresh hash. On a full page the hash goes
   /// out with SendCloseFormHiddens instead.
   /// </summary>
   public void Refresh( )
   {
      send_integrity_hashes( ) ;
      RF3E2( ) ;
      if ( isFullAjaxMode( ) )
      {
         send_integrity_footer_hashes( ) ;
      }
   }

   /// <summary>
   /// Repeats the stand-alone formulas that STRUP3E0 and initialize also apply: today's date, the
   /// program name and description, a cleared error code, and read-only state for the grid fields
   /// and both totals.
   /// </summary>
   protected void initialize_formulas( )
   {
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context) ;
      AV72Pgmdesc = "Notificaciones del sistema";
      AV71Pgmname = "PELNORA018";
      context.Gx_err = (short)(0) ;
      edtavGnotsequencial_Enabled = 0;
      edtavGnotempcodigo_Enabled = 0;
      edtavGnotempruc_Enabled = 0;
      edtavAcoeshtml_Enabled = 0;
      edtavConteudonotificacao_Enabled = 0;
      edtavTotalregistros_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( edtavTotalregistros_Enabled, 5, 0), true);
      edtavTotalpaginas_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( edtavTotalpaginas_Enabled, 5, 0), true);
   }

   /// <summary>
   /// Loads the grid. In AJAX call mode the old rows are cleared first. E193E2 runs the query and
   /// sends rows through S112 and sendrow_462. The container properties and the multi-value fixes
   /// follow, then the Load routine E213E2, and finally the grid is flushed through WB3E0 with
   /// wbEnd set to 46. Nothing is loaded or flushed when a redirect or user return is pending.
   /// </summary>
   protected void RF3E2( )
   {
      /* Grid Container data */
      if ( isAjaxCallMode( ) )
      {
         GrddadosContainer.ClearRows();
      }
      // wbStart and wbEnd both use 46, the grid's number, which also appears in the control names
      // and the hidden field nRC_GXsfl_46.
      wbStart = 46;
      /* Execute user event: Grddados.Refresh */
      E193E2 ();
      // The row index restarts at 1 ("0001") before the Load routine runs.
      nGXsfl_46_idx = 1;
      sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
      SubsflControlProps_462( ) ;
      bGXsfl_46_Refreshing = true;
      GrddadosContainer.AddObjectProperty("GridName", "Grddados");
      GrddadosContainer.AddObjectProperty("CmpContext", "");
      GrddadosContainer.AddObjectProperty("InMasterPage", "false");
      GrddadosContainer.AddObjectProperty("Class", "Grid strong_border tab_master");
      GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
      GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
      // With Rows at 0 this gives -1, which is the value subGrddados_Recordsperpage returns when
      // paging is off.
      GrddadosContainer.PageSize = subGrddados_Recordsperpage( );
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
      {
         SubsflControlProps_462( ) ;
         /* Load Routine */
         E213E2 ();
         // Records were consumed, yet the index is still 1, meaning no row landed on the requested
         // page. The counter is reset, the grid is marked out of scope, the first record moves to
         // 0 and the Load routine runs once more. nGridOutOfScope keeps this from repeating.
         if ( ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_46_idx == 1 ) )
         {
            GRDDADOS_nCurrentRecord = 0;
            GRDDADOS_nGridOutOfScope = 1;
            subgrddados_firstpage( ) ;
            /* Load Routine */
            E213E2 ();
         }
         wbEnd = 46;
         WB3E0( ) ;
      }
      bGXsfl_46_Refreshing = true;
   }

   protected void send_integrity_lvl_hashes3E2( )
   {
   }

   protected void CheckSecurityRow3E46( string sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Page count is the record count divided by records per page, rounded up. The record count here
   /// is GRDDADOS_nFirstRecordOnPage + 1, so a first record of 20 with 10 rows gives 21 records: 21
   /// mod 10 is 1, so the result is 2 + 1 = 3.
   /// </summary>
   protected int subGrddados_Pagecount( )
   {
      GRDDADOS_nRecordCount = subGrddados_Recordcount( );
      if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_Recordsperpage( )))) == 0 )
      {
         return (int)(NumberUtil.Int( (long)(GRDDADOS_nRecordCount/ (decimal)(subGrddados_Recordsperpage( ))))) ;
      }
      return (int)(NumberUtil.Int( (long)(GRDDADOS_nRecordCount/ (decimal)(subGrddados_Recordsperpage( ))))+1) ;
   }

   protected int subGrddados_Recordcount( )
   {
      return (int)(GRDDADOS_nFirstRecordOnPage+1);
   }

   /// <summary>
   /// Returns Rows when it is positive and -1 otherwise. S112 and sendrow_462 treat Rows 0 as "show
   /// every row".
   /// </summary>
   protected int subGrddados_Recordsperpage( )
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
   /// The first record's position divided by the page size, truncated, plus one. A first record of
   /// 20 with 10 rows gives page 3.
   /// </summary>
   protected int subGrddados_Currentpage( )
   {
      return (int)(NumberUtil.Int( (long)(GRDDADOS_nFirstRecordOnPage/ (decimal)(subGrddados_Recordsperpage( ))))+1) ;
   }

   protected short subgrddados_firstpage( )
   {
      GRDDADOS_nFirstRecordOnPage = 0;
      return (short)(0) ;
   }

   /// <summary>
   /// Moves forward one page only while GRDDADOS_nEOF is 0, which S112 sets when it met a record
   /// past the current window. It returns 0 after moving and 2 when there was nothing further.
   /// </summary>
   protected short subgrddados_nextpage( )
   {
      if ( GRDDADOS_nEOF == 0 )
      {
         GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_Recordsperpage( ));
      }
      return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
   }

   /// <summary>
   /// Moves back a full page only when at least one page lies before the current first record. A
   /// first record of 10 with 10 rows gives 0. A first record of 5 stays where it is, and the
   /// method returns 2.
   /// </summary>
   protected short subgrddados_previouspage( )
   {
      if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_Recordsperpage( ) )
      {
         GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_Recordsperpage( ));
      }
      else
      {
         return (short)(2) ;
      }
      return (short)(0) ;
   }

   /// <summary>
   /// Only raises the last-page flag. The repositioning happens in S112, which then sends every row
   /// and moves the first record to the start of the final page.
   /// </summary>
   protected short subgrddados_lastpage( )
   {
      subGrddados_Islastpage = 1;
      return (short)(0) ;
   }

   /// <summary>
   /// Converts a 1-based page number to the first record offset, so page 3 with 10 rows gives 20.
   /// Zero or negative page numbers fall back to offset 0, which is how E153E2 going back from page
   /// 1 ends up on the first page.
   /// </summary>
   protected int subgrddados_gotopage( int nPageNo )
   {
      if ( nPageNo > 0 )
      {
         GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_Recordsperpage( )*(nPageNo-1));
      }
      else
      {
         GRDDADOS_nFirstRecordOnPage = 0;
      }
      return 0 ;
   }

   /// <summary>
   /// Applies the stand-alone formulas and then runs the Start event E183E2, with wbGlbDoneStart at
   /// 0 during the call. Because E183E2 runs before the posted values are read, a POST overwrites
   /// its default dates and page size with what the client sent. On a POST it reads and checks
   /// every filter, pager and saved grid value and then verifies the totals hash; any check failure
   /// sets wbErr, which makes EVT3E2 skip all events.
   /// </summary>
   protected void STRUP3E0( )
   {
      /* Before Start, stand alone formulas. */
      Gx_date = DateTimeUtil.Today( context) ;
      AV72Pgmdesc = "Notificaciones del sistema";
      AV71Pgmname = "PELNORA018";
      context.Gx_err = (short)(0) ;
      edtavGnotsequencial_Enabled = 0;
      edtavGnotempcodigo_Enabled = 0;
      edtavGnotempruc_Enabled = 0;
      edtavAcoeshtml_Enabled = 0;
      edtavConteudonotificacao_Enabled = 0;
      edtavTotalregistros_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( edtavTotalregistros_Enabled, 5, 0), true);
      edtavTotalpaginas_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( edtavTotalpaginas_Enabled, 5, 0), true);
      context.wbGlbDoneStart = 0;
      /* Execute Start event if defined. */
      E183E2 ();
      context.wbGlbDoneStart = 1;
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         cmbavFnotstatus.Name = cmbavFnotstatus_Internalname;
         cmbavFnotstatus.CurrentValue = cgiGet( cmbavFnotstatus_Internalname);
         AV68FNotStatus = (short)(NumberUtil.Val( cgiGet( cmbavFnotstatus_Internalname), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68FNotStatus", StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0));
         // VCDateTime returns 0 when the posted text is not a valid date-time. The field is then
         // set to DateTime.MinValue, which S112 reports as a missing date, and the focus moves to
         // that field.
         if ( context.localUtil.VCDateTime( cgiGet( edtavNotdatahoraini_Internalname), 2, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Not Data Hora Ini"}), 1, "vNOTDATAHORAINI");
            GX_FocusControl = edtavNotdatahoraini_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV37NotDataHoraIni = (DateTime)(DateTime.MinValue);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37NotDataHoraIni", context.localUtil.TToC( AV37NotDataHoraIni, 8, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            AV37NotDataHoraIni = context.localUtil.CToT( cgiGet( edtavNotdatahoraini_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37NotDataHoraIni", context.localUtil.TToC( AV37NotDataHoraIni, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( context.localUtil.VCDateTime( cgiGet( edtavNotdatahorafin_Internalname), 2, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Not Data Hora Fin"}), 1, "vNOTDATAHORAFIN");
            GX_FocusControl = edtavNotdatahorafin_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV38NotDataHoraFin = (DateTime)(DateTime.MinValue);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38NotDataHoraFin", context.localUtil.TToC( AV38NotDataHoraFin, 8, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            AV38NotDataHoraFin = context.localUtil.CToT( cgiGet( edtavNotdatahorafin_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38NotDataHoraFin", context.localUtil.TToC( AV38NotDataHoraFin, 8, 5, 0, 3, "/", ":", " "));
         }
         cmbavNotacao.Name = cmbavNotacao_Internalname;
         cmbavNotacao.CurrentValue = cgiGet( cmbavNotacao_Internalname);
         AV11NotAcao = (short)(NumberUtil.Val( cgiGet( cmbavNotacao_Internalname), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11NotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0)));
         AV6NotDescricao = cgiGet( edtavNotdescricao_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6NotDescricao", AV6NotDescricao);
         cmbavMostrando2.Name = cmbavMostrando2_Internalname;
         cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
         AV30Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)));
         // A posted total outside 0 to 9999999999 is reported as a bad number and replaced by 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALREGISTROS");
            GX_FocusControl = edtavTotalregistros_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV31TotalRegistros = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TotalRegistros), 10, 0)));
         }
         else
         {
            AV31TotalRegistros = (long)(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TotalRegistros), 10, 0)));
         }
         cmbavPagatual.Name = cmbavPagatual_Internalname;
         cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
         AV32PagAtual = (int)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
         if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
            GX_FocusControl = edtavTotalpaginas_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV33TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         }
         else
         {
            AV33TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         }
         /* Read saved values. */
         nRC_GXsfl_46 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_46"), ",", "."));
         GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
         GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
         subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
         /* Read variables values. */
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hshPELNORA018";
         // The totals are read again without the range check and appended in the same order and
         // picture as in send_integrity_footer_hashes, so a posted value that was changed since
         // the page was written no longer matches the hash.
         AV31TotalRegistros = (long)(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TotalRegistros), 10, 0)));
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9");
         AV33TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9");
         hsh = cgiGet( "hsh");
         // On a mismatch both posted values are logged, the response becomes a 403 page,
         // GxWebError is set and the method returns before any event can run.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("pelnora018:[SecurityCheckFailed value for]"+"TotalRegistros:"+context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9"));
            GXUtil.WriteLog("pelnora018:[SecurityCheckFailed value for]"+"TotalPaginas:"+context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
         /* Read subfile selected row values. */
      }
      else
      {
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs the Start event. The returnInSub test after it stops the caller when a subroutine asked
   /// to return.
   /// </summary>
   protected void GXStart( )
   {
      /* Execute user event: Start */
      E183E2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// The Start routine. pnuc002 receives the program name and returns four values, and a zero in
   /// the first one redirects the user. pnuc004 fills the VariaveisGlobais structure, whose Usrtipo
   /// "A" makes the user corporate; that flag is later passed to the cursor and sent with a signed
   /// token. It then sets the title and breadcrumb, the page size of 10, the default date window,
   /// and the received-CFE message.
   /// </summary>
   protected void E183E2( )
   {
      /* Start Routine */
      new pnuc002(context ).execute(  AV71Pgmname, out  AV26ObjUsrConsultar, out  AV25ObjUsrIncluir, out  AV27ObjUsrAlterar, out  AV28ObjUsrExcluir) ;
      // A zero consult permission for this program sends the user to pelnora004, passing 1 and the
      // program name. wjLocDisableFrm is set so the page form is not rendered alongside the
      // redirect.
      if ( 0 == AV26ObjUsrConsultar )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1)+","+UrlEncode(StringUtil.RTrim(AV71Pgmname));
         CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }
      new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
      AV35isUsuarioCorporativo = StringUtil.StrCmp(AV20VariaveisGlobais.gxTpr_Usrtipo, "A")==0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35isUsuarioCorporativo", AV35isUsuarioCorporativo);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vISUSUARIOCORPORATIVO", GetSecureSignedToken( "", AV35isUsuarioCorporativo, context));
      lblTxttitulo_Caption = AV72Pgmdesc;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
      AV21SDTBRead.gxTpr_Nometelaatual = AV72Pgmdesc;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
      // The breadcrumb goes into the session as XML under the key "Bread", with the screen name
      // set to the page description.
      AV22WebSession.Set("Bread", AV21SDTBRead.ToXml(false, true, "SDTBread", ""));
      // Removes the entry with value "3" from the status filter combo. This works only because
      // PA3E2 filled the combo before START3E2 calls this routine.
      cmbavFnotstatus.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
      AV30Mostrando2 = 10;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)));
      // An empty start date defaults to midnight seven days before today. An empty end date
      // becomes today at midnight plus 82800 and then 3540 seconds, which is 23 hours and 59
      // minutes, so the default window runs from midnight seven days ago to 23:59 today.
      if ( DateTime.MinValue == AV37NotDataHoraIni )
      {
         AV37NotDataHoraIni = DateTimeUtil.ResetTime( DateTimeUtil.DAdd(Gx_date,(-7)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37NotDataHoraIni", context.localUtil.TToC( AV37NotDataHoraIni, 8, 5, 0, 3, "/", ":", " "));
      }
      if ( DateTime.MinValue == AV38NotDataHoraFin )
      {
         AV38NotDataHoraFin = DateTimeUtil.ResetTime( Gx_date );
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38NotDataHoraFin", context.localUtil.TToC( AV38NotDataHoraFin, 8, 5, 0, 3, "/", ":", " "));
         AV38NotDataHoraFin = DateTimeUtil.TAdd( AV38NotDataHoraFin, 82800);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38NotDataHoraFin", context.localUtil.TToC( AV38NotDataHoraFin, 8, 5, 0, 3, "/", ":", " "));
         AV38NotDataHoraFin = DateTimeUtil.TAdd( AV38NotDataHoraFin, 3540);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38NotDataHoraFin", context.localUtil.TToC( AV38NotDataHoraFin, 8, 5, 0, 3, "/", ":", " "));
      }
      lblTxtmensagem_Caption = "";
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      // Runs only when the page parameter is 8. The counter is read from the session and removed
      // at once, so the message shows a single time. An empty or zero counter shows nothing.
      // Otherwise the formatted text goes through pnuc037 with argument 2, and its output becomes
      // the message caption.
      if ( AV48pNotAcao == 8 )
      {
         AV49Count = (long)(NumberUtil.Val( AV22WebSession.Get("PELNORA018_CFERecebido_Count"), "."));
         AV22WebSession.Remove("PELNORA018_CFERecebido_Count");
         if ( ! (0==AV49Count) )
         {
            AV50Mensagem = StringUtil.Format( "Fueron recibidos e importados %1 nuevos CFE.", StringUtil.Str( (decimal)(AV49Count), 10, 0), "", "", "", "", "", "", "", "");
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// The DADOSGRID routine. It takes the company code and RUC from VariaveisGlobais and then
   /// checks the dates in order: a missing start date, a missing end date, a reversed window, and a
   /// window longer than the limit. The first rule that fails sets the message and skips the query,
   /// so the grid gets no rows and AV31TotalRegistros keeps its previous value. Otherwise the count
   /// is reset and every row of cursor H003E2 is counted while the rows inside the page window are
   /// sent to the grid.
   /// </summary>
   protected void S112( )
   {
      /* 'DADOSGRID' Routine */
      AV65CodigoEmpresa = AV20VariaveisGlobais.gxTpr_Codigoempresa;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65CodigoEmpresa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65CodigoEmpresa), 10, 0)));
      AV66RucEmpresa = AV20VariaveisGlobais.gxTpr_Rucempresa;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66RucEmpresa", AV66RucEmpresa);
      if ( DateTime.MinValue == AV37NotDataHoraIni )
      {
         AV50Mensagem = "¡Fecha inicial debe ser informada!";
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else if ( DateTime.MinValue == AV38NotDataHoraFin )
      {
         AV50Mensagem = "Fecha final debe ser informada.";
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else if ( AV37NotDataHoraIni > AV38NotDataHoraFin )
      {
         AV50Mensagem = "Fecha inicial no puede ser mayor que la fecha";
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else if ( AV38NotDataHoraFin < AV37NotDataHoraIni )
      {
         AV50Mensagem = "¡Fecha final no puede ser menor que la fecha inicial!";
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else if ( DateTimeUtil.TDiff( AV38NotDataHoraFin, AV37NotDataHoraIni) > 691200 )
      {
         AV50Mensagem = "Rango de fechas no puede ser mayor que una semana.";
         GXt_char1 = "";
         new pnuc037(context ).execute(  AV50Mensagem, 2, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else
      {
         AV31TotalRegistros = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TotalRegistros), 10, 0)));
         // Before the cursor runs, the filter variables are handed to the provider for cursor 0
         // together with the attributes they are compared with.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11NotAcao ,
                                              AV68FNotStatus ,
                                              AV6NotDescricao ,
                                              A427NotAcao ,
                                              A428NotStatus ,
                                              A429NotDescricao ,
                                              A449NotEmpCodigo ,
                                              AV65CodigoEmpresa ,
                                              A444NotEmpRuc ,
                                              AV66RucEmpresa ,
                                              AV35isUsuarioCorporativo ,
                                              AV38NotDataHoraFin ,
                                              A457NotDataHora ,
                                              AV37NotDataHoraIni } ,
                                              new int[]{
                                              2, 2, 7, 2, 2, 7, 10, 4, 10, 4, 7, 10, 7, 10, 8, 8, 10, 8
                                              }
         });
         // Trailing blanks are trimmed and "%" is appended, so "CFE " becomes "CFE%" and an empty
         // description becomes just "%".
         lV6NotDescricao = StringUtil.Concat( StringUtil.RTrim( AV6NotDescricao), "%", "");
         /* Using cursor H003E2 */
         pr_default.execute(0, new Object[] {AV38NotDataHoraFin, AV65CodigoEmpresa, AV66RucEmpresa, AV35isUsuarioCorporativo, AV37NotDataHoraIni, AV11NotAcao, AV68FNotStatus, lV6NotDescricao});
         // Each pass reads the row that the provider placed in slot 0 of the H003E2 buffers.
         // readNext at the bottom fetches the next row, and the loop ends when status 101 is
         // reported.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A429NotDescricao = H003E2_A429NotDescricao[0];
            n429NotDescricao = H003E2_n429NotDescricao[0];
            A444NotEmpRuc = H003E2_A444NotEmpRuc[0];
            n444NotEmpRuc = H003E2_n444NotEmpRuc[0];
            A449NotEmpCodigo = H003E2_A449NotEmpCodigo[0];
            n449NotEmpCodigo = H003E2_n449NotEmpCodigo[0];
            A428NotStatus = H003E2_A428NotStatus[0];
            A427NotAcao = H003E2_A427NotAcao[0];
            A457NotDataHora = H003E2_A457NotDataHora[0];
            n457NotDataHora = H003E2_n457NotDataHora[0];
            A1089NotSequencial = H003E2_A1089NotSequencial[0];
            // The template takes %1 as the href, %2 as the icon name added after "ico-", and %3 as
            // the label. For example "eye" with "Marcar como leída" gives an anchor of class "ico
            // ico-eye …" around that text.
            AV52BaseBtnHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto bcontexto-left\" href=\"%1\"><span style=\"width:130px;\">%3</span></a>";
            // Status 2 is the "Leída" entry in the status combos. Only notifications not yet read
            // get a live mark-as-read link to pelnora048, carrying the notification sequence.
            if ( A428NotStatus != 2 )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora048.aspx"+UrlEncode("" +A1089NotSequencial);
               AV46btnLidaHTML = StringUtil.Format( AV52BaseBtnHTML, formatLink("pelnora048.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), "eye", "Marcar como leída", "", "", "", "", "", "");
            }
            else
            {
               AV46btnLidaHTML = StringUtil.Format( AV52BaseBtnHTML, "javascript:void(0);", "eye inactive", "Notificación fue leida", "", "", "", "", "", "");
            }
            // The open link to pelnora031 is built for every row, whatever the status, and carries
            // the same encrypted sequence number as the read link.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora031.aspx"+UrlEncode("" +A1089NotSequencial);
            AV47btnAbrirHTML = StringUtil.Format( AV52BaseBtnHTML, formatLink("pelnora031.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), "forward-out", "Abrir notificación", "", "", "", "", "", "");
            // The G-prefixed variables are what sendrow_462 writes into the row's cells, so they
            // have to be set before the window test below.
            AV43AcoesHTML = AV46btnLidaHTML + AV47btnAbrirHTML;
            AV58GNotSequencial = A1089NotSequencial;
            AV59GNotEmpCodigo = A449NotEmpCodigo;
            AV60GNotEmpRuc = A444NotEmpRuc;
            AV61GNotDataHora = A457NotDataHora;
            AV62GNotStatus = A428NotStatus;
            AV63GNotAcao = A427NotAcao;
            AV64GNotDescricao = A429NotDescricao;
            // The total counts every row the cursor returns, not only those on the current page,
            // and E193E2 derives the page count from it.
            AV31TotalRegistros = AV31TotalRegistros + 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TotalRegistros), 10, 0)));
            // A row is sent when the last-page flag is set, when Rows is 0, or when the running
            // record number lies in the window starting at the first record. With a first record
            // of 10 and 10 rows per page, records 10 through 19 (counting from 0) are sent.
            if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) ) ) )
            {
               sendrow_462( ) ;
               sendsecurityrow_462( ) ;
               GRDDADOS_nEOF = 1;
               // In last-page mode each record number divisible by the page size becomes the new
               // first record. With 23 rows and 10 per page it moves to 0, 10 and then 20, so it
               // ends on the final page.
               if ( ( subGrddados_Islastpage == 1 ) && ( ((int)((GRDDADOS_nCurrentRecord) % (subGrddados_Recordsperpage( )))) == 0 ) )
               {
                  GRDDADOS_nFirstRecordOnPage = GRDDADOS_nCurrentRecord;
               }
            }
            // Any record beyond the window resets the end flag to 0, which tells
            // subgrddados_nextpage that another page exists.
            if ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) )
            {
               GRDDADOS_nEOF = 0;
            }
            GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }
      /*  Sending Event outputs  */
   }

   public void GXEnter( )
   {
      /* Execute user event: ENTER */
      E113E2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Clears the message label and asks for an AJAX refresh, which reloads the grid with the
   /// filters that STRUP3E0 read from the post.
   /// </summary>
   protected void E113E2( )
   {
      /* Enter Routine */
      lblTxtmensagem_Caption = "";
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      context.DoAjaxRefresh();
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// gx_refresh_fired makes the body run once per page instance, even though EVT3E2 and RF3E2 can
   /// both call it. S112 runs first, and a non-blank result from pnuc038 then replaces the message.
   /// After that the page size is taken from the Mostrando2 combo, the page count is computed, the
   /// page combo is rebuilt and the pager buttons are set.
   /// </summary>
   protected void E193E2( )
   {
      if ( gx_refresh_fired )
      {
      }
      else
      {
         gx_refresh_fired = true;
         /* Refresh Routine */
         S112 ();
         if (returnInSub) return;
         GXt_char1 = AV51auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         AV51auxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51auxHTML)) )
         {
            lblTxtmensagem_Caption = AV51auxHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // S112 has already used the posted page size by this point. The combo value set here is
         // what goes out as GRDDADOS_Rows for the next request.
         subGrddados_Rows = AV30Mostrando2;
         // The page count is the total divided by the page size, truncated, plus one when there is
         // a remainder. 23 records at 10 per page give 2 plus 1 = 3, and 20 records give exactly
         // 2.
         AV33TotalPaginas = (long)(NumberUtil.Trunc( AV31TotalRegistros/ (decimal)(AV30Mostrando2), 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         cmbavPagatual.removeAllItems();
         if ( ((int)((AV31TotalRegistros) % (AV30Mostrando2))) != 0 )
         {
            AV33TotalPaginas = (long)(AV33TotalPaginas+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         }
         // With no pages, the combo is disabled and holds only "0", and both the current page and
         // the total are 0. With one page it is disabled and holds "1".
         if ( AV33TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( cmbavPagatual.Enabled, 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV33TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
            AV32PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
         }
         else if ( AV33TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( cmbavPagatual.Enabled, 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV32PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
            AV33TotalPaginas = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33TotalPaginas), 10, 0)));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( cmbavPagatual.Enabled, 5, 0), true);
            // With several pages, the combo lists pages from five below to five above the current
            // one, limited to the range 1 to the total. For current page 3 of 12 the loop runs
            // from -2 to 8 and adds pages 1 through 8.
            AV34i = (short)(AV32PagAtual-5);
            while ( AV34i <= AV32PagAtual+5 )
            {
               if ( ( AV34i > 0 ) && ( AV34i <= AV33TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV34i), 8, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV34i), 4, 0)), 0);
               }
               AV34i = (short)(AV34i+1);
            }
         }
         // On page 1, First and Back are inactive, and Next and Last are active only when more
         // than one page exists. With zero pages the current page is 0, which matches the total,
         // so the last-page branch below applies instead.
         if ( AV32PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_primeiro_Enabled, 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_anterior_Enabled, 5, 0), true);
            if ( AV33TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_proximo_Enabled, 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_ultimo_Enabled, 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_proximo_Enabled, 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_ultimo_Enabled, 5, 0), true);
            }
         }
         else
         {
            // On the last page, First and Back are active while Next and Last are inactive. Any
            // page in between enables all four buttons.
            if ( AV32PagAtual == AV33TotalPaginas )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_primeiro_Enabled, 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_anterior_Enabled, 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_proximo_Enabled, 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_ultimo_Enabled, 5, 0), true);
            }
            else
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_primeiro_Enabled, 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_anterior_Enabled, 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_proximo_Enabled, 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_ultimo_Enabled, 5, 0), true);
            }
         }
      }
   }

   /// <summary>
   /// Changing the page size returns to the first page, sets page 1, applies the new size to the
   /// grid and asks for an AJAX refresh so the rows are queried again.
   /// </summary>
   protected void E123E2( )
   {
      /* Mostrando2_Click Routine */
      subgrddados_firstpage( ) ;
      AV32PagAtual = 1;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subGrddados_Rows = AV30Mostrando2;
      context.DoAjaxRefresh();
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// Jumps to the page chosen in the page combo. subgrddados_gotopage turns it into the first
   /// record offset.
   /// </summary>
   protected void E133E2( )
   {
      /* Pagatual_Click Routine */
      subgrddados_gotopage( AV32PagAtual) ;
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// The 'Proxima' grid event moves forward one page by number and repositions the grid.
   /// </summary>
   protected void E203E2( )
   {
      /* 'Proxima' Routine */
      AV32PagAtual = (int)(AV32PagAtual+1);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subgrddados_gotopage( AV32PagAtual) ;
      /*  Sending Event outputs  */
   }

   protected void E143E2( )
   {
      /* 'Primeiro' Routine */
      AV32PagAtual = 1;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subgrddados_firstpage( ) ;
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// Moves back one page by number. From page 1 this gives 0, which subgrddados_gotopage treats as
   /// offset 0.
   /// </summary>
   protected void E153E2( )
   {
      /* 'Anterior' Routine */
      AV32PagAtual = (int)(AV32PagAtual-1);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subgrddados_gotopage( AV32PagAtual) ;
      /*  Sending Event outputs  */
   }

   protected void E163E2( )
   {
      /* 'Proximo' Routine */
      AV32PagAtual = (int)(AV32PagAtual+1);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subgrddados_gotopage( AV32PagAtual) ;
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// Jumps to the page count that E193E2 computed. With 3 pages and 10 rows this gives page 3,
   /// that is, first record 20.
   /// </summary>
   protected void E173E2( )
   {
      /* 'Ultimo' Routine */
      AV32PagAtual = (int)(AV33TotalPaginas);
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      subgrddados_gotopage( AV32PagAtual) ;
      /*  Sending Event outputs  */
   }

   private void E213E2( )
   {
      /* Grddados_Load Routine */
      /*  Sending Event outputs  */
   }

   /// <summary>
   /// Opens the outer table and the title cell and then hands off to the filter table. The builders
   /// form a chain that writes in document order: tables 1, 2, 2e, 3, 4, 5, 6, then 6e, 5e, 4e, 3e
   /// and 1e. Each one calls the next with the same flag, so passing false walks the chain without
   /// writing markup.
   /// </summary>
   protected void wb_table1_3_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
         /* Div Control */
         context.WriteHtmlText( "<tbody>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA018.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         wb_table2_10_3E2( true) ;
      }
      else
      {
         wb_table2_10_3E2( false) ;
      }
   }

   /// <summary>
   /// Writes the search button, which posts "EENTER." so EVT3E2 runs E113E2. It then writes the
   /// grid: a wrapped grid gets a literal header row, and an unwrapped grid gets container
   /// properties and one column definition per cell. These definitions must be in the same order as
   /// the cells that sendrow_462 adds.
   /// </summary>
   protected void wb_table2_10_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         /* Div Control */
         context.WriteHtmlText( "</td>") ;
         /* Div Control */
         context.WriteHtmlText( "</tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         /* Button */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         ClassString = "btn-primario btn-md btn-shadow mt10";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtnbuscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Buscar", bttBtnbuscar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         GrddadosContainer.SetWrapped(nGXWrapped);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"46\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid strong_border tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title row class follows the background style. With the default style 0 and the
            // default class, the header cells get "Grid strong_border tab_masterTitle".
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
            // The sequence, company code, RUC and content columns are present but hidden with
            // display:none. Their values still travel with each row, and EVT3E2 reads them back.
            context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 80, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 80, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "EmpCod") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 94, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "EmpRuc") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 85, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 50, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 150, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( "Categoria de la Notificación") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"center"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 50, 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( "Acciones") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrim( StringUtil.Str( 100, 4, 0))+"%"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Notificación") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid strong_border tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58GNotSequencial), 10, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGnotsequencial_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59GNotEmpCodigo), 10, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGnotempcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV60GNotEmpRuc));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGnotempruc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV61GNotDataHora, 10, 8, 0, 3, "/", ":", " "));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62GNotStatus), 1, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63GNotAcao), 2, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", AV64GNotDescricao);
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", AV43AcoesHTML);
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAcoeshtml_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", AV19ConteudoNotificacao);
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavConteudonotificacao_Enabled), 5, 0, ".", "")));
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
      if ( wbEnd == 46 )
      {
         wbEnd = 0;
         // After the rows have been sent, the index points one past the last row, so 10 sent rows
         // leave it at 11 and the count at 10. The count goes out as nRC_GXsfl_46 for the next
         // request.
         nRC_GXsfl_46 = (short)(nGXsfl_46_idx-1);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            sStyleString = "";
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
            // A full page embeds the grid definition as script data. An AJAX or SPA request sends
            // only the values, through the hidden GrddadosContainerDataV field.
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
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
            }
         }
         wb_table3_56_3E2( true) ;
      }
      else
      {
         wb_table3_56_3E2( false) ;
      }
   }

   protected void wb_table3_56_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table1_3_3E2e( true) ;
      }
      else
      {
         wb_table1_3_3E2e( false) ;
      }
   }

   /// <summary>
   /// Opens the pager area and hands off to the table that holds the page-size selector and the
   /// record total.
   /// </summary>
   protected void wb_table3_56_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
         GxWebStd.gx_table_start( context, tblTablepaginacao_Internalname, tblTablepaginacao_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
         /* Div Control */
         context.WriteHtmlText( "<tbody>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
         wb_table4_60_3E2( true) ;
      }
      else
      {
         wb_table4_60_3E2( false) ;
      }
   }

   protected void wb_table4_60_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table3_56_3E2e( true) ;
      }
      else
      {
         wb_table3_56_3E2e( false) ;
      }
   }

   /// <summary>
   /// Writes the "Mostrando" page-size combo and the read-only record total and then opens the
   /// navigation section.
   /// </summary>
   protected void wb_table4_60_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
         /* Div Control */
         context.WriteHtmlText( "<tbody>") ;
         /* Div Control */
         context.WriteHtmlText( "<tr>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "&nbsp;") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'" + sGXsfl_46_idx + "',0)\"";
         // The combo posts "EVMOSTRANDO2.CLICK.", which EVT3E2 maps to E123E2.
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,65);\"", "", true, "HLP_PELNORA018.htm");
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
         context.WriteHtmlText( "&nbsp;de ") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'" + sGXsfl_46_idx + "',0)\"";
         // The total is shown in a read-only field, because STRUP3E0 sets its enabled flag to 0.
         // Its posted value still feeds the hash check.
         GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31TotalRegistros), 10, 0, ",", "")), ((edtavTotalregistros_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV31TotalRegistros), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, 0, true, "", "right", false, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "&nbsp; ") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         /* Div Control */
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
         wb_table5_70_3E2( true) ;
      }
      else
      {
         wb_table5_70_3E2( false) ;
      }
   }

   protected void wb_table5_70_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table4_60_3E2e( true) ;
      }
      else
      {
         wb_table4_60_3E2e( false) ;
      }
   }

   /// <summary>
   /// Writes the First and Back buttons using the class and enabled state that E193E2 chose, then
   /// opens the cell for the page table.
   /// </summary>
   protected void wb_table5_70_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblArrumando_ie_Internalname, tblArrumando_ie_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
         ClassString = bttBtn_primeiro_Class;
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
         ClassString = bttBtn_anterior_Class;
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         wb_table6_76_3E2( true) ;
      }
      else
      {
         wb_table6_76_3E2( false) ;
      }
   }

   /// <summary>
   /// Writes the Next and Last buttons using the state that E193E2 set, then closes the navigation
   /// table and walks back out of the chain.
   /// </summary>
   protected void wb_table6_76_3E2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
         ClassString = bttBtn_proximo_Class;
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
         ClassString = bttBtn_ultimo_Class;
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table5_70_3E2e( true) ;
      }
      else
      {
         wb_table5_70_3E2e( false) ;
      }
   }

   /// <summary>
   /// Writes the page-number combo, which posts "EVPAGATUAL.CLICK." and is filled by E193E2, and
   /// the total page count next to it.
   /// </summary>
   protected void wb_table6_76_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:9px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:63px")+"\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 83,'',false,'" + sGXsfl_46_idx + "',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,83);\"", "", true, "HLP_PELNORA018.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "de ") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'" + sGXsfl_46_idx + "',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33TotalPaginas), 10, 0, ",", "")), ((edtavTotalpaginas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,88);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, 0, true, "", "right", false, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table6_76_3E2e( true) ;
      }
      else
      {
         wb_table6_76_3E2e( false) ;
      }
   }

   /// <summary>
   /// Writes the filter form: status combo, start and end date-time fields with date pickers,
   /// category combo and description field. STRUP3E0 reads each control back from the post under
   /// the internal names set in init_default_properties.
   /// </summary>
   protected void wb_table2_10_3E2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtnotstatus_Internalname, "Estado", "", "", lblTxtnotstatus_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtnotdatahoraini_Internalname, "Fecha Inicial", "", "", lblTxtnotdatahoraini_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtnotdatahorafin_Internalname, "Fecha Final", "", "", lblTxtnotdatahorafin_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtnotacao_Internalname, "Categoria de la Notificación", "", "", lblTxtnotacao_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Div Control */
         context.WriteHtmlText( "<label>") ;
         /* ComboBox */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_46_idx + "',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbavFnotstatus, cmbavFnotstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0)), 1, cmbavFnotstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,25);\"", "", true, "HLP_PELNORA018.htm");
         cmbavFnotstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFnotstatus_Internalname, "Values", cmbavFnotstatus.ToJavascriptSource(), true);
         context.WriteHtmlText( "</label>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_46_idx + "',0)\"";
         context.WriteHtmlText( "<div id=\""+edtavNotdatahoraini_Internalname+"_dp_container"+"\" class=\""+"dp_container"+"\" style=\"white-space:nowrap;display:inline;\">") ;
         // The browser checks the date with DMY order before posting. STRUP3E0 still runs its own
         // VCDateTime check, and the value is shown with picture 99/99/99 99:99.
         GxWebStd.gx_single_line_edit( context, edtavNotdatahoraini_Internalname, context.localUtil.TToC( AV37NotDataHoraIni, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV37NotDataHoraIni, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavNotdatahoraini_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_PELNORA018.htm");
         GxWebStd.gx_bitmap( context, edtavNotdatahoraini_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PELNORA018.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'" + sGXsfl_46_idx + "',0)\"";
         context.WriteHtmlText( "<div id=\""+edtavNotdatahorafin_Internalname+"_dp_container"+"\" class=\""+"dp_container"+"\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, edtavNotdatahorafin_Internalname, context.localUtil.TToC( AV38NotDataHoraFin, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV38NotDataHoraFin, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavNotdatahorafin_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_PELNORA018.htm");
         GxWebStd.gx_bitmap( context, edtavNotdatahorafin_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PELNORA018.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* ComboBox */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + sGXsfl_46_idx + "',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbavNotacao, cmbavNotacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0)), 1, cmbavNotacao_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,34);\"", "", true, "HLP_PELNORA018.htm");
         cmbavNotacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavNotacao_Internalname, "Values", cmbavNotacao.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtnotdescricao_Internalname, "Descripción", "", "", lblTxtnotdescricao_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA018.htm");
         /* Div Control */
         context.WriteHtmlText( "<label></label>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\""+"5"+"\" >") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\""+"7"+"\" >") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'" + sGXsfl_46_idx + "',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavNotdescricao_Internalname, AV6NotDescricao, StringUtil.RTrim( context.localUtil.Format( AV6NotDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavNotdescricao_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 95, "%", 1, "row", 5000, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_PELNORA018.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table2_10_3E2e( true) ;
      }
      else
      {
         wb_table2_10_3E2e( false) ;
      }
   }

   /// <summary>
   /// Sets the page up for a call that supplies its parameters as an object array. The combos and
   /// fields are created and initialised, element 0 becomes pNotAcao through Convert.ToInt16, and
   /// the value is sent along with its signed token.
   /// </summary>
   public override void setparameters( Object[] obj )
   {
      createObjects();
      initialize();
      AV48pNotAcao = (short)(Convert.ToInt16(getParm(obj,0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48pNotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48pNotAcao), 2, 0)));
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPNOTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48pNotAcao), "Z9"), context));
   }

   /// <summary>
   /// Runs the page embedded in another response. The message list is swapped for a local one, the
   /// page is marked wrapped, and nGotPars is set to 1 so the parameter already given through
   /// setparameters is kept. PA3E2, WS3E2 and WE3E2 then run in order. The markup goes straight to
   /// the context output, so the returned string is empty, and the message list is restored
   /// afterwards.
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
      PA3E2( ) ;
      WS3E2( ) ;
      WE3E2( ) ;
      cleanup();
      context.SetWrapped(false);
      context.GX_msglist = BackMsgLst;
      return "";
   }

   public void responsestatic( string sGXDynURL )
   {
   }

   /// <summary>
   /// Adds the calendar and theme style sheets, then every script listed in Form.Jscriptsrc. That
   /// collection is indexed from 1, so the loop runs from 1 to Count inclusive.
   /// </summary>
   protected void define_styles( )
   {
      AddStyleSheetFile("calendar-system.css", "");
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
      bool outputEnabled = isOutputEnabled( );
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2019671655971", true);
         idxLst = (int)(idxLst+1);
      }
      if ( ! outputEnabled )
      {
      }
   }

   protected void include_jscripts( )
   {
      context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
      context.AddJavascriptSource("pelnora018.js", "?2019671655971", false);
      /* End function include_jscripts */
   }

   /// <summary>
   /// Renames every grid-row control to its base name plus the current four-character index, so row
   /// 3 becomes "vGNOTSEQUENCIAL_0003". It has to run each time the index changes, or cgiGet and
   /// the row cells will point at another row's controls.
   /// </summary>
   protected void SubsflControlProps_462( )
   {
      edtavGnotsequencial_Internalname = "vGNOTSEQUENCIAL_"+sGXsfl_46_idx;
      edtavGnotempcodigo_Internalname = "vGNOTEMPCODIGO_"+sGXsfl_46_idx;
      edtavGnotempruc_Internalname = "vGNOTEMPRUC_"+sGXsfl_46_idx;
      edtavGnotdatahora_Internalname = "vGNOTDATAHORA_"+sGXsfl_46_idx;
      cmbavGnotstatus_Internalname = "vGNOTSTATUS_"+sGXsfl_46_idx;
      cmbavGnotacao_Internalname = "vGNOTACAO_"+sGXsfl_46_idx;
      edtavGnotdescricao_Internalname = "vGNOTDESCRICAO_"+sGXsfl_46_idx;
      edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_46_idx;
      edtavConteudonotificacao_Internalname = "vCONTEUDONOTIFICACAO_"+sGXsfl_46_idx;
   }

   /// <summary>
   /// Same renaming as SubsflControlProps_462, but driven by sGXsfl_46_fel_idx instead of the
   /// current row index.
   /// </summary>
   protected void SubsflControlProps_fel_462( )
   {
      edtavGnotsequencial_Internalname = "vGNOTSEQUENCIAL_"+sGXsfl_46_fel_idx;
      edtavGnotempcodigo_Internalname = "vGNOTEMPCODIGO_"+sGXsfl_46_fel_idx;
      edtavGnotempruc_Internalname = "vGNOTEMPRUC_"+sGXsfl_46_fel_idx;
      edtavGnotdatahora_Internalname = "vGNOTDATAHORA_"+sGXsfl_46_fel_idx;
      cmbavGnotstatus_Internalname = "vGNOTSTATUS_"+sGXsfl_46_fel_idx;
      cmbavGnotacao_Internalname = "vGNOTACAO_"+sGXsfl_46_fel_idx;
      edtavGnotdescricao_Internalname = "vGNOTDESCRICAO_"+sGXsfl_46_fel_idx;
      edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_46_fel_idx;
      edtavConteudonotificacao_Internalname = "vCONTEUDONOTIFICACAO_"+sGXsfl_46_fel_idx;
   }

   /// <summary>
   /// Sends one grid row from the current G-prefixed variables. WB3E0 runs first, which builds the
   /// page the first time through. The row is added only when paging is off or the index is within
   /// one page, so with 10 rows per page index 11 is dropped. The cells are added in the same order
   /// as the column definitions, and the index then moves to the next row.
   /// </summary>
   protected void sendrow_462( )
   {
      SubsflControlProps_462( ) ;
      WB3E0( ) ;
      if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_46_idx <= subGrddados_Recordsperpage( ) * 1 ) )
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
            // Report style alternates by index parity: row 1 gets the Odd class and row 2 gets
            // Even.
            if ( ((int)((nGXsfl_46_idx-1)/(decimal)(1) % (2))) == 0 )
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Even";
               }
            }
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_46_idx+"\">") ;
         }
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGnotsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58GNotSequencial), 10, 0, ",", "")),((edtavGnotsequencial_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58GNotSequencial), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV58GNotSequencial), "ZZZZZZZZZ9")),"","'"+""+"'"+",false,"+"''","","","","",edtavGnotsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGnotsequencial_Enabled,(short)0,"number","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGnotempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59GNotEmpCodigo), 10, 0, ",", "")),((edtavGnotempcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59GNotEmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV59GNotEmpCodigo), "ZZZZZZZZZ9")),"","'"+""+"'"+",false,"+"''","","","","",edtavGnotempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGnotempcodigo_Enabled,(short)0,"number","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGnotempruc_Internalname,StringUtil.RTrim( AV60GNotEmpRuc),"","","'"+""+"'"+",false,"+"''","","","","",edtavGnotempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavGnotempruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGnotdatahora_Internalname,context.localUtil.TToC( AV61GNotDataHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV61GNotDataHora, "99/99/99 99:99"),"","'"+""+"'"+",false,"+"''","","","","",edtavGnotdatahora_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)85,"px",(short)11,"px",(short)14,(short)0,(short)0,(short)46,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Subfile cell */
         if ( cmbavGnotstatus.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vGNOTSTATUS_" + sGXsfl_46_idx;
            cmbavGnotstatus.Name = GXCCtl;
            cmbavGnotstatus.WebTags = "";
            cmbavGnotstatus.addItem("1", "No leída", 0);
            cmbavGnotstatus.addItem("2", "Leída", 0);
            cmbavGnotstatus.addItem("3", "Enviado por e-mail", 0);
            if ( cmbavGnotstatus.ItemCount > 0 )
            {
               AV62GNotStatus = (short)(NumberUtil.Val( cmbavGnotstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62GNotStatus), 1, 0))), "."));
            }
         }
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGnotstatus,(String)cmbavGnotstatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV62GNotStatus), 1, 0)),(short)1,cmbavGnotstatus_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)0,(short)0,(short)50,"px",(short)0,"px","","","","","","",(bool)true});
         cmbavGnotstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV62GNotStatus), 1, 0));
         // The last argument is false while RF3E2 has bGXsfl_46_Refreshing set, so these combo
         // values are not sent separately during a grid refresh.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGnotstatus_Internalname, "Values", (String)(cmbavGnotstatus.ToJavascriptSource()), !bGXsfl_46_Refreshing);
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         /* Subfile cell */
         if ( cmbavGnotacao.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vGNOTACAO_" + sGXsfl_46_idx;
            cmbavGnotacao.Name = GXCCtl;
            cmbavGnotacao.WebTags = "";
            cmbavGnotacao.addItem("2", "CFE Rechazado", 0);
            cmbavGnotacao.addItem("3", "Secuencias de CAE", 0);
            cmbavGnotacao.addItem("4", "Certificado Digital", 0);
            cmbavGnotacao.addItem("5", "Licenciamiento", 0);
            cmbavGnotacao.addItem("6", "Reporte Diario", 0);
            cmbavGnotacao.addItem("7", "Comunicación Entre Empresas", 0);
            cmbavGnotacao.addItem("8", "CFE Recibido", 0);
            cmbavGnotacao.addItem("9", "Sincronización con el Modulo Web", 0);
            cmbavGnotacao.addItem("10", "Sincronización con el PDE", 0);
            if ( cmbavGnotacao.ItemCount > 0 )
            {
               AV63GNotAcao = (short)(NumberUtil.Val( cmbavGnotacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63GNotAcao), 2, 0))), "."));
            }
         }
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGnotacao,(String)cmbavGnotacao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV63GNotAcao), 2, 0)),(short)1,cmbavGnotacao_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)0,(short)0,(short)150,"px",(short)0,"px","","","","","","",(bool)true});
         cmbavGnotacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV63GNotAcao), 2, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGnotacao_Internalname, "Values", (String)(cmbavGnotacao.ToJavascriptSource()), !bGXsfl_46_Refreshing);
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGnotdescricao_Internalname,AV64GNotDescricao,"","","'"+""+"'"+",false,"+"''","","","","",edtavGnotdescricao_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(short)5000,(short)0,(short)1,(short)46,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         // The actions cell carries the anchor markup built in S112, with the length set to
         // 2097152 and the format argument GeneXus\Html.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoeshtml_Internalname,AV43AcoesHTML,AV43AcoesHTML,"","'"+""+"'"+",false,"+"''","","","","",edtavAcoeshtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(int)edtavAcoeshtml_Enabled,(short)0,"text","",(short)50,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)46,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","center",(bool)false});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavConteudonotificacao_Internalname,AV19ConteudoNotificacao,"","","'"+""+"'"+",false,"+"''","","","","",edtavConteudonotificacao_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,(int)edtavConteudonotificacao_Enabled,(short)0,"text","",(short)100,"%",(short)17,"px",(short)5000,(short)0,(short)2,(short)46,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true});
         send_integrity_lvl_hashes3E2( ) ;
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_462( ) ;
         // On the last page, an index that would pass the page size wraps back to 1. Otherwise it
         // moves up by one, and the padded string and control names follow it.
         nGXsfl_46_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_46_idx+1>subGrddados_Recordsperpage()) ? 1 : nGXsfl_46_idx+1));
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
      }
      /* End function sendrow_462 */
   }

   /// <summary>
   /// Its body only reloads the site key into GXKey.
   /// </summary>
   protected void sendsecurityrow_462( )
   {
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Fills the combos once per request, called from PA3E2. The status and category filter combos
   /// get a blank entry with value 0 ahead of their labels, and the grid-row combos get the same
   /// labels without it. Page sizes run from 5 to 100. The page combo is left empty here because
   /// E193E2 rebuilds it on each refresh. After each combo is filled, its variable is passed
   /// through getValidValue.
   /// </summary>
   protected void init_web_controls( )
   {
      cmbavFnotstatus.Name = "vFNOTSTATUS";
      cmbavFnotstatus.WebTags = "";
      cmbavFnotstatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
      cmbavFnotstatus.addItem("1", "No leída", 0);
      cmbavFnotstatus.addItem("2", "Leída", 0);
      cmbavFnotstatus.addItem("3", "Enviado por e-mail", 0);
      if ( cmbavFnotstatus.ItemCount > 0 )
      {
         AV68FNotStatus = (short)(NumberUtil.Val( cmbavFnotstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68FNotStatus", StringUtil.Str( (decimal)(AV68FNotStatus), 1, 0));
      }
      cmbavNotacao.Name = "vNOTACAO";
      cmbavNotacao.WebTags = "";
      cmbavNotacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
      cmbavNotacao.addItem("2", "CFE Rechazado", 0);
      cmbavNotacao.addItem("3", "Secuencias de CAE", 0);
      cmbavNotacao.addItem("4", "Certificado Digital", 0);
      cmbavNotacao.addItem("5", "Licenciamiento", 0);
      cmbavNotacao.addItem("6", "Reporte Diario", 0);
      cmbavNotacao.addItem("7", "Comunicación Entre Empresas", 0);
      cmbavNotacao.addItem("8", "CFE Recibido", 0);
      cmbavNotacao.addItem("9", "Sincronización con el Modulo Web", 0);
      cmbavNotacao.addItem("10", "Sincronización con el PDE", 0);
      if ( cmbavNotacao.ItemCount > 0 )
      {
         AV11NotAcao = (short)(NumberUtil.Val( cmbavNotacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11NotAcao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11NotAcao), 2, 0)));
      }
      GXCCtl = "vGNOTSTATUS_" + sGXsfl_46_idx;
      cmbavGnotstatus.Name = GXCCtl;
      cmbavGnotstatus.WebTags = "";
      cmbavGnotstatus.addItem("1", "No leída", 0);
      cmbavGnotstatus.addItem("2", "Leída", 0);
      cmbavGnotstatus.addItem("3", "Enviado por e-mail", 0);
      if ( cmbavGnotstatus.ItemCount > 0 )
      {
         AV62GNotStatus = (short)(NumberUtil.Val( cmbavGnotstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62GNotStatus), 1, 0))), "."));
      }
      GXCCtl = "vGNOTACAO_" + sGXsfl_46_idx;
      cmbavGnotacao.Name = GXCCtl;
      cmbavGnotacao.WebTags = "";
      cmbavGnotacao.addItem("2", "CFE Rechazado", 0);
      cmbavGnotacao.addItem("3", "Secuencias de CAE", 0);
      cmbavGnotacao.addItem("4", "Certificado Digital", 0);
      cmbavGnotacao.addItem("5", "Licenciamiento", 0);
      cmbavGnotacao.addItem("6", "Reporte Diario", 0);
      cmbavGnotacao.addItem("7", "Comunicación Entre Empresas", 0);
      cmbavGnotacao.addItem("8", "CFE Recibido", 0);
      cmbavGnotacao.addItem("9", "Sincronización con el Modulo Web", 0);
      cmbavGnotacao.addItem("10", "Sincronización con el PDE", 0);
      if ( cmbavGnotacao.ItemCount > 0 )
      {
         AV63GNotAcao = (short)(NumberUtil.Val( cmbavGnotacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63GNotAcao), 2, 0))), "."));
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
         AV30Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)));
      }
      cmbavPagatual.Name = "vPAGATUAL";
      cmbavPagatual.WebTags = "";
      if ( cmbavPagatual.ItemCount > 0 )
      {
         AV32PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0))), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32PagAtual), 8, 0)));
      }
   }

   /// <summary>
   /// These internal names are the HTML control names. STRUP3E0 reads the posted values through
   /// cgiGet with the same names, so renaming one here without changing the client side breaks
   /// reading the post.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTxtmensagem_Internalname = "TXTMENSAGEM";
      lblTxttitulo_Internalname = "TXTTITULO";
      divDivchamadapag_Internalname = "DIVCHAMADAPAG";
      lblTxtnotstatus_Internalname = "TXTNOTSTATUS";
      lblTxtnotdatahoraini_Internalname = "TXTNOTDATAHORAINI";
      lblTxtnotdatahorafin_Internalname = "TXTNOTDATAHORAFIN";
      lblTxtnotacao_Internalname = "TXTNOTACAO";
      cmbavFnotstatus_Internalname = "vFNOTSTATUS";
      edtavNotdatahoraini_Internalname = "vNOTDATAHORAINI";
      edtavNotdatahorafin_Internalname = "vNOTDATAHORAFIN";
      cmbavNotacao_Internalname = "vNOTACAO";
      lblTxtnotdescricao_Internalname = "TXTNOTDESCRICAO";
      edtavNotdescricao_Internalname = "vNOTDESCRICAO";
      tblTable4_Internalname = "TABLE4";
      bttBtnbuscar_Internalname = "BTNBUSCAR";
      lblTextblock2_Internalname = "TEXTBLOCK2";
      cmbavMostrando2_Internalname = "vMOSTRANDO2";
      edtavTotalregistros_Internalname = "vTOTALREGISTROS";
      lblTextblock666_Internalname = "TEXTBLOCK666";
      bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
      bttBtn_anterior_Internalname = "BTN_ANTERIOR";
      lblTextblock3_Internalname = "TEXTBLOCK3";
      cmbavPagatual_Internalname = "vPAGATUAL";
      edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
      tblTable3_Internalname = "TABLE3";
      bttBtn_proximo_Internalname = "BTN_PROXIMO";
      bttBtn_ultimo_Internalname = "BTN_ULTIMO";
      tblArrumando_ie_Internalname = "ARRUMANDO_IE";
      divSection1_Internalname = "SECTION1";
      tblTable2_Internalname = "TABLE2";
      tblTablepaginacao_Internalname = "TABLEPAGINACAO";
      tblTable1_Internalname = "TABLE1";
      bttBtnvoltar_Internalname = "BTNVOLTAR";
      lblTxbtopo_Internalname = "TXBTOPO";
      Form.Internalname = "FORM";
      subGrddados_Internalname = "GRDDADOS";
   }

   /// <summary>
   /// Sets the defaults in place before any event runs. The grid starts with Rows at 0, which means
   /// no paging, until E193E2 copies the page size in. First and Back start inactive while Next and
   /// Last start active, and E193E2 replaces all four states on refresh.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("Blank");
      init_default_properties( ) ;
      edtavConteudonotificacao_Jsonclick = "";
      edtavAcoeshtml_Jsonclick = "";
      edtavGnotdescricao_Jsonclick = "";
      cmbavGnotacao_Jsonclick = "";
      cmbavGnotstatus_Jsonclick = "";
      edtavGnotdatahora_Jsonclick = "";
      edtavGnotempruc_Jsonclick = "";
      edtavGnotempcodigo_Jsonclick = "";
      edtavGnotsequencial_Jsonclick = "";
      edtavNotdescricao_Jsonclick = "";
      cmbavNotacao_Jsonclick = "";
      edtavNotdatahorafin_Jsonclick = "";
      edtavNotdatahoraini_Jsonclick = "";
      cmbavFnotstatus_Jsonclick = "";
      edtavTotalpaginas_Jsonclick = "";
      edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
      edtavTotalpaginas_Enabled = 1;
      cmbavPagatual_Jsonclick = "";
      bttBtn_ultimo_Enabled = 1;
      bttBtn_proximo_Enabled = 1;
      bttBtn_anterior_Enabled = 1;
      bttBtn_primeiro_Enabled = 1;
      edtavTotalregistros_Jsonclick = "";
      edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
      edtavTotalregistros_Enabled = 1;
      cmbavMostrando2_Jsonclick = "";
      subGrddados_Allowcollapsing = 0;
      subGrddados_Allowselection = 0;
      edtavConteudonotificacao_Enabled = 0;
      edtavAcoeshtml_Enabled = 0;
      edtavGnotempruc_Enabled = 0;
      edtavGnotempcodigo_Enabled = 0;
      edtavGnotsequencial_Enabled = 0;
      subGrddados_Header = "";
      subGrddados_Class = "Grid strong_border tab_master";
      bttBtn_ultimo_Class = "paginacao_ativa";
      bttBtn_proximo_Class = "paginacao_ativa";
      bttBtn_anterior_Class = "paginacao_inativa";
      bttBtn_primeiro_Class = "paginacao_inativa";
      cmbavPagatual.Enabled = 1;
      lblTxttitulo_Caption = "txtTitulo";
      subGrddados_Width = 100;
      subGrddados_Backcolorstyle = 0;
      lblTxtmensagem_Caption = "txtMensagem";
      subGrddados_Rows = 0;
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Notificaciones del sistema";
   }

   protected override bool IsSpaSupported( )
   {
      return false ;
   }

   public override void InitializeDynEvents( )
   {
      /* End InitializeDynEvents */
   }

   /// <summary>
   /// Flushes the output buffer and closes open cursors. Connections are closed only when IsMain is
   /// set, that is, when the parameterless constructor created its own context.
   /// </summary>
   public override void cleanup( )
   {
      flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates every field for a new request. The H003E2 arrays hold one element each: the data
   /// provider writes the current cursor row into slot 0, and S112 copies it from there. Their
   /// order in the provider's row list must match the cursor's column order in pelnora018__default.
   /// The formula block at the end mirrors the start of STRUP3E0.
   /// </summary>
   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      GXEncryptionTmp = "";
      forbiddenHiddens = "";
      AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
      A457NotDataHora = (DateTime)(DateTime.MinValue);
      A444NotEmpRuc = "";
      A429NotDescricao = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      lblTxtmensagem_Jsonclick = "";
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
      edtavGnotsequencial_Internalname = "";
      edtavGnotempcodigo_Internalname = "";
      AV60GNotEmpRuc = "";
      edtavGnotempruc_Internalname = "";
      AV61GNotDataHora = (DateTime)(DateTime.MinValue);
      edtavGnotdatahora_Internalname = "";
      cmbavGnotstatus_Internalname = "";
      cmbavGnotacao_Internalname = "";
      AV64GNotDescricao = "";
      edtavGnotdescricao_Internalname = "";
      AV43AcoesHTML = "";
      edtavAcoeshtml_Internalname = "";
      AV19ConteudoNotificacao = "";
      edtavConteudonotificacao_Internalname = "";
      GXDecQS = "";
      Gx_date = DateTime.MinValue;
      AV72Pgmdesc = "";
      AV71Pgmname = "";
      AV37NotDataHoraIni = (DateTime)(DateTime.MinValue);
      AV38NotDataHoraFin = (DateTime)(DateTime.MinValue);
      AV6NotDescricao = "";
      hsh = "";
      AV21SDTBRead = new SdtSDTBread(context);
      AV22WebSession = context.GetSession();
      AV50Mensagem = "";
      AV66RucEmpresa = "";
      scmdbuf = "";
      lV6NotDescricao = "";
      H003E2_A429NotDescricao = new string[] {""} ;
      H003E2_n429NotDescricao = new bool[] {false} ;
      H003E2_A444NotEmpRuc = new string[] {""} ;
      H003E2_n444NotEmpRuc = new bool[] {false} ;
      H003E2_A449NotEmpCodigo = new long[1] ;
      H003E2_n449NotEmpCodigo = new bool[] {false} ;
      H003E2_A428NotStatus = new short[1] ;
      H003E2_A427NotAcao = new short[1] ;
      H003E2_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
      H003E2_n457NotDataHora = new bool[] {false} ;
      H003E2_A1089NotSequencial = new long[1] ;
      AV52BaseBtnHTML = "";
      AV46btnLidaHTML = "";
      AV47btnAbrirHTML = "";
      AV51auxHTML = "";
      GXt_char1 = "";
      lblTxttitulo_Jsonclick = "";
      bttBtnbuscar_Jsonclick = "";
      subGrddados_Linesclass = "";
      GrddadosColumn = new GXWebColumn();
      lblTextblock2_Jsonclick = "";
      lblTextblock666_Jsonclick = "";
      bttBtn_primeiro_Jsonclick = "";
      bttBtn_anterior_Jsonclick = "";
      bttBtn_proximo_Jsonclick = "";
      bttBtn_ultimo_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTxtnotstatus_Jsonclick = "";
      lblTxtnotdatahoraini_Jsonclick = "";
      lblTxtnotdatahorafin_Jsonclick = "";
      lblTxtnotacao_Jsonclick = "";
      lblTxtnotdescricao_Jsonclick = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      GrddadosRow = new GXWebRow();
      ROClassString = "";
      GXCCtl = "";
      pr_default = new DataStoreProvider(context, new pelnora018__default(),
         new Object[][] {
             new Object[] {
            H003E2_A429NotDescricao, H003E2_n429NotDescricao, H003E2_A444NotEmpRuc, H003E2_n444NotEmpRuc, H003E2_A449NotEmpCodigo, H003E2_n449NotEmpCodigo, H003E2_A428NotStatus, H003E2_A427NotAcao, H003E2_A457NotDataHora, H003E2_n457NotDataHora,
            H003E2_A1089NotSequencial
            }
         }
      );
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context) ;
      AV72Pgmdesc = "Notificaciones del sistema";
      AV71Pgmname = "PELNORA018";
      Gx_date = DateTimeUtil.Today( context) ;
      AV72Pgmdesc = "Notificaciones del sistema";
      AV71Pgmname = "PELNORA018";
      context.Gx_err = (short)(0) ;
      edtavGnotsequencial_Enabled = 0;
      edtavGnotempcodigo_Enabled = 0;
      edtavGnotempruc_Enabled = 0;
      edtavAcoeshtml_Enabled = 0;
      edtavConteudonotificacao_Enabled = 0;
      edtavTotalregistros_Enabled = 0;
      edtavTotalpaginas_Enabled = 0;
   }

   /// <summary>
   /// Page parameter, read from the encrypted query string, from setparameters or from execute. Its
   /// value 8 switches on the received-CFE message.
   /// </summary>
   private short AV48pNotAcao ;
   private short wcpOAV48pNotAcao ;
   private short nGotPars ;
   /// <summary>
   /// Set to 1 by any failed AJAX validation, query-string check or hash check. Once it is
   /// non-zero, ExecuteStartEvent, RenderHtmlContent and the row dispatch in EVT3E2 do no further
   /// work.
   /// </summary>
   private short GxWebError ;
   /// <summary>
   /// The number of grid rows on the client, sent out in SendCloseFormHiddens and read back in
   /// STRUP3E0 or INITWEB.
   /// </summary>
   private short nRC_GXsfl_46 ;
   private short initialized ;
   private short gxajaxcallmode ;
   /// <summary>
   /// 1 after S112 has sent a row, reset to 0 when a record beyond the current window is seen.
   /// subgrddados_nextpage moves forward only while it is 0.
   /// </summary>
   private short GRDDADOS_nEOF ;
   private short A427NotAcao ;
   private short A428NotStatus ;
   private short wbEnd ;
   private short wbStart ;
   private short AV62GNotStatus ;
   private short AV63GNotAcao ;
   /// <summary>
   /// Guards PA3E2 so the query-string decryption and the combo filling happen once per page
   /// instance.
   /// </summary>
   private short nDonePA ;
   private short AV68FNotStatus ;
   private short AV11NotAcao ;
   private short AV30Mostrando2 ;
   private short subGrddados_Backcolorstyle ;
   private short AV26ObjUsrConsultar ;
   private short AV25ObjUsrIncluir ;
   private short AV27ObjUsrAlterar ;
   private short AV28ObjUsrExcluir ;
   private short AV34i ;
   private short subGrddados_Titlebackstyle ;
   private short subGrddados_Allowselection ;
   private short subGrddados_Allowhovering ;
   private short subGrddados_Allowcollapsing ;
   private short subGrddados_Collapsed ;
   private short nGXWrapped ;
   private short subGrddados_Backstyle ;
   /// <summary>
   /// 1-based index of the grid row being written or read. It starts at 1 and is padded to four
   /// digits in sGXsfl_46_idx for the control names.
   /// </summary>
   private short nGXsfl_46_idx=1 ;
   /// <summary>
   /// The grid page size. 0 means every row is shown, and E193E2 copies the page-size combo value
   /// into it.
   /// </summary>
   private int subGrddados_Rows ;
   private int subGrddados_Islastpage ;
   private int AV32PagAtual ;
   private int edtavGnotsequencial_Enabled ;
   private int edtavGnotempcodigo_Enabled ;
   private int edtavGnotempruc_Enabled ;
   private int edtavAcoeshtml_Enabled ;
   private int edtavConteudonotificacao_Enabled ;
   private int edtavTotalregistros_Enabled ;
   private int edtavTotalpaginas_Enabled ;
   private int subGrddados_Width ;
   private int GRDDADOS_nGridOutOfScope ;
   private int bttBtn_primeiro_Enabled ;
   private int bttBtn_anterior_Enabled ;
   private int bttBtn_proximo_Enabled ;
   private int bttBtn_ultimo_Enabled ;
   private int subGrddados_Titlebackcolor ;
   private int subGrddados_Allbackcolor ;
   private int subGrddados_Selectedindex ;
   private int subGrddados_Selectioncolor ;
   private int subGrddados_Hoveringcolor ;
   private int idxLst ;
   private int subGrddados_Backcolor ;
   private int edtavTotalpaginas_Backcolor ;
   private int edtavTotalregistros_Backcolor ;
   /// <summary>
   /// Zero-based offset of the first record on the current page. The paging helpers change it, and
   /// it travels in the hidden field GRDDADOS_nFirstRecordOnPage.
   /// </summary>
   private long GRDDADOS_nFirstRecordOnPage ;
   /// <summary>
   /// Number of rows the cursor returned in the last S112 run. It is part of the hidden-field hash
   /// together with AV33TotalPaginas.
   /// </summary>
   private long AV31TotalRegistros ;
   private long AV33TotalPaginas ;
   private long A1089NotSequencial ;
   private long A449NotEmpCodigo ;
   private long AV58GNotSequencial ;
   private long AV59GNotEmpCodigo ;
   /// <summary>
   /// Running record number inside the S112 loop. It is compared with the page window to decide
   /// which rows reach the grid.
   /// </summary>
   private long GRDDADOS_nCurrentRecord ;
   private long GRDDADOS_nRecordCount ;
   private long AV49Count ;
   private long AV65CodigoEmpresa ;
   private String gxfirstwebparm ;
   private String gxfirstwebparm_bkp ;
   private String sDynURL ;
   private String FormProcess ;
   private String bodyStyle ;
   private String GXKey ;
   private String GXEncryptionTmp ;
   /// <summary>
   /// The plain string whose encrypted hash is compared with the posted "hsh" value. It is rebuilt
   /// from the same prefix and totals on both the sending and the checking side.
   /// </summary>
   private String forbiddenHiddens ;
   private String sGXsfl_46_idx="0001" ;
   private String A444NotEmpRuc ;
   private String GX_FocusControl ;
   private String sPrefix ;
   private String lblTxtmensagem_Internalname ;
   private String lblTxtmensagem_Caption ;
   private String lblTxtmensagem_Jsonclick ;
   private String TempTags ;
   private String ClassString ;
   private String StyleString ;
   private String bttBtnvoltar_Internalname ;
   private String bttBtnvoltar_Jsonclick ;
   private String lblTxbtopo_Internalname ;
   private String lblTxbtopo_Jsonclick ;
   private String sStyleString ;
   private String sEvt ;
   private String EvtGridId ;
   private String EvtRowId ;
   private String sEvtType ;
   private String edtavGnotsequencial_Internalname ;
   private String edtavGnotempcodigo_Internalname ;
   private String AV60GNotEmpRuc ;
   private String edtavGnotempruc_Internalname ;
   private String edtavGnotdatahora_Internalname ;
   private String cmbavGnotstatus_Internalname ;
   private String cmbavGnotacao_Internalname ;
   private String edtavGnotdescricao_Internalname ;
   private String edtavAcoeshtml_Internalname ;
   private String edtavConteudonotificacao_Internalname ;
   private String GXDecQS ;
   private String cmbavFnotstatus_Internalname ;
   private String AV72Pgmdesc ;
   private String AV71Pgmname ;
   private String edtavTotalregistros_Internalname ;
   private String edtavTotalpaginas_Internalname ;
   private String edtavNotdatahoraini_Internalname ;
   private String edtavNotdatahorafin_Internalname ;
   private String cmbavNotacao_Internalname ;
   private String edtavNotdescricao_Internalname ;
   private String cmbavMostrando2_Internalname ;
   private String cmbavPagatual_Internalname ;
   private String hsh ;
   private String lblTxttitulo_Caption ;
   private String lblTxttitulo_Internalname ;
   private String AV66RucEmpresa ;
   private String scmdbuf ;
   private String lV6NotDescricao ;
   private String GXt_char1 ;
   private String bttBtn_primeiro_Class ;
   private String bttBtn_primeiro_Internalname ;
   private String bttBtn_anterior_Class ;
   private String bttBtn_anterior_Internalname ;
   private String bttBtn_proximo_Class ;
   private String bttBtn_proximo_Internalname ;
   private String bttBtn_ultimo_Class ;
   private String bttBtn_ultimo_Internalname ;
   private String tblTable1_Internalname ;
   private String divDivchamadapag_Internalname ;
   private String lblTxttitulo_Jsonclick ;
   private String bttBtnbuscar_Internalname ;
   private String bttBtnbuscar_Jsonclick ;
   private String subGrddados_Internalname ;
   private String subGrddados_Class ;
   private String subGrddados_Linesclass ;
   private String subGrddados_Header ;
   private String tblTablepaginacao_Internalname ;
   private String tblTable2_Internalname ;
   private String lblTextblock2_Internalname ;
   private String lblTextblock2_Jsonclick ;
   private String cmbavMostrando2_Jsonclick ;
   private String edtavTotalregistros_Jsonclick ;
   private String lblTextblock666_Internalname ;
   private String lblTextblock666_Jsonclick ;
   private String divSection1_Internalname ;
   private String tblArrumando_ie_Internalname ;
   private String bttBtn_primeiro_Jsonclick ;
   private String bttBtn_anterior_Jsonclick ;
   private String bttBtn_proximo_Jsonclick ;
   private String bttBtn_ultimo_Jsonclick ;
   private String tblTable3_Internalname ;
   private String lblTextblock3_Internalname ;
   private String lblTextblock3_Jsonclick ;
   private String cmbavPagatual_Jsonclick ;
   private String edtavTotalpaginas_Jsonclick ;
   private String tblTable4_Internalname ;
   private String lblTxtnotstatus_Internalname ;
   private String lblTxtnotstatus_Jsonclick ;
   private String lblTxtnotdatahoraini_Internalname ;
   private String lblTxtnotdatahoraini_Jsonclick ;
   private String lblTxtnotdatahorafin_Internalname ;
   private String lblTxtnotdatahorafin_Jsonclick ;
   private String lblTxtnotacao_Internalname ;
   private String lblTxtnotacao_Jsonclick ;
   private String cmbavFnotstatus_Jsonclick ;
   private String edtavNotdatahoraini_Jsonclick ;
   private String edtavNotdatahorafin_Jsonclick ;
   private String cmbavNotacao_Jsonclick ;
   private String lblTxtnotdescricao_Internalname ;
   private String lblTxtnotdescricao_Jsonclick ;
   private String edtavNotdescricao_Jsonclick ;
   private String sGXsfl_46_fel_idx="0001" ;
   private String ROClassString ;
   private String edtavGnotsequencial_Jsonclick ;
   private String edtavGnotempcodigo_Jsonclick ;
   private String edtavGnotempruc_Jsonclick ;
   private String edtavGnotdatahora_Jsonclick ;
   private String GXCCtl ;
   private String cmbavGnotstatus_Jsonclick ;
   private String cmbavGnotacao_Jsonclick ;
   private String edtavGnotdescricao_Jsonclick ;
   private String edtavAcoeshtml_Jsonclick ;
   private String edtavConteudonotificacao_Jsonclick ;
   private DateTime A457NotDataHora ;
   private DateTime AV61GNotDataHora ;
   private DateTime AV37NotDataHoraIni ;
   private DateTime AV38NotDataHoraFin ;
   private DateTime Gx_date ;
   private bool entryPointCalled ;
   private bool toggleJsOutput ;
   /// <summary>
   /// True when the user type in VariaveisGlobais is "A". It is passed to the cursor and sent with
   /// a signed token.
   /// </summary>
   private bool AV35isUsuarioCorporativo ;
   private bool wbLoad ;
   private bool bGXsfl_46_Refreshing=false ;
   private bool Rfr0gs ;
   private bool wbErr ;
   private bool gxdyncontrolsrefreshing ;
   private bool returnInSub ;
   private bool n429NotDescricao ;
   private bool n444NotEmpRuc ;
   private bool n449NotEmpCodigo ;
   private bool n457NotDataHora ;
   /// <summary>
   /// Keeps the E193E2 body from running more than once per page instance.
   /// </summary>
   private bool gx_refresh_fired ;
   private String AV43AcoesHTML ;
   private String AV52BaseBtnHTML ;
   private String AV46btnLidaHTML ;
   private String AV47btnAbrirHTML ;
   private String AV51auxHTML ;
   private String A429NotDescricao ;
   private String AV64GNotDescricao ;
   private String AV19ConteudoNotificacao ;
   private String AV6NotDescricao ;
   private String AV50Mensagem ;
   private GXWebGrid GrddadosContainer ;
   private GXWebRow GrddadosRow ;
   private GXWebColumn GrddadosColumn ;
   private IGxDataStore dsDefault ;
   private GXCombobox cmbavFnotstatus ;
   private GXCombobox cmbavNotacao ;
   private GXCombobox cmbavGnotstatus ;
   private GXCombobox cmbavGnotacao ;
   private GXCombobox cmbavMostrando2 ;
   private GXCombobox cmbavPagatual ;
   /// <summary>
   /// Provider for cursor H003E2, built in initialize over the one-slot buffer arrays that S112
   /// reads.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private String[] H003E2_A429NotDescricao ;
   private bool[] H003E2_n429NotDescricao ;
   private String[] H003E2_A444NotEmpRuc ;
   private bool[] H003E2_n444NotEmpRuc ;
   private long[] H003E2_A449NotEmpCodigo ;
   private bool[] H003E2_n449NotEmpCodigo ;
   private short[] H003E2_A428NotStatus ;
   private short[] H003E2_A427NotAcao ;
   private DateTime[] H003E2_A457NotDataHora ;
   private bool[] H003E2_n457NotDataHora ;
   private long[] H003E2_A1089NotSequencial ;
   private msglist BackMsgLst ;
   private msglist LclMsgLst ;
   private IGxSession AV22WebSession ;
   private GXWebForm Form ;
   private SdtSDTBread AV21SDTBRead ;
   private SdtVariaveisGlobais AV20VariaveisGlobais ;
};

}
