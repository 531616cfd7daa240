/*
 * Runs a web page that asks for one date and, when its 'BUSCADADOS' event fires, builds a report
 * object from CFE rows for that date and the company in the global variables, then passes it to
 * rnuc009 to write a file. On success the page shows a hidden iframe that loads renvivel017 with
 * the file's path and name. webExecute drives the request: INITWEB reads parameters, and the
 * master page calls ExecuteStartEvent, RenderHtmlContent and DispatchEvents. Those lead through
 * STARTFY2, STRUPFY0, E11FY2, WEFY2, RFFY2 and WBFY0. All steps share instance fields: the date,
 * the status, type and currency lists, the report items being filled, and the A-prefixed values
 * that every cursor loop overwrites. S112 must finish before S122, because S122 only reads the
 * report that S112 built.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using static GeneXus.Utils.GxWebStd;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class for program HRPT017. Implementing IRequiresSessionState lets the page use the web
   /// session, which E11FY2 needs to store the breadcrumb under "Bread".
   /// </summary>
   public class hrpt017 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores and sets IsMain
      /// to true, so cleanup closes the context's connections at the end of the request.
      /// </summary>
      public hrpt017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor used when another object supplies the context. IsMain is false, so cleanup
      /// closes only this page's cursors and leaves the caller's connections open. Unlike the
      /// standalone constructor, it sets no default theme.
      /// </summary>
      public hrpt017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. ExecutePrivate clears isStatic and then runs the whole request through
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the first request parameter, but only when nGotPars is 0; getresponse sets it to 1
      /// first, so wrapped calls skip this parsing. The value is decrypted and compared with three
      /// request markers. "dyncall" is handled completely here. The two event markers consume one
      /// more parameter. Anything else is treated as a plain request. If any IsValidAjaxCall check
      /// fails, GxWebError becomes 1, which later stops the start event and the rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because the decrypted form is needed only to detect the
            // markers. A plain request goes on with the value exactly as it arrived.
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
               // A dynamic call is answered by dyncall using the next parameter, and INITWEB
               // returns at once, so the local-storage URL push below is skipped.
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
         // The current URL is pushed onto the context only when the client has no local storage.
         if (!context.IsLocalStorageSupported()) {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters: createObjects and initialize allocate every field before INITWEB reads
      /// parameters. Outside ajax-call mode, the master page renders the page and, through
      /// ExecuteStartEvent and DispatchEvents, runs this page's events. After that, an ajax request
      /// with no error gets either the JSON response or a redirect. cleanup runs on every path,
      /// including ajax-call mode.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage","GeneXus.Programs.masterpage", new Object[] {context});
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
               // wjLoc holds the target that CallWebObject set in E11FY2 or E13FY2. With no
               // redirect pending, the JSON with all assigned attributes is appended. Otherwise
               // output is disabled and headers are written before the redirect and the queued
               // ajax commands go out.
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
                  context.DispatchAjaxCommands( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PAFY2 does its one-time setup first. The method returns 1 in ajax-call mode and 0
      /// otherwise. STARTFY2, and with it the date read and the Start routine, runs only when the
      /// value is 0 and INITWEB recorded no error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAFY2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTFY2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags. A BASE tag appears only when
      /// sDynURL is non-empty, which only getresponse sets. Master-page styles are skipped when the
      /// page is wrapped.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption );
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
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The colours come from Form.Backcolor and Form.Textcolor as set in
         // initialize_properties. When the page is not wrapped, opacity 0 is appended, and a
         // background image is added only when Form.Background is not blank.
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
         // The form posts back to hrpt017.aspx. The three hidden fields that follow are the ones
         // EVTFY2 reads with cgiGet to learn which event was raised.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  " + "class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\"" + formatLink("hrpt017.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\" "+" disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey with the site key; no hash fields are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes, as hidden fields, each attribute and variable that InitializeDynEvents lists as an
      /// input of 'BUSCADADOS'. The next event request can then send them back. Structured values
      /// are written as a hidden value on a full page or as an attribute assignment during an ajax
      /// request, so both kinds of response carry them. Numbers are formatted with the same length
      /// and decimals as their pictures; for example CFETOTMNTPAGAR uses 18 digits with 2 decimals.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "USRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A491UsrCodigo), 10, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV34VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV34VariaveisGlobais);
         }
         // vVARIAVEISGLOBAIS is the only value written with a signed token beside it. E12FY2 reads
         // the company code and the logged user from it, but in a later request.
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV34VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "USREMAIL", A486UsrEmail);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONCFETIPO", AV47CollectionCFETipo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONCFETIPO", AV47CollectionCFETipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONCFESTATUS", AV46CollectionCFEStatus);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONCFESTATUS", AV46CollectionCFEStatus);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONCFETOTTIPMOEDA", AV48CollectionCFETotTipMoeda);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONCFETOTTIPMOEDA", AV48CollectionCFETotTipMoeda);
         }
         GxWebStd.gx_boolean_hidden_field( context, "vISNAOACHOU", AV55isNaoAchou);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTINFORMECIERREPARCIAL", AV50SDTInformeCierreParcial);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTINFORMECIERREPARCIAL", AV50SDTInformeCierreParcial);
         }
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         // Dates use DToC with "/" as separator. CFEDATHORASSINATURA below uses TToC with "/" for
         // the date part and ":" for the time part.
         GxWebStd.gx_hidden_field( context, "CFEDATASSINATURA", context.localUtil.DToC( A448CFEDatAssinatura, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CFESTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A29CFEStatus), 2, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAUXCOLLECTIONCFESTATUS", AV45AuxCollectionCFEStatus);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAUXCOLLECTIONCFESTATUS", AV45AuxCollectionCFEStatus);
         }
         GxWebStd.gx_hidden_field( context, "CFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CFEtipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFENSU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A986CFENSU), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43auxCFETipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFESERIE", A27CFESerie);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTINFORMECIERREPARCIAL_RESUMENCFE", AV51SDTInformeCierreParcial_ResumenCFE);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTINFORMECIERREPARCIAL_RESUMENCFE", AV51SDTInformeCierreParcial_ResumenCFE);
         }
         GxWebStd.gx_hidden_field( context, "CFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTINFORMECIERREPARCIAL_RESUMENCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTINFORMECIERREPARCIAL_RESUMENCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         }
         GxWebStd.gx_hidden_field( context, "vAUXCFESTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42auxCFEStatus), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFEFMAPAGAMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A36CFEFmaPagamento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFESTATUSACUSE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A453CFEStatusAcuse), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFETOTTIPMOEDA", A57CFETotTipMoeda);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTINFORMECIERREPARCIAL_RESUMENCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTINFORMECIERREPARCIAL_RESUMENCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
         }
         GxWebStd.gx_hidden_field( context, "vFORMAPAGAMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49FormaPagamento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXCFETOTTIPMOEDA", AV44auxCFETotTipMoeda);
         GxWebStd.gx_hidden_field( context, "CFETOTMNTPAGAR", StringUtil.LTrim( StringUtil.NToC( A74CFETotMntPagar, 18, 2, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTINFORMECIERREPARCIAL_ULTIMO", AV54SDTInformeCierreParcial_Ultimo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTINFORMECIERREPARCIAL_ULTIMO", AV54SDTInformeCierreParcial_Ultimo);
         }
         GxWebStd.gx_hidden_field( context, "CFEDATEMISS", context.localUtil.DToC( A32CFEDatEmiss, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CFEDATHORASSINATURA", context.localUtil.TToC( A31CFEDatHorAssinatura, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "CFERCPNRODOCUMENTO", A50CFERcpNroDocumento);
         GxWebStd.gx_hidden_field( context, "CFERCPRAZSOCIAL", A51CFERcpRazSocial);
         GxWebStd.gx_hidden_field( context, "CFETOTTIPCAMBIO", StringUtil.LTrim( StringUtil.NToC( A58CFETotTipCambio, 8, 3, ",", "")));
         GxWebStd.gx_hidden_field( context, "CFETOTMNTNAOFATURAVEL", StringUtil.LTrim( StringUtil.NToC( A73CFETotMntNaoFaturavel, 18, 2, ",", "")));
      }

      /// <summary>
      /// Closes the form. The hidden values go first so they sit inside the form. Focus, encryption
      /// key, security token, component objects, server commands and state follow. The scripts are
      /// added only after the closing form tag.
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
      /// Writes the body only outside ajax-call mode and only when no error was recorded. The
      /// wrapper class is Form.Class, or "Form" when that is blank, plus "-fx". With the empty
      /// class used here that gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class))+"-fx");
            context.WriteHtmlText( ">") ;
            WEFY2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch goes straight to EVTFY2, which decodes the posted _EventName.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTFY2 ();
      }

      /// <summary>
      /// The page reports no Enter event. EVTFY2 still accepts "ENTER" but runs only
      /// dynload_actions for it.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("hrpt017.aspx") ;
      }

      /// <summary>
      /// Returns the same name that E11FY2 passes to pnuc002 and places in the pelnora004 link, so
      /// these values must stay equal.
      /// </summary>
      public override String GetPgmname( )
      {
         return "HRPT017" ;
      }

      public override String GetPgmdesc( )
      {
         return "Informe de Cierre Parcial de Operaciones" ;
      }

      /// <summary>
      /// Draws the page once per request. wbLoad is cleared in STARTFY2 and set at the end of
      /// wb_table1_8_FY2e. When the page is wrapped it writes its own headers and opening form tag.
      /// The drawing then descends through wb_table1_8_FY2 and wb_table2_15_FY2, and the closing
      /// methods run back out in reverse order.
      /// </summary>
      protected void WBFY0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Markup output is turned off during an ajax request, so table HTML is not mixed into
            // the JSON answer.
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
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HRPT017.htm");
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitle_Internalname, lblTxttitle_Caption, "", "", lblTxttitle_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_HRPT017.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            // The conteudo_box_meio div opened above stays open through both nested tables and is
            // closed in wb_table1_8_FY2e.
            wb_table1_8_FY2( true) ;
         }
         else
         {
            // When the page is already drawn, the call chain runs only with false, so no markup is
            // written and wbLoad ends up true.
            wb_table1_8_FY2( false) ;
         }
      }

      /// <summary>
      /// Closing end of the outer drawing. It closes the content div, draws the Volver button that
      /// raises 'VOLTAR' and an "Arriba" link to the form anchor, then writes the label whose
      /// caption S122 fills with the download iframe. wbLoad is set whether or not markup was
      /// written.
      /// </summary>
      protected void wb_table1_8_FY2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The event text E\'VOLTAR\'. becomes _EventName on the client. EVTFY2 strips the
            // leading E and the trailing dot to reach 'VOLTAR' and call E13FY2.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HRPT017.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_HRPT017.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HRPT017.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing and error flags before the Start logic. Clearing wjLoc and nUserReturn
      /// keeps a redirect or user-return state set earlier on the context from affecting this
      /// request. STRUPFY0 then runs the Start routine and reads the posted date.
      /// </summary>
      protected void STARTFY2( )
      {
         /* Before Start, stand alone formulas. */
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ( context.ExposeMetadata( ) ) )
         {
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         // The description meta tag always carries the same text as AV60Pgmdesc and GetPgmdesc.
         Form.Meta.addItem("description", "Informe de Cierre Parcial de Operaciones", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if (StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPFY0( ) ;
      }

      /// <summary>
      /// Start logic followed by event dispatch; getresponse uses it for wrapped execution.
      /// </summary>
      protected void WSFY2( )
      {
         STARTFY2( ) ;
         EVTFY2 ();
      }

      /// <summary>
      /// Handles events only on a POST with no pending redirect, no user return and no wbErr. An
      /// invalid posted date, flagged in STRUPFY0, therefore blocks every event in that request.
      /// Example: _EventName "E'BUSCADADOS'." gives type "E". The rest, "'BUSCADADOS'.", ends in
      /// ".", so the dot is dropped and "'BUSCADADOS'" selects E12FY2. Type "M" is skipped.
      /// </summary>
      protected void EVTFY2( )
      {
         if(StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if (!( context.WillRedirect( ) || (context.nUserReturn == 1) ))
            {
               if ( ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // Right with length minus 1 drops the first character, which is the type
                     // letter. For "ESTART." this leaves "START.".
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( ( StringUtil.StrCmp(sEvtType, "M") != 0 ) )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                           {
                              // Drops the trailing dot that marks a complete event name. A name
                              // without that dot matches no branch.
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
                                 // A START event runs E11FY2 here, after STRUPFY0 has already run
                                 // it during STARTFY2 in the same request.
                                 E11FY2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'BUSCADADOS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E12FY2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E13FY2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E14FY2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // Enter has no handler on this page, so only the refresh flag
                                    // is cleared and dynload_actions runs.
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
                        }
                        // wbHandled is set for any event whose type is not "M", even one that
                        // matched no branch.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, the page refreshes and draws. A second redirect check
      /// follows, because the Load event inside Refresh can also request one. Only a wrapped page
      /// writes its closing form part here.
      /// </summary>
      protected void WEFY2( )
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
      /// One-time setup guarded by nDonePA, so calls from ExecuteStartEvent and getresponse on the
      /// same instance do it once. On a full page load, focus is placed on the date field.
      /// </summary>
      protected void PAFY2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if (!context.isAjaxRequest( ))
            {
               GX_FocusControl = edtavDatainicial_Internalname;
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
      /// Only ajax requests reapply dynamic actions and the before-start formulas here.
      /// </summary>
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
      /// Integrity hashes are sent before the refresh, which loads and draws the page. Footer
      /// hashes, which only refresh GXKey, are sent after it and only in full ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFFY2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the same program name and description as before_start_formulas and initialize. Other
      /// code reads them through AV61Pgmname and AV60Pgmdesc.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV61Pgmname = "HRPT017";
         AV60Pgmdesc = "Informe de Cierre Parcial de Operaciones";
      }

      /// <summary>
      /// Returns before Load and drawing when a redirect or user return is pending. A page that
      /// CallWebObject is leaving is therefore not drawn.
      /// </summary>
      protected void RFFY2( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         E14FY2 ();
         WBFY0( ) ;
      }

      protected void send_integrity_lvl_hashesFY2( )
      {
      }

      protected void before_start_formulas( )
      {
         AV61Pgmname = "HRPT017";
         AV60Pgmdesc = "Informe de Cierre Parcial de Operaciones";
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// E11FY2 runs between wbGlbDoneStart 0 and 1, which marks the Start event as in progress.
      /// E11FY2 sets the date from pnuc140. On a POST the posted vDATAINICIAL then replaces it, so
      /// a GET shows the pnuc140 date and a postback keeps what the user typed. An unreadable date
      /// adds a message, moves focus, sets wbErr to block EVTFY2 and sets the date to
      /// DateTime.MinValue.
      /// </summary>
      protected void STRUPFY0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11FY2 ();
         context.wbGlbDoneStart = 1;
         if(StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
               GX_FocusControl = edtavDatainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // DateTime.MinValue is the value E12FY2 treats as a missing date, so a bad entry
               // and an empty entry end up in the same branch.
               AV11DataInicial = DateTime.MinValue;
               AssignAttri("", false, "AV11DataInicial", context.localUtil.Format(AV11DataInicial, "99/99/9999"));
            }
            else
            {
               AV11DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
               AssignAttri("", false, "AV11DataInicial", context.localUtil.Format(AV11DataInicial, "99/99/9999"));
            }
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start routine; the returnInSub check after it has nothing left to skip.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E11FY2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It sets the title, checks the consult permission through pnuc002, stores
      /// the breadcrumb in the session, and sets the introduction message. It loads the global
      /// variables through pnuc004 and builds the information HTML. It defaults the date and clears
      /// the download label. AV60Pgmdesc is already set by the formulas before this runs.
      /// </summary>
      protected void E11FY2( )
      {
         /* Start Routine */
         returnInSub = false;
         lblTxttitle_Caption = AV60Pgmdesc;
         AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
         // pnuc002 receives the program name and returns four values. Only the first,
         // AV26ObjUsrConsultar, is tested below.
         new pnuc002(context ).execute(  AV61Pgmname, out  AV26ObjUsrConsultar, out  AV28ObjUsrIncluir, out  AV25ObjUsrAlterar, out  AV27ObjUsrExcluir) ;
         // A zero consult permission sends the user to pelnora004, passing 1 and this program's name
         // in the signed, encrypted query. The rest of the Start routine still runs in this
         // request.
         if ( 0 == AV26ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV61Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Each breadcrumb field is pushed to the client after it is set. The link back goes to
         // pelnora044, the same page E13FY2 opens. The whole object is then stored in the session
         // as XML under the key "Bread".
         AV29SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTBRead", AV29SDTBRead);
         AV29SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTBRead", AV29SDTBRead);
         AV29SDTBRead.gxTpr_Nometelaatual = AV60Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTBRead", AV29SDTBRead);
         AV35WebSession.Set("Bread", AV29SDTBRead.ToXml(false, true, "", ""));
         GXt_char1 = "";
         // pnuc037 returns the text to show in GXt_char1. Its second argument is 4 here, 3 for the
         // missing-date and error texts, and 1 for the success text.
         new pnuc037(context ).execute(  "Conforme la Resolución Nro. 3573/2019, una de las obligatoriedades de un Proveedor Habilitado es disponibilizar un \"Informe de Cierre Parcial de Operaciones\".", 4, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // pnuc004 fills AV34VariaveisGlobais by reference. E12FY2 runs in a later request and
         // gets this object back from the hidden vVARIAVEISGLOBAIS field, so the company code and
         // logged user used by every cursor come from here.
         new pnuc004(context ).execute(  2, ref  AV34VariaveisGlobais) ;
         AV41Mensagem = "<br>Además de los datos de la empresa serán generadas también las siguientes informaciones de la casa principal / sucursal:<br>";
         AV41Mensagem += "* La numeración de CAE utilizada en el día exhibida por tipo de comprobante, operación de pago, estado del CFE, moneda y monto de la factura;<br>";
         AV41Mensagem += "* El primero y último numero de CFE utilizado en la fecha del informe y también en el día anterior a la fecha del informe;<br>";
         AV41Mensagem += "* Datos detallados del último número de CFE utilizado para cada tipo de comprobante.<br>";
         // AV40HTML starts empty because initialize sets it to "". The three appends wrap
         // AV41Mensagem in an outer div and an inner div. The result becomes the caption of the
         // TEXTOINFO label drawn in wb_table2_15_FY2e.
         AV40HTML += "<div\">";
         AssignAttri("", false, "AV40HTML", AV40HTML);
         AV40HTML = AV40HTML + "\t<div>"+AV41Mensagem+"</div>";
         AssignAttri("", false, "AV40HTML", AV40HTML);
         AV40HTML += "</div>";
         AssignAttri("", false, "AV40HTML", AV40HTML);
         lblTextoinfo_Caption = AV40HTML;
         AssignProp("", false, lblTextoinfo_Internalname, "Caption", lblTextoinfo_Caption, true);
         // pnuc140 overwrites the seeded value through its out parameter. ResetTime then drops the
         // time of day, so a returned value of 14:30 on some day becomes that day at 00:00. This
         // is the date the field shows on a first load.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV11DataInicial ) ;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV11DataInicial = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
         AssignAttri("", false, "AV11DataInicial", context.localUtil.Format(AV11DataInicial, "99/99/9999"));
         // Clearing the iframe caption keeps a download created earlier from starting again when
         // the page is drawn.
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
      }

      /// <summary>
      /// Handler for 'BUSCADADOS'. A missing date, meaning DateTime.MinValue, shows an error and
      /// returns focus to the field. Otherwise S112 builds the report and S122 writes it, in that
      /// order. On both paths, the report variables and collections are then sent back to the
      /// client, matching the output list declared for this event in InitializeDynEvents.
      /// </summary>
      protected void E12FY2( )
      {
         /* 'BuscaDados' Routine */
         returnInSub = false;
         if ( DateTime.MinValue == AV11DataInicial )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡La fecha es obligatoria!", 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            GX_FocusControl = edtavDatainicial_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         else
         {
            /* Execute user subroutine: 'S112' */
            S112 ();
            // returnInSub is only ever reset to false in the code here, so these checks let a
            // subroutine end the handler early without changing how it currently flows.
            if (returnInSub) return;
            /* Execute user subroutine: 'S122' */
            S122 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45AuxCollectionCFEStatus", AV45AuxCollectionCFEStatus);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTInformeCierreParcial", AV50SDTInformeCierreParcial);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47CollectionCFETipo", AV47CollectionCFETipo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46CollectionCFEStatus", AV46CollectionCFEStatus);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48CollectionCFETotTipMoeda", AV48CollectionCFETotTipMoeda);
      }

      /// <summary>
      /// Handler for 'VOLTAR'. It opens pelnora044, the breadcrumb target set in E11FY2, and sets
      /// wjLocDisableFrm to 1, as E11FY2 also does for its redirect.
      /// </summary>
      protected void E13FY2( )
      {
         /* 'Voltar' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora044.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Writes the report built by S112. rnuc009 returns an error code, a description and a file
      /// name. pnuc027 called with 2 returns the directory that is prefixed to the file name. An
      /// error code of 0 is the only success case; any other code shows "[code] description". For
      /// example code 12 with description "X" shows "[12] X", because Str pads to width 3 and Trim
      /// removes the padding.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         new rnuc009(context ).execute(  AV50SDTInformeCierreParcial,  out AV16ErrorCode,  out AV17ErrorDsc,  out AV19Filename) ;
         GXt_char1 = AV56Diretorio;
         new pnuc027(context ).execute(  2,  out GXt_char1) ;
         AV56Diretorio = GXt_char1;
         if ( 0 == AV16ErrorCode )
         {
            GXKey = Crypto.GetSiteKey( );
            // The download link carries the full path and the bare file name. It is signed with a
            // checksum and encrypted with the site key, so renvivel017 receives tamper-checked
            // parameters.
            GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV56Diretorio+AV19Filename)) + "," + UrlEncode(StringUtil.RTrim(AV19Filename));
            // The iframe is hidden and 1 pixel in size. The browser loads the renvivel017 link, so
            // the file is fetched while the page stays where it is. The query is the encrypted,
            // checksummed GXEncryptionTmp.
            lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"></iframe>";
            AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Informe generado correctamente!", 1, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV16ErrorCode), 3, 0))+"] "+AV17ErrorDsc, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Builds AV50SDTInformeCierreParcial from scratch. It sets the status list 2, 4, 5, 6 that
      /// every dynParam cursor receives, then the general data and the company and branch data.
      /// Next S132 loads the CFE types, and the loop below adds one summary item and one
      /// last-issued item per type.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         AV45AuxCollectionCFEStatus.Clear();
         // This list is rebuilt on each call and only read by the cursors. Changing its values
         // changes which statuses every query in S132 to S232 receives.
         AV45AuxCollectionCFEStatus.Add(2, 0);
         AV45AuxCollectionCFEStatus.Add(4, 0);
         AV45AuxCollectionCFEStatus.Add(5, 0);
         AV45AuxCollectionCFEStatus.Add(6, 0);
         AV50SDTInformeCierreParcial = new SdtSDTInformeCierreParcial(context);
         AV50SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Fechajornada = AV11DataInicial;
         // The generation time comes from pnuc140 as returned, with the time kept, unlike the date
         // field in E11FY2, which drops it.
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV50SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Fechageneracioninforme = GXt_dtime2;
         GXt_char1 = "";
         new pnuc429(context ).execute( out  GXt_char1) ;
         AV50SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Equipoorigen = GXt_char1;
         /* Using cursor H00FY2 */
         pr_default.execute(0, new Object[] {AV34VariaveisGlobais.gxTpr_Usuariologado});
         // First-row-only loop: the break ends it after one row. If the cursor finds no user,
         // AV57UsrEmail keeps its previous value, which is "" on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = H00FY2_A491UsrCodigo[0];
            A486UsrEmail = H00FY2_A486UsrEmail[0];
            AV57UsrEmail = A486UsrEmail;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The user text is the logged user's name followed by the trimmed e-mail in parentheses,
         // for example "Name (user@host)" or "Name ()" when no e-mail was found.
         AV50SDTInformeCierreParcial.gxTpr_Datosgenerales.gxTpr_Usuario = AV34VariaveisGlobais.gxTpr_Nomeusuariologado+" ("+StringUtil.Trim( AV57UsrEmail)+")";
         AV50SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empruc = AV34VariaveisGlobais.gxTpr_Rucempresa;
         AV50SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Emprazsocial = AV34VariaveisGlobais.gxTpr_Emprazsocial;
         AV50SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empnomsucursal = AV34VariaveisGlobais.gxTpr_Nomeempresa;
         AV50SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Empcodigo = AV34VariaveisGlobais.gxTpr_Codigoempresa;
         AV50SDTInformeCierreParcial.gxTpr_Datosempresasucursal.gxTpr_Codsucursalactual = (long)(AV34VariaveisGlobais.gxTpr_Coddgisucursalempresa);
         /* Execute user subroutine: 'S132' */
         S132 ();
         if (returnInSub) return;
         // Collections are read with 1-based positions, so the loop runs from 1 to Count. For
         // example, 2 types with one status and one currency each add 2 items to Resumencfe, each
         // with 1 status entry and up to 2 operation entries, plus 2 items to
         // Listaultimosemitidos.
         AV63GXV1 = 1;
         while ( AV63GXV1 <= AV47CollectionCFETipo.Count )
         {
            AV43auxCFETipo = AV47CollectionCFETipo.GetNumeric(AV63GXV1);
            AssignAttri("", false, "AV43auxCFETipo", StringUtil.LTrimStr( (decimal)(AV43auxCFETipo), 3, 0));
            // A new summary item is created for each type before it is filled, so each item holds
            // only that type's values. S142 through S202 all write into
            // AV51SDTInformeCierreParcial_ResumenCFE.
            AV51SDTInformeCierreParcial_ResumenCFE = new SdtSDTInformeCierreParcial_ResumenCFEItem(context);
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfetipo = AV43auxCFETipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            /* Execute user subroutine: 'S142' */
            S142 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'S152' */
            S152 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'S162' */
            S162 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'S172' */
            S172 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'S182' */
            S182 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'S192' */
            S192 ();
            if (returnInSub) return;
            AV64GXV2 = 1;
            // AV46CollectionCFEStatus is refilled by S192 for the current type, so this inner loop
            // covers only the statuses found for that type.
            while ( AV64GXV2 <= AV46CollectionCFEStatus.Count )
            {
               AV42auxCFEStatus = AV46CollectionCFEStatus.GetNumeric(AV64GXV2);
               AssignAttri("", false, "AV42auxCFEStatus", StringUtil.LTrimStr( (decimal)(AV42auxCFEStatus), 2, 0));
               // Each status gets its own new item. S202 resets its six counters and counts the
               // rows for AV42auxCFEStatus before the item is added to Resumenporestado.
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem(context);
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfestatus = AV42auxCFEStatus;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
               /* Execute user subroutine: 'S202' */
               S202 ();
               if (returnInSub) return;
               AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporestado.Add(AV52SDTInformeCierreParcial_ResumenCFE_ESTADO, 0);
               AV64GXV2 = (int)(AV64GXV2+1);
            }
            /* Execute user subroutine: 'S212' */
            S212 ();
            if (returnInSub) return;
            AV65GXV3 = 1;
            while ( AV65GXV3 <= AV48CollectionCFETotTipMoeda.Count )
            {
               AV44auxCFETotTipMoeda = (string)(AV48CollectionCFETotTipMoeda.Item(AV65GXV3));
               AssignAttri("", false, "AV44auxCFETotTipMoeda", AV44auxCFETotTipMoeda);
               // Each currency is summarised twice, with payment form 1 and then 2. These are the
               // same CFEFmaPagamento codes that S202 counts into Operacioncontado and
               // Operacioncredito.
               AV49FormaPagamento = 1;
               AssignAttri("", false, "AV49FormaPagamento", StringUtil.Str( (decimal)(AV49FormaPagamento), 1, 0));
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem(context);
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Contadocredito = AV49FormaPagamento;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Moneda = AV44auxCFETotTipMoeda;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
               /* Execute user subroutine: 'S222' */
               S222 ();
               if (returnInSub) return;
               // S222 sets AV55isNaoAchou to true when its cursor returned no row. An empty
               // combination of payment form and currency is therefore left out of
               // Resumenporoperacion.
               if ( ! AV55isNaoAchou )
               {
                  AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Add(AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO, 0);
               }
               AV49FormaPagamento = 2;
               AssignAttri("", false, "AV49FormaPagamento", StringUtil.Str( (decimal)(AV49FormaPagamento), 1, 0));
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem(context);
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Contadocredito = AV49FormaPagamento;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
               AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Moneda = AV44auxCFETotTipMoeda;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
               /* Execute user subroutine: 'S222' */
               S222 ();
               if (returnInSub) return;
               if ( ! AV55isNaoAchou )
               {
                  AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Resumenporoperacion.Add(AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO, 0);
               }
               AV65GXV3 = (int)(AV65GXV3+1);
            }
            // The summary item is added only after all its status and operation entries are
            // filled.
            AV50SDTInformeCierreParcial.gxTpr_Resumencfe.Add(AV51SDTInformeCierreParcial_ResumenCFE, 0);
            // The last-issued item is keyed by the same type. S232 fills it from the first row of
            // its cursor; without a row it is added with only Cfetipo set.
            AV54SDTInformeCierreParcial_Ultimo = new SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem(context);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfetipo = AV43auxCFETipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            /* Execute user subroutine: 'S232' */
            S232 ();
            if (returnInSub) return;
            AV50SDTInformeCierreParcial.gxTpr_Listaultimosemitidos.Add(AV54SDTInformeCierreParcial_Ultimo, 0);
            AV63GXV1 = (int)(AV63GXV1+1);
         }
      }

      /// <summary>
      /// Refills the list of CFE types to report on, one entry per row the cursor returns. The
      /// cursor receives the company code from AV34VariaveisGlobais and the report date.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         AV47CollectionCFETipo.Clear();
         /* Using cursor H00FY3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              AV11DataInicial ,
                                              A1EmpCodigo ,
                                              A448CFEDatAssinatura } ,
                                              new int[]{
                                              2, 4, 8, 4, 8
                                              }
         });
         pr_default.execute(1, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A29CFEStatus = H00FY3_A29CFEStatus[0];
            A448CFEDatAssinatura = H00FY3_A448CFEDatAssinatura[0];
            A1EmpCodigo = H00FY3_A1EmpCodigo[0];
            A26CFEtipo = H00FY3_A26CFEtipo[0];
            // One entry is added per row the cursor returns. The list is cleared at the start of
            // this method, so its contents depend only on what the cursor yields.
            AV47CollectionCFETipo.Add(A26CFEtipo, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads only the first row of cursor 2 for the current type and copies its series and number
      /// into Cfeseriepriemiontem and Cfenropriemiontem. Which row comes first depends on the
      /// cursor's ordering. With no row, both fields keep the values of the new item. S152, S162
      /// and S172 follow the same pattern with cursors 3, 4 and 5.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         /* Using cursor H00FY4 */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              A26CFEtipo ,
                                              AV43auxCFETipo ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 8, 8, 2, 2, 4, 4
                                              }
         });
         // Parameters are passed by position in the order company, date, type. S182, S192, S212
         // and S232 pass company, type, date instead, so each list must follow its own cursor's
         // definition.
         pr_default.execute(2, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial, AV43auxCFETipo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A29CFEStatus = H00FY4_A29CFEStatus[0];
            A26CFEtipo = H00FY4_A26CFEtipo[0];
            A448CFEDatAssinatura = H00FY4_A448CFEDatAssinatura[0];
            A1EmpCodigo = H00FY4_A1EmpCodigo[0];
            A27CFESerie = H00FY4_A27CFESerie[0];
            A28CFENumero = H00FY4_A28CFENumero[0];
            A986CFENSU = H00FY4_A986CFENSU[0];
            n986CFENSU = H00FY4_n986CFENSU[0];
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeseriepriemiontem = A27CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemiontem = A28CFENumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Same first-row pattern as S142 using cursor 3. The row's series and number go to
      /// Cfeserieultemiontem and Cfenroultemiontem.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         /* Using cursor H00FY5 */
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              A26CFEtipo ,
                                              AV43auxCFETipo ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 8, 8, 2, 2, 4, 4
                                              }
         });
         pr_default.execute(3, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial, AV43auxCFETipo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A29CFEStatus = H00FY5_A29CFEStatus[0];
            A26CFEtipo = H00FY5_A26CFEtipo[0];
            A448CFEDatAssinatura = H00FY5_A448CFEDatAssinatura[0];
            A1EmpCodigo = H00FY5_A1EmpCodigo[0];
            A27CFESerie = H00FY5_A27CFESerie[0];
            A28CFENumero = H00FY5_A28CFENumero[0];
            A986CFENSU = H00FY5_A986CFENSU[0];
            n986CFENSU = H00FY5_n986CFENSU[0];
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeserieultemiontem = A27CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemiontem = A28CFENumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Same first-row pattern using cursor 4. The row's series and number go to Cfeseriepriemihoy
      /// and Cfenropriemihoy.
      /// </summary>
      protected void S162( )
      {
         returnInSub = false;
         /* Using cursor H00FY6 */
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              A26CFEtipo ,
                                              AV43auxCFETipo ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 8, 8, 2, 2, 4, 4
                                              }
         });
         pr_default.execute(4, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial, AV43auxCFETipo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A29CFEStatus = H00FY6_A29CFEStatus[0];
            A26CFEtipo = H00FY6_A26CFEtipo[0];
            A448CFEDatAssinatura = H00FY6_A448CFEDatAssinatura[0];
            A1EmpCodigo = H00FY6_A1EmpCodigo[0];
            A27CFESerie = H00FY6_A27CFESerie[0];
            A28CFENumero = H00FY6_A28CFENumero[0];
            A986CFENSU = H00FY6_A986CFENSU[0];
            n986CFENSU = H00FY6_n986CFENSU[0];
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeseriepriemihoy = A27CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenropriemihoy = A28CFENumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Same first-row pattern using cursor 5. The row's series and number go to Cfeserieultemihoy
      /// and Cfenroultemihoy.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         /* Using cursor H00FY7 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              A26CFEtipo ,
                                              AV43auxCFETipo ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 8, 8, 2, 2, 4, 4
                                              }
         });
         pr_default.execute(5, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial, AV43auxCFETipo});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A29CFEStatus = H00FY7_A29CFEStatus[0];
            A26CFEtipo = H00FY7_A26CFEtipo[0];
            A448CFEDatAssinatura = H00FY7_A448CFEDatAssinatura[0];
            A1EmpCodigo = H00FY7_A1EmpCodigo[0];
            A27CFESerie = H00FY7_A27CFESerie[0];
            A28CFENumero = H00FY7_A28CFENumero[0];
            A986CFENSU = H00FY7_A986CFENSU[0];
            n986CFENSU = H00FY7_n986CFENSU[0];
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfeserieultemihoy = A27CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Cfenroultemihoy = A28CFENumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sets the type's Totalcfe from the single aggregate value of cursor 6. The field is reset
      /// to 0 and the result is added, so it ends equal to the aggregate; for example aggopt0 7
      /// gives Totalcfe 7. The value is read from the first element of the buffer right after
      /// execute, without a status check.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
         AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Totalcfe = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
         /* Using cursor H00FY8 */
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              AV11DataInicial } ,
                                              new int[]{
                                              2, 8
                                              }
         });
         pr_default.execute(6, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV43auxCFETipo, AV11DataInicial});
         aggopt0 = H00FY8_Aaggopt0[0];
         pr_default.close(6);
         AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Totalcfe = AV51SDTInformeCierreParcial_ResumenCFE.gxTpr_Totalcfe + aggopt0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTInformeCierreParcial_ResumenCFE", AV51SDTInformeCierreParcial_ResumenCFE);
      }

      /// <summary>
      /// Refills the status list for the current type, one entry per row, with company, type and
      /// date as cursor parameters. The list is cleared first, so statuses from the previous type
      /// do not carry over.
      /// </summary>
      protected void S192( )
      {
         returnInSub = false;
         AV46CollectionCFEStatus.Clear();
         /* Using cursor H00FY9 */
         pr_default.dynParam(7, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              AV43auxCFETipo ,
                                              A1EmpCodigo ,
                                              A26CFEtipo } ,
                                              new int[]{
                                              2, 8, 8, 4, 2, 4, 2
                                              }
         });
         pr_default.execute(7, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV43auxCFETipo, AV11DataInicial});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A448CFEDatAssinatura = H00FY9_A448CFEDatAssinatura[0];
            A29CFEStatus = H00FY9_A29CFEStatus[0];
            A26CFEtipo = H00FY9_A26CFEtipo[0];
            A1EmpCodigo = H00FY9_A1EmpCodigo[0];
            AV46CollectionCFEStatus.Add(A29CFEStatus, 0);
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Counts the rows of cursor 8 for the current status and type into six counters that start
      /// at 0. Payment form 1 counts as contado, 2 as credito, and any other value in neither.
      /// Acuse 1, 5 or 7 counts as not answered, 2 as receipt, 3 as confirmed, 4 as rejected; other
      /// values in none. Example: rows (1, 2), (2, 5), (3, 0) give Totalcfe 3, contado 1, credito
      /// 1, Acuserecibo 1, Cfenorespondido 1.
      /// </summary>
      protected void S202( )
      {
         returnInSub = false;
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Totalcfe = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncontado = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncredito = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfenorespondido = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Acuserecibo = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfeconfirmado = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cferechazado = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
         /* Using cursor H00FY10 */
         pr_default.execute(8, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV11DataInicial, AV42auxCFEStatus, AV43auxCFETipo});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A448CFEDatAssinatura = H00FY10_A448CFEDatAssinatura[0];
            A29CFEStatus = H00FY10_A29CFEStatus[0];
            A26CFEtipo = H00FY10_A26CFEtipo[0];
            A1EmpCodigo = H00FY10_A1EmpCodigo[0];
            A36CFEFmaPagamento = H00FY10_A36CFEFmaPagamento[0];
            A453CFEStatusAcuse = H00FY10_A453CFEStatusAcuse[0];
            AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Totalcfe = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Totalcfe + 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            if ( A36CFEFmaPagamento == 1 )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncontado = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncontado + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            else if ( A36CFEFmaPagamento == 2 )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncredito = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Operacioncredito + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            if ( ( A453CFEStatusAcuse == 1 ) || ( A453CFEStatusAcuse == 5 ) || ( A453CFEStatusAcuse == 7 ) )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfenorespondido = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfenorespondido + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            else if ( A453CFEStatusAcuse == 2 )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Acuserecibo = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Acuserecibo + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            else if ( A453CFEStatusAcuse == 3 )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfeconfirmado = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cfeconfirmado + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            else if ( A453CFEStatusAcuse == 4 )
            {
               AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cferechazado = AV52SDTInformeCierreParcial_ResumenCFE_ESTADO.gxTpr_Cferechazado + 1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTInformeCierreParcial_ResumenCFE_ESTADO", AV52SDTInformeCierreParcial_ResumenCFE_ESTADO);
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Refills the list of currencies for the current type, one entry per row. The currency loop
      /// in S112 runs once per entry.
      /// </summary>
      protected void S212( )
      {
         returnInSub = false;
         AV48CollectionCFETotTipMoeda.Clear();
         /* Using cursor H00FY11 */
         pr_default.dynParam(9, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              AV43auxCFETipo ,
                                              A1EmpCodigo ,
                                              A26CFEtipo } ,
                                              new int[]{
                                              2, 8, 8, 4, 2, 4, 2
                                              }
         });
         pr_default.execute(9, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV43auxCFETipo, AV11DataInicial});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A448CFEDatAssinatura = H00FY11_A448CFEDatAssinatura[0];
            A29CFEStatus = H00FY11_A29CFEStatus[0];
            A26CFEtipo = H00FY11_A26CFEtipo[0];
            A1EmpCodigo = H00FY11_A1EmpCodigo[0];
            A57CFETotTipMoeda = H00FY11_A57CFETotTipMoeda[0];
            AV48CollectionCFETotTipMoeda.Add(A57CFETotTipMoeda, 0);
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Totals one combination of payment form and currency for the current type. Totalcfe counts
      /// rows and Total adds CFETotMntPagar; for example amounts 100.50 and 49.50 give Totalcfe 2
      /// and Total 150.00. AV75GXLvl337 records whether any row arrived, and when none did,
      /// AV55isNaoAchou is set to true for S112.
      /// </summary>
      protected void S222( )
      {
         returnInSub = false;
         AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Totalcfe = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
         AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Total = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
         AV75GXLvl337 = 0;
         /* Using cursor H00FY12 */
         pr_default.dynParam(10, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              A36CFEFmaPagamento ,
                                              AV49FormaPagamento ,
                                              A57CFETotTipMoeda ,
                                              AV44auxCFETotTipMoeda ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              AV43auxCFETipo ,
                                              A1EmpCodigo ,
                                              A26CFEtipo } ,
                                              new int[]{
                                              2, 8, 8, 2, 2, 4, 2, 4, 2
                                              }
         });
         // Five positional parameters: company, type, date, payment form, currency.
         // AV49FormaPagamento and AV44auxCFETotTipMoeda must be set by the caller first.
         pr_default.execute(10, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV43auxCFETipo, AV11DataInicial, AV49FormaPagamento, AV44auxCFETotTipMoeda});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A57CFETotTipMoeda = H00FY12_A57CFETotTipMoeda[0];
            A36CFEFmaPagamento = H00FY12_A36CFEFmaPagamento[0];
            A448CFEDatAssinatura = H00FY12_A448CFEDatAssinatura[0];
            A29CFEStatus = H00FY12_A29CFEStatus[0];
            A26CFEtipo = H00FY12_A26CFEtipo[0];
            A1EmpCodigo = H00FY12_A1EmpCodigo[0];
            A74CFETotMntPagar = H00FY12_A74CFETotMntPagar[0];
            AV75GXLvl337 = 1;
            AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Totalcfe = AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Totalcfe + 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
            AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Total = AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO.gxTpr_Total + A74CFETotMntPagar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO", AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO);
            AV55isNaoAchou = false;
            AssignAttri("", false, "AV55isNaoAchou", AV55isNaoAchou);
            pr_default.readNext(10);
         }
         pr_default.close(10);
         if ( AV75GXLvl337 == 0 )
         {
            AV55isNaoAchou = true;
            AssignAttri("", false, "AV55isNaoAchou", AV55isNaoAchou);
         }
      }

      /// <summary>
      /// Copies the first row of cursor 11 for the current type into the last-issued item. It
      /// copies series, number, status, dates, recipient document and name, currency, exchange rate
      /// and the two amounts. Only the first row is used, so the cursor's order decides which CFE
      /// is reported.
      /// </summary>
      protected void S232( )
      {
         returnInSub = false;
         /* Using cursor H00FY13 */
         pr_default.dynParam(11, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV45AuxCollectionCFEStatus ,
                                              A26CFEtipo ,
                                              AV43auxCFETipo ,
                                              A448CFEDatAssinatura ,
                                              AV11DataInicial ,
                                              AV34VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 2, 8, 8, 4, 4
                                              }
         });
         pr_default.execute(11, new Object[] {AV34VariaveisGlobais.gxTpr_Codigoempresa, AV43auxCFETipo, AV11DataInicial});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A448CFEDatAssinatura = H00FY13_A448CFEDatAssinatura[0];
            A29CFEStatus = H00FY13_A29CFEStatus[0];
            A26CFEtipo = H00FY13_A26CFEtipo[0];
            A1EmpCodigo = H00FY13_A1EmpCodigo[0];
            A27CFESerie = H00FY13_A27CFESerie[0];
            A28CFENumero = H00FY13_A28CFENumero[0];
            A32CFEDatEmiss = H00FY13_A32CFEDatEmiss[0];
            A31CFEDatHorAssinatura = H00FY13_A31CFEDatHorAssinatura[0];
            n31CFEDatHorAssinatura = H00FY13_n31CFEDatHorAssinatura[0];
            A50CFERcpNroDocumento = H00FY13_A50CFERcpNroDocumento[0];
            n50CFERcpNroDocumento = H00FY13_n50CFERcpNroDocumento[0];
            A51CFERcpRazSocial = H00FY13_A51CFERcpRazSocial[0];
            A57CFETotTipMoeda = H00FY13_A57CFETotTipMoeda[0];
            A58CFETotTipCambio = H00FY13_A58CFETotTipCambio[0];
            A74CFETotMntPagar = H00FY13_A74CFETotMntPagar[0];
            A73CFETotMntNaoFaturavel = H00FY13_A73CFETotMntNaoFaturavel[0];
            A986CFENSU = H00FY13_A986CFENSU[0];
            n986CFENSU = H00FY13_n986CFENSU[0];
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfeserie = A27CFESerie;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfenumero = A28CFENumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfestatus = A29CFEStatus;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfedatemiss = A32CFEDatEmiss;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfedathorassinatura = A31CFEDatHorAssinatura;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfetottipcambio = A58CFETotTipCambio;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            AV54SDTInformeCierreParcial_Ultimo.gxTpr_Cfetotmntnaofaturavel = A73CFETotMntNaoFaturavel;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTInformeCierreParcial_Ultimo", AV54SDTInformeCierreParcial_Ultimo);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event, run by RFFY2 on every refresh. It only resets returnInSub.
      /// </summary>
      protected void E14FY2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Draws the outer table at 100% width. Its first row holds the date prompt. The first cell
      /// of the second row stays open for the inner table drawn by wb_table2_15_FY2.
      /// </summary>
      protected void wb_table1_8_FY2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Seleccione la fecha que desea generar el informe:", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HRPT017.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_15_FY2( true) ;
         }
         else
         {
            wb_table2_15_FY2( false) ;
         }
      }

      /// <summary>
      /// Finishes the outer table after the inner one. It adds the "Más informaciones" row with the
      /// TEXTOINFO caption built in E11FY2 and the "Generar Informe" button that raises
      /// 'BUSCADADOS'. Then it continues to wb_table1_8_FY2e, which closes the surrounding div.
      /// </summary>
      protected void wb_table2_15_FY2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"") ;
            context.WriteHtmlText( " colspan=\"2\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;height:59px")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "TesteJones2", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Más informaciones:", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "font-family:'Inconsolata'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FF0000;", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HRPT017.htm");
            GxWebStd.gx_label_ctrl( context, lblTextoinfo_Internalname, lblTextoinfo_Caption, "", "", lblTextoinfo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HRPT017.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"") ;
            context.WriteHtmlText( "  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Generar Informe", bttBtnenter_Jsonclick, 5, "Generar Informe", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BUSCADADOS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HRPT017.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_8_FY2e( true) ;
         }
         else
         {
            wb_table1_8_FY2e( false) ;
         }
      }

      /// <summary>
      /// Draws the inner table with the "Fecha" label and the date field. The field shows
      /// AV11DataInicial in 99/99/9999 format. The browser checks the date on change and on blur
      /// with gx.date.valid_date in DMY order, and a date-picker trigger image is placed beside it.
      /// </summary>
      protected void wb_table2_15_FY2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 1, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Fecha", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HRPT017.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavDatainicial_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavDatainicial_Internalname, context.localUtil.Format(AV11DataInicial, "99/99/9999"), context.localUtil.Format( AV11DataInicial, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDatainicial_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Data", "end", false, "", "HLP_HRPT017.htm");
            GxWebStd.gx_bitmap( context, edtavDatainicial_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HRPT017.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_15_FY2e( true) ;
         }
         else
         {
            wb_table2_15_FY2e( false) ;
         }
      }

      /// <summary>
      /// Ignores the passed parameters and only creates and initializes the fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page inside another page's output. The context message list is swapped for a
      /// local one and restored afterwards, so messages from this page stay separate. nGotPars 1
      /// skips parameter parsing in INITWEB. nGXWrapped 1 makes WBFY0 and WEFY2 write the form's
      /// opening and closing parts. The markup goes to the context, so the returned string is
      /// empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAFY2( ) ;
         WSFY2( ) ;
         WEFY2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet, then every script in
      /// Form.Jscriptsrc, using 1-based positions from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20267241747189", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Scripts written after the closing form tag: Spanish messages, gxdec.js and the page's own
      /// hrpt017.js.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("hrpt017.js", "?20267241747189", false, true);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Control names that other code refers to by text. vDATAINICIAL is read by cgiGet in
      /// STRUPFY0 and named in the event metadata. The TXTMENSAGEM and TXTIFRAMEDOWNLOAD names must
      /// match the ctrl entries in the 'BUSCADADOS' output list.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitle_Internalname = "TXTTITLE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavDatainicial_Internalname = "vDATAINICIAL";
         tblTable1_Internalname = "TABLE1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextoinfo_Internalname = "TEXTOINFO";
         bttBtnenter_Internalname = "BTNENTER";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the theme, the internal names and the first captions. E11FY2 and S122 replace these
      /// captions. The white background and the text colour 0 set here feed bodyStyle in
      /// RenderHtmlOpenForm.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         edtavDatainicial_Jsonclick = "";
         lblTextoinfo_Caption = "Texto";
         lblTxtiframedownload_Caption = "txtIframeDownload";
         lblTxttitle_Caption = "txtTitle";
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Informe de Cierre Parcial de Operaciones";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares each client event's handler, the values the client sends (iparms) and the values
      /// it gets back (oparms). The 'BUSCADADOS' inputs match the hidden fields written in
      /// SendCloseFormHiddens. Its outputs match the assignments at the end of E12FY2. A new value
      /// the report needs must be added in both places.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV34VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'BUSCADADOS'","{handler:'E12FY2',iparms:[{av:'AV11DataInicial',fld:'vDATAINICIAL',pic:'',type:'date'},{av:'A491UsrCodigo',fld:'USRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV34VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A486UsrEmail',fld:'USREMAIL',pic:'',type:'svchar'},{av:'AV47CollectionCFETipo',fld:'vCOLLECTIONCFETIPO',pic:''},{av:'AV46CollectionCFEStatus',fld:'vCOLLECTIONCFESTATUS',pic:''},{av:'AV48CollectionCFETotTipMoeda',fld:'vCOLLECTIONCFETOTTIPMOEDA',pic:''},{av:'AV55isNaoAchou',fld:'vISNAOACHOU',pic:'',type:'boolean'},{av:'AV50SDTInformeCierreParcial',fld:'vSDTINFORMECIERREPARCIAL',pic:''},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A448CFEDatAssinatura',fld:'CFEDATASSINATURA',pic:'',type:'date'},{av:'A29CFEStatus',fld:'CFESTATUS',pic:'Z9',type:'int'},{av:'AV45AuxCollectionCFEStatus',fld:'vAUXCOLLECTIONCFESTATUS',pic:''},{av:'A26CFEtipo',fld:'CFETIPO',pic:'ZZ9',type:'int'},{av:'A986CFENSU',fld:'CFENSU',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV43auxCFETipo',fld:'vAUXCFETIPO',pic:'ZZ9',type:'int'},{av:'A27CFESerie',fld:'CFESERIE',pic:'@!',type:'svchar'},{av:'AV51SDTInformeCierreParcial_ResumenCFE',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE',pic:''},{av:'A28CFENumero',fld:'CFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV52SDTInformeCierreParcial_ResumenCFE_ESTADO',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE_ESTADO',pic:''},{av:'AV42auxCFEStatus',fld:'vAUXCFESTATUS',pic:'Z9',type:'int'},{av:'A36CFEFmaPagamento',fld:'CFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'A453CFEStatusAcuse',fld:'CFESTATUSACUSE',pic:'Z9',type:'int'},{av:'A57CFETotTipMoeda',fld:'CFETOTTIPMOEDA',pic:'',type:'svchar'},{av:'AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE_OPERACAO',pic:''},{av:'AV49FormaPagamento',fld:'vFORMAPAGAMENTO',pic:'9',type:'int'},{av:'AV44auxCFETotTipMoeda',fld:'vAUXCFETOTTIPMOEDA',pic:'',type:'svchar'},{av:'A74CFETotMntPagar',fld:'CFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV54SDTInformeCierreParcial_Ultimo',fld:'vSDTINFORMECIERREPARCIAL_ULTIMO',pic:''},{av:'A32CFEDatEmiss',fld:'CFEDATEMISS',pic:'',type:'date'},{av:'A31CFEDatHorAssinatura',fld:'CFEDATHORASSINATURA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'A50CFERcpNroDocumento',fld:'CFERCPNRODOCUMENTO',pic:'',type:'svchar'},{av:'A51CFERcpRazSocial',fld:'CFERCPRAZSOCIAL',pic:'',type:'svchar'},{av:'A58CFETotTipCambio',fld:'CFETOTTIPCAMBIO',pic:'ZZZ9.999',type:'decimal'},{av:'A73CFETotMntNaoFaturavel',fld:'CFETOTMNTNAOFATURAVEL',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]");
         setEventMetadata("'BUSCADADOS'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV45AuxCollectionCFEStatus',fld:'vAUXCOLLECTIONCFESTATUS',pic:''},{av:'AV50SDTInformeCierreParcial',fld:'vSDTINFORMECIERREPARCIAL',pic:''},{av:'AV43auxCFETipo',fld:'vAUXCFETIPO',pic:'ZZ9',type:'int'},{av:'AV51SDTInformeCierreParcial_ResumenCFE',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE',pic:''},{av:'AV42auxCFEStatus',fld:'vAUXCFESTATUS',pic:'Z9',type:'int'},{av:'AV52SDTInformeCierreParcial_ResumenCFE_ESTADO',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE_ESTADO',pic:''},{av:'AV44auxCFETotTipMoeda',fld:'vAUXCFETOTTIPMOEDA',pic:'',type:'svchar'},{av:'AV49FormaPagamento',fld:'vFORMAPAGAMENTO',pic:'9',type:'int'},{av:'AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO',fld:'vSDTINFORMECIERREPARCIAL_RESUMENCFE_OPERACAO',pic:''},{av:'AV54SDTInformeCierreParcial_Ultimo',fld:'vSDTINFORMECIERREPARCIAL_ULTIMO',pic:''},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'AV47CollectionCFETipo',fld:'vCOLLECTIONCFETIPO',pic:''},{av:'AV46CollectionCFEStatus',fld:'vCOLLECTIONCFESTATUS',pic:''},{av:'AV48CollectionCFETotTipMoeda',fld:'vCOLLECTIONCFETOTTIPMOEDA',pic:''},{av:'AV55isNaoAchou',fld:'vISNAOACHOU',pic:'',type:'boolean'}]}");
         setEventMetadata("'VOLTAR'","{handler:'E13FY2',iparms:[]");
         setEventMetadata("'VOLTAR'",",oparms:[]}");
         setEventMetadata("VALIDV_DATAINICIAL","{handler:'Validv_Datainicial',iparms:[]");
         setEventMetadata("VALIDV_DATAINICIAL",",oparms:[]}");
      }

      /// <summary>
      /// Closes this page's cursors on every request. Connections are closed only when the page
      /// created its own context, that is, when IsMain is true.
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
      /// Allocates every field before INITWEB runs. The one-element H00FY arrays are row buffers
      /// that the data store provider fills on each read. Each cursor loop copies element 0 into
      /// the matching A-prefixed field.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV34VariaveisGlobais = new SdtVariaveisGlobais(context);
         A486UsrEmail = "";
         AV47CollectionCFETipo = new GxSimpleCollection<short>();
         AV46CollectionCFEStatus = new GxSimpleCollection<short>();
         AV48CollectionCFETotTipMoeda = new GxSimpleCollection<string>();
         AV50SDTInformeCierreParcial = new SdtSDTInformeCierreParcial(context);
         A448CFEDatAssinatura = DateTime.MinValue;
         AV45AuxCollectionCFEStatus = new GxSimpleCollection<short>();
         A27CFESerie = "";
         AV51SDTInformeCierreParcial_ResumenCFE = new SdtSDTInformeCierreParcial_ResumenCFEItem(context);
         AV52SDTInformeCierreParcial_ResumenCFE_ESTADO = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem(context);
         A57CFETotTipMoeda = "";
         AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO = new SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem(context);
         AV44auxCFETotTipMoeda = "";
         AV54SDTInformeCierreParcial_Ultimo = new SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem(context);
         A32CFEDatEmiss = DateTime.MinValue;
         A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         A50CFERcpNroDocumento = "";
         A51CFERcpRazSocial = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         lblTxttitle_Jsonclick = "";
         TempTags = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV61Pgmname = "";
         AV60Pgmdesc = "";
         AV11DataInicial = DateTime.MinValue;
         GXEncryptionTmp = "";
         AV29SDTBRead = new SdtSDTBread(context);
         AV35WebSession = context.GetSession();
         AV41Mensagem = "";
         AV40HTML = "";
         AV17ErrorDsc = "";
         AV19Filename = "";
         AV56Diretorio = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         H00FY2_A491UsrCodigo = new long[1] ;
         H00FY2_A486UsrEmail = new String[] {""} ;
         AV57UsrEmail = "";
         H00FY3_A29CFEStatus = new short[1] ;
         H00FY3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY3_A1EmpCodigo = new long[1] ;
         H00FY3_A26CFEtipo = new short[1] ;
         H00FY4_A29CFEStatus = new short[1] ;
         H00FY4_A26CFEtipo = new short[1] ;
         H00FY4_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY4_A1EmpCodigo = new long[1] ;
         H00FY4_A27CFESerie = new String[] {""} ;
         H00FY4_A28CFENumero = new int[1] ;
         H00FY4_A986CFENSU = new long[1] ;
         H00FY4_n986CFENSU = new bool[] {false} ;
         H00FY5_A29CFEStatus = new short[1] ;
         H00FY5_A26CFEtipo = new short[1] ;
         H00FY5_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY5_A1EmpCodigo = new long[1] ;
         H00FY5_A27CFESerie = new String[] {""} ;
         H00FY5_A28CFENumero = new int[1] ;
         H00FY5_A986CFENSU = new long[1] ;
         H00FY5_n986CFENSU = new bool[] {false} ;
         H00FY6_A29CFEStatus = new short[1] ;
         H00FY6_A26CFEtipo = new short[1] ;
         H00FY6_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY6_A1EmpCodigo = new long[1] ;
         H00FY6_A27CFESerie = new String[] {""} ;
         H00FY6_A28CFENumero = new int[1] ;
         H00FY6_A986CFENSU = new long[1] ;
         H00FY6_n986CFENSU = new bool[] {false} ;
         H00FY7_A29CFEStatus = new short[1] ;
         H00FY7_A26CFEtipo = new short[1] ;
         H00FY7_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY7_A1EmpCodigo = new long[1] ;
         H00FY7_A27CFESerie = new String[] {""} ;
         H00FY7_A28CFENumero = new int[1] ;
         H00FY7_A986CFENSU = new long[1] ;
         H00FY7_n986CFENSU = new bool[] {false} ;
         H00FY8_Aaggopt0 = new long[1] ;
         H00FY9_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY9_A29CFEStatus = new short[1] ;
         H00FY9_A26CFEtipo = new short[1] ;
         H00FY9_A1EmpCodigo = new long[1] ;
         H00FY10_A27CFESerie = new String[] {""} ;
         H00FY10_A28CFENumero = new int[1] ;
         H00FY10_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY10_A29CFEStatus = new short[1] ;
         H00FY10_A26CFEtipo = new short[1] ;
         H00FY10_A1EmpCodigo = new long[1] ;
         H00FY10_A36CFEFmaPagamento = new short[1] ;
         H00FY10_A453CFEStatusAcuse = new short[1] ;
         H00FY11_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY11_A29CFEStatus = new short[1] ;
         H00FY11_A26CFEtipo = new short[1] ;
         H00FY11_A1EmpCodigo = new long[1] ;
         H00FY11_A57CFETotTipMoeda = new String[] {""} ;
         H00FY12_A27CFESerie = new String[] {""} ;
         H00FY12_A28CFENumero = new int[1] ;
         H00FY12_A57CFETotTipMoeda = new String[] {""} ;
         H00FY12_A36CFEFmaPagamento = new short[1] ;
         H00FY12_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY12_A29CFEStatus = new short[1] ;
         H00FY12_A26CFEtipo = new short[1] ;
         H00FY12_A1EmpCodigo = new long[1] ;
         H00FY12_A74CFETotMntPagar = new decimal[1] ;
         H00FY13_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY13_A29CFEStatus = new short[1] ;
         H00FY13_A26CFEtipo = new short[1] ;
         H00FY13_A1EmpCodigo = new long[1] ;
         H00FY13_A27CFESerie = new String[] {""} ;
         H00FY13_A28CFENumero = new int[1] ;
         H00FY13_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         H00FY13_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00FY13_n31CFEDatHorAssinatura = new bool[] {false} ;
         H00FY13_A50CFERcpNroDocumento = new String[] {""} ;
         H00FY13_n50CFERcpNroDocumento = new bool[] {false} ;
         H00FY13_A51CFERcpRazSocial = new String[] {""} ;
         H00FY13_A57CFETotTipMoeda = new String[] {""} ;
         H00FY13_A58CFETotTipCambio = new decimal[1] ;
         H00FY13_A74CFETotMntPagar = new decimal[1] ;
         H00FY13_A73CFETotMntNaoFaturavel = new decimal[1] ;
         H00FY13_A986CFENSU = new long[1] ;
         H00FY13_n986CFENSU = new bool[] {false} ;
         sStyleString = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextoinfo_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The groups are given in cursor order: position 0 feeds H00FY2, and so on up to position
         // 11 for H00FY13, which is the number passed to pr_default.execute. Within a group the
         // arrays must follow the column order of the matching cursor in hrpt017__default.
         pr_default = new DataStoreProvider(context, new hrpt017__default(),
            new Object[][] {
                new Object[] {
               H00FY2_A491UsrCodigo, H00FY2_A486UsrEmail
               }
               , new Object[] {
               H00FY3_A29CFEStatus, H00FY3_A448CFEDatAssinatura, H00FY3_A1EmpCodigo, H00FY3_A26CFEtipo
               }
               , new Object[] {
               H00FY4_A29CFEStatus, H00FY4_A26CFEtipo, H00FY4_A448CFEDatAssinatura, H00FY4_A1EmpCodigo, H00FY4_A27CFESerie, H00FY4_A28CFENumero, H00FY4_A986CFENSU, H00FY4_n986CFENSU
               }
               , new Object[] {
               H00FY5_A29CFEStatus, H00FY5_A26CFEtipo, H00FY5_A448CFEDatAssinatura, H00FY5_A1EmpCodigo, H00FY5_A27CFESerie, H00FY5_A28CFENumero, H00FY5_A986CFENSU, H00FY5_n986CFENSU
               }
               , new Object[] {
               H00FY6_A29CFEStatus, H00FY6_A26CFEtipo, H00FY6_A448CFEDatAssinatura, H00FY6_A1EmpCodigo, H00FY6_A27CFESerie, H00FY6_A28CFENumero, H00FY6_A986CFENSU, H00FY6_n986CFENSU
               }
               , new Object[] {
               H00FY7_A29CFEStatus, H00FY7_A26CFEtipo, H00FY7_A448CFEDatAssinatura, H00FY7_A1EmpCodigo, H00FY7_A27CFESerie, H00FY7_A28CFENumero, H00FY7_A986CFENSU, H00FY7_n986CFENSU
               }
               , new Object[] {
               H00FY8_Aaggopt0
               }
               , new Object[] {
               H00FY9_A448CFEDatAssinatura, H00FY9_A29CFEStatus, H00FY9_A26CFEtipo, H00FY9_A1EmpCodigo
               }
               , new Object[] {
               H00FY10_A27CFESerie, H00FY10_A28CFENumero, H00FY10_A448CFEDatAssinatura, H00FY10_A29CFEStatus, H00FY10_A26CFEtipo, H00FY10_A1EmpCodigo, H00FY10_A36CFEFmaPagamento, H00FY10_A453CFEStatusAcuse
               }
               , new Object[] {
               H00FY11_A448CFEDatAssinatura, H00FY11_A29CFEStatus, H00FY11_A26CFEtipo, H00FY11_A1EmpCodigo, H00FY11_A57CFETotTipMoeda
               }
               , new Object[] {
               H00FY12_A27CFESerie, H00FY12_A28CFENumero, H00FY12_A57CFETotTipMoeda, H00FY12_A36CFEFmaPagamento, H00FY12_A448CFEDatAssinatura, H00FY12_A29CFEStatus, H00FY12_A26CFEtipo, H00FY12_A1EmpCodigo, H00FY12_A74CFETotMntPagar
               }
               , new Object[] {
               H00FY13_A448CFEDatAssinatura, H00FY13_A29CFEStatus, H00FY13_A26CFEtipo, H00FY13_A1EmpCodigo, H00FY13_A27CFESerie, H00FY13_A28CFENumero, H00FY13_A32CFEDatEmiss, H00FY13_A31CFEDatHorAssinatura, H00FY13_n31CFEDatHorAssinatura, H00FY13_A50CFERcpNroDocumento,
               H00FY13_n50CFERcpNroDocumento, H00FY13_A51CFERcpRazSocial, H00FY13_A57CFETotTipMoeda, H00FY13_A58CFETotTipCambio, H00FY13_A74CFETotMntPagar, H00FY13_A73CFETotMntNaoFaturavel, H00FY13_A986CFENSU, H00FY13_n986CFENSU
               }
            }
         );
         /* GeneXus formulas. */
         AV61Pgmname = "HRPT017";
         AV60Pgmdesc = "Informe de Cierre Parcial de Operaciones";
         AV61Pgmname = "HRPT017";
         AV60Pgmdesc = "Informe de Cierre Parcial de Operaciones";
      }

      private short nRcdExists_14 ;
      private short nIsMod_14 ;
      private short nRcdExists_13 ;
      private short nIsMod_13 ;
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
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
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse so that INITWEB does not read request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed ajax validation in INITWEB. ExecuteStartEvent, RenderHtmlContent
      /// and the JSON branch of webExecute all check it.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      /// <summary>
      /// Current CFE type in the S112 loop. It is a cursor parameter for S142 to S232 and is echoed
      /// to the client as vAUXCFETIPO.
      /// </summary>
      private short AV43auxCFETipo ;
      private short AV42auxCFEStatus ;
      private short A36CFEFmaPagamento ;
      private short A453CFEStatusAcuse ;
      /// <summary>
      /// Payment form, 1 or 2, for the current S222 call. It is also the value stored in
      /// Contadocredito.
      /// </summary>
      private short AV49FormaPagamento ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Marks that PAFY2 already ran on this instance.
      /// </summary>
      private short nDonePA ;
      private short AV26ObjUsrConsultar ;
      private short AV28ObjUsrIncluir ;
      private short AV25ObjUsrAlterar ;
      private short AV27ObjUsrExcluir ;
      private short AV16ErrorCode ;
      /// <summary>
      /// Row-found flag of S222: 0 before the cursor, 1 once any row is read.
      /// </summary>
      private short AV75GXLvl337 ;
      /// <summary>
      /// 1 when the page runs through getresponse. Then WBFY0 writes the headers and opening form,
      /// WEFY2 writes the closing form, and master-page styles are skipped.
      /// </summary>
      private short nGXWrapped ;
      private int A28CFENumero ;
      private int AV63GXV1 ;
      private int AV64GXV2 ;
      private int AV65GXV3 ;
      private int idxLst ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A986CFENSU ;
      private long AV34VariaveisGlobais_gxTpr_Codigoempresa ;
      /// <summary>
      /// Single aggregate value read from cursor 6 in S182.
      /// </summary>
      private long aggopt0 ;
      private decimal A74CFETotMntPagar ;
      private decimal A58CFETotTipCambio ;
      private decimal A73CFETotMntNaoFaturavel ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitle_Internalname ;
      private string lblTxttitle_Caption ;
      private string lblTxttitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavDatainicial_Internalname ;
      private string AV61Pgmname ;
      private string AV60Pgmdesc ;
      private string GXEncryptionTmp ;
      private string lblTextoinfo_Caption ;
      private string lblTextoinfo_Internalname ;
      private string GXt_char1 ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextoinfo_Jsonclick ;
      private string bttBtnenter_Internalname ;
      private string bttBtnenter_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavDatainicial_Jsonclick ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime GXt_dtime2 ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime A32CFEDatEmiss ;
      /// <summary>
      /// Report date. It is DateTime.MinValue when empty or invalid, which E12FY2 rejects. It comes
      /// from pnuc140 on a first load and from the posted field on a POST.
      /// </summary>
      private DateTime AV11DataInicial ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set by S222: true when its cursor found no row, which keeps the operation entry out of the
      /// report.
      /// </summary>
      private bool AV55isNaoAchou ;
      /// <summary>
      /// True once the page markup has been produced in this request, which stops WBFY0 from
      /// drawing a second time.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUPFY0 when the posted date cannot be read. EVTFY2 then dispatches no event.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Reset at the start of each routine and checked after each subroutine call, so a subroutine
      /// can end its caller.
      /// </summary>
      private bool returnInSub ;
      private bool n986CFENSU ;
      private bool n31CFEDatHorAssinatura ;
      private bool n50CFERcpNroDocumento ;
      private string AV40HTML ;
      private string A486UsrEmail ;
      private string A27CFESerie ;
      private string A57CFETotTipMoeda ;
      private string AV44auxCFETotTipMoeda ;
      private string A50CFERcpNroDocumento ;
      private string A51CFERcpRazSocial ;
      private string AV41Mensagem ;
      private string AV17ErrorDsc ;
      private string AV19Filename ;
      private string AV56Diretorio ;
      private string AV57UsrEmail ;
      private IGxSession AV35WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Global values loaded by pnuc004 in E11FY2. They supply the company code, branch data and
      /// logged user for every query in the report.
      /// </summary>
      private SdtVariaveisGlobais AV34VariaveisGlobais ;
      private GxSimpleCollection<short> AV47CollectionCFETipo ;
      private GxSimpleCollection<short> AV46CollectionCFEStatus ;
      private GxSimpleCollection<string> AV48CollectionCFETotTipMoeda ;
      private SdtSDTInformeCierreParcial AV50SDTInformeCierreParcial ;
      /// <summary>
      /// Status filter, refilled by S112 with 2, 4, 5 and 6, that every dynParam cursor receives.
      /// </summary>
      private GxSimpleCollection<short> AV45AuxCollectionCFEStatus ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem AV51SDTInformeCierreParcial_ResumenCFE ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem AV52SDTInformeCierreParcial_ResumenCFE_ESTADO ;
      private SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem AV53SDTInformeCierreParcial_ResumenCFE_OPERACAO ;
      private SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem AV54SDTInformeCierreParcial_Ultimo ;
      private SdtSDTBread AV29SDTBRead ;
      /// <summary>
      /// Data store provider that runs the numbered cursors 0 to 11 of hrpt017__default and fills
      /// the H00FY buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00FY2_A491UsrCodigo ;
      private String[] H00FY2_A486UsrEmail ;
      private short[] H00FY3_A29CFEStatus ;
      private DateTime[] H00FY3_A448CFEDatAssinatura ;
      private long[] H00FY3_A1EmpCodigo ;
      private short[] H00FY3_A26CFEtipo ;
      private short[] H00FY4_A29CFEStatus ;
      private short[] H00FY4_A26CFEtipo ;
      private DateTime[] H00FY4_A448CFEDatAssinatura ;
      private long[] H00FY4_A1EmpCodigo ;
      private String[] H00FY4_A27CFESerie ;
      private int[] H00FY4_A28CFENumero ;
      private long[] H00FY4_A986CFENSU ;
      private bool[] H00FY4_n986CFENSU ;
      private short[] H00FY5_A29CFEStatus ;
      private short[] H00FY5_A26CFEtipo ;
      private DateTime[] H00FY5_A448CFEDatAssinatura ;
      private long[] H00FY5_A1EmpCodigo ;
      private String[] H00FY5_A27CFESerie ;
      private int[] H00FY5_A28CFENumero ;
      private long[] H00FY5_A986CFENSU ;
      private bool[] H00FY5_n986CFENSU ;
      private short[] H00FY6_A29CFEStatus ;
      private short[] H00FY6_A26CFEtipo ;
      private DateTime[] H00FY6_A448CFEDatAssinatura ;
      private long[] H00FY6_A1EmpCodigo ;
      private String[] H00FY6_A27CFESerie ;
      private int[] H00FY6_A28CFENumero ;
      private long[] H00FY6_A986CFENSU ;
      private bool[] H00FY6_n986CFENSU ;
      private short[] H00FY7_A29CFEStatus ;
      private short[] H00FY7_A26CFEtipo ;
      private DateTime[] H00FY7_A448CFEDatAssinatura ;
      private long[] H00FY7_A1EmpCodigo ;
      private String[] H00FY7_A27CFESerie ;
      private int[] H00FY7_A28CFENumero ;
      private long[] H00FY7_A986CFENSU ;
      private bool[] H00FY7_n986CFENSU ;
      private long[] H00FY8_Aaggopt0 ;
      private DateTime[] H00FY9_A448CFEDatAssinatura ;
      private short[] H00FY9_A29CFEStatus ;
      private short[] H00FY9_A26CFEtipo ;
      private long[] H00FY9_A1EmpCodigo ;
      private String[] H00FY10_A27CFESerie ;
      private int[] H00FY10_A28CFENumero ;
      private DateTime[] H00FY10_A448CFEDatAssinatura ;
      private short[] H00FY10_A29CFEStatus ;
      private short[] H00FY10_A26CFEtipo ;
      private long[] H00FY10_A1EmpCodigo ;
      private short[] H00FY10_A36CFEFmaPagamento ;
      private short[] H00FY10_A453CFEStatusAcuse ;
      private DateTime[] H00FY11_A448CFEDatAssinatura ;
      private short[] H00FY11_A29CFEStatus ;
      private short[] H00FY11_A26CFEtipo ;
      private long[] H00FY11_A1EmpCodigo ;
      private String[] H00FY11_A57CFETotTipMoeda ;
      private String[] H00FY12_A27CFESerie ;
      private int[] H00FY12_A28CFENumero ;
      private String[] H00FY12_A57CFETotTipMoeda ;
      private short[] H00FY12_A36CFEFmaPagamento ;
      private DateTime[] H00FY12_A448CFEDatAssinatura ;
      private short[] H00FY12_A29CFEStatus ;
      private short[] H00FY12_A26CFEtipo ;
      private long[] H00FY12_A1EmpCodigo ;
      private decimal[] H00FY12_A74CFETotMntPagar ;
      private DateTime[] H00FY13_A448CFEDatAssinatura ;
      private short[] H00FY13_A29CFEStatus ;
      private short[] H00FY13_A26CFEtipo ;
      private long[] H00FY13_A1EmpCodigo ;
      private String[] H00FY13_A27CFESerie ;
      private int[] H00FY13_A28CFENumero ;
      private DateTime[] H00FY13_A32CFEDatEmiss ;
      private DateTime[] H00FY13_A31CFEDatHorAssinatura ;
      private bool[] H00FY13_n31CFEDatHorAssinatura ;
      private String[] H00FY13_A50CFERcpNroDocumento ;
      private bool[] H00FY13_n50CFERcpNroDocumento ;
      private String[] H00FY13_A51CFERcpRazSocial ;
      private string[] H00FY13_A57CFETotTipMoeda ;
      private decimal[] H00FY13_A58CFETotTipCambio ;
      private decimal[] H00FY13_A74CFETotMntPagar ;
      private decimal[] H00FY13_A73CFETotMntNaoFaturavel ;
      private long[] H00FY13_A986CFENSU ;
      private bool[] H00FY13_n986CFENSU ;
      /// <summary>
      /// Context message list saved by getresponse while LclMsgLst is in use, and restored when it
      /// finishes.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
