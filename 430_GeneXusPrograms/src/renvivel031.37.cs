/*
 * Starts two grids on a web page, identified as 620 and 629. Each method runs in one of two modes
 * chosen by the grid container's GetWrapped() flag. In wrapped mode it writes the grid's opening
 * markup and header row straight to the response. Otherwise it writes no HTML and instead loads
 * the container object with grid settings and one column descriptor per column, each holding that
 * column's current value and enabled state. Both methods share the sStyleString field and set
 * per-grid title style fields that stay on the instance after the call.
 */
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts grid 620, whose columns all take string values. In wrapped mode the div, table
		/// and header row are emitted here, but only the header row is closed, so the div and table
		/// stay open after the method returns. In the other mode, eight columns are added whose
		/// order must match the eight header cells of the wrapped branch.
		/// </summary>
		protected void StartGridControl620( )
		{
			// GetWrapped() equal to 1 selects direct HTML output; any other value selects the
			// property-object path in the else branch.
			if ( GriddescadihtmlContainer.GetWrapped() == 1 )
			{
				// The data-gxgridid value 620 is the same number as in the method name and ties
				// this div to the grid.
				context.WriteHtmlText( "<div id=\""+"GriddescadihtmlContainerDivS\" data-gxgridid=\"620\">") ;
				// sStyleString is a shared field that the other grid method also writes, so it is
				// cleared before building this grid's style.
				sStyleString = "";
				// A Visible value of 0 hides the whole table. Any other value leaves the display
				// unchanged.
				if ( subGriddescadihtml_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				// The width part is always appended. For example, a hidden grid gets
				// "display:none; width: 100%;" and a visible one gets " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGriddescadihtml_Internalname, subGriddescadihtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Backcolorstyle chooses the header styling. With 0, Titlebackstyle is 0 and the
				// suffix is "Title". With 1, Titlebackstyle is 1, Titlebackcolor copies
				// Allbackcolor, and the suffix is "UniformTitle". Any other value gives
				// Titlebackstyle 1 with the "Title" suffix. For example, Class "Grid" with style 1
				// gives Linesclass "GridUniformTitle".
				if ( subGriddescadihtml_Backcolorstyle == 0 )
				{
					subGriddescadihtml_Titlebackstyle = 0;
					// When Class is empty, Linesclass is not assigned and keeps whatever value it
					// already had.
					if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
					{
						subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Title";
					}
				}
				else
				{
					subGriddescadihtml_Titlebackstyle = 1;
					if ( subGriddescadihtml_Backcolorstyle == 1 )
					{
						subGriddescadihtml_Titlebackcolor = subGriddescadihtml_Allbackcolor;
						if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
						{
							subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
						{
							subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Title";
						}
					}
				}
				// The first header cell sits over the sequence column. It is written with
				// display:none, so it takes no space even though a 134px width is given.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(134), 4, 0)+"px"+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "HTMLCFEDesc Adi Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This blank 17px header sits over the second column, which is the only column in
				// this grid that carries a Jsonclick value.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\" "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\" "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Valor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\" "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tipo de Movimiento") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\" "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Indicador de Facturación") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\" "+" class=\""+subGriddescadihtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This closes the header row only. Data rows are not written by this method.
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is named the same whichever
				// mode is used.
				GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
			}
			else
			{
				// In non-wrapped mode the table settings go onto the container object rather than
				// into markup.
				GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
				GriddescadihtmlContainer.AddObjectProperty("Header", subGriddescadihtml_Header);
				GriddescadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
				// The cell padding of 1 and spacing of 2 are the same 1 and 2 that the wrapped
				// branch passes to gx_table_start. NToC with 0 decimals plus LTrim turns them into
				// "1" and "2".
				GriddescadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// Each setting is turned into a left-trimmed string with no decimals. The lengths
				// given are 1 for Backcolorstyle, 5 for Visible and 9 for Width.
				GriddescadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Backcolorstyle), 1, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Visible), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Width), 9, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("CmpContext", "");
				GriddescadihtmlContainer.AddObjectProperty("InMasterPage", "false");
				// Every column follows the same pattern: take a new GXWebColumn for the current
				// Ajax mode, set Value and Enabled, then pass it to AddColumnProperties. The order
				// of AddColumnProperties calls gives the column order, and it must match the
				// header cells above.
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The sequence number is formatted as an integer up to 3 digits with no decimals,
				// so 7 becomes "7", before ValueEncode is applied.
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV238HTMLCFEDescAdiSeq), 3, 0, ".", ""))));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfedescadiseq_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The remaining columns of this grid are strings passed straight to ValueEncode,
				// with no numeric formatting.
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV144DescAdiDelHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDescadidelhtml_Enabled), 5, 0, ".", "")));
				// Jsonclick is right-trimmed so that trailing blanks are not sent with the
				// client-side click handler text.
				GriddescadihtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavDescadidelhtml_Jsonclick));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV146CFEDescAdiCodigoHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadicodigohtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV148CFEDescAdiValorHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadivalorhtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV149CFEDescAdiTipoHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescaditipohtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV150CFEDescAdiTipMovimentoHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescaditipmovimentohtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV151CFEDescAdiIndFaturacaoHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadiindfaturacaohtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				GriddescadihtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadihtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV152CFEDescAdiDescricaoHTML));
				GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadidescricaohtml_Enabled), 5, 0, ".", "")));
				GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
				// The trailing settings control selection, hovering and collapsing. Flags are
				// formatted with length 1, colours with length 9 and the selected index with
				// length 4.
				GriddescadihtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Selectedindex), 4, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowselection), 1, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Selectioncolor), 9, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowhovering), 1, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Hoveringcolor), 9, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowcollapsing), 1, 0, ".", "")));
				GriddescadihtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Collapsed), 1, 0, ".", "")));
			}
		}
		/// <summary>
		/// Starts grid 629 with the same two-mode pattern as grid 620, but its first column is the
		/// one with Jsonclick and the sequence column comes second. Most of its values are numbers
		/// formatted here, and three of its Enabled states come from combo controls. As with grid
		/// 620, in wrapped mode the div and table are left open after the header row.
		/// </summary>
		protected void StartGridControl629( )
		{
			// As in grid 620, a GetWrapped() value of 1 selects direct markup and anything else
			// selects container properties.
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GriddescadieditContainerDivS\" data-gxgridid=\"629\">") ;
				// The shared style field is cleared again so that nothing left over from grid 620
				// leaks into this grid's style.
				sStyleString = "";
				if ( subGriddescadiedit_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGriddescadiedit_Internalname, subGriddescadiedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// This uses the same three-way choice of title class as grid 620, but reads and
				// writes the subGriddescadiedit fields instead.
				if ( subGriddescadiedit_Backcolorstyle == 0 )
				{
					subGriddescadiedit_Titlebackstyle = 0;
					if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
					{
						subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Title";
					}
				}
				else
				{
					subGriddescadiedit_Titlebackstyle = 1;
					if ( subGriddescadiedit_Backcolorstyle == 1 )
					{
						subGriddescadiedit_Titlebackcolor = subGriddescadiedit_Allbackcolor;
						if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
						{
							subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
						{
							subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Title";
						}
					}
				}
				// The header order here is a blank 17px cell first and the hidden sequence cell
				// second. This matches the column order added in the else branch.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This header cell is hidden with display:none, so the 100px width has no visible
				// effect.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "CFEDesc Adi Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The numeric columns below use end alignment, while the movement type and
				// description columns use start alignment.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(28), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(70), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Valor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(45), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tipo de movimiento") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(180), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Indicador de Facturación") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(120), 4, 0)+"px"+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Only the header row is closed. The div and the table opened above remain open.
				context.WriteHtmlTextNl( "</tr>") ;
				GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
			}
			else
			{
				// The non-wrapped branch describes the same eight columns as container properties,
				// in the same order as the header cells.
				GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
				GriddescadieditContainer.AddObjectProperty("Header", subGriddescadiedit_Header);
				GriddescadieditContainer.AddObjectProperty("Class", "Grid tab_master");
				GriddescadieditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Backcolorstyle), 1, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Visible), 5, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Width), 9, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("CmpContext", "");
				GriddescadieditContainer.AddObjectProperty("InMasterPage", "false");
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The first column's Value is passed as a string, and it is the only column in
				// this grid with a Jsonclick.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV239DescAdiDel));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDescadidel_Enabled), 5, 0, ".", "")));
				GriddescadieditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavDescadidel_Jsonclick));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// Both the sequence and the code are formatted as integers of up to 3 digits with
				// no decimals.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CFEDescAdiSeq), 3, 0, ".", ""))));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadiseq_Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84CFEDescAdiCodigo), 3, 0, ".", ""))));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadicodigo_Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The amount is formatted with length 22 and 2 decimals, so 1234.5 is sent as
				// "1234.50".
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV86CFEDescAdiValor, 22, 2, ".", ""))));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadivalor_Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The type is formatted with length 1, and its Enabled state is read from the
				// combo control, not from an edit field.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85CFEDescAdiTipo), 1, 0, ".", ""))));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescaditipo.Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The movement type is a string and is encoded without numeric formatting. Its
				// enabled state also comes from a combo.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV82CFEDescAdiTipMovimento));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescaditipmovimento.Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The billing indicator is formatted with length 2, and its enabled state is read
				// from its combo control.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0, ".", ""))));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescadiindfaturacao.Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				GriddescadieditColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// The description is the last column and has the last header cell. Adding a column
				// means inserting both the column and its header at the same position.
				GriddescadieditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV83CFEDescAdiDescricao));
				GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadidescricao_Enabled), 5, 0, ".", "")));
				GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
				// These trailing settings are identical in form to grid 620's, but they read the
				// subGriddescadiedit fields.
				GriddescadieditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Selectedindex), 4, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowselection), 1, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Selectioncolor), 9, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowhovering), 1, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Hoveringcolor), 9, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowcollapsing), 1, 0, ".", "")));
				GriddescadieditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
