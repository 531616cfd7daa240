/*
 * Serves a GeneXus web page whose form state lives in the private fields below. Requests enter
 * through `webExecute`, or through `execute`, which first stores four caller arguments.
 * `createObjects`, `initialize` and `INITWEB` then run in that order. `INITWEB` decrypts the first
 * request parameter and either answers an Ajax command on its own (a dynamic call, a reload of the
 * `vPERCODIGO` list, a new `Grdobjetos` row or a grid refresh) or lets the full page proceed. For
 * a full page the master page is loaded and drives rendering, and `RenderHtmlOpenForm` writes the
 * head and a form whose action re-encodes the four arguments. `cleanup` runs at the end of every
 * path through `webExecute`.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class pelnora035 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: it builds its own context, loads all data stores into it, keeps
		/// the "Logs" and "Default" stores, marks the page as main and sets the "Blank" theme.
		/// </summary>
		public pelnora035()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Constructor used when the page runs inside an existing context. It does not call
		/// `LoadDataStores`; the "Logs" and "Default" stores are taken from the given context, and
		/// `IsMain` is false.
		/// </summary>
		public pelnora035(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the four arguments into fields before running the page. The order matters:
		/// `RenderHtmlOpenForm` reads these fields to build the form action, so they must be set
		/// before `webExecute` starts.
		/// </summary>
		public void execute(long aP0_pUsrCodigo ,
		                    long aP1_EmpCodigo ,
		                    string aP2_Modo ,
		                    string aP3_TelaAnterior )
		{
			this.AV11pUsrCodigo = aP0_pUsrCodigo;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV16Modo = aP2_Modo;
			this.AV24TelaAnterior = aP3_TelaAnterior;
			ExecutePrivate();
		}

		/// <summary>
		/// Marks the instance as non-static, then runs the full request pipeline.
		/// </summary>
		protected override void ExecutePrivate()
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the combo boxes and the checkbox. This must run before `INITWEB`, because the
		/// grid-refresh path calls `dynavPercodigo.FromJSonString` and would otherwise hit an
		/// unassigned control.
		/// </summary>
		protected override void createObjects()
		{
			cmbavCtlusrtpologin = new GXCombobox();
			cmbavCtlusrativo = new GXCombobox();
			cmbavCtlusrtipo = new GXCombobox();
			dynavPercodigo = new GXCombobox();
			cmbavSalvou = new GXCombobox();
			cmbavOldusrtipo = new GXCombobox();
			cmbavSisobjgrupo = new GXCombobox();
			chkavAcessoobjeto = new GXCheckbox();
			cmbavTipoacessoobjeto = new GXCombobox();
		}

		/// <summary>
		/// Dispatches the request on its first parameter, but only when no parameters have been
		/// taken yet (`nGotPars` is 0). The raw value is kept in `gxfirstwebparm_bkp` so a plain
		/// page request can restore it after the decrypted value has been compared against the
		/// command names. Every Ajax branch that validates sets `GxWebError` to 1 and returns on
		/// failure.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "pUsrCodigo");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// The "dyncall" command hands the next parameter to `dyncall` and ends
				// initialisation here.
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
				// Reloads the `vPERCODIGO` list for a given `EmpRuc`. The value is stored and
				// echoed as a signed hidden hash before validation, then passed to
				// `GXDLVvPERCODIGO5H2`.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vPERCODIGO") == 0 )
				{
					AV27EmpRuc = GetPar( "EmpRuc");
					AssignAttri("", false, "AV27EmpRuc", AV27EmpRuc);
					GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvPERCODIGO5H2( AV27EmpRuc) ;
					return  ;
				}
				// For an Ajax event the first parameter held the command name, so `pUsrCodigo` is
				// read again to recover the real first argument.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdobjetos") == 0 )
				{
					gxnrGrdobjetos_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdobjetos") == 0 )
				{
					gxgrGrdobjetos_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// A plain page request is checked with `false` rather than `true`; on success
					// the undecrypted first parameter is put back.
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
			// When the client cannot use local storage, the server keeps the current URL instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid's row count, the current row index in numeric and string form, and the
		/// checkbox class for the new row. Only after validation does it build the row.
		/// </summary>
		protected void gxnrGrdobjetos_newrow_invoke( )
		{
			nRC_GXsfl_85 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_85"), "."));
			nGXsfl_85_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_85_idx"), "."));
			sGXsfl_85_idx = GetPar( "sGXsfl_85_idx");
			chkavAcessoobjeto_Class = GetNextPar( );
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdobjetos_newrow( ) ;
		}

		/// <summary>
		/// Rebuilds the grid state from request parameters. `GetNextPar` reads values by position,
		/// so the order of those reads must match the order the client sends them. `GetPar` reads
		/// by name and does not depend on order. After validation, all nineteen values are passed
		/// to `gxgrGrdobjetos_refresh`, and the result is returned as JSON.
		/// </summary>
		protected void gxgrGrdobjetos_refresh_invoke( )
		{
			ajax_req_read_hidden_sdt(GetNextPar( ), AV14TNUC002);
			ajax_req_read_hidden_sdt(GetNextPar( ), AV58SDTPerUsuario);
			AV97ParSsoGoogle = GetPar( "ParSsoGoogle");
			// Numeric parameters are parsed with "." as the decimal separator and then narrowed by
			// cast. For example, "3" becomes 3 as a short.
			AV98ParSsoGoogleUsuarios = (short)(NumberUtil.Val( GetPar( "ParSsoGoogleUsuarios"), "."));
			AV24TelaAnterior = GetPar( "TelaAnterior");
			AV16Modo = GetPar( "Modo");
			AV105HTML = GetPar( "HTML");
			AV104descbt = GetPar( "descbt");
			chkavAcessoobjeto_Class = GetNextPar( );
			ajax_req_read_hidden_sdt(GetNextPar( ), AV25VariaveisGlobais);
			AV27EmpRuc = GetPar( "EmpRuc");
			dynavPercodigo.FromJSonString( GetNextPar( ));
			AV15PerCodigo = (long)(NumberUtil.Val( GetPar( "PerCodigo"), "."));
			AV11pUsrCodigo = (long)(NumberUtil.Val( GetPar( "pUsrCodigo"), "."));
			AV113OldUsrSenha = GetPar( "OldUsrSenha");
			AV107ParSsoGoogleDominios = GetPar( "ParSsoGoogleDominios");
			AV106ParSsoGoogleDominiosBloqueados = GetPar( "ParSsoGoogleDominiosBloqueados");
			AV8EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
			AV41ParWebTipo = (short)(NumberUtil.Val( GetPar( "ParWebTipo"), "."));
			AV43isExcluido = StringUtil.StrToBool( GetPar( "isExcluido"));
			AV95auxDetalhes = GetPar( "auxDetalhes");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrdobjetos_refresh( AV14TNUC002, AV58SDTPerUsuario, AV97ParSsoGoogle, AV98ParSsoGoogleUsuarios, AV24TelaAnterior, AV16Modo, AV105HTML, AV104descbt, AV25VariaveisGlobais, AV27EmpRuc, AV15PerCodigo, AV11pUsrCodigo, AV113OldUsrSenha, AV107ParSsoGoogleDominios, AV106ParSsoGoogleDominiosBloqueados, AV8EmpCodigo, AV41ParWebTipo, AV43isExcluido, AV95auxDetalhes) ;
			// The site key is loaded before the integrity hashes are sent and loaded again after,
			// so the JSON response is written with `GXKey` set to it.
			GXKey = Crypto.GetSiteKey( );
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Runs the page. Control objects and initialisation come first, then `INITWEB`. Only when
		/// `INITWEB` did not enter Ajax call mode is the master page created by name, given this
		/// page as its data area, and executed. After that, for an Ajax request with no error,
		/// either the JSON response is appended or the redirect commands are sent.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				GX_FocusControl = edtavSisobjnome_Internalname;
				AssignProp("", false, "GX_FOCUSCONTROL", "GX_FocusControl", true);
				// The master page is resolved at run time through `ClassLoader` and receives the
				// same context, so both objects share request state.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new object[] {context});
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
		/// Runs `PA5H2`, then `START5H2` only for a non-Ajax request without an error. It returns 1
		/// in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA5H2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START5H2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the HTML head and the opening body and form tags. Master-page styles are skipped
		/// when `nGXWrapped` is 1.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A `BASE` tag is emitted only when `sDynURL` is non-empty.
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
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Right-to-left layout is applied only when the current language property "rtl" is
			// exactly "true".
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Builds the inline body style. For example, back colour white and text colour black
			// give "background-color:" plus the built white colour, then ";color:" plus the built
			// black colour, then ";". Opacity 0 is appended when `nGXWrapped` is 0, and a
			// background image when `Form.Background` is not blank after trimming.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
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
			GXKey = Crypto.GetSiteKey( );
			sPrefix = "";
			// The query string is the four execute arguments joined by commas, in execute's order.
			// Numbers are left-trimmed to at most 10 integer digits. Example: user 42, company 7,
			// Modo "A", TelaAnterior "X" gives "pelnora035.aspx42,7,A,X".
			GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(AV11pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV16Modo)) + "," + UrlEncode(StringUtil.RTrim(AV24TelaAnterior));
			// The form posts back to the same page. Its query string is the argument string plus
			// the result of `Crypto.CheckSum` on it (called with 6), and the whole value is
			// encrypted with the site key by `UriEncrypt64`.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora035.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
			// Empty hidden fields for the event name, grid id and row id, which the client fills
			// before posting an event.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit button placed inside a zero-height block.
			context.WriteHtmlText("<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only reloads the site key into `GXKey`; it writes no hashes of its own.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Zero means parameters have not yet been consumed, which is the only case where `INITWEB`
		/// dispatches on the first parameter.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed Ajax validation. `webExecute` and `ExecuteStartEvent` skip their
		/// later steps when it is set.
		/// </summary>
		private short GxWebError ;
		private short AV98ParSsoGoogleUsuarios ;
		private short AV41ParWebTipo ;
		/// <summary>
		/// 1 in Ajax call mode and 0 otherwise; this is the value returned by `ExecuteStartEvent`.
		/// </summary>
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short AV55SisObjGrupo ;
		private short nDonePA ;
		private short subGrdobjetos_Backcolorstyle ;
		private short subGrdobjetos_Borderwidth ;
		private short AV28ObjUsrConsultar ;
		private short AV114ObjUsrIncluir ;
		private short AV115ObjUsrAlterar ;
		private short AV116ObjUsrExcluir ;
		private short GXt_int3 ;
		private short GXt_int2 ;
		private short GXt_int1 ;
		private short A994ParWebTipo ;
		private short AV19i ;
		private short GRDOBJETOS_nEOF ;
		private short AV75countObjetos ;
		private short AV81Result ;
		private short AV74auxGrupo ;
		private short A2322ParSsoGoogleUsuarios ;
		/// <summary>
		/// Compared with 0 and 1 when the head and body are rendered: 1 skips the master styles,
		/// and 0 adds the opacity-0 body style.
		/// </summary>
		private short nGXWrapped ;
		private short subGrdobjetos_Backstyle ;
		private short subGrdobjetos_Allowselection ;
		private short subGrdobjetos_Allowhovering ;
		private short subGrdobjetos_Allowcollapsing ;
		private short subGrdobjetos_Collapsed ;
		/// <summary>
		/// Row count for grid 85, read from "nRC_GXsfl_85" when a new row is requested.
		/// </summary>
		private int nRC_GXsfl_85 ;
		private int subGrdobjetos_Recordcount ;
		private int lblTextblock7_Visible ;
		private int subGrdobjetos_Visible ;
		private int bttBtn_enter_Enabled ;
		private int gxdynajaxindex ;
		private int subGrdobjetos_Islastpage ;
		private int edtavSisobjnome_Visible ;
		private int edtavOldusrchaveparceiro_Visible ;
		private int edtavSisobjdescricao_Enabled ;
		private int subGrdobjetos_Width ;
		private int lblTbtipousuario_Visible ;
		private int lblTbchaveparceiro_Visible ;
		private int edtavCtlusrchaveparceiro_Visible ;
		private int edtavCtlusremail_Enabled ;
		private int edtavCtlusrnome_Enabled ;
		private int edtavCtlusrchaveparceiro_Enabled ;
		private int lblTxtajudausremail_Visible ;
		private int AV127GXV7 ;
		private int edtavUsrssoretrato_Visible ;
		private int edtavOldusrssoretrato_Visible ;
		private int imgavUsrssoretratoimage_Visible ;
		private int lblTextblock2_Visible ;
		private int AV129GXV8 ;
		private int AV130GXV9 ;
		private int edtavSisobjdescricao_Visible ;
		private int AV131GXV10 ;
		private int AV132GXV11 ;
		private int AV133GXV12 ;
		private int AV134GXV13 ;
		private int AV135GXV14 ;
		private int lblTxbgoogle_Visible ;
		private int lblTextblockusrsenha_Visible ;
		private int edtavUsrsenha_Visible ;
		private int lblTxtajudausrsenha_Visible ;
		private int lblTextblockusrsenha3_Visible ;
		private int edtavConfirmacaousrsenha_Visible ;
		private int AV137GXV15 ;
		private int AV138GXV16 ;
		private int idxLst ;
		private int subGrdobjetos_Backcolor ;
		private int subGrdobjetos_Allbackcolor ;
		private int subGrdobjetos_Selectedindex ;
		private int subGrdobjetos_Selectioncolor ;
		private int subGrdobjetos_Hoveringcolor ;
		/// <summary>
		/// Holds the first `execute` argument; on grid refresh it is overwritten from the
		/// "pUsrCodigo" parameter.
		/// </summary>
		private long AV11pUsrCodigo ;
		/// <summary>
		/// Holds the second `execute` argument; on grid refresh it is overwritten from the
		/// "EmpCodigo" parameter.
		/// </summary>
		private long AV8EmpCodigo ;
		private long wcpOAV11pUsrCodigo ;
		private long wcpOAV8EmpCodigo ;
		private long AV15PerCodigo ;
		private long AV34UsrCodigo ;
		private long GRDOBJETOS_nCurrentRecord ;
		private long GRDOBJETOS_nFirstRecordOnPage ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Fourth `execute` argument. It is right-trimmed into the form action and re-read from
		/// "TelaAnterior" on grid refresh.
		/// </summary>
		private string AV24TelaAnterior ;
		private string wcpOAV24TelaAnterior ;
		/// <summary>
		/// Checkbox class for the grid rows, taken positionally from the request on both the
		/// new-row and refresh paths.
		/// </summary>
		private string chkavAcessoobjeto_Class ;
		/// <summary>
		/// Decrypted first request parameter that `INITWEB` compares against the command names.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Undecrypted copy of the first parameter, restored for a plain page request.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Set from the "EmpRuc" parameter and sent as a signed hidden hash before the `vPERCODIGO`
		/// list is reloaded.
		/// </summary>
		private string AV27EmpRuc ;
		/// <summary>
		/// Site key, assigned before encrypting the form action and around the integrity-hash step.
		/// </summary>
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Unencrypted form-action query string; the existing comment above its assignment gives
		/// the format.
		/// </summary>
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divSection7_Internalname ;
		private string divSection5_Internalname ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string divSection2_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string divSection4_Internalname ;
		private string divSection8_Internalname ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string sStyleString ;
		private string subGrdobjetos_Internalname ;
		private string divSection1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Caption ;
		private string bttBtn_enter_Jsonclick ;
		private string divSection6_Internalname ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string cmbavSisobjgrupo_Internalname ;
		private string chkavAcessoobjeto_Internalname ;
		private string edtavSisobjdescricao_Internalname ;
		private string cmbavTipoacessoobjeto_Internalname ;
		private string edtavSisobjnome_Internalname ;
		private string GXDecQS ;
		private string cmbavCtlusrtpologin_Internalname ;
		private string gxwrpcisep ;
		private string AV126Pgmdesc ;
		private string AV123Pgmname ;
		private string cmbavSalvou_Internalname ;
		private string cmbavOldusrtipo_Internalname ;
		private string edtavOldusrchaveparceiro_Internalname ;
		private string hsh ;
		private string edtavCtlusrnome_Internalname ;
		private string edtavCtlusremail_Internalname ;
		private string edtavUsrsenha_Internalname ;
		private string edtavConfirmacaousrsenha_Internalname ;
		private string cmbavCtlusrativo_Internalname ;
		private string cmbavCtlusrtipo_Internalname ;
		private string edtavCtlusrchaveparceiro_Internalname ;
		private string dynavPercodigo_Internalname ;
		private string imgavUsrssoretratoimage_Internalname ;
		private string edtavUsrssoretrato_Internalname ;
		private string edtavOldusrssoretrato_Internalname ;
		private string lblTbtipousuario_Internalname ;
		private string lblTbchaveparceiro_Internalname ;
		private string lblTxtajudausremail_Caption ;
		private string lblTxtajudausremail_Internalname ;
		private string lblTxtajudausrsenha_Caption ;
		private string lblTxtajudausrsenha_Internalname ;
		private string rowRowsenha_Class ;
		private string rowRowconfirmasenha_Class ;
		private string A156EmpRuc ;
		private string lblTextblock2_Internalname ;
		private string divDivgrupo_Class ;
		private string divDivgrupo_Internalname ;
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
		private string lblTextblockusrsenha_Internalname ;
		private string lblTextblockusrsenha3_Internalname ;
		private string lblTxbgoogle_Caption ;
		private string tbltbl73_Internalname ;
		private string sImgUrl ;
		private string edtavUsrssoretrato_Jsonclick ;
		private string edtavOldusrssoretrato_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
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
		private string lblTextblock2_Jsonclick ;
		private string dynavPercodigo_Jsonclick ;
		private string cmbavSalvou_Jsonclick ;
		private string edtavOldusrchaveparceiro_Jsonclick ;
		private string cmbavOldusrtipo_Jsonclick ;
		private string tblTable3_Internalname ;
		private string cmbavCtlusrativo_Jsonclick ;
		private string divGooglesection2_Internalname ;
		private string lblTbtipousuario_Jsonclick ;
		private string cmbavCtlusrtipo_Jsonclick ;
		private string tblTable1_Internalname ;
		private string cmbavCtlusrtpologin_Jsonclick ;
		private string divGooglesection_Internalname ;
		private string lblTxbgoogle_Jsonclick ;
		private string subGrdobjetos_Class ;
		private string subGrdobjetos_Linesclass ;
		private string GXCCtl ;
		private string cmbavSisobjgrupo_Jsonclick ;
		private string cmbavTipoacessoobjeto_Jsonclick ;
		private string ROClassString ;
		private string edtavSisobjnome_Jsonclick ;
		private string subGrdobjetos_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV43isExcluido ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV68AcessoObjeto ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV80isImpar ;
		private bool AV82isTemPermissoes ;
		private bool AV89isLimpaPreferencias ;
		private bool n2321ParSsoGoogle ;
		private bool n2322ParSsoGoogleUsuarios ;
		private bool n2323ParSsoGoogleDominios ;
		private bool n2324ParSsoGoogleDominiosBloqueados ;
		private bool AV108IsErroDominio ;
		private bool AV111IsAcho ;
		private bool AV100UsrSSORetratoImage_IsBlob ;
		private string AV105HTML ;
		private string AV38auxHTML ;
		/// <summary>
		/// Third `execute` argument. It is right-trimmed into the form action and re-read from
		/// "Modo" on grid refresh.
		/// </summary>
		private string AV16Modo ;
		private string wcpOAV16Modo ;
		private string AV97ParSsoGoogle ;
		private string AV104descbt ;
		private string AV113OldUsrSenha ;
		private string AV107ParSsoGoogleDominios ;
		private string AV106ParSsoGoogleDominiosBloqueados ;
		private string AV95auxDetalhes ;
		private string AV39ErrorDsc ;
		private string AV61SisObjDescricao ;
		private string AV69TipoAcessoObjeto ;
		private string AV44SisObjNome ;
		private string AV79Salvou ;
		private string AV87OldUsrTipo ;
		private string AV5UsrSenha ;
		private string AV84ConfirmacaoUsrSenha ;
		private string AV86OldUsrChaveParceiro ;
		private string AV99UsrSSORetrato ;
		private string AV101OldUsrSSORetrato ;
		private string AV128Usrssoretratoimage_GXI ;
		private string AV92UsrChaveParceiro ;
		private string AV93UsrTipo ;
		private string AV90UsrSenhaAtual ;
		private string A2321ParSsoGoogle ;
		private string A2323ParSsoGoogleDominios ;
		private string A2324ParSsoGoogleDominiosBloqueados ;
		private string AV103Url ;
		private string AV112ParSsoGoogleDominio ;
		private string AV100UsrSSORetratoImage ;
		private Guid AV91GUID ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GrdobjetosContainer ;
		private GXWebRow GrdobjetosRow ;
		private GXWebColumn GrdobjetosColumn ;
		private IGxSession AV6WebSession ;
		private GXWebForm Form ;
		/// <summary>
		/// Store kept from the context under the name "Logs" by both constructors.
		/// </summary>
		private IGxDataStore dsLogs ;
		/// <summary>
		/// Store kept from the context under the name "Default" by both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCtlusrtpologin ;
		private GXCombobox cmbavCtlusrativo ;
		private GXCombobox cmbavCtlusrtipo ;
		/// <summary>
		/// Combo filled from client JSON on grid refresh, so `createObjects` must have created it
		/// first.
		/// </summary>
		private GXCombobox dynavPercodigo ;
		private GXCombobox cmbavSalvou ;
		private GXCombobox cmbavOldusrtipo ;
		private GXCombobox cmbavSisobjgrupo ;
		private GXCheckbox chkavAcessoobjeto ;
		private GXCombobox cmbavTipoacessoobjeto ;
		/// <summary>
		/// Structured value read from a hidden request field at the start of grid refresh.
		/// </summary>
		private SdtTNUC002 AV14TNUC002 ;
		private SdtSDTPerUsuario AV58SDTPerUsuario ;
		/// <summary>
		/// Structured value read from a hidden request field during grid refresh, after the
		/// positional checkbox class.
		/// </summary>
		private SdtVariaveisGlobais AV25VariaveisGlobais ;
		private SdtTNUC002_Empresas AV17Empresa ;
		private IDataStoreProvider pr_default ;
		private long[] H005H2_A8PerCodigo ;
		private string[] H005H2_A9PerNome ;
		private string[] H005H2_A156EmpRuc ;
		private long[] H005H3_A1EmpCodigo ;
		private string[] H005H3_A156EmpRuc ;
		private long[] H005H4_A224ParCodigo ;
		private short[] H005H4_A994ParWebTipo ;
		private SdtSDTBread AV7SDTBRead ;
		private SdtSDTCadastroGoogle AV102SDTCadastroGoogle ;
		private SdtSDTPerUsuario_Grupos AV63SDTPerUsuario_Grupos ;
		private SdtSDTPerUsuario_Grupos_Objetos AV59SDTPerUsuario_Objetos ;
		private long[] H005H5_A224ParCodigo ;
		private string[] H005H5_A2321ParSsoGoogle ;
		private bool[] H005H5_n2321ParSsoGoogle ;
		private short[] H005H5_A2322ParSsoGoogleUsuarios ;
		private bool[] H005H5_n2322ParSsoGoogleUsuarios ;
		private string[] H005H5_A2323ParSsoGoogleDominios ;
		private bool[] H005H5_n2323ParSsoGoogleDominios ;
		private string[] H005H5_A2324ParSsoGoogleDominiosBloqueados ;
		private bool[] H005H5_n2324ParSsoGoogleDominiosBloqueados ;
		private GxSimpleCollection<string> AV109DominioEmail ;
		private GxSimpleCollection<string> AV110AuxParSsoGoogleDominios ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Grid 85 starts at row 1. The string forms hold the same index as four zero-padded
		/// digits, so row 1 is "0001".
		/// </summary>
		private int nGXsfl_85_idx=1 ;
		private string sGXsfl_85_idx="0001" ;
		private string sGXsfl_85_fel_idx="0001" ;
		/// <summary>
		/// Starts as false, meaning the grid is not refreshing when the page is created.
		/// </summary>
		private bool bGXsfl_85_Refreshing=false ;
	}

}
