/*
 * Runs the CAE list page through its request cycle: decode the first URL parameter, draw the
 * filters, pager and grid 84, dispatch posted events, then refresh and close the form. webExecute
 * creates the combos and resets fields, then INITWEB classifies the call. For a normal page, the
 * master page runs the start and render steps. PA442 configures the combos once, and START442
 * resets the drawing flags before the filters are read. EVT442 maps a posted event name to its
 * handler. WE442 refreshes the grid, and for each loaded CAE sendrow_842 names the row's controls,
 * adds the row and signs its sequence. getresponse runs the same steps in wrapped mode for a
 * caller that embeds the page.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs.funcionalidades;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The CAE list (Lista de CAEs, from the control panel's CAE link): the pieces that stand in no part,
	/// written after the built list pages (pelnora024, pelnora073) for the controls and events that the
	/// page's own pieces name: its constructors, page cycle (PA442/START442/WS442/EVT442/WE442), control
	/// names and combos, the drawing (WB440: title, message, the nine filters in the order STRUP440
	/// reads them, the buttons, the pager and grid 84) and the grid's rows. Captions are the page's own
	/// words where its code holds them (its title, column titles, link texts and messages), else the
	/// attributes' as the CAE editor hcae007 shows them, else the control's name. Of the posted events
	/// only those whose handlers stand are dispatched, and Importar and Cadastrar, which open hcae001;
	/// Enter refreshes the grid with the posted filters.
	/// </summary>
	public partial class hcae002 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The standalone entry point owns a fresh context, so it is main and cleanup will close
		/// its connections.
		/// </summary>
		public hcae002( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object supplies its context: IsMain is false, so this page never
		/// closes connections it does not own.
		/// </summary>
		public hcae002( IGxContext context )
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

		protected override void createObjects( )
		{
			cmbavCaetipocfe = new GXCombobox();
			cmbavListaempresas = new GXCombobox();
			cmbavCaeespecial = new GXCombobox();
			cmbavFilcaepadrao = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
			cmbavCaepadrao = new GXCombobox();
		}

		/// <summary>
		/// nGotPars is 0 on a direct request, so the first URL parameter is decrypted and checked
		/// against the known ajax call markers. Any failed IsValidAjaxCall sets GxWebError to 1.
		/// ExecuteStartEvent and RenderHtmlContent then skip all page work.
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
				// A dyncall is answered entirely by dyncall with the next parameter, and INITWEB
				// returns without pushing the current URL.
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
					// For ajax events the marker is consumed, and the next parameter becomes the
					// first real parameter.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// A full ajax event is validated and its marker consumed like gxajaxEvt, but
					// this branch does not switch to ajax event mode.
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// A plain request validates in non-ajax mode and keeps the parameter as it
					// arrived, undoing the decryption attempt above.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Without local storage support, the current URL is pushed on the context so the
			// navigation history has it.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The order matters: combos exist before initialize and INITWEB read or configure them. In
		/// ajax call mode the master page is skipped and nothing is rendered here. cleanup runs on
		/// every path, including errors.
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
				// An error-free ajax request gets the collected JSON response. When a redirect is
				// pending, headers are written and the redirect is issued along with the queued
				// ajax commands.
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
		/// The return value is 1 in ajax call mode and 0 otherwise. START442, which reads the
		/// posted filters, runs only for a non-ajax call without an error.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA442( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START442( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the title, optional base URL, styles and core scripts, then opens the body and
		/// MAINFORM. The form posts back to this page.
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
			// Master page styles are added only when the page is not wrapped inside a caller.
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
			// data-HasEnter="true" agrees with HasEnterEvent returning true, so pressing Enter in
			// the form posts the Enter event.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// A standalone page, where nGXWrapped is 0, starts its body fully transparent through
			// opacity 0. Wrapped output keeps its normal opacity.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hcae002.aspx") + "\">");
			// These three empty hidden fields are what EVT442 reads back as the event name, grid
			// id and row id on the next post.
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

		/// <summary>
		/// The GXH_ copies of the eight filters that STRUP440 compares on the next post, the hidden
		/// variables that the events take in (with the signed tokens that Start sent) and the paging state.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// The GXH_ copies carry the filter values as they were drawn. On the next post they
			// can be compared with what the user submitted.
			GxWebStd.gx_hidden_field( context, "GXH_vCAEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CAEId), 11, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCAETIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43CAETipoCFE), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCAESERIE", AV44CAESerie);
			GxWebStd.gx_hidden_field( context, "GXH_vCAENROINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45CAENroIni), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCAENROFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46CAENroFim), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCAEDTAVENCIMENTO", context.localUtil.Format(AV47CAEDtaVencimento, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "GXH_vCAEESPECIAL", AV49CAEEspecial);
			GxWebStd.gx_hidden_field( context, "GXH_vFILCAEPADRAO", AV62filCAEPadrao);
			send_integrity_footer_hashes( ) ;
			// Tells the next post how many grid rows were sent: the index of the last row that
			// sendrow_842 added.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_84", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_84), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV41EmpRuc));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV68Pgmname));
			GxWebStd.gx_hidden_field( context, "vPGMDESC", StringUtil.RTrim( AV69Pgmdesc));
			GxWebStd.gx_hidden_field( context, "vANULAROBJUSRCONSULTAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67AnularObjUsrConsultar), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vHTML", AV57HTML);
			// The first record offset, end-of-data flag and rows per page go back to the client,
			// so the next post resumes on the same grid page.
			GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
		}

		/// <summary>
		/// The page's own hiddens go out first, then focus, the ajax key, security token, component
		/// objects, server commands and state. After the form closes, include_jscripts adds this
		/// page's scripts.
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
		/// Body content is written only for a non-ajax call with no error. WE442 does the refresh
		/// and closing inside the wrapping div.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The div's class is "gx-ct-body " followed by the form class, or "Form" when that
				// is blank, plus "-fx". With the default caption and class this gives "gx-ct-body
				// Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE442( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT442( ) ;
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
			return formatLink("hcae002.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "HCAE002" ;
		}

		public override string GetPgmdesc( )
		{
			return "Lista de CAEs" ;
		}

		protected void WB440( )
		{
			// On an ajax request output is turned off, so drawing only updates control state and
			// grid data instead of writing markup.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is false only for the first draw in a cycle. sendrow_842 calls WB440 once per
			// row, and those later calls only reach the grid-closing check in
			// wb_table1_2_442(false).
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_442( true) ;
			}
			else
			{
				wb_table1_2_442( false) ;
			}
		}

		/// <summary>
		/// The page: its title and message, the filters with Filtrar, Importar and Cadastrar, the pager,
		/// the grid's header, and the hidden controls through which a row's Eliminar and Anular post.
		/// </summary>
		protected void wb_table1_2_442( bool wbgen )
		{
			if ( wbgen )
			{
				Label( lblTxttitulo_Internalname, lblTxttitulo_Caption, "titulo", 1);
				Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1, 1);
				GxWebStd.gx_table_start( context, tblTblfiltros_Internalname, tblTblfiltros_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody><tr><td>") ;
				Label( lblTextblock8_Internalname, "Nro. de Constancia", "TextBlock", 1);
				Edit( edtavCaeid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CAEId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42CAEId), "ZZZZZZZZZZ9")), 11, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock7_Internalname, "Tipo de CFC", "TextBlock", 1);
				Combo( cmbavCaetipocfe, cmbavCaetipocfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV43CAETipoCFE), 3, 0)), "", "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock6_Internalname, "Serie", "TextBlock", 1);
				Edit( edtavCaeserie_Internalname, AV44CAESerie, StringUtil.RTrim( context.localUtil.Format( AV44CAESerie, "@!")), 2, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTbfilsuc_Internalname, "Sucursal", "TextBlock", lblTbfilsuc_Visible);
				Combo( cmbavListaempresas, cmbavListaempresas_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV64listaEmpresas), 10, 0)), "", "Attribute");
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				Label( lblTextblock5_Internalname, "Número inicial", "TextBlock", 1);
				Edit( edtavCaenroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45CAENroIni), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45CAENroIni), "ZZZZZZ9")), 7, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock4_Internalname, "Número final", "TextBlock", 1);
				Edit( edtavCaenrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46CAENroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV46CAENroFim), "ZZZZZZ9")), 7, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock1_Internalname, "CAEDta Vencimento", "TextBlock", 1);
				Edit( edtavCaedtavencimento_Internalname, context.localUtil.Format(AV47CAEDtaVencimento, "99/99/9999"), context.localUtil.Format( AV47CAEDtaVencimento, "99/99/9999"), 10, 1);
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock9_Internalname, "CAE Especial", "TextBlock", 1);
				Combo( cmbavCaeespecial, cmbavCaeespecial_Internalname, StringUtil.RTrim( AV49CAEEspecial), "", "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				Label( lblTextblock10_Internalname, "CAE estándar", "TextBlock", 1);
				Combo( cmbavFilcaepadrao, cmbavFilcaepadrao_Internalname, StringUtil.RTrim( AV62filCAEPadrao), "", "Attribute");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				// Filtrar posts EENTER. EVT442 strips the type letter and dot to ENTER, which no
				// branch matches, so the post only refreshes with the submitted filters.
				Button( bttBtnfiltrar_Internalname, "Filtrar", "btn-primario", 1, 1, "EENTER.");
				Button( bttBtnimportar_Internalname, "Importar", "btn-secundario", bttBtnimportar_Visible, 1, "E\\'IMPORTAR\\'.");
				Button( bttBtncadastrar_Internalname, "Cadastrar", "btn-secundario", bttBtncadastrar_Visible, 1, "E\\'CADASTRAR\\'.");
				GxWebStd.gx_div_start( context, divPaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
				Label( lblTextblock3_Internalname, "Mostrando", "TextBlock", 1);
				// The page-size and page combos post VMOSTRANDO2.CLICK and VPAGATUAL.CLICK when
				// changed. These are the names EVT442 sends to E11442 and E12442.
				Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.", "combo_paginacao");
				Edit( edtavTotalregistors_Internalname, AV31TotalRegistors, AV31TotalRegistors, 10, edtavTotalregistors_Enabled);
				Label( lblTextblock666_Internalname, "registro(s)", "TextBlock", 1);
				Button( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "E\\'PRIMEIRO\\'.");
				Button( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "E\\'ANTERIOR\\'.");
				Label( lblTextblock2_Internalname, "Página", "TextBlock", 1);
				Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0)), "EVPAGATUAL.CLICK.", "combo_paginacao");
				Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9")), 4, edtavTotalpaginas_Enabled);
				Button( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "E\\'PROXIMO\\'.");
				Button( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "E\\'ULTIMO\\'.");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The grid header is written in the middle of the page, after the pager and before
				// the hidden block. The rows follow later from sendrow_842.
				StartGridControl84( ) ;
				GxWebStd.gx_div_start( context, divOcultos_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblJs_Visible, 1, 0, 1, "HLP_HCAE002.htm");
				// The sequence edit is passed edtavAuxcaeseq_Visible, which initialize sets to 0,
				// so it draws but stays hidden.
				Edit( edtavAuxcaeseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61auxCAESeq), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV61auxCAESeq), "ZZZZZZZZZ9")), 10, 1, edtavAuxcaeseq_Visible);
				Button( bttBtnexcluir_Internalname, "Eliminar CAE", "btn-secundario", bttBtnexcluir_Visible, 1, "E\\'EXCLUIR\\'.");
				Button( bttBtnanular_Internalname, "Anular CAE", "btn-secundario", bttBtnanular_Visible, 1, "E\\'ANULAR\\'.");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", 1, 1, "ECANCEL.");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo", 1);
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// wbEnd 84 means grid 84 has finished its rows, and it is reset so the grid closes
			// only once. A wrapped grid closes its table and div. Otherwise the grid goes to the
			// client as data: the full script source on a plain page load, and only the values on
			// ajax or SPA requests.
			if ( wbEnd == 84 )
			{
				wbEnd = 0;
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>A text block; format 1 writes its caption as markup (the message's).</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			// Every label shares the same empty click script and help page. Only the name,
			// caption, class, visibility and format vary between calls.
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_HCAE002.htm");
		}

		/// <summary>
		/// Writes a single-line edit with the raw value and its display form. For example,
		/// AV42CAEId 1234 formatted with "ZZZZZZZZZZ9" left-trims to "1234". The length argument is
		/// passed twice to the edit.
		/// </summary>
		void Edit( string name, string value, string formatted, int length, int enabled, int visible = 1 )
		{
			GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HCAE002.htm");
		}

		void Combo( GXCombobox combo, string name, string value, string evt, string cls )
		{
			// A non-empty event turns on client event mode 5 and is embedded in the click script.
			// An empty event gives mode 0. Visibility and enabled state come from the combo
			// itself, for example cmbavListaempresas.Visible set in initialize_properties.
			GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", (String.IsNullOrEmpty(evt) ? 0 : 5), "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", combo.Visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", cls, "", "", "", "", true, 1, "HLP_HCAE002.htm");
			// The current value is stored on the combo after it is drawn. The markup itself was
			// written from the value argument.
			combo.CurrentValue = value;
		}

		void Button( string name, string caption, string cls, int visible, int enabled, string evt )
		{
			// Each button's click script first calls gx.evt.setGridEvt for grid 84 with no row,
			// then raises its own event string, for example E'PRIMEIRO'. (ending with a dot).
			GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(84), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_HCAE002.htm");
		}

		/// <summary>The grid's table and its header, in the order of the row's cells.</summary>
		protected void StartGridControl84( )
		{
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"84\">") ;
				GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				// There are fourteen headers, one per row cell in the order sendrow_842 adds them.
				// The leading blank heads the hidden sequence cell, and the four trailing blanks
				// head the link columns. Adding or moving a cell requires the same change here.
				foreach ( string title in new[] {"", "Nro. de Constancia", "Tipo de CFC", "Serie", "Número Inicial", "Número Final", "CAEQtd Nro Disponiveis", "Fecha de Vencimiento", edtavCaeespecialhtml_Title, cmbavCaepadrao.Title.Text, "", "", "", ""} )
				{
					context.WriteHtmlText( "<th>"+title+"</th>") ;
				}
				context.WriteHtmlTextNl( "</tr>") ;
			}
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
		}

		/// <summary>
		/// Resets the drawing flags so the next WB440 does a full draw. It also clears any redirect
		/// target, user return and error from earlier steps before STRUP440 reads the posted
		/// controls.
		/// </summary>
		protected void START442( )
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
			Form.Meta.addItem("description", "Lista de CAEs", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP440( ) ;
		}

		/// <summary>
		/// Used by getresponse: the posted values are read before any event is dispatched.
		/// </summary>
		protected void WS442( )
		{
			START442( ) ;
			EVT442( ) ;
		}

		/// <summary>
		/// Runs the posted event whose handler stands: the page size and page choices, the four pager
		/// buttons, and Importar and Cadastrar (written below). Enter has no handler of its own: the page
		/// refreshes with the posted filters (STRUP440 has already sent the grid back to its first page
		/// where one changed).
		/// </summary>
		protected void EVT442( )
		{
			// Events are dispatched only on POST, and not when a redirect is pending, the user
			// returned, or reading the form raised an error.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type, and the rest is the name. For
						// example, "E'PRIMEIRO'." gives type "E" and "'PRIMEIRO'.". The trailing
						// dot is then removed, leaving "'PRIMEIRO'" for comparison.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							// dynload_actions always runs before the matched handler, so any
							// per-post setup it does is in place when the handler starts.
							dynload_actions( ) ;
							if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
							{
								E11442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
							{
								E12442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
							{
								E13442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
							{
								E14442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
							{
								E15442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
							{
								E16442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
							{
								E17442 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'CADASTRAR'") == 0 )
							{
								E18442 ();
							}
						}
						// The event counts as handled even when its name matched no branch or
						// lacked the E type and dot. This stops any further dispatch for the post.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// 'IMPORTAR' and 'CADASTRAR' (their handlers stand in no part): the buttons that the Start shows by
		/// HCAE001's include right open hcae001 with the session flag FlagIsCadCAE that its Start asks for,
		/// as the control panel flags and opens the new company wizard; its parameter 2 shows the manual
		/// registration panel, any other value the import panel.
		/// </summary>
		protected void E17442( )
		{
			/* 'IMPORTAR' Routine */
			returnInSub = false;
			// The flag is written to the session before navigating, so the next page's request can
			// already read it.
			AV34WebSession.Set("FlagIsCadCAE", "true");
			GXKey = Crypto.GetSiteKey( );
			// LTrimStr(1,1,0) gives "1", so the string is "hcae001.aspx" followed by "1". A
			// six-character checksum of that string is appended, and the result is encrypted with
			// the site key to form the query.
			GXEncryptionTmp = "hcae001.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0));
			CallWebObject(formatLink("hcae001.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			// Setting wjLocDisableFrm lets the client disable the form while the navigation to
			// hcae001 runs.
			context.wjLocDisableFrm = 1;
		}

		protected void E18442( )
		{
			/* 'CADASTRAR' Routine */
			returnInSub = false;
			AV34WebSession.Set("FlagIsCadCAE", "true");
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hcae001.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0));
			CallWebObject(formatLink("hcae001.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// The grid is refreshed only when no redirect is pending. The form is closed only if the
		/// refresh did not start a redirect and the page is wrapped. A standalone page closes its
		/// form through the master page's RenderHtmlCloseForm.
		/// </summary>
		protected void WE442( )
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

		protected void PA442( )
		{
			// nDonePA makes this run only once per instance, so combo items are not added twice
			// when getresponse calls it again.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the Nro. de Constancia filter on full page loads only.
					// Ajax requests keep the client's current focus.
					GX_FocusControl = edtavCaeid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>The combos' fixed items: the CFE types, the yes/no domain and the page sizes.</summary>
		protected void init_web_controls( )
		{
			cmbavCaetipocfe.Name = "vCAETIPOCFE";
			// Value "0" with an empty description is the type filter's no-filter choice. Real
			// types follow in the domain's order, as three-digit trimmed strings such as "101".
			cmbavCaetipocfe.addItem("0", "", 0);
			foreach ( short tipo in gxdomaintpcomprovante.getValues( ) )
			{
				cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(tipo), 3, 0)), gxdomaintpcomprovante.getDescription(context,tipo), 0);
			}
			cmbavListaempresas.Name = "vLISTAEMPRESAS";
			foreach ( GXCombobox combo in new[] {cmbavCaeespecial, cmbavFilcaepadrao, cmbavCaepadrao} )
			{
				// The grid's standard column always shows a stored value, so it gets no blank
				// item. The two filter combos get one for no filter.
				if ( combo != cmbavCaepadrao )
				{
					combo.addItem("", "", 0);
				}
				foreach ( string valor in gxdomainsimnao.getValues( ) )
				{
					combo.addItem(valor, gxdomainsimnao.getDescription(context,valor), 0);
				}
			}
			cmbavCaeespecial.Name = "vCAEESPECIAL";
			cmbavFilcaepadrao.Name = "vFILCAEPADRAO";
			cmbavCaepadrao.Name = "vCAEPADRAO";
			cmbavMostrando2.Name = "vMOSTRANDO2";
			// The page sizes are fixed. subGrid1_Rows starts at 10, which is one of these sizes.
			foreach ( string size in new[] {"5", "10", "15", "20", "50"} )
			{
				cmbavMostrando2.addItem(size, size, 0);
			}
			// Only the name is set for the page combo here. fix_multi_value_controls leaves its
			// value alone while it has no items.
			cmbavPagatual.Name = "vPAGATUAL";
		}

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Keeps each paging variable on a value its combo accepts, converting through a trimmed
		/// string. For example, AV30Mostrando2 10 becomes "10", getValidValue returns that string,
		/// and Val gives back 10. The combo is skipped when it is empty.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV30Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
			}
		}

		/// <summary>
		/// RF442 does the loading and row output. The footer hashes are sent again only in full
		/// ajax mode, where no closing form will carry them.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF442( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		public override string getresponse( string sGXDynURL )
		{
			// Runs the whole page inside a caller's response. The caller's message list is swapped
			// for a local one and restored at the end. With nGXWrapped set to 1, WB440 writes the
			// headers and opening form and WE442 writes the closing form. The result is written to
			// the context, so the returned string is always empty.
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA442( ) ;
			WS442( ) ;
			WE442( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// Form.Jscriptsrc is indexed from 1, so the loop runs from 1 through Count. Each extra
			// script is added after the theme stylesheet.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121509000000", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("hcae002.js", "?2026121509000000", false, true);
		}

		/// <summary>
		/// These are the fixed HTML ids of the page's controls. The grid's row controls get their
		/// per-row names from SubsflControlProps_842 instead.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			tblTblfiltros_Internalname = "TBLFILTROS";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavCaeid_Internalname = "vCAEID";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavCaetipocfe_Internalname = "vCAETIPOCFE";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavCaeserie_Internalname = "vCAESERIE";
			lblTbfilsuc_Internalname = "TBFILSUC";
			cmbavListaempresas_Internalname = "vLISTAEMPRESAS";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavCaenroini_Internalname = "vCAENROINI";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavCaenrofim_Internalname = "vCAENROFIM";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCaedtavencimento_Internalname = "vCAEDTAVENCIMENTO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavCaeespecial_Internalname = "vCAEESPECIAL";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			cmbavFilcaepadrao_Internalname = "vFILCAEPADRAO";
			bttBtnfiltrar_Internalname = "BTNFILTRAR";
			bttBtnimportar_Internalname = "BTNIMPORTAR";
			bttBtncadastrar_Internalname = "BTNCADASTRAR";
			divPaginacao_Internalname = "PAGINACAO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			divOcultos_Internalname = "OCULTOS";
			lblJs_Internalname = "JS";
			edtavAuxcaeseq_Internalname = "vAUXCAESEQ";
			bttBtnexcluir_Internalname = "BTNEXCLUIR";
			bttBtnanular_Internalname = "BTNANULAR";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Puts the buttons, pager and company filter back to visible and enabled, and sets ten
		/// rows per page. This runs at the start of each INITWEB and getresponse, before any event
		/// can change them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			subGrid1_Backcolorstyle = 0;
			bttBtnimportar_Visible = 1;
			bttBtncadastrar_Visible = 1;
			lblTbfilsuc_Visible = 1;
			cmbavListaempresas.Visible = 1;
			bttBtn_primeiro_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_ultimo_Enabled = 1;
			cmbavPagatual.Enabled = 1;
			subGrid1_Rows = 10;
			Form.Caption = "Lista de CAEs";
		}

		/// <summary>Gives the row controls the current row's names (e.g. "CAESERIE_0001").</summary>
		protected void SubsflControlProps_842( )
		{
			edtCAESeq_Internalname = "CAESEQ_"+sGXsfl_84_idx;
			edtavCaeidgrid_Internalname = "vCAEIDGRID_"+sGXsfl_84_idx;
			edtavCaetipocfegrid_Internalname = "vCAETIPOCFEGRID_"+sGXsfl_84_idx;
			edtCAESerie_Internalname = "CAESERIE_"+sGXsfl_84_idx;
			edtCAENroIni_Internalname = "CAENROINI_"+sGXsfl_84_idx;
			edtCAENroFim_Internalname = "CAENROFIM_"+sGXsfl_84_idx;
			edtCAEQtdNroDisponiveis_Internalname = "CAEQTDNRODISPONIVEIS_"+sGXsfl_84_idx;
			edtCAEDtaVencimento_Internalname = "CAEDTAVENCIMENTO_"+sGXsfl_84_idx;
			edtavCaeespecialhtml_Internalname = "vCAEESPECIALHTML_"+sGXsfl_84_idx;
			cmbavCaepadrao_Internalname = "vCAEPADRAO_"+sGXsfl_84_idx;
			edtavEditarcfc_Internalname = "vEDITARCFC_"+sGXsfl_84_idx;
			edtavEmpresas_Internalname = "vEMPRESAS_"+sGXsfl_84_idx;
			edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_84_idx;
			edtavAnular_Internalname = "vANULAR_"+sGXsfl_84_idx;
		}

		/// <summary>
		/// Adds the current CAE as a grid row: the sequence (hidden), the id and type as the load event
		/// formatted them, the range, its availability and expiry (with the load's classes and bold), the
		/// special and standard columns and the four links. The row's signed sequence follows it
		/// (sendsecurityrow_842), so during a refresh the row number is the count loaded so far, plus one.
		/// </summary>
		protected void sendrow_842( )
		{
			// During a refresh the row index follows the loader's record count. For example,
			// GRID1_nCurrentRecord 4 gives row 5, padded to "0005", so the controls become names
			// like CAESERIE_0005.
			if ( bGXsfl_84_Refreshing )
			{
				nGXsfl_84_idx = (int)(GRID1_nCurrentRecord+1);
			}
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
			SubsflControlProps_842( ) ;
			WB440( ) ;
			// When subGrid1_Rows is 0 every row is added. Otherwise a row past the
			// records-per-page limit gets its index and names but is not added to the grid.
			if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_84_idx <= subGrid1_fnc_Recordsperpage( ) * 1 ) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// Every row gets the same Odd line class. No alternating style is applied.
				subGrid1_Linesclass = "Grid tab_masterOdd";
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_84_idx+"\">") ;
				}
				RowEdit( edtCAESeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A30CAESeq), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A30CAESeq), "ZZZZZZZZZ9")), edtCAESeq_Enabled, "", 0, 0);
				RowEdit( edtavCaeidgrid_Internalname, AV55CAEIdGrid, AV55CAEIdGrid, edtavCaeidgrid_Enabled, edtavCaeidgrid_Class, 0, 1);
				RowEdit( edtavCaetipocfegrid_Internalname, AV56CAETipoCFEGrid, AV56CAETipoCFEGrid, edtavCaetipocfegrid_Enabled, edtavCaetipocfegrid_Class, 0, 1);
				RowEdit( edtCAESerie_Internalname, A149CAESerie, StringUtil.RTrim( context.localUtil.Format( A149CAESerie, "@!")), edtCAESerie_Enabled, edtCAESerie_Class+" "+edtCAESerie_Columnclass, edtCAESerie_Fontbold, 1);
				RowEdit( edtCAENroIni_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A150CAENroIni), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A150CAENroIni), "ZZZZZZ9")), edtCAENroIni_Enabled, edtCAENroIni_Class+" "+edtCAENroIni_Columnclass, edtCAENroIni_Fontbold, 1);
				RowEdit( edtCAENroFim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A151CAENroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A151CAENroFim), "ZZZZZZ9")), edtCAENroFim_Enabled, edtCAENroFim_Class+" "+edtCAENroFim_Columnclass, edtCAENroFim_Fontbold, 1);
				RowEdit( edtCAEQtdNroDisponiveis_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1387CAEQtdNroDisponiveis), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1387CAEQtdNroDisponiveis), "ZZZZZZZ9")), edtCAEQtdNroDisponiveis_Enabled, "", edtCAEQtdNroDisponiveis_Fontbold, 1);
				RowEdit( edtCAEDtaVencimento_Internalname, context.localUtil.Format(A153CAEDtaVencimento, "99/99/9999"), context.localUtil.Format( A153CAEDtaVencimento, "99/99/9999"), edtCAEDtaVencimento_Enabled, edtCAEDtaVencimento_Class+" "+edtCAEDtaVencimento_Columnclass, edtCAEDtaVencimento_Fontbold, 1);
				RowEdit( edtavCaeespecialhtml_Internalname, AV52CAEEspecialHTML, AV52CAEEspecialHTML, edtavCaeespecialhtml_Enabled, "", edtavCaeespecialhtml_Fontbold, 1);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td>") ;
				}
				// One combo object serves all rows. It is renamed and given this row's
				// AV40CAEPadrao before its properties are copied into the row.
				cmbavCaepadrao.Name = cmbavCaepadrao_Internalname;
				cmbavCaepadrao.CurrentValue = StringUtil.RTrim( AV40CAEPadrao);
				// The combo's click event ends with the row index, for example
				// EVCAEPADRAO.CLICK.0005, so a post can identify which row was changed.
				Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCaepadrao,(string)cmbavCaepadrao_Internalname,StringUtil.RTrim( AV40CAEPadrao),(short)1,(string)"",(short)5,(string)"'"+""+"'"+",false,"+"'"+"EVCAEPADRAO.CLICK."+sGXsfl_84_idx+"'",(string)"char",(string)"",(short)-1,(short)cmbavCaepadrao.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
				RowEdit( edtavEditarcfc_Internalname, AV50EditarCFC, AV50EditarCFC, edtavEditarcfc_Enabled, "", 0, 1);
				RowEdit( edtavEmpresas_Internalname, AV35Empresas, AV35Empresas, edtavEmpresas_Enabled, "", 0, 1);
				RowEdit( edtavExcluir_Internalname, AV59excluir, AV59excluir, edtavExcluir_Enabled, "", 0, 1);
				RowEdit( edtavAnular_Internalname, AV66anular, AV66anular, edtavAnular_Enabled, "", 0, 1);
				send_integrity_lvl_hashes442( ) ;
				Grid1Container.AddRow(Grid1Row);
				// Records the last row added. It is sent as nRC_GXsfl_84 so the next post knows
				// how many rows to read back.
				nRC_GXsfl_84 = nGXsfl_84_idx;
			}
		}

		void RowEdit( string name, string value, string formatted, int enabled, string cls, int bold, int visible )
		{
			if ( Grid1Container.GetWrapped() == 1 )
			{
				// A hidden cell is still written in a wrapped grid, with display:none, so the
				// cells stay aligned with the header's fourteen columns.
				context.WriteHtmlText( "<td"+((visible==0) ? " style=\"display:none;\"" : "")+">") ;
			}
			// Bold 1 adds font-weight:bold, and the class is "Attribute" plus the passed classes,
			// trimmed. Every cell belongs to grid 84.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",((bold==1) ? "font-weight:bold;" : ""),(string)StringUtil.Trim( "Attribute "+cls),(string)"",(string)"",(short)visible,(int)enabled,(short)1,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)84,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
		}

		/// <summary>The row's sequence, signed with the salt that CheckSecurityRow4484 checks.</summary>
		protected void sendsecurityrow_842( )
		{
			GXKey = Crypto.GetSiteKey( );
			// A fresh property set for each row means the hash covers only this row's salt and
			// sequence.
			forbiddenHiddens = new GXProperties();
			// The salt contains the row index and the program name, so a hash is valid only for
			// the row and page that produced it. For row 0005 the field is named hsh_84_0005.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_84_"+sGXsfl_84_idx+"HCAE002");
			forbiddenHiddens.Add("CAESeq", context.localUtil.Format( (decimal)(A30CAESeq), "ZZZZZZZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh_84_"+sGXsfl_84_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		}

		private short A155CAETipoCFE ;
		private short A1560EmpCAETpoEmissao ;
		private short A1692CAETipoCAEEspecial ;
		private short AV30Mostrando2 ;
		private short AV32PagAtual ;
		private short AV36TotalPaginas ;
		private short AV37i ;
		private short AV43CAETipoCFE ;
		private short AV67AnularObjUsrConsultar ;
		private short AV6ObjUsrConsultar ;
		private short AV7ObjUsrIncluir ;
		private short AV8ObjUsrAlterar ;
		private short AV9ObjUsrExcluir ;
		/// <summary>
		/// Sent back as GRID1_nEOF with the paging state on each response.
		/// </summary>
		private short GRID1_nEOF ;
		private short GXt_int1 ;
		private short GXt_int2 ;
		private short GXt_int3 ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Stays 1 after the first PA442 in this instance, so combo setup and initial focus happen
		/// once.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Set to 1 only by getresponse. WB440 and WE442 then write the headers and the open and
		/// close form themselves, and the master page's styles are left out.
		/// </summary>
		private short nGXWrapped ;
		private short nGotPars ;
		private short subGrid1_Backcolorstyle ;
		private short wbEnd ;
		private short wbStart ;
		private int A1387CAEQtdNroDisponiveis ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private int AV45CAENroIni ;
		private int AV46CAENroFim ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int bttBtnanular_Visible ;
		private int bttBtncadastrar_Visible ;
		private int bttBtnexcluir_Visible ;
		private int bttBtnimportar_Visible ;
		private int edtCAEDtaVencimento_Enabled ;
		private int edtCAEDtaVencimento_Fontbold ;
		private int edtCAENroFim_Enabled ;
		private int edtCAENroFim_Fontbold ;
		private int edtCAENroIni_Enabled ;
		private int edtCAENroIni_Fontbold ;
		private int edtCAEQtdNroDisponiveis_Enabled ;
		private int edtCAEQtdNroDisponiveis_Fontbold ;
		private int edtCAESeq_Enabled ;
		private int edtCAESerie_Enabled ;
		private int edtCAESerie_Fontbold ;
		private int edtavAnular_Enabled ;
		private int edtavAuxcaeseq_Visible ;
		private int edtavCaeespecialhtml_Enabled ;
		private int edtavCaeespecialhtml_Fontbold ;
		private int edtavCaeidgrid_Enabled ;
		private int edtavCaetipocfegrid_Enabled ;
		private int edtavEditarcfc_Enabled ;
		private int edtavEmpresas_Enabled ;
		private int edtavExcluir_Enabled ;
		private int edtavTotalpaginas_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int idxLst ;
		private int lblJs_Visible ;
		private int lblTbfilsuc_Visible ;
		/// <summary>
		/// Current grid row number, padded to four digits in sGXsfl_84_idx for the row's control
		/// names and security hash.
		/// </summary>
		private int nGXsfl_84_idx ;
		private int nRC_GXsfl_84 ;
		/// <summary>
		/// Rows per page, 10 at the start. A value of 0 makes sendrow_842 add every row, and the
		/// value is posted back as GRID1_Rows.
		/// </summary>
		private int subGrid1_Rows ;
		private int subGrid1_Width ;
		private long A148CAEId ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long AV42CAEId ;
		private long AV5EmpCodigo ;
		private long AV61auxCAESeq ;
		private long AV64listaEmpresas ;
		private long GRID1_nCurrentRecord ;
		private long GRID1_nFirstRecordOnPage ;
		private long GRID1_nRecordCount ;
		private bool AV51isContigencia ;
		/// <summary>
		/// Set by WE442 just before it calls Refresh, marking that the refresh was started from the
		/// closing step.
		/// </summary>
		private bool Rfr0gs ;
		private bool bGXsfl_84_Refreshing ;
		private bool entryPointCalled ;
		private bool gx_refresh_fired ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1488CAEEspecial ;
		private bool n1560EmpCAETpoEmissao ;
		private bool n1692CAETipoCAEEspecial ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Cleared by START442 so the next WB440 draws the whole page. It is then set, so
		/// row-by-row calls only close the grid.
		/// </summary>
		private bool wbLoad ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime AV47CAEDtaVencimento ;
		private DateTime AV48auxDateTime ;
		private DateTime GXt_dtime4 ;
		private string A1488CAEEspecial ;
		private string A149CAESerie ;
		private string A154CAEPadrao ;
		private string A156EmpRuc ;
		private string A469CAERuc ;
		private string A563EmpNomSucursal ;
		private string AV31TotalRegistors ;
		private string AV35Empresas ;
		private string AV39Mensagem ;
		private string AV40CAEPadrao ;
		private string AV41EmpRuc ;
		private string AV44CAESerie ;
		private string AV49CAEEspecial ;
		private string AV50EditarCFC ;
		private string AV52CAEEspecialHTML ;
		private string AV54CAETipoCAEEspecialDescricao ;
		private string AV55CAEIdGrid ;
		private string AV56CAETipoCFEGrid ;
		private string AV57HTML ;
		private string AV59excluir ;
		private string AV62filCAEPadrao ;
		private string AV66anular ;
		private string AV68Pgmname ;
		private string AV69Pgmdesc ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		private string GXEncryptionTmp ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char5 ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string bodyStyle ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_anterior_Jsonclick ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_primeiro_Jsonclick ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_proximo_Jsonclick ;
		private string bttBtn_ultimo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string bttBtn_ultimo_Jsonclick ;
		private string bttBtnanular_Internalname ;
		private string bttBtnanular_Jsonclick ;
		private string bttBtncadastrar_Internalname ;
		private string bttBtncadastrar_Jsonclick ;
		private string bttBtnexcluir_Internalname ;
		private string bttBtnexcluir_Jsonclick ;
		private string bttBtnfiltrar_Internalname ;
		private string bttBtnfiltrar_Jsonclick ;
		private string bttBtnimportar_Internalname ;
		private string bttBtnimportar_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string cmbavCaeespecial_Internalname ;
		private string cmbavCaepadrao_Internalname ;
		private string cmbavCaetipocfe_Internalname ;
		private string cmbavFilcaepadrao_Internalname ;
		private string cmbavListaempresas_Internalname ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavPagatual_Internalname ;
		private string divOcultos_Internalname ;
		private string divPaginacao_Internalname ;
		private string edtCAEDtaVencimento_Class ;
		private string edtCAEDtaVencimento_Columnclass ;
		private string edtCAEDtaVencimento_Internalname ;
		private string edtCAENroFim_Class ;
		private string edtCAENroFim_Columnclass ;
		private string edtCAENroFim_Internalname ;
		private string edtCAENroIni_Class ;
		private string edtCAENroIni_Columnclass ;
		private string edtCAENroIni_Internalname ;
		private string edtCAEQtdNroDisponiveis_Internalname ;
		private string edtCAESeq_Internalname ;
		private string edtCAESerie_Class ;
		private string edtCAESerie_Columnclass ;
		private string edtCAESerie_Internalname ;
		private string edtavAnular_Internalname ;
		private string edtavAuxcaeseq_Internalname ;
		private string edtavCaedtavencimento_Internalname ;
		private string edtavCaeespecialhtml_Internalname ;
		private string edtavCaeespecialhtml_Title ;
		private string edtavCaeid_Internalname ;
		private string edtavCaeidgrid_Class ;
		private string edtavCaeidgrid_Internalname ;
		private string edtavCaenrofim_Internalname ;
		private string edtavCaenroini_Internalname ;
		private string edtavCaeserie_Internalname ;
		private string edtavCaetipocfegrid_Class ;
		private string edtavCaetipocfegrid_Internalname ;
		private string edtavEditarcfc_Internalname ;
		private string edtavEmpresas_Internalname ;
		private string edtavExcluir_Internalname ;
		private string edtavTotalpaginas_Internalname ;
		private string edtavTotalregistors_Internalname ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string hsh ;
		private string lblJs_Caption ;
		private string lblJs_Internalname ;
		private string lblJs_Jsonclick ;
		private string lblTbfilsuc_Internalname ;
		private string lblTbfilsuc_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock666_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_84_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string subGrid1_Linesclass ;
		private string tblTblfiltros_Internalname ;
		private SdtVariaveisGlobais AV11VariaveisGlobais ;
		private SdtSDTBread AV33SDTBRead ;
		private IGxSession AV34WebSession ;
		private GXWindow AV60Window ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		private GXWebColumn Grid1Column ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private int[] H00442_A1387CAEQtdNroDisponiveis ;
		private int[] H00442_A150CAENroIni ;
		private int[] H00442_A151CAENroFim ;
		private string[] H00442_A1488CAEEspecial ;
		private string[] H00442_A149CAESerie ;
		private string[] H00442_A154CAEPadrao ;
		private string[] H00442_A469CAERuc ;
		private string[] H00444_A156EmpRuc ;
		private string[] H00444_A563EmpNomSucursal ;
		private long[] H00442_A148CAEId ;
		private long[] H00442_A30CAESeq ;
		private long[] H00442_A523FxaCodigo ;
		private long[] H00443_AGRID1_nRecordCount ;
		private long[] H00444_A1EmpCodigo ;
		private DateTime[] H00442_A153CAEDtaVencimento ;
		private short[] H00442_A155CAETipoCFE ;
		private short[] H00442_A1560EmpCAETpoEmissao ;
		private short[] H00442_A1692CAETipoCAEEspecial ;
		private bool[] H00442_n1387CAEQtdNroDisponiveis ;
		private bool[] H00442_n1488CAEEspecial ;
		private bool[] H00442_n1560EmpCAETpoEmissao ;
		private bool[] H00442_n1692CAETipoCAEEspecial ;
		private GXCombobox cmbavCaeespecial ;
		private GXCombobox cmbavCaepadrao ;
		private GXCombobox cmbavCaetipocfe ;
		private GXCombobox cmbavFilcaepadrao ;
		private GXCombobox cmbavListaempresas ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Rebuilt for each row by sendsecurityrow_842 before it hashes that row's salt and
		/// sequence.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Created in initialize with the three cursors' buffers, and closed through CloseCursors
		/// in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}
}
