/*
 * Serves a filterable, paged web grid of scheduled-task rows read through cursor H008J2, with two
 * filter combos (active flag and task type) and, per row, an edit link and an activate/deactivate
 * link. webExecute runs INITWEB to classify the request. ExecuteStartEvent then runs PA8J2 and
 * START8J2, where STRUP8J0 runs the Start event E128J2 and reads posted values. DispatchEvents
 * hands the posted event to EVT8J2. RenderHtmlContent calls WE8J2, whose RF8J2 walks the cursor
 * and calls E138J2 for each row. The A-prefixed fields hold the current row and
 * nGXsfl_29_idx/sGXsfl_29_idx its position. Hidden fields, signed tokens and per-row hashes carry
 * state between requests.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// Page class for the task grid; IRequiresSessionState makes ASP.NET supply session state,
	/// which E128J2 needs to store the breadcrumb through AV16WebSession.
	/// </summary>
	public class pelnora064 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the context's connections when the request ends.
		/// </summary>
		public pelnora064( )
		{
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext( )) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object already owns the context; IsMain stays false so cleanup closes
		/// cursors but leaves the caller's connections open.
		/// </summary>
		public pelnora064( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute()
		{
			ExecutePrivate();
		}

		/// <summary>
		/// isStatic is cleared before the full web pipeline in webExecute runs.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before initialize and init_web_controls, because those set names and add items
		/// on these six controls; webExecute and setparameters both call it first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavFiltrotarativa = new GXCombobox();
			cmbavFiltrotartipo = new GXCombobox();
			chkavIsnuvem = new GXCheckbox();
			cmbTarAtiva = new GXCombobox();
			cmbTarTipo = new GXCombobox();
			cmbTarTipExecucao = new GXCombobox();
		}

		#pragma warning disable 162
		/// <summary>
		/// Reads the first request parameter only when nGotPars is 0 (getresponse sets it to 1).
		/// The decrypted value picks the mode: "dyncall" and "gxajaxNewRow_Grddados" produce their
		/// whole response here and return, the two ajax event keywords are validated and then
		/// skipped to the next parameter, and anything else is validated as a plain request.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// Keeps the raw parameter so the plain-request branch below can restore it after
				// DecryptAjaxCall has replaced gxfirstwebparm.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall")==0 )
				{
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// GxWebError 1 makes ExecuteStartEvent and RenderHtmlContent skip page
						// work, so a failed ajax check produces no page.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt")==0 )
				{
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt")==0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados")==0 )
				{
					// New grid rows are produced directly; the URL push below is skipped for this
					// request.
					gxnrGrddados_newrow_invoke( ) ;
					return  ;
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// A plain request continues with the undecrypted parameter.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed into the context only when the context reports no
			// local-storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Handles a request for more grid rows: reads how many rows the client holds and where to
		/// start, then the edit-column visibility from the next positional parameter so new rows
		/// hide or show that column like the rest, validates the ajax call and sends rows via
		/// gxnrGrddados_newrow.
		/// </summary>
		protected void gxnrGrddados_newrow_invoke( )
		{
			// nRC_GXsfl_29 is the upper bound of the loop in gxnrGrddados_newrow; nGXsfl_29_idx is
			// where that loop starts.
			nRC_GXsfl_29 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_29"), "."));
			nGXsfl_29_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_29_idx"), "."));
			sGXsfl_29_idx = GetPar( "sGXsfl_29_idx");
			edtavEditar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrddados_newrow ();
			return  ;
		}

		/// <summary>
		/// Order matters: controls are created, fields reset by initialize, then INITWEB sets the
		/// request mode. Requests in ajax call mode (dyncall and new-row) skip the master page,
		/// since INITWEB already wrote their response.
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
				// After the master page, an ajax request without error gets either the accumulated
				// JSON or, when a redirect is pending, headers plus a redirect to context.wjLoc.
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
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs on every path, including errors, so open cursors are closed.
			cleanup();
		}

		/// <summary>
		/// PA8J2 runs on every call; START8J2, which runs the Start event and reads posted values,
		/// runs only outside ajax call mode and without error. Returns 1 in ajax call mode,
		/// otherwise 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA8J2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START8J2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the body and form. The BASE tag appears only when sDynURL
		/// is set, which getresponse does. Master-page styles are skipped when the page is wrapped
		/// (nGXWrapped 1).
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
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			// gxcfg.js is versioned with the cache invalidation token instead of the build number
			// used by the other scripts, so its URL changes whenever that token does.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// data-HasEnter is "true" to match HasEnterEvent returning true, so the Enter key is
			// treated as an event for this form.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// Only unwrapped pages start with the body at opacity 0; with nGXWrapped 1 the body
			// style keeps just the two colors, e.g. background-color white from Form.Backcolor
			// 0xFFFFFF.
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
			// The form posts back to this same page, so EVT8J2 and STRUP8J0 read the posted fields
			// on the next request.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora064.aspx") + "\">") ;
			// EVT8J2 reads these three fields back with cgiGet on POST to learn which event fired
			// and on which grid and row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only reloads GXKey from the site key; Refresh calls it after RF8J2 in full ajax mode.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Writes the state the next POST needs. The GXH_ fields hold the filter values as
		/// rendered, so STRUP8J0 and the ENTER branch of EVT8J2 can tell whether the user changed a
		/// filter. Each value with a gxhash_ twin is signed over the same formatted text (same
		/// picture) as in E128J2, so both places sign the same text.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			GxWebStd.gx_hidden_field( context, "GXH_vFILTROTARATIVA", AV29FiltroTarAtiva);
			// Written with "," as decimal separator and read back with CToN(",", "."); a type
			// filter of 12 goes out as "12".
			GxWebStd.gx_hidden_field( context, "GXH_vFILTROTARTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30FiltroTarTipo), 4, 0, ",", "")));
			send_integrity_footer_hashes( ) ;
			// Tells STRUP8J0 on the next POST how many grid rows were rendered, as computed in
			// wb_table2_10_8J2e.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_29", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_29), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ObjUsrIncluir), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ObjUsrIncluir), "9"), context));
			GxWebStd.gx_hidden_field( context, "vMOSTRANDO2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22Mostrando2), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMOSTRANDO2", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22Mostrando2), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSTATUSDGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39StatusDGI), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vSTATUSDGI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39StatusDGI), "9"), context));
			GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ObjUsrAlterar), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9ObjUsrAlterar), "9"), context));
			// The globals SDT goes out as an ajax attribute on ajax requests and as a hidden SDT
			// on full pages; either way its signed token follows.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV15VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV15VariaveisGlobais);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV15VariaveisGlobais, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISMODVOCATIVO", AV38isModVOCAtivo);
			GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV38isModVOCAtivo, context));
			GxWebStd.gx_hidden_field( context, "vPARVALIDACAOSINCOFFLINE", AV43ParValidacaoSincOffline);
			GxWebStd.gx_hidden_field( context, "gxhash_vPARVALIDACAOSINCOFFLINE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43ParValidacaoSincOffline, "")), context));
			// Paging position, end-of-data flag and page size; STRUP8J0 reads these three back on
			// POST so the grid reloads at the same page.
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "vEDITAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
		}

		/// <summary>
		/// Hidden state must be written before the closing form tag so it is posted with the form;
		/// scripts are added after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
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
		}

		/// <summary>
		/// Writes nothing in ajax call mode or after an error; otherwise wraps the body written by
		/// WE8J2 in a div whose class falls back to "Form-fx" when Form.Class is blank.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
				context.WriteHtmlText( ">") ;
				WE8J2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Posted events are handled by EVT8J2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT8J2( ) ;
		}

		/// <summary>
		/// True because the page has an Enter event (E118J2) wired in EVT8J2 and
		/// InitializeDynEvents.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return (Form) ;
		}

		/// <summary>
		/// Same link the form uses as its action in RenderHtmlOpenForm.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("pelnora064.aspx") ;
		}

		public override String GetPgmname( )
		{
			return "PELNORA064" ;
		}

		public override String GetPgmdesc( )
		{
			return "Tareas Programadas" ;
		}

		/// <summary>
		/// Drives rendering of the table chain wb_table1_2_8J2 → wb_table2_10_8J2 →
		/// wb_table2_10_8J2e → wb_table1_2_8J2e. On the first call (wbLoad false) it writes the
		/// layout, and the chain sets wbLoad true at its end. Later calls, such as one per row from
		/// sendrow_292, pass false, so only the grid-closing step guarded by wbEnd == 29 can write
		/// anything.
		/// </summary>
		protected void WB8J0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// In wrapped mode (getresponse) this page writes its own HTML head and form
				// opening, since no master page does it.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_8J2( true) ;
			}
			else
			{
				wb_table1_2_8J2( false) ;
			}
		}

		/// <summary>
		/// Writes the footer with the Back button (event 'ECANCEL.') and a link to the form top,
		/// then, if the grid was just finished in full ajax mode, emits its closing markup or
		/// serialized data. Ends by setting wbLoad so WB8J0 stops regenerating the layout.
		/// </summary>
		protected void wb_table1_2_8J2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Button control */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(29), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA064.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA064.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// wbEnd 29 is set by RF8J2 after the last row; resetting it to 0 keeps the closing
			// markup from being written twice.
			if ( wbEnd == 29 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrddadosContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
						GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>");
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets render flags, adds page meta, clears any pending redirect location, user-return
		/// and handled flags, and the error flag, then runs STRUP8J0, which executes the Start
		/// event and reads posted values.
		/// </summary>
		protected void START8J2( )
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
			Form.Meta.addItem("description", "Tareas Programadas", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP8J0( ) ;
		}

		/// <summary>
		/// Start then event dispatch, the sequence getresponse needs between PA8J2 and WE8J2.
		/// </summary>
		protected void WS8J2( )
		{
			START8J2( ) ;
			EVT8J2( ) ;
		}

		/// <summary>
		/// Decodes _EventName. The first letter is the type; "M" is ignored. After an "E", a name
		/// ending in "." is page-level; otherwise its last four characters are a row number.
		/// Example "ELOAD.0003": the rest is "LOAD.0003", its last char "3" is not ".", so row is
		/// "0003" and name "LOAD." then "LOAD". "EENTER." gives "ENTER".
		/// </summary>
		protected void EVT8J2( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Events are ignored once a redirect is pending, the user has returned or an error
				// was flagged.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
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
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											// Compares the filters as rendered (GXH_ fields) with
											// the values STRUP8J0 just read. If either changed,
											// Rfr0gs blocks the Enter event; the grid is reloaded
											// with the new filters by the Refresh in WE8J2 anyway.
											if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTROTARATIVA"), AV29FiltroTarAtiva) != 0 )
											{
												Rfr0gs = true;
											}
											if ( context.localUtil.CToN( cgiGet( "GXH_vFILTROTARTIPO"), ",", ".") != Convert.ToDecimal( AV30FiltroTarTipo ) )
											{
												Rfr0gs = true;
											}
											if ( ! Rfr0gs )
											{
												/* Execute user event: Enter */
												E118J2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "GRDDADOSPAGING") == 0 )
									{
										context.wbHandled = 1;
										// The GRDDADOSPAGING field names the move; values other
										// than the four listed leave the page position unchanged.
										sEvt = cgiGet( "GRDDADOSPAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrddados_firstpage ();
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrddados_previouspage ();
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrddados_nextpage ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrddados_lastpage ();
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// Grid-row event: the four trailing characters are the row
									// number, e.g. "0003".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only START, LOAD, 'NOVO' and REFRESH prefixes are treated as
									// row events; other names fall through to the handled flag
									// below.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "'NOVO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) )
									{
										nGXsfl_29_idx = (int)(NumberUtil.Val( sEvtType, "."));
										// Padded back to four digits so SubsflControlProps_292
										// builds names such as "TARTIPO_0003" that match the
										// posted fields of that row.
										sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
										SubsflControlProps_292( ) ;
										// Loads the row's posted values into the A fields before
										// the hash check, which formats A861TarAtiva and
										// A860TarTipo.
										AV5Editar = cgiGet( edtavEditar_Internalname);
										AV33AtivDesativ = cgiGet( edtavAtivdesativ_Internalname);
										cmbTarAtiva.Name = cmbTarAtiva_Internalname;
										cmbTarAtiva.CurrentValue = cgiGet( cmbTarAtiva_Internalname);
										A861TarAtiva = cgiGet( cmbTarAtiva_Internalname);
										cmbTarTipo.Name = cmbTarTipo_Internalname;
										cmbTarTipo.CurrentValue = cgiGet( cmbTarTipo_Internalname);
										A860TarTipo = (short)(NumberUtil.Val( cgiGet( cmbTarTipo_Internalname), "."));
										cmbTarTipExecucao.Name = cmbTarTipExecucao_Internalname;
										cmbTarTipExecucao.CurrentValue = cgiGet( cmbTarTipExecucao_Internalname);
										A1357TarTipExecucao = (short)(NumberUtil.Val( cgiGet( cmbTarTipExecucao_Internalname), "."));
										A862TarIntervalo = (long)(context.localUtil.CToN( cgiGet( edtTarIntervalo_Internalname), ",", "."));
										A868TarIniciarEm = context.localUtil.CToT( cgiGet( edtTarIniciarEm_Internalname));
										A863TarUltExecucao = context.localUtil.CToT( cgiGet( edtTarUltExecucao_Internalname));
										n863TarUltExecucao = false;
										// Rejects the request with 403 when the posted row values
										// no longer match the hash sent with the row; GxWebError
										// then stops event handling.
										CheckSecurityRow8J29( sGXsfl_29_idx);
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E128J2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Load */
												E138J2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Novo' */
												E148J2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E158J2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Any event whose type letter is not M is marked handled here, even
							// when no branch above matched its name.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, every render rebuilds the grid through Refresh; the form
		/// is closed here only in wrapped mode, and only if Refresh did not trigger a redirect.
		/// </summary>
		protected void WE8J2( )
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
		/// One-time setup guarded by nDonePA: loads the site key, fills the combos through
		/// init_web_controls and, outside ajax, puts focus on the active-flag filter.
		/// </summary>
		protected void PA8J2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavFiltrotarativa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty body, so every call to it does nothing.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Sends rows from nGXsfl_29_idx up to nRC_GXsfl_29 using the current A-field values and
		/// returns the grid container as one JSON response. The next index is idx+1, except when
		/// subGrddados_Islastpage is 1 and idx+1 passes the page size, where it resets to 1; e.g.
		/// page size 10 and idx 10 gives 1.
		/// </summary>
		protected void gxnrGrddados_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_292( ) ;
			while ( nGXsfl_29_idx <= nRC_GXsfl_29 )
			{
				sendrow_292( ) ;
				sendsecurityrow_292( ) ;
				nGXsfl_29_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_29_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_idx+1);
				sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
				SubsflControlProps_292( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
			/* End function gxnrGrddados_newrow */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only for ajax requests: resets the static formulas and control states through
		/// before_start_formulas.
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
		/// Snaps each filter to a valid item of its combo when the combo has items, so a value the
		/// combo lacks becomes one it has, and pushes the result to the client; isNuvem is
		/// normalized through its string form.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavFiltrotarativa.ItemCount > 0 )
			{
				AV29FiltroTarAtiva = cmbavFiltrotarativa.getValidValue(AV29FiltroTarAtiva);
				AssignAttri("", false, "AV29FiltroTarAtiva", AV29FiltroTarAtiva);
			}
			if ( cmbavFiltrotartipo.ItemCount > 0 )
			{
				// Numeric filter goes through text: 12 → "12" → valid combo value → back to short.
				AV30FiltroTarTipo = (short)(NumberUtil.Val( cmbavFiltrotartipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroTarTipo), 4, 0))), "."));
				AssignAttri("", false, "AV30FiltroTarTipo", StringUtil.LTrimStr( (decimal)(AV30FiltroTarTipo), 4, 0));
			}
			AV45isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isNuvem));
			AssignAttri("", false, "AV45isNuvem", AV45isNuvem);
		}

		/// <summary>
		/// Rebuilds the grid; in full ajax mode the site key is reloaded afterwards.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF8J2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Hides the isNuvem checkbox and makes the edit and activate columns read-only;
		/// before_start_formulas does the same and more.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas */
			AV48Pgmdesc = "Tareas Programadas";
			AV47Pgmname = "PELNORA064";
			chkavIsnuvem.Visible = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
			edtavEditar_Enabled = 0;
			edtavAtivdesativ_Enabled = 0;
		}

		/// <summary>
		/// Loads one page of the grid. Runs the Refresh event once, resets the row index to 1,
		/// configures the container and fixes the filter combos. It then reads cursor 0 with the
		/// filter values, calling the Load event E138J2 for each row until the cursor ends or the
		/// page is full. Finally it records end-of-data and closes the grid through WB8J0 with
		/// wbEnd 29.
		/// </summary>
		protected void RF8J2( )
		{
			if ( isAjaxCallMode( ) )
			{
				// In ajax call mode rows from an earlier load are dropped so the container holds
				// only this page.
				GrddadosContainer.ClearRows();
			}
			wbStart = 29;
			/* Execute user event: Refresh */
			E158J2 ();
			nGXsfl_29_idx = 1;
			sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
			SubsflControlProps_292( ) ;
			bGXsfl_29_Refreshing = true;
			GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			GrddadosContainer.AddObjectProperty("CmpContext", "");
			GrddadosContainer.AddObjectProperty("InMasterPage", "false");
			GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_292( ) ;
				/* Using cursor H008J2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{ AV29FiltroTarAtiva ,AV30FiltroTarTipo ,A861TarAtiva ,A860TarTipo } ,new int[]{ 2 ,2 } });
				pr_default.execute(0, new Object[] {AV29FiltroTarAtiva, AV30FiltroTarTipo});
				nGXsfl_29_idx = 1;
				sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
				SubsflControlProps_292( ) ;
				GRDDADOS_nEOF = 0;
				// Status 101 means no more rows. With Rows 0 there is no page limit; otherwise
				// reading stops once GRDDADOS_nCurrentRecord reaches first + page size, e.g. first
				// 20 and size 10 stops at 30. The counter grows only for rows E138J2 lists.
				while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
				{
					A863TarUltExecucao = H008J2_A863TarUltExecucao[0];
					n863TarUltExecucao = H008J2_n863TarUltExecucao[0];
					A868TarIniciarEm = H008J2_A868TarIniciarEm[0];
					A862TarIntervalo = H008J2_A862TarIntervalo[0];
					A1357TarTipExecucao = H008J2_A1357TarTipExecucao[0];
					A860TarTipo = H008J2_A860TarTipo[0];
					A861TarAtiva = H008J2_A861TarAtiva[0];
					/* Execute user event: Load */
					E138J2 ();
					pr_default.readNext(0);
				}
				// 1 when the cursor ran out, 0 when the page limit stopped the loop;
				// subgrddados_nextpage refuses to advance when it is 1.
				GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				// Signals WB8J0 and the table-closing methods to emit the grid's closing markup or
				// data now.
				wbEnd = 29;
				WB8J0( ) ;
			}
			bGXsfl_29_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes8J2( )
		{
		}

		/// <summary>
		/// Recomputes the row hash over the salt (grid 29, the row index and the program name),
		/// TarAtiva and TarTipo with picture "ZZZ9", and compares it with the posted
		/// hsh_29_&lt;row&gt;. The property set must stay identical to the one in
		/// sendsecurityrow_292, or every posted row event fails.
		/// </summary>
		protected void CheckSecurityRow8J29( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_29_"+sGXChecksfl_idx+"PELNORA064");
			forbiddenHiddens.Add("TarAtiva", StringUtil.RTrim( context.localUtil.Format( A861TarAtiva, "")));
			forbiddenHiddens.Add("TarTipo", context.localUtil.Format( (decimal)(A860TarTipo), "ZZZ9"));
			hsh = cgiGet( "hsh"+"_29_"+sGXChecksfl_idx);
			// On mismatch: logs the values, sets status 403 with a minimal HTML body, and sets
			// GxWebError, which EVT8J2 checks right after the call.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("pelnora064:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>");
				context.WriteHtmlText( "<h1>403 Forbidden</h1>");
				context.WriteHtmlText( "<p /><hr />");
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				return;
			}
		}

		/// <summary>
		/// Page count is count / page size truncated, plus 1 when there is a remainder. Example: 25
		/// records, size 10 → remainder 5, 2.5 truncates to 2, result 3; 20 records → remainder 0,
		/// result 2.
		/// </summary>
		protected int subGrddados_fnc_Pagecount( )
		{
			GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
			if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
		}

		/// <summary>
		/// Runs count cursor 1 with the grid's filter parameters, reads its single value and closes
		/// the cursor before returning.
		/// </summary>
		protected int subGrddados_fnc_Recordcount( )
		{
			/* Using cursor H008J3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{ AV29FiltroTarAtiva ,AV30FiltroTarTipo ,A861TarAtiva ,A860TarTipo } ,new int[]{ 2 ,2 } });
			pr_default.execute(1, new Object[] {AV29FiltroTarAtiva, AV30FiltroTarTipo});
			GRDDADOS_nRecordCount = H008J3_AGRDDADOS_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRDDADOS_nRecordCount) ;
		}

		/// <summary>
		/// Returns -1 when Rows is 0, meaning no page limit; callers test Rows == 0 separately
		/// before using the value in comparisons.
		/// </summary>
		protected int subGrddados_fnc_Recordsperpage( )
		{
			if ( subGrddados_Rows > 0 )
			{
				return subGrddados_Rows*1 ;
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Current page is first-record offset / size, truncated, plus 1; offset 20 with size 10 is
		/// page 3.
		/// </summary>
		protected int subGrddados_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
		}

		/// <summary>
		/// Moves to offset 0; the return value is 0.
		/// </summary>
		protected short subgrddados_firstpage( )
		{
			GRDDADOS_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page only when the count is at least one page and the last load did not
		/// reach the end. Returns 2 when it could not move or the end was reached. Example: count
		/// 25, size 10, offset 0, EOF 0 → offset 10, returns 0.
		/// </summary>
		protected short subgrddados_nextpage( )
		{
			GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
			if ( ( GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage( ) ) && ( GRDDADOS_nEOF == 0 ) )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)((GRDDADOS_nEOF==0 ? (short)(0) : (short)(2))) ;
		}

		/// <summary>
		/// Steps back one page when the offset is at least one page (offset 10, size 10 → 0);
		/// otherwise leaves it and returns 2.
		/// </summary>
		protected short subgrddados_previouspage( )
		{
			if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the offset at the start of the last page. Count 25, size 10 → 25 − 5 = 20; count 30
		/// → 30 − 10 = 20; a count of one page or less → 0.
		/// </summary>
		protected short subgrddados_lastpage( )
		{
			GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
			if ( GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
				{
					GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-subGrddados_fnc_Recordsperpage( ));
				}
				else
				{
					GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRDDADOS_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Page n maps to offset (n − 1) × size, e.g. page 3 of size 10 → 20; zero or negative
		/// pages go to offset 0.
		/// </summary>
		protected int subgrddados_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRDDADOS_nFirstRecordOnPage = 0;
			}
			return (int)(0) ;
		}

		/// <summary>
		/// Sets the program name and description that E128J2 passes on, hides the isNuvem checkbox,
		/// disables every grid column so the grid is read-only, and snaps the filter combos to
		/// valid values.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV48Pgmdesc = "Tareas Programadas";
			AV47Pgmname = "PELNORA064";
			chkavIsnuvem.Visible = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
			edtavEditar_Enabled = 0;
			edtavAtivdesativ_Enabled = 0;
			cmbTarAtiva.Enabled = 0;
			cmbTarTipo.Enabled = 0;
			cmbTarTipExecucao.Enabled = 0;
			edtTarIntervalo_Enabled = 0;
			edtTarIniciarEm_Enabled = 0;
			edtTarUltExecucao_Enabled = 0;
			fix_multi_value_controls();
		}

		/// <summary>
		/// Runs the Start event before any posted value is read, so E128J2 works from values set at
		/// initialization. On POST it then reads grid state, page size, message caption and
		/// filters, and resets paging when a filter changed since rendering.
		/// </summary>
		protected void STRUP8J0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E128J2 ();
			context.wbGlbDoneStart = 1;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read variables values. */
				nRC_GXsfl_29 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_29"), ",", "."));
				GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
				GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
				subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
				// The page size read from the post is written straight back as a hidden field.
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
				lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
				cmbavFiltrotarativa.Name = cmbavFiltrotarativa_Internalname;
				cmbavFiltrotarativa.CurrentValue = cgiGet( cmbavFiltrotarativa_Internalname);
				AV29FiltroTarAtiva = cgiGet( cmbavFiltrotarativa_Internalname);
				AssignAttri("", false, "AV29FiltroTarAtiva", AV29FiltroTarAtiva);
				cmbavFiltrotartipo.Name = cmbavFiltrotartipo_Internalname;
				cmbavFiltrotartipo.CurrentValue = cgiGet( cmbavFiltrotartipo_Internalname);
				AV30FiltroTarTipo = (short)(NumberUtil.Val( cgiGet( cmbavFiltrotartipo_Internalname), "."));
				AssignAttri("", false, "AV30FiltroTarTipo", StringUtil.LTrimStr( (decimal)(AV30FiltroTarTipo), 4, 0));
				// The checkbox value read here is replaced later by pnuc308 when E128J2 runs again
				// on a non-POST path; on POST, Start has already run above.
				AV45isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
				AssignAttri("", false, "AV45isNuvem", AV45isNuvem);
				/* Read saved values. */
				GXKey = Crypto.GetSiteKey( );
				// A changed filter returns the grid to the first page; e.g. a user on offset 20
				// who picks another task type sees offset 0.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTROTARATIVA"), AV29FiltroTarAtiva) != 0 )
				{
					GRDDADOS_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFILTROTARTIPO"), ",", ".") != Convert.ToDecimal( AV30FiltroTarTipo ) )
				{
					GRDDADOS_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event and honors returnInSub from it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E128J2 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Start event: loads permissions and globals, redirects users without the consult flag,
		/// builds title and breadcrumb, and hides the edit column without the alter flag. It also
		/// derives AV38isModVOCAtivo, AV39StatusDGI, AV43ParValidacaoSincOffline and AV45isNuvem,
		/// which E138J2 uses to filter and block rows.
		/// </summary>
		protected void E128J2( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc002 gets the program name and returns four permission flags through out
			// parameters. Only the insert and alter flags are echoed and signed, because E148J2
			// and E138J2 read them again on later requests.
			new pnuc002(context ).execute(  AV47Pgmname, out  AV10ObjUsrConsultar, out  AV12ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV11ObjUsrExcluir) ;
			AssignAttri("", false, "AV12ObjUsrIncluir", StringUtil.Str( (decimal)(AV12ObjUsrIncluir), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ObjUsrIncluir), "9"), context));
			AssignAttri("", false, "AV9ObjUsrAlterar", StringUtil.Str( (decimal)(AV9ObjUsrAlterar), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9ObjUsrAlterar), "9"), context));
			// A user without consult permission is sent to pelnora004 with this program's name.
			// wjLocDisableFrm stops the form from rendering its contents on the way out.
			if ( 0 == AV10ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV47Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 fills the globals SDT by ref with mode 2; the company code it carries is
			// used in the toggle link in E138J2.
			new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
			lblTxttitulo_Caption = AV48Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			// Each breadcrumb property change is pushed to the client right after it is set.
			AV13SdtBread.gxTpr_Nometelaatual = AV48Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SdtBread", AV13SdtBread);
			AV13SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SdtBread", AV13SdtBread);
			AV13SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SdtBread", AV13SdtBread);
			// Stored as XML under session key "Bread".
			AV16WebSession.Set("Bread", AV13SdtBread.ToXml(false, true, "", ""));
			if ( 0 == AV9ObjUsrAlterar )
			{
				// Hiding the edit column also hides its header cell and each row's edit cell,
				// which test edtavEditar_Visible == 0.
				edtavEditar_Visible = 0;
			}
			// Stays 0 when cursor 2 returns no row, which triggers the default below.
			AV49GXLvl28 = 0;
			/* Using cursor H008J4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				// The loop stops after the first row, so only that row's values decide
				// AV38isModVOCAtivo.
				A1518EmpVOCChave = H008J4_A1518EmpVOCChave[0];
				n1518EmpVOCChave = H008J4_n1518EmpVOCChave[0];
				A156EmpRuc = H008J4_A156EmpRuc[0];
				AV49GXLvl28 = 1;
				// pnuc242 receives mode 2 and the row's RUC; the key is passed by ref and may be
				// updated before it is echoed.
				new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV38isModVOCAtivo) ;
				AssignAttri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
				AssignAttri("", false, "AV38isModVOCAtivo", AV38isModVOCAtivo);
				GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV38isModVOCAtivo, context));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			// No row from cursor 2: the module flag defaults to false and is still signed so the
			// hidden field is consistent.
			if ( AV49GXLvl28 == 0 )
			{
				AV38isModVOCAtivo = false;
				AssignAttri("", false, "AV38isModVOCAtivo", AV38isModVOCAtivo);
				GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV38isModVOCAtivo, context));
			}
			GXt_int1 = AV39StatusDGI;
			// pnuc255 writes through the GXt_int1 temporary, which is then copied into
			// AV39StatusDGI and signed.
			new pnuc255(context ).execute( out  GXt_int1) ;
			AV39StatusDGI = GXt_int1;
			AssignAttri("", false, "AV39StatusDGI", StringUtil.Str( (decimal)(AV39StatusDGI), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vSTATUSDGI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39StatusDGI), "9"), context));
			// Status 2 fetches message text for code 761 from pcfe025, has pnuc037 wrap it with
			// type 4, and shows the result in the message label.
			if ( AV39StatusDGI == 2 )
			{
				GXt_char2 = AV42MsgErrorDsc;
				new pcfe025(context ).execute(  761,  0, out  GXt_char2) ;
				AV42MsgErrorDsc = GXt_char2;
				GXt_char2 = "";
				new pnuc037(context ).execute(  AV42MsgErrorDsc,  4,  "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			/* Using cursor H008J5 */
			pr_default.execute(3);
			// Every row from cursor 3 overwrites the value, so the last row wins; with no rows it
			// keeps "N" from initialize.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1561ParValidacaoSincOffline = H008J5_A1561ParValidacaoSincOffline[0];
				AV43ParValidacaoSincOffline = A1561ParValidacaoSincOffline;
				AssignAttri("", false, "AV43ParValidacaoSincOffline", AV43ParValidacaoSincOffline);
				GxWebStd.gx_hidden_field( context, "gxhash_vPARVALIDACAOSINCOFFLINE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43ParValidacaoSincOffline, "")), context));
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// The cloud flag comes from pnuc308 here, replacing any checkbox value read in
			// STRUP8J0.
			new pnuc308(context ).execute( out  AV45isNuvem) ;
			AssignAttri("", false, "AV45isNuvem", AV45isNuvem);
		}

		/// <summary>
		/// Load event, once per cursor row. Builds the row's edit and toggle links from the alter
		/// flag, then overrides them for blocked task types. Finally it either skips the row or,
		/// when the row falls inside the page window, sends it and counts it.
		/// </summary>
		private void E138J2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV40AuxTarTipo = A860TarTipo;
			AV41isBloqueiaAlteracoes = false;
			// Types 5, 6, 9, 11, 13, 14, 15 and 19 are blocked when AV39StatusDGI is 2; e.g. type
			// 13 with status 2 gets the maintenance text below.
			if ( ( ( AV40AuxTarTipo == 5 ) || ( AV40AuxTarTipo == 11 ) || ( AV40AuxTarTipo == 6 ) || ( AV40AuxTarTipo == 13 ) || ( AV40AuxTarTipo == 9 ) || ( AV40AuxTarTipo == 14 ) || ( AV40AuxTarTipo == 15 ) || ( AV40AuxTarTipo == 19 ) ) && ( AV39StatusDGI == 2 ) )
			{
				AV41isBloqueiaAlteracoes = true;
			}
			if ( 0 != AV9ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				// The edit link carries the task type as its only parameter, encrypted with the
				// site key after a 6-character checksum is appended.
				GXEncryptionTmp = "pelnora065.aspx"+UrlEncode(StringUtil.LTrimStr(A860TarTipo,4,0));
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"" + formatLink("pelnora065.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) + "\"" + ">" + "<span>" + "Editar" + "</span>" + "</a>";
			}
			else
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible" + "</span>" + "</a>";
			}
			// %1 is the link, %2 the icon state suffix, %3 the tooltip; StringUtil.Format fills
			// them positionally.
			AV32BaseBtnAtivDesativHTML = "<a href=\"%1\"><i class=\"ico ico-power-off icon-link-sm icon-%2 bcontexto\"><span>%3</span></i></a>";
			if ( 0 == AV9ObjUsrAlterar )
			{
				AV34Link = "javascript:void(0);";
				// "I" (inactive) shows the power icon as "off"; any other value shows "on".
				if ( StringUtil.StrCmp(A861TarAtiva, "I") == 0 )
				{
					AV33AtivDesativ = StringUtil.Format( AV32BaseBtnAtivDesativHTML, AV34Link, "off inativo", "Usuario sin permiso para cambiar.", "", "", "", "", "", "");
				}
				else
				{
					AV33AtivDesativ = StringUtil.Format( AV32BaseBtnAtivDesativHTML, AV34Link, "on inativo", "Usuario sin permiso para cambiar.", "", "", "", "", "", "");
				}
			}
			else
			{
				AV36EmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
				AV35TarAtiva = A861TarAtiva;
				AV37TarTipo = A860TarTipo;
				GXKey = Crypto.GetSiteKey( );
				// Toggle link to hdel002 with company code, current active flag and task type,
				// encrypted the same way as the edit link.
				GXEncryptionTmp = "hdel002.aspx"+UrlEncode(StringUtil.LTrimStr(AV36EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV35TarAtiva)) + "," + UrlEncode(StringUtil.LTrimStr(AV37TarTipo,4,0));
				AV34Link = formatLink("hdel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
				if ( StringUtil.StrCmp(A861TarAtiva, "I") == 0 )
				{
					AV33AtivDesativ = StringUtil.Format( AV32BaseBtnAtivDesativHTML, AV34Link, "off", "Activar tarea", "", "", "", "", "", "");
				}
				else
				{
					AV33AtivDesativ = StringUtil.Format( AV32BaseBtnAtivDesativHTML, AV34Link, "on", "Desactivar tarea", "", "", "", "", "", "");
				}
			}
			// These overrides run in order, so a later one replaces an earlier one's HTML. The
			// maintenance block at the end wins over all of them.
			if ( ( A860TarTipo == 24 ) && ! AV45isNuvem )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible. Verifica estado de la DGI inactivo." + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "Indisponible. Verifica estado de la DGI inactivo." + "</span>" + "</a>";
			}
			if ( ( A860TarTipo == 17 ) && ! AV45isNuvem )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible. Verifica estado de la DGI inactivo." + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "Indisponible. Verifica estado de la DGI inactivo." + "</span>" + "</a>";
			}
			if ( ( A860TarTipo == 14 ) && ! AV38isModVOCAtivo )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible. Módulo de Validación de O.C. Inactivo." + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "No disponible. Módulo de Validación de O.C. Inactivo." + "</span>" + "</a>";
			}
			if ( ( A860TarTipo == 15 ) && ! AV38isModVOCAtivo )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible. Módulo de Validación de O.C. Inactivo." + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "No disponible. Módulo de Validación de O.C. Inactivo." + "</span>" + "</a>";
			}
			// Types 20 and 21 get disabled links regardless of permissions.
			if ( ( A860TarTipo == 20 ) || ( A860TarTipo == 21 ) )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "Editar indisponible" + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "Desactivar tarea indisponible" + "</span>" + "</a>";
			}
			if ( AV41isBloqueiaAlteracoes )
			{
				AV5Editar = "<a class=\"ico ico-pencil icon-link-sm inactive bcontexto\" href=\"javascript:void(0);\"" + ">" + "<span>" + "¡DGI en mantenimiento! Intente más tarde." + "</span>" + "</a>";
				AV33AtivDesativ = "<a class=\"ico ico-power-off icon-link-sm inactive bcontexto\"href=\"javascript:void(0);\"" + ">" + "<span>" + "¡DGI en mantenimiento! Intente más tarde." + "</span>" + "</a>";
			}
			// The empty branches drop the row: it is neither sent nor counted. That happens for
			// types 14/15 without the module, 18 when ParValidacaoSincOffline is "N", 22 without
			// cloud, and 29–31 when a property of AV15VariaveisGlobais is not 2.
			if ( ( ( A860TarTipo == 15 ) || ( A860TarTipo == 14 ) ) && ! AV38isModVOCAtivo )
			{
			}
			else if ( ( A860TarTipo == 18 ) && ( StringUtil.StrCmp(AV43ParValidacaoSincOffline, "N") == 0 ) || ( A860TarTipo == 22 ) && ! AV45isNuvem || ( A860TarTipo == 29 ) && ( AV15VariaveisGlobais.gxTpr_Tipodorravia != 2 ) || ( A860TarTipo == 30 ) && ( AV15VariaveisGlobais.gxTpr_Tipodorravia != 2 ) || ( A860TarTipo == 31 ) && ( AV15VariaveisGlobais.gxTpr_Tipodorravia != 2 ) )
			{
			}
			else
			{
				// Sent when on the last page, when there is no paging, or when the counter is in
				// [first, first + size). Example: first 10, size 10 sends counted rows 10–19; rows
				// 0–9 are counted but not sent.
				if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) )
				{
					sendrow_292( ) ;
					sendsecurityrow_292( ) ;
				}
				// Counts every listed row, sent or not, so RF8J2's page limit and the window above
				// refer to listed rows.
				GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
			}
		}

		/// <summary>
		/// 'Novo' event. With insert permission it goes to pelnora065 with parameter 1. Otherwise it
		/// shows a permission message and stays on the page.
		/// </summary>
		protected void E148J2( )
		{
			/* 'Novo' Routine */
			returnInSub = false;
			if ( 0 != AV12ObjUsrIncluir )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora065.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0));
				CallWebObject(formatLink("pelnora065.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				// Setting wjLocDisableFrm keeps the form contents from rendering on the way out,
				// the same as the consult-permission redirect in E128J2.
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Es necesario permiso para agregar el objeto",  3,  "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Runs the Enter event and honors returnInSub from it.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E118J2 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Enter only asks the client for an ajax refresh; the REFRESH round trip then reloads the
		/// grid with the current filters.
		/// </summary>
		protected void E118J2( )
		{
			/* Enter Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// The gx_refresh_fired guard makes the Refresh event body run at most once per page
		/// object, though both RF8J2 and EVT8J2 call it.
		/// </summary>
		protected void E158J2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// When pnuc038's executeUdp result is not blank, pnuc038 runs again via execute and
			// its text is appended to the message. Rows then takes AV22Mostrando2 and is echoed in
			// GRDDADOS_Rows; otherwise Rows keeps its value, and 0 means no paging.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( new pnuc038(context).executeUdp(  "") )) ) )
			{
				GXt_char2 = "";
				new pnuc038(context ).execute(  "", out  GXt_char2) ;
				// Appends rather than replaces, so a message already set in E128J2 stays in front.
				lblTxtmensagem_Caption += GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				subGrddados_Rows = AV22Mostrando2;
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			}
		}

		/// <summary>
		/// Outer layout table: message label and title in the first row, then the filter table from
		/// wb_table2_10_8J2 in the second.
		/// </summary>
		protected void wb_table1_2_8J2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA064.htm");
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA064.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table2_10_8J2( true) ;
			}
			else
			{
				wb_table2_10_8J2( false) ;
			}
		}

		/// <summary>
		/// Closes the filter row, opens the grid cell and starts the grid. Once the grid is
		/// finished (wbEnd 29) it records the row count and emits the grid's closing markup or its
		/// serialized data, then continues with the footer.
		/// </summary>
		protected void wb_table2_10_8J2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				GrddadosContainer.SetWrapped(nGXWrapped);
				StartGridControl29( ) ;
			}
			if ( wbEnd == 29 )
			{
				wbEnd = 0;
				// The index points one past the last row sent, so 5 rows sent from 1 leave it at 6
				// and nRC_GXsfl_29 at 5.
				nRC_GXsfl_29 = (int)(nGXsfl_29_idx-1);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
					GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
					// The full grid source is written only on plain full-page requests; the values
					// field GrddadosContainerDataV is written on every request.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>");
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_8J2e( true) ;
			}
			else
			{
				wb_table1_2_8J2e( false) ;
			}
		}

		/// <summary>
		/// Filter table: the active-flag and task-type combos, the Search button that posts
		/// 'EENTER.', and the isNuvem checkbox, whose visibility before_start_formulas sets to 0.
		/// </summary>
		protected void wb_table2_10_8J2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "¿Activa?", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA064.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Tipo de la tarea", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA064.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 19,'',false,'"+sGXsfl_29_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrotarativa, cmbavFiltrotarativa_Internalname, StringUtil.RTrim( AV29FiltroTarAtiva), 1, cmbavFiltrotarativa_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,19);"+"\"", "", true, (short)(1), "HLP_PELNORA064.htm");
				cmbavFiltrotarativa.CurrentValue = StringUtil.RTrim( AV29FiltroTarAtiva);
				// The client gets the combo's item list each time the filter table is rendered.
				AssignProp("", false, cmbavFiltrotarativa_Internalname, "Values", cmbavFiltrotarativa.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 22,'',false,'"+sGXsfl_29_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrotartipo, cmbavFiltrotartipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroTarTipo), 4, 0)), 1, cmbavFiltrotartipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, (short)(0), 30, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,22);"+"\"", "", true, (short)(1), "HLP_PELNORA064.htm");
				cmbavFiltrotartipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroTarTipo), 4, 0));
				AssignProp("", false, cmbavFiltrotartipo_Internalname, "Values", cmbavFiltrotartipo.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				/* Button control */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow mt10 floatLeft";
				StyleString = "";
				// 'EENTER.' is decoded by EVT8J2 into the ENTER branch, which compares the filters
				// with their GXH_ copies.
				GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(29), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA064.htm");
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_29_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV45isNuvem), "", "", chkavIsnuvem.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(26, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,26);"+"\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table2_10_8J2e( true) ;
			}
			else
			{
				wb_table2_10_8J2e( false) ;
			}
		}

		/// <summary>
		/// Prepares objects and resets fields through createObjects and initialize.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page into the current output in wrapped mode. It swaps in a local message
		/// list, sets nGotPars so INITWEB parsing is skipped, and sets nGXWrapped so WB8J0 writes
		/// the head and WE8J2 closes the form. After PA8J2, WS8J2, WE8J2 and cleanup it restores
		/// the message list and wrapping and returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA8J2( ) ;
			WS8J2( ) ;
			WE8J2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, then each script in Form.Jscriptsrc, walked
		/// 1-based up to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672419511037", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("pelnora064.js", "?202672419511037", false, true);
			/* End function include_jscripts */
		}

		/// <summary>
		/// Gives every row control a name ending in the four-digit row suffix, e.g. "0007" makes
		/// "TARTIPO_0007". It must run whenever sGXsfl_29_idx changes, or values are read or
		/// written under another row's names.
		/// </summary>
		protected void SubsflControlProps_292( )
		{
			edtavEditar_Internalname = "vEDITAR_"+sGXsfl_29_idx;
			edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_29_idx;
			cmbTarAtiva_Internalname = "TARATIVA_"+sGXsfl_29_idx;
			cmbTarTipo_Internalname = "TARTIPO_"+sGXsfl_29_idx;
			cmbTarTipExecucao_Internalname = "TARTIPEXECUCAO_"+sGXsfl_29_idx;
			edtTarIntervalo_Internalname = "TARINTERVALO_"+sGXsfl_29_idx;
			edtTarIniciarEm_Internalname = "TARINICIAREM_"+sGXsfl_29_idx;
			edtTarUltExecucao_Internalname = "TARULTEXECUCAO_"+sGXsfl_29_idx;
		}

		/// <summary>
		/// Same naming using sGXsfl_29_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_292( )
		{
			edtavEditar_Internalname = "vEDITAR_"+sGXsfl_29_fel_idx;
			edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_29_fel_idx;
			cmbTarAtiva_Internalname = "TARATIVA_"+sGXsfl_29_fel_idx;
			cmbTarTipo_Internalname = "TARTIPO_"+sGXsfl_29_fel_idx;
			cmbTarTipExecucao_Internalname = "TARTIPEXECUCAO_"+sGXsfl_29_fel_idx;
			edtTarIntervalo_Internalname = "TARINTERVALO_"+sGXsfl_29_fel_idx;
			edtTarIniciarEm_Internalname = "TARINICIAREM_"+sGXsfl_29_fel_idx;
			edtTarUltExecucao_Internalname = "TARULTEXECUCAO_"+sGXsfl_29_fel_idx;
		}

		/// <summary>
		/// Builds one grid row from the current A fields and AV5Editar/AV33AtivDesativ, adds it to
		/// the container, writes its security hash and advances the row index. WB8J0 runs first so
		/// that a finished grid (wbEnd 29) is closed before anything else.
		/// </summary>
		protected void sendrow_292( )
		{
			sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
			SubsflControlProps_292( ) ;
			WB8J0( ) ;
			// With Rows 10, indexes 1–10 are added and 11 is not; with Rows 0 every row is added.
			if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_29_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
			{
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				// Backcolorstyle 0 (from initialize_properties) gives class "Grid tab_masterOdd"
				// for every row.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrddados_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrddados_Backstyle = 0;
					subGrddados_Backcolor = subGrddados_Allbackcolor;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Uniform";
					}
				}
				else if ( subGrddados_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrddados_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
					subGrddados_Backcolor = 0;
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrddados_Backstyle = 1;
					// Report style alternates by index parity: row 2 gets the "Even" class, row 3
					// "Odd".
					if ( ((int)((nGXsfl_29_idx) % (2))) == 0 )
					{
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Even";
						}
					}
					else
					{
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Odd";
						}
					}
				}
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\""+" style=\"\"") ;
					context.WriteHtmlText( " gxrow=\""+sGXsfl_29_idx+"\">") ;
				}
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The cell is hidden when edtavEditar_Visible is 0, the same rule the header
					// uses in StartGridControl29.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((edtavEditar_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				/* Active images/pictures */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 30,'',false,'"+sGXsfl_29_idx+"',29)\"";
				ROClassString = "";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditar_Internalname,AV5Editar,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);"+"\"","'"+""+"'"+",false,"+"''","","","","",(String)edtavEditar_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavEditar_Visible,(int)edtavEditar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)1,(short)29,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
				}
				/* Active images/pictures */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_29_idx+"',29)\"";
				ROClassString = "";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAtivdesativ_Internalname,AV33AtivDesativ,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);"+"\"","'"+""+"'"+",false,"+"''","","","","",(String)edtavAtivdesativ_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAtivdesativ_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)200,(short)0,(short)1,(short)29,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
				}
				// The new-row path through INITWEB does not reach PA8J2, so in ajax call mode this
				// combo can still be empty; it is filled here before the row uses it.
				if ( ( cmbTarAtiva.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "TARATIVA_" + sGXsfl_29_idx;
					cmbTarAtiva.Name = GXCCtl;
					cmbTarAtiva.WebTags = "";
					cmbTarAtiva.addItem("A", "Activo", 0);
					cmbTarAtiva.addItem("I", "Inactivo", 0);
					if ( cmbTarAtiva.ItemCount > 0 )
					{
						// Snaps the row's flag to one of the two items.
						A861TarAtiva = cmbTarAtiva.getValidValue(A861TarAtiva);
					}
				}
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTarAtiva,(String)cmbTarAtiva_Internalname,StringUtil.RTrim( A861TarAtiva),(short)1,(String)cmbTarAtiva_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","svchar","",(short)-1,(short)0,(short)0,(short)0,(short)84,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
				cmbTarAtiva.CurrentValue = StringUtil.RTrim( A861TarAtiva);
				// Passes false while RF8J2 is loading rows (bGXsfl_29_Refreshing true) and true
				// otherwise.
				AssignProp("", false, cmbTarAtiva_Internalname, "Values", (String)(cmbTarAtiva.ToJavascriptSource()), !bGXsfl_29_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
				}
				if ( ( cmbTarTipo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "TARTIPO_" + sGXsfl_29_idx;
					cmbTarTipo.Name = GXCCtl;
					cmbTarTipo.WebTags = "";
					cmbTarTipo.addItem("1", "Envío de notificaciones", 0);
					cmbTarTipo.addItem("2", "Comunicación entre empresas", 0);
					cmbTarTipo.addItem("3", "Impresión del CFE", 0);
					cmbTarTipo.addItem("5", "Envío de los CFE pendientes para la DGI", 0);
					cmbTarTipo.addItem("6", "Envío del Reporte Diario", 0);
					cmbTarTipo.addItem("7", "Lectura del Inbox", 0);
					cmbTarTipo.addItem("8", "Sincronización con el DorraVia Web", 0);
					cmbTarTipo.addItem("9", "Sincroniza los datos de los receptores con la DGI", 0);
					cmbTarTipo.addItem("10", "Confirmación automatica de CFE Recibidos", 0);
					cmbTarTipo.addItem("11", "Consulta de CFEs enviados para DGI", 0);
					cmbTarTipo.addItem("12", "Importaciones y Exportaciónes", 0);
					cmbTarTipo.addItem("13", "Consulta del Estado del Reporte Diario", 0);
					cmbTarTipo.addItem("14", "Consulta del estado del CFE Recibido", 0);
					cmbTarTipo.addItem("15", "Consulta del CFE Recibido", 0);
					cmbTarTipo.addItem("16", "Limpieza de archivos temporales", 0);
					cmbTarTipo.addItem("17", "Busca datos en la Nube Migrate", 0);
					cmbTarTipo.addItem("18", "Validación en la sincronización de los CFE Offlines", 0);
					cmbTarTipo.addItem("19", "Verifica reportes diarios omisos", 0);
					cmbTarTipo.addItem("20", "Persiste Cantidad Emitidos", 0);
					cmbTarTipo.addItem("21", "Sincroniza Datos con la Migrate", 0);
					cmbTarTipo.addItem("22", "Verifica problemas en la sincronización InHouse", 0);
					cmbTarTipo.addItem("23", "Persiste comprobantes de entrada", 0);
					cmbTarTipo.addItem("24", "Verifica estado servicios DGI", 0);
					cmbTarTipo.addItem("25", "Genera Informes de Gestión", 0);
					cmbTarTipo.addItem("26", "Envía Informes de Gestión", 0);
					cmbTarTipo.addItem("27", "Busca Cotización Monedas", 0);
					cmbTarTipo.addItem("28", "Busca Cotización UI", 0);
					cmbTarTipo.addItem("29", "Comunicación EE DorraVia Mail", 0);
					cmbTarTipo.addItem("30", "Carga de uso del DorraVia Mail", 0);
					cmbTarTipo.addItem("31", "Carga de uso del Licenciamiento", 0);
					cmbTarTipo.addItem("32", "Carga de Modelos Comerciales", 0);
					cmbTarTipo.addItem("33", "Forca Sincroniza Datos Con Migrate", 0);
					cmbTarTipo.addItem("34", "Envios del Intercambio", 0);
					cmbTarTipo.addItem("35", "Recepción del Intercambio", 0);
					cmbTarTipo.addItem("36", "Bilhetagem BMSCore", 0);
					if ( cmbTarTipo.ItemCount > 0 )
					{
						// Numeric combo values go through text: type 12 → "12" → valid item → 12.
						A860TarTipo = (short)(NumberUtil.Val( cmbTarTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A860TarTipo), 4, 0))), "."));
					}
				}
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTarTipo,(String)cmbTarTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A860TarTipo), 4, 0)),(short)1,(String)cmbTarTipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)0,(short)0,(short)385,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
				cmbTarTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A860TarTipo), 4, 0));
				AssignProp("", false, cmbTarTipo_Internalname, "Values", (String)(cmbTarTipo.ToJavascriptSource()), !bGXsfl_29_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
				}
				if ( ( cmbTarTipExecucao.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "TARTIPEXECUCAO_" + sGXsfl_29_idx;
					cmbTarTipExecucao.Name = GXCCtl;
					cmbTarTipExecucao.WebTags = "";
					cmbTarTipExecucao.addItem("1", "Ejecutar en rangos de tiempo", 0);
					cmbTarTipExecucao.addItem("2", "Ejecutar en horario específico", 0);
					if ( cmbTarTipExecucao.ItemCount > 0 )
					{
						A1357TarTipExecucao = (short)(NumberUtil.Val( cmbTarTipExecucao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1357TarTipExecucao), 1, 0))), "."));
					}
				}
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTarTipExecucao,(String)cmbTarTipExecucao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1357TarTipExecucao), 1, 0)),(short)1,(String)cmbTarTipExecucao_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)0,(short)0,(short)238,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
				cmbTarTipExecucao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1357TarTipExecucao), 1, 0));
				AssignProp("", false, cmbTarTipExecucao_Internalname, "Values", (String)(cmbTarTipExecucao.ToJavascriptSource()), !bGXsfl_29_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
				}
				ROClassString = "";
				// Interval column: up to 10 digits, picture ZZZZZZZZZ9, numeric input pattern.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTarIntervalo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A862TarIntervalo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A862TarIntervalo), "ZZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''","","","","",(String)edtTarIntervalo_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)169,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)29,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
				}
				ROClassString = "";
				// Date-times use picture "99/99/99 99:99" for display and TToC for the raw value;
				// the last-execution column below is formatted the same way.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTarIniciarEm_Internalname,context.localUtil.TToC( A868TarIniciarEm, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A868TarIniciarEm, "99/99/99 99:99"),"","'"+""+"'"+",false,"+"''","","","","",(String)edtTarIniciarEm_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)29,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
				}
				ROClassString = "";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTarUltExecucao_Internalname,context.localUtil.TToC( A863TarUltExecucao, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A863TarUltExecucao, "99/99/99 99:99"),"","'"+""+"'"+",false,"+"''","","","","",(String)edtTarUltExecucao_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)29,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				send_integrity_lvl_hashes8J2( ) ;
				// The row is in the container before its hash is written, so the hash uses this
				// row's index suffix.
				GrddadosContainer.AddRow(GrddadosRow);
				sendsecurityrow_292( ) ;
				// Same index advance as in gxnrGrddados_newrow.
				nGXsfl_29_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_29_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_idx+1);
				sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
				SubsflControlProps_292( ) ;
			}
			/* End function sendrow_292 */
		}

		/// <summary>
		/// Writes hsh_29_&lt;row&gt; as an encrypted hash of the salt, TarAtiva and TarTipo and
		/// logs the values; CheckSecurityRow8J29 rebuilds the same properties to verify a posted
		/// row.
		/// </summary>
		protected void sendsecurityrow_292( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_29_"+sGXsfl_29_idx+"PELNORA064");
			forbiddenHiddens.Add("TarAtiva", StringUtil.RTrim( context.localUtil.Format( A861TarAtiva, "")));
			forbiddenHiddens.Add("TarTipo", context.localUtil.Format( (decimal)(A860TarTipo), "ZZZ9"));
			GxWebStd.gx_hidden_field(context, "hsh"+"_29_"+sGXsfl_29_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("pelnora064:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Fills the filter combos and snaps their values. It sets up the hidden cloud checkbox and
		/// fills the row combos named for the current row suffix, snapping the current A values to
		/// valid items.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltrotarativa.Name = "vFILTROTARATIVA";
			cmbavFiltrotarativa.WebTags = "";
			cmbavFiltrotarativa.addItem("", "Todos", 0);
			cmbavFiltrotarativa.addItem("A", "Activo", 0);
			cmbavFiltrotarativa.addItem("I", "Inactivo", 0);
			if ( cmbavFiltrotarativa.ItemCount > 0 )
			{
				AV29FiltroTarAtiva = cmbavFiltrotarativa.getValidValue(AV29FiltroTarAtiva);
				AssignAttri("", false, "AV29FiltroTarAtiva", AV29FiltroTarAtiva);
			}
			cmbavFiltrotartipo.Name = "vFILTROTARTIPO";
			cmbavFiltrotartipo.WebTags = "";
			// "0" (Todas) matches the short filter's default of 0.
			cmbavFiltrotartipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "Todas", 0);
			cmbavFiltrotartipo.addItem("1", "Envío de notificaciones", 0);
			cmbavFiltrotartipo.addItem("2", "Comunicación entre empresas", 0);
			cmbavFiltrotartipo.addItem("3", "Impresión del CFE", 0);
			cmbavFiltrotartipo.addItem("5", "Envío de los CFE pendientes para la DGI", 0);
			cmbavFiltrotartipo.addItem("6", "Envío del Reporte Diario", 0);
			cmbavFiltrotartipo.addItem("7", "Lectura del Inbox", 0);
			cmbavFiltrotartipo.addItem("8", "Sincronización con el DorraVia Web", 0);
			cmbavFiltrotartipo.addItem("9", "Sincroniza los datos de los receptores con la DGI", 0);
			cmbavFiltrotartipo.addItem("10", "Confirmación automatica de CFE Recibidos", 0);
			cmbavFiltrotartipo.addItem("11", "Consulta de CFEs enviados para DGI", 0);
			cmbavFiltrotartipo.addItem("12", "Importaciones y Exportaciónes", 0);
			cmbavFiltrotartipo.addItem("13", "Consulta del Estado del Reporte Diario", 0);
			cmbavFiltrotartipo.addItem("14", "Consulta del estado del CFE Recibido", 0);
			cmbavFiltrotartipo.addItem("15", "Consulta del CFE Recibido", 0);
			cmbavFiltrotartipo.addItem("16", "Limpieza de archivos temporales", 0);
			cmbavFiltrotartipo.addItem("17", "Busca datos en la Nube Migrate", 0);
			cmbavFiltrotartipo.addItem("18", "Validación en la sincronización de los CFE Offlines", 0);
			cmbavFiltrotartipo.addItem("19", "Verifica reportes diarios omisos", 0);
			cmbavFiltrotartipo.addItem("20", "Persiste Cantidad Emitidos", 0);
			cmbavFiltrotartipo.addItem("21", "Sincroniza Datos con la Migrate", 0);
			cmbavFiltrotartipo.addItem("22", "Verifica problemas en la sincronización InHouse", 0);
			cmbavFiltrotartipo.addItem("23", "Persiste comprobantes de entrada", 0);
			cmbavFiltrotartipo.addItem("24", "Verifica estado servicios DGI", 0);
			cmbavFiltrotartipo.addItem("25", "Genera Informes de Gestión", 0);
			cmbavFiltrotartipo.addItem("26", "Envía Informes de Gestión", 0);
			cmbavFiltrotartipo.addItem("27", "Busca Cotización Monedas", 0);
			cmbavFiltrotartipo.addItem("28", "Busca Cotización UI", 0);
			cmbavFiltrotartipo.addItem("29", "Comunicación EE DorraVia Mail", 0);
			cmbavFiltrotartipo.addItem("30", "Carga de uso del DorraVia Mail", 0);
			cmbavFiltrotartipo.addItem("31", "Carga de uso del Licenciamiento", 0);
			cmbavFiltrotartipo.addItem("32", "Carga de Modelos Comerciales", 0);
			cmbavFiltrotartipo.addItem("33", "Forca Sincroniza Datos Con Migrate", 0);
			cmbavFiltrotartipo.addItem("34", "Envios del Intercambio", 0);
			cmbavFiltrotartipo.addItem("35", "Recepción del Intercambio", 0);
			cmbavFiltrotartipo.addItem("36", "Bilhetagem BMSCore", 0);
			// An unset type filter (0) snaps to the "Todas" item.
			if ( cmbavFiltrotartipo.ItemCount > 0 )
			{
				AV30FiltroTarTipo = (short)(NumberUtil.Val( cmbavFiltrotartipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroTarTipo), 4, 0))), "."));
				AssignAttri("", false, "AV30FiltroTarTipo", StringUtil.LTrimStr( (decimal)(AV30FiltroTarTipo), 4, 0));
			}
			chkavIsnuvem.Name = "vISNUVEM";
			chkavIsnuvem.WebTags = "";
			chkavIsnuvem.Caption = "";
			AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
			chkavIsnuvem.CheckedValue = "false";
			AV45isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isNuvem));
			AssignAttri("", false, "AV45isNuvem", AV45isNuvem);
			GXCCtl = "TARATIVA_" + sGXsfl_29_idx;
			cmbTarAtiva.Name = GXCCtl;
			cmbTarAtiva.WebTags = "";
			cmbTarAtiva.addItem("A", "Activo", 0);
			cmbTarAtiva.addItem("I", "Inactivo", 0);
			if ( cmbTarAtiva.ItemCount > 0 )
			{
				A861TarAtiva = cmbTarAtiva.getValidValue(A861TarAtiva);
			}
			GXCCtl = "TARTIPO_" + sGXsfl_29_idx;
			cmbTarTipo.Name = GXCCtl;
			cmbTarTipo.WebTags = "";
			cmbTarTipo.addItem("1", "Envío de notificaciones", 0);
			cmbTarTipo.addItem("2", "Comunicación entre empresas", 0);
			cmbTarTipo.addItem("3", "Impresión del CFE", 0);
			cmbTarTipo.addItem("5", "Envío de los CFE pendientes para la DGI", 0);
			cmbTarTipo.addItem("6", "Envío del Reporte Diario", 0);
			cmbTarTipo.addItem("7", "Lectura del Inbox", 0);
			cmbTarTipo.addItem("8", "Sincronización con el DorraVia Web", 0);
			cmbTarTipo.addItem("9", "Sincroniza los datos de los receptores con la DGI", 0);
			cmbTarTipo.addItem("10", "Confirmación automatica de CFE Recibidos", 0);
			cmbTarTipo.addItem("11", "Consulta de CFEs enviados para DGI", 0);
			cmbTarTipo.addItem("12", "Importaciones y Exportaciónes", 0);
			cmbTarTipo.addItem("13", "Consulta del Estado del Reporte Diario", 0);
			cmbTarTipo.addItem("14", "Consulta del estado del CFE Recibido", 0);
			cmbTarTipo.addItem("15", "Consulta del CFE Recibido", 0);
			cmbTarTipo.addItem("16", "Limpieza de archivos temporales", 0);
			cmbTarTipo.addItem("17", "Busca datos en la Nube Migrate", 0);
			cmbTarTipo.addItem("18", "Validación en la sincronización de los CFE Offlines", 0);
			cmbTarTipo.addItem("19", "Verifica reportes diarios omisos", 0);
			cmbTarTipo.addItem("20", "Persiste Cantidad Emitidos", 0);
			cmbTarTipo.addItem("21", "Sincroniza Datos con la Migrate", 0);
			cmbTarTipo.addItem("22", "Verifica problemas en la sincronización InHouse", 0);
			cmbTarTipo.addItem("23", "Persiste comprobantes de entrada", 0);
			cmbTarTipo.addItem("24", "Verifica estado servicios DGI", 0);
			cmbTarTipo.addItem("25", "Genera Informes de Gestión", 0);
			cmbTarTipo.addItem("26", "Envía Informes de Gestión", 0);
			cmbTarTipo.addItem("27", "Busca Cotización Monedas", 0);
			cmbTarTipo.addItem("28", "Busca Cotización UI", 0);
			cmbTarTipo.addItem("29", "Comunicación EE DorraVia Mail", 0);
			cmbTarTipo.addItem("30", "Carga de uso del DorraVia Mail", 0);
			cmbTarTipo.addItem("31", "Carga de uso del Licenciamiento", 0);
			cmbTarTipo.addItem("32", "Carga de Modelos Comerciales", 0);
			cmbTarTipo.addItem("33", "Forca Sincroniza Datos Con Migrate", 0);
			cmbTarTipo.addItem("34", "Envios del Intercambio", 0);
			cmbTarTipo.addItem("35", "Recepción del Intercambio", 0);
			cmbTarTipo.addItem("36", "Bilhetagem BMSCore", 0);
			if ( cmbTarTipo.ItemCount > 0 )
			{
				A860TarTipo = (short)(NumberUtil.Val( cmbTarTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A860TarTipo), 4, 0))), "."));
			}
			GXCCtl = "TARTIPEXECUCAO_" + sGXsfl_29_idx;
			cmbTarTipExecucao.Name = GXCCtl;
			cmbTarTipExecucao.WebTags = "";
			cmbTarTipExecucao.addItem("1", "Ejecutar en rangos de tiempo", 0);
			cmbTarTipExecucao.addItem("2", "Ejecutar en horario específico", 0);
			if ( cmbTarTipExecucao.ItemCount > 0 )
			{
				A1357TarTipExecucao = (short)(NumberUtil.Val( cmbTarTipExecucao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1357TarTipExecucao), 1, 0))), "."));
			}
			/* End function init_web_controls */
		}

		/// <summary>
		/// In wrapped mode writes the grid's table and header row directly, with widths matching
		/// the row cells (17, 17, 84, 385, 238, 169, 90, 90 px). Otherwise it resets the container
		/// and describes each column's value, enabled state and visibility for the client.
		/// </summary>
		protected void StartGridControl29( )
		{
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"29\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				if ( subGrddados_Backcolorstyle == 0 )
				{
					subGrddados_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrddados_Class) > 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Title";
					}
				}
				else
				{
					subGrddados_Titlebackstyle = 1;
					if ( subGrddados_Backcolorstyle == 1 )
					{
						subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Title";
						}
					}
				}
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavEditar_Visible==0) ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(84), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(385), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tipo de la tarea") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(238), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tiempo de ejecución de la tarea") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(169), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Minutos entre las ejecuciones") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Empezar en") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Última ejecución") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				if ( isAjaxCallMode( ) )
				{
					// Ajax call mode gets a fresh container; otherwise the existing one is cleared
					// and reused.
					GrddadosContainer = new GXWebGrid( context);
				}
				else
				{
					GrddadosContainer.Clear();
				}
				GrddadosContainer.SetWrapped(nGXWrapped);
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Editar));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33AtivDesativ));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAtivdesativ_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A861TarAtiva));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A860TarTipo), 4, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1357TarTipExecucao), 1, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A862TarIntervalo), 10, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A868TarIniciarEm, 10, 8, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A863TarUltExecucao, 10, 8, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Base control ids; grid row controls get their "_0001"-style suffix later from
		/// SubsflControlProps_292.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavFiltrotarativa_Internalname = "vFILTROTARATIVA";
			cmbavFiltrotartipo_Internalname = "vFILTROTARTIPO";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			chkavIsnuvem_Internalname = "vISNUVEM";
			tblTable5_Internalname = "TABLE5";
			edtavEditar_Internalname = "vEDITAR";
			edtavAtivdesativ_Internalname = "vATIVDESATIV";
			cmbTarAtiva_Internalname = "TARATIVA";
			cmbTarTipo_Internalname = "TARTIPO";
			cmbTarTipExecucao_Internalname = "TARTIPEXECUCAO";
			edtTarIntervalo_Internalname = "TARINTERVALO";
			edtTarIniciarEm_Internalname = "TARINICIAREM";
			edtTarUltExecucao_Internalname = "TARULTEXECUCAO";
			tblTable8_Internalname = "TABLE8";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Defaults applied on each request: no paging (Rows 0), edit column visibility -1,
		/// uniform-less back color style 0, white form background and the "Blank" theme.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			chkavIsnuvem.Caption = "";
			edtTarUltExecucao_Jsonclick = "";
			edtTarIniciarEm_Jsonclick = "";
			edtTarIntervalo_Jsonclick = "";
			cmbTarTipExecucao_Jsonclick = "";
			cmbTarTipo_Jsonclick = "";
			cmbTarAtiva_Jsonclick = "";
			edtavAtivdesativ_Jsonclick = "";
			edtavAtivdesativ_Enabled = 0;
			edtavEditar_Jsonclick = "";
			edtavEditar_Enabled = 0;
			subGrddados_Class = "Grid tab_master";
			chkavIsnuvem.Visible = 1;
			cmbavFiltrotartipo_Jsonclick = "";
			cmbavFiltrotarativa_Jsonclick = "";
			lblTxttitulo_Caption = "txtTitulo";
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			// -1 is the starting value; only 0 hides the edit cells and header.
			edtavEditar_Visible = -1;
			lblTxtmensagem_Caption = "";
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Tareas Programadas";
		}

		/// <summary>
		/// False, so requests are served as full pages or ajax calls rather than single-page-app
		/// requests.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Declares, per client event, which values are sent in (iparms) and returned (oparms).
		/// REFRESH, ENTER and the four paging events send the paging state, filters and signed
		/// values, so each can reload the grid on the server.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("'NOVO'","{handler:'E148J2',iparms:[{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("'NOVO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("ENTER","{handler:'E118J2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("GRDDADOS_FIRSTPAGE","{handler:'subgrddados_firstpage',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("GRDDADOS_FIRSTPAGE",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("GRDDADOS_PREVPAGE","{handler:'subgrddados_previouspage',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("GRDDADOS_PREVPAGE",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("GRDDADOS_NEXTPAGE","{handler:'subgrddados_nextpage',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("GRDDADOS_NEXTPAGE",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("GRDDADOS_LASTPAGE","{handler:'subgrddados_lastpage',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavFiltrotarativa'},{av:'AV29FiltroTarAtiva',fld:'vFILTROTARATIVA',pic:'',type:'svchar'},{av:'cmbavFiltrotartipo'},{av:'AV30FiltroTarTipo',fld:'vFILTROTARTIPO',pic:'ZZZ9',type:'int'},{av:'edtavEditar_Visible',ctrl:'vEDITAR',prop:'Visible'},{av:'AV39StatusDGI',fld:'vSTATUSDGI',pic:'9',type:'int'},{av:'AV9ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV15VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV38isModVOCAtivo',fld:'vISMODVOCATIVO',pic:'',type:'boolean'},{av:'AV43ParValidacaoSincOffline',fld:'vPARVALIDACAOSINCOFFLINE',pic:'',type:'svchar'},{av:'AV12ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV22Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("GRDDADOS_LASTPAGE",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_FILTROTARATIVA","{handler:'Validv_Filtrotarativa',iparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_FILTROTARATIVA",",oparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_FILTROTARTIPO","{handler:'Validv_Filtrotartipo',iparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_FILTROTARTIPO",",oparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
			setEventMetadata("NULL","{handler:'Valid_Tarultexecucao',iparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV45isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'}]}");
		}

		/// <summary>
		/// Cursors are always closed; connections only when this object created its own context.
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
		/// Resets every working field. It creates the data store provider with four result-buffer
		/// sets whose positions match the cursor numbers used: 0 in RF8J2, 1 in
		/// subGrddados_fnc_Recordcount, 2 and 3 in E128J2.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			AV29FiltroTarAtiva = "";
			AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
			// Default kept when cursor 3 returns no rows; with "N", E138J2 drops type 18 rows.
			AV43ParValidacaoSincOffline = "N";
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttBtnvoltar_Jsonclick = "" ;
			lblTxbtopo_Jsonclick = "" ;
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV5Editar = "";
			AV33AtivDesativ = "";
			A861TarAtiva = "";
			// DateTime.MinValue stands for an empty date-time in these fields.
			A868TarIniciarEm = DateTime.MinValue;
			A863TarUltExecucao = DateTime.MinValue;
			AV48Pgmdesc = "";
			AV47Pgmname = "";
			H008J2_A859TarEmpCodigo = new long[1] ;
			H008J2_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			H008J2_n863TarUltExecucao = new bool[] {false} ;
			H008J2_A868TarIniciarEm = new DateTime[] {DateTime.MinValue} ;
			H008J2_A862TarIntervalo = new long[1] ;
			H008J2_A1357TarTipExecucao = new short[1] ;
			H008J2_A860TarTipo = new short[1] ;
			H008J2_A861TarAtiva = new string[] {""} ;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			H008J3_AGRDDADOS_nRecordCount = new long[1] ;
			GXEncryptionTmp = "";
			AV13SdtBread = new SdtSDTBread(context);
			AV16WebSession = context.GetSession();
			H008J4_A1518EmpVOCChave = new string[] {""} ;
			H008J4_n1518EmpVOCChave = new bool[] {false} ;
			H008J4_A156EmpRuc = new string[] {""} ;
			A1518EmpVOCChave = "";
			A156EmpRuc = "";
			AV42MsgErrorDsc = "";
			H008J5_A224ParCodigo = new long[1] ;
			H008J5_A1561ParValidacaoSincOffline = new string[] {""} ;
			A1561ParValidacaoSincOffline = "";
			AV32BaseBtnAtivDesativHTML = "";
			AV34Link = "";
			AV35TarAtiva = "";
			GXt_char2 = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxttitulo_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GrddadosColumn = new GXWebColumn();
			// The buffer arrays are filled by each fetch and read at index 0 after every readNext.
			pr_default = new DataStoreProvider(context, new pelnora064__default(),
				new Object[][] {
					new Object[] {
					H008J2_A859TarEmpCodigo, H008J2_A863TarUltExecucao, H008J2_n863TarUltExecucao, H008J2_A868TarIniciarEm, H008J2_A862TarIntervalo, H008J2_A1357TarTipExecucao, H008J2_A860TarTipo, H008J2_A861TarAtiva
					}
					, new Object[] {
					H008J3_AGRDDADOS_nRecordCount
					}
					, new Object[] {
					H008J4_A1518EmpVOCChave, H008J4_n1518EmpVOCChave, H008J4_A156EmpRuc
					}
					, new Object[] {
					H008J5_A224ParCodigo, H008J5_A1561ParValidacaoSincOffline
					}
				}
			);
			AV48Pgmdesc = "Tareas Programadas";
			AV47Pgmname = "PELNORA064";
			AV48Pgmdesc = "Tareas Programadas";
			AV47Pgmname = "PELNORA064";
			chkavIsnuvem.Visible = 0;
			edtavEditar_Enabled = 0;
			edtavAtivdesativ_Enabled = 0;
		}

		/// <summary>
		/// 1 when the last load exhausted the cursor; posted back and checked by
		/// subgrddados_nextpage.
		/// </summary>
		private short GRDDADOS_nEOF ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Set to 1 by getresponse so INITWEB leaves the request parameters alone.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Any non-zero value stops page rendering and event handling for the rest of the request.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short AV30FiltroTarTipo ;
		private short AV12ObjUsrIncluir ;
		private short AV22Mostrando2 ;
		private short AV39StatusDGI ;
		private short AV9ObjUsrAlterar ;
		private short wbEnd ;
		private short wbStart ;
		private short A860TarTipo ;
		private short A1357TarTipExecucao ;
		/// <summary>
		/// Guard that limits PA8J2's setup to one run per page object.
		/// </summary>
		private short nDonePA ;
		private short subGrddados_Backcolorstyle ;
		private short AV10ObjUsrConsultar ;
		private short AV11ObjUsrExcluir ;
		/// <summary>
		/// 1 when cursor 2 returned a row in E128J2, otherwise 0.
		/// </summary>
		private short AV49GXLvl28 ;
		private short GXt_int1 ;
		private short AV40AuxTarTipo ;
		private short AV37TarTipo ;
		/// <summary>
		/// 1 when rendered through getresponse; switches head, form and grid output to direct HTML.
		/// </summary>
		private short nGXWrapped ;
		private short subGrddados_Backstyle ;
		private short subGrddados_Titlebackstyle ;
		private short subGrddados_Allowselection ;
		private short subGrddados_Allowhovering ;
		private short subGrddados_Allowcollapsing ;
		private short subGrddados_Collapsed ;
		private int edtavEditar_Visible ;
		/// <summary>
		/// Number of grid rows rendered; computed in wb_table2_10_8J2e and posted back.
		/// </summary>
		private int nRC_GXsfl_29 ;
		/// <summary>
		/// 1-based index of the grid row being built or read.
		/// </summary>
		private int nGXsfl_29_idx=1 ;
		/// <summary>
		/// Rows per page; 0 means all rows on one page.
		/// </summary>
		private int subGrddados_Rows ;
		private int subGrddados_Islastpage ;
		private int edtavEditar_Enabled ;
		private int edtavAtivdesativ_Enabled ;
		private int subGrddados_Width ;
		private int edtTarIntervalo_Enabled ;
		private int edtTarIniciarEm_Enabled ;
		private int edtTarUltExecucao_Enabled ;
		private int idxLst ;
		private int subGrddados_Backcolor ;
		private int subGrddados_Allbackcolor ;
		private int subGrddados_Titlebackcolor ;
		private int subGrddados_Selectedindex ;
		private int subGrddados_Selectioncolor ;
		private int subGrddados_Hoveringcolor ;
		/// <summary>
		/// Zero-based count of listed rows that come before the current page.
		/// </summary>
		private long GRDDADOS_nFirstRecordOnPage ;
		private long A862TarIntervalo ;
		/// <summary>
		/// Count of listed rows seen so far in the current load.
		/// </summary>
		private long GRDDADOS_nCurrentRecord ;
		private long GRDDADOS_nRecordCount ;
		private long AV36EmpCodigo ;
		private string lblTxtmensagem_Caption ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string sStyleString ;
		private string subGrddados_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Four-digit, zero-padded text form of nGXsfl_29_idx, used in control names and hashes.
		/// </summary>
		private string sGXsfl_29_idx="0001" ;
		private string edtavEditar_Internalname ;
		private string edtavAtivdesativ_Internalname ;
		private string cmbTarAtiva_Internalname ;
		private string cmbTarTipo_Internalname ;
		private string cmbTarTipExecucao_Internalname ;
		private string edtTarIntervalo_Internalname ;
		private string edtTarIniciarEm_Internalname ;
		private string edtTarUltExecucao_Internalname ;
		private string cmbavFiltrotarativa_Internalname ;
		private string AV48Pgmdesc ;
		private string AV47Pgmname ;
		private string chkavIsnuvem_Internalname ;
		private string hsh ;
		private string sGXsfl_29_fel_idx="0001" ;
		private string cmbavFiltrotartipo_Internalname ;
		private string GXEncryptionTmp ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string A156EmpRuc ;
		private string lblTxtmensagem_Internalname ;
		private string GXt_char2 ;
		private string tblTable8_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string divDivchamadapag_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string tblTable5_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string cmbavFiltrotarativa_Jsonclick ;
		private string cmbavFiltrotartipo_Jsonclick ;
		private string bttBtnpesquisar_Internalname ;
		private string bttBtnpesquisar_Jsonclick ;
		private string subGrddados_Class ;
		private string subGrddados_Linesclass ;
		private string ROClassString ;
		private string edtavEditar_Jsonclick ;
		private string edtavAtivdesativ_Jsonclick ;
		private string GXCCtl ;
		private string cmbTarAtiva_Jsonclick ;
		private string cmbTarTipo_Jsonclick ;
		private string cmbTarTipExecucao_Jsonclick ;
		private string edtTarIntervalo_Jsonclick ;
		private string edtTarIniciarEm_Jsonclick ;
		private string edtTarUltExecucao_Jsonclick ;
		private string subGrddados_Header ;
		private DateTime A868TarIniciarEm ;
		private DateTime A863TarUltExecucao ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV38isModVOCAtivo ;
		private bool wbLoad ;
		/// <summary>
		/// True when a filter changed since rendering; blocks the Enter event in EVT8J2.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool bGXsfl_29_Refreshing=false ;
		/// <summary>
		/// Null indicator for A863TarUltExecucao, filled from the cursor.
		/// </summary>
		private bool n863TarUltExecucao ;
		private bool AV45isNuvem ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool n1518EmpVOCChave ;
		private bool AV41isBloqueiaAlteracoes ;
		/// <summary>
		/// Keeps E158J2's body from running more than once per page object.
		/// </summary>
		private bool gx_refresh_fired ;
		private string AV32BaseBtnAtivDesativHTML ;
		private string AV29FiltroTarAtiva ;
		private string AV43ParValidacaoSincOffline ;
		private string AV5Editar ;
		private string AV33AtivDesativ ;
		private string A861TarAtiva ;
		private string A1518EmpVOCChave ;
		private string AV42MsgErrorDsc ;
		private string A1561ParValidacaoSincOffline ;
		private string AV34Link ;
		private string AV35TarAtiva ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GrddadosContainer ;
		private GXWebRow GrddadosRow ;
		private GXWebColumn GrddadosColumn ;
		private IGxSession AV16WebSession ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavFiltrotarativa ;
		private GXCombobox cmbavFiltrotartipo ;
		private GXCheckbox chkavIsnuvem ;
		private GXCombobox cmbTarAtiva ;
		private GXCombobox cmbTarTipo ;
		private GXCombobox cmbTarTipExecucao ;
		private SdtVariaveisGlobais AV15VariaveisGlobais ;
		/// <summary>
		/// Runs cursors 0–3; each execute is paired with a close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] H008J2_A859TarEmpCodigo ;
		private DateTime[] H008J2_A863TarUltExecucao ;
		private bool[] H008J2_n863TarUltExecucao ;
		private DateTime[] H008J2_A868TarIniciarEm ;
		private long[] H008J2_A862TarIntervalo ;
		private short[] H008J2_A1357TarTipExecucao ;
		private short[] H008J2_A860TarTipo ;
		private string[] H008J2_A861TarAtiva ;
		private long[] H008J3_AGRDDADOS_nRecordCount ;
		private SdtSDTBread AV13SdtBread ;
		private string[] H008J4_A1518EmpVOCChave ;
		private bool[] H008J4_n1518EmpVOCChave ;
		private string[] H008J4_A156EmpRuc ;
		private long[] H008J5_A224ParCodigo ;
		private string[] H008J5_A1561ParValidacaoSincOffline ;
		/// <summary>
		/// Holds the caller's message list while getresponse uses LclMsgLst.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
	}

}
