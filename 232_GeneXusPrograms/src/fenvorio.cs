/*
 * Serves a web page that shows one extension, chosen by the ExtSeq request parameter, as a tabbed
 * popup, and hosts a set of hidden controls and buttons that client script uses to save
 * per-partner settings. A request runs through webExecute: INITWEB checks the Ajax call mode,
 * PA0H12 decrypts and verifies the query string and reads ExtSeq and versao, WS0H12 runs the start
 * routine and dispatches any posted event to an E1xH12 handler, and WE0H12 refreshes and closes
 * the form. The start routine loads the extension's data and the partner's row through interfacebd
 * calls and cursors 0 to 2, then builds the popup markup into the ALLCONTENT label. Page state
 * lives in instance fields carried between round trips by hidden fields and signed hashes. Every
 * input control is forced invisible on each pass, so the user sees only the popup markup and
 * injected scripts.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.SqlClient;
using GeneXus.Data.SqlClient.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs as an HTTP handler page; IRequiresSessionState is the ASP.NET marker that gives the
   /// handler read and write access to session state.
   /// </summary>
   public class fenvorio : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Builds a top-level instance with its own context and data stores. IsMain is set to true so
      /// that cleanup closes the context's connections when the request ends.
      /// </summary>
      public fenvorio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds an instance that shares a caller's context. IsMain is false, so cleanup closes only
      /// this page's cursors and leaves the caller's connections open.
      /// </summary>
      public fenvorio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the two arguments and runs the full page pipeline. nGotPars stays 0 on this path,
      /// so on a non-Ajax request PA0H12 still reads ExtSeq and versao from the request and
      /// overwrites the values set here.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           string aP1_versao )
      {
         this.AV16ExtSeq = aP0_ExtSeq;
         this.AV19versao = aP1_versao;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and combobox objects. This must run before initialize and
      /// initialize_properties, because both set Visible on these objects and would throw a
      /// NullReferenceException on null fields.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIsativa = new GXCheckbox();
         chkavIsenvio = new GXCheckbox();
         chkavIsenvioint = new GXCheckbox();
         chkavIsrecepcion = new GXCheckbox();
         cmbavExtactivapor = new GXCombobox();
      }

      /// <summary>
      /// Works out the request mode from the first parameter and validates it. Every failed
      /// IsValidAjaxCall sets GxWebError to 1 and returns, and webExecute then skips all rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ExtSeq");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" switches to Ajax call mode, dispatches the next parameter and returns at
            // once. The early return also skips PushCurrentUrl below.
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
               // For an event post the mode marker was the first parameter, so it is read again to
               // get the real ExtSeq value.
               gxfirstwebparm = GetFirstPar( "ExtSeq");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ExtSeq");
            }
            else
            {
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
         // The current URL is pushed on the server only when the client reports no local storage.
         // The early returns above mean this never runs for dyncall requests or failed
         // validations.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Drives one request in a fixed order: create controls, reset fields, detect the mode, then,
      /// outside Ajax call mode, parse parameters, hide controls, run start and event handling, and
      /// write the closing markup. cleanup runs on every path, including the dyncall path, so
      /// cursors are always closed.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            PA0H12( ) ;
            // Rendering runs only when PA0H12 accepted the query string; a checksum failure there
            // leaves GxWebError at 1 and the already written 403 body as the whole response.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Every input, label and button is set invisible and each change is queued for the
               // client. LTrimStr(0, 5, 0) gives the text "0", so the client receives Visible =
               // "0" for each control.
               edtavVersao_Visible = 0;
               AssignProp("", false, edtavVersao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVersao_Visible), 5, 0), true);
               chkavIsativa.Visible = 0;
               AssignProp("", false, chkavIsativa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsativa.Visible), 5, 0), true);
               lblJs_Visible = 0;
               AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
               lblJs2_Visible = 0;
               AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
               edtavRuc_Visible = 0;
               AssignProp("", false, edtavRuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRuc_Visible), 5, 0), true);
               edtavRucint_Visible = 0;
               AssignProp("", false, edtavRucint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRucint_Visible), 5, 0), true);
               edtavRemitente_Visible = 0;
               AssignProp("", false, edtavRemitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRemitente_Visible), 5, 0), true);
               chkavIsenvio.Visible = 0;
               AssignProp("", false, chkavIsenvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvio.Visible), 5, 0), true);
               chkavIsenvioint.Visible = 0;
               AssignProp("", false, chkavIsenvioint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvioint.Visible), 5, 0), true);
               chkavIsrecepcion.Visible = 0;
               AssignProp("", false, chkavIsrecepcion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrecepcion.Visible), 5, 0), true);
               bttBtnsave_Visible = 0;
               AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
               bttBtnsaveint_Visible = 0;
               AssignProp("", false, bttBtnsaveint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveint_Visible), 5, 0), true);
               bttBtnsavecombo_Visible = 0;
               AssignProp("", false, bttBtnsavecombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsavecombo_Visible), 5, 0), true);
               edtavExtparametrostela_Visible = 0;
               AssignProp("", false, edtavExtparametrostela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtparametrostela_Visible), 5, 0), true);
               edtavJsonselectall_Visible = 0;
               AssignProp("", false, edtavJsonselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectall_Visible), 5, 0), true);
               edtavJsonselectallint_Visible = 0;
               AssignProp("", false, edtavJsonselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectallint_Visible), 5, 0), true);
               bttBtnselectall_Visible = 0;
               AssignProp("", false, bttBtnselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectall_Visible), 5, 0), true);
               bttBtnselectallint_Visible = 0;
               AssignProp("", false, bttBtnselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectallint_Visible), 5, 0), true);
               cmbavExtactivapor.Visible = 0;
               AssignProp("", false, cmbavExtactivapor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavExtactivapor.Visible), 5, 0), true);
               bttBtnsaveremitente_Visible = 0;
               AssignProp("", false, bttBtnsaveremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveremitente_Visible), 5, 0), true);
               WS0H12( ) ;
               // The closing form markup and the refresh are written only outside Ajax call mode.
               if ( ! isAjaxCallMode( ) )
               {
                  WE0H12( ) ;
               }
            }
            // Ajax requests get a JSON body built from the queued AssignProp and AssignAttri
            // values instead of HTML.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // When a handler has set a redirect target, headers are written, the response is
               // redirected to wjLoc and any queued Ajax commands are sent instead of the JSON
               // body.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  /* Redirect if passed through parameters. */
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head section, the opening body tag and the form tag whose action carries the
      /// encrypted page parameters.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Visión General de la Extension") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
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
         bodyStyle = "";
         // Unless the page is embedded (getresponse sets nGXWrapped to 1), the body starts fully
         // transparent through an inline opacity style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // Builds the plain text that gets encrypted into the form action. For ExtSeq 3 and versao
         // "v1" it is "fenvorio.aspx3,v1". A six-character checksum of that text is appended
         // before UriEncrypt64 with the site key, which is the exact layout PA0H12 decrypts and
         // checks on the next request.
         GXEncryptionTmp = "fenvorio.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV16ExtSeq),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV19versao));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("fenvorio.aspx") +"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads the site key into GXKey; no hashes are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields that carry page state to the next post. Each gxhash_ field holds
      /// a signed token over the value's formatted text, so ExtSeq must be formatted with the same
      /// "ZZZZZZZZZ9" picture here, in PA0H12 and in setparameters for the tokens to agree.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_boolean_hidden_field( context, "vISONCE", AV29isOnce);
         GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV29isOnce, context));
         GxWebStd.gx_hidden_field( context, "vEXTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16ExtSeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16ExtSeq), "ZZZZZZZZZ9"), context));
         // The VariaveisGlobais structure is sent as an Ajax attribute during Ajax requests and as
         // a hidden structured field in a full HTML response.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV21VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV21VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV21VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vEXCEPTION", AV28Exception);
         GxWebStd.gx_hidden_field( context, "vSOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22SocSequencial), 10, 0, ",", "")));
         // The partner key and sequence read by S122 are posted back because the 'SAVECOMBO' event
         // lists SOCCLAVESOCIO and SOCSEQUENCIAL among its inputs.
         GxWebStd.gx_hidden_field( context, "SOCCLAVESOCIO", A1575SocClaveSocio);
         GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
      }

      /// <summary>
      /// The order is required: hidden state, focus, encryption key, security token and server
      /// state are written inside the form so they post back, then the form is closed and the
      /// scripts are added before the body and html tags.
      /// </summary>
      protected void RenderHtmlCloseFormH0H12( )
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
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override string GetPgmname( )
      {
         return "FenvoRio" ;
      }

      public override string GetPgmdesc( )
      {
         return "Visión General de la Extension" ;
      }

      /// <summary>
      /// Renders every control once per instance; wbLoad guards against a second render. On Ajax
      /// requests output is turned off first, so the control calls emit no HTML, while the
      /// AssignProp calls still queue property changes.
      /// </summary>
      protected void WB0H0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            /* Output Spa Messages. */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The ALLCONTENT label carries the popup markup that E11H12 built into
            // lblAllcontent_Caption; its visibility argument is a fixed 1, so it is the only
            // control not hidden.
            GxWebStd.gx_label_ctrl( context, lblAllcontent_Internalname, lblAllcontent_Caption, "", "", lblAllcontent_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_FenvoRio.htm");
            // The versao edit is drawn with edtavVersao_Visible, which webExecute has already set
            // to 0.
            GxWebStd.gx_single_line_edit( context, edtavVersao_Internalname, AV19versao, StringUtil.RTrim( context.localUtil.Format( AV19versao, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavVersao_Jsonclick, 0, "Attribute", "", "", "", "", edtavVersao_Visible, 0, 0, "text", "", 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_FenvoRio.htm");
            // The number in onfocus must match the one used in onblur and checkboxClick for the
            // same control. The isativa checkbox uses 4 in all three, and the later controls use 6
            // to 22.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 4,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The expression ((1==0) ? "" : ((1==0) ? "disabled" : "")) always yields an empty
            // string, so none of these controls ever gets a disabled attribute.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsativa_Internalname, StringUtil.BoolToStr( AV23isAtiva), "", "", chkavIsativa.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onclick=\"gx.fn.checkboxClick(4, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,4);"+"\"");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, (short)(1), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRuc_Internalname, StringUtil.RTrim( AV24ruc), StringUtil.RTrim( context.localUtil.Format( AV24ruc, "")), TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,6);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRuc_Jsonclick, 0, "Attribute", "", "", "", "", edtavRuc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 7,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRemitente_Internalname, AV26remitente, StringUtil.RTrim( context.localUtil.Format( AV26remitente, "")), TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,7);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRemitente_Jsonclick, 0, "Attribute", "", "", "", "", edtavRemitente_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 150, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRucint_Internalname, StringUtil.RTrim( AV38rucInt), StringUtil.RTrim( context.localUtil.Format( AV38rucInt, "")), TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,8);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRucint_Jsonclick, 0, "Attribute", "", "", "", "", edtavRucint_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "RUC", "start", true, "", "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsenvio_Internalname, StringUtil.BoolToStr( AV25isEnvio), "", "", chkavIsenvio.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onclick=\"gx.fn.checkboxClick(9, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,9);"+"\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsenvioint_Internalname, StringUtil.BoolToStr( AV37isEnvioInt), "", "", chkavIsenvioint.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onclick=\"gx.fn.checkboxClick(10, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,10);"+"\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsrecepcion_Internalname, StringUtil.BoolToStr( AV27isRecepcion), "", "", chkavIsrecepcion.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onclick=\"gx.fn.checkboxClick(11, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,11);"+"\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // The button's event text E\'SAVE\'. follows the layout EVT0H12 parses: a leading E,
            // the quoted event name and a trailing dot. That is how a click reaches E13H12.
            GxWebStd.gx_button_ctrl( context, bttBtnsave_Internalname, "", "SAVE", bttBtnsave_Jsonclick, 5, "SAVE", "", StyleString, ClassString, bttBtnsave_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SAVE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            GxWebStd.gx_label_ctrl( context, lblJs2_Internalname, "js2", "", "", lblJs2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs2_Visible, 1, 0, (short)(1), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnsavecombo_Internalname, "", "SAVECOMBO", bttBtnsavecombo_Jsonclick, 5, "SAVECOMBO", "", StyleString, ClassString, bttBtnsavecombo_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SAVECOMBO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnselectall_Internalname, "", "SELECTALL", bttBtnselectall_Jsonclick, 5, "SELECTALL", "", StyleString, ClassString, bttBtnselectall_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SELECTALL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnsaveremitente_Internalname, "", "SAVEREMETENTE", bttBtnsaveremitente_Jsonclick, 5, "SAVEREMETENTE", "", StyleString, ClassString, bttBtnsaveremitente_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SAVEREMETENTE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // Text area holding the screen parameters JSON; on a post STRUP0H0 reads it back into
            // AV32ExtParametrosTela, which E12H12 and E15H12 use.
            GxWebStd.gx_html_textarea( context, edtavExtparametrostela_Internalname, AV32ExtParametrosTela, "", TempTags+((1==0) ? "" : ((1==0) ? " disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,17);"+"\"", 0, edtavExtparametrostela_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "", "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavJsonselectall_Internalname, AV33JSONSelectAll, "", TempTags+((1==0) ? "" : ((1==0) ? " disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,18);"+"\"", 0, edtavJsonselectall_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "JSON", "'"+""+"'"+",false,"+"''", 0, "", "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            // The combo's current value is written as one trimmed digit, so a stored value of 2 is
            // rendered and selected as "2".
            GxWebStd.gx_combobox_ctrl1( context, cmbavExtactivapor, cmbavExtactivapor_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0)), 1, cmbavExtactivapor_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavExtactivapor.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+((1==0) ? "" : ((1==0) ? "disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,19);"+"\"", "", true, (short)(1), "HLP_FenvoRio.htm");
            cmbavExtactivapor.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0));
            // The item list is pushed to the client after rendering so that Ajax responses also
            // carry the combo's values.
            AssignProp("", false, cmbavExtactivapor_Internalname, "Values", (String)(cmbavExtactivapor.ToJavascriptSource()), true);
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnsaveint_Internalname, "", "SAVEINTERCAMBIO", bttBtnsaveint_Jsonclick, 5, "SAVEINTERCAMBIO", "", StyleString, ClassString, bttBtnsaveint_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SAVEINTERCAMBIO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnselectallint_Internalname, "", "SELECTALLINTERCAMBIO", bttBtnselectallint_Jsonclick, 5, "SELECTALLINTERCAMBIO", "", StyleString, ClassString, bttBtnselectallint_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SELECTALLINTERCAMBIO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_FenvoRio.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavJsonselectallint_Internalname, AV36JSONSelectAllInt, "", TempTags+((1==0) ? "" : ((1==0) ? " disabled" : ""))+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,22);"+"\"", 0, edtavJsonselectallint_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "JSON", "'"+""+"'"+",false,"+"''", 0, "", "HLP_FenvoRio.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Prepares one pass: clears the render flags, the redirect target and the user-return flag
      /// so that WillRedirect is false unless a handler sets wjLoc again, then runs the start logic
      /// through STRUP0H0.
      /// </summary>
      protected void START0H12( )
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
         Form.Meta.addItem("description", "Visión General de la Extension", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP0H0( ) ;
      }

      protected void WS0H12( )
      {
         START0H12( ) ;
         EVT0H12( ) ;
      }

      /// <summary>
      /// Dispatches a posted event name to its handler, only on POST, with no pending redirect, no
      /// user return and no error. For _EventName "E'SAVE'.", the first character "E" is split off
      /// and leaves "'SAVE'.", the last character is ".", dropping it leaves "'SAVE'", and that
      /// selects E13H12.
      /// </summary>
      protected void EVT0H12( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name skips parsing entirely; any non-empty name, known or not,
               // ends with wbHandled set to 1 at the bottom.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E11H12 */
                           E11H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12H12 */
                           E12H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SAVE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E13H12 */
                           E13H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SAVEINTERCAMBIO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E14H12 */
                           E14H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SAVECOMBO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E15H12 */
                           E15H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SAVEREMETENTE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E16H12 */
                           E16H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELECTALL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E17H12 */
                           E17H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELECTALLINTERCAMBIO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E18H12 */
                           E18H12 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E19H12 */
                           E19H12 ();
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
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, sets Rfr0gs and runs Refresh. The redirect check is
      /// repeated because handlers run inside Refresh may set one, and the closing form markup is
      /// written only if none was set.
      /// </summary>
      protected void WE0H12( )
      {
         if ( ! GxWebStd.gx_redirect( context))
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context))
            {
               RenderHtmlCloseFormH0H12( ) ;
            }
         }
      }

      /// <summary>
      /// Parses the request parameters once per instance; nDonePA becomes 1 at the end, so later
      /// calls do nothing.
      /// </summary>
      protected void PA0H12( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // A query string is decrypted only for plain requests with no prior error, because
            // Ajax modes carry their parameters differently.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Decrypted text such as "fenvorio.aspx3,v1" followed by six checksum characters
               // passes when those last six equal CheckSum of the rest and the first 13 characters
               // equal "fenvorio.aspx". SetQueryString then receives "3,v1". Any mismatch produces
               // the 403 response below.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "fenvorio.aspx")), "fenvorio.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "fenvorio.aspx"))));
               }
               else
               {
                  // GxWebError = 1 makes webExecute skip all further rendering, so the 403 text
                  // written here is the whole body.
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
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "ExtSeq");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     // The first parameter is parsed with "." as the decimal point and rounded
                     // half to even before the cast. "3" gives 3, and "2.5" would give 2.
                     AV16ExtSeq = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV16ExtSeq", StringUtil.LTrimStr( (decimal)(AV16ExtSeq), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16ExtSeq), "ZZZZZZZZZ9"), context));
                     // versao is read only when the first parameter is not "viewer"; in that case
                     // AV19versao keeps whatever value it already held.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV19versao = GetPar( "versao");
                        AssignAttri("", false, "AV19versao", AV19versao);
                        GxWebStd.gx_hidden_field( context, "gxhash_vVERSAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19versao, "")), context));
                     }
                  }
                  if ( toggleJsOutput )
                  {
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // Outside Ajax, initial focus goes to the isativa checkbox.
               GX_FocusControl = chkavIsativa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For Ajax requests, replays before_start_formulas so that the hidden state and normalized
      /// control values are queued again.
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
      /// Normalizes the bound values and queues each one for the client. Booleans are round-tripped
      /// through text. The combo value is checked with getValidValue against its items and then
      /// parsed back to a short; this runs only when the combo has items, which init_web_controls
      /// adds as 1, 2 and 3.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV23isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV23isAtiva));
         AssignAttri("", false, "AV23isAtiva", AV23isAtiva);
         AV25isEnvio = StringUtil.StrToBool( StringUtil.BoolToStr( AV25isEnvio));
         AssignAttri("", false, "AV25isEnvio", AV25isEnvio);
         AV37isEnvioInt = StringUtil.StrToBool( StringUtil.BoolToStr( AV37isEnvioInt));
         AssignAttri("", false, "AV37isEnvioInt", AV37isEnvioInt);
         AV27isRecepcion = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isRecepcion));
         AssignAttri("", false, "AV27isRecepcion", AV27isRecepcion);
         if ( cmbavExtactivapor.ItemCount > 0 )
         {
            AV12ExtActivaPor = (short)(Math.Round(NumberUtil.Val( cmbavExtactivapor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12ExtActivaPor", StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0));
         }
      }

      /// <summary>
      /// Renders the page body through RF0H12; in full Ajax mode it then calls the footer hash
      /// step, which only reloads the site key.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0H12( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Applies the same all-hidden state as webExecute and queues each Visible change for the
      /// client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         /* Output Data Image Properties */
         edtavVersao_Visible = 0;
         AssignProp("", false, edtavVersao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVersao_Visible), 5, 0), true);
         chkavIsativa.Visible = 0;
         AssignProp("", false, chkavIsativa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsativa.Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         edtavRuc_Visible = 0;
         AssignProp("", false, edtavRuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRuc_Visible), 5, 0), true);
         edtavRucint_Visible = 0;
         AssignProp("", false, edtavRucint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRucint_Visible), 5, 0), true);
         edtavRemitente_Visible = 0;
         AssignProp("", false, edtavRemitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRemitente_Visible), 5, 0), true);
         chkavIsenvio.Visible = 0;
         AssignProp("", false, chkavIsenvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvio.Visible), 5, 0), true);
         chkavIsenvioint.Visible = 0;
         AssignProp("", false, chkavIsenvioint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvioint.Visible), 5, 0), true);
         chkavIsrecepcion.Visible = 0;
         AssignProp("", false, chkavIsrecepcion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrecepcion.Visible), 5, 0), true);
         bttBtnsave_Visible = 0;
         AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
         bttBtnsaveint_Visible = 0;
         AssignProp("", false, bttBtnsaveint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveint_Visible), 5, 0), true);
         bttBtnsavecombo_Visible = 0;
         AssignProp("", false, bttBtnsavecombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsavecombo_Visible), 5, 0), true);
         edtavExtparametrostela_Visible = 0;
         AssignProp("", false, edtavExtparametrostela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtparametrostela_Visible), 5, 0), true);
         edtavJsonselectall_Visible = 0;
         AssignProp("", false, edtavJsonselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectall_Visible), 5, 0), true);
         edtavJsonselectallint_Visible = 0;
         AssignProp("", false, edtavJsonselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectallint_Visible), 5, 0), true);
         bttBtnselectall_Visible = 0;
         AssignProp("", false, bttBtnselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectall_Visible), 5, 0), true);
         bttBtnselectallint_Visible = 0;
         AssignProp("", false, bttBtnselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectallint_Visible), 5, 0), true);
         cmbavExtactivapor.Visible = 0;
         AssignProp("", false, cmbavExtactivapor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavExtactivapor.Visible), 5, 0), true);
         bttBtnsaveremitente_Visible = 0;
         AssignProp("", false, bttBtnsaveremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveremitente_Visible), 5, 0), true);
      }

      /// <summary>
      /// Runs the refresh routine first, so that lblJs_Caption is set before rendering, then
      /// normalizes the controls while gxdyncontrolsrefreshing is true. Unless a redirect or user
      /// return is pending, it runs the load routine and renders the controls with WB0H0.
      /// </summary>
      protected void RF0H12( )
      {
         E12H12 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E19H12 ();
            WB0H0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes0H12( )
      {
      }

      /// <summary>
      /// Hides every control and normalizes the bound values. STRUP0H0 calls it before the start
      /// event, and clear_multi_value_controls calls it again on Ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Output Data Image Properties */
         edtavVersao_Visible = 0;
         AssignProp("", false, edtavVersao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVersao_Visible), 5, 0), true);
         chkavIsativa.Visible = 0;
         AssignProp("", false, chkavIsativa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsativa.Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         edtavRuc_Visible = 0;
         AssignProp("", false, edtavRuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRuc_Visible), 5, 0), true);
         edtavRucint_Visible = 0;
         AssignProp("", false, edtavRucint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRucint_Visible), 5, 0), true);
         edtavRemitente_Visible = 0;
         AssignProp("", false, edtavRemitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRemitente_Visible), 5, 0), true);
         chkavIsenvio.Visible = 0;
         AssignProp("", false, chkavIsenvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvio.Visible), 5, 0), true);
         chkavIsenvioint.Visible = 0;
         AssignProp("", false, chkavIsenvioint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsenvioint.Visible), 5, 0), true);
         chkavIsrecepcion.Visible = 0;
         AssignProp("", false, chkavIsrecepcion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrecepcion.Visible), 5, 0), true);
         bttBtnsave_Visible = 0;
         AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
         bttBtnsaveint_Visible = 0;
         AssignProp("", false, bttBtnsaveint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveint_Visible), 5, 0), true);
         bttBtnsavecombo_Visible = 0;
         AssignProp("", false, bttBtnsavecombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsavecombo_Visible), 5, 0), true);
         edtavExtparametrostela_Visible = 0;
         AssignProp("", false, edtavExtparametrostela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtparametrostela_Visible), 5, 0), true);
         edtavJsonselectall_Visible = 0;
         AssignProp("", false, edtavJsonselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectall_Visible), 5, 0), true);
         edtavJsonselectallint_Visible = 0;
         AssignProp("", false, edtavJsonselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavJsonselectallint_Visible), 5, 0), true);
         bttBtnselectall_Visible = 0;
         AssignProp("", false, bttBtnselectall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectall_Visible), 5, 0), true);
         bttBtnselectallint_Visible = 0;
         AssignProp("", false, bttBtnselectallint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnselectallint_Visible), 5, 0), true);
         cmbavExtactivapor.Visible = 0;
         AssignProp("", false, cmbavExtactivapor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavExtactivapor.Visible), 5, 0), true);
         bttBtnsaveremitente_Visible = 0;
         AssignProp("", false, bttBtnsaveremitente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsaveremitente_Visible), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the start event with wbGlbDoneStart at 0, then sets the flag to 1. On POST the posted
      /// control values are read afterwards, so they override what the start routine loaded. For
      /// example, the isAtiva value computed by S112 and the screen parameters loaded from the
      /// database are both replaced by the posted checkbox and textarea values.
      /// </summary>
      protected void STRUP0H0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E11H12 */
         E11H12 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read saved values. */
            AV23isAtiva = StringUtil.StrToBool( cgiGet( chkavIsativa_Internalname));
            AssignAttri("", false, "AV23isAtiva", AV23isAtiva);
            AV24ruc = cgiGet( edtavRuc_Internalname);
            AssignAttri("", false, "AV24ruc", AV24ruc);
            AV26remitente = cgiGet( edtavRemitente_Internalname);
            AssignAttri("", false, "AV26remitente", AV26remitente);
            AV38rucInt = cgiGet( edtavRucint_Internalname);
            AssignAttri("", false, "AV38rucInt", AV38rucInt);
            AV25isEnvio = StringUtil.StrToBool( cgiGet( chkavIsenvio_Internalname));
            AssignAttri("", false, "AV25isEnvio", AV25isEnvio);
            AV37isEnvioInt = StringUtil.StrToBool( cgiGet( chkavIsenvioint_Internalname));
            AssignAttri("", false, "AV37isEnvioInt", AV37isEnvioInt);
            AV27isRecepcion = StringUtil.StrToBool( cgiGet( chkavIsrecepcion_Internalname));
            AssignAttri("", false, "AV27isRecepcion", AV27isRecepcion);
            AV32ExtParametrosTela = cgiGet( edtavExtparametrostela_Internalname);
            AssignAttri("", false, "AV32ExtParametrosTela", AV32ExtParametrosTela);
            AV33JSONSelectAll = cgiGet( edtavJsonselectall_Internalname);
            AssignAttri("", false, "AV33JSONSelectAll", AV33JSONSelectAll);
            cmbavExtactivapor.CurrentValue = cgiGet( cmbavExtactivapor_Internalname);
            // The posted combo text is parsed with the same half-to-even rounding as ExtSeq and
            // narrowed to a short.
            AV12ExtActivaPor = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavExtactivapor_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12ExtActivaPor", StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0));
            AV36JSONSelectAllInt = cgiGet( edtavJsonselectallint_Internalname);
            AssignAttri("", false, "AV36JSONSelectAllInt", AV36JSONSelectAllInt);
            /* Read variables values. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // On GET nothing is read from the form; the values loaded by the start routine stand.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine and stops if it set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11H12 */
         E11H12 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It adds the extension scripts and stylesheet with versao as a cache query
      /// string ("v1" gives "...Extensoes_Icons.js?v1"), loads the globals through pnuc004 with
      /// argument 2, loads the extension and partner data through S112, and then composes the popup
      /// markup into the ALLCONTENT label caption.
      /// </summary>
      protected void E11H12( )
      {
         /* Start Routine */
         returnInSub = false;
         Form.Headerrawhtml = Form.Headerrawhtml+"<script src=\".\\Resources\\Extensoes\\js\\Extensoes_Icons.js?"+StringUtil.Trim( AV19versao)+"\"></script>";
         Form.Headerrawhtml = Form.Headerrawhtml+"<script src=\".\\Resources\\Extensoes\\js\\Extensoes_popup.js?"+StringUtil.Trim( AV19versao)+"\"></script>";
         Form.Headerrawhtml = Form.Headerrawhtml+"<link rel=\"stylesheet\" type=\"text/css\" href=\".\\Resources\\Extensoes\\css\\Extensoes_styles.css?"+StringUtil.Trim( AV19versao)+"\">";
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV21VariaveisGlobais) ;
         /* Execute user subroutine: 'GETDADOSEXTENSAO' */
         S112 ();
         // The returnInSub check after S112 stops the start routine before the markup is built if
         // the subroutine requested an early return.
         if (returnInSub) return;
         AV17htmlUrl = "";
         // The "more information" link is added only when the URL is not blank after
         // right-trimming; otherwise AV17htmlUrl stays empty and adds nothing to the markup.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV15ExtURLMasInfo))!=0) )
         {
            AV17htmlUrl = "<div class=\"maisInfo\"><a href=\""+StringUtil.Trim( AV15ExtURLMasInfo)+"\" target=\"_blank\">Más informaciones<i class=\"ico ico-info-circle ico-info-color\" style=\"margin-left: 5px;\"></i></a></div>";
         }
         AV20htmlImage = "";
         // The image is embedded as a base64 PNG data URI built from the stored text, and only
         // when that text is not blank.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV13ExtImagen))!=0) )
         {
            AV20htmlImage = "<img src=\"data:image/png;base64, "+AV13ExtImagen+"\" alt=\"image extension\">";
         }
         // The popup is one string: a header with the icon class and color passed as the CSS
         // custom properties --bg-ico, --bg-switch and --bg-tab, two tabs, a first tab body with
         // the image and description, an empty second tab body, and the optional link. Each value
         // is trimmed before concatenation.
         lblAllcontent_Caption = "<div class=\"containerPopup\"><div class=\"topContent\"><div class=\"headerPopup\"><div class=\"icoExtension\"><div class=\"ico "+StringUtil.Trim( AV7ExtIcono)+"\" style=\"--bg-ico:"+StringUtil.Trim( AV14ExtColor)+"\" ></div></div><div class=\"textExtension\"><div class=\"titleExtension\">"+StringUtil.Trim( AV10ExtNombre)+"</div><div class=\"descriptionTitleExtension\">Desarrollado por Norvane<sup>®</sup></div></div><div class=\"buttonActivateExtension\"><div class=\"onoffswitch\"><input type=\"checkbox\" name=\"onoffswitch\" class=\"onoffswitch-checkbox\" id=\"myonoffswitch\" tabindex=\"0\"><label class=\"onoffswitch-label\" for=\"myonoffswitch\"><span class=\"onoffswitch-inner\" style=\"--bg-switch:"+StringUtil.Trim( AV14ExtColor)+"\"></span><span class=\"onoffswitch-switch\"></span></label></div></div></div></div><div class=\"tabs\"><div id=\"tab1\" class=\"tab selected\" style=\"--bg-tab:"+StringUtil.Trim( AV14ExtColor)+"\">VISIÓN GENERAL</div><div id=\"tab2\" class=\"tab\" style=\"--bg-tab:"+StringUtil.Trim( AV14ExtColor)+"\">ACTIVACIÓN</div></div><div id=\"tabContent1\" class=\"contentBodyGeneral\"><div class=\"image\">"+StringUtil.Trim( AV20htmlImage)+"</div><div class=\"descriptionExtension\">"+StringUtil.Trim( AV11ExtDescripcion)+"</div></div><div id=\"tabContent2\" class=\"contentBodyActivation hide\"></div>"+StringUtil.Trim( AV17htmlUrl)+"</div>";
         AssignProp("", false, lblAllcontent_Internalname, "Caption", lblAllcontent_Caption, true);
      }

      /// <summary>
      /// Refresh routine that injects the table script at most once, since AV29isOnce is set,
      /// queued and re-signed on first run and then posted back through vISONCE. ExtSeq 1 produces
      /// a createTable call and ExtSeq 3 a createTableIntercambio call. Any other ExtSeq still sets
      /// the flag but injects no script.
      /// </summary>
      protected void E12H12( )
      {
         /* Refresh Routine */
         returnInSub = false;
         if ( ! AV29isOnce )
         {
            AV29isOnce = true;
            AssignAttri("", false, "AV29isOnce", AV29isOnce);
            GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV29isOnce, context));
            if ( AV16ExtSeq == 1 )
            {
               GXt_char1 = "";
               // The text from pnuc643 becomes the first script argument unchanged, so it must
               // already be a valid JavaScript expression. With ExtSeq 1 and blank parameters the
               // caption reads "<script>createTable(X, undefined)</script>", where X is that
               // returned text.
               new GeneXus.Programs.pnuc643(context ).execute(  StringUtil.Trim( AV21VariaveisGlobais.gxTpr_Usrchaveparceiro),  1, out  GXt_char1) ;
               lblJs_Caption = "<script>createTable("+GXt_char1+", "+ScriptParametrosTela( AV32ExtParametrosTela)+")</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else if ( AV16ExtSeq == 3 )
            {
               GXt_char1 = "";
               new GeneXus.Programs.pnuc643(context ).execute(  StringUtil.Trim( AV21VariaveisGlobais.gxTpr_Usrchaveparceiro),  3, out  GXt_char1) ;
               lblJs_Caption = "<script>createTableIntercambio("+GXt_char1+", "+ScriptParametrosTela( AV32ExtParametrosTela)+")</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
         }
      }

      /// <summary>
      /// Turns the screen parameters text into a JavaScript argument. Null or whitespace-only text
      /// gives undefined. Otherwise JavaScriptStringEncode with quotes escapes and wraps it, so
      /// {"a":1} becomes JSON.parse("{\"a\":1}"), which the browser parses back into the original
      /// object.
      /// </summary>
      private string ScriptParametrosTela( string parametros )
      {
         if ( String.IsNullOrWhiteSpace( parametros) )
         {
            return "undefined";
         }
         return "JSON.parse(" + System.Web.HttpUtility.JavaScriptStringEncode( parametros, true) + ")";
      }

      /// <summary>
      /// 'SAVE' routine. It passes ruc, the envio flag, remitente and the recepcion flag to
      /// pnuc606, then queues the returned exception text, which the event metadata returns through
      /// vEXCEPTION.
      /// </summary>
      protected void E13H12( )
      {
         /* 'SAVE' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc606(context ).execute(  AV24ruc,  AV25isEnvio,  AV26remitente,  AV27isRecepcion, out  AV28Exception) ;
         AssignAttri("", false, "AV28Exception", AV28Exception);
      }

      /// <summary>
      /// 'SAVEINTERCAMBIO' routine. It calls gxep_insereatualizaentidade with the fixed 3L, the
      /// posted rucInt and the envioInt flag, plus fixed empty texts and false.
      /// </summary>
      protected void E14H12( )
      {
         /* 'SAVEINTERCAMBIO' Routine */
         returnInSub = false;
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade(  3L,  AV38rucInt,  "",  AV37isEnvioInt,  false,  "", out  AV28Exception) ;
      }

      /// <summary>
      /// 'SAVECOMBO' routine. It resolves the partner sequence again through S122 from the global
      /// partner key, then stores the posted screen parameters for that sequence and the current
      /// ExtSeq.
      /// </summary>
      protected void E15H12( )
      {
         /* 'SAVECOMBO' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PEGASOCIO' */
         S122 ();
         if ( returnInSub )
         {
            return;
         }
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_atualizaparametrostela(  AV16ExtSeq,  AV22SocSequencial,  AV32ExtParametrosTela) ;
      }

      /// <summary>
      /// 'SAVEREMETENTE' routine. It stores the posted ruc and remitente through
      /// gxep_atualizaremetenteentidade with the fixed 1L.
      /// </summary>
      protected void E16H12( )
      {
         /* 'SAVEREMETENTE' Routine */
         returnInSub = false;
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_atualizaremetenteentidade(  1L,  AV24ruc,  AV26remitente) ;
      }

      /// <summary>
      /// 'SELECTALL' routine. It parses the JSON text into key and value items, clears the JSON
      /// field (the cleared value goes back as an output parameter), and calls pnuc606 once per
      /// item with both flags true. Each call overwrites AV28Exception, so with two items only the
      /// second call's text remains. Empty JSON leaves Count at 0 and the loop is skipped.
      /// </summary>
      protected void E17H12( )
      {
         /* 'SELECTALL' Routine */
         returnInSub = false;
         AV34SDTExtensaoSelectAllValues = new GXBaseCollection<SdtSDTExtensaoSelectAllValues_item>( context, "item", "");
         AV34SDTExtensaoSelectAllValues.FromJSonString(AV33JSONSelectAll, null);
         AV33JSONSelectAll = "";
         AssignAttri("", false, "AV33JSONSelectAll", AV33JSONSelectAll);
         AV43GXV1 = 1;
         // The collection is 1-based, so the index starts at 1 and runs while it is at most Count;
         // two items are visited at 1 and 2.
         while ( AV43GXV1 <= AV34SDTExtensaoSelectAllValues.Count )
         {
            AV35item = ((SdtSDTExtensaoSelectAllValues_item)AV34SDTExtensaoSelectAllValues.Item(AV43GXV1));
            new GeneXus.Programs.pnuc606(context ).execute(  AV35item.gxTpr_Key,  true,  AV35item.gxTpr_Value,  true, out  AV28Exception) ;
            AssignAttri("", false, "AV28Exception", AV28Exception);
            AV43GXV1 = (int)(AV43GXV1+1);
         }
         // The collection is cleared after the loop so the items do not remain in the field after
         // the event.
         AV34SDTExtensaoSelectAllValues.Clear();
      }

      /// <summary>
      /// 'SELECTALLINTERCAMBIO' routine. It is the same parse, clear and iterate sequence over the
      /// second JSON field, calling gxep_insereatualizaentidade with 3L, the item key and the flag
      /// true; the item values are not used.
      /// </summary>
      protected void E18H12( )
      {
         /* 'SELECTALLINTERCAMBIO' Routine */
         returnInSub = false;
         AV34SDTExtensaoSelectAllValues = new GXBaseCollection<SdtSDTExtensaoSelectAllValues_item>( context, "item", "");
         AV34SDTExtensaoSelectAllValues.FromJSonString(AV36JSONSelectAllInt, null);
         AV36JSONSelectAllInt = "";
         AssignAttri("", false, "AV36JSONSelectAllInt", AV36JSONSelectAllInt);
         AV44GXV2 = 1;
         while ( AV44GXV2 <= AV34SDTExtensaoSelectAllValues.Count )
         {
            AV35item = ((SdtSDTExtensaoSelectAllValues_item)AV34SDTExtensaoSelectAllValues.Item(AV44GXV2));
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade(  3L,  AV35item.gxTpr_Key,  "",  true,  false,  "", out  AV28Exception) ;
            AV44GXV2 = (int)(AV44GXV2+1);
         }
         AV34SDTExtensaoSelectAllValues.Clear();
      }

      /// <summary>
      /// Loads the extension record for ExtSeq and copies its fields into variables, queuing only
      /// those the client needs. It then resolves the partner, computes isAtiva from the partner's
      /// extension state and permission, and finally loads the screen parameters for the ExtSeq and
      /// partner pair.
      /// </summary>
      protected void S112( )
      {
         /* 'GETDADOSEXTENSAO' Routine */
         returnInSub = false;
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscatodosdatos(  AV16ExtSeq, out  AV18SDTDatosExtension) ;
         AV10ExtNombre = AV18SDTDatosExtension.gxTpr_Extnombre;
         AssignAttri("", false, "AV10ExtNombre", AV10ExtNombre);
         AV11ExtDescripcion = AV18SDTDatosExtension.gxTpr_Extdescripcion;
         AssignAttri("", false, "AV11ExtDescripcion", AV11ExtDescripcion);
         AV5ExtEstado = AV18SDTDatosExtension.gxTpr_Extestado;
         AV12ExtActivaPor = (short)(AV18SDTDatosExtension.gxTpr_Extactivapor);
         AssignAttri("", false, "AV12ExtActivaPor", StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0));
         AV6ExtMiradaPor = AV18SDTDatosExtension.gxTpr_Extmiradapor;
         AV7ExtIcono = AV18SDTDatosExtension.gxTpr_Exticono;
         AssignAttri("", false, "AV7ExtIcono", AV7ExtIcono);
         AV8ExtImagenMin = AV18SDTDatosExtension.gxTpr_Extimagenmin;
         AV13ExtImagen = AV18SDTDatosExtension.gxTpr_Extimagen;
         AssignAttri("", false, "AV13ExtImagen", AV13ExtImagen);
         AV14ExtColor = AV18SDTDatosExtension.gxTpr_Extcolor;
         AssignAttri("", false, "AV14ExtColor", AV14ExtColor);
         AV15ExtURLMasInfo = AV18SDTDatosExtension.gxTpr_Exturlmasinfo;
         AssignAttri("", false, "AV15ExtURLMasInfo", AV15ExtURLMasInfo);
         AV9ExtPantallaAcceso = AV18SDTDatosExtension.gxTpr_Extpantallaacceso;
         /* Execute user subroutine: 'PEGASOCIO' */
         S122 ();
         if (returnInSub) return;
         // isAtiva starts as false, and users whose type is "A" skip the block below, so for them
         // it stays false.
         AV23isAtiva = false;
         AssignAttri("", false, "AV23isAtiva", AV23isAtiva);
         if ( StringUtil.StrCmp(AV21VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio(  AV22SocSequencial,  AV16ExtSeq, out  AV23isAtiva) ;
            if ( AV16ExtSeq == 1 )
            {
               AV42BMSCoreItemProdutoIdExterno = "inv_mail";
               AssignAttri("", false, "AV42BMSCoreItemProdutoIdExterno", AV42BMSCoreItemProdutoIdExterno);
               /* Execute user subroutine: 'VERPERMISSAO' */
               S132 ();
               if (returnInSub) return;
            }
            else if ( AV16ExtSeq == 2 )
            {
               // For ExtSeq 2 and 3 access is granted outright. Any other ExtSeq besides 1 leaves
               // AV41isAllowed as it was; on a fresh instance that is false, so isAtiva is then
               // forced to false.
               AV41isAllowed = true;
               AssignAttri("", false, "AV41isAllowed", AV41isAllowed);
            }
            else if ( AV16ExtSeq == 3 )
            {
               AV41isAllowed = true;
               AssignAttri("", false, "AV41isAllowed", AV41isAllowed);
            }
            // Even when gxep_estadoextensionparasocio reports the extension as active, a denied
            // permission turns isAtiva off.
            if ( ! AV41isAllowed )
            {
               AV23isAtiva = false;
               AssignAttri("", false, "AV23isAtiva", AV23isAtiva);
            }
         }
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaparametrostela(  AV16ExtSeq,  AV22SocSequencial, out  AV32ExtParametrosTela) ;
      }

      /// <summary>
      /// Fetches the first partner row matching the global partner key. Status 101 marks the end of
      /// rows, and the unconditional break keeps only the first match. When no row matches,
      /// AV22SocSequencial keeps its previous value, which is 0 on a fresh instance.
      /// </summary>
      protected void S122( )
      {
         /* 'PEGASOCIO' Routine */
         returnInSub = false;
         /* Using cursor H000H12 */
         pr_default.execute(0, new Object[] {AV21VariaveisGlobais.gxTpr_Usrchaveparceiro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = H000H12_A1575SocClaveSocio[0];
            A1574SocSequencial = H000H12_A1574SocSequencial[0];
            AV22SocSequencial = A1574SocSequencial;
            AssignAttri("", false, "AV22SocSequencial", StringUtil.LTrimStr( (decimal)(AV22SocSequencial), 10, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the loop, so a later call to S122 from E15H12 can run cursor
         // 0 again.
         pr_default.close(0);
      }

      /// <summary>
      /// Decides whether the "inv_mail" item is allowed. The first row of cursor 1 gives the
      /// validation flag. Only "S" triggers the product check: cursor 2 reads the partner's product
      /// list and verperbmscore decides. Any other flag, including the "N" default left when cursor
      /// 1 returns no row, grants access.
      /// </summary>
      protected void S132( )
      {
         /* 'VERPERMISSAO' Routine */
         returnInSub = false;
         /* Using cursor H000H13 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2505ParUseBMSCoreValidations = H000H13_A2505ParUseBMSCoreValidations[0];
            AV39ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV39ParUseBMSCoreValidations, "S") == 0 )
         {
            /* Using cursor H000H14 */
            pr_default.execute(2, new Object[] {AV21VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // If cursor 2 finds no partner row, AV40SocProdutosBmsCore keeps its previous value,
            // an empty string on a fresh instance, and that is what verperbmscore receives.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1575SocClaveSocio = H000H14_A1575SocClaveSocio[0];
               A2503SocProdutosBmsCore = H000H14_A2503SocProdutosBmsCore[0];
               n2503SocProdutosBmsCore = H000H14_n2503SocProdutosBmsCore[0];
               AV40SocProdutosBmsCore = A2503SocProdutosBmsCore;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            new GeneXus.Programs.verperbmscore(context ).execute(  AV40SocProdutosBmsCore,  AV42BMSCoreItemProdutoIdExterno, out  AV41isAllowed) ;
            AssignAttri("", false, "AV41isAllowed", AV41isAllowed);
         }
         else
         {
            AV41isAllowed = true;
            AssignAttri("", false, "AV41isAllowed", AV41isAllowed);
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E19H12( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Entry point for an embedded instance. Index 0 is converted with Convert.ToInt64, which
      /// throws when the entry cannot be converted, and index 1 is cast to string. Both values are
      /// queued and signed with the same pictures used elsewhere.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV16ExtSeq = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV16ExtSeq", StringUtil.LTrimStr( (decimal)(AV16ExtSeq), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEXTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16ExtSeq), "ZZZZZZZZZ9"), context));
         AV19versao = (string)getParm(obj,1);
         AssignAttri("", false, "AV19versao", AV19versao);
         GxWebStd.gx_hidden_field( context, "gxhash_vVERSAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19versao, "")), context));
      }

      /// <summary>
      /// Renders the page embedded in another response. The caller's message list is swapped for a
      /// local one and restored afterwards. nGotPars = 1 stops PA0H12 from reading parameters from
      /// the request, and nGXWrapped = 1 drops the transparent body style. The markup goes to the
      /// context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0H12( ) ;
         WS0H12( ) ;
         WE0H12( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script the form has collected (the Jscriptsrc list
      /// is 1-based) with a fixed query token.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20267241813455", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message script and the page's own script; RenderHtmlCloseFormH0H12 calls this
      /// after the closing form tag.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("fenvorio.js", "?20267241813455", false, true);
      }

      /// <summary>
      /// Gives the checkboxes and combo the same names as their internal names, so that STRUP0H0
      /// finds their posted values. The combo items 1, 2 and 3 are the only values
      /// fix_multi_value_controls accepts for ExtActivaPor.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavIsativa.Name = "vISATIVA";
         chkavIsativa.WebTags = "";
         chkavIsativa.Caption = "";
         AssignProp("", false, chkavIsativa_Internalname, "TitleCaption", chkavIsativa.Caption, true);
         chkavIsativa.CheckedValue = "false";
         AV23isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV23isAtiva));
         AssignAttri("", false, "AV23isAtiva", AV23isAtiva);
         chkavIsenvio.Name = "vISENVIO";
         chkavIsenvio.WebTags = "";
         chkavIsenvio.Caption = "";
         AssignProp("", false, chkavIsenvio_Internalname, "TitleCaption", chkavIsenvio.Caption, true);
         chkavIsenvio.CheckedValue = "false";
         AV25isEnvio = StringUtil.StrToBool( StringUtil.BoolToStr( AV25isEnvio));
         AssignAttri("", false, "AV25isEnvio", AV25isEnvio);
         chkavIsenvioint.Name = "vISENVIOINT";
         chkavIsenvioint.WebTags = "";
         chkavIsenvioint.Caption = "";
         AssignProp("", false, chkavIsenvioint_Internalname, "TitleCaption", chkavIsenvioint.Caption, true);
         chkavIsenvioint.CheckedValue = "false";
         AV37isEnvioInt = StringUtil.StrToBool( StringUtil.BoolToStr( AV37isEnvioInt));
         AssignAttri("", false, "AV37isEnvioInt", AV37isEnvioInt);
         chkavIsrecepcion.Name = "vISRECEPCION";
         chkavIsrecepcion.WebTags = "";
         chkavIsrecepcion.Caption = "";
         AssignProp("", false, chkavIsrecepcion_Internalname, "TitleCaption", chkavIsrecepcion.Caption, true);
         chkavIsrecepcion.CheckedValue = "false";
         AV27isRecepcion = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isRecepcion));
         AssignAttri("", false, "AV27isRecepcion", AV27isRecepcion);
         cmbavExtactivapor.Name = "vEXTACTIVAPOR";
         cmbavExtactivapor.WebTags = "";
         cmbavExtactivapor.addItem("1", "Socio", 0);
         cmbavExtactivapor.addItem("2", "Empresa", 0);
         cmbavExtactivapor.addItem("3", "Sucursal", 0);
         if ( cmbavExtactivapor.ItemCount > 0 )
         {
            AV12ExtActivaPor = (short)(Math.Round(NumberUtil.Val( cmbavExtactivapor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12ExtActivaPor", StringUtil.Str( (decimal)(AV12ExtActivaPor), 1, 0));
         }
      }

      /// <summary>
      /// Internal names double as HTML field names, as the names STRUP0H0 reads from the post and
      /// as the fld entries in the event metadata, so renaming one means changing all three places.
      /// </summary>
      protected void init_default_properties( )
      {
         lblAllcontent_Internalname = "ALLCONTENT";
         edtavVersao_Internalname = "vVERSAO";
         chkavIsativa_Internalname = "vISATIVA";
         lblJs_Internalname = "JS";
         edtavRuc_Internalname = "vRUC";
         edtavRemitente_Internalname = "vREMITENTE";
         edtavRucint_Internalname = "vRUCINT";
         chkavIsenvio_Internalname = "vISENVIO";
         chkavIsenvioint_Internalname = "vISENVIOINT";
         chkavIsrecepcion_Internalname = "vISRECEPCION";
         bttBtnsave_Internalname = "BTNSAVE";
         lblJs2_Internalname = "JS2";
         bttBtnsavecombo_Internalname = "BTNSAVECOMBO";
         bttBtnselectall_Internalname = "BTNSELECTALL";
         bttBtnsaveremitente_Internalname = "BTNSAVEREMITENTE";
         edtavExtparametrostela_Internalname = "vEXTPARAMETROSTELA";
         edtavJsonselectall_Internalname = "vJSONSELECTALL";
         cmbavExtactivapor_Internalname = "vEXTACTIVAPOR";
         bttBtnsaveint_Internalname = "BTNSAVEINT";
         bttBtnselectallint_Internalname = "BTNSELECTALLINT";
         edtavJsonselectallint_Internalname = "vJSONSELECTALLINT";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets captions, click handlers and default visibility to 1 and clears the raw header HTML
      /// that E11H12 appends to. webExecute later overrides the visibility with 0.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         chkavIsrecepcion.Caption = "";
         chkavIsenvioint.Caption = "";
         chkavIsenvio.Caption = "";
         chkavIsativa.Caption = "";
         edtavJsonselectallint_Visible = 1;
         bttBtnselectallint_Visible = 1;
         bttBtnsaveint_Visible = 1;
         cmbavExtactivapor_Jsonclick = "";
         cmbavExtactivapor.Visible = 1;
         edtavJsonselectall_Visible = 1;
         edtavExtparametrostela_Visible = 1;
         bttBtnsaveremitente_Visible = 1;
         bttBtnselectall_Visible = 1;
         bttBtnsavecombo_Visible = 1;
         lblJs2_Visible = 1;
         bttBtnsave_Visible = 1;
         chkavIsrecepcion.Visible = 1;
         chkavIsenvioint.Visible = 1;
         chkavIsenvio.Visible = 1;
         edtavRucint_Jsonclick = "";
         edtavRucint_Visible = 1;
         edtavRemitente_Jsonclick = "";
         edtavRemitente_Visible = 1;
         edtavRuc_Jsonclick = "";
         edtavRuc_Visible = 1;
         lblJs_Caption = "js";
         lblJs_Visible = 1;
         chkavIsativa.Visible = 1;
         edtavVersao_Jsonclick = "";
         edtavVersao_Visible = 1;
         lblAllcontent_Caption = "allContent";
         Form.Headerrawhtml = "";
      }

      /// <summary>
      /// Returns false, so the page is never served as a single-page-app fragment.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares for each event the iparms the client sends and the oparms returned. Every event
      /// lists the four checkbox values in both directions, so they survive each round trip.
      /// REFRESH also returns the JS label caption, and 'SELECTALL' returns the cleared JSON field
      /// and the exception text.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV32ExtParametrosTela',fld:'vEXTPARAMETROSTELA',pic:'',type:'vchar'},{av:'AV29isOnce',fld:'vISONCE',pic:'',type:'boolean'},{av:'AV16ExtSeq',fld:'vEXTSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV19versao',fld:'vVERSAO',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV29isOnce',fld:'vISONCE',pic:'',type:'boolean'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SAVE'","{handler:'E13H12',iparms:[{av:'AV24ruc',fld:'vRUC',pic:'',type:'char'},{av:'AV26remitente',fld:'vREMITENTE',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SAVE'",",oparms:[{av:'AV28Exception',fld:'vEXCEPTION',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SAVEINTERCAMBIO'","{handler:'E14H12',iparms:[{av:'AV38rucInt',fld:'vRUCINT',pic:'',type:'char'},{av:'AV28Exception',fld:'vEXCEPTION',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SAVEINTERCAMBIO'",",oparms:[{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SAVECOMBO'","{handler:'E15H12',iparms:[{av:'AV16ExtSeq',fld:'vEXTSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV22SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV32ExtParametrosTela',fld:'vEXTPARAMETROSTELA',pic:'',type:'vchar'},{av:'A1575SocClaveSocio',fld:'SOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A1574SocSequencial',fld:'SOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SAVECOMBO'",",oparms:[{av:'AV22SocSequencial',fld:'vSOCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SAVEREMETENTE'","{handler:'E16H12',iparms:[{av:'AV24ruc',fld:'vRUC',pic:'',type:'char'},{av:'AV26remitente',fld:'vREMITENTE',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SAVEREMETENTE'",",oparms:[{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SELECTALL'","{handler:'E17H12',iparms:[{av:'AV33JSONSelectAll',fld:'vJSONSELECTALL',pic:'',type:'vchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SELECTALL'",",oparms:[{av:'AV33JSONSelectAll',fld:'vJSONSELECTALL',pic:'',type:'vchar'},{av:'AV28Exception',fld:'vEXCEPTION',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("'SELECTALLINTERCAMBIO'","{handler:'E18H12',iparms:[{av:'AV36JSONSelectAllInt',fld:'vJSONSELECTALLINT',pic:'',type:'vchar'},{av:'AV28Exception',fld:'vEXCEPTION',pic:'',type:'svchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("'SELECTALLINTERCAMBIO'",",oparms:[{av:'AV36JSONSelectAllInt',fld:'vJSONSELECTALLINT',pic:'',type:'vchar'},{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_EXTACTIVAPOR","{handler:'Validv_Extactivapor',iparms:[{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_EXTACTIVAPOR",",oparms:[{av:'AV23isAtiva',fld:'vISATIVA',pic:'',type:'boolean'},{av:'AV25isEnvio',fld:'vISENVIO',pic:'',type:'boolean'},{av:'AV37isEnvioInt',fld:'vISENVIOINT',pic:'',type:'boolean'},{av:'AV27isRecepcion',fld:'vISRECEPCION',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Closes the page's cursors; connections are closed only by a top-level instance, which owns
      /// its context.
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
      /// Resets every field to its empty state and creates the cursor provider, then applies the
      /// all-hidden visibility without queuing, because nothing has been sent to the client yet.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV19versao = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV29isOnce = false;
         AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV28Exception = "";
         A1575SocClaveSocio = "";
         GX_FocusControl = "";
         sPrefix = "";
         lblAllcontent_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblJs_Jsonclick = "";
         AV24ruc = "";
         AV26remitente = "";
         AV38rucInt = "";
         bttBtnsave_Jsonclick = "";
         lblJs2_Jsonclick = "";
         bttBtnsavecombo_Jsonclick = "";
         bttBtnselectall_Jsonclick = "";
         bttBtnsaveremitente_Jsonclick = "";
         AV32ExtParametrosTela = "";
         AV33JSONSelectAll = "";
         bttBtnsaveint_Jsonclick = "";
         bttBtnselectallint_Jsonclick = "";
         AV36JSONSelectAllInt = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV17htmlUrl = "";
         AV15ExtURLMasInfo = "";
         AV20htmlImage = "";
         AV13ExtImagen = "";
         AV7ExtIcono = "";
         AV14ExtColor = "";
         AV10ExtNombre = "";
         AV11ExtDescripcion = "";
         GXt_char1 = "";
         AV34SDTExtensaoSelectAllValues = new GXBaseCollection<SdtSDTExtensaoSelectAllValues_item>( context, "item", "");
         AV35item = new SdtSDTExtensaoSelectAllValues_item(context);
         AV18SDTDatosExtension = new GeneXus.Programs.extensoes.SdtSDTDatosExtension(context);
         AV5ExtEstado = "";
         AV6ExtMiradaPor = "";
         AV8ExtImagenMin = "";
         AV9ExtPantallaAcceso = "";
         AV42BMSCoreItemProdutoIdExterno = "";
         H000H12_A1575SocClaveSocio = new string[] {""} ;
         H000H12_A1574SocSequencial = new long[1] ;
         H000H13_A224ParCodigo = new long[1] ;
         H000H13_A2505ParUseBMSCoreValidations = new string[] {""} ;
         A2505ParUseBMSCoreValidations = "";
         // The "N" default makes S132 grant access when cursor 1 returns no parameter row.
         AV39ParUseBMSCoreValidations = "N";
         H000H14_A1574SocSequencial = new long[1] ;
         H000H14_A1575SocClaveSocio = new string[] {""} ;
         H000H14_A2503SocProdutosBmsCore = new string[] {""} ;
         H000H14_n2503SocProdutosBmsCore = new bool[] {false} ;
         A2503SocProdutosBmsCore = "";
         AV40SocProdutosBmsCore = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer arrays are bound by position. Entry 0 fills the H000H12 buffers read by
         // S122, entry 1 the H000H13 buffers read by S132, and entry 2 the H000H14 buffers, so the
         // order must match the cursor indexes passed to execute.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.fenvorio__default(),
            new Object[][] {
                new Object[] {
               H000H12_A1575SocClaveSocio, H000H12_A1574SocSequencial
               }
               , new Object[] {
               H000H13_A224ParCodigo, H000H13_A2505ParUseBMSCoreValidations
               }
               , new Object[] {
               H000H14_A1574SocSequencial, H000H14_A1575SocClaveSocio, H000H14_A2503SocProdutosBmsCore, H000H14_n2503SocProdutosBmsCore
               }
            }
         );
         /* GeneXus formulas. */
         edtavVersao_Visible = 0;
         chkavIsativa.Visible = 0;
         lblJs_Visible = 0;
         lblJs2_Visible = 0;
         edtavRuc_Visible = 0;
         edtavRucint_Visible = 0;
         edtavRemitente_Visible = 0;
         chkavIsenvio.Visible = 0;
         chkavIsenvioint.Visible = 0;
         chkavIsrecepcion.Visible = 0;
         bttBtnsave_Visible = 0;
         bttBtnsaveint_Visible = 0;
         bttBtnsavecombo_Visible = 0;
         edtavExtparametrostela_Visible = 0;
         edtavJsonselectall_Visible = 0;
         edtavJsonselectallint_Visible = 0;
         bttBtnselectall_Visible = 0;
         bttBtnselectallint_Visible = 0;
         cmbavExtactivapor.Visible = 0;
         bttBtnsaveremitente_Visible = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse so that INITWEB and PA0H12 skip reading parameters from the
      /// request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed Ajax validation or query-string checksum; webExecute then renders
      /// nothing more.
      /// </summary>
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      private short AV12ExtActivaPor ;
      /// <summary>
      /// Becomes 1 after the first PA0H12 run so parameter parsing happens once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page is rendered embedded through getresponse; it suppresses the transparent
      /// body style.
      /// </summary>
      private short nGXWrapped ;
      private int edtavVersao_Visible ;
      private int lblJs_Visible ;
      private int lblJs2_Visible ;
      private int edtavRuc_Visible ;
      private int edtavRucint_Visible ;
      private int edtavRemitente_Visible ;
      private int bttBtnsave_Visible ;
      private int bttBtnsaveint_Visible ;
      private int bttBtnsavecombo_Visible ;
      private int edtavExtparametrostela_Visible ;
      private int edtavJsonselectall_Visible ;
      private int edtavJsonselectallint_Visible ;
      private int bttBtnselectall_Visible ;
      private int bttBtnselectallint_Visible ;
      private int bttBtnsaveremitente_Visible ;
      private int AV43GXV1 ;
      private int AV44GXV2 ;
      private int idxLst ;
      /// <summary>
      /// Extension selector: 1 and 3 choose which table script E12H12 injects, and 1, 2 and 3
      /// choose the permission path in S112.
      /// </summary>
      private long AV16ExtSeq ;
      private long wcpOAV16ExtSeq ;
      /// <summary>
      /// Partner sequence resolved by S122 and used to read extension state and to read and store
      /// screen parameters.
      /// </summary>
      private long AV22SocSequencial ;
      private long A1574SocSequencial ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavVersao_Internalname ;
      private string chkavIsativa_Internalname ;
      private string lblJs_Internalname ;
      private string lblJs2_Internalname ;
      private string edtavRuc_Internalname ;
      private string edtavRucint_Internalname ;
      private string edtavRemitente_Internalname ;
      private string chkavIsenvio_Internalname ;
      private string chkavIsenvioint_Internalname ;
      private string chkavIsrecepcion_Internalname ;
      private string bttBtnsave_Internalname ;
      private string bttBtnsaveint_Internalname ;
      private string bttBtnsavecombo_Internalname ;
      private string edtavExtparametrostela_Internalname ;
      private string edtavJsonselectall_Internalname ;
      private string edtavJsonselectallint_Internalname ;
      private string bttBtnselectall_Internalname ;
      private string bttBtnselectallint_Internalname ;
      private string cmbavExtactivapor_Internalname ;
      private string bttBtnsaveremitente_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblAllcontent_Internalname ;
      private string lblAllcontent_Caption ;
      private string lblAllcontent_Jsonclick ;
      private string edtavVersao_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string AV24ruc ;
      private string edtavRuc_Jsonclick ;
      private string edtavRemitente_Jsonclick ;
      private string AV38rucInt ;
      private string edtavRucint_Jsonclick ;
      private string bttBtnsave_Jsonclick ;
      private string lblJs2_Jsonclick ;
      private string bttBtnsavecombo_Jsonclick ;
      private string bttBtnselectall_Jsonclick ;
      private string bttBtnsaveremitente_Jsonclick ;
      private string cmbavExtactivapor_Jsonclick ;
      private string bttBtnsaveint_Jsonclick ;
      private string bttBtnselectallint_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string GXt_char1 ;
      private string AV5ExtEstado ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set by the first run of E12H12 and posted back with a signed hash, so the table script is
      /// injected only once per page life.
      /// </summary>
      private bool AV29isOnce ;
      /// <summary>
      /// Set after the first render so WB0H0 writes the controls only once per instance.
      /// </summary>
      private bool wbLoad ;
      private bool AV23isAtiva ;
      private bool AV25isEnvio ;
      private bool AV37isEnvioInt ;
      private bool AV27isRecepcion ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Early-exit flag checked after each subroutine call; every routine resets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Permission result from S132, or forced true for ExtSeq 2 and 3; when false, S112 turns
      /// isAtiva off.
      /// </summary>
      private bool AV41isAllowed ;
      private bool n2503SocProdutosBmsCore ;
      private string AV32ExtParametrosTela ;
      private string AV33JSONSelectAll ;
      private string AV36JSONSelectAllInt ;
      private string AV13ExtImagen ;
      private string AV8ExtImagenMin ;
      private string A2503SocProdutosBmsCore ;
      private string AV40SocProdutosBmsCore ;
      private string AV19versao ;
      private string wcpOAV19versao ;
      private string AV28Exception ;
      private string A1575SocClaveSocio ;
      private string AV26remitente ;
      private string AV17htmlUrl ;
      private string AV15ExtURLMasInfo ;
      private string AV20htmlImage ;
      private string AV7ExtIcono ;
      private string AV14ExtColor ;
      private string AV10ExtNombre ;
      private string AV11ExtDescripcion ;
      private string AV6ExtMiradaPor ;
      private string AV9ExtPantallaAcceso ;
      private string AV42BMSCoreItemProdutoIdExterno ;
      private string A2505ParUseBMSCoreValidations ;
      private string AV39ParUseBMSCoreValidations ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavIsativa ;
      private GXCheckbox chkavIsenvio ;
      private GXCheckbox chkavIsenvioint ;
      private GXCheckbox chkavIsrecepcion ;
      private GXCombobox cmbavExtactivapor ;
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
      private GXBaseCollection<SdtSDTExtensaoSelectAllValues_item> AV34SDTExtensaoSelectAllValues ;
      private SdtSDTExtensaoSelectAllValues_item AV35item ;
      private GeneXus.Programs.extensoes.SdtSDTDatosExtension AV18SDTDatosExtension ;
      /// <summary>
      /// Cursor provider for the default data store; cursors 0, 1 and 2 are opened and closed by
      /// S122 and S132.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H000H12_A1575SocClaveSocio ;
      private long[] H000H12_A1574SocSequencial ;
      private long[] H000H13_A224ParCodigo ;
      private string[] H000H13_A2505ParUseBMSCoreValidations ;
      private long[] H000H14_A1574SocSequencial ;
      private string[] H000H14_A1575SocClaveSocio ;
      private string[] H000H14_A2503SocProdutosBmsCore ;
      private bool[] H000H14_n2503SocProdutosBmsCore ;
      /// <summary>
      /// Holds the caller's message list while getresponse renders with LclMsgLst, and is restored
      /// afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
