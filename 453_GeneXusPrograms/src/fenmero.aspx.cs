/*
 * Renders part of a web page and starts its request handling. wb_table1_5_0A2e writes a footer
 * block with a link to the top of the form, three edit fields and a hidden label that raises an
 * event when clicked. WS0A2 runs START0A2, which resets the render flags and response state and
 * then calls STRUP0A0, before EVT0A2 handles events. The render method sets wbLoad whether or not
 * it writes anything.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea
	{
		/// <summary>
		/// When wbgen is false no HTML is written, but wbLoad is still set at the end.
		/// </summary>
		protected void wb_table1_5_0A2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", (int)(0), "px", "btn_rodape", "left", "top", "", "", "div");
				// The anchor wraps the label, so clicking the label jumps to the MAINFORM anchor.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_FENMERO.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top");
				// TempTags is rebuilt for each control; its onfocus handler passes the control's
				// number and the current row index sGXsfl_522_idx.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 573,'',false,'" + sGXsfl_522_idx + "',0)\"";
				// The picture "ZZZZZZZZZ9" blanks leading zeros: 42 becomes eight spaces then
				// "42", and the spaces are trimmed only when the field is enabled.
				GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EmpCodigo), 10, 0, ",", "")), ((edtavEmpcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,573);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Attribute", "", "", "", edtavEmpcodigo_Visible, edtavEmpcodigo_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_FENMERO.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 574,'',false,'" + sGXsfl_522_idx + "',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavCfepdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110CFEPdeCodigo), 10, 0, ",", "")), ((edtavCfepdecodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV110CFEPdeCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV110CFEPdeCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,574);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfepdecodigo_Jsonclick, 0, "Attribute", "", "", "", edtavCfepdecodigo_Visible, edtavCfepdecodigo_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_FENMERO.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 575,'',false,'" + sGXsfl_522_idx + "',0)\"";
				// A text field 20 characters wide that accepts up to 200 characters; its value is
				// right-trimmed for display.
				GxWebStd.gx_single_line_edit( context, edtavCfepdeapodo_Internalname, AV111CFEPdeApodo, StringUtil.RTrim( context.localUtil.Format( AV111CFEPdeApodo, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(this,575);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfepdeapodo_Jsonclick, 0, "Attribute", "", "", "", edtavCfepdeapodo_Visible, edtavCfepdeapodo_Enabled, 0, "text", "", 20, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FENMERO.htm");
				// Clicking this label raises the 'ATUALIZAGRIDEV' event; lblTxbtst1_Visible
				// controls whether it shows.
				GxWebStd.gx_label_ctrl( context, lblTxbtst1_Internalname, "txbHidenEvt", "", "", lblTxbtst1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAGRIDEV\\'."+"'", "", "", 5, "", lblTxbtst1_Visible, 1, 2, "HLP_FENMERO.htm");
			}
			wbLoad = true;
		}

		protected void START0A2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Meta tags are added only when the request is not an SPA request.
			if ( ! context.isSpaRequest( ) )
			{
				((GXWebForm)Form).Meta.addItem("generator", "GeneXus C# 10_3_11-108056", 0) ;
				((GXWebForm)Form).Meta.addItem("description", "Pantalla inicial del sistema", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			// STRUP0A0 runs only after the flags and context fields above are reset.
			STRUP0A0( ) ;
		}

		protected void WS0A2( )
		{
			START0A2( ) ;
			// Events are handled after START0A2 has reset the state.
			EVT0A2( ) ;
		}
	}}
