/*
 * An ASP.NET page class built on GXDataArea that needs session state and runs one request from
 * start to finish. webExecute first creates the combo box and checkbox controls and initializes
 * them. INITWEB then reads the first request parameter and routes the request to a dynamic call,
 * an event mode, a grid new-row call or a normal page load. For requests that are not in ajax call
 * mode, a master page object is loaded and given this page as its data area. That master page
 * renders the page, and for ajax requests the JSON or redirect result is written afterwards.
 * GxWebError, gxfirstwebparm, nGXWrapped and toggleJsOutput are fields set in one step and read in
 * a later one, so the order of calls matters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Mail.Repository;
namespace GeneXus.Programs
{
	public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: it creates its own GxContext, loads the data stores into it,
		/// takes the three named stores, marks the instance as main and sets the "Blank" theme
		/// without forcing it.
		/// </summary>
		public norvato( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for use inside an existing request: it reuses the caller's context and does
		/// not call LoadDataStores or set a theme, unlike the parameterless constructor, and IsMain
		/// is false.
		/// </summary>
		public norvato( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry that only forwards to ExecutePrivate, so both paths reach webExecute.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
		// isStatic is cleared before webExecute so the request runs as a dynamic page.
		isStatic = false;
		webExecute();
	}

	/// <summary>
	/// Instantiates every combo box and the checkbox; webExecute calls this before initialize and
	/// INITWEB, because until then these fields are still null.
	/// </summary>
	protected override void createObjects( )
	{
	cmbavTipodtafiltro = new GXCombobox();
	cmbavEntstatusacusedgi = new GXCombobox();
	cmbavEntestado = new GXCombobox();
	cmbavEntstatusrespuesta = new GXCombobox();
	cmbavEntorigem = new GXCombobox();
	cmbavAuxentpagocuentaterceros = new GXCombobox();
	cmbavEnttipo = new GXCombobox();
	cmbavAuxentcobranzapropia = new GXCombobox();
	cmbavCferecebidoordenacao = new GXCombobox();
	cmbavAuxenttipo = new GXCombobox();
	cmbavEntfrmvalidagrid = new GXCombobox();
	cmbavAuxentstatusacusedgi = new GXCombobox();
	cmbavAuxentestsobre = new GXCombobox();
	cmbavAuxentestrespuesta = new GXCombobox();
	cmbavMostrando2 = new GXCombobox();
	chkavIsveiodamesmatela = new GXCheckbox();
	cmbavPagatual = new GXCombobox();
	}

		/// <summary>
		/// Parameter dispatch. It runs only when nGotPars is 0, and it decrypts the first parameter
		/// and compares it with four fixed values. "dyncall" switches to ajax call mode, validates
		/// and hands the next parameter to dyncall, then returns. "gxajaxEvt" and "gxfullajaxEvt"
		/// validate and move gxfirstwebparm on to the next parameter. "gxajaxNewRow_Grid1" returns
		/// after the grid new-row handler. Any other value is checked with IsValidAjaxCall(false).
		/// </summary>
		protected void INITWEB( )
		{
			// Properties are initialized before any parameter is read, so even an early return
			// below leaves them set.
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( ) ;
				// The undecrypted value is saved because DecryptAjaxCall overwrites
				// gxfirstwebparm; the final else branch puts the raw value back.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// Captured before the branches. The matching if below has an empty body, and
				// RenderHtmlOpenForm sets the flag again later.
				toggleJsOutput = isJsOutputEnabled( ) ;
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A failed validation sets the error flag and leaves INITWEB; webExecute
						// still goes on to cleanup. Because ajax call mode was already set, the
						// master page block is skipped.
						GxWebError = 1 ;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Only this branch sets ajax event mode; the "gxfullajaxEvt" branch below
					// validates without changing the mode.
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( ) ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( ) ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// The new-row request returns without validation here; gxnrGrid1_newrow_invoke
					// does its own IsValidAjaxCall check.
					gxnrGrid1_newrow_invoke( ) ;
					return  ;
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					// When the fallback validation fails, call mode is not ajax, so webExecute
					// still runs the master page, but its JSON output block is skipped because
					// GxWebError is 1.
					GxWebError = 1 ;
					return  ;
				}
				else
				{
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( toggleJsOutput )
				{
				}
			}
			// Runs after every branch that did not return early, and also when nGotPars is
			// non-zero; the URL is pushed only when local storage is not supported.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Handles the grid new-row ajax call. Three counters are read from named parameters and
		/// the column visibility from the next positional one. All are read before validation, so
		/// these fields change even if the call is then rejected, and gxnrGrid1_newrow runs only
		/// when the call is valid.
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			// The text is parsed with "." as decimal separator and rounded to 18 decimals, which
			// keeps ordinary values as they are; the (int) cast then truncates toward zero, so
			// "12.7" gives 12. A value outside the int range throws OverflowException.
			nRC_GXsfl_254 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_254"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_254_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_254_idx"), "."), 18, MidpointRounding.ToEven));
			// The index is kept both as a number and as its string form, as also done in the
			// initial field values "0001" and 1.
			sGXsfl_254_idx = GetPar( "sGXsfl_254_idx");
			edtavAcoeshtml_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
			}
			else
			{
				gxnrGrid1_newrow( ) ;
			}
		}

		/// <summary>
		/// Request pipeline: the order createObjects, initialize, INITWEB is needed because INITWEB
		/// reads properties and controls set by the first two. cleanup runs at the end in every
		/// case, since INITWEB's early returns only leave INITWEB itself.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// In ajax call mode the whole master page step is skipped; the response then comes
			// only from what INITWEB's branches produced.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader with this request's
				// context; setDataArea links this page as its content before the master executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// The JSON or redirect output is written only for ajax requests with no error.
				if ( (GxWebError == 0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// With no redirect pending, the accumulated JSON is appended. Otherwise output
					// is disabled, headers are rendered, the client is redirected to wjLoc and the
					// queued ajax commands are dispatched.
					if (!context.WillRedirect())
					{
						AddString( context.getJSONResponse() );
					}
					else
					{
						if (context.isAjaxRequest())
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
		/// Returns 1 in ajax call mode and 0 otherwise, after running PAES2 first; STARTES2 runs
		/// only for a non-ajax request with GxWebError still 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAES2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTES2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{

			// Emits the standard HTML headers using the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the document head and opens the body and the form. It runs in this order: title,
		/// optional BASE tag, styles, script includes, raw header HTML, closing the head, then the
		/// body tag.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty; an empty or null value
			// writes nothing.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// With nGXWrapped equal to 1 the master page styles are left out, and so are the form
			// and hidden fields further down.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			// The library scripts use the build number as a query string so browsers reload them
			// after a build; gxcfg.js uses the page's cache invalidation token instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The data-HasEnter and data-Skiponenter attributes are added only when nGXWrapped is
			// 0; any other value gives an empty string.
			FormProcess = (nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Example: with nGXWrapped 0 and no background image the style is background-color,
			// color, then "-moz-opacity:0;opacity:0;", so the body starts invisible. A background
			// image is appended only when Form.Background is not blank after RTrim.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" "+ "style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The MAINFORM element and the three event hidden fields are written only when
			// nGXWrapped is not 1. The hidden fields start empty, and the form posts back to
			// norvato.aspx.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" "+"class=\"Form\""+" data-gx-class=\"Form\" novalidate action=\""+formatLink("norvato.aspx")+"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				// A disabled submit button inside a zero-height div.
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			// Set again here, after the form is opened.
			toggleJsOutput = isJsOutputEnabled( ) ;
		}

		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Only when this is 0 does INITWEB parse the request parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 0 means no error; each failed IsValidAjaxCall check in INITWEB and
		/// gxnrGrid1_newrow_invoke sets it to 1, and webExecute and ExecuteStartEvent check it
		/// before producing output.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Holds 1 in ajax call mode and 0 otherwise, as computed and returned by
		/// ExecuteStartEvent.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Compared with 0 and 1 in RenderHtmlOpenForm: 1 leaves out the master styles and the
		/// form, 0 adds the data attributes and the opacity style.
		/// </summary>
		private short nGXWrapped ;
		private short AV75gridCount ;
		private short AV14auxENTCodDGISucursal ;
		private short AV47EmpSucStatus ;
		private short AV93ObjUsrIncluir ;
		private short wbEnd ;
		private short wbStart ;
		private short AV27auxENTTipo ;
		private short AV113EntCodDGISucursal ;
		private short AV19auxEntEstRespuesta ;
		private short nDonePA ;
		private short AV104TipoDtaFiltro ;
		private short AV51EntEstado ;
		private short AV66ENTStatusRespuesta ;
		private short AV142EntOrigem ;
		private short AV133AuxEntPagoCuentaTerceros ;
		private short AV68EntTipo ;
		private short AV132auxEntCobranzaPropia ;
		private short AV135CFERecebidoOrdenacao ;
		private short AV89Mostrando2 ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Sortable ;
		private short AV91ObjUsrConsultar ;
		private short AV90ObjUsrAlterar ;
		private short AV92ObjUsrExcluir ;
		private short GRID1_nEOF ;
		private short AV18auxEntEstadoGrid ;
		private short AV71ErrorCode ;
		private short AV122resto ;
		private short subGrid1_Backstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		/// <summary>
		/// Set from the grid new-row request's positional parameter before the request is
		/// validated.
		/// </summary>
		private int edtavAcoeshtml_Visible ;
		/// <summary>
		/// Parsed from the "nRC_GXsfl_254" request parameter in the new-row handler.
		/// </summary>
		private int nRC_GXsfl_254 ;
		private int subGrid1_Recordcount ;
		private int AV23auxENTNumero ;
		private int edtavStrsdtcamposmarcados_Visible ;
		private int edtavStrsdtcamposmarcados_Enabled ;
		private int AV59EntNumeroGrid ;
		private int subGrid1_Islastpage ;
		private int lblTxbrejeitartodos_Visible ;
		private int lblTxbconfirmartodos_Visible ;
		private int edtavAcoeshtml_Enabled ;
		private int edtavEntstatusacusedgigrid_Enabled ;
		private int edtavEntstatusrespuestagrid_Enabled ;
		private int edtavEnttipogrid_Enabled ;
		private int edtavEntseriegrid_Enabled ;
		private int edtavEntnumerogrid_Enabled ;
		private int edtavEntfchemisgrid_Enabled ;
		private int edtavEntrutemigrid_Enabled ;
		private int edtavEntemirazsocialgrid_Enabled ;
		private int edtavTotmntpagar_Enabled ;
		private int edtavEntnsugrid_Enabled ;
		private int edtavAcoes_Enabled ;
		private int edtavEntestadogrid_Enabled ;
		private int edtavEntidemisor_Enabled ;
		private int edtavEntidrespuesta_Enabled ;
		private int edtavEntemicorreo_Enabled ;
		private int edtavEntcoddgisucursal_Enabled ;
		private int edtavEmpruc_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int edtavTotalpaginas_Enabled ;
		private int subGrid1_Width ;
		private int AV58EntNumero ;
		private int bttBtnresponder_Enabled ;
		private int bttBtnresponder_Visible ;
		private int bttBtnuploadcfeee_Enabled ;
		private int bttBtnuploadcfeee_Visible ;
		private int AV150GXV1 ;
		private int edtavAcoeshtml_Backcolor ;
		private int edtavEntstatusrespuestagrid_Backcolor ;
		private int edtavEntstatusacusedgigrid_Backcolor ;
		private int edtavEnttipogrid_Backcolor ;
		private int edtavEntseriegrid_Backcolor ;
		private int edtavEntnumerogrid_Backcolor ;
		private int edtavEntfchemisgrid_Backcolor ;
		private int edtavEntrutemigrid_Backcolor ;
		private int edtavEntemirazsocialgrid_Backcolor ;
		private int edtavTotmntpagar_Backcolor ;
		private int edtavEntnsugrid_Backcolor ;
		private int edtavAcoes_Backcolor ;
		private int AV151GXV2 ;
		private int AV154GXV3 ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int edtavTotalregistors_Backcolor ;
		private int edtavTotalpaginas_Backcolor ;
		private int edtavStrsdtcamposmarcados_Backcolor ;
		private long AV105TotalPaginas ;
		private long AV134AuxTotalCFE ;
		private long AV121TotalCFE ;
		private long AV21auxENTIDEmisor ;
		private long AV22auxENTIDRespuesta ;
		private long AV46EmpCodigo ;
		private long AV56EntNSUGrid ;
		private long AV115EntIdEmisor ;
		private long AV114EntIdRespuesta ;
		private long AV94PagAtual ;
		private long GRID1_nFirstRecordOnPage ;
		private long AV57EntNSUIni ;
		private long AV55EntNSUFim ;
		private long AV40Cor ;
		private long AV131TempPagAtual ;
		private long AV123AuxPagAtual ;
		private long AV76i ;
		private decimal AV29AuxTotalResguardo ;
		/// <summary>
		/// First request parameter; INITWEB replaces it with the decrypted value or with the
		/// following parameter depending on the branch.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw copy of gxfirstwebparm taken before decryption, restored in the fallback branch.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Optional base URL; RenderHtmlOpenForm writes a BASE tag only when it is non-empty.
		/// </summary>
		private string sDynURL ;
		/// <summary>
		/// Extra body attributes chosen from nGXWrapped just before the body tag is written.
		/// </summary>
		private string FormProcess ;
		/// <summary>
		/// Inline body style built from form colors, with opacity and background image added by
		/// condition.
		/// </summary>
		private string bodyStyle ;
		private string GXKey ;
		private string AV24auxENTRucEmi ;
		private string AV5auxEmpRuc ;
		private string AV147Pgmname ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmsg_Internalname ;
		private string lblTxtmsg_Caption ;
		private string lblTxtmsg_Jsonclick ;
		private string divDivbtnrodape_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string edtavStrsdtcamposmarcados_Internalname ;
		private string lblTxtatualizar_Internalname ;
		private string lblTxtatualizar_Jsonclick ;
		private string lblTxtjs_Internalname ;
		private string lblTxtjs_Jsonclick ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavAcoeshtml_Internalname ;
		private string edtavEntstatusacusedgigrid_Internalname ;
		private string edtavEntstatusrespuestagrid_Internalname ;
		private string edtavEnttipogrid_Internalname ;
		private string edtavEntseriegrid_Internalname ;
		private string edtavEntnumerogrid_Internalname ;
		private string edtavEntfchemisgrid_Internalname ;
		private string AV61EntRutEmiGrid ;
		private string edtavEntrutemigrid_Internalname ;
		private string edtavEntemirazsocialgrid_Internalname ;
		private string edtavTotmntpagar_Internalname ;
		private string edtavEntnsugrid_Internalname ;
		private string edtavAcoes_Internalname ;
		private string edtavEntestadogrid_Internalname ;
		private string cmbavAuxenttipo_Internalname ;
		private string cmbavEntfrmvalidagrid_Internalname ;
		private string edtavEntidemisor_Internalname ;
		private string edtavEntidrespuesta_Internalname ;
		private string edtavEntemicorreo_Internalname ;
		private string edtavEntcoddgisucursal_Internalname ;
		private string AV112EmpRuc ;
		private string edtavEmpruc_Internalname ;
		private string cmbavAuxentstatusacusedgi_Internalname ;
		private string cmbavAuxentestsobre_Internalname ;
		private string cmbavAuxentestrespuesta_Internalname ;
		private string edtavEntrucemi_Internalname ;
		private string AV148Pgmdesc ;
		private string lblTxbrejeitartodos_Internalname ;
		private string lblTxbconfirmartodos_Internalname ;
		private string chkavIsveiodamesmatela_Internalname ;
		private string edtavTotalregistors_Internalname ;
		private string edtavTotalpaginas_Internalname ;
		private string hsh ;
		private string AV60EntRucEmi ;
		private string edtavEnteminomcomercial_Internalname ;
		private string cmbavTipodtafiltro_Internalname ;
		private string edtavDatainicial_Internalname ;
		private string edtavDatafinal_Internalname ;
		private string cmbavEntstatusacusedgi_Internalname ;
		private string cmbavEntestado_Internalname ;
		private string cmbavEntstatusrespuesta_Internalname ;
		private string cmbavEntorigem_Internalname ;
		private string edtavEntnsuini_Internalname ;
		private string edtavEntnsufim_Internalname ;
		private string cmbavAuxentpagocuentaterceros_Internalname ;
		private string cmbavEnttipo_Internalname ;
		private string edtavEntserie_Internalname ;
		private string edtavEntnumero_Internalname ;
		private string cmbavAuxentcobranzapropia_Internalname ;
		private string cmbavCferecebidoordenacao_Internalname ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavPagatual_Internalname ;
		private string GXEncryptionTmp ;
		private string bttBtnresponder_Internalname ;
		private string bttBtnuploadcfeee_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string A156EmpRuc ;
		private string edtavEntestadogrid_Columnclass ;
		private string edtavEntstatusrespuestagrid_Columnclass ;
		private string edtavEntstatusacusedgigrid_Columnclass ;
		private string GXt_char1 ;
		private string cmbavTipodtafiltro_Class ;
		private string GXt_char2 ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_ultimo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string tblTable8_Internalname ;
		private string divDivchamadapag_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string lblTxbrejeitartodos_Jsonclick ;
		private string lblTxbconfirmartodos_Jsonclick ;
		private string tblTable4_Internalname ;
		private string divSection3_Internalname ;
		private string tblTable6_Internalname ;
		private string divSection4_Internalname ;
		private string divSection1_Internalname ;
		private string tblTable1_Internalname ;
		private string bttBtn_primeiro_Jsonclick ;
		private string bttBtn_anterior_Jsonclick ;
		private string bttBtn_proximo_Jsonclick ;
		private string bttBtn_ultimo_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string cmbavPagatual_Jsonclick ;
		private string edtavTotalpaginas_Jsonclick ;
		private string tblTbl_pag_aux_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string cmbavMostrando2_Jsonclick ;
		private string edtavTotalregistors_Jsonclick ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock666_Jsonclick ;
		private string tblTable5_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string lblTxbfechainicial_Internalname ;
		private string lblTxbfechainicial_Jsonclick ;
		private string lblTxbfechafinal_Internalname ;
		private string lblTxbfechafinal_Jsonclick ;
		private string edtavEntrucemi_Jsonclick ;
		private string edtavEnteminomcomercial_Jsonclick ;
		private string cmbavTipodtafiltro_Jsonclick ;
		private string edtavDatainicial_Jsonclick ;
		private string edtavDatafinal_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string lblTbestadocfe_Internalname ;
		private string lblTbestadocfe_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string lblTxbctaterce_Internalname ;
		private string lblTxbctaterce_Jsonclick ;
		private string cmbavEntstatusacusedgi_Jsonclick ;
		private string cmbavEntestado_Jsonclick ;
		private string cmbavEntstatusrespuesta_Jsonclick ;
		private string cmbavEntorigem_Jsonclick ;
		private string edtavEntnsuini_Jsonclick ;
		private string edtavEntnsufim_Jsonclick ;
		private string cmbavAuxentpagocuentaterceros_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTxbsolorecel_Internalname ;
		private string lblTxbsolorecel_Jsonclick ;
		private string cmbavEnttipo_Jsonclick ;
		private string edtavEntserie_Jsonclick ;
		private string edtavEntnumero_Jsonclick ;
		private string cmbavAuxentcobranzapropia_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string cmbavCferecebidoordenacao_Jsonclick ;
		private string tblTable7_Internalname ;
		private string bttBt_buscar_Internalname ;
		private string bttBt_buscar_Jsonclick ;
		private string bttBtnresponder_Jsonclick ;
		private string bttBtnuploadcfeee_Jsonclick ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string ROClassString ;
		private string edtavAcoeshtml_Jsonclick ;
		private string edtavEntstatusacusedgigrid_Jsonclick ;
		private string edtavEntstatusrespuestagrid_Jsonclick ;
		private string edtavEnttipogrid_Jsonclick ;
		private string edtavEntseriegrid_Jsonclick ;
		private string edtavEntnumerogrid_Jsonclick ;
		private string edtavEntfchemisgrid_Jsonclick ;
		private string edtavEntrutemigrid_Jsonclick ;
		private string edtavEntemirazsocialgrid_Jsonclick ;
		private string edtavTotmntpagar_Jsonclick ;
		private string edtavEntnsugrid_Jsonclick ;
		private string edtavAcoes_Jsonclick ;
		private string edtavEntestadogrid_Jsonclick ;
		private string GXCCtl ;
		private string cmbavAuxenttipo_Jsonclick ;
		private string cmbavEntfrmvalidagrid_Jsonclick ;
		private string edtavEntidemisor_Jsonclick ;
		private string edtavEntidrespuesta_Jsonclick ;
		private string edtavEntemicorreo_Jsonclick ;
		private string edtavEntcoddgisucursal_Jsonclick ;
		private string edtavEmpruc_Jsonclick ;
		private string cmbavAuxentstatusacusedgi_Jsonclick ;
		private string cmbavAuxentestsobre_Jsonclick ;
		private string cmbavAuxentestrespuesta_Jsonclick ;
		private string subGrid1_Header ;
		private DateTime AV126EmptyDateTime ;
		private DateTime AV125AuxData ;
		private DateTime GXt_dtime4 ;
		private DateTime AV53EntFchEmisGrid ;
		private DateTime AV42DataInicial ;
		private DateTime AV41DataFinal ;
		private DateTime AV9auxData6Meses ;
		private bool entryPointCalled ;
		/// <summary>
		/// Read from isJsOutputEnabled in INITWEB and again at the end of RenderHtmlOpenForm.
		/// </summary>
		private bool toggleJsOutput ;
		private bool AV128isVeioDaMesmaTela ;
		private bool AV83isFiltroErrado ;
		private bool AV144isFiltroAlterado ;
		private bool AV80isAlterar ;
		private bool AV127isFaltaData ;
		private bool AV86isPeriodoDtaInvalido ;
		private bool AV87isPeriodoExcede ;
		private bool AV82isFiltroChavesCFE ;
		private bool AV141isTipoDataEmpty ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool AV145isFiltroPendente ;
		private bool n1518EmpVOCChave ;
		private bool AV84isModuloVOCAtivo ;
		private bool gx_refresh_fired ;
		private bool AV81isEncontrou ;
		private bool AV146isFiltroDaSessao ;
		private string AV8auxBotoesHTML ;
		private string AV103StrSDTCamposMarcados ;
		private string AV7AcoesHTML ;
		private string AV143FiltroAbaScript ;
		private string AV28auxHTML ;
		private string AV31btnConfirmarHTML ;
		private string AV35btnRejeitarHTML ;
		private string AV34btnImprimirHTML ;
		private string AV33btnDownloadHTML ;
		private string AV136jsonFiltros ;
		private string AV25auxENTSerie ;
		private string AV102StatusAceptacionUsuario ;
		private string AV15auxENTEmiEmail ;
		private string AV16auxENTEmiRazSocial ;
		private string AV65ENTStatusAcuseDGIGrid ;
		private string AV67ENTStatusRespuestaGrid ;
		private string AV70ENTTipoGrid ;
		private string AV63EntSerieGrid ;
		private string AV50EntEmiRazSocialGrid ;
		private string AV107TotMntPagar ;
		private string AV6Acoes ;
		private string AV52EntEstadoGrid ;
		private string AV54EntFrmValidaGrid ;
		private string AV116EntEmiCorreo ;
		private string AV26auxENTStatusAcuseDGI ;
		private string AV20auxEntEstSobre ;
		private string AV64ENTStatusAcuseDGI ;
		private string AV49ENTEmiNomComercial ;
		private string AV62Entserie ;
		private string AV106TotalRegistors ;
		private string A1518EmpVOCChave ;
		private string AV43DBMS ;
		private string AV72ErrorDsc ;
		private string AV32btnConfirmarLink ;
		private string AV36btnRejeitarLink ;
		private string AV77idBtnCheck ;
		private string AV78idBtnX ;
		private string AV37captionBtnCheck ;
		private string AV38captionBtnX ;
		private string AV30auxVarchar ;
		private string AV88LinkDownloadEE ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private IGxSession AV109WebSession ;
		private GXWebForm Form ;
		private GXWindow AV110Window ;
		/// <summary>
		/// The three data store fields are filled by name in both constructors from the context in
		/// use.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The combo box and checkbox fields from here on are instantiated in createObjects at the
		/// start of each request.
		/// </summary>
		private GXCombobox cmbavTipodtafiltro ;
		private GXCombobox cmbavEntstatusacusedgi ;
		private GXCombobox cmbavEntestado ;
		private GXCombobox cmbavEntstatusrespuesta ;
		private GXCombobox cmbavEntorigem ;
		private GXCombobox cmbavAuxentpagocuentaterceros ;
		private GXCombobox cmbavEnttipo ;
		private GXCombobox cmbavAuxentcobranzapropia ;
		private GXCombobox cmbavCferecebidoordenacao ;
		private GXCombobox cmbavAuxenttipo ;
		private GXCombobox cmbavEntfrmvalidagrid ;
		private GXCombobox cmbavAuxentstatusacusedgi ;
		private GXCombobox cmbavAuxentestsobre ;
		private GXCombobox cmbavAuxentestrespuesta ;
		private GXCombobox cmbavMostrando2 ;
		private GXCheckbox chkavIsveiodamesmatela ;
		private GXCombobox cmbavPagatual ;
		private SdtSDTFiltrosCFERecibidos AV130SDTFiltrosCFERecibidos ;
		private SdtVariaveisGlobais AV108VariaveisGlobais ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV97SDTCFERecebido ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV100SDTEnt001Selecionadas ;
		private SdtSDTBread AV96SDTBRead ;
		private IDataStoreProvider pr_default ;
		private string[] H00ES2_A156EmpRuc ;
		private string[] H00ES2_A1518EmpVOCChave ;
		private bool[] H00ES2_n1518EmpVOCChave ;
		private SdtSDTCFERecebido_CFERecebido AV98SDTCFERecebido_Item ;
		private SdtSDTENT001Selecionadas_CFE AV39CFE ;
		private SdtSDTChavesTabela AV99SDTChavesTabela ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV124SDTCFERecebido_Count ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> GXt_objcol_SdtSDTCFERecebido_CFERecebido3 ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Grid row index, kept in step with sGXsfl_254_idx as its four-digit, zero-padded string
		/// form, so 1 pairs with "0001".
		/// </summary>
		private int nGXsfl_254_idx=1 ;
		private int nGXsfl_254_fel_idx=1 ;
		private string sGXsfl_254_idx="0001" ;
		private string sGXsfl_254_fel_idx="0001" ;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool bGXsfl_254_Refreshing=false ;
	}
}
