/*
 * Prepares the controls of a web page that shows lots in a paged grid, numbered 72.
 * init_web_controls fills the status, page-size and page combo boxes and passes each bound
 * variable through its combo, then names the per-row checkbox and status combo with the current
 * row suffix. StartGridControl72 writes the grid header in one of two ways. When the container is
 * wrapped it writes a literal HTML table header row. Otherwise it records the same columns as
 * container and column properties. init_default_properties gives each control its fixed internal
 * name, and StartGridControl72 uses the grid's name as the table id.
 */
using System;
using System.Data.SqlClient;
using System.Security;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Base;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Each combo follows the same steps: set its name, add its items, then read its variable
		/// back through getValidValue. The variable is formatted with Str, trimmed, checked against
		/// the combo and parsed with NumberUtil.Val using "." as the decimal separator.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFillotsituacao.Name = "vFILLOTSITUACAO";
			cmbavFillotsituacao.WebTags = "";
			// Str(0, 2, 0) gives " 0" and Trim makes it "0". This pairs the key "0" with an empty
			// caption, so a filter value of zero has a matching blank entry ahead of the statuses
			// 1 to 6.
			cmbavFillotsituacao.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
			cmbavFillotsituacao.addItem("1", "Recibido", 0);
			cmbavFillotsituacao.addItem("2", "Sobre rechazado", 0);
			cmbavFillotsituacao.addItem("3", "Archivo rechazado", 0);
			cmbavFillotsituacao.addItem("4", "No enviado", 0);
			cmbavFillotsituacao.addItem("5", "Consultado", 0);
			cmbavFillotsituacao.addItem("6", "Enviado", 0);
			// The items were just added, so ItemCount is 7 and this block runs.
			if ( cmbavFillotsituacao.ItemCount > 0 )
			{
				// Width 2 covers the two-digit keys. For example, AV39FilLotSituacao = 3 becomes
				// "3", goes through getValidValue and is parsed back to 3 as a short.
				AV39FilLotSituacao = (short)(NumberUtil.Val( cmbavFillotsituacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39FilLotSituacao), 2, 0))), "."));
				// Records the checked value under the variable's name, in left-trimmed text form,
				// so the page state and the variable agree.
				AssignAttri("", false, "AV39FilLotSituacao", StringUtil.LTrimStr( (decimal)(AV39FilLotSituacao), 2, 0));
			}
			// GXCCtl gets the row suffix sGXsfl_72_idx. Each grid row therefore gets its own
			// checkbox name, unlike the fixed internal name "vISCFESELECIONADO" set in
			// init_default_properties.
			GXCCtl = "vISCFESELECIONADO_" + sGXsfl_72_idx;
			chkavIscfeselecionado.Name = GXCCtl;
			chkavIscfeselecionado.WebTags = "";
			chkavIscfeselecionado.Caption = "";
			// The checkbox's checked value is the text "false".
			chkavIscfeselecionado.CheckedValue = "false";
			// Converts the bool to a string and straight back, which leaves its value as it was.
			AV22isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV22isCFESelecionado));
			GXCCtl = "vLOTSITUACAO_" + sGXsfl_72_idx;
			cmbavLotsituacao.Name = GXCCtl;
			cmbavLotsituacao.WebTags = "";
			// The row status combo has no "0"/blank item, unlike the filter and new-status combos,
			// so its list holds only the six statuses.
			cmbavLotsituacao.addItem("1", "Recibido", 0);
			cmbavLotsituacao.addItem("2", "Sobre rechazado", 0);
			cmbavLotsituacao.addItem("3", "Archivo rechazado", 0);
			cmbavLotsituacao.addItem("4", "No enviado", 0);
			cmbavLotsituacao.addItem("5", "Consultado", 0);
			cmbavLotsituacao.addItem("6", "Enviado", 0);
			if ( cmbavLotsituacao.ItemCount > 0 )
			{
				// No AssignAttri here, unlike the page-level combos; the row variable is only
				// checked against the list.
				AV71LotSituacao = (short)(NumberUtil.Val( cmbavLotsituacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71LotSituacao), 2, 0))), "."));
			}
			// Page-size choices run from 5 to 100 rows.
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 is used because the largest key, "100", has three digits. A width of 2
				// could not format it.
				AV25Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV25Mostrando2", StringUtil.LTrimStr( (decimal)(AV25Mostrando2), 3, 0));
			}
			// No items are added to this combo in this method, so the block below runs only if the
			// combo already holds items when this is called.
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// Width 18 fits the long page number; the parsed value is cast back to long.
				AV27PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0))), "."));
				AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
			}
			// The new-status combo repeats the filter combo's list, including the leading "0" with
			// an empty caption.
			cmbavNovolotsituacao.Name = "vNOVOLOTSITUACAO";
			cmbavNovolotsituacao.WebTags = "";
			cmbavNovolotsituacao.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
			cmbavNovolotsituacao.addItem("1", "Recibido", 0);
			cmbavNovolotsituacao.addItem("2", "Sobre rechazado", 0);
			cmbavNovolotsituacao.addItem("3", "Archivo rechazado", 0);
			cmbavNovolotsituacao.addItem("4", "No enviado", 0);
			cmbavNovolotsituacao.addItem("5", "Consultado", 0);
			cmbavNovolotsituacao.addItem("6", "Enviado", 0);
			if ( cmbavNovolotsituacao.ItemCount > 0 )
			{
				AV58NovoLotSituacao = (short)(NumberUtil.Val( cmbavNovolotsituacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV58NovoLotSituacao), 2, 0))), "."));
				AssignAttri("", false, "AV58NovoLotSituacao", StringUtil.LTrimStr( (decimal)(AV58NovoLotSituacao), 2, 0));
			}
		}

		/// <summary>
		/// Writes the header of grid 72. If GetWrapped() returns 1, it emits an HTML table start
		/// and a header row of th cells. Otherwise it sets properties on GrdloteContainer and adds
		/// one GXWebColumn per column. Both branches describe the same ten columns in the same
		/// order, so a change to one branch's columns must be matched in the other.
		/// </summary>
		protected void StartGridControl72( )
		{
			if ( GrdloteContainer.GetWrapped() == 1 )
			{
				// The wrapping div carries data-gxgridid="72", which ties the markup to this
				// grid's number.
				context.WriteHtmlText( "<div id=\""+"GrdloteContainerDivS"+"\" data-gxgridid=\"72\">") ;
				sStyleString = "";
				// LTrimStr(100, 10, 0) gives "100", so the style string becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0)+"%" + ";";
				GxWebStd.gx_table_start( context, subGrdlote_Internalname, subGrdlote_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the title row's class from Backcolorstyle. Style 0 uses Class + "Title"
				// with title back style 0. Style 1 uses Class + "UniformTitle" and copies
				// Allbackcolor into the title color. Any other style uses Class + "Title" with
				// title back style 1. For example, Class "Grid" with style 1 gives
				// "GridUniformTitle". If Class is empty, Linesclass keeps whatever value it
				// already had.
				if ( subGrdlote_Backcolorstyle == 0 )
				{
					subGrdlote_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrdlote_Class) > 0 )
					{
						subGrdlote_Linesclass = subGrdlote_Class+"Title";
					}
				}
				else
				{
					subGrdlote_Titlebackstyle = 1;
					if ( subGrdlote_Backcolorstyle == 1 )
					{
						subGrdlote_Titlebackcolor = subGrdlote_Allbackcolor;
						if ( StringUtil.Len( subGrdlote_Class) > 0 )
						{
							subGrdlote_Linesclass = subGrdlote_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrdlote_Class) > 0 )
						{
							subGrdlote_Linesclass = subGrdlote_Class+"Title";
						}
					}
				}
				// First th is the 20px selection checkbox column with no caption. The following
				// cells are the code, response id, receptor id, the two 100px date-time columns
				// and the status text.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 20, 4, 0)+"px"+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Codigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "ID Respuesta") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "ID del Receptor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 100, 4, 0)+"px"+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Creación") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 100, 4, 0)+"px"+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Consulta") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This 147px hidden cell (display:none) is the header for the row status combo
				// column. The next hidden cell is the Token column; both keep their place in the
				// column order.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 147, 4, 0)+"px"+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Token") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The last column is 25px wide and centered, with no caption. It matches the
				// AV50btnCfsLoteHTML column in the other branch.
				context.WriteHtmlText( "<th align=\""+"center"+"\"  width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+subGrdlote_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set to "Grdlote" in both branches.
				GrdloteContainer.AddObjectProperty("GridName", "Grdlote");
			}
			else
			{
				// In this branch no HTML is written. The header, class, padding, spacing, back
				// color style and width are stored on the container as text.
				GrdloteContainer.AddObjectProperty("GridName", "Grdlote");
				GrdloteContainer.AddObjectProperty("Header", subGrdlote_Header);
				GrdloteContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
				// NToC with width 4 and 0 decimals, then LTrim, gives "0" for both cellpadding and
				// cellspacing.
				GrdloteContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Backcolorstyle), 1, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Width), 9, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("CmpContext", "");
				GrdloteContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn for the current call mode (Ajax or not), a
				// Value encoded with ValueEncode and an Enabled flag. It is then appended with
				// AddColumnProperties, so the order of these blocks is the column order.
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV22isCFESelecionado)));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The numeric columns use width 10 with no decimals, matching the three integer
				// columns in the header.
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55GridLotCodigo), 10, 0, ".", ""))));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotcodigo_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44GridLotIdRespuesta), 10, 0, ".", ""))));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotidrespuesta_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45GridLotIdReceptor), 10, 0, ".", ""))));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotidreceptor_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// TToC(..., 10, 8, 0, 3, "/", ":", " ") formats the date-time with "/" between
				// date parts, ":" between time parts and a space between date and time.
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV46GridLotDtaHoraCriacao, 10, 8, 0, 3, "/", ":", " ")));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotdtahoracriacao_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV47GridLotDtaHoraConsulta, 10, 8, 0, 3, "/", ":", " ")));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotdtahoraconsulta_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The status text column is encoded as a string. The next column encodes the
				// numeric AV71LotSituacao with width 2 for the hidden combo.
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV49GridLotSituacao));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlotsituacao_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71LotSituacao), 2, 0, ".", ""))));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavLotsituacao.Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV48GridLotToken));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridlottoken_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				GrdloteColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdloteColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV50btnCfsLoteHTML));
				GrdloteColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncfslotehtml_Enabled), 5, 0, ".", "")));
				GrdloteContainer.AddColumnProperties(GrdloteColumn);
				// The selection, hover and collapse settings are written as left-trimmed integer
				// text. The flags use width 1 and the colors use width 9.
				GrdloteContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Selectedindex), 4, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Allowselection), 1, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Selectioncolor), 9, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Allowhovering), 1, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Hoveringcolor), 9, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Allowcollapsing), 1, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Binds each control variable to the fixed upper-case name the page uses for it. Row
		/// controls such as vISCFESELECIONADO and vLOTSITUACAO get their base name here, while
		/// init_web_controls builds the per-row names by adding sGXsfl_72_idx.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbtitulo_Internalname = "TXBTITULO";
			divDivtitulo_Internalname = "DIVTITULO";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCodigonomesucursal_Internalname = "vCODIGONOMESUCURSAL";
			tblTable4_Internalname = "TABLE4";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			divSection2_Internalname = "SECTION2";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavFillotcodigo_Internalname = "vFILLOTCODIGO";
			edtavFillotidreceptor_Internalname = "vFILLOTIDRECEPTOR";
			edtavAuxfildateinicial_Internalname = "vAUXFILDATEINICIAL";
			edtavAuxfildatefinal_Internalname = "vAUXFILDATEFINAL";
			cmbavFillotsituacao_Internalname = "vFILLOTSITUACAO";
			bttButton1_Internalname = "BUTTON1";
			tblTable2_Internalname = "TABLE2";
			chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
			edtavGridlotcodigo_Internalname = "vGRIDLOTCODIGO";
			edtavGridlotidrespuesta_Internalname = "vGRIDLOTIDRESPUESTA";
			edtavGridlotidreceptor_Internalname = "vGRIDLOTIDRECEPTOR";
			edtavGridlotdtahoracriacao_Internalname = "vGRIDLOTDTAHORACRIACAO";
			edtavGridlotdtahoraconsulta_Internalname = "vGRIDLOTDTAHORACONSULTA";
			edtavGridlotsituacao_Internalname = "vGRIDLOTSITUACAO";
			cmbavLotsituacao_Internalname = "vLOTSITUACAO";
			edtavGridlottoken_Internalname = "vGRIDLOTTOKEN";
			edtavBtncfslotehtml_Internalname = "vBTNCFSLOTEHTML";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			tblTable6_Internalname = "TABLE6";
			divSection3_Internalname = "SECTION3";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			divSection6_Internalname = "SECTION6";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			cmbavNovolotsituacao_Internalname = "vNOVOLOTSITUACAO";
			lblTxtbtnnovoestado_Internalname = "TXTBTNNOVOESTADO";
			lblTxtajudanovoestado_Internalname = "TXTAJUDANOVOESTADO";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtavNovadatetime_Internalname = "vNOVADATETIME";
			lblTxtbtnnovofchhraconsulta_Internalname = "TXTBTNNOVOFCHHRACONSULTA";
			lblTxtajudafchhoraconsulta_Internalname = "TXTAJUDAFCHHORACONSULTA";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtavNovolotidrespuesta_Internalname = "vNOVOLOTIDRESPUESTA";
			lblTxtbtnnovoidres_Internalname = "TXTBTNNOVOIDRES";
			lblTxtajudanovoidres_Internalname = "TXTAJUDANOVOIDRES";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtavNovolottoken_Internalname = "vNOVOLOTTOKEN";
			lblTxtbtnnovotoken_Internalname = "TXTBTNNOVOTOKEN";
			lblTxtajudanovotoken_Internalname = "TXTAJUDANOVOTOKEN";
			tblTable5_Internalname = "TABLE5";
			divSection5_Internalname = "SECTION5";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divSection7_Internalname = "SECTION7";
			lblJsconfirm_Internalname = "JSCONFIRM";
			lblJsconfirm2_Internalname = "JSCONFIRM2";
			lblJsconfirm3_Internalname = "JSCONFIRM3";
			lblJsconfirm4_Internalname = "JSCONFIRM4";
			bttNovoestado_Internalname = "NOVOESTADO";
			bttNovafchhraconsulta_Internalname = "NOVAFCHHRACONSULTA";
			bttNovoidres_Internalname = "NOVOIDRES";
			bttNovotoken_Internalname = "NOVOTOKEN";
			lblJspadding_Internalname = "JSPADDING";
			// The form and grid 72 are named last; subGrdlote_Internalname, "GRDLOTE", is the id
			// StartGridControl72 passes to gx_table_start.
			Form.Internalname = "FORM";
			subGrdlote_Internalname = "GRDLOTE";
		}
	}
}
