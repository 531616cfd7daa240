/*
 * Serves one web page that takes a single short parameter, AV77RegistrarCAE, and runs under the
 * page's master page. webExecute sets things up in a fixed order: it creates the control objects,
 * initializes, then runs INITWEB, which decrypts the first request parameter and either answers an
 * Ajax dynamic call or grid new-row request on its own or lets the normal page cycle go on.
 * Outside Ajax call mode, webExecute loads the master page by name, links this page to it and runs
 * it. For an Ajax request with no error, it then sends either a JSON response or a redirect.
 * ExecuteStartEvent and RenderHtmlOpenForm write the start-up step, the HTML head and the main
 * form; the form's action URL carries the parameter encrypted with a checksum. The many fields
 * hold shared page state: control internal names and visibility flags, grid row indexes, request
 * flags and per-request buffers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.XMLSerializer;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class hcae001 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point: it builds its own context, loads the data stores
      /// into it, takes the "Logs" and "Default" stores from it, marks itself as main and sets the
      /// "Blank" theme without forcing it.
      /// </summary>
      public hcae001( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hands in its own context: the context is shared, data stores are
      /// not loaded again, the page is not main and no theme is set, so the caller's context must
      /// already have the "Logs" and "Default" stores.
      /// </summary>
      public hcae001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the parameter before the page runs, because RenderHtmlOpenForm later writes it into
      /// the encrypted form action URL; the call then goes through ExecutePrivate to webExecute.
      /// </summary>
      public void execute( short aP0_RegistrarCAE )
      {
         this.AV77RegistrarCAE = aP0_RegistrarCAE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // The page is flagged as not static before the full web cycle starts.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the wrapper object behind each checkbox, combo box and radio control; webExecute
      /// calls this before initialize and INITWEB so the later steps find these objects already in
      /// place.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIspassouprimeiraetapa = new GXCheckbox();
         cmbavTipocfc = new GXCombobox();
         cmbavIscaeespecial = new GXCombobox();
         cmbavTipocaeespecial = new GXCombobox();
         radavOpcoesempresas = new GXRadio();
         cmbavEmpcodigo = new GXCombobox();
         cmbavTipoemissao = new GXCombobox();
         radavOpcoescontrole = new GXRadio();
         cmbavTipoemissaoempresas = new GXCombobox();
         chkavCtlselecionado = new GXCheckbox();
         cmbavCtltipoemissaogrid = new GXCombobox();
         chkavDefinirfaixas = new GXCheckbox();
         chkavEmpemisionbd = new GXCheckbox();
         chkavEmpemisionconector = new GXCheckbox();
         chkavEmpemisiondigitacion = new GXCheckbox();
         chkavEmpemisionws = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Request parameters are read here only while nGotPars is still zero.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "RegistrarCAE");
            // The raw value is kept because DecryptAjaxCall may replace it; an ordinary request
            // gets the raw value back in the final branch, so later code sees the parameter as
            // sent.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is checked, handed to dyncall with the next parameter, and
            // returns early, so PushCurrentUrl is skipped for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError set to 1 stops later output: webExecute writes the JSON response
                  // and ExecuteStartEvent runs START2K2 only while it is 0.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax event mode is set before validation; once valid, the first parameter is read
               // again as "RegistrarCAE" and the normal cycle continues.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "RegistrarCAE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Same check as the event branch, but this branch does not switch to Ajax event
               // mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "RegistrarCAE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridfaixascollection") == 0 )
            {
               // A new-row request for the Gridfaixascollection grid is answered fully by its
               // handler and returns without touching the current URL.
               gxnrGridfaixascollection_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // Any other first value must still pass the non-event form of IsValidAjaxCall; if
               // it fails, GxWebError becomes 1 and the method returns.
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context reports that local storage is not supported, the current URL is pushed
         // on the server side instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Builds one new grid row on request. It reads the grid's row count and row index from the
      /// request and parses them with "." as the decimal mark. Rounding to 18 places leaves a
      /// parsed value as it is, so the int cast truncates: "2.7" gives 2.
      /// </summary>
      protected void gxnrGridfaixascollection_newrow_invoke( )
      {
         nRC_GXsfl_192 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_192"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_192_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_192_idx"), "."), 18, MidpointRounding.ToEven));
         // The string index is taken exactly as sent; by the field defaults it is the zero-padded
         // form of the number, for example "0001" for 1.
         sGXsfl_192_idx = GetPar( "sGXsfl_192_idx");
         // Call mode is set first; the row is produced only when the Ajax call validates,
         // otherwise only GxWebError is set to 1.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
         }
         else
         {
            gxnrGridfaixascollection_newrow( ) ;
         }
      }

      /// <summary>
      /// Fixed order: control objects must exist before initialize, and INITWEB decides the request
      /// mode that the rest of the method branches on.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode the answer was already written by dyncall or the new-row handler, so
         // the master page is not run.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with the shared context and
            // linked to this page before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an Ajax request with no error gets output here; a plain request's output is
            // left to the master page run above.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the context's JSON response is appended; with one, the
               // HTML headers are written, the redirect to wjLoc is issued and queued Ajax
               // commands are sent.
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
         // cleanup runs on every path that returns normally, including validation failures and
         // Ajax call mode, because INITWEB's early returns only leave INITWEB.
         cleanup();
      }

      /// <summary>
      /// PA2K2 always runs. START2K2 runs only for a non-Ajax call with no error. The return value
      /// is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2K2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2K2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // The head is written from the form's meta and http-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title up to the opening of the main form. A BASE tag is added
      /// only when sDynURL is non-empty. Master page styles are skipped when nGXWrapped is 1.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL gets a "?" query suffix, from the build number or, for gxcfg.js, the
         // cache invalidation token, so a new value gives the browser a new URL and avoids a stale
         // cached copy.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // Both form data attributes are written as false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body gets dir="rtl" only when the language property "rtl" is exactly "true".
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Each color part ends with ";" so later parts can be appended directly; when nGXWrapped
         // is 0 the body also starts fully transparent.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after
         // right-trimming; its URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action URL is the page name plus the URL-encoded parameter text, followed by a
         // 6-length checksum of that text, all encrypted with the site key. For parameter 1 the
         // plain text is "hcae001.aspx1" before the checksum.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hcae001.aspx"+UrlEncode(StringUtil.LTrimStr(AV77RegistrarCAE,1,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("hcae001.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The three event hidden fields are written empty, so every post of the form carries
         // these keys.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input is placed inside a zero-height, overflow-hidden div, so it
         // takes no visible space.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JS output flag is read again after the form opening has been written.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page's only parameter, set by execute and encoded into the form action URL.
      /// </summary>
      private short AV77RegistrarCAE ;
      private short wcpOAV77RegistrarCAE ;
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
      /// While zero, INITWEB reads the first request parameter and dispatches on it.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error; a failed Ajax validation sets 1, which blocks the JSON response in
      /// webExecute and START2K2 in ExecuteStartEvent.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set by ExecuteStartEvent to 1 in Ajax call mode and 0 otherwise, and returned to the
      /// caller.
      /// </summary>
      private short gxajaxcallmode ;
      private short A1285EmpSucStatus ;
      private short AV67FaixasValidas ;
      private short wbEnd ;
      private short wbStart ;
      private short AV110qtdItem ;
      private short nDonePA ;
      private short AV78TipoCFC ;
      private short AV119tipoCAEEspecial ;
      private short AV59OpcoesEmpresas ;
      private short AV102tipoEmissao ;
      private short AV60opcoesControle ;
      private short AV103tipoEmissaoEmpresas ;
      private short subGridfaixascollection_Backcolorstyle ;
      private short AV42ObjUsrConsultar ;
      private short AV43ObjUsrIncluir ;
      private short AV44ObjUsrAlterar ;
      private short AV45ObjUsrExcluir ;
      private short AV80TpComprovante ;
      private short GRIDFAIXASCOLLECTION_nEOF ;
      private short AV56Contador ;
      private short AV96auxTipoEmissao ;
      private short AV97EmpCAETpoEmissao ;
      private short GXt_int7 ;
      private short AV94auxCAETipoEspecial ;
      private short AV32ErrorCode ;
      private short AV148GXLvl694 ;
      private short AV152GXLvl818 ;
      private short AV20EmpRucQuan ;
      private short AV36i ;
      /// <summary>
      /// Controls body rendering: 1 skips the master page styles, 0 makes the body start at opacity
      /// 0.
      /// </summary>
      private short nGXWrapped ;
      private short subGridfaixascollection_Backstyle ;
      private short subGridfaixascollection_Titlebackstyle ;
      private short subGridfaixascollection_Allowselection ;
      private short subGridfaixascollection_Allowhovering ;
      private short subGridfaixascollection_Allowcollapsing ;
      private short subGridfaixascollection_Collapsed ;
      /// <summary>
      /// Row count for the grid, read from the request "nRC_GXsfl_192" parameter by the new-row
      /// handler.
      /// </summary>
      private int nRC_GXsfl_192 ;
      private int AV52NumerosPorFaixa ;
      private int A40000GXC1 ;
      private int bttBtnvoltar_Visible ;
      private int lblJsalert_Visible ;
      private int lblJscallevent_Visible ;
      private int edtavQtditem_Visible ;
      private int AV131GXV2 ;
      private int subGridfaixascollection_Islastpage ;
      private int tblTabletpintegracao_Visible ;
      private int edtavCtlna_caeid_Enabled ;
      private int edtavEmpruc_Enabled ;
      private int edtavCaeruc_Enabled ;
      private int edtavCtlempcodigo_Enabled ;
      private int edtavCtlempnomsucursal_Enabled ;
      private int subGridfaixascollection_Width ;
      private int AV49CAENroIni ;
      private int AV50CAENroFim ;
      private int tblTblsdtcae_Visible ;
      private int AV141GXV10 ;
      private int edtavCtlempcaenroini_Visible ;
      private int edtavCtlempcaenrofim_Visible ;
      private int lblTxbdefinirrangos_Visible ;
      private int bttBtnfaixas_Visible ;
      private int tblTabletpemi_Visible ;
      private int AV144GXV11 ;
      private int AV145GXV12 ;
      private int GXt_int6 ;
      private int GXt_int5 ;
      private int AV71vldNro ;
      private int AV149GXV13 ;
      private int AV150GXV14 ;
      private int AV151GXV15 ;
      private int AV51Total ;
      private int tblTblimport_Visible ;
      private int tblTblcadastro_Visible ;
      private int tblTblcaeexiste_Visible ;
      private int tblTbletapa2_Visible ;
      private int tblTblempresas_Visible ;
      private int tblTblunicaempresa_Visible ;
      private int tblTbltipocontrole_Visible ;
      private int AV154GXV16 ;
      private int AV155GXV17 ;
      private int lblTxttipocaeespecial_Visible ;
      private int lblTxtcaeecausal_Visible ;
      private int edtavCaeccecodigo_Visible ;
      private int idxLst ;
      private int subGridfaixascollection_Backcolor ;
      private int subGridfaixascollection_Allbackcolor ;
      private int subGridfaixascollection_Titlebackcolor ;
      private int subGridfaixascollection_Selectedindex ;
      private int subGridfaixascollection_Selectioncolor ;
      private int subGridfaixascollection_Hoveringcolor ;
      private long A1EmpCodigo ;
      private long A148CAEId ;
      private long AV17EmpCodigo ;
      private long AV79CAEId ;
      private long AV121CAECCECodigo ;
      private long GRIDFAIXASCOLLECTION_nFirstRecordOnPage ;
      private long AV53CAESeq ;
      private long GXt_int4 ;
      private long AV38QtdeAut ;
      private decimal GXt_decimal2 ;
      private string lblTxbmensagem_Caption ;
      /// <summary>
      /// First request parameter after decryption, compared against the Ajax markers in INITWEB.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter, restored for ordinary requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// When non-empty, written as the page's BASE href.
      /// </summary>
      private string sDynURL ;
      /// <summary>
      /// Data attributes written into the body tag.
      /// </summary>
      private string FormProcess ;
      /// <summary>
      /// Inline body style built from the form's colors, opacity and background image.
      /// </summary>
      private string bodyStyle ;
      /// <summary>
      /// Site key used to encrypt the form action URL in RenderHtmlOpenForm.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Plain page-plus-parameter text that is checksummed and then encrypted into the action URL.
      /// </summary>
      private string GXEncryptionTmp ;
      private string AV16EmpRuc ;
      private string A156EmpRuc ;
      private string AV138Pgmname ;
      private string GXCCtlgxBlob ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbmsginfo_Internalname ;
      private string lblTxbmsginfo_Caption ;
      private string lblTxbmsginfo_Jsonclick ;
      private string divDivbtnrodape_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string divDivbtntopo_Internalname ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblJsalert_Internalname ;
      private string lblJsalert_Jsonclick ;
      private string lblJscallevent_Internalname ;
      private string lblJscallevent_Caption ;
      private string lblJscallevent_Jsonclick ;
      private string edtavQtditem_Internalname ;
      private string edtavQtditem_Jsonclick ;
      private string sStyleString ;
      private string subGridfaixascollection_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavCtlselecionado_Internalname ;
      private string edtavCtlempcodigo_Internalname ;
      private string edtavCtlempnomsucursal_Internalname ;
      private string edtavCtlempcaenroini_Internalname ;
      private string edtavCtlempcaenrofim_Internalname ;
      private string cmbavCtltipoemissaogrid_Internalname ;
      private string GXDecQS ;
      private string edtavCaexmlblob_Internalname ;
      private string AV139Pgmdesc ;
      private string tblTabletpintegracao_Internalname ;
      private string edtavCtlna_caeid_Internalname ;
      private string edtavEmpruc_Internalname ;
      private string edtavCaeruc_Internalname ;
      private string chkavIspassouprimeiraetapa_Internalname ;
      private string AV88CAERuc ;
      private string cmbavTipocfc_Internalname ;
      private string edtavCaeserie_Internalname ;
      private string edtavCaeid_Internalname ;
      private string edtavCaenroini_Internalname ;
      private string edtavCaedtavencimento_Internalname ;
      private string edtavCaenrofim_Internalname ;
      private string edtavCaedtaautorizacao_Internalname ;
      private string cmbavIscaeespecial_Internalname ;
      private string cmbavTipocaeespecial_Internalname ;
      private string edtavCaeccecodigo_Internalname ;
      private string radavOpcoesempresas_Internalname ;
      private string cmbavEmpcodigo_Internalname ;
      private string cmbavTipoemissao_Internalname ;
      private string radavOpcoescontrole_Internalname ;
      private string cmbavTipoemissaoempresas_Internalname ;
      private string chkavDefinirfaixas_Internalname ;
      private string chkavEmpemisionbd_Internalname ;
      private string chkavEmpemisionconector_Internalname ;
      private string chkavEmpemisiondigitacion_Internalname ;
      private string chkavEmpemisionws_Internalname ;
      private string hsh ;
      private string tblTblsdtcae_Internalname ;
      private string lblTxtcaeexiste_Caption ;
      private string lblTxtcaeexiste_Internalname ;
      private string lblTxtlinkcae_Caption ;
      private string lblTxtlinkcae_Internalname ;
      private string lblTxtlinkcfc_Caption ;
      private string lblTxtlinkcfc_Internalname ;
      private string lblTxbajuda_Caption ;
      private string lblTxbajuda_Internalname ;
      private string lblTxbajuda2_Caption ;
      private string lblTxbajuda2_Internalname ;
      private string lblTxbajuda3_Caption ;
      private string lblTxbajuda3_Internalname ;
      private string lblTxbdefinirrangos_Internalname ;
      private string bttBtnfaixas_Internalname ;
      private string tblTabletpemi_Internalname ;
      private string rowRowcalcularrangos_Class ;
      private string AV39space ;
      private string lblTxtinfocae2_Caption ;
      private string lblTxtinfocae2_Internalname ;
      private string lblTxtinfocae3_Caption ;
      private string lblTxtinfocae3_Internalname ;
      private string lblTxtinfocae4_Caption ;
      private string lblTxtinfocae4_Internalname ;
      private string lblTxtinfocae5_Caption ;
      private string lblTxtinfocae5_Internalname ;
      private string GXt_char3 ;
      private string tblTblimport_Internalname ;
      private string tblTblcadastro_Internalname ;
      private string tblTblcaeexiste_Internalname ;
      private string tblTbletapa2_Internalname ;
      private string tblTblempresas_Internalname ;
      private string tblTblunicaempresa_Internalname ;
      private string tblTbltipocontrole_Internalname ;
      private string GXt_char9 ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string tblTable1_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string divDivconteudoboxmeio_Internalname ;
      private string lblTxtinfocae5_Jsonclick ;
      private string lblTxtexplica3_Internalname ;
      private string lblTxtexplica3_Jsonclick ;
      private string lblTxtexplica4r_Internalname ;
      private string lblTxtexplica4r_Jsonclick ;
      private string lblTxbdefinirrangos_Jsonclick ;
      private string bttBtnfaixas_Jsonclick ;
      private string bttBtempresavoltar_Internalname ;
      private string bttBtempresavoltar_Jsonclick ;
      private string bttBtempresaapply_Internalname ;
      private string bttBtempresaapply_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavTipoemissaoempresas_Jsonclick ;
      private string lblTxbajuda3_Jsonclick ;
      private string lblTxtinfocae4_Jsonclick ;
      private string lblTextblock55_Internalname ;
      private string lblTextblock55_Jsonclick ;
      private string radavOpcoescontrole_Jsonclick ;
      private string bttButton33_Internalname ;
      private string bttButton33_Jsonclick ;
      private string bttButto33_Internalname ;
      private string bttButto33_Jsonclick ;
      private string lblTxtinfocae2_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavEmpcodigo_Jsonclick ;
      private string cmbavTipoemissao_Jsonclick ;
      private string lblTxbajuda2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButto3_Internalname ;
      private string bttButto3_Jsonclick ;
      private string lblTxtinfocae3_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string radavOpcoesempresas_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTxtcaeexiste_Jsonclick ;
      private string bttBtnvoltarcaeexiste_Internalname ;
      private string bttBtnvoltarcaeexiste_Jsonclick ;
      private string bttBtnavancarcaeexiste_Internalname ;
      private string bttBtnavancarcaeexiste_Jsonclick ;
      private string lblTxtcadastro_Internalname ;
      private string lblTxtcadastro_Jsonclick ;
      private string lblTxtlinkcfc_Jsonclick ;
      private string bttBtncadastrar_Internalname ;
      private string bttBtncadastrar_Jsonclick ;
      private string tblTblcamposcadastro_Internalname ;
      private string lblTxtcadastrocaetipocfe_Internalname ;
      private string lblTxtcadastrocaetipocfe_Jsonclick ;
      private string cmbavTipocfc_Jsonclick ;
      private string lblTxtcadastrocaeserie_Internalname ;
      private string lblTxtcadastrocaeserie_Jsonclick ;
      private string edtavCaeserie_Jsonclick ;
      private string lblTxtcadastrocaeid_Internalname ;
      private string lblTxtcadastrocaeid_Jsonclick ;
      private string edtavCaeid_Jsonclick ;
      private string lblTxbajuda_Jsonclick ;
      private string lblTxtcadastrocaenroini_Internalname ;
      private string lblTxtcadastrocaenroini_Jsonclick ;
      private string edtavCaenroini_Jsonclick ;
      private string lblTxtcadastrocaedtavencimento_Internalname ;
      private string lblTxtcadastrocaedtavencimento_Jsonclick ;
      private string edtavCaedtavencimento_Jsonclick ;
      private string lblTxtcadastrocaenrofim_Internalname ;
      private string lblTxtcadastrocaenrofim_Jsonclick ;
      private string edtavCaenrofim_Jsonclick ;
      private string lblTxtcadastrocaedtaautorizacao_Internalname ;
      private string lblTxtcadastrocaedtaautorizacao_Jsonclick ;
      private string edtavCaedtaautorizacao_Jsonclick ;
      private string lblTxtcaeespecial_Internalname ;
      private string lblTxtcaeespecial_Jsonclick ;
      private string cmbavIscaeespecial_Jsonclick ;
      private string lblTxttipocaeespecial_Internalname ;
      private string lblTxttipocaeespecial_Jsonclick ;
      private string cmbavTipocaeespecial_Jsonclick ;
      private string lblTxtcaeecausal_Internalname ;
      private string lblTxtcaeecausal_Jsonclick ;
      private string edtavCaeccecodigo_Jsonclick ;
      private string lblTxtexplica_Internalname ;
      private string lblTxtexplica_Jsonclick ;
      private string lblTxtlinkcae_Jsonclick ;
      private string lblTxtexplica2_Internalname ;
      private string lblTxtexplica2_Jsonclick ;
      private string edtavCaexmlblob_Filetype ;
      private string edtavCaexmlblob_Contenttype ;
      private string edtavCaexmlblob_Parameters ;
      private string edtavCaexmlblob_Jsonclick ;
      private string bttBtimportcae_Internalname ;
      private string bttBtimportcae_Jsonclick ;
      private string edtavCtlna_caeid_Jsonclick ;
      private string edtavEmpruc_Jsonclick ;
      private string edtavCaeruc_Jsonclick ;
      private string subGridfaixascollection_Class ;
      private string subGridfaixascollection_Linesclass ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtlempcodigo_Jsonclick ;
      private string edtavCtlempnomsucursal_Jsonclick ;
      private string edtavCtlempcaenroini_Jsonclick ;
      private string edtavCtlempcaenrofim_Jsonclick ;
      private string cmbavCtltipoemissaogrid_Jsonclick ;
      private string subGridfaixascollection_Header ;
      private DateTime GXt_dtime8 ;
      private DateTime Gx_date ;
      private DateTime AV84CAEDtaVencimento ;
      private DateTime AV85CAEDtaAutorizacao ;
      private bool entryPointCalled ;
      /// <summary>
      /// Refreshed from isJsOutputEnabled in INITWEB and at the end of RenderHtmlOpenForm.
      /// </summary>
      private bool toggleJsOutput ;
      private bool AV101isTpoEmiEmpty ;
      private bool AV34SchemaValid ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV90isPassouPrimeiraEtapa ;
      private bool AV40DefinirFaixas ;
      private bool AV104EmpEmisionBD ;
      private bool AV105EmpEmisionConector ;
      private bool AV106EmpEmisionDigitacion ;
      private bool AV107EmpEmisionWS ;
      private bool gxdyncontrolsrefreshing ;
      private bool n40000GXC1 ;
      private bool returnInSub ;
      private bool AV81isContingencia ;
      private bool GXt_boolean1 ;
      private bool A1933EmpEmisionBD ;
      private bool A1932EmpEmisionConector ;
      private bool A1930EmpEmisionDigitacion ;
      private bool A1931EmpEmisionWS ;
      private bool gx_refresh_fired ;
      private bool AV114IsMimeTypeValido ;
      private bool gx_BV192 ;
      private bool AV75isError ;
      private bool AV95isContigencia ;
      private bool AV89isValid ;
      private bool AV124isFactura ;
      private bool AV125isTicket ;
      private bool AV126isRemito ;
      private bool AV127isResguardo ;
      private bool AV128isExportacion ;
      private bool AV123isCuentaAjena ;
      private bool AV129isBoleta ;
      private bool AV73FaixasValidasAux ;
      private bool AV100isEtapa3 ;
      private string AV8CAExml ;
      private string AV92auxHTML ;
      private string AV37DADOSCAE ;
      private string A563EmpNomSucursal ;
      private string AV29MsgRetorno ;
      private string AV33ErrorDsc ;
      private string AV118isCAEEspecial ;
      private string AV83CAESerie ;
      private string AV116VersaoStr ;
      private string AV5CAExmlBLOB ;
      private IGxSession AV26WebSession ;
      private GxFile gxblobfileaux ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Container for the Gridfaixascollection grid.
      /// </summary>
      private GXWebGrid GridfaixascollectionContainer ;
      private GXWebRow GridfaixascollectionRow ;
      private GXWebColumn GridfaixascollectionColumn ;
      private GXXMLReader AV7XMLReader ;
      private GxFile AV117file ;
      /// <summary>
      /// Supplies the caption, meta data, colors, background and raw header HTML that the header
      /// and form rendering methods write.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Both stores are taken from the context in each constructor.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Control wrappers created in createObjects, one per checkbox, combo box or radio control.
      /// </summary>
      private GXCheckbox chkavIspassouprimeiraetapa ;
      private GXCombobox cmbavTipocfc ;
      private GXCombobox cmbavIscaeespecial ;
      private GXCombobox cmbavTipocaeespecial ;
      private GXRadio radavOpcoesempresas ;
      private GXCombobox cmbavEmpcodigo ;
      private GXCombobox cmbavTipoemissao ;
      private GXRadio radavOpcoescontrole ;
      private GXCombobox cmbavTipoemissaoempresas ;
      private GXCheckbox chkavCtlselecionado ;
      private GXCombobox cmbavCtltipoemissaogrid ;
      private GXCheckbox chkavDefinirfaixas ;
      private GXCheckbox chkavEmpemisionbd ;
      private GXCheckbox chkavEmpemisionconector ;
      private GXCheckbox chkavEmpemisiondigitacion ;
      private GXCheckbox chkavEmpemisionws ;
      private SdtSDTCAE AV24SDTCAE ;
      private GXBaseCollection<SdtSDTFaixas> AV55SDTFaixasCollection ;
      private SdtVariaveisGlobais AV27VariaveisGlobais ;
      private GxSimpleCollection<string> AV115MimeTypeEsperado ;
      private SdtSDTFaixas AV54SDTFaixas ;
      private IDataStoreProvider pr_default ;
      private int[] H002K3_A40000GXC1 ;
      private bool[] H002K3_n40000GXC1 ;
      private SdtSDTBread AV25SDTBRead ;
      private GxSimpleCollection<short> AV140GXV9 ;
      private string[] H002K4_A156EmpRuc ;
      private bool[] H002K4_A1933EmpEmisionBD ;
      private bool[] H002K4_A1932EmpEmisionConector ;
      private bool[] H002K4_A1930EmpEmisionDigitacion ;
      private bool[] H002K4_A1931EmpEmisionWS ;
      private long[] H002K5_A30CAESeq ;
      private long[] H002K5_A148CAEId ;
      private long[] H002K6_A30CAESeq ;
      private long[] H002K6_A148CAEId ;
      private GXBaseCollection<SdtSDTFaixas> AV72vldSDTFaixasCollection ;
      private SdtSDTFaixas AV70vldSDTFaixas ;
      private short[] H002K7_A1285EmpSucStatus ;
      private string[] H002K7_A156EmpRuc ;
      private string[] H002K7_A563EmpNomSucursal ;
      private long[] H002K7_A1EmpCodigo ;
      private int[] H002K9_A40000GXC1 ;
      private bool[] H002K9_n40000GXC1 ;
      private short[] H002K10_A1285EmpSucStatus ;
      private string[] H002K10_A156EmpRuc ;
      private string[] H002K10_A563EmpNomSucursal ;
      private long[] H002K10_A1EmpCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Current grid row index, starting at 1; the new-row handler replaces it with the value sent
      /// in the request.
      /// </summary>
      private int nGXsfl_192_idx=1 ;
      private int nGXsfl_192_fel_idx=1 ;
      private int nGXsfl_192_bak_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded text form of the row index, matching the starting value 1.
      /// </summary>
      private string sGXsfl_192_idx="0001" ;
      private string sGXsfl_192_fel_idx="0001" ;
      /// <summary>
      /// Starts false.
      /// </summary>
      private bool bGXsfl_192_Refreshing=false ;
   }
}
