/*
 * Shows a monthly receipt-count report in a web form, with filters for year, month, branch, RUT,
 * partner and commercial model, and results nested month, then company, then branch, then receipt
 * type. A request flows from webExecute: the controls are built, INITWEB reads the first parameter
 * to pick the Ajax mode, and a non-Ajax request is handed to the master page object. The framework
 * overrides then run the cycle: ExecuteStartEvent does PAB32 once and STARTB32, DispatchEvents
 * runs EVTB32, and RenderHtmlContent draws through WEB32 and Refresh. Drawing is a chain of paired
 * wb_table routines that open and close nested tables. The grid loads walk the nested totals and
 * leave the current company and branch in fields for the inner grid that follows.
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
	/// The pieces of the volume report velsavel that stand in no part, written after its pieces and its
	/// sibling page hweb005: the main piece, page cycle, drawing, the first half of the company and branch
	/// rows (sendrow_851130 and sendrow_1231330 draw the rest), the grid loads (after hweb005's, over the
	/// totals pcfe126 returns) and the declarations.
	/// </summary>
	public partial class velsavel : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor for a page served on its own request. It creates a fresh context, loads the
		/// data stores, marks the page as main and sets the "Blank" theme, so it owns the whole
		/// request.
		/// </summary>
		public velsavel( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for a page run inside a caller's context. It loads no data stores and sets
		/// no theme, relying on the caller for both, and it marks the page as not main.
		/// </summary>
		public velsavel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Program-style entry point. It goes through ExecutePrivate, which clears isStatic and
		/// then runs the whole web cycle, the same as a direct request.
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

		/// <summary>
		/// Builds every combo box and the checkbox before initialize and INITWEB run. The drawing
		/// routines and fix_multi_value_controls read these objects, so webExecute must call this
		/// first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavYear = new GXCombobox();
			cmbavMonth = new GXCombobox();
			cmbavContabilizarepdiario = new GXCombobox();
			cmbavRelatorioempcodigo = new GXCombobox();
			cmbavTipobuscasocio = new GXCombobox();
			dynavSocclavesocio = new GXCombobox();
			cmbavFilempmodcomercial = new GXCombobox();
			chkavIsnuvem = new GXCheckbox();
			cmbavCfetipo = new GXCombobox();
		}

		/// <summary>The page takes no parameters: only the Ajax modes are told apart.</summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// The parameters are parsed only while nGotPars is zero, so a second INITWEB call in
			// the same request leaves gxfirstwebparm as it is.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The undecrypted value is kept aside, because a plain request needs it back after
				// DecryptAjaxCall has changed it.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request serves a dynamic control's data and returns at once, so
				// nothing else of the page is drawn. A failed validation sets GxWebError to 1,
				// which later stops the start event and the content.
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
					// Any other value is treated as an ordinary request. It is validated with
					// false instead of true, and the value is restored as received from the
					// backup.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Without local storage support, the current URL is pushed onto the context,
			// presumably so a later return can come back to this page.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public override void webExecute( )
		{
			// The order matters: the controls must exist before initialize, and INITWEB must know
			// the Ajax mode before the master page is loaded or skipped.
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through the class loader, then given this page
				// as its data area before it executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run an Ajax request with no error, the page either
				// writes the context's JSON response or, when a redirect is pending, sends headers
				// and the redirect and dispatches the Ajax commands.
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
			// Cleanup runs on every path through webExecute, including Ajax mode and error cases.
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PAB32 does its work once per request. STARTB32, which resets the drawing flags and
			// reads posted values, runs only in non-Ajax mode with no web error. The returned 1 or
			// 0 tells the caller whether the call was an Ajax call.
			PAB32( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTB32( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is not empty, so relative links resolve
			// against it.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added unless the page is wrapped, that is, nGXWrapped is 1.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style is built from the form's background and text colors. For example, a
			// black background and white text give "background-color:" and "color:" with the two
			// HTML colors from BuildHTMLColor.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0, the body starts fully transparent through the opacity rules.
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
			// The form posts back to velsavel.aspx. The three hidden fields that follow carry the
			// event name, grid and row that EVTB32 reads on the next POST.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("velsavel.aspx") + "\">");
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit button sits inside a hidden div at the start of the
			// form.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Fetches the site key into GXKey. PAB32 fetches the same key when it first runs.
			GXKey = Crypto.GetSiteKey( );
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>The period grid's row count goes back with the form, as STRUPB30 reads it.</summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// NToC with 8 digits and no decimals, then LTrim, gives the bare count. For example,
			// 12 rows become "12".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_75", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_75), 8, 0, ",", "")));
		}

		public override void RenderHtmlCloseForm( )
		{
			// The grid-count hidden field is written first, then focus, encryption key, security
			// token, component objects, server commands and state. The form is then closed, and
			// the scripts come after it.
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

		public override void RenderHtmlContent( )
		{
			// The Ajax mode is recomputed here, since RenderHtmlContent can be called without
			// ExecuteStartEvent having run in the same path.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The wrapper class falls back to "Form" when the form class is blank. For
				// example, an empty Form.Class gives "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEB32( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Posted events are handled by EVTB32, which acts only on POST requests.
			EVTB32( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Matches the data-HasEnter="false" attribute written on the body, so there is no
			// enter event.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The same link the form's action points to.
			return formatLink("velsavel.aspx")  ;
		}

		public override string GetPgmname( )
		{
			// Program name, matching the HLP_VELSAVEL.htm help name that each control carries.
			return "VELSAVEL" ;
		}

		public override string GetPgmdesc( )
		{
			return "Informe de Volumen" ;
		}

		/// <summary>
		/// Writes the page up to the period grid the first time (wbLoad false); later calls (each row
		/// sent, the end of a grid) only go through the tables' chain, whose closing part runs once the
		/// period grid has ended (wbEnd 75).
		/// </summary>
		protected void WBB30( )
		{
			// During an Ajax request, output is turned off before drawing, so the drawing calls
			// produce no HTML in that response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( );
			}
			if ( ! wbLoad )
			{
				// A wrapped page writes its own headers and form opening here. WEB32 later closes
				// the form for the same case.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				// The message list is placed first, above the page's title table.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_B32( true) ;
			}
			else
			{
				wb_table1_2_B32( false) ;
			}
			// From now on, every call in this request takes the false branch and only walks the
			// chain of closing parts.
			wbLoad = true ;
		}

		/// <summary>The page's message, title and the time the counts were last loaded, then the filters' table.</summary>
		protected void wb_table1_2_B32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// LTrimStr of 100 with 10 digits gives "100", so the style becomes " width:
				// 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTabconteudogeral_Internalname, tblTabconteudogeral_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_VELSAVEL.htm");
				// The page title is wrapped in a div with class "chamada_pag", between the general
				// message label and the update-time label.
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttitle_Internalname, lblTxttitle_Caption, "", "", lblTxttitle_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_VELSAVEL.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagemupdate_Internalname, lblTxtmensagemupdate_Caption, "", "", lblTxtmensagemupdate_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// Opens the content box div that wb_table2_12_B32e later closes, then draws the
				// filters' table inside it.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
				wb_table2_12_B32( true) ;
			}
			else
			{
				// On later calls, nothing is written here; the chain only passes on to reach the
				// closing parts.
				wb_table2_12_B32( false) ;
			}
		}

		/// <summary>After the content table: the back button, the link to the top and the download frame's label.</summary>
		protected void wb_table1_2_B32e( bool wbgen )
		{
			if ( wbgen )
			{
				// The footer div holds the back button and the link to the top.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button fires the ECANCEL event on the client.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_VELSAVEL.htm");
				// The anchor points at #MAINFORM, the form's own id, so "Arriba" scrolls back to
				// the form's start.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_VELSAVEL.htm");
			}
		}

		/// <summary>The filters' table: year and month, then the daily report option (table 3).</summary>
		protected void wb_table2_12_B32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Same full-width style as the outer table, with the "tab_cadastro" class on the
				// filters' table.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtano_Internalname, "Año", "", "", lblTxtano_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The onfocus handler carries the period grid's current row index, sGXsfl_75_idx,
				// as its row argument, as do the other filter controls.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The year is written with Str of 4 digits and trimmed. CurrentValue is set to the
				// same text, and the combo's item list is then pushed to the client through
				// AssignProp.
				GxWebStd.gx_combobox_ctrl1( context, cmbavYear, cmbavYear_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV40Year), 4, 0)), 1, cmbavYear_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "", true, "HLP_VELSAVEL.htm");
				cmbavYear.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40Year), 4, 0));
				AssignProp("", false, cmbavYear_Internalname, "Values", (String)(cmbavYear.ToJavascriptSource()), true);
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The month uses 2 digits before the trim. For example, 7 becomes " 7" and then
				// "7", which is the text the combo's items are matched against.
				GxWebStd.gx_combobox_ctrl1( context, cmbavMonth, cmbavMonth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19Month), 2, 0)), 1, cmbavMonth_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,18);\"", "", true, "HLP_VELSAVEL.htm");
				cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Month), 2, 0));
				AssignProp("", false, cmbavMonth_Internalname, "Values", (String)(cmbavMonth.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The daily report label's visibility comes from lblTxtcontrepdiario_Visible, so
				// it can be hidden without changing the markup.
				GxWebStd.gx_label_ctrl( context, lblTxtcontrepdiario_Internalname, "ContabilizaRepDiario", "", "", lblTxtcontrepdiario_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtcontrepdiario_Visible, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The cell is left open: table 3 draws the daily report option inside it, and
				// wb_table3_23_B32e closes it.
				wb_table3_23_B32( true) ;
			}
			else
			{
				// On later calls, only the chain is followed down to table 3's closing part.
				wb_table3_23_B32( false) ;
			}
		}

		protected void wb_table2_12_B32e( bool wbgen )
		{
			if ( wbgen )
			{
				// Ends the content box div opened in wb_table1_2_B32, closes the surrounding cell,
				// row and table, and then hands over to the footer.
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_B32e( true) ;
			}
			else
			{
				wb_table1_2_B32e( false) ;
			}
		}

		/// <summary>
		/// After the daily report option: the branch, RUT, partner and commercial model filters, the
		/// buttons, then the results (table 4) in the filters' table's last row.
		/// </summary>
		protected void wb_table3_23_B32e( bool wbgen )
		{
			if ( wbgen )
			{
				// Closes the cell and row that held the daily report option before the branch
				// filter row starts.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The branch label's caption is a variable. sendrow_12313 reuses the same caption
				// for each branch row's label.
				GxWebStd.gx_label_ctrl( context, lblTxtempresa_Internalname, lblTxtempresa_Caption, "", "", lblTxtempresa_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The branch combo shows AV26RelatorioEmpCodigo as a trimmed number of up to 10
				// digits, and its item list is sent to the client in the same way as the year's.
				GxWebStd.gx_combobox_ctrl1( context, cmbavRelatorioempcodigo, cmbavRelatorioempcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0)), 1, cmbavRelatorioempcodigo_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,31);\"", "", true, "HLP_VELSAVEL.htm");
				cmbavRelatorioempcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
				AssignProp("", false, cmbavRelatorioempcodigo_Internalname, "Values", (String)(cmbavRelatorioempcodigo.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The RUT label's caption is also used as the label of each company row in
				// sendrow_8511, so changing it changes both places.
				GxWebStd.gx_label_ctrl( context, lblTbtrut_Internalname, lblTbtrut_Caption, "", "", lblTbtrut_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTbtrut_Visible, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_75_idx+"',0)\"" + " onblur=\"gx.evt.onblur(this,35);\"";
				// The RUT edit is 12 characters wide and long, and its visibility follows
				// edtavTelaempruc_Visible.
				GxWebStd.gx_single_line_edit( context, edtavTelaempruc_Internalname, StringUtil.RTrim( AV41TelaEmpRuc), StringUtil.RTrim( context.localUtil.Format( AV41TelaEmpRuc, "")), TempTags+" onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTelaempruc_Jsonclick, 0, "Attribute", "", "", "", "", edtavTelaempruc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTbchaveparceiro_Internalname, "Clave de Socio", "", "", lblTbchaveparceiro_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTbchaveparceiro_Visible, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The search-type combo holds a one-digit value. Its visibility comes from the
				// combo object itself rather than from a separate field.
				GxWebStd.gx_combobox_ctrl1( context, cmbavTipobuscasocio, cmbavTipobuscasocio_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0)), 1, cmbavTipobuscasocio_Jsonclick, 0, "'',false,''", "int", "", cmbavTipobuscasocio.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,40);\"", "", true, "HLP_VELSAVEL.htm");
				cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0));
				AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", (String)(cmbavTipobuscasocio.ToJavascriptSource()), true);
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'"+sGXsfl_75_idx+"',0)\"" + " onblur=\"gx.evt.onblur(this,41);\"";
				// The partner key text box and the partner combo share one cell. Each has its own
				// visibility, so which one appears is set by those fields, not by the markup.
				GxWebStd.gx_single_line_edit( context, edtavChaveparceiro_Internalname, AV43ChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV43ChaveParceiro, "")), TempTags+" onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavChaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavChaveparceiro_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VELSAVEL.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The partner combo holds text values (svchar). Its items come from the partner
				// cursor through GXVvSOCCLAVESOCIO_htmlB32.
				GxWebStd.gx_combobox_ctrl1( context, dynavSocclavesocio, dynavSocclavesocio_Internalname, StringUtil.RTrim( AV65SocClaveSocio), 1, dynavSocclavesocio_Jsonclick, 0, "'',false,''", "svchar", "", dynavSocclavesocio.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,42);\"", "", true, "HLP_VELSAVEL.htm");
				dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV65SocClaveSocio);
				AssignProp("", false, dynavSocclavesocio_Internalname, "Values", (String)(dynavSocclavesocio.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblFilmodcomercial_Internalname, "FilEmpModComercial", "", "", lblFilmodcomercial_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblFilmodcomercial_Visible, 1, 0, 0, "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'"+sGXsfl_75_idx+"',0)\"";
				// The commercial model combo holds a number of up to 10 digits.
				GxWebStd.gx_combobox_ctrl1( context, cmbavFilempmodcomercial, cmbavFilempmodcomercial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV59FilEmpModComercial), 10, 0)), 1, cmbavFilempmodcomercial_Jsonclick, 0, "'',false,''", "int", "", cmbavFilempmodcomercial.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,46);\"", "", true, "HLP_VELSAVEL.htm");
				cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV59FilEmpModComercial), 10, 0));
				AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", (String)(cmbavFilempmodcomercial.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
				ClassString = "btn-primario mt10";
				StyleString = "";
				// Buscar ties its click to the period grid (75) and posts "E'DOBUSCAR'.". EVTB32
				// strips the leading E and trailing dot to get "'DOBUSCAR'".
				GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(75), 2, 0)+",null);", "Buscar", bttBtnenter_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'DOBUSCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_VELSAVEL.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
				ClassString = "btn-primario btn-md mt10";
				// The Excel button is tied to the same grid and posts "'GERAEXCEL'" in the same
				// shape.
				GxWebStd.gx_button_ctrl( context, bttBtngeraexcel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(75), 2, 0)+",null);", "Exportar a Excel", bttBtngeraexcel_Jsonclick, 5, "Exportar a Excel", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'GERAEXCEL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_VELSAVEL.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				// The results table sits in a row spanning the filters' four columns.
				wb_table4_68_B32( true) ;
			}
			else
			{
				wb_table4_68_B32( false) ;
			}
		}

		protected void STARTB32( )
		{
			// Resetting wbLoad makes the next WBB30 call write the page head again. wbStart and
			// wbEnd start at 0 for the grids.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Informe de Volumen", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			// STRUPB30 runs last, after the flags and the context's redirect and return markers
			// are cleared.
			STRUPB30( ) ;
		}

		protected void WSB32( )
		{
			// Start must come before events, so the posted values are read before an event uses
			// them.
			STARTB32( ) ;
			EVTB32( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. 'DoBuscar' sends the period grid's rows itself. The branch grid's
		/// view buttons post their event with the row (three groups of four digits).
		/// </summary>
		protected void EVTB32( )
		{
			// Only POST requests carry events; a GET request dispatches nothing.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// No event runs when a redirect is pending, the user has returned, or an error was
				// flagged.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and the rest is the name. Only
						// type "E" is dispatched further.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// A name not ending in "." carries a 12-character row suffix. For
							// example, "VVISUALIZAR.CLICK.000100020003" yields EvtRowId
							// "000100020003" and sEvt "VVISUALIZAR.CLICK.", which then loses its
							// dot.
							if ( StringUtil.StrCmp(sEvtType, ".") != 0 )
							{
								EvtRowId = StringUtil.Right( sEvt, 12);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-12));
								sEvtType = StringUtil.Right( sEvt, 1);
							}
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// A refresh ("RFR") and a scroll ("LSCR") only run
								// dynload_actions, which does nothing, so they end with the event
								// marked handled.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOBUSCAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* The period grid's rows it sends start at the first */
									nGXsfl_75_idx = 1;
									// PadL to 4 digits turns index 1 into "0001", the form the
									// period rows' control names use.
									sGXsfl_75_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_75_idx), 4, 0), 4, "0");
									SubsflControlProps_752( ) ;
									/* Execute user event: 'DoBuscar' */
									E11B32 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'GERAEXCEL'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									RoutineMissing( "event of the Exportar a Excel button");
								}
								else if ( StringUtil.StrCmp(sEvt, "VVISUALIZAR.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									RoutineMissing( "event of a branch's Ver más");
								}
								else if ( StringUtil.StrCmp(sEvt, "VVISUALIZAR2.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									RoutineMissing( "event of a branch's Ocultar");
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
						}
						// Any non-empty event name is marked handled, even one that matched none
						// of the names above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WEB32( )
		{
			// Nothing is drawn when a redirect is pending. Rfr0gs is set before Refresh, and the
			// check is repeated because Refresh can itself cause a redirect.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					// A wrapped page closes its own form, matching WBB30's opening of it.
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void PAB32( )
		{
			// nDonePA makes the setup run once per request, even though ExecuteStartEvent and
			// other paths can call PAB32.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// On a full page load, the first focus goes to the year combo. Ajax requests
					// keep the focus where it is.
					GX_FocusControl = cmbavYear_Internalname;
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>The partner combo's items: an empty one, then the partners (H00B32) by name.</summary>
		protected void GXDLVvSOCCLAVESOCIO_dataB32( )
		{
			// Both lists are cleared together and grown in step, so item i of the codes always
			// matches item i of the descriptions.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// The empty pair comes first, so the combo starts with a blank choice.
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("");
			/* Using cursor H00B32 */
			pr_default.execute(0);
			// Cursor 0 is read row by row until its status is 101. Each row's partner key and
			// business name come from element 0 of the output buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(H00B32_A1575SocClaveSocio[0]);
				gxdynajaxctrldescr.Add(H00B32_A1577SocRazaoSocial[0]);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		protected void GXVvSOCCLAVESOCIO_htmlB32( )
		{
			GXDLVvSOCCLAVESOCIO_dataB32( ) ;
			// GxStringCollection items are counted from 1, so the loop runs from 1 to Count
			// inclusive.
			gxdynajaxindex = 1;
			// The old items are removed unless the dynamic controls are being refreshed during an
			// Ajax request.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynavSocclavesocio.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynavSocclavesocio.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			// Once items exist, the selected partner is kept to a valid item and sent back to the
			// client.
			if ( dynavSocclavesocio.ItemCount > 0 )
			{
				AV65SocClaveSocio = dynavSocclavesocio.getValidValue(AV65SocClaveSocio);
				AssignAttri("", false, "AV65SocClaveSocio", AV65SocClaveSocio);
			}
		}

		/// <summary>Each combo's value is kept to one of its items.</summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavYear.ItemCount > 0 )
			{
				// The number is turned into combo text, checked against the items and parsed back.
				// For example, year 0 becomes "0", and the result is whatever valid value the
				// combo returns for "0", parsed with "." as the decimal point.
				AV40Year = (short)(NumberUtil.Val( cmbavYear.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40Year), 4, 0))), "."));
				AssignAttri("", false, "AV40Year", StringUtil.LTrimStr( (decimal)(AV40Year), 4, 0));
			}
			if ( cmbavMonth.ItemCount > 0 )
			{
				AV19Month = (short)(NumberUtil.Val( cmbavMonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19Month), 2, 0))), "."));
				AssignAttri("", false, "AV19Month", StringUtil.LTrimStr( (decimal)(AV19Month), 2, 0));
			}
			if ( cmbavContabilizarepdiario.ItemCount > 0 )
			{
				// The daily report option is already text, so it is checked directly with no
				// number conversion.
				AV67ContabilizaRepDiario = cmbavContabilizarepdiario.getValidValue(AV67ContabilizaRepDiario);
				AssignAttri("", false, "AV67ContabilizaRepDiario", AV67ContabilizaRepDiario);
			}
			if ( cmbavRelatorioempcodigo.ItemCount > 0 )
			{
				AV26RelatorioEmpCodigo = (long)(NumberUtil.Val( cmbavRelatorioempcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0))), "."));
				AssignAttri("", false, "AV26RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
			}
			if ( cmbavTipobuscasocio.ItemCount > 0 )
			{
				AV64TipoBuscaSocio = (short)(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0))), "."));
				// The search type has a single digit, so Str of width 1 needs no trimming before
				// it is sent.
				AssignAttri("", false, "AV64TipoBuscaSocio", StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0));
			}
			if ( dynavSocclavesocio.ItemCount > 0 )
			{
				AV65SocClaveSocio = dynavSocclavesocio.getValidValue(AV65SocClaveSocio);
				AssignAttri("", false, "AV65SocClaveSocio", AV65SocClaveSocio);
			}
			if ( cmbavFilempmodcomercial.ItemCount > 0 )
			{
				AV59FilEmpModComercial = (long)(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59FilEmpModComercial), 10, 0))), "."));
				AssignAttri("", false, "AV59FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV59FilEmpModComercial), 10, 0));
			}
		}

		public void Refresh( )
		{
			// The hashes are sent before RFB32. The footer hashes follow only in full-Ajax mode.
			send_integrity_hashes( ) ;
			RFB32( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// A routine or event of the page that stands in no version: the page says so in its message list
		/// and goes on as if it had done nothing.
		/// </summary>
		protected void RoutineMissing( string name )
		{
			GX_msglist.addItem("velsavel: the "+name+" stands in no version of the page; it did nothing");
		}

		/// <summary>Run by Refresh; it stands in no version.</summary>
		protected void S112( )
		{
			RoutineMissing( "routine S112 (Refresh)");
		}

		/// <summary>The period grid's load: its rows are the ones 'DoBuscar' sends (as hweb005's E149M2).</summary>
		protected void E15B32( )
		{
			if ( wbStart != -1 )
			{
				// Sets wbStart to mark that rows now belong to the period grid, unless it was set
				// to -1, which is left untouched.
				wbStart = 75;
			}
		}

		/// <summary>
		/// The company grid (85) of the month row being drawn, as hweb005's E159M8: each company of the
		/// month, its business name by its RUC (H00B311), its total the branches' emitted counts and its
		/// received count.
		/// </summary>
		protected void E16B311( )
		{
			// Companies are walked from item 1 to Count of the month currently in
			// AV47SDTTotComprovantes_Mes. A month with no companies sends no rows.
			AV91GXV3 = 1;
			while ( AV91GXV3 <= AV47SDTTotComprovantes_Mes.gxTpr_Empresas.Count )
			{
				AV48SDTTotComprovantes_Empresas = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem)AV47SDTTotComprovantes_Mes.gxTpr_Empresas.Item(AV91GXV3));
				// The RUC and name are taken from the totals first, so a company with no match in
				// the database keeps the name the totals carry.
				AV14EmpRucGrid = AV48SDTTotComprovantes_Empresas.gxTpr_Empruc;
				AV12EmpRazSocial = AV48SDTTotComprovantes_Empresas.gxTpr_Emprazsocial;
				/* Using cursor H00B311 */
				pr_default.execute(9, new Object[] {AV14EmpRucGrid});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A156EmpRuc = H00B311_A156EmpRuc[0];
					A810EmpRazSocial = H00B311_A810EmpRazSocial[0];
					AV12EmpRazSocial = A810EmpRazSocial;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				// The received total and the daily reports' total come straight from the company's
				// totals, not from its branches.
				AV55TotalRecebidos = AV48SDTTotComprovantes_Empresas.gxTpr_Totrecebidosruc;
				AV68TotalRepDiario = AV48SDTTotComprovantes_Empresas.gxTpr_Totrepdiariosruc;
				// The combined total starts from the received count and adds every type count of
				// every branch. For example, 5 received, with branch A types of 3 and 4 and branch
				// B with 2, gives 5+3+4+2 = 14.
				AV60TotalRecEmi = AV55TotalRecebidos;
				AV92GXV4 = 1;
				while ( AV92GXV4 <= AV48SDTTotComprovantes_Empresas.gxTpr_Sucursales.Count )
				{
					AV49SDTTotComprovantes_Sucursales = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV48SDTTotComprovantes_Empresas.gxTpr_Sucursales.Item(AV92GXV4));
					AV93GXV5 = 1;
					while ( AV93GXV5 <= AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Count )
					{
						AV60TotalRecEmi = (long)(AV60TotalRecEmi+((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Item(AV93GXV5)).gxTpr_Cantidad);
						AV93GXV5 = (int)(AV93GXV5+1);
					}
					AV92GXV4 = (int)(AV92GXV4+1);
				}
				// From here on, rows belong to the company grid (85), unless wbStart was set to
				// -1.
				if ( wbStart != -1 )
				{
					wbStart = 85;
				}
				// AV48SDTTotComprovantes_Empresas still points at this company while its row is
				// sent, and the branch grid's load reads it. The company must therefore be set
				// before sendrow_8511 runs.
				sendrow_8511( ) ;
				sendsecurityrow_8511( ) ;
				AV91GXV3 = (int)(AV91GXV3+1);
			}
		}

		/// <summary>The branch grid (123) of the company set by E16B311, as hweb005's E169M9: each branch and its emitted total.</summary>
		protected void E17B313( )
		{
			// AV92GXV4 is also the branch counter in E16B311, but that loop has already finished
			// before its sendrow, so resetting it here does not disturb the company loop.
			AV92GXV4 = 1;
			while ( AV92GXV4 <= AV48SDTTotComprovantes_Empresas.gxTpr_Sucursales.Count )
			{
				AV49SDTTotComprovantes_Sucursales = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV48SDTTotComprovantes_Empresas.gxTpr_Sucursales.Item(AV92GXV4));
				AV10EmpCodDGISucursal = AV49SDTTotComprovantes_Sucursales.gxTpr_Empcoddgisucursal;
				AV51EmpNomSucursal = AV49SDTTotComprovantes_Sucursales.gxTpr_Empnomsucursal;
				// Each branch's total starts again at zero and sums its type counts. For example,
				// types of 3 and 4 give 7.
				AV34Total = 0;
				AV93GXV5 = 1;
				while ( AV93GXV5 <= AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Count )
				{
					AV34Total = (long)(AV34Total+((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Item(AV93GXV5)).gxTpr_Cantidad);
					AV93GXV5 = (int)(AV93GXV5+1);
				}
				// Rows sent in this loop belong to the branch grid (123).
				if ( wbStart != -1 )
				{
					wbStart = 123;
				}
				// AV49SDTTotComprovantes_Sucursales points at this branch while its row is sent,
				// for the type grid to read. E18B314 reuses AV34Total for its own sum, so this
				// branch total holds only until that grid loads.
				sendrow_12313( ) ;
				sendsecurityrow_12313( ) ;
				AV92GXV4 = (int)(AV92GXV4+1);
			}
		}

		/// <summary>
		/// The receipt-type grid (154) of the branch set by E17B313, as hweb005's E179M10: one row per
		/// type, then a bold row of their sum.
		/// </summary>
		protected void E18B314( )
		{
			// The sum restarts for every branch and covers only this branch's types.
			AV34Total = 0;
			AV94GXV6 = 1;
			while ( AV94GXV6 <= AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Count )
			{
				AV50SDTTotComprovantes_Tipo = ((SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV49SDTTotComprovantes_Sucursales.gxTpr_Tipos.Item(AV94GXV6));
				AV6CFETipo = AV50SDTTotComprovantes_Tipo.gxTpr_Cfetipo;
				AV5Cantidad = AV50SDTTotComprovantes_Tipo.gxTpr_Cantidad;
				AV34Total = (long)(AV34Total+AV5Cantidad);
				// Ordinary type rows are drawn in normal weight; only the closing total row is
				// bold.
				cmbavCfetipo.FontBold = 0;
				edtavCantidad_Fontbold = 0;
				if ( wbStart != -1 )
				{
					wbStart = 154;
				}
				sendrow_15414( ) ;
				sendsecurityrow_15414( ) ;
				AV94GXV6 = (int)(AV94GXV6+1);
			}
			// An item "0" with caption "Total" is added to the type combo, so the sum row, with
			// type 0, shows "Total" in its type column.
			cmbavCfetipo.addItem("0", "Total", 0);
			AV6CFETipo = 0;
			// The last row carries the sum. For example, types with 3 and 4 give two plain rows
			// and then a bold row of 7.
			AV5Cantidad = AV34Total;
			cmbavCfetipo.FontBold = 1;
			edtavCantidad_Fontbold = 1;
			if ( wbStart != -1 )
			{
				wbStart = 154;
			}
			sendrow_15414( ) ;
			sendsecurityrow_15414( ) ;
			// After the total row, the combo's current value is left at "0", the total row's
			// value.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6CFETipo), 3, 0));
		}

		/// <summary>
		/// The first half of a company row: its RUT, business name, total and received total; the daily
		/// reports' total and its branch grid follow in sendrow_851130.
		/// </summary>
		protected void sendrow_8511( )
		{
			// The row's control names are set for the current index before WBB30. After the first
			// call, WBB30 only walks the chain of closing parts.
			SubsflControlProps_8511( ) ;
			WBB30( ) ;
			GrdempresasRow = GXWebRow.GetNew(context,GrdempresasContainer);
			// With background style 0, every row gets the class plus "Odd" whenever a class is
			// set; no alternating class is used.
			subGrdempresas_Backstyle = 0;
			if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
			{
				subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
			}
			// A wrapped grid writes its <tr> directly, tagged with the row index in data-gxrow.
			// Otherwise the row object collects the markup.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdempresas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_85_idx+"\">") ;
			}
			GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdempresas_Linesclass, ""});
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// Each company row has its own inner table, whose id is the table's name plus "_" and
			// the row index, so ids stay unique across rows.
			GrdempresasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTable4_Internalname+"_"+sGXsfl_85_idx),(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
			GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// The row's label reuses the RUT filter label's caption.
			GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock1_Internalname, lblTbtrut_Caption, "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0)});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			ROClassString = "Detalhes";
			// The RUC is shown read-only with the "Detalhes" class. Its enabled state comes from
			// edtavEmprucgrid_Enabled.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavEmprucgrid_Internalname, StringUtil.RTrim( AV14EmpRucGrid), "", "", "'',false,''", "", "", "", "", edtavEmprucgrid_Jsonclick, (short)(0), "Detalhes", "", ROClassString, "", "", (short)(1), edtavEmprucgrid_Enabled, (short)(0), "text", "", (short)(12), "chr", (short)(1), "row", (short)(12), (short)(0), (short)(0), (short)(85), (short)(1), (short)(-1), (short)(-1), true, "", "left", true, ""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock7_Internalname, lblTextblock7_Caption, "", "", lblTextblock7_Jsonclick, "'',false,''", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0)});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdempresasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection9_Internalname+"_"+sGXsfl_85_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","left","top","","","div"});
			// The business name is disabled (enabled 0), shown 80 characters wide and holding up
			// to 150. Its tooltip comes from edtavEmprazsocial_Tooltiptext.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavEmprazsocial_Internalname, AV12EmpRazSocial, "", "", "'',false,''", "", "", edtavEmprazsocial_Tooltiptext, "", edtavEmprazsocial_Jsonclick, (short)(0), "Detalhes", "", ROClassString, "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(80), "chr", (short)(1), "row", (short)(150), (short)(0), (short)(0), (short)(85), (short)(1), (short)(-1), (short)(-1), true, "", "left", true, ""});
			GrdempresasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock6_Internalname, lblTextblock6_Caption, "", "", lblTextblock6_Jsonclick, "'',false,''", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0)});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// The combined total uses NToC of 10 digits and the picture "ZZZZZZZZZ9", so 14 shows
			// as "14" with no leading zeros, right-aligned.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavTotalrecemi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60TotalRecEmi), 10, 0, ",", "")), context.localUtil.Format( (decimal)(AV60TotalRecEmi), "ZZZZZZZZZ9"), "", "'',false,''", "", "", "", "", edtavTotalrecemi_Jsonclick, (short)(0), "Detalhes", "", ROClassString, "", "", (short)(1), edtavTotalrecemi_Enabled, (short)(0), "number", "1", (short)(10), "chr", (short)(1), "row", (short)(10), (short)(0), (short)(0), (short)(85), (short)(1), (short)(-1), (short)(0), true, "", "right", false, ""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock8_Internalname, lblTextblock8_Caption, "", "", lblTextblock8_Jsonclick, "'',false,''", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0)});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// The received total is drawn the same way as the combined total, from
			// AV55TotalRecebidos.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavTotalrecebidos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55TotalRecebidos), 10, 0, ",", "")), context.localUtil.Format( (decimal)(AV55TotalRecebidos), "ZZZZZZZZZ9"), "", "'',false,''", "", "", "", "", edtavTotalrecebidos_Jsonclick, (short)(0), "Detalhes", "", ROClassString, "", "", (short)(1), edtavTotalrecebidos_Enabled, (short)(0), "number", "1", (short)(10), "chr", (short)(1), "row", (short)(10), (short)(0), (short)(0), (short)(85), (short)(1), (short)(-1), (short)(0), true, "", "right", false, ""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				GrdempresasContainer.CloseTag("cell");
			}
			// The daily reports' total and the company's branch grid are drawn in sendrow_851130,
			// which completes this row.
			sendrow_851130( ) ;
		}

		/// <summary>
		/// The first half of a branch row: its DGI code, name, emitted total and the view buttons; its
		/// table of counts per type (TBLQTD) follows in sendrow_1231330.
		/// </summary>
		protected void sendrow_12313( )
		{
			// Same pattern as the company row: control names first, then WBB30 to follow the
			// chain.
			SubsflControlProps_12313( ) ;
			WBB30( ) ;
			GrdsucursalesRow = GXWebRow.GetNew(context,GrdsucursalesContainer);
			subGrdsucursales_Backstyle = 0;
			if ( StringUtil.StrCmp(subGrdsucursales_Class, "") != 0 )
			{
				subGrdsucursales_Linesclass = subGrdsucursales_Class+"Odd";
			}
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdsucursales_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_123_idx+"\">") ;
			}
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdsucursales_Linesclass, ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTable5_Internalname+"_"+sGXsfl_123_idx),(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// The branch row's label reuses the branch filter label's caption.
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock2_Internalname,lblTxtempresa_Caption,"","",(string)lblTextblock2_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			ROClassString = "Detalhes";
			// The DGI code is shown with 4 digits and the picture "ZZZ9", so 3 shows as "3". Its
			// visibility and enabled state come from their own fields.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavEmpcoddgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmpCodDGISucursal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10EmpCodDGISucursal), "ZZZ9")),"","'',false,''","","","","",(string)edtavEmpcoddgisucursal_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(int)edtavEmpcoddgisucursal_Visible,(int)edtavEmpcoddgisucursal_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)123,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock3_Internalname,lblTextblock3_Caption,"","",(string)lblTextblock3_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection10_Internalname+"_"+sGXsfl_123_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","left","top","","","div"});
			// The branch name is 80 characters wide and holds up to 150, inside a div suffixed
			// with the row index.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavEmpnomsucursal_Internalname,(string)AV51EmpNomSucursal,"","","'',false,''","","","","",(string)edtavEmpnomsucursal_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(int)edtavEmpnomsucursal_Visible,(int)edtavEmpnomsucursal_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)150,(short)0,(short)0,(short)123,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock4_Internalname,lblTextblock4_Caption,"","",(string)lblTextblock4_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection11_Internalname+"_"+sGXsfl_123_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","left","top","","","div"});
			// The branch total allows up to 18 digits, matching the long AV34Total.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34Total), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34Total), "ZZZZZZZZZZZZZZZZZ9")),"","'',false,''","","","","",(string)edtavTotal_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(int)edtavTotal_Visible,(int)edtavTotal_Enabled,(short)0,"text","1",(short)18,"chr",(short)1,"row",(short)18,(short)0,(short)0,(short)123,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection12_Internalname+"_"+sGXsfl_123_idx),(short)1,(short)0,"px",(short)0,"px","","left","top","","","div"});
			ROClassString = "";
			// Clicking Ver más posts "EVVISUALIZAR.CLICK." followed by the row index. EVTB32
			// splits the last 12 characters off into EvtRowId.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavVisualizar_Internalname,(string)AV36Visualizar,"","","'"+""+"'"+",false,"+"'"+"EVVISUALIZAR.CLICK."+sGXsfl_123_idx+"'","","","","",(string)edtavVisualizar_Jsonclick,(short)5,"Hyperlink","",(string)ROClassString,"","",(int)edtavVisualizar_Visible,(int)edtavVisualizar_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)200,(short)0,(short)1,(short)123,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			// Ocultar posts "EVVISUALIZAR2.CLICK." with the row index in the same way.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavVisualizar2_Internalname,(string)AV37Visualizar2,"","","'"+""+"'"+",false,"+"'"+"EVVISUALIZAR2.CLICK."+sGXsfl_123_idx+"'","","","","",(string)edtavVisualizar2_Jsonclick,(short)5,"Hyperlink","",(string)ROClassString,"","",(int)edtavVisualizar2_Visible,(int)edtavVisualizar2_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)200,(short)0,(short)1,(short)123,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			// When wrapped, the first half's inner row is closed here, and a new row is opened for
			// the counts per type that sendrow_1231330 draws.
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("row");
			}
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			sendrow_1231330( ) ;
		}

		/// <summary>
		/// Year and month read through cursors; their n-flags below mark null values.
		/// </summary>
		private short A1391TCoAno ;
		private short A1392TCoMes ;
		/// <summary>
		/// The branch's DGI code as drawn in the branch row, taken from the totals by E17B313.
		/// </summary>
		private short AV10EmpCodDGISucursal ;
		private short AV15EmptyMonth ;
		private short AV16ErrorCode ;
		/// <summary>
		/// The selected month, drawn by the month combo and kept to one of its items by
		/// fix_multi_value_controls.
		/// </summary>
		private short AV19Month ;
		private short AV20MonthAux ;
		private short AV21ObjUsrAlterar ;
		private short AV22ObjUsrConsultar ;
		private short AV23ObjUsrExcluir ;
		private short AV24ObjUsrIncluir ;
		/// <summary>
		/// The selected year, drawn with 4 digits and checked against the year combo's items.
		/// </summary>
		private short AV40Year ;
		private short AV64TipoBuscaSocio ;
		private short AV6CFETipo ;
		private short AV70AuxMonth ;
		private short AV71AuxDay ;
		private short AV72AuxHour ;
		private short AV73AuxMinute ;
		private short AV74AuxYear ;
		/// <summary>
		/// Set to 1 when an Ajax call fails validation in INITWEB. Any nonzero value stops STARTB32
		/// and the page content.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 1 in Ajax call mode and 0 otherwise, recomputed in ExecuteStartEvent and
		/// RenderHtmlContent.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Becomes 1 after PAB32's first run, so that setup happens once.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// When 1, the page writes its own headers, form opening and form closing. When 0, the body
		/// starts transparent.
		/// </summary>
		private short nGXWrapped ;
		private short nGotPars ;
		private short wbEnd ;
		/// <summary>
		/// Number of the grid whose rows are being sent: 75, 85, 123 or 154. A value of -1 is never
		/// overwritten by the loads.
		/// </summary>
		private short wbStart ;
		private int AV89GXV1 ;
		private int AV90GXV2 ;
		/// <summary>
		/// Loop counters of the grid loads. AV92GXV4 counts branches in both E16B311 and E17B313;
		/// AV93GXV5 counts types while summing; AV94GXV6 counts the type grid's rows.
		/// </summary>
		private int AV91GXV3 ;
		private int AV92GXV4 ;
		private int AV93GXV5 ;
		private int AV94GXV6 ;
		/// <summary>
		/// 1 only for the type grid's total row, 0 for the rows per type.
		/// </summary>
		private int edtavCantidad_Fontbold ;
		private int edtavChaveparceiro_Visible ;
		private int edtavEmpcoddgisucursal_Enabled ;
		private int edtavEmpcoddgisucursal_Visible ;
		private int edtavEmpnomsucursal_Enabled ;
		private int edtavEmpnomsucursal_Visible ;
		private int edtavEmprucgrid_Enabled ;
		private int edtavPeriodo_Enabled ;
		private int edtavTelaempruc_Visible ;
		private int edtavTotal_Enabled ;
		private int edtavTotal_Visible ;
		private int edtavTotalrecebidos_Enabled ;
		private int edtavTotalrecemi_Enabled ;
		private int edtavTotalrepdiario_Enabled ;
		private int edtavTotalrepdiario_Visible ;
		private int edtavVisualizar2_Enabled ;
		private int edtavVisualizar2_Visible ;
		private int edtavVisualizar_Enabled ;
		private int edtavVisualizar_Visible ;
		private int gxdynajaxindex ;
		private int idxLst ;
		private int lblFilmodcomercial_Visible ;
		private int lblTbchaveparceiro_Visible ;
		private int lblTbtrut_Visible ;
		private int lblTxbrepdiario_Visible ;
		private int lblTxtcontrepdiario_Visible ;
		/// <summary>
		/// Current row index of each grid, named by the grid's number.
		/// </summary>
		private int nGXsfl_123_idx ;
		private int nGXsfl_154_idx ;
		private int nGXsfl_75_idx ;
		private int nGXsfl_85_idx ;
		private int nRC_GXsfl_123 ;
		private int nRC_GXsfl_154 ;
		/// <summary>
		/// Row count of the period grid, sent back in a hidden field with the form.
		/// </summary>
		private int nRC_GXsfl_75 ;
		private int nRC_GXsfl_85 ;
		private int subGrdcomprovantes_Allbackcolor ;
		private int subGrdcomprovantes_Allowcollapsing ;
		private int subGrdcomprovantes_Allowhovering ;
		private int subGrdcomprovantes_Allowselection ;
		private int subGrdcomprovantes_Backcolor ;
		private int subGrdcomprovantes_Backcolorstyle ;
		private int subGrdcomprovantes_Backstyle ;
		private int subGrdcomprovantes_Collapsed ;
		private int subGrdcomprovantes_Hoveringcolor ;
		private int subGrdcomprovantes_Islastpage ;
		private int subGrdcomprovantes_Selectedindex ;
		private int subGrdcomprovantes_Selectioncolor ;
		private int subGrdcomprovantes_Titlebackcolor ;
		private int subGrdcomprovantes_Titlebackstyle ;
		private int subGrdcomprovantes_Width ;
		private int subGrdempresas_Allowcollapsing ;
		private int subGrdempresas_Allowhovering ;
		private int subGrdempresas_Allowselection ;
		private int subGrdempresas_Backcolorstyle ;
		private int subGrdempresas_Backstyle ;
		private int subGrdempresas_Borderwidth ;
		private int subGrdempresas_Collapsed ;
		private int subGrdempresas_Hoveringcolor ;
		private int subGrdempresas_Islastpage ;
		private int subGrdempresas_Selectedindex ;
		private int subGrdempresas_Selectioncolor ;
		private int subGrdempresas_Width ;
		private int subGrdperiodo_Allbackcolor ;
		private int subGrdperiodo_Allowcollapsing ;
		private int subGrdperiodo_Allowhovering ;
		private int subGrdperiodo_Allowselection ;
		private int subGrdperiodo_Backcolor ;
		private int subGrdperiodo_Backcolorstyle ;
		private int subGrdperiodo_Backstyle ;
		private int subGrdperiodo_Borderwidth ;
		private int subGrdperiodo_Collapsed ;
		private int subGrdperiodo_Height ;
		private int subGrdperiodo_Hoveringcolor ;
		private int subGrdperiodo_Islastpage ;
		private int subGrdperiodo_Selectedindex ;
		private int subGrdperiodo_Selectioncolor ;
		private int subGrdperiodo_Width ;
		private int subGrdsucursales_Allowcollapsing ;
		private int subGrdsucursales_Allowhovering ;
		private int subGrdsucursales_Allowselection ;
		private int subGrdsucursales_Backcolorstyle ;
		private int subGrdsucursales_Backstyle ;
		private int subGrdsucursales_Borderwidth ;
		private int subGrdsucursales_Collapsed ;
		private int subGrdsucursales_Hoveringcolor ;
		private int subGrdsucursales_Islastpage ;
		private int subGrdsucursales_Selectedindex ;
		private int subGrdsucursales_Selectioncolor ;
		private int subGrdsucursales_Width ;
		private int tblTblconsdados_Visible ;
		private int tblTblcontrepdiario_Visible ;
		private int tblTblqtd_Visible ;
		private long A1568ModComSequencial ;
		private long A1574SocSequencial ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private long AV11EmpCodigo ;
		private long AV26RelatorioEmpCodigo ;
		/// <summary>
		/// A branch's sum, shared by E17B313 for the branch total and E18B314 for the type grid's
		/// total row.
		/// </summary>
		private long AV34Total ;
		/// <summary>
		/// Received count of the current company, straight from the totals.
		/// </summary>
		private long AV55TotalRecebidos ;
		private long AV59FilEmpModComercial ;
		private long AV5Cantidad ;
		/// <summary>
		/// Received count plus every emitted count of the company's branches.
		/// </summary>
		private long AV60TotalRecEmi ;
		/// <summary>
		/// The company's daily reports' total, taken from the totals.
		/// </summary>
		private long AV68TotalRepDiario ;
		private long GRDCOMPROVANTES_nFirstRecordOnPage ;
		private bool AV44isError ;
		private bool AV76isNuvem ;
		/// <summary>
		/// Set by WEB32 just before it calls Refresh.
		/// </summary>
		private bool Rfr0gs ;
		private bool bGXsfl_123_Refreshing ;
		private bool bGXsfl_154_Refreshing ;
		private bool bGXsfl_75_Refreshing ;
		private bool bGXsfl_85_Refreshing ;
		private bool entryPointCalled ;
		private bool gx_refresh_fired ;
		/// <summary>
		/// While true during an Ajax request, the partner combo keeps its old items when it is
		/// refilled.
		/// </summary>
		private bool gxdyncontrolsrefreshing ;
		private bool n1391TCoAno ;
		private bool n1392TCoMes ;
		private bool n1710ParDtaHraTarPerComEmitidos ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		/// <summary>
		/// When set, EVTB32 dispatches no posted event.
		/// </summary>
		private bool wbErr ;
		/// <summary>
		/// False until WBB30 has written the page head once; STARTB32 resets it.
		/// </summary>
		private bool wbLoad ;
		private string A1569ModComNome ;
		private string A156EmpRuc ;
		private string A1572ModComAtivo ;
		private string A1575SocClaveSocio ;
		private string A508EmpChaveParceiro ;
		private string A563EmpNomSucursal ;
		private string A810EmpRazSocial ;
		private string AV12EmpRazSocial ;
		private string AV13EmpRuc ;
		private string AV14EmpRucGrid ;
		private string AV17ErrorDsc ;
		private string AV25Periodo ;
		/// <summary>
		/// Text of the branch row's Ver más and Ocultar links.
		/// </summary>
		private string AV36Visualizar ;
		private string AV37Visualizar2 ;
		private string AV41TelaEmpRuc ;
		private string AV43ChaveParceiro ;
		private string AV51EmpNomSucursal ;
		private string AV65SocClaveSocio ;
		private string AV66AuxChaveParceiro ;
		private string AV67ContabilizaRepDiario ;
		private string AV79Pgmname ;
		private string AV80Pgmdesc ;
		private string ClassString ;
		private string EvtGridId ;
		/// <summary>
		/// Grid and row of a posted event. The row is replaced by the name's 12-character suffix
		/// when one is present.
		/// </summary>
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char1 ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtnenter_Internalname ;
		private string bttBtnenter_Jsonclick ;
		private string bttBtngeraexcel_Internalname ;
		private string bttBtngeraexcel_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string chkavIsnuvem_Internalname ;
		private string cmbavCfetipo_Internalname ;
		private string cmbavCfetipo_Jsonclick ;
		private string cmbavContabilizarepdiario_Internalname ;
		private string cmbavContabilizarepdiario_Jsonclick ;
		private string cmbavFilempmodcomercial_Internalname ;
		private string cmbavFilempmodcomercial_Jsonclick ;
		private string cmbavMonth_Internalname ;
		private string cmbavMonth_Jsonclick ;
		private string cmbavRelatorioempcodigo_Internalname ;
		private string cmbavRelatorioempcodigo_Jsonclick ;
		private string cmbavTipobuscasocio_Internalname ;
		private string cmbavTipobuscasocio_Jsonclick ;
		private string cmbavYear_Internalname ;
		private string cmbavYear_Jsonclick ;
		private string divDivchamadapag_Internalname ;
		private string divSection10_Internalname ;
		private string divSection11_Internalname ;
		private string divSection12_Internalname ;
		private string divSection3_Internalname ;
		private string divSection4_Internalname ;
		private string divSection9_Internalname ;
		private string dynavSocclavesocio_Internalname ;
		private string dynavSocclavesocio_Jsonclick ;
		private string edtavCantidad_Internalname ;
		private string edtavCantidad_Jsonclick ;
		private string edtavChaveparceiro_Internalname ;
		private string edtavChaveparceiro_Jsonclick ;
		private string edtavEmpcoddgisucursal_Internalname ;
		private string edtavEmpcoddgisucursal_Jsonclick ;
		private string edtavEmpnomsucursal_Internalname ;
		private string edtavEmpnomsucursal_Jsonclick ;
		private string edtavEmprazsocial_Internalname ;
		private string edtavEmprazsocial_Jsonclick ;
		private string edtavEmprazsocial_Tooltiptext ;
		private string edtavEmprucgrid_Internalname ;
		private string edtavEmprucgrid_Jsonclick ;
		private string edtavPeriodo_Internalname ;
		private string edtavPeriodo_Jsonclick ;
		private string edtavTelaempruc_Internalname ;
		private string edtavTelaempruc_Jsonclick ;
		private string edtavTotal_Internalname ;
		private string edtavTotal_Jsonclick ;
		private string edtavTotalrecebidos_Internalname ;
		private string edtavTotalrecebidos_Jsonclick ;
		private string edtavTotalrecemi_Internalname ;
		private string edtavTotalrecemi_Jsonclick ;
		private string edtavTotalrepdiario_Internalname ;
		private string edtavTotalrepdiario_Jsonclick ;
		private string edtavVisualizar2_Internalname ;
		private string edtavVisualizar2_Jsonclick ;
		private string edtavVisualizar_Internalname ;
		private string edtavVisualizar_Jsonclick ;
		/// <summary>
		/// First request parameter after decryption, and the value as received, kept for plain
		/// requests.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string gxwrpcisep ;
		private string lblFilmodcomercial_Internalname ;
		private string lblFilmodcomercial_Jsonclick ;
		private string lblTbchaveparceiro_Internalname ;
		private string lblTbchaveparceiro_Jsonclick ;
		/// <summary>
		/// Shared caption: the RUT filter label and every company row's label.
		/// </summary>
		private string lblTbtrut_Caption ;
		private string lblTbtrut_Internalname ;
		private string lblTbtrut_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Caption ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Caption ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock5_Caption ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock6_Caption ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string lblTextblock7_Caption ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock8_Caption ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTxbajuda_Caption ;
		private string lblTxbajuda_Internalname ;
		private string lblTxbajuda_Jsonclick ;
		private string lblTxbrepdiario_Caption ;
		private string lblTxbrepdiario_Internalname ;
		private string lblTxbrepdiario_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtano_Internalname ;
		private string lblTxtano_Jsonclick ;
		private string lblTxtcabecalho2_Internalname ;
		private string lblTxtcabecalho2_Jsonclick ;
		private string lblTxtcontrepdiario_Internalname ;
		private string lblTxtcontrepdiario_Jsonclick ;
		/// <summary>
		/// Shared caption: the branch filter label and every branch row's label.
		/// </summary>
		private string lblTxtempresa_Caption ;
		private string lblTxtempresa_Internalname ;
		private string lblTxtempresa_Jsonclick ;
		private string lblTxtiframedownload_Caption ;
		private string lblTxtiframedownload_Internalname ;
		private string lblTxtiframedownload_Jsonclick ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxtmensagemupdate_Caption ;
		private string lblTxtmensagemupdate_Internalname ;
		private string lblTxtmensagemupdate_Jsonclick ;
		private string lblTxttitle_Caption ;
		private string lblTxttitle_Internalname ;
		private string lblTxttitle_Jsonclick ;
		private string sDynURL ;
		/// <summary>
		/// The posted event name, and its type character while it is being parsed.
		/// </summary>
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_123_idx ;
		private string sGXsfl_154_fel_idx ;
		private string sGXsfl_154_idx ;
		private string sGXsfl_75_fel_idx ;
		/// <summary>
		/// Index of the period grid's current row, also placed in the filters' onfocus handlers;
		/// 'DoBuscar' sets it to "0001".
		/// </summary>
		private string sGXsfl_75_idx ;
		private string sGXsfl_85_fel_idx ;
		/// <summary>
		/// Index of the company grid's current row, used in its row tag and in the ids of its inner
		/// table and divs.
		/// </summary>
		private string sGXsfl_85_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string scmdbuf ;
		private string subGrdcomprovantes_Class ;
		private string subGrdcomprovantes_Header ;
		private string subGrdcomprovantes_Internalname ;
		private string subGrdcomprovantes_Linesclass ;
		private string subGrdempresas_Class ;
		private string subGrdempresas_Header ;
		private string subGrdempresas_Internalname ;
		private string subGrdempresas_Linesclass ;
		private string subGrdperiodo_Class ;
		private string subGrdperiodo_Header ;
		private string subGrdperiodo_Internalname ;
		private string subGrdperiodo_Linesclass ;
		private string subGrdsucursales_Class ;
		private string subGrdsucursales_Header ;
		private string subGrdsucursales_Internalname ;
		private string subGrdsucursales_Linesclass ;
		private string tblTabconteudogeral_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTblconsdados_Internalname ;
		private string tblTblcontrepdiario_Internalname ;
		private string tblTblqtd_Internalname ;
		private DateTime A1710ParDtaHraTarPerComEmitidos ;
		private DateTime AV69ParDtaHraTarPerComEmitidos ;
		private DateTime AV75DataHoraAtual ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Output buffers of the cursors. The shown reads take the current row from element 0 of
		/// each.
		/// </summary>
		private short[] H00B33_A1391TCoAno ;
		private short[] H00B34_A1392TCoMes ;
		private long[] H00B310_A224ParCodigo ;
		private long[] H00B32_A1574SocSequencial ;
		private long[] H00B35_A1EmpCodigo ;
		private long[] H00B36_A1568ModComSequencial ;
		private long[] H00B37_A169ProCodigo ;
		private long[] H00B37_A1EmpCodigo ;
		private long[] H00B38_A1568ModComSequencial ;
		private long[] H00B38_A1574SocSequencial ;
		private long[] H00B39_A1EmpCodigo ;
		private long[] H00B39_A491UsrCodigo ;
		private bool[] H00B310_n1710ParDtaHraTarPerComEmitidos ;
		private bool[] H00B33_n1391TCoAno ;
		private bool[] H00B34_n1392TCoMes ;
		/// <summary>
		/// Company RUC and business name returned by the lookup in E16B311.
		/// </summary>
		private string[] H00B311_A156EmpRuc ;
		private string[] H00B311_A810EmpRazSocial ;
		/// <summary>
		/// Partner key and business name of each partner row; they become the partner combo's codes
		/// and descriptions.
		/// </summary>
		private string[] H00B32_A1575SocClaveSocio ;
		private string[] H00B32_A1577SocRazaoSocial ;
		private string[] H00B35_A563EmpNomSucursal ;
		private string[] H00B36_A1569ModComNome ;
		private string[] H00B37_A508EmpChaveParceiro ;
		private string[] H00B37_A563EmpNomSucursal ;
		private string[] H00B38_A1569ModComNome ;
		private string[] H00B38_A1572ModComAtivo ;
		private string[] H00B38_A1575SocClaveSocio ;
		private string[] H00B39_A563EmpNomSucursal ;
		private DateTime[] H00B310_A1710ParDtaHraTarPerComEmitidos ;
		private GXCheckbox chkavIsnuvem ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavContabilizarepdiario ;
		private GXCombobox cmbavFilempmodcomercial ;
		private GXCombobox cmbavMonth ;
		private GXCombobox cmbavRelatorioempcodigo ;
		private GXCombobox cmbavTipobuscasocio ;
		private GXCombobox cmbavYear ;
		private GXCombobox dynavSocclavesocio ;
		private GXWebColumn GrdcomprovantesColumn ;
		private GXWebColumn GrdempresasColumn ;
		private GXWebColumn GrdperiodoColumn ;
		private GXWebColumn GrdsucursalesColumn ;
		private GXWebForm Form ;
		/// <summary>
		/// Grid containers for the company and branch grids, used to check whether rows are written
		/// wrapped and to close their tags.
		/// </summary>
		private GXWebGrid GrdcomprovantesContainer ;
		private GXWebGrid GrdempresasContainer ;
		private GXWebGrid GrdperiodoContainer ;
		private GXWebGrid GrdsucursalesContainer ;
		private GXWebRow GrdcomprovantesRow ;
		/// <summary>
		/// Row builders for the company and branch grids. A new one is taken from its container for
		/// each row sent.
		/// </summary>
		private GXWebRow GrdempresasRow ;
		private GXWebRow GrdperiodoRow ;
		private GXWebRow GrdsucursalesRow ;
		private GXWindow AV61Window ;
		/// <summary>
		/// Parallel lists of the partner combo's codes and descriptions, counted from 1.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// Cursor provider. The shown code uses cursor 0 for the partners and cursor 9 for the
		/// company lookup by RUC, closing each after reading.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private IGxSession AV38WebSession ;
		private SdtSDTBread AV27SDTBRead ;
		/// <summary>
		/// The report's totals, walked down through the items below.
		/// </summary>
		private SdtSDTTotComprovantes AV45SDTTotComprovantes ;
		private SdtSDTTotComprovantes GXt_SdtSDTTotComprovantes3 ;
		private SdtSDTTotComprovantes_AnosItem AV46SDTTotComprovantes_Anos ;
		/// <summary>
		/// The month being drawn; its companies feed E16B311.
		/// </summary>
		private SdtSDTTotComprovantes_AnosItem_MesesItem AV47SDTTotComprovantes_Mes ;
		/// <summary>
		/// Company set by E16B311 and read by E17B313 for its branches.
		/// </summary>
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV48SDTTotComprovantes_Empresas ;
		/// <summary>
		/// Branch set by E17B313 and read by E18B314 for its types.
		/// </summary>
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV49SDTTotComprovantes_Sucursales ;
		/// <summary>
		/// Type currently being drawn in the type grid.
		/// </summary>
		private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV50SDTTotComprovantes_Tipo ;
		private SdtVariaveisGlobais AV35VariaveisGlobais ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;

}
	}
