/*
 * Runs the users page through the web request cycle. webExecute creates the controls, clears the
 * fields and parses the first parameter in INITWEB. Outside Ajax calls it hands the request to the
 * master page. The ExecuteStartEvent, DispatchEvents and RenderHtmlContent overrides run PA0D2 and
 * START0D2, then EVT0D2, then WE0D2, which refreshes the grid and closes the form. getresponse
 * runs the same cycle directly when the page is embedded, swapping in its own message list. Hidden
 * fields and a signed hash carry the paging state from one post to the next.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The branch's users (Usuarios de la Sucursal, from the control panel's Usuarios link): the pieces that
	/// stand in no part, written after the built list pages (hcae002, pelnora024) for the controls and events
	/// that the page's own pieces name: its constructors, page cycle (PA0D2/START0D2/WS0D2/EVT0D2/WE0D2),
	/// the drawing (WB0D0: title, message, the five filters in the order STRUP0D0 reads them, the buttons,
	/// the pager and grid 48), the row names, the statements' buffers, and the Start event's two routines:
	/// 'MOSTRAR_USUARIOS' counts the users that the grid load shows (the count that Refresh pages by and
	/// nothing else sets); 'MOSTRAR_LOGOUT' has no control on the form and nothing shows its work.
	/// Captions are the page's own words where its code holds them (title, column titles, link texts),
	/// else the control's name.
	/// </summary>
	public partial class renvoro : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Standalone page: owns a new context and its data stores, so IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public renvoro( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded use: shares the caller's context and leaves its connections open.
		/// </summary>
		public renvoro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before anything touches the combos and checkboxes; webExecute and setparameters
		/// both call it ahead of initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavPercodigo = new GXCombobox();
			cmbavUsuativocombo = new GXCombobox();
			cmbavUsrtpologin = new GXCombobox();
			chkavGridusrcorporativo = new GXCheckbox();
			chkavGridusrativo = new GXCheckbox();
			cmbavGridusrtpologin = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
		}

		/// <summary>
		/// Reads the first request parameter only once (while nGotPars is 0) and decides what kind
		/// of request this is. A failed call check sets GxWebError to 1, which later stops START0D2
		/// and event dispatch.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// "dyncall" runs the dynamic call with the next parameter and ends INITWEB at
					// once.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Only this marker sets Ajax event mode; both event markers are dropped and
					// the next parameter is read in their place.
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
					// A plain request uses the parameter as received, so the decrypted text is
					// thrown away.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed on the context only when local storage is not supported.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The order matters: the controls must exist before initialize, and INITWEB needs the
		/// cleared fields. Ajax calls skip the master page. After it, an Ajax request gets the JSON
		/// response, or, when a redirect is pending, headers plus the redirect and the queued
		/// commands. cleanup always runs last.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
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
			cleanup();
		}

		/// <summary>
		/// Returns 1 for an Ajax call and 0 otherwise. PA0D2 always runs; START0D2 runs only for a
		/// non-Ajax request without a web error.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA0D2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START0D2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the title, a BASE tag when sDynURL is set, and the styles (master styles only
		/// when not wrapped), then the scripts. The body starts transparent when nGXWrapped is 0.
		/// The MAINFORM posts back to renvoro.aspx with the three hidden event fields that EVT0D2
		/// reads.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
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
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvoro.aspx") + "\">");
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>The page count signed with the salt that STRUP0D0 checks on the next post.</summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshRENVORO");
			// The hash covers the count's ZZZ9 text rather than the number, so changing the
			// picture here changes what is signed.
			forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		}

		/// <summary>The paging state that STRUP0D0 reads back and the grid's row count.</summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_48", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_48), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60count), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV73Pgmname));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
		}

		/// <summary>
		/// Paging state and hashes are written before the closing form tag, and the scripts after
		/// it.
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
		/// Only a non-Ajax request without error gets the body div. Its class is the form's class,
		/// or "Form" when that is blank, plus "-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE0D2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT0D2( ) ;
		}

		/// <summary>
		/// Always true; Pesquisar posts this Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("renvoro.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "RENVORO" ;
		}

		public override string GetPgmdesc( )
		{
			return "Usuarios de la Sucursal" ;
		}

		/// <summary>
		/// Ajax requests switch output off here. The first call (wbLoad false) draws everything,
		/// adding headers and the form when wrapped. Later calls, one per grid row, go to
		/// wb_table1_2_0D2(false), which does nothing until wbEnd is 48.
		/// </summary>
		protected void WB0D0( )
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
				wb_table1_2_0D2( true) ;
			}
			else
			{
				wb_table1_2_0D2( false) ;
			}
		}

		/// <summary>
		/// The page: its title and message, the five filters with Pesquisar and Novo, the pager and the
		/// grid's header, and Volver.
		/// </summary>
		protected void wb_table1_2_0D2( bool wbgen )
		{
			if ( wbgen )
			{
				Label( lblTxttitulo_Internalname, lblTxttitulo_Caption, "titulo", 1);
				Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1, 1);
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				Label( lblTextblock8_Internalname, "Nombre del Usuario", "TextBlock", 1);
				Edit( edtavUsrnome_Internalname, AV35UsrNome, StringUtil.RTrim( context.localUtil.Format( AV35UsrNome, "@!")), 80, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock4_Internalname, "E-mail del usuario", "TextBlock", 1);
				Edit( edtavFilemail_Internalname, AV42FilEmail, AV42FilEmail, 80, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock1_Internalname, "Perfil", "TextBlock", 1);
				// Combo values are the variable's text without padding; profile 12 gives "12".
				Combo( cmbavPercodigo, cmbavPercodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17PerCodigo), 10, 0)), "");
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock6_Internalname, "Estado", "TextBlock", 1);
				Combo( cmbavUsuativocombo, cmbavUsuativocombo_Internalname, StringUtil.RTrim( AV26Usuativocombo), "");
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock7_Internalname, "Login", "TextBlock", 1);
				Combo( cmbavUsrtpologin, cmbavUsrtpologin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV66UsrTpoLogin), 2, 0)), "");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				Button( bttBtnpesquisar_Internalname, "Pesquisar", "btn-primario", 1, 1, "EENTER.");
				// Novo shows only when bttBtnnovo_Visible is non-zero. The four pager buttons take
				// their class and enabled state from fields, so each can be switched off on its
				// own.
				Button( bttBtnnovo_Internalname, "Novo", "btn-secundario", bttBtnnovo_Visible, 1, "E\\'INCLUIR\\'.");
				GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
				Label( lblTextblock2_Internalname, "Mostrando", "TextBlock", 1);
				// Changing the page size or the page posts VMOSTRANDO2.CLICK or VPAGATUAL.CLICK,
				// which EVT0D2 routes to its handlers.
				Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.");
				Edit( edtavTotalregistors_Internalname, AV37TotalRegistors, AV37TotalRegistors, 10, edtavTotalregistors_Enabled);
				Label( lblTextblock666_Internalname, "registro(s)", "TextBlock", 1);
				Button( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "E\\'PRIMEIRO\\'.");
				Button( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "E\\'ANTERIOR\\'.");
				Label( lblTextblock3_Internalname, "Página", "TextBlock", 1);
				Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0)), "EVPAGATUAL.CLICK.");
				Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20TotalPaginas), "ZZZ9")), 4, edtavTotalpaginas_Enabled);
				Button( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "E\\'PROXIMO\\'.");
				Button( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "E\\'ULTIMO\\'.");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				StartGridControl48( ) ;
			}
			// Resetting wbEnd makes the closing block run only once.
			if ( wbEnd == 48 )
			{
				wbEnd = 0;
				// A wrapped grid was written as HTML, so only tags close it. Otherwise the grid
				// reaches the client as data: an empty container div, an Ajax assignment, the full
				// grid script only for a plain full-page request, and the row values as a hidden
				// field (Ajax or SPA) or a raw hidden input.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer, subGrddados_Internalname);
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
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", 1, 1, "E\\'VOLTAR\\'.");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo", 1);
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// Set last, so that later WB0D0 calls skip the drawing.
			wbLoad = true;
		}

		/// <summary>A text block; format 1 writes its caption as markup (the message's).</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_RENVORO.htm");
		}

		void Edit( string name, string value, string formatted, int length, int enabled )
		{
			// The same length goes into both size arguments, and enabled 0 draws the box disabled.
			GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVORO.htm");
		}

		void Combo( GXCombobox combo, string name, string value, string evt )
		{
			// Without an event the combo is a plain filter (type 0, class Attribute). With one it
			// posts that event (type 5) and takes the pager class.
			GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", (String.IsNullOrEmpty(evt) ? 0 : 5), "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", (String.IsNullOrEmpty(evt) ? "Attribute" : "combo_paginacao"), "", "", "", "", true, 1, "HLP_RENVORO.htm");
			combo.CurrentValue = value;
		}

		void Button( string name, string caption, string cls, int visible, int enabled, string evt )
		{
			// Every button first marks grid 48 as the event's grid; StringUtil.Str(48, 2, 0) gives
			// "48".
			GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(48), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_RENVORO.htm");
		}

		protected void START0D2( )
		{
			// Clearing wbLoad, wbEnd and wbStart lets the next WB0D0 draw the page again.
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
			Form.Meta.addItem("description", "Usuarios de la Sucursal", 0) ;
			// Clears any pending redirect, user return and handled flag before STRUP0D0 reads the
			// posted values.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP0D0( ) ;
		}

		protected void WS0D2( )
		{
			// getresponse calls this in place of the separate start and dispatch overrides.
			START0D2( ) ;
			EVT0D2( ) ;
		}

		/// <summary>
		/// Runs the posted event: Enter, the new-user button, the page size and page choices, the four pager
		/// buttons, Volver and a row's companies link (its row's values read and checked first).
		/// </summary>
		protected void EVT0D2( )
		{
			// Events come only from a POST, and they are skipped after a redirect, a user return,
			// a read error or a web error.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// For example, "E'PROXIMO'." gives type "E" and, once the trailing dot is
						// dropped, "'PROXIMO'".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							dynload_actions( ) ;
							// An unknown name matches no branch, but wbHandled is already 1.
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								GXEnter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
							{
								E110D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
							{
								E120D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
							{
								E130D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
							{
								E140D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
							{
								E150D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
							{
								E160D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
							{
								E170D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
							{
								E180D2 ();
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "VEMPUSUARIO.CLICK") == 0 )
						{
							// A row event has no trailing dot. "EVEMPUSUARIO.CLICK.0003" fails the
							// first test, its first 17 characters match here, and its last four
							// give row 3.
							context.wbHandled = 1;
							nGXsfl_48_idx = (int)(Math.Round(NumberUtil.Val( StringUtil.Right( sEvt, 4), "."), 18, MidpointRounding.ToEven));
							sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
							// The control names are rebuilt before the reads below, so cgiGet
							// fetches that row's inputs and not the last row drawn.
							SubsflControlProps_482( ) ;
							AV53gridUsrCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridusrcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
							AV55GridUsrNome = StringUtil.Upper( cgiGet( edtavGridusrnome_Internalname));
							AV49GridEmailUsuario = cgiGet( edtavGridemailusuario_Internalname);
							AV63gridPercodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridpercodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
							AV65GridUsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridusrtpologin_Internalname), "."), 18, MidpointRounding.ToEven));
							CheckSecurityRow0D48( sGXsfl_48_idx) ;
							// E230D2 runs only if GxWebError is still 0 after the row security
							// check.
							if ( GxWebError == 0 )
							{
								E230D2 ();
							}
						}
					}
				}
			}
		}

		protected void WE0D2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh. The form closes only when wrapped and when no
				// redirect came up during the refresh.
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

		protected void PA0D2( )
		{
			// Runs once per instance. A full request puts the focus on the name filter.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavUsrnome_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void fix_multi_value_controls( )
		{
			// Puts the page size and the current page through their combos' getValidValue and
			// sends them to the client. A combo with no items is skipped.
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV32Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV16PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
			}
		}

		public void Refresh( )
		{
			RF0D2( ) ;
			// In full-Ajax mode the hash is written again, so the signed page count matches the
			// refreshed one.
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		public override void setparameters( Object[] obj )
		{
			// The parameters in obj are not read; only objects and fields are set up.
			createObjects();
			initialize();
		}

		public override string getresponse( string sGXDynURL )
		{
			// Embedded run: nGotPars 1 marks the parameters as read, and wrapping is on while the
			// page runs. The caller's message list is swapped out and restored afterwards. The
			// output goes through the context, so the return value is empty.
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0D2( ) ;
			WS0D2( ) ;
			WE0D2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// Form.Jscriptsrc is walked from 1 up to and including Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("renvoro.js", "?2026121510000000", false, true);
		}

		/// <summary>Gives the row controls the current row's names (e.g. "vGRIDUSRNOME_0001").</summary>
		protected void SubsflControlProps_482( )
		{
			// Must run again whenever sGXsfl_48_idx changes; sendrow_482 and the row branch of
			// EVT0D2 both call it right after setting the index.
			edtavGridusrcodigo_Internalname = "vGRIDUSRCODIGO_"+sGXsfl_48_idx;
			edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_48_idx;
			edtavGridusrsenha_Internalname = "vGRIDUSRSENHA_"+sGXsfl_48_idx;
			chkavGridusrcorporativo_Internalname = "vGRIDUSRCORPORATIVO_"+sGXsfl_48_idx;
			chkavGridusrativo_Internalname = "vGRIDUSRATIVO_"+sGXsfl_48_idx;
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_48_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_48_idx;
			edtavEmpusuario_Internalname = "vEMPUSUARIO_"+sGXsfl_48_idx;
			edtavLogusuario_Internalname = "vLOGUSUARIO_"+sGXsfl_48_idx;
			edtavGridusrnome_Internalname = "vGRIDUSRNOME_"+sGXsfl_48_idx;
			edtavGridemailusuario_Internalname = "vGRIDEMAILUSUARIO_"+sGXsfl_48_idx;
			edtavAtivo_Internalname = "vATIVO_"+sGXsfl_48_idx;
			edtavGridperfilnome_Internalname = "vGRIDPERFILNOME_"+sGXsfl_48_idx;
			edtavGridpercodigo_Internalname = "vGRIDPERCODIGO_"+sGXsfl_48_idx;
			cmbavGridusrtpologin_Internalname = "vGRIDUSRTPOLOGIN_"+sGXsfl_48_idx;
		}

		/// <summary>
		/// 'MOSTRAR_LOGOUT': the form holds no logout control and nothing in the page shows what this
		/// routine shows; it changes nothing.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// 'MOSTRAR_USUARIOS': counts in AV60count the users of the branch that the grid load (E220D2)
		/// shows, through its statement, its user lookup and its filters, without sending a row.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			// Reset on each run, so the count covers only this pass. It is kept in a short.
			AV60count = 0;
			// Binds the profile and company filters to cursor 0, each variable paired with its
			// attribute.
			pr_default.dynParam(0, new Object[]{ new Object[]{ AV17PerCodigo , A8PerCodigo , AV30EmpCodigo , A1EmpCodigo } , new int[]{ 4, 4, 10, 4, 4 } });
			// Rows come for company AV30EmpCodigo and profile AV17PerCodigo.
			pr_default.execute(0, new Object[] {AV30EmpCodigo, AV17PerCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Set before S133 runs. After the loop the row variables still hold the last
				// user's values.
				AV53gridUsrCodigo = H000D2_A491UsrCodigo[0];
				S133 ();
				// A user of type "N" is counted only when the session user is also type "N"; any
				// other session type sees every user.
				bool shown = ( StringUtil.StrCmp(AV28VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 ) || ( StringUtil.StrCmp(AV71GridUsrTipo, "N") == 0 );
				// The filter "ana" becomes "%ANA%", padded with % to 256 characters, so "JULIANA"
				// matches. An empty filter passes every row.
				shown = shown && ( String.IsNullOrEmpty(StringUtil.RTrim( AV35UsrNome)) || StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV55GridUsrNome)) , StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV35UsrNome))+"%", 256, "%"), ' ' ) );
				// Login type 0 means any type.
				shown = shown && ( ( AV66UsrTpoLogin == 0 ) || ( AV66UsrTpoLogin == AV65GridUsrTpoLogin ) );
				shown = shown && ( String.IsNullOrEmpty(StringUtil.RTrim( AV42FilEmail)) || StringUtil.Like( StringUtil.Trim( StringUtil.Upper( AV49GridEmailUsuario)) , StringUtil.PadR( "%"+StringUtil.Trim( StringUtil.Upper( AV42FilEmail))+"%", 256, "%"), ' ' ) );
				if ( shown )
				{
					AV60count = (short)(AV60count+1);
				}
				// The loop ends when the cursor reports status 101.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Sends the new count to the client as text of up to four digits.
			AssignAttri("", false, "AV60count", StringUtil.LTrimStr( (decimal)(AV60count), 4, 0));
		}

		public override void initialize( )
		{
			sPrefix = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GrddadosContainer = new GXWebGrid( context);
			sGXsfl_48_idx = "0001";
			AV35UsrNome = "";
			AV42FilEmail = "";
			AV26Usuativocombo = "";
			AV37TotalRegistors = "";
			AV5Alterar = "";
			AV8Excluir = "";
			AV44EmpUsuario = "";
			AV46LogUsuario = "";
			AV55GridUsrNome = "";
			AV49GridEmailUsuario = "";
			AV56gridUsrSenha = "";
			AV6Ativo = "";
			AV51GridPerfilNome = "";
			AV71GridUsrTipo = "";
			AV62LoadSimNao = "";
			AV47EmpRUC = "";
			AV73Pgmname = "";
			AV74Pgmdesc = "";
			A24UsrNome = "";
			A25UsrSenha = "";
			A486UsrEmail = "";
			A1404UsrTipo = "";
			A156EmpRuc = "";
			A9PerNome = "";
			hsh = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			ROClassString = "";
			sStyleString = "";
			GXCCtl = "";
			GXEncryptionTmp = "";
			subGrddados_Linesclass = "";
			lblTxttitulo_Caption = "";
			lblTxtmensagem_Caption = "";
			AV28VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV34SDTBRead = new SdtSDTBread(context);
			AV29WebSession = context.GetSession();
			forbiddenHiddens = new GXProperties();
			GrddadosRow = new GXWebRow();
			GrddadosColumn = new GXWebColumn();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			H000D2_A8PerCodigo = new long[1] ;
			H000D2_n8PerCodigo = new bool[] {false} ;
			H000D2_A1EmpCodigo = new long[1] ;
			H000D2_A491UsrCodigo = new long[1] ;
			H000D3_A156EmpRuc = new string[] {""} ;
			H000D3_A8PerCodigo = new long[1] ;
			H000D3_n8PerCodigo = new bool[] {false} ;
			H000D3_A9PerNome = new string[] {""} ;
			H000D4_A491UsrCodigo = new long[1] ;
			H000D4_A18UsrAtivo = new bool[] {false} ;
			H000D4_A24UsrNome = new string[] {""} ;
			H000D4_A21UsrCorporativo = new bool[] {false} ;
			H000D4_A25UsrSenha = new string[] {""} ;
			H000D4_A486UsrEmail = new string[] {""} ;
			H000D4_A2319UsrTpoLogin = new short[1] ;
			H000D4_n2319UsrTpoLogin = new bool[] {false} ;
			H000D4_A1404UsrTipo = new string[] {""} ;
			// The three Object[] groups give cursors 0, 1 and 2, in order. Each array has one
			// element, so there is a slot for every column a cursor returns.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.renvoro__default(),
				new Object[][] {
					new Object[] {
					H000D2_A8PerCodigo, H000D2_n8PerCodigo, H000D2_A1EmpCodigo, H000D2_A491UsrCodigo
					}
					, new Object[] {
					H000D3_A156EmpRuc, H000D3_A8PerCodigo, H000D3_n8PerCodigo, H000D3_A9PerNome
					}
					, new Object[] {
					H000D4_A491UsrCodigo, H000D4_A18UsrAtivo, H000D4_A24UsrNome, H000D4_A21UsrCorporativo, H000D4_A25UsrSenha, H000D4_A486UsrEmail, H000D4_A2319UsrTpoLogin, H000D4_n2319UsrTpoLogin, H000D4_A1404UsrTipo
					}
				}
			);
			AV73Pgmname = "RENVORO";
			AV74Pgmdesc = "Usuarios de la Sucursal";
			/* GeneXus formulas. */
			AV73Pgmname = "RENVORO";
			AV74Pgmdesc = "Usuarios de la Sucursal";
			initialize_formulas( ) ;
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only for a standalone page; unlike the
			// procedures, it does not exit the application.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		private short A2319UsrTpoLogin ;
		private short AV12ObjUsrAlterar ;
		private short AV14ObjUsrExcluir ;
		private short AV15ObjUsrIncluir ;
		private short AV16PagAtual ;
		/// <summary>
		/// Shown and hashed with the ZZZ9 picture; the footer hash covers it.
		/// </summary>
		private short AV20TotalPaginas ;
		private short AV32Mostrando2 ;
		private short AV38i ;
		/// <summary>
		/// Users counted by S122, written back as the four-digit hidden field vCOUNT.
		/// </summary>
		private short AV60count ;
		private short AV61resto ;
		private short AV65GridUsrTpoLogin ;
		private short AV66UsrTpoLogin ;
		private short AV67TemAcessoUsuario ;
		private short AV68ObjUsrEmpresasSucursales ;
		private short AV69objUsrLogs ;
		private short AV78Currentpage ;
		private short GRDDADOS_nEOF ;
		private short GRDDADOS_nGridOutOfScope ;
		private short GXt_int1 ;
		private short GXt_int10 ;
		private short GXt_int11 ;
		private short GXt_int12 ;
		private short GXt_int13 ;
		private short GXt_int14 ;
		private short GXt_int15 ;
		private short GXt_int2 ;
		private short GXt_int3 ;
		private short GXt_int4 ;
		private short GXt_int5 ;
		private short GXt_int6 ;
		private short GXt_int7 ;
		private short GXt_int8 ;
		private short GXt_int9 ;
		/// <summary>
		/// Set to 1 by a failed call check in INITWEB, which stops start and event handling.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 1 once PA0D2 has run, so it does not repeat within a request.
		/// </summary>
		private short nDonePA ;
		private short nGXWrapped ;
		private short nGotPars ;
		private short subGrddados_Allowcollapsing ;
		private short subGrddados_Allowhovering ;
		private short subGrddados_Allowselection ;
		private short subGrddados_Backcolorstyle ;
		private short subGrddados_Backstyle ;
		private short subGrddados_Collapsed ;
		private short subGrddados_Islastpage ;
		private short subGrddados_Titlebackstyle ;
		/// <summary>
		/// 48 once grid 48 is ready to close; wb_table1_2_0D2 resets it to 0.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int bttBtnnovo_Visible ;
		private int edtavAlterar_Enabled ;
		private int edtavAlterar_Visible ;
		private int edtavAtivo_Enabled ;
		private int edtavEmpusuario_Enabled ;
		private int edtavEmpusuario_Visible ;
		private int edtavExcluir_Enabled ;
		private int edtavExcluir_Visible ;
		private int edtavGridemailusuario_Enabled ;
		private int edtavGridempcodigo_Enabled ;
		private int edtavGridpercodigo_Enabled ;
		private int edtavGridperfilnome_Enabled ;
		private int edtavGridusrcodigo_Enabled ;
		private int edtavGridusrnome_Enabled ;
		private int edtavGridusrsenha_Enabled ;
		private int edtavLogusuario_Enabled ;
		private int edtavLogusuario_Visible ;
		private int edtavTotalpaginas_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int idxLst ;
		/// <summary>
		/// Current row number, counting from 1. Its four-digit text, sGXsfl_48_idx, starts as
		/// "0001".
		/// </summary>
		private int nGXsfl_48_idx ;
		private int nRC_GXsfl_48 ;
		private int subGrddados_Allbackcolor ;
		private int subGrddados_Backcolor ;
		private int subGrddados_Hoveringcolor ;
		private int subGrddados_Recordcount ;
		private int subGrddados_Rows ;
		private int subGrddados_Selectedindex ;
		private int subGrddados_Selectioncolor ;
		private int subGrddados_Titlebackcolor ;
		private int subGrddados_Width ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private long A8PerCodigo ;
		private long AV17PerCodigo ;
		private long AV30EmpCodigo ;
		private long AV50GridEmpCodigo ;
		private long AV53gridUsrCodigo ;
		private long AV63gridPercodigo ;
		private long GRDDADOS_nCurrentRecord ;
		private long GRDDADOS_nFirstRecordOnPage ;
		private bool A18UsrAtivo ;
		private bool A21UsrCorporativo ;
		private bool AV52GridUsrAtivo ;
		private bool AV54GridUsrCorporativo ;
		private bool AV72isNuvem ;
		private bool GXt_boolean16 ;
		private bool Rfr0gs ;
		private bool bGXsfl_48_Refreshing ;
		private bool entryPointCalled ;
		private bool gx_refresh_fired ;
		private bool gxdyncontrolsrefreshing ;
		private bool n2319UsrTpoLogin ;
		private bool n8PerCodigo ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// True after the first full drawing, so WB0D0 only tries to close the grid afterwards.
		/// </summary>
		private bool wbLoad ;
		private string A1404UsrTipo ;
		private string A156EmpRuc ;
		private string A24UsrNome ;
		private string A25UsrSenha ;
		private string A486UsrEmail ;
		private string A9PerNome ;
		private string AV26Usuativocombo ;
		private string AV35UsrNome ;
		private string AV37TotalRegistors ;
		private string AV42FilEmail ;
		private string AV44EmpUsuario ;
		private string AV46LogUsuario ;
		private string AV47EmpRUC ;
		private string AV49GridEmailUsuario ;
		private string AV51GridPerfilNome ;
		private string AV55GridUsrNome ;
		private string AV56gridUsrSenha ;
		private string AV5Alterar ;
		private string AV62LoadSimNao ;
		private string AV6Ativo ;
		private string AV71GridUsrTipo ;
		private string AV73Pgmname ;
		private string AV74Pgmdesc ;
		private string AV8Excluir ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_ultimo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string bttBtnnovo_Internalname ;
		private string bttBtnpesquisar_Internalname ;
		private string bttBtnvoltar_Internalname ;
		private string chkavGridusrativo_Internalname ;
		private string chkavGridusrcorporativo_Internalname ;
		private string cmbavGridusrtpologin_Internalname ;
		private string cmbavGridusrtpologin_Jsonclick ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavMostrando2_Jsonclick ;
		private string cmbavPagatual_Internalname ;
		private string cmbavPagatual_Jsonclick ;
		private string cmbavPercodigo_Internalname ;
		private string cmbavPercodigo_Jsonclick ;
		private string cmbavUsrtpologin_Internalname ;
		private string cmbavUsrtpologin_Jsonclick ;
		private string cmbavUsuativocombo_Internalname ;
		private string cmbavUsuativocombo_Jsonclick ;
		private string divSection1_Internalname ;
		private string divSection2_Internalname ;
		private string divSection3_Internalname ;
		private string edtavAlterar_Internalname ;
		private string edtavAlterar_Jsonclick ;
		private string edtavAtivo_Internalname ;
		private string edtavAtivo_Jsonclick ;
		private string edtavEmpusuario_Internalname ;
		private string edtavEmpusuario_Jsonclick ;
		private string edtavExcluir_Internalname ;
		private string edtavExcluir_Jsonclick ;
		private string edtavFilemail_Internalname ;
		private string edtavFilemail_Jsonclick ;
		private string edtavGridemailusuario_Internalname ;
		private string edtavGridemailusuario_Jsonclick ;
		private string edtavGridempcodigo_Internalname ;
		private string edtavGridempcodigo_Jsonclick ;
		private string edtavGridpercodigo_Internalname ;
		private string edtavGridpercodigo_Jsonclick ;
		private string edtavGridperfilnome_Internalname ;
		private string edtavGridperfilnome_Jsonclick ;
		private string edtavGridusrcodigo_Internalname ;
		private string edtavGridusrcodigo_Jsonclick ;
		private string edtavGridusrnome_Internalname ;
		private string edtavGridusrnome_Jsonclick ;
		private string edtavGridusrsenha_Internalname ;
		private string edtavGridusrsenha_Jsonclick ;
		private string edtavLogusuario_Internalname ;
		private string edtavLogusuario_Jsonclick ;
		private string edtavTotalpaginas_Internalname ;
		private string edtavTotalpaginas_Jsonclick ;
		private string edtavTotalregistors_Internalname ;
		private string edtavTotalregistors_Jsonclick ;
		private string edtavUsrnome_Internalname ;
		private string edtavUsrnome_Jsonclick ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string hsh ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTxbtopo_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_48_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrddados_Class ;
		private string subGrddados_Header ;
		private string subGrddados_Internalname ;
		private string subGrddados_Linesclass ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTbl_pag_aux_Internalname ;
		private GXCheckbox chkavGridusrativo ;
		private GXCheckbox chkavGridusrcorporativo ;
		private GXCombobox cmbavGridusrtpologin ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private GXCombobox cmbavPercodigo ;
		private GXCombobox cmbavUsrtpologin ;
		private GXCombobox cmbavUsuativocombo ;
		private GXProperties forbiddenHiddens ;
		private GXWebColumn GrddadosColumn ;
		private GXWebForm Form ;
		private GXWebGrid GrddadosContainer ;
		private GXWebRow GrddadosRow ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private IGxSession AV29WebSession ;
		private SdtSDTBread AV34SDTBRead ;
		private SdtVariaveisGlobais AV28VariaveisGlobais ;
		private bool[] H000D2_n8PerCodigo ;
		private bool[] H000D3_n8PerCodigo ;
		private bool[] H000D4_A18UsrAtivo ;
		private bool[] H000D4_A21UsrCorporativo ;
		private bool[] H000D4_n2319UsrTpoLogin ;
		private long[] H000D2_A1EmpCodigo ;
		private long[] H000D2_A491UsrCodigo ;
		private long[] H000D2_A8PerCodigo ;
		private long[] H000D3_A8PerCodigo ;
		private long[] H000D4_A491UsrCodigo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H000D4_A2319UsrTpoLogin ;
		private string[] H000D3_A156EmpRuc ;
		private string[] H000D3_A9PerNome ;
		private string[] H000D4_A1404UsrTipo ;
		private string[] H000D4_A24UsrNome ;
		private string[] H000D4_A25UsrSenha ;
		private string[] H000D4_A486UsrEmail ;
	}
}
