/*
 * Renders the server side of a web panel titled "CFE" whose main content is the grid Grdcfe (grid
 * 85). STARTEV2 resets the render flags and then calls STRUPEV0, and WSEV2 runs that reset before
 * dispatching events through EVTEV2. WBEV0 writes the title and message labels and then starts a
 * chain of table callbacks, from wb_table1_7_EV2e through wb_table6_194_EV2e, each passing its
 * wbgen flag on to the next table method. Along the way the grid is closed and serialized, and the
 * footer with its buttons is written. When the form closes, RenderHtmlCloseForm writes the hidden
 * state fields, several of them paired with signed tokens, before the closing form tag and the
 * scripts.
 */
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	using GeneXus.Http;
	using GeneXus.Init;
	using GeneXus.Services;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Diagnostics;
	using GeneXus.Mime;
	using GeneXus.Printer;
	using System;
	using System.Drawing.Printing;
	using GeneXus.Utils;
	using GeneXus.XML;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using System.Web.SessionState;
	using GeneXus.WebControls;

	public partial class alnoren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#pragma warning disable 219
		#pragma warning restore 219
		/// <summary>
		/// Writes the panel's variables as hidden fields. Ajax requests get them as response
		/// attributes and full page loads get them as hidden form data. Only VariaveisGlobais,
		/// TotalCFE and Pgmname get a gxhash_ companion holding a signed token over the same value.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Formats the grid row count as an integer 8 characters wide with no decimals, and
			// LTrim drops the leading spaces. A count of 10 is sent as "10".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", ""))) ;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV6VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV6VariaveisGlobais);
			}
			// The token is built from the same object that was just assigned, so it has to come
			// after any change to AV6VariaveisGlobais in this request.
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", (GxUserType)(AV6VariaveisGlobais), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_CFE_MANUTENCAO", AV27SDT_CFE_Manutencao);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDT_CFE_MANUTENCAO", AV27SDT_CFE_Manutencao);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCHAVESCFE", AV62SDTChavesCFE);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCHAVESCFE", AV62SDTChavesCFE);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOUNT_SDT_CFE_MANUTENCAO", AV81Count_SDT_CFE_Manutencao);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOUNT_SDT_CFE_MANUTENCAO", AV81Count_SDT_CFE_Manutencao);
			}
			// The total is written with width 18 and no decimals, which matches the 18-position
			// integer mask signed on the next line.
			GxWebStd.gx_hidden_field( context, "vTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38TotalCFE), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38TotalCFE), "ZZZZZZZZZZZZZZZZZ9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISTEMCFESELECIONADO", AV49isTemCFESelecionado);
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV87Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV87Pgmname, "")), context));
			// Sends the record count, up to 5 digits, formatted the same way as nRC_GXsfl_85.
			GxWebStd.gx_hidden_field( context, "subGrdcfe_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Recordcount), 5, 0, ",", "")));
		}

		/// <summary>
		/// The order matters here: every hidden field, the encryption key, the security token,
		/// component objects, server commands and state must be written before the closing form tag
		/// so that they are posted with the form.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// When the page is wrapped (nGXWrapped == 1) the closing tag is not written here.
			// Scripts are still included after this point in both cases.
			if ( ! ( ( nGXWrapped == 1 ) ) )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Writes the body container only for a normal, non-ajax call with no web error. Ajax calls
		/// get no markup from this method.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// A blank Form.Class falls back to "Form", so the class becomes "gx-ct-body
				// Form-fx". A class of "Main" gives "gx-ct-body Main-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEEV2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Both this override and WSEV2 route event handling to EVTEV2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVTEV2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, so this panel reports that it has no Enter event.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("alnoren.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "ALNOREN" ;
		}

		public override string GetPgmdesc( )
		{
			return "CFE" ;
		}

		/// <summary>
		/// Starts the body rendering. The first call in a request, with wbLoad false, writes the
		/// headers (when wrapped), the message list, the title and the two message labels, and then
		/// calls the table chain with true. Later calls skip straight to the chain with false.
		/// wb_table6_194_EV2e sets wbLoad to true, and only STARTEV2 clears it again.
		/// </summary>
		protected void WBEV0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// In an ajax request the markup output is switched off, while the hidden data and
				// the grid assignments below still reach the ajax response.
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
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivtitulo_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ALNOREN.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				wb_table1_7_EV2( true) ;
			}
			else
			{
				wb_table1_7_EV2( false) ;
			}
		}

		/// <summary>
		/// Forwards the flag unchanged to the second table of the chain.
		/// </summary>
		protected void wb_table1_7_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table2_16_EV2( true) ;
			}
			else
			{
				wb_table2_16_EV2( false) ;
			}
		}

		/// <summary>
		/// When wbgen is true, sets the grid wrapping and starts grid 85. The closing work runs
		/// only when wbEnd equals 85, whatever the value of wbgen.
		/// </summary>
		protected void wb_table2_16_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				/*  Grid Control  */
				GrdcfeContainer.SetWrapped(nGXWrapped);
				StartGridControl85( ) ;
			}
			if ( wbEnd == 85 )
			{
				// Resets wbEnd so that the grid close below runs only once for each time wbEnd is
				// set to 85.
				wbEnd = 0;
				// Stores the number of rendered rows as one less than the current row index. An
				// index of 11 gives 10 rows, which SendCloseFormHiddens later sends as
				// nRC_GXsfl_85.
				nRC_GXsfl_85 = nGXsfl_85_idx-1;
				if ( GrdcfeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					// Unwrapped grids get an empty container div, and the grid itself is assigned
					// to the ajax response under the "_Grdcfe" key.
					context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer, subGrdcfe_Internalname);
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						// The full grid script source is sent only on plain page loads, not on
						// ajax or single-page requests.
						GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						// Ajax and single-page requests get the grid values through a hidden
						// field. Plain loads get a raw input element with the same name holding
						// the same values.
						GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcfeContainerDataV\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
					}
				}
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
				// The pagination section div and the third table are rendered only in this branch.
				// Otherwise the third table is called with false.
				wb_table3_98_EV2( true) ;
			}
			else
			{
				wb_table3_98_EV2( false) ;
			}
		}

		/// <summary>
		/// When wbgen is true, closes a div and then moves on to the fourth table.
		/// </summary>
		protected void wb_table3_98_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				wb_table4_141_EV2( true) ;
			}
			else
			{
				wb_table4_141_EV2( false) ;
			}
		}

		/// <summary>
		/// Forwards the flag unchanged to the fifth table.
		/// </summary>
		protected void wb_table4_141_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table5_185_EV2( true) ;
			}
			else
			{
				wb_table5_185_EV2( false) ;
			}
		}

		/// <summary>
		/// Forwards the flag unchanged to the sixth table.
		/// </summary>
		protected void wb_table5_185_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table6_194_EV2( true) ;
			}
			else
			{
				wb_table6_194_EV2( false) ;
			}
		}

		/// <summary>
		/// Last link of the table chain. With wbgen true it writes the footer: a Volver button, an
		/// "Arriba" link to #MAINFORM, the JavaScript labels and a row of action buttons. It also
		/// repeats the grid close for full ajax mode and finally sets wbLoad.
		/// </summary>
		protected void wb_table6_194_EV2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 214,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// Each button passes grid 85 to setGridEvt (Str(85, 2, 0) gives "85") and names
				// its event in the quoted E'...' part, here 'VOLTAR'.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "<p>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm_Internalname, lblJsconfirm_Caption, "", "", lblJsconfirm_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblJsconfirm_Visible, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm2_Internalname, lblJsconfirm2_Caption, "", "", lblJsconfirm2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm3_Internalname, lblJsconfirm3_Caption, "", "", lblJsconfirm3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm4_Internalname, lblJsconfirm4_Caption, "", "", lblJsconfirm4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm5_Internalname, lblJsconfirm5_Caption, "", "", lblJsconfirm5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJsconfirm6_Internalname, lblJsconfirm6_Caption, "", "", lblJsconfirm6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJstopo_Internalname, lblJstopo_Caption, "", "", lblJstopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblJstopo_Visible, 1, 0, 1, "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 224,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// This and the following action buttons take their visibility from their own
				// _Visible field, so other code can show or hide each one on its own.
				GxWebStd.gx_button_ctrl( context, bttCambiarstatusjs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "CAMBIARSTATUS", bttCambiarstatusjs_Jsonclick, 5, "CAMBIARSTATUS", "", StyleString, ClassString, bttCambiarstatusjs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'CAMBIARSTATUS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 225,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttCambiarfechajs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "CAMBIARFECHA", bttCambiarfechajs_Jsonclick, 5, "CAMBIARFECHA", "", StyleString, ClassString, bttCambiarfechajs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'CAMBIARFECHA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 226,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttAssinarjs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "ASSINAR", bttAssinarjs_Jsonclick, 5, "ASSINAR", "", StyleString, ClassString, bttAssinarjs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'ASSINAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 227,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttCambiarfechaemissjs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "CAMBIARFECHAEMISS", bttCambiarfechaemissjs_Jsonclick, 5, "CAMBIARFECHAEMISS", "", StyleString, ClassString, bttCambiarfechaemissjs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'CAMBIARFECHAEMISS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 228,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttDesbloquearjs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "DESBLOQUEAR", bttDesbloquearjs_Jsonclick, 5, "DESBLOQUEAR", "", StyleString, ClassString, bttDesbloquearjs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'DESBL0QUEAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 229,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttDesvincularjs_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 85, 2, 0)+",null);", "DESVINCULAR", bttDesvincularjs_Jsonclick, 5, "DESVINCULAR", "", StyleString, ClassString, bttDesvincularjs_Visible, 1, "standard", "'"+"'"+",false,"+"'"+"E\\'DESVINCULAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</p>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJspadding_Internalname, lblJspadding_Caption, "", "", lblJspadding_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
			}
			// This second grid close runs only in full ajax mode and only if wbEnd is still 85,
			// meaning the close in wb_table2_16_EV2e has not already reset it.
			if ( wbEnd == 85 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdcfeContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer, subGrdcfe_Internalname);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcfeContainerDataV\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Marks the body as loaded, so any further WBEV0 call in this request takes the branch
			// that does not write the headers.
			wbLoad = true;
		}

		/// <summary>
		/// Prepares a request: clears the render flags, the redirect location (wjLoc), the
		/// user-return and handled flags and the error flag, adds the meta description "CFE", and
		/// then calls STRUPEV0.
		/// </summary>
		protected void STARTEV2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta tag is added only for non-single-page requests and only when
				// the context allows metadata to be exposed.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "CFE", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			wbErr = false;
			STRUPEV0( ) ;
		}

		/// <summary>
		/// Full server cycle: initialize first, then dispatch events, so every handler sees the
		/// reset flags.
		/// </summary>
		protected void WSEV2( )
		{
			STARTEV2( ) ;
			EVTEV2( ) ;
		}
	}
}
