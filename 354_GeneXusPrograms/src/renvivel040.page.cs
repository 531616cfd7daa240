/*
 * Serves the item page for one item code and receipt hash: it checks the signed query string,
 * fills the combos, runs a posted button or row event, and redraws the form with the item's fields
 * and a grid of its codes. webExecute creates the controls and hands control to the master page.
 * ExecuteStartEvent runs PA6W2 then START6W2, DispatchEvents runs EVT6W2, and RenderHtmlContent
 * runs WE6W2, whose Refresh calls WB6W0 once before and once after the grid rows. The drawing
 * passes share wbLoad and wbEnd, and the grid's row counter, as padded text, names each row's
 * controls.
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
	/// The digitation's item page (Producto: an item of the company with its codes, opened with the item's
	/// code, 0 for a new one, and the receipt's hash): the pieces that stand in no part, written after the
	/// built pages (hcae006, renvivel014) for the controls and events that the page's own pieces name: its
	/// constructors, page cycle (PA6W2/START6W2/WS6W2/EVT6W2/WE6W2), the drawing (WB6W0, a plain view of the
	/// controls in the order init_default_properties names them, captioned with the page's own captions,
	/// else the control's name), the codes grid (70) and its rows, the combos' items (the same domains as
	/// renvivel029's item fields) and the declarations. Its handlers of 'GRAVAR', 'NUEVO', 'AGREGAR' and
	/// VEXCLUIR.CLICK stand in no part: each answers with the page's message naming it.
	/// </summary>
	public partial class renvivel040 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: the page builds its own context, loads the data stores into it
		/// and marks itself as main, with the Blank theme as default.
		/// </summary>
		public renvivel040( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object runs this page inside its own context; the page is then not
		/// main and loads no data stores of its own.
		/// </summary>
		public renvivel040( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the item code and hash, then runs the whole web cycle. PA6W2 may overwrite both
		/// from the query string when nGotPars is 0.
		/// </summary>
		public void execute( long aP0_CadIteCodigo ,
		                     string aP1_HashCFE )
		{
			this.AV29CadIteCodigo = aP0_CadIteCodigo;
			this.AV52HashCFE = aP1_HashCFE;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before init_web_controls and any drawing, since both dereference these combos
		/// and checkboxes.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCfeiteindfaturacao = new GXCombobox();
			cmbavCfeiteageresponsavel = new GXCombobox();
			cmbavCaditegtintipo = new GXCombobox();
			cmbavCaditegtincod = new GXCombobox();
			cmbavNovosimnao = new GXCombobox();
			chkavIsbuscoudadoscombo = new GXCheckbox();
			chkavIsiteqtddecimais = new GXCheckbox();
			chkavCaditereciboelectronico = new GXCheckbox();
		}

		/// <summary>
		/// Sets GxWebError to 1 when the first parameter fails the ajax-call check.
		/// ExecuteStartEvent and RenderHtmlContent then skip their work.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "CadIteCodigo");
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The decrypted value is used only for the validity check. The backup put back
				// below keeps the raw parameter for later reads.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Without client local storage, the current link is pushed so the context can return
			// to it.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The order matters: controls exist before initialize and INITWEB, and cleanup runs last
		/// even after an error or redirect.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by class name and given this page as its data area
				// before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an ajax request, the answer is the context's JSON, or, when a redirect is
				// pending, headers plus the redirect and its queued commands.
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
		/// Returns 1 for an ajax call and 0 otherwise. START6W2 runs only on a full, error-free
		/// request.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA6W2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START6W2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>The form posts back to the page's own signed link: the item's code and the receipt's hash.</summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base href is written only when a dynamic URL was set, so relative links resolve
			// against it.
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
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body takes the form's colours. When nGXWrapped is 0 it also starts fully
			// transparent.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to GetSelfLink, so every post carries the same signed item code
			// and hash that PA6W2 checks again.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + GetSelfLink( ) + "\">") ;
			// These three empty hidden fields are what EVT6W2 reads back as the event name, grid
			// and row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>The codes' collection that the post reads back (with the grid's row count) and the variables the events take in.</summary>
		protected void SendCloseFormHiddens( )
		{
			GXKey = Crypto.GetSiteKey( );
			// The whole codes collection travels as JSON, beside nRC_GXsfl_70, the row count RF6W2
			// set from the collection's size.
			GxWebStd.gx_hidden_field( context, "Sdtdigitemcodigos", AV66SDTDIGItemCodigos.ToJSonString(false));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_70", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_70), 8, 0, ",", "")));
			// The item code is written as plain digits, up to 10 of them, matching the width used
			// in the self link.
			GxWebStd.gx_hidden_field( context, "vCADITECODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29CadIteCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vHASHCFE", AV52HashCFE);
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV71empRuc));
			GxWebStd.gx_hidden_field( context, "vPARFORMATOV233", AV69ParFormatoV233);
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The page's own hidden fields go first, then focus, the ajax key, security token,
			// components, server commands and state, all before the form closes.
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
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// When the form's class is blank, Form is used, so the wrapper's class is never
				// just "-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE6W2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT6W2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			// Example: code 15 and hash ab give renvivel040.aspx15,ab. A 6-character checksum of
			// that text is appended, and the whole is encrypted with the site key; PA6W2 reverses
			// each step.
			GXEncryptionTmp = "renvivel040.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV29CadIteCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV52HashCFE));
			return formatLink("renvivel040.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "RENVIVEL040" ;
		}

		public override string GetPgmdesc( )
		{
			return "Producto" ;
		}

		/// <summary>The page, drawn once before the codes grid's rows; what follows the grid once they are drawn (wbEnd 70).</summary>
		protected void WB6W0( )
		{
			// WB6W0 runs twice per refresh. While wbLoad is false it draws everything down to the
			// open grid; when wbEnd is 70 it closes the grid and draws the rest.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// Headers and the opening form are written here only when nGXWrapped is 1;
				// otherwise something else writes them.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				Label( lblTxthtml_Internalname, lblTxthtml_Caption, "", 1, 1);
				Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", 1, 1);
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				Label( lblTextblock10_Internalname, "TextBlock10", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCfeitenome_Internalname, AV14CFEIteNome, AV14CFEIteNome, 80, edtavCfeitenome_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock12_Internalname, "TextBlock12", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCfeiteunimedida_Internalname, AV17CFEIteUniMedida, AV17CFEIteUniMedida, 4, edtavCfeiteunimedida_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock14_Internalname, "TextBlock14", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// The edit gets the raw value with six decimals and, as its shown text, the value
				// formatted with the picture ZZ,ZZZ,ZZZ,ZZ9.999999.
				Edit( edtavCfeitevalunitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV18CFEIteValUnitario, 18, 6, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV18CFEIteValUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")), 18, edtavCfeitevalunitario_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock188_Internalname, "TextBlock188", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// The value is the trimmed number, so 5 becomes "5", which is the same text as the
				// item keys init_web_controls adds.
				Combo( cmbavCfeiteindfaturacao, cmbavCfeiteindfaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16CFEIteIndFaturacao), 2, 0)), "int");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock1_Internalname, "TextBlock1", "TextBlock", 1);
				Label( lblTxbajuda_Internalname, lblTxbajuda_Caption, "", 1, 1);
				context.WriteHtmlText( "</td><td>") ;
				Combo( cmbavCfeiteageresponsavel, cmbavCfeiteageresponsavel_Internalname, StringUtil.RTrim( AV15CFEIteAgeResponsavel), "char");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock2_Internalname, "TextBlock2", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCfeitencm_Internalname, AV55CFEIteNCM, AV55CFEIteNCM, 20, edtavCfeitencm_Enabled);
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				GxWebStd.gx_div_start( context, divLinhaini_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				Label( lblTextblock3_Internalname, "TextBlock3", "TextBlock", 1);
				Combo( cmbavCaditegtintipo, cmbavCaditegtintipo_Internalname, StringUtil.RTrim( AV60CadIteGtinTipo), "char");
				Label( lblTextblock4_Internalname, "TextBlock4", "TextBlock", 1);
				Combo( cmbavCaditegtincod, cmbavCaditegtincod_Internalname, StringUtil.RTrim( AV58CadIteGtinCod), "char");
				// The event text E'NUEVO'. carries the E prefix and trailing dot that EVT6W2
				// strips before matching.
				Button( bttBtnnovo_Internalname, "BtnNovo", 1, "E\\'NUEVO\\'.");
				Button( bttBtnagregar_Internalname, "BtnAgregar", 1, "E\\'AGREGAR\\'.");
				Combo( cmbavNovosimnao, cmbavNovosimnao_Internalname, StringUtil.RTrim( AV68NovoSimNao), "char", cmbavNovosimnao.Visible);
				GxWebStd.gx_checkbox_ctrl( context, chkavIsbuscoudadoscombo_Internalname, StringUtil.BoolToStr( AV64isBuscouDadosCombo), "", "", chkavIsbuscoudadoscombo.Visible, 1, "true", "", StyleString, ClassString, "", "", "");
				Edit( edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63IndexOf), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63IndexOf), 4, 0, ",", "")), 4, 1, edtavIndexof_Visible);
				// The grid table is left open here. The second pass closes it after sendrow_702
				// has written the rows.
				StartGrid1( ) ;
			}
			// RF6W2 sets wbEnd to 70 after the rows. Resetting it to 0 makes this closing part run
			// once per refresh.
			if ( wbEnd == 70 )
			{
				wbEnd = 0;
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
				wb_after_grid70( ) ;
			}
			// From here on, later WB6W0 calls skip the top of the page until START6W2 clears
			// wbLoad.
			wbLoad = true;
		}

		/// <summary>The codes grid's header: edit and delete links, the code's type, the code and its sequence.</summary>
		protected void StartGrid1( )
		{
			// The grid id 70 is the same id every button passes to gx.evt.setGridEvt.
			context.WriteHtmlText( "<div id=\""+"Grid1Container"+"DivS\" data-gxgridid=\"70\">") ;
			GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tr class=\"" + subGrid1_Class + "Title\"><th>Alterar</th><th>Excluir</th><th>CFEIteCodTpoCodigo</th><th>CFEIteCodCodigo</th><th>CadIteGtinSeq</th></tr>") ;
			Grid1Container.SetWrapped(nGXWrapped);
		}

		/// <summary>What follows the codes grid: the quantity's decimals, the electronic receipt flag, the description and the buttons.</summary>
		protected void wb_after_grid70( )
		{
			GxWebStd.gx_div_start( context, divLinhafin_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
			GxWebStd.gx_div_end( context, "start", "top", "div");
			GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			GxWebStd.gx_checkbox_ctrl( context, chkavIsiteqtddecimais_Internalname, StringUtil.BoolToStr( AV49isIteQtdDecimais), "", "", 1, 1, "true", "isIteQtdDecimais", StyleString, ClassString, "", "", "");
			GxWebStd.gx_checkbox_ctrl( context, chkavCaditereciboelectronico_Internalname, StringUtil.BoolToStr( AV54CadIteReciboElectronico), "", "", 1, 1, "true", "CadIteReciboElectronico", StyleString, ClassString, "", "", "");
			context.WriteHtmlText( "</td><td id=\""+cellCellqtddec_Internalname+"\">") ;
			GxWebStd.gx_div_start( context, divDiviteqtddecimais_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
			// The decimals edit is one character wide, holding the short as a single digit.
			Edit( edtavCfeiteqtddecimais_Internalname, StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0), StringUtil.Str( (decimal)(AV50CFEIteQtdDecimais), 1, 0), 1, 1);
			Label( lblTxbajudaiteqtddecimais_Internalname, lblTxbajudaiteqtddecimais_Caption, "", 1, 1);
			GxWebStd.gx_div_end( context, "start", "top", "div");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			Label( lblTextblock16_Internalname, "TextBlock16", "TextBlock", 1);
			context.WriteHtmlText( "</td><td>") ;
			Edit( edtavCfeitedescricao_Internalname, AV19CFEIteDescricao, AV19CFEIteDescricao, 1000, edtavCfeitedescricao_Enabled);
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
			Button( bttButton3_Internalname, "Button3", 1, "E\\'GRAVAR\\'.");
			context.WriteHtmlText( "</td><td>") ;
			// BtnVoltar posts no server event, since its event text is empty.
			Button( bttBtnvoltar_Internalname, "BtnVoltar", 1, "");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			GxWebStd.gx_div_end( context, "start", "top", "div");
		}

		/// <summary>A text block; format 1 writes its caption as markup (the messages', the help's, the script's).</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_RENVIVEL040.htm");
		}

		/// <summary>
		/// Wraps the single-line edit with the Attribute class and this page's help file. Visible
		/// defaults to 1.
		/// </summary>
		void Edit( string name, string value, string formatted, int length, int enabled, int visible = 1 )
		{
			GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL040.htm");
		}

		void Combo( GXCombobox combo, string name, string value, string type, int visible = 1 )
		{
			GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", type, "", visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_RENVIVEL040.htm");
			// Keeps the combo's current value in step with the text just drawn for it.
			combo.CurrentValue = value;
		}

		void Button( string name, string caption, int visible, string evt )
		{
			// Every button first sets the grid event to grid 70 with no row, then raises evt. An
			// empty evt raises no server event.
			GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", caption, "", 5, caption, "", "", "btn-secundario", visible, 1, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL040.htm");
		}

		protected void START6W2( )
		{
			// Clearing wbLoad, wbEnd and wbStart lets the next WB6W0 draw the page from the top.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Producto", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP6W0( ) ;
		}

		protected void WS6W2( )
		{
			START6W2( ) ;
			EVT6W2( ) ;
		}

		/// <summary>Runs the posted event: the buttons' 'GRAVAR', 'NUEVO' and 'AGREGAR', and a row's delete link (VEXCLUIR.CLICK).</summary>
		protected void EVT6W2( )
		{
			// Events run only on a POST that is not redirecting, not returning to the caller and
			// not already in error.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Example: E'GRAVAR'. gives type E and rest 'GRAVAR'. ; it ends with a
						// dot, so the dot is cut and 'GRAVAR' is matched.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							dynload_actions( ) ;
							if ( StringUtil.StrCmp(sEvt, "'GRAVAR'") == 0 )
							{
								E116W2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'NUEVO'") == 0 )
							{
								E126W2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
							{
								E136W2 ();
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 )
						{
							sGXsfl_70_idx = StringUtil.Right( sEvt, 4);
							nGXsfl_70_idx = (int)(NumberUtil.Val( sGXsfl_70_idx, "."));
							SubsflControlProps_702( ) ;
							context.wbHandled = 1;
							dynload_actions( ) ;
							E156W2 ();
						}
						// Any non-empty event is marked handled, even one that matched no branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE6W2( )
		{
			// The refresh is skipped when a redirect is pending, and the form is closed here only
			// when the page is wrapped.
			if ( ! GxWebStd.gx_redirect( context) )
			{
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

		/// <summary>Checks the signed link (one built or edited by hand answers 403) and reads the item's code and the receipt's hash.</summary>
		protected void PA6W2( )
		{
			// nDonePA makes this run once per page object, however many times the cycle calls it.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The query string is rejected with 403 unless its last 6 characters equal the
					// checksum of the rest and it begins with renvivel040.aspx.
					if ( ! ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel040.aspx")), "renvivel040.aspx") != 0 ) )
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
					else
					{
						// Drops the checksum and then the page name. For renvivel040.aspx15,ab
						// plus checksum, what is left is 15,ab.
						SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel040.aspx"))));
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
				{
					gxfirstwebparm = GetFirstPar( "CadIteCodigo");
					// The code is parsed as a number and cast to long, which truncates, so 15.7
					// becomes 15.
					AV29CadIteCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
					// Each parameter is also pushed to the client so the page's script sees the
					// same values.
					AssignAttri("", false, "AV29CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV29CadIteCodigo), 10, 0));
					AV52HashCFE = GetPar( "HashCFE");
					AssignAttri("", false, "AV52HashCFE", AV52HashCFE);
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>The combos' items: the billing indicator (its domain) and the agent/responsible as renvivel029's item fields have them, the new-code flag S/N.</summary>
		protected void init_web_controls( )
		{
			cmbavCfeiteindfaturacao.Name = "vCFEITEINDFATURACAO";
			cmbavCfeiteindfaturacao.WebTags = "";
			// The placeholder key 0 comes first, then keys 1 to 17 with their domain descriptions.
			// Key 7 is the text "7", matching how WB6W0 writes the value.
			cmbavCfeiteindfaturacao.addItem("0", "Seleccione", 0);
			for ( short i = 1 ; i <= 17 ; i++ )
			{
				cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(i), 2, 0)), gxdomaintpfaturacao.getDescription(context, i), 0);
			}
			cmbavCfeiteageresponsavel.Name = "vCFEITEAGERESPONSAVEL";
			cmbavCfeiteageresponsavel.WebTags = "";
			// Key 0 with an empty caption stands for no agent or responsible chosen.
			cmbavCfeiteageresponsavel.addItem("0", "", 0);
			cmbavCfeiteageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
			cmbavCfeiteageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
			cmbavCaditegtintipo.Name = "vCADITEGTINTIPO";
			cmbavCaditegtincod.Name = "vCADITEGTINCOD";
			cmbavNovosimnao.Name = "vNOVOSIMNAO";
			cmbavNovosimnao.addItem("S", "S", 0);
			cmbavNovosimnao.addItem("N", "N", 0);
			chkavIsbuscoudadoscombo.Name = "vISBUSCOUDADOSCOMBO";
			chkavIsiteqtddecimais.Name = "vISITEQTDDECIMAIS";
			chkavCaditereciboelectronico.Name = "vCADITERECIBOELECTRONICO";
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs before drawing. Each variable is passed through its combo's getValidValue, and only
		/// when the combo has items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavCfeiteindfaturacao.ItemCount > 0 )
			{
				AV16CFEIteIndFaturacao = (short)(NumberUtil.Val( cmbavCfeiteindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16CFEIteIndFaturacao), 2, 0))), "."));
			}
			if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
			{
				AV15CFEIteAgeResponsavel = cmbavCfeiteageresponsavel.getValidValue(AV15CFEIteAgeResponsavel);
			}
		}

		public void Refresh( )
		{
			RF6W2( ) ;
		}

		/// <summary>The codes grid (70): one row a code of AV66SDTDIGItemCodigos, then what follows it.</summary>
		protected void RF6W2( )
		{
			// Rows start at 1, named 0001. Example: with 3 codes the rows are 0001 to 0003,
			// nRC_GXsfl_70 becomes 3 and the counter ends at 4.
			wbStart = 70;
			nGXsfl_70_idx = 1;
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
			SubsflControlProps_702( ) ;
			fix_multi_value_controls( ) ;
			WB6W0( ) ;
			AV80GXV1 = 1;
			// The collection is 1-based. Each item becomes CurrentItem, which sendrow_702 reads.
			while ( AV80GXV1 <= AV66SDTDIGItemCodigos.Count )
			{
				AV66SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.Item(AV80GXV1));
				sendrow_702( ) ;
				AV80GXV1 = (int)(AV80GXV1+1);
			}
			nRC_GXsfl_70 = AV66SDTDIGItemCodigos.Count;
			wbEnd = 70;
			WB6W0( ) ;
		}

		/// <summary>
		/// Builds each row control's name from the padded row text, so row 3's delete link is
		/// vEXCLUIR_0003.
		/// </summary>
		protected void SubsflControlProps_702( )
		{
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_70_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_70_idx;
			edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_70_idx;
			edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_70_idx;
			edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_70_idx;
		}

		protected void SubsflControlProps_fel_702( )
		{
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_70_fel_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_70_fel_idx;
			edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_70_fel_idx;
			edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_70_fel_idx;
			edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_70_fel_idx;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return 0 ;
		}

		protected void CheckSecurityRow6W70( string sGXsfl_70_idx )
		{
		}

		/// <summary>One code of the item: its edit and delete links (the delete posts VEXCLUIR.CLICK with its row), type, code and sequence.</summary>
		protected void sendrow_702( )
		{
			// The index is padded to four digits. That row text appears in the control names, the
			// gxrow attribute and the delete link's event.
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
			SubsflControlProps_702( ) ;
			SdtSDTDIGItemCodigos_Item code = (SdtSDTDIGItemCodigos_Item)AV66SDTDIGItemCodigos.CurrentItem;
			context.WriteHtmlText( "<tr class=\""+subGrid1_Class+"Odd\" gxrow=\""+sGXsfl_70_idx+"\"><td>") ;
			Label( edtavAlterar_Internalname, AV56Alterar, "", 1, 1);
			context.WriteHtmlText( "</td><td>") ;
			// The posted event is EVEXCLUIR.CLICK. followed by the row text, which EVT6W2 splits
			// back into the row number.
			context.WriteHtmlText( "<a href=\"#\" onclick=\"gx.evt.execEvt('',false,'EVEXCLUIR.CLICK."+sGXsfl_70_idx+"',this);\">") ;
			Label( edtavExcluir_Internalname, AV62Excluir, "", 1, 1);
			context.WriteHtmlText( "</a></td><td>") ;
			Edit( edtavCtlcfeitecodtpocodigo_Internalname, code.gxTpr_Cfeitecodtpocodigo, code.gxTpr_Cfeitecodtpocodigo, 10, edtavCtlcfeitecodtpocodigo_Enabled);
			context.WriteHtmlText( "</td><td>") ;
			Edit( edtavCtlcfeitecodcodigo_Internalname, code.gxTpr_Cfeitecodcodigo, code.gxTpr_Cfeitecodcodigo, 35, edtavCtlcfeitecodcodigo_Enabled);
			context.WriteHtmlText( "</td><td>") ;
			Edit( edtavCtlcaditegtinseq_Internalname, StringUtil.LTrimStr( (decimal)(code.gxTpr_Caditegtinseq), 10, 0), StringUtil.LTrimStr( (decimal)(code.gxTpr_Caditegtinseq), 10, 0), 10, edtavCtlcaditegtinseq_Enabled);
			context.WriteHtmlText( "</td></tr>") ;
			// Advancing the counter after the row keeps the next call and the control names on the
			// next row.
			nGXsfl_70_idx = nGXsfl_70_idx+1;
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
			SubsflControlProps_702( ) ;
		}

		/// <summary>The page's message for an event whose handler stands in no part: the event is named, and nothing is changed.</summary>
		protected void EventMissing( string handler )
		{
			lblTxbmensagem_Caption = "renvivel040: the event "+handler+" stands in no part; nothing was changed";
			// The caption is pushed to the client now and is also sent back as a hidden field by
			// SendCloseFormHiddens.
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
		}

		/// <summary>
		/// Each of these four handlers only sets the message naming its event; no item data is read
		/// or changed.
		/// </summary>
		protected void E116W2( )
		{
			EventMissing( "'GRAVAR' (E116W2, saving the item through pdig010)");
		}

		protected void E126W2( )
		{
			EventMissing( "'NUEVO' (E126W2, a new code for the item)");
		}

		protected void E136W2( )
		{
			EventMissing( "'AGREGAR' (E136W2, adding the chosen code to the item's codes)");
		}

		protected void E156W2( )
		{
			EventMissing( "VEXCLUIR.CLICK (E156W2, removing a code from the item's codes)");
		}

		/// <summary>
		/// The item's codes, drawn one per grid row by RF6W2 and posted as JSON by
		/// SendCloseFormHiddens.
		/// </summary>
		private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV66SDTDIGItemCodigos ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> AV72SDTTiposDeCodigo ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> GXt_objcol_SdtSDTTiposDeCodigo_item2 ;
		private GXCheckbox chkavCaditereciboelectronico ;
		private GXCheckbox chkavIsbuscoudadoscombo ;
		private GXCheckbox chkavIsiteqtddecimais ;
		private GXCombobox cmbavCaditegtincod ;
		private GXCombobox cmbavCaditegtintipo ;
		private GXCombobox cmbavCfeiteageresponsavel ;
		private GXCombobox cmbavCfeiteindfaturacao ;
		private GXCombobox cmbavNovosimnao ;
		private GXWebColumn Grid1Column ;
		private GXWebForm Form ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWindow AV74Window ;
		private IGxSession AV41WebSession ;
		private SdtSDTDIG010Entrada AV20SDTDIG010Entrada ;
		private SdtSDTDIG010Saida AV42SDTDIG010Saida ;
		private SdtSDTDIG011Entrada AV31SDTDIG011Entrada ;
		private SdtSDTDIG011Saida AV35SDTDIG011Saida ;
		private SdtSDTDIGItemCodigos_Item AV67SDTDIGItemCodigos_item ;
		private SdtSDTTiposDeCodigo_item AV73Item ;
		private SdtVariaveisGlobais AV21VariaveisGlobais ;
		private bool AV49isIteQtdDecimais ;
		private bool AV54CadIteReciboElectronico ;
		private bool AV64isBuscouDadosCombo ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool wbLoad ;
		private decimal AV18CFEIteValUnitario ;
		private int AV80GXV1 ;
		private int AV85GXV5 ;
		private int edtavAlterar_Enabled ;
		private int edtavCfeitedescricao_Enabled ;
		private int edtavCfeitencm_Enabled ;
		private int edtavCfeitenome_Enabled ;
		private int edtavCfeiteunimedida_Enabled ;
		private int edtavCfeitevalunitario_Enabled ;
		private int edtavCtlcaditegtinseq_Enabled ;
		private int edtavCtlcfeitecodcodigo_Enabled ;
		private int edtavCtlcfeitecodtpocodigo_Enabled ;
		private int edtavExcluir_Enabled ;
		private int edtavIndexof_Visible ;
		/// <summary>
		/// The current grid row, 1-based. sGXsfl_70_idx holds it as four padded digits.
		/// </summary>
		private int nGXsfl_70_fel_idx ;
		private int nGXsfl_70_idx ;
		/// <summary>
		/// Row count last drawn, equal to the codes collection's Count after RF6W2.
		/// </summary>
		private int nRC_GXsfl_70 ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short AV16CFEIteIndFaturacao ;
		private short AV43ObjUsrConsultar ;
		private short AV44ObjUsrIncluir ;
		private short AV45ObjUsrAlterar ;
		private short AV46ObjUsrExcluir ;
		private short AV48TipoErro ;
		private short AV50CFEIteQtdDecimais ;
		private short AV61count ;
		private short AV63IndexOf ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 1 once PA6W2 has run.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// When 1, this page writes its own headers, opening form and closing form and hidden
		/// fields.
		/// </summary>
		private short nGXWrapped ;
		private short nGotPars ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Islastpage ;
		/// <summary>
		/// Set to 70 by RF6W2 after the grid rows so WB6W0's next pass closes the grid; reset to 0
		/// there.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private string AV14CFEIteNome ;
		private string AV15CFEIteAgeResponsavel ;
		private string AV17CFEIteUniMedida ;
		private string AV19CFEIteDescricao ;
		private string AV51Html ;
		private string AV53SessionItemDig ;
		private string AV55CFEIteNCM ;
		private string AV56Alterar ;
		private string AV58CadIteGtinCod ;
		private string AV60CadIteGtinTipo ;
		private string AV62Excluir ;
		private string AV68NovoSimNao ;
		private string AV69ParFormatoV233 ;
		private string AV70ParFormatoV232 ;
		private string AV71empRuc ;
		private string AV77errorDsc ;
		private string AV79SessionDigCodItens ;
		private string AV84Pgmname ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXDecQS ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char1 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtnagregar_Internalname ;
		private string bttBtnagregar_Jsonclick ;
		private string bttBtnnovo_Internalname ;
		private string bttBtnnovo_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string cellCellqtddec_Internalname ;
		private string chkavCaditereciboelectronico_Internalname ;
		private string chkavIsbuscoudadoscombo_Internalname ;
		private string chkavIsiteqtddecimais_Internalname ;
		private string cmbavCaditegtincod_Internalname ;
		private string cmbavCaditegtincod_Jsonclick ;
		private string cmbavCaditegtintipo_Internalname ;
		private string cmbavCaditegtintipo_Jsonclick ;
		private string cmbavCfeiteageresponsavel_Internalname ;
		private string cmbavCfeiteageresponsavel_Jsonclick ;
		private string cmbavCfeiteindfaturacao_Internalname ;
		private string cmbavCfeiteindfaturacao_Jsonclick ;
		private string cmbavNovosimnao_Internalname ;
		private string cmbavNovosimnao_Jsonclick ;
		private string divDiviteqtddecimais_Internalname ;
		private string divLinhafin_Internalname ;
		private string divLinhaini_Internalname ;
		private string divSection1_Internalname ;
		private string edtavAlterar_Internalname ;
		private string edtavAlterar_Jsonclick ;
		private string edtavCfeitedescricao_Internalname ;
		private string edtavCfeitencm_Internalname ;
		private string edtavCfeitencm_Jsonclick ;
		private string edtavCfeitenome_Internalname ;
		private string edtavCfeitenome_Jsonclick ;
		private string edtavCfeiteqtddecimais_Internalname ;
		private string edtavCfeiteqtddecimais_Jsonclick ;
		private string edtavCfeiteunimedida_Internalname ;
		private string edtavCfeiteunimedida_Jsonclick ;
		private string edtavCfeitevalunitario_Internalname ;
		private string edtavCfeitevalunitario_Jsonclick ;
		private string edtavCtlcaditegtinseq_Internalname ;
		private string edtavCtlcaditegtinseq_Jsonclick ;
		private string edtavCtlcfeitecodcodigo_Internalname ;
		private string edtavCtlcfeitecodcodigo_Jsonclick ;
		private string edtavCtlcfeitecodtpocodigo_Internalname ;
		private string edtavCtlcfeitecodtpocodigo_Jsonclick ;
		private string edtavExcluir_Internalname ;
		private string edtavExcluir_Jsonclick ;
		private string edtavIndexof_Internalname ;
		private string edtavIndexof_Jsonclick ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string lblTextblock188_Internalname ;
		private string lblTextblock188_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTxbajuda_Caption ;
		private string lblTxbajuda_Internalname ;
		private string lblTxbajuda_Jsonclick ;
		private string lblTxbajudaiteqtddecimais_Caption ;
		private string lblTxbajudaiteqtddecimais_Internalname ;
		private string lblTxbajudaiteqtddecimais_Jsonclick ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxthtml_Caption ;
		private string lblTxthtml_Internalname ;
		private string lblTxthtml_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_70_fel_idx ;
		private string sGXsfl_70_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrid1_Class ;
		private string subGrid1_Header ;
		private string subGrid1_Internalname ;
		private string subGrid1_Linesclass ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string tblTable3_Internalname ;
		private string wcpOAV52HashCFE ;
		/// <summary>
		/// The item code from execute or the query string, written as up to 10 digits in links and
		/// hidden fields.
		/// </summary>
		private long AV29CadIteCodigo ;
		private string AV52HashCFE ;

		protected void define_styles( )
		{
			// The theme's stylesheet is named after the current theme and carries the cache token
			// so a new token forces a fresh copy.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		}

		protected void include_jscripts( )
		{
			// The Spanish messages script is added only when the page is not wrapped.
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			}
		}
	}
}
