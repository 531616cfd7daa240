/*
 * Serves a web page as a GXDataArea: webExecute builds the combo box controls once, lets INITWEB
 * read the first request parameter to choose between a dynamic call, an Ajax event, a new grid row
 * or a normal page load, and then, outside Ajax call mode, wraps the page in a masterpage object
 * that drives rendering. The parameterless constructor makes the page its own entry point with a
 * fresh context, while the other reuses a caller's context. ExecuteStartEvent and
 * RenderHtmlOpenForm are overrides called during that run; the latter writes the HTML head, script
 * references, body tag and the MAINFORM post form. The many private fields hold control names,
 * enabled, visible and color flags, grid paging counters and screen variables, shared across these
 * methods for the life of one instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
namespace GeneXus.Programs {
	public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: creates a new context, loads the configured data stores into it
		/// and picks the one named Default; IsMain true marks this instance as the top-level
		/// object, and the Blank theme is set as default.
		/// </summary>
		public norvatonew1( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			// Stores are loaded first so the Default lookup on the next line runs against the
			// loaded set.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded constructor: shares the caller's context instead of creating one, so IsMain is
		/// false and no store loading or theme setting happens here; only the Default store is
		/// fetched from the given context.
		/// </summary>
		public norvatonew1( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Does nothing; calling it has no effect on this instance.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Public entry that hands off to executePrivate, which clears isStatic and runs the full
		/// webExecute cycle.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			// isStatic is reset to false on every execution before the page runs.
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// Creates all eleven combo box controls; webExecute calls this only while initialized is
		/// 0, just before initialize().
		/// </summary>
		protected override void createObjects( )
		{
			cmbavTipodtafiltro = new GXCombobox();
			cmbavEntstatusacusedgi = new GXCombobox();
			cmbavEntestado = new GXCombobox();
			cmbavEntstatusrespuesta = new GXCombobox();
			cmbavEnttipo = new GXCombobox();
			cmbavAuxenttipo = new GXCombobox();
			cmbavEntfrmvalidagrid = new GXCombobox();
			cmbavAuxentstatusacusedgi = new GXCombobox();
			cmbavAuxentestsobre = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
		}

		/// <summary>
		/// Reads and classifies the first request parameter, but only when nGotPars is 0; otherwise
		/// it only applies the theme and properties and does the URL check at the end. The raw
		/// first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall so it can be
		/// restored on the plain-request path.
		/// </summary>
		protected void INITWEB( )
		{
			context.SetDefaultTheme("Blank");
			// Properties are initialized on every request, before any parameter is read.
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The comparisons below run on the decrypted value; 'dyncall', 'gxajaxEvt',
				// 'gxfullajaxEvt' and 'gxajaxNewRow_Grid1' are matched, and anything else falls to
				// the final else.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// Ajax call mode is set before the validity check, so webExecute skips the
					// master page for this request whether or not the call is accepted.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A rejected call sets GxWebError to 1 and returns without dispatching;
						// ExecuteStartEvent then skips STARTES2 because GxWebError is non-zero.
						GxWebError = 1 ;
						return  ;
					}
					// The next parameter is passed to dyncall, and INITWEB returns without
					// reaching the URL check.
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Event mode differs from call mode: after validation, gxfirstwebparm advances
					// to the next parameter and control continues to the URL check, so the page
					// still runs.
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Unlike the gxajaxEvt branch, no mode is set here; only validity is checked
					// before the next parameter is read.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// Reads four parameters in fixed order: the row count, the numeric row index,
					// a text index stored in sGXsfl_180_idx, and the value for
					// edtavAcoeshtml_Visible. NumberUtil.Val parses with '.' as the decimal
					// separator and the result is cast down, so '12' gives nRC_GXsfl_180 = 12; the
					// sender must keep this order.
					nRC_GXsfl_180 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_180_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_180_idx = GetNextPar( );
					edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					// The parameters are consumed before validation, so all four are read even
					// when the call is then rejected.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					// Hands off to gxnrGrid1_newrow with the values just stored in the fields,
					// then INITWEB returns.
					gxnrGrid1_newrow( ) ;
					return  ;
				}
				else
				{
					// A plain request validates with false, not true as in the Ajax branches, and
					// on success restores the raw, undecrypted first parameter from the backup.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Runs on every path that did not return early, including when nGotPars is non-zero;
			// the URL is pushed only when local storage is not supported.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Drives one request: one-time setup, parameter handling in INITWEB, then rendering
		/// through the master page unless INITWEB put the page in Ajax call mode, and cleanup at
		/// the end.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a new GxContext built from this context's handle, data
				// stores and HTTP context, and is told this page is its data area before it
				// executes.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				// ValidateSpaRequest runs after setDataArea and before the master page's
				// webExecute.
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// For an Ajax request with no error: when wjLoc is empty or blank the JSON
					// response is appended; otherwise headers are rendered, the client is
					// redirected to wjLoc and pending Ajax commands are dispatched.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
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
			// Reached on every path, including Ajax call mode and after GxWebError was set.
			cleanup();
		}

		/// <summary>
		/// Runs PAES2 first, then records Ajax call mode as 1 or 0. STARTES2 runs only for a
		/// non-Ajax request with GxWebError 0, and the flag itself is returned. Example: a rejected
		/// dyncall leaves call mode set, so 1 is returned and STARTES2 is skipped.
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
			// Writes the HTML headers using the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the document head and opens the body and form in an order the markup depends on:
		/// title, optional base tag, styles, scripts and header HTML all come before
		/// CloseHtmlHeader, and the body tag before the form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is emitted only when sDynURL is non-empty, so relative links resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added unless nGXWrapped is 1.
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			// Each script URL carries a version query string; gxcfg.js uses a fixed string instead
			// of GetBuildNumber.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxcfg.js", "?"+"20181228168615");
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 108056));
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			// When nGXWrapped is 0 the body tag gets data-HasEnter and data-Skiponenter set to
			// false; otherwise FormProcess is empty.
			FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
			context.WriteHtmlText( "<body") ;
			// Example: with nGXWrapped 0 and no background image the style reads
			// 'background-color:A;color:B;;-moz-opacity:0;opacity:0;', so the body starts fully
			// transparent.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += ";-moz-opacity:0;opacity:0;";
			}
			// A background image is appended only when Form.Background is non-blank after
			// trimming, with its URL passed through convertURL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
			context.skipLines(1);
			if ( ! ( nGXWrapped == 1 ) )
			{
				// Unless wrapped, opens MAINFORM posting back to norvatonew1.aspx, with three
				// empty hidden fields for the event name, grid id and row id, plus a hidden submit
				// input.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\"" + formatLink("norvatonew1.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
			}
			// toggleJsOutput records the JS output state after the form has been opened.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// nGotPars gates parameter parsing in INITWEB: only the value 0 triggers it.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 0 means no error; INITWEB sets 1 when an Ajax call fails validation, which blocks
		/// STARTES2 and the JSON or redirect response in webExecute.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Row count read from the first parameter of a new Grid1 row request.
		/// </summary>
		private short nRC_GXsfl_180 ;
		/// <summary>
		/// While 0, webExecute creates the controls and calls initialize before INITWEB.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// 1 in Ajax call mode, otherwise 0, as set and returned by ExecuteStartEvent.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// When 1, RenderHtmlOpenForm skips master styles and the MAINFORM tag; when 0, the body
		/// gets the form attributes and zero opacity.
		/// </summary>
		private short nGXWrapped ;
		private short AV121TotalCFE ;
		private short AV75gridCount ;
		private short wbEnd ;
		private short wbStart ;
		private short AV27auxENTTipo ;
		private short AV113EntCodDGISucursal ;
		private short nDonePA ;
		private short AV104TipoDtaFiltro ;
		private short AV51EntEstado ;
		private short AV66ENTStatusRespuesta ;
		private short AV68EntTipo ;
		private short AV89Mostrando2 ;
		private short AV94PagAtual ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Sortable ;
		private short AV105TotalPaginas ;
		private short AV91ObjUsrConsultar ;
		private short AV93ObjUsrIncluir ;
		private short AV90ObjUsrAlterar ;
		private short AV92ObjUsrExcluir ;
		private short AV47EmpSucStatus ;
		private short AV123AuxPagAtual ;
		private short AV76i ;
		private short AV18auxEntEstadoGrid ;
		private short AV19auxEntEstRespuesta ;
		private short AV14auxENTCodDGISucursal ;
		private short AV71ErrorCode ;
		private short AV119auxEntStatusRespuesta ;
		private short AV122resto ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short subGrid1_Backstyle ;
		private short GRID1_nEOF ;
		/// <summary>
		/// Current Grid1 row index, starting at 1; it is paired with sGXsfl_180_idx, which starts
		/// as '0001'.
		/// </summary>
		private short nGXsfl_180_idx=1 ;
		private short nGXsfl_180_Refreshing=0 ;
		private short nGXsfl_180_fel_idx=1 ;
		/// <summary>
		/// Set from the fourth parameter of a new Grid1 row request.
		/// </summary>
		private int edtavAcoeshtml_Visible ;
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
		private int edtavEntestadogrid_Enabled ;
		private int edtavEntidemisor_Enabled ;
		private int edtavEntidrespuesta_Enabled ;
		private int edtavEntemicorreo_Enabled ;
		private int edtavEntcoddgisucursal_Enabled ;
		private int edtavEmpruc_Enabled ;
		private int edtavAcoes_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int edtavTotalpaginas_Enabled ;
		private int subGrid1_Width ;
		private int AV58EntNumero ;
		private int bttBtnresponder_Enabled ;
		private int bttBtnresponder_Visible ;
		private int bttBtnuploadcfeee_Enabled ;
		private int bttBtnuploadcfeee_Visible ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int AV129GXV1 ;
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
		private int AV130GXV2 ;
		private int AV23auxENTNumero ;
		private int AV133GXV3 ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int edtavEntstatusacusedgigrid_Visible ;
		private int edtavEntstatusrespuestagrid_Visible ;
		private int edtavEnttipogrid_Visible ;
		private int edtavEntseriegrid_Visible ;
		private int edtavEntnumerogrid_Visible ;
		private int edtavEntfchemisgrid_Visible ;
		private int edtavEntrutemigrid_Visible ;
		private int edtavEntemirazsocialgrid_Visible ;
		private int edtavTotmntpagar_Visible ;
		private int edtavEntnsugrid_Visible ;
		private int edtavEntestadogrid_Visible ;
		private int edtavEntidemisor_Visible ;
		private int edtavEntidrespuesta_Visible ;
		private int edtavEntemicorreo_Visible ;
		private int edtavEntcoddgisucursal_Visible ;
		private int edtavEmpruc_Visible ;
		private int edtavAcoes_Visible ;
		private int edtavTotalregistors_Backcolor ;
		private int edtavTotalpaginas_Backcolor ;
		private int edtavStrsdtcamposmarcados_Backcolor ;
		private long AV56EntNSUGrid ;
		private long AV115EntIdEmisor ;
		private long AV114EntIdRespuesta ;
		private long AV57EntNSUIni ;
		private long AV55EntNSUFim ;
		private long AV46EmpCodigo ;
		private long AV40Cor ;
		private long AV21auxENTIDEmisor ;
		private long AV22auxENTIDRespuesta ;
		private long GRID1_nFirstRecordOnPage ;
		private decimal AV29AuxTotalResguardo ;
		/// <summary>
		/// gxfirstwebparm holds the current first parameter after decryption; gxfirstwebparm_bkp
		/// keeps the raw value read before it.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sGXsfl_180_idx="0001" ;
		private String sGXsfl_180_fel_idx="0001" ;
		/// <summary>
		/// When non-empty, becomes the page's BASE href in RenderHtmlOpenForm.
		/// </summary>
		private String sDynURL ;
		/// <summary>
		/// FormProcess and bodyStyle are rebuilt on each RenderHtmlOpenForm call.
		/// </summary>
		private String FormProcess ;
		private String bodyStyle ;
		private String AV126Pgmname ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String lblTxtmsg_Internalname ;
		private String lblTxtmsg_Caption ;
		private String lblTxtmsg_Jsonclick ;
		private String divDivbtnrodape_Internalname ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttBtnvoltar_Internalname ;
		private String bttBtnvoltar_Jsonclick ;
		private String lblTxbtopo_Internalname ;
		private String lblTxbtopo_Jsonclick ;
		private String edtavStrsdtcamposmarcados_Internalname ;
		private String lblTxtatualizar_Internalname ;
		private String lblTxtatualizar_Jsonclick ;
		private String lblTxtjs_Internalname ;
		private String lblTxtjs_Jsonclick ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavAcoeshtml_Internalname ;
		private String edtavEntstatusacusedgigrid_Internalname ;
		private String edtavEntstatusrespuestagrid_Internalname ;
		private String edtavEnttipogrid_Internalname ;
		private String edtavEntseriegrid_Internalname ;
		private String edtavEntnumerogrid_Internalname ;
		private String edtavEntfchemisgrid_Internalname ;
		private String AV61EntRutEmiGrid ;
		private String edtavEntrutemigrid_Internalname ;
		private String edtavEntemirazsocialgrid_Internalname ;
		private String edtavTotmntpagar_Internalname ;
		private String edtavEntnsugrid_Internalname ;
		private String edtavEntestadogrid_Internalname ;
		private String cmbavAuxenttipo_Internalname ;
		private String cmbavEntfrmvalidagrid_Internalname ;
		private String edtavEntidemisor_Internalname ;
		private String edtavEntidrespuesta_Internalname ;
		private String edtavEntemicorreo_Internalname ;
		private String edtavEntcoddgisucursal_Internalname ;
		private String AV112EmpRuc ;
		private String edtavEmpruc_Internalname ;
		private String cmbavAuxentstatusacusedgi_Internalname ;
		private String cmbavAuxentestsobre_Internalname ;
		private String edtavAcoes_Internalname ;
		private String GXKey ;
		private String GXCCtl ;
		private String edtavEntrucemi_Internalname ;
		private String AV127Pgmdesc ;
		private String lblTxbrejeitartodos_Internalname ;
		private String lblTxbconfirmartodos_Internalname ;
		private String edtavTotalregistors_Internalname ;
		private String edtavTotalpaginas_Internalname ;
		private String AV60EntRucEmi ;
		private String edtavEnteminomcomercial_Internalname ;
		private String cmbavTipodtafiltro_Internalname ;
		private String edtavDatainicial_Internalname ;
		private String edtavDatafinal_Internalname ;
		private String cmbavEntstatusacusedgi_Internalname ;
		private String cmbavEntestado_Internalname ;
		private String cmbavEntstatusrespuesta_Internalname ;
		private String edtavEntnsuini_Internalname ;
		private String edtavEntnsufim_Internalname ;
		private String cmbavEnttipo_Internalname ;
		private String edtavEntserie_Internalname ;
		private String edtavEntnumero_Internalname ;
		private String cmbavMostrando2_Internalname ;
		private String cmbavPagatual_Internalname ;
		private String GXEncryptionTmp ;
		private String bttBtnresponder_Internalname ;
		private String bttBtnuploadcfeee_Internalname ;
		private String lblTxttitulo_Caption ;
		private String lblTxttitulo_Internalname ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String bttBtn_primeiro_Class ;
		private String bttBtn_primeiro_Internalname ;
		private String bttBtn_anterior_Class ;
		private String bttBtn_anterior_Internalname ;
		private String bttBtn_proximo_Class ;
		private String bttBtn_proximo_Internalname ;
		private String bttBtn_ultimo_Class ;
		private String bttBtn_ultimo_Internalname ;
		private String edtavEntestadogrid_Columnclass ;
		private String edtavEntstatusrespuestagrid_Columnclass ;
		private String edtavEntstatusacusedgigrid_Columnclass ;
		private String AV5auxEmpRuc ;
		private String AV24auxENTRucEmi ;
		private String AV117EntRutEmi ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String sStyleString ;
		private String tblTable8_Internalname ;
		private String divDivchamadapag_Internalname ;
		private String lblTxttitulo_Jsonclick ;
		private String lblTxbrejeitartodos_Jsonclick ;
		private String lblTxbconfirmartodos_Jsonclick ;
		private String subGrid1_Internalname ;
		private String subGrid1_Class ;
		private String subGrid1_Linesclass ;
		private String tblTable4_Internalname ;
		private String divSection3_Internalname ;
		private String tblTable6_Internalname ;
		private String divSection4_Internalname ;
		private String divSection1_Internalname ;
		private String tblTable1_Internalname ;
		private String bttBtn_primeiro_Jsonclick ;
		private String bttBtn_anterior_Jsonclick ;
		private String bttBtn_proximo_Jsonclick ;
		private String bttBtn_ultimo_Jsonclick ;
		private String tblTable3_Internalname ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String cmbavPagatual_Jsonclick ;
		private String edtavTotalpaginas_Jsonclick ;
		private String tblTbl_pag_aux_Internalname ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String cmbavMostrando2_Jsonclick ;
		private String edtavTotalregistors_Jsonclick ;
		private String lblTextblock666_Internalname ;
		private String lblTextblock666_Jsonclick ;
		private String tblTable5_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String lblTextblock15_Internalname ;
		private String lblTextblock15_Jsonclick ;
		private String edtavEntrucemi_Jsonclick ;
		private String edtavEnteminomcomercial_Jsonclick ;
		private String cmbavTipodtafiltro_Jsonclick ;
		private String edtavDatainicial_Jsonclick ;
		private String edtavDatafinal_Jsonclick ;
		private String lblTextblock10_Internalname ;
		private String lblTextblock10_Jsonclick ;
		private String lblTbestadocfe_Internalname ;
		private String lblTbestadocfe_Jsonclick ;
		private String lblTextblock11_Internalname ;
		private String lblTextblock11_Jsonclick ;
		private String lblTextblock12_Internalname ;
		private String lblTextblock12_Jsonclick ;
		private String lblTextblock13_Internalname ;
		private String lblTextblock13_Jsonclick ;
		private String cmbavEntstatusacusedgi_Jsonclick ;
		private String cmbavEntestado_Jsonclick ;
		private String cmbavEntstatusrespuesta_Jsonclick ;
		private String edtavEntnsuini_Jsonclick ;
		private String edtavEntnsufim_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String cmbavEnttipo_Jsonclick ;
		private String edtavEntserie_Jsonclick ;
		private String edtavEntnumero_Jsonclick ;
		private String tblTable7_Internalname ;
		private String bttBt_buscar_Internalname ;
		private String bttBt_buscar_Jsonclick ;
		private String bttBtnresponder_Jsonclick ;
		private String bttBtnuploadcfeee_Jsonclick ;
		private String ROClassString ;
		private String edtavAcoeshtml_Jsonclick ;
		private String edtavEntstatusacusedgigrid_Jsonclick ;
		private String edtavEntstatusrespuestagrid_Jsonclick ;
		private String edtavEnttipogrid_Jsonclick ;
		private String edtavEntseriegrid_Jsonclick ;
		private String edtavEntnumerogrid_Jsonclick ;
		private String edtavEntfchemisgrid_Jsonclick ;
		private String edtavEntrutemigrid_Jsonclick ;
		private String edtavEntemirazsocialgrid_Jsonclick ;
		private String edtavTotmntpagar_Jsonclick ;
		private String edtavEntnsugrid_Jsonclick ;
		private String edtavEntestadogrid_Jsonclick ;
		private String cmbavAuxenttipo_Jsonclick ;
		private String cmbavEntfrmvalidagrid_Jsonclick ;
		private String edtavEntidemisor_Jsonclick ;
		private String edtavEntidrespuesta_Jsonclick ;
		private String edtavEntemicorreo_Jsonclick ;
		private String edtavEntcoddgisucursal_Jsonclick ;
		private String edtavEmpruc_Jsonclick ;
		private String cmbavAuxentstatusacusedgi_Jsonclick ;
		private String cmbavAuxentestsobre_Jsonclick ;
		private String edtavAcoes_Jsonclick ;
		private DateTime AV74FilDataInicial ;
		private DateTime AV73FilDataFinal ;
		private DateTime GXt_dtime1 ;
		private DateTime AV53EntFchEmisGrid ;
		private DateTime AV42DataInicial ;
		private DateTime AV41DataFinal ;
		private DateTime AV10AuxDataFinal ;
		private DateTime AV12auxDataInicial ;
		private DateTime AV9auxData6Meses ;
		private DateTime AV13auxDataInicialEmpty ;
		private DateTime AV11auxDataFinalEmpty ;
		private bool entryPointCalled ;
		/// <summary>
		/// Captured at the end of RenderHtmlOpenForm.
		/// </summary>
		private bool toggleJsOutput ;
		private bool AV83isFiltroErrado ;
		private bool AV82isFiltroChavesCFE ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool n1518EmpVOCChave ;
		private bool AV84isModuloVOCAtivo ;
		private bool gx_refresh_fired ;
		private bool AV80isAlterar ;
		private bool AV86isPeriodoDtaInvalido ;
		private bool AV87isPeriodoExcede ;
		private bool AV81isEncontrou ;
		private bool AV79isAlgumFiltroPreenchido ;
		private String AV8auxBotoesHTML ;
		private String AV103StrSDTCamposMarcados ;
		private String AV7AcoesHTML ;
		private String AV28auxHTML ;
		private String AV31btnConfirmarHTML ;
		private String AV35btnRejeitarHTML ;
		private String AV34btnImprimirHTML ;
		private String AV33btnDownloadHTML ;
		private String AV65ENTStatusAcuseDGIGrid ;
		private String AV67ENTStatusRespuestaGrid ;
		private String AV70ENTTipoGrid ;
		private String AV63EntSerieGrid ;
		private String AV50EntEmiRazSocialGrid ;
		private String AV107TotMntPagar ;
		private String AV52EntEstadoGrid ;
		private String AV54EntFrmValidaGrid ;
		private String AV116EntEmiCorreo ;
		private String AV26auxENTStatusAcuseDGI ;
		private String AV20auxEntEstSobre ;
		private String AV6Acoes ;
		private String AV64ENTStatusAcuseDGI ;
		private String AV49ENTEmiNomComercial ;
		private String AV62Entserie ;
		private String AV106TotalRegistors ;
		private String A1518EmpVOCChave ;
		private String AV43DBMS ;
		private String AV72ErrorDsc ;
		private String AV32btnConfirmarLink ;
		private String AV36btnRejeitarLink ;
		private String AV77idBtnCheck ;
		private String AV78idBtnX ;
		private String AV37captionBtnCheck ;
		private String AV38captionBtnX ;
		private String AV30auxVarchar ;
		private String AV88LinkDownloadEE ;
		private String AV102StatusAceptacionUsuario ;
		private String AV25auxENTSerie ;
		private String AV15auxENTEmiEmail ;
		private String AV16auxENTEmiRazSocial ;
		private String AV118EntEmiRazSocial ;
		private String AV120TotalRegistros ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		/// <summary>
		/// Set by both constructors from the store named Default.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The eleven combo boxes below are created in createObjects.
		/// </summary>
		private GXCombobox cmbavTipodtafiltro ;
		private GXCombobox cmbavEntstatusacusedgi ;
		private GXCombobox cmbavEntestado ;
		private GXCombobox cmbavEntstatusrespuesta ;
		private GXCombobox cmbavEnttipo ;
		private GXCombobox cmbavAuxenttipo ;
		private GXCombobox cmbavEntfrmvalidagrid ;
		private GXCombobox cmbavAuxentstatusacusedgi ;
		private GXCombobox cmbavAuxentestsobre ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private IDataStoreProvider pr_default ;
		private String[] H00ES2_A156EmpRuc ;
		private String[] H00ES2_A1518EmpVOCChave ;
		private bool[] H00ES2_n1518EmpVOCChave ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxSession AV109WebSession ;
		/// <summary>
		/// The ObjectCollection attributes declare each collection's item type:
		/// SdtSDTENT001Selecionadas_CFE for the first, SdtSDTCFERecebido_CFERecebido for the other
		/// two.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
		private IGxCollection AV100SDTEnt001Selecionadas ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFERecebido_CFERecebido ))]
		private IGxCollection AV97SDTCFERecebido ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFERecebido_CFERecebido ))]
		private IGxCollection GXt_objcol_SdtSDTCFERecebido_CFERecebido4 ;
		/// <summary>
		/// Supplies the caption, meta data, colors, background and header HTML that the rendering
		/// methods write.
		/// </summary>
		private GXWebForm Form ;
		private GXWindow AV110Window ;
		private SdtSDTENT001Selecionadas_CFE AV39CFE ;
		private SdtSDTBread AV96SDTBRead ;
		private SdtSDTCFERecebido_CFERecebido AV98SDTCFERecebido_Item ;
		private SdtSDTChavesTabela AV99SDTChavesTabela ;
		private SdtSDTFiltroDPCFERecebido AV101SDTFiltroDPCFERecebido ;
		private SdtVariaveisGlobais AV108VariaveisGlobais ;
	}
}
