/*
 * Builds a server-rendered web page, hosted in a master page, for one document identified by five
 * values: an EmpRuc string, a CFEtipo short, a CFESerie string, a CFENumero int and an
 * isExibirRetornos flag. A caller either uses the context-less constructor, which makes the page
 * the main object with its own context, or passes an existing context. execute stores the five
 * values and then runs webExecute. webExecute creates controls, sorts the request into a dynamic
 * call, an event call or a plain request, and hands plain requests to the master page.
 * RenderHtmlOpenForm writes the page head and opens a form whose action re-encodes the five
 * values, and send_integrity_footer_hashes writes a keyed hash over two field values.
 */
using GeneXus.Cryptography;
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.XHTML;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class renvivel002 : GXDataArea, IRequiresSessionState
   {
      public renvivel002( )
      {
         // Standalone construction: a fresh context is created and its data stores are loaded
         // before "Logs" and "Default" are looked up, so both lookups work against stores this
         // constructor registered itself.
         context = ( IGxContext )( new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         // IsMain true marks this page as the top-level object of the request, and only this
         // constructor applies the "Blank" theme.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded construction reuses the caller's context, so data stores, session and response
      /// are shared with the caller; no data stores are loaded and no theme is set here.
      /// </summary>
      public renvivel002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The five arguments must be copied into fields before ExecutePrivate runs, because
      /// rendering reads those fields (for example when building the form action in
      /// RenderHtmlOpenForm); values left from an earlier call would otherwise be encoded.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_CFEtipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           bool aP4_isExibirRetornos )
      {
         this.AV31EmpRuc = aP0_EmpRuc;
         this.AV10CFEtipo = aP1_CFEtipo;
         this.AV9CFESerie = aP2_CFESerie;
         this.AV8CFENumero = aP3_CFENumero;
         this.AV35isExibirRetornos = aP4_isExibirRetornos;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared on every call before the page pipeline runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The status combo box must exist before initialize and INITWEB run, which is why
         // webExecute calls createObjects first.
         cmbavCfestatus = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Request parameters are inspected only when nGotPars is zero; otherwise only the
         // local-storage check at the end of this method runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "EmpRuc");
            // The raw first parameter is kept because DecryptAjaxCall may replace it; a plain
            // request restores this raw value, while event requests read the parameter again after
            // validation.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is validated, dispatched with the next parameter and then
            // returns at once, so it never reaches the current-URL push below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( )) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            // Only "gxajaxEvt" switches the page into event mode; "gxfullajaxEvt" is validated and
            // the parameter re-read, but the mode is left unchanged.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               this.setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "EmpRuc");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "EmpRuc");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               // Any other first parameter counts as a plain request and is checked with
               // IsValidAjaxCall(false); on any failed check GxWebError becomes 1 and the method
               // returns early.
               if ( IsValidAjaxCall( false) )
               {
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            if ( toggleJsOutput )
            {
            }
         }
         // When the browser side has no local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Order matters: controls are created, the object is initialized, and only then is the
         // request classified, because INITWEB decides whether the master-page branch below runs.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // For non-ajax-call requests the master page is built around this data area and
            // executed; it drives the rest of the rendering.
            MasterPageObj = new GeneXus.Programs.masterpage(context);
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Ajax requests that raised no web error get either the JSON response or, when a
            // redirect is pending, HTML headers followed by the redirect and the queued ajax
            // commands.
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
         // cleanup runs on every path, including ajax-call mode and error cases.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA202 runs first on every start, whether or not the request is an ajax call.
         PA202( ) ;
         // Return value is 1 for ajax-call mode and 0 otherwise; START202 runs only for 0 with
         // GxWebError still 0, so a rejected request skips it.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START202( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, which changes how relative
         // links on the page resolve.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master-page styles are added unless nGXWrapped is exactly 1.
         if ( ! (nGXWrapped==1) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The jQuery and gxgral script URLs carry a build-number query string, while gxcfg uses a
         // cache invalidation token, so changed scripts are re-fetched.
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // dir="rtl" is written only when the language property "rtl" is exactly the string
         // "true".
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // bodyStyle is rebuilt from scratch on each render; for example, with nGXWrapped 0 and a
         // background set it ends as colors, then "-moz-opacity:0;opacity:0;", then a
         // background-image url(...) part.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // An unwrapped page starts fully transparent, so the body stays invisible until its
            // opacity is changed.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // The background image is added only when Form.Background is non-empty after trailing
         // blanks are trimmed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // Values are joined right after the page name, with commas between them: trailing blanks
         // are trimmed from EmpRuc and CFESerie, CFEtipo is formatted with length 3 and CFENumero
         // with length 7, so EmpRuc "123 ", type 101, series "A", number 1234 give
         // "renvivel002.aspx123,101,A,1234," followed by the flag text.
         GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV31EmpRuc))+","+UrlEncode(StringUtil.LTrimStr(AV10CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV9CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV8CFENumero,7,0))+","+UrlEncode(StringUtil.BoolToStr(AV35isExibirRetornos));
         // The form action appends to that string a checksum from Crypto.CheckSum (second argument
         // 6), encrypts the result with the site key and places it after "?", so a posted form
         // reaches the page with the same five values.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel002.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // Hidden event name, grid and row fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button is placed first inside the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput is refreshed here as well as in INITWEB, so it reflects the state at
         // form-open time.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         // A new property set is created on each call, so only the salt and the two values added
         // below go into the hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshRENVIVEL002");
         // CFEStatus is formatted with picture "Z9" and TemAcesso_Digitacao with "9"; the hash is
         // built from this text, so changing a picture changes the hash even when the number is
         // the same.
         forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(AV23CFEStatus), "Z9"));
         forbiddenHiddens.Add("TemAcesso_Digitacao", context.localUtil.Format( (decimal)(AV73TemAcesso_Digitacao), "9"));
         // The salted values are hashed with the site key and written to the hidden field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The values that went into the hash are also written to the info log as JSON.
         GeneXus.Utils.GXUtil.WriteLogInfo("renvivel002:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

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
      /// Read by INITWEB; only zero makes it inspect the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when a call fails validation; webExecute and ExecuteStartEvent go on
      /// only while it is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Holds 1 in ajax-call mode and 0 otherwise, as computed and returned by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Second parameter of execute, written into the form action with length 3.
      /// </summary>
      private short AV10CFEtipo ;
      /// <summary>
      /// One of the two values covered by the integrity hash, formatted with "Z9".
      /// </summary>
      private short AV23CFEStatus ;
      /// <summary>
      /// Second value covered by the integrity hash, formatted with "9".
      /// </summary>
      private short AV73TemAcesso_Digitacao ;
      private short A26CFEtipo ;
      private short AV79ErroStatusEmpresa ;
      private short AV114cfeCobranzaPropia ;
      private short A124CFERefTipDoc ;
      private short AV66ObjUsrAlterar ;
      private short A194RepTipo ;
      private short A201RepTipCFE ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      private short wcpOAV10CFEtipo ;
      private short nDonePA ;
      private short AV77EmpSucStatus ;
      private short AV64ObjUsrConsultar ;
      private short AV65ObjUsrIncluir ;
      private short AV67ObjUsrExcluir ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short AV85StatusDGI ;
      private short GXt_int4 ;
      private short AV29CFEStatusAcuse ;
      private short AV40CFEOrigem ;
      private short AV131GXLvl352 ;
      private short AV56TipoXMLCFE ;
      private short AV96ErrorCode ;
      private short AV115CFETipoNovo ;
      private short AV122auxRepCFETipo ;
      /// <summary>
      /// Read by RenderHtmlOpenForm: 0 adds the transparent body style, and any value other than 1
      /// adds the master-page styles.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Fourth parameter of execute, written into the form action with length 7.
      /// </summary>
      private int AV8CFENumero ;
      private int wcpOAV8CFENumero ;
      private int A28CFENumero ;
      private int A126CFERefNro ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int lblTxbproprietario_Visible ;
      private int edtavTemacesso_digitacao_Enabled ;
      private int edtavTemacesso_digitacao_Visible ;
      private int bttButton1_Visible ;
      private int idxLst ;
      private long A1EmpCodigo ;
      private long AV11EmpCodigo ;
      private long AV112CAESeq ;
      private long A193RepCodigo ;
      /// <summary>
      /// First parameter of execute; trailing blanks are trimmed before it is encoded.
      /// </summary>
      private string AV31EmpRuc ;
      private string wcpOAV31EmpRuc ;
      private string lblTxbgeral_Caption ;
      /// <summary>
      /// Site key reloaded by both RenderHtmlOpenForm and send_integrity_footer_hashes before use.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Plain parameter string that is checksummed and then encrypted for the form action.
      /// </summary>
      private string GXEncryptionTmp ;
      /// <summary>
      /// First request parameter, possibly replaced by DecryptAjaxCall; compared against the
      /// call-type names in INITWEB.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter saved before decryption, restored for plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Optional base URL; empty means no BASE element is written.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtmensagem2_Internalname ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtmensagem2_Jsonclick ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitle_Internalname ;
      private string lblTxttitle_Caption ;
      private string lblTxttitle_Jsonclick ;
      private string divDivconteudoboxmeionota_Internalname ;
      private string divLad_esq_Internalname ;
      private string divDivabasdetalhes_Internalname ;
      private string lblTxbgeral_Internalname ;
      private string lblTxbgeral_Jsonclick ;
      private string lblTxbemissor_Internalname ;
      private string lblTxbemissor_Caption ;
      private string lblTxbemissor_Jsonclick ;
      private string lblTxbrecebedor_Internalname ;
      private string lblTxbrecebedor_Caption ;
      private string lblTxbrecebedor_Jsonclick ;
      private string lblTxbproprietario_Internalname ;
      private string lblTxbproprietario_Caption ;
      private string lblTxbproprietario_Jsonclick ;
      private string lblTxbtotais_Internalname ;
      private string lblTxbtotais_Caption ;
      private string lblTxbtotais_Jsonclick ;
      private string lblTxbretenciones_Internalname ;
      private string lblTxbretenciones_Caption ;
      private string lblTxbretenciones_Jsonclick ;
      private string lblTxbitens_Internalname ;
      private string lblTxbitens_Caption ;
      private string lblTxbitens_Jsonclick ;
      private string lblTxbsubtotais_Internalname ;
      private string lblTxbsubtotais_Caption ;
      private string lblTxbsubtotais_Jsonclick ;
      private string lblTxbdescontos_Internalname ;
      private string lblTxbdescontos_Caption ;
      private string lblTxbdescontos_Jsonclick ;
      private string lblTxbrecargos_Internalname ;
      private string lblTxbrecargos_Caption ;
      private string lblTxbrecargos_Jsonclick ;
      private string lblTxbmeiopago_Internalname ;
      private string lblTxbmeiopago_Caption ;
      private string lblTxbmeiopago_Jsonclick ;
      private string lblTxbreferencias_Internalname ;
      private string lblTxbreferencias_Caption ;
      private string lblTxbreferencias_Jsonclick ;
      private string lblTxbcompfiscal_Internalname ;
      private string lblTxbcompfiscal_Caption ;
      private string lblTxbcompfiscal_Jsonclick ;
      private string lblTxbadenda_Internalname ;
      private string lblTxbadenda_Caption ;
      private string lblTxbadenda_Jsonclick ;
      private string lblTxbcodbarras_Internalname ;
      private string lblTxbcodbarras_Caption ;
      private string lblTxbcodbarras_Jsonclick ;
      private string lblTxbretornos_Internalname ;
      private string lblTxbretornos_Caption ;
      private string lblTxbretornos_Jsonclick ;
      private string lblTxbrepositorio_Internalname ;
      private string lblTxbrepositorio_Caption ;
      private string lblTxbrepositorio_Jsonclick ;
      private string lblTxtacoesstatushtml_Internalname ;
      private string lblTxtacoesstatushtml_Caption ;
      private string lblTxtacoesstatushtml_Jsonclick ;
      private string divDivdadosdetalhesnota_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string AV128Pgmdesc ;
      private string AV127Pgmname ;
      private string WebComp_Webcomp1_Component ;
      private string OldWebcomp1 ;
      private string divDivbtnrodape_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtatualizar_Internalname ;
      private string lblTxtatualizar_Caption ;
      private string lblTxtatualizar_Jsonclick ;
      private string cmbavCfestatus_Internalname ;
      private string cmbavCfestatus_Jsonclick ;
      private string edtavTemacesso_digitacao_Internalname ;
      private string edtavTemacesso_digitacao_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string lblTxbscrolltopo_Internalname ;
      private string lblTxbscrolltopo_Caption ;
      private string lblTxbscrolltopo_Jsonclick ;
      private string hsh ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private DateTime AV47CFEDatHorAssinatura ;
      /// <summary>
      /// Fifth parameter of execute, encoded last in the form action.
      /// </summary>
      private bool AV35isExibirRetornos ;
      private bool wcpOAV35isExibirRetornos ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set from isJsOutputEnabled in INITWEB and again when the form opens.
      /// </summary>
      private bool toggleJsOutput ;
      private bool AV70isEncontrouCFE ;
      private bool AV84isRemito ;
      private bool AV46isContingencia ;
      private bool AV125isAtiva ;
      private bool AV124isReceptorEmissorEletronico ;
      private bool A1862CadIteReciboElectronico ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean6 ;
      private bool GXt_boolean7 ;
      private bool GXt_boolean8 ;
      private bool AV76isCuentaAjena ;
      private bool AV113isAnuladoE06 ;
      private bool n1158CFERetRchMotivo ;
      private bool n1EmpCodigo ;
      private bool AV90isNuvem ;
      private bool AV117isRechazadoMontoNaoHabitual ;
      private bool GXt_boolean9 ;
      private bool n2316RecWsvURL ;
      private bool AV72isReferenciado ;
      private bool AV91isExisteItem ;
      private bool n1862CadIteReciboElectronico ;
      private bool n201RepTipCFE ;
      private bool n200RepCFESerie ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool AV120isExisteArquivo ;
      private string AV59BtnLadoEsqBaseHTML ;
      private string AV75BtnCompFiscalLadoEsqBaseHTML ;
      private string AV60MsgFixaHTML ;
      private string AV48auxHTML ;
      private string AV50BtnModeloHTML ;
      private string AV22HTML ;
      private string AV83HTMLIconCheck ;
      private string AV118XML_EE ;
      /// <summary>
      /// Third parameter of execute; trailing blanks are trimmed before encoding.
      /// </summary>
      private string AV9CFESerie ;
      private string wcpOAV9CFESerie ;
      private string A27CFESerie ;
      private string A1158CFERetRchMotivo ;
      private string AV126Exception ;
      private string A2316RecWsvURL ;
      private string A125CFERefSerie ;
      private string AV82TabelnorteRia ;
      private string AV88HashCFE ;
      private string A200RepCFESerie ;
      private string AV69SisObjNome ;
      private string AV95mensagem ;
      private string AV97mensagemDuplicarCFE ;
      private string AV80ErrorDsc ;
      private string AV45LinkAtualizar ;
      private string AV25LinkPDF ;
      private string AV26LinkXML ;
      private string AV89sessionIsDigitando ;
      private string AV87SessionDig001Saida ;
      private string A258RecRUC ;
      private string A446CFEEmpRuc ;
      private string A156EmpRuc ;
      private string AV123RecWsvURL ;
      private string AV116EmpNotSuporteLink ;
      private string AV119NomArquivoSobre ;
      private string AV121RepArquivo ;
      private GXWebComponent WebComp_Webcomp1 ;
      /// <summary>
      /// Rebuilt on each integrity-hash call with the salt, CFEStatus and TemAcesso_Digitacao.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxSession AV28WebSession ;
      private GXWebForm Form ;
      /// <summary>
      /// Created in createObjects at the start of webExecute.
      /// </summary>
      private GXCombobox cmbavCfestatus ;
      private IDataStoreProvider pr_default ;
      private long[] H00202_A1150CFERetSecuencial ;
      private string[] H00202_A1158CFERetRchMotivo ;
      private bool[] H00202_n1158CFERetRchMotivo ;
      private int[] H00202_A28CFENumero ;
      private string[] H00202_A27CFESerie ;
      private short[] H00202_A26CFEtipo ;
      private long[] H00202_A1EmpCodigo ;
      private bool[] H00202_n1EmpCodigo ;
      private long[] H00203_A1150CFERetSecuencial ;
      private string[] H00203_A1158CFERetRchMotivo ;
      private bool[] H00203_n1158CFERetRchMotivo ;
      private int[] H00203_A28CFENumero ;
      private string[] H00203_A27CFESerie ;
      private short[] H00203_A26CFEtipo ;
      private long[] H00203_A1EmpCodigo ;
      private bool[] H00203_n1EmpCodigo ;
      private long[] H00204_A257RecCodigo ;
      private string[] H00204_A258RecRUC ;
      private string[] H00204_A2316RecWsvURL ;
      private bool[] H00204_n2316RecWsvURL ;
      private short[] H00205_A122CFERefSeq ;
      private long[] H00205_A1EmpCodigo ;
      private bool[] H00205_n1EmpCodigo ;
      private short[] H00205_A26CFEtipo ;
      private string[] H00205_A27CFESerie ;
      private int[] H00205_A28CFENumero ;
      private int[] H00205_A126CFERefNro ;
      private string[] H00205_A125CFERefSerie ;
      private short[] H00205_A124CFERefTipDoc ;
      private string[] H00205_A446CFEEmpRuc ;
      private long[] H00206_A541CadIteCodigo ;
      private bool[] H00206_A1862CadIteReciboElectronico ;
      private bool[] H00206_n1862CadIteReciboElectronico ;
      private string[] H00206_A156EmpRuc ;
      private short[] H00207_A201RepTipCFE ;
      private bool[] H00207_n201RepTipCFE ;
      private string[] H00207_A200RepCFESerie ;
      private bool[] H00207_n200RepCFESerie ;
      private int[] H00207_A199RepCFENumFim ;
      private bool[] H00207_n199RepCFENumFim ;
      private int[] H00207_A198RepCFENumIni ;
      private bool[] H00207_n198RepCFENumIni ;
      private long[] H00207_A1EmpCodigo ;
      private bool[] H00207_n1EmpCodigo ;
      private short[] H00207_A194RepTipo ;
      private long[] H00207_A193RepCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Looked up from the context by name in both constructors, like dsDefault below.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTCFE001 AV62SDTCFE001 ;
      private GeneXus.Application.GXWindow AV13Window ;
      private SdtSDTChavesTabela AV81SDTChavesTabela ;
      private SdtVariaveisGlobais AV24VariaveisGlobais ;
      private SdtSDTDig001Saida AV39SDTDig001Saida ;
      private SdtSDTBread AV27SDTBRead ;
   }

}
