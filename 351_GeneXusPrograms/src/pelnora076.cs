/*
 * Serves the web page that schedules an export of records the user picked on an earlier page. On a
 * normal load, PA9O2 decrypts and checks the query string. START9O2 then runs the Start event
 * E119O2, which checks permission, writes the info message, fills the delivery combo and looks up
 * the user's email. WE9O2 refreshes and writes the form through the nested table writers. Pressing
 * Agendar posts an event name that EVT9O2 routes to E129O2. E129O2 validates the email and
 * description, reads the selection from the web session and calls pnuc076 once per batch. The
 * fields carry state between these steps, and the parameters go to the browser as hidden fields
 * with signed tokens.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
/// <summary>
/// Page class built on the GeneXus data-area base. IRequiresSessionState makes ASP.NET supply
/// read-write session state, which E129O2 needs to read the selected records from the web session.
/// </summary>
public class pelnora076 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Entry constructor. It builds its own context and loads the data stores. IsMain is set to
   /// true, so cleanup closes the database connections at the end of the request.
   /// </summary>
   public pelnora076( )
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
   /// Constructor for running inside a caller's context. IsMain stays false, so cleanup leaves the
   /// shared connections open for the caller.
   /// </summary>
   public pelnora076( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Programmatic entry point. The five inputs go into the same fields that PA9O2 fills from the
   /// query string, in the same order the encrypted link uses: count, limit, all-records flag,
   /// kind, file value. The full web cycle then runs.
   /// </summary>
   public void execute( short aP0_ArquivosSelecionados ,
                        int aP1_ParExpLimite ,
                        bool aP2_isTodos ,
                        short aP3_TipoExpArq ,
                        string aP4_ArquivoExportacao )
   {
      this.AV23ArquivosSelecionados = aP0_ArquivosSelecionados;
      this.AV5ParExpLimite = aP1_ParExpLimite;
      this.AV21isTodos = aP2_isTodos;
      this.AV25TipoExpArq = aP3_TipoExpArq;
      this.AV22ArquivoExportacao = aP4_ArquivoExportacao;
      ExecutePrivate();
   }

   protected override void ExecutePrivate( )
   {
      // Marks the object as non-static before webExecute starts the request cycle.
      isStatic = false;
      webExecute();
   }

   protected override void createObjects( )
   {
      // Both controls must exist before initialize() runs, because initialize sets
      // chkavIsnuvem.Visible and init_web_controls later adds combo items.
      cmbavTipoexportacao = new GXCombobox();
      chkavIsnuvem=new GXCheckbox();
   }

   /// <summary>
   /// Sorts the request by its first parameter into a dynamic call, an ajax event, a full ajax
   /// event or a plain page request. A failed validation in any branch sets GxWebError, and that
   /// flag stops ExecuteStartEvent and RenderHtmlContent from doing further work.
   /// </summary>
   protected void INITWEB( )
   {
      initialize_properties();
      if ( nGotPars == 0 )
      {
         entryPointCalled = false;
         // The first parameter is read under the name ArquivosSelecionados but may hold a mode
         // marker instead. A copy is kept because DecryptAjaxCall may replace it, and the
         // plain-request branch restores that copy.
         gxfirstwebparm = GetFirstPar( "ArquivosSelecionados");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            /* Dynamic Call */
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // A dynamic call is fully served by dyncall, so the method returns before any page
            // state is touched.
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
            // For event posts the first parameter is read again, so that later steps see the real
            // first value rather than the marker.
            gxfirstwebparm = GetFirstPar( "ArquivosSelecionados");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "ArquivosSelecionados");
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // A plain request goes on with the undecrypted value, which PA9O2 then reads as the
            // count.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
         }
      }
      // Without local storage support, the current URL is pushed onto the context so the page can
      // be returned to.
      if ( ! context.IsLocalStorageSupported( ) )
      {
         context.PushCurrentUrl();
      }
   }

   /// <summary>
   /// Request cycle: create the controls, reset the fields, classify the request, then let the
   /// master page wrap this data area. In ajax call mode nothing is rendered here. Cleanup always
   /// runs last, including after an early return inside INITWEB.
   /// </summary>
   public override void webExecute( )
   {
      createObjects();
      initialize();
      INITWEB( ) ;
      if ( ! isAjaxCallMode( ) )
      {
         // The master page is loaded by class name and gets this page as its data area before its
         // own webExecute runs.
         MasterPageObj = (GeneXus.Http.GXMasterPage)ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         // When the request is ajax and no error was flagged, the reply is either the context's
         // JSON or, when a redirect is pending, the headers and redirect commands.
         if ( (GxWebError == 0) && context.isAjaxRequest( ) )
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
               context.DispatchAjaxCommands( );
            }
         }
      }
      cleanup();
   }

   /// <summary>
   /// Runs the parameter step and, outside ajax mode and without errors, the start step. It returns
   /// 1 in ajax mode and 0 otherwise, so the caller can tell whether a full start happened.
   /// </summary>
   public override short ExecuteStartEvent( )
   {
      PA9O2( ) ;
      gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
      if ( (gxajaxcallmode==0) && ( GxWebError == 0 ) )
      {
         START9O2( ) ;
      }
      return gxajaxcallmode ;
   }

   public override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
   }

   /// <summary>
   /// Writes the page head and the opening of the main form. The form action carries the encrypted
   /// parameters, so a post returns to this page with the same values.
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
      // Master styles are added only when the page is not wrapped in another object.
      if ( ! ( nGXWrapped == 1 ) )
      {
         MasterPageObj.master_styles();
      }
      CloseStyles();
      context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
      context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
      context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader();
      FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"" ;
      context.WriteHtmlText( "<body ") ;
      if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
      {
         context.WriteHtmlText( " dir=\"rtl\" ") ;
      }
      bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
      // For a page that is not wrapped, the body starts with opacity 0 on top of the form colours.
      if ( nGXWrapped == 0 )
      {
         bodyStyle += "-moz-opacity:0;opacity:0;";
      }
      if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
      {
         bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
      }
      context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
      context.WriteHtmlText( FormProcess+">") ;
      context.skipLines(1);
      // The site key is fetched just before use. The same key must decrypt the action in PA9O2 on
      // the next request.
      GXKey = Crypto.GetSiteKey( );
      // The form action is the page name followed at once by the parameters joined with commas,
      // then a six-character checksum, all encrypted with the site key. For 12 selected rows and a
      // limit of 800, the plain text starts "pelnora076.aspx12,800," and continues with the flag, the
      // kind and the file value.
      GXEncryptionTmp = "pelnora076.aspx"+UrlEncode(StringUtil.LTrimStr(AV23ArquivosSelecionados,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV5ParExpLimite,5,0))+","+UrlEncode(StringUtil.BoolToStr(AV21isTodos))+","+UrlEncode(StringUtil.LTrimStr(AV25TipoExpArq,1,0))+","+UrlEncode(StringUtil.RTrim(AV22ArquivoExportacao));
      // The encrypted text is the plain string plus its 6-character checksum. PA9O2 later checks
      // exactly this: the last six characters against the checksum of the rest, and the page-name
      // prefix.
      context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora076.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey)+"\">") ;
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      // A hidden, disabled submit input is placed inside the form.
      context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
      AssignProp("", false, "FORM", "Class", "Form", true);
      toggleJsOutput = isJsOutputEnabled( );
   }

   /// <summary>
   /// Only refreshes the site key; it writes no hash fields.
   /// </summary>
   protected void send_integrity_footer_hashes( )
   {
      GXKey = Crypto.GetSiteKey( );
   }

   /// <summary>
   /// Writes the hidden state that posted events read back. In ajax replies the structured values
   /// go out as attributes; in full pages they go out as hidden SDT fields. Each value marked
   /// read-only is paired with a gxhash_ field that holds a signed token of its formatted text.
   /// </summary>
   protected void SendCloseFormHiddens( )
   {
      /* Send hidden variables. */
      send_integrity_footer_hashes( ) ;
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTBLKEMAILVALIDACAO", AV38SDTBlkEmailValidacao);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTBLKEMAILVALIDACAO", AV38SDTBlkEmailValidacao);
      }
      GxWebStd.gx_hidden_field( context, "vTIPOEXPARQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25TipoExpArq), 1, 0, ",", "")));
      // The token is built from the value formatted with picture "9". The same picture is used
      // wherever this token is written, so the signed text matches across requests.
      GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEXPARQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25TipoExpArq), "9"), context));
      // auxEmail is posted back without a token because E129O2 both reads and returns it.
      GxWebStd.gx_hidden_field( context, "vAUXEMAIL", AV35auxEmail);
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFEEXPORTACAO", AV15SDTCFEExportacao);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFEEXPORTACAO", AV15SDTCFEExportacao);
      }
      GxWebStd.gx_hidden_field( context, "vARQUIVOEXPORTACAO", AV22ArquivoExportacao);
      GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOEXPORTACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ArquivoExportacao, "")), context));
      if ( context.isAjaxRequest( ) )
      {
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFE001CHAVESSEPARADAS", AV49SDTCFE001ChavesSeparadas);
      }
      else
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFE001CHAVESSEPARADAS", AV49SDTCFE001ChavesSeparadas);
      }
      // counter and lote go out without tokens because the batching loop in E129O2 changes them
      // and the Agendar event posts them back. Example: a counter of 45 is written as "45".
      GxWebStd.gx_hidden_field( context, "vCOUNTER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39counter), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "vLOTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44lote), 4, 0, ",", "")));
      // The company code, its tax id and the user code were set by E119O2 from pnuc004. Their
      // tokens use the same pictures as at that point.
      GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16EmpCodigo), 10, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16EmpCodigo), "ZZZZZZZZZ9"), context));
      GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV17EmpRuc));
      GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17EmpRuc, "")), context));
      GxWebStd.gx_hidden_field( context, "vUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19UsrCodigo), 10, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19UsrCodigo), "ZZZZZZZZZ9"), context));
      // The four launch parameters are written with tokens made with the same pictures as in PA9O2
      // and setparameters: ZZZ9 for the count and ZZZZ9 for the limit.
      GxWebStd.gx_hidden_field( context, "vARQUIVOSSELECIONADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23ArquivosSelecionados), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOSSELECIONADOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ArquivosSelecionados), "ZZZ9"), context));
      GxWebStd.gx_hidden_field( context, "vPAREXPLIMITE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5ParExpLimite), 5, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "gxhash_vPAREXPLIMITE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5ParExpLimite), "ZZZZ9"), context));
      GxWebStd.gx_boolean_hidden_field( context, "vISTODOS", AV21isTodos);
      GxWebStd.gx_hidden_field( context, "gxhash_vISTODOS", GetSecureSignedToken( "", AV21isTodos, context));
   }

   /// <summary>
   /// The hidden fields and security data must be written before the closing form tag so they are
   /// posted. The page scripts are added after the form.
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
   /// Writes the body container and the form content only for non-ajax requests without errors.
   /// </summary>
   public override void RenderHtmlContent( )
   {
      gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
      if ( (gxajaxcallmode==0) && ( GxWebError == 0 ) )
      {
         context.WriteHtmlText( "<div") ;
         // The container class adds the form class with the suffix "-fx". An empty Form.Class
         // becomes "Form", giving "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")!=0 ? Form.Class : "Form")+"-fx");
         context.WriteHtmlText( ">") ;
         WE9O2( ) ;
         context.WriteHtmlText( "</div>") ;
      }
   }

   public override void DispatchEvents( )
   {
      EVT9O2( ) ;
   }

   /// <summary>
   /// The page has no Enter event, which matches the data-HasEnter="false" attribute written on the
   /// body.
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
   /// Builds the same encrypted self-link as the form action from the current five parameter
   /// values.
   /// </summary>
   public override string GetSelfLink( )
   {
      GXKey = Crypto.GetSiteKey( );
      GXEncryptionTmp = "pelnora076.aspx"+UrlEncode(StringUtil.LTrimStr(AV23ArquivosSelecionados,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV5ParExpLimite,5,0))+","+UrlEncode(StringUtil.BoolToStr(AV21isTodos))+","+UrlEncode(StringUtil.LTrimStr(AV25TipoExpArq,1,0))+","+UrlEncode(StringUtil.RTrim(AV22ArquivoExportacao));
      return formatLink("pelnora076.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
   }

   public override String GetPgmname( )
   {
      return "PELNORA076" ;
   }

   public override String GetPgmdesc( )
   {
      return "Agendar Exportación" ;
   }

   /// <summary>
   /// Starts the markup pass. For ajax requests, output is switched off so no markup goes into the
   /// reply. On the first pass (wbLoad false) the whole table tree is written; a wrapped page also
   /// writes its own head and form opening first.
   /// </summary>
   protected void WB9O0( )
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
         wb_table1_2_9O2( true) ;
      }
      else
      {
         // When already loaded, the table chain runs with wbgen false, which writes nothing and
         // only reaches the end of the chain.
         wb_table1_2_9O2( false) ;
      }
   }

   /// <summary>
   /// Closes the outermost layout with the footer div and the Volver button, whose event string is
   /// ECANCEL. Setting wbLoad keeps a later WB9O0 call in the same request from writing the layout
   /// again.
   /// </summary>
   protected void wb_table1_2_9O2e( bool wbgen )
   {
      if ( wbgen )
      {
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
         ClassString = "btn-secundario btn-voltar";
         StyleString = "" + "";
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA076.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }
      wbLoad = true;
   }

   /// <summary>
   /// Resets the load and end flags and the redirect and user-return state, adds the page
   /// description meta tag, then runs the start step.
   /// </summary>
   protected void START9O2( )
   {
      wbLoad = false;
      wbEnd = 0;
      wbStart = 0;
      if ( ! context.isSpaRequest( ) )
      {
         if ( context.ExposeMetadata( ) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
         }
      }
      ((GXWebListControl)Form.Meta).addItem("description", "Agendar Exportación", 0) ;
      context.wjLoc = "";
      context.nUserReturn = 0;
      context.wbHandled = 0;
      wbErr = false;
      STRUP9O0( ) ;
   }

   /// <summary>
   /// Start followed by event dispatch. getresponse uses this sequence when the page is embedded.
   /// </summary>
   protected void WS9O2( )
   {
      START9O2( ) ;
      EVT9O2( ) ;
   }

   /// <summary>
   /// Dispatches a posted event by name, and only for POST requests that are not redirecting.
   /// Example: the Agendar button posts "E'AGENDAR'.". The type is "E", the rest is "'AGENDAR'."
   /// and ends in ".". The dot is cut off, and "'AGENDAR'" reaches E129O2.
   /// </summary>
   protected void EVT9O2( )
   {
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is removed from the name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" get no handling at all, not even the handled mark.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For an "E" event the last character must be a dot. A name without one
                     // matches no branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E119O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGENDAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AGENDAR' */
                           E129O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Load */
                           E139O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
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
                     else
                     {
                     }
                  }
                  // Every event that is not of type "M" is marked handled here. This includes
                  // names that match no branch, such as CANCEL from the Volver button.
                  context.wbHandled = 1;
               }
            }
         }
      }
   }

   /// <summary>
   /// Unless a redirect is pending, the page is refreshed, which runs Load and writes the markup. A
   /// wrapped page then writes its closing hidden fields itself.
   /// </summary>
   protected void WE9O2( )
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
   /// Reads the launch parameters, once per request because of nDonePA. An encrypted query string
   /// must decrypt with the site key, end with a valid 6-character checksum and start with the page
   /// name, or the reply becomes a 403.
   /// </summary>
   protected void PA9O2( )
   {
      if ( nDonePA == 0 )
      {
         GXKey = Crypto.GetSiteKey( );
         // The check is done only for plain requests that have a query string. Ajax and full-ajax
         // posts skip it.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            // Example: a decrypted text D of length n is accepted when its last six characters
            // equal CheckSum of its first n-6 characters and D begins with "pelnora076.aspx".
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, "pelnora076.aspx".Length), "pelnora076.aspx") == 0 ) )
            {
               // Passes on only the part between the page name and the checksum, so for the action
               // written by RenderHtmlOpenForm the parameters start with "12,800," when the count
               // is 12 and the limit 800.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6)) - "pelnora076.aspx".Length));
            }
            else
            {
               // On failure the error flag stops the start and render steps, and the response gets
               // a 403 status and a short error body.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            // nGotPars is 0 unless getresponse called this step. In that case the parameters come
            // from setparameters instead.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "ArquivosSelecionados");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
               {
                  // The count is parsed as a number and cut to a short. Its token is written at
                  // once so later posts can be checked.
                  AV23ArquivosSelecionados = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri("", false, "AV23ArquivosSelecionados", StringUtil.LTrimStr( (decimal)(AV23ArquivosSelecionados), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOSSELECIONADOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ArquivosSelecionados), "ZZZ9"), context));
                  // When the first parameter is "viewer", only it is taken and the other four keep
                  // their current values.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV5ParExpLimite = (int)(NumberUtil.Val( GetPar( "ParExpLimite"), "."));
                     AssignAttri("", false, "AV5ParExpLimite", StringUtil.LTrimStr( (decimal)(AV5ParExpLimite), 5, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vPAREXPLIMITE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5ParExpLimite), "ZZZZ9"), context));
                     // The flag is parsed from its text form with StrToBool.
                     AV21isTodos = StringUtil.StrToBool( GetPar( "isTodos"));
                     AssignAttri("", false, "AV21isTodos", AV21isTodos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vISTODOS", GetSecureSignedToken( "", AV21isTodos, context));
                     AV25TipoExpArq = (short)(NumberUtil.Val( GetPar( "TipoExpArq"), "."));
                     AssignAttri("", false, "AV25TipoExpArq", StringUtil.Str( (decimal)(AV25TipoExpArq), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEXPARQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25TipoExpArq), "9"), context));
                     AV22ArquivoExportacao = GetPar( "ArquivoExportacao");
                     AssignAttri("", false, "AV22ArquivoExportacao", AV22ArquivoExportacao);
                     GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOEXPORTACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ArquivoExportacao, "")), context));
                  }
               }
               if ( toggleJsOutput )
               {
               }
            }
         }
         toggleJsOutput = isJsOutputEnabled( );
         // Adds the fixed combo items and sets the checkbox defaults before the start step
         // rebuilds the combo.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         if ( ! context.isAjaxRequest( ) )
         {
            // Outside ajax, focus goes to the delivery combo.
            GX_FocusControl = cmbavTipoexportacao_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Marks the step done so a second call in the same request does nothing.
         nDonePA = 1;
      }
   }

   /// <summary>
   /// Empty hook that the event branches call before user events.
   /// </summary>
   protected void dynload_actions( )
   {
      /* End function dynload_actions */
   }

   protected void send_integrity_hashes( )
   {
      /* End function send_integrity_hashes */
   }

   /// <summary>
   /// On ajax requests it reruns the empty dynload hook and the before-start formulas.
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
   /// Re-reads AV29 through the combo's getValidValue while the combo has items. It also normalizes
   /// the cloud flag by turning it into text and back.
   /// </summary>
   protected void fix_multi_value_controls( )
   {
      if ( cmbavTipoexportacao.ItemCount > 0 )
      {
         AV29TipoExportacao = (short)(NumberUtil.Val( cmbavTipoexportacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0))), "."));
         AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
      }
      AV31isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV31isNuvem));
      AssignAttri("", false, "AV31isNuvem", AV31isNuvem);
   }

   /// <summary>
   /// Runs the refresh pass: integrity hashes, then RF9O2. A full-ajax request also refreshes the
   /// footer key.
   /// </summary>
   public void Refresh( )
   {
      send_integrity_hashes( ) ;
      RF9O2( ) ;
      if ( isFullAjaxMode( ) )
      {
         send_integrity_footer_hashes( ) ;
      }
   }

   /// <summary>
   /// Sets the program name and description, hides the cloud checkbox and disables the directory
   /// field. The client gets each property change through AssignProp.
   /// </summary>
   protected void initialize_formulas( )
   {
      /* GeneXus formulas */
      AV52Pgmdesc = "Agendar Exportación";
      AV51Pgmname = "PELNORA076";
      chkavIsnuvem.Visible = 0;
      AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
      edtavDiretorio_Enabled = 0;
      AssignProp("", false, edtavDiretorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretorio_Enabled), 5, 0), true);
   }

   /// <summary>
   /// gxdyncontrolsrefreshing is true only while the combo and checkbox values are fixed. After
   /// that, unless a redirect or user return is pending, Load runs and the markup is written.
   /// </summary>
   protected void RF9O2( )
   {
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
      {
         /* Execute user event: Load */
         E139O2 ();
         WB9O0( ) ;
      }
   }

   protected void send_integrity_lvl_hashes9O2( )
   {
   }

   /// <summary>
   /// Runs before every Start event. It hides the cloud checkbox and disables the directory field,
   /// then fixes the control values.
   /// </summary>
   protected void before_start_formulas( )
   {
      AV52Pgmdesc = "Agendar Exportación";
      AV51Pgmname = "PELNORA076";
      chkavIsnuvem.Visible = 0;
      AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
      edtavDiretorio_Enabled = 0;
      AssignProp("", false, edtavDiretorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretorio_Enabled), 5, 0), true);
      fix_multi_value_controls( ) ;
   }

   /// <summary>
   /// Start runs on every request, POSTs included, and before the posted values are read. So on a
   /// POST the email and delivery kind that E119O2 sets get replaced right away by what the browser
   /// sent. wbGlbDoneStart is 0 while Start runs and 1 after it.
   /// </summary>
   protected void STRUP9O0( )
   {
      /* Before Start, stand alone formulas. */
      before_start_formulas( ) ;
      /* Execute Start event if defined. */
      context.wbGlbDoneStart = 0;
      /* Execute user event: Start */
      E119O2 ();
      context.wbGlbDoneStart = 1;
      /* After Start, stand alone formulas. */
      if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
      {
         /* Read saved values. */
         cmbavTipoexportacao.CurrentValue = cgiGet( cmbavTipoexportacao_Internalname);
         AV29TipoExportacao = (short)(NumberUtil.Val( cgiGet( cmbavTipoexportacao_Internalname), "."));
         AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
         AV40Descripcion = cgiGet( edtavDescripcion_Internalname);
         AssignAttri("", false, "AV40Descripcion", AV40Descripcion);
         AV7Email = cgiGet( edtavEmail_Internalname);
         AssignAttri("", false, "AV7Email", AV7Email);
         AV36Diretorio = cgiGet( edtavDiretorio_Internalname);
         AssignAttri("", false, "AV36Diretorio", AV36Diretorio);
         AV31isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
         AssignAttri("", false, "AV31isNuvem", AV31isNuvem);
         /* Read variables values. */
         GXKey = Crypto.GetSiteKey( );
      }
      else
      {
         /* Evaluate variables formulas. */
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs only the Start event. returnInSub lets the event end this caller early.
   /// </summary>
   protected void GXStart( )
   {
      /* Execute user event: Start */
      E119O2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Start event. It checks permission, builds the information message, loads the company and user
   /// globals, decides cloud mode, rebuilds the delivery combo, loads the directory and takes the
   /// user's email from the database.
   /// </summary>
   protected void E119O2( )
   {
      /* Start Routine */
      returnInSub = false;
      // pnuc002 fills four flags for this program name. If the first flag is zero, the page
      // redirects to pelnora004 with 1 and the program name, using the same encrypted link format as
      // GetSelfLink.
      new pnuc002(context ).execute(  AV51Pgmname, out  AV8ObjUsrConsultar, out  AV9ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV11ObjUsrExcluir) ;
      // The redirect is only queued and the form is disabled. The method does not return here, so
      // everything below still runs.
      if ( 0 == AV8ObjUsrConsultar )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV51Pgmname));
         CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
         context.wjLocDisableFrm = 1;
      }
      lblTxtcabecalho_Caption = AV52Pgmdesc;
      AssignProp("", false, lblTxtcabecalho_Internalname, "Caption", lblTxtcabecalho_Caption, true);
      // When all records were chosen, a general message is shown in place of the count.
      if ( AV21isTodos )
      {
         GXt_char1 = "";
         new pnuc037(context ).execute(  "Caso la cantidad de registros seleccionados sea muy grande, la aplicación podrá crear varios agendamientos para la exportación. Lo que cambia para usted es que puede recibir más de un correo.", 4, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      else
      {
         // Kinds 1 and 3 are named "CFE" and kind 2 "Reportes Diarios". Any other kind leaves AV28
         // unchanged.
         if ( ( AV25TipoExpArq == 3 ) || ( AV25TipoExpArq == 1 ) )
         {
            AV28ArqExportado = "CFE";
            AssignAttri("", false, "AV28ArqExportado", AV28ArqExportado);
         }
         else if ( AV25TipoExpArq == 2 )
         {
            AV28ArqExportado = "Reportes Diarios";
            AssignAttri("", false, "AV28ArqExportado", AV28ArqExportado);
         }
         GXt_char1 = "";
         // Example: 12 selected with kind 3 and a limit of 800 gives "Fueron seleccionados 12 CFE
         // para exportación ..." ending in "800.".
         new pnuc037(context ).execute(  "Fueron seleccionados "+StringUtil.Trim( StringUtil.Str( (decimal)(AV23ArquivosSelecionados), 4, 0))+" "+AV28ArqExportado+" para exportación y DorraVia está configurado para exportar al máximo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV5ParExpLimite), 5, 0))+".", 4, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }
      // pnuc004 fills the global values by reference. The company code, its tax id and the logged
      // user are copied out, and each gets a new token.
      new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
      AV16EmpCodigo = AV18VariaveisGlobais.gxTpr_Codigoempresa;
      AssignAttri("", false, "AV16EmpCodigo", StringUtil.LTrimStr( (decimal)(AV16EmpCodigo), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16EmpCodigo), "ZZZZZZZZZ9"), context));
      AV17EmpRuc = AV18VariaveisGlobais.gxTpr_Rucempresa;
      AssignAttri("", false, "AV17EmpRuc", AV17EmpRuc);
      GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17EmpRuc, "")), context));
      AV19UsrCodigo = AV18VariaveisGlobais.gxTpr_Usuariologado;
      AssignAttri("", false, "AV19UsrCodigo", StringUtil.LTrimStr( (decimal)(AV19UsrCodigo), 10, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19UsrCodigo), "ZZZZZZZZZ9"), context));
      // pnuc308 decides cloud mode, and that choice governs the combo below.
      GXt_boolean2 = AV31isNuvem;
      new pnuc308(context ).execute( out  GXt_boolean2) ;
      AV31isNuvem = GXt_boolean2;
      AssignAttri("", false, "AV31isNuvem", AV31isNuvem);
      // Removes the three fixed items that init_web_controls added, so the list reflects the mode
      // and the user type.
      cmbavTipoexportacao.removeAllItems();
      // In cloud mode the combo, its label and its help are hidden. Its only item is 1, which is
      // selected.
      if ( AV31isNuvem )
      {
         lblTxbexparquivos_Visible = 0;
         AssignProp("", false, lblTxbexparquivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbexparquivos_Visible), 5, 0), true);
         cmbavTipoexportacao.Visible = 0;
         AssignProp("", false, cmbavTipoexportacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipoexportacao.Visible), 5, 0), true);
         lblTxtajudaexportacao_Visible = 0;
         AssignProp("", false, lblTxtajudaexportacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaexportacao_Visible), 5, 0), true);
         cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 1, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)1), 0);
         AV29TipoExportacao = 1;
         AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
      }
      else
      {
         // A user whose type is not "A" gets items 2 and 3 with 2 selected. Type "A" gets items 1
         // to 3 with 1 selected.
         if ( StringUtil.StrCmp(AV18VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 2, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)2), 0);
            cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 3, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)3), 0);
            AV29TipoExportacao = 2;
            AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
         }
         else
         {
            cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 1, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)1), 0);
            cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 2, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)2), 0);
            cmbavTipoexportacao.addItem(StringUtil.Trim( StringUtil.Str( 3, 1, 0)), gxdomaintipoexportacao.getDescription(context,(short)3), 0);
            AV29TipoExportacao = 1;
            AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
         }
         lblTxbexparquivos_Visible = 1;
         AssignProp("", false, lblTxbexparquivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbexparquivos_Visible), 5, 0), true);
         cmbavTipoexportacao.Visible = 1;
         AssignProp("", false, cmbavTipoexportacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipoexportacao.Visible), 5, 0), true);
         lblTxtajudaexportacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">En esa opción se especifica dónde los archivos serán disponibilizados. Si elegir la opción “Link” será enviado un correo con el link de los archivos para descargar (Es fundamental que DorraVia esté disponible en la Internet para que esa opción funcione); Si elegir la opción \"E-mail\" los archivos son enviados en adjunto a un correo; Si elegir la opción \"Directorio\", los archivos son descargados en una carpeta específica en servidor de DorraVia.</span></i>";
         AssignProp("", false, lblTxtajudaexportacao_Internalname, "Caption", lblTxtajudaexportacao_Caption, true);
      }
      lblTxtajudadescripcion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Descripción de la exportación. Ejemplo, \"Exporta emitidos de 2019\"</span></i>";
      AssignProp("", false, lblTxtajudadescripcion_Internalname, "Caption", lblTxtajudadescripcion_Caption, true);
      // pnuc310 supplies the directory value. The field and its label are then hidden in every
      // mode.
      GXt_char1 = AV36Diretorio;
      new pnuc310(context ).execute( out  GXt_char1) ;
      AV36Diretorio = GXt_char1;
      AssignAttri("", false, "AV36Diretorio", AV36Diretorio);
      edtavDiretorio_Visible = 0;
      AssignProp("", false, edtavDiretorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDiretorio_Visible), 5, 0), true);
      lblTxbdiretorio_Visible = 0;
      AssignProp("", false, lblTxbdiretorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdiretorio_Visible), 5, 0), true);
      /* Using cursor H009O2 */
      pr_default.execute(0, new Object[] {AV18VariaveisGlobais.gxTpr_Usuariologado});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A491UsrCodigo = H009O2_A491UsrCodigo[0];
         A486UsrEmail = H009O2_A486UsrEmail[0];
         AV37usrEmail = A486UsrEmail;
         /* Exiting from a For First loop. */
         break;
      }
      pr_default.close(0);
      // The trimmed email fills the field. On a POST, STRUP9O0 then overwrites it with the posted
      // value.
      AV7Email = StringUtil.Trim( AV37usrEmail);
      AssignAttri("", false, "AV7Email", AV7Email);
   }

   /// <summary>
   /// Agendar event. It checks the email, then the description, then schedules the export for the
   /// launch kind. At the end the message label shows the result, and the client gets back the
   /// structures listed as outputs in InitializeDynEvents.
   /// </summary>
   protected void E129O2( )
   {
      /* 'Agendar' Routine */
      returnInSub = false;
      AV34isEmailInvalido = false;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7Email)) )
      {
         // pnuc306 returns a collection, an invalid flag and auxEmail. auxEmail goes into the
         // export structures, while the raw AV7Email is passed to pnuc076.
         new pnuc306(context ).execute(  AV7Email, out  AV33EmailCollection, out  AV34isEmailInvalido, out  AV35auxEmail) ;
         AssignAttri("", false, "AV35auxEmail", AV35auxEmail);
         if ( ! AV34isEmailInvalido )
         {
            // pblk002 builds the validation structure from the email and pblk001 updates it by
            // reference. Any text in Errordsc counts as invalid.
            new pblk002(context ).execute(  AV7Email, out  AV38SDTBlkEmailValidacao) ;
            new pblk001(context ).execute( ref  AV38SDTBlkEmailValidacao) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38SDTBlkEmailValidacao.gxTpr_Errordsc)) )
            {
               AV34isEmailInvalido = true;
            }
         }
      }
      else
      {
         // A blank email counts as invalid without calling the checks, so the message below then
         // depends on the Errordsc that was already in AV38 when the event was posted.
         AV34isEmailInvalido = true;
      }
      if ( AV34isEmailInvalido )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38SDTBlkEmailValidacao.gxTpr_Errordsc)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV38SDTBlkEmailValidacao.gxTpr_Errordsc, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Por favor informe un correo válido!", 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }
      else
      {
         // A description made only of blanks counts as missing after the right trim.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40Descripcion)) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡La descripción es obligatoria!", 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Kind 3 reads the selected keys from the session entry "Exp_CFE_Sel" and schedules
            // them in batches when they exceed the allowed size.
            if ( AV25TipoExpArq == 3 )
            {
               AV14SDTCFE001Chaves.FromXml(AV13WebSession.Get("Exp_CFE_Sel"), null, "", "");
               // The export structure gets auxEmail, the trimmed description and the file value.
               // Each change is echoed to the client.
               AV15SDTCFEExportacao.gxTpr_Email = AV35auxEmail;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
               AV15SDTCFEExportacao.gxTpr_Emaildescricao = StringUtil.Trim( AV40Descripcion);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
               AV15SDTCFEExportacao.gxTpr_Arquivoexportacao = AV22ArquivoExportacao;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
               AV20ParmCFETipo = 0;
               // The key count is stored as a short.
               AV45QuantidadeExportacao = (short)(AV14SDTCFE001Chaves.gxTpr_Cfe.Count);
               // The batch size is 2000 when the file value is exactly "X" and 800 otherwise.
               if ( StringUtil.StrCmp(AV22ArquivoExportacao, "X") == 0 )
               {
                  AV46QuantidadeExportacaoPermitida = 2000;
               }
               else
               {
                  AV46QuantidadeExportacaoPermitida = 800;
               }
               // Number of batches, rounded up. Example: 1700 keys with size 800 gives 2.125,
               // which the cast cuts to 2. The remainder 100 is above 0, so the result is 3.
               AV47QuantidadeLotes = (short)(AV45QuantidadeExportacao/ (decimal)(AV46QuantidadeExportacaoPermitida));
               if ( AV45QuantidadeExportacao % AV46QuantidadeExportacaoPermitida > 0 )
               {
                  AV47QuantidadeLotes = (short)(AV47QuantidadeLotes+1);
               }
               // With more than one batch, keys are copied one by one into the separate
               // collection, and a batch is scheduled each time the counter reaches the size.
               if ( AV47QuantidadeLotes > 1 )
               {
                  AV54GXV1 = 1;
                  while ( AV54GXV1 <= AV14SDTCFE001Chaves.gxTpr_Cfe.Count )
                  {
                     AV48SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV14SDTCFE001Chaves.gxTpr_Cfe.Item(AV54GXV1));
                     AV49SDTCFE001ChavesSeparadas.gxTpr_Cfe.Add(AV48SDTCFE001Chaves_CFE, 0);
                     AV39counter = (short)(AV39counter+1);
                     AssignAttri("", false, "AV39counter", StringUtil.LTrimStr( (decimal)(AV39counter), 4, 0));
                     // In the 1700-key example this happens at keys 800 and 1600 and gives batches
                     // 1 and 2.
                     if ( AV39counter == AV46QuantidadeExportacaoPermitida )
                     {
                        AV44lote = (short)(AV44lote+1);
                        AssignAttri("", false, "AV44lote", StringUtil.LTrimStr( (decimal)(AV44lote), 4, 0));
                        // Batch label. A description "Ventas" gives "Ventas (1 de 3)" for the
                        // first of three batches.
                        AV15SDTCFEExportacao.gxTpr_Emaildescricao = StringUtil.Trim( AV40Descripcion)+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV44lote), 4, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV47QuantidadeLotes), 4, 0))+")";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
                        AV15SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe = AV49SDTCFE001ChavesSeparadas.gxTpr_Cfe;
                        // ToXml runs before the call, so the payload text is fixed before the
                        // collections are cleared below. The seventh argument is 6 here, 11 for
                        // kind 1 and 9 for kind 2.
                        new pnuc076(context ).execute(  AV16EmpCodigo,  AV17EmpRuc,  "",  0,  "",  AV20ParmCFETipo,  6,  AV15SDTCFEExportacao.ToXml(false, true, "", ""),  0L,  AV19UsrCodigo,  0L,  AV7Email,  AV22ArquivoExportacao,  AV29TipoExportacao) ;
                        // Both collections are emptied so the next batch starts with no keys.
                        AV49SDTCFE001ChavesSeparadas.gxTpr_Cfe.Clear();
                        AV15SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Clear();
                        AV39counter = 0;
                        AssignAttri("", false, "AV39counter", StringUtil.LTrimStr( (decimal)(AV39counter), 4, 0));
                     }
                     AV54GXV1 = (int)(AV54GXV1+1);
                  }
                  // Keys left over after the last full batch form the final batch. In the example,
                  // 100 keys become "(3 de 3)".
                  if ( AV39counter > 0 )
                  {
                     AV44lote = (short)(AV44lote+1);
                     AssignAttri("", false, "AV44lote", StringUtil.LTrimStr( (decimal)(AV44lote), 4, 0));
                     AV15SDTCFEExportacao.gxTpr_Emaildescricao = StringUtil.Trim( AV40Descripcion)+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV44lote), 4, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV47QuantidadeLotes), 4, 0))+")";
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
                     AV15SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe = AV49SDTCFE001ChavesSeparadas.gxTpr_Cfe;
                     new pnuc076(context ).execute(  AV16EmpCodigo,  AV17EmpRuc,  "",  0,  "",  AV20ParmCFETipo,  6,  AV15SDTCFEExportacao.ToXml(false, true, "", ""),  0L,  AV19UsrCodigo,  0L,  AV7Email,  AV22ArquivoExportacao,  AV29TipoExportacao) ;
                     AV49SDTCFE001ChavesSeparadas.gxTpr_Cfe.Clear();
                     AV15SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Clear();
                  }
               }
               else
               {
                  // With zero or one batch, all keys go in one call. A selection with no keys
                  // still makes this single call.
                  AV15SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe = AV14SDTCFE001Chaves.gxTpr_Cfe;
                  new pnuc076(context ).execute(  AV16EmpCodigo,  AV17EmpRuc,  "",  0,  "",  AV20ParmCFETipo,  6,  AV15SDTCFEExportacao.ToXml(false, true, "", ""),  0L,  AV19UsrCodigo,  0L,  AV7Email,  AV22ArquivoExportacao,  AV29TipoExportacao) ;
               }
            }
            else if ( AV25TipoExpArq == 1 )
            {
               // Kind 1 reads its selection from the session entry "Exp_CFERec_Sel" and schedules
               // it in a single call without batching.
               AV26SDTExpCFERecebido.FromXml(AV13WebSession.Get("Exp_CFERec_Sel"), null, "", "");
               AV26SDTExpCFERecebido.gxTpr_Email = AV35auxEmail;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTExpCFERecebido", AV26SDTExpCFERecebido);
               AV20ParmCFETipo = 0;
               new pnuc076(context ).execute(  AV16EmpCodigo,  AV17EmpRuc,  "",  0,  "",  AV20ParmCFETipo,  11,  AV26SDTExpCFERecebido.ToXml(false, true, "", ""),  0L,  AV19UsrCodigo,  0L,  AV7Email,  AV22ArquivoExportacao,  AV29TipoExportacao) ;
            }
            else if ( AV25TipoExpArq == 2 )
            {
               // Kind 2 reads its selection from "Exp_RepDiarios_Sel" and likewise schedules it in
               // one call.
               AV27SDTExpReporteDiario.FromXml(AV13WebSession.Get("Exp_RepDiarios_Sel"), null, "", "");
               AV27SDTExpReporteDiario.gxTpr_Email = AV35auxEmail;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTExpReporteDiario", AV27SDTExpReporteDiario);
               AV20ParmCFETipo = 0;
               new pnuc076(context ).execute(  AV16EmpCodigo,  AV17EmpRuc,  "",  0,  "",  AV20ParmCFETipo,  9,  AV27SDTExpReporteDiario.ToXml(false, true, "", ""),  0L,  AV19UsrCodigo,  0L,  AV7Email,  AV22ArquivoExportacao,  AV29TipoExportacao) ;
            }
            // The success text depends on the delivery choice. Value 3 gets a different wording
            // from the other choices. This runs for any launch kind once the email and description
            // pass.
            if ( AV29TipoExportacao == 3 )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Exportación correctamente agendada! Luego usted recibirá un correo informando que los archivos fueron exportados.", 1, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "¡Exportación correctamente agendada! Luego usted recibirá un correo con los archivos solicitados.", 1, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The button is disabled after scheduling so the page cannot send the same request a
            // second time.
            bttBtnagendar_Enabled = 0;
            AssignProp("", false, bttBtnagendar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnagendar_Enabled), 5, 0), true);
         }
      }
      // Returns the three structures so the client's hidden copies match the server's values.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTBlkEmailValidacao", AV38SDTBlkEmailValidacao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTCFEExportacao", AV15SDTCFEExportacao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTCFE001ChavesSeparadas", AV49SDTCFE001ChavesSeparadas);
   }

   protected void nextLoad( )
   {
   }

   /// <summary>
   /// Load event. It only clears returnInSub.
   /// </summary>
   protected void E139O2( )
   {
      /* Load Routine */
      returnInSub = false;
   }

   /// <summary>
   /// Writes the outer table with the header label and the message label. It then opens the middle
   /// div and hands over to the form table. With wbgen false, only the closing chain runs.
   /// </summary>
   protected void wb_table1_2_9O2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "";
         // The table width is fixed at 100%.
         sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 10, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, lblTxtcabecalho_Caption, "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA076.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSecboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
         wb_table2_13_9O2( true) ;
      }
      else
      {
         wb_table2_13_9O2( false) ;
      }
   }

   /// <summary>
   /// Closes the middle div and the outer table, then moves on to the footer in wb_table1_2_9O2e.
   /// </summary>
   protected void wb_table2_13_9O2e( bool wbgen )
   {
      if ( wbgen )
      {
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table1_2_9O2e( true) ;
      }
      else
      {
         wb_table1_2_9O2e( false) ;
      }
   }

   /// <summary>
   /// Writes the form rows: delivery combo with help, description with help, email, and directory.
   /// The last row holds the button table.
   /// </summary>
   protected void wb_table2_13_9O2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "";
         sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:150px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbexparquivos_Internalname, "Exportar los archivos", "", "", lblTxbexparquivos_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbexparquivos_Visible, 1, 0, 0, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         // The combo is written with AV29's current value. Its list of values is then sent to the
         // client, so the browser holds the list that E119O2 built.
         GxWebStd.gx_combobox_ctrl1( context, cmbavTipoexportacao, cmbavTipoexportacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0)), 1, cmbavTipoexportacao_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavTipoexportacao.Visible, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,18);\""+"", "", true, 1, "HLP_PELNORA076.htm");
         cmbavTipoexportacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
         AssignProp("", false, cmbavTipoexportacao_Internalname, "Values", cmbavTipoexportacao.ToJavascriptSource(), true);
         context.WriteHtmlText( "&nbsp;") ;
         GxWebStd.gx_label_ctrl( context, lblTxtajudaexportacao_Internalname, lblTxtajudaexportacao_Caption, "", "", lblTxtajudaexportacao_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", lblTxtajudaexportacao_Visible, 1, 0, 2, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxbexparquivostitulo_Internalname, "Descripción", "", "", lblTxbexparquivostitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavDescripcion_Internalname, AV40Descripcion, StringUtil.RTrim( context.localUtil.Format( AV40Descripcion, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,24);\""+"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDescripcion_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA076.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudadescripcion_Internalname, lblTxtajudadescripcion_Caption, "", "", lblTxtajudadescripcion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 2, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:150px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavEmail_Internalname, AV7Email, StringUtil.RTrim( context.localUtil.Format( AV7Email, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\""+"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmail_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 65, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:150px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbdiretorio_Internalname, "Directorio", "", "", lblTxbdiretorio_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbdiretorio_Visible, 1, 0, 0, "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The directory edit uses the visible and enabled fields. Start sets both to 0, so the
         // field is present but hidden and read-only.
         GxWebStd.gx_single_line_edit( context, edtavDiretorio_Internalname, AV36Diretorio, StringUtil.RTrim( context.localUtil.Format( AV36Diretorio, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\""+"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDiretorio_Jsonclick, 0, "ReadonlyDetalhes", "", "", "", "", edtavDiretorio_Visible, edtavDiretorio_Enabled, 0, "text", "", 100, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "Diretorio", "start", true, "", "HLP_PELNORA076.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:150px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         wb_table3_39_9O2( true) ;
      }
      else
      {
         wb_table3_39_9O2( false) ;
      }
   }

   /// <summary>
   /// Writes the hidden cloud checkbox after the button table and closes the form table.
   /// </summary>
   protected void wb_table3_39_9O2e( bool wbgen )
   {
      if ( wbgen )
      {
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
         ClassString = "";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV31isNuvem), "", "", chkavIsnuvem.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(46, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,46);\"");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table2_13_9O2e( true) ;
      }
      else
      {
         wb_table2_13_9O2e( false) ;
      }
   }

   /// <summary>
   /// Writes the table with the Agendar button. Its enabled flag comes from bttBtnagendar_Enabled,
   /// which E129O2 sets to 0 after a scheduling.
   /// </summary>
   protected void wb_table3_39_9O2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSctbtnagendar_Internalname, 1, 0, "px", 0, "px", "btn_esquerda", "start", "top", "", "", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         ClassString = "btn-primario btn-md";
         StyleString = "";
         // The escaped event string reaches the browser as E'AGENDAR'., which EVT9O2 routes to
         // E129O2.
         GxWebStd.gx_button_ctrl( context, bttBtnagendar_Internalname, "", "Agendar", bttBtnagendar_Jsonclick, 5, "Agendar", "", StyleString, ClassString, 1, bttBtnagendar_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AGENDAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA076.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSctbtnok_Internalname, 1, 0, "px", 0, "px", "btn_esquerda", "start", "top", "", "", "div");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table3_39_9O2e( true) ;
      }
      else
      {
         wb_table3_39_9O2e( false) ;
      }
   }

   /// <summary>
   /// Sets the five parameters by position, 0 to 4, when the page runs as an embedded object. Each
   /// one gets the same token that PA9O2 would write.
   /// </summary>
   public override void setparameters( Object[] obj )
   {
      createObjects();
      initialize();
      AV23ArquivosSelecionados = Convert.ToInt16(getParm(obj,0));
      AssignAttri("", false, "AV23ArquivosSelecionados", StringUtil.LTrimStr( (decimal)(AV23ArquivosSelecionados), 4, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOSSELECIONADOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23ArquivosSelecionados), "ZZZ9"), context));
      AV5ParExpLimite = Convert.ToInt32(getParm(obj,1));
      AssignAttri("", false, "AV5ParExpLimite", StringUtil.LTrimStr( (decimal)(AV5ParExpLimite), 5, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vPAREXPLIMITE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5ParExpLimite), "ZZZZ9"), context));
      AV21isTodos = (bool)getParm(obj,2);
      AssignAttri("", false, "AV21isTodos", AV21isTodos);
      GxWebStd.gx_hidden_field( context, "gxhash_vISTODOS", GetSecureSignedToken( "", AV21isTodos, context));
      AV25TipoExpArq = Convert.ToInt16(getParm(obj,3));
      AssignAttri("", false, "AV25TipoExpArq", StringUtil.Str( (decimal)(AV25TipoExpArq), 1, 0));
      GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEXPARQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25TipoExpArq), "9"), context));
      AV22ArquivoExportacao = (string)getParm(obj,4);
      AssignAttri("", false, "AV22ArquivoExportacao", AV22ArquivoExportacao);
      GxWebStd.gx_hidden_field( context, "gxhash_vARQUIVOEXPORTACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ArquivoExportacao, "")), context));
   }

   /// <summary>
   /// Runs the page inside another response. The page is marked wrapped and uses its own message
   /// list, then runs parameters, start with dispatch, and end. Afterwards the wrapped state and
   /// the caller's message list are restored. The return value is always empty.
   /// </summary>
   public override string getresponse( string sGXDynURL )
   {
      initialize_properties() ;
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      sDynURL = sGXDynURL;
      nGotPars = 1;
      nGXWrapped = 1;
      context.SetWrapped(true);
      PA9O2( ) ;
      WS9O2( ) ;
      WE9O2( ) ;
      cleanup();
      context.SetWrapped(false);
      context.GX_msglist = BackMsgLst;
      return "";
   }

   public void responsestatic( string sGXDynURL )
   {
   }

   /// <summary>
   /// Adds the theme style sheet and every script listed on the form.
   /// </summary>
   protected void define_styles( )
   {
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      bool outputEnabled = isOutputEnabled( );
      for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
      {
         context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20261119159661", true, true);
      }
      if ( ! outputEnabled )
      {
      }
   }

   /// <summary>
   /// Adds the message script and this page's own script after the form.
   /// </summary>
   protected void include_jscripts( )
   {
      context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
      context.AddJavascriptSource("pelnora076.js", "?20261119159662", false, true);
      /* End function include_jscripts */
   }

   /// <summary>
   /// Names the combo and checkbox after their posted fields and adds the three fixed delivery
   /// items. E119O2 replaces these items later in the same request.
   /// </summary>
   protected void init_web_controls( )
   {
      cmbavTipoexportacao.Name = "vTIPOEXPORTACAO";
      cmbavTipoexportacao.WebTags = "";
      cmbavTipoexportacao.addItem("1", "Link", 0);
      cmbavTipoexportacao.addItem("2", "E-mail", 0);
      cmbavTipoexportacao.addItem("3", "Directorio", 0);
      if ( cmbavTipoexportacao.ItemCount > 0 )
      {
         AV29TipoExportacao = (short)(NumberUtil.Val( cmbavTipoexportacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0))), "."));
         AssignAttri("", false, "AV29TipoExportacao", StringUtil.Str( (decimal)(AV29TipoExportacao), 1, 0));
      }
      chkavIsnuvem.Name = "vISNUVEM";
      chkavIsnuvem.WebTags = "";
      chkavIsnuvem.Caption = "";
      AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
      chkavIsnuvem.CheckedValue = "false";
      AV31isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV31isNuvem));
      AssignAttri("", false, "AV31isNuvem", AV31isNuvem);
   }

   /// <summary>
   /// Sets the element ids that AssignProp and cgiGet use. A variable's id is "v" plus its name in
   /// capitals, which also matches the hidden field names.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTxtcabecalho_Internalname = "TXTCABECALHO";
      divSection1_Internalname = "SECTION1";
      lblTxtmensagem_Internalname = "TXTMENSAGEM";
      lblTxbexparquivos_Internalname = "TXBEXPARQUIVOS";
      cmbavTipoexportacao_Internalname = "vTIPOEXPORTACAO";
      lblTxtajudaexportacao_Internalname = "TXTAJUDAEXPORTACAO";
      lblTxbexparquivostitulo_Internalname = "TXBEXPARQUIVOSTITULO";
      edtavDescripcion_Internalname = "vDESCRIPCION";
      lblTxtajudadescripcion_Internalname = "TXTAJUDADESCRIPCION";
      lblTextblock1_Internalname = "TEXTBLOCK1";
      edtavEmail_Internalname = "vEMAIL";
      lblTxbdiretorio_Internalname = "TXBDIRETORIO";
      edtavDiretorio_Internalname = "vDIRETORIO";
      bttBtnagendar_Internalname = "BTNAGENDAR";
      divSctbtnagendar_Internalname = "SCTBTNAGENDAR";
      divSctbtnok_Internalname = "SCTBTNOK";
      tblTable3_Internalname = "TABLE3";
      chkavIsnuvem_Internalname = "vISNUVEM";
      tblTable2_Internalname = "TABLE2";
      divSecboxmeio_Internalname = "SECBOXMEIO";
      tblTable1_Internalname = "TABLE1";
      bttBtnvoltar_Internalname = "BTNVOLTAR";
      Form.Internalname = "FORM";
   }

   /// <summary>
   /// Resets the default look and state before each run: the button enabled, every optional control
   /// visible, and the captions set to their placeholder texts.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("Blank", false);
      init_default_properties();
      chkavIsnuvem.Caption = "";
      bttBtnagendar_Enabled = 1;
      chkavIsnuvem.BackColor = 0xFFFFFF;
      chkavIsnuvem.Visible = 1;
      edtavDiretorio_Jsonclick = "";
      edtavDiretorio_Enabled = 1;
      lblTxbdiretorio_Visible = 1;
      edtavEmail_Jsonclick = "";
      edtavDescripcion_Jsonclick = "";
      lblTxtajudaexportacao_Visible = 1;
      cmbavTipoexportacao_Jsonclick = "";
      lblTxbexparquivos_Visible = 1;
      edtavDiretorio_Visible = 1;
      lblTxtajudadescripcion_Caption = "txtAjudaDescripcion";
      lblTxtajudaexportacao_Caption = "txtAjudaExportacao";
      cmbavTipoexportacao.Visible = 1;
      lblTxtmensagem_Caption = "txtMensagem";
      lblTxtcabecalho_Caption = "txtCabecalho";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = 0xFFFFFF;
      Form.Caption = "Agendar Exportación";
   }

   protected override bool IsSpaSupported( )
   {
      return false;
   }

   /// <summary>
   /// Declares the ajax events. For each handler it lists the input variables the browser posts and
   /// the outputs it gets back. REFRESH and AGENDAR both carry the launch parameters, so their
   /// tokens can be checked.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV25TipoExpArq',fld:'vTIPOEXPARQ',pic:'9',type:'int'},{av:'AV22ArquivoExportacao',fld:'vARQUIVOEXPORTACAO',pic:'',type:'svchar'},{av:'AV16EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV17EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV19UsrCodigo',fld:'vUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV23ArquivosSelecionados',fld:'vARQUIVOSSELECIONADOS',pic:'ZZZ9',type:'int'},{av:'AV5ParExpLimite',fld:'vPAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'AV21isTodos',fld:'vISTODOS',pic:'',type:'boolean'},{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
      setEventMetadata("REFRESH",",oparms:[{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
      // AGENDAR also posts the batch counter, batch number and export structures. The outputs
      // include the button's Enabled property and the message caption.
      setEventMetadata("'AGENDAR'","{handler:'E129O2',iparms:[{av:'AV7Email',fld:'vEMAIL',pic:'',type:'svchar'},{av:'AV38SDTBlkEmailValidacao',fld:'vSDTBLKEMAILVALIDACAO',pic:''},{av:'AV40Descripcion',fld:'vDESCRIPCION',pic:'',type:'svchar'},{av:'AV25TipoExpArq',fld:'vTIPOEXPARQ',pic:'9',type:'int'},{av:'AV35auxEmail',fld:'vAUXEMAIL',pic:'',type:'svchar'},{av:'AV15SDTCFEExportacao',fld:'vSDTCFEEXPORTACAO',pic:''},{av:'AV22ArquivoExportacao',fld:'vARQUIVOEXPORTACAO',pic:'',type:'svchar'},{av:'AV49SDTCFE001ChavesSeparadas',fld:'vSDTCFE001CHAVESSEPARADAS',pic:''},{av:'AV39counter',fld:'vCOUNTER',pic:'ZZZ9',type:'int'},{av:'AV44lote',fld:'vLOTE',pic:'ZZZ9',type:'int'},{av:'AV16EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV17EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV19UsrCodigo',fld:'vUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavTipoexportacao'},{av:'AV29TipoExportacao',fld:'vTIPOEXPORTACAO',pic:'9',type:'int'},{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
      setEventMetadata("'AGENDAR'",",oparms:[{av:'AV35auxEmail',fld:'vAUXEMAIL',pic:'',type:'svchar'},{av:'AV38SDTBlkEmailValidacao',fld:'vSDTBLKEMAILVALIDACAO',pic:''},{av:'AV15SDTCFEExportacao',fld:'vSDTCFEEXPORTACAO',pic:''},{av:'AV49SDTCFE001ChavesSeparadas',fld:'vSDTCFE001CHAVESSEPARADAS',pic:''},{av:'AV39counter',fld:'vCOUNTER',pic:'ZZZ9',type:'int'},{av:'AV44lote',fld:'vLOTE',pic:'ZZZ9',type:'int'},{ctrl:'BTNAGENDAR',prop:'Enabled'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
      setEventMetadata("VALIDV_TIPOEXPORTACAO","{handler:'Validv_Tipoexportacao',iparms:[{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
      setEventMetadata("VALIDV_TIPOEXPORTACAO",",oparms:[{av:'AV31isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
   }

   /// <summary>
   /// Closes open cursors, and closes connections only when this object owns the context.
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
   /// Resets every field to empty before a run. It also builds the cursor provider whose buffers
   /// receive the user code and email from cursor H009O2.
   /// </summary>
   public override void initialize( )
   {
      wcpOAV22ArquivoExportacao = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      GXEncryptionTmp = "";
      AV38SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
      AV35auxEmail = "";
      AV15SDTCFEExportacao = new SdtSDTCFEExportacao(context);
      AV49SDTCFE001ChavesSeparadas = new SdtSDTCFE001Chaves(context);
      AV17EmpRuc = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtnvoltar_Jsonclick = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      GXDecQS = "";
      AV52Pgmdesc = "";
      AV51Pgmname = "";
      AV40Descripcion = "";
      AV7Email = "";
      AV36Diretorio = "";
      AV28ArqExportado = "";
      AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
      H009O2_A491UsrCodigo = new long[1] ;
      H009O2_A486UsrEmail = new string[] {""} ;
      A486UsrEmail = "";
      AV37usrEmail = "";
      AV33EmailCollection = new GxSimpleCollection<string>();
      AV14SDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
      AV13WebSession = context.GetSession();
      AV48SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
      AV26SDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
      AV27SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
      GXt_char1 = "";
      sStyleString = "";
      lblTxtcabecalho_Jsonclick = "";
      lblTxtmensagem_Jsonclick = "";
      lblTxbexparquivos_Jsonclick = "";
      lblTxtajudaexportacao_Jsonclick = "";
      lblTxbexparquivostitulo_Jsonclick = "";
      lblTxtajudadescripcion_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      lblTxbdiretorio_Jsonclick = "";
      bttBtnagendar_Jsonclick = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      // The buffer arrays passed here are the ones E119O2 reads after running cursor 0.
      pr_default = new DataStoreProvider(context, new pelnora076__default(),
         new Object[][] {
             new Object[] {
            H009O2_A491UsrCodigo, H009O2_A486UsrEmail
            }
         }
      );
      AV52Pgmdesc = "Agendar Exportación";
      AV51Pgmname = "PELNORA076";
      /* GeneXus formulas. */
      AV52Pgmdesc = "Agendar Exportación";
      AV51Pgmname = "PELNORA076";
      // Hides the cloud checkbox and disables the directory field, as the formula methods do.
      chkavIsnuvem.Visible = 0;
      edtavDiretorio_Enabled = 0;
   }

   /// <summary>
   /// Count of selected records from the first parameter. It is only shown in the message.
   /// </summary>
   private short AV23ArquivosSelecionados ;
   private short AV25TipoExpArq ;
   private short wcpOAV23ArquivosSelecionados ;
   private short wcpOAV25TipoExpArq ;
   private short nRcdExists_3 ;
   private short nIsMod_3 ;
   private short nGotPars ;
   private short GxWebError ;
   private short gxajaxcallmode ;
   /// <summary>
   /// Keys collected in the current batch. E129O2 compares it with the batch size.
   /// </summary>
   private short AV39counter ;
   /// <summary>
   /// Number of the last batch scheduled, used in labels such as "(2 de 3)".
   /// </summary>
   private short AV44lote ;
   private short wbEnd ;
   private short wbStart ;
   /// <summary>
   /// Set to 1 once PA9O2 has run, so it runs at most once per request.
   /// </summary>
   private short nDonePA ;
   /// <summary>
   /// Delivery choice from the combo. It is passed to pnuc076 and picks the success text.
   /// </summary>
   private short AV29TipoExportacao ;
   private short AV8ObjUsrConsultar ;
   private short AV9ObjUsrIncluir ;
   private short AV10ObjUsrAlterar ;
   private short AV11ObjUsrExcluir ;
   private short AV20ParmCFETipo ;
   private short AV45QuantidadeExportacao ;
   /// <summary>
   /// Batch size: 2000 or 800, depending on the file value.
   /// </summary>
   private short AV46QuantidadeExportacaoPermitida ;
   private short AV47QuantidadeLotes ;
   /// <summary>
   /// 1 when getresponse runs the page wrapped inside another response.
   /// </summary>
   private short nGXWrapped ;
   private int AV5ParExpLimite ;
   private int wcpOAV5ParExpLimite ;
   private int edtavDiretorio_Enabled ;
   private int lblTxbexparquivos_Visible ;
   private int lblTxtajudaexportacao_Visible ;
   private int edtavDiretorio_Visible ;
   private int lblTxbdiretorio_Visible ;
   /// <summary>
   /// 1-based index into the selected keys during batching.
   /// </summary>
   private int AV54GXV1 ;
   private int bttBtnagendar_Enabled ;
   private int idxLst ;
   private long AV16EmpCodigo ;
   private long AV19UsrCodigo ;
   private long A491UsrCodigo ;
   private string wcpOAV22ArquivoExportacao ;
   private string gxfirstwebparm ;
   private string gxfirstwebparm_bkp ;
   private string sDynURL ;
   private string FormProcess ;
   private string bodyStyle ;
   private string GXKey ;
   private string GXEncryptionTmp ;
   private string AV17EmpRuc ;
   private string GX_FocusControl ;
   private string sPrefix ;
   private string TempTags ;
   private string ClassString ;
   private string StyleString ;
   private string bttBtnvoltar_Internalname ;
   private string bttBtnvoltar_Jsonclick ;
   private string sEvt ;
   private string EvtGridId ;
   private string EvtRowId ;
   private string sEvtType ;
   private string GXDecQS ;
   private string cmbavTipoexportacao_Internalname ;
   private string AV52Pgmdesc ;
   private string AV51Pgmname ;
   private string chkavIsnuvem_Internalname ;
   private string edtavDiretorio_Internalname ;
   private string edtavDescripcion_Internalname ;
   private string edtavEmail_Internalname ;
   private string lblTxtcabecalho_Caption ;
   private string lblTxtcabecalho_Internalname ;
   private string lblTxtmensagem_Caption ;
   private string lblTxtmensagem_Internalname ;
   private string lblTxbexparquivos_Internalname ;
   private string lblTxtajudaexportacao_Internalname ;
   private string lblTxtajudaexportacao_Caption ;
   private string lblTxtajudadescripcion_Caption ;
   private string lblTxtajudadescripcion_Internalname ;
   private string lblTxbdiretorio_Internalname ;
   private string GXt_char1 ;
   private string bttBtnagendar_Internalname ;
   private string sStyleString ;
   private string tblTable1_Internalname ;
   private string divSection1_Internalname ;
   private string lblTxtcabecalho_Jsonclick ;
   private string lblTxtmensagem_Jsonclick ;
   private string divSecboxmeio_Internalname ;
   private string tblTable2_Internalname ;
   private string lblTxbexparquivos_Jsonclick ;
   private string cmbavTipoexportacao_Jsonclick ;
   private string lblTxtajudaexportacao_Jsonclick ;
   private string lblTxbexparquivostitulo_Internalname ;
   private string lblTxbexparquivostitulo_Jsonclick ;
   private string edtavDescripcion_Jsonclick ;
   private string lblTxtajudadescripcion_Jsonclick ;
   private string lblTextblock1_Internalname ;
   private string lblTextblock1_Jsonclick ;
   private string edtavEmail_Jsonclick ;
   private string lblTxbdiretorio_Jsonclick ;
   private string edtavDiretorio_Jsonclick ;
   private string tblTable3_Internalname ;
   private string divSctbtnagendar_Internalname ;
   private string bttBtnagendar_Jsonclick ;
   private string divSctbtnok_Internalname ;
   private bool AV21isTodos ;
   private bool wcpOAV21isTodos ;
   private bool entryPointCalled ;
   private bool toggleJsOutput ;
   private bool wbLoad ;
   private bool Rfr0gs ;
   private bool wbErr ;
   /// <summary>
   /// Cloud mode from pnuc308. It decides which delivery choices are offered.
   /// </summary>
   private bool AV31isNuvem ;
   private bool gxdyncontrolsrefreshing ;
   private bool returnInSub ;
   private bool GXt_boolean2 ;
   private bool AV34isEmailInvalido ;
   private string AV22ArquivoExportacao ;
   private string AV35auxEmail ;
   private string AV40Descripcion ;
   private string AV7Email ;
   private string AV36Diretorio ;
   private string AV28ArqExportado ;
   private string A486UsrEmail ;
   private string AV37usrEmail ;
   private IGxSession AV13WebSession ;
   private GXWebForm Form ;
   private IGxDataStore dsDashboards ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDefault ;
   private GXCombobox cmbavTipoexportacao ;
   private GXCheckbox chkavIsnuvem ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Single-row buffers filled by cursor H009O2.
   /// </summary>
   private long[] H009O2_A491UsrCodigo ;
   private string[] H009O2_A486UsrEmail ;
   private GxSimpleCollection<string> AV33EmailCollection ;
   private SdtSDTBlkEmailValidacao AV38SDTBlkEmailValidacao ;
   private SdtSDTCFEExportacao AV15SDTCFEExportacao ;
   /// <summary>
   /// Keys of the batch being built. It is cleared after each call to pnuc076.
   /// </summary>
   private SdtSDTCFE001Chaves AV49SDTCFE001ChavesSeparadas ;
   private SdtVariaveisGlobais AV18VariaveisGlobais ;
   private SdtSDTCFE001Chaves AV14SDTCFE001Chaves ;
   private SdtSDTCFE001Chaves_CFEItem AV48SDTCFE001Chaves_CFE ;
   private SdtSDTExpCFERecebido AV26SDTExpCFERecebido ;
   private SdtSDTExpReporteDiario AV27SDTExpReporteDiario ;
   private msglist BackMsgLst ;
   private msglist LclMsgLst ;
}

}
