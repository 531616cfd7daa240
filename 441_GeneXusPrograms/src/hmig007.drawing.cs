/*
 * Writes the lower part of a paged grid page as HTML: the end of the filter area with a search
 * button, the Grddados data grid, and a pager with first, previous, page selector, total pages,
 * next and last controls. The methods form one call chain. Each opener writes the start of its
 * table and calls the next inner opener, and each closer writes the end of its table and calls the
 * closer of the table around it, so tags nest correctly only if this order is kept. A boolean flag
 * is passed along the chain; when it is false nothing is written, but the chain still runs on to
 * wb_table1_3_GC2e. The grid is either written as a server-rendered HTML table (wrapped mode) or
 * described column by column for the client script, and the methods reuse shared page fields such
 * as sStyleString, TempTags, ClassString and StyleString, resetting them before each use.
 */
using GeneXus.Procedure;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closer for the filter area. It ends the cell and row opened before this method runs,
		/// adds the search button, and then writes the Grddados grid. The pager chain is entered
		/// with true only once the grid's end marker has been seen.
		/// </summary>
		protected void wb_table2_10_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:bottom;height:24px")+"\">") ;
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow btn-md mt10 floatLeft";
				StyleString = "";
				// The search button raises the same 'PRIMEIRO' event as the pager's first-page
				// button and is bound to grid 45 through setGridEvt. Unlike the pager buttons, its
				// enabled flag is fixed at 1.
				GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
				context.WriteHtmlText( "<p>") ;
				// A wrapped value of 1 writes the grid's title row as real HTML here. Any other
				// value builds a client-side column description instead.
				GrddadosContainer.SetWrapped(nGXWrapped);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"45\">") ;
					// sStyleString is a shared field, so it is reset before it is composed.
					// LTrimStr(100, 10, 0) yields "100", which gives " width: 100%;".
					sStyleString = "";
					sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
					GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title CSS class depends on the back-color style. A style of 0 gives
					// class+"Title" with title back style 0. A style of 1 copies the all-rows
					// color and gives class+"UniformTitle". Any other style gives class+"Title"
					// with title back style 1. For example, class "Grid" with style 1 yields
					// "GridUniformTitle". If subGrddados_Class is empty, Linesclass keeps its
					// previous value.
					if ( subGrddados_Backcolorstyle == 0 )
					{
						/* Subfile titles */
						subGrddados_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Title";
						}
					}
					else
					{
						subGrddados_Titlebackstyle = 1;
						if ( subGrddados_Backcolorstyle == 1 )
						{
							subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
							if ( StringUtil.Len( subGrddados_Class) > 0 )
							{
								subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrddados_Class) > 0 )
							{
								subGrddados_Linesclass = subGrddados_Class+"Title";
							}
						}
					}
					// Fifteen title cells follow, in the same order as the fifteen column
					// definitions built in the non-wrapped branch, and the first six are hidden
					// with display:none. Adding or moving a column means changing both lists
					// together.
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(165), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Código sequencial da tabela.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(238), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Estado da migração da empresa/RUC.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Inicio") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Fin") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Razón Social") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Migración") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"center\"  width="+StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Migración") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "RUT") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Razón Social") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Fecha Programada") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Fecha Inicio") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Fecha Fin") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "Tiempo de migración") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"center\"  width="+StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				}
				else
				{
					// During an Ajax call a new container replaces the old one; otherwise the
					// existing one is emptied. Either way, this render starts from an empty
					// container.
					if ( isAjaxCallMode( ) )
					{
						GrddadosContainer = new GXWebGrid( context);
					}
					else
					{
						GrddadosContainer.Clear();
					}
					// The wrapped flag is set again because a newly created container does not
					// carry the value that was set before the branch.
					GrddadosContainer.SetWrapped(nGXWrapped);
					GrddadosContainer.AddObjectProperty("GridName", "Grddados");
					GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
					GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
					// Numbers are passed as text. NToC pads the value to the given width and LTrim
					// strips the padding, so 0 with width 4 becomes "0".
					GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("CmpContext", "");
					GrddadosContainer.AddObjectProperty("InMasterPage", "false");
					// Each column gets a new GXWebColumn holding its current value. The columns
					// built from variables (AV...) also carry an Enabled flag taken from the
					// matching edtav field, while the columns built from table attributes (A...)
					// carry only a value.
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1879MigSec), 10, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1883MigEstado), 1, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// Date-times are turned into text with "/" between the date parts and ":"
					// between the time parts.
					GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( A1884MigFechaInicio, 10, 12, 0, 3, "/", ":", " "));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( A1885MigFechaFin, 10, 12, 0, 3, "/", ":", " "));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", A1889MigRazSocial);
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1888MigTipo), 1, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV24gridEstado);
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridestado_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV49GridMigTipVarChar);
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigtipvarchar_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1882MigRuc));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV28gridMigRazSocial);
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigrazsocial_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( A1891MigFechaProg, 10, 12, 0, 3, "/", ":", " "));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV27gridMigFechaInicio);
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV26gridMigFechaFin);
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV29gridTiempoMigracion);
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridtiempomigracion_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrddadosColumn.AddObjectProperty("Value", AV25gridMasDetalles);
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmasdetalles_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					// The selection, hover and collapse settings are sent as trimmed text, in the
					// same way as the other numeric properties.
					GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
				}
			}
			// A wbEnd value of 45 marks that grid 45 has finished its rows. Only then is the grid
			// closed and the pager chain started with true, whatever value wbgen had.
			if ( wbEnd == 45 )
			{
				// The marker is reset so this closing block runs only once per pass.
				wbEnd = 0;
				// The row count is stored as the current row index less one; for example, an index
				// of 11 records 10.
				nRC_GXsfl_45 = (int)(nGXsfl_45_idx-1);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// In non-wrapped mode only an empty div is written, and the grid's content
					// reaches the client through the Ajax response and hidden fields.
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
					// A full page load gets the grid definition as JavaScript source. Ajax and SPA
					// requests skip it and rely on the grid assigned to the response.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
					}
					// The row values travel in GrddadosContainerDataV. Ajax and SPA requests write
					// them through gx_hidden_field, while a full load writes them as a literal
					// input tag.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrddadosContainerDataV\""+" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// Starts the pager chain. The false call below runs the same chain to its end
				// without writing anything.
				wb_table3_61_GC2( true) ;
			}
			else
			{
				wb_table3_61_GC2( false) ;
			}
		}

		/// <summary>
		/// Closer for the outermost pager level. It ends the paragraph, cell, row, body and table
		/// that wrap the grid and pager, then hands over to wb_table1_3_GC2e.
		/// </summary>
		protected void wb_table3_61_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_GC2e( true) ;
			}
			else
			{
				wb_table1_3_GC2e( false) ;
			}
		}

		/// <summary>
		/// Opener for the pager. It writes a full-width table with one cell holding the div
		/// section3 (class paginacao), then continues with wb_table4_65_GC2.
		/// </summary>
		protected void wb_table3_61_GC2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
				wb_table4_65_GC2( true) ;
			}
			else
			{
				wb_table4_65_GC2( false) ;
			}
		}

		/// <summary>
		/// Ends section3 and the table opened by wb_table3_61_GC2, then moves outward to
		/// wb_table3_61_GC2e.
		/// </summary>
		protected void wb_table4_65_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_61_GC2e( true) ;
			}
			else
			{
				wb_table3_61_GC2e( false) ;
			}
		}

		/// <summary>
		/// Opens a full-width, left-aligned table whose first cell holds the div section2 (class
		/// total_pag) with a non-breaking space, then continues with wb_table5_69_GC2.
		/// </summary>
		protected void wb_table4_65_GC2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
				context.WriteHtmlText( "&nbsp; ") ;
				wb_table5_69_GC2( true) ;
			}
			else
			{
				wb_table5_69_GC2( false) ;
			}
		}

		/// <summary>
		/// Ends section2 and its cell, then opens a second cell holding the div section1 (class
		/// lista_pag) and continues with the page-button table.
		/// </summary>
		protected void wb_table5_69_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
				wb_table6_90_GC2( true) ;
			}
			else
			{
				wb_table6_90_GC2( false) ;
			}
		}

		/// <summary>
		/// Ends section1, closes the row and the table opened in wb_table4_65_GC2, then moves
		/// outward to wb_table4_65_GC2e.
		/// </summary>
		protected void wb_table6_90_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_65_GC2e( true) ;
			}
			else
			{
				wb_table4_65_GC2e( false) ;
			}
		}

		/// <summary>
		/// Opens the page-button table and writes the first and previous buttons in its first cell.
		/// The page selector table goes into the next cell.
		/// </summary>
		protected void wb_table6_90_GC2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
				// The class and enabled state of each paging button come from fields, so they can
				// be changed before rendering without touching this markup.
				ClassString = bttBtn_primeiro_Class;
				StyleString = "";
				// Each paging button posts a named event (PRIMEIRO, ANTERIOR, PROXIMO or ULTIMO)
				// that is tied to grid 45.
				GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
				ClassString = bttBtn_anterior_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "At"+"rás", bttBtn_anterior_Jsonclick, 5, "At"+"rás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table7_96_GC2( true) ;
			}
			else
			{
				wb_table7_96_GC2( false) ;
			}
		}

		/// <summary>
		/// Closes the page selector cell, writes the next and last buttons in a third cell, closes
		/// the page-button table and moves outward to wb_table6_90_GC2e.
		/// </summary>
		protected void wb_table7_96_GC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 111,'',false,'',0)\"";
				ClassString = bttBtn_proximo_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 112,'',false,'',0)\"";
				ClassString = bttBtn_ultimo_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table6_90_GC2e( true) ;
			}
			else
			{
				wb_table6_90_GC2e( false) ;
			}
		}

		/// <summary>
		/// Builds the selector row "Página [combo] de [total]" with 5px spacer cells between the
		/// items, then calls wb_table7_96_GC2e to continue the chain.
		/// </summary>
		protected void wb_table7_96_GC2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "P"+"ágina", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HMIG007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The focus handler receives sGXsfl_45_idx, the current grid row index as text.
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_45_idx+"',0)\"";
				// The combo shows AV38PagAtual as trimmed text, so 3 becomes "3", and it raises
				// EVPAGATUAL.CLICK when its value changes.
				GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,103);\"", "", true, "HLP_HMIG007.htm");
				// After rendering, the same text becomes the combo's current value, and its value
				// list is sent to the client through AssignProp.
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "de ") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_45_idx+"',0)\"";
				// When the field is enabled, the leading blanks of the ZZZ9 picture are trimmed,
				// so 7 shows as "7" instead of "   7"; when it is disabled, the padded form is
				// kept. On change and on blur the client checks that the entry is an integer.
				GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41TotalPaginas), 4, 0, ",", "")), ((edtavTotalpaginas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41TotalPaginas), "ZZZ9")) : context.localUtil.Format( (decimal)(AV41TotalPaginas), "ZZZ9")), TempTags+" "+"onchange=\"gx.num.valid_integer( this,'.');"+";"+"gx.evt.onchange(this, event)\""+"  "+"onblur=\"gx.num.valid_integer( this,'.');"+";"+"gx.evt.onblur(this,108);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "","", 1, edtavTotalpaginas_Enabled, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "right", false, "", "HLP_HMIG007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table7_96_GC2e( true) ;
			}
			else
			{
				wb_table7_96_GC2e( false) ;
			}
		}

	}
}
