/*
 * Shows a receipt as a PDF inside an embedded page and offers buttons that re-render it in another
 * print layout. A request first passes PA2N2, which checks the encrypted query string and takes
 * the JSON key parameter. START2N2 and STRUP2N0 then run the Start event E112N2, which parses the
 * keys, loads the session globals and decides, with up to two database reads, whether the layout
 * buttons may be shown. The Refresh path (RF2N2, E122N2) renders the PDF through S112 only once
 * per page, tracked by a hidden checkbox. Each layout button posts an event that EVT2N2 maps to a
 * handler, which sets the layout code and calls S112 again. State between requests travels in
 * hidden fields, most of them paired with a signed hash written in SendCloseFormHiddens.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Data;
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web.Security;
using Model = GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

   namespace GeneXus.Programs
   {
      /// <summary>
      /// The page implements IRequiresSessionState because E112N2 reads and then removes a value
      /// from the web session, which ASP.NET only allows when the handler asks for session state.
      /// </summary>
      public class renvivel016 : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
      {
         /// <summary>
         /// Standalone constructor: it builds its own context and loads the data stores. IsMain =
         /// true makes cleanup close the database connections when the request ends.
         /// </summary>
         public renvivel016( )
         {
            context = new GxContext(  );
            DataStoreUtil.LoadDataStores( context);
            dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
         }

         /// <summary>
         /// Constructor for use inside another object's context. IsMain stays false, so cleanup
         /// closes cursors but leaves the shared context's connections open for the caller.
         /// </summary>
         public renvivel016( IGxContext context )
         {
            this.context = context;
            IsMain = false;
            dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
         }

         /// <summary>
         /// Entry point for callers that already hold the JSON key string. It stores the JSON and
         /// then runs the same web cycle as a browser request, so the value must be set before
         /// ExecutePrivate.
         /// </summary>
         public void execute( string aP0_jsonSDTChavesTabela )
         {
            this.AV8jsonSDTChavesTabela = aP0_jsonSDTChavesTabela;
            ExecutePrivate();
         }

         protected override void ExecutePrivate( )
         {
            // Marks the run as dynamic before webExecute starts rendering.
            isStatic = false ;
            webExecute();
         }

         protected override void createObjects( )
         {
            // The checkbox must exist before initialize and initialize_properties set its
            // properties, which is why both webExecute and setparameters call this first.
            chkavIsjaexecutoustart = new GXCheckbox();
         }

         /// <summary>
         /// Decides the request mode from the first URL parameter, but only when no parameters were
         /// supplied directly (nGotPars 0). "dyncall" runs a dynamic call and stops, the two ajax
         /// event markers re-read the real parameter, and any other value is a plain request. A
         /// failed ajax validity check sets GxWebError = 1, which later stops ExecuteStartEvent and
         /// RenderHtmlContent from doing their work.
         /// </summary>
         protected void INITWEB( )
         {
            initialize_properties( ) ;
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "jsonSDTChavesTabela");
               // The raw text is kept because DecryptAjaxCall replaces gxfirstwebparm. The
               // plain-request branch restores this copy so the undecrypted parameter is what the
               // rest of the request sees.
               gxfirstwebparm_bkp = gxfirstwebparm;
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
                  gxfirstwebparm = GetFirstPar( "jsonSDTChavesTabela");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "jsonSDTChavesTabela");
               }
               else
               {
                  // Plain requests are also validated, with false instead of true as the argument;
                  // a failure ends INITWEB with GxWebError = 1.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            // The current URL is pushed onto the context's URL stack only when the client cannot
            // keep it in local storage.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }

         /// <summary>
         /// Runs the whole request: objects, variable defaults and mode detection first, in that
         /// order, because INITWEB reads properties that initialize sets. Non-ajax requests are
         /// rendered through the blank master page. Error-free ajax requests end with either the
         /// JSON response or a redirect. cleanup runs on every path, including after GxWebError was
         /// set.
         /// </summary>
         public override void webExecute( )
         {
            createObjects();
            initialize();
            INITWEB( ) ;
            if ( ! isAjaxCallMode( ) )
            {
               MasterPageObj = new GeneXus.Programs.masterpageblank(context) ;
               MasterPageObj.setDataArea(this,false);
               ValidateSpaRequest();
               MasterPageObj.webExecute();
               // Only an ajax request with no error gets this tail. The body becomes the JSON of
               // the assigned attributes unless a redirect was requested, in which case headers
               // are written and the redirect and queued ajax commands are sent.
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
                     RenderHtmlHeaders();
                     context.Redirect( context.wjLoc );
                     context.DispatchAjaxCommands();
                  }
               }
            }
            cleanup();
         }

         /// <summary>
         /// PA2N2 must run first so the query string is verified and the JSON parameter is loaded.
         /// START2N2 (and so the Start event) runs only for non-ajax requests with no error. The
         /// return value is 1 in ajax mode and 0 otherwise.
         /// </summary>
         public override short ExecuteStartEvent( )
         {
            PA2N2( ) ;
            gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               START2N2( ) ;
            }
            return gxajaxcallmode ;
         }

         public override void RenderHtmlHeaders( )
         {
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
         }

         /// <summary>
         /// Writes the document head and opens the body and the main form. The BASE tag appears
         /// only when sDynURL is non-empty, which only getresponse sets. The master page styles are
         /// skipped when the page is wrapped.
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
            context.CloseHtmlHeader();
            // data-HasEnter="false" matches HasEnterEvent returning false; the ENTER branch in
            // EVT2N2 has no handler of its own.
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
            {
               context.WriteHtmlText( " dir=\"rtl\" ") ;
            }
            bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
            // When the page is not wrapped (nGXWrapped 0), the body is written with opacity 0 in
            // addition to the form's background and text colours.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            // A background image is added only when Form.Background has non-blank text;
            // initialize_properties sets it to "".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
            {
               bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
            context.skipLines(1);
            // The form action is built like GetSelfLink. The page name plus the URL-encoded JSON
            // gets a 6-character checksum appended and is then encrypted with the site key. This
            // is the exact layout PA2N2 checks, so a post-back carries the same key parameter.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(AV8jsonSDTChavesTabela));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel016.aspx")  + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey)+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
            toggleJsOutput = isJsOutputEnabled( );
         }

         protected void send_integrity_footer_hashes( )
         {
            GXKey = Crypto.GetSiteKey( );
         }

         /// <summary>
         /// Writes every variable the next request needs as hidden fields. For most of them a
         /// gxhash_ field is written too, signed over a formatted text. The hash for company, type,
         /// series and number is computed over the picture-formatted value, so the pictures used
         /// here and in E112N2 must stay identical for the check to pass.
         /// </summary>
         protected void SendCloseFormHiddens( )
         {
            send_integrity_footer_hashes( ) ;
            // During an ajax request the SDT goes into the JSON response as an attribute; on a
            // full render it is written as a hidden SDT field. The same pattern repeats for the
            // key SDT and for AV16SDTCFE001.
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV15VariaveisGlobais);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV15VariaveisGlobais);
            }
            GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV15VariaveisGlobais, context));
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCHAVESTABELA", AV10SDTChavesTabela);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCHAVESTABELA", AV10SDTChavesTabela);
            }
            GxWebStd.gx_hidden_field( context, "gxhash_vSDTCHAVESTABELA", GetSecureSignedToken( "", AV10SDTChavesTabela, context));
            // The layout code is written with length 1, so it must stay a single digit; the codes
            // used here are 0 to 7.
            GxWebStd.gx_hidden_field( context, "vFORMATOIMPRESSAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6FormatoImpressao), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpCodigo), 10, 0, ",", "")));
            // The hidden value uses NToC with length 10, while the hash is taken over the
            // "ZZZZZZZZZ9" picture. Both forms come from the same AV7EmpCodigo, and the same
            // picture is used again when E112N2 re-signs it.
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7EmpCodigo), "ZZZZZZZZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CFETipo), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25CFETipo), "ZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vCFESERIE", AV26CFESerie);
            // The series hash is taken over the "@!" picture with trailing blanks trimmed,
            // matching the form used when E112N2 re-signs it.
            GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CFESerie, "@!")), context));
            GxWebStd.gx_hidden_field( context, "vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFENumero), 7, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27CFENumero), "ZZZZZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vTABELNORTERIA", AV29TabelnorteRia);
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFE001", AV16SDTCFE001);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFE001", AV16SDTCFE001);
            }
            // ErrorCode and ErrorDsc are written without gxhash companions, like the layout code,
            // the table name and AV16SDTCFE001.
            GxWebStd.gx_hidden_field( context, "vERRORCODE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28ErrorCode), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "vERRORDSC", AV24ErrorDsc);
            GxWebStd.gx_boolean_hidden_field( context, "vISEXIBEFORMATOS", AV5isExibeFormatos);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
            // The JSON parameter goes back with its hash, and the same hash is also written by
            // PA2N2 and setparameters when the value is first taken.
            GxWebStd.gx_hidden_field( context, "vJSONSDTCHAVESTABELA", AV8jsonSDTChavesTabela);
            GxWebStd.gx_hidden_field( context, "gxhash_vJSONSDTCHAVESTABELA", GetSecureSignedToken( "", AV8jsonSDTChavesTabela, context));
         }

         /// <summary>
         /// Closes the main form. Variable hiddens first, then focus control, ajax key, security
         /// token, component objects, server commands and state, then the closing tag. Scripts are
         /// included after the form is closed.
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
         /// Writes the body only for non-ajax requests with no error. The wrapper class falls back
         /// to "Form" when Form.Class is blank: an empty class gives "gx-ct-body Form-fx".
         /// </summary>
         public override void RenderHtmlContent( )
         {
            gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.WriteHtmlText( "<div") ;
               GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
               context.WriteHtmlText( ">") ;
               WE2N2( ) ;
               context.WriteHtmlText( "</div>") ;
            }
         }

         public override void DispatchEvents( )
         {
            EVT2N2( ) ;
         }

         /// <summary>
         /// Returns false, consistent with data-HasEnter="false" written in RenderHtmlOpenForm.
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
         /// Builds the same encrypted self URL as the form action in RenderHtmlOpenForm, from the
         /// current AV8jsonSDTChavesTabela.
         /// </summary>
         public override String GetSelfLink( )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(AV8jsonSDTChavesTabela));
            return formatLink("renvivel016.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
         }

         public override String GetPgmname( )
         {
            return "RENVIVEL016" ;
         }

         public override String GetPgmdesc( )
         {
            return "Representación Impresa en PDF" ;
         }

         /// <summary>
         /// Draws the controls once per instance; wbLoad turns every later call into a no-op. In
         /// wrapped mode it writes headers and opens the form itself. The layout is a message
         /// label, a container with six layout buttons, the hidden flag checkbox and the embedded
         /// page that shows the PDF.
         /// </summary>
         protected void WB2N0( )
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
               // The label's caption and visibility are what S112 sets: hidden after a successful
               // render, showing the text from pnuc037 after a failure.
               GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbmensagem_Visible, 1, 0, 1, "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_start( context, divBtnsformato_Internalname, 1, 0, "px", 0, "px", divBtnsformato_Class, "start", "top", "", "", "div");
               GxWebStd.gx_div_start( context, divDivbtnfolha_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'',0)\"";
               ClassString = bttBtnfolha_Class;
               StyleString = "";
               // The button posts the event text E'FORMATOFOLHA'. with a leading E and a trailing
               // dot. EVT2N2 strips both and compares the quoted name, then runs E132N2, which
               // selects layout 2.
               GxWebStd.gx_button_ctrl( context, bttBtnfolha_Internalname, "", "Hoja A4", bttBtnfolha_Jsonclick, 5, "Hoja A4", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOFOLHA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivbtnfolhaingles_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'',false,'',0)\"";
               ClassString = bttBtnfolhaingles_Class;
               StyleString = "";
               GxWebStd.gx_button_ctrl( context, bttBtnfolhaingles_Internalname, "", "Hoja A4 en inglés", bttBtnfolhaingles_Jsonclick, 5, "Hoja A4 en inglés", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOFOLHAINGLES\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivbtnfolhaa5_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
               ClassString = bttBtnfolhaa5_Class;
               StyleString = "";
               GxWebStd.gx_button_ctrl( context, bttBtnfolhaa5_Internalname, "", "Hoja A5", bttBtnfolhaa5_Jsonclick, 5, "Hoja A5", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOFOLHAA5\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivbtnrolo70_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
               ClassString = bttBtnrolo70_Class;
               StyleString = "";
               // The 70mm roll button posts 'FORMATOROLO70', which EVT2N2 sends to E142N2 (layout
               // 7).
               GxWebStd.gx_button_ctrl( context, bttBtnrolo70_Internalname, "", "Rollo 70mm", bttBtnrolo70_Jsonclick, 5, "Rollo 70mm", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOROLO70\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivbtnrolo_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
               ClassString = bttBtnrolo_Class;
               StyleString = "";
               // The 80mm roll button posts 'FORMATOROLO', dispatched to E152N2 (layout 1), the
               // layout S112 picks by default for tickets.
               GxWebStd.gx_button_ctrl( context, bttBtnrolo_Internalname, "", "Rollo 80mm", bttBtnrolo_Jsonclick, 5, "Rollo 80mm", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOROLO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivbtnrolo110_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
               ClassString = bttBtnrolo2_Class;
               StyleString = "";
               // The 110mm button uses the internal name BTNROLO2 inside DIVBTNROLO110. Its class
               // is tracked in bttBtnrolo2_Class, and it posts 'FORMATOROLO110' (E172N2, layout
               // 5).
               GxWebStd.gx_button_ctrl( context, bttBtnrolo2_Internalname, "", "Rollo 110mm", bttBtnrolo2_Jsonclick, 5, "Rollo 110mm", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FORMATOROLO110\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL016.htm");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_end( context, "start", "top", "div");
               GxWebStd.gx_div_start( context, divDivrepimpressa_Internalname, 1, 0, "px", 0, "px", divDivrepimpressa_Class, "start", "top", "", "", "div");
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
               ClassString = "";
               StyleString = "";
               // The checkbox carries AV33isJaExecutouStart between requests. STRUP2N0 reads it
               // back on POST so E122N2 knows whether the first render already ran;
               // before_start_formulas keeps it hidden.
               GxWebStd.gx_checkbox_ctrl( context, chkavIsjaexecutoustart_Internalname, StringUtil.BoolToStr( AV33isJaExecutouStart), "", "", chkavIsjaexecutoustart.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(17, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,17);\"");
               // Shows the PDF at 100% width and height from epEmbpage1_Source, which S112 sets
               // after a successful render; until then it is "".
               GxWebStd.gx_embedded_page( context, epEmbpage1_Internalname, epEmbpage1_Source, 1, 100, "%", 100, "%", 0, "center", "", "auto");
               GxWebStd.gx_div_end( context, "start", "top", "div");
            }
            wbLoad = true;
         }

         /// <summary>
         /// Resets the drawing flags, the redirect target and the user-return state, and adds the
         /// description meta tag. The generator tag is added only when metadata exposure is on and
         /// the request is not a SPA request. It then runs STRUP2N0, which fires the Start event.
         /// </summary>
         protected void START2N2( )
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
            Form.Meta.addItem("description", "Representación Impresa en PDF", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            wbErr = false;
            STRUP2N0( ) ;
         }

         /// <summary>
         /// Used by getresponse: start processing, then event dispatch, in that order, so the Start
         /// event has set the variables before any posted event handler reads them.
         /// </summary>
         protected void WS2N2( )
         {
            START2N2( ) ;
            EVT2N2( ) ;
         }

         /// <summary>
         /// Dispatches a posted event, but only on POST with no pending redirect, no user return
         /// and no error. For example "E'FORMATOROLO'." has type "E", the remainder
         /// "'FORMATOROLO'." ends in ".", and the name "'FORMATOROLO'" then runs E152N2. Type "M"
         /// is ignored. Any other posted type sets wbHandled even when no name matches.
         /// </summary>
         protected void EVT2N2( )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                              // RFR only runs the dynamic-load step, without a user handler.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // START from the client runs the Start event handler E112N2
                                 // through the dispatcher.
                                 E112N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // REFRESH runs E122N2, the handler that renders the PDF on the
                                 // first pass.
                                 E122N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOFOLHA'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E132N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOROLO70'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E142N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOROLO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E152N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOFOLHAINGLES'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E162N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOROLO110'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E172N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'FORMATOFOLHAA5'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E182N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E192N2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER only clears Rfr0gs when there is no error; this page has
                                 // no enter handler.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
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
                        }
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Ends the page unless a redirect is pending. Refresh runs the refresh and load events
         /// and draws the controls, and the form is closed here only in wrapped mode.
         /// </summary>
         protected void WE2N2( )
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
         /// Runs at most once per instance, tracked by nDonePA, because both ExecuteStartEvent and
         /// getresponse call it. The query string is an encrypted "renvivel016.aspx" followed by the
         /// URL-encoded parameter and a 6-character checksum. A bad checksum or a different page
         /// prefix answers 403 and sets GxWebError, and ExecuteStartEvent then skips START.
         /// </summary>
         protected void PA2N2( )
         {
            // nDonePA is set at the end of the block, so only the first call does any work.
            if ( nDonePA == 0 )
            {
               GXKey = Crypto.GetSiteKey( );
               // The query string is decrypted only on non-ajax requests that have one and no
               // earlier error.
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel016.aspx")), "renvivel016.aspx") == 0 ) )
                  {
                     // The parameter is the middle of the decrypted text. For a 30-character
                     // encoded parameter the decrypted text has 16 + 30 + 6 = 52 characters.
                     // Left(52 - 6) keeps 46, and Right(46 - 16) keeps the last 30, which become
                     // the query string.
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "renvivel016.aspx"))) ;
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
               // Outside ajax and without directly supplied parameters, the first URL parameter
               // becomes the JSON key string, and its signed hash is emitted so a later post can
               // be checked against it.
               if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetFirstPar( "jsonSDTChavesTabela");
                     toggleJsOutput = isJsOutputEnabled( );
                     if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                     {
                        AV8jsonSDTChavesTabela = gxfirstwebparm;
                        AssignAttri("", false, "AV8jsonSDTChavesTabela", AV8jsonSDTChavesTabela);
                        GxWebStd.gx_hidden_field( context, "gxhash_vJSONSDTCHAVESTABELA", GetSecureSignedToken( "", AV8jsonSDTChavesTabela, context));
                     }
                  }
               }
               toggleJsOutput = isJsOutputEnabled( );
               init_web_controls( ) ;
               if ( ! context.isAjaxRequest( ) )
               {
                  // On full-page requests the focus goes to the hidden flag checkbox.
                  GX_FocusControl = chkavIsjaexecutoustart_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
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

         /// <summary>
         /// Only during ajax requests does this rerun the formulas that hide the checkbox and
         /// normalise its value.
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
         /// Normalises the flag by converting it to text and back, then sends it to the client so
         /// the hidden checkbox mirrors the server value.
         /// </summary>
         protected void fix_multi_value_controls( )
         {
            AV33isJaExecutouStart = StringUtil.StrToBool( StringUtil.BoolToStr( AV33isJaExecutouStart));
            AssignAttri("", false, "AV33isJaExecutouStart", AV33isJaExecutouStart);
         }

         /// <summary>
         /// Runs the refresh and load events through RF2N2. The footer step, which only reloads
         /// GXKey, runs only in full-ajax mode.
         /// </summary>
         public void Refresh( )
         {
            send_integrity_hashes( ) ;
            RF2N2( ) ;
            if ( isFullAjaxMode( ) )
            {
               send_integrity_footer_hashes( ) ;
            }
         }

         /// <summary>
         /// Hides the flag checkbox and pushes Visible "0" to the client.
         /// </summary>
         protected void initialize_formulas( )
         {
            chkavIsjaexecutoustart.Visible = 0;
            AssignProp("", false, chkavIsjaexecutoustart_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutoustart.Visible), 5, 0), true);
         }

         /// <summary>
         /// The Refresh handler E122N2 runs first, so S112 has set the button classes, label and
         /// embedded page source before WB2N0 draws them. Load and drawing are skipped when a
         /// redirect or user return is pending.
         /// </summary>
         protected void RF2N2( )
         {
            E122N2 ();
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls( ) ;
            gxdyncontrolsrefreshing = false;
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               E192N2 ();
               WB2N0( ) ;
            }
         }

         protected void send_integrity_lvl_hashes2N2( )
         {
         }

         /// <summary>
         /// The hidden checkbox is still rendered and posted, so it can carry the first-render flag
         /// while staying invisible.
         /// </summary>
         protected void before_start_formulas( )
         {
            chkavIsjaexecutoustart.Visible = 0;
            AssignProp("", false, chkavIsjaexecutoustart_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutoustart.Visible), 5, 0), true);
            fix_multi_value_controls( ) ;
         }

         /// <summary>
         /// Runs the Start event with wbGlbDoneStart 0 during the call and 1 after it. On POST the
         /// flag is then read from the posted checkbox, overriding its default; on GET it keeps its
         /// default of false, so the first Refresh renders the PDF.
         /// </summary>
         protected void STRUP2N0( )
         {
            before_start_formulas( ) ;
            context.wbGlbDoneStart = 0;
            E112N2 ();
            context.wbGlbDoneStart = 1;
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               AV33isJaExecutouStart = StringUtil.StrToBool( cgiGet( chkavIsjaexecutoustart_Internalname));
               AssignAttri("", false, "AV33isJaExecutouStart", AV33isJaExecutouStart);
               GXKey = Crypto.GetSiteKey( );
            }
            else
            {
               dynload_actions( ) ;
            }
         }

         protected void GXStart( )
         {
            E112N2 ();
         }

         /// <summary>
         /// Start event. It makes html, body and the form full height, extracts the document keys
         /// from the JSON, loads the session globals, and decides whether the layout buttons are
         /// shown. It also takes the initial layout code from the session, or 3 when the company's
         /// setting is "P".
         /// </summary>
         protected void E112N2( )
         {
            returnInSub = false;
            Form.Headerrawhtml = Form.Headerrawhtml+"<style type=\"text/css\">html, body, #MAINFORM { width:100%; height:100%; position: sticky;}</style>";
            // When the JSON is empty or blank, nothing is parsed. Company, type, series and number
            // keep their initial zero or empty values and AV29TabelnorteRia stays "".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8jsonSDTChavesTabela)) )
            {
               AV10SDTChavesTabela.FromJSonString(AV8jsonSDTChavesTabela, null);
               // The domain values are walked 1-based until one matches, by value or by
               // description, the Tabela text. For example, if Tabela holds the description of a
               // value, it is replaced by that value and sent back in the key SDT; with no match
               // Tabela stays as given.
               AV39GXV2 = 1;
               AV38GXV1 = gxdomaintabelnorteria.getValues();
               while ( AV39GXV2 <= AV38GXV1.Count )
               {
                  AV30auxTabelnorteRia = AV38GXV1.Item(AV39GXV2);
                  if ( ( StringUtil.StrCmp(AV10SDTChavesTabela.gxTpr_Tabela, AV30auxTabelnorteRia) == 0 ) || ( StringUtil.StrCmp(AV10SDTChavesTabela.gxTpr_Tabela, gxdomaintabelnorteria.getDescription(context,AV30auxTabelnorteRia)) == 0 ) )
                  {
                     AV10SDTChavesTabela.gxTpr_Tabela = AV30auxTabelnorteRia;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTChavesTabela", AV10SDTChavesTabela);
                     break;
                  }
                  AV39GXV2 = (int)(AV39GXV2+1);
               }
               // The normalised table value decides which nested part of the key SDT supplies the
               // CFE type, series and number.
               AV29TabelnorteRia = AV10SDTChavesTabela.gxTpr_Tabela;
               AssignAttri("", false, "AV29TabelnorteRia", AV29TabelnorteRia);
               AV7EmpCodigo = AV10SDTChavesTabela.gxTpr_Empcodigo;
               AssignAttri("", false, "AV7EmpCodigo", StringUtil.LTrimStr( (decimal)(AV7EmpCodigo), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7EmpCodigo), "ZZZZZZZZZ9"), context));
               // "ent1" reads Tent001, "web1" reads Tweb001 and "cfe4" reads Tcfe004. Every other
               // value, including an unmatched one, reads Tcfe001. Each branch re-signs type,
               // series and number with the same pictures SendCloseFormHiddens uses.
               if ( StringUtil.StrCmp(AV29TabelnorteRia, "ent1") == 0 )
               {
                  AV25CFETipo = AV10SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo;
                  AssignAttri("", false, "AV25CFETipo", StringUtil.LTrimStr( (decimal)(AV25CFETipo), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25CFETipo), "ZZ9"), context));
                  AV26CFESerie = AV10SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie;
                  AssignAttri("", false, "AV26CFESerie", AV26CFESerie);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CFESerie, "@!")), context));
                  AV27CFENumero = AV10SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero;
                  AssignAttri("", false, "AV27CFENumero", StringUtil.LTrimStr( (decimal)(AV27CFENumero), 7, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27CFENumero), "ZZZZZZ9"), context));
               }
               else if ( StringUtil.StrCmp(AV29TabelnorteRia, "web1") == 0 )
               {
                  AV25CFETipo = AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo;
                  AssignAttri("", false, "AV25CFETipo", StringUtil.LTrimStr( (decimal)(AV25CFETipo), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25CFETipo), "ZZ9"), context));
                  AV26CFESerie = AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie;
                  AssignAttri("", false, "AV26CFESerie", AV26CFESerie);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CFESerie, "@!")), context));
                  AV27CFENumero = AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero;
                  AssignAttri("", false, "AV27CFENumero", StringUtil.LTrimStr( (decimal)(AV27CFENumero), 7, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27CFENumero), "ZZZZZZ9"), context));
               }
               else if ( StringUtil.StrCmp(AV29TabelnorteRia, "cfe4") == 0 )
               {
                  AV25CFETipo = AV10SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldtipo;
                  AssignAttri("", false, "AV25CFETipo", StringUtil.LTrimStr( (decimal)(AV25CFETipo), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25CFETipo), "ZZ9"), context));
                  AV26CFESerie = AV10SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldserie;
                  AssignAttri("", false, "AV26CFESerie", AV26CFESerie);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CFESerie, "@!")), context));
                  AV27CFENumero = AV10SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldnumero;
                  AssignAttri("", false, "AV27CFENumero", StringUtil.LTrimStr( (decimal)(AV27CFENumero), 7, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27CFENumero), "ZZZZZZ9"), context));
               }
               else
               {
                  AV25CFETipo = AV10SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo;
                  AssignAttri("", false, "AV25CFETipo", StringUtil.LTrimStr( (decimal)(AV25CFETipo), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25CFETipo), "ZZ9"), context));
                  AV26CFESerie = AV10SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie;
                  AssignAttri("", false, "AV26CFESerie", AV26CFESerie);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26CFESerie, "@!")), context));
                  AV27CFENumero = AV10SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero;
                  AssignAttri("", false, "AV27CFENumero", StringUtil.LTrimStr( (decimal)(AV27CFENumero), 7, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27CFENumero), "ZZZZZZ9"), context));
               }
            }
            // Fills AV15VariaveisGlobais by reference. Its Usuariologado, Isdorraviaweb,
            // Codigoempresa and Usrtipo fields drive the button checks below, and Isdorraviaweb
            // chooses the rendering path in S112.
            new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
            // The buttons start hidden and are shown only when a logged-in, non-web user passes
            // one of the checks below.
            AV5isExibeFormatos = false;
            AssignAttri("", false, "AV5isExibeFormatos", AV5isExibeFormatos);
            GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
            if ( ( 0 != AV15VariaveisGlobais.gxTpr_Usuariologado ) && ! AV15VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // The buttons are shown when the user's company equals the document's company or
               // the user type is "A"; otherwise the database is asked.
               if ( ( AV15VariaveisGlobais.gxTpr_Codigoempresa == AV7EmpCodigo ) || ( StringUtil.StrCmp(AV15VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
               {
                  AV5isExibeFormatos = true;
                  AssignAttri("", false, "AV5isExibeFormatos", AV5isExibeFormatos);
                  GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
               }
               else
               {
                  AV40GXLvl62 = 0;
                  // Cursor 0 is queried with the logged user and the company. Status 101 means no
                  // row, and only the first row is looked at before the break, so any row at all
                  // enables the buttons.
                  pr_default.execute(0, new Object[] {AV15VariaveisGlobais.gxTpr_Usuariologado, AV7EmpCodigo});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1EmpCodigo = H002N2_A1EmpCodigo[0];
                     A491UsrCodigo = H002N2_A491UsrCodigo[0];
                     AV40GXLvl62 = 1;
                     AV5isExibeFormatos = true;
                     AssignAttri("", false, "AV5isExibeFormatos", AV5isExibeFormatos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
                     break;
                  }
                  pr_default.close(0);
                  // AV40GXLvl62 stays 0 when the cursor returned no row, and then the buttons stay
                  // hidden.
                  if ( AV40GXLvl62 == 0 )
                  {
                     AV5isExibeFormatos = false;
                     AssignAttri("", false, "AV5isExibeFormatos", AV5isExibeFormatos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
                  }
               }
            }
            // A layout code left in the session under "&CFEImpFormato" is used once and then
            // removed, so a later Start falls back to 0. For example "5" parses with "." as the
            // decimal separator, rounds to 5 and selects the 110mm layout.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32WebSession.Get("&CFEImpFormato"))) )
            {
               AV6FormatoImpressao = (short)(Math.Round(NumberUtil.Val( AV32WebSession.Get("&CFEImpFormato"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               AV32WebSession.Remove("&CFEImpFormato");
            }
            else
            {
               AV6FormatoImpressao = 0;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
            }
            // For anything but "ent1" with buttons enabled, cursor 1 reads the company's setting.
            // Only the first row counts. A value of "P" hides the buttons again and forces layout
            // 3, which has no button of its own.
            if ( ( StringUtil.StrCmp(AV29TabelnorteRia, "ent1") != 0 ) && AV5isExibeFormatos )
            {
               pr_default.execute(1, new Object[] {AV7EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = H002N3_A1EmpCodigo[0];
                  A864EmpBase64PDF = H002N3_A864EmpBase64PDF[0];
                  n864EmpBase64PDF = H002N3_n864EmpBase64PDF[0];
                  if ( StringUtil.StrCmp(A864EmpBase64PDF, "P") == 0 )
                  {
                     AV5isExibeFormatos = false;
                     AssignAttri("", false, "AV5isExibeFormatos", AV5isExibeFormatos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vISEXIBEFORMATOS", GetSecureSignedToken( "", AV5isExibeFormatos, context));
                     AV6FormatoImpressao = 3;
                     AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
                  }
                  break;
               }
               pr_default.close(1);
            }
            // When buttons are hidden, the button container gets "a displayNone" and the PDF block
            // gains a suffix, for example "bloco_repimpressa" becomes "bloco_repimpressa
            // no_buttons".
            if ( ! AV5isExibeFormatos )
            {
               divBtnsformato_Class = "a displayNone";
               AssignProp("", false, divBtnsformato_Internalname, "Class", divBtnsformato_Class, true);
               divDivrepimpressa_Class += " no_buttons";
               AssignProp("", false, divDivrepimpressa_Internalname, "Class", divDivrepimpressa_Class, true);
            }
         }

         /// <summary>
         /// Refresh event. S112 runs only when the flag is still false, and the flag is set first,
         /// so later refreshes do not render again. Every path ends by sending AV16SDTCFE001 to the
         /// client.
         /// </summary>
         protected void E122N2( )
         {
            returnInSub = false;
            if ( ! AV33isJaExecutouStart )
            {
               AV33isJaExecutouStart = true;
               AssignAttri("", false, "AV33isJaExecutouStart", AV33isJaExecutouStart);
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// A4 sheet button: sets layout 2 and re-renders through S112. When the buttons are not
         /// allowed (AV5isExibeFormatos false), nothing is rendered and only the CFE SDT is sent
         /// back.
         /// </summary>
         protected void E132N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 2;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// 70mm roll button: layout 7, rendered only when the buttons are allowed; otherwise only
         /// the CFE SDT is sent back.
         /// </summary>
         protected void E142N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 7;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// 80mm roll button: layout 1, rendered only when the buttons are allowed.
         /// </summary>
         protected void E152N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 1;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// A4 sheet in English button: layout 4, rendered only when the buttons are allowed.
         /// </summary>
         protected void E162N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 4;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// 110mm roll button: layout 5, rendered only when the buttons are allowed.
         /// </summary>
         protected void E172N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 5;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// A5 sheet button: layout 6, rendered only when the buttons are allowed.
         /// </summary>
         protected void E182N2( )
         {
            returnInSub = false;
            if ( AV5isExibeFormatos )
            {
               AV6FormatoImpressao = 6;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               S112 ();
               if ( returnInSub )
               {
                  return;
               }
            }
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
         }

         /// <summary>
         /// Renders the receipt PDF for the current layout and points the embedded page at it. Web
         /// mode (Isdorraviaweb) looks the receipt up with pweb008 and renders with pnuc075 only
         /// when it is found. Otherwise pnuc080 renders straight from the key SDT. A nonzero
         /// AV6FormatoImpressao counts as a layout the user chose. Zero means "use the layout
         /// stored on the receipt", and if that is also zero pnuc010 picks one from the CFE type.
         /// The method then marks the active button and shows either the PDF or the error text.
         /// </summary>
         protected void S112( )
         {
            returnInSub = false;
            // The file name is cleared first because the renderers receive it by reference and it
            // later forms the PDF URL.
            AV19Filename = "";
            if ( AV15VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // pweb008 overwrites AV29TabelnorteRia and AV16SDTCFE001 through out parameters.
               // From here on, the table name parsed from the key JSON in E112N2 is replaced by
               // the one it returns, and the "cfe1" check below uses that returned value.
               new pweb008(context ).execute(  AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webempruc,  AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo,  AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie,  AV10SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero, out  AV17isEncontrouCFE, out  AV16SDTCFE001, out  AV29TabelnorteRia) ;
               AssignAttri("", false, "AV29TabelnorteRia", AV29TabelnorteRia);
               // A chosen layout is written into the CFE SDT. For table "cfe1" it is also passed
               // with the document keys to pcfe108.
               if ( ( AV6FormatoImpressao != 0 ) && ! (0==AV6FormatoImpressao) )
               {
                  AV16SDTCFE001.gxTpr_Cfeimpformato = AV6FormatoImpressao;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTCFE001", AV16SDTCFE001);
                  if ( StringUtil.StrCmp(AV29TabelnorteRia, "cfe1") == 0 )
                  {
                     new pcfe108(context ).execute(  AV7EmpCodigo,  AV25CFETipo,  AV26CFESerie,  AV27CFENumero,  AV6FormatoImpressao) ;
                  }
               }
               else
               {
                  // With no chosen layout, the layout stored on the receipt returned by pweb008
                  // becomes the current code.
                  AV6FormatoImpressao = AV16SDTCFE001.gxTpr_Cfeimpformato;
                  AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               }
               // pnuc075 runs only when pweb008 found the receipt, so ErrorCode, ErrorDsc and the
               // file name are updated only in that case.
               if ( AV17isEncontrouCFE )
               {
                  new pnuc075(context ).execute(  AV7EmpCodigo,  AV16SDTCFE001,  AV29TabelnorteRia, out  AV18Diretorio, ref  AV19Filename, out  AV28ErrorCode, out  AV24ErrorDsc) ;
                  AssignAttri("", false, "AV28ErrorCode", StringUtil.LTrimStr( (decimal)(AV28ErrorCode), 3, 0));
                  AssignAttri("", false, "AV24ErrorDsc", AV24ErrorDsc);
               }
            }
            else
            {
               // Outside web mode, a chosen layout for table "cfe1" goes to pcfe108 before
               // rendering. pnuc080 then renders from the key SDT and may change the layout code,
               // which it receives by reference.
               if ( ( AV6FormatoImpressao != 0 ) && ! (0==AV6FormatoImpressao) )
               {
                  if ( StringUtil.StrCmp(AV29TabelnorteRia, "cfe1") == 0 )
                  {
                     new pcfe108(context ).execute(  AV7EmpCodigo,  AV25CFETipo,  AV26CFESerie,  AV27CFENumero,  AV6FormatoImpressao) ;
                  }
               }
               new pnuc080(context ).execute(  AV10SDTChavesTabela, ref  AV6FormatoImpressao, out  AV18Diretorio, ref  AV19Filename, out  AV28ErrorCode, out  AV24ErrorDsc) ;
               AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               AssignAttri("", false, "AV28ErrorCode", StringUtil.LTrimStr( (decimal)(AV28ErrorCode), 3, 0));
               AssignAttri("", false, "AV24ErrorDsc", AV24ErrorDsc);
               // If the code is still zero, it is taken from AV16SDTCFE001, which this branch does
               // not refill.
               if ( ( AV6FormatoImpressao == 0 ) || (0==AV6FormatoImpressao) )
               {
                  AV6FormatoImpressao = AV16SDTCFE001.gxTpr_Cfeimpformato;
                  AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               }
            }
            // As a last resort, pnuc010 classifies the CFE type and only its ticket flag is used:
            // a ticket gets layout 1 (80mm roll), anything else layout 2 (A4).
            if ( AV6FormatoImpressao == 0 )
            {
               GXt_boolean1 = false;
               GXt_boolean2 = false;
               GXt_boolean3 = false;
               GXt_boolean4 = false;
               GXt_boolean5 = false;
               GXt_boolean6 = false;
               new pnuc010(context ).execute(  AV25CFETipo, out  GXt_boolean1, out  AV20isTicket, out  GXt_boolean2, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6) ;
               if ( AV20isTicket )
               {
                  AV6FormatoImpressao = 1;
                  AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               }
               else
               {
                  AV6FormatoImpressao = 2;
                  AssignAttri("", false, "AV6FormatoImpressao", StringUtil.Str( (decimal)(AV6FormatoImpressao), 1, 0));
               }
            }
            // Exactly one button gets the "active" class, matching the current code: 1 is BTNROLO,
            // 2 BTNFOLHA, 4 BTNFOLHAINGLES, 5 BTNROLO2, 6 BTNFOLHAA5, 7 BTNROLO70. Code 3, or any
            // other value, leaves the classes unchanged.
            if ( AV6FormatoImpressao == 1 )
            {
               bttBtnfolha_Class = "btn-primario mt10";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario mt10 ml10";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario mt10 ml10 active";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario mt10 ml10";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            else if ( AV6FormatoImpressao == 2 )
            {
               bttBtnfolha_Class = "btn-primario mt10 active";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            else if ( AV6FormatoImpressao == 4 )
            {
               bttBtnfolha_Class = "btn-primario mt10";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario ml10 mt10 active";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            else if ( AV6FormatoImpressao == 5 )
            {
               bttBtnfolha_Class = "btn-primario mt10";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario ml10 mt10 active";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            else if ( AV6FormatoImpressao == 6 )
            {
               bttBtnfolha_Class = "btn-primario mt10";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10 active";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            else if ( AV6FormatoImpressao == 7 )
            {
               bttBtnfolha_Class = "btn-primario mt10";
               AssignProp("", false, bttBtnfolha_Internalname, "Class", bttBtnfolha_Class, true);
               bttBtnfolhaingles_Class = "btn-primario mt10 ml10";
               AssignProp("", false, bttBtnfolhaingles_Internalname, "Class", bttBtnfolhaingles_Class, true);
               bttBtnrolo_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnrolo_Internalname, "Class", bttBtnrolo_Class, true);
               bttBtnrolo2_Class = "btn-primario mt10 ml10";
               AssignProp("", false, bttBtnrolo2_Internalname, "Class", bttBtnrolo2_Class, true);
               bttBtnfolhaa5_Class = "btn-primario ml10 mt10";
               AssignProp("", false, bttBtnfolhaa5_Internalname, "Class", bttBtnfolhaa5_Class, true);
               bttBtnrolo70_Class = "btn-primario mt10 ml10 active";
               AssignProp("", false, bttBtnrolo70_Internalname, "Class", bttBtnrolo70_Class, true);
            }
            // ErrorCode 0 counts as success. The message label is hidden and the embedded page
            // points at the temporary file, for example "PublicTempStorage/" plus the returned
            // file name.
            if ( 0 == AV28ErrorCode )
            {
               lblTxbmensagem_Visible = 0;
               AssignProp("", false, lblTxbmensagem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmensagem_Visible), 5, 0), true);
               AV23URL = "PublicTempStorage/" + AV19Filename;
               epEmbpage1_Source = AV23URL;
               AssignProp("", false, epEmbpage1_Internalname, "Source", epEmbpage1_Source, true);
            }
            else
            {
               GXt_char7 = "";
               // On failure, pnuc037 turns the error description into the label caption, and the
               // embedded page source is left unchanged.
               new pnuc037(context ).execute(  AV24ErrorDsc,  3,  "", out  GXt_char7) ;
               lblTxbmensagem_Caption = GXt_char7;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }

         protected void nextLoad( )
         {
         }

         /// <summary>
         /// Load event; it only resets the subroutine return flag.
         /// </summary>
         protected void E192N2( )
         {
            returnInSub = false;
         }

         /// <summary>
         /// Lets another object pass the JSON key string as parameter 0. Objects are created and
         /// initialised first so the assignment is not overwritten, and the hash is emitted for the
         /// later post-back check.
         /// </summary>
         public override void setparameters( Object[] obj )
         {
            createObjects();
            initialize();
            AV8jsonSDTChavesTabela = (string)getParm(obj,0);
            AssignAttri("", false, "AV8jsonSDTChavesTabela", AV8jsonSDTChavesTabela);
            GxWebStd.gx_hidden_field( context, "gxhash_vJSONSDTCHAVESTABELA", GetSecureSignedToken( "", AV8jsonSDTChavesTabela, context));
         }

         /// <summary>
         /// Renders the page wrapped inside another page. Messages go to a local list for the
         /// duration and the caller's list is restored at the end. nGotPars = 1 stops PA2N2 from
         /// reading the URL parameter, and nGXWrapped = 1 makes WB2N0 open the form and WE2N2 close
         /// it. The output goes to the context, so the returned string is always "".
         /// </summary>
         public override String getresponse( String sGXDynURL )
         {
            initialize_properties( ) ;
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            sDynURL = sGXDynURL;
            nGotPars = (short)(1);
            nGXWrapped = (short)(1);
            context.SetWrapped(true);
            PA2N2( ) ;
            WS2N2( ) ;
            WE2N2( ) ;
            cleanup();
            context.SetWrapped(false);
            context.GX_msglist = BackMsgLst;
            return "" ;
         }

         public void responsestatic( string sGXDynURL )
         {
         }

         /// <summary>
         /// Adds the theme stylesheet and then every script in Form.Jscriptsrc, walked 1-based up
         /// to its count.
         /// </summary>
         protected void define_styles( )
         {
            AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2026112518235592", true, true);
               idxLst = (int)(idxLst+1);
            }
         }

         protected void include_jscripts( )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("renvivel016.js", "?2026112518235593", false, true);
         }

         /// <summary>
         /// The checkbox name must match its internal name "vISJAEXECUTOUSTART", because STRUP2N0
         /// reads the posted flag under that name.
         /// </summary>
         protected void init_web_controls( )
         {
            chkavIsjaexecutoustart.Name = "vISJAEXECUTOUSTART";
            chkavIsjaexecutoustart.WebTags = "";
            chkavIsjaexecutoustart.Caption = "";
            AssignProp("", false, chkavIsjaexecutoustart_Internalname, "TitleCaption", chkavIsjaexecutoustart.Caption, true);
            chkavIsjaexecutoustart.CheckedValue = "false";
            AV33isJaExecutouStart = StringUtil.StrToBool( StringUtil.BoolToStr( AV33isJaExecutouStart));
            AssignAttri("", false, "AV33isJaExecutouStart", AV33isJaExecutouStart);
         }

         /// <summary>
         /// These ids are the names used by AssignProp and by the ctrl entries in the event
         /// metadata, for example BTNROLO2 for the 110mm button, so a rename here must be matched
         /// there.
         /// </summary>
         protected void init_default_properties( )
         {
            lblTxbmensagem_Internalname = "TXBMENSAGEM";
            bttBtnfolha_Internalname = "BTNFOLHA";
            divDivbtnfolha_Internalname = "DIVBTNFOLHA";
            bttBtnfolhaingles_Internalname = "BTNFOLHAINGLES";
            divDivbtnfolhaingles_Internalname = "DIVBTNFOLHAINGLES";
            bttBtnfolhaa5_Internalname = "BTNFOLHAA5";
            divDivbtnfolhaa5_Internalname = "DIVBTNFOLHAA5";
            bttBtnrolo70_Internalname = "BTNROLO70";
            divDivbtnrolo70_Internalname = "DIVBTNROLO70";
            bttBtnrolo_Internalname = "BTNROLO";
            divDivbtnrolo_Internalname = "DIVBTNROLO";
            bttBtnrolo2_Internalname = "BTNROLO2";
            divDivbtnrolo110_Internalname = "DIVBTNROLO110";
            divBtnsformato_Internalname = "BTNSFORMATO";
            chkavIsjaexecutoustart_Internalname = "vISJAEXECUTOUSTART";
            epEmbpage1_Internalname = "EMBPAGE1";
            divDivrepimpressa_Internalname = "DIVREPIMPRESSA";
            Form.Internalname = "FORM";
         }

         /// <summary>
         /// Sets per-request defaults before any event runs. All six buttons start with class
         /// "Button" until S112 assigns layout classes, and the message label starts visible with
         /// an empty caption.
         /// </summary>
         public override void initialize_properties( )
         {
            context.SetDefaultTheme("Blank", false);
            init_default_properties( ) ;
            chkavIsjaexecutoustart.Caption = "";
            epEmbpage1_Source = "";
            chkavIsjaexecutoustart.BackColor = (int)(0xFFFFFF);
            chkavIsjaexecutoustart.Visible = 1;
            divDivrepimpressa_Class = "bloco_repimpressa";
            bttBtnrolo2_Class = "Button";
            bttBtnrolo_Class = "Button";
            bttBtnrolo70_Class = "Button";
            bttBtnfolhaa5_Class = "Button";
            bttBtnfolhaingles_Class = "Button";
            bttBtnfolha_Class = "Button";
            divBtnsformato_Class = "bloco_btns_formato_repimp";
            lblTxbmensagem_Caption = "";
            lblTxbmensagem_Visible = 1;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Representación Impresa en PDF";
         }

         protected override bool IsSpaSupported( )
         {
            return false;
         }

         /// <summary>
         /// For the Refresh event and each of the six layout events, the first entry lists the
         /// variables the client sends to the handler (iparms). The second lists the variables and
         /// control properties returned (oparms). The handler names must match the ones EVT2N2
         /// calls.
         /// </summary>
         public override void InitializeDynEvents( )
         {
            setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV8jsonSDTChavesTabela',fld:'vJSONSDTCHAVESTABELA',pic:'',type:'vchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("REFRESH",",oparms:[{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOFOLHA'","{handler:'E132N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOFOLHA'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOROLO70'","{handler:'E142N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOROLO70'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOROLO'","{handler:'E152N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOROLO'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOFOLHAINGLES'","{handler:'E162N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOFOLHAINGLES'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOROLO110'","{handler:'E172N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOROLO110'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
            setEventMetadata("'FORMATOFOLHAA5'","{handler:'E182N2',iparms:[{av:'AV5isExibeFormatos',fld:'vISEXIBEFORMATOS',pic:'',type:'boolean'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV10SDTChavesTabela',fld:'vSDTCHAVESTABELA',pic:''},{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV7EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV25CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV26CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV27CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]");
            setEventMetadata("'FORMATOFOLHAA5'",",oparms:[{av:'AV6FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'9',type:'int'},{av:'AV29TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV16SDTCFE001',fld:'vSDTCFE001',pic:''},{av:'AV24ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV28ErrorCode',fld:'vERRORCODE',pic:'ZZ9',type:'int'},{ctrl:'BTNFOLHA',prop:'Class'},{ctrl:'BTNFOLHAINGLES',prop:'Class'},{ctrl:'BTNROLO',prop:'Class'},{ctrl:'BTNROLO2',prop:'Class'},{ctrl:'BTNFOLHAA5',prop:'Class'},{ctrl:'BTNROLO70',prop:'Class'},{av:'lblTxbmensagem_Visible',ctrl:'TXBMENSAGEM',prop:'Visible'},{ctrl:'EMBPAGE1',prop:'Source'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV33isJaExecutouStart',fld:'vISJAEXECUTOUSTART',pic:'',type:'boolean'}]}");
         }

         /// <summary>
         /// Cursors are always closed, but connections only when this page created its own context
         /// (IsMain).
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
         /// Fresh SDTs, buffers and the session handle for each request. Each cursor output buffer
         /// holds one row because only the first row is ever read.
         /// </summary>
         public override void initialize( )
         {
            wcpOAV8jsonSDTChavesTabela = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            GXKey = "";
            GXEncryptionTmp = "";
            AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
            AV10SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV6FormatoImpressao = 0;
            AV26CFESerie = "";
            AV29TabelnorteRia = "";
            AV16SDTCFE001 = new SdtSDTCFE001(context);
            AV24ErrorDsc = "";
            GX_FocusControl = "";
            Form = new GXWebForm();
            sPrefix = "";
            lblTxbmensagem_Jsonclick = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            bttBtnfolha_Jsonclick = "";
            bttBtnfolhaingles_Jsonclick = "";
            bttBtnfolhaa5_Jsonclick = "";
            bttBtnrolo70_Jsonclick = "";
            bttBtnrolo_Jsonclick = "";
            bttBtnrolo2_Jsonclick = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            GXDecQS = "";
            AV38GXV1 = new GxSimpleCollection<String>();
            AV30auxTabelnorteRia = "";
            H002N2_A1EmpCodigo = new long[1] ;
            H002N2_A491UsrCodigo = new long[1] ;
            AV32WebSession = context.GetSession();
            H002N3_A1EmpCodigo = new long[1] ;
            H002N3_A864EmpBase64PDF = new string[] {""} ;
            H002N3_n864EmpBase64PDF = new bool[] {false} ;
            A864EmpBase64PDF = "";
            AV19Filename = "";
            AV18Diretorio = "";
            AV23URL = "";
            GXt_char7 = "";
            BackMsgLst = new msglist();
            LclMsgLst = new msglist();
            // Entry 0 of the buffer array receives the columns of pr_default.execute(0) and entry
            // 1 those of execute(1), both used in E112N2; the order of the buffers follows the
            // column order read there.
            pr_default = new DataStoreProvider(context, new renvivel016__default(),
               new Object[][] {
                   new Object[] {
                  H002N2_A1EmpCodigo, H002N2_A491UsrCodigo
                  }
                  , new Object[] {
                  H002N3_A1EmpCodigo, H002N3_A864EmpBase64PDF, H002N3_n864EmpBase64PDF
                  }
               }
            );
            chkavIsjaexecutoustart.Visible = 0;
         }

         private short nRcdExists_4 ;
         private short nIsMod_4 ;
         private short nRcdExists_3 ;
         private short nIsMod_3 ;
         private short nGotPars ;
         /// <summary>
         /// Current layout code: 0 means not chosen yet. 1 is the 80mm roll, 2 A4, 3 the company
         /// "P" case, 4 A4 in English, 5 the 110mm roll, 6 A5 and 7 the 70mm roll.
         /// </summary>
         private short AV6FormatoImpressao ;
         private short AV25CFETipo ;
         private short AV28ErrorCode ;
         /// <summary>
         /// Nonzero after a failed ajax check or a bad query string, and it stops the Start event
         /// and body rendering.
         /// </summary>
         private short GxWebError ;
         private short gxajaxcallmode ;
         private short wbEnd ;
         private short wbStart ;
         /// <summary>
         /// Guards PA2N2 so that it runs once per instance.
         /// </summary>
         private short nDonePA ;
         private short AV40GXLvl62 ;
         /// <summary>
         /// 1 when rendered through getresponse inside another page, 0 for a standalone page.
         /// </summary>
         private short nGXWrapped ;
         private int AV27CFENumero ;
         private int lblTxbmensagem_Visible ;
         private int AV39GXV2 ;
         private int idxLst ;
         private long AV7EmpCodigo ;
         private long A1EmpCodigo ;
         private long A491UsrCodigo ;
         private string gxfirstwebparm ;
         private string gxfirstwebparm_bkp ;
         private string sDynURL ;
         private string FormProcess ;
         private string bodyStyle ;
         private string GXKey ;
         private string GXEncryptionTmp ;
         private string AV26CFESerie ;
         /// <summary>
         /// Normalised table value from the key JSON; in web mode pweb008 overwrites it.
         /// </summary>
         private string AV29TabelnorteRia ;
         private string GX_FocusControl ;
         private string sPrefix ;
         private string divDivbtnfolha_Internalname ;
         private string ClassString ;
         private string StyleString ;
         private string divDivbtnfolhaingles_Internalname ;
         private string divDivbtnfolhaa5_Internalname ;
         private string divDivbtnrolo70_Internalname ;
         private string divDivbtnrolo_Internalname ;
         private string divDivbtnrolo110_Internalname ;
         private string chkavIsjaexecutoustart_Internalname ;
         private string sEvt ;
         private string EvtGridId ;
         private string EvtRowId ;
         private string sEvtType ;
         private string lblTxbmensagem_Internalname ;
         private string lblTxbmensagem_Caption ;
         private string lblTxbmensagem_Jsonclick ;
         private string divBtnsformato_Internalname ;
         private string divBtnsformato_Class ;
         private string TempTags ;
         private string divDivrepimpressa_Internalname ;
         private string divDivrepimpressa_Class ;
         private string bttBtnfolha_Internalname ;
         private string bttBtnfolha_Class ;
         private string bttBtnfolha_Jsonclick ;
         private string bttBtnfolhaingles_Internalname ;
         private string bttBtnfolhaingles_Class ;
         private string bttBtnfolhaingles_Jsonclick ;
         private string bttBtnfolhaa5_Internalname ;
         private string bttBtnfolhaa5_Class ;
         private string bttBtnfolhaa5_Jsonclick ;
         private string bttBtnrolo70_Internalname ;
         private string bttBtnrolo70_Class ;
         private string bttBtnrolo70_Jsonclick ;
         private string bttBtnrolo_Internalname ;
         private string bttBtnrolo_Class ;
         private string bttBtnrolo_Jsonclick ;
         private string bttBtnrolo2_Internalname ;
         private string bttBtnrolo2_Class ;
         private string bttBtnrolo2_Jsonclick ;
         private string epEmbpage1_Internalname ;
         private string GXDecQS ;
         private string A864EmpBase64PDF ;
         private string epEmbpage1_Source ;
         private string GXt_char7 ;
         private bool entryPointCalled ;
         private bool toggleJsOutput ;
         /// <summary>
         /// True when the layout buttons may be shown and used; each button handler checks it
         /// before rendering.
         /// </summary>
         private bool AV5isExibeFormatos ;
         private bool wbLoad ;
         /// <summary>
         /// First-render flag, carried between requests by the hidden checkbox.
         /// </summary>
         private bool AV33isJaExecutouStart ;
         private bool Rfr0gs ;
         private bool wbErr ;
         private bool gxdyncontrolsrefreshing ;
         private bool returnInSub ;
         private bool n864EmpBase64PDF ;
         /// <summary>
         /// Output of pweb008; when false, pnuc075 is not called.
         /// </summary>
         private bool AV17isEncontrouCFE ;
         private bool GXt_boolean1 ;
         private bool AV20isTicket ;
         private bool GXt_boolean2 ;
         private bool GXt_boolean3 ;
         private bool GXt_boolean4 ;
         private bool GXt_boolean5 ;
         private bool GXt_boolean6 ;
         /// <summary>
         /// The JSON key string: the page's only parameter, and part of every self URL.
         /// </summary>
         private string AV8jsonSDTChavesTabela ;
         private string wcpOAV8jsonSDTChavesTabela ;
         private string AV24ErrorDsc ;
         private string AV30auxTabelnorteRia ;
         private string AV19Filename ;
         private string AV18Diretorio ;
         private string AV23URL ;
         private IGxSession AV32WebSession ;
         private GXWebForm Form ;
         private IDataStoreProvider pr_default ;
         private long[] H002N2_A1EmpCodigo ;
         private long[] H002N2_A491UsrCodigo ;
         private long[] H002N3_A1EmpCodigo ;
         private string[] H002N3_A864EmpBase64PDF ;
         private bool[] H002N3_n864EmpBase64PDF ;
         private msglist BackMsgLst ;
         private msglist LclMsgLst ;
         private GXCheckbox chkavIsjaexecutoustart ;
         private SdtVariaveisGlobais AV15VariaveisGlobais ;
         private SdtSDTChavesTabela AV10SDTChavesTabela ;
         private SdtSDTCFE001 AV16SDTCFE001 ;
         /// <summary>
         /// Values of the table domain that E112N2 walks to normalise the Tabela text.
         /// </summary>
         private GxSimpleCollection<String> AV38GXV1 ;
         private IGxDataStore dsDashboards ;
         private IGxDataStore dsLogs ;
         private IGxDataStore dsDefault ;
      }

}
