/*
 * Writes the closing part of the web form for the "CFE Recibidos" page and runs the start of its
 * request cycle. RenderHtmlCloseForm first calls SendCloseFormHiddens, which starts with an
 * integrity hash over selected values and then writes the page variables and grid state as hidden
 * fields before the closing tag and scripts. WBES0 and wb_table1_3_ES2e share wbLoad and wbEnd, so
 * the first pass writes full markup and later passes skip it. WSES2 resets those flags through
 * STARTES2 before dispatching events.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.Http.HttpClient;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Delegation;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gathers a salted set of values the client must not change and writes an encrypted hash
		/// of it, keyed with the site key, as the "hsh" hidden field. The same set is logged as
		/// JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( ) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshNORVATO");
			// Passes the flag through its string form and pushes it to the client before hashing,
			// so the hash and the published value come from the same conversion.
			AV128isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
			AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
			forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
			// The total is formatted with the grouped integer mask before hashing, so the hash
			// covers that text and not the raw number.
			forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
			// The hash covers the string form of the whole set, so adding, removing or reordering
			// entries above changes its value.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("norvato:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes each variable the client script needs as a hidden field. Variables paired with a
		/// "gxhash_" field also get a signed token built from the same formatted text, so changes
		/// to them can be detected. The integrity hash must be written first.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Row count of grid 254, written as an integer of up to 8 digits with no group
			// separator.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_254", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_254), 8, 0, ",", "")));
			GxWebStd.gx_boolean_hidden_field( context, "vISFILTROERRADO", AV83isFiltroErrado);
			// Structured variables are sent as response attributes on ajax requests and embedded
			// as hidden structures on full page loads. The same pattern repeats below.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFILTROSCFERECIBIDOS", AV130SDTFiltrosCFERecibidos);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFILTROSCFERECIBIDOS", (IGxJSONAble)(AV130SDTFiltrosCFERecibidos));
			}
			GxWebStd.gx_hidden_field( context, "vEMPTYDATETIME", context.localUtil.TToC( AV126EmptyDateTime, 10, 8, 0, 0, "/", ":", " "));
			// The token signs the value formatted with the "99/99/99 99:99" mask, not the longer
			// date-time text in the hidden field above.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPTYDATETIME", GetSecureSignedToken( "", context.localUtil.Format( AV126EmptyDateTime, "99/99/99 99:99"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISFILTROALTERADO", AV144isFiltroAlterado);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV108VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", (IGxJSONAble)(AV108VariaveisGlobais));
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV108VariaveisGlobais, context));
			// The plain field carries up to 18 digits with no separator, while its token below
			// signs the grouped-mask form of the same number.
			GxWebStd.gx_hidden_field( context, "vAUXTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134AuxTotalCFE), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134AuxTotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV121TotalCFE), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV121TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFERECEBIDO", AV97SDTCFERecebido);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFERECEBIDO", (IGxJSONAble)(AV97SDTCFERecebido));
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCFERECEBIDO", GetSecureSignedToken( "", AV97SDTCFERecebido, context));
			GxWebStd.gx_hidden_field( context, "vGRIDCOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75gridCount), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV75gridCount), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vAUXBOTOESHTML", AV8auxBotoesHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXBOTOESHTML", GetSecureSignedToken( "", AV8auxBotoesHTML, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENT001SELECIONADAS", AV100SDTEnt001Selecionadas);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENT001SELECIONADAS", (IGxJSONAble)(AV100SDTEnt001Selecionadas));
			}
			// These fields up to vAUXENTEMIRAZSOCIAL have no signed token, so the client can
			// change them without detection.
			GxWebStd.gx_hidden_field( context, "vAUXENTCODDGISUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14auxENTCodDGISucursal), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXENTNUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23auxENTNumero), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXENTRUCEMI", StringUtil.RTrim( AV24auxENTRucEmi));
			GxWebStd.gx_hidden_field( context, "vAUXENTSERIE", AV25auxENTSerie);
			GxWebStd.gx_boolean_hidden_field( context, "vISALTERAR", AV80isAlterar);
			GxWebStd.gx_hidden_field( context, "vSTATUSACEPTACIONUSUARIO", AV102StatusAceptacionUsuario);
			GxWebStd.gx_hidden_field( context, "vAUXEMPRUC", StringUtil.RTrim( AV5auxEmpRuc));
			GxWebStd.gx_hidden_field( context, "vAUXENTIDEMISOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21auxENTIDEmisor), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXENTIDRESPUESTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22auxENTIDRespuesta), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vAUXENTEMIEMAIL", AV15auxENTEmiEmail);
			GxWebStd.gx_hidden_field( context, "vAUXENTEMIRAZSOCIAL", AV16auxENTEmiRazSocial);
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46EmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV46EmpCodigo), "ZZZZZZZZZ9"), context));
			// Status and include flags are written as single digits. Only vOBJUSRINCLUIR is
			// signed.
			GxWebStd.gx_hidden_field( context, "vEMPSUCSTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47EmpSucStatus), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93ObjUsrIncluir), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV93ObjUsrIncluir), "9"), context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV147Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV147Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISFALTADATA", AV127isFaltaData);
			GxWebStd.gx_boolean_hidden_field( context, "vISPERIODODTAINVALIDO", AV86isPeriodoDtaInvalido);
			GxWebStd.gx_boolean_hidden_field( context, "vISPERIODOEXCEDE", AV87isPeriodoExcede);
			GxWebStd.gx_boolean_hidden_field( context, "vISFILTROCHAVESCFE", AV82isFiltroChavesCFE);
			GxWebStd.gx_boolean_hidden_field( context, "vISTIPODATAEMPTY", AV141isTipoDataEmpty);
			GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
			// Uses "." as the decimal separator, but with zero decimals the output is the same
			// plain integer.
			GxWebStd.gx_hidden_field( context, "vACOESHTML_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAcoeshtml_Visible), 5, 0, ".", "")));
		}

		/// <summary>
		/// Order matters: hidden fields and focus first, then encryption key, security token,
		/// components, server commands and state. The closing form tag is written only when the
		/// page is not wrapped (nGXWrapped other than 1). Scripts always follow.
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
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Records 1 for an ajax call and 0 otherwise. Body markup is written only for non-ajax
			// calls without a web error.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// A blank Form.Class falls back to "Form". For example, an empty class gives
				// "gx-ct-body Form-fx", and "Main" gives "gx-ct-body Main-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEES2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Event dispatch is handled entirely by EVTES2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVTES2 ();
		}

		/// <summary>
		/// Reports that the page has no Enter event.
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
		/// The page links back to itself through norvato.aspx.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("norvato.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "NORVATO" ;
		}

		public override string GetPgmdesc( )
		{
			return "CFE Recibidos" ;
		}

		/// <summary>
		/// Ajax requests suppress output. On the first pass (wbLoad false), wrapped pages also emit
		/// headers and the opening form, then the message list, a label and the main table with
		/// generation on. Later passes call the table with generation off.
		/// </summary>
		protected void WBES0( )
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
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_NORVATO.htm");
				wb_table1_3_ES2( true) ;
			}
			else
			{
				wb_table1_3_ES2( false) ;
			}
		}

		/// <summary>
		/// Closes the main table. When wbgen is true it writes the footer: a "Volver" button that
		/// fires ECANCEL through grid 254's event, an "Arriba" label linked to #MAINFORM, a
		/// textarea bound to the marked-fields string, and two labels. The grid-closing branch runs
		/// whatever wbgen is.
		/// </summary>
		protected void wb_table1_3_ES2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Button */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 327,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The button event is routed through grid 254, so it runs in that grid's row
				// context.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_NORVATO.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The focus handler includes the current row index of grid 254.
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 329,'',false,'"+sGXsfl_254_idx+"',0)\"";
				ClassString = "";
				StyleString = "";
				ClassString = "";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavStrsdtcamposmarcados_Internalname, AV103StrSDTCamposMarcados, "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,329);\"", 0, edtavStrsdtcamposmarcados_Visible, edtavStrsdtcamposmarcados_Enabled, 0, 80, "chr", 10, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "", "HLP_NORVATO.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtatualizar_Internalname, "", "", "", lblTxtatualizar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_NORVATO.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtjs_Internalname, "", "", "", lblTxtjs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_NORVATO.htm");
			}
			// A wbEnd of 254 means grid 254 was left open. Resetting it to 0 ensures the closing
			// output is written only once.
			if ( wbEnd == 254 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					// A wrapped grid only needs its table and div closed. Otherwise an empty
					// container div is written and the grid contents are sent through the ajax
					// response.
					if ( Grid1Container.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", (object)(Grid1Container), subGrid1_Internalname);
						// Full definition data is written only on plain page loads. Ajax and SPA
						// requests get only the row values.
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
							// On full loads the row values go into a raw input inside single
							// quotes rather than through gx_hidden_field.
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Grid1ContainerDataV\""+" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Marks markup as generated, so the next WBES0 call takes the no-generation branch.
			wbLoad = true;
		}

		/// <summary>
		/// Clears the render flags and per-request context state (location, user return, handled
		/// flag), adds page metadata, then hands off to STRUPES0.
		/// </summary>
		protected void STARTES2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// Generator metadata is added only for non-SPA requests when the context allows
				// metadata to be exposed. The description is added every time.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "CFE Recibidos", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUPES0( ) ;
		}

		/// <summary>
		/// Flags must be reset by STARTES2 before EVTES2 dispatches events.
		/// </summary>
		protected void WSES2( )
		{
			STARTES2( ) ;
			EVTES2 ();
		}
	}
}
