/*
 * Serves a web form for creating, editing or deleting a system user, covering login type, status,
 * user type, partner key, an optional Google sign-in link and a photo. A request enters through
 * webExecute, which detects Ajax calls. PABD2 then verifies and decrypts the query string into the
 * user code, company code, mode and previous-screen values, and STARTBD2 runs the start routine
 * E11BD2 and, on a post, lays the submitted fields over the user record. EVTBD2 routes the posted
 * event name to its handler, and Refresh runs the refresh routine before WBBD0 writes the HTML.
 * All handlers share the record AV55TNUC002, the mode AV35Modo and the error text AV25ErrorDsc,
 * and the S-routines chain through returnInSub, which a routine sets to stop its callers as well.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState because the page reads and writes the web session: the
   /// breadcrumb under "Bread", the Google sign-in round trip under "DadosCadastroGoogle", and the
   /// result messages left after a delete.
   /// </summary>
   public class pelnora098 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry: builds its own context, loads the data stores and marks the page as
      /// main, so cleanup later closes the database connections this instance opened.
      /// </summary>
      public pelnora098( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and clears IsMain, so cleanup leaves the
      /// shared connections open for the caller to close.
      /// </summary>
      public pelnora098( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call: stores the user code, company code, mode and previous-screen value,
      /// then runs the same web cycle as an HTTP request. While nGotPars is 0, PABD2 still reads
      /// the request parameters into these same fields.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           long aP1_EmpCodigo ,
                           string aP2_Modo ,
                           string aP3_TelaAnterior )
      {
         this.AV59pUsrCodigo = aP0_pUsrCodigo;
         this.AV20EmpCodigo = aP1_EmpCodigo;
         this.AV35Modo = aP2_Modo;
         this.AV51TelaAnterior = aP3_TelaAnterior;
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before running the full web cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combo boxes must exist before initialize_properties sets their Visible and
      /// Enabled flags and before init_web_controls fills their items, which is why webExecute and
      /// setparameters both call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCtlusrtpologin = new GXCombobox();
         cmbavCtlusrativo = new GXCombobox();
         cmbavCtlusrtipo = new GXCombobox();
         cmbavOldusrtipo = new GXCombobox();
      }

      /// <summary>
      /// Sorts the request by its first parameter. After DecryptAjaxCall, the marker "dyncall" is
      /// served at once by dyncall and ends the request. "gxajaxEvt" and "gxfullajaxEvt" are Ajax
      /// events whose real first parameter is then read again. Anything else is a normal page
      /// request. Every path that fails IsValidAjaxCall sets GxWebError to 1, which stops
      /// ExecuteStartEvent, RenderHtmlContent and the JSON response from doing their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 1 only when getresponse embeds the page, and in that case no parameters are
         // taken from the URL here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pUsrCodigo");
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
               // Event mode must be set before the validity check so that later stages treat the
               // request as an Ajax event.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // A normal request keeps the value as it arrived, because the decrypted form only
               // matters for the Ajax markers tested above.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request. Object creation and initialization must come before INITWEB, which
      /// relies on the controls and their default properties. A non-Ajax request is rendered
      /// through the master page, which receives this data area. An error-free Ajax request instead
      /// returns the JSON built during event handling, or a redirect when a handler set one.
      /// cleanup runs at the end in both cases.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // Ajax responses are produced only when no validation error occurred in INITWEB.
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            if ( ! context.isAjaxRequest( ) )
            {
               context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
            }
            // A handler that called CallWebObject leaves a pending redirect; in that case headers
            // are written and the redirect to wjLoc is dispatched instead of the JSON body.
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
         cleanup();
      }

      /// <summary>
      /// PABD2 runs for every kind of request, since it verifies the query string and reads the
      /// parameters. The start stage STARTBD2 runs only for a normal page without errors. A return
      /// value of 1 tells the caller the request is in Ajax call mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PABD2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBD2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags in document order: title, optional
      /// BASE from sDynURL, theme and master-page styles, core scripts, raw header HTML, then the
      /// body and the form element.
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
         // When nGXWrapped is 1, as set by getresponse, the master page styles are not added.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // Form.Headerrawhtml holds the button stylesheet link that E11BD2 appends.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style combines the form's background and text colors. For an unwrapped page it
         // also starts at zero opacity, and a background image is added only when Form.Background
         // is non-blank.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form action points back at this page, with its four parameters encrypted under the
         // site key.
         GXKey = Crypto.GetSiteKey( );
         // The plain text is the page name followed directly by the comma-separated, URL-encoded
         // parameters, with no separator after the name. For example, codes 12 and 7, mode "INS"
         // and an empty previous screen give "pelnora098.aspx12,7,INS,". A 6-character checksum is
         // appended before encryption, and PABD2 checks it when the form is posted back.
         GXEncryptionTmp = "pelnora098.aspx"+UrlEncode(StringUtil.LTrimStr(AV59pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV35Modo)) + "," + UrlEncode(StringUtil.RTrim(AV51TelaAnterior));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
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
      /// Writes the hidden state that the next post or Ajax event needs. Each SDT goes out as an
      /// Ajax attribute on Ajax requests and as a hidden SDT field otherwise. Many scalar values
      /// are followed by a gxhash_ field holding GetSecureSignedToken of the formatted value. Each
      /// uses the same picture as when the value was first assigned (for example "ZZZZZZZZZ9" for
      /// the codes and "Z9" for the users setting), so the signed text is identical in both places.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The user record is sent under two names: "Tnuc002" is the field STRUPBD0 reads back on
         // a post, and "vTNUC002" is the name listed in the Ajax event metadata.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Tnuc002", (object)(AV55TNUC002));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Tnuc002", AV55TNUC002);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTNUC002", (object)(AV55TNUC002));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTNUC002", AV55TNUC002);
         }
         GxWebStd.gx_hidden_field( context, "vPARSSOGOOGLE", AV85ParSsoGoogle);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV85ParSsoGoogle, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARSSOGOOGLEUSUARIOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86ParSsoGoogleUsuarios), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEUSUARIOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV86ParSsoGoogleUsuarios), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "vHTML", AV89HTML);
         GxWebStd.gx_hidden_field( context, "vDESCBT", AV93descbt);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", (object)(AV62VariaveisGlobais));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV62VariaveisGlobais);
         }
         // The session user's globals are signed as a whole object rather than as formatted text.
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV62VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vMODO", AV35Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Modo, "")), context));
         GxWebStd.gx_hidden_field( context, "vERRORDSC", AV25ErrorDsc);
         GxWebStd.gx_hidden_field( context, "vOLDUSRSENHA", AV101OldUsrSenha);
         GxWebStd.gx_hidden_field( context, "gxhash_vOLDUSRSENHA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101OldUsrSenha, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARSSOGOOGLEDOMINIOS", AV94ParSsoGoogleDominios);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94ParSsoGoogleDominios, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARSSOGOOGLEDOMINIOSBLOQUEADOS", AV99ParSsoGoogleDominiosBloqueados);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOSBLOQUEADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99ParSsoGoogleDominiosBloqueados, "")), context));
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPERCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41PerCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41PerCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59pUsrCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV59pUsrCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58UsrCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARWEBTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40ParWebTipo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARWEBTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV40ParWebTipo), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISEXCLUIDO", AV30isExcluido);
         GxWebStd.gx_hidden_field( context, "gxhash_vISEXCLUIDO", GetSecureSignedToken( "", AV30isExcluido, context));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV108Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "vAUXDETALHES", AV81auxDetalhes);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXDETALHES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81auxDetalhes, "")), context));
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV51TelaAnterior));
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51TelaAnterior, "")), context));
      }

      /// <summary>
      /// Hidden state, the focus control, the Ajax encryption key, the security token and queued
      /// server commands are all written before the closing form tag so they are posted with the
      /// form; scripts are included after it.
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
      /// Renders the page body only for a normal request without errors. The wrapper div class
      /// appends "-fx" to the form class, falling back to "Form": an empty Form.Class gives
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBD2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTBD2 ();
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
      /// Builds the same encrypted self link as the form action in RenderHtmlOpenForm. The two must
      /// stay in step, since PABD2 accepts only a query string that decrypts to "pelnora098.aspx"
      /// plus parameters and a matching checksum.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora098.aspx"+UrlEncode(StringUtil.LTrimStr(AV59pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV35Modo)) + "," + UrlEncode(StringUtil.RTrim(AV51TelaAnterior));
         return formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Matches the AV108Pgmname value that serves as the permission key sent to pnuc002 and as
      /// the origin passed to pelnora004 and pelnora096.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PELNORA098" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos del usuario" ;
      }

      /// <summary>
      /// Writes the page markup. When wbLoad is false, the message list, the title and the opening
      /// content div are written and the table chain starts with true. Otherwise the chain runs
      /// with false, writes nothing and only ends by setting wbLoad. Each wb_table function opens a
      /// table and calls the next, and each matching e-suffixed function closes it, in the order
      /// table1, table4, table5, then table2 and table3, ending in wb_table2_69_BD2e.
      /// </summary>
      protected void WBBD0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // getresponse bypasses the master page, so a wrapped page writes its own head and form
            // opening here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA098.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Datos del usuario", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA098.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio tableFlex", "start", "top", "", "", "div");
            // The content div opened above is closed by wb_table2_69_BD2e at the end of the chain.
            wb_table1_6_BD2( true) ;
         }
         else
         {
            wb_table1_6_BD2( false) ;
         }
         return  ;
      }

      protected void wb_table1_6_BD2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_69_BD2( true) ;
         }
         else
         {
            wb_table2_69_BD2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the chain. It closes the content div from WBBD0 and writes the footer: the
      /// back button, whose click posts the 'CANCELAR' event, and the top label inside a link to
      /// #MAINFORM. wbLoad is set whether or not any markup was written, so a later WBBD0 call in
      /// the same request takes the no-output path.
      /// </summary>
      protected void wb_table2_69_BD2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            /* Button new */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,\'\',false,\'\',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The click string "E\'CANCELAR\'." follows the E-type, dot-terminated event format
            // that EVTBD2 parses.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA098.htm");
            /* Label */
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request event state (no redirect target, no user return, no handled event,
      /// no error) before STRUPBD0 runs the start routine; EVTBD2 and RFBD2 read these flags
      /// afterward.
      /// </summary>
      protected void STARTBD2( )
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
         Form.Meta.addItem("description", "Datos del usuario", 0) ;
         // Clearing wjLoc here means any redirect seen later in the request was set by this
         // request's handlers.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPBD0( ) ;
      }

      /// <summary>
      /// Start stage followed by event dispatch, in the order getresponse needs them.
      /// </summary>
      protected void WSBD2( )
      {
         STARTBD2( ) ;
         EVTBD2( ) ;
      }

      /// <summary>
      /// Routes a posted event to its handler, only for POST requests with no pending redirect, no
      /// finished user return and no error. _EventName carries a one-letter type followed by the
      /// name. "M" events are ignored. "E" events end with a dot, so "EENTER." becomes type "E" and
      /// name "ENTER", and "E'CANCELAR'." becomes "'CANCELAR'". Names without the trailing dot, or
      /// of other types, match no handler but are still marked handled.
      /// </summary>
      protected void EVTBD2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is split off as the type and the rest kept as the name;
                  // for "ECTLUSRTIPO.CLICK." the name becomes "CTLUSRTIPO.CLICK.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // The last character is checked for the terminating dot, which is then
                        // removed, leaving "CTLUSRTIPO.CLICK" to match E13BD2.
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
                              E11BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CTLUSRTIPO.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before it is tested, so the Enter
                                 // handler E14BD2 runs whenever wbErr is false.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E14BD2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GOOGLESECTION.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "\'CANCELAR\'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CTLUSRTPOLOGIN.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E18BD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event whose type is not "M" counts as handled, whether or not a handler
                     // matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already set, refreshes the page (refresh event, load event and
      /// markup). For a wrapped page it also closes the form here, since getresponse does not go
      /// through the master page.
      /// </summary>
      protected void WEBD2( )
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
      /// Runs once per page object, guarded by nDonePA. It verifies the encrypted query string,
      /// reads the four parameters when they were not supplied, fills the combo boxes and sets the
      /// initial focus.
      /// </summary>
      protected void PABD2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-empty query string on a normal, error-free request is checked; Ajax and
            // full-Ajax requests skip this step.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The query string must decrypt with the site key into the page name, then the
               // parameters, then a 6-character checksum of everything before it. The checksum
               // must match and it must start with "pelnora098.aspx", or the request is refused.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora098.aspx")), "pelnora098.aspx") == 0 ) )
               {
                  // Only the parameter list reaches SetQueryString: the page name and
                  // the 6-character checksum are cut off. For example, "pelnora098.aspx5,3,UPD,X"
                  // followed by a 6-character checksum gives "5,3,UPD,X".
                  SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora098.aspx"))));
               }
               else
               {
                  // A query string that fails either check ends the request with HTTP 403 and a
                  // minimal error page, and GxWebError prevents any further rendering.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Parameters are read from the request only for normal requests whose parameters were
            // not marked as received by getresponse.
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "pUsrCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The first parameter is parsed with "." as the decimal separator and cast to
                     // a long. It is then echoed to the client with its signed hash, and so are
                     // the three parameters that follow.
                     AV59pUsrCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV59pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV59pUsrCodigo), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV59pUsrCodigo), "ZZZZZZZZZ9"), context));
                     // When the first parameter is "viewer", the other three are not read and keep
                     // their current values.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV20EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
                        AssignAttri("", false, "AV20EmpCodigo", StringUtil.LTrimStr( (decimal)(AV20EmpCodigo), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9"), context));
                        AV35Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV35Modo", AV35Modo);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Modo, "")), context));
                        AV51TelaAnterior = GetPar( "TelaAnterior");
                        AssignAttri("", false, "AV51TelaAnterior", AV51TelaAnterior);
                        GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51TelaAnterior, "")), context));
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // init_web_controls refills the combo items on every request; the later checks that
            // snap record values to valid items depend on these items being present.
            init_web_controls( ) ;
            // Initial focus goes to the login-type combo only on a full, non-Ajax page load.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavCtlusrtpologin_Internalname;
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

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Passes each combo-bound value through its combo's getValidValue and stores the result
      /// back, so later steps work with what the combo returns. A combo with no items leaves its
      /// value untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCtlusrtpologin.ItemCount > 0 )
         {
            // The short login type is formatted as trimmed text (2 becomes "2") to match the item
            // keys, then parsed back to a number.
            AV55TNUC002.gxTpr_Usrtpologin = (short)(NumberUtil.Val( cmbavCtlusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0))), "."));
         }
         if ( cmbavCtlusrativo.ItemCount > 0 )
         {
            // The status flag goes through its text form, as produced by BoolToStr, because the
            // status combo's item keys are those texts.
            AV55TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cmbavCtlusrativo.getValidValue(StringUtil.BoolToStr( AV55TNUC002.gxTpr_Usrativo)));
         }
         if ( cmbavCtlusrtipo.ItemCount > 0 )
         {
            AV55TNUC002.gxTpr_Usrtipo = cmbavCtlusrtipo.getValidValue(AV55TNUC002.gxTpr_Usrtipo);
         }
         // The old-type value is also pushed back to the client after the check.
         if ( cmbavOldusrtipo.ItemCount > 0 )
         {
            AV75OldUsrTipo = cmbavOldusrtipo.getValidValue(AV75OldUsrTipo);
            AssignAttri("", false, "AV75OldUsrTipo", AV75OldUsrTipo);
         }
      }

      /// <summary>
      /// Refresh pass: RFBD2 runs the refresh and load events and writes the markup; in full-Ajax
      /// mode the footer hashes step runs afterward.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFBD2( ) ;
         /*  Sending Event outputs  */
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description and hides the old-type combo and the old partner key
      /// edit, which carry the loaded values for comparison at save time.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV111Pgmdesc = "Datos del usuario";
         AV108Pgmname = "PELNORA098";
         cmbavOldusrtipo.Visible = 0;
         AssignProp("", false, cmbavOldusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOldusrtipo.Visible), 5, 0), true);
         edtavOldusrchaveparceiro_Visible = 0;
         AssignProp("", false, edtavOldusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrchaveparceiro_Visible), 5, 0), true);
      }

      /// <summary>
      /// Refresh sequence. The refresh event E12BD2 runs first. Combo values are then re-checked
      /// against their items, because S132 may have removed or re-added the Google item. The load
      /// event and the markup follow only if no redirect is pending and no handler has finished the
      /// page with nUserReturn 1, as a successful save does.
      /// </summary>
      protected void RFBD2( )
      {
         /* Execute user event: REFRESH */
         E12BD2 ();
         // gxdyncontrolsrefreshing is true only while the combo values are re-checked.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E17BD2 ();
            WBBD0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesBD2( )
      {
      }

      /// <summary>
      /// Runs before the start event on every request. It sets the program name used for the
      /// permission check in E11BD2, hides the old-value controls and re-checks the combo values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV111Pgmdesc = "Datos del usuario";
         AV108Pgmname = "PELNORA098";
         cmbavOldusrtipo.Visible = 0;
         AssignProp("", false, cmbavOldusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOldusrtipo.Visible), 5, 0), true);
         edtavOldusrchaveparceiro_Visible = 0;
         AssignProp("", false, edtavOldusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrchaveparceiro_Visible), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start stage. before_start_formulas must precede E11BD2, which needs AV108Pgmname for the
      /// permission call, and wbGlbDoneStart is 0 only while E11BD2 runs. On a POST, the start
      /// routine has just rebuilt defaults and stored data, and the posted values are then laid
      /// over them; a GET keeps what E11BD2 produced.
      /// </summary>
      protected void STRUPBD0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Start event */
         context.wbGlbDoneStart = 0;
         E11BD2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0) )
         {
            /* Read saved values. */
            AV79UsrTipo = AV55TNUC002.gxTpr_Usrtipo;
            // With the line above, this copies the type and partner key that E11BD2 just set,
            // before the hidden SDT and the posted fields overwrite them. The restore a few lines
            // down uses these copies.
            AV78UsrChaveParceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
            ajax_req_read_hidden_sdt(cgiGet( "Tnuc002"), AV55TNUC002);
            // On post the user record is read back from the hidden SDT first, and the visible
            // fields then overwrite its members, except the type and partner key of a user who
            // is not an administrator: those stay as the start routine set them.
            cmbavCtlusrtpologin.CurrentValue = cgiGet( cmbavCtlusrtpologin_Internalname);
            // The posted login type is parsed with "." as the decimal separator, matching the "1"
            // and "2" item keys.
            AV55TNUC002.gxTpr_Usrtpologin = (short)(NumberUtil.Val( cgiGet( cmbavCtlusrtpologin_Internalname), "."));
            // The name is upper-cased on the server as well, matching the client-side toUpperCase
            // on the name edit and its "@!" picture.
            AV55TNUC002.gxTpr_Usrnome = StringUtil.Upper( cgiGet( edtavCtlusrnome_Internalname));
            AV55TNUC002.gxTpr_Usremail = cgiGet( edtavCtlusremail_Internalname);
            // The password and its confirmation are page variables, not members of the user
            // record. E14BD2 validates them before S162 passes them to the save calls.
            AV60UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV60UsrSenha", AV60UsrSenha);
            AV72ConfirmacaoUsrSenha = cgiGet( edtavConfirmacaousrsenha_Internalname);
            AssignAttri("", false, "AV72ConfirmacaoUsrSenha", AV72ConfirmacaoUsrSenha);
            cmbavCtlusrativo.CurrentValue = cgiGet( cmbavCtlusrativo_Internalname);
            AV55TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cgiGet( cmbavCtlusrativo_Internalname));
            cmbavCtlusrtipo.CurrentValue = cgiGet( cmbavCtlusrtipo_Internalname);
            AV55TNUC002.gxTpr_Usrtipo = cgiGet( cmbavCtlusrtipo_Internalname);
            AV55TNUC002.gxTpr_Usrchaveparceiro = cgiGet( edtavCtlusrchaveparceiro_Internalname);
            if ( StringUtil.StrCmp(AV62VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
            {
               AV55TNUC002.gxTpr_Usrtipo = AV79UsrTipo;
               AV55TNUC002.gxTpr_Usrchaveparceiro = AV78UsrChaveParceiro;
            }
            cmbavOldusrtipo.CurrentValue = cgiGet( cmbavOldusrtipo_Internalname);
            // The old type and old partner key come back from their hidden controls; S162 compares
            // them with the edited values to decide what to send and whether to call pnuc396.
            AV75OldUsrTipo = cgiGet( cmbavOldusrtipo_Internalname);
            AssignAttri("", false, "AV75OldUsrTipo", AV75OldUsrTipo);
            AV76OldUsrChaveParceiro = cgiGet( edtavOldusrchaveparceiro_Internalname);
            AssignAttri("", false, "AV76OldUsrChaveParceiro", AV76OldUsrChaveParceiro);
            // Photo path values come back from their hidden edits: AV88 holds the current photo
            // and AV92 the one loaded with the record, and S162 compares the two.
            AV87UsrSSORetratoImage = cgiGet( imgavUsrssoretratoimage_Internalname);
            AV88UsrSSORetrato = cgiGet( edtavUsrssoretrato_Internalname);
            AssignAttri("", false, "AV88UsrSSORetrato", AV88UsrSSORetrato);
            AV92OldUsrSSORetrato = cgiGet( edtavOldusrssoretrato_Internalname);
            AssignAttri("", false, "AV92OldUsrSSORetrato", AV92OldUsrSSORetrato);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: START */
         E11BD2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run on every request before posted values are read. It checks the consult
      /// permission, loads the session user's globals, sets which controls that user may see and
      /// prepares mode-specific state. It then reads the company and web parameters, stores the
      /// breadcrumb, loads the record for update or delete, applies pending Google data and finally
      /// loads the single sign-on settings. S112 and S122 may end it early through returnInSub.
      /// </summary>
      protected void E11BD2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Appends the button stylesheet link to the raw header HTML written by
         // RenderHtmlOpenForm.
         Form.Headerrawhtml = Form.Headerrawhtml + "<link rel='stylesheet' type='text/css' media='screen' href='Resources/gbutton/wgbutton.css'>";
         // The two photo path edits carry values between requests but are kept hidden.
         edtavUsrssoretrato_Visible = 0;
         AssignProp("", false, edtavUsrssoretrato_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrssoretrato_Visible), 5, 0), true);
         edtavOldusrssoretrato_Visible = 0;
         AssignProp("", false, edtavOldusrssoretrato_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrssoretrato_Visible), 5, 0), true);
         // These receive the three other rights from pnuc002; only the consult right is tested in
         // this routine.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // pnuc002 reports the access rights for this program. When the consult right is 0, the
         // user is sent to pelnora004 with this program's name instead of seeing the page.
         new GeneXus.Programs.pnuc002(context ).execute(  AV108Pgmname, out  AV37ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( 0 == AV37ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV108Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // The routine does not stop after CallWebObject; the remaining steps still run in this
            // request.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and AV62VariaveisGlobais by reference. The Usrtipo it holds
         // afterward decides whether the session user is an administrator ("A").
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV62VariaveisGlobais) ;
         // An administrator sees the user type and partner key and may set them. For anyone else
         // both controls are hidden, the record's type is forced to "N" and its partner key is
         // copied from the session user's own globals; STRUPBD0 puts these two values back after
         // each post for such users.
         if ( StringUtil.StrCmp(AV62VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            lblTbtipousuario_Visible = 1;
            AssignProp("", false, lblTbtipousuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtipousuario_Visible), 5, 0), true);
            cmbavCtlusrtipo.Visible = 1;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Visible), 5, 0), true);
            lblTbchaveparceiro_Visible = 1;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 1;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         else
         {
            lblTbtipousuario_Visible = 0;
            AssignProp("", false, lblTbtipousuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbtipousuario_Visible), 5, 0), true);
            cmbavCtlusrtipo.Visible = 0;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Visible), 5, 0), true);
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
            AV55TNUC002.gxTpr_Usrtipo = "N";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrchaveparceiro = AV62VariaveisGlobais.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
         }
         // The help icons carry their tooltip text as HTML in the label captions.
         lblTxtajudausremail_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">El e-mail informado deberá ser usado para hacer login desde el sistema. Campo obligatorio.</span></i>";
         AssignProp("", false, lblTxtajudausremail_Internalname, "Caption", lblTxtajudausremail_Caption, true);
         lblTxtajudausrsenha_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Su contraseña no se muestra por razones de seguridad, sólo se introduce una contraseña si desea cambiar la contraseña actual.</span></i>";
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Caption", lblTxtajudausrsenha_Caption, true);
         // Delete mode appends the confirmation message (pnuc037, level 4) to any existing message
         // text. It then disables the e-mail, name, status, type and partner key inputs and hides
         // and disables the password edit.
         if ( StringUtil.StrCmp(AV35Modo, "DLT") == 0 )
         {
            GXt_char4 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Confirme la eliminación del registro",  4,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            edtavCtlusremail_Enabled = 0;
            AssignProp("", false, edtavCtlusremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusremail_Enabled), 5, 0), true);
            lblTextblockusrsenha_Visible = 0;
            AssignProp("", false, lblTextblockusrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha_Visible), 5, 0), true);
            edtavUsrsenha_Visible = 0;
            AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
            edtavUsrsenha_Enabled = 0;
            AssignProp("", false, edtavUsrsenha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Enabled), 5, 0), true);
            edtavCtlusrnome_Enabled = 0;
            AssignProp("", false, edtavCtlusrnome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusrnome_Enabled), 5, 0), true);
            cmbavCtlusrativo.Enabled = 0;
            AssignProp("", false, cmbavCtlusrativo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlusrativo.Enabled), 5, 0), true);
            cmbavCtlusrtipo.Enabled = 0;
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlusrtipo.Enabled), 5, 0), true);
            edtavCtlusrchaveparceiro_Enabled = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Enabled), 5, 0), true);
         }
         /* Using cursor H00BD2 */
         pr_default.execute(0, new Object[] {AV20EmpCodigo});
         // Reads at most one row of cursor 0 for the company code: the loop stops on status 101 or
         // at the break after the first row. If no row comes back, AV23EmpRuc keeps its previous
         // value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = H00BD2_A1EmpCodigo[0];
            A156EmpRuc = H00BD2_A156EmpRuc[0];
            AV23EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each cursor is closed right after its single-row read so it can be executed again on a
         // later request.
         pr_default.close(0);
         /* Using cursor H00BD3 */
         pr_default.execute(1);
         // Cursor 1 gives the web type parameter from its first row; with no row, AV40ParWebTipo
         // keeps the default 1 from initialize. The value is later passed to the delete call in
         // S162 and echoed with its signed hash.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A994ParWebTipo = H00BD3_A994ParWebTipo[0];
            AV40ParWebTipo = A994ParWebTipo;
            AssignAttri("", false, "AV40ParWebTipo", StringUtil.Str( (decimal)(AV40ParWebTipo), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARWEBTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV40ParWebTipo), "9"), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Builds the breadcrumb (this page, the user list pelnora057 and the control panel
         // pelnora020) and stores it in the session as XML under "Bread".
         AV42SDTBRead.gxTpr_Nometelaatual = AV111Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", (object)(AV42SDTBRead));
         AV42SDTBRead.gxTpr_Nometelaanterior2 = "Usuarios del Sistema";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", (object)(AV42SDTBRead));
         AV42SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora057.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", (object)(AV42SDTBRead));
         AV42SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", (object)(AV42SDTBRead));
         AV42SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV42SDTBRead", (object)(AV42SDTBRead));
         AV65WebSession.Set("Bread", AV42SDTBRead.ToXml(false, true, "", ""));
         // Update and delete work on the stored record, which is loaded by the user code
         // parameter. The stored password is reduced to a flag, "S" when one exists and ""
         // otherwise, and the record's password member is emptied so it does not travel in the
         // hidden SDT.
         if ( ( StringUtil.StrCmp(AV35Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV35Modo, "DLT") == 0 ) )
         {
            AV55TNUC002.Load(AV59pUsrCodigo);
            AV101OldUsrSenha = (String.IsNullOrEmpty(StringUtil.RTrim( AV55TNUC002.gxTpr_Usrsenha)) ? "" : "S");
            AV55TNUC002.gxTpr_Usrsenha = "";
            AssignAttri("", false, "AV101OldUsrSenha", AV101OldUsrSenha);
            GxWebStd.gx_hidden_field( context, "gxhash_vOLDUSRSENHA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101OldUsrSenha, "")), context));
            // Finds the profile for the current company by walking the record's companies
            // (1-based) until the company code matches. For entries with codes 3 and 8 and
            // AV20EmpCodigo 8, the second entry's PerCodigo is taken. With no match, AV41PerCodigo
            // keeps its prior value.
            AV27i = 0;
            AV112GXV7 = 1;
            while ( AV112GXV7 <= AV55TNUC002.gxTpr_Empresas.Count )
            {
               AV22Empresa = ((SdtTNUC002_Empresas)AV55TNUC002.gxTpr_Empresas.Item(AV112GXV7));
               AV27i = (short)(AV27i+1);
               if ( AV22Empresa.gxTpr_Empcodigo == AV20EmpCodigo )
               {
                  AV41PerCodigo = AV22Empresa.gxTpr_Percodigo;
                  AssignAttri("", false, "AV41PerCodigo", StringUtil.LTrimStr( (decimal)(AV41PerCodigo), 10, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPERCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41PerCodigo), "ZZZZZZZZZ9"), context));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV112GXV7 = (int)(AV112GXV7+1);
            }
            // In delete mode the save button is relabelled, but it still posts the same ENTER
            // event.
            if ( StringUtil.StrCmp(AV35Modo, "DLT") == 0 )
            {
               bttBtn_enter_Caption = "Eliminar";
               AssignProp("", false, bttBtn_enter_Internalname, "Caption", bttBtn_enter_Caption, true);
            }
            // A record already marked for web removal gets the pending-synchronization notice
            // (level 2), which replaces any message set above, including the delete confirmation.
            if ( AV55TNUC002.gxTpr_Usrwebeliminar )
            {
               GXt_char4 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "Este usuario fue eliminado y está en espera del proceso de sincronización para su remoción efectiva.",  2,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The loaded type, partner key and photo are kept as "old" values for change detection
            // in S162.
            AV75OldUsrTipo = AV55TNUC002.gxTpr_Usrtipo;
            AssignAttri("", false, "AV75OldUsrTipo", AV75OldUsrTipo);
            AV76OldUsrChaveParceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
            AssignAttri("", false, "AV76OldUsrChaveParceiro", AV76OldUsrChaveParceiro);
            AV88UsrSSORetrato = AV55TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV88UsrSSORetrato", AV88UsrSSORetrato);
            AV92OldUsrSSORetrato = AV55TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV92OldUsrSSORetrato", AV92OldUsrSSORetrato);
         }
         else
         {
            // A new user starts active.
            AV55TNUC002.gxTpr_Usrativo = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
         }
         // S112 runs after the record is loaded, so Google data waiting in the session overrides
         // the loaded fields.
         S112 ();
         if (returnInSub) return;
         // With a photo path, the image control shows that path, and AV113 is filled with its URL
         // form for the markup's fallback. Without a path, the image is hidden.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88UsrSSORetrato)) )
         {
            AV87UsrSSORetratoImage = AV88UsrSSORetrato;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV87UsrSSORetratoImage)) ? AV113Usrssoretratoimage_GXI : context.convertURL( context.PathToRelativeUrl( AV87UsrSSORetratoImage))), true);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "SrcSet", context.GetImageSrcSet( AV87UsrSSORetratoImage), true);
            AV113Usrssoretratoimage_GXI = GXDbFile.PathToUrl( AV88UsrSSORetrato, context);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV87UsrSSORetratoImage)) ? AV113Usrssoretratoimage_GXI : context.convertURL( context.PathToRelativeUrl( AV87UsrSSORetratoImage))), true);
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "SrcSet", context.GetImageSrcSet( AV87UsrSSORetratoImage), true);
         }
         else
         {
            imgavUsrssoretratoimage_Visible = 0;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         // Loading the sign-on settings comes last because S122 ends with S132, which may change
         // the login type the previous steps set.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Consumes Google registration data left in the session under "DadosCadastroGoogle", the key
      /// E15BD2 writes before navigating away. The key is removed at once, so the data is applied
      /// on one start only.
      /// </summary>
      protected void S112( )
      {
         /* 'DADOSDOGOOGLE' Routine */
         returnInSub = false;
         AV90SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV90SDTCadastroGoogle.FromJSonString( AV65WebSession.Get("DadosCadastroGoogle"), null);
         AV65WebSession.Remove("DadosCadastroGoogle");
         // Only data with a non-blank e-mail is applied. It sets login type 2, takes the name,
         // e-mail, photo, status, type and partner key from the session data, and then S152 shows
         // the controls for that login type.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV90SDTCadastroGoogle.gxTpr_Email))) )
         {
            AV55TNUC002.gxTpr_Usrtpologin = 2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usremail = AV90SDTCadastroGoogle.gxTpr_Email;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrnome = AV90SDTCadastroGoogle.gxTpr_Nome;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrssoretrato = AV90SDTCadastroGoogle.gxTpr_Retrato;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrativo = AV90SDTCadastroGoogle.gxTpr_Usrativo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrtipo = AV90SDTCadastroGoogle.gxTpr_Usrtipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV55TNUC002.gxTpr_Usrchaveparceiro = AV90SDTCadastroGoogle.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            AV88UsrSSORetrato = AV55TNUC002.gxTpr_Usrssoretrato;
            AssignAttri("", false, "AV88UsrSSORetrato", AV88UsrSSORetrato);
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh routine, run before each render. pnuc038 returns pending message HTML, which is
      /// shown only when non-blank so an earlier message is not cleared. An administrator record is
      /// not required to have a partner key, so its label and edit are hidden.
      /// </summary>
      protected void E12BD2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         GXt_char4 = AV11auxHTML;
         new GeneXus.Programs.pnuc038(context ).execute(  "", out  GXt_char4) ;
         AV11auxHTML = GXt_char4;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11auxHTML)) )
         {
            lblTxtmensagem_Caption = AV11auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         if ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") == 0 )
         {
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         // S132 recomputes the login options; the combo's current value and item list are then
         // pushed to the client because S132 may have changed both.
         S132 ();
         if (returnInSub) return;
         cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0));
         AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Values", (String)(cmbavCtlusrtpologin.ToJavascriptSource()), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
      }

      /// <summary>
      /// Runs when the type combo is clicked. The partner key is shown only when the session user
      /// is an administrator and the edited record is not; in every other case it is hidden.
      /// </summary>
      protected void E13BD2( )
      {
         /* Ctlusrtipo_Click Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV62VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
         {
            lblTbchaveparceiro_Visible = 1;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 1;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         else
         {
            lblTbchaveparceiro_Visible = 0;
            AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
            edtavCtlusrchaveparceiro_Visible = 0;
            AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
         }
         // Under users setting 2, S132 offers Google login only to type "A" records, so a
         // non-administrator record is moved to login type 1 here; S132 below then removes the
         // Google item.
         if ( ( AV86ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
         {
            AV55TNUC002.gxTpr_Usrtpologin = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
         }
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
         cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0));
         AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Values", (String)(cmbavCtlusrtpologin.ToJavascriptSource()), true);
      }

      public void GXEnter( )
      {
         /* Execute user event: ENTER */
         E14BD2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine. It validates into AV25ErrorDsc, joining each message to the previous one
      /// with "&lt;br&gt;", then either shows the errors or saves. Login type 2 (Google) skips
      /// every password rule.
      /// </summary>
      protected void E14BD2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // Both password fields empty: a new user must get a password, an existing user only when
         // none is stored (AV101OldUsrSenha empty), and delete mode requires nothing. For example,
         // an update of a user with a stored password and both fields empty passes, and S162 sends
         // an empty new password.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60UsrSenha)) && String.IsNullOrEmpty(StringUtil.RTrim( AV72ConfirmacaoUsrSenha)) && ( AV55TNUC002.gxTpr_Usrtpologin != 2 ) )
         {
            if ( StringUtil.StrCmp(AV35Modo, "INS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
               {
                  AV25ErrorDsc += "<br>";
                  AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
               }
               AV25ErrorDsc += "¡Contraseña es obligatorio!";
               AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
            }
            if ( StringUtil.StrCmp(AV35Modo, "UPD") == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV101OldUsrSenha)) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                  {
                     AV25ErrorDsc += "<br>";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
                  AV25ErrorDsc += "¡Contraseña es obligatorio!";
                  AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
               }
            }
         }
         else
         {
            // Only one field filled gives the fill-both error. Both filled but different gives the
            // mismatch error, which is tested only when the fill-both rule passed.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV60UsrSenha)) && ( AV55TNUC002.gxTpr_Usrtpologin != 2 ) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV72ConfirmacaoUsrSenha)) && ( AV55TNUC002.gxTpr_Usrtpologin != 2 ) ) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
               {
                  AV25ErrorDsc += "<br>";
                  AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
               }
               AV25ErrorDsc += "Los dos campos de contraseña deben ser llenados";
               AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV60UsrSenha, AV72ConfirmacaoUsrSenha) != 0 ) && ( AV55TNUC002.gxTpr_Usrtpologin != 2 ) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                  {
                     AV25ErrorDsc += "<br>";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
                  AV25ErrorDsc += "Contraseñas informadas no son iguales";
                  AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
               }
            }
         }
         // Any record that is not an administrator needs a partner key.
         if ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") != 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55TNUC002.gxTpr_Usrchaveparceiro)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
               {
                  AV25ErrorDsc += "<br>";
                  AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
               }
               AV25ErrorDsc += "¡Clave del Socio es obligatorio!";
               AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
            }
         }
         // Google login records must also pass the allowed and blocked domain lists in S142.
         if ( AV55TNUC002.gxTpr_Usrtpologin == 2 )
         {
            S142 ();
            if (returnInSub) return;
         }
         // Errors are shown as a level-3 message that replaces the current one, and S152
         // re-applies the login-type controls; nothing is saved.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
         {
            GXt_char4 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  AV25ErrorDsc,  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            S152 ();
            if (returnInSub) return;
         }
         else
         {
            // S162 sets AV25ErrorDsc from the save call's output. Only when it is still empty does
            // the page finish with nUserReturn 1, which makes RFBD2 skip rendering, and
            // returnInSub stops the caller.
            S162 ();
            if (returnInSub) return;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Save routine, dispatched by mode. Insert, update and delete call pnuc615 entry points.
      /// Insert and update report problems through AV25ErrorDsc; delete reports through
      /// AV30isExcluido instead.
      /// </summary>
      protected void S162( )
      {
         /* 'GRAVAR' Routine */
         returnInSub = false;
         // The e-mail "SOPORTE" (after trimming) or a blank e-mail is saved as an empty e-mail;
         // for example " SOPORTE " becomes "".
         if ( ( StringUtil.StrCmp(StringUtil.Trim( AV55TNUC002.gxTpr_Usremail), "SOPORTE") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV55TNUC002.gxTpr_Usremail)) )
         {
            AV82UsrEmail = "";
         }
         else
         {
            AV82UsrEmail = AV55TNUC002.gxTpr_Usremail;
         }
         if ( StringUtil.StrCmp(AV35Modo, "INS") == 0 )
         {
            AV78UsrChaveParceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
            AV79UsrTipo = AV55TNUC002.gxTpr_Usrtipo;
            // UsrCodigo starts at 0 and is passed by reference to the insert call. The code it
            // holds afterward is used for the photo and for the redirect to pelnora096.
            AV58UsrCodigo = 0;
            AssignAttri("", false, "AV58UsrCodigo", StringUtil.LTrimStr( (decimal)(AV58UsrCodigo), 10, 0));
            new GeneXus.Programs.pnuc615(context ).gxep_incluirusuario(  AV20EmpCodigo, ref  AV58UsrCodigo,  AV82UsrEmail,  AV60UsrSenha,  AV55TNUC002.gxTpr_Usrnome,  AV78UsrChaveParceiro,  AV79UsrTipo,  AV55TNUC002.gxTpr_Usrativo,  AV41PerCodigo,  AV55TNUC002.gxTpr_Usrtpologin, out  AV25ErrorDsc) ;
            AssignAttri("", false, "AV58UsrCodigo", StringUtil.LTrimStr( (decimal)(AV58UsrCodigo), 10, 0));
            // A photo is stored for the new user only when a path is present.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV88UsrSSORetrato))) )
            {
               new GeneXus.Programs.pnuc615(context ).gxep_atualizarusuariofoto(  AV58UsrCodigo,  AV88UsrSSORetrato) ;
            }
         }
         else if ( StringUtil.StrCmp(AV35Modo, "UPD") == 0 )
         {
            // Update sends only changed values. A type change sends the new type and the partner
            // key. Otherwise the type is sent empty, and the partner key is sent only if it
            // changed. For example, old "P"/"K1" edited to "P"/"K2" sends type "" and key "K2"; no
            // change at all sends both empty.
            if ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, AV75OldUsrTipo) != 0 )
            {
               AV79UsrTipo = AV55TNUC002.gxTpr_Usrtipo;
               AV78UsrChaveParceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
            }
            else
            {
               AV79UsrTipo = "";
               if ( StringUtil.StrCmp(AV76OldUsrChaveParceiro, AV55TNUC002.gxTpr_Usrchaveparceiro) != 0 )
               {
                  AV78UsrChaveParceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
               }
               else
               {
                  AV78UsrChaveParceiro = "";
               }
            }
            AV58UsrCodigo = AV59pUsrCodigo;
            AssignAttri("", false, "AV58UsrCodigo", StringUtil.LTrimStr( (decimal)(AV58UsrCodigo), 10, 0));
            // Every update from this page passes an empty GUID, an empty current password and a
            // false flag.
            AV83GUID = Guid.Empty;
            AV84UsrSenhaAtual = "";
            new GeneXus.Programs.pnuc615(context ).gxep_editarusuario(  AV20EmpCodigo,  AV58UsrCodigo,  AV83GUID,  AV82UsrEmail,  AV84UsrSenhaAtual,  AV60UsrSenha,  AV55TNUC002.gxTpr_Usrnome,  AV78UsrChaveParceiro,  AV79UsrTipo,  AV55TNUC002.gxTpr_Usrativo,  AV41PerCodigo,  false,  AV55TNUC002.gxTpr_Usrtpologin, out  AV25ErrorDsc) ;
            // The photo is rewritten only when a path is present and, after trimming, differs from
            // the one loaded with the record.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV88UsrSSORetrato))) && ( StringUtil.StrCmp(StringUtil.Trim( AV92OldUsrSSORetrato), StringUtil.Trim( AV88UsrSSORetrato)) != 0 ) )
            {
               new GeneXus.Programs.pnuc615(context ).gxep_atualizarusuariofoto(  AV58UsrCodigo,  AV88UsrSSORetrato) ;
            }
         }
         else if ( StringUtil.StrCmp(AV35Modo, "DLT") == 0 )
         {
            AV58UsrCodigo = AV59pUsrCodigo;
            AssignAttri("", false, "AV58UsrCodigo", StringUtil.LTrimStr( (decimal)(AV58UsrCodigo), 10, 0));
            // Delete passes the web type parameter and the record's web code. AV30isExcluido tells
            // whether removal happened now or was scheduled, and the matching text is left in the
            // session under Msg_Retorno_Sucesso or Msg_Retorno_Info.
            new GeneXus.Programs.pnuc615(context ).gxep_excluirusuario(  AV20EmpCodigo,  AV58UsrCodigo,  AV40ParWebTipo,  AV55TNUC002.gxTpr_Usrwebcodigo, out  AV30isExcluido) ;
            if ( AV30isExcluido )
            {
               AV65WebSession.Set("Msg_Retorno_Sucesso", "¡Usuario eliminado con sucesso!");
            }
            else
            {
               AV65WebSession.Set("Msg_Retorno_Info", "¡Usuario agendado para eliminación! El usuario será eliminado cuando ocurra el proceso de sincronización con DorraVia Web.");
            }
            // Delete finishes the page here in every case: nUserReturn 1 and returnInSub true stop
            // S162 and E14BD2, so none of the messages or redirects below apply.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Insert and update clear the message area before showing the outcome.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
         {
            GXt_char4 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "¡Usuario guardado correctamente!",  1,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            // After a successful update, pnuc396 runs when a type "N" user changed type, or when a
            // non-administrator record got a new partner key. For example, "N" to "P" calls it,
            // "P" with key K1 changed to K2 calls it, and "P" to "A" does not.
            if ( StringUtil.StrCmp(AV35Modo, "UPD") == 0 )
            {
               if ( ( StringUtil.StrCmp(AV75OldUsrTipo, "N") == 0 ) && ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, AV75OldUsrTipo) != 0 ) )
               {
                  new GeneXus.Programs.pnuc396(context ).execute(  AV58UsrCodigo) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") != 0 )
                  {
                     if ( StringUtil.StrCmp(AV76OldUsrChaveParceiro, AV55TNUC002.gxTpr_Usrchaveparceiro) != 0 )
                     {
                        new GeneXus.Programs.pnuc396(context ).execute(  AV58UsrCodigo) ;
                     }
                  }
               }
            }
            // The save button is disabled once the save has succeeded.
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
            // New or saved type "N" users continue to pelnora096 with their code; other types return
            // to the user list.
            if ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "N") == 0 )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora096.aspx"+UrlEncode(StringUtil.LTrimStr(AV58UsrCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV108Pgmname));
               CallWebObject(formatLink("pelnora096.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               CallWebObject(formatLink("pelnora057.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            GXt_char4 = "";
            // A save error is appended to the now empty message area with AV81auxDetalhes as
            // details, and S152 re-applies the login-type controls.
            new GeneXus.Programs.pnuc037(context ).execute(  AV25ErrorDsc,  3,  AV81auxDetalhes, out  GXt_char4) ;
            lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Loads the single sign-on settings from the first row of cursor 2, echoing each with a
      /// signed hash. With no row, the defaults from initialize stay: sign-on "N", users setting 1
      /// and no domain lists, so S132 below removes the Google option. The routine ends with S132.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGAPARWEB' Routine */
         returnInSub = false;
         /* Using cursor H00BD4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2321ParSsoGoogle = H00BD4_A2321ParSsoGoogle[0];
            n2321ParSsoGoogle = H00BD4_n2321ParSsoGoogle[0];
            A2322ParSsoGoogleUsuarios = H00BD4_A2322ParSsoGoogleUsuarios[0];
            n2322ParSsoGoogleUsuarios = H00BD4_n2322ParSsoGoogleUsuarios[0];
            A2323ParSsoGoogleDominios = H00BD4_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = H00BD4_n2323ParSsoGoogleDominios[0];
            A2324ParSsoGoogleDominiosBloqueados = H00BD4_A2324ParSsoGoogleDominiosBloqueados[0];
            n2324ParSsoGoogleDominiosBloqueados = H00BD4_n2324ParSsoGoogleDominiosBloqueados[0];
            // The null indicators read alongside each column are not consulted; a null column
            // leaves whatever value the cursor buffer holds.
            AV85ParSsoGoogle = A2321ParSsoGoogle;
            AssignAttri("", false, "AV85ParSsoGoogle", AV85ParSsoGoogle);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV85ParSsoGoogle, "")), context));
            AV86ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios;
            AssignAttri("", false, "AV86ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(AV86ParSsoGoogleUsuarios), 2, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEUSUARIOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV86ParSsoGoogleUsuarios), "Z9"), context));
            AV94ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
            AssignAttri("", false, "AV94ParSsoGoogleDominios", AV94ParSsoGoogleDominios);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94ParSsoGoogleDominios, "")), context));
            AV99ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
            AssignAttri("", false, "AV99ParSsoGoogleDominiosBloqueados", AV99ParSsoGoogleDominiosBloqueados);
            GxWebStd.gx_hidden_field( context, "gxhash_vPARSSOGOOGLEDOMINIOSBLOQUEADOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99ParSsoGoogleDominiosBloqueados, "")), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Decides whether Google login is offered. Sign-on not "S": the Google item is removed,
      /// login type set to 1 and the label hidden. Sign-on "S" with users setting 1, or setting 2
      /// for a non-administrator record: the same result. Setting 2 for an administrator record:
      /// item "2" is added back and the label shown, with the login type kept. Any other setting
      /// leaves the combo and login type as they are. S152 then adjusts the password and photo
      /// controls.
      /// </summary>
      protected void S132( )
      {
         /* 'SETCONTROLESGOOGLE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV85ParSsoGoogle, "S") == 0 )
         {
            if ( AV86ParSsoGoogleUsuarios == 1 )
            {
               cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
               AV55TNUC002.gxTpr_Usrtpologin = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
               lblTxbgoogle_Visible = 0;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
            else if ( ( AV86ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
            {
               cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
               AV55TNUC002.gxTpr_Usrtpologin = 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
               lblTxbgoogle_Visible = 0;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
            else if ( ( AV86ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV55TNUC002.gxTpr_Usrtipo, "A") == 0 ) )
            {
               cmbavCtlusrtpologin.addItem(StringUtil.Str( (decimal)(2), 1, 0), gxdomaintipologin.getDescription(context,(short)2), 2);
               lblTxbgoogle_Visible = 1;
               AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
            }
         }
         else
         {
            cmbavCtlusrtpologin.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
            AV55TNUC002.gxTpr_Usrtpologin = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            lblTxbgoogle_Visible = 0;
            AssignProp("", false, lblTxbgoogle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbgoogle_Visible), 5, 0), true);
         }
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Shows the password and confirmation rows by clearing the class on their four cells and
      /// making their labels, help icon and edits visible.
      /// </summary>
      protected void S172( )
      {
         /* 'MOSTRACAMPOSSENHA' Routine */
         returnInSub = false;
         cellCellsenha1_Class = "";
         AssignProp("", false, cellCellsenha1_Internalname, "Class", cellCellsenha1_Class, true);
         cellCellsenha2_Class = "";
         AssignProp("", false, cellCellsenha2_Internalname, "Class", cellCellsenha2_Class, true);
         cellCellconfirmasenha1_Class = "";
         AssignProp("", false, cellCellconfirmasenha1_Internalname, "Class", cellCellconfirmasenha1_Class, true);
         cellCellconfirmasenha2_Class = "";
         AssignProp("", false, cellCellconfirmasenha2_Internalname, "Class", cellCellconfirmasenha2_Class, true);
         lblTextblockusrsenha_Visible = 1;
         AssignProp("", false, lblTextblockusrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha_Visible), 5, 0), true);
         edtavUsrsenha_Visible = 1;
         AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
         lblTxtajudausrsenha_Visible = 1;
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudausrsenha_Visible), 5, 0), true);
         lblTextblockusrsenha3_Visible = 1;
         AssignProp("", false, lblTextblockusrsenha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha3_Visible), 5, 0), true);
         edtavConfirmacaousrsenha_Visible = 1;
         AssignProp("", false, edtavConfirmacaousrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavConfirmacaousrsenha_Visible), 5, 0), true);
      }

      /// <summary>
      /// Hides the password rows with the gx-invisible class and empties both password values, so a
      /// Google login record carries no password into E14BD2 or the save calls.
      /// </summary>
      protected void S182( )
      {
         /* 'TIRACAMPOSSENHA' Routine */
         returnInSub = false;
         cellCellsenha1_Class = "gx-invisible";
         AssignProp("", false, cellCellsenha1_Internalname, "Class", cellCellsenha1_Class, true);
         cellCellsenha2_Class = "gx-invisible";
         AssignProp("", false, cellCellsenha2_Internalname, "Class", cellCellsenha2_Class, true);
         cellCellconfirmasenha1_Class = "gx-invisible";
         AssignProp("", false, cellCellconfirmasenha1_Internalname, "Class", cellCellconfirmasenha1_Class, true);
         cellCellconfirmasenha2_Class = "gx-invisible";
         AssignProp("", false, cellCellconfirmasenha2_Internalname, "Class", cellCellconfirmasenha2_Class, true);
         AV60UsrSenha = "";
         AssignAttri("", false, "AV60UsrSenha", AV60UsrSenha);
         lblTextblockusrsenha_Visible = 0;
         AssignProp("", false, lblTextblockusrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha_Visible), 5, 0), true);
         edtavUsrsenha_Visible = 0;
         AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
         lblTxtajudausrsenha_Visible = 0;
         AssignProp("", false, lblTxtajudausrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudausrsenha_Visible), 5, 0), true);
         AV72ConfirmacaoUsrSenha = "";
         AssignAttri("", false, "AV72ConfirmacaoUsrSenha", AV72ConfirmacaoUsrSenha);
         lblTextblockusrsenha3_Visible = 0;
         AssignProp("", false, lblTextblockusrsenha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockusrsenha3_Visible), 5, 0), true);
         edtavConfirmacaousrsenha_Visible = 0;
         AssignProp("", false, edtavConfirmacaousrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavConfirmacaousrsenha_Visible), 5, 0), true);
      }

      /// <summary>
      /// Applies the login type: 1 shows the password fields and hides the photo, 2 hides and
      /// clears the password fields and shows the photo, and any other value changes neither. S192
      /// follows in all cases to set the Google button.
      /// </summary>
      protected void S152( )
      {
         /* 'SETCONTROLESPORTIPOLOG' Routine */
         returnInSub = false;
         if ( AV55TNUC002.gxTpr_Usrtpologin == 1 )
         {
            S172 ();
            if (returnInSub) return;
            imgavUsrssoretratoimage_Visible = 0;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         else if ( AV55TNUC002.gxTpr_Usrtpologin == 2 )
         {
            S182 ();
            if (returnInSub) return;
            imgavUsrssoretratoimage_Visible = 1;
            AssignProp("", false, imgavUsrssoretratoimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavUsrssoretratoimage_Visible), 5, 0), true);
         }
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the Google button caption from the login type, builds its HTML with S202 and places
      /// it in the Google label; for other login types the label is emptied. The caption must be
      /// set before S202, which embeds it.
      /// </summary>
      protected void S192( )
      {
         /* 'SETSECTIONGOOGLE' Routine */
         returnInSub = false;
         if ( AV55TNUC002.gxTpr_Usrtpologin == 1 )
         {
            AV93descbt = "Usar login del Google";
            AssignAttri("", false, "AV93descbt", AV93descbt);
            S202 ();
            if (returnInSub) return;
            lblTxbgoogle_Caption = AV89HTML;
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
         else if ( AV55TNUC002.gxTpr_Usrtpologin == 2 )
         {
            AV93descbt = "Desvincular del Google";
            AssignAttri("", false, "AV93descbt", AV93descbt);
            S202 ();
            if (returnInSub) return;
            lblTxbgoogle_Caption = AV89HTML;
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
         else
         {
            lblTxbgoogle_Caption = "";
            AssignProp("", false, lblTxbgoogle_Internalname, "Caption", lblTxbgoogle_Caption, true);
         }
      }

      /// <summary>
      /// Google section click. For login type 1, the user code, status, type, partner key, company,
      /// mode and previous screen are stored as JSON in the session under "DadosCadastroGoogle",
      /// next to provider and return-page markers. The browser is then sent to the URL returned by
      /// pnuc532, and S112 reads the data back on a later start. For login type 2 the link is only
      /// removed from the form: the login type returns to 1 and nothing is saved until Enter.
      /// </summary>
      protected void E15BD2( )
      {
         /* Googlesection_Click Routine */
         returnInSub = false;
         if ( AV55TNUC002.gxTpr_Usrtpologin == 1 )
         {
            AV90SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
            AV90SDTCadastroGoogle.gxTpr_Usrcodigo = AV59pUsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTCadastroGoogle", (object)(AV90SDTCadastroGoogle));
            AV90SDTCadastroGoogle.gxTpr_Usrativo = AV55TNUC002.gxTpr_Usrativo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTCadastroGoogle", (object)(AV90SDTCadastroGoogle));
            AV90SDTCadastroGoogle.gxTpr_Usrtipo = AV55TNUC002.gxTpr_Usrtipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTCadastroGoogle", (object)(AV90SDTCadastroGoogle));
            AV90SDTCadastroGoogle.gxTpr_Usrchaveparceiro = AV55TNUC002.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90SDTCadastroGoogle", (object)(AV90SDTCadastroGoogle));
            AV90SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo = AV20EmpCodigo;
            AV90SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo = AV35Modo;
            AV90SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior = AV51TelaAnterior;
            AV65WebSession.Set("TelaConfigOAuth", "Cadastro");
            AV65WebSession.Set("Provedor", "Google");
            AV65WebSession.Set("TelaCadastro", "PELNORA098");
            AV65WebSession.Set("DadosCadastroGoogle", AV90SDTCadastroGoogle.ToJSonString(false, true));
            // pnuc532 returns both the target URL and an error text; the error is pushed to the
            // client, and navigation to AV91Url happens either way.
            new GeneXus.Programs.pnuc532(context ).execute(  false,  false,  false,  2,  true, out  AV91Url, out  AV25ErrorDsc) ;
            AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
            CallWebObject(formatLink(AV91Url) );
            // Unlike the other navigations on this page, wjLocDisableFrm stays 0 here.
            context.wjLocDisableFrm = 0;
         }
         else if ( AV55TNUC002.gxTpr_Usrtpologin == 2 )
         {
            AV55TNUC002.gxTpr_Usrtpologin = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
            S152 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55TNUC002", (object)(AV55TNUC002));
      }

      /// <summary>
      /// Runs when the login-type combo value changes; only the controls that depend on the login
      /// type are updated.
      /// </summary>
      protected void E18BD2( )
      {
         /* Ctlusrtpologin_Controlvaluechanged Routine */
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the Google-style sign-in button markup in AV89HTML. The markup is fixed except for
      /// AV93descbt, which is inserted twice, and each append is pushed to the client as it is
      /// made.
      /// </summary>
      protected void S202( )
      {
         /* 'SETHTMLGOOGLE' Routine */
         returnInSub = false;
         AV89HTML = "<div style=\"height:35px;width:200px;margin-left:35px;\" class=\"abcRioButton abcRioButtonLightBlue\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "        <div class=\"abcRioButtonContentWrapper\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "            <div class=\"abcRioButtonIcon\" style=\"padding:8px\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                <div style=\"width:18px;height:18px;\" class=\"abcRioButtonSvgImageWithFallback abcRioButtonIconImage abcRioButtonIconImage18\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                    <svg version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" width=\"18px\" height=\"18px\" viewBox=\"0 0 48 48\" class=\"abcRioButtonSvg\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                        <g>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                            <path fill=\"#EA4335\" d=\"M24 9.5c3.54 0 6.71 1.22 9.21 3.6l6.85-6.85C35.9 2.38 30.47 0 24 0 14.62 0 6.51 5.38 2.56 13.22l7.98 6.19C12.43 13.72 17.74 9.5 24 9.5z\"/>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                            <path fill=\"#4285F4\" d=\"M46.98 24.55c0-1.57-.15-3.09-.38-4.55H24v9.02h12.94c-.58 2.96-2.26 5.48-4.78 7.18l7.73 6c4.51-4.18 7.09-10.36 7.09-17.65z\"/>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                            <path fill=\"#FBBC05\" d=\"M10.53 28.59c-.48-1.45-.76-2.99-.76-4.59s.27-3.14.76-4.59l-7.98-6.19C.92 16.46 0 20.12 0 24c0 3.88.92 7.54 2.56 10.78l7.97-6.19z\"/>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                            <path fill=\"#34A853\" d=\"M24 48c6.48 0 11.93-2.13 15.89-5.81l-7.73-6c-2.15 1.45-4.92 2.3-8.16 2.3-6.26 0-11.57-4.22-13.47-9.91l-7.98 6.19C6.51 42.62 14.62 48 24 48z\"/>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                            <path fill=\"none\" d=\"M0 0h48v48H0z\"/>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                        </g>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                    </svg>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                </div>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "            </div>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "            <span style=\"font-size:13px;line-height:33px;\" class=\"abcRioButtonContents\">" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                <span>" + AV93descbt + "</span>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "                <span style=\"display:none\">" + AV93descbt + "</span>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "            </span>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "        </div>" + StringUtil.NewLine();
         AssignAttri("", false, "AV89HTML", AV89HTML);
         AV89HTML = AV89HTML + "    </div>";
         AssignAttri("", false, "AV89HTML", AV89HTML);
      }

      /// <summary>
      /// Cancel goes to the user list pelnora057.aspx with no parameters.
      /// </summary>
      protected void E16BD2( )
      {
         /* 'Cancelar' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora057.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void S142( )
      {
         /* 'VALIDADOMINIOS' Routine */
         returnInSub = false;
         AV100IsErroDominio = false;
         // The allowed-list check runs only when both the list and the e-mail are non-blank.
         if ( ( StringUtil.Len( StringUtil.Trim( AV94ParSsoGoogleDominios)) > 0 ) && ( StringUtil.Len( StringUtil.Trim( AV55TNUC002.gxTpr_Usremail)) > 0 ) )
         {
            AV96DominioEmail = GeneXus.Utils.GxRegex.Split( AV55TNUC002.gxTpr_Usremail,"@");
            // An e-mail without "@" splits into a single item, and then no domain check is made.
            if ( AV96DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV94ParSsoGoogleDominios, ";", 1) > 0 )
               {
                  AV97AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split( AV94ParSsoGoogleDominios,";");
                  AV98IsAcho = false;
                  AV115GXV8 = 1;
                  while ( AV115GXV8 <= AV97AuxParSsoGoogleDominios.Count )
                  {
                     AV95ParSsoGoogleDominio = ((string)AV97AuxParSsoGoogleDominios.Item(AV115GXV8));
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV95ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)(AV96DominioEmail.Item(2))))) == 0 )
                     {
                        AV98IsAcho = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV115GXV8 = (int)(AV115GXV8+1);
                  }
                  // An address whose domain matched no allowed entry gets the "not released" error
                  // and sets AV100IsErroDominio.
                  if ( ! AV98IsAcho )
                  {
                     AV100IsErroDominio = true;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                     {
                        AV25ErrorDsc += "<br>";
                        AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                     }
                     AV25ErrorDsc = AV25ErrorDsc + "El dominio " + StringUtil.Trim( (string)(AV96DominioEmail.Item(2))) + " no está liberado en los parámetros.";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
               }
               else
               {
                  AV95ParSsoGoogleDominio = AV94ParSsoGoogleDominios;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV95ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)(AV96DominioEmail.Item(2))))) != 0 )
                  {
                     AV100IsErroDominio = true;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                     {
                        AV25ErrorDsc += "<br>";
                        AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                     }
                     AV25ErrorDsc = AV25ErrorDsc + "El dominio " + StringUtil.Trim( (string)(AV96DominioEmail.Item(2))) + " no está liberado en los parámetros.";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
               }
            }
         }
         // The blocked-list check is skipped once the allowed-list check has failed, so a domain
         // gets at most one domain error.
         if ( ( StringUtil.Len( StringUtil.Trim( AV99ParSsoGoogleDominiosBloqueados)) > 0 ) && ( StringUtil.Len( StringUtil.Trim( AV55TNUC002.gxTpr_Usremail)) > 0 ) && ! AV100IsErroDominio )
         {
            AV96DominioEmail = GeneXus.Utils.GxRegex.Split( AV55TNUC002.gxTpr_Usremail,"@");
            if ( AV96DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV99ParSsoGoogleDominiosBloqueados, ";", 1) > 0 )
               {
                  AV97AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split( AV99ParSsoGoogleDominiosBloqueados,";");
                  AV98IsAcho = false;
                  AV116GXV9 = 1;
                  while ( AV116GXV9 <= AV97AuxParSsoGoogleDominios.Count )
                  {
                     AV95ParSsoGoogleDominio = ((string)AV97AuxParSsoGoogleDominios.Item(AV116GXV9));
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV95ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)(AV96DominioEmail.Item(2))))) == 0 )
                     {
                        AV98IsAcho = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV116GXV9 = (int)(AV116GXV9+1);
                  }
                  // Here a match is the error: the domain is listed as blocked.
                  if ( AV98IsAcho )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                     {
                        AV25ErrorDsc += "<br>";
                        AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                     }
                     AV25ErrorDsc = AV25ErrorDsc + "El dominio " + StringUtil.Trim( (string)(AV96DominioEmail.Item(2))) + " está obstruido en los parámetros.";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
               }
               else
               {
                  AV95ParSsoGoogleDominio = AV99ParSsoGoogleDominiosBloqueados;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV95ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)(AV96DominioEmail.Item(2))))) == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ErrorDsc)) )
                     {
                        AV25ErrorDsc += "<br>";
                        AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                     }
                     AV25ErrorDsc = AV25ErrorDsc + "El dominio " + StringUtil.Trim( (string)(AV96DominioEmail.Item(2))) + " está obstruido en los parámetros.";
                     AssignAttri("", false, "AV25ErrorDsc", AV25ErrorDsc);
                  }
               }
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event: it only clears returnInSub.
      /// </summary>
      protected void E17BD2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Outer one-cell table around the photo table written by wb_table3_72_BD2.
      /// </summary>
      protected void wb_table2_69_BD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tbltbl69_Internalname, tbltbl69_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_72_BD2( true) ;
         }
         else
         {
            wb_table3_72_BD2( false) ;
         }
         return  ;
      }

      protected void wb_table3_72_BD2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table2_69_BD2e( true) ;
         }
         else
         {
            wb_table2_69_BD2e( false) ;
         }
      }

      /// <summary>
      /// Photo area: the image control and, below it, the hidden edits that carry the current and
      /// the loaded photo paths between requests.
      /// </summary>
      protected void wb_table3_72_BD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivimage_Internalname, 1, 100, "%", 100, "%", "Section", "start", "top", "", "", "div");
            GxWebStd.gx_hidden_field( context, imgavUsrssoretratoimage_Internalname, AV87UsrSSORetratoImage);
            /* Active Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The blob flag is false only when AV87 is blank and AV113 holds a URL. In that case
            // the URL is the image source; otherwise the source is AV87's path made relative.
            AV87UsrSSORetratoImage_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV87UsrSSORetratoImage))&&String.IsNullOrEmpty(StringUtil.RTrim( AV113Usrssoretratoimage_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV87UsrSSORetratoImage)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV87UsrSSORetratoImage)) ? AV113Usrssoretratoimage_GXI : context.PathToRelativeUrl( AV87UsrSSORetratoImage));
            GxWebStd.gx_bitmap( context, imgavUsrssoretratoimage_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgavUsrssoretratoimage_Visible, 0, "", "", 0, -1, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, AV87UsrSSORetratoImage_IsBlob, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_PELNORA098.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,\'\',false,\'\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUsrssoretrato_Internalname, AV88UsrSSORetrato, StringUtil.RTrim( context.localUtil.Format( AV88UsrSSORetrato, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,84);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrssoretrato_Jsonclick, 0, "Attribute", "", "", "", "", edtavUsrssoretrato_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 1000, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_PELNORA098.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,\'\',false,\'\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavOldusrssoretrato_Internalname, AV92OldUsrSSORetrato, StringUtil.RTrim( context.localUtil.Format( AV92OldUsrSSORetrato, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavOldusrssoretrato_Jsonclick, 0, "Attribute", "", "", "", "", edtavOldusrssoretrato_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 1000, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table3_72_BD2e( true) ;
         }
         else
         {
            wb_table3_72_BD2e( false) ;
         }
      }

      /// <summary>
      /// Main form table: the login-type row (nested table3), name, e-mail, password and
      /// confirmation rows, and the status row (nested table4). wb_table5_44_BD2e continues with
      /// the partner key and the save button.
      /// </summary>
      protected void wb_table1_6_BD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Login", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_11_BD2( true) ;
         }
         else
         {
            wb_table4_11_BD2( false) ;
         }
         return  ;
      }

      protected void wb_table4_11_BD2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:110px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Nombre del Usuario", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,\'\',false,\'\',0)\"";
            // Name edit: the client upper-cases the value on change and blur, and its Enabled flag
            // comes from the delete-mode setup in E11BD2.
            GxWebStd.gx_single_line_edit( context, edtavCtlusrnome_Internalname, AV55TNUC002.gxTpr_Usrnome, StringUtil.RTrim( context.localUtil.Format( AV55TNUC002.gxTpr_Usrnome, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlusrnome_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavCtlusrnome_Enabled, 1, "text", "", 45, "chr", 1, "row", 120, 0, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha2_Internalname, "E-mail", "", "", lblTextblockusrsenha2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  class='tableFlex'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,\'\',false,\'\',0)\"";
            // The e-mail edit's Enabled flag is 0 in delete mode; the help icon follows it in the
            // same cell.
            GxWebStd.gx_single_line_edit( context, edtavCtlusremail_Internalname, AV55TNUC002.gxTpr_Usremail, StringUtil.RTrim( context.localUtil.Format( AV55TNUC002.gxTpr_Usremail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlusremail_Jsonclick, 0, "Teste floatLeft", "", "", "", "", 1, edtavCtlusremail_Enabled, 1, "text", "", 45, "chr", 1, "row", 80, 0, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtajudausremail_Internalname, lblTxtajudausremail_Caption, "", "", lblTxtajudausremail_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The password rows' cell classes come from S172 and S182, which clear or set
            // gx-invisible.
            context.WriteHtmlText( "<tr id=\"Rowsenha\"  class='classref'>") ;
            context.WriteHtmlText( "<td id=\""+cellCellsenha1_Internalname+"\"  class='"+cellCellsenha1_Class+"'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha_Internalname, "Contraseña", "", "", lblTextblockusrsenha_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblockusrsenha_Visible, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td id=\""+cellCellsenha2_Internalname+"\" colspan=\"3\"  class='"+cellCellsenha2_Class+"'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,\'\',false,\'\',0)\"";
            // The password edit's visibility and enabled flags change with the login type and with
            // delete mode.
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV60UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV60UsrSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste floatLeft", "", "", "", "", edtavUsrsenha_Visible, edtavUsrsenha_Enabled, 1, "text", "", 45, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtajudausrsenha_Internalname, lblTxtajudausrsenha_Caption, "", "", lblTxtajudausrsenha_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", lblTxtajudausrsenha_Visible, 1, 0, (short)(1), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Rowsenhaconfirma\"  class=''>") ;
            context.WriteHtmlText( "<td id=\""+cellCellconfirmasenha1_Internalname+"\"  class='"+cellCellconfirmasenha1_Class+"'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha3_Internalname, "Confirmación de contraseña", "", "", lblTextblockusrsenha3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblockusrsenha3_Visible, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td id=\""+cellCellconfirmasenha2_Internalname+"\" colspan=\"3\"  class='"+cellCellconfirmasenha2_Class+"'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,\'\',false,\'\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavConfirmacaousrsenha_Internalname, AV72ConfirmacaoUsrSenha, StringUtil.RTrim( context.localUtil.Format( AV72ConfirmacaoUsrSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavConfirmacaousrsenha_Jsonclick, 0, "Teste floatLeft", "", "", "", "", edtavConfirmacaousrsenha_Visible, 1, 0, "text", "", 45, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Estado", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_44_BD2( true) ;
         }
         else
         {
            wb_table5_44_BD2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Finishes the main table: the partner key row, the save button and the hidden old-type
      /// combo and old partner key edit, which are written so their values post back for STRUPBD0.
      /// </summary>
      protected void wb_table5_44_BD2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTbchaveparceiro_Internalname, "Clave del socio", "", "", lblTbchaveparceiro_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTbchaveparceiro_Visible, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,\'\',false,\'\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlusrchaveparceiro_Internalname, AV55TNUC002.gxTpr_Usrchaveparceiro, StringUtil.RTrim( context.localUtil.Format( AV55TNUC002.gxTpr_Usrchaveparceiro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,57);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlusrchaveparceiro_Jsonclick, 0, "Teste", "", "", "", "", edtavCtlusrchaveparceiro_Visible, edtavCtlusrchaveparceiro_Enabled, 1, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:21px")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "chamada_pag_2", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            /* Button new */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,\'\',false,\'\',0)\"";
            ClassString = "btn-primario btn-md";
            StyleString = "";
            // The save button posts the ENTER event; its caption reads "Eliminar" in delete mode
            // and its Enabled flag drops to 0 after a successful save.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", bttBtn_enter_Caption, bttBtn_enter_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA098.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,\'\',false,\'\',0)\"";
            // The old-type combo's current value and item list are sent to the client with it.
            GxWebStd.gx_combobox_ctrl1( context, cmbavOldusrtipo, cmbavOldusrtipo_Internalname, StringUtil.RTrim( AV75OldUsrTipo), 1, cmbavOldusrtipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", cmbavOldusrtipo.Visible, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,67);\"", "", true, (short)(1), "HLP_PELNORA098.htm");
            cmbavOldusrtipo.CurrentValue = StringUtil.RTrim( AV75OldUsrTipo);
            AssignProp("", false, cmbavOldusrtipo_Internalname, "Values", (String)(cmbavOldusrtipo.ToJavascriptSource()), true);
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,\'\',false,\'\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavOldusrchaveparceiro_Internalname, AV76OldUsrChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV76OldUsrChaveParceiro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,68);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavOldusrchaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavOldusrchaveparceiro_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA098.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_BD2e( true) ;
         }
         else
         {
            wb_table1_6_BD2e( false) ;
         }
      }

      /// <summary>
      /// Status and user-type row: the status combo, then the type label and the type combo, which
      /// are visible only to administrators.
      /// </summary>
      protected void wb_table5_44_BD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,\'\',false,\'\',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrativo, cmbavCtlusrativo_Internalname, StringUtil.BoolToStr( AV55TNUC002.gxTpr_Usrativo), 1, cmbavCtlusrativo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "boolean", "", 1, cmbavCtlusrativo.Enabled, 1, (short)(0), 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,47);\"", "", true, (short)(1), "HLP_PELNORA098.htm");
            cmbavCtlusrativo.CurrentValue = StringUtil.BoolToStr( AV55TNUC002.gxTpr_Usrativo);
            AssignProp("", false, cmbavCtlusrativo_Internalname, "Values", (String)(cmbavCtlusrativo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:31px")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divGooglesection2_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTbtipousuario_Internalname, "Tipo", "", "", lblTbtipousuario_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTbtipousuario_Visible, 1, 0, (short)(0), "HLP_PELNORA098.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:3px")+"\">") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,\'\',false,\'\',0)\"";
            // The type combo posts CTLUSRTIPO.CLICK, which E13BD2 handles.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrtipo, cmbavCtlusrtipo_Internalname, StringUtil.RTrim( AV55TNUC002.gxTpr_Usrtipo), 1, cmbavCtlusrtipo_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"ECTLUSRTIPO.CLICK."+"'", "svchar", "", cmbavCtlusrtipo.Visible, cmbavCtlusrtipo.Enabled, 1, (short)(0), 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,52);\"", "", true, (short)(1), "HLP_PELNORA098.htm");
            cmbavCtlusrtipo.CurrentValue = StringUtil.RTrim( AV55TNUC002.gxTpr_Usrtipo);
            AssignProp("", false, cmbavCtlusrtipo_Internalname, "Values", (String)(cmbavCtlusrtipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table5_44_BD2e( true) ;
         }
         else
         {
            wb_table5_44_BD2e( false) ;
         }
      }

      /// <summary>
      /// Login-type combo and the Google label, whose caption is the button HTML built by S192.
      /// </summary>
      protected void wb_table4_11_BD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,\'\',false,\'\',0)\"";
            // The login type is written as trimmed text ("1" or "2") so it matches the combo keys.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrtpologin, cmbavCtlusrtpologin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0)), 1, cmbavCtlusrtpologin_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 6, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,14);\"", "", true, (short)(1), "HLP_PELNORA098.htm");
            cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0));
            AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Values", (String)(cmbavCtlusrtpologin.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divGooglesection_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbgoogle_Internalname, lblTxbgoogle_Caption, "", "", lblTxbgoogle_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxbgoogle_Visible, 1, 0, (short)(1), "HLP_PELNORA098.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* Table end */
            context.WriteHtmlText( "</table>") ;
            wb_table4_11_BD2e( true) ;
         }
         else
         {
            wb_table4_11_BD2e( false) ;
         }
      }

      /// <summary>
      /// Receives the four parameters by position, as execute does, after creating and initializing
      /// objects, and echoes each with its signed hash using the same pictures as PABD2.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV59pUsrCodigo = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV59pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV59pUsrCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV59pUsrCodigo), "ZZZZZZZZZ9"), context));
         AV20EmpCodigo = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV20EmpCodigo", StringUtil.LTrimStr( (decimal)(AV20EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9"), context));
         AV35Modo = (string)getParm(obj,2);
         AssignAttri("", false, "AV35Modo", AV35Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35Modo, "")), context));
         AV51TelaAnterior = (string)getParm(obj,3);
         AssignAttri("", false, "AV51TelaAnterior", AV51TelaAnterior);
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51TelaAnterior, "")), context));
      }

      /// <summary>
      /// Renders the page embedded in another. The message list is swapped for a local one and
      /// restored at the end. nGotPars 1 stops PABD2 from reading URL parameters, and nGXWrapped 1
      /// makes WBBD0 and WEBD2 write the head, form opening and form closing themselves. Output
      /// goes to the context; the returned string is empty.
      /// </summary>
      public override string getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PABD2( ) ;
         WSBD2( ) ;
         WEBD2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then each script listed on the form, walking the 1-based
      /// list.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417411458", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora098.js", "?202672417411458", false, true);
      }

      /// <summary>
      /// Fills the combo items on each request. The login-type combo starts with keys "1" and "2",
      /// and S132 may later remove or re-add "2". The old-type combo uses the same three type keys
      /// as the type combo, so the loaded type passes its getValidValue check.
      /// </summary>
      protected void init_web_controls( )
      {
         /* ComboBox */
         cmbavCtlusrtpologin.Name = "CTLUSRTPOLOGIN";
         cmbavCtlusrtpologin.WebTags = "";
         cmbavCtlusrtpologin.addItem("1", "DorraVia", 0);
         cmbavCtlusrtpologin.addItem("2", "Google", 0);
         // Each combo's bound value is checked against the items just added, for example the
         // record's login type against "1" and "2".
         if ( cmbavCtlusrtpologin.ItemCount > 0 )
         {
            AV55TNUC002.gxTpr_Usrtpologin = (short)(NumberUtil.Val( cmbavCtlusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TNUC002.gxTpr_Usrtpologin), 2, 0))), "."));
         }
         /* ComboBox */
         cmbavCtlusrativo.Name = "CTLUSRATIVO";
         cmbavCtlusrativo.WebTags = "";
         cmbavCtlusrativo.addItem(StringUtil.BoolToStr( true), "Activo", 0);
         cmbavCtlusrativo.addItem(StringUtil.BoolToStr( false), "Inactivo", 0);
         if ( cmbavCtlusrativo.ItemCount > 0 )
         {
            AV55TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cmbavCtlusrativo.getValidValue(StringUtil.BoolToStr( AV55TNUC002.gxTpr_Usrativo)));
         }
         /* ComboBox */
         cmbavCtlusrtipo.Name = "CTLUSRTIPO";
         cmbavCtlusrtipo.WebTags = "";
         cmbavCtlusrtipo.addItem("N", "Normal", 0);
         cmbavCtlusrtipo.addItem("P", "Socio", 0);
         cmbavCtlusrtipo.addItem("A", "Administrador", 0);
         if ( cmbavCtlusrtipo.ItemCount > 0 )
         {
            AV55TNUC002.gxTpr_Usrtipo = cmbavCtlusrtipo.getValidValue(AV55TNUC002.gxTpr_Usrtipo);
         }
         /* ComboBox */
         cmbavOldusrtipo.Name = "vOLDUSRTIPO";
         cmbavOldusrtipo.WebTags = "";
         cmbavOldusrtipo.addItem("N", "Normal", 0);
         cmbavOldusrtipo.addItem("P", "Socio", 0);
         cmbavOldusrtipo.addItem("A", "Administrador", 0);
         if ( cmbavOldusrtipo.ItemCount > 0 )
         {
            AV75OldUsrTipo = cmbavOldusrtipo.getValidValue(AV75OldUsrTipo);
            AssignAttri("", false, "AV75OldUsrTipo", AV75OldUsrTipo);
         }
      }

      /// <summary>
      /// Internal names are the controls' HTML ids and the keys cgiGet reads on a post; for
      /// example, STRUPBD0 reads the password from "vUSRSENHA". The event metadata and the
      /// posted-value reads both refer to these names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavCtlusrtpologin_Internalname = "CTLUSRTPOLOGIN";
         lblTxbgoogle_Internalname = "TXBGOOGLE";
         divGooglesection_Internalname = "GOOGLESECTION";
         tblTable3_Internalname = "TABLE3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtlusrnome_Internalname = "CTLUSRNOME";
         lblTextblockusrsenha2_Internalname = "TEXTBLOCKUSRSENHA2";
         edtavCtlusremail_Internalname = "CTLUSREMAIL";
         lblTxtajudausremail_Internalname = "TXTAJUDAUSREMAIL";
         lblTextblockusrsenha_Internalname = "TEXTBLOCKUSRSENHA";
         cellCellsenha1_Internalname = "CELLSENHA1";
         edtavUsrsenha_Internalname = "vUSRSENHA";
         lblTxtajudausrsenha_Internalname = "TXTAJUDAUSRSENHA";
         cellCellsenha2_Internalname = "CELLSENHA2";
         lblTextblockusrsenha3_Internalname = "TEXTBLOCKUSRSENHA3";
         cellCellconfirmasenha1_Internalname = "CELLCONFIRMASENHA1";
         edtavConfirmacaousrsenha_Internalname = "vCONFIRMACAOUSRSENHA";
         cellCellconfirmasenha2_Internalname = "CELLCONFIRMASENHA2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavCtlusrativo_Internalname = "CTLUSRATIVO";
         lblTbtipousuario_Internalname = "TBTIPOUSUARIO";
         divGooglesection2_Internalname = "GOOGLESECTION2";
         cmbavCtlusrtipo_Internalname = "CTLUSRTIPO";
         tblTable4_Internalname = "TABLE4";
         lblTbchaveparceiro_Internalname = "TBCHAVEPARCEIRO";
         edtavCtlusrchaveparceiro_Internalname = "CTLUSRCHAVEPARCEIRO";
         divSection3_Internalname = "SECTION3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         divSection1_Internalname = "SECTION1";
         cmbavOldusrtipo_Internalname = "vOLDUSRTIPO";
         edtavOldusrchaveparceiro_Internalname = "vOLDUSRCHAVEPARCEIRO";
         tblTable2_Internalname = "TABLE2";
         imgavUsrssoretratoimage_Internalname = "vUSRSSORETRATOIMAGE";
         divDivimage_Internalname = "DIVIMAGE";
         edtavUsrssoretrato_Internalname = "vUSRSSORETRATO";
         edtavOldusrssoretrato_Internalname = "vOLDUSRSSORETRATO";
         tblTable1_Internalname = "TABLE1";
         tbltbl69_Internalname = "TBL69";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets control properties to their defaults on each request from INITWEB, mostly visible
      /// and enabled; the start, refresh and login-type routines then hide or disable controls as
      /// needed.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         lblTxbgoogle_Visible = 1;
         cmbavCtlusrtpologin_Jsonclick = "";
         cmbavCtlusrtipo_Jsonclick = "";
         cmbavCtlusrtipo.Visible = 1;
         cmbavCtlusrtipo.Enabled = 1;
         lblTbtipousuario_Visible = 1;
         cmbavCtlusrativo_Jsonclick = "";
         cmbavCtlusrativo.Enabled = 1;
         edtavOldusrchaveparceiro_Jsonclick = "";
         edtavOldusrchaveparceiro_Visible = 1;
         cmbavOldusrtipo_Jsonclick = "";
         cmbavOldusrtipo.Visible = 1;
         bttBtn_enter_Enabled = 1;
         edtavCtlusrchaveparceiro_Jsonclick = "";
         edtavCtlusrchaveparceiro_Enabled = 1;
         edtavCtlusrchaveparceiro_Visible = 1;
         lblTbchaveparceiro_Visible = 1;
         edtavConfirmacaousrsenha_Jsonclick = "";
         cellCellconfirmasenha2_Class = "";
         lblTextblockusrsenha3_Visible = 1;
         cellCellconfirmasenha1_Class = "";
         lblTxtajudausrsenha_Visible = 1;
         edtavUsrsenha_Jsonclick = "";
         lblTextblockusrsenha_Visible = 1;
         cellCellsenha1_Class = "";
         edtavCtlusremail_Jsonclick = "";
         edtavCtlusremail_Enabled = 1;
         edtavCtlusrnome_Jsonclick = "";
         edtavCtlusrnome_Enabled = 1;
         edtavOldusrssoretrato_Jsonclick = "";
         edtavUsrssoretrato_Jsonclick = "";
         lblTxbgoogle_Caption = "TxbGoogle";
         edtavConfirmacaousrsenha_Visible = 1;
         cellCellsenha2_Class = "tableFlex";
         imgavUsrssoretratoimage_Visible = 1;
         bttBtn_enter_Caption = "Guardar";
         edtavCtlusrchaveparceiro_Enabled = 1;
         cmbavCtlusrtipo.Enabled = 1;
         cmbavCtlusrativo.Enabled = 1;
         edtavCtlusrnome_Enabled = 1;
         edtavUsrsenha_Enabled = 1;
         edtavUsrsenha_Visible = 1;
         edtavCtlusremail_Enabled = 1;
         lblTxtajudausrsenha_Caption = "txtAjudaUsrSenha";
         lblTxtajudausremail_Caption = "txtAjudaUsrEmail";
         edtavOldusrssoretrato_Visible = 1;
         edtavUsrssoretrato_Visible = 1;
         lblTxtmensagem_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)0xFFFFFF;
         Form.Caption = "Datos del usuario";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers each Ajax event for the client: its handler, the variables sent up (iparms) and
      /// the controls and variables returned (oparms). Each event takes two calls, the second
      /// appending the oparms part to the first. A variable a handler reads needs to appear in that
      /// event's iparms list to arrive with the event.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'AV85ParSsoGoogle',fld:'vPARSSOGOOGLE',pic:'',type:'svchar'},{av:'AV86ParSsoGoogleUsuarios',fld:'vPARSSOGOOGLEUSUARIOS',pic:'Z9',type:'int'},{av:'AV62VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV35Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV101OldUsrSenha',fld:'vOLDUSRSENHA',pic:'',type:'svchar'},{av:'AV94ParSsoGoogleDominios',fld:'vPARSSOGOOGLEDOMINIOS',pic:'',type:'svchar'},{av:'AV99ParSsoGoogleDominiosBloqueados',fld:'vPARSSOGOOGLEDOMINIOSBLOQUEADOS',pic:'',type:'svchar'},{av:'AV20EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV41PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV59pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV40ParWebTipo',fld:'vPARWEBTIPO',pic:'9',type:'int'},{av:'AV30isExcluido',fld:'vISEXCLUIDO',pic:'',type:'boolean'},{av:'AV108Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV81auxDetalhes',fld:'vAUXDETALHES',pic:'',type:'svchar'},{av:'AV51TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTbchaveparceiro_Visible',ctrl:'TBCHAVEPARCEIRO',prop:'Visible'},{ctrl:'CTLUSRCHAVEPARCEIRO',prop:'Visible'},{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'lblTxbgoogle_Visible',ctrl:'TXBGOOGLE',prop:'Visible'},{av:'imgavUsrssoretratoimage_Visible',ctrl:'vUSRSSORETRATOIMAGE',prop:'Visible'},{av:'cellCellsenha1_Class',ctrl:'CELLSENHA1',prop:'Class'},{av:'cellCellsenha2_Class',ctrl:'CELLSENHA2',prop:'Class'},{av:'cellCellconfirmasenha1_Class',ctrl:'CELLCONFIRMASENHA1',prop:'Class'},{av:'cellCellconfirmasenha2_Class',ctrl:'CELLCONFIRMASENHA2',prop:'Class'},{av:'lblTextblockusrsenha_Visible',ctrl:'TEXTBLOCKUSRSENHA',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTxtajudausrsenha_Visible',ctrl:'TXTAJUDAUSRSENHA',prop:'Visible'},{av:'lblTextblockusrsenha3_Visible',ctrl:'TEXTBLOCKUSRSENHA3',prop:'Visible'},{av:'edtavConfirmacaousrsenha_Visible',ctrl:'vCONFIRMACAOUSRSENHA',prop:'Visible'},{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'lblTxbgoogle_Caption',ctrl:'TXBGOOGLE',prop:'Caption'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'}]}");
         setEventMetadata("CTLUSRTIPO.CLICK","{handler:'E13BD2',iparms:[{av:'AV62VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'AV86ParSsoGoogleUsuarios',fld:'vPARSSOGOOGLEUSUARIOS',pic:'Z9',type:'int'},{av:'AV85ParSsoGoogle',fld:'vPARSSOGOOGLE',pic:'',type:'svchar'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'}]");
         setEventMetadata("CTLUSRTIPO.CLICK",",oparms:[{av:'lblTbchaveparceiro_Visible',ctrl:'TBCHAVEPARCEIRO',prop:'Visible'},{ctrl:'CTLUSRCHAVEPARCEIRO',prop:'Visible'},{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'lblTxbgoogle_Visible',ctrl:'TXBGOOGLE',prop:'Visible'},{av:'imgavUsrssoretratoimage_Visible',ctrl:'vUSRSSORETRATOIMAGE',prop:'Visible'},{av:'cellCellsenha1_Class',ctrl:'CELLSENHA1',prop:'Class'},{av:'cellCellsenha2_Class',ctrl:'CELLSENHA2',prop:'Class'},{av:'cellCellconfirmasenha1_Class',ctrl:'CELLCONFIRMASENHA1',prop:'Class'},{av:'cellCellconfirmasenha2_Class',ctrl:'CELLCONFIRMASENHA2',prop:'Class'},{av:'lblTextblockusrsenha_Visible',ctrl:'TEXTBLOCKUSRSENHA',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTxtajudausrsenha_Visible',ctrl:'TXTAJUDAUSRSENHA',prop:'Visible'},{av:'lblTextblockusrsenha3_Visible',ctrl:'TEXTBLOCKUSRSENHA3',prop:'Visible'},{av:'edtavConfirmacaousrsenha_Visible',ctrl:'vCONFIRMACAOUSRSENHA',prop:'Visible'},{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'lblTxbgoogle_Caption',ctrl:'TXBGOOGLE',prop:'Caption'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'}]}");
         setEventMetadata("ENTER","{handler:'E14BD2',iparms:[{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'AV35Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV25ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV101OldUsrSenha',fld:'vOLDUSRSENHA',pic:'',type:'svchar'},{av:'AV94ParSsoGoogleDominios',fld:'vPARSSOGOOGLEDOMINIOS',pic:'',type:'svchar'},{av:'AV99ParSsoGoogleDominiosBloqueados',fld:'vPARSSOGOOGLEDOMINIOSBLOQUEADOS',pic:'',type:'svchar'},{av:'AV20EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV41PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV88UsrSSORetrato',fld:'vUSRSSORETRATO',pic:'',type:'svchar'},{av:'cmbavOldusrtipo'},{av:'AV75OldUsrTipo',fld:'vOLDUSRTIPO',pic:'',type:'svchar'},{av:'AV76OldUsrChaveParceiro',fld:'vOLDUSRCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV59pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV92OldUsrSSORetrato',fld:'vOLDUSRSSORETRATO',pic:'',type:'svchar'},{av:'AV58UsrCodigo',fld:'vUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV40ParWebTipo',fld:'vPARWEBTIPO',pic:'9',type:'int'},{av:'AV30isExcluido',fld:'vISEXCLUIDO',pic:'',type:'boolean'},{av:'AV108Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV81auxDetalhes',fld:'vAUXDETALHES',pic:'',type:'svchar'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV25ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'imgavUsrssoretratoimage_Visible',ctrl:'vUSRSSORETRATOIMAGE',prop:'Visible'},{av:'AV58UsrCodigo',fld:'vUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{ctrl:'BTN_ENTER',prop:'Enabled'},{av:'cellCellsenha1_Class',ctrl:'CELLSENHA1',prop:'Class'},{av:'cellCellsenha2_Class',ctrl:'CELLSENHA2',prop:'Class'},{av:'cellCellconfirmasenha1_Class',ctrl:'CELLCONFIRMASENHA1',prop:'Class'},{av:'cellCellconfirmasenha2_Class',ctrl:'CELLCONFIRMASENHA2',prop:'Class'},{av:'lblTextblockusrsenha_Visible',ctrl:'TEXTBLOCKUSRSENHA',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTxtajudausrsenha_Visible',ctrl:'TXTAJUDAUSRSENHA',prop:'Visible'},{av:'lblTextblockusrsenha3_Visible',ctrl:'TEXTBLOCKUSRSENHA3',prop:'Visible'},{av:'edtavConfirmacaousrsenha_Visible',ctrl:'vCONFIRMACAOUSRSENHA',prop:'Visible'},{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'lblTxbgoogle_Caption',ctrl:'TXBGOOGLE',prop:'Caption'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'}]}");
         setEventMetadata("GOOGLESECTION.CLICK","{handler:'E15BD2',iparms:[{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'AV59pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV20EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV35Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV51TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'}]");
         setEventMetadata("GOOGLESECTION.CLICK",",oparms:[{av:'AV25ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'imgavUsrssoretratoimage_Visible',ctrl:'vUSRSSORETRATOIMAGE',prop:'Visible'},{av:'cellCellsenha1_Class',ctrl:'CELLSENHA1',prop:'Class'},{av:'cellCellsenha2_Class',ctrl:'CELLSENHA2',prop:'Class'},{av:'cellCellconfirmasenha1_Class',ctrl:'CELLCONFIRMASENHA1',prop:'Class'},{av:'cellCellconfirmasenha2_Class',ctrl:'CELLCONFIRMASENHA2',prop:'Class'},{av:'lblTextblockusrsenha_Visible',ctrl:'TEXTBLOCKUSRSENHA',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTxtajudausrsenha_Visible',ctrl:'TXTAJUDAUSRSENHA',prop:'Visible'},{av:'lblTextblockusrsenha3_Visible',ctrl:'TEXTBLOCKUSRSENHA3',prop:'Visible'},{av:'edtavConfirmacaousrsenha_Visible',ctrl:'vCONFIRMACAOUSRSENHA',prop:'Visible'},{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'lblTxbgoogle_Caption',ctrl:'TXBGOOGLE',prop:'Caption'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'}]}");
         setEventMetadata("CTLUSRTPOLOGIN.CONTROLVALUECHANGED","{handler:'E18BD2',iparms:[{av:'AV55TNUC002',fld:'vTNUC002',pic:''},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'}]");
         setEventMetadata("CTLUSRTPOLOGIN.CONTROLVALUECHANGED",",oparms:[{av:'imgavUsrssoretratoimage_Visible',ctrl:'vUSRSSORETRATOIMAGE',prop:'Visible'},{av:'cellCellsenha1_Class',ctrl:'CELLSENHA1',prop:'Class'},{av:'cellCellsenha2_Class',ctrl:'CELLSENHA2',prop:'Class'},{av:'cellCellconfirmasenha1_Class',ctrl:'CELLCONFIRMASENHA1',prop:'Class'},{av:'cellCellconfirmasenha2_Class',ctrl:'CELLCONFIRMASENHA2',prop:'Class'},{av:'lblTextblockusrsenha_Visible',ctrl:'TEXTBLOCKUSRSENHA',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTxtajudausrsenha_Visible',ctrl:'TXTAJUDAUSRSENHA',prop:'Visible'},{av:'lblTextblockusrsenha3_Visible',ctrl:'TEXTBLOCKUSRSENHA3',prop:'Visible'},{av:'edtavConfirmacaousrsenha_Visible',ctrl:'vCONFIRMACAOUSRSENHA',prop:'Visible'},{av:'AV60UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV72ConfirmacaoUsrSenha',fld:'vCONFIRMACAOUSRSENHA',pic:'',type:'svchar'},{av:'AV93descbt',fld:'vDESCBT',pic:'',type:'svchar'},{av:'lblTxbgoogle_Caption',ctrl:'TXBGOOGLE',prop:'Caption'},{av:'AV89HTML',fld:'vHTML',pic:'',type:'vchar'}]}");
         setEventMetadata("\'CANCELAR\'","{handler:'E16BD2',iparms:[]");
         setEventMetadata("\'CANCELAR\'",",oparms:[]}");
         // The validation events are registered with empty parameter lists.
         setEventMetadata("VALIDV_GXV1","{handler:'Validv_Gxv1',iparms:[]");
         setEventMetadata("VALIDV_GXV1",",oparms:[]}");
         setEventMetadata("VALIDV_GXV5","{handler:'Validv_Gxv5',iparms:[]");
         setEventMetadata("VALIDV_GXV5",",oparms:[]}");
         setEventMetadata("VALIDV_OLDUSRTIPO","{handler:'Validv_Oldusrtipo',iparms:[]");
         setEventMetadata("VALIDV_OLDUSRTIPO",",oparms:[]}");
         setEventMetadata("VALIDV_USRSSORETRATO","{handler:'Validv_Usrssoretrato',iparms:[]");
         setEventMetadata("VALIDV_USRSSORETRATO",",oparms:[]}");
         setEventMetadata("VALIDV_OLDUSRSSORETRATO","{handler:'Validv_Oldusrssoretrato',iparms:[]");
         setEventMetadata("VALIDV_OLDUSRSSORETRATO",",oparms:[]}");
      }

      /// <summary>
      /// Closes the cursors and, only for a page that created its own context, the connections.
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
      /// Sets the fields to their starting values before INITWEB. The defaults that matter are
      /// sign-on "N", users setting 1 and web type 1, which apply when their parameter cursors
      /// return no row.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV35Modo = "";
         wcpOAV51TelaAnterior = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV55TNUC002 = new SdtTNUC002(context);
         AV85ParSsoGoogle = "N";
         AV86ParSsoGoogleUsuarios = 1;
         AV89HTML = "";
         AV93descbt = "";
         AV62VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV25ErrorDsc = "";
         AV101OldUsrSenha = "";
         AV94ParSsoGoogleDominios = "";
         AV99ParSsoGoogleDominiosBloqueados = "";
         AV40ParWebTipo = 1;
         AV108Pgmname = "";
         AV81auxDetalhes = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV75OldUsrTipo = "";
         AV111Pgmdesc = "";
         AV60UsrSenha = "";
         AV72ConfirmacaoUsrSenha = "";
         AV76OldUsrChaveParceiro = "";
         AV87UsrSSORetratoImage = "";
         AV88UsrSSORetrato = "";
         AV92OldUsrSSORetrato = "";
         H00BD2_A1EmpCodigo = new long[1] ;
         H00BD2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV23EmpRuc = "";
         H00BD3_A224ParCodigo = new long[1] ;
         H00BD3_A994ParWebTipo = new short[1] ;
         AV42SDTBRead = new SdtSDTBread(context);
         AV65WebSession = context.GetSession();
         AV22Empresa = new SdtTNUC002_Empresas(context);
         AV113Usrssoretratoimage_GXI = "";
         AV90SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV11auxHTML = "";
         AV82UsrEmail = "";
         AV78UsrChaveParceiro = "";
         AV79UsrTipo = "";
         AV83GUID = Guid.Empty;
         AV84UsrSenhaAtual = "";
         GXt_char4 = "";
         H00BD4_A224ParCodigo = new long[1] ;
         H00BD4_A2321ParSsoGoogle = new string[] {""} ;
         H00BD4_n2321ParSsoGoogle = new bool[] {false} ;
         H00BD4_A2322ParSsoGoogleUsuarios = new short[1] ;
         H00BD4_n2322ParSsoGoogleUsuarios = new bool[] {false} ;
         H00BD4_A2323ParSsoGoogleDominios = new string[] {""} ;
         H00BD4_n2323ParSsoGoogleDominios = new bool[] {false} ;
         H00BD4_A2324ParSsoGoogleDominiosBloqueados = new string[] {""} ;
         H00BD4_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false} ;
         A2321ParSsoGoogle = "";
         A2323ParSsoGoogleDominios = "";
         A2324ParSsoGoogleDominiosBloqueados = "";
         AV91Url = "";
         AV96DominioEmail = new GxSimpleCollection<string>();
         AV97AuxParSsoGoogleDominios = new GxSimpleCollection<string>();
         AV95ParSsoGoogleDominio = "";
         sStyleString = "";
         sImgUrl = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblockusrsenha2_Jsonclick = "";
         lblTxtajudausremail_Jsonclick = "";
         lblTextblockusrsenha_Jsonclick = "";
         lblTxtajudausrsenha_Jsonclick = "";
         lblTextblockusrsenha3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTbchaveparceiro_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTbtipousuario_Jsonclick = "";
         lblTxbgoogle_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         // The data store provider binds result buffers by cursor index, matching the
         // pr_default.execute calls: 0 for the company row, 1 for the web type and 2 for the
         // sign-on settings.
         pr_default = new DataStoreProvider(context, new pelnora098__default(),
            new Object[][] {
                new Object[] {
               H00BD2_A1EmpCodigo, H00BD2_A156EmpRuc
               }
               , new Object[] {
               H00BD3_A224ParCodigo, H00BD3_A994ParWebTipo
               }
               , new Object[] {
               H00BD4_A224ParCodigo, H00BD4_A2321ParSsoGoogle, H00BD4_n2321ParSsoGoogle, H00BD4_A2322ParSsoGoogleUsuarios, H00BD4_n2322ParSsoGoogleUsuarios, H00BD4_A2323ParSsoGoogleDominios, H00BD4_n2323ParSsoGoogleDominios, H00BD4_A2324ParSsoGoogleDominiosBloqueados, H00BD4_n2324ParSsoGoogleDominiosBloqueados
               }
            }
         );
         AV111Pgmdesc = "Datos del usuario";
         AV108Pgmname = "PELNORA098";
         AV111Pgmdesc = "Datos del usuario";
         AV108Pgmname = "PELNORA098";
         cmbavOldusrtipo.Visible = 0;
         edtavOldusrchaveparceiro_Visible = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 1 when getresponse supplied the call; then no parameters are read from the URL.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 1 after a failed Ajax validation or query-string check; it suppresses the start stage and
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Users setting for Google sign-on: 1 removes the Google option, and 2 offers it only to
      /// administrator records.
      /// </summary>
      private short AV86ParSsoGoogleUsuarios ;
      /// <summary>
      /// Web type parameter, default 1, passed to the delete call.
      /// </summary>
      private short AV40ParWebTipo ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 once PABD2 has run, so PABD2 runs once per page object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Consult right from pnuc002; 0 sends the user to pelnora004.
      /// </summary>
      private short AV37ObjUsrConsultar ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short A994ParWebTipo ;
      private short AV27i ;
      private short A2322ParSsoGoogleUsuarios ;
      /// <summary>
      /// 1 while getresponse renders the page embedded.
      /// </summary>
      private short nGXWrapped ;
      private int edtavOldusrchaveparceiro_Visible ;
      private int edtavUsrssoretrato_Visible ;
      private int edtavOldusrssoretrato_Visible ;
      private int lblTbtipousuario_Visible ;
      private int lblTbchaveparceiro_Visible ;
      private int edtavCtlusrchaveparceiro_Visible ;
      private int edtavCtlusremail_Enabled ;
      private int lblTextblockusrsenha_Visible ;
      private int edtavUsrsenha_Visible ;
      private int edtavUsrsenha_Enabled ;
      private int edtavCtlusrnome_Enabled ;
      private int edtavCtlusrchaveparceiro_Enabled ;
      private int AV112GXV7 ;
      private int imgavUsrssoretratoimage_Visible ;
      private int bttBtn_enter_Enabled ;
      private int lblTxbgoogle_Visible ;
      private int lblTxtajudausrsenha_Visible ;
      private int lblTextblockusrsenha3_Visible ;
      private int edtavConfirmacaousrsenha_Visible ;
      private int AV115GXV8 ;
      private int AV116GXV9 ;
      private int idxLst ;
      /// <summary>
      /// User code parameter; the record loaded for update and delete.
      /// </summary>
      private long AV59pUsrCodigo ;
      /// <summary>
      /// Company code parameter, used for the company row, the profile lookup and each save call.
      /// </summary>
      private long AV20EmpCodigo ;
      private long wcpOAV59pUsrCodigo ;
      private long wcpOAV20EmpCodigo ;
      /// <summary>
      /// Profile of the edited user in the current company, found in E11BD2 and sent with insert
      /// and update.
      /// </summary>
      private long AV41PerCodigo ;
      /// <summary>
      /// User code sent to the save calls: 0 going into insert and taken from the parameter for
      /// update and delete.
      /// </summary>
      private long AV58UsrCodigo ;
      private long A1EmpCodigo ;
      private string AV51TelaAnterior ;
      private string wcpOAV51TelaAnterior ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV108Pgmname ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string cmbavCtlusrtpologin_Internalname ;
      private string AV111Pgmdesc ;
      private string cmbavOldusrtipo_Internalname ;
      private string edtavOldusrchaveparceiro_Internalname ;
      private string edtavCtlusrnome_Internalname ;
      private string edtavCtlusremail_Internalname ;
      private string edtavUsrsenha_Internalname ;
      private string edtavConfirmacaousrsenha_Internalname ;
      private string cmbavCtlusrativo_Internalname ;
      private string cmbavCtlusrtipo_Internalname ;
      private string edtavCtlusrchaveparceiro_Internalname ;
      private string imgavUsrssoretratoimage_Internalname ;
      private string edtavUsrssoretrato_Internalname ;
      private string edtavOldusrssoretrato_Internalname ;
      private string lblTbtipousuario_Internalname ;
      private string lblTbchaveparceiro_Internalname ;
      private string lblTxtajudausremail_Caption ;
      private string lblTxtajudausremail_Internalname ;
      private string lblTxtajudausrsenha_Caption ;
      private string lblTxtajudausrsenha_Internalname ;
      private string lblTextblockusrsenha_Internalname ;
      private string A156EmpRuc ;
      private string AV23EmpRuc ;
      private string bttBtn_enter_Caption ;
      private string bttBtn_enter_Internalname ;
      private string GXt_char4 ;
      private string lblTxbgoogle_Internalname ;
      private string cellCellsenha1_Class ;
      private string cellCellsenha1_Internalname ;
      private string cellCellsenha2_Class ;
      private string cellCellsenha2_Internalname ;
      private string cellCellconfirmasenha1_Class ;
      private string cellCellconfirmasenha1_Internalname ;
      private string cellCellconfirmasenha2_Class ;
      private string cellCellconfirmasenha2_Internalname ;
      private string lblTextblockusrsenha3_Internalname ;
      private string lblTxbgoogle_Caption ;
      private string sStyleString ;
      private string tbltbl69_Internalname ;
      private string tblTable1_Internalname ;
      private string divDivimage_Internalname ;
      private string sImgUrl ;
      private string edtavUsrssoretrato_Jsonclick ;
      private string edtavOldusrssoretrato_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavCtlusrnome_Jsonclick ;
      private string lblTextblockusrsenha2_Internalname ;
      private string lblTextblockusrsenha2_Jsonclick ;
      private string edtavCtlusremail_Jsonclick ;
      private string lblTxtajudausremail_Jsonclick ;
      private string lblTextblockusrsenha_Jsonclick ;
      private string edtavUsrsenha_Jsonclick ;
      private string lblTxtajudausrsenha_Jsonclick ;
      private string lblTextblockusrsenha3_Jsonclick ;
      private string edtavConfirmacaousrsenha_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTbchaveparceiro_Jsonclick ;
      private string edtavCtlusrchaveparceiro_Jsonclick ;
      private string divSection3_Internalname ;
      private string divSection1_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string cmbavOldusrtipo_Jsonclick ;
      private string edtavOldusrchaveparceiro_Jsonclick ;
      private string tblTable4_Internalname ;
      private string cmbavCtlusrativo_Jsonclick ;
      private string divGooglesection2_Internalname ;
      private string lblTbtipousuario_Jsonclick ;
      private string cmbavCtlusrtipo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string cmbavCtlusrtpologin_Jsonclick ;
      private string divGooglesection_Internalname ;
      private string lblTxbgoogle_Jsonclick ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV30isExcluido ;
      /// <summary>
      /// True once the markup chain has finished in this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by a routine to end itself and its callers, each of which checks it right after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      private bool n2321ParSsoGoogle ;
      private bool n2322ParSsoGoogleUsuarios ;
      private bool n2323ParSsoGoogleDominios ;
      private bool n2324ParSsoGoogleDominiosBloqueados ;
      /// <summary>
      /// True after an allowed-domain error, which skips the blocked-list check.
      /// </summary>
      private bool AV100IsErroDominio ;
      private bool AV98IsAcho ;
      private bool AV87UsrSSORetratoImage_IsBlob ;
      private string AV89HTML ;
      private string AV11auxHTML ;
      /// <summary>
      /// "INS", "UPD" or "DLT"; selects the loading, validation and save behavior.
      /// </summary>
      private string AV35Modo ;
      private string wcpOAV35Modo ;
      private string AV85ParSsoGoogle ;
      private string AV93descbt ;
      /// <summary>
      /// Errors from validation and saving, joined with "&lt;br&gt;"; empty means the save may go
      /// ahead.
      /// </summary>
      private string AV25ErrorDsc ;
      /// <summary>
      /// "S" when the loaded user has a stored password, "" otherwise.
      /// </summary>
      private string AV101OldUsrSenha ;
      private string AV94ParSsoGoogleDominios ;
      private string AV99ParSsoGoogleDominiosBloqueados ;
      private string AV81auxDetalhes ;
      /// <summary>
      /// User type as loaded, for change detection in S162.
      /// </summary>
      private string AV75OldUsrTipo ;
      private string AV60UsrSenha ;
      private string AV72ConfirmacaoUsrSenha ;
      /// <summary>
      /// Partner key as loaded, for change detection in S162.
      /// </summary>
      private string AV76OldUsrChaveParceiro ;
      private string AV88UsrSSORetrato ;
      /// <summary>
      /// Photo path as loaded, compared with AV88UsrSSORetrato before the photo is rewritten.
      /// </summary>
      private string AV92OldUsrSSORetrato ;
      private string AV113Usrssoretratoimage_GXI ;
      private string AV82UsrEmail ;
      private string AV78UsrChaveParceiro ;
      private string AV79UsrTipo ;
      private string AV84UsrSenhaAtual ;
      private string A2321ParSsoGoogle ;
      private string A2323ParSsoGoogleDominios ;
      private string A2324ParSsoGoogleDominiosBloqueados ;
      private string AV91Url ;
      private string AV95ParSsoGoogleDominio ;
      private string AV87UsrSSORetratoImage ;
      private Guid AV83GUID ;
      /// <summary>
      /// Web session used for the breadcrumb, the Google round trip and the delete result messages.
      /// </summary>
      private IGxSession AV65WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the three single-row read cursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00BD2_A1EmpCodigo ;
      private string[] H00BD2_A156EmpRuc ;
      private long[] H00BD3_A224ParCodigo ;
      private short[] H00BD3_A994ParWebTipo ;
      private SdtSDTBread AV42SDTBRead ;
      private SdtTNUC002_Empresas AV22Empresa ;
      private SdtSDTCadastroGoogle AV90SDTCadastroGoogle ;
      private long[] H00BD4_A224ParCodigo ;
      private string[] H00BD4_A2321ParSsoGoogle ;
      private bool[] H00BD4_n2321ParSsoGoogle ;
      private short[] H00BD4_A2322ParSsoGoogleUsuarios ;
      private bool[] H00BD4_n2322ParSsoGoogleUsuarios ;
      private string[] H00BD4_A2323ParSsoGoogleDominios ;
      private bool[] H00BD4_n2323ParSsoGoogleDominios ;
      private string[] H00BD4_A2324ParSsoGoogleDominiosBloqueados ;
      private bool[] H00BD4_n2324ParSsoGoogleDominiosBloqueados ;
      private GXCombobox cmbavCtlusrtpologin ;
      private GXCombobox cmbavCtlusrativo ;
      private GXCombobox cmbavCtlusrtipo ;
      private GXCombobox cmbavOldusrtipo ;
      private GxSimpleCollection<string> AV96DominioEmail ;
      private GxSimpleCollection<string> AV97AuxParSsoGoogleDominios ;
      /// <summary>
      /// User record edited by the page; it is posted back as a hidden SDT and through the visible
      /// fields.
      /// </summary>
      private SdtTNUC002 AV55TNUC002 ;
      /// <summary>
      /// Session user's globals from pnuc004; Usrtipo "A" marks an administrator.
      /// </summary>
      private SdtVariaveisGlobais AV62VariaveisGlobais ;
      /// <summary>
      /// Holds the context's message list while getresponse works with LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
