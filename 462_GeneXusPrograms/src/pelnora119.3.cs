/*
 * Writes the HTML for the end of a page that shows rows in a grid ("Gridfila", grid id 127) and
 * for the paging bar under it. The work is split into a chain of methods, and each one writes a
 * fragment and then calls the next. Control runs from the grid's closing fragment into the paging
 * table, the first and previous buttons, and the page selector. It then goes to the next and last
 * buttons and back out through the closing fragments to wb_table1_5_D42e. Every method takes a
 * wbgen flag and passes it on; with false it writes nothing and only moves along the chain. The
 * fragments share the context writer and scratch fields (sStyleString, ClassString, StyleString,
 * TempTags), and tags opened in one method are closed in a later one, so the call order must stay
 * as it is.
 */
using System ;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Office;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class pelnora119 : GXDataArea, IRequiresSessionState
{
	/// <summary>
	/// Finishes the grid block. With wbgen it opens a cell spanning three columns, then either
	/// writes a static header row (wrapped grid) or records grid and column properties in the
	/// container. Once wbEnd equals 127 it closes the grid and starts the paging bar.
	/// </summary>
	protected void wb_table3_112_D42e( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			// Writes three empty rows with no cells before the row that holds the grid.
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			// LTrimStr(3, 10, 0) yields "3", so the grid cell spans three columns of the enclosing
			// table.
			context.WriteHtmlText( "<td colspan=\""+StringUtil.LTrimStr( (decimal)(3), 10, 0)+"\" >") ;
			// The wrapped flag is set from nGXWrapped before GetWrapped is read here and again in
			// the closing step, so both steps take the same rendering path.
			GridfilaContainer.SetWrapped(nGXWrapped);
			if ( GridfilaContainer.GetWrapped() == 1 )
			{
				// Wrapped mode writes a plain HTML table with a header built on the server; the
				// div id and gxgridid 127 tie it to the grid.
				context.WriteHtmlText( "<div id=\""+"GridfilaContainerDivS"+"\" gxgridid=\"127\">") ;
				sStyleString = "";
				// Str(100, 10, 0) gives a blank-padded "100" that LTrim strips, so the style
				// becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, subGridfila_Internalname, subGridfila_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The title row style follows Backcolorstyle. 0 clears the title background and
				// uses the "Title" suffix. 1 copies the all-rows back color and uses
				// "UniformTitle". Any other value sets the title background flag but uses "Title".
				// For example, Class "Grid" with Backcolorstyle 1 gives "GridUniformTitle". With
				// an empty Class, Linesclass keeps the value it already had.
				if ( subGridfila_Backcolorstyle == 0 )
				{
					subGridfila_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridfila_Class) > 0 )
					{
						subGridfila_Linesclass = subGridfila_Class+"Title";
					}
				}
				else
				{
					subGridfila_Titlebackstyle = 1;
					if ( subGridfila_Backcolorstyle == 1 )
					{
						subGridfila_Titlebackcolor = subGridfila_Allbackcolor;
						if ( StringUtil.Len( subGridfila_Class) > 0 )
						{
							subGridfila_Linesclass = subGridfila_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridfila_Class) > 0 )
						{
							subGridfila_Linesclass = subGridfila_Class+"Title";
						}
					}
				}
				// Eleven header cells follow, in the same order as the eleven columns registered
				// in the unwrapped branch. An empty 30px cell sits over the selection checkbox,
				// then come the labels, and the last header is hidden with display:none. Adding or
				// reordering a column means changing both branches together.
				context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "ct_Cód. Fila") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Empresa") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tipo CFE") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "ct_Nro") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "ct_Inclusão") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+subGridfila_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "ct_Fim da Execução") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Sits over the AV5GrdEmpCodigo column; it stays in the markup but hidden, so the
				// header count still matches the column count.
				context.WriteHtmlText( "<th align=\"right\""+" "+" width="+StringUtil.LTrimStr( (decimal)(122), 4, 0)+"px class=\""+subGridfila_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "Codigo de la sucursal") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// Set in both branches, so the container is named "Gridfila" whichever way the
				// grid is rendered.
				GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
			}
			else
			{
				// Unwrapped mode writes no table here. The container instead collects properties
				// that the closing step serializes into hidden fields.
				GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
				GridfilaContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
				GridfilaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Backcolorstyle), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Width), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("CmpContext", "");
				GridfilaContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a new GXWebColumn carrying the current row variable as its
				// value and its control's Enabled flag as text. AddColumnProperties follows each
				// pair, and the order of these blocks sets the column order.
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV21GrdSelecionado));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavGrdselecionado.Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// NToC with 10 digits, 0 decimals and "." as separator, then LTrim, gives a bare
				// integer such as "42".
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6GrdFilSequencial), 10, 0, ".", "")));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdfilsequencial_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", AV16GrdEmpresa);
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdempresa_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", AV22GrdCFEtipo_Str);
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcfetipo_str_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", AV9GrdCFESerie);
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcfeserie_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8GrdCFENumero), 7, 0, ".", "")));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcfenumero_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", AV12GrdFilStatus);
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrdfilstatus.Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11GrdFilTipoTarefa), 4, 0, ".", "")));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrdfiltipotarefa.Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Date-times use the "99/99/99 99:99:99" picture, two digits per part.
				GridfilaColumn.AddObjectProperty("Value", context.localUtil.Format(AV14GrdFilFchHorCreacion, "99/99/99 99:99:99"));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdfilfchhorcreacion_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", context.localUtil.Format(AV15GrdFilFchHorEjecucion, "99/99/99 99:99:99"));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdfilfchhorejecucion_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5GrdEmpCodigo), 10, 0, ".", "")));
				GridfilaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdempcodigo_Enabled), 5, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				// Selection, hover and collapsing settings go out as one-digit flags; the colors
				// go out as up to nine digits.
				GridfilaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowselection), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Selectioncolor), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowhovering), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Hoveringcolor), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowcollapsing), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Collapsed), 1, 0, ".", "")));
			}
		}
		// Runs whether or not wbgen is set. The grid is closed only once wbEnd has reached 127;
		// otherwise the paging chain is entered with false and writes nothing.
		if ( wbEnd == 127 )
		{
			// Reset so the closing markup is written once.
			wbEnd = 0;
			// The row index is taken as one past the last row, so an index of 6 stores 5 in
			// nRC_GXsfl_127.
			nRC_GXsfl_127 = (short)(nGXsfl_127_idx-1);
			if ( GridfilaContainer.GetWrapped() == 1 )
			{
				// Closes the table and div opened in the wrapped branch.
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				sStyleString = "";
				// sStyleString was just cleared, so the placeholder div for the unwrapped grid
				// gets no style.
				context.WriteHtmlText( "<div id=\""+"GridfilaContainerDiv"+"\" "+sStyleString+"></div>") ;
				// Also registers the container in the AJAX response under "_Gridfila".
				context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridfila", (Object)(GridfilaContainer));
				// A full page load gets the whole grid as JavaScript source in
				// GridfilaContainerData; AJAX and SPA requests skip this field.
				if (!context.isAjaxRequest( )&&!context.isSpaRequest( ))
				{
					GxWebStd.gx_hidden_field( context, "GridfilaContainerData", GridfilaContainer.ToJavascriptSource());
				}
				// Row values go out in GridfilaContainerDataV on every request. AJAX and SPA
				// requests use gx_hidden_field, and a full page uses a raw input with a
				// single-quoted value.
				if (context.isAjaxRequest( )||context.isSpaRequest( ))
				{
					GxWebStd.gx_hidden_field( context, "GridfilaContainerDataV", GridfilaContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\"GridfilaContainerDataV\""+" value='"+GridfilaContainer.GridValuesHidden()+"'/>") ;
				}
			}
			// Opens the "paginacao" div that wraps the paging bar. It stays open while the whole
			// paging table is written and is closed in wb_table4_140_D42e.
			GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
			wb_table4_140_D42( true) ;
		}
		else
		{
			wb_table4_140_D42( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Closing fragment of the paging bar, reached from wb_table6_167_D42e. It closes the
	/// "paginacao" div and the grid's cell and row, then adds one empty row with a three-column
	/// cell. Last, it closes the enclosing table body and table and hands over to wb_table1_5_D42e.
	/// </summary>
	protected void wb_table4_140_D42e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td colspan=\""+StringUtil.LTrimStr( (decimal)(3), 10, 0)+"\" >") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			// Passes the flag on, so the next closing fragment is called in either case.
			wb_table1_5_D42e( true) ;
		}
		else
		{
			wb_table1_5_D42e( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Opens the full-width paging table and its first cell, writes an empty "total_pag" section,
	/// and opens two nested "total_pag" sections.
	/// </summary>
	protected void wb_table4_140_D42( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
			GxWebStd.gx_table_start( context, tblTbltudopaginacao_Internalname, tblTbltudopaginacao_Internalname, "", "tab_nopadding Table", 0, "left", "", 0, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			// divSection4 is opened and closed with nothing inside.
			GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			GxWebStd.gx_div_end( context, "left", "top");
			GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			// divSection2 and divSection5 are still open when wb_table5_146_D42 runs, because
			// wb_table5_146_D42e is the one that closes them.
			wb_table5_146_D42( true) ;
		}
		else
		{
			wb_table5_146_D42( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Closes the two sections opened in wb_table4_140_D42 and the first cell. It then opens a
	/// two-column cell with the "lista_pag" section that holds the navigation controls from
	/// wb_table6_167_D42.
	/// </summary>
	protected void wb_table5_146_D42e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			// LTrimStr(2, 10, 0) gives "2", so this cell spans the remaining two columns of the
			// three-column paging row.
			context.WriteHtmlText( "<td colspan=\""+StringUtil.LTrimStr( (decimal)(2), 10, 0)+"\" >") ;
			GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
			wb_table6_167_D42( true) ;
		}
		else
		{
			wb_table6_167_D42( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Closes the "lista_pag" section, then the paging table started in wb_table4_140_D42 with its
	/// last row, tbody and table tags. It returns up the chain through wb_table4_140_D42e.
	/// </summary>
	protected void wb_table6_167_D42e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table4_140_D42e( true) ;
		}
		else
		{
			wb_table4_140_D42e( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Starts the navigation table. The first cell holds the "Primero" and "Atrás" buttons; the
	/// second cell is left open for the page selector from wb_table7_173_D42.
	/// </summary>
	protected void wb_table6_167_D42( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = bttBtn_primeiro_Class;
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"";
			// The click handler runs gx.evt.setGridEvt with "127" (Str(127, 3, 0)), tying the
			// event to this grid, followed by the event name, here E'FIRST'. Class and Enabled
			// come from fields, so the button can be restyled or disabled before this runs. Each
			// control passes its own number to gx.evt.onfocus.
			GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FIRST\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119.htm");
			ClassString = bttBtn_anterior_Class;
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 171,'',false,'',0)\"";
			// Same pattern as the first button, raising E'ANTERIOR'.
			GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			// The cell stays open; wb_table7_173_D42 writes the selector table inside it.
			wb_table7_173_D42( true) ;
		}
		else
		{
			wb_table7_173_D42( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Runs after the page selector. It closes the selector's cell and adds the "Siguiente" and
	/// "Última" buttons (events E'PROXIMO' and E'ULTIMO') in a new cell. Then it closes the
	/// navigation table and calls wb_table6_167_D42e to continue closing.
	/// </summary>
	protected void wb_table7_173_D42e( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = bttBtn_proximo_Class;
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 188,'',false,'',0)\"";
			GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119.htm");
			ClassString = bttBtn_ultimo_Class;
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 189,'',false,'',0)\"";
			GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table6_167_D42e( true) ;
		}
		else
		{
			wb_table6_167_D42e( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Writes "Página N de M" as a one-row table. Empty 5px cells separate the label, the
	/// current-page combo, the "de" text and the total-pages edit.
	/// </summary>
	protected void wb_table7_173_D42( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Página", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			/* ComboBox */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 180,'',false,'"+sGXsfl_127_idx+"',0)\"";
			// The combo's value is AV44PagAtual as trimmed text, so 3 becomes "3". A change raises
			// the EVPAGATUAL.CLICK event.
			GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,180);\"", "", true, "HLP_PELNORA119.htm");
			// CurrentValue gets the same text, so the selected entry matches the page number.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0));
			// Sends the combo's value list in the AJAX response, so the client gets the current
			// set of page entries.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()));
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "de ") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_127_idx+"',0)\"";
			// Shows AV45TotalPaginas in two forms: a raw value from NToC with four digits, and
			// display text from the "ZZZ9" picture, which pads with leading blanks. When the edit
			// is enabled those blanks are trimmed, so 12 shows as "12" instead of "  12". On blur
			// the client validates it as an integer.
			GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45TotalPaginas), 4, 0, ",", "")), ((edtavTotalpaginas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45TotalPaginas), "ZZZ9")) : context.localUtil.Format( (decimal)(AV45TotalPaginas), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,185);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "right", "HLP_PELNORA119.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			// Hands back to wb_table7_173_D42e, which adds the next and last buttons after this
			// table.
			wb_table7_173_D42e( true) ;
		}
		else
		{
			wb_table7_173_D42e( false) ;
		}
		return  ;
	}

}
}
