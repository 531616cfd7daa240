/*
 * Serves the web page that shows one CAE range with its branches, opened from a signed link that
 * carries the CAE's sequence, the range's code and a mode. A request enters through webExecute: it
 * creates the combos, then INITWEB sorts the request into a dynamic call, an ajax event or a full
 * page. The master page then drives ExecuteStartEvent (PAB02 verifies the link and reads its three
 * values, STARTB02 resets the drawing state) and the render methods, which write the body once
 * through WBB00 and the wb_ table methods, sharing the flags wbLoad and wbEnd. Posted events
 * return through EVTB02, which parses the hidden _EventName field that the form's buttons fill.
 * Values that must survive a postback go out as hidden fields, and the form posts back to its own
 * signed link.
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
	/// The CAE range's page (Rango y Sucursales del CAE: a range of a CAE with its branches, opened with the
	/// CAE's sequence, the range's code and the mode INS, UPD or DLT): the pieces that stand in no part,
	/// written after the built pages (hcae002, hcae007) for the controls and events that the page's own
	/// pieces name: its constructors, page cycle (PAB02/STARTB02/WSB02/EVTB02/WEB02, its parameters read
	/// from the signed link as hcae007 reads its own), the drawing (WBB00, wb_table1_2_B02 and the rest of
	/// the page after the range's numbers, wb_table3_25_B02e), the branch combo to add (as the grid's own
	/// combo is loaded) and the declarations. Captions are the page's own words where its code holds them,
	/// else the control's name. The handlers of ADDSUCURSAL, REMOVEREMPRESA, VOLTAR and
	/// SETANROMANUALAUTOMATICO stand in no part: each answers with the page's message naming it.
	/// </summary>
	public partial class hcae006 : GXDataArea, IRequiresSessionState
	{
		public hcae006( )
		{
			// Used when the page is the entry point: it builds its own context instead of
			// receiving one, so it must also load the data stores itself before it looks up
			// "Default".
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only the top-level page sets a theme; the constructor that takes a context leaves
			// the caller's theme untouched.
			context.SetDefaultTheme("Blank", false);
		}

		public hcae006( IGxContext context )
		{
			// Embedded use: the caller's context is shared, so session, response and messages are
			// the caller's, and IsMain false marks the page as not the top-level one.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
		                     long aP1_FxaCodigo ,
		                     string aP2_Modo )
		{
			// Direct call path: the three values are set here, in the same order as the link's
			// parameters (sequence, range code, mode), before the page runs, so PAB02 does not
			// have to parse them from a query string.
			this.AV9CAESeq = aP0_CAESeq;
			this.AV17FxaCodigo = aP1_FxaCodigo;
			this.AV21Modo = aP2_Modo;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// isStatic is cleared so the run is a normal dynamic page execution; then the whole
			// web cycle runs as for an HTTP request.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The three combos must exist before initialize and the drawing touch them;
			// dynavEmpcodigo is the grid row's branch combo, whose posted value EVTB02 reads for
			// REMOVEREMPRESA.
			cmbavTipoemissao = new GXCombobox();
			dynavAddempcodigo = new GXCombobox();
			dynavEmpcodigo = new GXCombobox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// nGotPars is zero when no parameters came in through execute, so the request itself
			// must be classified by its first parameter.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first query value sits under the CAESeq slot; it is kept raw in the backup
				// because it is decrypted next as if it were an ajax marker, and a plain page
				// request needs the raw value back.
				gxfirstwebparm = GetFirstPar( "CAESeq");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request is a dynamic call: it is validated as an ajax call and
				// handed the next parameter, then returns without any page drawing.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// Any non-zero GxWebError stops ExecuteStartEvent from running STARTB02
						// and makes RenderHtmlContent write nothing, so a rejected call yields an
						// empty body.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
				{
					// Only the partial "gxajaxEvt" form switches to ajax event mode;
					// "gxfullajaxEvt" passes the same validation but keeps the current mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
					}
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// After an event marker the real first parameter is read again, because the
					// value just read was the marker and not the CAE's sequence.
					gxfirstwebparm = GetFirstPar( "CAESeq");
				}
				else
				{
					// A plain page request is validated with false, that is not as an ajax call,
					// and on success the undecrypted first parameter saved earlier is restored.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Without local storage support the current URL is pushed onto the context's URL
			// stack.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public override void webExecute( )
		{
			// Order matters: the combos are created, the state initialized and the request
			// classified before the master page runs, because the master page calls back into this
			// page's start, render and event methods.
			createObjects();
			initialize();
			INITWEB( ) ;
			// Dynamic calls already wrote their answer in INITWEB, so the master page and HTML
			// output are only set up for other requests.
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// An ajax request that ended without error answers with the JSON response, or,
				// when the handlers asked for a redirect, with headers, the redirect to wjLoc and
				// the queued ajax commands.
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
			// Runs on every path, including dynamic calls and rejected requests.
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PAB02 runs for every request, ajax or not, because it checks the signed link;
			// STARTB02 only for a full, error-free request.
			PAB02( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTB02( ) ;
			}
			// The return value is 1 in ajax call mode and 0 otherwise.
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>The form posts back to the page's own signed link: the CAE's sequence, the range and the mode.</summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// When a dynamic base URL is set, every relative URL on the page resolves against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// With nGXWrapped 1 the page is writing its own head, so the master page's styles are
			// skipped; otherwise they are added here.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			// The build number goes in as a query string on the script URLs, so a new build makes
			// browsers fetch fresh copies instead of cached ones.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// An unwrapped page starts fully transparent; the body only shows once the client
			// scripts make it visible.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action is GetSelfLink, so every postback carries the same signed sequence, range
			// and mode and passes PAB02's check again.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + GetSelfLink( ) + "\">") ;
			// The three hidden fields are the event channel: the buttons fill _EventName, and for
			// grid events the grid id and row, and EVTB02 reads them back.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>The variables that the events take in (with the signed tokens that Start sent) and the grid's row count.</summary>
		protected void SendCloseFormHiddens( )
		{
			// Loads the site key before the signed tokens below are made.
			send_integrity_footer_hashes( ) ;
			// The grid's row count, written with no thousands separator; for example 3 rows give
			// "3".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_84", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_84), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCAESEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAESeq), 10, 0, ",", "")));
			// The token is made over the value formatted with the "ZZZZZZZZZ9" picture, so a
			// sequence of 12 is signed as a ten-position right-aligned field; anything that
			// compares against this token has to format the value the same way.
			GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CAESeq), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFXACODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17FxaCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV21Modo));
			// The mode is signed too, right-trimmed; the range code and the other values below go
			// out without a token.
			GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Modo, "")), context));
			GxWebStd.gx_hidden_field( context, "vWEBSESSIONNAME", AV44WebSessionName);
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV77Pgmname));
			GxWebStd.gx_hidden_field( context, "vCAERUC", StringUtil.RTrim( AV8CAERuc));
			GxWebStd.gx_boolean_hidden_field( context, "vISRANGOJAUTILIZADO", AV65isRangoJaUtilizado);
			GxWebStd.gx_hidden_field( context, "vEMPCAEQTDNRODISPONIVEIS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48EmpCAEQtdNroDisponiveis), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIPOEMISSAOCONTROLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76tipoEmissaoControle), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXEMPPROXNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58auxEmpProxNro), 10, 0, ",", "")));
			// The message caption goes back in the form, so a message set by an event can be kept
			// across the next postback.
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The hidden values go first, then focus, the encryption key, security token,
			// components, server commands and state, all inside the form before it closes;
			// include_jscripts comes after the closing tag.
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
			// Same ajax test as ExecuteStartEvent: ajax calls and failed requests get no body
			// here.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The body class is the form's class with "-fx", falling back to "Form" when the
				// class is empty or blank.
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEB02( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTB02( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// The page has no Enter event; the form's data-HasEnter attribute says the same to the
			// client.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			// The plain text is the page name with the encoded values appended, without a question
			// mark, for example "hcae006.aspx12,3,INS"; a six-character checksum is appended and
			// the whole string is encrypted with the site key, which PAB02 reverses.
			GXEncryptionTmp = "hcae006.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV9CAESeq),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17FxaCodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV21Modo));
			return formatLink("hcae006.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "HCAE006" ;
		}

		public override string GetPgmdesc( )
		{
			return "Rango y Sucursales del CAE" ;
		}

		/// <summary>The page, drawn once (at the first grid row or after the load); the grid's rows when the load ends.</summary>
		protected void WBB00( )
		{
			// Ajax requests get no direct HTML here; their output goes through the ajax response
			// instead.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad false means the body has not been drawn yet: the head and form opening (when
			// wrapped), the message list and the tables are written; on later calls the table
			// methods are called with false and write nothing.
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_B02( true) ;
			}
			else
			{
				wb_table1_2_B02( false) ;
			}
			// wbEnd reaching 84, the grid's number, signals that the grid's rows are done; it is
			// reset at once so the trailer below is written only once.
			if ( wbEnd == 84 )
			{
				wbEnd = 0;
				// A wrapped grid was written as an HTML table, so only the closing tags are
				// needed; otherwise the grid is rendered by the client from the data written
				// below.
				if ( GrdsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					context.WriteHtmlText( "<div id=\""+"GrdsucursaisContainer"+"Div\"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdsucursais", GrdsucursaisContainer, subGrdsucursais_Internalname);
					// A full page load carries the grid's whole definition in
					// GrdsucursaisContainerData; ajax and SPA requests get only the values field,
					// while a full page load writes the values as a raw input.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdsucursaisContainerData", GrdsucursaisContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdsucursaisContainerDataV", GrdsucursaisContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdsucursaisContainerDataV"+"\" value='"+GrdsucursaisContainer.GridValuesHidden()+"'/>") ;
					}
				}
				wb_after_grid84( ) ;
			}
			// Set last, so any later call of WBB00 in the same request takes the redrawing-free
			// branch.
			wbLoad = true;
		}

		/// <summary>The messages, the title, the CAE's description and the range's first number (its next number in wb_table3_25_B02).</summary>
		protected void wb_table1_2_B02( bool wbgen )
		{
			if ( wbgen )
			{
				// Format 1 writes these captions as markup, so the message captions may hold HTML.
				Label( lblTxbmensagem2_Internalname, lblTxbmensagem2_Caption, "", 1, 1);
				Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", 1, 1);
				Label( lblTxttitulo_Internalname, lblTxttitulo_Caption, "titulo", 1);
				GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				Label( lblTxtinfocae_Internalname, lblTxtinfocae_Caption, "", 1, 1);
				// The number goes in two forms: unformatted for the value and with the "ZZZZZZ9"
				// picture for display, for example 42 as "42" after the leading blanks are
				// trimmed; 7 is both the field size and its maximum length.
				Edit( edtavEmpcaeproxnumutilizar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13EmpCAEProxNumUtilizar), "ZZZZZZ9")), 7, edtavEmpcaeproxnumutilizar_Enabled, edtavEmpcaeproxnumutilizar_Visible);
				// tblTable1 is opened here and closed only at the end of wb_table3_25_B02e, so the
				// two methods must write in this order to keep the markup balanced.
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				Label( lblTxtcaenroini_Internalname, "Número inicial", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				wb_table3_25_B02( true) ;
			}
			else
			{
				wb_table3_25_B02( false) ;
			}
		}

		/// <summary>
		/// The rest of the page, after the range's first and next numbers: its last number, name, the
		/// exoneration rule (its row shown only for a special CAE of type 1), the emission type, the branch
		/// to add, and the grid's header (what follows the grid is drawn after its rows, wb_after_grid84).
		/// </summary>
		protected void wb_table3_25_B02e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxtcaenrofim_Internalname, "Número final", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// Same seven-position number and picture as the range's next number.
				Edit( edtavEmpcaenrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCAENroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11EmpCAENroFim), "ZZZZZZ9")), 7, edtavEmpcaenrofim_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTxtfxaapelido_Internalname, "Nombre del rango", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavFxaapelido_Internalname, AV16FxaApelido, AV16FxaApelido, 40, edtavFxaapelido_Enabled);
				// The exoneration row's class comes from rowRownormaexo_Class, so whether the row
				// shows is decided by whatever code sets that class.
				context.WriteHtmlText( "</td></tr><tr class=\""+rowRownormaexo_Class+"\"><td>") ;
				Label( lblTxtexoneracion_Internalname, "CAENorma Exoneracion", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				Edit( edtavCaenormaexoneracion_Internalname, AV75CAENormaExoneracion, AV75CAENormaExoneracion, 40, edtavCaenormaexoneracion_Enabled);
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock1_Internalname, "Tipo de emisión", "TextBlock", 1);
				context.WriteHtmlText( "</td><td>") ;
				// The emission type is a one-digit integer: the value is written as Str with
				// length 1, then set as the combo's current value so the same item shows as
				// selected.
				GxWebStd.gx_combobox_ctrl1( context, cmbavTipoemissao, cmbavTipoemissao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0)), 1, cmbavTipoemissao_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbavTipoemissao.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HCAE006.htm");
				cmbavTipoemissao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
				Label( lblTxbajuda_Internalname, lblTxbajuda_Caption, "", 1, 1);
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				Label( lblTxbsucfaixas_Internalname, "txbSucFaixas", "TextBlock", 1);
				Label( lblTxbaddsucursal_Internalname, "txbAddSucursal", "TextBlock", lblTxbaddsucursal_Visible);
				// When tblTbladdsucursal_Visible is 0 the table is still written, with an inline
				// display:none.
				GxWebStd.gx_table_start( context, tblTbladdsucursal_Internalname, tblTbladdsucursal_Internalname, "", "Table", 0, "", "", 1, 2, (tblTbladdsucursal_Visible==0 ? "display:none;" : ""), "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				GxWebStd.gx_div_start( context, divDivbtnaddempresa_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				// The branch codes are up to ten digits; the value written must match the item
				// values added by GXVvADDEMPCODIGO_htmlB02, which use the same trimmed Str of
				// length 10.
				GxWebStd.gx_combobox_ctrl1( context, dynavAddempcodigo, dynavAddempcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV42AddEmpCodigo), 10, 0)), 1, dynavAddempcodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynavAddempcodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HCAE006.htm");
				dynavAddempcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42AddEmpCodigo), 10, 0));
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_div_start( context, divDivbtnaddempresa3_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				// Clicking posts the event text E'ADDSUCURSAL'. (the backslashes only escape the
				// quotes); EVTB02 strips the leading E and the trailing dot before matching it.
				Button( bttBtnaddempresa_Internalname, "BtnAddEmpresa", "btn-secundario", 1, "E\\'ADDSUCURSAL\\'.");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				// The grid is opened here and its rows follow; WBB00 writes the grid's closing and
				// calls wb_after_grid84 once wbEnd reaches 84.
				StartGridControl84( ) ;
			}
		}

		/// <summary>What follows the grid, drawn once its rows are: the Save/Delete link, the buttons and the scripts.</summary>
		protected void wb_after_grid84( )
		{
			// Closes divSection1, opened in wb_table3_25_B02e before the grid.
			GxWebStd.gx_div_end( context, "start", "top", "div");
			GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
			Label( lblTxtbutton_Internalname, lblTxtbutton_Caption, "", lblTxtbutton_Visible, 1);
			// Whether the Save/Delete button shows depends on bttButton1_Visible; its event is
			// GRAVAR, the one event EVTB02 sends to E11B02.
			Button( bttButton1_Internalname, "Button1", "btn-secundario", bttButton1_Visible, "E\\'GRAVAR\\'.");
			GxWebStd.gx_div_end( context, "start", "top", "div");
			GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
			Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", 1, "E\\'VOLTAR\\'.");
			// A plain anchor to the form itself, used to jump back to the top of the page.
			context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
			Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo", 1);
			context.WriteHtmlText( "</a>") ;
			GxWebStd.gx_div_end( context, "start", "top", "div");
			// These labels are written with format 1, so their captions reach the page as raw
			// HTML.
			Label( lblTxtjs_Internalname, lblTxtjs_Caption, "", 1, 1);
			Label( lblTxttopo_Internalname, lblTxttopo_Caption, "", 1, 1);
		}

		/// <summary>A text block; format 1 writes its caption as markup (the messages', the scripts').</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			// Every label goes through the same control call with the same help page; only name,
			// caption, class, visibility and format vary.
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_HCAE006.htm");
		}

		void Edit( string name, string value, string formatted, int length, int enabled, int visible = 1 )
		{
			// Every edit is a one-line text field with the "Attribute" class, where length is both
			// the display size and the maximum length.
			GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HCAE006.htm");
		}

		void Button( string name, string caption, string cls, int visible, string evt )
		{
			// Every button first marks grid 84 as the event's grid (the 84 becomes "84" through
			// Str with length 2), then posts evt, which must be of the form E\'NAME\'. so that
			// EVTB02's dot and quote parsing matches it.
			GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(84), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, 1, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_HCAE006.htm");
		}

		protected void STARTB02( )
		{
			// Clearing the three drawing flags lets WBB00 write the body and the grid's trailer
			// from scratch for this request.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// The generator tag is only added on full (non-SPA) requests and only when the context
			// exposes metadata; the description tag is always added.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Rango y Sucursales del CAE", 0) ;
			// The redirect target, user return flag and handled flag are cleared so no earlier
			// value changes how this request's events and render behave.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUPB00( ) ;
		}

		protected void WSB02( )
		{
			// Start always runs before events, so the events see fresh flags.
			STARTB02( ) ;
			EVTB02( ) ;
		}

		/// <summary>
		/// Runs the posted event: GRAVAR (the Save/Delete link's) and the four whose handlers stand in no
		/// part; a grid row's REMOVEREMPRESA reads its row and checks the row's signed branch first.
		/// </summary>
		protected void EVTB02( )
		{
			// Events are only taken from POST requests, and not when a redirect is pending, the
			// user has returned or an error was flagged.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The posted text is a one-letter type plus the event; for example
						// "E'GRAVAR'." gives type "E" and the rest "'GRAVAR'.", which ends with a
						// dot, and stripping it leaves "'GRAVAR'".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							// dynload_actions runs before any handler.
							dynload_actions( ) ;
							if ( StringUtil.StrCmp(sEvt, "'GRAVAR'") == 0 )
							{
								E11B02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'ADDSUCURSAL'") == 0 )
							{
								E12B02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
							{
								E13B02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'SETANROMANUALAUTOMATICO'") == 0 )
							{
								E14B02 ();
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'REMOVEREMPRESA'") == 0 )
						{
							sGXsfl_84_idx = StringUtil.Right( sEvt, 4);
							nGXsfl_84_idx = (int)(NumberUtil.Val( sGXsfl_84_idx, "."));
							// The row's control names are set from the row number first, so the
							// cgiGet below reads that row's branch combo and not another row's.
							SubsflControlProps_842( ) ;
							AV14EmpCodigo = (long)(NumberUtil.Val( cgiGet( dynavEmpcodigo_Internalname), "."));
							// The row's signed values are checked before the handler; a failed
							// check leaves GxWebError non-zero and the handler is not called.
							CheckSecurityRowB084( sGXsfl_84_idx) ;
							context.wbHandled = 1;
							if ( GxWebError == 0 )
							{
								dynload_actions( ) ;
								E18B02 ();
							}
						}
						// Any non-empty event marks the request handled, even one whose name
						// matched none of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WEB02( )
		{
			// Nothing is drawn once a redirect is pending; Refresh runs with Rfr0gs set, and the
			// form is closed only if no redirect came out of the refresh and the page writes its
			// own form.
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
		/// Checks the signed link (a link built or edited by hand answers 403) and reads its parameters:
		/// the CAE's sequence, the range's code and the mode.
		/// </summary>
		protected void PAB02( )
		{
			// nDonePA makes this run only once per request, even if it is called again from other
			// steps.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The link is only checked when a query string is present, no error happened so
				// far and the request is not an ajax call.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The decrypted text must end with the checksum of everything before its last
					// six characters and must begin with the page's own name; either failure
					// answers 403 and sets GxWebError, so nothing else is drawn.
					if ( ! ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hcae006.aspx")), "hcae006.aspx") != 0 ) )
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
						// On success the query string becomes the text between the page name and
						// the checksum; with the example of GetSelfLink, "hcae006.aspx12,3,INS"
						// plus six checksum characters leaves "12,3,INS".
						SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hcae006.aspx"))));
					}
				}
				// Values come from the query string only on non-ajax requests that did not already
				// receive them through execute.
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
				{
					gxfirstwebparm = GetFirstPar( "CAESeq");
					// The parsed number is rounded half to even before the cast to long; for
					// example "12" gives 12.
					AV9CAESeq = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV9CAESeq", StringUtil.LTrimStr( (decimal)(AV9CAESeq), 10, 0));
					AV17FxaCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "FxaCodigo"), "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV17FxaCodigo", StringUtil.LTrimStr( (decimal)(AV17FxaCodigo), 10, 0));
					// The mode is taken as text, with no check against a list of values here.
					AV21Modo = GetPar( "Modo");
					AssignAttri("", false, "AV21Modo", AV21Modo);
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// On full loads the cursor starts on the range's first-number field.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavEmpcaenroini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>The branch to add: the active branches of the CAE's RUC (H00B02), as the grid's combo is loaded.</summary>
		protected void GXVvADDEMPCODIGO_htmlB02( string AV8CAERuc )
		{
			// The two lists are parallel: position n of the codes goes with position n of the
			// names, so both are cleared together.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor H00B02 */
			pr_default.execute(0, new Object[] {AV8CAERuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Codes are stored with a period as the decimal separator and read back with the
				// same separator below; for example code 15 is kept as "15".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00B02_A1EmpCodigo[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(H00B02_A563EmpNomSucursal[0]);
				pr_default.readNext(0);
			}
			// Closing the cursor here lets cursor 0 be opened again on the next load.
			pr_default.close(0);
			// The GxStringCollection items are read from index 1 up to Count, so the index starts
			// at 1, not 0.
			gxdynajaxindex = 1;
			// The combo is emptied unless this is an ajax refresh of the dynamic controls; the
			// items are then added in the cursor's order.
			if ( ( gxdyncontrolsrefreshing == false ) || ! context.isAjaxRequest( ) )
			{
				dynavAddempcodigo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				long gxdynajaxvalue = (long)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynavAddempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			// With items loaded, the current selection is passed through getValidValue so that it
			// is matched against the new items; an empty combo leaves AV42AddEmpCodigo as it was.
			if ( dynavAddempcodigo.ItemCount > 0 )
			{
				AV42AddEmpCodigo = (long)(NumberUtil.Val( dynavAddempcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42AddEmpCodigo), 10, 0))), "."));
			}
		}

		/// <summary>The page's message for an event whose handler stands in no part: the event is named, and nothing is changed.</summary>
		protected void EventMissing( string handler )
		{
			// The caption is both set here and pushed to the client with AssignProp, so it shows
			// on ajax events as well as on full postbacks, where it also returns in the
			// TXBMENSAGEM_Caption hidden field.
			lblTxbmensagem_Caption = "hcae006: the event "+handler+" stands in no part; nothing was changed";
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
		}

		protected void E12B02( )
		{
			// Only the message changes; no field, list or data store is touched.
			EventMissing( "'ADDSUCURSAL' (E12B02, adding a branch to the range)");
		}

		protected void E13B02( )
		{
			EventMissing( "'VOLTAR' (E13B02, going back)");
		}

		protected void E14B02( )
		{
			EventMissing( "'SETANROMANUALAUTOMATICO' (E14B02, the next number's manual or automatic choice)");
		}

		/// <summary>
		/// Reached only after EVTB02 has read the row's branch into AV14EmpCodigo and the row's
		/// security check has passed.
		/// </summary>
		protected void E18B02( )
		{
			EventMissing( "'REMOVEREMPRESA' (E18B02, removing a branch from the range)");
		}

		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV23ObjUsrAlterar ;
		private short AV24ObjUsrConsultar ;
		private short AV25ObjUsrExcluir ;
		private short AV26ObjUsrIncluir ;
		private short AV35TipoErro ;
		private short AV49EmpCAETpoEmissao ;
		private short AV61TipoCFE ;
		private short AV67tipoEmissao ;
		private short AV68auxTipoEmissao ;
		private short AV76tipoEmissaoControle ;
		private short AV83GXLvl299 ;
		private short GXt_int3 ;
		/// <summary>
		/// Non-zero means the request was rejected (bad ajax call, bad link or failed row check);
		/// start, events and body drawing all test it.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 1 at the end of PAB02 so that it runs once per request.
		/// </summary>
		private short nDonePA ;
		private short nGXWrapped ;
		private short nGotPars ;
		private short subGrdsucursais_Allowcollapsing ;
		private short subGrdsucursais_Allowhovering ;
		private short subGrdsucursais_Allowselection ;
		private short subGrdsucursais_Backcolorstyle ;
		private short subGrdsucursais_Backstyle ;
		private short subGrdsucursais_Collapsed ;
		private short subGrdsucursais_Islastpage ;
		private short subGrdsucursais_Titlebackstyle ;
		/// <summary>
		/// Becomes 84 when the grid's rows end, read and reset in WBB00.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private int A28CFENumero ;
		private int AV11EmpCAENroFim ;
		private int AV12EmpCAENroIni ;
		private int AV13EmpCAEProxNumUtilizar ;
		private int AV27QtdeAut ;
		private int AV48EmpCAEQtdNroDisponiveis ;
		private int AV80GXV2 ;
		private int AV82GXV3 ;
		private int AV84GXV4 ;
		private int AV85GXV5 ;
		private int bttButton1_Visible ;
		private int divDivautomatico_Visible ;
		private int edtavCaenormaexoneracion_Enabled ;
		private int edtavEmpcaenrofim_Enabled ;
		private int edtavEmpcaenroini_Enabled ;
		private int edtavEmpcaeproxnumutilizar_Enabled ;
		private int edtavEmpcaeproxnumutilizar_Visible ;
		private int edtavEmpproxnro_Visible ;
		private int edtavExcluir_Enabled ;
		private int edtavFxaapelido_Enabled ;
		private int gxdynajaxindex ;
		private int lblTextblock3_Visible ;
		private int lblTxbaddsucursal_Visible ;
		private int lblTxbeditar_Visible ;
		private int lblTxtajuda_Visible ;
		private int lblTxtbutton_Visible ;
		private int lblTxtproxnro_Visible ;
		/// <summary>
		/// The grid row being handled, parsed from the last four characters of a row event.
		/// </summary>
		private int nGXsfl_84_idx ;
		/// <summary>
		/// The grid's row count, sent back in nRC_GXsfl_84.
		/// </summary>
		private int nRC_GXsfl_84 ;
		private int subGrdsucursais_Allbackcolor ;
		private int subGrdsucursais_Backcolor ;
		private int subGrdsucursais_Hoveringcolor ;
		private int subGrdsucursais_Recordcount ;
		private int subGrdsucursais_Selectedindex ;
		private int subGrdsucursais_Selectioncolor ;
		private int subGrdsucursais_Titlebackcolor ;
		private int subGrdsucursais_Width ;
		private int tblTbladdsucursal_Visible ;
		private long A30CAESeq ;
		private long AV14EmpCodigo ;
		/// <summary>
		/// The range's code from the link; it is sent back as a hidden field without a signed
		/// token.
		/// </summary>
		private long AV17FxaCodigo ;
		private long AV39AuxEmpCodigo ;
		private long AV42AddEmpCodigo ;
		private long AV57EmpProxNro ;
		private long AV58auxEmpProxNro ;
		/// <summary>
		/// The CAE's sequence from the link; it goes into the self link and a signed hidden field.
		/// </summary>
		private long AV9CAESeq ;
		private long GRDSUCURSAIS_nCurrentRecord ;
		private long GRDSUCURSAIS_nFirstRecordOnPage ;
		private long GXt_int4 ;
		private bool A1930EmpEmisionDigitacion ;
		private bool A1931EmpEmisionWS ;
		private bool A1932EmpEmisionConector ;
		private bool A1933EmpEmisionBD ;
		private bool AV18isEditarCAE ;
		private bool AV59isJaTemProxNro ;
		private bool AV65isRangoJaUtilizado ;
		private bool AV69EmpEmisionDigitacion ;
		private bool AV70EmpEmisionWS ;
		private bool AV71EmpEmisionConector ;
		private bool AV72EmpEmisionBD ;
		private bool Rfr0gs ;
		private bool bGXsfl_84_Refreshing ;
		private bool entryPointCalled ;
		private bool gx_refresh_fired ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// False until WBB00 has drawn the body in this request.
		/// </summary>
		private bool wbLoad ;
		private string A156EmpRuc ;
		private string A27CFESerie ;
		private string A446CFEEmpRuc ;
		private string AV15Excluir ;
		private string AV16FxaApelido ;
		/// <summary>
		/// The mode from the link; it is part of the self link and is sent back signed.
		/// </summary>
		private string AV21Modo ;
		private string AV22MsgRetorno ;
		private string AV29SisObjNome ;
		private string AV30space ;
		private string AV33TelaAnterior ;
		private string AV44WebSessionName ;
		private string AV45AuxHTML ;
		private string AV60MsgErro ;
		private string AV62MsgLog ;
		private string AV64html ;
		private string AV75CAENormaExoneracion ;
		private string AV77Pgmname ;
		private string AV78Pgmdesc ;
		private string AV8CAERuc ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		private string GXDecQS ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char1 ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtnaddempresa_Internalname ;
		private string bttBtnaddempresa_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string cmbavTipoemissao_Internalname ;
		private string cmbavTipoemissao_Jsonclick ;
		private string divDivautomatico_Class ;
		private string divDivautomatico_Internalname ;
		private string divDivbtnaddempresa3_Internalname ;
		private string divDivbtnaddempresa_Internalname ;
		private string divSctcfenumero_Internalname ;
		private string divSection1_Internalname ;
		private string divSection2_Internalname ;
		private string divSection3_Internalname ;
		private string dynavAddempcodigo_Internalname ;
		private string dynavAddempcodigo_Jsonclick ;
		private string dynavEmpcodigo_Internalname ;
		private string dynavEmpcodigo_Jsonclick ;
		private string edtavCaenormaexoneracion_Internalname ;
		private string edtavCaenormaexoneracion_Jsonclick ;
		private string edtavEmpcaenrofim_Internalname ;
		private string edtavEmpcaenrofim_Jsonclick ;
		private string edtavEmpcaenroini_Internalname ;
		private string edtavEmpcaenroini_Jsonclick ;
		private string edtavEmpcaeproxnumutilizar_Internalname ;
		private string edtavEmpcaeproxnumutilizar_Jsonclick ;
		private string edtavEmpproxnro_Internalname ;
		private string edtavEmpproxnro_Jsonclick ;
		private string edtavExcluir_Internalname ;
		private string edtavExcluir_Jsonclick ;
		private string edtavFxaapelido_Internalname ;
		private string edtavFxaapelido_Jsonclick ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string gxwrpcisep ;
		private string hsh ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock3_Caption ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTxbaddsucursal_Internalname ;
		private string lblTxbaddsucursal_Jsonclick ;
		private string lblTxbajuda_Caption ;
		private string lblTxbajuda_Internalname ;
		private string lblTxbajuda_Jsonclick ;
		private string lblTxbeditar_Caption ;
		private string lblTxbeditar_Internalname ;
		private string lblTxbeditar_Jsonclick ;
		private string lblTxbmensagem2_Caption ;
		private string lblTxbmensagem2_Internalname ;
		private string lblTxbmensagem2_Jsonclick ;
		/// <summary>
		/// The page's message; the event handlers set it and it goes back to the client as a hidden
		/// field.
		/// </summary>
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxbsucfaixas_Internalname ;
		private string lblTxbsucfaixas_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtajuda_Caption ;
		private string lblTxtajuda_Internalname ;
		private string lblTxtajuda_Jsonclick ;
		private string lblTxtbutton_Caption ;
		private string lblTxtbutton_Internalname ;
		private string lblTxtbutton_Jsonclick ;
		private string lblTxtcaenrofim_Internalname ;
		private string lblTxtcaenrofim_Jsonclick ;
		private string lblTxtcaenroini_Internalname ;
		private string lblTxtcaenroini_Jsonclick ;
		private string lblTxtexoneracion_Internalname ;
		private string lblTxtexoneracion_Jsonclick ;
		private string lblTxtfxaapelido_Internalname ;
		private string lblTxtfxaapelido_Jsonclick ;
		private string lblTxtinfocae_Caption ;
		private string lblTxtinfocae_Internalname ;
		private string lblTxtinfocae_Jsonclick ;
		private string lblTxtjs_Caption ;
		private string lblTxtjs_Internalname ;
		private string lblTxtjs_Jsonclick ;
		private string lblTxtproxnro_Internalname ;
		private string lblTxtproxnro_Jsonclick ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string lblTxttopo_Caption ;
		private string lblTxttopo_Internalname ;
		private string lblTxttopo_Jsonclick ;
		private string rowRownormaexo_Class ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_84_fel_idx ;
		/// <summary>
		/// Row number as text, four characters, as cut from the posted event.
		/// </summary>
		private string sGXsfl_84_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrdsucursais_Class ;
		private string subGrdsucursais_Header ;
		private string subGrdsucursais_Internalname ;
		private string subGrdsucursais_Linesclass ;
		private string tblBblayout2_Internalname ;
		private string tblTable10_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTbladdsucursal_Internalname ;
		private string tblTblcfenumeroserie_Internalname ;
		private string wcpOAV21Modo ;
		private GXBaseCollection<SdtSDTFaixas> AV36SDTFaixasCollection ;
		private GXBaseCollection<SdtSDTFaixas> GXt_objcol_SdtSDTFaixas2 ;
		private GXCombobox cmbavTipoemissao ;
		private GXCombobox dynavAddempcodigo ;
		private GXCombobox dynavEmpcodigo ;
		private GXProperties forbiddenHiddens ;
		private GXWebColumn GrdsucursaisColumn ;
		private GXWebForm Form ;
		private GXWebGrid GrdsucursaisContainer ;
		private GXWebRow GrdsucursaisRow ;
		private GxSimpleCollection<long> AV38GridEmpCodigoCollection ;
		private GxSimpleCollection<long> AV66auxGridEmpCodigoCollection ;
		private GxSimpleCollection<short> AV79GXV1 ;
		/// <summary>
		/// Codes of the add-branch combo's items, parallel to gxdynajaxctrldescr.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// Data provider whose cursor 0 loads the branches in GXVvADDEMPCODIGO_htmlB02.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private IGxSession AV34WebSession ;
		private SdtSDTBread AV28SDTBRead ;
		private SdtSDTFaixas AV37SDTFaixas ;
		private SdtTCAE001 AV31TCAE001 ;
		private SdtVariaveisGlobais AV47VariaveisGlobais ;
		private bool[] H00B04_A1930EmpEmisionDigitacion ;
		private bool[] H00B04_A1931EmpEmisionWS ;
		private bool[] H00B04_A1932EmpEmisionConector ;
		private bool[] H00B04_A1933EmpEmisionBD ;
		private int[] H00B05_A28CFENumero ;
		/// <summary>
		/// Current row of cursor H00B02: index 0 holds the row that the loop reads before each
		/// readNext.
		/// </summary>
		private long[] H00B02_A1EmpCodigo ;
		private long[] H00B03_A1EmpCodigo ;
		private long[] H00B05_A1EmpCodigo ;
		private long[] H00B05_A30CAESeq ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H00B02_A1285EmpSucStatus ;
		private short[] H00B05_A26CFEtipo ;
		private short[] H00B05_A29CFEStatus ;
		private string[] H00B02_A156EmpRuc ;
		private string[] H00B02_A563EmpNomSucursal ;
		private string[] H00B03_A156EmpRuc ;
		private string[] H00B03_A563EmpNomSucursal ;
		private string[] H00B04_A156EmpRuc ;
		private string[] H00B05_A27CFESerie ;
		private string[] H00B05_A446CFEEmpRuc ;
	}
}
