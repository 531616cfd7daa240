/*
 * Writes the HTML for a sub-discount section as a two-column table. The first row holds a
 * "Sub-descuentos" title, an edit checkbox and a clickable label. The second row holds two grids
 * of sub-discount rows and a "none reported" message. The work is split into gated stages. The
 * opening stage runs when wbgen is true and starts the table and the first grid. A closing stage
 * runs when wbEnd equals 143: it finishes the first grid and starts the second. A final stage runs
 * when wbEnd equals 148: it finishes the second grid and the outer table. The stages share wbEnd,
 * sStyleString and the per-grid title style fields, and each grid's footer reads a row index it
 * does not advance itself.
 */
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Calls wb_table5_133_7M2e(true) only when the wbEnd == 148 stage has closed the outer
		/// table. Every other path ends with wb_table5_133_7M2e(false), including a call with wbgen
		/// false that finds no matching wbEnd.
		/// </summary>
		protected void wb_table5_133_7M2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// The outer table is opened here but closed only in the wbEnd == 148 stage, so the
				// markup is complete only after that stage has run.
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTextblock30_Internalname, "Sub-descuentos", "", "", lblTextblock30_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL049.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				// The focus handler passes control number 139 and the current row index of grid
				// 122 to gx.evt.onfocus. The same number 139 is repeated in the checkbox's click
				// handler below.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 139,'',false,'"+sGXsfl_122_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The checkbox shows AV88IteSubDescEditando as a "true"/"false" string. Clicking
				// it calls checkboxClick with those two strings and then raises the change event,
				// and its visibility comes from chkavItesubdesceditando.Visible.
				GxWebStd.gx_checkbox_ctrl( context, chkavItesubdesceditando_Internalname, StringUtil.BoolToStr( AV88IteSubDescEditando), "", "", chkavItesubdesceditando.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(139, this, 'true', 'false');gx.evt.onchange(this, event);\" ");
				// The caption is taken from a variable rather than a literal, so other code can
				// change the label text. The event string makes a click on the label raise the
				// event named inside it.
				GxWebStd.gx_label_ctrl( context, lblTxthtmleditaritesubdesc_Internalname, lblTxthtmleditaritesubdesc_Caption, "", "", lblTxthtmleditaritesubdesc_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'HABILITACAMPOSITESUBDESC\\'."+"'", "", "bcontexto", 5, "", 1, 1, 1, "HLP_RENVIVEL049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// This cell spans both columns of the title row and holds both grids and the
				// empty-state message. It is closed only in the wbEnd == 148 stage.
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				/*  Grid Control  */
				GridcfeitesubdescContainer.SetWrapped(nGXWrapped);
				// In wrapped mode the grid's table markup and header cells are written directly
				// here. Otherwise no table markup is written; the grid is described as properties
				// and columns on the container object, which the closing stage serializes into
				// hidden fields and the ajax response.
				if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+"GridcfeitesubdescContainerDiv"+"S"+"\" "+" data-gxgridid=\"143\">") ;
					sStyleString = "";
					// A hidden grid still gets its table written, but with display:none, so its
					// element exists in the page.
					if ( subGridcfeitesubdesc_Visible == 0 )
					{
						sStyleString += "display:none;";
					}
					GxWebStd.gx_table_start( context, subGridcfeitesubdesc_Internalname, subGridcfeitesubdesc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Picks the title style from Backcolorstyle. With a class of "Grid", style 1
					// gives Linesclass "GridUniformTitle" and copies Allbackcolor into the title
					// colour. Style 0 or any other value gives "GridTitle", and only style 0 sets
					// Titlebackstyle to 0. An empty class leaves Linesclass as it was.
					if ( subGridcfeitesubdesc_Backcolorstyle == 0 )
					{
						subGridcfeitesubdesc_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridcfeitesubdesc_Class) > 0 )
						{
							subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Title";
						}
					}
					else
					{
						subGridcfeitesubdesc_Titlebackstyle = 1;
						if ( subGridcfeitesubdesc_Backcolorstyle == 1 )
						{
							subGridcfeitesubdesc_Titlebackcolor = subGridcfeitesubdesc_Allbackcolor;
							if ( StringUtil.Len( subGridcfeitesubdesc_Class) > 0 )
							{
								subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridcfeitesubdesc_Class) > 0 )
							{
								subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Title";
							}
						}
					}
					// Header cells must match the column order of the unwrapped branch. They are:
					// an untitled 17px column, a hidden sequence column, type at 130px and value
					// at 164px. Str(17, 4, 0) pads to four characters and LTrim strips the
					// padding, giving width=17px.
					context.WriteHtmlText( "<th align=\""+"left"+"\""+"  width="+StringUtil.LTrim( StringUtil.Str( 17, 4, 0))+"px"+" class=\""+subGridcfeitesubdesc_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The sequence column is emitted but hidden with display:none, so it keeps its
					// place in the column order without being shown.
					context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridcfeitesubdesc_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "CFEIte Sub Desc Seq") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+"  width="+StringUtil.LTrim( StringUtil.Str( 130, 4, 0))+"px"+" class=\""+subGridcfeitesubdesc_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Tipo de sub-descuento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\""+"  width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" class=\""+subGridcfeitesubdesc_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Valor de sub-descuento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridcfeitesubdescContainer.AddObjectProperty("GridName", "Gridcfeitesubdesc");
				}
				else
				{
					// GridName is set in both branches. The remaining properties are only needed
					// here because the wrapped branch has already written them out as markup.
					GridcfeitesubdescContainer.AddObjectProperty("GridName", "Gridcfeitesubdesc");
					GridcfeitesubdescContainer.AddObjectProperty("Header", subGridcfeitesubdesc_Header);
					GridcfeitesubdescContainer.AddObjectProperty("Class", "Grid tab_master");
					// NToC formats a number to the given length and decimals with "." as
					// separator, and LTrim removes the left padding. For example, 0 with length 4
					// becomes "0".
					GridcfeitesubdescContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Backcolorstyle), 1, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Borderwidth), 4, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Visible), 5, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("CmpContext", "");
					GridcfeitesubdescContainer.AddObjectProperty("InMasterPage", "false");
					// A fresh column object is created for each column and added in the same order
					// as the wrapped header cells: delete HTML, sequence, type, value.
					GridcfeitesubdescColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcfeitesubdescColumn.AddObjectProperty("Value", AV82IteSubDescDelHTML);
					GridcfeitesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavItesubdescdelhtml_Enabled), 5, 0, ".", "")));
					GridcfeitesubdescContainer.AddColumnProperties(GridcfeitesubdescColumn);
					GridcfeitesubdescColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// The sequence is formatted with two digits and no decimals, matching the
					// hidden sequence header.
					GridcfeitesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28CFEIteSubDescSeq), 2, 0, ".", "")));
					GridcfeitesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescseq_Enabled), 5, 0, ".", "")));
					GridcfeitesubdescContainer.AddColumnProperties(GridcfeitesubdescColumn);
					GridcfeitesubdescColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// The type column's Enabled flag is read from the combo box control
					// cmbavCfeitesubdesctipo, not from a plain enabled field like the other
					// columns.
					GridcfeitesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29CFEIteSubDescTipo), 1, 0, ".", "")));
					GridcfeitesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfeitesubdesctipo.Enabled), 5, 0, ".", "")));
					GridcfeitesubdescContainer.AddColumnProperties(GridcfeitesubdescColumn);
					GridcfeitesubdescColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// The value keeps two decimals, so 12.5 is sent as "12.50".
					GridcfeitesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV30CFEIteSubDescValor, 22, 2, ".", "")));
					GridcfeitesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescvalor_Enabled), 5, 0, ".", "")));
					GridcfeitesubdescContainer.AddColumnProperties(GridcfeitesubdescColumn);
					// Selection, hover and collapse settings are sent as small integer flags, and
					// the colours as numbers up to nine digits.
					GridcfeitesubdescContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Selectedindex), 4, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Allowselection), 1, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Selectioncolor), 9, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Allowhovering), 1, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Hoveringcolor), 9, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Allowcollapsing), 1, 0, ".", "")));
					GridcfeitesubdescContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdesc_Collapsed), 1, 0, ".", "")));
				}
			}
			// This stage is not inside the wbgen check, so a call with wbgen false still closes
			// the first grid when wbEnd is 143. Resetting wbEnd to 0 stops the stage from running
			// twice.
			if ( wbEnd == 143 )
			{
				wbEnd = 0;
				// The row index is one past the last row written, so an index of 4 stores a row
				// count of 3.
				nRC_GXsfl_143 = (short)(nGXsfl_143_idx-1);
				// Wrapped mode only needs to close the table and div opened in the opening stage.
				if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// Unwrapped mode writes an empty placeholder div. It carries display:none when
					// the grid is not visible.
					if ( subGridcfeitesubdesc_Visible != 0 )
					{
						sStyleString = "";
					}
					else
					{
						sStyleString = " style=\"display:none;\"";
					}
					context.WriteHtmlText( "<div id=\""+"GridcfeitesubdescContainerDiv"+"\" "+sStyleString+"></div>") ;
					// The container is attached to the ajax response under "_Gridcfeitesubdesc" on
					// every unwrapped pass, whatever the request type.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeitesubdesc", (Object)(GridcfeitesubdescContainer));
					// The full container source is written only on a plain page load. Ajax and SPA
					// requests receive the grid through the ajax response above instead.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridcfeitesubdescContainerData", GridcfeitesubdescContainer.ToJavascriptSource());
					}
					// The row values field is always written. Ajax and SPA requests get it as a GX
					// hidden field, and a plain page load gets it as a literal input tag holding
					// GridValuesHidden() in single quotes.
					if(context.isAjaxRequest( ) || context.isSpaRequest( )) {
						GxWebStd.gx_hidden_field( context, "GridcfeitesubdescContainerDataV", GridcfeitesubdescContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridcfeitesubdescContainerDataV"+"\" value='"+GridcfeitesubdescContainer.GridValuesHidden()+"'/>") ;
					}
				}
				/*  Grid Control  */
				GridcfeitesubdeschtmlContainer.SetWrapped(nGXWrapped);
				// The second grid is started only inside the first grid's closing stage, so it
				// never begins before the first grid has been closed.
				if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+"GridcfeitesubdeschtmlContainerDiv"+"S"+"\" "+" data-gxgridid=\"148\">") ;
					sStyleString = "";
					if ( subGridcfeitesubdeschtml_Visible == 0 )
					{
						sStyleString += "display:none;";
					}
					GxWebStd.gx_table_start( context, subGridcfeitesubdeschtml_Internalname, subGridcfeitesubdeschtml_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Uses the same title-style choice as the first grid, applied to this grid's
					// own fields.
					if ( subGridcfeitesubdeschtml_Backcolorstyle == 0 )
					{
						subGridcfeitesubdeschtml_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridcfeitesubdeschtml_Class) > 0 )
						{
							subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Title";
						}
					}
					else
					{
						subGridcfeitesubdeschtml_Titlebackstyle = 1;
						if ( subGridcfeitesubdeschtml_Backcolorstyle == 1 )
						{
							subGridcfeitesubdeschtml_Titlebackcolor = subGridcfeitesubdeschtml_Allbackcolor;
							if ( StringUtil.Len( subGridcfeitesubdeschtml_Class) > 0 )
							{
								subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridcfeitesubdeschtml_Class) > 0 )
							{
								subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Title";
							}
						}
					}
					// This grid has no untitled first column. It has a hidden sequence column,
					// then left-aligned type and value columns.
					context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridcfeitesubdeschtml_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "CFEIte Sub Desc Seq") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridcfeitesubdeschtml_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Tipo de sub-descuento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridcfeitesubdeschtml_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Valor de sub-descuento") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridcfeitesubdeschtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubdeschtml");
				}
				else
				{
					// The column order here (sequence, type HTML, value HTML) matches the three
					// header cells of the wrapped branch.
					GridcfeitesubdeschtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubdeschtml");
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Header", subGridcfeitesubdeschtml_Header);
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Class", "Grid tab_master");
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Backcolorstyle), 1, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Borderwidth), 4, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Visible), 5, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("CmpContext", "");
					GridcfeitesubdeschtmlContainer.AddObjectProperty("InMasterPage", "false");
					GridcfeitesubdeschtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28CFEIteSubDescSeq), 2, 0, ".", "")));
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescseq_Enabled), 5, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddColumnProperties(GridcfeitesubdeschtmlColumn);
					GridcfeitesubdeschtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					// Type and value are passed as HTML strings, not formatted numbers. This grid
					// therefore shows prepared markup where the first grid shows numeric fields.
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Value", AV69CFEIteSubDescTipoHTML);
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdesctipohtml_Enabled), 5, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddColumnProperties(GridcfeitesubdeschtmlColumn);
					GridcfeitesubdeschtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Value", AV70CFEIteSubDescValorHTML);
					GridcfeitesubdeschtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescvalorhtml_Enabled), 5, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddColumnProperties(GridcfeitesubdeschtmlColumn);
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Selectedindex), 4, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Allowselection), 1, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Selectioncolor), 9, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Allowhovering), 1, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Hoveringcolor), 9, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Allowcollapsing), 1, 0, ".", "")));
					GridcfeitesubdeschtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubdeschtml_Collapsed), 1, 0, ".", "")));
				}
			}
			// Closes the second grid the same way the first is closed, and only this stage
			// finishes the outer table.
			if ( wbEnd == 148 )
			{
				wbEnd = 0;
				// The same rule applies as for the first grid: the stored count is this grid's row
				// index minus one.
				nRC_GXsfl_148 = (short)(nGXsfl_148_idx-1);
				if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// As with the first grid, the placeholder div is hidden when the grid is not
					// visible.
					if ( subGridcfeitesubdeschtml_Visible != 0 )
					{
						sStyleString = "";
					}
					else
					{
						sStyleString = " style=\"display:none;\"";
					}
					context.WriteHtmlText( "<div id=\""+"GridcfeitesubdeschtmlContainerDiv"+"\" "+sStyleString+"></div>") ;
					// Registered under "_Gridcfeitesubdeschtml" so the ajax response keeps this
					// grid apart from the first one.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeitesubdeschtml", (Object)(GridcfeitesubdeschtmlContainer));
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridcfeitesubdeschtmlContainerData", GridcfeitesubdeschtmlContainer.ToJavascriptSource());
					}
					// As above, the values field is a GX hidden field for ajax and SPA requests
					// and a literal input tag otherwise.
					if(context.isAjaxRequest( ) || context.isSpaRequest( )) {
						GxWebStd.gx_hidden_field( context, "GridcfeitesubdeschtmlContainerDataV", GridcfeitesubdeschtmlContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridcfeitesubdeschtmlContainerDataV"+"\" value='"+GridcfeitesubdeschtmlContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// The empty-state message is always written into the shared cell. Whether it shows
				// depends only on lblTxtmsgitesubdesc_Visible, not on either grid's row count.
				GxWebStd.gx_label_ctrl( context, lblTxtmsgitesubdesc_Internalname, "Ningún sub-descuento informado para el ítem", "", "", lblTxtmsgitesubdesc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtmsgitesubdesc_Visible, 1, 0, "HLP_RENVIVEL049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Closes the cell, row, body and table opened earlier, in reverse order, before
				// reporting that the table is finished.
				wb_table5_133_7M2e( true) ;
			}
			else
			{
				// Reached whenever wbEnd is not 148, including right after the wbEnd == 143 stage.
				// The table is then still open and is reported as not finished.
				wb_table5_133_7M2e( false) ;
			}
		}
	}

}
