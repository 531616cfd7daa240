/*
 * Renders the CAE import page and runs its events. A request goes through WS2K2, which runs
 * START2K2 (resetting the draw flags, then STRUP2K0) and then EVT2K2, which runs a posted event
 * chosen by its name. WE2K2 then refreshes and, for a wrapped page, closes the form through
 * RenderHtmlCloseForm. Drawing runs through WB2K0, which draws the message labels and the panels
 * on its first call and, once wbEnd reaches 192, closes the ranges grid and writes what follows
 * it. Each grid row comes from the current item of AV55SDTFaixasCollection through sendrow_1922,
 * and small helpers wrap the GxWebStd writers with the page's fixed arguments.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// The CAE import page (Importación de la CAE): the pieces that stand in no part, written after the
	/// built pages (hcae006, hcae002) for the controls and events that the page's own pieces name: its page
	/// cycle (START2K2/WS2K2/EVT2K2/WE2K2, the close of the form with the values its post reads back), the
	/// drawing of its seven panels (import, registration, CAE already imported, step 2, single branch,
	/// numbering control, branches with the ranges grid 192), the grid's rows and initialize (the
	/// declarations stand in hcae001.cs). Captions are the page's own words where its code holds them (its title, the grid's
	/// column titles, the combos' and radios' items, the panels' texts that its events set), else those of
	/// the built CAE pages (hcae007, hcae006) for their same-named controls, else the control's name. Of the fourteen buttons
	/// only the import panel's BTIMPORTCAE shows by its name the event it posts ('IMPORTAR XML'); the
	/// others post their own name and answer that their event stands in no part. The events that stand
	/// are dispatched by their generated names, also those of controls this version lacks.
	/// </summary>
	public partial class hcae001 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Writes the "hsh" hidden field, a hash keyed by the site key over a property list holding
		/// a fixed salt and the formatted, right-trimmed AV16EmpRuc, so the hash is bound to the
		/// RUC value drawn with the page.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// Any change to these keys or values changes the hashed string, and so the hash
			// written below.
			forbiddenHiddens.Add("hshsalt", "hshHCAE001");
			forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		}

		/// <summary>The CAE and the ranges that STRUP2K0 reads back, the grid's row count, the parameter and the message.</summary>
		protected void SendCloseFormHiddens( )
		{
			// The hash is written first; the SDTs, the row count, the parameter and the message
			// caption follow as separate hiddens.
			send_integrity_footer_hashes( ) ;
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtcae", AV24SDTCAE);
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtfaixascollection", AV55SDTFaixasCollection);
			// The count is the last row index that sendrow_1922 stored, written without grouping;
			// three rows give "3", and an empty collection leaves the count where the load left
			// it.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_192", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_192), 8, 0, ",", "")));
			// The parameter is written as one digit, and its token is signed over the same value
			// formatted with picture "9"; a value of 1 gives "1" in both.
			GxWebStd.gx_hidden_field( context, "vREGISTRARCAE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77RegistrarCAE), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vREGISTRARCAE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77RegistrarCAE), "9"), context));
			// The message label's caption is sent back, so a text that an event set is carried to
			// the next post.
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
		}

		/// <summary>
		/// Order matters: the hiddens, focus, ajax key, security token, component objects, server
		/// commands and state all go inside the form before "&lt;/form&gt;" is written, and the
		/// scripts are added after it.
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

		public override void RenderHtmlContent( )
		{
			// The body is drawn only for a full request with no web error; an ajax callback gets
			// none of this markup.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// An empty Form.Class falls back to "Form", so the div's class becomes "gx-ct-body
				// Form-fx"; a class "X" gives "gx-ct-body X-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE2K2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT2K2( ) ;
		}

		/// <summary>
		/// The page declares no Enter event.
		/// </summary>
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
			// The plain text is the page name followed by the URL-encoded parameter. For
			// AV77RegistrarCAE = 1 it is "hcae001.aspx1"; a 6-character checksum is appended and
			// the whole is encrypted with the site key into the query string.
			GXEncryptionTmp = "hcae001.aspx"+UrlEncode(StringUtil.LTrimStr(AV77RegistrarCAE,1,0));
			return formatLink("hcae001.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "HCAE001" ;
		}

		public override string GetPgmdesc( )
		{
			return "Importación de la CAE" ;
		}

		protected void define_styles( )
		{
			// The theme's stylesheet and every form script carry the cache token, so a new token
			// makes browsers fetch them again.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			int idxLst = 1;
			// Jscriptsrc is 1-based, so the loop runs from 1 to Count; an empty list adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// These two scripts are added only when the page is not wrapped.
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("hcae001.js", "?"+GetCacheInvalidationToken( ), false, true);
			}
		}

		/// <summary>The page, drawn once (at the first grid row or after the load); what follows the grid once its rows are.</summary>
		protected void WB2K0( )
		{
			// On an ajax request, output is disabled before any drawing, so the writes below
			// produce no markup.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is false only on the first call after START2K2. That call draws the messages
			// and all panels; later calls in the same request, one per grid row through
			// sendrow_1922, pass false so only the closing side runs.
			if ( ! wbLoad )
			{
				// Only a wrapped page writes its own HTML headers and form opening here.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", 1, 1);
				Label( lblTxbmsginfo_Internalname, lblTxbmsginfo_Caption, "", 1, 1);
				wb_table1_4_2K2( true) ;
			}
			else
			{
				wb_table1_4_2K2( false) ;
			}
			// wbEnd equal to 192 is the condition for closing the grid; it is reset to 0 first so
			// the grid is closed and followed only once.
			if ( wbEnd == 192 )
			{
				wbEnd = 0;
				// A wrapped grid had its rows written as table rows, so only the closing tags are
				// needed. Otherwise the grid is an empty div that the client fills from the data
				// hiddens written below.
				if ( GridfaixascollectionContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					context.WriteHtmlText( "<div id=\""+"GridfaixascollectionContainer"+"Div\"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridfaixascollection", GridfaixascollectionContainer, subGridfaixascollection_Internalname);
					// A full page gets the container's JavaScript source, and ajax or SPA requests
					// do not. The values hidden goes through gx_hidden_field on ajax or SPA, and a
					// full page writes it as a literal input.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridfaixascollectionContainerData", GridfaixascollectionContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridfaixascollectionContainerDataV", GridfaixascollectionContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridfaixascollectionContainerDataV"+"\" value='"+GridfaixascollectionContainer.GridValuesHidden()+"'/>") ;
					}
				}
				wb_after_grid192( ) ;
			}
			// Set after drawing, so any further WB2K0 call in this request skips the first-time
			// drawing.
			wbLoad = true;
		}

		/// <summary>The import panel: the explanations, the XML file, the imported CAE's id and RUCs, and its button.</summary>
		protected void wb_table3_12_2K2( bool wbgen )
		{
			// Each panel method follows the same rule: with wbgen true it draws and then calls its
			// closing "e" method with true; with false it goes straight to the closing method with
			// false.
			if ( wbgen )
			{
				// A visible flag of 0 renders the table with display:none, so events can show or
				// hide whole panels by changing these flags.
				Table( tblTblimport_Internalname, tblTblimport_Visible);
				Label( lblTxtexplica_Internalname, "TxtExplica", "TextBlock", 1);
				Label( lblTxtlinkcae_Internalname, lblTxtlinkcae_Caption, "", 1, 1);
				Label( lblTxtexplica2_Internalname, "TxtExplica2", "TextBlock", 1);
				// The blob field gets the stored path, its relative URL and its content type, all
				// taken from AV5CAExmlBLOB.
				GxWebStd.gx_blob_field( context, edtavCaexmlblob_Internalname, StringUtil.RTrim( AV5CAExmlBLOB), context.PathToRelativeUrl( AV5CAExmlBLOB), context.GetContentType( AV5CAExmlBLOB), false, "", edtavCaexmlblob_Parameters, 1, 1, 1, "", "", 0, 0, 250, "px", 1, "row", 0, 0, 0, edtavCaexmlblob_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Attribute", "", "", "", "", "", "HLP_HCAE001.htm");
				Table( tblTblsdtcae_Internalname, tblTblsdtcae_Visible);
				// The imported CAE id is written as up to 11 digits without grouping; an id of
				// 90123 shows as "90123".
				Edit( edtavCtlna_caeid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24SDTCAE.gxTpr_Na_caeid), 11, 0, ",", "")), 11, edtavCtlna_caeid_Enabled);
				Edit( edtavEmpruc_Internalname, StringUtil.RTrim( AV16EmpRuc), 12, edtavEmpruc_Enabled);
				Edit( edtavCaeruc_Internalname, StringUtil.RTrim( AV88CAERuc), 12, edtavCaeruc_Enabled);
				GxWebStd.gx_checkbox_ctrl( context, chkavIspassouprimeiraetapa_Internalname, StringUtil.BoolToStr( AV90isPassouPrimeiraEtapa), "", "", 1, chkavIspassouprimeiraetapa.Enabled, "true", "", "", "Attribute", "", "", "");
				TableEnd( );
				// The posted name "E'IMPORTAR XML'." loses its leading "E" (the type) and its
				// trailing dot in EVT2K2, leaving "'IMPORTAR XML'", which runs E132K2.
				Button( bttBtimportcae_Internalname, "BtImportCAE", 1, "E\\'IMPORTAR XML\\'.");
				TableEnd( );
				wb_table3_12_2K2e( true) ;
			}
			else
			{
				wb_table3_12_2K2e( false) ;
			}
		}

		/// <summary>The registration panel: the CAE's fields, captioned as hcae007 captions its same labels.</summary>
		protected void wb_table4_36_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				// The registration fields are always enabled; only the panel's own visibility can
				// hide them.
				Table( tblTblcadastro_Internalname, tblTblcadastro_Visible);
				Label( lblTxtcadastro_Internalname, "TxtCadastro", "TextBlock", 1);
				Label( lblTxtlinkcfc_Internalname, lblTxtlinkcfc_Caption, "", 1, 1);
				Table( tblTblcamposcadastro_Internalname, 1);
				Label( lblTxtcadastrocaetipocfe_Internalname, "Tipo de CFC", "TextBlock", 1);
				// The CFC type is written with width 3 and trimmed, so 101 becomes "101" and 1
				// becomes "1", matching the combo's item values.
				Combo( cmbavTipocfc, cmbavTipocfc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV78TipoCFC), 3, 0)), 1);
				Label( lblTxtcadastrocaeserie_Internalname, "Serie", "TextBlock", 1);
				Edit( edtavCaeserie_Internalname, StringUtil.RTrim( AV83CAESerie), 2, 1);
				Label( lblTxtcadastrocaeid_Internalname, "Nro. de Constancia", "TextBlock", 1);
				Edit( edtavCaeid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79CAEId), 11, 0, ",", "")), 11, 1);
				Label( lblTxbajuda_Internalname, lblTxbajuda_Caption, "", 1, 1);
				Label( lblTxtcadastrocaenroini_Internalname, "Número Inicial", "TextBlock", 1);
				Edit( edtavCaenroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49CAENroIni), 7, 0, ",", "")), 7, 1);
				Label( lblTxtcadastrocaedtavencimento_Internalname, "Fecha de Vencimiento", "TextBlock", 1);
				// Both dates use the "99/99/9999" picture, the same as the authorization date
				// below.
				Edit( edtavCaedtavencimento_Internalname, context.localUtil.Format(AV84CAEDtaVencimento, "99/99/9999"), 10, 1);
				Label( lblTxtcadastrocaenrofim_Internalname, "Número Final", "TextBlock", 1);
				Edit( edtavCaenrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50CAENroFim), 7, 0, ",", "")), 7, 1);
				Label( lblTxtcadastrocaedtaautorizacao_Internalname, "Fecha de Autorización", "TextBlock", 1);
				Edit( edtavCaedtaautorizacao_Internalname, context.localUtil.Format(AV85CAEDtaAutorizacao, "99/99/9999"), 10, 1);
				Label( lblTxtcaeespecial_Internalname, "¿CAE Especial?", "TextBlock", 1);
				Combo( cmbavIscaeespecial, cmbavIscaeespecial_Internalname, StringUtil.RTrim( AV118isCAEEspecial), 1);
				// The special type's label and combo each take their own visibility field, so an
				// event must set both to show or hide them together.
				Label( lblTxttipocaeespecial_Internalname, "Tipo del CAE Especial", "TextBlock", lblTxttipocaeespecial_Visible);
				Combo( cmbavTipocaeespecial, cmbavTipocaeespecial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0)), cmbavTipocaeespecial.Visible);
				Label( lblTxtcaeecausal_Internalname, "CAE Causal", "TextBlock", lblTxtcaeecausal_Visible);
				Edit( edtavCaeccecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV121CAECCECodigo), 10, 0, ",", "")), 10, 1, edtavCaeccecodigo_Visible);
				TableEnd( );
				// EVT2K2 has no case for the name 'CADASTRAR', so a click lands in its default
				// branch and only sets the message.
				Button( bttBtncadastrar_Internalname, "BtnCadastrar", 1, "E\\'CADASTRAR\\'.");
				TableEnd( );
				wb_table4_36_2K2e( true) ;
			}
			else
			{
				wb_table4_36_2K2e( false) ;
			}
		}

		/// <summary>The panel of a CAE whose id was already imported: its question and its two buttons.</summary>
		protected void wb_table5_108_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				// The question text is a caption field, so the event that shows this panel can
				// also word it.
				Table( tblTblcaeexiste_Internalname, tblTblcaeexiste_Visible);
				Label( lblTxtcaeexiste_Internalname, lblTxtcaeexiste_Caption, "", 1, 1);
				Button( bttBtnvoltarcaeexiste_Internalname, "BtnVoltarCAEExiste", 1, "E\\'BTNVOLTARCAEEXISTE\\'.");
				Button( bttBtnavancarcaeexiste_Internalname, "BtnAvancarCAEExiste", 1, "E\\'BTNAVANCARCAEEXISTE\\'.");
				TableEnd( );
				wb_table5_108_2K2e( true) ;
			}
			else
			{
				wb_table5_108_2K2e( false) ;
			}
		}

		/// <summary>Step 2: one branch or several (the radio's own items).</summary>
		protected void wb_table6_119_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				Table( tblTbletapa2_Internalname, tblTbletapa2_Visible);
				Label( lblTxtinfocae3_Internalname, lblTxtinfocae3_Caption, "", 1, 1);
				Label( lblTextblock1_Internalname, "TextBlock1", "TextBlock", 1);
				// The option is written with Str width 1 and not trimmed; 2 gives "2".
				Radio( radavOpcoesempresas, radavOpcoesempresas_Internalname, StringUtil.Str( (decimal)(AV59OpcoesEmpresas), 1, 0), "");
				// 'BUTTON1' and 'BUTTON2' match no case in EVT2K2 and go to its default branch.
				Button( bttButton1_Internalname, "Button1", 1, "E\\'BUTTON1\\'.");
				Button( bttButton2_Internalname, "Button2", 1, "E\\'BUTTON2\\'.");
				TableEnd( );
				wb_table6_119_2K2e( true) ;
			}
			else
			{
				wb_table6_119_2K2e( false) ;
			}
		}

		/// <summary>The single branch: its combo (S122 loads the CAE RUC's branches) and the emission type.</summary>
		protected void wb_table7_134_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				Table( tblTblunicaempresa_Internalname, tblTblunicaempresa_Visible);
				Label( lblTxtinfocae2_Internalname, lblTxtinfocae2_Caption, "", 1, 1);
				Label( lblTextblock2_Internalname, "TextBlock2", "TextBlock", 1);
				// The branch code is written with up to 10 digits and trimmed, matching the
				// combo's values.
				Combo( cmbavEmpcodigo, cmbavEmpcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0)), 1);
				Combo( cmbavTipoemissao, cmbavTipoemissao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0)), cmbavTipoemissao.Visible);
				Label( lblTxbajuda2_Internalname, lblTxbajuda2_Caption, "", 1, 1);
				Button( bttButton3_Internalname, "Button3", 1, "E\\'BUTTON3\\'.");
				Button( bttButto3_Internalname, "Butto3", 1, "E\\'BUTTO3\\'.");
				TableEnd( );
				wb_table7_134_2K2e( true) ;
			}
			else
			{
				wb_table7_134_2K2e( false) ;
			}
		}

		/// <summary>The numbering control (the radio's own items; a click posts its Click event, E182K2).</summary>
		protected void wb_table8_152_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				Table( tblTbltipocontrole_Internalname, tblTbltipocontrole_Visible);
				Label( lblTxtinfocae4_Internalname, lblTxtinfocae4_Caption, "", 1, 1);
				Label( lblTextblock55_Internalname, "TextBlock55", "TextBlock", 1);
				// The radio's event "EVOPCOESCONTROLE.CLICK." parses in EVT2K2 to type "E" and
				// name "VOPCOESCONTROLE.CLICK", which runs E182K2.
				Radio( radavOpcoescontrole, radavOpcoescontrole_Internalname, StringUtil.Str( (decimal)(AV60opcoesControle), 1, 0), "EVOPCOESCONTROLE.CLICK.");
				Button( bttButton33_Internalname, "Button33", 1, "E\\'BUTTON33\\'.");
				Button( bttButto33_Internalname, "Butto33", 1, "E\\'BUTTO33\\'.");
				TableEnd( );
				wb_table8_152_2K2e( true) ;
			}
			else
			{
				wb_table8_152_2K2e( false) ;
			}
		}

		/// <summary>The branches: the explanations, the emission type for all, and the ranges grid's header (its rows follow).</summary>
		protected void wb_table9_167_2K2( bool wbgen )
		{
			// This panel has no else branch: with wbgen false it neither starts the grid nor
			// closes itself. Its closing comes from wb_after_grid192, after the rows.
			if ( wbgen )
			{
				Table( tblTblempresas_Internalname, tblTblempresas_Visible);
				Label( lblTxtinfocae5_Internalname, lblTxtinfocae5_Caption, "", 1, 1);
				Label( lblTxtexplica3_Internalname, "TxtExplica3", "TextBlock", 1);
				Label( lblTxtexplica4r_Internalname, "TxtExplica4R", "TextBlock", 1);
				Table( tblTabletpemi_Internalname, tblTabletpemi_Visible);
				Label( lblTextblock3_Internalname, "Tipo de emisión", "TextBlock", 1);
				Combo( cmbavTipoemissaoempresas, cmbavTipoemissaoempresas_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0)), cmbavTipoemissaoempresas.Visible);
				Label( lblTxbajuda3_Internalname, lblTxbajuda3_Caption, "", 1, 1);
				TableEnd( );
				StartGridControl192( ) ;
			}
		}

		/// <summary>What follows the grid: the ranges' check and button, the two buttons, then the rest of the page.</summary>
		protected void wb_after_grid192( )
		{
			// The checkbox's visibility comes from the control, so an event can hide it; it is
			// always enabled.
			GxWebStd.gx_checkbox_ctrl( context, chkavDefinirfaixas_Internalname, StringUtil.BoolToStr( AV40DefinirFaixas), "", "", chkavDefinirfaixas.Visible, 1, "true", "", "", "Attribute", "", "", "");
			Label( lblTxbdefinirrangos_Internalname, "TxbDefinirRangos", "TextBlock", lblTxbdefinirrangos_Visible);
			Button( bttBtnfaixas_Internalname, "BtnFaixas", bttBtnfaixas_Visible, "E\\'BTNFAIXAS\\'.");
			Button( bttBtempresavoltar_Internalname, "BtEmpresaVoltar", 1, "E\\'BTEMPRESAVOLTAR\\'.");
			Button( bttBtempresaapply_Internalname, "BtEmpresaApply", 1, "E\\'BTEMPRESAAPPLY\\'.");
			// This closes the branches table that wb_table9_167_2K2 opened before the grid, and
			// then runs that panel's closing method.
			TableEnd( );
			wb_table9_167_2K2e( true) ;
		}

		/// <summary>The footer (back and top), the scripts' labels, the integration types' table and the ranges' count.</summary>
		protected void wb_table1_4_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				// The footer and the script labels are drawn only on the drawing call.
				GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				Button( bttBtnvoltar_Internalname, "Volver", bttBtnvoltar_Visible, "E\\'BTNVOLTAR\\'.");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divDivbtntopo_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo", 1);
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				Label( lblJsalert_Internalname, "JsAlert", "", lblJsalert_Visible, 1);
				Label( lblJscallevent_Internalname, lblJscallevent_Caption, "", lblJscallevent_Visible, 1);
				// The integration types' table is opened here; its closing method,
				// wb_table2_219_2K2e, writes the item count.
				wb_table2_219_2K2( true) ;
			}
		}

		protected void wb_table2_219_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				// The count is written with up to 4 digits, and its visibility field can hide it.
				Edit( edtavQtditem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110qtdItem), 4, 0, ",", "")), 4, 1, edtavQtditem_Visible);
			}
		}

		void Table( string name, int visible )
		{
			// A visible value of 0 adds display:none. The helper also opens tbody, tr and td, so
			// each Table call needs exactly one matching TableEnd, inner tables closing first.
			GxWebStd.gx_table_start( context, name, name, "", "Table", 0, "", "", 1, 2, (visible==0 ? "display:none;" : ""), "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td>") ;
		}

		void TableEnd( )
		{
			// Closes the cell, row, body and table that one Table call opened.
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>A text block; format 1 writes its caption as markup (the messages', the help icons', the scripts').</summary>
		void Label( string name, string caption, string cls, int visible, short format = 0 )
		{
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", visible, 1, 0, format, "HLP_HCAE001.htm");
		}

		void Edit( string name, string value, int length, int enabled, int visible = 1 )
		{
			// length serves as both the field's size and its maximum length; the RUC fields use
			// 12, so longer values cannot be typed.
			GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HCAE001.htm");
		}

		void Combo( GXCombobox combo, string name, string value, int visible )
		{
			GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HCAE001.htm");
			// CurrentValue is set to the drawn value, so later reads of the combo in this request
			// see what was drawn.
			combo.CurrentValue = value;
		}

		void Radio( GXRadio radio, string name, string value, string evt )
		{
			// evt goes into the control's client event argument; an empty string attaches no
			// event.
			GxWebStd.gx_radio_ctrl( context, radio, name, value, "", 1, 1, 0, 0, "", "Attribute", "", "", 0, "", "'"+""+"'"+",false,"+"'"+evt+"'", "", "HLP_HCAE001.htm");
		}

		void Button( string name, string caption, int visible, string evt )
		{
			// The caption is also used as the tooltip, and evt becomes the posted event name.
			GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, caption, "", "", "btn-secundario", visible, 1, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_HCAE001.htm");
		}

		protected void SubsflControlProps_1922( )
		{
			// Each row's controls are named with the 4-digit row suffix; row 7 gives
			// "CTLEMPCODIGO_0007", and this is how a post tells rows apart.
			chkavCtlselecionado_Internalname = "CTLSELECIONADO_"+sGXsfl_192_idx;
			edtavCtlempcodigo_Internalname = "CTLEMPCODIGO_"+sGXsfl_192_idx;
			edtavCtlempnomsucursal_Internalname = "CTLEMPNOMSUCURSAL_"+sGXsfl_192_idx;
			edtavCtlempcaenroini_Internalname = "CTLEMPCAENROINI_"+sGXsfl_192_idx;
			edtavCtlempcaenrofim_Internalname = "CTLEMPCAENROFIM_"+sGXsfl_192_idx;
			cmbavCtltipoemissaogrid_Internalname = "CTLTIPOEMISSAOGRID_"+sGXsfl_192_idx;
		}

		protected void SubsflControlProps_fel_1922( )
		{
			// Same names, but built from sGXsfl_192_fel_idx instead of the row being sent.
			chkavCtlselecionado_Internalname = "CTLSELECIONADO_"+sGXsfl_192_fel_idx;
			edtavCtlempcodigo_Internalname = "CTLEMPCODIGO_"+sGXsfl_192_fel_idx;
			edtavCtlempnomsucursal_Internalname = "CTLEMPNOMSUCURSAL_"+sGXsfl_192_fel_idx;
			edtavCtlempcaenroini_Internalname = "CTLEMPCAENROINI_"+sGXsfl_192_fel_idx;
			edtavCtlempcaenrofim_Internalname = "CTLEMPCAENROFIM_"+sGXsfl_192_fel_idx;
			cmbavCtltipoemissaogrid_Internalname = "CTLTIPOEMISSAOGRID_"+sGXsfl_192_fel_idx;
		}

		/// <summary>
		/// Adds the collection's current range as a row: its check, branch (code hidden, name), numbers and
		/// emission type. During the load the row is the load's position in the collection; the callers send
		/// its security row (sendsecurityrow_1922) after it, under the same row name.
		/// </summary>
		protected void sendrow_1922( )
		{
			// On a refresh, the row number is the load's position in the collection (AV131GXV2);
			// otherwise it is whatever nGXsfl_192_idx the caller left.
			if ( bGXsfl_192_Refreshing )
			{
				nGXsfl_192_idx = AV131GXV2;
			}
			// The index is left-padded with zeros to 4 characters; 12 becomes "0012".
			sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
			SubsflControlProps_1922( ) ;
			// WB2K0 runs before every row. Only the first call draws the page; later ones pass
			// false to the panels, and the grid's close happens only when wbEnd is 192.
			WB2K0( ) ;
			// The row shows the collection's current item, so the caller must position the
			// collection on the right range before each call.
			SdtSDTFaixas row = (SdtSDTFaixas)AV55SDTFaixasCollection.CurrentItem;
			GridfaixascollectionRow = GXWebRow.GetNew(context,GridfaixascollectionContainer);
			// Every row gets the "Odd" class; rows are not alternated.
			subGridfaixascollection_Linesclass = subGridfaixascollection_Class+"Odd";
			if ( GridfaixascollectionContainer.GetWrapped() == 1 )
			{
				// In wrapped mode each row is written at once as a tr with its gxrow index;
				// otherwise it only goes into the container's data.
				context.WriteHtmlText( "<tr class=\""+subGridfaixascollection_Linesclass+"\" gxrow=\""+sGXsfl_192_idx+"\"><td>") ;
			}
			chkavCtlselecionado.Name = chkavCtlselecionado_Internalname;
			GridfaixascollectionRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecionado_Internalname,StringUtil.BoolToStr( row.gxTpr_Selecionado),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)""});
			// The branch code is sent but hidden (visible 0), so its value still posts back while
			// only the name shows.
			RowEdit( edtavCtlempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(row.gxTpr_Empcodigo), 10, 0, ",", "")), edtavCtlempcodigo_Enabled, 0);
			RowEdit( edtavCtlempnomsucursal_Internalname, row.gxTpr_Empnomsucursal, edtavCtlempnomsucursal_Enabled, 1);
			// The range numbers are always enabled, and their column visibility fields decide
			// whether they show.
			RowEdit( edtavCtlempcaenroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(row.gxTpr_Empcaenroini), 7, 0, ",", "")), 1, edtavCtlempcaenroini_Visible);
			RowEdit( edtavCtlempcaenrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(row.gxTpr_Empcaenrofim), 7, 0, ",", "")), 1, edtavCtlempcaenrofim_Visible);
			if ( GridfaixascollectionContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td>") ;
			}
			cmbavCtltipoemissaogrid.Name = cmbavCtltipoemissaogrid_Internalname;
			// The emission type is written with width 1 and trimmed, so 2 gives "2", matching the
			// combo's item values.
			cmbavCtltipoemissaogrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(row.gxTpr_Tipoemissaogrid), 1, 0));
			GridfaixascollectionRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtltipoemissaogrid,(string)cmbavCtltipoemissaogrid_Internalname,cmbavCtltipoemissaogrid.CurrentValue,(short)1,(string)"",(short)0,(string)"'"+""+"'"+",false,"+"''",(string)"int",(string)"",(short)cmbavCtltipoemissaogrid.Visible,(short)1,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
			GridfaixascollectionContainer.AddRow(GridfaixascollectionRow);
			// The count follows the last row sent; rows 1 to 3 leave 3, which SendCloseFormHiddens
			// writes as nRC_GXsfl_192.
			nRC_GXsfl_192 = nGXsfl_192_idx;
		}

		void RowEdit( string name, string value, int enabled, int visible )
		{
			if ( GridfaixascollectionContainer.GetWrapped() == 1 )
			{
				// A hidden column still gets its cell and its value; only the style hides it.
				context.WriteHtmlText( "<td"+((visible==0) ? " style=\"display:none;\"" : "")+">") ;
			}
			// Every grid edit uses fixed lengths of 20 and 40, whatever the column's data.
			GridfaixascollectionRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)enabled,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)192,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
		}

		/// <summary>The row signs nothing: CheckSecurityRow2K192, which stands, checks nothing of it.</summary>
		protected void sendsecurityrow_1922( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		protected void START2K2( )
		{
			// Resetting wbLoad and wbEnd makes the next WB2K0 draw every panel again and close the
			// grid anew.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Importación de la CAE", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// wbErr starts false, so EVT2K2 dispatches unless STRUP2K0 sets it.
			wbErr = false;
			STRUP2K0( ) ;
		}

		protected void WS2K2( )
		{
			// Startup runs before the event, so the handler works on the values that STRUP2K0 read
			// from the post.
			START2K2( ) ;
			EVT2K2( ) ;
		}

		/// <summary>
		/// Runs the posted event whose handler stands, by its generated name: the import panel's 'IMPORTAR XML',
		/// 'RENDERIZATE GRID FAIXAS', 'CarregarEmpresas', the numbering control's click and the emission type's
		/// focus out, and those of the controls this version lacks (BTNPROXIMO, BTNIMPORTCAE, RANGOF, BTNUPCAE,
		/// TWEMPRESA, RANGOCAE). Any other (a button whose event can't be told) answers that it stands in no part.
		/// </summary>
		protected void EVT2K2( )
		{
			// Only a POST dispatches an event; a GET just draws the page.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Dispatch is skipped when a redirect is pending, when the user return flag is 1,
				// or when startup set wbErr.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name runs nothing and leaves wbHandled unchanged.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Only names of type "E" that end in a dot run a handler. Any other
						// non-empty name runs nothing but still sets wbHandled at the end.
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							context.wbHandled = 1;
							// The dynamic actions load before the handler runs.
							dynload_actions( ) ;
							// Names are compared exactly and case-sensitively; for example,
							// "'CARREGAREMPRESAS'" must arrive in upper case to run E162K2.
							switch ( sEvt )
							{
								case "'IMPORTAR XML'" : E132K2 (); break;
								case "'RENDERIZATE GRID FAIXAS'" : E112K2 (); break;
								case "'CARREGAREMPRESAS'" : E162K2 (); break;
								case "VOPCOESCONTROLE.CLICK" : E182K2 (); break;
								case "VTIPOEMISSAO.ONFOCUSOUT" : E192K2 (); break;
								case "BTNPROXIMO.CLICK" : E122K2 (); break;
								case "BTNIMPORTCAE.CLICK" : E142K2 (); break;
								case "RANGOF.AMEND" : E152K2 (); break;
								case "BTNUPCAE.CLICK" : E202K2 (); break;
								case "TWEMPRESA.ONFOCUSIN" : E172K2 (); break;
								case "RANGOCAE.AMEND" : E232K2 (); break;
								// Any unmatched name only sets the message caption.
								default : EventMissing( sEvt); break;
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>The page's message for a button whose event stands in no part (no event metadata names it): nothing is changed.</summary>
		protected void EventMissing( string evt )
		{
			lblTxbmensagem_Caption = "hcae001: the event "+evt+" stands in no part; nothing was changed";
			// AssignProp sends the new caption to the client, and SendCloseFormHiddens writes it
			// back into the form.
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
		}

		protected void WE2K2( )
		{
			// Refresh runs only when no redirect is pending. The check is repeated afterwards
			// because the refresh itself can start a redirect, and then the form is not closed.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						// Only a wrapped page closes its own form here.
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections are closed only when this page is the
			// main program.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>Every field in a non-null starting state; the cursors' buffers, in the order of hcae001__default.</summary>
		public override void initialize( )
		{
			// Every string starts empty rather than null, so the formatting and trimming calls in
			// the drawing code never get null.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			hsh = "";
			GXCCtl = "";
			GXCCtlgxBlob = "";
			ROClassString = "";
			AV16EmpRuc = "";
			AV88CAERuc = "";
			AV83CAESerie = "";
			AV118isCAEEspecial = "";
			AV5CAExmlBLOB = "";
			AV8CAExml = "";
			AV92auxHTML = "";
			AV29MsgRetorno = "";
			AV33ErrorDsc = "";
			AV116VersaoStr = "";
			AV39space = "";
			A156EmpRuc = "";
			A563EmpNomSucursal = "";
			GXt_char3 = "";
			GXt_char9 = "";
			// The SDTs and both range collections start empty, so the hiddens and sendrow_1922
			// always have an object to read.
			AV24SDTCAE = new SdtSDTCAE(context);
			AV55SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV72vldSDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV54SDTFaixas = new SdtSDTFaixas(context);
			AV70vldSDTFaixas = new SdtSDTFaixas(context);
			AV27VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV25SDTBRead = new SdtSDTBread(context);
			AV115MimeTypeEsperado = new GxSimpleCollection<string>();
			AV140GXV9 = new GxSimpleCollection<short>();
			AV26WebSession = context.GetSession();
			AV7XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV117file = new GxFile(context.GetPhysicalPath());
			forbiddenHiddens = new GXProperties();
			GridfaixascollectionContainer = new GXWebGrid( context);
			GridfaixascollectionRow = new GXWebRow();
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			// Each one-element array is a column buffer that the data store fills on each fetch,
			// and each "n" array holds the matching null flag.
			H002K3_A40000GXC1 = new int[1] ;
			H002K3_n40000GXC1 = new bool[] {false} ;
			H002K4_A156EmpRuc = new string[] {""} ;
			H002K4_A1933EmpEmisionBD = new bool[] {false} ;
			H002K4_A1932EmpEmisionConector = new bool[] {false} ;
			H002K4_A1930EmpEmisionDigitacion = new bool[] {false} ;
			H002K4_A1931EmpEmisionWS = new bool[] {false} ;
			H002K5_A30CAESeq = new long[1] ;
			H002K5_A148CAEId = new long[1] ;
			H002K6_A30CAESeq = new long[1] ;
			H002K6_A148CAEId = new long[1] ;
			H002K7_A1285EmpSucStatus = new short[1] ;
			H002K7_A156EmpRuc = new string[] {""} ;
			H002K7_A563EmpNomSucursal = new string[] {""} ;
			H002K7_A1EmpCodigo = new long[1] ;
			H002K9_A40000GXC1 = new int[1] ;
			H002K9_n40000GXC1 = new bool[] {false} ;
			H002K10_A1285EmpSucStatus = new short[1] ;
			H002K10_A156EmpRuc = new string[] {""} ;
			H002K10_A563EmpNomSucursal = new string[] {""} ;
			H002K10_A1EmpCodigo = new long[1] ;
			// Each inner array is one cursor's output: a count with its null flag for H002K3 and
			// H002K9, the sequence and id for H002K5 and H002K6, and the status, RUC, branch name
			// and code for H002K7 and H002K10.
			pr_default = new DataStoreProvider(context, new hcae001__default(),
				new Object[][] {
					new Object[] {H002K3_A40000GXC1, H002K3_n40000GXC1}
					, new Object[] {H002K4_A156EmpRuc, H002K4_A1933EmpEmisionBD, H002K4_A1932EmpEmisionConector, H002K4_A1930EmpEmisionDigitacion, H002K4_A1931EmpEmisionWS}
					, new Object[] {H002K5_A30CAESeq, H002K5_A148CAEId}
					, new Object[] {H002K6_A30CAESeq, H002K6_A148CAEId}
					, new Object[] {H002K7_A1285EmpSucStatus, H002K7_A156EmpRuc, H002K7_A563EmpNomSucursal, H002K7_A1EmpCodigo}
					, new Object[] {H002K9_A40000GXC1, H002K9_n40000GXC1}
					, new Object[] {H002K10_A1285EmpSucStatus, H002K10_A156EmpRuc, H002K10_A563EmpNomSucursal, H002K10_A1EmpCodigo}
				}
			);
			// These values are the same name and description that GetPgmname and GetPgmdesc
			// return.
			AV138Pgmname = "HCAE001";
			AV139Pgmdesc = "Importación de la CAE";
		}
	}
}
