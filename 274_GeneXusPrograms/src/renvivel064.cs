/*
 * Serves a report-export page. It takes seven parameters: a partner key, two codes, an identifier,
 * a year, a month and a flag. It shows three version buttons, and when one is posted it loads
 * totals through pcfe169 and hands them to the matching report routine. The returned error code,
 * directory and filename become either a hidden download iframe or an error message. Parameters
 * arrive through execute, setparameters or an encrypted, checksummed query string that PAEB2
 * validates and splits. Rendering runs Refresh, RFEB2, WBEB0 and the table writers, and
 * SendCloseFormHiddens echoes every parameter with a signed twin so the version events receive
 * them back. nDonePA limits parameter parsing to one pass per instance, and wbLoad stops the body
 * being written twice until STARTEB2 clears it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all request state in private fields. The AV fields are the page variables, carried
   /// between the rendered page and posted events through hidden fields and the Ajax attribute
   /// calls.
   /// </summary>
   public class renvivel064 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public renvivel064( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public renvivel064( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call: stores the seven arguments in the page variables in the same order the
      /// query string uses, then runs the normal web cycle. aP4 goes to AV13Year and aP5 to
      /// AV10Month.
      /// </summary>
      public void execute( string aP0_ChaveParceiro ,
                           long aP1_FilEmpModComercial ,
                           long aP2_RelatorioEmpCodigo ,
                           string aP3_TelaEmpRuc ,
                           short aP4_Year ,
                           short aP5_Month ,
                           string aP6_ContabilizarRepDiario )
      {
         this.AV8ChaveParceiro = aP0_ChaveParceiro;
         this.AV9FilEmpModComercial = aP1_FilEmpModComercial;
         this.AV11RelatorioEmpCodigo = aP2_RelatorioEmpCodigo;
         this.AV12TelaEmpRuc = aP3_TelaEmpRuc;
         this.AV13Year = aP4_Year;
         this.AV10Month = aP5_Month;
         this.AV18ContabilizarRepDiario = aP6_ContabilizarRepDiario;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Resets captions and control names, then decides the request mode from the first query
      /// parameter. This happens only when no wrapper has supplied parameters (nGotPars 0). The
      /// value is decrypted first so an Ajax marker can be recognized. For a plain request the raw
      /// backup is restored. Any failed IsValidAjaxCall sets GxWebError to 1, which
      /// ExecuteStartEvent and RenderHtmlContent check before doing their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ChaveParceiro");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // dyncall requests are answered entirely by dyncall with the next parameter. The
            // method then returns, so PushCurrentUrl below is skipped for them.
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
               // For event posts, the page parameters follow the marker, so the first parameter is
               // read again once validation passes; the full-Ajax branch below does the same.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ChaveParceiro");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ChaveParceiro");
            }
            else
            {
               // A plain page request must still pass IsValidAjaxCall(false); otherwise GxWebError
               // blocks the start event and body rendering.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if (toggleJsOutput) {
            }
         }
         // Reached for every mode except dyncall and a failed validation, because those return
         // early.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// createObjects and initialize must run first, because INITWEB and every later step read the
      /// fields initialize creates (Form, the SDTs, the message lists). For non-Ajax requests the
      /// master page is loaded by name through ClassLoader, given this page as its data area and
      /// executed. cleanup runs at the end in every mode, including after INITWEB returned early
      /// for an Ajax call.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[]{context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only for an Ajax request with no error. With no redirect pending, the JSON response
            // is appended. Otherwise headers are rendered, the redirect to wjLoc is issued and
            // queued Ajax commands are dispatched.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PAEB2 always runs, so parameters are parsed even for Ajax calls. STARTEB2 (meta tags,
      /// start formulas, start event) runs only outside Ajax call mode and with no error. Returns 1
      /// in Ajax call mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEB2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEB2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. The form action carries the seven
      /// parameters, URL-encoded and comma-joined after the page name, with a 6-character checksum
      /// appended. The whole string is encrypted with the site key, which is the format PAEB2
      /// checks when the form posts back.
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
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body colours come from Form. While not wrapped (nGXWrapped 0) the body starts at
         // opacity 0. A background image is added only when Form.Background is not blank after
         // trimming.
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
         // GXKey is reloaded immediately before encrypting, so the link uses the current site key.
         GXKey = Crypto.GetSiteKey( );
         // Example: partner key "K", codes 12 and 5, identifier "R", year Y, month 7 and flag "S"
         // give "renvivel064.aspxK,12,5,R,Y,7,S" before the checksum. Numbers pass through
         // LTrimStr, so they carry no padding. No comma follows the page name, which is why PAEB2
         // removes exactly the page name's length.
         GXEncryptionTmp =  "renvivel064.aspx" +UrlEncode(StringUtil.RTrim(AV8ChaveParceiro)) + "," +UrlEncode(StringUtil.LTrimStr(AV9FilEmpModComercial,10,0)) + "," +UrlEncode(StringUtil.LTrimStr(AV11RelatorioEmpCodigo,10,0)) + "," +UrlEncode(StringUtil.RTrim(AV12TelaEmpRuc)) + "," +UrlEncode(StringUtil.LTrimStr(AV13Year,4,0)) + "," +UrlEncode(StringUtil.LTrimStr(AV10Month,2,0)) + "," + UrlEncode(StringUtil.RTrim(AV18ContabilizarRepDiario));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel064.aspx") + "?" +UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey from the site key; no hash fields are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes as hidden fields every page variable the version events read, as listed in
      /// InitializeDynEvents. Each input parameter is paired with a gxhash_ field, signed over the
      /// value formatted with the picture used in the event metadata: ZZZ9 for the year, Z9 for the
      /// month and ZZZZZZZZZ9 for both codes. The four outputs (error code, directory, filename,
      /// description) are written without a signed twin.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // LTrim over NToC removes the left padding of the fixed-width number, so a code of 5 is
         // written as "5".
         GxWebStd.gx_hidden_field( context, "vRELATORIOEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11RelatorioEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vRELATORIOEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11RelatorioEmpCodigo), "ZZZZZZZZZ9")));
         GxWebStd.gx_hidden_field( context, "vTELAEMPRUC", StringUtil.RTrim( AV12TelaEmpRuc));
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12TelaEmpRuc, ""))));
         // The totals SDT goes out as an Ajax attribute in Ajax responses and as a hidden SDT
         // field otherwise. Either way, vSDTTOTCOMPROVANTES is present for the version events to
         // read back.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTTOTCOMPROVANTES", AV7SDTTotComprovantes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTTOTCOMPROVANTES", AV7SDTTotComprovantes);
         }
         GxWebStd.gx_hidden_field( context, "vYEAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13Year), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vYEAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13Year), "ZZZ9")));
         GxWebStd.gx_hidden_field( context, "vMONTH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10Month), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMONTH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10Month), "Z9")));
         GxWebStd.gx_hidden_field( context, "vCONTABILIZARREPDIARIO", AV18ContabilizarRepDiario);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONTABILIZARREPDIARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ContabilizarRepDiario, ""))));
         GxWebStd.gx_hidden_field( context, "vCHAVEPARCEIRO", AV8ChaveParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8ChaveParceiro, ""))));
         GxWebStd.gx_hidden_field( context, "vFILEMPMODCOMERCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FilEmpModComercial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFILEMPMODCOMERCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9FilEmpModComercial), "ZZZZZZZZZ9")));
         GxWebStd.gx_hidden_field( context, "vERRORCODE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ErrorCode), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDIRETORIO", AV16Diretorio);
         GxWebStd.gx_hidden_field( context, "vFILENAME", AV17Filename);
         GxWebStd.gx_hidden_field( context, "vERRORDSC", AV15ErrorDsc);
      }

      /// <summary>
      /// Closes the form in this order: parameter hiddens, focus control, Ajax encryption key,
      /// security token, component objects, server commands and state. The script includes come
      /// after &lt;/form&gt;.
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
      /// Writes the body container only outside Ajax call mode and with no error. Its class is
      /// Form.Class, or "Form" when that is blank, followed by "-fx". WEEB2 fills it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEEB2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are resolved by EVTEB2 alone.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTEB2 ();
      }

      /// <summary>
      /// Matches data-HasEnter=false in the form tag written by RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return (Form) ;
      }

      /// <summary>
      /// Builds the same encrypted, checksummed link as the form action and returns it instead of
      /// writing it.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp =  "renvivel064.aspx" +UrlEncode(StringUtil.RTrim(AV8ChaveParceiro)) + "," +UrlEncode(StringUtil.LTrimStr(AV9FilEmpModComercial,10,0)) + "," +UrlEncode(StringUtil.LTrimStr(AV11RelatorioEmpCodigo,10,0)) + "," +UrlEncode(StringUtil.RTrim(AV12TelaEmpRuc)) + "," +UrlEncode(StringUtil.LTrimStr(AV13Year,4,0)) + "," +UrlEncode(StringUtil.LTrimStr(AV10Month,2,0)) + "," + UrlEncode(StringUtil.RTrim(AV18ContabilizarRepDiario));
         return formatLink("renvivel064.aspx") + "?" +UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "RENVIVEL064" ;
      }

      public override String GetPgmdesc( )
      {
         return "Formato Excel del informe de volumen" ;
      }

      /// <summary>
      /// Writes the page body once. With wbLoad false it emits the message list, the message label
      /// and section 1, then the version table. With wbLoad true it calls the table writer with
      /// false, which writes nothing. In wrapped mode it also writes the head and the open form tag
      /// itself.
      /// </summary>
      protected void WBEB0( )
      {
         // In Ajax requests output is disabled before any markup below is written.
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
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL064.htm");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table1_4_EB2( true) ;
         }
         else
         {
            wb_table1_4_EB2( false) ;
         }
      }

      /// <summary>
      /// Second half of the body: closes section 1, opens section 2 with the back button, then
      /// writes the download label whose caption S122 may replace with a hidden iframe. wbLoad is
      /// set here even when wbgen is false, so later WBEB0 calls write nothing until STARTEB2
      /// clears it.
      /// </summary>
      protected void wb_table1_4_EB2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The button posts the event name ECANCEL. EVTEB2 has no CANCEL branch, so on the
            // server that post only sets wbHandled.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL064.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\"></a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL064.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, including wbLoad, so the body can be written again. Adds the
      /// description meta tag, plus the generator tag when the request is not SPA and metadata
      /// exposure is on. Clears the redirect target and the handled and user-return state, then
      /// runs the start formulas and start event through STRUPEB0.
      /// </summary>
      protected void STARTEB2( )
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
         Form.Meta.addItem("description", "Formato Excel del informe de volumen", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPEB0( ) ;
      }

      /// <summary>
      /// Wrapped-mode counterpart of the two calls that ExecuteStartEvent and DispatchEvents make
      /// separately: start first, then dispatch the posted event.
      /// </summary>
      protected void WSEB2( )
      {
         STARTEB2( ) ;
         EVTEB2( ) ;
      }

      /// <summary>
      /// Dispatches only POST requests with no pending redirect, no user return and no error. The
      /// first character of _EventName is the kind: "M" is skipped, and "E" requires a trailing "."
      /// that is stripped before matching. Example: the Version 1 label posts "E'VERSION1'.", which
      /// gives kind "E" and name "'VERSION1'."; removing the dot leaves "'VERSION1'", which runs
      /// E12EB2.
      /// </summary>
      protected void EVTEB2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web event Variables */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the kind character. A one-character name leaves sEvt empty, which then
                  // matches no branch.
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
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // START re-runs the start routine, rebuilding the icon captions from
                              // whatever captions are current.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11EB2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERSION1'") == 0 )
                           {
                              // The three version branches follow one pattern with different
                              // handlers: E12EB2, E13EB2 and E14EB2 for versions 1, 2 and 3.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12EB2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERSION2'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13EB2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERSION3'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14EB2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15EB2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER only runs dynload_actions, and only when no error was
                              // flagged.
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
                     // Every event whose kind is not "M" is marked handled, even when no name
                     // matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, refreshes, which runs the load event and writes the body. If
      /// there is still no redirect and the page is wrapped, it writes the closing form with its
      /// hidden fields.
      /// </summary>
      protected void WEEB2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// Parses request parameters once per instance, guarded by nDonePA. On a non-Ajax request, a
      /// non-empty query string is decrypted with the site key and validated. On success the query
      /// string is replaced by the bare parameter list, so GetFirstPar and GetPar read plain
      /// values. On failure GxWebError is set and a 403 page is written. Parameters are then read
      /// in the order the self link builds them.
      /// </summary>
      protected void PAEB2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               // GXDecQS keeps the checksum attached until validation below.
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted query string must end in a 6-character checksum of everything
               // before it and must begin with this page's own name; otherwise the request is
               // refused with 403. Example: a decrypted value of "renvivel064.aspx" + params +
               // checksum passes only if the last six characters equal CheckSum of the preceding
               // text.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel064.aspx")), "renvivel064.aspx") == 0 ) )
               {
                  // Strips the 6-character checksum, then the page-name prefix. Example:
                  // "renvivel064.aspxK,12,5,R,Y,7,S" followed by its checksum leaves
                  // "K,12,5,R,Y,7,S".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS) - 6)) - StringUtil.Len( "renvivel064.aspx")));
               }
               else
               {
                  // GxWebError 1 makes ExecuteStartEvent skip the start event and
                  // RenderHtmlContent skip the body.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               // Skipped when a wrapper has already supplied the values; getresponse sets nGotPars
               // to 1 before calling here.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "ChaveParceiro");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     // Each value read is assigned, published with AssignAttri and given a fresh
                     // gxhash_ field, mirroring what SendCloseFormHiddens writes.
                     AV8ChaveParceiro = gxfirstwebparm;
                     AssignAttri("", false, "AV8ChaveParceiro", AV8ChaveParceiro);
                     GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8ChaveParceiro, ""))));
                     // When the first parameter is "viewer", only the partner key is taken from
                     // it; the other six keep their current values.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        // Numeric parameters are parsed with "." as the decimal point, rounded at
                        // 18 places and cast. The cast from decimal truncates any fraction, so
                        // "12.7" gives 12.
                        AV9FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( GetPar( "FilEmpModComercial"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV9FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV9FilEmpModComercial), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vFILEMPMODCOMERCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9FilEmpModComercial), "ZZZZZZZZZ9")));
                        AV11RelatorioEmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "RelatorioEmpCodigo"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV11RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11RelatorioEmpCodigo), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vRELATORIOEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11RelatorioEmpCodigo), "ZZZZZZZZZ9")));
                        AV12TelaEmpRuc = GetPar( "TelaEmpRuc");
                        AssignAttri("", false, "AV12TelaEmpRuc", AV12TelaEmpRuc);
                        GxWebStd.gx_hidden_field( context, "gxhash_vTELAEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12TelaEmpRuc, ""))));
                        // Year and month are cast from decimal to short. That cast throws
                        // OverflowException for values outside short's range, e.g. "40000".
                        AV13Year = (short)(Math.Round(NumberUtil.Val( GetPar( "Year"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV13Year", StringUtil.LTrimStr( (decimal)(AV13Year), 4, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vYEAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13Year), "ZZZ9")));
                        AV10Month = (short)(Math.Round(NumberUtil.Val( GetPar( "Month"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV10Month", StringUtil.LTrimStr( (decimal)(AV10Month), 2, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMONTH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10Month), "Z9")));
                        AV18ContabilizarRepDiario = GetPar( "ContabilizarRepDiario");
                        AssignAttri("", false, "AV18ContabilizarRepDiario", AV18ContabilizarRepDiario);
                        GxWebStd.gx_hidden_field( context, "gxhash_vCONTABILIZARREPDIARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ContabilizarRepDiario, ""))));
                     }
                  }
                  if (toggleJsOutput) {
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if (toggleJsOutput) {
            }
            if ( ! context.isAjaxRequest( ) )
            {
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

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Writes integrity hashes, then runs RFEB2 to load and write the body. Footer hashes are
      /// sent only in full-Ajax mode, and those only reload GXKey.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFEB2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs. The load event
      /// and the body writer run only when neither a redirect nor a user return is pending.
      /// </summary>
      protected void RFEB2( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if (!( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ))
         {
            /* Execute user event: E15EB2 */
            E15EB2 ();
            WBEB0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesEB2( )
      {
      }

      protected void before_start_formulas( )
      {
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// wbGlbDoneStart is 0 while the start event E11EB2 runs and 1 afterwards. POST requests
      /// reload GXKey; other requests run dynload_actions.
      /// </summary>
      protected void STRUPEB0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11EB2 */
         E11EB2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event on its own. The returnInSub check follows the sub-routine convention
      /// used by every event here.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11EB2 */
         E11EB2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Clears the download iframe and wraps each version caption in icon markup, where %1 takes
      /// the current caption and %2 the icon name. Example: "Versión 1" with "document-text"
      /// becomes an &lt;i class="ico ico-document-text icon-btn-lg"&gt; element around
      /// &lt;span&gt;Versión 1&lt;/span&gt;. Because the caption is read and then overwritten, this
      /// relies on initialize_properties having reset it first.
      /// </summary>
      protected void E11EB2( )
      {
         /* Start Routine */
         returnInSub = false;
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         AV5BtnBaseHTML = "<i class=\"ico ico-%2 icon-btn-lg\"><span>%1</span></i>";
         lblTxbversion1_Caption = StringUtil.Format( AV5BtnBaseHTML, lblTxbversion1_Caption, "document-text", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbversion1_Internalname, "Caption", lblTxbversion1_Caption, true);
         lblTxbversion2_Caption = StringUtil.Format( AV5BtnBaseHTML, lblTxbversion2_Caption, "documents-text", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbversion2_Internalname, "Caption", lblTxbversion2_Caption, true);
         lblTxbversion3_Caption = StringUtil.Format( AV5BtnBaseHTML, lblTxbversion3_Caption, "documents-text", "", "", "", "", "", "", "");
         AssignProp("", false, lblTxbversion3_Internalname, "Caption", lblTxbversion3_Caption, true);
      }

      /// <summary>
      /// Version 1 handler. S112 loads the totals into AV7SDTTotComprovantes. rnuc006 receives them
      /// with the report parameters and returns an error code, description, directory and filename,
      /// each published to the client. S122 turns these into a download frame or a message. The
      /// totals go back last as an SDT attribute, matching the oparms listed for this event.
      /// </summary>
      protected void E12EB2( )
      {
         /* 'Version1' Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         new rnuc006(context ).execute(  AV11RelatorioEmpCodigo,  AV12TelaEmpRuc,  AV7SDTTotComprovantes,  AV13Year,  AV10Month,  AV18ContabilizarRepDiario, out  AV14ErrorCode, out  AV15ErrorDsc, out  AV16Diretorio, out  AV17Filename) ;
         AssignAttri("", false, "AV14ErrorCode", StringUtil.LTrimStr( (decimal)(AV14ErrorCode), 3, 0));
         AssignAttri("", false, "AV15ErrorDsc", AV15ErrorDsc);
         AssignAttri("", false, "AV16Diretorio", AV16Diretorio);
         AssignAttri("", false, "AV17Filename", AV17Filename);
         S122 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTTotComprovantes", AV7SDTTotComprovantes);
      }

      /// <summary>
      /// Same sequence as E12EB2, with rnuc006copy as the report routine and an identical argument
      /// list.
      /// </summary>
      protected void E13EB2( )
      {
         /* 'Version2' Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         new rnuc006copy(context ).execute(  AV11RelatorioEmpCodigo,  AV12TelaEmpRuc,  AV7SDTTotComprovantes,  AV13Year,  AV10Month,  AV18ContabilizarRepDiario, out  AV14ErrorCode, out  AV15ErrorDsc, out  AV16Diretorio, out  AV17Filename) ;
         AssignAttri("", false, "AV14ErrorCode", StringUtil.LTrimStr( (decimal)(AV14ErrorCode), 3, 0));
         AssignAttri("", false, "AV15ErrorDsc", AV15ErrorDsc);
         AssignAttri("", false, "AV16Diretorio", AV16Diretorio);
         AssignAttri("", false, "AV17Filename", AV17Filename);
         S122 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTTotComprovantes", AV7SDTTotComprovantes);
      }

      /// <summary>
      /// Passes the seven page parameters to pcfe169 in its own order: first code, partner key,
      /// identifier, year, month, second code, flag. The temporary is filled through an out
      /// parameter, so its prior assignment from AV7SDTTotComprovantes is overwritten before
      /// pcfe169 returns. The result then replaces the page's totals.
      /// </summary>
      protected void S112( )
      {
         /* 'CARREGAINFORMACOES' Routine */
         returnInSub = false;
         GXt_SdtSDTTotComprovantes1 = AV7SDTTotComprovantes;
         new pcfe169(context ).execute(  AV11RelatorioEmpCodigo,  AV8ChaveParceiro,  AV12TelaEmpRuc,  AV13Year,  AV10Month,  AV9FilEmpModComercial,  AV18ContabilizarRepDiario, out  GXt_SdtSDTTotComprovantes1) ;
         AV7SDTTotComprovantes = GXt_SdtSDTTotComprovantes1;
      }

      /// <summary>
      /// An error code of 0 is the success path. The download label caption becomes a hidden iframe
      /// whose src is the signed renvivel017 link, and pnuc037 formats the success text with 1 as
      /// its second argument. Any other code builds "[code] description" with 3 as the second
      /// argument; on that path the iframe caption is left as it was. Both captions reach the
      /// client through AssignProp, as the oparms expect.
      /// </summary>
      protected void S122( )
      {
         /* 'TRATARERROS' Routine */
         returnInSub = false;
         if ( 0 == AV14ErrorCode )
         {
            GXKey = Crypto.GetSiteKey( );
            // The download link targets renvivel017 with the full path (directory joined directly to
            // filename, with no separator added) and the bare filename, signed the same way as
            // this page's own links.
            GXEncryptionTmp =  "renvivel017.aspx" +UrlEncode(StringUtil.RTrim(AV16Diretorio + AV17Filename)) + "," +UrlEncode(StringUtil.RTrim(AV17Filename));
            lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" +UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
            AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
            GXt_char2 = "";
            new pnuc037(context ).execute(  "¡Informe generado con éxito!",  1,  "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char2 = "";
            // Str pads the code to 3 characters and Trim removes the padding. For example, code 12
            // with description D gives "[12] D".
            new pnuc037(context ).execute(  "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14ErrorCode), 3, 0)) + "] " + AV15ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Same sequence as E12EB2, with rnuc015 as the report routine.
      /// </summary>
      protected void E14EB2( )
      {
         /* 'Version3' Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         new rnuc015(context ).execute(  AV11RelatorioEmpCodigo,  AV12TelaEmpRuc,  AV7SDTTotComprovantes,  AV13Year,  AV10Month,  AV18ContabilizarRepDiario, out  AV14ErrorCode, out  AV15ErrorDsc, out  AV16Diretorio, out  AV17Filename) ;
         AssignAttri("", false, "AV14ErrorCode", StringUtil.LTrimStr( (decimal)(AV14ErrorCode), 3, 0));
         AssignAttri("", false, "AV15ErrorDsc", AV15ErrorDsc);
         AssignAttri("", false, "AV16Diretorio", AV16Diretorio);
         AssignAttri("", false, "AV17Filename", AV17Filename);
         S122 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTTotComprovantes", AV7SDTTotComprovantes);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The load event only resets returnInSub. RFEB2 runs it before every body write.
      /// </summary>
      protected void E15EB2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Writes a full-width, one-row table with three centred cells, one label per version. Each
      /// label's click string posts E'VERSION1'., E'VERSION2'. or E'VERSION3'. (quotes escaped),
      /// which EVTEB2 maps to E12EB2, E13EB2 and E14EB2. The method always ends by calling the
      /// closing writer and passes wbgen on.
      /// </summary>
      protected void wb_table1_4_EB2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100,10,0) yields "100", so the style becomes " width: 100%;".
            sStyleString += " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\"" + CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center") + "\""+">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbversion1_Internalname, lblTxbversion1_Caption, "", "", lblTxbversion1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'VERSION1\\'."+"'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL064.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\"" + CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center") + "\""+">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbversion2_Internalname, lblTxbversion2_Caption, "", "", lblTxbversion2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'VERSION2\\'."+"'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL064.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\"" + CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center") + "\""+">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbversion3_Internalname, lblTxbversion3_Caption, "", "", lblTxbversion3_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'VERSION3\\'."+"'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL064.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_EB2e( true) ;
         }
         else
         {
            wb_table1_4_EB2e( false) ;
         }
      }

      /// <summary>
      /// Wrapper entry: initializes, then takes the seven values by position: 0 partner key, 1 and
      /// 2 codes, 3 identifier, 4 year, 5 month, 6 flag. Numbers are converted with Convert, and
      /// each value is signed as in PAEB2. Convert.ToInt16 throws OverflowException for a year or
      /// month outside short's range.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV8ChaveParceiro = (string)getParm(obj,0);
         AssignAttri("", false, "AV8ChaveParceiro", AV8ChaveParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8ChaveParceiro, ""))));
         AV9FilEmpModComercial = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV9FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV9FilEmpModComercial), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vFILEMPMODCOMERCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9FilEmpModComercial), "ZZZZZZZZZ9")));
         AV11RelatorioEmpCodigo = Convert.ToInt64(getParm(obj,2));
         AssignAttri("", false, "AV11RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV11RelatorioEmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vRELATORIOEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11RelatorioEmpCodigo), "ZZZZZZZZZ9")));
         AV12TelaEmpRuc = (string)getParm(obj,3);
         AssignAttri("", false, "AV12TelaEmpRuc", AV12TelaEmpRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12TelaEmpRuc, ""))));
         AV13Year = Convert.ToInt16(getParm(obj,4));
         AssignAttri("", false, "AV13Year", StringUtil.LTrimStr( (decimal)(AV13Year), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vYEAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13Year), "ZZZ9")));
         AV10Month = Convert.ToInt16(getParm(obj,5));
         AssignAttri("", false, "AV10Month", StringUtil.LTrimStr( (decimal)(AV10Month), 2, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vMONTH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10Month), "Z9")));
         AV18ContabilizarRepDiario = (string)getParm(obj,6);
         AssignAttri("", false, "AV18ContabilizarRepDiario", AV18ContabilizarRepDiario);
         GxWebStd.gx_hidden_field( context, "gxhash_vCONTABILIZARREPDIARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ContabilizarRepDiario, ""))));
      }

      /// <summary>
      /// Renders the page inside another page. It swaps in a local message list, marks parameters
      /// as already supplied (nGotPars 1) and output as wrapped (nGXWrapped 1). It then runs
      /// parsing, start plus events, and rendering, and afterwards restores the wrapped flag and
      /// the caller's message list. The markup goes out through the context, and the returned
      /// string is always empty.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAEB2( ) ;
         WSEB2( ) ;
         WEEB2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet and each script listed in Form.Jscriptsrc. The list is read
      /// 1-based, so idxLst runs from 1 to Count inclusive; an empty list adds no scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672419471494", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel064.js", "?202672419471494", false, true);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// These internal names are the control ids used by AssignProp and the event metadata; for
      /// example, TXTIFRAMEDOWNLOAD and TXTMENSAGEM appear in the version events' oparms.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbversion1_Internalname = "TXBVERSION1";
         lblTxbversion2_Internalname = "TXBVERSION2";
         lblTxbversion3_Internalname = "TXBVERSION3";
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         divSection2_Internalname = "SECTION2";
         lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Restores the plain captions. E11EB2 later wraps the version captions in icon markup, so
      /// running this first keeps them from being wrapped twice.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         lblTxbversion3_Caption = "Versión 3";
         lblTxbversion2_Caption = "Versión 2";
         lblTxbversion1_Caption = "Versión 1";
         lblTxtiframedownload_Caption = "txtIframeDownload";
         lblTxtmensagem_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Formato Excel del informe de volumen";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Declares, for each event, which hidden fields are sent in (iparms) and which variables and
      /// control properties come back (oparms). Each event's metadata is split across two calls
      /// that together form one object. The three version events share the same lists, and their
      /// field names match those written by SendCloseFormHiddens.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV11RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12TelaEmpRuc',fld:'vTELAEMPRUC',pic:'',type:'char'},{av:'AV13Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'AV10Month',fld:'vMONTH',pic:'Z9',type:'int'},{av:'AV18ContabilizarRepDiario',fld:'vCONTABILIZARREPDIARIO',pic:'',type:'svchar'},{av:'AV8ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV9FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'VERSION1'","{handler:'E12EB2',iparms:[{av:'AV11RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12TelaEmpRuc',fld:'vTELAEMPRUC',pic:'',type:'char'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'AV13Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'AV10Month',fld:'vMONTH',pic:'Z9',type:'int'},{av:'AV18ContabilizarRepDiario',fld:'vCONTABILIZARREPDIARIO',pic:'',type:'svchar'},{av:'AV8ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV9FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'}]");
         setEventMetadata("'VERSION1'",",oparms:[{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
         setEventMetadata("'VERSION2'","{handler:'E13EB2',iparms:[{av:'AV11RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12TelaEmpRuc',fld:'vTELAEMPRUC',pic:'',type:'char'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'AV13Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'AV10Month',fld:'vMONTH',pic:'Z9',type:'int'},{av:'AV18ContabilizarRepDiario',fld:'vCONTABILIZARREPDIARIO',pic:'',type:'svchar'},{av:'AV8ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV9FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'}]");
         setEventMetadata("'VERSION2'",",oparms:[{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
         setEventMetadata("'VERSION3'","{handler:'E14EB2',iparms:[{av:'AV11RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12TelaEmpRuc',fld:'vTELAEMPRUC',pic:'',type:'char'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'AV13Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'AV10Month',fld:'vMONTH',pic:'Z9',type:'int'},{av:'AV18ContabilizarRepDiario',fld:'vCONTABILIZARREPDIARIO',pic:'',type:'svchar'},{av:'AV8ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV9FilEmpModComercial',fld:'vFILEMPMODCOMERCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'}]");
         setEventMetadata("'VERSION3'",",oparms:[{av:'AV17Filename',fld:'vFILENAME',pic:'',type:'svchar'},{av:'AV16Diretorio',fld:'vDIRETORIO',pic:'',type:'svchar'},{av:'AV15ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV14ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV7SDTTotComprovantes',fld:'vSDTTOTCOMPROVANTES',pic:''},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
      }

      /// <summary>
      /// Always closes cursors. Connections are closed only when this instance created its own
      /// context (IsMain).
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
      /// Gives the string fields empty values and creates the SDTs, the form and both message
      /// lists. webExecute and setparameters call it before anything reads these fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV8ChaveParceiro = "";
         wcpOAV12TelaEmpRuc = "";
         wcpOAV18ContabilizarRepDiario = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV7SDTTotComprovantes = new SdtSDTTotComprovantes(context);
         AV16Diretorio = "";
         AV17Filename = "";
         AV15ErrorDsc = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV5BtnBaseHTML = "";
         GXt_SdtSDTTotComprovantes1 = new SdtSDTTotComprovantes(context);
         GXt_char2 = "";
         sStyleString = "";
         lblTxbversion1_Jsonclick = "";
         lblTxbversion2_Jsonclick = "";
         lblTxbversion3_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
      }

      /// <summary>
      /// 1-based index into Form.Jscriptsrc, used by define_styles.
      /// </summary>
      private int idxLst ;
      private short AV13Year ;
      private short AV10Month ;
      private short wcpOAV13Year ;
      private short wcpOAV10Month ;
      /// <summary>
      /// 1 when a wrapper supplied the parameters; INITWEB and PAEB2 then skip reading them from
      /// the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed Ajax check or query-string validation; the start event and body
      /// rendering are skipped while it is nonzero.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Result code from the report routine; 0 selects the download path in S122.
      /// </summary>
      private short AV14ErrorCode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 at the end of PAEB2, so a second call does nothing.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when rendering through getresponse; WBEB0 and WEEB2 then write the head and closing form
      /// themselves.
      /// </summary>
      private short nGXWrapped ;
      private long AV9FilEmpModComercial ;
      private long AV11RelatorioEmpCodigo ;
      private long wcpOAV9FilEmpModComercial ;
      private long wcpOAV11RelatorioEmpCodigo ;
      private string AV12TelaEmpRuc ;
      private string wcpOAV12TelaEmpRuc ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Site key, reloaded before each link is encrypted.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Plain link text (page name plus comma-joined parameters) before the checksum and
      /// encryption are applied.
      /// </summary>
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxtiframedownload_Internalname ;
      /// <summary>
      /// Empty, or the hidden iframe markup set by S122 on success.
      /// </summary>
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Decrypted query string, with the 6-character checksum still attached.
      /// </summary>
      private string GXDecQS ;
      private string lblTxbversion1_Caption ;
      private string lblTxbversion1_Internalname ;
      private string lblTxbversion2_Caption ;
      private string lblTxbversion2_Internalname ;
      private string lblTxbversion3_Caption ;
      private string lblTxbversion3_Internalname ;
      private string GXt_char2 ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string lblTxbversion1_Jsonclick ;
      private string lblTxbversion2_Jsonclick ;
      private string lblTxbversion3_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the body has been written; STARTEB2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Sub-routine exit flag; each event resets it and returns after S112 or S122 if that routine
      /// set it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Icon template: %1 is the caption and %2 the icon name.
      /// </summary>
      private string AV5BtnBaseHTML ;
      private string AV8ChaveParceiro ;
      private string AV18ContabilizarRepDiario ;
      private string wcpOAV8ChaveParceiro ;
      private string wcpOAV18ContabilizarRepDiario ;
      private string AV16Diretorio ;
      private string AV17Filename ;
      private string AV15ErrorDsc ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Totals loaded by S112 and passed to the report routines; they travel to and from the
      /// browser as a hidden SDT field.
      /// </summary>
      private SdtSDTTotComprovantes AV7SDTTotComprovantes ;
      /// <summary>
      /// Receives pcfe169's out parameter before it is copied into AV7SDTTotComprovantes.
      /// </summary>
      private SdtSDTTotComprovantes GXt_SdtSDTTotComprovantes1 ;
      /// <summary>
      /// getresponse keeps the caller's message list here while it renders, and restores it at the
      /// end.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// Message list that is active while getresponse renders.
      /// </summary>
      private msglist LclMsgLst ;
   }

}
