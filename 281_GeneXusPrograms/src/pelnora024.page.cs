/*
 * Serves the page that lists web service records: it reads the request, runs the posted event, and
 * draws a filter form, a paged grid and a footer inside the master page. A normal visit goes
 * webExecute, then INITWEB, then the master page, which calls back ExecuteStartEvent (PA482 and
 * START482), DispatchEvents (EVT482) and RenderHtmlContent (WE482, Refresh, RF482). RF482 reads
 * one page of rows through cursor 0, while the paging helpers move GRDDADOS_nFirstRecordOnPage and
 * use cursor 1 to count matches. The four filter variables, the page offset and the EOF flag
 * travel between posts in hidden fields written by SendCloseFormHiddens. getresponse runs the same
 * cycle in wrapped mode, without the master page.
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
	/// The list of web services (TNUC011) that the control panel opens: its constructors, page cycle
	/// (WS482/START482/EVT482/WE482), the grid's load (RF482, cursors pelnora024__default) and paging,
	/// and the parts of the drawing that its other pieces call.
	/// </summary>
	public partial class pelnora024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a standalone page: it creates its own context, loads the data stores, takes the
		/// Default one, marks itself as main and sets the Blank theme.
		/// </summary>
		public pelnora024( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context, so it reuses that context's Default store and is not the
		/// main object; no theme is set here.
		/// </summary>
		public pelnora024( IGxContext context )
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
		/// The combos and the checkbox must exist before initialize and INITWEB run, because
		/// fix_multi_value_controls and the drawing methods read them. Every webExecute and
		/// setparameters call makes a new set.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavWsvtipo = new GXCombobox();
			cmbavWsvambiente = new GXCombobox();
			cmbWsvTipo = new GXCombobox();
			cmbWsvAmbiente = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
			chkavIsveiodamesmatela = new GXCheckbox();
		}

		/// <summary>
		/// Classifies the request by its first parameter after decryption: dyncall runs the dynamic
		/// call and stops, gxajaxEvt and gxfullajaxEvt are consumed so the next parameter is read,
		/// and anything else keeps the parameter as received. A failed IsValidAjaxCall sets
		/// GxWebError to 1, which makes ExecuteStartEvent and RenderHtmlContent skip their work.
		/// When nGotPars is already 1, as getresponse sets it, the whole parameter step is skipped.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The undecrypted value is kept so that a plain request can restore the parameter
				// exactly as it arrived; the decrypted form only matters for the ajax markers.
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
			}
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The order matters: objects first, then initial values, then request parsing. Only a
		/// request that is not an ajax call builds the master page, which draws the page and calls
		/// back into this data area. For an ajax request without error, the reply is either the
		/// JSON response or, when a redirect is pending, the headers plus the redirect and the
		/// queued ajax commands. cleanup runs at the end of every path that does not throw.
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
		/// The master page calls this back. PA482 runs in both modes; START482, which resets state
		/// and calls STRUP480, runs only for a non-ajax call with no error. The return value is 1
		/// for an ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA482( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START482( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the head (title, an optional BASE from sDynURL, theme and form styles, master
		/// styles unless wrapped, the core scripts and the raw header HTML). It then opens the body
		/// and MAINFORM, which posts back to pelnora024.aspx.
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
			// data-HasEnter agrees with HasEnterEvent, which always returns true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Body colors come from the form. When nGXWrapped is 0 the body also starts fully
			// transparent, and a background image is added only when Form.Background is not blank.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora024.aspx") + "\">");
			// EVT482 reads these three fields on the next post to learn which event was raised,
			// and for which grid and row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only loads the site key into GXKey. SendCloseFormHiddens calls it on every form close,
		/// and Refresh calls it in full-ajax mode.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// The GXH_ copies of the four filters, which STRUP480 compares on the next post, the hidden
		/// variables that the events take in, and the grid's paging state.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// These copies hold the filter values the page was drawn with. The Enter branch of
			// EVT482 compares them with the current variables to decide whether E12482 runs.
			GxWebStd.gx_hidden_field( context, "GXH_vWSVCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15WsvCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vWSVTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28WsvTipo), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vWSVDESCRICAO", AV16WsvDescricao);
			GxWebStd.gx_hidden_field( context, "GXH_vWSVAMBIENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Wsvambiente), 1, 0, ",", "")));
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_43", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_43), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vQTDREGISTROSPORPAGINA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31QtdRegistrosPorPagina), 3, 0, ",", "")));
			// The page size and isNuvem are sent with a signed token of their value, so a changed
			// hidden value can be told apart from the one that was sent. The page size is signed
			// in its ZZ9 display form.
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDREGISTROSPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31QtdRegistrosPorPagina), "ZZ9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV36isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV36isNuvem, context));
			// The offset and the EOF flag are the paging state that the next post resumes from.
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
		}

		/// <summary>
		/// The page hiddens come first, then the focus control, the ajax key, the security token,
		/// the component objects, the server commands and the state, all inside the form; scripts
		/// are added after &lt;/form&gt;.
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
		/// Only a full, error-free, non-ajax render draws the body wrapper, and WE482 fills it. The
		/// wrapper's class is the form's class plus -fx, or Form-fx when that class is blank, which
		/// gives "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE482( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// The master page calls this to run the event that was posted.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT482( ) ;
		}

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
			return formatLink("pelnora024.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "PELNORA024" ;
		}

		public override string GetPgmdesc( )
		{
			return "Lista de Web Services" ;
		}

		/// <summary>
		/// During an ajax request output is disabled, so drawing only updates state. The first call
		/// (wbLoad false) draws the message list and the main table with wbgen true, and in wrapped
		/// mode it also writes the headers and opens the form itself. Once wb_table1_2_482e has set
		/// wbLoad, any later call only passes wbgen false through.
		/// </summary>
		protected void WB480( )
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
				wb_table1_2_482( true) ;
			}
			else
			{
				wb_table1_2_482( false) ;
			}
		}

		/// <summary>
		/// After the main table: the footer (back and top) and the hidden section with the flag
		/// that tells S112 the page was already drawn.
		/// </summary>
		protected void wb_table1_2_482e( bool wbgen )
		{
			// The footer and the hidden section are written only when wbgen is true, but wbLoad is
			// set either way.
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// Volver raises the ECANCEL event, posted with grid 43 set as its grid.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				// The Arriba label sits inside an anchor to #MAINFORM, so clicking it scrolls back
				// to the top of the form without posting.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// divOcultos_Visible decides whether this section shows. The checkbox posts 'true'
				// or 'false' and fires onchange when it is clicked.
				GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsveiodamesmatela_Internalname, StringUtil.BoolToStr( AV30isVeioDaMesmaTela), "", "", chkavIsveiodamesmatela.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(114, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,114);\"");
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// Set on both branches, so every later WB480 call takes its else path.
			wbLoad = true;
		}

		/// <summary>The filters (code, type, description, environment) and the search and new buttons.</summary>
		protected void wb_table2_12_482( bool wbgen )
		{
			// Row one holds the four captions, row two the inputs, and row three the two buttons
			// spread across all four columns.
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwsvcodigo_Internalname, "Código", "", "", lblTxtwsvcodigo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwsvtipo_Internalname, "Tipo", "", "", lblTxtwsvtipo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwsvdescricao_Internalname, "Descripción", "", "", lblTxtwsvdescricao_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwsvambiente_Internalname, "Ambiente", "", "", lblTxtwsvambiente_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// The client accepts only digits here, up to 10 characters. The ZZZZZZZZZ9 mask
				// always shows the final digit, so a code of 0 appears as 0 and not as an empty
				// box.
				GxWebStd.gx_single_line_edit( context, edtavWsvcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15WsvCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15WsvCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavWsvcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'" + sGXsfl_43_idx + "',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavWsvtipo, cmbavWsvtipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0)), 1, cmbavWsvtipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,24);\"", "", true, 1, "HLP_PELNORA024.htm");
				// After drawing, the combo's current value is set from the variable and its item
				// list is sent to the client as a property, so the client list agrees with the
				// server's.
				cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
				AssignProp("", false, cmbavWsvtipo_Internalname, "Values", (string)(cmbavWsvtipo.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'" + sGXsfl_43_idx + "',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavWsvdescricao_Internalname, AV16WsvDescricao, StringUtil.RTrim( context.localUtil.Format( AV16WsvDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavWsvdescricao_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// The environment combo is handled the same way as the type combo; its value text
				// is one digit wide.
				GxWebStd.gx_combobox_ctrl1( context, cmbavWsvambiente, cmbavWsvambiente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0)), 1, cmbavWsvambiente_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,28);\"", "", true, 1, "HLP_PELNORA024.htm");
				cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
				AssignProp("", false, cmbavWsvambiente_Internalname, "Values", (string)(cmbavWsvambiente.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow mt10 floatLeft";
				StyleString = "";
				// Buscar posts EENTER, which EVT482 handles as Enter. Nuevo posts 'NOVO', which
				// runs E11482, and its visibility comes from bttButton2_Visible.
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Nuevo", bttButton2_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttButton2_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NOVO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_12_482e( true) ;
			}
			else
			{
				wb_table2_12_482e( false) ;
			}
		}

		/// <summary>The page size and the record count beside the pager.</summary>
		protected void wb_table5_61_482( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// Changing the page size posts EVMOSTRANDO2.CLICK, which EVT482 routes to E13482.
				// The value text is three digits wide.
				GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,68);\"", "", true, 1, "HLP_PELNORA024.htm");
				cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
				AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "de") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// The total is a text variable drawn with edtavTotalregistors_Enabled, which
				// before_start_formulas and initialize both set to 0, so the box is read-only.
				GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV23TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV23TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,73);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table5_61_482e( true) ;
			}
			else
			{
				wb_table5_61_482e( false) ;
			}
		}

		/// <summary>
		/// Resets the drawing flags and the context's redirect, user-return and handled markers
		/// before STRUP480 runs, so nothing left over from an earlier pass carries into this
		/// request. The generator meta item is added only outside SPA requests and only when the
		/// context exposes metadata.
		/// </summary>
		protected void START482( )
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
			Form.Meta.addItem("description", "Lista de Web Services", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP480( ) ;
		}

		/// <summary>
		/// Used by getresponse. START482, through STRUP480, runs before EVT482, so the event
		/// dispatch sees the state of this post.
		/// </summary>
		protected void WS482( )
		{
			START482( ) ;
			EVT482( ) ;
		}

		/// <summary>
		/// Runs the posted event: the buttons' events by name; a changed filter turns Enter into a
		/// refresh (STRUP480 has already sent the grid back to its first page).
		/// </summary>
		protected void EVT482( )
		{
			// Events are read only on a POST with no pending redirect, no user return and no
			// earlier error.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// An event name has a one-letter type and, for type E, a trailing dot. For
						// example, "EENTER." gives type E, then "ENTER." loses its dot and becomes
						// "ENTER"; "E'NOVO'." becomes "'NOVO'". Names of type M are skipped
						// entirely.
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
									// Each named event marks the request as handled and runs
									// dynload_actions before its handler. RFR and LSCR run no
									// handler and leave the redraw to WE482.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E11482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E14482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E17482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E18482 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											// Each filter is compared with its GXH_ copy from the
											// previous render, and any difference sets Rfr0gs.
											// Example: the page was drawn with code 0, and the
											// user types 5 and presses Buscar. Since 5 differs
											// from 0, E12482 is skipped and only the refresh in
											// WE482 runs.
											if ( context.localUtil.CToN( cgiGet( "GXH_vWSVCODIGO"), ",", ".") != Convert.ToDecimal( AV15WsvCodigo ) )
											{
												Rfr0gs = true;
											}
											if ( context.localUtil.CToN( cgiGet( "GXH_vWSVTIPO"), ",", ".") != Convert.ToDecimal( AV28WsvTipo ) )
											{
												Rfr0gs = true;
											}
											if ( StringUtil.StrCmp(cgiGet( "GXH_vWSVDESCRICAO"), AV16WsvDescricao) != 0 )
											{
												Rfr0gs = true;
											}
											if ( context.localUtil.CToN( cgiGet( "GXH_vWSVAMBIENTE"), ",", ".") != Convert.ToDecimal( AV17Wsvambiente ) )
											{
												Rfr0gs = true;
											}
											if ( ! Rfr0gs )
											{
												E12482 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
								}
							}
							// Any event whose type is not M counts as handled, even a name that
							// matched none of the branches.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, this forces Rfr0gs and runs Refresh to load the grid. The
		/// form is closed here only in wrapped mode, and only if Refresh did not start a redirect.
		/// </summary>
		protected void WE482( )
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
		/// nDonePA limits this to one run per instance. It loads the site key, sets up the web
		/// controls and, outside ajax requests, puts the focus on the code filter.
		/// </summary>
		protected void PA482( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavWsvcodigo_Internalname;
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

		protected void send_integrity_lvl_hashes482( )
		{
		}

		/// <summary>
		/// For each combo that has items, the variable is passed through getValidValue, stored back
		/// and pushed to the client, so the variable holds whatever getValidValue returns for it.
		/// The value texts differ in width: one digit for type and environment, three for the page
		/// size and four for the current page.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavWsvtipo.ItemCount > 0 )
			{
				// The parsed value is rounded to even before the short cast; the combo value is an
				// integer string, so "2" gives 2.
				AV28WsvTipo = (short)(Math.Round(NumberUtil.Val( cmbavWsvtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV28WsvTipo", StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			}
			if ( cmbavWsvambiente.ItemCount > 0 )
			{
				AV17Wsvambiente = (short)(Math.Round(NumberUtil.Val( cmbavWsvambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17Wsvambiente", StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV22Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV22Mostrando2", StringUtil.LTrimStr( (decimal)(AV22Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV24PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
			}
		}

		/// <summary>
		/// send_integrity_hashes runs first, then the grid load; the footer key is reloaded only in
		/// full-ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF482( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Loads the grid: the Refresh event (page size, saved filters, pager), then one page of the
		/// services that pass the filters, each through the Load event (E20482), which sends the row.
		/// </summary>
		protected void RF482( )
		{
			// In an ajax call the container's rows are cleared, so the reload does not add to the
			// earlier rows.
			if ( isAjaxCallMode( ) )
			{
				GrddadosContainer.ClearRows();
			}
			wbStart = 43;
			// E21482 runs first so that the page size and filters it sets feed the paging window
			// and the cursor below.
			E21482 ();
			nGXsfl_43_idx = 1;
			// Row index 1 becomes "0001", and SubsflControlProps_432 appends that suffix to every
			// row control name.
			sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
			SubsflControlProps_432( ) ;
			bGXsfl_43_Refreshing = true;
			GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			GrddadosContainer.AddObjectProperty("CmpContext", "");
			GrddadosContainer.AddObjectProperty("InMasterPage", "false");
			GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
			// PageSize is -1 when subGrddados_Rows is 0.
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_432( ) ;
				// This is the 1-based window of rows to fetch. With Rows 10 and offset 20 it runs
				// From 21 To 31, which is eleven row numbers; with Rows 0 it runs from 1 to 10000.
				GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
				// dynParam gives cursor 0 the filter values and the row columns, together with
				// their types, before it runs.
				pr_default.dynParam(0, new Object[]{ new object[]{
				                                     AV15WsvCodigo ,
				                                     AV28WsvTipo ,
				                                     AV16WsvDescricao ,
				                                     AV17Wsvambiente ,
				                                     A214WsvCodigo ,
				                                     A872WsvTipo ,
				                                     A268WsvDescricao ,
				                                     A215WsvAmbiente } ,
				                                     new int[]{
				                                     TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.VARCHAR, TypeConstants.SHORT, TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.VARCHAR, TypeConstants.SHORT
				                                     }
				});
				// The description filter is right-trimmed and gets a trailing %: "Pago  " becomes
				// "Pago%", and an empty filter becomes "%".
				lV16WsvDescricao = StringUtil.Concat( StringUtil.RTrim( AV16WsvDescricao), "%", "");
				/* Using cursor H00482 */
				pr_default.execute(0, new Object[] {AV15WsvCodigo, AV28WsvTipo, lV16WsvDescricao, AV17Wsvambiente, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				nGXsfl_43_idx = 1;
				sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
				SubsflControlProps_432( ) ;
				// Rows are read until the cursor reports status 101, which means no more data, or
				// until a paged grid holds a full page. With Rows 0 the loop reads to the end.
				while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
				{
					// Each fetched row arrives in the one-element H00482 buffers, with n flags for
					// the nullable columns. E20482 then works on these A fields.
					A2025WsvWebProtocol = H00482_A2025WsvWebProtocol[0];
					n2025WsvWebProtocol = H00482_n2025WsvWebProtocol[0];
					A2595WsvTimeOut = H00482_A2595WsvTimeOut[0];
					n2595WsvTimeOut = H00482_n2595WsvTimeOut[0];
					A215WsvAmbiente = H00482_A215WsvAmbiente[0];
					A1000WsvDireccion = H00482_A1000WsvDireccion[0];
					n1000WsvDireccion = H00482_n1000WsvDireccion[0];
					A268WsvDescricao = H00482_A268WsvDescricao[0];
					A872WsvTipo = H00482_A872WsvTipo[0];
					n872WsvTipo = H00482_n872WsvTipo[0];
					A214WsvCodigo = H00482_A214WsvCodigo[0];
					E20482 ();
					pr_default.readNext(0);
				}
				// EOF is 1 only when the cursor ran out of data, not when the loop stopped because
				// the page was full. subgrddados_nextpage does not advance while it is 1.
				GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				wbEnd = 43;
				// The grid is drawn only after all rows are loaded, and wbEnd marks grid 43 as
				// finished.
				WB480( ) ;
			}
			bGXsfl_43_Refreshing = true;
		}

		/// <summary>
		/// Counts the matches with cursor 1 and rounds the page count up. For example, 25 records
		/// at 10 per page give 2.5, which truncates to 2, plus 1 gives 3; 30 records give exactly
		/// 3; 0 records give 0.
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
		/// Runs cursor 1 with the same filter values and the same % pattern as the grid load, so
		/// every call costs one query. The single count the cursor writes into
		/// H00483_AGRDDADOS_nRecordCount is also left in GRDDADOS_nRecordCount.
		/// </summary>
		protected int subGrddados_fnc_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new object[]{
			                                     AV15WsvCodigo ,
			                                     AV28WsvTipo ,
			                                     AV16WsvDescricao ,
			                                     AV17Wsvambiente ,
			                                     A214WsvCodigo ,
			                                     A872WsvTipo ,
			                                     A268WsvDescricao ,
			                                     A215WsvAmbiente } ,
			                                     new int[]{
			                                     TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.VARCHAR, TypeConstants.SHORT, TypeConstants.LONG, TypeConstants.SHORT, TypeConstants.VARCHAR, TypeConstants.SHORT
			                                     }
			});
			lV16WsvDescricao = StringUtil.Concat( StringUtil.RTrim( AV16WsvDescricao), "%", "");
			/* Using cursor H00483 */
			pr_default.execute(1, new Object[] {AV15WsvCodigo, AV28WsvTipo, lV16WsvDescricao, AV17Wsvambiente});
			GRDDADOS_nRecordCount = H00483_AGRDDADOS_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRDDADOS_nRecordCount) ;
		}

		/// <summary>
		/// A Rows value above 0 is the page size; anything else yields -1. RF482 tests
		/// subGrddados_Rows for 0 itself rather than relying on this value.
		/// </summary>
		protected int subGrddados_fnc_Recordsperpage( )
		{
			if ( subGrddados_Rows > 0 )
			{
				return subGrddados_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// Page number from the 0-based offset: offset 20 at 10 per page gives 20/10 + 1 = 3, and
		/// offset 0 gives page 1.
		/// </summary>
		protected int subGrddados_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
		}

		/// <summary>
		/// Moves the offset back to 0 and always returns 0.
		/// </summary>
		protected short subgrddados_firstpage( )
		{
			GRDDADOS_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves forward one page only when there is at least a page's worth of matches and the
		/// last load did not hit EOF; otherwise the offset stays and 2 is returned. Example: 25
		/// matches, 10 per page, offset 10 and EOF 0 give offset 20 and a return of 0.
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
			return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back when the offset is at least one page, so 20 becomes 10 and 0 is returned. At
		/// any offset below one page nothing moves and 2 is returned.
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
		/// Puts the offset at the start of the last page, using a fresh count. With 10 per page, 25
		/// matches give 25 % 10 = 5 and offset 25 - 5 = 20; 30 matches give remainder 0 and offset
		/// 30 - 10 = 20; 10 or fewer give offset 0. It always returns 0.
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
		/// Converts a 1-based page number to an offset: page 3 at 10 per page gives 10 * 2 = 20,
		/// and page 0 or a negative page gives 0.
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
			return 0 ;
		}

		/// <summary>
		/// Sets the program name and makes the three per-row action columns and both totals
		/// read-only. Only the totals are pushed to the client here; the combos are checked
		/// afterwards.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV42Pgmname = "PELNORA024";
			edtavEditar_Enabled = 0;
			edtavAbrirwsdl_Enabled = 0;
			edtavTestaconexao_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The parameter array is not read; the call only prepares the objects and the initial
		/// values.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page embedded in another response. It swaps in a local message list and
		/// restores the caller's list afterwards. It also marks the parameters as received so
		/// INITWEB skips them, and sets wrapped mode so the page writes its own headers and closes
		/// its own form. The markup goes out through the context, so the return value is always
		/// empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA482( ) ;
			WS482( ) ;
			WE482( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		/// <summary>
		/// The theme stylesheet comes first, then each script in Form.Jscriptsrc. That list is
		/// 1-based, so the loop runs from 1 up to Count inclusive.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417395887", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Added when the form closes: the message texts, gxdec and this page's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("pelnora024.js", "?202672417395887", false, true);
		}

		/// <summary>
		/// Gives each grid control a row-specific name by appending sGXsfl_43_idx; with index
		/// "0003" the code cell becomes WSVCODIGO_0003. It has to run after every change of the
		/// index and before the row's controls are named or drawn.
		/// </summary>
		protected void SubsflControlProps_432( )
		{
			edtavEditar_Internalname = "vEDITAR_"+sGXsfl_43_idx;
			edtavAbrirwsdl_Internalname = "vABRIRWSDL_"+sGXsfl_43_idx;
			edtavTestaconexao_Internalname = "vTESTACONEXAO_"+sGXsfl_43_idx;
			edtWsvCodigo_Internalname = "WSVCODIGO_"+sGXsfl_43_idx;
			cmbWsvTipo_Internalname = "WSVTIPO_"+sGXsfl_43_idx;
			edtWsvDescricao_Internalname = "WSVDESCRICAO_"+sGXsfl_43_idx;
			edtWsvDireccion_Internalname = "WSVDIRECCION_"+sGXsfl_43_idx;
			edtWsvTimeOut_Internalname = "WSVTIMEOUT_"+sGXsfl_43_idx;
			cmbWsvAmbiente_Internalname = "WSVAMBIENTE_"+sGXsfl_43_idx;
		}

		/// <summary>
		/// Sets every string to empty and creates the structured variables, the session, the grid
		/// container and the message lists. The H00482 and H00483 arrays are one-element buffers
		/// that the data store provider fills on each fetch, and their order in the Object array
		/// must follow the columns of cursors 0 and 1 in pelnora024__default.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV42Pgmname = "";
			AV16WsvDescricao = "";
			lV16WsvDescricao = "";
			AV23TotalRegistors = "";
			AV11Editar = "";
			AV33AbrirWSDL = "";
			AV34TestaConexao = "";
			AV35AuxWsvDireccion = "";
			AV41AuxLink = "";
			A268WsvDescricao = "";
			A1000WsvDireccion = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			ROClassString = "";
			GXt_char2 = "";
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV20SdtBread = new SdtSDTBread(context);
			AV32SDTFiltrosTelaWebServices = new SdtSDTFiltrosTelaWebServices(context);
			AV19WebSession = context.GetSession();
			GrddadosContainer = new GXWebGrid( context);
			GrddadosRow = new GXWebRow();
			forbiddenHiddens = new GXProperties();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			H00482_A2025WsvWebProtocol = new short[1] ;
			H00482_n2025WsvWebProtocol = new bool[] {false} ;
			H00482_A2595WsvTimeOut = new long[1] ;
			H00482_n2595WsvTimeOut = new bool[] {false} ;
			H00482_A215WsvAmbiente = new short[1] ;
			H00482_A1000WsvDireccion = new string[] {""} ;
			H00482_n1000WsvDireccion = new bool[] {false} ;
			H00482_A268WsvDescricao = new string[] {""} ;
			H00482_A872WsvTipo = new short[1] ;
			H00482_n872WsvTipo = new bool[] {false} ;
			H00482_A214WsvCodigo = new long[1] ;
			H00483_AGRDDADOS_nRecordCount = new long[1] ;
			// Cursor 0 (H00482) reads the grid rows and cursor 1 (H00483) returns the count.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora024__default(),
				new Object[][] {
				    new Object[] {
				   H00482_A2025WsvWebProtocol, H00482_n2025WsvWebProtocol, H00482_A2595WsvTimeOut, H00482_n2595WsvTimeOut, H00482_A215WsvAmbiente, H00482_A1000WsvDireccion, H00482_n1000WsvDireccion, H00482_A268WsvDescricao, H00482_A872WsvTipo, H00482_n872WsvTipo,
				   H00482_A214WsvCodigo
				   }
				   , new Object[] {
				   H00483_AGRDDADOS_nRecordCount
				   }
				}
			);
			AV42Pgmname = "PELNORA024";
			/* GeneXus formulas. */
			AV42Pgmname = "PELNORA024";
			// Applies the same read-only settings as before_start_formulas, without sending them
			// to the client.
			edtavEditar_Enabled = 0;
			edtavAbrirwsdl_Enabled = 0;
			edtavTestaconexao_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}

		/// <summary>
		/// getresponse sets this to 1 so that INITWEB does not read the request parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 after a failed ajax validation in INITWEB; any non-zero value stops START482
		/// and the content render.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Guards PA482 so it runs once per instance.
		/// </summary>
		private short nDonePA ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 when the last grid load read past the final row; subgrddados_nextpage reads it.
		/// </summary>
		private short GRDDADOS_nEOF ;
		/// <summary>
		/// 1 in wrapped mode (getresponse), where the page writes its own headers and closes its
		/// own form and the master styles are skipped. At 0 the body starts transparent.
		/// </summary>
		private short nGXWrapped ;
		private short subGrddados_Backcolorstyle ;
		private short subGrddados_Backstyle ;
		private short subGrddados_Titlebackstyle ;
		private short subGrddados_Allowselection ;
		private short subGrddados_Allowhovering ;
		private short subGrddados_Allowcollapsing ;
		private short subGrddados_Collapsed ;
		private short AV9ObjUsrConsultar ;
		private short AV8ObjUsrIncluir ;
		private short AV7ObjUsrAlterar ;
		private short AV6ObjUsrExcluir ;
		private short AV28WsvTipo ;
		private short AV17Wsvambiente ;
		private short AV22Mostrando2 ;
		private short AV24PagAtual ;
		private short AV25TotalPaginas ;
		private short AV27i ;
		private short AV31QtdRegistrosPorPagina ;
		private short AV37AuxWsvTipo ;
		private short AV40AuxWsvWebProtocol ;
		private short A872WsvTipo ;
		private short A215WsvAmbiente ;
		private short A2025WsvWebProtocol ;
		private int nRC_GXsfl_43 ;
		private int nGXsfl_43_idx=1 ;
		/// <summary>
		/// Page size; 0 means no paging, so the load reads to the end with a window of 1 to 10000.
		/// </summary>
		private int subGrddados_Rows ;
		/// <summary>
		/// The 1-based first and last row numbers passed to cursor 0, set in RF482.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int idxLst ;
		private int subGrddados_Selectedindex ;
		private int subGrddados_Selectioncolor ;
		private int subGrddados_Hoveringcolor ;
		private int subGrddados_Backcolor ;
		private int subGrddados_Allbackcolor ;
		private int subGrddados_Titlebackcolor ;
		private int subGrddados_Width ;
		private int subGrddados_Islastpage ;
		private int bttButton2_Visible ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int edtavTotalregistors_Backcolor ;
		private int edtavTotalpaginas_Enabled ;
		private int edtavTotalpaginas_Backcolor ;
		private int edtavEditar_Enabled ;
		private int edtavAbrirwsdl_Enabled ;
		private int edtavTestaconexao_Enabled ;
		private int divOcultos_Visible ;
		/// <summary>
		/// The 0-based offset of the first row on the shown page; the paging helpers move it and it
		/// is carried in a hidden field.
		/// </summary>
		private long GRDDADOS_nFirstRecordOnPage ;
		private long GRDDADOS_nCurrentRecord ;
		/// <summary>
		/// The last count returned by cursor 1.
		/// </summary>
		private long GRDDADOS_nRecordCount ;
		private long AV15WsvCodigo ;
		private long AV38AuxWsvCodigo ;
		private long A214WsvCodigo ;
		private long A2595WsvTimeOut ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV42Pgmname ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GX_FocusControl ;
		private string GXCCtl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sStyleString ;
		private string ROClassString ;
		private string GXt_char2 ;
		/// <summary>
		/// The four-digit, zero-padded row index used as the suffix of row control names.
		/// </summary>
		private string sGXsfl_43_idx="0001" ;
		private string subGrddados_Internalname ;
		private string subGrddados_Class ;
		private string subGrddados_Linesclass ;
		private string subGrddados_Header ;
		private string AV16WsvDescricao ;
		/// <summary>
		/// The description filter with % appended, as sent to both cursors.
		/// </summary>
		private string lV16WsvDescricao ;
		private string AV23TotalRegistors ;
		private string AV11Editar ;
		private string AV33AbrirWSDL ;
		private string AV34TestaConexao ;
		private string AV35AuxWsvDireccion ;
		private string AV41AuxLink ;
		private string A268WsvDescricao ;
		private string A1000WsvDireccion ;
		private string lblTxbmensageminformativa_Caption ;
		private string lblTxbmensageminformativa_Internalname ;
		private string lblTxbmensageminformativa_Jsonclick ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string lblTxtwsvcodigo_Internalname ;
		private string lblTxtwsvcodigo_Jsonclick ;
		private string lblTxtwsvtipo_Internalname ;
		private string lblTxtwsvtipo_Jsonclick ;
		private string lblTxtwsvdescricao_Internalname ;
		private string lblTxtwsvdescricao_Jsonclick ;
		private string lblTxtwsvambiente_Internalname ;
		private string lblTxtwsvambiente_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock666_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string edtavWsvcodigo_Internalname ;
		private string edtavWsvcodigo_Jsonclick ;
		private string cmbavWsvtipo_Internalname ;
		private string cmbavWsvtipo_Jsonclick ;
		private string edtavWsvdescricao_Internalname ;
		private string edtavWsvdescricao_Jsonclick ;
		private string cmbavWsvambiente_Internalname ;
		private string cmbavWsvambiente_Jsonclick ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavMostrando2_Jsonclick ;
		private string cmbavPagatual_Internalname ;
		private string cmbavPagatual_Jsonclick ;
		private string edtavTotalregistors_Internalname ;
		private string edtavTotalregistors_Jsonclick ;
		private string edtavTotalpaginas_Internalname ;
		private string edtavTotalpaginas_Jsonclick ;
		private string chkavIsveiodamesmatela_Internalname ;
		private string edtavEditar_Internalname ;
		private string edtavEditar_Jsonclick ;
		private string edtavAbrirwsdl_Internalname ;
		private string edtavAbrirwsdl_Jsonclick ;
		private string edtavTestaconexao_Internalname ;
		private string edtavTestaconexao_Jsonclick ;
		private string edtWsvCodigo_Internalname ;
		private string edtWsvCodigo_Jsonclick ;
		private string cmbWsvTipo_Internalname ;
		private string cmbWsvTipo_Jsonclick ;
		private string edtWsvDescricao_Internalname ;
		private string edtWsvDescricao_Jsonclick ;
		private string edtWsvDireccion_Internalname ;
		private string edtWsvDireccion_Jsonclick ;
		private string edtWsvTimeOut_Internalname ;
		private string edtWsvTimeOut_Jsonclick ;
		private string cmbWsvAmbiente_Internalname ;
		private string cmbWsvAmbiente_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_primeiro_Jsonclick ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_anterior_Jsonclick ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_proximo_Jsonclick ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string bttBtn_ultimo_Jsonclick ;
		private string bttBtn_ultimo_Class ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string tblTable1_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTable8_Internalname ;
		private string tblTbl_pag_aux_Internalname ;
		private string divSection1_Internalname ;
		private string divSection3_Internalname ;
		private string divSection4_Internalname ;
		private string divOcultos_Internalname ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False until the closing step of the main table has run; WB480 uses it so the page is
		/// drawn only once.
		/// </summary>
		private bool wbLoad ;
		private bool wbErr ;
		/// <summary>
		/// Set when a filter differs from its posted copy, in which case the Enter handler is
		/// skipped. WE482 sets it before refreshing.
		/// </summary>
		private bool Rfr0gs ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool gxdyncontrolsrefreshing ;
		private bool bGXsfl_43_Refreshing=false ;
		private bool AV29isSalvarFiltro ;
		private bool AV30isVeioDaMesmaTela ;
		private bool AV36isNuvem ;
		private bool GXt_boolean1 ;
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		private bool n2025WsvWebProtocol ;
		private bool n2595WsvTimeOut ;
		private GXWebGrid GrddadosContainer ;
		private GXWebRow GrddadosRow ;
		private GXWebColumn GrddadosColumn ;
		private GXWebForm Form ;
		private GXCombobox cmbavWsvtipo ;
		private GXCombobox cmbavWsvambiente ;
		private GXCombobox cmbWsvTipo ;
		private GXCombobox cmbWsvAmbiente ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private GXCheckbox chkavIsveiodamesmatela ;
		private GXProperties forbiddenHiddens ;
		private IGxSession AV19WebSession ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private SdtSDTBread AV20SdtBread ;
		private SdtSDTFiltrosTelaWebServices AV32SDTFiltrosTelaWebServices ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Runs cursors 0 and 1 and fills the H00482 and H00483 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] H00482_A2025WsvWebProtocol ;
		private bool[] H00482_n2025WsvWebProtocol ;
		private long[] H00482_A2595WsvTimeOut ;
		private bool[] H00482_n2595WsvTimeOut ;
		private short[] H00482_A215WsvAmbiente ;
		private string[] H00482_A1000WsvDireccion ;
		private bool[] H00482_n1000WsvDireccion ;
		private string[] H00482_A268WsvDescricao ;
		private short[] H00482_A872WsvTipo ;
		private bool[] H00482_n872WsvTipo ;
		private long[] H00482_A214WsvCodigo ;
		private long[] H00483_AGRDDADOS_nRecordCount ;
		private IGxDataStore dsDefault ;
	}
}
