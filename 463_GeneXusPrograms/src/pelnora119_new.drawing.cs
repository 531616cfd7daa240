/*
 * Writes the lower part of the pelnora119_new page as HTML: the Gridfila grid, the grid's closing
 * markup and hidden data fields, and a pagination bar. The pagination bar has
 * first/previous/next/last buttons, a current-page combo and a total-pages field. The work is
 * split into paired methods. A wb_tableN method opens a table or div and calls the next level
 * down, and a wb_tableN…e method closes its markup and calls the enclosing level's e method.
 * Control goes down from wb_table3_112_D52e through wb_table4_140_D52 and, after
 * wb_table5_146_D52e, through wb_table6_167_D52 to wb_table7_173_D52, then climbs back through
 * wb_table6_167_D52e and wb_table4_140_D52e to wb_table1_5_D52e. The bool wbgen is passed along
 * the chain: with false a level writes nothing but still makes its next call. The shared fields
 * sStyleString, TempTags, ClassString and StyleString are overwritten before each use.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Security.Encryption;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
public partial class pelnora119_new : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Finishes the level-3 table and writes the Gridfila grid. Pagination starts only when wbEnd
	/// is 127; otherwise wb_table4_140_D52 gets false, so the pagination bar and the later levels'
	/// closing markup are not written in this pass, even when wbgen is true.
	/// </summary>
	protected void wb_table3_112_D52e( bool wbgen )
	{
		// With wbgen false none of the grid markup below is written, but the wbEnd check after
		// this block still runs.
		if ( wbgen )
		{
			// The row pairs written here hold no cells; the grid goes into the three-column cell
			// opened at the end.
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			// Wrapped mode (1) writes the header row as server-side HTML. Any other value builds a
			// GXWebGrid column model instead, which is serialized to the client further down.
			GridfilaContainer.SetWrapped(nGXWrapped);
			if ( GridfilaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GridfilaContainerDivS\" gxgridid=\"127\">") ;
				sStyleString = "";
				// StringUtil.Str pads 100 to ten characters and LTrim strips the padding, so the
				// style becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
				GxWebStd.gx_table_start( context, subGridfila_Internalname, subGridfila_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Backcolorstyle picks the title style: 0 gives Titlebackstyle 0 and the suffix
				// "Title"; 1 gives Titlebackstyle 1, copies Allbackcolor into Titlebackcolor and
				// uses "UniformTitle"; any other value gives Titlebackstyle 1 and "Title". With an
				// empty subGridfila_Class, Linesclass keeps whatever value it already held.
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
				// The eleven header cells follow the same order as the eleven columns added in the
				// non-wrapped branch; the blank first one heads the boolean AV21GrdSelecionado
				// column. Widths use the same pad-and-trim step, e.g. 30 becomes "30", so the
				// attribute reads width=30px, unquoted.
				context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(30), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(102), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Sequencial da fila") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(29), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(59), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Empresa and Tipo CFE get nowrap instead of a fixed pixel width.
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Empresa") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Tipo CFE") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(198), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Status do processamento da tarefa") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(258), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Tipo da tarefa") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(136), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Fecha del agendamento") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(129), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Fecha de ejecución") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(122), 4, 0))+"px class=\""+subGridfila_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Codigo de la sucursal") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
			}
			else
			{
				// An ajax call gets a new GXWebGrid, while a full render clears the existing
				// container, so earlier content is dropped before the column model is rebuilt.
				if ( isAjaxCallMode( ) )
				{
					GridfilaContainer = new GXWebGrid( context);
				}
				else
				{
					GridfilaContainer.Clear();
				}
				// The wrapped state is set again because the container may be a newly created
				// object.
				GridfilaContainer.SetWrapped(nGXWrapped);
				GridfilaContainer.AddObjectProperty("GridName", "Gridfila");
				GridfilaContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
				// NToC formats with "." as the decimal separator and LTrim drops the padding, e.g.
				// 0 in width 4 becomes "0".
				GridfilaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Backcolorstyle), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Width), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("CmpContext", "");
				GridfilaContainer.AddObjectProperty("InMasterPage", "false");
				// One GXWebColumn is appended per grid column, in header order, with the current
				// field as its text Value. Only the Empresa and Tipo CFE columns also send an
				// Enabled flag.
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV21GrdSelecionado));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A846FilSequencial), 10, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", A27CFESerie);
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ".", "")));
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
				GridfilaColumn.AddObjectProperty("Value", A848FilStatus);
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A847FilTipoTarefa), 4, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Both date-time columns use the picture "99/99/99 99:99:99", two digits for each
				// part.
				GridfilaColumn.AddObjectProperty("Value", context.localUtil.Format(A1325FilFchHorCreacion, "99/99/99 99:99:99"));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", context.localUtil.Format(A1326FilFchHorEjecucion, "99/99/99 99:99:99"));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				GridfilaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfilaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", "")));
				GridfilaContainer.AddColumnProperties(GridfilaColumn);
				// Selection, hover and collapse settings go out as one-digit flags, and the colors
				// as numbers of up to nine digits.
				GridfilaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowselection), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Selectioncolor), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowhovering), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Hoveringcolor), 9, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Allowcollapsing), 1, 0, ".", "")));
				GridfilaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Collapsed), 1, 0, ".", "")));
			}
		}
		// The grid is closed only when wbEnd holds 127, the grid number used throughout this page.
		// Resetting it to 0 keeps a later pass from closing the grid again.
		if ( wbEnd == 127 )
		{
			wbEnd = 0;
			// The stored row count is one less than the running row index, e.g. an index of 6
			// records 5.
			nRC_GXsfl_127 = (short)(nGXsfl_127_idx-1);
			// A wrapped grid closes its server-side table and div. Otherwise an empty
			// GridfilaContainerDiv placeholder is written, and the container is assigned to the
			// ajax response as "_Gridfila".
			if ( GridfilaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				sStyleString = "";
				context.WriteHtmlText( "<div id=\"GridfilaContainerDiv\" "+sStyleString+"></div>") ;
				context.httpAjaxContext.ajax_rsp_assign_grid("_Gridfila", GridfilaContainer);
				// The full JavaScript grid definition goes into GridfilaContainerData only when
				// the request is neither ajax nor SPA.
				if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
				{
					GxWebStd.gx_hidden_field( context, "GridfilaContainerData", GridfilaContainer.ToJavascriptSource());
				}
				// GridfilaContainerDataV always carries the grid values: through gx_hidden_field
				// for ajax or SPA requests, otherwise as a literal input whose value sits in
				// single quotes.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "GridfilaContainerDataV", GridfilaContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" name=\"GridfilaContainerDataV\" value='"+GridfilaContainer.GridValuesHidden()+"'/>") ;
				}
			}
			// The paginacao div opened here stays open until wb_table4_140_D52e closes it.
			GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
			wb_table4_140_D52( true) ;
		}
		else
		{
			wb_table4_140_D52( false) ;
		}
	}

	/// <summary>
	/// Closes the paginacao div, the current cell and row, adds an empty three-column row, ends the
	/// tbody and table, and passes the same flag up to wb_table1_5_D52e.
	/// </summary>
	protected void wb_table4_140_D52e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table1_5_D52e( true) ;
		}
		else
		{
			wb_table1_5_D52e( false) ;
		}
	}

	/// <summary>
	/// Opens the full-width tblTbltudopaginacao table. Its first cell gets an empty Section4 div,
	/// then opens Section2 and, inside it, Section5; both stay open until wb_table5_146_D52e closes
	/// them.
	/// </summary>
	protected void wb_table4_140_D52( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
			GxWebStd.gx_table_start( context, tblTbltudopaginacao_Internalname, tblTbltudopaginacao_Internalname, "", "tab_nopadding Table", 0, "left", "", 0, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			GxWebStd.gx_div_end( context, "left", "top");
			GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
			wb_table5_146_D52( true) ;
		}
		else
		{
			wb_table5_146_D52( false) ;
		}
	}

	/// <summary>
	/// Closes Section5 and Section2, then opens a two-column cell holding the Section3 div for the
	/// navigation controls; wb_table6_167_D52e closes that div.
	/// </summary>
	protected void wb_table5_146_D52e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"2\" >") ;
			GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
			wb_table6_167_D52( true) ;
		}
		else
		{
			wb_table6_167_D52( false) ;
		}
	}

	/// <summary>
	/// Closes Section3 and the pagination table's only row, then hands the flag up to
	/// wb_table4_140_D52e.
	/// </summary>
	protected void wb_table6_167_D52e( bool wbgen )
	{
		if ( wbgen )
		{
			GxWebStd.gx_div_end( context, "left", "top");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table4_140_D52e( true) ;
		}
		else
		{
			wb_table4_140_D52e( false) ;
		}
	}

	/// <summary>
	/// Writes the tblTable8 navigation table. Its first cell holds the Primero and Atrás buttons,
	/// its second cell holds the page selector from wb_table7_173_D52, and wb_table7_173_D52e adds
	/// the Siguiente and Última buttons.
	/// </summary>
	protected void wb_table6_167_D52( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			// TempTags holds this control's onfocus handler and is replaced before every control.
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"";
			ClassString = bttBtn_primeiro_Class;
			StyleString = "";
			// The click script ties the button to grid 127 through setGridEvt; StringUtil.Str(127,
			// 3, 0) yields "127". The event string names E'FIRST'., and the doubled backslashes
			// leave \' escapes inside the generated JavaScript string.
			GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FIRST\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 171,'',false,'',0)\"";
			ClassString = bttBtn_anterior_Class;
			StyleString = "";
			// Same wiring as Primero, raising E'ANTERIOR'. instead.
			GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			wb_table7_173_D52( true) ;
		}
		else
		{
			wb_table7_173_D52( false) ;
		}
	}

	/// <summary>
	/// Closes the page-selector cell and puts Siguiente and Última in a new cell. Then it closes
	/// tblTable8 and returns to wb_table6_167_D52e.
	/// </summary>
	protected void wb_table7_173_D52e( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 188,'',false,'',0)\"";
			ClassString = bttBtn_proximo_Class;
			StyleString = "";
			// Same grid-127 event wiring as the first two buttons, with E'PROXIMO'. here and
			// E'ULTIMO'. below.
			GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 189,'',false,'',0)\"";
			ClassString = bttBtn_ultimo_Class;
			StyleString = "";
			GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			wb_table6_167_D52e( true) ;
		}
		else
		{
			wb_table6_167_D52e( false) ;
		}
	}

	/// <summary>
	/// Writes the tbl_paginacao table, laid out as "Página [combo] de [total]", with empty 5px
	/// cells as spacers between the parts.
	/// </summary>
	protected void wb_table7_173_D52( bool wbgen )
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
			GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Página", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			// Unlike the buttons, these onfocus handlers carry the current grid row index
			// sGXsfl_127_idx.
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 180,'',false,'"+sGXsfl_127_idx+"',0)\"";
			// The combo value is AV43PagAtual as trimmed text, e.g. 3 becomes "3", and changing
			// the selection raises EVPAGATUAL.CLICK.
			GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,180);\"", "", true, "HLP_PELNORA119_NEW.htm");
			// After the combo is written, CurrentValue is set and its option list is sent through
			// the ajax response, so the client gets both the options and the selected page.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource());
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "de ") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_127_idx+"',0)\"";
			// AV44TotalPaginas is shown with the picture ZZZ9, at most four digits with leading
			// zeros suppressed. When the field is enabled the text is also left-trimmed, e.g. 12
			// becomes "12". On blur the client validates the entry as an integer.
			GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44TotalPaginas), 4, 0, ",", "")), ((edtavTotalpaginas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44TotalPaginas), "ZZZ9")) : context.localUtil.Format( (decimal)(AV44TotalPaginas), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,185);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "right", "HLP_PELNORA119_NEW.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			// Control goes to wb_table7_173_D52e only after the selector table is fully closed, so
			// the remaining buttons land in the next cell of tblTable8.
			wb_table7_173_D52e( true) ;
		}
		else
		{
			wb_table7_173_D52e( false) ;
		}
	}

}
}
