/*
 * Serves a web page for one daily report record, identified by three keys: an emitter string, a
 * signature date and a sequence number. The page shows a three-tab strip whose tabs each load a
 * different embedded web component into slot W0017, plus a block of action links built from the
 * user's rights, the record's status and whether a linked repository row exists. A request runs
 * webExecute (or getresponse when wrapped). PA3N2 checks and unpacks the encrypted query string,
 * START3N2/STRUP3N0 run the Start event and on POST re-check a signed hash, EVT3N2 routes posted
 * events, and WE3N2 → Refresh → RF3N2 reads the record and draws the page. State is held in
 * instance fields: A-prefixed fields carry the record's key and columns, and AV-prefixed fields
 * carry page variables that are echoed to the client as signed hidden fields so later events can
 * read them back.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Web data area for the daily report page; it needs session state because E113N2 writes the
	/// breadcrumb into the web session and removes a session entry.
	/// </summary>
	public class hrpt002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when this page handles the request itself: it builds its own context and sets
		/// IsMain, so cleanup later closes the connections it opened.
		/// </summary>
		public hrpt002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object hosts this page in an existing context; IsMain stays false, so
		/// cleanup leaves the shared connections open.
		/// </summary>
		public hrpt002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the three keys in the A fields, then runs the full page. With nGotPars at 0,
		/// PA3N2 reads the keys again from the request parameters and replaces these values.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
							 DateTime aP1_RptDtaAssinatura ,
							 int aP2_RptSeq )
		{
			this.A388RptRucEmi = aP0_RptRucEmi;
			this.A389RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.A390RptSeq = aP2_RptSeq;
			ExecutePrivate();
		}

		/// <summary>
		/// isStatic is cleared before the pipeline runs, so the page is rendered dynamically for
		/// this call.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			return  ;
		}

		/// <summary>
		/// Classifies the request by its first parameter. "dyncall" is dispatched and returns at
		/// once. "gxajaxEvt" and "gxfullajaxEvt" are validated as ajax calls and the parameter is
		/// read again. Anything else is validated as a normal call. A failed validation sets
		/// GxWebError to 1, which later stops ExecuteStartEvent and RenderHtmlContent from drawing
		/// anything.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "RptRucEmi");
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The raw value is kept in gxfirstwebparm_bkp because the plain (non-ajax) branch
				// restores it after the decrypted copy has been used only for the mode test.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					SetAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					SetAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "RptRucEmi");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "RptRucEmi");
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
				if (toggleJsOutput) {}
			}
			// When the client cannot keep the navigation history in local storage, the current URL
			// is pushed on the server side instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Runs the steps in a fixed order. initialize must come before INITWEB because it
		/// allocates the cursor buffers and resets every field that later steps read. For non-ajax
		/// calls the master page drives rendering and calls back into this data area. cleanup runs
		/// on every path.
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
				// On an ajax request that raised no error, the body is either the JSON response
				// or, when a redirect is pending, the headers plus redirect commands.
				if ( (GxWebError == 0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AddHeader("Cache-Control", "no-store");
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// PA3N2 runs on every call. START3N2 (the Start event and the POST hash check) runs only
		/// for non-ajax requests with no error so far. The returned 1 or 0 tells the caller whether
		/// the request is in ajax call mode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA3N2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START3N2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and the opening form tag. The body gets opacity 0 unless the page
		/// is wrapped. The form posts back to its own URL, built the same way as GetSelfLink, so
		/// PA3N2 can verify the query string on the next request.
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
			if ( ! ( nGXWrapped == 1 ) )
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
			if ( ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 ) )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Colours come from Form.Backcolor and Form.Textcolor, which initialize_properties
			// sets to 0xFFFFFF and 0x000000.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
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
			// The payload is the page name followed directly by the three keys joined with commas;
			// there is no separator after the page name. A 6-character checksum of the payload is
			// appended before encryption, and PA3N2 reverses both steps by stripping 6 characters
			// and then the page-name length.
			GXEncryptionTmp = "hrpt002.aspx"+UrlEncode(StringUtil.RTrim(A388RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A389RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(A390RptSeq,5,0));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hrpt002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds the set {hshsalt, RptRepCodigo formatted with picture ZZZZZZZZZ9} and writes its
		/// encrypted hash to hidden field "hsh". On POST, STRUP3N0 rebuilds the same set from the
		/// posted value and compares hashes. The salt, key names and picture must stay identical on
		/// both sides, or every post ends in 403.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshHRPT002");
			forbiddenHiddens.Add("RptRepCodigo", context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("hrpt002:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes every page variable that events read back. Each one is paired with a gxhash_
		/// signed token built from the same formatted value, so the value returned by the client
		/// can be checked against what the server sent.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( );
			GxWebStd.gx_hidden_field( context, "vABASBASEHTML", AV29AbasBaseHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vABASBASEHTML", GetSecureSignedToken( "", AV29AbasBaseHTML, context));
			// The tab titles array is sent as an attribute update in ajax responses and as a
			// hidden structured field on a full page render.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTITULOABAS", AV25TituloAbas);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTITULOABAS", AV25TituloAbas);
			}
			// The string key is right-trimmed before it is written and before it is signed,
			// matching the token written in E113N2.
			GxWebStd.gx_hidden_field( context, "vRPTRUCEMI", StringUtil.RTrim( AV30RptRucEmi));
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30RptRucEmi, "")), context));
			GxWebStd.gx_hidden_field( context, "vRPTDTAASSINATURA", context.localUtil.DToC( AV32RptDtaAssinatura, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTDTAASSINATURA", GetSecureSignedToken( "", AV32RptDtaAssinatura, context));
			// The sequence is written as a plain number of up to 5 digits with no grouping, while
			// its token is computed over the ZZZZ9 picture, the same picture used in PA3N2 and
			// E113N2.
			GxWebStd.gx_hidden_field( context, "vRPTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31RptSeq), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31RptSeq), "ZZZZ9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV41isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV41isNuvem, context));
			GxWebStd.gx_hidden_field( context, "RPTRUCEMI", StringUtil.RTrim( A388RptRucEmi));
			GxWebStd.gx_hidden_field( context, "gxhash_RPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A388RptRucEmi, "")), context));
			GxWebStd.gx_hidden_field( context, "RPTDTAASSINATURA", context.localUtil.DToC( A389RptDtaAssinatura, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_RPTDTAASSINATURA", GetSecureSignedToken( "", A389RptDtaAssinatura, context));
			GxWebStd.gx_hidden_field( context, "RPTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_RPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "TXBREPORTE_Caption", StringUtil.RTrim( lblTxbreporte_Caption));
			GxWebStd.gx_hidden_field( context, "TXBREPORTE_Caption", StringUtil.RTrim( lblTxbreporte_Caption));
		}

		/// <summary>
		/// The hidden variables and security token must be written before the closing form tag so
		/// they are posted with it. Scripts follow the form, and the embedded component adds its
		/// own scripts only when one exists.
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
			if ( WebComp_Wc_objetos != null )
			{
				WebComp_Wc_objetos.componentjscripts();
			}
		}

		/// <summary>
		/// Draws the body only for non-ajax requests without an error. The wrapper class is the
		/// form class, or "Form" when that class is blank, plus "-fx". WE3N2 performs the refresh
		/// and the actual drawing.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE3N2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT3N2 ();
		}

		/// <summary>
		/// No Enter event exists, which matches the data-HasEnter="false" attribute written on the
		/// body in RenderHtmlOpenForm.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Rebuilds the encrypted self URL from the current A keys, using the same payload and
		/// checksum layout as the form action.
		/// </summary>
		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hrpt002.aspx"+UrlEncode(StringUtil.RTrim(A388RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A389RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(A390RptSeq,5,0));
			return formatLink("hrpt002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)  ;
		}

		public override String GetPgmname( )
		{
			return "HRPT002" ;
		}

		public override String GetPgmdesc( )
		{
			return "Reporte Diario" ;
		}

		/// <summary>
		/// Draws the layout at most once per request: wbLoad is cleared in START3N2 and set at the
		/// end here. When wrapped, the page writes its own headers and opening form. Ajax requests
		/// disable output so that only property updates are returned.
		/// </summary>
		protected void WB3N0( )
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
				/* Div Control */
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// The message label shows text set by E113N2 (the DGI notice) or by E123N2.
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HRPT002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, lblTxbcabecalho2_Caption, "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HRPT002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_top_nota", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divDivconteudoboxmeionota_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio_nota reporte", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divLad_esq_Internalname, 1, 0, "px", 0, "px", "lad_esq_detalhes", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDivabasdetalhes_Internalname, 1, 0, "px", 0, "px", "abas_detalhes_dinamica", "start", "top", "", "", "div");
				// The three tab labels are clickable. Their click strings post the events
				// "E'REPORTEDIARIO'.", "E'RESUMO'." and "E'RETORNOS'.", whose leading E and
				// trailing dot EVT3N2 strips before it picks a handler.
				GxWebStd.gx_label_ctrl( context, lblTxbreporte_Internalname, lblTxbreporte_Caption, "", "", lblTxbreporte_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'REPORTEDIARIO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, (short)(1), "HLP_HRPT002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbresumo_Internalname, lblTxbresumo_Caption, "", "", lblTxbresumo_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'RESUMO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, (short)(1), "HLP_HRPT002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbretorno_Internalname, lblTxbretorno_Caption, "", "", lblTxbretorno_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'RETORNOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, (short)(1), "HLP_HRPT002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The actions label receives the HTML block of links that E133N2 assembles.
				GxWebStd.gx_label_ctrl( context, lblTxtacoeshtml_Internalname, lblTxtacoeshtml_Caption, "", "", lblTxtacoeshtml_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_HRPT002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "dados_detalhes_nota", "start", "top", "", "", "div");
				// The name of the current component is stored in hidden field W0017 so the next
				// POST can recreate the same component (see START3N2 and EVT3N2).
				GxWebStd.gx_hidden_field( context, "W0017"+"", StringUtil.RTrim( WebComp_Wc_objetos_Component));
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent");
				context.WriteHtmlText( " id=\"gxHTMLWrpW0017\""+"") ;
				context.WriteHtmlText( ">") ;
				// A component is drawn only when a name is set. When its name differs from the one
				// posted as OldWc_objetos, the drawing is wrapped in ajax start/end markers so the
				// client replaces the whole component.
				if ( ( StringUtil.Len( WebComp_Wc_objetos_Component) != 0 ) )
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0017");
					}
					WebComp_Wc_objetos.componentdraw();
					if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
					{
						context.httpAjaxContext.ajax_rspEndCmp();
					}
				}
				context.WriteHtmlText( "</div>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_bottom_nota", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The repository code box is hidden by E113N2 and made read-only by
				// before_start_formulas, yet it is still posted. STRUP3N0 reads it back, and the
				// "hsh" hash covers its value.
				GxWebStd.gx_single_line_edit( context, edtRptRepCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtRptRepCodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtRptRepCodigo_Visible, 0, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Codigo", "end", false, "", "HLP_HRPT002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HRPT002.htm");
				// The "Arriba" label sits inside an anchor to #MAINFORM, which scrolls back to the
				// top of the form.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_HRPT002.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// E133N2 sets this label's caption to a script that defines ATUALIZARSTATUS(), so
				// the refresh link in the actions block has a function to call.
				GxWebStd.gx_label_ctrl( context, lblTxtteste_Internalname, lblTxtteste_Caption, "", "", lblTxtteste_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_HRPT002.htm");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the drawing flags, adds meta tags, and clears any pending redirect or handled
		/// flags left on the context. On POST it restores the embedded component from W0017, then
		/// STRUP3N0 runs the start formulas, the Start event and the hash check.
		/// </summary>
		protected void START3N2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					((GXWebListControl)(Object)(Form.Meta)).addItem("generator", "GeneXus .NET Framework "+"18_0_13"+"-"+"186738", 0) ;
				}
			}
			((GXWebListControl)(Object)(Form.Meta)).addItem("description", "Reporte Diario", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				OldWc_objetos = cgiGet( "W0017");
				// The component is restored only when none has been chosen yet in this request and
				// the posted name is not blank; componentrestorestate reloads the state it saved
				// in slot W0017.
				if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wc_objetos_Component)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( OldWc_objetos)) > 0 ) )
				{
					WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", OldWc_objetos, new Object[] {context} ) ;
					WebComp_Wc_objetos.ComponentInit();
					WebComp_Wc_objetos.Name = "OldWc_objetos";
					WebComp_Wc_objetos_Component = OldWc_objetos;
					WebComp_Wc_objetos.componentrestorestate("W0017", "");
				}
			}
			wbErr = false;
			STRUP3N0( ) ;
		}

		/// <summary>
		/// Used by getresponse: the start phase first, then dispatch of the posted event.
		/// </summary>
		protected void WS3N2( )
		{
			START3N2( ) ;
			EVT3N2( ) ;
		}

		/// <summary>
		/// Posted event names take three forms. A leading "M" is ignored. "E" names end with a dot.
		/// "W" names carry a 4-digit component id. For example, "E'RESUMO'." gives type E, the
		/// trailing dot is removed, and "'RESUMO'" runs E163N2. "W0017XYZ" gives id 17 and forwards
		/// "XYZ" to the component in slot W0017.
		/// </summary>
		protected void EVT3N2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Nothing is dispatched when a redirect is pending or the user has already
				// returned, and nothing is dispatched after STRUP3N0 reported an error.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
				{
					if ( ! wbErr )
					{
						/* Read Web Events */
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( ( StringUtil.Len( sEvt) > 0 ) )
						{
							// The first character is the event type and is cut off; the rest is
							// the event name.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
							{
								if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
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
										else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: Start */
											E113N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: Refresh */
											E123N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: E133N2 */
											E133N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ATUALIZARSTATUS'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: E143N2 */
											E143N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'REPORTEDIARIO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: E153N2 */
											E153N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'RESUMO'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: E163N2 */
											E163N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'RETORNOS'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: E173N2 */
											E173N2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
										{
											// Enter has no user handler here, so only the
											// dynamic-load actions run.
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												Rfr0gs = false;
												if ( ! Rfr0gs )
												{
												}
												dynload_actions( ) ;
											}
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: EOnLoadScript */
											dynload_actions( ) ;
										}
									}
									else
									{
									}
								}
								else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
								{
									// The first 4 characters are the component id. It is parsed as
									// a number, so "0017" becomes 17, the only slot this page has.
									sEvtType = StringUtil.Left( sEvt, 4);
									sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
									nCmpId = (short)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
									if ( nCmpId == 17 )
									{
										OldWc_objetos = cgiGet( "W0017");
										// When the posted component name is empty or differs from
										// the current one, a component is created from the posted
										// name before the event is handed to it. Afterwards the
										// current name is set back to the posted one.
										if ( ( StringUtil.Len( OldWc_objetos) == 0 ) || ( StringUtil.StrCmp(OldWc_objetos, WebComp_Wc_objetos_Component) != 0 ) )
										{
											WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", OldWc_objetos, new Object[] {context} ) ;
											WebComp_Wc_objetos.ComponentInit();
											WebComp_Wc_objetos.Name = "OldWc_objetos";
											WebComp_Wc_objetos_Component = OldWc_objetos;
										}
										if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
										{
											WebComp_Wc_objetos.componentprocess("W0017", "", sEvt);
										}
										WebComp_Wc_objetos_Component = OldWc_objetos;
									}
								}
								// Every event whose type is not "M" is marked handled, including
								// names that matched no branch.
								context.wbHandled = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, Refresh reads the record and draws the page. A wrapped
		/// page then closes its own form, provided no redirect started during the refresh.
		/// </summary>
		protected void WE3N2( )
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
		/// Runs only once per request (nDonePA). A non-empty query string outside ajax mode is
		/// decrypted with the site key. Its last 6 characters must equal the checksum of the rest,
		/// and the rest must begin with "hrpt002.aspx". Example: for "hrpt002.aspxA,D,7" followed
		/// by 6 checksum characters, the checksum is removed, then the 12-character page name,
		/// leaving "A,D,7". Any mismatch returns 403 and sets GxWebError.
		/// </summary>
		protected void PA3N2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// Substring counts from 1 here, so the page-name check covers the first 12
					// characters.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hrpt002.aspx")), "hrpt002.aspx") == 0 ) )
					{
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hrpt002.aspx"))));
					}
					else
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// Keys are read from the request only when none were supplied through
					// setparameters (nGotPars 0). Each key read is also signed into its gxhash_
					// hidden field.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "RptRucEmi");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							A388RptRucEmi = gxfirstwebparm;
							AssignAttri("", false, "A388RptRucEmi", A388RptRucEmi);
							GxWebStd.gx_hidden_field( context, "gxhash_RPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A388RptRucEmi, "")), context));
							// When the first parameter is "viewer", the date and sequence are not
							// read and keep their current values.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								A389RptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "RptDtaAssinatura"));
								AssignAttri("", false, "A389RptDtaAssinatura", context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"));
								GxWebStd.gx_hidden_field( context, "gxhash_RPTDTAASSINATURA", GetSecureSignedToken( "", A389RptDtaAssinatura, context));
								// The sequence is parsed with "." as the decimal mark and rounded
								// half to even before the cast, so "7" gives 7 and "2.5" gives 2.
								A390RptSeq = (int)(Math.Round(NumberUtil.Val( GetPar( "RptSeq"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "A390RptSeq", StringUtil.LTrimStr((decimal)(A390RptSeq), 5, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_RPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"), context));
							}
						}
						if (toggleJsOutput) {}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if (toggleJsOutput) {}
				if ( ! context.isAjaxRequest( ) )
				{
				}
				// Marks the work as done so a later call in the same request, such as from
				// getresponse after ExecuteStartEvent, skips it.
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// On ajax requests the dynamic-load actions and the start formulas run again, so the
		/// read-only state of the code box is reapplied.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			/* End function fix_multi_value_controls */
		}

		/// <summary>
		/// In full ajax mode the footer hash is sent here. On a normal render, SendCloseFormHiddens
		/// sends it when the form closes.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF3N2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV43Pgmdesc = "Reporte Diario";
			AV42Pgmname = "HRPT002";
		}

		/// <summary>
		/// Runs the Refresh handler first and starts the embedded component. It then opens cursor 0
		/// with the three keys and reads at most one row because of the break. That row fills the
		/// repository code and status and triggers the Load handler E133N2. If no row matches,
		/// those fields keep their earlier values and the actions label keeps its current caption.
		/// The page is drawn only when no redirect is pending.
		/// </summary>
		protected void RF3N2( )
		{
			/* Execute user event: Refresh */
			E123N2 ();
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
				{
					WebComp_Wc_objetos.componentstart();
				}
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H003N2 */
				pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				// The loop runs while cursor 0 reports a status other than 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A439RptRepCodigo = H003N2_A439RptRepCodigo[0];
					n439RptRepCodigo = H003N2_n439RptRepCodigo[0];
					AssignAttri("", false, "A439RptRepCodigo", StringUtil.LTrimStr((decimal)(A439RptRepCodigo), 10, 0));
					A393RptStatus = H003N2_A393RptStatus[0];
					/* Execute user event: E133N2 */
					E133N2 ();
					break;
				}
				pr_default.close(0);
				WB3N0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes3N2( )
		{
		}

		/// <summary>
		/// The repository code box is made read-only (Enabled 0), and the client is told through
		/// AssignProp.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV43Pgmdesc = "Reporte Diario";
			AV42Pgmname = "HRPT002";
			/* Output Action */
			edtRptRepCodigo_Enabled = 0;
			AssignProp("", false, edtRptRepCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRptRepCodigo_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The Start event runs between wbGlbDoneStart 0 and 1, so code it calls can tell it is
		/// inside Start. On POST the component is restored, the tab caption and repository code are
		/// read back, and the hash set is rebuilt for comparison. On GET only the dynamic-load
		/// actions run.
		/// </summary>
		protected void STRUP3N0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E113N2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				OldWc_objetos = cgiGet( "W0017");
				if ( ( StringUtil.Len( StringUtil.RTrim( WebComp_Wc_objetos_Component)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( OldWc_objetos)) > 0 ) )
				{
					WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", OldWc_objetos, new Object[] {context} ) ;
					WebComp_Wc_objetos.ComponentInit();
					WebComp_Wc_objetos.Name = "OldWc_objetos";
					WebComp_Wc_objetos_Component = OldWc_objetos;
					WebComp_Wc_objetos.componentrestorestate("W0017", "");
				}
				// The posted caption is what E123N2 tests. E123N2 rebuilds the tab captions only
				// while this caption still equals the plain initial "Reporte", and leaves them
				// alone once it holds the formatted HTML.
				lblTxbreporte_Caption = cgiGet( "TXBREPORTE_Caption");
				/* Read variables values. */
				A439RptRepCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtRptRepCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n439RptRepCodigo = false;
				AssignAttri("", false, "A439RptRepCodigo", StringUtil.LTrimStr((decimal)(A439RptRepCodigo), 10, 0));
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshHRPT002");
				A439RptRepCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtRptRepCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n439RptRepCodigo = false;
				AssignAttri("", false, "A439RptRepCodigo", StringUtil.LTrimStr((decimal)(A439RptRepCodigo), 10, 0));
				// The posted code is formatted with the same ZZZZZZZZZ9 picture and salt used in
				// send_integrity_footer_hashes, so a code the client did not change yields the
				// same hash.
				forbiddenHiddens.Add("RptRepCodigo", context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"));
				hsh = cgiGet( "hsh");
				// A changed code or a missing hash fails the check. The mismatch is logged, the
				// response becomes 403, and GxWebError stops any further drawing.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("hrpt002:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				/* Execute user subroutine: Dynload */
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E113N2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start handler. It loads the four rights for this program name and sets company values.
		/// It copies the keys into page variables, opens the HRPT003 component as the default tab,
		/// and fills the breadcrumb. It also prepares the tab template and titles, and reads two
		/// flags from pnuc308 and pnuc255 that E133N2 and E173N2 use later.
		/// </summary>
		protected void E113N2( )
		{
			/* Start Routine */
			returnInSub = false;
			new pnuc002(context ).execute(  AV42Pgmname, out  AV20ObjUsrConsultar, out  AV21ObjUsrIncluir, out  AV22ObjUsrAlterar, out  AV23ObjUsrExcluir) ;
			AssignAttri("", false, "AV22ObjUsrAlterar", StringUtil.Str( (decimal)(AV22ObjUsrAlterar), 1, 0));
			AssignAttri("", false, "AV23ObjUsrExcluir", StringUtil.Str( (decimal)(AV23ObjUsrExcluir), 1, 0));
			// A user without consult rights is redirected to pelnora004 with mode 1 and this
			// program's name. wjLocDisableFrm keeps the form from being drawn while the redirect
			// happens.
			if ( 0 == AV20ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV42Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// Mode 2 fills the global-variables object, which provides the company code passed in
			// the send link and EmpSucStatus, which blocks sending when it equals 3.
			new pnuc004(context ).execute(  2, ref  AV14VariaveisGlobais) ;
			AV13EmpCodigo = AV14VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr((decimal)(AV13EmpCodigo), 10, 0));
			AV37EmpSucStatus = AV14VariaveisGlobais.gxTpr_Empsucstatus;
			AssignAttri("", false, "AV37EmpSucStatus", StringUtil.Str( (decimal)(AV37EmpSucStatus), 1, 0));
			// The AV copies are the values the client posts back for the tab and status events
			// (see InitializeDynEvents). Each one gets a signed token from the same formatted
			// value that SendCloseFormHiddens writes.
			AV30RptRucEmi = A388RptRucEmi;
			AssignAttri("", false, "AV30RptRucEmi", AV30RptRucEmi);
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30RptRucEmi, "")), context));
			AV32RptDtaAssinatura = A389RptDtaAssinatura;
			AssignAttri("", false, "AV32RptDtaAssinatura", context.localUtil.Format(AV32RptDtaAssinatura, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTDTAASSINATURA", GetSecureSignedToken( "", AV32RptDtaAssinatura, context));
			AV31RptSeq = A390RptSeq;
			AssignAttri("", false, "AV31RptSeq", StringUtil.LTrimStr((decimal)(AV31RptSeq), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31RptSeq), "ZZZZ9"), context));
			// Component names are compared without regard to case, so HRPT003 is created only when
			// another component, or none, is current.
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_objetos_Component), StringUtil.Lower( "HRPT003")) != 0 )
			{
				WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", "hrpt003", new Object[] {context} ) ;
				WebComp_Wc_objetos.ComponentInit();
				WebComp_Wc_objetos.Name = "HRPT003";
				WebComp_Wc_objetos_Component = "HRPT003";
			}
			// setjustcreated is called when the component differs from the one posted in W0017, so
			// it starts from a fresh state instead of restored state.
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
			{
				WebComp_Wc_objetos.setjustcreated();
			}
			if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
			{
				// The component gets slot id "W0017", an empty prefix, and the three keys in the
				// order emitter, date, sequence.
				WebComp_Wc_objetos.componentprepare(new Object[] {"W0017",(String)"",AV30RptRucEmi,AV32RptDtaAssinatura,AV31RptSeq});
				WebComp_Wc_objetos.componentbind(new Object[] {(String)"",(String)"",(String)""});
			}
			edtRptRepCodigo_Visible = 0;
			AssignProp("", false, edtRptRepCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRptRepCodigo_Visible), 5, 0), true);
			lblTxbcabecalho2_Caption = AV43Pgmdesc;
			AssignProp("", false, lblTxbcabecalho2_Internalname, "Caption", lblTxbcabecalho2_Caption, true);
			// Each breadcrumb property change is followed by an ajax assignment so the client
			// model matches. The result is stored as XML under session key "Bread".
			AV18SDTBRead.gxTpr_Nometelaatual = AV43Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTBRead", AV18SDTBRead);
			AV18SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTBRead", AV18SDTBRead);
			AV18SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTBRead", AV18SDTBRead);
			AV18SDTBRead.gxTpr_Nometelaanterior2 = "Lista de reportes diarios";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTBRead", AV18SDTBRead);
			AV18SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hrpt001.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTBRead", AV18SDTBRead);
			AV19WebSession.Set("Bread", AV18SDTBRead.ToXml(false, true, "", ""));
			AV19WebSession.Remove("REPORTE_DIARIO_EDIT");
			// The tab template takes %1 as the title and %2 as an extra class. For example,
			// formatting it with ("Reporte", "ativo") produces a div of class "item_aba_detalhes
			// ativo" containing the top border div and then "Reporte".
			AV29AbasBaseHTML = "<div class=\"item_aba_detalhes %2\"><div class=\"borda_laranja_topo\"></div>%1</div>";
			AssignAttri("", false, "AV29AbasBaseHTML", AV29AbasBaseHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vABASBASEHTML", GetSecureSignedToken( "", AV29AbasBaseHTML, context));
			AV25TituloAbas[0] = "Reporte";
			AV25TituloAbas[1] = "Resumen";
			AV25TituloAbas[2] = "Respuesta";
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The out parameter needs a local temporary, which is then copied into the field and
			// signed.
			GXt_boolean1 = AV41isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV41isNuvem = GXt_boolean1;
			AssignAttri("", false, "AV41isNuvem", AV41isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV41isNuvem, context));
			GXt_int2 = AV38StatusDGI;
			new pnuc255(context ).execute( out  GXt_int2) ;
			AV38StatusDGI = GXt_int2;
			AssignAttri("", false, "AV38StatusDGI", StringUtil.Str( (decimal)(AV38StatusDGI), 1, 0));
			// When pnuc255 returns 2, the message label shows a formatted notice; E133N2 also
			// turns the refresh and send links inactive in this case.
			if ( AV38StatusDGI == 2 )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "¡DGI en mantenimiento! Todas las opciones y tareas de comunicación con DGI fueron inactivadas automáticamente. Los CFEs no se cambiarán de estado hasta que los servicios sean normalizados.",  4,  "", out  GXt_char3) ;
				lblTxtmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Refresh handler. A non-blank message from pnuc038 replaces the message label; otherwise
		/// the label keeps what Start set. The three tab captions are rebuilt only while the
		/// Reporte tab caption is still the plain initial text, with Reporte marked active.
		/// </summary>
		protected void E123N2( )
		{
			/* Refresh Routine */
			returnInSub = false;
			// GXt_char3 is a shared temporary for out parameters, also used in E113N2.
			GXt_char3 = AV36auxLongvarchar;
			new pnuc038(context ).execute(  "", out  GXt_char3) ;
			AV36auxLongvarchar = GXt_char3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36auxLongvarchar)) )
			{
				lblTxtmensagem_Caption = AV36auxLongvarchar;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			if ( StringUtil.StrCmp(lblTxbreporte_Caption, "Reporte") == 0 )
			{
				lblTxbreporte_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[0], "ativo", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
				lblTxbresumo_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[1], "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbresumo_Internalname, "Caption", lblTxbresumo_Caption, true);
				lblTxbretorno_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[2], "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbretorno_Internalname, "Caption", lblTxbretorno_Caption, true);
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load handler, run by RF3N2 for the record it read. It first looks for the linked
		/// repository row, then builds the actions block. Each action is either a live link or a
		/// placeholder marked "inactive" that points to javascript:void(0).
		/// </summary>
		protected void E133N2( )
		{
			/* Load Routine */
			returnInSub = false;
			// A repository code of 0 skips the lookup, so the record counts as having no
			// repository entry.
			if ( ( A439RptRepCodigo == 0 ) || ( A439RptRepCodigo == 0 ) )
			{
				AV39isTemNoRepositorio = false;
			}
			else
			{
				AV39isTemNoRepositorio = false;
				/* Using cursor H003N3 */
				pr_default.execute(1, new Object[] {n439RptRepCodigo, A439RptRepCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A193RepCodigo = H003N3_A193RepCodigo[0];
					A196RepNome = H003N3_A196RepNome[0];
					n196RepNome = H003N3_n196RepNome[0];
					// The file name and file type of the repository file come from the name and
					// extension columns of the same row.
					A195RepArquivo_Filename = A196RepNome;
					A341RepExtArquivo = H003N3_A341RepExtArquivo[0];
					n341RepExtArquivo = H003N3_n341RepExtArquivo[0];
					A195RepArquivo_Filetype = A341RepExtArquivo;
					A194RepTipo = H003N3_A194RepTipo[0];
					A195RepArquivo = H003N3_A195RepArquivo[0];
					n195RepArquivo = H003N3_n195RepArquivo[0];
					AV39isTemNoRepositorio = true;
					break;
				}
				pr_default.close(1);
			}
			// Link template: %1 is the href, %2 the icon class suffix, %3 the text. For example,
			// ("javascript:void(0);", "pencil inactive", "x") gives an anchor of class "ico
			// ico-pencil inactive icon-link-sm bcontexto" with the text x in a span.
			AV26BtnModeloHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\"><span>%3</span></a>";
			AV15HTML = "";
			AV15HTML += "<div class=\"actions-status\"><div class=\"title\">Acciones</div><div class=\"actions\">";
			// The edit link appears only for users with the change right. It is live only for
			// status 1 or 3 with a repository entry, and it opens hrpt012 with the three keys
			// encrypted.
			if ( ! ( 0 == AV22ObjUsrAlterar ) )
			{
				if ( ( A393RptStatus == 1 ) || ( A393RptStatus == 3 ) )
				{
					if ( ! AV39isTemNoRepositorio )
					{
						AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "pencil inactive", "Editar Reporte Diario indisponible", "", "", "", "", "", "");
					}
					else
					{
						GXKey = Crypto.GetSiteKey( );
						GXEncryptionTmp = "hrpt012.aspx"+UrlEncode(StringUtil.RTrim(AV30RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV31RptSeq,5,0));
						AV15HTML += StringUtil.Format( AV26BtnModeloHTML, formatLink("hrpt012.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "pencil", "Editar Reporte Diario", "", "", "", "", "", "");
					}
				}
				else
				{
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "pencil inactive", "Editar Reporte Diario indisponible", "", "", "", "", "", "");
				}
			}
			// Defines the client function the live refresh link calls. It posts the
			// 'ATUALIZARSTATUS' event, which EVT3N2 sends to E143N2.
			lblTxtteste_Caption = "<script>function ATUALIZARSTATUS () { gx.evt.execEvt('',false,'E\\'ATUALIZARSTATUS\\'.',this); }</script>";
			AssignProp("", false, lblTxtteste_Internalname, "Caption", lblTxtteste_Caption, true);
			// The refresh link is shown whatever the user's rights. It is inactive while the DGI
			// status is 2 or when there is no repository entry.
			if ( AV38StatusDGI == 2 )
			{
				AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "refresh inactive", "¡DGI en mantenimiento! Intente más tarde.", "", "", "", "", "", "");
			}
			else
			{
				if ( ! AV39isTemNoRepositorio )
				{
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "refresh inactive", "Actualizar estado indisponible", "", "", "", "", "", "");
				}
				else
				{
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:ATUALIZARSTATUS();", "refresh", "Actualizar estado del Reporte", "", "", "", "", "", "");
				}
			}
			// The delete link requires the delete right and status 1 or 3. It opens hrpt011 with
			// the keys, a zero type and this program's name, after a browser confirm dialog.
			if ( ! ( 0 == AV23ObjUsrExcluir ) )
			{
				if ( ( A393RptStatus == 1 ) || ( A393RptStatus == 3 ) )
				{
					AV40ResTipCFE = 0;
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "hrpt011.aspx"+UrlEncode(StringUtil.RTrim(AV30RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV31RptSeq,5,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV40ResTipCFE,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV42Pgmname));
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:if(confirm('¿Desea realmente eliminar este reporte diario?')) location.href='"+formatLink("hrpt011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"'", "file-x", "Eliminar Reporte Diario", "", "", "", "", "", "");
				}
				else
				{
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "file-x inactive", "Eliminar Reporte Diario indisponible", "", "", "", "", "", "");
				}
			}
			// The send link requires the change right, status exactly 1 and EmpSucStatus other
			// than 3. It is also inactive while the DGI status is 2 or without a repository entry.
			// The live link opens hrpt010 with the company code, the keys and the repository code,
			// and that URL is also kept in AV17LinkEnviar. Example: a user with change and delete
			// rights, status 3, a repository entry and DGI status 1 gets live edit, refresh,
			// delete and download links, but an inactive send link because the status is not 1.
			if ( ! ( 0 == AV22ObjUsrAlterar ) )
			{
				if ( ( A393RptStatus == 1 ) && ( AV37EmpSucStatus != 3 ) )
				{
					if ( AV38StatusDGI == 2 )
					{
						AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "cloud-upload inactive", "¡DGI en mantenimiento! Intente más tarde.", "", "", "", "", "", "");
					}
					else
					{
						if ( ! AV39isTemNoRepositorio )
						{
							AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "cloud-upload inactive", "Enviar Reporte Diario indisponible", "", "", "", "", "", "");
						}
						else
						{
							GXKey = Crypto.GetSiteKey( );
							GXEncryptionTmp = "hrpt010.aspx"+UrlEncode(StringUtil.LTrimStr(AV13EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV30RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV31RptSeq,5,0)) + "," + UrlEncode(StringUtil.LTrimStr(A439RptRepCodigo,10,0));
							AV17LinkEnviar = formatLink("hrpt010.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
							GXKey = Crypto.GetSiteKey( );
							GXEncryptionTmp = "hrpt010.aspx"+UrlEncode(StringUtil.LTrimStr(AV13EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV30RptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32RptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV31RptSeq,5,0)) + "," + UrlEncode(StringUtil.LTrimStr(A439RptRepCodigo,10,0));
							AV15HTML += StringUtil.Format( AV26BtnModeloHTML, formatLink("hrpt010.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "cloud-upload", "Enviar Reporte Diario", "", "", "", "", "", "");
						}
					}
				}
				else
				{
					AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "cloud-upload inactive", "Enviar Reporte Diario indisponible", "", "", "", "", "", "");
				}
			}
			// The download link opens renvivel062 with the repository code and is live only when a
			// repository entry was found.
			if ( AV39isTemNoRepositorio )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "renvivel062.aspx"+UrlEncode(StringUtil.LTrimStr(A439RptRepCodigo,10,0));
				AV16LinkDownloadRPT = formatLink("renvivel062.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV15HTML += StringUtil.Format( AV26BtnModeloHTML, AV16LinkDownloadRPT, "download", "Descargar documento", "", "", "", "", "", "");
			}
			else
			{
				AV15HTML += StringUtil.Format( AV26BtnModeloHTML, "javascript:void(0);", "download inactive", "Descargar Documento indisponible", "", "", "", "", "", "");
			}
			// Closes the two divs opened at the start of the block.
			AV15HTML += "</div>";
			AV15HTML += "</div>";
			lblTxtacoeshtml_Caption = AV15HTML;
			AssignProp("", false, lblTxtacoeshtml_Internalname, "Caption", lblTxtacoeshtml_Caption, true);
		}

		/// <summary>
		/// Passes the page's copies of the three keys to pcfe129. Its metadata lists no output
		/// parameters, so this event returns no control changes.
		/// </summary>
		protected void E143N2( )
		{
			/* 'AtualizarStatus' Routine */
			returnInSub = false;
			new pcfe129(context ).execute(  AV30RptRucEmi,  AV32RptDtaAssinatura,  AV31RptSeq) ;
		}

		/// <summary>
		/// Reporte tab: loads HRPT003 with the keys unless it is already current, then marks only
		/// the first tab active. The Resumo and Retornos handlers below follow the same pattern
		/// with other components.
		/// </summary>
		protected void E153N2( )
		{
			/* 'ReporteDiario' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_objetos_Component), StringUtil.Lower( "HRPT003")) != 0 )
			{
				WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", "hrpt003", new Object[] {context} ) ;
				WebComp_Wc_objetos.ComponentInit();
				WebComp_Wc_objetos.Name = "HRPT003";
				WebComp_Wc_objetos_Component = "HRPT003";
			}
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
			{
				WebComp_Wc_objetos.setjustcreated();
			}
			if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
			{
				WebComp_Wc_objetos.componentprepare(new Object[] {"W0017",(String)"",AV30RptRucEmi,AV32RptDtaAssinatura,AV31RptSeq});
				WebComp_Wc_objetos.componentbind(new Object[] {(String)"",(String)"",(String)""});
			}
			lblTxbreporte_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[0], "ativo", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
			lblTxbresumo_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[1], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbresumo_Internalname, "Caption", lblTxbresumo_Caption, true);
			lblTxbretorno_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[2], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbretorno_Internalname, "Caption", lblTxbretorno_Caption, true);
		}

		/// <summary>
		/// Resumo tab: loads HRPT004 and marks the second tab active.
		/// </summary>
		protected void E163N2( )
		{
			/* 'Resumo' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_objetos_Component), StringUtil.Lower( "HRPT004")) != 0 )
			{
				WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", "hrpt004", new Object[] {context} ) ;
				WebComp_Wc_objetos.ComponentInit();
				WebComp_Wc_objetos.Name = "HRPT004";
				WebComp_Wc_objetos_Component = "HRPT004";
			}
			if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
			{
				WebComp_Wc_objetos.setjustcreated();
			}
			if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
			{
				WebComp_Wc_objetos.componentprepare(new Object[] {"W0017",(String)"",AV30RptRucEmi,AV32RptDtaAssinatura,AV31RptSeq});
				WebComp_Wc_objetos.componentbind(new Object[] {(String)"",(String)"",(String)""});
			}
			lblTxbreporte_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[0], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
			lblTxbresumo_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[1], "ativo", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbresumo_Internalname, "Caption", lblTxbresumo_Caption, true);
			lblTxbretorno_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[2], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbretorno_Internalname, "Caption", lblTxbretorno_Caption, true);
		}

		/// <summary>
		/// Retornos tab: loads HRPT019 when the isNuvem flag sent back from vISNUVEM is set,
		/// otherwise HRPT008, and marks the third tab active.
		/// </summary>
		protected void E173N2( )
		{
			/* 'Retornos' Routine */
			returnInSub = false;
			if ( AV41isNuvem )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_objetos_Component), StringUtil.Lower( "HRPT019")) != 0 )
				{
					WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", "hrpt019", new Object[] {context} ) ;
					WebComp_Wc_objetos.ComponentInit();
					WebComp_Wc_objetos.Name = "HRPT019";
					WebComp_Wc_objetos_Component = "HRPT019";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
				{
					WebComp_Wc_objetos.setjustcreated();
				}
				if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
				{
					WebComp_Wc_objetos.componentprepare(new Object[] {"W0017",(String)"",AV30RptRucEmi,AV32RptDtaAssinatura,AV31RptSeq});
					WebComp_Wc_objetos.componentbind(new Object[] {(String)"",(String)"",(String)""});
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_objetos_Component), StringUtil.Lower( "HRPT008")) != 0 )
				{
					WebComp_Wc_objetos = getWebComponent(GetType(), "GeneXus.Programs", "hrpt008", new Object[] {context} ) ;
					WebComp_Wc_objetos.ComponentInit();
					WebComp_Wc_objetos.Name = "HRPT008";
					WebComp_Wc_objetos_Component = "HRPT008";
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_objetos), StringUtil.Lower( WebComp_Wc_objetos_Component)) != 0 )
				{
					WebComp_Wc_objetos.setjustcreated();
				}
				if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
				{
					WebComp_Wc_objetos.componentprepare(new Object[] {"W0017",(String)"",AV30RptRucEmi,AV32RptDtaAssinatura,AV31RptSeq});
					WebComp_Wc_objetos.componentbind(new Object[] {(String)"",(String)"",(String)""});
				}
			}
			lblTxbreporte_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[0], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbreporte_Internalname, "Caption", lblTxbreporte_Caption, true);
			lblTxbresumo_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[1], "", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbresumo_Internalname, "Caption", lblTxbresumo_Caption, true);
			lblTxbretorno_Caption = StringUtil.Format( AV29AbasBaseHTML, AV25TituloAbas[2], "ativo", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbretorno_Internalname, "Caption", lblTxbretorno_Caption, true);
		}

		/// <summary>
		/// Receives the three keys by position when this page is embedded, and signs each one as
		/// PA3N2 would. getresponse then sets nGotPars to 1 so the request parameters do not
		/// override them.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			A388RptRucEmi = (string)getParm(obj,0);
			AssignAttri("", false, "A388RptRucEmi", A388RptRucEmi);
			GxWebStd.gx_hidden_field( context, "gxhash_RPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A388RptRucEmi, "")), context));
			A389RptDtaAssinatura = (DateTime)getParm(obj,1);
			AssignAttri("", false, "A389RptDtaAssinatura", context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "gxhash_RPTDTAASSINATURA", GetSecureSignedToken( "", A389RptDtaAssinatura, context));
			// Convert.ToInt32 accepts any convertible numeric type in the object array.
			A390RptSeq = Convert.ToInt32(getParm(obj,2));
			AssignAttri("", false, "A390RptSeq", StringUtil.LTrimStr((decimal)(A390RptSeq), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_RPTSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"), context));
		}

		/// <summary>
		/// Renders this page inside a host. It swaps in a local message list, marks the parameters
		/// as already supplied and the page as wrapped (so WB3N0 and WE3N2 write the form
		/// themselves), then runs PA3N2, WS3N2 and WE3N2 and restores both settings. Output goes to
		/// the context, so the returned string is empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA3N2( ) ;
			WS3N2( ) ;
			WE3N2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme style sheet, the component's themes when one is set, and every script
		/// source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			if ( WebComp_Wc_objetos != null )
			{
				if ( ( StringUtil.Len(WebComp_Wc_objetos_Component) != 0 ) )
				{
					WebComp_Wc_objetos.componentthemes();
				}
			}
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Form.Jscriptsrc is read with 1-based indexes, from 1 up to and including Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202672419572620", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("hrpt002.js", "?202672419572620", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// These control ids appear in the HTML and in the ctrl names of InitializeDynEvents, so a
		/// renamed id must be changed in both places.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTxbreporte_Internalname = "TXBREPORTE";
			lblTxbresumo_Internalname = "TXBRESUMO";
			lblTxbretorno_Internalname = "TXBRETORNO";
			divDivabasdetalhes_Internalname = "DIVABASDETALHES";
			lblTxtacoeshtml_Internalname = "TXTACOESHTML";
			divLad_esq_Internalname = "LAD_ESQ";
			divDivconteudoboxmeionota_Internalname = "DIVCONTEUDOBOXMEIONOTA";
			edtRptRepCodigo_Internalname = "RPTREPCODIGO";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxtteste_Internalname = "TXTTESTE";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// The initial tab caption "Reporte" is the exact text E123N2 compares against; changing it
		/// stops the Refresh handler from formatting the tabs.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			edtRptRepCodigo_Enabled = 0;
			lblTxtteste_Caption = "Test";
			edtRptRepCodigo_Jsonclick = "";
			edtRptRepCodigo_Visible = 1;
			lblTxtacoeshtml_Caption = "txtAcoesHtml";
			lblTxbretorno_Caption = "Respuesta";
			lblTxbresumo_Caption = "Resumen";
			lblTxbcabecalho2_Caption = "TxbCabecalho2";
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxbreporte_Caption = "Reporte";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Reporte Diario";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// For each ajax event, the first call lists the values the client sends (iparms) and the
		/// second call, which continues the same text, lists what comes back (oparms). A handler
		/// that starts reading another variable needs that variable added to its iparms so the
		/// client sends it.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'lblTxbreporte_Caption',ctrl:'TXBREPORTE',prop:'Caption'},{av:'AV25TituloAbas',fld:'vTITULOABAS',pic:'',type:'svchar'},{av:'AV29AbasBaseHTML',fld:'vABASBASEHTML',pic:'',type:'vchar'},{av:'AV30RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV32RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'AV31RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV41isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'A388RptRucEmi',fld:'RPTRUCEMI',pic:'',type:'char'},{av:'A389RptDtaAssinatura',fld:'RPTDTAASSINATURA',pic:'',type:'date'},{av:'A390RptSeq',fld:'RPTSEQ',pic:'ZZZZ9',type:'int'},{av:'A439RptRepCodigo',fld:'RPTREPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxbreporte_Caption',ctrl:'TXBREPORTE',prop:'Caption'},{av:'lblTxbresumo_Caption',ctrl:'TXBRESUMO',prop:'Caption'},{av:'lblTxbretorno_Caption',ctrl:'TXBRETORNO',prop:'Caption'}]}");
			setEventMetadata("'ATUALIZARSTATUS'","{handler:'E143N2',iparms:[{av:'AV30RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV32RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'AV31RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'}]");
			setEventMetadata("'ATUALIZARSTATUS'",",oparms:[]}");
			setEventMetadata("'REPORTEDIARIO'","{handler:'E153N2',iparms:[{av:'AV30RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV32RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'AV31RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV29AbasBaseHTML',fld:'vABASBASEHTML',pic:'',type:'vchar'},{av:'AV25TituloAbas',fld:'vTITULOABAS',pic:'',type:'svchar'}]");
			setEventMetadata("'REPORTEDIARIO'",",oparms:[{ctrl:'WC_OBJETOS'},{av:'lblTxbreporte_Caption',ctrl:'TXBREPORTE',prop:'Caption'},{av:'lblTxbresumo_Caption',ctrl:'TXBRESUMO',prop:'Caption'},{av:'lblTxbretorno_Caption',ctrl:'TXBRETORNO',prop:'Caption'}]}");
			setEventMetadata("'RESUMO'","{handler:'E163N2',iparms:[{av:'AV30RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV32RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'AV31RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV29AbasBaseHTML',fld:'vABASBASEHTML',pic:'',type:'vchar'},{av:'AV25TituloAbas',fld:'vTITULOABAS',pic:'',type:'svchar'}]");
			setEventMetadata("'RESUMO'",",oparms:[{ctrl:'WC_OBJETOS'},{av:'lblTxbreporte_Caption',ctrl:'TXBREPORTE',prop:'Caption'},{av:'lblTxbresumo_Caption',ctrl:'TXBRESUMO',prop:'Caption'},{av:'lblTxbretorno_Caption',ctrl:'TXBRETORNO',prop:'Caption'}]}");
			setEventMetadata("'RETORNOS'","{handler:'E173N2',iparms:[{av:'AV41isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV30RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV32RptDtaAssinatura',fld:'vRPTDTAASSINATURA',pic:'',type:'date'},{av:'AV31RptSeq',fld:'vRPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV29AbasBaseHTML',fld:'vABASBASEHTML',pic:'',type:'vchar'},{av:'AV25TituloAbas',fld:'vTITULOABAS',pic:'',type:'svchar'}]");
			setEventMetadata("'RETORNOS'",",oparms:[{ctrl:'WC_OBJETOS'},{av:'lblTxbreporte_Caption',ctrl:'TXBREPORTE',prop:'Caption'},{av:'lblTxbresumo_Caption',ctrl:'TXBRESUMO',prop:'Caption'},{av:'lblTxbretorno_Caption',ctrl:'TXBRETORNO',prop:'Caption'}]}");
			setEventMetadata("VALID_RPTREPCODIGO","{handler:'Valid_Rptrepcodigo',iparms:[]");
			setEventMetadata("VALID_RPTREPCODIGO",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only by the instance that owns its
		/// context (IsMain).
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
		/// Resets every field and allocates one-element buffers that the two cursors fill. The
		/// buffers are bound by position into the provider: index 0 (the report row) is read in
		/// RF3N2, and index 1 (the repository row) in E133N2.
		/// </summary>
		public override void initialize( )
		{
			wcpOA388RptRucEmi = "";
			wcpOA389RptDtaAssinatura = DateTime.MinValue;
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			AV29AbasBaseHTML = "";
			// Three tab titles, indexed 0 to 2; E113N2 fills them.
			AV25TituloAbas = new string[3] ;
			GX_I = 1;
			while ( GX_I <= 3 )
			{
				AV25TituloAbas[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV30RptRucEmi = "";
			AV32RptDtaAssinatura = DateTime.MinValue;
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxbcabecalho2_Jsonclick = "";
			lblTxbreporte_Jsonclick = "";
			lblTxbresumo_Jsonclick = "";
			lblTxbretorno_Jsonclick = "";
			lblTxtacoeshtml_Jsonclick = "";
			WebComp_Wc_objetos_Component = "";
			OldWc_objetos = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxtteste_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			AV43Pgmdesc = "";
			AV42Pgmname = "";
			H003N2_A388RptRucEmi = new string[] {""} ;
			H003N2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			H003N2_A390RptSeq = new int[1] ;
			H003N2_A439RptRepCodigo = new long[1] ;
			H003N2_n439RptRepCodigo = new bool[] {false} ;
			H003N2_A393RptStatus = new short[1] ;
			hsh = "";
			AV14VariaveisGlobais = new SdtVariaveisGlobais(context);
			// EmpSucStatus starts at 1, which does not block sending, until pnuc004 supplies the
			// real value.
			AV37EmpSucStatus = 1;
			AV18SDTBRead = new SdtSDTBread(context);
			AV19WebSession = context.GetSession();
			AV36auxLongvarchar = "";
			GXt_char3 = "";
			H003N3_A193RepCodigo = new long[1] ;
			H003N3_A196RepNome = new string[] {""} ;
			H003N3_n196RepNome = new bool[] {false} ;
			H003N3_A341RepExtArquivo = new string[] {""} ;
			H003N3_n341RepExtArquivo = new bool[] {false} ;
			H003N3_A194RepTipo = new short[1] ;
			H003N3_A195RepArquivo = new string[] {""} ;
			H003N3_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A195RepArquivo = "";
			A195RepArquivo_Filename = "";
			A341RepExtArquivo = "";
			A195RepArquivo_Filetype = "";
			AV26BtnModeloHTML = "";
			AV15HTML = "";
			AV17LinkEnviar = "";
			AV16LinkDownloadRPT = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_default = new DataStoreProvider(context, new hrpt002__default(),
				new Object[][] {
					new Object[] {
					H003N2_A388RptRucEmi, H003N2_A389RptDtaAssinatura, H003N2_A390RptSeq, H003N2_A439RptRepCodigo, H003N2_n439RptRepCodigo, H003N2_A393RptStatus
					}
					, new Object[] {
					H003N3_A193RepCodigo, H003N3_A196RepNome, H003N3_n196RepNome, H003N3_A341RepExtArquivo, H003N3_n341RepExtArquivo, H003N3_A194RepTipo, H003N3_A195RepArquivo, H003N3_n195RepArquivo
					}
				}
			);
			// A null component stands in until a real one is chosen. Because
			// WebComp_Wc_objetos_Component is still empty, the guarded draw and start calls skip
			// it.
			WebComp_Wc_objetos = new GXNullWebComponent();
			AV43Pgmdesc = "Reporte Diario";
			AV42Pgmname = "HRPT002";
		}

		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// 1 when the keys came through setparameters and getresponse; 0 means PA3N2 reads them
		/// from the request.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed ajax validation, query-string check or hash check; it stops the
		/// start phase and the drawing.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nCmpId ;
		private short nDonePA ;
		/// <summary>
		/// Report status read by cursor 0: 1 or 3 allows edit and delete, and only 1 allows send.
		/// </summary>
		private short A393RptStatus ;
		/// <summary>
		/// Rights returned by pnuc002; 0 for consult triggers the redirect in E113N2, and 0 for
		/// change or delete hides those links.
		/// </summary>
		private short AV20ObjUsrConsultar ;
		private short AV21ObjUsrIncluir ;
		private short AV22ObjUsrAlterar ;
		private short AV23ObjUsrExcluir ;
		private short AV37EmpSucStatus ;
		/// <summary>
		/// Value from pnuc255; 2 shows the maintenance notice and makes the refresh and send links
		/// inactive.
		/// </summary>
		private short AV38StatusDGI ;
		private short GXt_int2 ;
		private short A194RepTipo ;
		private short AV40ResTipCFE ;
		/// <summary>
		/// 1 when rendered through getresponse, so the page writes its own headers and form.
		/// </summary>
		private short nGXWrapped ;
		private int A390RptSeq ;
		private int wcpOA390RptSeq ;
		private int AV31RptSeq ;
		private int edtRptRepCodigo_Visible ;
		private int edtRptRepCodigo_Enabled ;
		private int idxLst ;
		private int GX_I ;
		/// <summary>
		/// Repository code of the report, read by cursor 0, posted back through the hidden edit box
		/// and covered by the "hsh" hash.
		/// </summary>
		private long A439RptRepCodigo ;
		private long AV13EmpCodigo ;
		private long A193RepCodigo ;
		private string A388RptRucEmi ;
		private string wcpOA388RptRucEmi ;
		private string lblTxbreporte_Caption ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV30RptRucEmi ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Caption ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string divDivconteudoboxmeionota_Internalname ;
		private string divLad_esq_Internalname ;
		private string divDivabasdetalhes_Internalname ;
		private string lblTxbreporte_Internalname ;
		private string lblTxbreporte_Jsonclick ;
		private string lblTxbresumo_Internalname ;
		private string lblTxbresumo_Caption ;
		private string lblTxbresumo_Jsonclick ;
		private string lblTxbretorno_Internalname ;
		private string lblTxbretorno_Caption ;
		private string lblTxbretorno_Jsonclick ;
		private string lblTxtacoeshtml_Internalname ;
		private string lblTxtacoeshtml_Caption ;
		private string lblTxtacoeshtml_Jsonclick ;
		/// <summary>
		/// Name of the component currently in slot W0017, compared without regard to case.
		/// </summary>
		private string WebComp_Wc_objetos_Component ;
		/// <summary>
		/// Component name posted back in W0017; differing from the current name marks the component
		/// as just created.
		/// </summary>
		private string OldWc_objetos ;
		private string edtRptRepCodigo_Internalname ;
		private string edtRptRepCodigo_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtteste_Internalname ;
		private string lblTxtteste_Caption ;
		private string lblTxtteste_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string AV43Pgmdesc ;
		private string AV42Pgmname ;
		private string hsh ;
		private string GXt_char3 ;
		private string A195RepArquivo_Filename ;
		private string A195RepArquivo_Filetype ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime wcpOA389RptDtaAssinatura ;
		private DateTime AV32RptDtaAssinatura ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV41isNuvem ;
		/// <summary>
		/// Set once the layout has been drawn, so WB3N0 draws it only once per request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool n439RptRepCodigo ;
		private bool returnInSub ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// True only when cursor 1 found the linked repository row; it enables the edit, refresh,
		/// send and download links.
		/// </summary>
		private bool AV39isTemNoRepositorio ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n195RepArquivo ;
		private string AV29AbasBaseHTML ;
		private string AV36auxLongvarchar ;
		private string AV26BtnModeloHTML ;
		private string AV15HTML ;
		private string[] AV25TituloAbas ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV17LinkEnviar ;
		private string AV16LinkDownloadRPT ;
		private string A195RepArquivo ;
		private GXWebComponent WebComp_Wc_objetos ;
		/// <summary>
		/// Name-value set whose encrypted hash is sent as "hsh" and checked again on POST.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private IGxSession AV19WebSession ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the two cursors, created in initialize with the hrpt002__default
		/// definitions.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the report row, in the same order as they
		/// are passed to the provider.
		/// </summary>
		private string[] H003N2_A388RptRucEmi ;
		private DateTime[] H003N2_A389RptDtaAssinatura ;
		private int[] H003N2_A390RptSeq ;
		private long[] H003N2_A439RptRepCodigo ;
		private bool[] H003N2_n439RptRepCodigo ;
		private short[] H003N2_A393RptStatus ;
		private SdtVariaveisGlobais AV14VariaveisGlobais ;
		private SdtSDTBread AV18SDTBRead ;
		private long[] H003N3_A193RepCodigo ;
		private string[] H003N3_A196RepNome ;
		private bool[] H003N3_n196RepNome ;
		private string[] H003N3_A341RepExtArquivo ;
		private bool[] H003N3_n341RepExtArquivo ;
		private short[] H003N3_A194RepTipo ;
		private string[] H003N3_A195RepArquivo ;
		private bool[] H003N3_n195RepArquivo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
