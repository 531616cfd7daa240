/*
 * Serves the item-data web page. It opens either through execute with the item code and mode or as
 * a bare request, and webExecute then builds the controls, reads defaults, checks the request and
 * hands the page to the master page as its data area. PA7W2 checks the signed query string once
 * and reads the parameters. EVT7W2 turns the posted event name into a call to a handler. WE7W2
 * draws the page through Refresh and RF7W2, which calls WB7W0 once before and once after the
 * codes-grid rows. The item, its codes collection, the grid row index and the flags wbLoad/wbEnd
 * are state that these steps share in that order.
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
	/// Datos de Ítem (an item of the company, TNUC019, with its codes, opened from the item list pelnora054 with
	/// the item's code and the mode INS, UPD or DLT): the pieces that stand in no part, written after
	/// renvivel040 (its twin) and the built pages for the controls and events that the page's own pieces name:
	/// its constructors, page cycle (PA7W2/START7W2/WS7W2/EVT7W2/WE7W2), the control names (init_default_properties),
	/// the drawing (WB7W0, a plain view of the controls in the order its start and post read them, captioned with
	/// the page's own captions, else the control's name), the codes grid (89) and its rows, the combos' items (as
	/// renvivel029's item fields have them) and the declarations.
	/// </summary>
	public partial class pelnora055 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Top-level entry: builds a fresh context, loads the data stores and marks the page as
		/// main with the Blank theme. The other constructor reuses a caller's context and marks the
		/// page as not main.
		/// </summary>
		public pelnora055( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pelnora055( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The code and mode stored here stay in place unless PA7W2 reads them again from the
		/// request. PA7W2 does that only outside Ajax calls while nGotPars is 0.
		/// </summary>
		public void execute( long aP0_CadIteCodigoParm ,
		                     string aP1_Modo )
		{
			this.AV31CadIteCodigoParm = aP0_CadIteCodigoParm;
			this.AV16Modo = aP1_Modo;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// Marks the instance as not static before running the full web cycle.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combos and checkboxes must exist before initialize_properties sets their Enabled
		/// flags, so webExecute calls this first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCtlcaditeindfaturacao = new GXCombobox();
			cmbavCtlcaditeageresponsavel = new GXCombobox();
			cmbavCaditegtintipo = new GXCombobox();
			cmbavCaditegtincod = new GXCombobox();
			cmbavNovosimnao = new GXCombobox();
			chkavIsbuscoudadoscombo = new GXCheckbox();
			chkavIscaditeqtddecimais = new GXCheckbox();
			chkavCtlcaditereciboelectronico = new GXCheckbox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Only a request with no parameters taken yet validates its first parameter as an Ajax
			// call.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "CadIteCodigoParm");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! IsValidAjaxCall( false) )
				{
					// An invalid call sets GxWebError and returns before the URL push.
					// ExecuteStartEvent and RenderHtmlContent then skip drawing.
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The current URL is pushed on the context only when the client has no local storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// Ajax calls skip the master page entirely, and only cleanup runs for them.
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an error-free Ajax request, the reply is either the JSON response or, when a
				// redirect is pending, headers plus the redirect to context.wjLoc.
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
			// Runs on every path, including a GxWebError return from INITWEB.
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PA7W2 always runs here, but its body runs only once per instance because of nDonePA.
			PA7W2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			// START7W2 runs only on a full, error-free request. The returned 1 tells the caller
			// that this was an Ajax call.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START7W2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>The form posts back to the page's own signed link: the item's code and the mode.</summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL has been set.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// The master page adds its styles only when the page is not wrapped (nGXWrapped is not
			// 1).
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
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// With nGXWrapped 0, the body is written with opacity 0, so it starts invisible.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts to GetSelfLink, so every post carries the same signed code and mode
			// that PA7W2 checks again.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + GetSelfLink( ) + "\">") ;
			// EVT7W2 reads these three fields back with cgiGet to pick the event, the grid and the
			// row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit input inside a zero-height div.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>The codes' collection that the post reads back (with the grid's row count) and the variables the events take in.</summary>
		protected void SendCloseFormHiddens( )
		{
			// The site key is read again here, and GetSelfLink does the same, so each one works
			// without the other having run first.
			GXKey = Crypto.GetSiteKey( );
			GxWebStd.gx_hidden_field( context, "Tnuc019", AV32TNUC019.ToJSonString(false));
			GxWebStd.gx_hidden_field( context, "Sdtdigitemcodigos", AV49SDTDIGItemCodigos.ToJSonString(false));
			// RF7W2 sets nRC_GXsfl_89 to the collection's count, and it is written as an integer
			// of up to 8 digits with no decimals; with 3 codes this writes "3".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_89", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_89), 8, 0, ",", "")));
			// The item code is written with up to 10 digits and no decimals, matching the width
			// GetSelfLink uses.
			GxWebStd.gx_hidden_field( context, "vCADITECODIGOPARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CadIteCodigoParm), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODO", AV16Modo);
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV61empRuc));
			GxWebStd.gx_hidden_field( context, "vPARFORMATOV233", AV54ParFormatoV233);
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The page's own hiddens come first, then the focus, key, security token, component
			// objects, server commands and state, and only then the closing form tag. The scripts
			// follow the form.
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
			// The content is drawn only on a full, error-free request, the same test
			// ExecuteStartEvent uses.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The wrapper class is Form.Class, or "Form" when that is blank, followed by
				// "-fx". With an empty class the wrapper reads "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE7W2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT7W2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, matching the data-HasEnter="false" attribute written on the body.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			// The plain text is the page name directly followed by the code and the mode,
			// comma-separated, with no separator after the name. Code 123 and mode "UPD" give
			// "pelnora055.aspx123,UPD". A 6-character checksum is appended, and the whole string
			// is encrypted with the site key. PA7W2 undoes exactly these steps.
			GXEncryptionTmp = "pelnora055.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV31CadIteCodigoParm),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV16Modo));
			return formatLink("pelnora055.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "PELNORA055" ;
		}

		public override string GetPgmdesc( )
		{
			return "Datos de Ítem" ;
		}

		/// <summary>The page, drawn once before the codes grid's rows; what follows the grid once they are drawn (wbEnd 89).</summary>
		protected void WB7W0( )
		{
			// During an Ajax request the markup is built with output disabled, so no HTML is sent.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad makes the main body draw only once per START7W2. RF7W2's second call reaches
			// only the closing block below.
			if ( ! wbLoad )
			{
				// Headers and the opening form are drawn here only when wrapped. Otherwise the
				// master page's cycle writes them.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				// The message list comes first, so validation messages show above the form.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", 1, 1);
				Label( lblTxthtml_Internalname, lblTxthtml_Caption, "", 1, 1);
				Label( lblTxbcabecalho2_Internalname, "Datos de Ítem", "titulo", 1);
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				Label( lblTxbrazsocial_Internalname, "TxbRazSocial", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCtlcaditenome_Internalname, AV32TNUC019.gxTpr_Caditenome, AV32TNUC019.gxTpr_Caditenome, 80, edtavCtlcaditenome_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxbiteindfaturacao_Internalname, "TxbIteIndFaturacao", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// The combo's value is the indicator trimmed to at most two digits, so 5 becomes
				// "5", matching the item keys that init_web_controls adds.
				Combo( cmbavCtlcaditeindfaturacao, cmbavCtlcaditeindfaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32TNUC019.gxTpr_Caditeindfaturacao), 2, 0)), "int");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxbcidade_Internalname, "TxbCidade", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCtlcaditeunimedida_Internalname, AV32TNUC019.gxTpr_Caditeunimedida, AV32TNUC019.gxTpr_Caditeunimedida, 4, edtavCtlcaditeunimedida_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxbcodpostal_Internalname, "TxbCodPostal", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// The raw value keeps six decimals in an 18-character field. The display copy uses
				// the localized mask, which always shows at least one integer digit and six
				// decimals.
				Edit( edtavCtlcaditevalunitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32TNUC019.gxTpr_Caditevalunitario, 18, 6, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32TNUC019.gxTpr_Caditevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")), 18, edtavCtlcaditevalunitario_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock1_Internalname, "TextBlock1", "TextBlock", 1);
				Label( lblTxbajuda_Internalname, lblTxbajuda_Caption, "", 1, 1);
				context.WriteHtmlText( "</td><td>") ;
				Combo( cmbavCtlcaditeageresponsavel, cmbavCtlcaditeageresponsavel_Internalname, StringUtil.RTrim( AV32TNUC019.gxTpr_Caditeageresponsavel), "char");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxtncm_Internalname, "TxtNCM", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCtlcaditencm_Internalname, AV32TNUC019.gxTpr_Caditencm, AV32TNUC019.gxTpr_Caditencm, 20, edtavCtlcaditencm_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxtncm2_Internalname, "TxtNCM2", "TextBlock", 1);
				Label( lblTxbajuda2_Internalname, lblTxbajuda2_Caption, "", 1, 1);
				context.WriteHtmlText( "</td><td>") ;
				Combo( cmbavCaditegtintipo, cmbavCaditegtintipo_Internalname, StringUtil.RTrim( AV46CadIteGtinTipo), "char");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxtncm3_Internalname, "TxtNCM3", "TextBlock", 1);
				Label( lblTxbajuda3_Internalname, lblTxbajuda3_Caption, "", 1, 1);
				context.WriteHtmlText( "</td><td>") ;
				Combo( cmbavCaditegtincod, cmbavCaditegtincod_Internalname, StringUtil.RTrim( AV45CadIteGtinCod), "char");
				// The event text is escaped for the script string, so the browser posts E'NUEVO'.
				// EVT7W2 matches that after removing the leading E and the trailing dot.
				Button( bttBtnnuevo_Internalname, "BtnNuevo", bttBtnnuevo_Visible, "E\\'NUEVO\\'.");
				Button( bttBtnadicionar_Internalname, "BtnAdicionar", bttBtnadicionar_Visible, "E\\'AGREGAR\\'.");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				// This combo takes its visibility from the combo object itself, unlike the
				// defaulted visibility of the other combos.
				Combo( cmbavNovosimnao, cmbavNovosimnao_Internalname, StringUtil.RTrim( AV65NovoSimNao), "char", cmbavNovosimnao.Visible);
				GxWebStd.gx_checkbox_ctrl( context, chkavIsbuscoudadoscombo_Internalname, StringUtil.BoolToStr( AV48isBuscouDadosCombo), "", "", chkavIsbuscoudadoscombo.Visible, 1, "true", "", StyleString, ClassString, "", "", "");
				Edit( edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47IndexOf), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47IndexOf), 4, 0, ",", "")), 4, 1, edtavIndexof_Visible);
				// The div carries the grid id 89, the same number the buttons pass to
				// gx.evt.setGridEvt.
				context.WriteHtmlText( "<div id=\""+"Grid1Container"+"DivS\" data-gxgridid=\"89\">") ;
				GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
				// The title row uses the grid class with the suffix "Title". Data rows use the
				// suffix "Odd".
				context.WriteHtmlText( "<tr class=\"" + subGrid1_Class + "Title\"><th>Alterar</th><th>Excluir</th><th>CFEIteCodTpoCodigo</th><th>CFEIteCodCodigo</th><th>CadIteGtinSeq</th></tr>") ;
			}
			// This block runs only after RF7W2 has drawn every row and set wbEnd to 89. Resetting
			// wbEnd to 0 keeps a further call from closing the table twice.
			if ( wbEnd == 89 )
			{
				wbEnd = 0;
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
				// This checkbox's enabled state comes from chkavIscaditeqtddecimais.Enabled, while
				// the receipt checkbox below is always enabled.
				GxWebStd.gx_checkbox_ctrl( context, chkavIscaditeqtddecimais_Internalname, StringUtil.BoolToStr( AV39isCadIteQtdDecimais), "", "", 1, chkavIscaditeqtddecimais.Enabled, "true", "isCadIteQtdDecimais", StyleString, ClassString, "", "", "");
				GxWebStd.gx_checkbox_ctrl( context, chkavCtlcaditereciboelectronico_Internalname, StringUtil.BoolToStr( AV32TNUC019.gxTpr_Caditereciboelectronico), "", "", 1, 1, "true", "CadIteReciboElectronico", StyleString, ClassString, "", "", "");
				GxWebStd.gx_div_start( context, divDivcaditeqtddecimais_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				Edit( edtavCtlcaditeqtddecimais_Internalname, StringUtil.Str( (decimal)(AV32TNUC019.gxTpr_Caditeqtddecimais), 1, 0), StringUtil.Str( (decimal)(AV32TNUC019.gxTpr_Caditeqtddecimais), 1, 0), 1, edtavCtlcaditeqtddecimais_Enabled);
				Label( lblTxbajudaiteqtddecimais_Internalname, lblTxbajudaiteqtddecimais_Caption, "", 1, 1);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				Label( lblTxbemail_Internalname, "TxbEmail", "TextBlock", 1);
				Edit( edtavCtlcaditedescricao_Internalname, AV32TNUC019.gxTpr_Caditedescricao, AV32TNUC019.gxTpr_Caditedescricao, 1000, edtavCtlcaditedescricao_Enabled);
				// The caption comes from bttBtn_enter_Caption, so whatever sets that field changes
				// the button text on the next draw.
				Button( bttBtn_enter_Internalname, bttBtn_enter_Caption, 1, "EENTER.");
				// An empty event means this button posts no server event.
				Button( bttBtnvoltar_Internalname, "Volver", 1, "");
				Label( lblTxbtopo_Internalname, "TxbTopo", "", 1);
			}
			// Set on every call, so any later call in the same cycle draws only the closing block.
			wbLoad = true;
		}

		/// <summary>The control names that the page's pieces read and set.</summary>
		protected void init_default_properties( )
		{
			// These names are the HTML ids and posted names of the controls. The event names
			// matched in EVT7W2 derive from them, so a rename has to be made in both places.
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxthtml_Internalname = "TXTHTML";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			tblTable1_Internalname = "TABLE1";
			lblTxbrazsocial_Internalname = "TXBRAZSOCIAL";
			edtavCtlcaditenome_Internalname = "CTLCADITENOME";
			lblTxbiteindfaturacao_Internalname = "TXBITEINDFATURACAO";
			cmbavCtlcaditeindfaturacao_Internalname = "CTLCADITEINDFATURACAO";
			lblTxbcidade_Internalname = "TXBCIDADE";
			edtavCtlcaditeunimedida_Internalname = "CTLCADITEUNIMEDIDA";
			lblTxbcodpostal_Internalname = "TXBCODPOSTAL";
			edtavCtlcaditevalunitario_Internalname = "CTLCADITEVALUNITARIO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTxbajuda_Internalname = "TXBAJUDA";
			cmbavCtlcaditeageresponsavel_Internalname = "CTLCADITEAGERESPONSAVEL";
			lblTxtncm_Internalname = "TXTNCM";
			edtavCtlcaditencm_Internalname = "CTLCADITENCM";
			lblTxtncm2_Internalname = "TXTNCM2";
			lblTxbajuda2_Internalname = "TXBAJUDA2";
			// With ".CLICK" appended and upper-cased, this name becomes "VCADITEGTINTIPO.CLICK",
			// the event EVT7W2 sends to E137W2. The same holds for vCADITEGTINCOD and E147W2.
			cmbavCaditegtintipo_Internalname = "vCADITEGTINTIPO";
			lblTxtncm3_Internalname = "TXTNCM3";
			lblTxbajuda3_Internalname = "TXBAJUDA3";
			cmbavCaditegtincod_Internalname = "vCADITEGTINCOD";
			bttBtnnuevo_Internalname = "BTNNUEVO";
			bttBtnadicionar_Internalname = "BTNADICIONAR";
			cmbavNovosimnao_Internalname = "vNOVOSIMNAO";
			chkavIsbuscoudadoscombo_Internalname = "vISBUSCOUDADOSCOMBO";
			edtavIndexof_Internalname = "vINDEXOF";
			chkavIscaditeqtddecimais_Internalname = "vISCADITEQTDDECIMAIS";
			chkavCtlcaditereciboelectronico_Internalname = "CTLCADITERECIBOELECTRONICO";
			divDivcaditeqtddecimais_Internalname = "DIVCADITEQTDDECIMAIS";
			edtavCtlcaditeqtddecimais_Internalname = "CTLCADITEQTDDECIMAIS";
			lblTxbajudaiteqtddecimais_Internalname = "TXBAJUDAITEQTDDECIMAIS";
			lblTxbemail_Internalname = "TXBEMAIL";
			edtavCtlcaditedescricao_Internalname = "CTLCADITEDESCRICAO";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The grid's row controls have no fixed name here; SubsflControlProps_892 builds them
			// per row.
			subGrid1_Internalname = "GRID1";
			Form.Internalname = "FORM";
		}

		/// <summary>The controls' starting state: enabled and visible, the Save button's caption "Guardar" (its delete mode sets "Eliminar").</summary>
		public override void initialize_properties( )
		{
			// INITWEB calls this on every request, so each request starts from these defaults
			// before any event handler changes them.
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			// Row and title classes are built from this string, giving "Grid tab_masterOdd" and
			// "Grid tab_masterTitle".
			subGrid1_Class = "Grid tab_master";
			edtavCtlcaditenome_Enabled = 1;
			cmbavCtlcaditeindfaturacao.Enabled = 1;
			edtavCtlcaditeunimedida_Enabled = 1;
			edtavCtlcaditevalunitario_Enabled = 1;
			cmbavCtlcaditeageresponsavel.Enabled = 1;
			edtavCtlcaditencm_Enabled = 1;
			edtavCtlcaditeqtddecimais_Enabled = 1;
			edtavCtlcaditedescricao_Enabled = 1;
			chkavIscaditeqtddecimais.Enabled = 1;
			cmbavCaditegtintipo.Enabled = 1;
			cmbavCaditegtincod.Enabled = 1;
			bttBtnnuevo_Visible = 1;
			bttBtnnuevo_Enabled = 1;
			bttBtnadicionar_Visible = 1;
			bttBtnadicionar_Enabled = 1;
			edtavAlterar_Visible = 1;
			bttBtn_enter_Caption = "Guardar";
			lblTxbmensagem_Caption = "";
			lblTxthtml_Caption = "";
			// White background, written into the body style by RenderHtmlOpenForm through
			// BuildHTMLColor.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Datos de Ítem";
		}

		protected void START7W2( )
		{
			// Clearing wbLoad and wbEnd lets the next WB7W0 draw the page from the start.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Datos de Ítem", 0) ;
			// The redirect target, user-return flag, handled flag and error flag are cleared
			// before STRUP7W0, so they do not leak into this request's events.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP7W0( ) ;
		}

		protected void WS7W2( )
		{
			// Starting first lets the event handlers see the reset flags.
			START7W2( ) ;
			EVT7W2( ) ;
		}

		/// <summary>Runs the posted event: ENTER (save or delete), 'AGREGAR', 'NUEVO', the two combos' clicks and a row's edit or delete link.</summary>
		protected void EVT7W2( )
		{
			// Only a POST carries an event; a GET just draws the page.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// No event runs once a redirect is pending, the user return flag is 1, or an error
				// has been raised.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type, and a plain event ends with a
						// dot. For example "E'AGREGAR'." gives type "E" and the name "'AGREGAR'",
						// which is matched below.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							// Called before every handler on both branches.
							dynload_actions( ) ;
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								GXEnter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
							{
								E127W2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'NUEVO'") == 0 )
							{
								E157W2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "VCADITEGTINTIPO.CLICK") == 0 )
							{
								E137W2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "VCADITEGTINCOD.CLICK") == 0 )
							{
								E147W2 ();
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "E") == 0 && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VALTERAR.CLICK") == 0 || StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) )
						{
							sGXsfl_89_idx = StringUtil.Right( sEvt, 4);
							nGXsfl_89_idx = (int)(NumberUtil.Val( sGXsfl_89_idx, "."));
							// The row controls' names are set for this row before the handler
							// runs.
							SubsflControlProps_892( ) ;
							context.wbHandled = 1;
							dynload_actions( ) ;
							// A row outside 1..Count is ignored and no handler runs. Otherwise the
							// collection's current item is the row's code; Item is 1-based, like
							// the grid rows.
							if ( ( nGXsfl_89_idx > 0 ) && ( nGXsfl_89_idx <= AV49SDTDIGItemCodigos.Count ) )
							{
								AV49SDTDIGItemCodigos.CurrentItem = ((SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(nGXsfl_89_idx));
								if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VALTERAR.CLICK") == 0 )
								{
									E177W2 ();
								}
								else
								{
									E187W2 ();
								}
							}
						}
						// The event counts as handled even when its name matched no branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE7W2( )
		{
			// Refresh runs only if no redirect is pending. The form is closed only if there is
			// still no redirect afterwards and the page is wrapped.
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

		/// <summary>Checks the signed link (one built or edited by hand answers 403) and reads the item's code and the mode, as pelnora054 links them.</summary>
		protected void PA7W2( )
		{
			// nDonePA makes this run once per instance, even when both ExecuteStartEvent and other
			// calls reach it.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The check applies only to a non-empty query string on a full, non-Ajax request
				// with no earlier error.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The last 6 characters must equal the checksum of everything before them, and
					// the text must start with the page name. If either test fails, the response
					// is 403 and GxWebError is set.
					if ( ! ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora055.aspx")), "pelnora055.aspx") != 0 ) )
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
						// Both the checksum and the page name are removed, so
						// "pelnora055.aspx123,UPD" plus its checksum becomes "123,UPD", which is
						// read as the parameters.
						SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora055.aspx"))));
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
				{
					gxfirstwebparm = GetFirstPar( "CadIteCodigoParm");
					// The first parameter is read as a number and truncated to a long by the cast.
					// "123" gives 123, and a value that is not numeric gives whatever Val returns
					// for it.
					AV31CadIteCodigoParm = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
					AV16Modo = GetPar( "Modo");
				}
				toggleJsOutput = isJsOutputEnabled( );
				// The combos get their items only after the parameters are read, so items exist
				// before any drawing.
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>The combos' items: the billing indicator (its domain) and the agent/responsible as renvivel029's item fields have them, the new-code flag S/N.</summary>
		protected void init_web_controls( )
		{
			cmbavCtlcaditeindfaturacao.Name = "CTLCADITEINDFATURACAO";
			// Item "0" is the placeholder. Items 1 to 17 use keys trimmed from Str(i,2,0), so 7
			// gives "7" and 12 gives "12", and their descriptions come from gxdomaintpfaturacao.
			cmbavCtlcaditeindfaturacao.addItem("0", "Seleccione", 0);
			for ( short i = 1 ; i <= 17 ; i++ )
			{
				cmbavCtlcaditeindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(i), 2, 0)), gxdomaintpfaturacao.getDescription(context, i), 0);
			}
			cmbavCtlcaditeageresponsavel.Name = "CTLCADITEAGERESPONSAVEL";
			// The "0" item has an empty caption.
			cmbavCtlcaditeageresponsavel.addItem("0", "", 0);
			cmbavCtlcaditeageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
			cmbavCtlcaditeageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
			// The GTIN combos only get their names in this method; no items are added to them
			// here.
			cmbavCaditegtintipo.Name = "vCADITEGTINTIPO";
			cmbavCaditegtincod.Name = "vCADITEGTINCOD";
			cmbavNovosimnao.Name = "vNOVOSIMNAO";
			cmbavNovosimnao.addItem("S", "S", 0);
			cmbavNovosimnao.addItem("N", "N", 0);
			chkavIsbuscoudadoscombo.Name = "vISBUSCOUDADOSCOMBO";
			chkavIscaditeqtddecimais.Name = "vISCADITEQTDDECIMAIS";
			chkavCtlcaditereciboelectronico.Name = "CTLCADITERECIBOELECTRONICO";
		}

		protected void dynload_actions( )
		{
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>The refresh: the page's Refresh event (E197W2), then the codes grid.</summary>
		public void Refresh( )
		{
			// E197W2 runs first, so any change it makes to the item or the codes is drawn by
			// RF7W2.
			E197W2 ();
			RF7W2( ) ;
		}

		/// <summary>The codes grid (89): one row a code of AV49SDTDIGItemCodigos, then what follows it.</summary>
		protected void RF7W2( )
		{
			// Row 1's names, "0001", are set before the first WB7W0, so the controls drawn before
			// the rows already use the grid's first index.
			wbStart = 89;
			nGXsfl_89_idx = 1;
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
			WB7W0( ) ;
			int row = 1;
			// With three codes, rows 0001 to 0003 are drawn, nGXsfl_89_idx ends at 4 and
			// nRC_GXsfl_89 becomes 3.
			while ( row <= AV49SDTDIGItemCodigos.Count )
			{
				sendrow_892( (SdtSDTDIGItemCodigos_Item)AV49SDTDIGItemCodigos.Item(row) ) ;
				row = row+1;
			}
			nRC_GXsfl_89 = AV49SDTDIGItemCodigos.Count;
			// Setting wbEnd to 89 before the second WB7W0 makes that call close the table and draw
			// the controls after the grid.
			wbEnd = 89;
			WB7W0( ) ;
		}

		protected void SubsflControlProps_892( )
		{
			// Each row control's name carries the 4-digit row suffix, for example "vALTERAR_0002",
			// matching the suffix that EVT7W2 reads back.
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_89_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_89_idx;
			edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_89_idx;
			edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_89_idx;
			edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_89_idx;
		}

		protected void SubsflControlProps_fel_892( )
		{
			// Same names built from the separate fel index, sGXsfl_89_fel_idx.
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_89_fel_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_89_fel_idx;
			edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO_"+sGXsfl_89_fel_idx;
			edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO_"+sGXsfl_89_fel_idx;
			edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ_"+sGXsfl_89_fel_idx;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return 0 ;
		}

		protected void CheckSecurityRow7W89( string sGXsfl_89_idx )
		{
		}

		/// <summary>One code of the item: its edit and delete links (posting VALTERAR.CLICK / VEXCLUIR.CLICK with its row), type, code and sequence.</summary>
		protected void sendrow_892( SdtSDTDIGItemCodigos_Item code )
		{
			// The padded index is rebuilt from nGXsfl_89_idx, so callers only have to keep the
			// number.
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
			context.WriteHtmlText( "<tr class=\""+subGrid1_Class+"Odd\" gxrow=\""+sGXsfl_89_idx+"\"><td>") ;
			// The edit link appears only while edtavAlterar_Visible is not 0. The delete link
			// below is always drawn.
			if ( edtavAlterar_Visible != 0 )
			{
				// For row 2 the link posts "EVALTERAR.CLICK.0002", which EVT7W2 splits into the
				// event and row 2.
				context.WriteHtmlText( "<a href=\"#\" onclick=\"gx.evt.execEvt('',false,'EVALTERAR.CLICK."+sGXsfl_89_idx+"',this);\">") ;
				Label( edtavAlterar_Internalname, AV52Alterar, "", 1, 1);
				context.WriteHtmlText( "</a>") ;
			}
			context.WriteHtmlText( "</td><td>") ;
			context.WriteHtmlText( "<a href=\"#\" onclick=\"gx.evt.execEvt('',false,'EVEXCLUIR.CLICK."+sGXsfl_89_idx+"',this);\">") ;
			Label( edtavExcluir_Internalname, AV53Excluir, "", 1, 1);
			context.WriteHtmlText( "</a></td><td>") ;
			Edit( edtavCtlcfeitecodtpocodigo_Internalname, code.gxTpr_Cfeitecodtpocodigo, code.gxTpr_Cfeitecodtpocodigo, 10, edtavCtlcfeitecodtpocodigo_Enabled);
			context.WriteHtmlText( "</td><td>") ;
			Edit( edtavCtlcfeitecodcodigo_Internalname, code.gxTpr_Cfeitecodcodigo, code.gxTpr_Cfeitecodcodigo, 35, edtavCtlcfeitecodcodigo_Enabled);
			context.WriteHtmlText( "</td><td>") ;
			Edit( edtavCtlcaditegtinseq_Internalname, StringUtil.LTrimStr( (decimal)(code.gxTpr_Caditegtinseq), 10, 0), StringUtil.LTrimStr( (decimal)(code.gxTpr_Caditegtinseq), 10, 0), 10, edtavCtlcaditegtinseq_Enabled);
			context.WriteHtmlText( "</td></tr>") ;
			// Moving to the next index leaves the names pointing one past the last row once the
			// loop ends.
			nGXsfl_89_idx = nGXsfl_89_idx+1;
			sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
			SubsflControlProps_892( ) ;
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		}

		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			}
		}

		/// <summary>A text block; format 1 writes its caption as markup (the messages', the help's, the script's).</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			// The format is passed through unchanged, and every label points to the same help
			// page.
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_PELNORA055.htm");
		}

		void Edit( string name, string value, string formatted, int length, int enabled, int visible = 1 )
		{
			// Visibility defaults to 1. The length parameter is passed to the control in two
			// positions.
			GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA055.htm");
		}

		void Combo( GXCombobox combo, string name, string value, string type, int visible = 1 )
		{
			GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", type, "", visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA055.htm");
			// The drawn value is stored as the combo's current value after the control is written.
			combo.CurrentValue = value;
		}

		void Button( string name, string caption, int visible, string evt )
		{
			// Every button first names grid 89 as its event grid; Str(89,2,0) gives "89". evt is
			// placed quoted in the event argument.
			GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(89), 2, 0)+",null);", caption, "", 5, caption, "", "", "btn-secundario", visible, 1, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA055.htm");
		}


		/// <summary>
		/// Each field keeps its value for the life of the page instance and is shared by the
		/// methods that read or set it.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV84GXV16 ;
		/// <summary>
		/// The item's codes, one per grid row, indexed from 1 like the row suffixes. The post reads
		/// them back from the hidden field.
		/// </summary>
		private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV49SDTDIGItemCodigos ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> AV51SDTTiposDeCodigo ;
		private GXBaseCollection<SdtSDTTiposDeCodigo_item> GXt_objcol_SdtSDTTiposDeCodigo_item2 ;
		private GXCheckbox chkavCtlcaditereciboelectronico ;
		private GXCheckbox chkavIsbuscoudadoscombo ;
		private GXCheckbox chkavIscaditeqtddecimais ;
		private GXCombobox cmbavCaditegtincod ;
		private GXCombobox cmbavCaditegtintipo ;
		private GXCombobox cmbavCtlcaditeageresponsavel ;
		private GXCombobox cmbavCtlcaditeindfaturacao ;
		private GXCombobox cmbavNovosimnao ;
		private GXWebColumn Grid1Column ;
		private GXWebForm Form ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWindow AV64Window ;
		private GeneXus.Utils.SdtMessages_Message AV15Message ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_logs ;
		private IGxSession AV29WebSession ;
		private SdtSDTBread AV22SDTBRead ;
		private SdtSDTDIGItemCodigos_Item AV50SDTDIGItemCodigos_item ;
		private SdtSDTTiposDeCodigo_item AV57Item ;
		/// <summary>
		/// The item whose fields fill the form's controls. It is also posted back as the hidden
		/// field "Tnuc019".
		/// </summary>
		private SdtTNUC019 AV32TNUC019 ;
		private SdtVariaveisGlobais AV5VariaveisGlobais ;
		private bool AV35isRecursivo ;
		private bool AV37DadosValidos ;
		private bool AV39isCadIteQtdDecimais ;
		private bool AV48isBuscouDadosCombo ;
		private bool AV55isValid ;
		private bool entryPointCalled ;
		private bool gx_BV89 ;
		private bool gx_refresh_fired ;
		private bool n2270CadIteGtinTipo ;
		private bool n2271CadIteGtinCod ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Set by WB7W0 and cleared by START7W2, so the main body is drawn once per start.
		/// </summary>
		private bool wbLoad ;
		private bool[] H007W2_n2270CadIteGtinTipo ;
		private bool[] H007W2_n2271CadIteGtinCod ;
		private bool[] H007W3_n2270CadIteGtinTipo ;
		private bool[] H007W3_n2271CadIteGtinCod ;
		private int AV73GXV7 ;
		private int AV82GXV14 ;
		private int AV83GXV15 ;
		private int AV85GXV17 ;
		private int bttBtnadicionar_Enabled ;
		private int bttBtnadicionar_Visible ;
		private int bttBtnnuevo_Enabled ;
		private int bttBtnnuevo_Visible ;
		private int edtavAlterar_Enabled ;
		private int edtavAlterar_Visible ;
		private int edtavCtlcaditedescricao_Enabled ;
		private int edtavCtlcaditegtinseq_Enabled ;
		private int edtavCtlcaditencm_Enabled ;
		private int edtavCtlcaditenome_Enabled ;
		private int edtavCtlcaditeqtddecimais_Enabled ;
		private int edtavCtlcaditeunimedida_Enabled ;
		private int edtavCtlcaditevalunitario_Enabled ;
		private int edtavCtlcfeitecodcodigo_Enabled ;
		private int edtavCtlcfeitecodtpocodigo_Enabled ;
		private int edtavExcluir_Enabled ;
		private int edtavIndexof_Visible ;
		private int nGXsfl_89_bak_idx ;
		private int nGXsfl_89_fel_idx ;
		/// <summary>
		/// The current grid row, from 1. sGXsfl_89_idx holds the same row as a 4-digit string.
		/// </summary>
		private int nGXsfl_89_idx ;
		/// <summary>
		/// Count of drawn rows, posted in the hidden field nRC_GXsfl_89.
		/// </summary>
		private int nRC_GXsfl_89 ;
		private long A2272CadIteGtinSeq ;
		private long A541CadIteCodigo ;
		/// <summary>
		/// The item code from execute or the query string, capped at 10 digits in the link and
		/// hidden field.
		/// </summary>
		private long AV31CadIteCodigoParm ;
		private long AV62CadIteGtinSeq ;
		private long AV63CadIteCodigo ;
		private long GXt_int3 ;
		private long[] H007W2_A2272CadIteGtinSeq ;
		private long[] H007W2_A541CadIteCodigo ;
		private long[] H007W3_A2272CadIteGtinSeq ;
		private long[] H007W3_A541CadIteCodigo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short AV17ObjUsrAlterar ;
		private short AV18ObjUsrConsultar ;
		private short AV19ObjUsrExcluir ;
		private short AV20ObjUsrIncluir ;
		private short AV33TpMsg ;
		private short AV36TipoErro ;
		private short AV42CadIteQtdDecimais ;
		private short AV47IndexOf ;
		private short AV56errorCode ;
		private short AV66count ;
		/// <summary>
		/// Any non-zero value stops START7W2 and the content drawing.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 1 once PA7W2 has run, so its checks are not repeated.
		/// </summary>
		private short nDonePA ;
		private short nGXWrapped ;
		private short nGotPars ;
		private short subGrid1_Islastpage ;
		/// <summary>
		/// 89 only between the last row and the closing part of WB7W0; 0 at all other times.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private string A156EmpRuc ;
		private string A2270CadIteGtinTipo ;
		private string A2271CadIteGtinCod ;
		/// <summary>
		/// The mode from execute or the query string, put into the self link and posted back as
		/// vMODO.
		/// </summary>
		private string AV16Modo ;
		private string AV40Html ;
		private string AV44ErrorDsc ;
		private string AV45CadIteGtinCod ;
		private string AV46CadIteGtinTipo ;
		private string AV52Alterar ;
		private string AV53Excluir ;
		private string AV54ParFormatoV233 ;
		private string AV58ParFormatoV232 ;
		private string AV61empRuc ;
		private string AV65NovoSimNao ;
		private string AV6auxLongvarchar ;
		private string AV80Pgmname ;
		private string AV81Pgmdesc ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXDecQS ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char1 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtn_enter_Caption ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtnadicionar_Internalname ;
		private string bttBtnadicionar_Jsonclick ;
		private string bttBtnnuevo_Internalname ;
		private string bttBtnnuevo_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string chkavCtlcaditereciboelectronico_Internalname ;
		private string chkavIsbuscoudadoscombo_Internalname ;
		private string chkavIscaditeqtddecimais_Internalname ;
		private string cmbavCaditegtincod_Internalname ;
		private string cmbavCaditegtintipo_Internalname ;
		private string cmbavCtlcaditeageresponsavel_Internalname ;
		private string cmbavCtlcaditeindfaturacao_Internalname ;
		private string cmbavNovosimnao_Internalname ;
		private string divDivcaditeqtddecimais_Internalname ;
		private string edtavAlterar_Internalname ;
		private string edtavCtlcaditedescricao_Internalname ;
		private string edtavCtlcaditegtinseq_Internalname ;
		private string edtavCtlcaditencm_Internalname ;
		private string edtavCtlcaditenome_Internalname ;
		private string edtavCtlcaditeqtddecimais_Internalname ;
		private string edtavCtlcaditeunimedida_Internalname ;
		private string edtavCtlcaditevalunitario_Internalname ;
		private string edtavCtlcfeitecodcodigo_Internalname ;
		private string edtavCtlcfeitecodtpocodigo_Internalname ;
		private string edtavExcluir_Internalname ;
		private string edtavIndexof_Internalname ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTxbajuda2_Caption ;
		private string lblTxbajuda2_Internalname ;
		private string lblTxbajuda2_Jsonclick ;
		private string lblTxbajuda3_Caption ;
		private string lblTxbajuda3_Internalname ;
		private string lblTxbajuda3_Jsonclick ;
		private string lblTxbajuda_Caption ;
		private string lblTxbajuda_Internalname ;
		private string lblTxbajuda_Jsonclick ;
		private string lblTxbajudaiteqtddecimais_Caption ;
		private string lblTxbajudaiteqtddecimais_Internalname ;
		private string lblTxbajudaiteqtddecimais_Jsonclick ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string lblTxbcidade_Internalname ;
		private string lblTxbcidade_Jsonclick ;
		private string lblTxbcodpostal_Internalname ;
		private string lblTxbcodpostal_Jsonclick ;
		private string lblTxbemail_Internalname ;
		private string lblTxbemail_Jsonclick ;
		private string lblTxbiteindfaturacao_Internalname ;
		private string lblTxbiteindfaturacao_Jsonclick ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxbrazsocial_Internalname ;
		private string lblTxbrazsocial_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxthtml_Caption ;
		private string lblTxthtml_Internalname ;
		private string lblTxthtml_Jsonclick ;
		private string lblTxtncm2_Internalname ;
		private string lblTxtncm2_Jsonclick ;
		private string lblTxtncm3_Internalname ;
		private string lblTxtncm3_Jsonclick ;
		private string lblTxtncm_Internalname ;
		private string lblTxtncm_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_89_fel_idx ;
		private string sGXsfl_89_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrid1_Class ;
		private string subGrid1_Internalname ;
		private string subGrid1_Linesclass ;
		private string tblTable1_Internalname ;
		private string wcpOAV16Modo ;
		private string[] H007W2_A156EmpRuc ;
		private string[] H007W2_A2270CadIteGtinTipo ;
		private string[] H007W2_A2271CadIteGtinCod ;
		private string[] H007W3_A156EmpRuc ;
		private string[] H007W3_A2270CadIteGtinTipo ;
		private string[] H007W3_A2271CadIteGtinCod ;
	}
}
