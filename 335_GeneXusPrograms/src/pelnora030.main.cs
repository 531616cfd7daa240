/*
 * Serves one web page that runs either as the main request handler or nested inside a caller's
 * context, with two page parameters fed in through execute. webExecute drives each request: it
 * builds controls once, lets INITWEB sort the request into a dynamic call, an event, a new grid
 * row or a normal load, and for anything but an ajax call hands rendering to a master page that
 * calls back into this data area. RenderHtmlOpenForm writes the head, scripts, body style and a
 * form whose action carries both parameters encrypted with the site key. The many private fields
 * hold this shared request state, such as control visibility and enablement, values read into the
 * parallel H004M arrays, and row counters for grid 124.
 */
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Generators;
using GeneXus.Data.NTier.SqlDump;
using GeneXus.DataSource;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http.Client;
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs {
   public partial class pelnora030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point: the page makes and owns its context instead of sharing one. The
      /// data stores must be loaded before "Default" is looked up, or the lookup runs against a
      /// context with no stores registered.
      /// </summary>
      public pelnora030( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this entry point sets a theme; a nested page inherits whatever theme the caller's
         // context already carries.
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context and marks the page as not main. It neither
      /// loads data stores nor sets a theme, so the caller must have set up both on the context it
      /// passes.
      /// </summary>
      public pelnora030( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty body, so calling it frees nothing held by the page.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Stores both parameters before running the request, because RenderHtmlOpenForm reads
      /// AV49pEmpCodigo and AV42TelaAnterior to build the form action. Calling webExecute directly
      /// skips this step and leaves both at whatever values they already held.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           string aP1_TelaAnterior )
      {
         this.AV49pEmpCodigo = aP0_pEmpCodigo;
         this.AV42TelaAnterior = aP1_TelaAnterior;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as non-static before running it, so webExecute handles this call as a live
      /// request.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the isonce checkbox control; webExecute calls this only while initialized is 0 and
      /// always before initialize, so initialize can count on the checkbox existing.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIsonce = new GXCheckbox();
      }

      /// <summary>
      /// Works out the kind of request from the first request parameter. The dynamic-call and
      /// new-row cases finish the whole request in here and return early, while event and normal
      /// requests fall through to the URL check at the end. Each failed validation sets GxWebError
      /// to 1 and returns right away.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is 0; otherwise the whole branch is skipped
         // and control goes straight to the local-storage check.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is saved before decryption so the normal-request branch can
            // put it back unchanged; only the ajax markers are compared against the decrypted
            // form.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A dynamic call switches to ajax call mode, which makes webExecute skip the master
            // page and go straight to cleanup after this method returns.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Each GetNextPar call takes the next parameter in turn, so the dynamic call
               // receives whatever follows the marker.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event requests only change mode and step past the marker; handling continues with
               // the next parameter as gxfirstwebparm.
               this.setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Same validation as the plain event branch, then step past the marker to the next
               // parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // Three parameters are read in fixed order: row count, numeric row index, then the
               // index as text. NumberUtil.Val parses with "." as decimal separator and the int
               // cast drops any fraction, so "12" gives 12 and "12.9" also gives 12.
               nRC_GXsfl_124 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_124_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_124_idx = GetNextPar( );
               // Ajax call mode is set before validation, so the request stays out of the
               // master-page path even when validation fails and the method returns.
               this.setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Builds the new grid row and ends the request here; the local-storage check below
               // is never reached on this path.
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else
            {
               // Normal requests are validated with false, unlike the true used by every ajax
               // branch above, and on success the undecrypted first parameter is restored for
               // later parameter handling.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Runs for normal and event requests and whenever parameters were already taken; the
         // current URL is pushed only when the context reports no local-storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request driver: initialize once, classify the request, render through the master page
      /// unless in ajax call mode, then always clean up.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects must run before initialize, and both only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through the class loader and given this page as
            // its data area, so its own webExecute drives rendering and calls back into this
            // page's rendering methods.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[]{ context});
            MasterPageObj.setDataArea(this,false);
            // The SPA request is validated before the master page runs, so any result of that
            // check is in place before rendering starts.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request with no error, the page answers with JSON or, if a redirect is
            // pending, with headers plus a redirect to context.wjLoc followed by the queued ajax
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
                  // Without a pending redirect the response body is just the JSON the context
                  // gathered during rendering.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // Headers are rendered before Redirect so the redirect goes out with them, and
                  // ajax commands are dispatched last.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path through this method, including ajax call mode and requests that
         // INITWEB ended early.
         cleanup();
      }

      /// <summary>
      /// PA4M2 runs for every request; START4M2 runs only for a non-ajax-call request with
      /// GxWebError still 0. The return value is 1 in ajax call mode and 0 otherwise, so the caller
      /// can tell which path was taken.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4M2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4M2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Emits the head tags from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title through the opening form tag; the order matters because
      /// the header must be closed before the body tag is written.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty; by HTML rules every relative URL
         // on the page then resolves against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         // Master styles are added only when the page is not wrapped; with nGXWrapped equal to 1
         // only this page's own styles are defined.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Appending the build number as a query string changes each script URL whenever that
         // number changes, so browsers fetch fresh copies instead of cached ones.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         // This script carries a fixed query value instead of the build number, so its URL changes
         // only when that literal is edited.
         context.AddJavascriptSource("gxcfg.js", "?2022371934543", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
         // The form's raw header HTML is written as-is, just before the header closes, so it lands
         // after the scripts above.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Stored in FormProcess and written into the body tag below as data attributes.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Built in pieces: colors first, then opacity when unwrapped, then an optional image.
         // With nGXWrapped 0 and a background set, the result reads
         // "background-color:C;color:T;-moz-opacity:0;opacity:0; background-image:url(U)", with C
         // and T from BuildHTMLColor and U from convertURL.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // An unwrapped page starts fully transparent.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // The background is right-trimmed before the empty check, so a value made only of spaces
         // adds no image.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key fetched here is the one used by Encrypt64 to encrypt the form action
         // below.
         GXKey = Crypto.GetSiteKey( );
         // The action token carries both page parameters, so every postback re-enters this page
         // for the same company and the same return screen. The company code is written as plain
         // digits and the screen name is right-trimmed before encoding. For example, code 15 and
         // screen "X" give "pelnora030.aspx15,X". The checksum of that plain string is appended
         // before encrypting with the site key, so both parameters travel as one encrypted value.
         GXEncryptionTmp = "pelnora030.aspx" + UrlEncode("" +AV49pEmpCodigo) + "," + UrlEncode(StringUtil.RTrim(AV42TelaAnterior));
         // The form posts back to this same page with browser autocomplete and HTML validation
         // turned off, and every hidden field written next travels with each submit.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("pelnora030.aspx")+"?"+Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The three event fields are written empty on every render, so a submit that fills none
         // of them posts empty values.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input sits inside the form; being disabled it never submits
         // the form itself.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Records whether JavaScript output is enabled at the moment the form opening is
         // finished.
         toggleJsOutput = isJsOutputEnabled( );
      }

      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB reads request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when an ajax or normal request fails validation; webExecute writes its
      /// JSON or redirect only while it is 0, and ExecuteStartEvent runs START4M2 only while it is
      /// 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// While 0, webExecute calls createObjects and initialize before handling the request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in ajax call mode, 0 otherwise; set and returned by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short A1687EmpSucCodDGI ;
      private short wbEnd ;
      private short wbStart ;
      private short AV97seq ;
      private short AV71gridEmpCodDGISucursal ;
      private short nDonePA ;
      private short subGrid1_Backcolorstyle ;
      private short AV100EmpSucCodDGI ;
      private short AV68newEmpCodDGISucursal ;
      private short AV35ObjUsrConsultar ;
      private short AV36ObjUsrIncluir ;
      private short AV37ObjUsrAlterar ;
      private short AV38ObjUsrExcluir ;
      private short AV44TemAcesso_ChvAcesso ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short GXt_int4 ;
      private short AV54ErrorCode ;
      private short AV129GXLvl357 ;
      private short A277EmpResAno ;
      private short A1286EmpStatus ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// 1 skips master styles in RenderHtmlOpenForm; 0 adds the zero-opacity body style.
      /// </summary>
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short GRID1_nEOF ;
      /// <summary>
      /// Row count read first from a new-row request, ahead of the row index.
      /// </summary>
      private int nRC_GXsfl_124 ;
      private int bttBtn_chave_Visible ;
      private int edtavSeq_Visible ;
      private int edtavEmpruc_Visible ;
      private int edtavEmpruc_Enabled ;
      private int lblJs_Visible ;
      private int lblJs2_Visible ;
      private int lblTopojs_Visible ;
      private int bttDelcodigosuc_Visible ;
      private int edtavId_Visible ;
      private int edtavIsedit_Visible ;
      private int subGrid1_Islastpage ;
      private int edtavGridempsucfechavigencia_Enabled ;
      private int edtavEmpcodigo_Enabled ;
      private int edtavEmpwebcodigo_Enabled ;
      private int edtavCtlempruc_Enabled ;
      private int edtavEmpsuccoddgi_Enabled ;
      private int edtavEmpsucsequencial_Enabled ;
      private int edtavDelcod_Enabled ;
      private int edtavEdit_Enabled ;
      private int edtavGridempcoddgisucursal_Enabled ;
      private int edtavEmpwebcodigo_Visible ;
      private int lblTxtempwebcodigo_Visible ;
      private int edtavCtlempnomcomercial_Enabled ;
      private int edtavCtlempnomsucursal_Enabled ;
      private int edtavCtlempdomfiscal_Enabled ;
      private int edtavCtlempdepartamento_Enabled ;
      private int edtavCtlempcidade_Enabled ;
      private int edtavCtlemptelefone_Enabled ;
      private int edtavCtlempemailresponsavel_Enabled ;
      private int edtavCtlemptelefone2_Enabled ;
      private int edtavCtlempsucemlimpressao_Enabled ;
      private int edtavCtlemplimitecae_Enabled ;
      private int edtavCtlempemiinfadicional_Enabled ;
      private int bttBtnsave_Visible ;
      private int AV125GXV13 ;
      private int AV126GXV14 ;
      private int edtavNewempcoddgisucursal_Enabled ;
      private int AV128GXV15 ;
      private int AV108isEmailErro ;
      private int A166EmpEmailPort ;
      private int A464EmpEmlEntPort ;
      private int AV131GXV16 ;
      private int AV132GXV17 ;
      private int AV133GXV18 ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavGridempsucfechavigencia_Visible ;
      private int edtavEmpruc_Backcolor ;
      /// <summary>
      /// Taken from execute's first parameter and written as plain digits into the encrypted form
      /// action.
      /// </summary>
      private long AV49pEmpCodigo ;
      private long wcpOAV49pEmpCodigo ;
      private long AV9EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private long AV91EmpSucSequencial ;
      private long GRID1_nFirstRecordOnPage ;
      private long AV48EmpWebCodigo ;
      private long A276EmpResNumero ;
      private long A240EmpEsqCodigo ;
      /// <summary>
      /// Taken from execute's second parameter; right-trimmed before it goes into the form action.
      /// </summary>
      private String AV42TelaAnterior ;
      private String wcpOAV42TelaAnterior ;
      /// <summary>
      /// Holds the decrypted first parameter while INITWEB tests for the ajax markers, then the
      /// next parameter for event requests or the restored raw value for normal ones.
      /// </summary>
      private String gxfirstwebparm ;
      /// <summary>
      /// Raw copy of the first parameter taken before decryption; the normal-request branch copies
      /// it back.
      /// </summary>
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      /// <summary>
      /// Site key from Crypto.GetSiteKey, used only to encrypt the form action.
      /// </summary>
      private String GXKey ;
      /// <summary>
      /// Plain action token held between being built and being encrypted with its checksum.
      /// </summary>
      private String GXEncryptionTmp ;
      private String AV10EmpRUC ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String lblTxtmensagem_Internalname ;
      private String lblTxtmensagem_Caption ;
      private String lblTxtmensagem_Jsonclick ;
      private String divDivchamadapag_Internalname ;
      private String lblTxbcabecalho2_Internalname ;
      private String lblTxbcabecalho2_Jsonclick ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtn_chave_Internalname ;
      private String bttBtn_chave_Jsonclick ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String edtavSeq_Internalname ;
      private String edtavSeq_Jsonclick ;
      private String edtavEmpruc_Internalname ;
      private String edtavEmpruc_Jsonclick ;
      private String chkavIsonce_Internalname ;
      private String lblJs_Internalname ;
      private String lblJs_Caption ;
      private String lblJs_Jsonclick ;
      private String lblJs2_Internalname ;
      private String lblJs2_Caption ;
      private String lblJs2_Jsonclick ;
      private String lblTopojs_Internalname ;
      private String lblTopojs_Caption ;
      private String lblTopojs_Jsonclick ;
      private String bttDelcodigosuc_Internalname ;
      private String bttDelcodigosuc_Jsonclick ;
      private String edtavId_Internalname ;
      private String edtavId_Jsonclick ;
      private String edtavIsedit_Internalname ;
      private String edtavIsedit_Jsonclick ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavEmpsucsequencial_Internalname ;
      private String edtavDelcod_Internalname ;
      private String edtavEdit_Internalname ;
      private String edtavGridempcoddgisucursal_Internalname ;
      private String edtavGridempsucfechavigencia_Internalname ;
      private String GXDecQS ;
      private String edtavEmpcodigo_Internalname ;
      private String AV123Pgmname ;
      private String edtavEmpwebcodigo_Internalname ;
      private String edtavCtlempruc_Internalname ;
      private String edtavEmpsuccoddgi_Internalname ;
      private String edtavCtlempnomcomercial_Internalname ;
      private String edtavCtlempnomsucursal_Internalname ;
      private String edtavCtlempdomfiscal_Internalname ;
      private String edtavCtlempdepartamento_Internalname ;
      private String edtavCtlempcidade_Internalname ;
      private String edtavCtlemptelefone_Internalname ;
      private String edtavCtlempemailresponsavel_Internalname ;
      private String edtavCtlemptelefone2_Internalname ;
      private String edtavCtlempsucemlimpressao_Internalname ;
      private String edtavCtlemplimitecae_Internalname ;
      private String edtavCtlempemiinfadicional_Internalname ;
      private String edtavNewempcoddgisucursal_Internalname ;
      private String edtavNewempsucfechavigencia_Internalname ;
      private String hsh ;
      private String lblTxtajudaemailnotificacao_Caption ;
      private String lblTxtajudaemailnotificacao_Internalname ;
      private String lblTxtajudaemailrepimpressa_Caption ;
      private String lblTxtajudaemailrepimpressa_Internalname ;
      private String lblTxtajudacodsuc_Caption ;
      private String lblTxtajudacodsuc_Internalname ;
      private String lblTxtempwebcodigo_Internalname ;
      private String edtavCtlempruc_Class ;
      private String edtavCtlempnomcomercial_Class ;
      private String edtavCtlempnomsucursal_Class ;
      private String edtavCtlempdomfiscal_Class ;
      private String edtavCtlempdepartamento_Class ;
      private String edtavCtlempcidade_Class ;
      private String edtavCtlemptelefone_Class ;
      private String edtavCtlempemailresponsavel_Class ;
      private String edtavCtlemptelefone2_Class ;
      private String edtavCtlempsucemlimpressao_Class ;
      private String edtavCtlemplimitecae_Class ;
      private String edtavCtlempemiinfadicional_Class ;
      private String bttBtnsave_Internalname ;
      private String bttBtnsave_Class ;
      private String bttBtnnewcoddgisuc_Internalname ;
      private String scmdbuf ;
      private String edtavNewempcoddgisucursal_Class ;
      private String bttBtnnewcoddgisuc_Caption ;
      private String A156EmpRuc ;
      private String GXt_char1 ;
      private String tblTable1_Internalname ;
      private String lblTxtempcodigo_Internalname ;
      private String lblTxtempcodigo_Jsonclick ;
      private String edtavEmpcodigo_Jsonclick ;
      private String lblTxtempwebcodigo_Jsonclick ;
      private String edtavEmpwebcodigo_Jsonclick ;
      private String lblTxtruc_Internalname ;
      private String lblTxtruc_Jsonclick ;
      private String edtavCtlempruc_Jsonclick ;
      private String lblTxtdgisucursal_Internalname ;
      private String lblTxtdgisucursal_Jsonclick ;
      private String edtavEmpsuccoddgi_Jsonclick ;
      private String lblTxtnomecomercial_Internalname ;
      private String lblTxtnomecomercial_Jsonclick ;
      private String edtavCtlempnomcomercial_Jsonclick ;
      private String lblTxtdginomsucursal_Internalname ;
      private String lblTxtdginomsucursal_Jsonclick ;
      private String edtavCtlempnomsucursal_Jsonclick ;
      private String lblTxtdomfiscal_Internalname ;
      private String lblTxtdomfiscal_Jsonclick ;
      private String edtavCtlempdomfiscal_Jsonclick ;
      private String lblTxtdepartamento_Internalname ;
      private String lblTxtdepartamento_Jsonclick ;
      private String edtavCtlempdepartamento_Jsonclick ;
      private String lblTxtcidade_Internalname ;
      private String lblTxtcidade_Jsonclick ;
      private String edtavCtlempcidade_Jsonclick ;
      private String lblTxttelefone_Internalname ;
      private String lblTxttelefone_Jsonclick ;
      private String edtavCtlemptelefone_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCtlempemailresponsavel_Jsonclick ;
      private String lblTxtajudaemailnotificacao_Jsonclick ;
      private String lblTxtsegundotelefone_Internalname ;
      private String lblTxtsegundotelefone_Jsonclick ;
      private String edtavCtlemptelefone2_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavCtlempsucemlimpressao_Jsonclick ;
      private String lblTxtajudaemailrepimpressa_Jsonclick ;
      private String lblTxtemplimitecae_Internalname ;
      private String lblTxtemplimitecae_Jsonclick ;
      private String edtavCtlemplimitecae_Jsonclick ;
      private String lblTxbinfadicional_Internalname ;
      private String lblTxbinfadicional_Jsonclick ;
      private String divDivchamadapag2_Internalname ;
      private String lblTxbcabecalho3_Internalname ;
      private String lblTxbcabecalho3_Jsonclick ;
      private String lblTxtajudacodsuc_Jsonclick ;
      private String divSctbtnsave_Internalname ;
      private String bttBtnsave_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavNewempcoddgisucursal_Jsonclick ;
      private String edtavNewempsucfechavigencia_Jsonclick ;
      private String bttBtnnewcoddgisuc_Jsonclick ;
      private String subGrid1_Internalname ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Header ;
      private String ROClassString ;
      private String edtavEmpsucsequencial_Jsonclick ;
      private String edtavDelcod_Jsonclick ;
      private String edtavEdit_Jsonclick ;
      private String edtavGridempcoddgisucursal_Jsonclick ;
      private String edtavGridempsucfechavigencia_Jsonclick ;
      private DateTime AV57Now ;
      private DateTime GXt_dtime5 ;
      private DateTime A1688EmpSucFechaVigencia ;
      private DateTime AV72gridEmpSucFechaVigencia ;
      private DateTime AV69newEmpSucFechaVigencia ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool AV75isOnce ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV101isFirst ;
      private bool n1688EmpSucFechaVigencia ;
      private bool AV78isAtualiza ;
      private bool AV102isNumeric ;
      private bool AV103isNumeric2 ;
      private bool n459EmpEmlEntUser ;
      private bool AV87isSemData ;
      private bool AV89isVigenciaAtual ;
      private bool AV83isMesmaData ;
      private bool AV53isValid ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool n276EmpResNumero ;
      private bool n277EmpResAno ;
      private bool n161EmpEmailUser ;
      private bool n162EmpEmailSenha ;
      private bool n163EmpEmailHost ;
      private bool n164EmpEmailSSL ;
      private bool n166EmpEmailPort ;
      private bool n460EmpEmlEntSenha ;
      private bool n461EmpEmlEntHost ;
      private bool n462EmpEmlEntSSL ;
      private bool n464EmpEmlEntPort ;
      private bool n167EmpEmailRemetente ;
      private bool n562EmpGirMonEmissor ;
      private bool n240EmpEsqCodigo ;
      private bool n1256EmpEmlAssCFEEntEmpresas ;
      private bool n1257EmpEmlTplCFEEntEmpresas ;
      private bool n1258EmpEmlAssCFERepImpresa ;
      private bool n1259EmpEmlTplCFERepImpresa ;
      private bool n1260EmpEmlAssCFEXMLPDF ;
      private bool n1261EmpEmlTplCFEXMLPDF ;
      private bool n1262EmpEmlAssAcsRecibo ;
      private bool n1263EmpEmlTplAcsRecibo ;
      private bool n1264EmpEmlAssAceptacion ;
      private bool n1265EmpEmlTplAceptacion ;
      private bool n1266EmpEmlAssAnulacion ;
      private bool n1267EmpEmlTplAnulacion ;
      private bool AV58isSucessoUpd ;
      private bool AV56isError ;
      private bool AV67isTeveAlteracaoEndereco ;
      private bool AV59isBoolean ;
      private bool AV61isAmbienteProducao ;
      private bool AV62isAmbienteHomolocacion ;
      private bool AV63isAmbienteTesting ;
      private bool AV92isAtualizaCod ;
      private String AV70delCod ;
      private String AV93edit ;
      private String AV52auxHTML ;
      private String A1257EmpEmlTplCFEEntEmpresas ;
      private String A1259EmpEmlTplCFERepImpresa ;
      private String A1261EmpEmlTplCFEXMLPDF ;
      private String A1263EmpEmlTplAcsRecibo ;
      private String A1265EmpEmlTplAceptacion ;
      private String A1267EmpEmlTplAnulacion ;
      private String AV77id ;
      private String AV99isEdit ;
      private String AV51SisObjNome ;
      private String AV105EmpNomComercial ;
      private String AV106EmpNomSucursal ;
      private String AV104auxVarchar ;
      private String A459EmpEmlEntUser ;
      private String AV60EmpEmlEntUser ;
      private String AV55ErrorDsc ;
      private String A869EmpEmailResponsavelRUT ;
      private String A161EmpEmailUser ;
      private String A162EmpEmailSenha ;
      private String A163EmpEmailHost ;
      private String A164EmpEmailSSL ;
      private String A460EmpEmlEntSenha ;
      private String A461EmpEmlEntHost ;
      private String A462EmpEmlEntSSL ;
      private String A167EmpEmailRemetente ;
      private String A562EmpGirMonEmissor ;
      private String A1175EmpSite ;
      private String A1284EmpVldNumReferencia ;
      private String A1256EmpEmlAssCFEEntEmpresas ;
      private String A1258EmpEmlAssCFERepImpresa ;
      private String A1260EmpEmlAssCFEXMLPDF ;
      private String A1262EmpEmlAssAcsRecibo ;
      private String A1264EmpEmlAssAceptacion ;
      private String A1266EmpEmlAssAnulacion ;
      private String AV64AtualEmpDomFiscal ;
      private String AV65AtualEmpCidade ;
      private String AV66AtualEmpDepartamento ;
      private String AV95ErrorDescricao ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavIsonce ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Values read from H004M2 come in parallel arrays, one per column, so entries at the same
      /// index belong to the same row.
      /// </summary>
      private long[] H004M2_A1EmpCodigo ;
      private short[] H004M2_A1687EmpSucCodDGI ;
      private long[] H004M2_A1691EmpSucSequencial ;
      private DateTime[] H004M2_A1688EmpSucFechaVigencia ;
      /// <summary>
      /// Paired with H004M2_A1688EmpSucFechaVigencia by the shared number, as every n-prefixed bool
      /// array here pairs with the value array of the same number.
      /// </summary>
      private bool[] H004M2_n1688EmpSucFechaVigencia ;
      /// <summary>
      /// H004M3 and H004M4 each read EmpRuc together with one more column and its n-prefixed bool
      /// array of the same number.
      /// </summary>
      private String[] H004M3_A156EmpRuc ;
      private String[] H004M3_A459EmpEmlEntUser ;
      private bool[] H004M3_n459EmpEmlEntUser ;
      private String[] H004M4_A156EmpRuc ;
      private String[] H004M4_A869EmpEmailResponsavelRUT ;
      private bool[] H004M4_n869EmpEmailResponsavelRUT ;
      /// <summary>
      /// H004M5 has the widest column set here; most of its value arrays have an n-prefixed bool
      /// partner, while EmpRuc, EmpSite, EmpVldNumReferencia and EmpStatus have none.
      /// </summary>
      private String[] H004M5_A156EmpRuc ;
      private long[] H004M5_A276EmpResNumero ;
      private bool[] H004M5_n276EmpResNumero ;
      private short[] H004M5_A277EmpResAno ;
      private bool[] H004M5_n277EmpResAno ;
      private String[] H004M5_A161EmpEmailUser ;
      private bool[] H004M5_n161EmpEmailUser ;
      private String[] H004M5_A162EmpEmailSenha ;
      private bool[] H004M5_n162EmpEmailSenha ;
      private String[] H004M5_A163EmpEmailHost ;
      private bool[] H004M5_n163EmpEmailHost ;
      private String[] H004M5_A164EmpEmailSSL ;
      private bool[] H004M5_n164EmpEmailSSL ;
      private int[] H004M5_A166EmpEmailPort ;
      private bool[] H004M5_n166EmpEmailPort ;
      private String[] H004M5_A459EmpEmlEntUser ;
      private bool[] H004M5_n459EmpEmlEntUser ;
      private String[] H004M5_A460EmpEmlEntSenha ;
      private bool[] H004M5_n460EmpEmlEntSenha ;
      private String[] H004M5_A461EmpEmlEntHost ;
      private bool[] H004M5_n461EmpEmlEntHost ;
      private String[] H004M5_A462EmpEmlEntSSL ;
      private bool[] H004M5_n462EmpEmlEntSSL ;
      private int[] H004M5_A464EmpEmlEntPort ;
      private bool[] H004M5_n464EmpEmlEntPort ;
      private String[] H004M5_A167EmpEmailRemetente ;
      private bool[] H004M5_n167EmpEmailRemetente ;
      private String[] H004M5_A869EmpEmailResponsavelRUT ;
      private bool[] H004M5_n869EmpEmailResponsavelRUT ;
      private String[] H004M5_A562EmpGirMonEmissor ;
      private bool[] H004M5_n562EmpGirMonEmissor ;
      private long[] H004M5_A240EmpEsqCodigo ;
      private bool[] H004M5_n240EmpEsqCodigo ;
      private String[] H004M5_A1175EmpSite ;
      private String[] H004M5_A1284EmpVldNumReferencia ;
      private String[] H004M5_A1256EmpEmlAssCFEEntEmpresas ;
      private bool[] H004M5_n1256EmpEmlAssCFEEntEmpresas ;
      private String[] H004M5_A1257EmpEmlTplCFEEntEmpresas ;
      private bool[] H004M5_n1257EmpEmlTplCFEEntEmpresas ;
      private String[] H004M5_A1258EmpEmlAssCFERepImpresa ;
      private bool[] H004M5_n1258EmpEmlAssCFERepImpresa ;
      private String[] H004M5_A1259EmpEmlTplCFERepImpresa ;
      private bool[] H004M5_n1259EmpEmlTplCFERepImpresa ;
      private String[] H004M5_A1260EmpEmlAssCFEXMLPDF ;
      private bool[] H004M5_n1260EmpEmlAssCFEXMLPDF ;
      private String[] H004M5_A1261EmpEmlTplCFEXMLPDF ;
      private bool[] H004M5_n1261EmpEmlTplCFEXMLPDF ;
      private String[] H004M5_A1262EmpEmlAssAcsRecibo ;
      private bool[] H004M5_n1262EmpEmlAssAcsRecibo ;
      private String[] H004M5_A1263EmpEmlTplAcsRecibo ;
      private bool[] H004M5_n1263EmpEmlTplAcsRecibo ;
      private String[] H004M5_A1264EmpEmlAssAceptacion ;
      private bool[] H004M5_n1264EmpEmlAssAceptacion ;
      private String[] H004M5_A1265EmpEmlTplAceptacion ;
      private bool[] H004M5_n1265EmpEmlTplAceptacion ;
      private String[] H004M5_A1266EmpEmlAssAnulacion ;
      private bool[] H004M5_n1266EmpEmlAssAnulacion ;
      private String[] H004M5_A1267EmpEmlTplAnulacion ;
      private bool[] H004M5_n1267EmpEmlTplAnulacion ;
      private short[] H004M5_A1286EmpStatus ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV33WebSession ;
      private GxSimpleCollection<DateTime> AV85EmpSucFechaVigenciaCollection ;
      private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV73SDTTNUC007CodigosSucursal ;
      private GXWebForm Form ;
      private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV74SDTTNUC007CodigosSucursal_Item ;
      private SdtTNUC007 AV28Empresa ;
      private SdtSDTBread AV32SdtBread ;
      private SdtTNUC007RUT AV43TNUC007RUT ;
      private SdtVariaveisGlobais AV45VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV46VariaveisGlobais_Empresas ;
      private SdtSDTBlkEmailValidacao AV107SDTBlkEmailValidacao ;
      /// <summary>
      /// Numeric index of the current grid 124 row, starting at 1; a new-row request replaces it
      /// with the second request parameter.
      /// </summary>
      private int nGXsfl_124_idx=1 ;
      /// <summary>
      /// Text form of the row index, four digits wide and zero-padded, so row 1 is "0001"; a
      /// new-row request replaces it with the third request parameter rather than deriving it from
      /// the number.
      /// </summary>
      private String sGXsfl_124_idx="0001" ;
      private String sGXsfl_124_fel_idx="0001" ;
      /// <summary>
      /// Starts false.
      /// </summary>
      private bool bGXsfl_124_Refreshing=false ;
   }

}
