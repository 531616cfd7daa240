/*
 * Serves a page for listing, adding and removing the codes attached to one item, keyed by an
 * invoice hash. webExecute runs createObjects, initialize and INITWEB. PAGX2 checks the encrypted
 * query string and reads HashCFE, ParFormatoV232 and CadIteCodigo. STRUPGX0 runs the Start event
 * E15GX2 and reads posted grid rows, EVTGX2 maps the posted event name to a handler, and RFGX2
 * redraws the grid. The list AV10SDTDIGItemCodigos is the shared state: it is kept as XML in the
 * session under a per-hash key, posted back as a hidden field and, when the item code is nonzero,
 * written through codigosdelitem.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class whose AV, A and control fields are filled while one request is handled. They reach
   /// the browser through AssignAttri, AssignProp and hidden fields, and return in the next post.
   /// </summary>
   public class renvivel068 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction with its own context. IsMain is true, so cleanup closes the
      /// connections this page opened.
      /// </summary>
      public renvivel068( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Construction inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public renvivel068( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry: stores the three page parameters in their AV fields and renders the
      /// page. ExecutePrivate clears isStatic and calls webExecute.
      /// </summary>
      public void execute( string aP0_HashCFE ,
                           string aP1_ParFormatoV232 ,
                           long aP2_CadIteCodigo )
      {
         this.AV13HashCFE = aP0_HashCFE;
         this.AV19ParFormatoV232 = aP1_ParFormatoV232;
         this.AV24CadIteCodigo = aP2_CadIteCodigo;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combos and the checkbox. It must run before initialize, which sets
      /// Enabled and Visible on these same objects and would otherwise find them unset.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfeitecodtpocodigo = new GXCombobox();
         cmbavCfeitecodcodigo = new GXCombobox();
         chkavIsbuscoudadoscombo = new GXCheckbox();
         cmbavNovosimnao = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first parameter and returns early for the ajax entry points
      /// that answer on their own. Every path except a plain page request sets GxWebError to 1 when
      /// IsValidAjaxCall rejects the call.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read under the name HashCFE. A copy is kept before
            // DecryptAjaxCall, so a normal page request can restore the undecrypted value for
            // PAGX2.
            gxfirstwebparm = GetFirstPar( "HashCFE");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is handled entirely by dyncall with the next parameter, and no
            // page is built.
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
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For ajax events the first parameter is read again after validation, so later
               // steps see the HashCFE value rather than the event marker.
               gxfirstwebparm = GetFirstPar( "HashCFE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "HashCFE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcodigos") == 0 )
            {
               // New-row requests for the grid are answered by gxnrGridcodigos_newrow_invoke
               // alone, without rendering the page.
               gxnrGridcodigos_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcodigos") == 0 )
            {
               // Grid refresh requests are answered by gxgrGridcodigos_refresh_invoke alone, which
               // returns a JSON response.
               gxgrGridcodigos_refresh_invoke();
               return  ;
            }
            else
            {
               // Plain page requests are validated with IsValidAjaxCall(false), and the first
               // parameter goes back to its undecrypted form.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         // When the client cannot use local storage, the current URL is pushed to the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a request for new grid rows. The row count and the starting index come from the
      /// request, and the rows are sent back as JSON after validation.
      /// </summary>
      protected void gxnrGridcodigos_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal point. Rounding to 18 decimal places
         // keeps any fraction, so the int cast truncates it: "3" gives 3 and "2.7" gives 2.
         nRC_GXsfl_39 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_39"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_39_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_39_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_39_idx = GetPar( "sGXsfl_39_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridcodigos_newrow( ) ;
         /* End function gxnrGridcodigos_newrow_invoke */
      }

      /// <summary>
      /// Answers an ajax grid refresh. The five values RFGX2 depends on are taken from request
      /// parameters rather than from hidden fields, the call is validated, and the redrawn grid is
      /// returned as JSON.
      /// </summary>
      protected void gxgrGridcodigos_refresh_invoke( )
      {
         AV15isBuscouDadosCombo = StringUtil.StrToBool( GetPar( "isBuscouDadosCombo"));
         AV23ParFormatoV233 = GetPar( "ParFormatoV233");
         AV33empRuc = GetPar( "empRuc");
         AV13HashCFE = GetPar( "HashCFE");
         AV19ParFormatoV232 = GetPar( "ParFormatoV232");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The fields were assigned just above, so RFGX2, which reads the fields rather than these
         // arguments, sees the same values.
         gxgrGridcodigos_refresh( AV15isBuscouDadosCombo, AV23ParFormatoV233, AV33empRuc, AV13HashCFE, AV19ParFormatoV232) ;
         GXKey = Crypto.GetSiteKey( ) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Crypto.GetSiteKey( ) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGridcodigos_refresh_invoke */
      }

      /// <summary>
      /// Request pipeline: objects and defaults first, then INITWEB. For non-ajax requests the
      /// master page then renders, and cleanup runs last in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given this page as its data area. Its
            // webExecute drives the rendering of the full page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Unless a redirect is pending, the JSON response is written. A pending redirect
               // instead writes headers, redirects to context.wjLoc and dispatches the queued ajax
               // commands.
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
      /// Called to run the start phase: PAGX2 always, STARTGX2 only for a non-ajax request without
      /// error. It returns 1 for ajax mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAGX2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTGX2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the main form. The form action is an encrypted
      /// self-link carrying the three page parameters, and PAGX2 verifies it on the next request.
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A form background image is added only when Form.Background is non-blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( ) ;
         // The plain text is the page name followed by the comma-separated parameters, with the
         // item code written without padding. For example, hash "h1", format "N" and item 7 give
         // "renvivel068.aspxh1,N,7". A 6-character checksum is appended before encryption with the
         // site key.
         GXEncryptionTmp = "renvivel068.aspx" + UrlEncode(StringUtil.RTrim(AV13HashCFE)) + "," + UrlEncode(StringUtil.RTrim(AV19ParFormatoV232)) + "," + UrlEncode(StringUtil.LTrimStr(AV24CadIteCodigo,10,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" "+"tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel068.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\" "+" disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey from the site key; no hashes are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
      }

      /// <summary>
      /// Writes the hidden fields the next post needs: the code list, the grid row count, the page
      /// variables and the key fields read by the type-combo event. Some values are paired with a
      /// gxhash_ field produced by GetSecureSignedToken over the same formatted value.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            // The list goes out as JSON for ajax requests and as a hidden SDT field otherwise.
            // STRUPGX0 reads it back under the name "Sdtdigitemcodigos" on the next POST.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdigitemcodigos", AV10SDTDIGItemCodigos);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdigitemcodigos", AV10SDTDIGItemCodigos);
         }
         // Row count of the grid. STRUPGX0 uses it to know how many posted rows to read back, so
         // it must match the rows actually rendered.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_39), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARFORMATOV233", AV23ParFormatoV233);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV233", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ParFormatoV233, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIGITEMCODIGOS", AV10SDTDIGItemCodigos);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIGITEMCODIGOS", AV10SDTDIGItemCodigos);
         }
         GxWebStd.gx_hidden_field( context, "vCADITECODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24CadIteCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV33empRuc));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33empRuc, "")), context));
         GxWebStd.gx_hidden_field( context, "vSESSIONDIGCODITENS", AV14SessionDigCodItens);
         GxWebStd.gx_hidden_field( context, "vHASHCFE", AV13HashCFE);
         GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13HashCFE, "")), context));
         // The current A-prefixed row fields are posted with the page. The
         // VCFEITECODTPOCODIGO.CLICK event lists EMPRUC, CADITECODIGO, CADITEGTINSEQ,
         // CADITEGTINTIPO and CADITEGTINCOD among its inputs.
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_hidden_field( context, "CADITECODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A541CadIteCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CADITEGTINSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2272CadIteGtinSeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CADITEGTINTIPO", A2270CadIteGtinTipo);
         GxWebStd.gx_hidden_field( context, "CADITEGTINCOD", A2271CadIteGtinCod);
         GxWebStd.gx_hidden_field( context, "vPARFORMATOV232", AV19ParFormatoV232);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV232", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ParFormatoV232, "")), context));
      }

      /// <summary>
      /// Order matters: page hiddens first, then focus, encryption key, security token, component
      /// objects, server commands and state, and finally the form close and scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands() ;
         SendState() ;
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body container and its content only outside ajax mode and when no web error was
      /// flagged. WEGX2 produces the content.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEGX2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are handled by EVTGX2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTGX2( ) ;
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
      /// Builds the same encrypted self-link as the form action in RenderHtmlOpenForm, so both
      /// carry identical parameters and checksum.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         GXEncryptionTmp = "renvivel068.aspx" + UrlEncode(StringUtil.RTrim(AV13HashCFE)) + "," + UrlEncode(StringUtil.RTrim(AV19ParFormatoV232)) + "," + UrlEncode(StringUtil.LTrimStr(AV24CadIteCodigo,10,0));
         return formatLink("renvivel068.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override String GetPgmname( )
      {
         return "RENVIVEL068" ;
      }

      public override String GetPgmdesc( )
      {
         return "Códigos del ítem" ;
      }

      /// <summary>
      /// Page layout entry. The first call (wbLoad false) writes the message list, the container
      /// div and the message label, and starts the table chain. Later calls pass false down the
      /// chain, so only the grid-closing step can still produce output.
      /// </summary>
      protected void WBGX0( )
      {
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
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio Popup", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL068.htm");
            // Starts a nested chain. Each wb_tableN method writes its opening markup and calls the
            // next one, and each matching method ending in "e" writes the closing markup and hands
            // back to the enclosing table. The last step closes the grid and then the outer table.
            wb_table1_4_GX2( true) ;
         }
         else
         {
            wb_table1_4_GX2( false) ;
         }
      }

      /// <summary>
      /// Closes the outer table and writes the Volver button. Its click posts "E'VOLTAR'.", which
      /// EVTGX2 maps to E13GX2.
      /// </summary>
      protected void wb_table1_4_GX2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL068.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbEnd is 39 only after RFGX2 has loaded every row. The grid is closed once and wbEnd is
         // reset to 0 so later calls skip this block.
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridcodigosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // AV37GXV1 takes the index after the last rendered row.
                  AV37GXV1 = nGXsfl_39_idx;
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GridcodigosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcodigos", GridcodigosContainer, subGridcodigos_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridcodigosContainerData", GridcodigosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GridcodigosContainerDataV", GridcodigosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridcodigosContainerDataV\""+" value='"+GridcodigosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the layout as written, so later WBGX0 calls do not repeat it.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render counters and metadata, then runs STRUPGX0, which runs the Start event
      /// and, on POST, reads the posted values.
      /// </summary>
      protected void STARTGX2( )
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
         Form.Meta.addItem("description", "Códigos del ítem", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPGX0( ) ;
      }

      /// <summary>
      /// Server-side sequence: STARTGX2 (Start event and posted values), then EVTGX2 for the posted
      /// event.
      /// </summary>
      protected void WSGX2( )
      {
         STARTGX2( ) ;
         EVTGX2( ) ;
      }

      /// <summary>
      /// Decodes _EventName. The first character is the type, and only type "E" is dispatched. A
      /// trailing "." marks a page event, as in "EENTER." giving ENTER. Grid events end in a
      /// 4-digit row number, as in "EVEXCLUIR.CLICK.0002": the last four characters give row 2 and
      /// the rest, with its "." removed, names the event.
      /// </summary>
      protected void EVTGX2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is pending, a handler has already requested a
            // return, or reading posted values flagged an error.
            if ( ( ! context.WillRedirect( ) && context.nUserReturn != 1 ) && ( ! ( wbErr ) ) )
            {
               /* After run event */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type "M" is ignored, and every other non-"E" type is also left unhandled apart
                  // from wbHandled being set below.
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
                              // ENTER runs E11GX2 only when reading the posted inputs raised no
                              // conversion error.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E11GX2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NUEVO'") == 0 )
                           {
                              // The Nuevo button runs E12GX2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12GX2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13GX2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VCFEITECODTPOCODIGO.CLICK") == 0 )
                           {
                              // A change in the type combo runs E14GX2, which reloads the code
                              // combo for that type.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14GX2 ();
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
                           // Splits off the 4-digit row suffix. The event name left over keeps its
                           // trailing ".", which is checked again further down.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "GRIDCODIGOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) )
                           {
                              // The suffix becomes the row index, so "0002" gives 2. The row's
                              // control names are rebuilt with SubsflControlProps_392, and the
                              // row's posted values are loaded into the matching list item.
                              nGXsfl_39_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
                              SubsflControlProps_392( ) ;
                              AV37GXV1 = nGXsfl_39_idx;
                              // Only positions 1 through Count are touched, so a row index outside
                              // the list leaves the collection unchanged. The matching item also
                              // becomes CurrentItem, which the delete handler E16GX2 relies on.
                              if ( ( AV10SDTDIGItemCodigos.Count >= AV37GXV1 ) && ( AV37GXV1 > 0 ) )
                              {
                                 AV10SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1));
                                 AV8Excluir = cgiGet( edtavExcluir_Internalname);
                                 ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodtpocodigo = cgiGet( edtavCtlcfeitecodtpocodigo_Internalname);
                                 ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodcodigo = cgiGet( edtavCtlcfeitecodcodigo_Internalname);
                                 // The hidden sequence column must parse to a value from 0 to
                                 // 9999999999. Outside that range an error message is added, focus
                                 // moves to the field, wbErr is set and the item's sequence
                                 // becomes 0.
                                 if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                                 {
                                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEGTINSEQ");
                                    GX_FocusControl = edtavCtlcaditegtinseq_Internalname;
                                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                    wbErr = true;
                                    ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq = 0;
                                 }
                                 else
                                 {
                                    ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                                 }
                              }
                              // The row check can set GxWebError, which stops event handling for
                              // this request.
                              CheckSecurityRowGX39( sGXsfl_39_idx) ;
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
                                    /* Execute user event: Start */
                                    E15GX2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VEXCLUIR.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // Delete link for a row. E16GX2 removes the CurrentItem chosen
                                    // above from the list.
                                    E16GX2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // Refresh on a row runs E17GX2, which returns early if it
                                    // already ran in this request.
                                    E17GX2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDCODIGOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E18GX2 ();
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
                     // Any event of a non-"M" type is marked handled, even when no branch matched
                     // its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closing phase: unless a redirect is pending, the grid is redrawn through Refresh, and in
      /// wrapped mode the form is closed.
      /// </summary>
      protected void WEGX2( )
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
      /// Runs once per instance, guarded by nDonePA. It verifies and decodes the query string,
      /// reads the page parameters, sets up the web controls and puts focus on the type combo.
      /// </summary>
      protected void PAGX2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( ) ;
            // Only a non-empty query string on a plain, error-free request is decrypted. Ajax
            // calls carry their values in other parameters.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted query string must end in a 6-character checksum of everything
               // before it and must start with the page name "renvivel068.aspx". If either check
               // fails, the request gets a 403 and no parameters are read, so a link built for
               // another page or edited by hand is refused.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel068.aspx")), "renvivel068.aspx") != 0 ) )
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
               else
               {
                  // This keeps only the parameter list. It drops the 6-character checksum at the
                  // end, then the leading page name. For example, "renvivel068.aspxabc,S,42" followed
                  // by its checksum leaves "abc,S,42".
                  SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel068.aspx"))));
               }
            }
            // For a fresh non-ajax request, the first parameter is HashCFE, and the other two are
            // read only when that value is not "viewer".
            if ( ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "HashCFE");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  // Each parameter is also sent back with a signed gxhash_ token computed over its
                  // formatted value.
                  AV13HashCFE = gxfirstwebparm;
                  AssignAttri("", false, "AV13HashCFE", AV13HashCFE);
                  GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13HashCFE, "")), context));
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV19ParFormatoV232 = GetPar( "ParFormatoV232");
                     AssignAttri("", false, "AV19ParFormatoV232", AV19ParFormatoV232);
                     GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV232", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ParFormatoV232, "")), context));
                     // The item code is parsed with "." as the decimal point and cast to long
                     // after rounding to 18 decimal places, which keeps any fraction until the
                     // cast.
                     AV24CadIteCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "CadIteCodigo"), "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV24CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV24CadIteCodigo), 10, 0));
                  }
               }
               if ( toggleJsOutput )
               {
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // On a full page load the cursor starts in the type combo.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavCfeitecodtpocodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty; the many calls to it have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Sends grid rows starting at nGXsfl_39_idx for as long as it does not exceed nRC_GXsfl_39,
      /// then returns the grid container as JSON.
      /// </summary>
      protected void gxnrGridcodigos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_392( ) ;
         while ( nGXsfl_39_idx <= nRC_GXsfl_39 )
         {
            sendrow_392( ) ;
            sendsecurityrow_392( ) ;
            nGXsfl_39_idx = ((subGridcodigos_Islastpage==1)&&(nGXsfl_39_idx+1>subGridcodigos_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcodigosContainer)) ;
         /* End function gxnrGridcodigos_newrow */
      }

      /// <summary>
      /// The arguments shadow the fields of the same names but are not used. RFGX2 reads the
      /// fields, which the invoke method has already set.
      /// </summary>
      protected void gxgrGridcodigos_refresh( bool AV15isBuscouDadosCombo ,
                                              string AV23ParFormatoV233 ,
                                              string AV33empRuc ,
                                              string AV13HashCFE ,
                                              string AV19ParFormatoV232 )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Record position is reset before the redraw.
         GRIDCODIGOS_nCurrentRecord = 0;
         RFGX2( ) ;
         /* End function gxgrGridcodigos_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests only, the formula defaults are reapplied and the combo values fixed up.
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
      /// Each combo variable is replaced with what getValidValue returns for it, and only when that
      /// combo has items. An empty combo leaves its variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCfeitecodtpocodigo.ItemCount > 0 )
         {
            AV7CFEIteCodTpoCodigo = cmbavCfeitecodtpocodigo.getValidValue(AV7CFEIteCodTpoCodigo);
            AssignAttri("", false, "AV7CFEIteCodTpoCodigo", AV7CFEIteCodTpoCodigo);
         }
         if ( cmbavCfeitecodcodigo.ItemCount > 0 )
         {
            AV6CFEIteCodCodigo = cmbavCfeitecodcodigo.getValidValue(AV6CFEIteCodCodigo);
            AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
         }
         // Round-trips the checkbox flag through its string form and reassigns it to the client.
         AV15isBuscouDadosCombo = StringUtil.StrToBool( StringUtil.BoolToStr( AV15isBuscouDadosCombo));
         AssignAttri("", false, "AV15isBuscouDadosCombo", AV15isBuscouDadosCombo);
         if ( cmbavNovosimnao.ItemCount > 0 )
         {
            AV34NovoSimNao = cmbavNovosimnao.getValidValue(AV34NovoSimNao);
            AssignAttri("", false, "AV34NovoSimNao", AV34NovoSimNao);
         }
      }

      /// <summary>
      /// Redraws the grid through RFGX2. In full ajax mode the footer step follows.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFGX2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Defaults applied before a grid refresh: both combos enabled, the three helper controls
      /// hidden, and every grid column disabled. The hidden helpers are still rendered, so their
      /// values post back.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         /* Output Start */
         cmbavCfeitecodcodigo.Enabled = 1;
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeitecodcodigo.Enabled), 5, 0), true);
         cmbavCfeitecodtpocodigo.Enabled = 1;
         AssignProp("", false, cmbavCfeitecodtpocodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeitecodtpocodigo.Enabled), 5, 0), true);
         // Icon markup kept in variables. AV8Excluir is the value shown in the grid's first
         // column, the delete link.
         AV5Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV8Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         AV32Eliminar = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         chkavIsbuscoudadoscombo.Visible = 0;
         AssignProp("", false, chkavIsbuscoudadoscombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsbuscoudadoscombo.Visible), 5, 0), true);
         cmbavNovosimnao.Visible = 0;
         AssignProp("", false, cmbavNovosimnao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavNovosimnao.Visible), 5, 0), true);
         edtavExcluir_Enabled = 0;
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcaditegtinseq_Enabled = 0;
         /* Output End */
      }

      /// <summary>
      /// Redraw order: clear old rows in ajax mode, run the Refresh event E17GX2, set the container
      /// properties, fix the combos, then load every row with E18GX2. WBGX0 then closes the grid.
      /// Loading is skipped when a redirect or a return is pending.
      /// </summary>
      protected void RFGX2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcodigosContainer.ClearRows();
         }
         wbStart = 39;
         // E17GX2 runs before the rows are loaded, so a code added through the popup is already in
         // the code combo when the grid is written.
         E17GX2 ();
         nGXsfl_39_idx = 1;
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
         bGXsfl_39_Refreshing = true;
         GridcodigosContainer.AddObjectProperty("GridName", "Gridcodigos");
         GridcodigosContainer.AddObjectProperty("CmpContext", "");
         GridcodigosContainer.AddObjectProperty("InMasterPage", "false");
         GridcodigosContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcodigosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcodigosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcodigosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Backcolorstyle), 1, 0, ".", "")));
         GridcodigosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Width), 9, 0, ".", "")));
         // Page size is set from subGridcodigos_fnc_Recordsperpage, which returns -1.
         GridcodigosContainer.PageSize = subGridcodigos_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
         {
            SubsflControlProps_392( ) ;
            E18GX2 ();
            // wbEnd 39 tells WBGX0 and its table chain that all rows are loaded and the grid can
            // be closed.
            wbEnd = 39;
            WBGX0( ) ;
         }
         bGXsfl_39_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesGX2( )
      {
      }

      /// <summary>
      /// Refreshes GXKey only; it sets no error.
      /// </summary>
      protected void CheckSecurityRowGX39( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( ) ;
      }

      /// <summary>
      /// Paging helpers that return the fixed value -1.
      /// </summary>
      protected int subGridcodigos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcodigos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcodigos_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGridcodigos_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Same defaults as initialize_formulas, followed by a combo fix-up.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         /* Output Start */
         cmbavCfeitecodcodigo.Enabled = 1;
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeitecodcodigo.Enabled), 5, 0), true);
         cmbavCfeitecodtpocodigo.Enabled = 1;
         AssignProp("", false, cmbavCfeitecodtpocodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeitecodtpocodigo.Enabled), 5, 0), true);
         AV5Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV8Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         AV32Eliminar = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         edtavIndexof_Visible = 0;
         AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
         chkavIsbuscoudadoscombo.Visible = 0;
         AssignProp("", false, chkavIsbuscoudadoscombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsbuscoudadoscombo.Visible), 5, 0), true);
         cmbavNovosimnao.Visible = 0;
         AssignProp("", false, cmbavNovosimnao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavNovosimnao.Visible), 5, 0), true);
         edtavExcluir_Enabled = 0;
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcaditegtinseq_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs on every request before the posted values are read. Before-start formulas first, then
      /// the Start event E15GX2 with wbGlbDoneStart 0, then, on POST, the list, grid rows and page
      /// variables from the form.
      /// </summary>
      protected void STRUPGX0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E15GX2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdigitemcodigos"), AV10SDTDIGItemCodigos);
            /* Read variables values. */
            nRC_GXsfl_39 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."), 18, MidpointRounding.ToEven));
            // Number of grid rows the client posted. It bounds the loop that reads each row back.
            nRC_GXsfl_39 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."), 18, MidpointRounding.ToEven));
            // Walks the posted rows from 1 to nRC_GXsfl_39. With 3 rows it reads suffixes 0001,
            // 0002 and 0003, building names such as CTLCADITEGTINSEQ_0002 and copying each row's
            // posted values into the list item at the same position.
            nGXsfl_39_fel_idx = 0;
            while ( nGXsfl_39_fel_idx < nRC_GXsfl_39 )
            {
               nGXsfl_39_fel_idx = ((subGridcodigos_Islastpage==1)&&(nGXsfl_39_fel_idx+1>subGridcodigos_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_fel_idx+1);
               sGXsfl_39_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_392( ) ;
               AV37GXV1 = nGXsfl_39_fel_idx;
               // Rows beyond the list size, or at position 0, are skipped.
               if ( ( AV10SDTDIGItemCodigos.Count >= AV37GXV1 ) && ( AV37GXV1 > 0 ) )
               {
                  AV10SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1));
                  AV8Excluir = cgiGet( edtavExcluir_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodtpocodigo = cgiGet( edtavCtlcfeitecodtpocodigo_Internalname);
                  ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodcodigo = cgiGet( edtavCtlcfeitecodcodigo_Internalname);
                  // Same 0 to 9999999999 range check as in EVTGX2 for the hidden sequence column.
                  if ( ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCADITEGTINSEQ");
                     GX_FocusControl = edtavCtlcaditegtinseq_Internalname;
                     wbErr = true;
                     ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq = 0;
                  }
                  else
                  {
                     ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcaditegtinseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
               }
               // A row check error stops reading further rows and leaves the remaining variables
               // unread.
               CheckSecurityRowGX39( sGXsfl_39_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted, the row index is reset to the first row.
            if ( nGXsfl_39_fel_idx == 0 )
            {
               nGXsfl_39_idx = 1;
               sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
               SubsflControlProps_392( ) ;
            }
            nGXsfl_39_fel_idx = 1;
            /* Read saved values. */
            cmbavCfeitecodtpocodigo.Name = cmbavCfeitecodtpocodigo_Internalname;
            // The combo selections are read back from the form into their variables.
            cmbavCfeitecodtpocodigo.CurrentValue = cgiGet( cmbavCfeitecodtpocodigo_Internalname);
            AV7CFEIteCodTpoCodigo = cgiGet( cmbavCfeitecodtpocodigo_Internalname);
            AssignAttri("", false, "AV7CFEIteCodTpoCodigo", AV7CFEIteCodTpoCodigo);
            cmbavCfeitecodcodigo.Name = cmbavCfeitecodcodigo_Internalname;
            cmbavCfeitecodcodigo.CurrentValue = cgiGet( cmbavCfeitecodcodigo_Internalname);
            AV6CFEIteCodCodigo = cgiGet( cmbavCfeitecodcodigo_Internalname);
            AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
            // The hidden edit position must be an integer from 0 to 9999. Outside that range an
            // error is flagged and the position becomes 0, which E11GX2 treats as adding a new
            // code.
            if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
               GX_FocusControl = edtavIndexof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9IndexOf = 0;
               AssignAttri("", false, "AV9IndexOf", StringUtil.LTrimStr( (decimal)(AV9IndexOf), 4, 0));
            }
            else
            {
               AV9IndexOf = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV9IndexOf", StringUtil.LTrimStr( (decimal)(AV9IndexOf), 4, 0));
            }
            // Reads back the hidden checkbox flag that E15GX2 uses to decide whether to fetch the
            // code types.
            AV15isBuscouDadosCombo = StringUtil.StrToBool( cgiGet( chkavIsbuscoudadoscombo_Internalname));
            AssignAttri("", false, "AV15isBuscouDadosCombo", AV15isBuscouDadosCombo);
            cmbavNovosimnao.Name = cmbavNovosimnao_Internalname;
            cmbavNovosimnao.CurrentValue = cgiGet( cmbavNovosimnao_Internalname);
            AV34NovoSimNao = cgiGet( cmbavNovosimnao_Internalname);
            AssignAttri("", false, "AV34NovoSimNao", AV34NovoSimNao);
            GXKey = Crypto.GetSiteKey( ) ;
         }
         else
         {
            // On GET nothing is read from the form.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event, then returns early if the handler requested it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E15GX2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads the format flag and company, fills the type combo, loads the code
      /// list from the session or from pdig050, applies the format filter, sets the session key and
      /// sets the help captions.
      /// </summary>
      protected void E15GX2( )
      {
         /* Start Routine */
         returnInSub = false;
         // GXt_char1 is an out argument, so the "N" set in initialize is replaced by whatever
         // pcfe171 returns.
         GXt_char1 = AV23ParFormatoV233;
         new pcfe171(context ).execute( out  GXt_char1) ;
         AV23ParFormatoV233 = GXt_char1;
         AssignAttri("", false, "AV23ParFormatoV233", AV23ParFormatoV233);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV233", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ParFormatoV233, "")), context));
         // pnuc004 fills the shared variables object, and the company RUC is taken from it and
         // signed like the other page parameters.
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         AV33empRuc = AV35VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV33empRuc", AV33empRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33empRuc, "")), context));
         AV17SessionTiposDeCodigo = "TiposDeCodigo"+AV13HashCFE;
         // The code types are fetched only when the flag is false. The flag round-trips in a
         // hidden checkbox, so later postbacks reuse the page's state instead of reading the code types
         // again.
         if ( ! AV15isBuscouDadosCombo )
         {
            AV15isBuscouDadosCombo = true;
            AssignAttri("", false, "AV15isBuscouDadosCombo", AV15isBuscouDadosCombo);
            GXt_objcol_SdtSDTTiposDeCodigo_item2 = AV16SDTTiposDeCodigo;
            // dp_tiposdecodigo returns the code types into a temporary collection, which then
            // replaces AV16SDTTiposDeCodigo.
            new dp_tiposdecodigo(context ).execute(  "",  "",  1,  0, out  GXt_objcol_SdtSDTTiposDeCodigo_item2) ;
            AV16SDTTiposDeCodigo = GXt_objcol_SdtSDTTiposDeCodigo_item2;
         }
         // The type combo is rebuilt on every request: an empty first entry, then each type's
         // sigla as both value and text. With types A and B the entries are "", "A" and "B".
         cmbavCfeitecodtpocodigo.removeAllItems();
         cmbavCfeitecodtpocodigo.addItem("", "", 0);
         AV41GXV5 = 1;
         while ( AV41GXV5 <= AV16SDTTiposDeCodigo.Count )
         {
            AV18Item = ((SdtSDTTiposDeCodigo_item)AV16SDTTiposDeCodigo.Item(AV41GXV5));
            cmbavCfeitecodtpocodigo.addItem(AV18Item.gxTpr_Tipcodsigla, AV18Item.gxTpr_Tipcodsigla, 0);
            AV41GXV5 = (int)(AV41GXV5+1);
         }
         // The list is cleared, then loaded from the session under AV14SessionDigCodItens when
         // that entry is non-blank, or otherwise from pdig050 for the item code.
         AV10SDTDIGItemCodigos.Clear();
         gx_BV39 = true;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WebSession.Get(AV14SessionDigCodItens))) )
         {
            AV10SDTDIGItemCodigos.FromXml(AV12WebSession.Get(AV14SessionDigCodItens), null, "SDTDIGItemCodigos", "");
            gx_BV39 = true;
         }
         else
         {
            new pdig050(context ).execute(  AV24CadIteCodigo, out  AV10SDTDIGItemCodigos) ;
            gx_BV39 = true;
         }
         // When ParFormatoV232 is "N", the "ARCE" entry is removed from the type combo.
         if ( StringUtil.StrCmp(AV19ParFormatoV232, "N") == 0 )
         {
            cmbavCfeitecodtpocodigo.removeItem("ARCE");
         }
         GX_FocusControl = cmbavCfeitecodtpocodigo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // Clears any message from a previous action.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The per-invoice session key is the fixed prefix plus the hash. A hash "ab12" gives
         // "Digitacao_SDTDIGItemCodigos_ab12".
         AV14SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_" + AV13HashCFE;
         AssignAttri("", false, "AV14SessionDigCodItens", AV14SessionDigCodItens);
         // The list is reloaded from the per-invoice key. When that key holds a list, it replaces
         // the collection filled above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WebSession.Get(AV14SessionDigCodItens))) )
         {
            AV10SDTDIGItemCodigos.FromXml(AV12WebSession.Get(AV14SessionDigCodItens), null, "SDTDIGItemCodigos", "");
         }
         gx_BV39 = true;
         // A style rule is appended to the head markup for the dynamic error box.
         Form.Headerrawhtml += "<style>.erro_dinamico { width: 600px; margin: 5px auto; } </style>";
         lblTxbajuda2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">Si fue seleccionado un tipo de código obligatoriamente deberá informar el Código de acuerdo al tipo de codificación indicado.</span></i>";
         AssignProp("", false, lblTxbajuda2_Internalname, "Caption", lblTxbajuda2_Caption, true);
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:320px;\">Obligatorio para productos identificados por Código de Barras</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
      }

      /// <summary>
      /// Runs the Enter event, then returns early if the handler requested it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11GX2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event: adds a new code, or changes the one at AV9IndexOf, after validation. It then
      /// saves the list to the session and clears the inputs.
      /// </summary>
      protected void E11GX2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // Both the type and the code must be non-blank after trimming. Otherwise only a message
         // is shown and the list is not touched.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CFEIteCodTpoCodigo)) || String.IsNullOrEmpty(StringUtil.RTrim( AV6CFEIteCodCodigo)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "El tipo de código y el código son obligatorios",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // pnuc713 checks the trimmed type and code against the format flag. A false isValid
            // shows the returned description.
            new pnuc713(context ).execute(  StringUtil.Trim( AV7CFEIteCodTpoCodigo),  StringUtil.Trim( AV6CFEIteCodCodigo),  AV23ParFormatoV233, out  AV20isValid, out  AV22errorCode, out  AV21errorDsc) ;
            if ( AV20isValid )
            {
               // The limit check comes before the add-or-edit choice, so with 5 codes listed even
               // an edit of an existing row is refused.
               if ( AV10SDTDIGItemCodigos.Count >= 5 )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Límite de 5 códigos de ítem fue alcanzado.",  3,  "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               else
               {
                  // A position of 0 adds a new item. Any other value is the 1-based position of
                  // the row being edited.
                  if ( 0 == AV9IndexOf )
                  {
                     AV11SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
                     AV11SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo = StringUtil.Trim( AV6CFEIteCodCodigo);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTDIGItemCodigos_item", AV11SDTDIGItemCodigos_item);
                     AV11SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( AV7CFEIteCodTpoCodigo);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTDIGItemCodigos_item", AV11SDTDIGItemCodigos_item);
                     AV28CadIteGtinCod = AV6CFEIteCodCodigo;
                     AV30CadIteGtinTipo = AV7CFEIteCodTpoCodigo;
                     AV29CadIteGtinSeq = 0;
                     // When an item code is set, the new code is written through codigosdelitem in
                     // INS mode, and the sequence it assigns comes back in AV29CadIteGtinSeq. With
                     // item code 0 the sequence stays 0 and the code exists only in the session
                     // list.
                     if ( ! ( 0 == AV24CadIteCodigo ) )
                     {
                        GXt_char1 = StringUtil.Trim( AV7CFEIteCodTpoCodigo);
                        GXt_char3 = StringUtil.Trim( AV6CFEIteCodCodigo);
                        GXt_char4 = "INS";
                        new codigosdelitem(context ).execute(  AV33empRuc, ref  AV24CadIteCodigo, ref  AV29CadIteGtinSeq, ref  GXt_char1, ref  GXt_char3, ref  GXt_char4) ;
                        AssignAttri("", false, "AV24CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV24CadIteCodigo), 10, 0));
                     }
                     // The sequence is kept in the list item so that a later delete can pass it to
                     // codigosdelitem in DLT mode.
                     AV11SDTDIGItemCodigos_item.gxTpr_Caditegtinseq = AV29CadIteGtinSeq;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTDIGItemCodigos_item", AV11SDTDIGItemCodigos_item);
                     AV10SDTDIGItemCodigos.Add(AV11SDTDIGItemCodigos_item, 0);
                     gx_BV39 = true;
                  }
                  else
                  {
                     ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV9IndexOf)).gxTpr_Cfeitecodcodigo = StringUtil.Trim( AV6CFEIteCodCodigo);
                     ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV9IndexOf)).gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( AV7CFEIteCodTpoCodigo);
                     // The edit path changes only the list item. No database call is made, and the
                     // position and the button caption are reset to the add state.
                     AV9IndexOf = 0;
                     AssignAttri("", false, "AV9IndexOf", StringUtil.LTrimStr( (decimal)(AV9IndexOf), 4, 0));
                     bttBtnadicionar_Caption = "Agregar";
                     AssignProp("", false, bttBtnadicionar_Internalname, "Caption", bttBtnadicionar_Caption, true);
                  }
                  // The list is saved under the key currently in AV14SessionDigCodItens and under
                  // a fixed key. The per-invoice key is then rebuilt from the hash and written
                  // again, so the list ends up under that key even if the variable held another
                  // value.
                  AV12WebSession.Set(AV14SessionDigCodItens, AV10SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
                  AV12WebSession.Set("Digitacao_SDTDIGItemCodigos", AV10SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
                  AV14SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_" + AV13HashCFE;
                  AssignAttri("", false, "AV14SessionDigCodItens", AV14SessionDigCodItens);
                  AV12WebSession.Set(AV14SessionDigCodItens, AV10SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
                  // Inputs are cleared only after a successful add or edit, so a rejected entry
                  // stays on screen.
                  AV6CFEIteCodCodigo = "";
                  AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
                  AV7CFEIteCodTpoCodigo = "";
                  AssignAttri("", false, "AV7CFEIteCodTpoCodigo", AV7CFEIteCodTpoCodigo);
               }
            }
            else
            {
               // Invalid code: the validator's description is shown through pnuc037.
               GXt_char4 = "";
               new pnuc037(context ).execute(  StringUtil.Trim( AV21errorDsc),  3,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // Both combos and the list are sent to the client on every path through this handler.
         cmbavCfeitecodcodigo.CurrentValue = StringUtil.RTrim( AV6CFEIteCodCodigo);
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Values", cmbavCfeitecodcodigo.ToJavascriptSource(), true);
         cmbavCfeitecodtpocodigo.CurrentValue = StringUtil.RTrim( AV7CFEIteCodTpoCodigo);
         AssignProp("", false, cmbavCfeitecodtpocodigo_Internalname, "Values", cmbavCfeitecodtpocodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTDIGItemCodigos", AV10SDTDIGItemCodigos);
         nGXsfl_39_bak_idx = nGXsfl_39_idx;
         nGXsfl_39_idx = nGXsfl_39_bak_idx;
         // Recomputes the 4-digit row suffix and the control names for the current row index.
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
      }

      /// <summary>
      /// Delete event for the clicked row, whose item EVTGX2 made CurrentItem. The item is removed
      /// from the list, the stored row is deleted when both keys are known, and the list is saved
      /// to the session.
      /// </summary>
      protected void E16GX2( )
      {
         /* Vexcluir_Click Routine */
         returnInSub = false;
         AV10SDTDIGItemCodigos.RemoveItem(AV10SDTDIGItemCodigos.IndexOf(AV10SDTDIGItemCodigos.CurrentItem));
         gx_BV39 = true;
         // codigosdelitem is called only when the item's sequence and the page's item code are
         // both nonzero. With sequence 3 on item 1050 it runs in DLT mode for sequence 3. A code
         // added while the item code was 0 carries sequence 0 and is removed from the session
         // only.
         if ( ! ( ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.CurrentItem).gxTpr_Caditegtinseq == 0 || 0 == AV24CadIteCodigo ) )
         {
            AV29CadIteGtinSeq = ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.CurrentItem).gxTpr_Caditegtinseq;
            // In DLT mode the type and code arguments are passed empty; only the company, item
            // code and sequence are used.
            GXt_char4 = "";
            GXt_char3 = "";
            GXt_char1 = "DLT";
            new codigosdelitem(context ).execute(  AV33empRuc, ref  AV24CadIteCodigo, ref  AV29CadIteGtinSeq, ref  GXt_char4, ref  GXt_char3, ref  GXt_char1) ;
            AssignAttri("", false, "AV24CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV24CadIteCodigo), 10, 0));
         }
         // The per-invoice key is rebuilt and the reduced list saved under it.
         AV14SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_" + AV13HashCFE;
         AssignAttri("", false, "AV14SessionDigCodItens", AV14SessionDigCodItens);
         AV12WebSession.Set(AV14SessionDigCodItens, AV10SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTDIGItemCodigos", AV10SDTDIGItemCodigos);
         nGXsfl_39_bak_idx = nGXsfl_39_idx;
         nGXsfl_39_idx = nGXsfl_39_bak_idx;
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
      }

      /// <summary>
      /// Nuevo event. It requires a type, enforces the 5-code limit, and opens renvivel072 in a
      /// popup to enter a new code for that type.
      /// </summary>
      protected void E12GX2( )
      {
         /* 'Nuevo' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CFEIteCodTpoCodigo)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "El Tipo del Codigo es Obligatorio.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // With 5 or more codes already listed, a message is shown and no popup opens.
            if ( AV10SDTDIGItemCodigos.Count >= 5 )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "Límite de 5 códigos de ítem fue alcanzado.",  3,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV36limiteSimNao = "S";
            }
            else
            {
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV36limiteSimNao = "N";
               // The popup receives item code 0 rather than this page's item code.
               AV26auxCadIteCodigo = 0;
               GXKey = Crypto.GetSiteKey( ) ;
               // Popup parameters in order: company, item code 0, 0, selected type, "INS" and
               // current code. They are encrypted with a 6-character checksum, as for this page's
               // own links.
               GXEncryptionTmp = "renvivel072.aspx" + UrlEncode(StringUtil.RTrim(AV33empRuc)) + "," + UrlEncode(StringUtil.LTrimStr(AV26auxCadIteCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV7CFEIteCodTpoCodigo)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV6CFEIteCodCodigo));
               AV25Window.Url = formatLink("renvivel072.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               // The popup hands its result back into AV6CFEIteCodCodigo.
               AV25Window.SetReturnParms(new Object[] {"AV6CFEIteCodCodigo"});
               AV25Window.Width = 650;
               AV25Window.Height = 500;
               AV25Window.Autoresize = 0;
               context.NewWindow(AV25Window);
               // Requests a refresh so that E17GX2 runs and picks up the code the popup left in
               // the session.
               context.DoAjaxRefresh();
            }
         }
         cmbavCfeitecodcodigo.CurrentValue = StringUtil.RTrim( AV6CFEIteCodCodigo);
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Values", cmbavCfeitecodcodigo.ToJavascriptSource(), true);
         cmbavNovosimnao.CurrentValue = StringUtil.RTrim( AV34NovoSimNao);
         AssignProp("", false, cmbavNovosimnao_Internalname, "Values", cmbavNovosimnao.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh event. It runs at most once per instance, guarded by gx_refresh_fired. A new code
      /// left in the session is added to the code combo.
      /// </summary>
      protected void E17GX2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // When the session entry "NovoCodigo" is "S", the "GtinCode" entry is added to the code
         // combo and then removed from the session. Both the flag variable and the selection are
         // reset, so the new code appears in the list without being selected.
         AV34NovoSimNao = AV12WebSession.Get("NovoCodigo");
         AssignAttri("", false, "AV34NovoSimNao", AV34NovoSimNao);
         if ( StringUtil.StrCmp(AV34NovoSimNao, "S") == 0 )
         {
            AV6CFEIteCodCodigo = AV12WebSession.Get("GtinCode");
            AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
            cmbavCfeitecodcodigo.addItem(AV6CFEIteCodCodigo, AV6CFEIteCodCodigo, 0);
            AV34NovoSimNao = "N";
            AssignAttri("", false, "AV34NovoSimNao", AV34NovoSimNao);
            AV12WebSession.Remove("GtinCode");
            AV6CFEIteCodCodigo = "";
            AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
         }
         cmbavNovosimnao.CurrentValue = StringUtil.RTrim( AV34NovoSimNao);
         AssignProp("", false, cmbavNovosimnao_Internalname, "Values", cmbavNovosimnao.ToJavascriptSource(), true);
         cmbavCfeitecodcodigo.CurrentValue = StringUtil.RTrim( AV6CFEIteCodCodigo);
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Values", cmbavCfeitecodcodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Volver event. It removes the popup's session entries, saves an empty list under the
      /// per-invoice key, and returns to the caller with no parameters.
      /// </summary>
      protected void E13GX2( )
      {
         /* 'Voltar' Routine */
         returnInSub = false;
         AV12WebSession.Remove("GtinCode");
         AV12WebSession.Remove("NovoCodigo");
         AV10SDTDIGItemCodigos.Clear();
         gx_BV39 = true;
         AV14SessionDigCodItens = "Digitacao_SDTDIGItemCodigos_" + AV13HashCFE;
         AssignAttri("", false, "AV14SessionDigCodItens", AV14SessionDigCodItens);
         AV12WebSession.Set(AV14SessionDigCodItens, AV10SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         // nUserReturn 1 makes EVTGX2 and RFGX2 skip further event handling and row loading for
         // this request.
         context.nUserReturn = (short)(1);
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Type combo change. S112 rebuilds the code choices, then the current selection is sent
      /// back.
      /// </summary>
      protected void E14GX2( )
      {
         /* Cfeitecodtpocodigo_Click Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         cmbavCfeitecodcodigo.CurrentValue = StringUtil.RTrim( AV6CFEIteCodCodigo);
         AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Values", cmbavCfeitecodcodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Adds the current code, then every stored code for the company, item and selected type, to
      /// the code combo. Rows come from cursor 0 of renvivel068__default.
      /// </summary>
      protected void S112( )
      {
         /* 'PROCESSASE' Routine */
         returnInSub = false;
         // The current value goes in first, so it stays selectable even when no stored row matches
         // it.
         cmbavCfeitecodcodigo.addItem(AV6CFEIteCodCodigo, AV6CFEIteCodCodigo, 0);
         /* Using cursor H00GX2 */
         pr_default.execute(0, new Object[] {AV33empRuc, AV24CadIteCodigo, AV7CFEIteCodTpoCodigo});
         // Reads until the cursor reports status 101. Each fetched row fills the H00GX2 buffers,
         // and its code is added as both value and text.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2270CadIteGtinTipo = H00GX2_A2270CadIteGtinTipo[0];
            n2270CadIteGtinTipo = H00GX2_n2270CadIteGtinTipo[0];
            A541CadIteCodigo = H00GX2_A541CadIteCodigo[0];
            A156EmpRuc = H00GX2_A156EmpRuc[0];
            A2271CadIteGtinCod = H00GX2_A2271CadIteGtinCod[0];
            n2271CadIteGtinCod = H00GX2_n2271CadIteGtinCod[0];
            A2272CadIteGtinSeq = H00GX2_A2272CadIteGtinSeq[0];
            cmbavCfeitecodcodigo.addItem(A2271CadIteGtinCod, A2271CadIteGtinCod, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Grid load. Each item in turn becomes CurrentItem and is rendered by sendrow_392, which
      /// uses AV37GXV1 as its position in the list.
      /// </summary>
      private void E18GX2( )
      {
         /* Gridcodigos_Load Routine */
         returnInSub = false;
         AV37GXV1 = 1;
         while ( AV37GXV1 <= AV10SDTDIGItemCodigos.Count )
         {
            AV10SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTDIGItemCodigos", AV10SDTDIGItemCodigos);
            // A wbStart of -1 is kept; any other value is set to 39 before each row.
            if ( wbStart != -1 )
            {
               wbStart = 39;
            }
            sendrow_392( ) ;
            sendsecurityrow_392( ) ;
            AV37GXV1 = (int)(AV37GXV1+1);
         }
      }

      /// <summary>
      /// Outermost layout table. It opens a cell and continues the chain in wb_table2_7_GX2.
      /// </summary>
      protected void wb_table1_4_GX2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tab_cadastro", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_7_GX2( true) ;
         }
         else
         {
            wb_table2_7_GX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the input table, then writes the Agregar button and the three hidden helper
      /// controls, and finally starts the grid.
      /// </summary>
      protected void wb_table2_7_GX2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:27px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // The Agregar button posts "EENTER.", which EVTGX2 maps to E11GX2.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", bttBtnadicionar_Caption, bttBtnadicionar_Jsonclick, 5, "Agregar código", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL068.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + sGXsfl_39_idx + "',0)\"";
            // The hidden position field is still written to the form, which is how the edit
            // position travels between requests.
            GxWebStd.gx_single_line_edit( context, edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9IndexOf), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9IndexOf), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,34);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavIndexof_Jsonclick, 0, "Attribute", "", "", "", "", edtavIndexof_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL068.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'" + sGXsfl_39_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The hidden checkbox carries isBuscouDadosCombo, so E15GX2 knows on later posts that
            // the code types were already fetched.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsbuscoudadoscombo_Internalname, StringUtil.BoolToStr( AV15isBuscouDadosCombo), "", "", chkavIsbuscoudadoscombo.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(35, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+" onblur=\""+";gx.evt.onblur(this,35);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'" + sGXsfl_39_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavNovosimnao, cmbavNovosimnao_Internalname, StringUtil.RTrim( AV34NovoSimNao), 1, cmbavNovosimnao_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", cmbavNovosimnao.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,36);\"", "", true, 1, "HLP_RENVIVEL068.htm");
            cmbavNovosimnao.CurrentValue = StringUtil.RTrim( AV34NovoSimNao);
            AssignProp("", false, cmbavNovosimnao_Internalname, "Values", (String)(cmbavNovosimnao.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:100%")+"\">") ;
            GridcodigosContainer.SetWrapped(nGXWrapped);
            StartGridControl39( ) ;
         }
         // After the last row, nGXsfl_39_idx points one past it, so the row count is that index
         // minus 1: 3 rows leave the index at 4 and give a count of 3.
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
            if ( GridcodigosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               AV37GXV1 = nGXsfl_39_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridcodigosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcodigos", GridcodigosContainer, subGridcodigos_Internalname);
               // Full page loads embed the grid data as a hidden field. Ajax and SPA requests send
               // only the grid values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcodigosContainerData", GridcodigosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcodigosContainerDataV", GridcodigosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridcodigosContainerDataV\""+" value='"+GridcodigosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_GX2e( true) ;
         }
         else
         {
            wb_table1_4_GX2e( false) ;
         }
      }

      /// <summary>
      /// Input table. Its first cell continues with the type label table.
      /// </summary>
      protected void wb_table2_7_GX2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:40px")+"\">") ;
            wb_table3_10_GX2( true) ;
         }
         else
         {
            wb_table3_10_GX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the type label cell and continues with the code label table.
      /// </summary>
      protected void wb_table3_10_GX2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table4_16_GX2( true) ;
         }
         else
         {
            wb_table4_16_GX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the type combo, the code combo and the Nuevo button on one row.
      /// </summary>
      protected void wb_table4_16_GX2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'" + sGXsfl_39_idx + "',0)\"";
            // The type combo posts "EVCFEITECODTPOCODIGO.CLICK." on change, which EVTGX2 maps to
            // E14GX2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeitecodtpocodigo, cmbavCfeitecodtpocodigo_Internalname, StringUtil.RTrim( AV7CFEIteCodTpoCodigo), 1, cmbavCfeitecodtpocodigo_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVCFEITECODTPOCODIGO.CLICK."+"'", "svchar", "", 1, cmbavCfeitecodtpocodigo.Enabled, 1, 0, 100, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,24);\"", "", true, 1, "HLP_RENVIVEL068.htm");
            cmbavCfeitecodtpocodigo.CurrentValue = StringUtil.RTrim( AV7CFEIteCodTpoCodigo);
            AssignProp("", false, cmbavCfeitecodtpocodigo_Internalname, "Values", (String)(cmbavCfeitecodtpocodigo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'" + sGXsfl_39_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeitecodcodigo, cmbavCfeitecodcodigo_Internalname, StringUtil.RTrim( AV6CFEIteCodCodigo), 1, cmbavCfeitecodcodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavCfeitecodcodigo.Enabled, 1, 0, 110, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,26);\"", "", true, 1, "HLP_RENVIVEL068.htm");
            cmbavCfeitecodcodigo.CurrentValue = StringUtil.RTrim( AV6CFEIteCodCodigo);
            AssignProp("", false, cmbavCfeitecodcodigo_Internalname, "Values", (String)(cmbavCfeitecodcodigo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // The Nuevo button posts "E'NUEVO'.", which EVTGX2 maps to E12GX2.
            GxWebStd.gx_button_ctrl( context, bttBtnnuevo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", "Nuevo código", bttBtnnuevo_Jsonclick, 5, "Nuevo código", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'E\\'NUEVO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL068.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_7_GX2e( true) ;
         }
         else
         {
            wb_table2_7_GX2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Label table for the code column: the caption and the help icon text set in E15GX2.
      /// </summary>
      protected void wb_table4_16_GX2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "tab_nopadding", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Código", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL068.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbajuda2_Internalname, lblTxbajuda2_Caption, "", "", lblTxbajuda2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL068.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_16_GX2e( true) ;
         }
         else
         {
            wb_table4_16_GX2e( false) ;
         }
      }

      /// <summary>
      /// Label table for the type column, with its help icon.
      /// </summary>
      protected void wb_table3_10_GX2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_nopadding", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo del Código ", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL068.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbajuda_Internalname, lblTxbajuda_Caption, "", "", lblTxbajuda_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL068.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_10_GX2e( true) ;
         }
         else
         {
            wb_table3_10_GX2e( false) ;
         }
      }

      /// <summary>
      /// Sets the three page parameters when this page is embedded. createObjects and initialize
      /// run first so that later steps find the controls and collections in place.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV13HashCFE = (string)getParm(obj,0);
         AssignAttri("", false, "AV13HashCFE", AV13HashCFE);
         GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13HashCFE, "")), context));
         AV19ParFormatoV232 = (string)getParm(obj,1);
         AssignAttri("", false, "AV19ParFormatoV232", AV19ParFormatoV232);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV232", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ParFormatoV232, "")), context));
         // The third parameter is converted with Convert.ToInt64.
         AV24CadIteCodigo = Convert.ToInt64(getParm(obj,2));
         AssignAttri("", false, "AV24CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV24CadIteCodigo), 10, 0));
      }

      /// <summary>
      /// Renders the page in wrapped mode and returns an empty string. A local message list
      /// replaces the context's during the run and is swapped back afterwards.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = (string)(sGXDynURL);
         nGotPars = (short)(1);
         // With nGXWrapped 1, WBGX0 writes the headers and the opening form, and WEGX2 writes the
         // closing form.
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAGX2( ) ;
         WSGX2( ) ;
         WEGX2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and each extra script listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417362222", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and this page's script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel068.js", "?202672417362222", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Control names of grid cells carry the 4-digit row suffix. Row index 2 gives
      /// "CTLCADITEGTINSEQ_0002", and the posted values are read back under these names.
      /// </summary>
      protected void SubsflControlProps_392( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_39_idx;
         edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_39_idx;
         edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_39_idx;
         edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_39_idx;
      }

      /// <summary>
      /// Same naming, driven by the index used while reading posted rows in STRUPGX0.
      /// </summary>
      protected void SubsflControlProps_fel_392( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_39_fel_idx;
         edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_39_fel_idx;
         edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_39_fel_idx;
         edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_39_fel_idx;
      }

      /// <summary>
      /// Renders one grid row from the list item at position AV37GXV1. It sets the row class, adds
      /// the four columns, adds the row to the container and advances the row index.
      /// </summary>
      protected void sendrow_392( )
      {
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
         WBGX0( ) ;
         GridcodigosRow = GXWebRow.GetNew(context,GridcodigosContainer);
         // Style 0 is the one set in initialize_properties. With the class "Grid tab_master", each
         // row gets "Grid tab_masterOdd".
         if ( subGridcodigos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcodigos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcodigos_Class, "") != 0 )
            {
               subGridcodigos_Linesclass = subGridcodigos_Class+"Odd";
            }
         }
         else if ( subGridcodigos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcodigos_Backstyle = 0;
            subGridcodigos_Backcolor = subGridcodigos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcodigos_Class, "") != 0 )
            {
               subGridcodigos_Linesclass = subGridcodigos_Class+"Uniform";
            }
         }
         else if ( subGridcodigos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcodigos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcodigos_Class, "") != 0 )
            {
               subGridcodigos_Linesclass = subGridcodigos_Class+"Odd";
            }
            subGridcodigos_Backcolor = 0;
         }
         else if ( subGridcodigos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcodigos_Backstyle = 1;
            // Report style alternates by row index: even rows get the "Even" class suffix and odd
            // rows the "Odd" suffix.
            if ( ((int)(nGXsfl_39_idx) % (2)) == 0 )
            {
               subGridcodigos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcodigos_Class, "") != 0 )
               {
                  subGridcodigos_Linesclass = subGridcodigos_Class+"Even";
               }
            }
            else
            {
               subGridcodigos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcodigos_Class, "") != 0 )
               {
                  subGridcodigos_Linesclass = subGridcodigos_Class+"Odd";
               }
            }
         }
         // Only in wrapped mode is the row written as HTML here; otherwise the row object carries
         // it to the client.
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGridcodigos_Linesclass + "\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\"" + sGXsfl_39_idx + "\">") ;
         }
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'" + sGXsfl_39_idx + "',39)\"";
         ROClassString = "b Hyperlink link_geral dcontexto dcontexto_span";
         // Delete column. Its value is the icon markup in AV8Excluir, and a click posts
         // "EVEXCLUIR.CLICK." plus the row suffix, for example "EVEXCLUIR.CLICK.0003" for row 3.
         GridcodigosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavExcluir_Internalname, AV8Excluir, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"'"+"EVEXCLUIR.CLICK."+sGXsfl_39_idx+"'", "", "", "", "", edtavExcluir_Jsonclick, (short)5, "b Hyperlink link_geral dcontexto dcontexto_span", "", ROClassString, "", "", (short)(-1), edtavExcluir_Enabled, (short)0, "text", "", (short)17, "px", (short)17, "px", (short)400, (short)0, (short)1, (short)39, (short)1, (short)(-1), (short)(-1), true, "", "start", true, ""});
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'" + sGXsfl_39_idx + "',39)\"";
         ROClassString = "Attribute";
         // The type cell reads the list item at AV37GXV1, so callers must set that position before
         // calling this method.
         GridcodigosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcfeitecodtpocodigo_Internalname, ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodtpocodigo, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcfeitecodtpocodigo_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlcfeitecodtpocodigo_Enabled, (short)0, "text", "", (short)80, "px", (short)17, "px", (short)10, (short)0, (short)0, (short)39, (short)1, (short)(-1), (short)(-1), true, "", "start", true, ""});
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'" + sGXsfl_39_idx + "',39)\"";
         ROClassString = "Attribute";
         GridcodigosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcfeitecodcodigo_Internalname, ((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Cfeitecodcodigo, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcfeitecodcodigo_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtlcfeitecodcodigo_Enabled, (short)0, "text", "", (short)255, "px", (short)17, "px", (short)35, (short)0, (short)0, (short)39, (short)1, (short)(-1), (short)(-1), true, "", "start", true, ""});
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            // The sequence column is hidden with display:none but still posted, and STRUPGX0 and
            // EVTGX2 read it back into each item.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         GridcodigosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcaditegtinseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq), 10, 0, ",", "")), StringUtil.LTrim( ((edtavCtlcaditegtinseq_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTDIGItemCodigos_Item)AV10SDTDIGItemCodigos.Item(AV37GXV1)).gxTpr_Caditegtinseq), "ZZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcaditegtinseq_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, edtavCtlcaditegtinseq_Enabled, (short)0, "text", "1", (short)82, "px", (short)17, "px", (short)10, (short)0, (short)0, (short)39, (short)1, (short)(-1), (short)0, true, "", "end", false, ""});
         send_integrity_lvl_hashesGX2( ) ;
         GridcodigosContainer.AddRow(GridcodigosRow);
         sendsecurityrow_392( ) ;
         // Moves to the next row index and rebuilds the suffix and control names.
         nGXsfl_39_idx = ((subGridcodigos_Islastpage==1)&&(nGXsfl_39_idx+1>subGridcodigos_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
      }

      protected void sendsecurityrow_392( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
      }

      /// <summary>
      /// Names the controls after their variables and adds the S and N choices to the hidden
      /// NovoSimNao combo.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCfeitecodtpocodigo.Name = "vCFEITECODTPOCODIGO";
         cmbavCfeitecodtpocodigo.WebTags = "";
         if ( cmbavCfeitecodtpocodigo.ItemCount > 0 )
         {
            AV7CFEIteCodTpoCodigo = cmbavCfeitecodtpocodigo.getValidValue(AV7CFEIteCodTpoCodigo);
            AssignAttri("", false, "AV7CFEIteCodTpoCodigo", AV7CFEIteCodTpoCodigo);
         }
         cmbavCfeitecodcodigo.Name = "vCFEITECODCODIGO";
         cmbavCfeitecodcodigo.WebTags = "";
         if ( cmbavCfeitecodcodigo.ItemCount > 0 )
         {
            AV6CFEIteCodCodigo = cmbavCfeitecodcodigo.getValidValue(AV6CFEIteCodCodigo);
            AssignAttri("", false, "AV6CFEIteCodCodigo", AV6CFEIteCodCodigo);
         }
         chkavIsbuscoudadoscombo.Name = "vISBUSCOUDADOSCOMBO";
         chkavIsbuscoudadoscombo.WebTags = "";
         chkavIsbuscoudadoscombo.Caption = "";
         AssignProp("", false, chkavIsbuscoudadoscombo_Internalname, "TitleCaption", chkavIsbuscoudadoscombo.Caption, true);
         chkavIsbuscoudadoscombo.CheckedValue = "false";
         AV15isBuscouDadosCombo = StringUtil.StrToBool( StringUtil.BoolToStr( AV15isBuscouDadosCombo));
         AssignAttri("", false, "AV15isBuscouDadosCombo", AV15isBuscouDadosCombo);
         cmbavNovosimnao.Name = "vNOVOSIMNAO";
         cmbavNovosimnao.WebTags = "";
         cmbavNovosimnao.addItem("S", "Sí", 0);
         cmbavNovosimnao.addItem("N", "No", 0);
         if ( cmbavNovosimnao.ItemCount > 0 )
         {
            AV34NovoSimNao = cmbavNovosimnao.getValidValue(AV34NovoSimNao);
            AssignAttri("", false, "AV34NovoSimNao", AV34NovoSimNao);
         }
      }

      /// <summary>
      /// Wrapped mode writes the grid's table and header cells directly. Otherwise the grid
      /// properties and one column definition per cell are added to the container for the client to
      /// render.
      /// </summary>
      protected void StartGridControl39( )
      {
         if ( GridcodigosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GridcodigosContainerDivS\" data-gxgridid=\"39\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGridcodigos_Internalname, subGridcodigos_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            if ( subGridcodigos_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridcodigos_Titlebackstyle = 0;
               if ( StringUtil.Len( subGridcodigos_Class) > 0 )
               {
                  subGridcodigos_Linesclass = subGridcodigos_Class+"Title";
               }
            }
            else
            {
               subGridcodigos_Titlebackstyle = 1;
               if ( subGridcodigos_Backcolorstyle == 1 )
               {
                  subGridcodigos_Titlebackcolor = subGridcodigos_Allbackcolor;
                  if ( StringUtil.Len( subGridcodigos_Class) > 0 )
                  {
                     subGridcodigos_Linesclass = subGridcodigos_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridcodigos_Class) > 0 )
                  {
                     subGridcodigos_Linesclass = subGridcodigos_Class+"Title";
                  }
               }
            }
            // Headers for delete, type, code and sequence. The sequence header is hidden like its
            // column.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGridcodigos_Linesclass+"\""+"  style=\"\" >") ;
            context.SendWebValue( "Eliminar") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 80, 4, 0)+"px"+" class=\""+subGridcodigos_Linesclass+"\""+"  style=\"\" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 255, 4, 0)+"px"+" class=\""+subGridcodigos_Linesclass+"\""+"  style=\"\" >") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 82, 4, 0)+"px"+" class=\""+subGridcodigos_Linesclass+"\""+"  style=\"display:none;\" >") ;
            context.SendWebValue( "CadIteGtinSeq") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GridcodigosContainer.AddObjectProperty("GridName", "Gridcodigos");
         }
         else
         {
            GridcodigosContainer.AddObjectProperty("GridName", "Gridcodigos");
            GridcodigosContainer.AddObjectProperty("Header", subGridcodigos_Header);
            GridcodigosContainer.AddObjectProperty("Class", "Grid tab_master");
            GridcodigosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Backcolorstyle), 1, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Width), 9, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("CmpContext", "");
            GridcodigosContainer.AddObjectProperty("InMasterPage", "false");
            // One column object per grid cell, in the same order as the cells added in
            // sendrow_392.
            GridcodigosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcodigosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8Excluir));
            GridcodigosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GridcodigosContainer.AddColumnProperties(GridcodigosColumn);
            GridcodigosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcodigosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeitecodtpocodigo_Enabled), 5, 0, ".", "")));
            GridcodigosContainer.AddColumnProperties(GridcodigosColumn);
            GridcodigosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcodigosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeitecodcodigo_Enabled), 5, 0, ".", "")));
            GridcodigosContainer.AddColumnProperties(GridcodigosColumn);
            GridcodigosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcodigosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcaditegtinseq_Enabled), 5, 0, ".", "")));
            GridcodigosContainer.AddColumnProperties(GridcodigosColumn);
            GridcodigosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Selectedindex), 4, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Allowselection), 1, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Selectioncolor), 9, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Allowhovering), 1, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Hoveringcolor), 9, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Allowcollapsing), 1, 0, ".", "")));
            GridcodigosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcodigos_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Base internal names. The grid cell names get row suffixes later in SubsflControlProps_392.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTxbajuda_Internalname = "TXBAJUDA";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTxbajuda2_Internalname = "TXBAJUDA2";
         tblTable2_Internalname = "TABLE2";
         cmbavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO";
         cmbavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO";
         bttBtnnuevo_Internalname = "BTNNUEVO";
         tblTable4_Internalname = "TABLE4";
         bttBtnadicionar_Internalname = "BTNADICIONAR";
         edtavIndexof_Internalname = "vINDEXOF";
         chkavIsbuscoudadoscombo_Internalname = "vISBUSCOUDADOSCOMBO";
         cmbavNovosimnao_Internalname = "vNOVOSIMNAO";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO";
         edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO";
         edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ";
         tblTable3_Internalname = "TABLE3";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         Form.Internalname = "FORM";
         subGridcodigos_Internalname = "GRIDCODIGOS";
      }

      /// <summary>
      /// Default properties for a request. The helper controls start visible and the delete column
      /// enabled, but the formula methods later hide and disable them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGridcodigos_Allowcollapsing = 0;
         subGridcodigos_Allowselection = 0;
         subGridcodigos_Header = "";
         chkavIsbuscoudadoscombo.Caption = "";
         edtavCtlcaditegtinseq_Jsonclick = "";
         edtavCtlcaditegtinseq_Enabled = 0;
         edtavCtlcfeitecodcodigo_Jsonclick = "";
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcfeitecodtpocodigo_Jsonclick = "";
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 1;
         subGridcodigos_Class = "Grid tab_master";
         cmbavCfeitecodcodigo_Jsonclick = "";
         cmbavCfeitecodcodigo.Enabled = 1;
         cmbavCfeitecodtpocodigo_Jsonclick = "";
         cmbavCfeitecodtpocodigo.Enabled = 1;
         cmbavNovosimnao_Jsonclick = "";
         cmbavNovosimnao.Visible = 1;
         chkavIsbuscoudadoscombo.Visible = 1;
         edtavIndexof_Jsonclick = "";
         edtavIndexof_Visible = 1;
         bttBtnadicionar_Caption = "Agregar código";
         lblTxbajuda_Caption = "TxbAjuda";
         lblTxbajuda2_Caption = "TxbAjuda";
         subGridcodigos_Width = 100;
         subGridcodigos_Backcolorstyle = 0;
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Códigos del ítem";
      }

      /// <summary>
      /// This page does not take part in single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares, for each event, its handler and the client values it takes and returns. The
      /// field names listed, such as vEMPRUC and vHASHCFE, must match the hidden fields written in
      /// SendCloseFormHiddens, or the handler would receive stale values.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'GRIDCODIGOS_nEOF',type:'int'},{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV23ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV13HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV19ParFormatoV232',fld:'vPARFORMATOV232',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavNovosimnao'},{av:'AV34NovoSimNao',fld:'vNOVOSIMNAO',pic:'',type:'svchar'},{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("ENTER","{handler:'E11GX2',iparms:[{av:'cmbavCfeitecodtpocodigo'},{av:'AV7CFEIteCodTpoCodigo',fld:'vCFEITECODTPOCODIGO',pic:'',type:'svchar'},{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'AV23ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV9IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV24CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV14SessionDigCodItens',fld:'vSESSIONDIGCODITENS',pic:'',type:'svchar'},{av:'AV13HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'GRIDCODIGOS_nEOF',type:'int'},{av:'AV19ParFormatoV232',fld:'vPARFORMATOV232',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'cmbavCfeitecodtpocodigo'},{av:'AV7CFEIteCodTpoCodigo',fld:'vCFEITECODTPOCODIGO',pic:'',type:'svchar'},{av:'AV24CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV9IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{ctrl:'BTNADICIONAR',prop:'Caption'},{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV14SessionDigCodItens',fld:'vSESSIONDIGCODITENS',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("VEXCLUIR.CLICK","{handler:'E16GX2',iparms:[{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV24CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV13HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'GRIDCODIGOS_nEOF',type:'int'},{av:'AV23ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV19ParFormatoV232',fld:'vPARFORMATOV232',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("VEXCLUIR.CLICK",",oparms:[{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV24CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV14SessionDigCodItens',fld:'vSESSIONDIGCODITENS',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("'NUEVO'","{handler:'E12GX2',iparms:[{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'GRIDCODIGOS_nEOF',type:'int'},{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV23ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV13HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV19ParFormatoV232',fld:'vPARFORMATOV232',pic:'',type:'svchar'},{av:'cmbavCfeitecodtpocodigo'},{av:'AV7CFEIteCodTpoCodigo',fld:'vCFEITECODTPOCODIGO',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("'NUEVO'",",oparms:[{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavNovosimnao'},{av:'AV34NovoSimNao',fld:'vNOVOSIMNAO',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("'VOLTAR'","{handler:'E13GX2',iparms:[{av:'AV13HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'GRIDCODIGOS_nEOF',type:'int'},{av:'AV23ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV19ParFormatoV232',fld:'vPARFORMATOV232',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("'VOLTAR'",",oparms:[{av:'AV10SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:39,pic:''},{av:'nGXsfl_39_idx',ctrl:'GRID',prop:'GridCurrRow',grid:39},{av:'GRIDCODIGOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_39',ctrl:'GRIDCODIGOS',prop:'GridRC',grid:39,type:'int'},{av:'AV14SessionDigCodItens',fld:'vSESSIONDIGCODITENS',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("VCFEITECODTPOCODIGO.CLICK","{handler:'E14GX2',iparms:[{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A541CadIteCodigo',fld:'CADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2272CadIteGtinSeq',fld:'CADITEGTINSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV33empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV24CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2270CadIteGtinTipo',fld:'CADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCfeitecodtpocodigo'},{av:'AV7CFEIteCodTpoCodigo',fld:'vCFEITECODTPOCODIGO',pic:'',type:'svchar'},{av:'A2271CadIteGtinCod',fld:'CADITEGTINCOD',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("VCFEITECODTPOCODIGO.CLICK",",oparms:[{av:'cmbavCfeitecodcodigo'},{av:'AV6CFEIteCodCodigo',fld:'vCFEITECODCODIGO',pic:'',type:'svchar'},{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_NOVOSIMNAO","{handler:'Validv_Novosimnao',iparms:[{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_NOVOSIMNAO",",oparms:[{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv4',iparms:[{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV15isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Closes cursors, and connections too when this instance owns its context.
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
      /// Allocates the page state and the cursor buffers. The format flag defaults to "N", and the
      /// session object is taken from the context.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV13HashCFE = "";
         wcpOAV19ParFormatoV232 = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV23ParFormatoV233 = "N";
         AV33empRuc = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         AV10SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "");
         AV14SessionDigCodItens = "";
         A156EmpRuc = "";
         A2270CadIteGtinTipo = "";
         A2271CadIteGtinCod = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         GridcodigosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV8Excluir = "";
         GXDecQS = "";
         AV7CFEIteCodTpoCodigo = "";
         AV6CFEIteCodCodigo = "";
         AV34NovoSimNao = "";
         AV5Alterar = "";
         AV32Eliminar = "";
         AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV17SessionTiposDeCodigo = "";
         AV16SDTTiposDeCodigo = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
         GXt_objcol_SdtSDTTiposDeCodigo_item2 = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
         AV18Item = new SdtSDTTiposDeCodigo_item(context);
         // The session object that holds the code list and the popup's hand-off entries.
         AV12WebSession = context.GetSession();
         AV21errorDsc = "";
         AV11SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
         AV28CadIteGtinCod = "";
         AV30CadIteGtinTipo = "";
         GXt_char3 = "";
         GXt_char1 = "";
         GXt_char4 = "";
         AV36limiteSimNao = "";
         AV25Window = new GXWindow();
         H00GX2_A2270CadIteGtinTipo = new string[] {""} ;
         H00GX2_n2270CadIteGtinTipo = new bool[] {false} ;
         H00GX2_A541CadIteCodigo = new long[1] ;
         H00GX2_A156EmpRuc = new string[] {""} ;
         H00GX2_A2271CadIteGtinCod = new string[] {""} ;
         H00GX2_n2271CadIteGtinCod = new bool[] {false} ;
         H00GX2_A2272CadIteGtinSeq = new long[1] ;
         bttBtnadicionar_Jsonclick = "";
         bttBtnnuevo_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTxbajuda2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxbajuda_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridcodigosRow = new GXWebRow();
         subGridcodigos_Linesclass = "";
         ROClassString = "";
         GridcodigosColumn = new GXWebColumn();
         // Registers the H00GX2 buffers for cursor 0, in the order renvivel068__default.getResults
         // writes them.
         pr_default = new DataStoreProvider(context, new renvivel068__default(),
            new Object[][] {
                new Object[] {
               H00GX2_A2270CadIteGtinTipo, H00GX2_n2270CadIteGtinTipo, H00GX2_A541CadIteCodigo, H00GX2_A156EmpRuc, H00GX2_A2271CadIteGtinCod, H00GX2_n2271CadIteGtinCod, H00GX2_A2272CadIteGtinSeq
               }
            }
         );
         /* GeneXus formulas. */
         /* Output Start */
         cmbavCfeitecodcodigo.Enabled = 1;
         cmbavCfeitecodtpocodigo.Enabled = 1;
         AV5Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV8Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         AV32Eliminar = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         edtavIndexof_Visible = 0;
         chkavIsbuscoudadoscombo.Visible = 0;
         cmbavNovosimnao.Visible = 0;
         edtavExcluir_Enabled = 0;
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcaditegtinseq_Enabled = 0;
         /* Output End */
      }

      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subGridcodigos_Backcolorstyle ;
      private short AV9IndexOf ;
      private short AV22errorCode ;
      private short GRIDCODIGOS_nEOF ;
      private short nGXWrapped ;
      private short subGridcodigos_Backstyle ;
      private short subGridcodigos_Titlebackstyle ;
      private short subGridcodigos_Allowselection ;
      private short subGridcodigos_Allowhovering ;
      private short subGridcodigos_Allowcollapsing ;
      private short subGridcodigos_Collapsed ;
      private int nRC_GXsfl_39 ;
      /// <summary>
      /// Grid row indexes start at row 1, with the matching suffix "0001".
      /// </summary>
      private int nGXsfl_39_idx=1 ;
      private int nGXsfl_39_fel_idx=1 ;
      private int nGXsfl_39_bak_idx=1 ;
      private int AV37GXV1 ;
      private int subGridcodigos_Islastpage ;
      private int edtavIndexof_Visible ;
      private int edtavExcluir_Enabled ;
      private int edtavCtlcfeitecodtpocodigo_Enabled ;
      private int edtavCtlcfeitecodcodigo_Enabled ;
      private int edtavCtlcaditegtinseq_Enabled ;
      private int subGridcodigos_Width ;
      private int AV41GXV5 ;
      private int idxLst ;
      private int subGridcodigos_Backcolor ;
      private int subGridcodigos_Allbackcolor ;
      private int subGridcodigos_Titlebackcolor ;
      private int subGridcodigos_Selectedindex ;
      private int subGridcodigos_Selectioncolor ;
      private int subGridcodigos_Hoveringcolor ;
      private long AV24CadIteCodigo ;
      private long wcpOAV24CadIteCodigo ;
      private long A541CadIteCodigo ;
      private long A2272CadIteGtinSeq ;
      private long GRIDCODIGOS_nCurrentRecord ;
      private long AV29CadIteGtinSeq ;
      private long GRIDCODIGOS_nFirstRecordOnPage ;
      private long AV26auxCadIteCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sGXsfl_39_idx="0001" ;
      private string sGXsfl_39_fel_idx="0001" ;
      private string AV33empRuc ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string A156EmpRuc ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divDivconteudoboxmeio_Internalname ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string sStyleString ;
      private string subGridcodigos_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavExcluir_Internalname ;
      private string edtavCtlcfeitecodtpocodigo_Internalname ;
      private string edtavCtlcfeitecodcodigo_Internalname ;
      private string edtavCtlcaditegtinseq_Internalname ;
      private string GXDecQS ;
      private string cmbavCfeitecodtpocodigo_Internalname ;
      private string cmbavCfeitecodcodigo_Internalname ;
      private string edtavIndexof_Internalname ;
      private string chkavIsbuscoudadoscombo_Internalname ;
      private string cmbavNovosimnao_Internalname ;
      private string lblTxbajuda2_Caption ;
      private string lblTxbajuda2_Internalname ;
      private string lblTxbajuda_Caption ;
      private string lblTxbajuda_Internalname ;
      private string bttBtnadicionar_Caption ;
      private string bttBtnadicionar_Internalname ;
      private string GXt_char3 ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string tblTable3_Internalname ;
      private string bttBtnadicionar_Jsonclick ;
      private string edtavIndexof_Jsonclick ;
      private string cmbavNovosimnao_Jsonclick ;
      private string tblTable4_Internalname ;
      private string cmbavCfeitecodtpocodigo_Jsonclick ;
      private string cmbavCfeitecodcodigo_Jsonclick ;
      private string bttBtnnuevo_Internalname ;
      private string bttBtnnuevo_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTxbajuda2_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTxbajuda_Jsonclick ;
      private string subGridcodigos_Class ;
      private string subGridcodigos_Linesclass ;
      private string ROClassString ;
      private string edtavExcluir_Jsonclick ;
      private string edtavCtlcfeitecodtpocodigo_Jsonclick ;
      private string edtavCtlcfeitecodcodigo_Jsonclick ;
      private string edtavCtlcaditegtinseq_Jsonclick ;
      private string subGridcodigos_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set once the code types have been fetched. It is sent in a hidden checkbox so later posts
      /// skip the fetch.
      /// </summary>
      private bool AV15isBuscouDadosCombo ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n2270CadIteGtinTipo ;
      private bool n2271CadIteGtinCod ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_39_Refreshing=false ;
      /// <summary>
      /// Set by a handler to make its caller return early, as E13GX2 does after requesting a
      /// return.
      /// </summary>
      private bool returnInSub ;
      private bool gx_BV39 ;
      private bool AV20isValid ;
      /// <summary>
      /// Set by E17GX2 the first time it runs, so repeated refreshes in one request do nothing.
      /// </summary>
      private bool gx_refresh_fired ;
      private string AV13HashCFE ;
      private string AV19ParFormatoV232 ;
      private string wcpOAV13HashCFE ;
      private string wcpOAV19ParFormatoV232 ;
      private string AV23ParFormatoV233 ;
      private string AV14SessionDigCodItens ;
      private string A2270CadIteGtinTipo ;
      private string A2271CadIteGtinCod ;
      private string AV8Excluir ;
      private string AV7CFEIteCodTpoCodigo ;
      private string AV6CFEIteCodCodigo ;
      private string AV34NovoSimNao ;
      private string AV5Alterar ;
      private string AV32Eliminar ;
      private string AV17SessionTiposDeCodigo ;
      private string AV21errorDsc ;
      private string AV28CadIteGtinCod ;
      private string AV30CadIteGtinTipo ;
      private string AV36limiteSimNao ;
      private IGxSession AV12WebSession ;
      private GXWebGrid GridcodigosContainer ;
      private GXWebRow GridcodigosRow ;
      private GXWebColumn GridcodigosColumn ;
      private GXWebForm Form ;
      private GXWindow AV25Window ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00GX2_A2270CadIteGtinTipo ;
      private bool[] H00GX2_n2270CadIteGtinTipo ;
      private long[] H00GX2_A541CadIteCodigo ;
      private string[] H00GX2_A156EmpRuc ;
      private string[] H00GX2_A2271CadIteGtinCod ;
      private bool[] H00GX2_n2271CadIteGtinCod ;
      private long[] H00GX2_A2272CadIteGtinSeq ;
      private GXCombobox cmbavCfeitecodtpocodigo ;
      private GXCombobox cmbavCfeitecodcodigo ;
      private GXCheckbox chkavIsbuscoudadoscombo ;
      private GXCombobox cmbavNovosimnao ;
      /// <summary>
      /// The working code list. Its items carry type, code and sequence and map one-to-one to grid
      /// rows by position.
      /// </summary>
      private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV10SDTDIGItemCodigos ;
      private SdtVariaveisGlobais AV35VariaveisGlobais ;
      private GXBaseCollection<SdtSDTTiposDeCodigo_item> AV16SDTTiposDeCodigo ;
      private GXBaseCollection<SdtSDTTiposDeCodigo_item> GXt_objcol_SdtSDTTiposDeCodigo_item2 ;
      private SdtSDTTiposDeCodigo_item AV18Item ;
      private SdtSDTDIGItemCodigos_Item AV11SDTDIGItemCodigos_item ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

   /// <summary>
   /// Data store helper for this page. It defines one forward-only read cursor, used by S112 to
   /// list stored codes for a type.
   /// </summary>
   public class renvivel068__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, because the array is static and created only while
    /// still null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00GX2;
          // Parameter types and sizes for the cursor: company as NChar 15, item code as Int64 10,
          // type as NChar 4.
          prmH00GX2 = new Object[] {
          new ParDef("AV33empRuc",GXType.NChar,15,0) ,
          new ParDef("AV24CadIteCodigo",GXType.Int64,10,0) ,
          new ParDef("AV7CFEIteCodTpoCodigo",GXType.NChar,4,0)
          } ;
          // Selects the stored codes of one company, item and type from CADITEMAUXILIAR, ordered
          // by company, item and type.
          def= new CursorDef[] {
              new CursorDef("H00GX2", "SELECT CadIteGtinTipo, CadIteCodigo, EmpRuc, CadIteGtinCod, CadIteGtinSeq FROM CADITEMAUXILIAR WHERE (EmpRuc = ( :AV33empRuc)) AND (CadIteCodigo = ( :AV24CadIteCodigo)) AND (CadIteGtinTipo = ( :AV7CFEIteCodTpoCodigo)) ORDER BY EmpRuc, CadIteCodigo, CadIteGtinTipo ",false, GxErrorMask.GX_NOMASK, false, this,prmH00GX2,30,0,true,false)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers registered in initialize. Column 1 is the type with
    /// its null flag, 2 the item code, 3 the company, 4 the code with its null flag and 5 the
    /// sequence.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 15);
                ((string[]) buf[4])[0] = rslt.getString(4, 35);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                return;
       }
    }

 }

}
